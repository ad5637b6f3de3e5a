/*
 * Holds one session's start, ping and end times, a flag, an overall Summary and a per-API Detail
 * list, and turns it to and from XML. Reset starts a new period, and it is what first creates
 * Detail, so it must run before Detail.ItemByAPI is used on a fresh object. Clone and CopyFrom
 * give deep copies of Summary and Detail, and CompareTo orders sessions field by field. Every
 * SerializeXml overload ends in the XmlWriter version, which builds an XmlSerializer and closes
 * the writer. Every DeserializeXml overload ends in the XmlReader version.
 */
using System;

namespace Protractor.Shared.Connection {

    /// <summary>
    /// Statistics for one client session: lifetime times, a flag, an overall summary, and per-API
    /// detail.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://www.datacenter.example/DataNET/Data")]
    [System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Protractor.Xsd.CodeGenerator", "1.0.6806.680")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SessionStatistics : object, System.IComparable, System.IComparable<SessionStatistics>, System.ICloneable {

        /// <summary>
        /// Guid.Empty and DateTime.MinValue mark values that are not yet set. LogAPIReply uses the
        /// same MinValue convention for LastAPITime.
        /// </summary>
        protected System.Guid _sessionID = System.Guid.Empty;

        /// <summary>
        /// Reset stores DateTime.UtcNow here, so comparing it with local times needs a conversion
        /// first.
        /// </summary>
        protected System.DateTime _sessionStarted = System.DateTime.MinValue;

        /// <summary>
        /// Reset sets this back to MinValue, and nothing in this class moves it forward, so it
        /// changes only through the property or through deserialization.
        /// </summary>
        protected System.DateTime _lastPingTime = System.DateTime.MinValue;

        /// <summary>
        /// Reset puts this back to MinValue, so any other value was set after the most recent Reset
        /// or came from deserialization.
        /// </summary>
        protected System.DateTime _sessionEnded = System.DateTime.MinValue;

        /// <summary>
        /// The setter also accepts null, and CopyFrom copies a null Flag as it is, which is why
        /// CompareTo handles a null Flag.
        /// </summary>
        protected string _flag = string.Empty;

        /// <summary>
        /// Created up front because Reset calls Summary.Reset without a null check; if Summary has
        /// been set to null, Reset throws NullReferenceException.
        /// </summary>
        protected Protractor.Shared.Connection.APIStatisticsSummary _summary = new Protractor.Shared.Connection.APIStatisticsSummary();

        /// <summary>
        /// Detail starts null and is created only by Reset or by deserialization. It must be set
        /// before Detail.ItemByAPI is used.
        /// </summary>
        protected Protractor.Shared.Connection.APIStatisticsList _detail;

        /// <summary>
        /// Starts a new session period with the start time in UTC. SessionID is kept, and the
        /// existing Detail list is emptied rather than replaced, so references held elsewhere stay
        /// valid.
        /// </summary>
        public void Reset() {
            SessionStarted = DateTime.UtcNow;
            LastPingTime = DateTime.MinValue;
            SessionEnded = DateTime.MinValue;
            Flag = string.Empty;
            // This runs before Detail is checked, so a null Summary stops Reset before Detail is
            // created or cleared.
            Summary.Reset();
            // A new list is made only when none exists; otherwise the existing instance is kept
            // and emptied below.
            if(Detail == null) {
                Detail = new APIStatisticsList();
            }
            // Clear empties ItemCollection only. The private lookup cache in Detail keeps its old
            // entries, but ItemByAPI uses none whose statistics are no longer in ItemCollection.
            Detail.ItemCollection.Clear();
        } //method

        /// <summary>
        /// Unqualified form writes this child element with no namespace, so hand-written XML must
        /// not put these child elements in the type's namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual Guid SessionID {
            get {
                return this._sessionID;
            }
            set {
                this._sessionID = value;
            }
        }

