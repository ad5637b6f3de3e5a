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
	/// This object represents the properties and methods of a ReportParameterValue.
	/// </summary>
	[DesignerCategory("code")]
	[Serializable]
	[XmlType(Namespace="http://www.vendor.example/VendorNET/Report")]
	[GeneratedCode("Protractor.Xsd.CodeGenerator", "1.0.3592.32275")]
	public class ReportParameterValue : IComparable, IComparable<ReportParameterValue>, ICloneable {
		protected ReportVersion _version = new ReportVersion();
		protected string _name = string.Empty;
		protected NameValuePairs _values = new NameValuePairs();
		
		/// <summary>
		/// The Version property.
		/// </summary>
		[XmlElement(Form=XmlSchemaForm.Unqualified)]
		public virtual ReportVersion Version {
			get {
				return _version;
			}
			set {
				_version = value;
			}
		}

		/// <summary>
		/// The Name property.
		/// </summary>
		[XmlElement(Form=XmlSchemaForm.Unqualified)]
		public virtual string Name {
			get {
				return _name;
			}
			set {
				_name = value;
			}
		}

		/// <summary>
		/// The Values property.
		/// </summary>
		[XmlElement(Form=XmlSchemaForm.Unqualified)]
		public virtual NameValuePairs Values {
			get {
				return _values;
			}
			set {
				_values = value;
			}
		}
		
		public virtual int CompareTo(object obj) {
			ReportParameterValue that = null;
			try { that = (ReportParameterValue)obj; }
			catch(Exception) { throw new ArgumentException("Invalid type!", "obj"); }
			return CompareTo(that);
		}

		/// <summary>
		/// The IComparable CompareTo method for ReportParameterValue.
		/// </summary>
		public int CompareTo(ReportParameterValue that) {
			if (this.Version != null && that.Version != null && this.Version.GetType().GetInterface("System.IComparable") != null) {
				if (((IComparable)this.Version).CompareTo(that.Version) != 0) {
					return ((IComparable)this.Version).CompareTo(that.Version);
				}
			} else {
				if (this.Version != null && that.Version == null) { return 1; }
				if (this.Version == null && that.Version != null) { return -1; }
			}

			if (Name != null) {
				if (((IComparable)Name).CompareTo(that.Name) != 0) {
					return ((IComparable)Name).CompareTo(that.Name);
				}
			} else if (that.Name != null) { return -1; }

			if (Values != null && that.Values != null && Values.GetType().GetInterface("System.IComparable") != null) {
				if (((IComparable)Values).CompareTo(that.Values) != 0) {
					return ((IComparable)Values).CompareTo(that.Values);
				}
			} else {
				if (Values != null && that.Values == null) { return 1; }
				if (Values == null && that.Values != null) { return -1; }
			}

			return 0;
		}
		
		/// <summary>
		/// Copies one ReportParameterValue to another.
		/// </summary>
		public virtual void CopyFrom(ReportParameterValue value) {
			if (value.Version != null && value.Version.GetType().GetInterface("System.ICloneable") != null) {
				Version = (ReportVersion)((ICloneable)value.Version).Clone();
			} else {
				Version = null;
			}
			Name = value.Name;
			if (value.Values != null && value.Values.GetType().GetInterface("System.ICloneable") != null) {
				Values = (NameValuePairs)((ICloneable)value.Values).Clone();
			} else {
				Values = null;
			}
		}
		
		/// <summary>
		/// Clones this ReportParameterValue object.
		/// </summary>
		public virtual object Clone() {
			ReportParameterValue reportParameterValue = new ReportParameterValue();
			reportParameterValue.CopyFrom(this);
			return reportParameterValue;
		}
		
		/// <summary>
		/// Serializes ReportParameterValue to an XML string.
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
		/// Serializes ReportParameterValue to an XML document.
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
		/// Serializes ReportParameterValue to a block of XML data.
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
		/// Serializes ReportParameterValue to an XML stream object.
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
		/// Serializes ReportParameterValue to a TextWriter object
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
		/// Serializes ReportParameterValue to an XmlWriter object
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
		/// Deserializes ReportParameterValue from an XML string.
		/// </summary>
		public static ReportParameterValue DeserializeXml(string xml) {
			return DeserializeXml(new StringReader(xml));
		}
		
		/// <summary>
		/// Deserializes a block of XML data to a ReportParameterValue object.
		/// </summary>
		public static ReportParameterValue DeserializeXml(byte[] data) {
			return DeserializeXml(new MemoryStream(data));
		}
		
		/// <summary>
		/// Deserializes ReportParameterValue from an XML stream.
		/// </summary>
		public static ReportParameterValue DeserializeXml(Stream stream) {
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;
			return DeserializeXml(XmlReader.Create(stream, settings));
		}
		
		/// <summary>
		/// Deserializes ReportParameterValue from an TextReader object.
		/// </summary>
		public static ReportParameterValue DeserializeXml(TextReader textReader) {
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;
			return DeserializeXml(XmlReader.Create(textReader, settings));
		}
		
		/// <summary>
		/// Deserializes ReportParameterValue from an XmlReader object.
		/// </summary>
		public static ReportParameterValue DeserializeXml(XmlReader xmlReader) {
			XmlSerializer xs = new XmlSerializer((new ReportParameterValue()).GetType());
			return (ReportParameterValue)xs.Deserialize(xmlReader);
		}
	}
}
