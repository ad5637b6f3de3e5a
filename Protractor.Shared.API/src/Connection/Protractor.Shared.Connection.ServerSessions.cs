namespace Protractor.Shared.Connection {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.IO;
    using System.Text;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Linq;

    [Serializable()]
    [XmlType(Namespace="http://www.vendor.example/VendorNET/Data")]
    [GeneratedCode("Protractor.Xsd.CodeGenerator", "1.0.6806.680")]
    [DesignerCategory("code")]
    public class ServerSessions : IComparable, IComparable<ServerSessions>, ICloneable {

        protected ServerSessionCollection _itemCollection = new ServerSessionCollection();

        protected String _dummy;

        public SystemIdentifiers SystemIdentifiers {
            get {
                var identifiers = new SystemIdentifiers();
                foreach (ServerSession session in this.ItemCollection) {
                    if (identifiers.ItemByID(session.SystemIdentifier.ID) == null) {
                        identifiers.ItemCollection.Add(session.SystemIdentifier);
                    }
                }
                return identifiers;
            }
        }

        /// <remarks/>
        [XmlElement("Item", Form=XmlSchemaForm.Unqualified)]
        public virtual ServerSessionCollection ItemCollection {
            get {
                return this._itemCollection;
            }
            set {
                this._itemCollection = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnore()]
        public virtual IEnumerable<ServerSession> ItemList {
            get {
                return ((System.Collections.IEnumerable)this._itemCollection).Cast<ServerSession>();
            }
        }
        
        /// <remarks/>
        [XmlAttribute()]
        public virtual String Dummy {
            get {
                return this._dummy;
            }
            set {
                this._dummy = value;
            }
        }
        #region IComparable

        public virtual Int32 CompareTo(Object obj) {
            // throws an exception if conversion fails:
            ServerSessions that = null;

            try {
                that = (ServerSessions)obj;
            }
            catch (Exception) {
                throw new ArgumentException("Invalid type!", "obj");
            }

            return CompareTo(that);
        }

        public Int32 CompareTo(ServerSessions that) {
            // All reference values will be compared first
            if (ItemCollection != null &&
                that.ItemCollection != null &&
                ItemCollection.GetType().GetInterface("System.IComparable") != null) {
                if (((IComparable)ItemCollection).CompareTo(that.ItemCollection) != 0) {
                    return ((IComparable)ItemCollection).CompareTo(that.ItemCollection);
                }
            }
            else if (ItemCollection != null &&
                     that.ItemCollection == null) {
                return 1;
            }
            else if (ItemCollection == null &&
                     that.ItemCollection != null) {
                return -1;
            }

            // All value values will be compared second
            if (Dummy != null) {
                if (Dummy.CompareTo(that.Dummy) != 0) {
                    return Dummy.CompareTo(that.Dummy);
                }
            }
            else if (that.Dummy != null) {
                return -1;
            }

            return 0;
        }

        #endregion

        #region ICopy

        public virtual void CopyFrom(ServerSessions value) {
            if (value.ItemCollection != null &&
                value.ItemCollection.GetType().GetInterface("System.ICloneable") != null) { 
                ItemCollection = (ServerSessionCollection)((ICloneable)value.ItemCollection).Clone();
            }
            else {
                ItemCollection = null;
            }
            Dummy = value.Dummy;
        }

        #endregion

        #region ICloneable

        public virtual object Clone() {
            ServerSessions clone = new ServerSessions();

            clone.CopyFrom(this);

            return clone;
        }

        #endregion

        #region Deserializers

        public static ServerSessions DeserializeXml(String xml) {
            return DeserializeXml(new StringReader(xml));
        }

        public static ServerSessions DeserializeXml(Byte[] data) {
            return DeserializeXml(new MemoryStream(data));
        }

        public static ServerSessions DeserializeXml(Stream stream) {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;

            return DeserializeXml(XmlReader.Create(stream, settings));
        }

        public static ServerSessions DeserializeXml(TextReader textReader) {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;

            return DeserializeXml(XmlReader.Create(textReader, settings));
        }

        public static ServerSessions DeserializeXml(XmlReader xmlReader) {
            // Attempt deserialization
            XmlSerializer serializer = new XmlSerializer(new ServerSessions().GetType());
            ServerSessions deserialized = (ServerSessions)serializer.Deserialize(xmlReader);

            // Return the deserialized type:
            return deserialized;
        }

        #endregion

        #region Serializers

        public String SerializeXml() {
            return SerializeXml(GetType(), false);
        }

        public String SerializeXml(Type baseType) {
            return SerializeXml(baseType, false);
        }

        public String SerializeXml(Boolean prettify) {
            return SerializeXml(GetType(), prettify);
        }

        public String SerializeXml(Type baseType, Boolean prettify) {
            MemoryStream stream = new MemoryStream();

            SerializeXml(stream, baseType, prettify);

            stream.Position = 0;
            return (new StreamReader(stream, Encoding.UTF8)).ReadToEnd();
        }

        public void SerializeXml(XmlDocument document) {
            SerializeXml(document, GetType(), false);
        }

        public void SerializeXml(XmlDocument document, Type baseType) {
            SerializeXml(document, baseType, false);
        }

        public void SerializeXml(XmlDocument document, Boolean prettify) {
            SerializeXml(document, GetType(), prettify);
        }

        public void SerializeXml(XmlDocument document, Type baseType, Boolean prettify) {
            MemoryStream stream = new MemoryStream();

            SerializeXml(stream, baseType, prettify);

            stream.Position = 0;
            document.Load(stream);
        }

        public void SerializeXml(out Byte[] data) {
            SerializeXml(out data, GetType(), false);
        }

        public void SerializeXml(out Byte[] data, Type baseType) {
            SerializeXml(out data, baseType, false);
        }

        public void SerializeXml(out Byte[] data, Boolean prettify) {
            SerializeXml(out data, GetType(), prettify);
        }

        public void SerializeXml(out Byte[] data, Type baseType, Boolean prettify) {
            MemoryStream stream = new MemoryStream();

            SerializeXml(stream, baseType, prettify);

            data = stream.ToArray();
        }

        public void SerializeXml(Stream stream) {
            SerializeXml(stream, GetType(), false);
        }

        public void SerializeXml(Stream stream, Type baseType) {
            SerializeXml(stream, baseType, false);
        }

        public void SerializeXml(Stream stream, Boolean prettify) {
            SerializeXml(stream, GetType(), prettify);
        }

        public void SerializeXml(Stream stream, Type baseType, Boolean prettify) {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = Encoding.UTF8;
            settings.NewLineHandling = NewLineHandling.Entitize;
            if (prettify) {
                settings.Indent = true;
            }

            XmlWriter writer = XmlWriter.Create(stream, settings);

            SerializeXml(writer, baseType);
        }

        public void SerializeXml(TextWriter textWriter) {
            SerializeXml(textWriter, GetType(), false);
        }

        public void SerializeXml(TextWriter textWriter, Type baseType) {
            SerializeXml(textWriter, baseType, false);
        }

        public void SerializeXml(TextWriter textWriter, Boolean prettify) {
            SerializeXml(textWriter, GetType(), prettify);
        }

        public void SerializeXml(TextWriter textWriter, Type baseType, Boolean prettify) {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = Encoding.UTF8;
            settings.NewLineHandling = NewLineHandling.Entitize;
            if (prettify) {
                settings.Indent = true;
            }

            XmlWriter writer = XmlWriter.Create(textWriter, settings);

            SerializeXml(writer, baseType);
        }

        public void SerializeXml(XmlWriter xmlWriter) {
            SerializeXml(xmlWriter, GetType());
        }

        public void SerializeXml(XmlWriter xmlWriter, Type baseType) {
            if (baseType == null) {
                baseType = GetType();
            }

            XmlSerializer serializer = new XmlSerializer(baseType);
            serializer.Serialize(xmlWriter, this);

            xmlWriter.Close();
        }
        #endregion
    }
}