        [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual System.DateTime SessionStarted {
            get {
                return this._sessionStarted;
            }
            set {
                this._sessionStarted = value;
            }
        }

        [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual System.DateTime LastPingTime {
            get {
                return this._lastPingTime;
            }
            set {
                this._lastPingTime = value;
            }
        }

        [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual System.DateTime SessionEnded {
            get {
                return this._sessionEnded;
            }
            set {
                this._sessionEnded = value;
            }
        }

        [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual string Flag {
            get {
                return this._flag;
            }
            set {
                this._flag = value;
            }
        }

        /// <summary>
        /// A null Summary is left out of the XML, so a session read back from such XML has no
        /// Summary either.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual Protractor.Shared.Connection.APIStatisticsSummary Summary {
            get {
                return this._summary;
            }
            set {
                this._summary = value;
            }
        }

        /// <summary>
        /// XmlSerializer writes a null Detail as no element at all, so reading such XML leaves
        /// Detail null until Reset runs.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual Protractor.Shared.Connection.APIStatisticsList Detail {
            get {
                return this._detail;
            }
            set {
                this._detail = value;
            }
        }

        /// <summary>
        /// A wrong type fails the cast with InvalidCastException, which is rethrown as
        /// ArgumentException; a null argument passes the cast and fails in the typed overload.
        /// </summary>
        virtual public int CompareTo(Object obj) {
            SessionStatistics obj1 = null;

            try {
                obj1 = ((SessionStatistics)(obj));
            }
            catch (System.Exception) {
                throw new System.ArgumentException("Invalid type!", "obj");
            }
            return CompareTo(obj1);
        }

        /// <summary>
        /// Fields are compared in declaration order and the first difference decides. A null
        /// Summary or Detail sorts before a non-null one. A null argument throws
        /// NullReferenceException.
        /// </summary>
        public int CompareTo(SessionStatistics that) {
            // SessionID is compared first, so two sessions with different IDs are ordered by ID
            // alone and the time fields are never consulted.
            if(((System.IComparable)(SessionID)).CompareTo(that.SessionID) != 0) {
                return ((System.IComparable)(SessionID)).CompareTo(that.SessionID);
            }

            // DateTime.CompareTo looks only at ticks, so a UTC and a local value with the same
            // ticks count as equal here.
            if(((System.IComparable)(SessionStarted)).CompareTo(that.SessionStarted) != 0) {
                return ((System.IComparable)(SessionStarted)).CompareTo(that.SessionStarted);
            }

            if(((System.IComparable)(LastPingTime)).CompareTo(that.LastPingTime) != 0) {
                return ((System.IComparable)(LastPingTime)).CompareTo(that.LastPingTime);
            }

            if(((System.IComparable)(SessionEnded)).CompareTo(that.SessionEnded) != 0) {
                return ((System.IComparable)(SessionEnded)).CompareTo(that.SessionEnded);
            }

            // A non-null Flag compared with a null one gives a positive result through
            // string.CompareTo, which keeps the ordering symmetric with the -1 branch below.
            if(Flag != null) {
                if(((System.IComparable)(Flag)).CompareTo(that.Flag) != 0) {
                    return ((System.IComparable)(Flag)).CompareTo(that.Flag);
                }
            }
            else if(that.Flag != null) {
                return -1;
            }

            // Summary is compared only if its runtime type implements IComparable; otherwise two
            // non-null Summaries fall through to Detail without affecting the result.
            if(Summary != null && that.Summary != null && Summary.GetType().GetInterface("System.IComparable") != null) {
                if(((System.IComparable)(Summary)).CompareTo(that.Summary) != 0) {
                    return ((System.IComparable)(Summary)).CompareTo(that.Summary);
                }
            }
            else if(Summary != null && that.Summary == null) {
                return 1;
            }
            else if(Summary == null && that.Summary != null) {
                return -1;
            }

            // Detail is compared through APIStatisticsList.CompareTo, which looks at its items
            // first and then at Dummy.
            if(Detail != null && that.Detail != null && Detail.GetType().GetInterface("System.IComparable") != null) {
                if(((System.IComparable)(Detail)).CompareTo(that.Detail) != 0) {
                    return ((System.IComparable)(Detail)).CompareTo(that.Detail);
                }
            }
            else if(Detail != null && that.Detail == null) {
                return 1;
            }
            else if(Detail == null && that.Detail != null) {
                return -1;
            }

            // Zero is returned only when every field above is equal, or when a Summary or Detail
            // pair could not be compared.
            return 0;
        } //method

        /// <summary>
        /// Value fields are copied, while Summary and Detail are cloned, so the two objects share
        /// no mutable statistics. A null value throws NullReferenceException.
        /// </summary>
        public virtual void CopyFrom(SessionStatistics value) {
            this.SessionID = value.SessionID;
            this.SessionStarted = value.SessionStarted;
            this.LastPingTime = value.LastPingTime;
            this.SessionEnded = value.SessionEnded;
            this.Flag = value.Flag;
            // The interface is looked up by name on the runtime type; if it is missing, this copy
            // gets a null Summary even though the source has one.
            if(value.Summary != null && value.Summary.GetType().GetInterface("System.ICloneable") != null) {
                this.Summary = ((Protractor.Shared.Connection.APIStatisticsSummary)(((System.ICloneable)(value.Summary)).Clone()));
            }
            else {
                this.Summary = null;
            }
            if(value.Detail != null && value.Detail.GetType().GetInterface("System.ICloneable") != null) {
                // APIStatisticsList.Clone copies the items, and the new list starts with an empty
                // lookup cache that ItemByAPI fills on demand.
                this.Detail = ((Protractor.Shared.Connection.APIStatisticsList)(value.Detail.Clone()));
            }
            else {
                this.Detail = null;
            }
        }

        /// <summary>
        /// CopyFrom then replaces every field, including the Summary created by the field
        /// initializer.
        /// </summary>
        virtual public object Clone() {
            var info = new Protractor.Shared.Connection.SessionStatistics();
            info.CopyFrom(this);
            return info;
        }

        /// <summary>
        /// Overloads without a baseType use the runtime type, so a derived object serializes under
        /// its own type.
        /// </summary>
        public string SerializeXml() {
            return SerializeXml(this.GetType(), false);
        }

        public string SerializeXml(System.Type baseType) {
            return SerializeXml(baseType, false);
        }

        public string SerializeXml(bool prettify) {
            return SerializeXml(this.GetType(), prettify);
        }

        /// <summary>
        /// The stream must be rewound because writing leaves its position at the end, and ReadToEnd
        /// would otherwise return an empty string. The UTF-8 byte order mark that the writer emits
        /// is consumed by StreamReader.
        /// </summary>
        public string SerializeXml(System.Type baseType, bool prettify) {
            var xmlStream = new System.IO.MemoryStream();
            SerializeXml(xmlStream, baseType, prettify);
            xmlStream.Position = 0;
            return new System.IO.StreamReader(xmlStream, System.Text.Encoding.UTF8).ReadToEnd();
        }

        public void SerializeXml(System.Xml.XmlDocument document) {
            SerializeXml(document, this.GetType(), false);
        }

        public void SerializeXml(System.Xml.XmlDocument document, System.Type baseType) {
            SerializeXml(document, baseType, false);
        }

        public void SerializeXml(System.Xml.XmlDocument document, bool prettify) {
            SerializeXml(document, this.GetType(), prettify);
        }

        /// <summary>
        /// XmlDocument.Load replaces whatever the document held before with the serialized session.
        /// </summary>
        public void SerializeXml(System.Xml.XmlDocument document, System.Type baseType, bool prettify) {
            var xmlStream = new System.IO.MemoryStream();
            SerializeXml(xmlStream, baseType, prettify);
            xmlStream.Position = 0;
            document.Load(xmlStream);
        }

        public void SerializeXml(out byte[] data) {
            SerializeXml(out data, this.GetType(), false);
        }

        public void SerializeXml(out byte[] data, System.Type baseType) {
            SerializeXml(out data, baseType, false);
        }

        public void SerializeXml(out byte[] data, bool prettify) {
            SerializeXml(out data, this.GetType(), prettify);
        }

        /// <summary>
        /// ToArray returns the whole buffer whatever the position is, so no rewind is needed here;
        /// the bytes start with the UTF-8 byte order mark.
        /// </summary>
        public void SerializeXml(out byte[] data, System.Type baseType, bool prettify) {
            var xmlStream = new System.IO.MemoryStream();
            SerializeXml(xmlStream, baseType, prettify);
            data = xmlStream.ToArray();
        }

        public void SerializeXml(System.IO.Stream stream) {
            SerializeXml(stream, this.GetType(), false);
        }

        public void SerializeXml(System.IO.Stream stream, System.Type baseType) {
            SerializeXml(stream, baseType, false);
        }

        public void SerializeXml(System.IO.Stream stream, bool prettify) {
            SerializeXml(stream, this.GetType(), prettify);
        }

        /// <summary>
        /// XmlWriter.Create leaves CloseOutput false, so closing the writer later flushes it but
        /// leaves the caller's stream open.
        /// </summary>
        public void SerializeXml(System.IO.Stream stream, System.Type baseType, bool prettify) {
            var writerSettings = new System.Xml.XmlWriterSettings();
            writerSettings.Encoding = System.Text.Encoding.UTF8;
            writerSettings.NewLineHandling = System.Xml.NewLineHandling.Entitize;
            if(prettify) {
                writerSettings.Indent = true;
            }
            var xmlWriter = System.Xml.XmlWriter.Create(stream, writerSettings);
            SerializeXml(xmlWriter, baseType);
        }

        public void SerializeXml(System.IO.TextWriter textWriter) {
            SerializeXml(textWriter, this.GetType(), false);
        }

        public void SerializeXml(System.IO.TextWriter textWriter, System.Type baseType) {
            SerializeXml(textWriter, baseType, false);
        }

        public void SerializeXml(System.IO.TextWriter textWriter, bool prettify) {
            SerializeXml(textWriter, this.GetType(), prettify);
        }

        /// <summary>
        /// When an XmlWriter writes to a TextWriter, the Encoding setting is ignored and the
        /// declaration names the TextWriter's own encoding, for example UTF-16 for a StringWriter.
        /// </summary>
        public void SerializeXml(System.IO.TextWriter textWriter, System.Type baseType, bool prettify) {
            var writerSettings = new System.Xml.XmlWriterSettings();
            writerSettings.Encoding = System.Text.Encoding.UTF8;
            writerSettings.NewLineHandling = System.Xml.NewLineHandling.Entitize;
            if(prettify) {
                writerSettings.Indent = true;
            }
            var xmlWriter = System.Xml.XmlWriter.Create(textWriter, writerSettings);
            SerializeXml(xmlWriter, baseType);
        }

        public void SerializeXml(System.Xml.XmlWriter xmlWriter) {
            SerializeXml(xmlWriter, this.GetType());
        }

        /// <summary>
        /// XmlWriter is closed after one object. A null baseType falls back to the runtime type.
        /// </summary>
        public void SerializeXml(System.Xml.XmlWriter xmlWriter, System.Type baseType) {
            if(baseType == null) {
                baseType = this.GetType();
            }
            // If baseType is not the runtime type, XmlSerializer must still be able to handle the
            // object's actual type; otherwise Serialize throws InvalidOperationException.
            var serializer = new System.Xml.Serialization.XmlSerializer(baseType);
            serializer.Serialize(xmlWriter, this);
            xmlWriter.Close();
        }

        /// <summary>
        /// The text has already been decoded, so any encoding named in its XML declaration has no
        /// effect.
        /// </summary>
        public static Protractor.Shared.Connection.SessionStatistics DeserializeXml(string xml) {
            return DeserializeXml(new System.IO.StringReader(xml));
        }

        /// <summary>
        /// The reader works out the encoding from the byte order mark or the XML declaration in the
        /// bytes.
        /// </summary>
        public static Protractor.Shared.Connection.SessionStatistics DeserializeXml(byte[] data) {
            return DeserializeXml(new System.IO.MemoryStream(data));
        }
        
        /// <summary>
        /// Fragment conformance lets the reader accept input without an XML declaration.
        /// </summary>
        public static Protractor.Shared.Connection.SessionStatistics DeserializeXml(System.IO.Stream stream) {
            var settings = new System.Xml.XmlReaderSettings();
            settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            // Neither the reader nor the stream is closed afterwards, so disposing them is up to
            // the caller.
            return DeserializeXml(System.Xml.XmlReader.Create(stream, settings));
        }

        public static Protractor.Shared.Connection.SessionStatistics DeserializeXml(System.IO.TextReader textReader) {
            var settings = new System.Xml.XmlReaderSettings();
            settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return DeserializeXml(System.Xml.XmlReader.Create(textReader, settings));
        }
        
        public static Protractor.Shared.Connection.SessionStatistics DeserializeXml(System.Xml.XmlReader xmlReader) {
            // Malformed XML or a root element that does not match this type makes Deserialize
            // throw InvalidOperationException. A Detail read back this way starts with an empty
            // lookup cache.
            var serializer = new System.Xml.Serialization.XmlSerializer((new Protractor.Shared.Connection.SessionStatistics()).GetType());
            var obj = ((Protractor.Shared.Connection.SessionStatistics)(serializer.Deserialize(xmlReader)));
            return obj;
        }
    }
}
