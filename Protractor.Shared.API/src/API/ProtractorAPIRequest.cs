/*
 * Request envelope naming a service module, function class and function name, with its own ID, a
 * session ID, a version, and keyed parameter and option maps. It round-trips through XML the same
 * way the reply type does. WriteXml emits a Request header followed by Parameters and Options
 * sections. ReadXml resets the object, then parses each section through a subtree reader, passing
 * an optional type-resolution delegate to XmlHelper. DeserializeHeader parses only the header
 * section.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Reflection;

namespace Protractor.Shared.API
{
	[Serializable]
	[XmlRoot(ElementName = "ProtractorAPIRequest", DataType = "ProtractorAPIRequest", Namespace = "http://schemas.vendor.example/NET/API")]
	public class ProtractorAPIRequest : System.Xml.Serialization.IXmlSerializable
	{
		/// <summary>
		/// Every new request gets a fresh random ID, which deserialization replaces with the ID
		/// that was sent.
		/// </summary>
		private Guid _id = Guid.NewGuid();
		private string _serviceModule = string.Empty;
		/// <summary>
		/// Each constructor chain overwrites this default with the executing assembly's version.
		/// </summary>
		private Version _version = new Version();
		/// <summary>
		/// Empty until a caller or the header reader assigns a session.
		/// </summary>
		private Guid _sessionID = Guid.Empty;
		private string _functionClass = string.Empty;
		private string _functionName = string.Empty;
		private Common.Toolkit.Collection.Dictionary2<string, object> _parameters = new Common.Toolkit.Collection.Dictionary2<string, object>();
		private Common.Toolkit.Collection.Dictionary2<string, object> _options = new Common.Toolkit.Collection.Dictionary2<string, object>();

		/// <summary>
		/// Keyed holders of name, type and XML text. Reset and Clear leave them untouched.
		/// </summary>
		private Common.Toolkit.Collection.Dictionary2<string, ProtractorAPIXmlData> _parametersRaw = new Common.Toolkit.Collection.Dictionary2<string, ProtractorAPIXmlData>();
		private Common.Toolkit.Collection.Dictionary2<string, ProtractorAPIXmlData> _optionsRaw = new Common.Toolkit.Collection.Dictionary2<string, ProtractorAPIXmlData>();

		/// <summary>
		/// Stored as given; nothing in this class computes it.
		/// </summary>
		private int _length = 0;

		/// <summary>
		/// Every shorter constructor chains to the five-argument one, so the version is always set
		/// and the maps are never null by default.
		/// </summary>
		public ProtractorAPIRequest()
			: this(string.Empty, string.Empty, string.Empty, new Common.Toolkit.Collection.Dictionary2<string, object>(), new Common.Toolkit.Collection.Dictionary2<string, object>())
		{
		}

		public ProtractorAPIRequest(string functionClass, string functionName)
			: this(string.Empty, functionClass, functionName, new Common.Toolkit.Collection.Dictionary2<string, object>(), new Common.Toolkit.Collection.Dictionary2<string, object>())
		{
		}

		public ProtractorAPIRequest(string serviceModule, string functionClass, string functionName)
			: this(serviceModule, functionClass, functionName, new Common.Toolkit.Collection.Dictionary2<string, object>(), new Common.Toolkit.Collection.Dictionary2<string, object>())
		{
		}

		/// <summary>
		/// The supplied dictionaries are stored by reference, so later changes by the caller show
		/// up in the request. Passing null makes WriteXml fail when it enumerates them.
		/// </summary>
		public ProtractorAPIRequest(string serviceModule, string functionClass, string functionName, Common.Toolkit.Collection.Dictionary2<string, object> parameters, Common.Toolkit.Collection.Dictionary2<string, object> options)
		{
			this._serviceModule = serviceModule;
			// GetExecutingAssembly resolves to the assembly containing this class, so the version
			// is this library's version, not the caller's.
			this._version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
			this._functionClass = functionClass;
			this._functionName = functionName;
			this._parameters = parameters;
			this._options = options;
		}

		public Guid ID
		{
			get { return _id; }
			set { _id = value; }
		}

		public string ServiceModule
		{
			get { return _serviceModule; }
			set { _serviceModule = value; }
		}

		public Version Version
		{
			get { return _version; }
			set { _version = value; }
		}

		public Guid SessionID
		{
			get { return _sessionID; }
			set { _sessionID = value; }
		}

		public string FunctionClass
		{
			get { return _functionClass; }
			set { _functionClass = value; }
		}

		public string FunctionName
		{
			get { return _functionName; }
			set { _functionName = value; }
		}

		public Common.Toolkit.Collection.Dictionary2<string, object> Parameters
		{
			get { return _parameters; }
		}

		public Common.Toolkit.Collection.Dictionary2<string, object> Options
		{
			get { return _options; }
		}

		public Common.Toolkit.Collection.Dictionary2<string, ProtractorAPIXmlData> ParametersRaw
		{
			get { return _parametersRaw; }
		}

		public Common.Toolkit.Collection.Dictionary2<string, ProtractorAPIXmlData> OptionsRaw
		{
			get { return _optionsRaw; }
		}

		public int Length
		{
			get { return _length; }
			set { _length = value; }
		}

		/// <summary>
		/// Joins FunctionClass and FunctionName through StringConcatenator with "." as the
		/// separator; ToString puts ServiceModule in front as well.
		/// </summary>
		public string Function
		{
			get
			{
				Common.Toolkit.Data.StringConcatenator concatenator = new Common.Toolkit.Data.StringConcatenator();
				concatenator.Append(".", FunctionClass);
				concatenator.Append(".", FunctionName);
				return concatenator.ToString();
			}
		}

		public override string ToString()
		{
			Common.Toolkit.Data.StringConcatenator concatenator = new Common.Toolkit.Data.StringConcatenator();
			concatenator.Append(".", ServiceModule);
			concatenator.Append(".", FunctionClass);
			concatenator.Append(".", FunctionName);
			return concatenator.ToString();
		}

		/// <summary>
		/// Reset also blanks the function names, while Clear() keeps them. Neither touches ID,
		/// ServiceModule, Version, SessionID or the raw maps.
		/// </summary>
		public void Reset()
		{
			this.Clear(string.Empty, string.Empty);
		}

		public void Clear()
		{
			this.Clear(this._functionClass, this._functionName);
		}

		/// <summary>
		/// New dictionaries are created rather than cleared, so maps obtained earlier through
		/// Parameters or Options keep their old entries.
		/// </summary>
		public void Clear(string functionClass, string functionName)
		{
			this._functionClass = functionClass;
			this._functionName = functionName;
			this._parameters = new Common.Toolkit.Collection.Dictionary2<string, object>();
			this._options = new Common.Toolkit.Collection.Dictionary2<string, object>();
		}

		public void DeserializeHeader(byte[] data)
		{
			MemoryStream ms = new MemoryStream(data);
			this.DeserializeHeader(ms); 
		}

		public void DeserializeHeader(Stream stream)
		{
			XmlReaderSettings xmlSettings = new XmlReaderSettings();
			xmlSettings.ConformanceLevel = ConformanceLevel.Fragment;
			xmlSettings.IgnoreWhitespace = false;
			XmlReader xmlReader = System.Xml.XmlReader.Create(stream, xmlSettings);

			this.DeserializeHeader(xmlReader);
		}

		/// <summary>
		/// Resets first, then reads only the first Request subtree and breaks, so Parameters and
		/// Options stay empty after this call.
		/// </summary>
		public void DeserializeHeader(XmlReader reader)
		{
			this.Reset();

			reader.MoveToContent();
			if (reader.NodeType != XmlNodeType.Element) return;

			bool headerRead = false;

			while (reader.Read())
			{
				if (reader.Name == "Request")
				{
					this.ReadRequestHeader(reader.ReadSubtree(), null);
					headerRead = true;
				}
				if (headerRead) break;
			}
		}

		/// <summary>
		/// Rewinding is needed before reading the text back, as in the reply type.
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
		/// Closing flushes the writer, which the byte-array and string overloads rely on.
		/// </summary>
		public void SerializeXml(XmlWriter xmlWriter)
		{
			XmlSerializer xmlSerializer = new XmlSerializer(this.GetType());
			xmlSerializer.Serialize(xmlWriter, this);
			xmlWriter.Close();
		}


		public static ProtractorAPIRequest DeserializeXml(string xml)
		{
			return ProtractorAPIRequest.DeserializeXml(new StringReader(xml));
		}

		public static ProtractorAPIRequest DeserializeXml(byte[] data)
		{
			return ProtractorAPIRequest.DeserializeXml(new MemoryStream(data));
		}

		public static ProtractorAPIRequest DeserializeXml(Stream stream)
		{
			XmlReaderSettings xmlSettings = new XmlReaderSettings();
			xmlSettings.ConformanceLevel = ConformanceLevel.Fragment;
			xmlSettings.IgnoreWhitespace = false;
			XmlReader xmlReader = System.Xml.XmlReader.Create(stream, xmlSettings);

			return ProtractorAPIRequest.DeserializeXml(xmlReader);
		}

		public static ProtractorAPIRequest DeserializeXml(TextReader textReader)
		{
			XmlReaderSettings xmlSettings = new XmlReaderSettings();
			xmlSettings.ConformanceLevel = ConformanceLevel.Fragment;
			xmlSettings.IgnoreWhitespace = false;
			XmlReader xmlReader = System.Xml.XmlReader.Create(textReader, xmlSettings);

			return ProtractorAPIRequest.DeserializeXml(xmlReader);
		}

		public static ProtractorAPIRequest DeserializeXml(XmlReader xmlReader)
		{
			XmlSerializer xmlSerializer = new XmlSerializer(typeof(ProtractorAPIRequest));
			return xmlSerializer.Deserialize(xmlReader) as ProtractorAPIRequest;
		}

		/// <summary>
		/// Layout is a Request element with six header children, then a Parameters section of
		/// Parameter elements, then an Options section of Option elements. IDs use "N" format, and
		/// Version uses its ToString form, for example 1.2.3.4.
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
			xmlSerializerWriter.WriteStartElement("Request");
			xmlSerializerWriter.WriteElementString("ID", this._id.ToString("N"));
			xmlSerializerWriter.WriteElementString("ServiceModule", this._serviceModule);
			xmlSerializerWriter.WriteElementString("Version", this._version.ToString());
			xmlSerializerWriter.WriteElementString("SessionID", this._sessionID.ToString("N"));
			xmlSerializerWriter.WriteElementString("FunctionClass", this._functionClass);
			xmlSerializerWriter.WriteElementString("FunctionName", this._functionName);
			xmlSerializerWriter.WriteEndElement();

			// Write Parameters
			xmlSerializerWriter.WriteStartElement("Parameters");
			foreach (KeyValuePair<string, object> param in this._parameters)
			{
				Common.Toolkit.Serialization.XmlHelper.WriteObjectToXmlElement(writer, "Parameter", param.Key, param.Value);
			}
			xmlSerializerWriter.WriteEndElement();

			// Write Options
			xmlSerializerWriter.WriteStartElement("Options");
			foreach (KeyValuePair<string, object> option in this._options)
			{
				Common.Toolkit.Serialization.XmlHelper.WriteObjectToXmlElement(writer, "Option", option.Key, option.Value);
			}
			xmlSerializerWriter.WriteEndElement();
		}

		public void ReadXml(XmlReader reader)
		{
			ReadXml(reader, null);
		}

		/// <summary>
		/// Reset runs first so values from a previous read cannot leak into this one. The delegate
		/// is handed to XmlHelper when reading parameters and options.
		/// </summary>
		public void ReadXml(XmlReader reader, Common.Toolkit.Serialization.XmlHelper.GetDataTypeDelegate getDataTypeDelegate)
		{
			this.Reset();

			reader.MoveToContent();
			if (reader.NodeType != XmlNodeType.Element) return;

			while (reader.Read())
			{
				switch (reader.Name)
				{
					case "Request":
						// Each section is read through ReadSubtree, so a section reader cannot run
						// past its own element.
						ReadRequestHeader(reader.ReadSubtree(), getDataTypeDelegate);
						break;
					case "Parameters":
						this.ReadParameters(reader.ReadSubtree(), getDataTypeDelegate);
						break;
					case "Options":
						this.ReadOptions(reader.ReadSubtree(), getDataTypeDelegate);
						break;
				}
			}
		}

		/// <summary>
		/// A header element that fails to parse gets a default: an unparsable ID or SessionID
		/// becomes Guid.Empty, and a Version text such as "abc" becomes Version() (0.0), while
		/// "1.2" parses normally.
		/// </summary>
		private void ReadRequestHeader(XmlReader reader, Common.Toolkit.Serialization.XmlHelper.GetDataTypeDelegate getDataTypeDelegate)
		{
			reader.MoveToContent();
			if (reader.NodeType != XmlNodeType.Element) return;

			while (reader.Read())
			{
				switch (reader.Name)
				{
					case "ID":
						try
						{
							this.ID = new Guid(reader.ReadString());
						}
						catch
						{
							this.ID = Guid.Empty;
						}
						break;
					case "ServiceModule":
						this.ServiceModule = reader.ReadString();
						break;
					case "Version":
						try
						{
							this.Version = new Version(reader.ReadString());
						}
						catch
						{
							this.Version = new Version();
						}
						break;
					case "SessionID":
						try
						{
							this.SessionID = new Guid(reader.ReadString());
						}
						catch
						{
							this.SessionID = Guid.Empty;
						}
						break;
					case "FunctionClass":
						this.FunctionClass = reader.ReadString();
						break;
					case "FunctionName":
						this.FunctionName = reader.ReadString();
						break;
				}
			}

		}

		/// <summary>
		/// Reads each Parameter element into Parameters by name. Entries whose read throws, or
		/// whose name is null, are skipped without error.
		/// </summary>
		private void ReadParameters(XmlReader reader, Common.Toolkit.Serialization.XmlHelper.GetDataTypeDelegate getDataTypeDelegate)
		{
			string name = null;
			object value = null;

			reader.MoveToContent();
			if (reader.NodeType != XmlNodeType.Element) return;

			while (reader.Read())
			{
				if (reader.Name == "Parameter")
				{
					try
					{
						name = "";
						value = null;
						Common.Toolkit.Serialization.XmlHelper.ReadObjectFromXmlElement(reader, getDataTypeDelegate, out name, out value);
						if (name != null)
						{
							this.Parameters[name] = value;
						}
					}
					catch
					{
					}
				}
			}
		}

		/// <summary>
		/// Same rules as ReadParameters, applied to Option elements and the Options map.
		/// </summary>
		private void ReadOptions(XmlReader reader, Common.Toolkit.Serialization.XmlHelper.GetDataTypeDelegate getDataTypeDelegate)
		{
			string name = null;
			object value = null;

			reader.MoveToContent();
			if (reader.NodeType != XmlNodeType.Element) return;

			while (reader.Read())
			{
				if (reader.Name == "Option")
				{
					try
					{
						name = "";
						value = null;
						Common.Toolkit.Serialization.XmlHelper.ReadObjectFromXmlElement(reader, getDataTypeDelegate, out name, out value);
						if (name != null)
						{
							this.Options[name] = value;
						}
					}
					catch
					{
					}
				}
			}
		}

		/// <summary>
		/// Returns null; the schema comes from the embedded resource through Schema and
		/// ExportSchema.
		/// </summary>
		public System.Xml.Schema.XmlSchema GetSchema()
		{
			return null;
		}

		public static System.Xml.Schema.XmlSchema Schema
		{
			get
			{
				return Shared.Schema.SchemaHelper.GetSchemaFromResource(typeof(ProtractorAPIRequest));
			}
		}

		/// <summary>
		/// Adds the resource schema to the set and returns the type name qualified by that schema's
		/// target namespace.
		/// </summary>
		public static System.Xml.XmlQualifiedName ExportSchema(System.Xml.Schema.XmlSchemaSet schemas)
		{
			System.Xml.Schema.XmlSchema schema = ProtractorAPIRequest.Schema;
			schemas.Add(schema);
			return new System.Xml.XmlQualifiedName(typeof(ProtractorAPIRequest).Name, schema.TargetNamespace);
		}
	}
}
