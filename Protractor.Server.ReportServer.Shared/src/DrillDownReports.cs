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
	/// This object represents the properties and methods of a DrillDownReports.
	/// </summary>
	[DesignerCategory("code")]
	[Serializable]
	[XmlType(Namespace="http://www.vendor.example/VendorNET/Report")]
	[GeneratedCode("Protractor.Xsd.CodeGenerator", "1.0.3592.32275")]
	public class DrillDownReports : IComparable, IComparable<DrillDownReports>, ICloneable {
		protected string _dummy;
		
		protected DrillDownReportCollection _drillDownReportCollection = new DrillDownReportCollection();
		
		public void ReadXml(XmlReader reader) {
			reader.MoveToContent();
			if (reader.NodeType != XmlNodeType.Element) { return; }
			while (reader.Read()) {
				if (reader.Name == "DrillDownReport" && reader.NodeType == XmlNodeType.Element) {
					DrillDownReport _item = new DrillDownReport();
					_item.ReadXml(reader.ReadSubtree());
					this.DrillDownReportCollection.Add(_item);
				}
			}
		}

		/// <summary>
		/// This property represents the collection of DrillDownReport.
		/// </summary>
		[XmlElement("DrillDownReport", Form=XmlSchemaForm.Unqualified)]
		public virtual DrillDownReportCollection DrillDownReportCollection {
			get {
				return _drillDownReportCollection;
			}
			set {
				_drillDownReportCollection = value;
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
			DrillDownReports that = null;
			try { that = (DrillDownReports)obj; }
			catch(Exception) { throw new ArgumentException("Invalid type!", "obj"); }
			return CompareTo(that);
		}

		/// <summary>
		/// The IComparable CompareTo method for DrillDownReports.
		/// </summary>
		public int CompareTo(DrillDownReports that) {
			if (this.DrillDownReportCollection != null && that.DrillDownReportCollection != null && this.DrillDownReportCollection.GetType().GetInterface("System.IComparable") != null) {
				if (((IComparable)this.DrillDownReportCollection).CompareTo(that.DrillDownReportCollection) != 0) {
					return ((IComparable)this.DrillDownReportCollection).CompareTo(that.DrillDownReportCollection);
				}
			} else {
				if (this.DrillDownReportCollection != null && that.DrillDownReportCollection == null) { return 1; }
				if (this.DrillDownReportCollection == null && that.DrillDownReportCollection != null) { return -1; }
			}

			if (Dummy != null) {
				if (((IComparable)Dummy).CompareTo(that.Dummy) != 0) {
					return ((IComparable)Dummy).CompareTo(that.Dummy);
				}
			} else if (that.Dummy != null) { return -1; }

			return 0;
		}
		
		/// <summary>
		/// Copies one DrillDownReports to another.
		/// </summary>
		public virtual void CopyFrom(DrillDownReports value) {
			if (value.DrillDownReportCollection != null && value.DrillDownReportCollection.GetType().GetInterface("System.ICloneable") != null) {
				this.DrillDownReportCollection = (DrillDownReportCollection)((ICloneable)value.DrillDownReportCollection).Clone();
			} else {
				this.DrillDownReportCollection = null;
			}
			Dummy = value.Dummy;
		}
		
		/// <summary>
		/// Clones this DrillDownReports object.
		/// </summary>
		public virtual object Clone() {
			DrillDownReports drillDownReports = new DrillDownReports();
			drillDownReports.CopyFrom(this);
			return drillDownReports;
		}
		
		/// <summary>
		/// Serializes DrillDownReports to an XML string.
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
		/// Serializes DrillDownReports to an XML document.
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
		/// Serializes DrillDownReports to a block of XML data.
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
		/// Serializes DrillDownReports to an XML stream object.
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
		/// Serializes DrillDownReports to a TextWriter object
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
		/// Serializes DrillDownReports to an XmlWriter object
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
		/// Deserializes DrillDownReports from an XML string.
		/// </summary>
		public static DrillDownReports DeserializeXml(string xml) {
			return DeserializeXml(new StringReader(xml));
		}
		
		/// <summary>
		/// Deserializes a block of XML data to a DrillDownReports object.
		/// </summary>
		public static DrillDownReports DeserializeXml(byte[] data) {
			return DeserializeXml(new MemoryStream(data));
		}
		
		/// <summary>
		/// Deserializes DrillDownReports from an XML stream.
		/// </summary>
		public static DrillDownReports DeserializeXml(Stream stream) {
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;
			return DeserializeXml(XmlReader.Create(stream, settings));
		}
		
		/// <summary>
		/// Deserializes DrillDownReports from an TextReader object.
		/// </summary>
		public static DrillDownReports DeserializeXml(TextReader textReader) {
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;
			return DeserializeXml(XmlReader.Create(textReader, settings));
		}
		
		/// <summary>
		/// Deserializes DrillDownReports from an XmlReader object.
		/// </summary>
		public static DrillDownReports DeserializeXml(XmlReader xmlReader) {
			XmlSerializer xs = new XmlSerializer((new DrillDownReports()).GetType());
			return (DrillDownReports)xs.Deserialize(xmlReader);
		}
	}
}
