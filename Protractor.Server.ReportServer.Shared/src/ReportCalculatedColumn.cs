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
	public  class ReportCalculatedColumn: IComparable, IComparable<ReportCalculatedColumn>, ICloneable 
	{
		public  ReportCalculatedColumn()
		{
		}

		#region Properties

		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public virtual string Key
		{
			get { return this._key; }
			set { this._key = value; }
		}
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public virtual string Text
		{
			get { return this._text; }
			set { this._text = value; }
		}
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public virtual string DataType
		{
			get { return this._dataType; }
			set { this._dataType = value; }
		}
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public virtual string Format
		{
			get { return this._format; }
			set { this._format = value; }
		}
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public virtual string Formula
		{
			get { return this._formula; }
			set { this._formula = value; }
		}
		#endregion

		#region Members

		protected string _key=string.Empty;
		protected string _text=string.Empty;
		protected string _dataType=string.Empty;
		protected string _format=string.Empty;
		protected string _formula=string.Empty;
		#endregion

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
					case "Key" :
						this.Key = reader.ReadString();
						break;
					case "Text" :
						this.Text = reader.ReadString();
						break;
					case "DataType" :
						this.DataType = reader.ReadString();
						break;
					case "Format" :
						this.Format = reader.ReadString();
						break;
					case "Formula" :
						this.Formula = reader.ReadString();
						break;
				}
			}
			while(reader.Read());
		}

		#endregion

		#region IComparable Members

		public virtual int CompareTo(object obj)
		{
			ReportCalculatedColumn that;
			try
			{
				that = (ReportCalculatedColumn) obj;
			}
			catch(Exception e)
			{
				throw new ArgumentException("Invalid type!", "obj");
			}

			return CompareTo(that);
		}

		#endregion

		#region IComparable<ReportCalculatedColumn> Members

		public int CompareTo(ReportCalculatedColumn that)
		{
			if(this.Key != null)
			{
				if(this.Key.CompareTo(that.Key) != 0)
					return this.Key.CompareTo(that.Key);
			}
			else if(that.Key != null)
				return -1;
			
			if(this.Text != null)
			{
				if(this.Text.CompareTo(that.Text) != 0)
					return this.Text.CompareTo(that.Text);
			}
			else if(that.Text != null)
				return -1;
			
			if(this.DataType != null)
			{
				if(this.DataType.CompareTo(that.DataType) != 0)
					return this.DataType.CompareTo(that.DataType);
			}
			else if(that.DataType != null)
				return -1;
			
			if(this.Format != null)
			{
				if(this.Format.CompareTo(that.Format) != 0)
					return this.Format.CompareTo(that.Format);
			}
			else if(that.Format != null)
				return -1;
			
			if(this.Formula != null)
			{
				if(this.Formula.CompareTo(that.Formula) != 0)
					return this.Formula.CompareTo(that.Formula);
			}
			else if(that.Formula != null)
				return -1;
			

			return 0;
		}

		#endregion

		#region CopyFrom

		public virtual void CopyFrom(ReportCalculatedColumn value)
		{
			this.Key = value.Key;
			this.Text = value.Text;
			this.DataType = value.DataType;
			this.Format = value.Format;
			this.Formula = value.Formula;
		}
		#endregion

		#region ICloneable Members

		public virtual object Clone()
		{
			ReportCalculatedColumn copy = new ReportCalculatedColumn();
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
		/// <returns>An <see cref="ReportCalculatedColumn"/> object.</returns>
		public static ReportCalculatedColumn DeserializeXml(string xml)
		{
			return DeserializeXml(new StringReader(xml));
		}
		public static ReportCalculatedColumn DeserializeXml(byte[] data)
		{
			return DeserializeXml(new MemoryStream(data));
		}
		/// <summary>
		/// Deserializes an XML document.
		/// </summary>
		/// <param name="stream">The <see cref="System.IO.Stream"/> to read from.</param>
		/// <returns>An <see cref="ReportCalculatedColumn"/> object.</returns>
		public static ReportCalculatedColumn DeserializeXml(Stream stream)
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
		/// <returns>An <see cref="ReportCalculatedColumn"/> object.</returns>
		public static ReportCalculatedColumn DeserializeXml(TextReader textReader)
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
		/// <returns>An <see cref="ReportCalculatedColumn"/> object.</returns>
		public static ReportCalculatedColumn DeserializeXml(XmlReader xmlReader)
		{
		    XmlSerializer xs = new XmlSerializer(new ReportCalculatedColumn().GetType());
		    return (ReportCalculatedColumn) xs.Deserialize(xmlReader);
		}
		#endregion
	}
}
