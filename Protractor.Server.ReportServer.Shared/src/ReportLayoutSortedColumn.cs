using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using Protractor.Common.Toolkit.Data;

namespace Protractor.Server.ReportServer.Shared
{
	[Serializable()]
	[GeneratedCode("Protractor.Xsd.CodeGenerator", "1.0.3592.32275")]
	[DesignerCategory("code")][XmlType(Namespace="http://www.protractor.com/ProtractorNET/Report")]
	public  class ReportLayoutSortedColumn: IComparable, IComparable<ReportLayoutSortedColumn>, ICloneable 
	{
		protected bool _groupIndicator;
		public  ReportLayoutSortedColumn()
		{
		}

		#region ReadXml

		public void ReadXml(XmlReader reader)
		{
			reader.MoveToContent();
			if(reader.NodeType != XmlNodeType.Element)
				return;
			do 
			{
				switch (reader.Name)
				{ 
					case "Name" :
						this.Name = reader.ReadString();
						break;
					case "SortIndicator" :
						this.SortIndicator = reader.ReadString();
						break;
					case "GroupIndicator" :
						this.GroupIndicator = ConvertHelper.ToBoolean(reader.ReadString());
						break;
				}
			}
			while(reader.Read());
		}

		#endregion

		#region Properties

		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public virtual string Name
		{
			get { return this._name; }
			set { this._name = value; }
		}
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public virtual string SortIndicator
		{
			get { return this._sortIndicator; }
			set { this._sortIndicator = value; }
		}
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public virtual bool GroupIndicator
		{
			get { return this._groupIndicator; }
			set { this._groupIndicator = value; }
		}
		#endregion

		#region Members

		protected string _name=string.Empty;
		protected string _sortIndicator=string.Empty;
		#endregion

		#region IComparable Members

		public virtual int CompareTo(object obj)
		{
			ReportLayoutSortedColumn that;
			try
			{
				that = (ReportLayoutSortedColumn) obj;
			}
			catch(Exception e)
			{
				throw new ArgumentException("Invalid type!", "obj");
			}

			return CompareTo(that);
		}

		#endregion

		#region IComparable<ReportLayoutSortedColumn> Members

		public int CompareTo(ReportLayoutSortedColumn that)
		{
			if(this.Name != null)
			{
				if(this.Name.CompareTo(that.Name) != 0)
					return this.Name.CompareTo(that.Name);
			}
			else if(that.Name != null)
				return -1;
			
			if(this.SortIndicator != null)
			{
				if(this.SortIndicator.CompareTo(that.SortIndicator) != 0)
					return this.SortIndicator.CompareTo(that.SortIndicator);
			}
			else if(that.SortIndicator != null)
				return -1;
			
			if(this.GroupIndicator.CompareTo(that.GroupIndicator) != 0)
				return this.GroupIndicator.CompareTo(that.GroupIndicator);

			return 0;
		}

		#endregion

		#region CopyFrom

		public virtual void CopyFrom(ReportLayoutSortedColumn value)
		{
			this.Name = value.Name;
			this.SortIndicator = value.SortIndicator;
			this.GroupIndicator = value.GroupIndicator;
		}
		#endregion

		#region ICloneable Members

		public virtual object Clone()
		{
			ReportLayoutSortedColumn copy = new ReportLayoutSortedColumn();
			copy.CopyFrom(this);
			return copy;
		}

		#endregion

		#region SerializeXml

