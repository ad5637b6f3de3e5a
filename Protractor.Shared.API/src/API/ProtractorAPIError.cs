/*
 * Holds one error reported by the API: severity, code, description, message key and a keyed
 * message data map. It converts to and from XML through IXmlSerializable. WriteXml emits the
 * fields as child elements plus a MessageData element holding Data entries. ReadXml walks the
 * element's subtree, dispatching on element names, and fills MessageData through
 * ReadMessageDataFromXml. GetSchema returns null, while the static Schema property and
 * ExportSchema supply a schema obtained through SchemaHelper.
 */
using Protractor.Common.Toolkit.Collection;
using Protractor.Common.Toolkit.Serialization;
using Protractor.Shared.Schema;
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Protractor.Shared.API {

    // Defines an instance of an API error.
    [XmlRoot("ProtractorAPIError", DataType = "ProtractorAPIError", Namespace = "http://www.protractor.com/ProtractorNET/API")]
    [Serializable]
    public class ProtractorAPIError : IXmlSerializable {

        #region Class Properties

        // Gets or sets the severity.
        public ErrorSeverity Serverity {
            get {
                return _severity;
            }
            set {
                _severity = value;
            }
        }

        // Gets or sets the code.
        public String Code {
            get {
                return _code;
            }
            set {
                _code = value;
            }
        }

        // Gets or sets the description.
        public String Description {
            get {
                return _description;
            }
            set {
                _description = value;
            }
        }

        // Gets or sets the message key.
        public String MessageKey {
            get {
                return _messageKey;
            }
            set {
                _messageKey = value;
            }
        }

        // Gets or sets the message data.
        public Dictionary2<String, Object> MessageData {
            get {
                return _messageData;
            }
            set {
                _messageData = value;
            }
        }

        #endregion

        #region Class Members

        // Defines the member variables.
        protected ErrorSeverity _severity = ErrorSeverity.None;
        protected String _code = String.Empty;
        protected String _description = String.Empty;
        protected String _messageKey = String.Empty;
        /// <summary>
        /// Starts empty rather than null. The five-argument constructor replaces it with the
        /// caller's map as given.
        /// </summary>
        protected Dictionary2<String, Object> _messageData = new Dictionary2<string, object>();

        #endregion

        #region Class Constructors/Destructors

        // Creates a new ProtractorAPIError instance.
        public ProtractorAPIError() {

        }

        // Creates a new API error.
        public ProtractorAPIError(ErrorSeverity severity, String code, String description) {
            _severity = severity;
            _code = code;
            _description = description;
        }

        // Creates a new API error.
        public ProtractorAPIError(ErrorSeverity severity, String code, String description, String messageKey, Dictionary2<String, Object> messageData) {
            _severity = severity;
            _code = code;
            _description = description;
            _messageKey = messageKey;
            _messageData = messageData;
        }
        #endregion

        #region Class Methods

        // Writes this instance to XML.
        public void WriteXml(XmlWriter writer) {
            // Fragment conformance, with the underlying writer left open, lets the child elements
            // be written inside an element the serializer has already started.
            XmlWriterSettings xmlWriterSettings = new XmlWriterSettings();
            xmlWriterSettings.Encoding = Encoding.UTF8;
            xmlWriterSettings.ConformanceLevel = ConformanceLevel.Fragment;
            xmlWriterSettings.CloseOutput = false;
            // Entitize turns newlines in values into character references, so multi-line
            // descriptions survive a round trip.
            xmlWriterSettings.NewLineHandling = NewLineHandling.Entitize;
            XmlWriter xmlWriter = XmlWriter.Create(writer, xmlWriterSettings);
            // Severity is written by enum name, which ReadXml parses back with Enum.Parse.
            xmlWriter.WriteElementString("Severity", _severity.ToString());
            xmlWriter.WriteElementString("Code", _code);
            xmlWriter.WriteElementString("Description", _description);
            xmlWriter.WriteElementString("MessageKey", _messageKey);
            xmlWriter.WriteStartElement("MessageData");
            foreach (KeyValuePair<String, Object> item in _messageData) {
                XmlHelper.WriteObjectToXmlElement(writer, "Data", item.Key, item.Value);
            }
            xmlWriter.WriteEndElement();
        }

        // Reads this instance from XML.
        public void ReadXml(XmlReader reader) {
            // Returns without consuming anything if the reader is not positioned on an element.
            reader.MoveToContent();
            if (reader.NodeType != XmlNodeType.Element) {
                return;
            }
            XmlReader outerReader = reader;
            // Reading a subtree confines the loop to this element, so unknown names are skipped
            // and the outer reader is not run past the end.
            reader = outerReader.ReadSubtree();
            while (reader.Read()) {
                switch (reader.Name) {
                    case "Severity":
                        try {
                            // An unrecognized or empty severity name falls back to Critical
                            // instead of failing the whole read.
                            _severity = (ErrorSeverity)Enum.Parse(typeof(ErrorSeverity), reader.ReadString());
                        } catch {
                            _severity = ErrorSeverity.Critical;
                        }
                        break;
                    case "Code":
                        _code = reader.ReadString();
                        break;
                    case "Description":
                        _description = reader.ReadString();
                        break;
                    case "MessageKey":
                        _messageKey = reader.ReadString();
                        break;
                    case "MessageData":
                        // MessageData gets its own subtree reader, so Data entries are handled
                        // apart from the field names above.
                        ReadMessageDataFromXml(reader.ReadSubtree());
                        break;
                }
            }
            // Closing the subtree leaves the outer reader on this element's end tag or empty
            // element. One Read then moves past it, leaving the reader after the element as
            // IXmlSerializable requires.
            reader.Close();
            outerReader.Read();
        }

        // Reads the message data from the XML.
        private void ReadMessageDataFromXml(XmlReader reader) {
            reader.MoveToContent();
            if (reader.NodeType != XmlNodeType.Element) {
                return;
            }
            while (reader.Read()) {
                // Each Data element is decoded by XmlHelper into a key and value. Entries with a
                // null key, or that throw while decoding, are skipped.
                if (reader.Name == "Data") {
                    try {
                        String key = null;
                        Object value = null;
                        XmlHelper.ReadObjectFromXmlElement(reader, out key, out value);
                        if (key != null) {
                            MessageData[key] = value;
                        }
                    } catch { }
                }
            }
        }

        // Called to get the schema.
        public XmlSchema GetSchema() {
            // Returns null; the static Schema property supplies the actual schema.
            return null;
        }

        // Defines the schema.
        public static XmlSchema Schema {
            get {
                return SchemaHelper.GetSchemaFromResource(typeof(ProtractorAPIError));
            }
        }

        // Inserts this schema into the specified schema set.
        public static XmlQualifiedName ExportSchema(XmlSchemaSet schemas) {
            XmlSchema schema = Schema;
            schemas.Add(schema);
            // The qualified name pairs the class name with the schema's target namespace.
            return new XmlQualifiedName(typeof(ProtractorAPIError).Name, schema.TargetNamespace);
        }
        #endregion
    }
}
