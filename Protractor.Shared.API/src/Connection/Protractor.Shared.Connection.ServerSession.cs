namespace Protractor.Shared.Connection {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [Serializable()]
    [XmlType(Namespace="http://www.vendor.example/VendorNET/Data")]
    [GeneratedCode("Protractor.Xsd.CodeGenerator", "1.0.6806.680")]
    [DesignerCategory("code")]
    public class ServerSession : IComparable, IComparable<ServerSession>, ICloneable {
        
        public static class Flags {
            public const string Expired = "Expired";
            public const string Terminated = "Terminated";
        }

        protected ClientEndPoint _clientEndPoint = new ClientEndPoint();

        protected Guid _sessionID = Guid.Empty;

        protected Guid _connectionID = Guid.Empty;

        protected string _service = string.Empty;

        protected string _database = string.Empty;

        protected string _user = string.Empty;

        protected DateTime _sessionStartedTime = DateTime.MinValue;

        protected DateTime _sessionRefreshTime = DateTime.MinValue;

        protected DateTime _lastActivityTime = DateTime.MinValue;

        protected DateTime _sessionTerminatedTime = DateTime.MinValue;

        protected SessionStatistics _statistics = new SessionStatistics();

        protected SystemIdentifier _systemIdentifier = new SystemIdentifier();

        protected string _flag = string.Empty;
        
        private APIStatisticsList _detailedStatistics;

        /// <remarks/>
        [XmlIgnore()]
        public APIStatisticsList DetailStatistics {
            get {
                return this._detailedStatistics;
            }
            set {
                this._detailedStatistics = value;
            }
        }

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public virtual ClientEndPoint ClientEndPoint {
            get {
                return this._clientEndPoint;
            }
            set {
                this._clientEndPoint = value;
            }
        }

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public virtual Guid SessionID {
            get {
                return this._sessionID;
            }
            set {
                this._sessionID = value;
            }
        }

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public virtual Guid ConnectionID {
            get {
                return this._connectionID;
            }
            set {
                this._connectionID = value;
            }
        }

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public virtual string Service {
            get {
                return this._service;
            }
            set {
                this._service = value;
            }
        }

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public virtual string Database {
            get {
                return this._database;
            }
            set {
                this._database = value;
            }
        }

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public virtual string User {
            get {
                return this._user;
            }
            set {
                this._user = value;
            }
        }

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public virtual DateTime SessionStartedTime {
            get {
                return this._sessionStartedTime;
            }
            set {
                this._sessionStartedTime = value;
            }
        }

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public virtual DateTime SessionRefreshTime {
            get {
                return this._sessionRefreshTime;
            }
            set {
                this._sessionRefreshTime = value;
            }
        }

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public virtual DateTime LastActivityTime {
            get {
                return this._lastActivityTime;
            }
            set {
                this._lastActivityTime = value;
            }
        }

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public virtual DateTime SessionTerminatedTime {
            get {
                return this._sessionTerminatedTime;
            }
            set {
                this._sessionTerminatedTime = value;
            }
        }

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public virtual SessionStatistics Statistics {
            get {
                return this._statistics;
            }
            set {
                this._statistics = value;
            }
        }

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public virtual SystemIdentifier SystemIdentifier {
            get {
                return this._systemIdentifier;
            }
            set {
                this._systemIdentifier = value;
            }
        }

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public virtual string Flag {
            get {
                return this._flag;
            }
            set {
                this._flag = value;
            }
        }

        #region IComparable

        public virtual Int32 CompareTo(Object obj) {
            // throws an exception if conversion fails:
            ServerSession that = null;

            try {
                that = (ServerSession)obj;
            }
            catch (Exception) {
                throw new ArgumentException("Invalid type!", "obj");
            }

            return CompareTo(that);
        }

        public Int32 CompareTo(ServerSession that) {
            // All reference values will be compared first
            if (ClientEndPoint != null &&
                that.ClientEndPoint != null &&
                ClientEndPoint.GetType().GetInterface("System.IComparable") != null) {
                if (((IComparable)ClientEndPoint).CompareTo(that.ClientEndPoint) != 0) {
                    return ((IComparable)ClientEndPoint).CompareTo(that.ClientEndPoint);
                }
            }
            else if (ClientEndPoint != null &&
                     that.ClientEndPoint == null) {
                return 1;
            }
            else if (ClientEndPoint == null &&
                     that.ClientEndPoint != null) {
                return -1;
            }

            // All value values will be compared second
            if(SessionID.CompareTo(that.SessionID) != 0) {
                return SessionID.CompareTo(that.SessionID);
            }
            if(ConnectionID.CompareTo(that.ConnectionID) != 0) {
                return ConnectionID.CompareTo(that.ConnectionID);
            }
            if (Service != null) {
                if (Service.CompareTo(that.Service) != 0) {
                    return Service.CompareTo(that.Service);
                }
            }
            else if (that.Service != null) {
                return -1;
            }
            if (Database != null) {
                if (Database.CompareTo(that.Database) != 0) {
                    return Database.CompareTo(that.Database);
                }
            }
            else if (that.Database != null) {
                return -1;
            }
            if (User != null) {
                if (User.CompareTo(that.User) != 0) {
                    return User.CompareTo(that.User);
                }
            }
            else if (that.User != null) {
                return -1;
            }
            if(SessionStartedTime.CompareTo(that.SessionStartedTime) != 0) {
                return SessionStartedTime.CompareTo(that.SessionStartedTime);
            }
            if(SessionRefreshTime.CompareTo(that.SessionRefreshTime) != 0) {
                return SessionRefreshTime.CompareTo(that.SessionRefreshTime);
            }
            if(LastActivityTime.CompareTo(that.LastActivityTime) != 0) {
                return LastActivityTime.CompareTo(that.LastActivityTime);
            }
            if(SessionTerminatedTime.CompareTo(that.SessionTerminatedTime) != 0) {
                return SessionTerminatedTime.CompareTo(that.SessionTerminatedTime);
            }

            // All reference values will be compared third
            if (Statistics != null &&
                that.Statistics != null &&
                Statistics.GetType().GetInterface("System.IComparable") != null) {
                if (((IComparable)Statistics).CompareTo(that.Statistics) != 0) {
                    return ((IComparable)Statistics).CompareTo(that.Statistics);
                }
            }
            else if (Statistics != null &&
                     that.Statistics == null) {
                return 1;
            }
            else if (Statistics == null &&
                     that.Statistics != null) {
                return -1;
            }
            if (SystemIdentifier != null &&
                that.SystemIdentifier != null &&
                SystemIdentifier.GetType().GetInterface("System.IComparable") != null) {
                if (((IComparable)SystemIdentifier).CompareTo(that.SystemIdentifier) != 0) {
                    return ((IComparable)SystemIdentifier).CompareTo(that.SystemIdentifier);
                }
            }
            else if (SystemIdentifier != null &&
                     that.SystemIdentifier == null) {
                return 1;
            }
            else if (SystemIdentifier == null &&
                     that.SystemIdentifier != null) {
                return -1;
            }

            // All value values will be compared fourth
            if (Flag != null) {
                if (Flag.CompareTo(that.Flag) != 0) {
                    return Flag.CompareTo(that.Flag);
                }
            }
            else if (that.Flag != null) {
                return -1;
            }

            return 0;
        }

        #endregion

        #region ICopy

        public virtual void CopyFrom(ServerSession value) {
            if (value.ClientEndPoint != null &&
                value.ClientEndPoint.GetType().GetInterface("System.ICloneable") != null) { 
                ClientEndPoint = (ClientEndPoint)((ICloneable)value.ClientEndPoint).Clone();
            }
            else {
                ClientEndPoint = null;
            }
            SessionID = value.SessionID;
            ConnectionID = value.ConnectionID;
            Service = value.Service;
            Database = value.Database;
            User = value.User;
            SessionStartedTime = value.SessionStartedTime;
            SessionRefreshTime = value.SessionRefreshTime;
            LastActivityTime = value.LastActivityTime;
            SessionTerminatedTime = value.SessionTerminatedTime;
            if (value.Statistics != null &&
                value.Statistics.GetType().GetInterface("System.ICloneable") != null) { 
                Statistics = (SessionStatistics)((ICloneable)value.Statistics).Clone();
            }
            else {
                Statistics = null;
            }
            if (value.SystemIdentifier != null &&
                value.SystemIdentifier.GetType().GetInterface("System.ICloneable") != null) { 
                SystemIdentifier = (SystemIdentifier)((ICloneable)value.SystemIdentifier).Clone();
            }
            else {
                SystemIdentifier = null;
            }
            Flag = value.Flag;
        }

        #endregion

        #region ICloneable

        public virtual object Clone() {
            ServerSession clone = new ServerSession();

            clone.CopyFrom(this);

            return clone;
        }

        #endregion

        #region Deserializers

        public static ServerSession DeserializeXml(String xml) {
            return DeserializeXml(new StringReader(xml));
        }

        public static ServerSession DeserializeXml(Byte[] data) {
            return DeserializeXml(new MemoryStream(data));
        }

        public static ServerSession DeserializeXml(Stream stream) {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;

            return DeserializeXml(XmlReader.Create(stream, settings));
        }

        public static ServerSession DeserializeXml(TextReader textReader) {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;

            return DeserializeXml(XmlReader.Create(textReader, settings));
        }

        public static ServerSession DeserializeXml(XmlReader xmlReader) {
            // Attempt deserialization
            XmlSerializer serializer = new XmlSerializer(new ServerSession().GetType());
            ServerSession deserialized = (ServerSession)serializer.Deserialize(xmlReader);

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
