#region Namespaces

using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

#endregion

namespace Protractor.Server.ReportServer.Shared {
	/// <summary>
	/// This object represents the properties and methods of a ReportParameterValues.
	/// </summary>
	[DesignerCategory("code")]
	[Serializable]
	[XmlType(Namespace="http://www.vendor.example/VendorNET/Report")]
	[GeneratedCode("Protractor.Xsd.CodeGenerator", "1.0.3592.32275")]
	public class ReportParameterValues : IComparable, IComparable<ReportParameterValues>, ICloneable {
		protected string _dummy;
		
		protected ReportParameterValueCollection _itemCollection = new ReportParameterValueCollection();
		
		/// <summary>
		/// This property represents the collection of Item.
		/// </summary>
		[XmlElement("Item", Form=XmlSchemaForm.Unqualified)]
		public virtual ReportParameterValueCollection ItemCollection {
			get {
				return _itemCollection;
			}
			set {
				_itemCollection = value;
			}
		}

		[XmlAttribute]
		public virtual string Dummy {
			get {
				return _dummy;
			}
			set {
				_dummy = value;
			}
		}
		
		public virtual int CompareTo(object obj) {
			ReportParameterValues that = null;
			try { that = (ReportParameterValues)obj; }
			catch(Exception) { throw new ArgumentException("Invalid type!", "obj"); }
			return CompareTo(that);
		}

		/// <summary>
		/// The IComparable CompareTo method for ReportParameterValues.
		/// </summary>
		public int CompareTo(ReportParameterValues that) {
			if (this.ItemCollection != null && that.ItemCollection != null && this.ItemCollection.GetType().GetInterface("System.IComparable") != null) {
				if (((IComparable)this.ItemCollection).CompareTo(that.ItemCollection) != 0) {
					return ((IComparable)this.ItemCollection).CompareTo(that.ItemCollection);
				}
			} else {
				if (this.ItemCollection != null && that.ItemCollection == null) { return 1; }
				if (this.ItemCollection == null && that.ItemCollection != null) { return -1; }
			}

			if (Dummy != null) {
				if (((IComparable)Dummy).CompareTo(that.Dummy) != 0) {
					return ((IComparable)Dummy).CompareTo(that.Dummy);
				}
			} else if (that.Dummy != null) { return -1; }

			return 0;
		}
		
		/// <summary>
		/// Copies one ReportParameterValues to another.
		/// </summary>
		public virtual void CopyFrom(ReportParameterValues value) {
			if (value.ItemCollection != null && value.ItemCollection.GetType().GetInterface("System.ICloneable") != null) {
				this.ItemCollection = (ReportParameterValueCollection)((ICloneable)value.ItemCollection).Clone();
			} else {
				this.ItemCollection = null;
			}
			Dummy = value.Dummy;
		}
		
		/// <summary>
		/// Clones this ReportParameterValues object.
		/// </summary>
		public virtual object Clone() {
			ReportParameterValues reportParameterValues = new ReportParameterValues();
			reportParameterValues.CopyFrom(this);
			return reportParameterValues;
		}
		
		/// <summary>
		/// Serializes ReportParameterValues to an XML string.
		/// </summary>
		public string SerializeXml() { return SerializeXml(GetType(), false); }
		public string SerializeXml(Type baseType) { return SerializeXml(baseType, false); }
		public string SerializeXml(bool prettify) { return SerializeXml(GetType(), prettify); }
		public string SerializeXml(Type baseType, bool prettify) {
			MemoryStream _stream = new MemoryStream();
			SerializeXml(_stream, baseType, prettify);
			_stream.Position = 0;
			StreamReader _reader = new StreamReader(_stream, Encoding.UTF8);
			return _reader.ReadToEnd();
		}
		
		/// <summary>
		/// Serializes ReportParameterValues to an XML document.
		/// </summary>
		public void SerializeXml(XmlDocument document) { SerializeXml(document, GetType(), false); }
		public void SerializeXml(XmlDocument document, Type baseType) { SerializeXml(document, baseType, false); }
		public void SerializeXml(XmlDocument document, bool prettify) { SerializeXml(document, GetType(), prettify); }
		public void SerializeXml(XmlDocument document, Type baseType, bool prettify) {
			MemoryStream _stream = new MemoryStream();
			SerializeXml(_stream, baseType, prettify);
			_stream.Position = 0;
			document.Load(_stream);
		}
		