		/// <summary>
		/// Serialize the object as a string.
		/// </summary>
		public string SerializeXml()
		{
			return SerializeXml(GetType(), false);
		}
		/// <summary>
		/// Serialize the object as a string.
		/// </summary>
		/// <param name="baseType">Optional base type used for serialization. Defaults to the type of the object.</param>
		public string SerializeXml(Type baseType)
		{
			return SerializeXml(baseType, false);
		}
		public string SerializeXml(bool prettify)
		{
			return SerializeXml(GetType(), prettify);
		}
		public string SerializeXml(Type baseType, bool prettify)
		{
			MemoryStream memoryStream = new MemoryStream();
			SerializeXml(memoryStream, baseType, prettify);
			memoryStream.Position = 0;
			StreamReader sr = new StreamReader(memoryStream, System.Text.Encoding.UTF8);
			return sr.ReadToEnd();
		}
		/// <summary>
		/// Serializes the object as an XML document.
		/// </summary>
		public void SerializeXml(XmlDocument document)
		{
			SerializeXml(document, GetType(), false);
		}
		/// <summary>
		/// Serializes the object as an XML document.
		/// </summary>
		/// <param name="baseType">Optional base type used for serialization. Defaults to the type of the object.</param>
		public void SerializeXml(XmlDocument document, Type baseType)
		{
			SerializeXml(document, baseType, false);
		}
		public void SerializeXml(XmlDocument document, bool prettify)
		{
			SerializeXml(document, GetType(), prettify);
		}
		public void SerializeXml(XmlDocument document, Type baseType, bool prettify)
		{
			MemoryStream memoryStream = new MemoryStream();
			SerializeXml(memoryStream, baseType, prettify);
			memoryStream.Position = 0;
			document.Load(memoryStream);
		}
		/// <summary>
		/// Serializes object as an XML document.
		/// </summary>
		/// <remarks>The XML document is stored in the <c>data</c> parameter as an UTF-8 encoded byte array.
		/// </remarks>
		public void SerializeXml(out byte[] data)
		{
			SerializeXml(out data, GetType(), false);
		}
		/// <summary>
		/// Serializes object as an XML document.
		/// </summary>
		/// <param name="baseType">Optional base type used for serialization. Defaults to the type of the object.</param>
		/// <remarks>The XML document is stored in the <c>data</c> parameter as an UTF-8 encoded byte array.
		/// </remarks>
		public void SerializeXml(out byte[] data, Type baseType)
		{
			SerializeXml(out data, baseType, false);
		}
		/// <summary>
		/// Serializes object as an XML document.
		/// </summary>
		/// <remarks>The XML document is stored in the <c>data</c> parameter as an UTF-8 encoded byte array.
		/// </remarks>
		public void SerializeXml(out byte[] data, bool prettify)
		{
			SerializeXml(out data, GetType(), prettify);
		}
		/// <summary>
		/// Serializes object as an XML document.
		/// </summary>
		/// <param name="baseType">Optional base type used for serialization. Defaults to the type of the object.</param>
		/// <remarks>The XML document is stored in the <c>data</c> parameter as an UTF-8 encoded byte array.
		/// </remarks>
		public void SerializeXml(out byte[] data, Type baseType, bool prettify)
		{
			MemoryStream memoryStream = new MemoryStream();
			SerializeXml(memoryStream, baseType, prettify);
			data = memoryStream.ToArray();
		}
		/// <summary>
		/// Serializes object as an XML document to the specified stream.
		/// </summary>
		/// <param name="stream">The <see cref="System.IO.Stream"/> to write to.</param>
		public void SerializeXml(Stream stream)
		{
			SerializeXml(stream, GetType(), false);
		}
		/// <summary>
		/// Serializes object as an XML document to the specified stream.
		/// </summary>
		/// <param name="stream">The <see cref="System.IO.Stream"/> to write to.</param>
		/// <param name="baseType">Optional base type used for serialization. Defaults to the type of the object.</param>
		public void SerializeXml(Stream stream, Type baseType)
		{
			SerializeXml(stream, baseType, false);
		}
		/// <summary>
		/// Serializes object as an XML document to the specified stream.
		/// </summary>
		/// <param name="stream">The <see cref="System.IO.Stream"/> to write to.</param>
		public void SerializeXml(Stream stream, bool prettify)
		{
			SerializeXml(stream, GetType(), prettify);
		}
		/// <summary>
		/// Serializes object as an XML document to the specified stream.
		/// </summary>
		/// <param name="stream">The <see cref="System.IO.Stream"/> to write to.</param>
		/// <param name="baseType">Optional base type used for serialization. Defaults to the type of the object.</param>
		public void SerializeXml(Stream stream, Type baseType, bool prettify)
		{
			XmlWriterSettings xws = new XmlWriterSettings();
			xws.Encoding = System.Text.Encoding.UTF8;
			xws.NewLineHandling = NewLineHandling.Entitize;
			if(prettify)
				xws.Indent = true;
			XmlWriter xtw = System.Xml.XmlWriter.Create(stream, xws);
			SerializeXml(xtw, baseType);
		}
		/// <summary>
		/// Serializes object as an XML document to the specified text writer.
		/// </summary>
		/// <param name="textWriter">The text writer to write to.</param>
		public void SerializeXml(TextWriter textWriter)
		{
			SerializeXml(textWriter, GetType(), false);
		}
		/// <summary>
		/// Serializes object as an XML document to the specified stream.
		/// </summary>
		/// <param name="textWriter">The <see cref="System.IO.TextWriter"/> to write to.</param>
		/// <param name="baseType">Optional base type used for serialization. Defaults to the type of the object.</param>
		public void SerializeXml(TextWriter textWriter, Type baseType)
		{
			SerializeXml(textWriter, baseType, false);
		}
		/// <summary>
		/// Serializes object as an XML document to the specified stream.
		/// </summary>
		/// <param name="textWriter">The <see cref="System.IO.TextWriter"/> to write to.</param>
		public void SerializeXml(TextWriter textWriter, bool prettify)
		{
			SerializeXml(textWriter, GetType(), prettify);
		}
		/// <summary>
		/// Serializes object as an XML document to the specified stream.
		/// </summary>
		/// <param name="textWriter">The <see cref="System.IO.TextWriter"/> to write to.</param>
		/// <param name="baseType">Optional base type used for serialization. Defaults to the type of the object.</param>
		public void SerializeXml(TextWriter textWriter, Type baseType, bool prettify)
		{
			XmlWriterSettings xws = new XmlWriterSettings();
			xws.Encoding = System.Text.Encoding.UTF8;
			xws.NewLineHandling = NewLineHandling.Entitize;
			if(prettify)
				xws.Indent = true;
			XmlWriter xtw = System.Xml.XmlWriter.Create(textWriter, xws);
			SerializeXml(xtw, baseType);
		}
		/// <summary>
		/// Serializes object as an XML document to the specified stream.
		/// </summary>
		/// <param name="xmlWriter">The <see cref="System.Xml.XmlWriter"/> to write to.</param>
		public void SerializeXml(XmlWriter xmlWriter)
		{
			SerializeXml(xmlWriter, GetType());
		}
		/// <summary>
		/// Serializes object as an XML document to the specified stream.
		/// </summary>
		/// <param name="xmlWriter">The <see cref="System.Xml.XmlWriter"/> to write to.</param>
		/// <param name="baseType">The Type to use for serialization.</param>
		public void SerializeXml(XmlWriter xmlWriter, Type baseType)
		{
			if (baseType==null)
				baseType = GetType();
			XmlSerializer xs = new XmlSerializer(baseType);
			xs.Serialize(xmlWriter, this);
			xmlWriter.Close();
		}
		#endregion

