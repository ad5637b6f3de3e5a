namespace Protractor.Shared.Security {
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Linq;
    using System.Xml;
    using System.Xml.Serialization;
    
    
    [Serializable()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("Protractor.Xsd.CodeGenerator", "1.0.6806.680")]
    [XmlTypeAttribute(Namespace="http://www.protractor.com/ProtractorNET/Data")]
    public class Principal : IComparable, IComparable<Principal>, ICloneable {
        
        private static readonly Guid idEnterpriseAdministrators = new Guid("00000000-0000-0000-0000-000000000000");
        
        private static readonly Guid idAdministrators = new Guid("00000000-0000-0000-0000-000000000001");
        
        private static readonly Guid idSpecialAdministrators = new Guid("00000000-0000-0000-0000-000000000002");
        
        private static readonly Guid idSecurityAdministrators = new Guid("00000000-0000-0000-0000-000000000003");
        
        public static Principal EnterpriseAdministrators {
            get {
                Principal principal = new Principal();
                principal.ID = idEnterpriseAdministrators;
                principal.Type = Principal.Types.Role;
                principal.IsSystemDefined = true;
                principal.Header.SetDirtyUnchanged();
                return principal;
            }
        }
        
        public static Principal Administrators {
            get {
                Principal principal = new Principal();
                principal.ID = idAdministrators;
                principal.Type = Principal.Types.Role;
                principal.IsSystemDefined = true;
                principal.Header.SetDirtyUnchanged();
                return principal;
            }
        }
        
        public static Principal SpecialAdministrators {
            get {
                Principal principal = new Principal();
                principal.ID = idSpecialAdministrators;
                principal.Type = Principal.Types.Role;
                principal.IsSystemDefined = true;
                principal.Header.SetDirtyUnchanged();
                return principal;
            }
        }
        
        public static Principal SecurityAdministrators {
            get {
                Principal principal = new Principal();
                principal.ID = idSecurityAdministrators;
                principal.Type = Principal.Types.Role;
                principal.IsSystemDefined = true;
                principal.Header.SetDirtyUnchanged();
                return principal;
            }
        }
        
        public class NameComparer : System.Collections.IComparer {
            public int Compare(object x, object y) {
                Principal principalX = x as Principal;
                Principal principalY = y as Principal;
                if (principalX == null) {
                    return -1;
                }
                if (principalY == null) {
                    return 1;
                }
                return principalX.Name.CompareTo(principalY.Name);
            }
        }
        
        public static class Types {
            
            public const string User = "User";
            
            public const string Role = "Role";
            
            public const string LocationUser = "LocationUser";
            
            public const string LocationRole = "LocationRole";
        }
        
        protected ProtractorDataHeader _header = new ProtractorDataHeader();
        
        protected Guid _id = Guid.Empty;
        
        protected string _domain = string.Empty;
        
        protected string _type = string.Empty;
        
        protected bool _isSystemDefined;
        
        protected string _name = string.Empty;
        
        protected string _description = string.Empty;
        
        protected Guid _locationID = Guid.Empty;
        
        protected Credentials _credentials = new Credentials();
        
        protected Permissions _permissions = new Permissions();
        
        public Principal() {
        }
        
        public bool IsEnterpriseAdministrators { get { return ID == idEnterpriseAdministrators; } }
        public bool IsAdministrators { get { return ID == idAdministrators || ID == idSpecialAdministrators; } }
        public bool IsSpecialAdministrators { get { return ID == idSpecialAdministrators; } }
        public bool IsSecurityAdministrators { get { return ID == idSecurityAdministrators; } }
        
        public string FullName {
            get {
                if (string.IsNullOrEmpty(Domain)) {
                    return Name;
                }
                return Domain + "\\" + Name;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool IsMessageSender { get; set; }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual ProtractorDataHeader Header {
            get {
                return this._header;
            }
            set {
                this._header = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual Guid ID {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual string Domain {
            get {
                return this._domain;
            }
            set {
                this._domain = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual string Type {
            get {
                return this._type;
            }
            set {
                this._type = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual bool IsSystemDefined {
            get {
                return this._isSystemDefined;
            }
            set {
                this._isSystemDefined = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual string Description {
            get {
                return this._description;
            }
            set {
                this._description = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual Guid LocationID {
            get {
                return this._locationID;
            }
            set {
                this._locationID = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual Credentials Credentials {
            get {
                return this._credentials;
            }
            set {
                this._credentials = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual Permissions Permissions {
            get {
                return this._permissions;
            }
            set {
                this._permissions = value;
            }
        }
        
        public virtual Int32 CompareTo(object obj) {
            Principal that = null;
            try {
                that = (Principal) obj;
            }
            catch (System.Exception) {
                throw new ArgumentException("Invalid type!", "obj");
            }
            return this.CompareTo(that);
        }
        
        public Int32 CompareTo(Principal that) {
            if (this.Header != null && that.Header != null && this.Header.GetType().GetInterface("System.IComparable") != null) {
                if (this.Header.CompareTo(that.Header) != 0) {
                    return this.Header.CompareTo(that.Header);
                }
            }
            else {
                if (this.Header != null && that.Header == null) {
                    return 1;
                }
                if (this.Header == null && that.Header != null) {
                    return -1;
                }
            }
            if (this.ID.CompareTo(that.ID) != 0) {
                return this.ID.CompareTo(that.ID);
            }
            if (this.Domain != null) {
                if (this.Domain.CompareTo(that.Domain) != 0) {
                    return this.Domain.CompareTo(that.Domain);
                }
            }
            else if (that.Domain != null) {
                return -1;
            }
            if (this.Type != null) {
                if (this.Type.CompareTo(that.Type) != 0) {
                    return this.Type.CompareTo(that.Type);
                }
            }
            else if (that.Type != null) {
                return -1;
            }
            if (this.IsSystemDefined.CompareTo(that.IsSystemDefined) != 0) {
                return this.IsSystemDefined.CompareTo(that.IsSystemDefined);
            }
            if (this.Name != null) {
                if (this.Name.CompareTo(that.Name) != 0) {
                    return this.Name.CompareTo(that.Name);
                }
            }
            else if (that.Name != null) {
                return -1;
            }
            if (this.Description != null) {
                if (this.Description.CompareTo(that.Description) != 0) {
                    return this.Description.CompareTo(that.Description);
                }
            }
            else if (that.Description != null) {
                return -1;
            }
            if (this.LocationID.CompareTo(that.LocationID) != 0) {
                return this.LocationID.CompareTo(that.LocationID);
            }
            if (this.Credentials != null && that.Credentials != null && this.Credentials.GetType().GetInterface("System.IComparable") != null) {
                if (this.Credentials.CompareTo(that.Credentials) != 0) {
                    return this.Credentials.CompareTo(that.Credentials);
                }
            }
            else {
                if (this.Credentials != null && that.Credentials == null) {
                    return 1;
                }
                if (this.Credentials == null && that.Credentials != null) {
                    return -1;
                }
            }
            if (this.Permissions != null && that.Permissions != null && this.Permissions.GetType().GetInterface("System.IComparable") != null) {
                if (this.Permissions.CompareTo(that.Permissions) != 0) {
                    return this.Permissions.CompareTo(that.Permissions);
                }
            }
            else {
                if (this.Permissions != null && that.Permissions == null) {
                    return 1;
                }
                if (this.Permissions == null && that.Permissions != null) {
                    return -1;
                }
            }
            return 0;
        }
        
        public virtual void CopyFrom(Principal value) {
            if (value.Header != null && value.Header.GetType().GetInterface("System.ICloneable") != null) {
                this.Header = (ProtractorDataHeader) value.Header.Clone();
            }
            else {
                this.Header = null;
            }
            this.ID = value.ID;
            this.Domain = value.Domain;
            this.Type = value.Type;
            this.IsSystemDefined = value.IsSystemDefined;
            this.Name = value.Name;
            this.Description = value.Description;
            this.LocationID = value.LocationID;
            if (value.Credentials != null && value.Credentials.GetType().GetInterface("System.ICloneable") != null) {
                this.Credentials = (Credentials) value.Credentials.Clone();
            }
            else {
                this.Credentials = null;
            }
            if (value.Permissions != null && value.Permissions.GetType().GetInterface("System.ICloneable") != null) {
                this.Permissions = (Permissions) value.Permissions.Clone();
            }
            else {
                this.Permissions = null;
            }
        }
        
        public virtual object Clone() {
            Principal clone = new Principal();
            clone.CopyFrom(this);
            return clone;
        }
        
        public string SerializeXml() {
            return SerializeXml(GetType(), false);
        }
        
        public string SerializeXml(Type baseType) {
            return SerializeXml(baseType, false);
        }
        
        public string SerializeXml(bool prettify) {
            return SerializeXml(GetType(), prettify);
        }
        
        public string SerializeXml(Type baseType, bool prettify) {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            SerializeXml(stream, baseType, prettify);
            stream.Position = 0;
            return new System.IO.StreamReader(stream, System.Text.Encoding.UTF8).ReadToEnd();
        }
        
        public void SerializeXml(XmlDocument document) {
            SerializeXml(document, GetType(), false);
        }
        
        public void SerializeXml(XmlDocument document, Type baseType) {
            SerializeXml(document, baseType, false);
        }
        
        public void SerializeXml(XmlDocument document, bool prettify) {
            SerializeXml(document, GetType(), prettify);
        }
        
        public void SerializeXml(XmlDocument document, Type baseType, bool prettify) {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            SerializeXml(stream, baseType, prettify);
            stream.Position = 0;
            document.Load(stream);
        }
        
        public void SerializeXml(out byte[] data) {
            SerializeXml(out data, GetType(), false);
        }
        
        public void SerializeXml(out byte[] data, Type baseType) {
            SerializeXml(out data, baseType, false);
        }
        
        public void SerializeXml(out byte[] data, bool prettify) {
            SerializeXml(out data, GetType(), prettify);
        }
        
        public void SerializeXml(out byte[] data, Type baseType, bool prettify) {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            SerializeXml(stream, baseType, prettify);
            data = stream.ToArray();
        }
        
        public void SerializeXml(System.IO.Stream stream) {
            SerializeXml(stream, GetType(), false);
        }
        
        public void SerializeXml(System.IO.Stream stream, Type baseType) {
            SerializeXml(stream, baseType, false);
        }
        
        public void SerializeXml(System.IO.Stream stream, bool prettify) {
            SerializeXml(stream, GetType(), prettify);
        }
        
        public void SerializeXml(System.IO.Stream stream, Type baseType, bool prettify) {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = System.Text.Encoding.UTF8;
            settings.NewLineHandling = NewLineHandling.Entitize;
            if (prettify) {
                settings.Indent = true;
            }
            XmlWriter xmlWriter = XmlWriter.Create(stream, settings);
            SerializeXml(xmlWriter, baseType);
        }
        
        public void SerializeXml(System.IO.TextWriter textWriter) {
            SerializeXml(textWriter, GetType(), false);
        }
        
        public void SerializeXml(System.IO.TextWriter textWriter, Type baseType) {
            SerializeXml(textWriter, baseType, false);
        }
        
        public void SerializeXml(System.IO.TextWriter textWriter, bool prettify) {
            SerializeXml(textWriter, GetType(), prettify);
        }
        
        public void SerializeXml(System.IO.TextWriter textWriter, Type baseType, bool prettify) {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = System.Text.Encoding.UTF8;
            settings.NewLineHandling = NewLineHandling.Entitize;
            if (prettify) {
                settings.Indent = true;
            }
            XmlWriter xmlWriter = XmlWriter.Create(textWriter, settings);
            SerializeXml(xmlWriter, baseType);
        }
        
        public void SerializeXml(XmlWriter xmlWriter) {
            SerializeXml(xmlWriter, GetType());
        }
        
        public void SerializeXml(XmlWriter xmlWriter, Type baseType) {
            if (baseType == null) {
                baseType = this.GetType();
            }
            XmlSerializer xmlSerializer = new XmlSerializer(baseType);
            xmlSerializer.Serialize(xmlWriter, this);
            xmlWriter.Close();
        }
        
        public static Principal DeserializeXml(string xml) {
            return DeserializeXml(new System.IO.StringReader(xml));
        }
        
        public static Principal DeserializeXml(byte[] data) {
            return DeserializeXml(new System.IO.MemoryStream(data));
        }
        
        public static Principal DeserializeXml(System.IO.Stream stream) {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return DeserializeXml(XmlReader.Create(stream, settings));
        }
        
        public static Principal DeserializeXml(System.IO.TextReader textReader) {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return DeserializeXml(XmlReader.Create(textReader, settings));
        }
        
        public static Principal DeserializeXml(XmlReader xmlReader) {
            XmlSerializer xmlSerializer = new XmlSerializer(new Principal().GetType());
            return ((Principal) (xmlSerializer.Deserialize(xmlReader)));
        }
    }
}
