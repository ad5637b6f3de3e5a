namespace Protractor.Server.ReportServer.Shared {
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Text;
    using System.CodeDom.Compiler;
    
    
    [Serializable()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("Protractor.Xsd.CodeGenerator", "1.0.3592.32275")]
    [XmlType(Namespace="http://www.vendor.example/ReportNet/Report")]
    public class ReportDomains : System.IComparable, System.IComparable<ReportDomains>, ICloneable {
        
        protected DomainCollection _domainCollection = new DomainCollection();
        
        protected string _dummy;
        
        public void ReadXml(XmlReader reader) {
            reader.MoveToContent();
            
            if ((reader.NodeType != XmlNodeType.Element)) {
                return;
            }
            while (reader.Read()) {
                switch (reader.Name) {
                    case "Domain":
                        if (reader.NodeType == XmlNodeType.Element) {
                            DomainCollection.Add(reader.ReadString());
                        }
                        break;
                }
            }
        }
        
        [XmlElement("Domain", Form=XmlSchemaForm.Unqualified)]
        public virtual DomainCollection DomainCollection {
            get {
                return this._domainCollection;
            }
            set {
                this._domainCollection = value;
            }
        }
        
        [XmlAttribute()]
        public virtual string Dummy {
            get {
                return this._dummy;
            }
            set {
                this._dummy = value;
            }
        }
        
        public virtual int CompareTo(object obj) {
            ReportDomains that = null;
            try {
                that = ((ReportDomains)(obj));
            }
            catch (Exception) {
                throw new System.ArgumentException("Invalid type!", "obj");
            }
            return this.CompareTo(that);
        }
        
        public int CompareTo(ReportDomains that) {
            if (((this.DomainCollection != null) 
                        && ((that.DomainCollection != null) 
                        && (this.DomainCollection.GetType().GetInterface("System.IComparable") != null)))) {
                if ((((System.IComparable)this.DomainCollection).CompareTo(that.DomainCollection) != 0)) {
                    return ((System.IComparable)this.DomainCollection).CompareTo(that.DomainCollection);
                }
            }
            else {
                if (((this.DomainCollection != null) 
                            && (that.DomainCollection == null))) {
                    return 1;
                }
                if (((this.DomainCollection == null) 
                            && (that.DomainCollection != null))) {
                    return -1;
                }
            }
            if ((Dummy != null)) {
                if ((Dummy.CompareTo(that.Dummy) != 0)) {
                    return Dummy.CompareTo(that.Dummy);
                }
            }
            else {
                if ((that.Dummy != null)) {
                    return -1;
                }
            }
            return 0;
        }
        
        public virtual void CopyFrom(ReportDomains value) {
            if (((value.DomainCollection != null) 
                        && (value.DomainCollection.GetType().GetInterface("System.ICloneable") != null))) {
                this.DomainCollection = ((DomainCollection)(((ICloneable)value.DomainCollection).Clone()));
            }
            else {
                this.DomainCollection = null;
            }
            this.Dummy = value.Dummy;
        }
        
        public virtual object Clone() {
            ReportDomains that = new ReportDomains();
            that.CopyFrom(this);
            return that;
        }
                
        /// <summary>
        /// Serialize the current 'ReportDomains' to XML (Stream)
        /// </summary>
        public string SerializeXml() {
            return SerializeXml(this.GetType());
        }
        
        /// <summary>
        /// Serialize the current 'ReportDomains' to XML (Stream)
        /// </summary>
        public string SerializeXml(Type baseType) {
            return SerializeXml(baseType, false);
        }
        
        /// <summary>
        /// Serialize the current 'ReportDomains' to XML (Stream)
        /// </summary>
        public string SerializeXml(bool prettify) {
            return SerializeXml(this.GetType(), prettify);
        }
        
        /// <summary>
        /// Serialize the current 'ReportDomains' to XML (Stream)
        /// </summary>
        public string SerializeXml(Type baseType, bool prettify) {
            MemoryStream memoryStream = new MemoryStream();
            SerializeXml(memoryStream, baseType, prettify);
            
            memoryStream.Position = 0;
            return new StreamReader(memoryStream, Encoding.UTF8).ReadToEnd();
        }
        
        /// <summary>
        /// Serialize the current 'ReportDomains' to the XmlDocument
        /// </summary>
        public void SerializeXml(XmlDocument document) {
            SerializeXml(document, this.GetType(), false);
        }
        
        /// <summary>
        /// Serialize the current 'ReportDomains' to the XmlDocument
        /// </summary>
        public void SerializeXml(XmlDocument document, Type baseType) {
            SerializeXml(document, baseType, false);
        }
        
        /// <summary>
        /// Serialize the current 'ReportDomains' to the XmlDocument
        /// </summary>
        public void SerializeXml(XmlDocument document, bool prettify) {
            SerializeXml(document, this.GetType(), prettify);
        }
        
        /// <summary>
        /// Serialize the current 'ReportDomains' to the XmlDocument
        /// </summary>
        public void SerializeXml(XmlDocument document, Type baseType, bool prettify) {
            MemoryStream memoryStream = new MemoryStream();
            SerializeXml(memoryStream, baseType, prettify);
            
            memoryStream.Position = 0;
            document.Load(memoryStream);
        }
        
        /// <summary>
        /// Serialize the current 'ReportDomains' to byte array.
        /// </summary>
        public void SerializeXml(out byte[] data) {
            SerializeXml(out data, this.GetType(), false);
        }
        
        /// <summary>
        /// Serialize the current 'ReportDomains' to byte array.
        /// </summary>
        public void SerializeXml(out byte[] data, Type baseType) {
            SerializeXml(out data, baseType, false);
        }
        
        /// <summary>
        /// Serialize the current 'ReportDomains' to byte array.
        /// </summary>
        public void SerializeXml(out byte[] data, bool prettify) {
            SerializeXml(out data, this.GetType(), prettify);
        }
        
        /// <summary>
        /// Serialize the current 'ReportDomains' to byte array.
        /// </summary>
        public void SerializeXml(out byte[] data, Type baseType, bool prettify) {
            MemoryStream memoryStream = new MemoryStream();
            SerializeXml(memoryStream, baseType, prettify);

            data = memoryStream.ToArray();
        }
        
        /// <summary>
        /// Serialize the current 'ReportDomains' to the stream object.
        /// </summary>
        public void SerializeXml(Stream stream) {
            SerializeXml(stream, this.GetType(), false);
        }
        
        /// <summary>
        /// Serialize the current 'ReportDomains' to the stream object.
        /// </summary>
        public void SerializeXml(Stream stream, Type baseType) {
            SerializeXml(stream, baseType, false);
        }
        
        /// <summary>
        /// Serialize the current 'ReportDomains' to the stream object.
        /// </summary>
        public void SerializeXml(Stream stream, bool prettify) {
            SerializeXml(stream, this.GetType(), prettify);
        }
        
        /// <summary>
        /// Serialize the current 'ReportDomains' to the stream object.
        /// </summary>
        public void SerializeXml(Stream stream, Type baseType, bool prettify) {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = Encoding.UTF8;
            settings.NewLineHandling = NewLineHandling.Entitize;
            if (prettify) {
                settings.Indent = true;
            }
            XmlWriter xmlWriter = XmlWriter.Create(stream, settings);
            
            SerializeXml(xmlWriter, baseType);
        }
        
        /// <summary>
        /// Serialize the current 'ReportDomains' to the TextWriter object.
        /// </summary>
        public void SerializeXml(TextWriter textWriter) {
            SerializeXml(textWriter, this.GetType(), false);
        }
        
        /// <summary>
        /// Serialize the current 'ReportDomains' to the TextWriter object.
        /// </summary>
        public void SerializeXml(TextWriter textWriter, Type baseType) {
            SerializeXml(textWriter, baseType, false);
        }
        
        /// <summary>
        /// Serialize the current 'ReportDomains' to the TextWriter object.
        /// </summary>
        public void SerializeXml(TextWriter textWriter, bool prettify) {
            SerializeXml(textWriter, this.GetType(), prettify);
        }
        
        /// <summary>
        /// Serialize the current 'ReportDomains' to the TextWriter object.
        /// </summary>
        public void SerializeXml(TextWriter textWriter, Type baseType, bool prettify) {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = Encoding.UTF8;
            settings.NewLineHandling = NewLineHandling.Entitize;
            if (prettify) {
                settings.Indent = true;
            }
            XmlWriter xmlWriter = XmlWriter.Create(textWriter, settings);
            
            SerializeXml(xmlWriter, baseType);
        }
        
        /// <summary>
        /// Serialize the current 'ReportDomains' to the XmlWriter object.
        /// </summary>
        public void SerializeXml(XmlWriter xmlWriter) {
            SerializeXml(xmlWriter, this.GetType());
        }
        
        /// <summary>
        /// Serialize the current 'ReportDomains' to the XmlWriter object.
        /// </summary>
        public void SerializeXml(XmlWriter xmlWriter, Type baseType) {
            if ((baseType == null)) {
                baseType = this.GetType();
            }
            XmlSerializer xmlSerializer = new XmlSerializer(baseType);
            xmlSerializer.Serialize(xmlWriter, this);
            
            xmlWriter.Close();
        }
        
        /// <summary>
        /// Deserialize the XML to  'ReportDomains'
        /// </summary>
        /// <param name="xml">Xml document as a string.</param>
        public static ReportDomains DeserializeXml(string xml) {
            return DeserializeXml(new System.IO.StringReader(xml));
        }
        
        /// <summary>
        /// Deserialize the XML to  'ReportDomains'
        /// </summary>
        /// <param name="data">Xml document encoded as a byte array (UTF-8 byte order).</param>
        public static ReportDomains DeserializeXml(byte[] data) {
            return DeserializeXml(new MemoryStream(data));
        }
        
        /// <summary>
        /// Deserialize the XML to  'ReportDomains'
        /// </summary>
        /// <param name="stream">Stream object that contains xml document.</param>
        public static ReportDomains DeserializeXml(Stream stream) {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return DeserializeXml(XmlReader.Create(stream, settings));
        }
        
        /// <summary>
        /// Deserialize the XML to  'ReportDomains'
        /// </summary>
        /// <param name="textReader">TextReader object that contains xml document.</param>
        public static ReportDomains DeserializeXml(TextReader textReader) {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return DeserializeXml(XmlReader.Create(textReader, settings));
        }
        
        /// <summary>
        /// Deserialize the XML to  'ReportDomains'
        /// </summary>
        /// <param name="xmlReader">XmlReader object that contains xml document.</param>
        public static ReportDomains DeserializeXml(XmlReader xmlReader) {
            XmlSerializer xmlSerializer = new XmlSerializer(new ReportDomains().GetType());
            return ((ReportDomains)(xmlSerializer.Deserialize(xmlReader)));
        }
    }
}