		/// <summary>
		/// Serializes ReportParameterValues to a block of XML data.
		/// </summary>
		public void SerializeXml(out byte[] data) { SerializeXml(out data, GetType(), false); }
		public void SerializeXml(out byte[] data, Type baseType) { SerializeXml(out data, baseType, false); }
		public void SerializeXml(out byte[] data, bool prettify) { SerializeXml(out data, GetType(), prettify); }
		public void SerializeXml(out byte[] data, Type baseType, bool prettify) {
			MemoryStream _stream = new MemoryStream();
			SerializeXml(_stream, baseType, prettify);
			data = _stream.ToArray();
		}
		
		/// <summary>
		/// Serializes ReportParameterValues to an XML stream object.
		/// </summary>
		public void SerializeXml(Stream stream) { SerializeXml(stream, GetType(), false); }
		public void SerializeXml(Stream stream, Type baseType) { SerializeXml(stream, baseType, false); }
		public void SerializeXml(Stream stream, bool prettify) { SerializeXml(stream, GetType(), prettify); }
		public void SerializeXml(Stream stream, Type baseType, bool prettify) {
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.Encoding = Encoding.UTF8;
			settings.NewLineHandling = NewLineHandling.Entitize;
			if (prettify) { settings.Indent = true; }
			XmlWriter writer = XmlWriter.Create(stream, settings);
			SerializeXml(writer, baseType);
		}
		
		/// <summary>
		/// Serializes ReportParameterValues to a TextWriter object
		/// </summary>
		public void SerializeXml(TextWriter textWriter) { SerializeXml(textWriter, GetType(), false); }
		public void SerializeXml(TextWriter textWriter, Type baseType) { SerializeXml(textWriter, baseType, false); }
		public void SerializeXml(TextWriter textWriter, bool prettify) { SerializeXml(textWriter, GetType(), prettify); }
		public void SerializeXml(TextWriter textWriter, Type baseType, bool prettify) {
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.Encoding = Encoding.UTF8;
			settings.NewLineHandling = NewLineHandling.Entitize;
			if (prettify) { settings.Indent = true; }
			XmlWriter writer = XmlWriter.Create(textWriter, settings);
			SerializeXml(writer, baseType);
		}
		
		/// <summary>
		/// Serializes ReportParameterValues to an XmlWriter object
		/// </summary>
		public void SerializeXml(XmlWriter xmlWriter) { SerializeXml(xmlWriter, GetType()); }
		public void SerializeXml(XmlWriter xmlWriter, Type baseType) {
			if (baseType == null) { baseType = GetType();
			}
			XmlSerializer xs = new XmlSerializer(baseType);
			xs.Serialize(xmlWriter, this);
			xmlWriter.Close();
		}
		
		/// <summary>
		/// Deserializes ReportParameterValues from an XML string.
		/// </summary>
		public static ReportParameterValues DeserializeXml(string xml) {
			return DeserializeXml(new StringReader(xml));
		}
		
		/// <summary>
		/// Deserializes a block of XML data to a ReportParameterValues object.
		/// </summary>
		public static ReportParameterValues DeserializeXml(byte[] data) {
			return DeserializeXml(new MemoryStream(data));
		}
		
		/// <summary>
		/// Deserializes ReportParameterValues from an XML stream.
		/// </summary>
		public static ReportParameterValues DeserializeXml(Stream stream) {
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;
			return DeserializeXml(XmlReader.Create(stream, settings));
		}
		
		/// <summary>
		/// Deserializes ReportParameterValues from an TextReader object.
		/// </summary>
		public static ReportParameterValues DeserializeXml(TextReader textReader) {
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;
			return DeserializeXml(XmlReader.Create(textReader, settings));
		}
		
		/// <summary>
		/// Deserializes ReportParameterValues from an XmlReader object.
		/// </summary>
		public static ReportParameterValues DeserializeXml(XmlReader xmlReader) {
			XmlSerializer xs = new XmlSerializer((new ReportParameterValues()).GetType());
			return (ReportParameterValues)xs.Deserialize(xmlReader);
		}
	}
}
