namespace Protractor.Server.ReportServer.Shared {
    using System;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    using System.IO;
    using System.Text;
    using System.CodeDom.Compiler;
    
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Protractor.Xsd.CodeGenerator", "1.0.3592.32275")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.protractor.com/ProtractorNET/Report")]
    public class ReportSummaryColumn : System.IComparable, System.IComparable<ReportSummaryColumn>, System.ICloneable {
        
        protected string _name = string.Empty;
        
        protected string _type = string.Empty;
        
        public void ReadXml(XmlReader reader) {
            reader.MoveToContent();
            if ((reader.NodeType != XmlNodeType.Element)) {
                return;
            }
            int depth = reader.Depth;
            while (reader.Read() && reader.Depth > depth) {
                switch (reader.Name) {
                    case "Name":
                        Name = reader.ReadString();
                        break;
                    case "Type":
                        Type = reader.ReadString();
                        break;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual string Type {
            get {
                return this._type;
            }
            set {
                this._type = value;
            }
        }
        
        public virtual int CompareTo(object obj) {
            ReportSummaryColumn that = null;
            try {
                that = ((ReportSummaryColumn)(obj));
            }
            catch (System.Exception) {
                throw new System.ArgumentException("Invalid type!", "obj");
            }
            return CompareTo(that);
        }
        
        public int CompareTo(ReportSummaryColumn that) {
            if ((null != this.Name)) {
                if ((0 
                            != ((System.IComparable)(this.Name)).CompareTo(that.Name))) {
                    return ((System.IComparable)(this.Name)).CompareTo(that.Name);
                }
            }
            else {
                if ((null != that.Name)) {
                    return -1;
                }
            }
            if ((null != this.Type)) {
                if ((0 
                            != ((System.IComparable)(this.Type)).CompareTo(that.Type))) {
                    return ((System.IComparable)(this.Type)).CompareTo(that.Type);
                }
            }
            else {
                if ((null != that.Type)) {
                    return -1;
                }
            }
            return 0;
        }
        
        public virtual void CopyFrom(ReportSummaryColumn value) {
            this.Name = value.Name;
            this.Type = value.Type;
        }
        
        public virtual object Clone() {
            ReportSummaryColumn clone = new ReportSummaryColumn();
            clone.CopyFrom(this);
            return clone;
        }
        
        public string SerializeXml() {
            return this.SerializeXml(this.GetType(), false);
        }
        
        public string SerializeXml(System.Type baseType) {
            return this.SerializeXml(baseType, false);
        }
        
        public string SerializeXml(bool prettify) {
            return this.SerializeXml(this.GetType(), prettify);
        }
        
        public string SerializeXml(System.Type baseType, bool prettify) {
            MemoryStream mem = new MemoryStream();
            this.SerializeXml(mem, baseType, prettify);
            mem.Position = 0;
            return (new StreamReader(mem, System.Text.Encoding.UTF8)).ReadToEnd();
        }
        
        public void SerializeXml(System.Xml.XmlDocument document) {
            this.SerializeXml(document, this.GetType(), false);
        }
        
        public void SerializeXml(System.Xml.XmlDocument document, System.Type baseType) {
            this.SerializeXml(document, baseType, false);
        }
        
        public void SerializeXml(System.Xml.XmlDocument document, bool prettify) {
            this.SerializeXml(document, this.GetType(), prettify);
        }
        
        public void SerializeXml(System.Xml.XmlDocument document, System.Type baseType, bool prettify) {
            MemoryStream mem = new MemoryStream();
            this.SerializeXml(mem, baseType, prettify);
            mem.Position = 0;
            document.Load(mem);
        }
        
        public void SerializeXml(out byte[] data) {
            this.SerializeXml(out data, this.GetType(), false);
        }
        
        public void SerializeXml(out byte[] data, System.Type baseType) {
            this.SerializeXml(out data, baseType, false);
        }
        
        public void SerializeXml(out byte[] data, bool prettify) {
            this.SerializeXml(out data, this.GetType(), prettify);
        }
        
        public void SerializeXml(out byte[] data, System.Type baseType, bool prettify) {
            MemoryStream mem = new MemoryStream();
            this.SerializeXml(mem, baseType, prettify);
            data = mem.ToArray();
        }
        
        public void SerializeXml(Stream stream) {
            this.SerializeXml(stream, this.GetType(), false);
        }
        
        public void SerializeXml(Stream stream, System.Type baseType) {
            this.SerializeXml(stream, baseType, false);
        }
        
        public void SerializeXml(Stream stream, bool prettify) {
            this.SerializeXml(stream, this.GetType(), prettify);
        }
        
        public void SerializeXml(Stream stream, System.Type baseType, bool prettify) {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = System.Text.Encoding.UTF8;
            settings.NewLineHandling = NewLineHandling.Entitize;
            if (prettify) {
                settings.Indent = true;
            }
            XmlWriter xw = XmlWriter.Create(stream, settings);
            this.SerializeXml(xw, baseType);
        }
        
        public void SerializeXml(TextWriter textWriter) {
            this.SerializeXml(textWriter, this.GetType(), false);
        }
        
        public void SerializeXml(TextWriter textWriter, System.Type baseType) {
            this.SerializeXml(textWriter, baseType, false);
        }
        
        public void SerializeXml(TextWriter textWriter, bool prettify) {
            this.SerializeXml(textWriter, this.GetType(), prettify);
        }
        
        public void SerializeXml(TextWriter textWriter, System.Type baseType, bool prettify) {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = System.Text.Encoding.UTF8;
            settings.NewLineHandling = NewLineHandling.Entitize;
            if (prettify) {
                settings.Indent = true;
            }
            XmlWriter xw = XmlWriter.Create(textWriter, settings);
            this.SerializeXml(xw, baseType);
        }
        
        public void SerializeXml(XmlWriter xmlWriter) {
            this.SerializeXml(xmlWriter, this.GetType());
        }
        
        public void SerializeXml(XmlWriter xmlWriter, System.Type baseType) {
            // Our current type should be the default
            if ((baseType == null)) {
                baseType = this.GetType();
            }
            // Create our serializer
            XmlSerializer xs = new XmlSerializer(baseType);
            // Serialize the data
            xs.Serialize(xmlWriter, this);
            // Close our write
            xmlWriter.Close();
        }
        
        public static ReportSummaryColumn DeserializeXml(string xml) {
            StringReader xmlStringReader = new StringReader(xml);
            return DeserializeXml(xmlStringReader);
        }
        
        public static ReportSummaryColumn DeserializeXml(byte[] data) {
            MemoryStream xmlStream = new MemoryStream(data);
            return DeserializeXml(xmlStream);
        }
        
        public static ReportSummaryColumn DeserializeXml(Stream stream) {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return DeserializeXml(XmlReader.Create(stream, settings));
        }
        
        public static ReportSummaryColumn DeserializeXml(TextReader textReader) {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return DeserializeXml(XmlReader.Create(textReader, settings));
        }
        
        public static ReportSummaryColumn DeserializeXml(XmlReader xmlReader) {
            XmlSerializer xs = new XmlSerializer((new ReportSummaryColumn()).GetType());
            object obj = xs.Deserialize(xmlReader);
            return ((ReportSummaryColumn)(obj));
        }
    }
}
