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
    public class ReportSummaryColumns : System.IComparable, System.IComparable<ReportSummaryColumns>, System.ICloneable {
        
        protected ReportSummaryColumnCollection _columnCollection = new ReportSummaryColumnCollection();
        
        protected string _dummy;
        
        public void ReadXml(XmlReader reader) {
            reader.MoveToContent();
            if ((reader.NodeType != XmlNodeType.Element)) {
                return;
            }
            while (reader.Read()) {
                if ((reader.Name == "Column")) {
                    if ((reader.NodeType == XmlNodeType.Element)) {
                        Protractor.Server.ReportServer.Shared.ReportSummaryColumn column = new Protractor.Server.ReportServer.Shared.ReportSummaryColumn();
                        column.ReadXml(reader.ReadSubtree());
                        this.ColumnCollection.Add(column);
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Column", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual ReportSummaryColumnCollection ColumnCollection {
            get {
                return this._columnCollection;
            }
            set {
                this._columnCollection = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Dummy {
            get {
                return this._dummy;
            }
            set {
                this._dummy = value;
            }
        }
        
        public virtual int CompareTo(object obj) {
            ReportSummaryColumns that = null;
            try {
                that = ((ReportSummaryColumns)(obj));
            }
            catch (System.Exception) {
                throw new System.ArgumentException("Invalid type!", "obj");
            }
            return CompareTo(that);
        }
        
        public int CompareTo(ReportSummaryColumns that) {
            if (((null != this.ColumnCollection) 
                        && ((null != that.ColumnCollection) 
                        && (null != this.ColumnCollection.GetType().GetInterface("System.IComparable"))))) {
                if ((0 
                            != ((System.IComparable)(this.ColumnCollection)).CompareTo(that.ColumnCollection))) {
                    return ((System.IComparable)(this.ColumnCollection)).CompareTo(that.ColumnCollection);
                }
            }
            else {
                if (((null != this.ColumnCollection) 
                            && (null == that.ColumnCollection))) {
                    return 1;
                }
                else {
                    if (((null == this.ColumnCollection) 
                                && (null != that.ColumnCollection))) {
                        return -1;
                    }
                }
            }
            if ((null != this.Dummy)) {
                if ((0 
                            != ((System.IComparable)(this.Dummy)).CompareTo(that.Dummy))) {
                    return ((System.IComparable)(this.Dummy)).CompareTo(that.Dummy);
                }
            }
            else {
                if ((null != that.Dummy)) {
                    return -1;
                }
            }
            return 0;
        }
        
        public virtual void CopyFrom(ReportSummaryColumns value) {
            if (((null != value.ColumnCollection) 
                        && (null != value.ColumnCollection.GetType().GetInterface("System.ICloneable")))) {
                this.ColumnCollection = ((ReportSummaryColumnCollection)(((System.ICloneable)(value.ColumnCollection)).Clone()));
            }
            else {
                this.ColumnCollection = null;
            }
            this.Dummy = value.Dummy;
        }
        
        public virtual object Clone() {
            ReportSummaryColumns clone = new ReportSummaryColumns();
            clone.CopyFrom(this);
            return clone;
        }
        
        public string SerializeXml() {
            return this.SerializeXml(this.GetType(), false);
        }
        
        public string SerializeXml(Type baseType) {
            return this.SerializeXml(baseType, false);
        }
        
        public string SerializeXml(bool prettify) {
            return this.SerializeXml(this.GetType(), prettify);
        }
        
        public string SerializeXml(Type baseType, bool prettify) {
            MemoryStream mem = new MemoryStream();
            this.SerializeXml(mem, baseType, prettify);
            mem.Position = 0;
            return (new StreamReader(mem, System.Text.Encoding.UTF8)).ReadToEnd();
        }
        
        public void SerializeXml(System.Xml.XmlDocument document) {
            this.SerializeXml(document, this.GetType(), false);
        }
        
        public void SerializeXml(System.Xml.XmlDocument document, Type baseType) {
            this.SerializeXml(document, baseType, false);
        }
        
        public void SerializeXml(System.Xml.XmlDocument document, bool prettify) {
            this.SerializeXml(document, this.GetType(), prettify);
        }
        
        public void SerializeXml(System.Xml.XmlDocument document, Type baseType, bool prettify) {
            MemoryStream mem = new MemoryStream();
            this.SerializeXml(mem, baseType, prettify);
            mem.Position = 0;
            document.Load(mem);
        }
        
        public void SerializeXml(out byte[] data) {
            this.SerializeXml(out data, this.GetType(), false);
        }
        
        public void SerializeXml(out byte[] data, Type baseType) {
            this.SerializeXml(out data, baseType, false);
        }
        
        public void SerializeXml(out byte[] data, bool prettify) {
            this.SerializeXml(out data, this.GetType(), prettify);
        }
        
        public void SerializeXml(out byte[] data, Type baseType, bool prettify) {
            MemoryStream mem = new MemoryStream();
            this.SerializeXml(mem, baseType, prettify);
            data = mem.ToArray();
        }
        
        public void SerializeXml(Stream stream) {
            this.SerializeXml(stream, this.GetType(), false);
        }
        
        public void SerializeXml(Stream stream, Type baseType) {
            this.SerializeXml(stream, baseType, false);
        }
        
        public void SerializeXml(Stream stream, bool prettify) {
            this.SerializeXml(stream, this.GetType(), prettify);
        }
        
        public void SerializeXml(Stream stream, Type baseType, bool prettify) {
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
        
        public void SerializeXml(TextWriter textWriter, Type baseType) {
            this.SerializeXml(textWriter, baseType, false);
        }
        
        public void SerializeXml(TextWriter textWriter, bool prettify) {
            this.SerializeXml(textWriter, this.GetType(), prettify);
        }
        
        public void SerializeXml(TextWriter textWriter, Type baseType, bool prettify) {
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
        
        public void SerializeXml(XmlWriter xmlWriter, Type baseType) {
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
        
        public static ReportSummaryColumns DeserializeXml(string xml) {
            StringReader xmlStringReader = new StringReader(xml);
            return DeserializeXml(xmlStringReader);
        }
        
        public static ReportSummaryColumns DeserializeXml(byte[] data) {
            MemoryStream xmlStream = new MemoryStream(data);
            return DeserializeXml(xmlStream);
        }
        
        public static ReportSummaryColumns DeserializeXml(Stream stream) {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return DeserializeXml(XmlReader.Create(stream, settings));
        }
        
        public static ReportSummaryColumns DeserializeXml(TextReader textReader) {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return DeserializeXml(XmlReader.Create(textReader, settings));
        }
        
        public static ReportSummaryColumns DeserializeXml(XmlReader xmlReader) {
            XmlSerializer xs = new XmlSerializer((new ReportSummaryColumns()).GetType());
            object obj = xs.Deserialize(xmlReader);
            return ((ReportSummaryColumns)(obj));
        }
    }
}
