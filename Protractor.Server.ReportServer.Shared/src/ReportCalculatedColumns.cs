using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace Protractor.Server.ReportServer.Shared
{
	[Serializable()]
	[GeneratedCode("Protractor.Xsd.CodeGenerator", "1.0.3592.32275")]
	[DesignerCategory("code")][XmlType(Namespace="http://www.protractor.com/ProtractorNET/Report")]
	public  class ReportCalculatedColumns: IComparable, IComparable<ReportCalculatedColumns>, ICloneable 
	{
		protected string _dummy;
		public  ReportCalculatedColumns()
		{
		}

		#region Methods and Properties

		public ReportCalculatedColumn GetColumn(string key)
		{
			foreach(ReportCalculatedColumn col in this.ColumnCollection)
			{
				if(col.Key == key)
					return col;
			}
			return null;
		}

		#endregion

		#region ReadXml

		public void ReadXml(XmlReader reader)
		{
			reader.MoveToContent();
			if(reader.NodeType != XmlNodeType.Element)
				return;
			do 
			{
				if(reader.Name == "Column" && reader.NodeType == XmlNodeType.Element)
				{
					ReportCalculatedColumn item = new ReportCalculatedColumn();
					item.ReadXml(reader.ReadSubtree());
					this.ColumnCollection.Add(item);
				}
			}
			while(reader.Read());
		}

		#endregion

		#region Properties

		[XmlElement("Column", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public virtual ReportCalculatedColumnCollection  ColumnCollection
		{
			get { return this._columnCollection; }
			set { this._columnCollection = value; }
		}
		
		[XmlAttribute]
		public virtual string  Dummy
		{
			get { return this._dummy; }
			set { this._dummy = value; }
		}
		#endregion

		#region Members

		protected ReportCalculatedColumnCollection _columnCollection=new ReportCalculatedColumnCollection ();
		#endregion

		#region IComparable Members

		public virtual int CompareTo(object obj)
		{
			ReportCalculatedColumns that;
			try
			{
				that = (ReportCalculatedColumns) obj;
			}
			catch(Exception e)
			{
				throw new ArgumentException("Invalid type!", "obj");
			}

			return CompareTo(that);
		}

		#endregion

		#region IComparable<ReportCalculatedColumns> Members

		public int CompareTo(ReportCalculatedColumns that)
		{
			
			if(this.ColumnCollection != null &&	that.ColumnCollection != null &&
				this.ColumnCollection.GetType().GetInterface("System.IComparable") != null)
			{
				if(((System.IComparable) this.ColumnCollection).CompareTo(that.ColumnCollection) != 0)
					return ((System.IComparable) this.ColumnCollection).CompareTo(that.ColumnCollection);
			}
			else
			{
				if(this.ColumnCollection != null && that.ColumnCollection == null)
					return 1;
				if(this.ColumnCollection == null && that.ColumnCollection != null)
					return -1;
			}
			
			if(this.Dummy != null)
			{
				if(this.Dummy.CompareTo(that.Dummy) != 0)
					return this.Dummy.CompareTo(that.Dummy);
			}
			else if(that.Dummy != null)
				return -1;
			

			return 0;
		}

		#endregion

		#region CopyFrom

		public virtual void CopyFrom(ReportCalculatedColumns value)
		{
			if(value.ColumnCollection != null &&
				value.ColumnCollection.GetType().GetInterface("System.ICloneable") != null)
			{
				this.ColumnCollection = (ReportCalculatedColumnCollection) ((ICloneable) value.ColumnCollection).Clone();
			}
			else
				this.ColumnCollection = null;
			
			this.Dummy = value.Dummy;
		}
		#endregion

		#region ICloneable Members

		public virtual object Clone()
		{
			ReportCalculatedColumns copy = new ReportCalculatedColumns();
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
		/// <returns>An <see cref="ReportCalculatedColumns"/> object.</returns>
		public static ReportCalculatedColumns DeserializeXml(string xml)
		{
			return DeserializeXml(new StringReader(xml));
		}
		public static ReportCalculatedColumns DeserializeXml(byte[] data)
		{
			return DeserializeXml(new MemoryStream(data));
		}
		/// <summary>
		/// Deserializes an XML document.
		/// </summary>
		/// <param name="stream">The <see cref="System.IO.Stream"/> to read from.</param>
		/// <returns>An <see cref="ReportCalculatedColumns"/> object.</returns>
		public static ReportCalculatedColumns DeserializeXml(Stream stream)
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
		/// <returns>An <see cref="ReportCalculatedColumns"/> object.</returns>
		public static ReportCalculatedColumns DeserializeXml(TextReader textReader)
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
		/// <returns>An <see cref="ReportCalculatedColumns"/> object.</returns>
		public static ReportCalculatedColumns DeserializeXml(XmlReader xmlReader)
		{
		    XmlSerializer xs = new XmlSerializer(new ReportCalculatedColumns().GetType());
		    return (ReportCalculatedColumns) xs.Deserialize(xmlReader);
		}
		#endregion
	}
}