		#region Static methods

		/// <summary>
		/// Deserializes an XML document.
		/// </summary>
		/// <param name="xml">The serialized XML representation of the object.</param>
		/// <returns>An <see cref="ReportLayoutSortedColumn"/> object.</returns>
		public static ReportLayoutSortedColumn DeserializeXml(string xml)
		{
			return DeserializeXml(new StringReader(xml));
		}
		public static ReportLayoutSortedColumn DeserializeXml(byte[] data)
		{
			return DeserializeXml(new MemoryStream(data));
		}
		/// <summary>
		/// Deserializes an XML document.
		/// </summary>
		/// <param name="stream">The <see cref="System.IO.Stream"/> to read from.</param>
		/// <returns>An <see cref="ReportLayoutSortedColumn"/> object.</returns>
		public static ReportLayoutSortedColumn DeserializeXml(Stream stream)
		{
			XmlReaderSettings settings = new XmlReaderSettings();
		    settings.ConformanceLevel = ConformanceLevel.Fragment;
		    settings.IgnoreWhitespace = false;
		    return DeserializeXml(System.Xml.XmlReader.Create(stream, settings));
		}
		/// <summary>
		/// Deserializes an XML document.
		/// </summary>
		/// <param name="textReader">The <see cref="System.IO.TextReader"/> to read from.</param>
		/// <returns>An <see cref="ReportLayoutSortedColumn"/> object.</returns>
		public static ReportLayoutSortedColumn DeserializeXml(TextReader textReader)
		{
			XmlReaderSettings settings = new XmlReaderSettings();
		    settings.ConformanceLevel = ConformanceLevel.Fragment;
		    settings.IgnoreWhitespace = false;
		    return DeserializeXml(System.Xml.XmlReader.Create(textReader, settings));
		}
		/// <summary>
		/// Deserializes an XML document.
		/// </summary>
		/// <param name="xmlReader">The <see cref="System.Xml.XmlReader"/> to read from.</param>
		/// <returns>An <see cref="ReportLayoutSortedColumn"/> object.</returns>
		public static ReportLayoutSortedColumn DeserializeXml(XmlReader xmlReader)
		{
		    XmlSerializer xs = new XmlSerializer(new ReportLayoutSortedColumn().GetType());
		    return (ReportLayoutSortedColumn) xs.Deserialize(xmlReader);
		}
		#endregion
	}
}
