namespace Protractor.Server.ReportServer.Shared {
    using System;
    using System.IO;
    using System.ComponentModel;
    using System.Text;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Protractor.Xsd.CodeGenerator", "1.0.3592.32275")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.example/ReportNET/Report")]
    public class ReportConfigurationHeader : System.IComparable, System.IComparable<ReportConfigurationHeader>, System.ICloneable {
        
        #region ReadXml
        /// <summary>
        /// Read xml from XmlReader.
        /// </summary>
        /// <param name="reader"></param>
        public void ReadXml(System.Xml.XmlReader reader)
        {
            reader.MoveToContent();

            if (reader.NodeType == System.Xml.XmlNodeType.Element)
            {
                while (reader.Read())
                {
                    switch (reader.Name)
                    {
                        case "AssemblyPath":
                            this.AssemblyPath = reader.ReadString();
                            break;
                        case "ClassName":
                            this.ClassName = reader.ReadString();
                            break;
                        case "ReportID":
                            try
                            {
                                this.ReportID = new Guid(reader.ReadString());
                            }
                            catch
                            {
                                this.ReportID = Guid.Empty;
                            }
                            break;
                        case "DisplayID":
                            try
                            {
                                this.DisplayID = new Guid(reader.ReadString());
                            }
                            catch
                            {
                                this.DisplayID = Guid.Empty;
                            }
                            break;
                        case "Name":
                            this.Name = reader.ReadString();
                            break;
                        case "Description":
                            this.Description = reader.ReadString();
                            break;
                        case "Category":
                            this.Category = reader.ReadString();
                            break;
                        case "Type":
                            this.Type = reader.ReadString();
                            break;
                        case "Version":
                            this.Version.ReadXml(reader.ReadSubtree());
                            break;
                        case "Domains":
                            this.Domains = new ReportDomains();
                            this.Domains.ReadXml(reader.ReadSubtree());
                            break;
                    }
                }
            }
        }
        #endregion
        
        #region Fields
        
        protected string _assemblyPath = String.Empty;
        
        protected string _className = String.Empty;
        
        protected System.Guid _reportID = System.Guid.Empty;
        
        protected System.Guid _displayID = System.Guid.Empty;
        
        protected string _name = String.Empty;
        
        protected string _description = String.Empty;
        
        protected string _category = String.Empty;
        
        protected string _type = String.Empty;
        
        protected ReportVersion _version = new ReportVersion();

        protected ReportDomains _domains;
        
        #endregion
        
        #region Properties

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual System.String AssemblyPath {
            get {
                return this._assemblyPath;
            }
            set {
                 _assemblyPath = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual System.String ClassName {
            get {
                return this._className;
            }
            set {
                 _className = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual System.Guid ReportID {
            get {
                return this._reportID;
            }
            set {
                 _reportID = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual System.Guid DisplayID {
            get {
                return this._displayID;
            }
            set {
                 _displayID = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual System.String Name {
            get {
                return this._name;
            }
            set {
                 _name = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual System.String Description {
            get {
                return this._description;
            }
            set {
                 _description = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual System.String Category {
            get {
                return this._category;
            }
            set {
                 _category = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual System.String Type {
            get {
                return this._type;
            }
            set {
                 _type = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual ReportVersion Version {
            get {
                return this._version;
            }
            set {
                 _version = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual ReportDomains Domains {
            get {
                return _domains;
            }
            set {
                 _domains = value;
            }
        }
        #endregion
        
        #region IComparable Members
        
        public virtual int CompareTo (object obj)
        {
            ReportConfigurationHeader that = null;
            try
            {
            	that = (ReportConfigurationHeader)obj;
            }
            catch (Exception)
            {
                throw new ArgumentException("Invalid type!", "obj");
            }
            return this.CompareTo(that);
        }

        public int CompareTo(ReportConfigurationHeader that) {
            if (this.AssemblyPath != null) {
                if (this.AssemblyPath.CompareTo(that.AssemblyPath) != 0) return this.AssemblyPath.CompareTo(that.AssemblyPath);
            }
            else if (that.AssemblyPath != null) return -1;
            if (this.ClassName != null) {
                if (this.ClassName.CompareTo(that.ClassName) != 0) return this.ClassName.CompareTo(that.ClassName);
            }
            else if (that.ClassName != null) return -1;
            if (this.ReportID.CompareTo(that.ReportID) != 0) return this.ReportID.CompareTo(that.ReportID);
            if (this.DisplayID.CompareTo(that.DisplayID) != 0) return this.DisplayID.CompareTo(that.DisplayID);
            if (this.Name != null) {
                if (this.Name.CompareTo(that.Name) != 0) return this.Name.CompareTo(that.Name);
            }
            else if (that.Name != null) return -1;
            if (this.Description != null) {
                if (this.Description.CompareTo(that.Description) != 0) return this.Description.CompareTo(that.Description);
            }
            else if (that.Description != null) return -1;
            if (this.Category != null) {
                if (this.Category.CompareTo(that.Category) != 0) return this.Category.CompareTo(that.Category);
            }
            else if (that.Category != null) return -1;
            if (this.Type != null) {
                if (this.Type.CompareTo(that.Type) != 0) return this.Type.CompareTo(that.Type);
            }
            else if (that.Type != null) return -1;
            if (this.Version != null && that.Version != null && this.Version.GetType ().GetInterface ("System.IComparable") != null) {
                if (this.Version.CompareTo (that.Version) != 0) return this.Version.CompareTo (that.Version);
            }
            else {
                if (this.Version != null && that.Version == null) return 1;
                if (this.Version == null && that.Version != null) return -1;
            }
            if (this.Domains != null && that.Domains != null && this.Domains.GetType ().GetInterface ("System.IComparable") != null) {
                if (this.Domains.CompareTo (that.Domains) != 0) return this.Domains.CompareTo (that.Domains);
            }
            else {
                if (this.Domains != null && that.Domains == null) return 1;
                if (this.Domains == null && that.Domains != null) return -1;
            }
            return 0;
        }
        
        #endregion
        
        #region ICloneable Members
        
        public virtual void CopyFrom(ReportConfigurationHeader value) {
            this.AssemblyPath = value.AssemblyPath;
            this.ClassName = value.ClassName;
            this.ReportID = value.ReportID;
            this.DisplayID = value.DisplayID;
            this.Name = value.Name;
            this.Description = value.Description;
            this.Category = value.Category;
            this.Type = value.Type;
            if (value.Version != null && value.Version.GetType().GetInterface("System.ICloneable") != null) {
                this.Version = ((ReportVersion)(value.Version.Clone()));
            }
            else {
                this.Version = null;
            }
            if (value.Domains != null && value.Domains.GetType().GetInterface("System.ICloneable") != null) {
                this.Domains = ((ReportDomains)(value.Domains.Clone()));
            }
            else {
                this.Domains = null;
            }
        }
        
        /// <summary>
        /// Creates a deep copy of this instance.
        /// </summary>
        /// <returns></returns>
        public virtual object Clone()
        {
            ReportConfigurationHeader clone = new ReportConfigurationHeader();
            clone.CopyFrom(this);
            return clone;
        }
        
        #endregion
        
        #region ISerializable Members

        /// <summary>
        /// Serializes the object graph to an XML <see cref="string"/> representation.
        /// </summary>
        /// <returns></returns>
        public string SerializeXml()
        {
            return this.SerializeXml(this.GetType(), false);
        }

        /// <summary>
        /// Serializes the object graph to an XML <see cref="string"/> representation.
        /// </summary>
        /// <returns></returns>
        public string SerializeXml(System.Type baseType)
        {
            return this.SerializeXml(baseType, false);
        }

        /// <summary>
        /// Serializes the object graph to an XML <see cref="string"/> representation.
        /// </summary>
        /// <param name="prettify">if set to <c>true</c> the XML will be formatted in an human readible style; if set to <c>false</c>, the XML will be condensed to a single line.</param>
        /// <returns></returns>
        public string SerializeXml(bool prettify)
        {
            return this.SerializeXml(this.GetType(), prettify);
        }

        /// <summary>
        /// Serializes the object graph to an XML <see cref="string"/> representation.
        /// </summary>
        /// <param name="prettify">if set to <c>true</c> the XML will be formatted in an human readible style; if set to <c>false</c>, the XML will be condensed to a single line.</param>
        /// <returns></returns>
        public string SerializeXml(System.Type baseType, bool prettify)
        {
            using (MemoryStream stream = new MemoryStream()) 
            {
                this.SerializeXml(stream, baseType, prettify);
                stream.Position = 0;
                StreamReader reader = new StreamReader(stream, Encoding.UTF8);
                return reader.ReadToEnd();
            }
        }
        /// <summary>
        /// Serializes the object graph to an XML <see cref="XmlDocument"/>.
        /// </summary>
        /// <param name="document">The XML document to hold the object graph.</param>
        public void SerializeXml(XmlDocument document)
        {
            this.SerializeXml(document, this.GetType());
        }

        /// <summary>
        /// Serializes the object graph to an XML <see cref="XmlDocument"/>.
        /// </summary>
        /// <param name="document">The XML document to hold the object graph.</param>
        /// <param name="baseType">The base type of the object. Required for generic objects to serialize them properly.</param>
        public void SerializeXml(XmlDocument document, System.Type baseType)
        {
            this.SerializeXml(document, baseType, false);
        }

        /// <summary>
        /// Serializes the object graph to an XML <see cref="XmlDocument"/>.
        /// </summary>
        /// <param name="document">The XML document to hold the object graph.</param>
        /// <param name="prettify">if set to <c>true</c> the document will be formatted in an human readible style.</param>
        public void SerializeXml(XmlDocument document, bool prettify)
        {
            this.SerializeXml(document, this.GetType(), prettify);
        }

        /// <summary>
        /// Serializes the object graph to an XML <see cref="XmlDocument"/>.
        /// </summary>
        /// <param name="document">The XML document to hold the object graph.</param>
        /// <param name="baseType">The base type of the object. Required for generic objects to serialize them properly.</param>
        /// <param name="prettify">if set to <c>true</c> the document will be formatted in an human readible style.</param>
        public void SerializeXml(XmlDocument document, System.Type baseType, bool prettify)
        {            
            using (MemoryStream stream = new MemoryStream()) 
            {
                this.SerializeXml(stream, baseType, prettify);
                stream.Position = 0;
                document.Load(stream);
            }
        }

        /// <summary>
        /// Serializes the object graph to a <see cref="byte"/> array.
        /// </summary>
        /// <returns></returns>
        public void SerializeXml(out byte[] data)
        {
            this.SerializeXml(out data, this.GetType(), false);
        }

        /// <summary>
        /// Serializes the object graph to a <see cref="byte"/> array.
        /// </summary>
        /// <param name="baseType">The base type of the object. Required for generic objects to serialize them properly.</param>
        /// <returns></returns>
        public void SerializeXml(out byte[] data, System.Type baseType)
        {
            this.SerializeXml(out data, baseType, false);
        }

        /// <summary>
        /// Serializes the object graph to a <see cref="byte"/> array.
        /// </summary>
        /// <param name="prettify">if set to <c>true</c> the XML will be formatted in an human readible format.</param>
        /// <returns></returns>
        public void SerializeXml(out byte[] data, bool prettify)
        {
            this.SerializeXml(out data, this.GetType(), prettify);
        }

        /// <summary>
        /// Serializes the object graph to a <see cref="byte"/> array.
        /// </summary>
        /// <param name="baseType">The base type of the object. Required for generic objects to serialize them properly.</param>
        /// <param name="prettify">if set to <c>true</c> the XML will be formatted in an human readible format.</param>
        /// <returns></returns>
        public void SerializeXml(out byte[] data, System.Type baseType, bool prettify)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                this.SerializeXml(stream, baseType, prettify);
                data = stream.ToArray();
            }
        }

        /// <summary>
        /// Serializes the object graph to a <see cref="Stream"/>.
        /// </summary>
        /// <param name="stream">The output <see cref="Stream"/>.</param>
        public void SerializeXml(Stream stream)
        {
            this.SerializeXml(stream, this.GetType(), false);
        }

        /// <summary>
        /// Serializes the object graph to a <see cref="Stream"/>.
        /// </summary>
        /// <param name="stream">The output <see cref="Stream"/>.</param>
        /// <param name="baseType">The base type of the object. Required for generic objects to serialize them properly.</param>
        public void SerializeXml(Stream stream, System.Type baseType)
        {
            this.SerializeXml(stream, baseType, false);
        }

        /// <summary>
        /// Serializes the object graph to a <see cref="Stream"/>.
        /// </summary>
        /// <param name="stream">The output <see cref="Stream"/>.</param>
        /// <param name="prettify">if set to <c>true</c> the XML will be formatted in an human readible format.</param>
        public void SerializeXml(Stream stream, bool prettify)
        {
            this.SerializeXml(stream, this.GetType(), prettify);
        }

        /// <summary>
        /// Serializes the object graph to a <see cref="Stream"/>.
        /// </summary>
        /// <param name="stream">The output <see cref="Stream"/>.</param>
        /// <param name="baseType">The base type of the object. Required for generic objects to serialize them properly.</param>
        /// <param name="prettify">if set to <c>true</c> the XML will be formatted in an human readible format.</param>
        public void SerializeXml(Stream stream, System.Type baseType, bool prettify)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = Encoding.UTF8;
            settings.NewLineHandling = NewLineHandling.Entitize;
            if (prettify)
            {
                settings.Indent = true;
            }
            XmlWriter writer = XmlWriter.Create(stream, settings);
            this.SerializeXml(writer, baseType);
        }

        /// <summary>
        /// Serializes the object graph to a <see cref="TextWriter"/>.
        /// </summary>
        /// <param name="textWriter">The output <see cref="TextWriter"/>.</param>
        public void SerializeXml(TextWriter textWriter)
        {
            this.SerializeXml(textWriter, this.GetType(), false);
        }

        /// <summary>
        /// Serializes the object graph to a <see cref="TextWriter"/>.
        /// </summary>
        /// <param name="textWriter">The output <see cref="TextWriter"/>.</param>
        /// <param name="baseType">The base type of the object. Required for generic objects to serialize them properly.</param>
        public void SerializeXml(TextWriter textWriter, System.Type baseType)
        {
            this.SerializeXml(textWriter, baseType, false);
        }

        /// <summary>
        /// Serializes the object graph to a <see cref="TextWriter"/>.
        /// </summary>
        /// <param name="textWriter">The output <see cref="TextWriter"/>.</param>
        /// <param name="prettify">if set to <c>true</c> the XML will be formatted in an human readible format.</param>
        public void SerializeXml(TextWriter textWriter, bool prettify)
        {
            this.SerializeXml(textWriter, this.GetType(), prettify);
        }

        /// <summary>
        /// Serializes the object graph to a <see cref="TextWriter"/>.
        /// </summary>
        /// <param name="textWriter">The output <see cref="TextWriter"/>.</param>
        /// <param name="baseType">The base type of the object. Required for generic objects to serialize them properly.</param>
        /// <param name="prettify">if set to <c>true</c> the XML will be formatted in an human readible format.</param>
        public void SerializeXml(TextWriter textWriter, System.Type baseType, bool prettify)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = Encoding.UTF8;
            settings.NewLineHandling = NewLineHandling.Entitize;
            if (prettify)
            {
                settings.Indent = true;
            }
            XmlWriter writer = XmlWriter.Create(textWriter, settings);
            this.SerializeXml(writer, baseType);
        }

        /// <summary>
        /// Serializes the object graph to an <see cref="XmlWriter"/>.
        /// </summary>
        /// <param name="xmlWriter">The output <see cref="XmlWriter"/>.</param>
        public void SerializeXml(XmlWriter xmlWriter)
        {
            this.SerializeXml(xmlWriter, this.GetType());
        }

        /// <summary>
        /// Serializes the object graph to an <see cref="XmlWriter"/>.
        /// </summary>
        /// <param name="xmlWriter">The output <see cref="XmlWriter"/>.</param>
        /// <param name="baseType">The base type of the object. Required for generic objects to serialize them properly.</param>
        public void SerializeXml(XmlWriter xmlWriter, System.Type baseType)
        {
            if (baseType == null)
            {
                baseType = this.GetType();
            }
            XmlSerializer serializer = new XmlSerializer(baseType);
            serializer.Serialize(xmlWriter, this);
            xmlWriter.Close();
        }

        /// <summary>
        /// Deserializes a new instance from an XML <see cref="string"/>.
        /// </summary>
        /// <param name="xml"></param>
        /// <returns></returns>
        public static ReportConfigurationHeader DeserializeXml(string xml)
        {
            return ReportConfigurationHeader.DeserializeXml(new StringReader(xml));
        }

        /// <summary>
        /// Deserializes a new instance from an XML <see cref="byte"/> array.
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static ReportConfigurationHeader DeserializeXml(byte[] data)
        {
            return ReportConfigurationHeader.DeserializeXml(new MemoryStream(data));
        }

        /// <summary>
        /// Deserializes a new instance from an XML <see cref="Stream"/>.
        /// </summary>
        /// <param name="stream"></param>
        /// <returns></returns>
        public static ReportConfigurationHeader DeserializeXml(Stream stream)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return ReportConfigurationHeader.DeserializeXml(XmlReader.Create(stream, settings));
        }

        /// <summary>
        /// Deserializes a new instance from an XML <see cref="TextReader"/>.
        /// </summary>
        /// <param name="textReader"></param>
        /// <returns></returns>
        public static ReportConfigurationHeader DeserializeXml(TextReader textReader)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return ReportConfigurationHeader.DeserializeXml(XmlReader.Create(textReader, settings));
        }

        /// <summary>
        /// Deserializes a new instance from an XML <see cref="XmlReader"/>.
        /// </summary>
        /// <param name="xmlReader"></param>
        /// <returns></returns>
        public static ReportConfigurationHeader DeserializeXml(XmlReader xmlReader)
        {
            XmlSerializer serializer = new XmlSerializer(new ReportConfigurationHeader().GetType());
            return (ReportConfigurationHeader)serializer.Deserialize(xmlReader);
        }

        #endregion
    }
}
