/*
 * Reply envelope holding an ID, an error object and a keyed data set, with a custom XML format
 * through IXmlSerializable. The SerializeXml and DeserializeXml overloads turn strings, byte
 * arrays, streams and text writers or readers into XmlWriter or XmlReader calls, and XmlSerializer
 * then invokes WriteXml or ReadXml. WriteXml emits ID, Error and a DataSet of Data elements, and
 * ReadXml scans for those same names. The schema is loaded from an embedded resource.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.IO;

namespace Protractor.Shared.API
{
	[Serializable]
	[XmlRoot(ElementName = "ProtractorAPIReply", DataType = "ProtractorAPIReply", Namespace = "http://schemas.vendor.example/NET/API")]
	public class ProtractorAPIReply : System.Xml.Serialization.IXmlSerializable
	{
		/// <summary>
		/// Starts as Guid.Empty; a reply has no ID until one is assigned or read.
		/// </summary>
		private Guid _id = Guid.Empty;

		/// <summary>
		/// Starts as a fresh error object; HasError then depends on its severity.
		/// </summary>
		protected ProtractorAPIError _error = new ProtractorAPIError();
		protected Common.Toolkit.Collection.Dictionary2<string, object> _data = new Common.Toolkit.Collection.Dictionary2<string, object>();

		public ProtractorAPIReply()
		{
		}

		public Guid ID
		{
			get { return _id; }
			set { _id = value; }
		}

		public object this[string name]
		{
			get { return _data[name]; }
			set { _data[name] = value; }
		}

		public ProtractorAPIError Error
		{
			get { return _error; }
			set { _error = value; }
		}

		public Common.Toolkit.Collection.Dictionary2<string,object> Data
		{
			get { return _data; }
		}

		/// <summary>
		/// False for a null error or severity None; any other severity counts as an error.
		/// </summary>
		public bool HasError
		{
			get
			{
				if (_error == null)
				{
					return false;
				}
				if (_error.Serverity == ErrorSeverity.None)
				{
					return false;
				}
				return true;
			}
		}

		/// <summary>
		/// Replaces both objects instead of clearing them, so references taken earlier through
		/// Error or Data keep their old contents.
		/// </summary>
		public void Reset()
		{
			_error = new ProtractorAPIError();
			_data = new Common.Toolkit.Collection.Dictionary2<string, object>();
		}

		/// <summary>
		/// The stream is rewound before reading, otherwise ReadToEnd would start at the end and
		/// return an empty string.
		/// </summary>
		public string SerializeXml()
		{
            MemoryStream ms = new MemoryStream();
			SerializeXml(ms);
			ms.Position = 0;
			return new StreamReader(ms, Encoding.UTF8).ReadToEnd();
		}

		public void SerializeXml(out byte[] data)
        {
            MemoryStream ms = new MemoryStream();
			SerializeXml(ms);
			data = ms.ToArray();
		}

		/// <summary>
		/// Entitize writes line breaks as character references so they survive the round trip
		/// unchanged.
		/// </summary>
		public void SerializeXml(Stream stream)
		{
            XmlWriterSettings xmlSettings = new XmlWriterSettings();
			xmlSettings.Encoding = Encoding.UTF8;
			xmlSettings.NewLineHandling = NewLineHandling.Entitize;

			XmlWriter xmlWriter = XmlWriter.Create(stream, xmlSettings);

			SerializeXml(xmlWriter);
		}

		public void SerializeXml(TextWriter textWriter)
		{
            XmlWriterSettings xmlSettings = new XmlWriterSettings();
			xmlSettings.Encoding = Encoding.UTF8;
			xmlSettings.NewLineHandling = NewLineHandling.Entitize;

			XmlWriter xmlWriter = XmlWriter.Create(textWriter, xmlSettings);

			SerializeXml(xmlWriter);
		}

		/// <summary>
		/// Closing the writer flushes its buffered output into the target, which the byte-array and
		/// string overloads need before they read the stream.
		/// </summary>
		public void SerializeXml(XmlWriter xmlWriter)
		{
			XmlSerializer xmlSerializer = new XmlSerializer(this.GetType());
			xmlSerializer.Serialize(xmlWriter, this);
			xmlWriter.Close();
		}


		public static ProtractorAPIReply DeserializeXml(string xml)
		{
			return ProtractorAPIReply.DeserializeXml(new StringReader(xml));
		}

		public static ProtractorAPIReply DeserializeXml(byte[] data)
		{
			return ProtractorAPIReply.DeserializeXml(new MemoryStream(data));
		}

		/// <summary>
		/// Fragment conformance relaxes document-level checks, so the input need not be a complete
		/// XML document with a declaration.
		/// </summary>
		public static ProtractorAPIReply DeserializeXml(Stream stream)
		{
			XmlReaderSettings xmlSettings = new XmlReaderSettings();
			xmlSettings.ConformanceLevel = ConformanceLevel.Fragment;
			xmlSettings.IgnoreWhitespace = false;
			XmlReader xmlReader = System.Xml.XmlReader.Create(stream, xmlSettings);

			return ProtractorAPIReply.DeserializeXml(xmlReader);
		}

		public static ProtractorAPIReply DeserializeXml(TextReader textReader)
		{
			XmlReaderSettings xmlSettings = new XmlReaderSettings();
			xmlSettings.ConformanceLevel = ConformanceLevel.Fragment;
			xmlSettings.IgnoreWhitespace = false;
			XmlReader xmlReader = System.Xml.XmlReader.Create(textReader, xmlSettings);

			return ProtractorAPIReply.DeserializeXml(xmlReader);
		}

		public static ProtractorAPIReply DeserializeXml(XmlReader xmlReader)
		{
			XmlSerializer xmlSerializer = new XmlSerializer(typeof(ProtractorAPIReply));
			return xmlSerializer.Deserialize(xmlReader) as ProtractorAPIReply;
		}

		/// <summary>
		/// The wrapper writer uses fragment conformance and CloseOutput false so that the
		/// serializer's own root element is left open. The ID is written in "N" format, 32 hex
		/// digits without hyphens.
		/// </summary>
		public void WriteXml(XmlWriter writer)
		{
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.Encoding = Encoding.UTF8;
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.CloseOutput = false;
			settings.NewLineHandling = NewLineHandling.Entitize;
			XmlWriter xmlSerializerWriter = XmlWriter.Create(writer, settings);

			// Write meta

			xmlSerializerWriter.WriteElementString("ID", this._id.ToString("N"));

			// Write Error
			Common.Toolkit.Serialization.XmlHelper.WriteObjectToXmlElement(writer, "Error", "", this._error);

			// Write DataSet
			xmlSerializerWriter.WriteStartElement("DataSet");
			// Each entry becomes a Data element carrying its key as the name, written through
			// XmlHelper.
			foreach (KeyValuePair<string, object> param in this._data)
			{
				Common.Toolkit.Serialization.XmlHelper.WriteObjectToXmlElement(writer, "Data", param.Key, param.Value);
			}
			xmlSerializerWriter.WriteEndElement();
		}

		/// <summary>
		/// Walks every node after the root and acts on element names; any section that is absent
		/// keeps its current value.
		/// </summary>
		public void ReadXml(XmlReader reader)
		{
			string name = null;
			object value = null;

			reader.MoveToContent();
			if (reader.NodeType != XmlNodeType.Element) return;

			while (reader.Read())
			{
				switch (reader.Name)
				{
					case "ID":
						try
						{
							// An unparsable ID falls back to Guid.Empty instead of failing the
							// whole read.
							this.ID = new Guid(reader.ReadString());
						}
						catch
						{
							this.ID = Guid.Empty;
						}
						break;
					case "Error":
						// The name also matches end tags, so only start elements are read. A null
						// value keeps the previous error, and a value of another type leaves the
						// error null.
						if (reader.NodeType != XmlNodeType.Element) break;
						Common.Toolkit.Serialization.XmlHelper.ReadObjectFromXmlElement(reader, out name, out value);
						if (value == null) break;
						this._error = value as ProtractorAPIError;
						break;
					case "DataSet":
						// ReadSubtree confines the data reader to the DataSet element.
						this.ReadDataSetFromXml(reader.ReadSubtree());
						break;
				}
			}

		}

		/// <summary>
		/// Reads each Data element into _data by name. Entries whose read throws, or whose name
		/// comes back null, are skipped silently.
		/// </summary>
		private void ReadDataSetFromXml(XmlReader reader)
		{
			string name = null;
			object value = null;

			reader.MoveToContent();
			if (reader.NodeType != XmlNodeType.Element) return;

			while (reader.Read())
			{
				if (reader.Name == "Data")
				{
					try
					{
						name = "";
						value = null;
						Common.Toolkit.Serialization.XmlHelper.ReadObjectFromXmlElement(reader, out name, out value);
						if (name != null)
						{
							this._data[name] = value;
						}
					}
					catch
					{
					}
				}
			}
		}

		/// <summary>
		/// Returns null; the real schema is exposed through the static Schema and ExportSchema
		/// members.
		/// </summary>
		public System.Xml.Schema.XmlSchema GetSchema()
		{
			return null;
		}

		public static System.Xml.Schema.XmlSchema Schema
		{
			get
			{
				return Shared.Schema.SchemaHelper.GetSchemaFromResource(typeof(ProtractorAPIReply));
			}
		}

		/// <summary>
		/// Adds the resource schema to the set and names the type inside that schema's target
		/// namespace.
		/// </summary>
		public static System.Xml.XmlQualifiedName ExportSchema(System.Xml.Schema.XmlSchemaSet schemas)
		{
			System.Xml.Schema.XmlSchema schema = ProtractorAPIReply.Schema;
			schemas.Add(schema);
			return new System.Xml.XmlQualifiedName(typeof(ProtractorAPIReply).Name, schema.TargetNamespace);
		}
	}
}
