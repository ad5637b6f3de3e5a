using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.IdentityModel.Tokens;
using System.Xml.XPath;
using System.Xml.Schema;

namespace Protractor.Shared.Connection {
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Protractor.Xsd.CodeGenerator", "1.0.6806.680")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace="http://www.protractor.com/ProtractorNET/Data")]
    public class APIStatistics : IComparable, IComparable<APIStatistics>, ICloneable
    {
        
        protected APIHeader _api = new APIHeader();
        
        protected System.DateTime _lastAPITime = DateTime.MinValue;
        
        protected IntegerStatistics _summary = new IntegerStatistics();
        
        protected APIStatisticsEntries _fastCalls = new APIStatisticsEntries();
        
        protected APIStatisticsEntries _slowCalls = new APIStatisticsEntries();
        public APIStatistics()
        {
        }
        public void Reset()
        {
            LastAPITime = DateTime.MinValue;
            Summary.Reset();
            FastCalls.ItemCollection.Clear();
            SlowCalls.ItemCollection.Clear();
        }

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual APIHeader API {
            get {
                return this._api;
            }
            set {
                this._api = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual System.DateTime LastAPITime {
            get {
                return this._lastAPITime;
            }
            set {
                this._lastAPITime = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual IntegerStatistics Summary {
            get {
                return this._summary;
            }
            set {
                this._summary = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual APIStatisticsEntries FastCalls {
            get {
                return this._fastCalls;
            }
            set {
                this._fastCalls = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual APIStatisticsEntries SlowCalls {
            get {
                return this._slowCalls;
            }
            set {
                this._slowCalls = value;
            }
        }

        #region IComparable implementation
        public virtual int CompareTo(object obj)
        {
            APIStatistics that = null;
            try {
                that = (APIStatistics) obj;
            } catch (Exception ) {
                throw new ArgumentException("Invalid type!", "obj");
            }
            return this.CompareTo(that);
        }
        public int CompareTo(APIStatistics that)
        {
            if (this.API != null && that.API != null && this.API.GetType().GetInterface("System.IComparable") != null) {
                if (((IComparable) this.API).CompareTo(that.API) != 0)
                    return ((IComparable) this.API).CompareTo(that.API);
            } else if (this.API != null && that.API == null) {
                return 1;
            } else if (this.API == null && that.API != null) {
                return -1;
            }
            if (LastAPITime.CompareTo(that.LastAPITime) != 0)
                return LastAPITime.CompareTo(that.LastAPITime);
            if (this.Summary != null && that.Summary != null && this.Summary.GetType().GetInterface("System.IComparable") != null) {
                if (((IComparable) this.Summary).CompareTo(that.Summary) != 0)
                    return ((IComparable) this.Summary).CompareTo(that.Summary);
            } else if (this.Summary != null && that.Summary == null) {
                return 1;
            } else if (this.Summary == null && that.Summary != null) {
                return -1;
            }
            if (this.FastCalls != null && that.FastCalls != null && this.FastCalls.GetType().GetInterface("System.IComparable") != null) {
                if (((IComparable) this.FastCalls).CompareTo(that.FastCalls) != 0)
                    return ((IComparable) this.FastCalls).CompareTo(that.FastCalls);
            } else if (this.FastCalls != null && that.FastCalls == null) {
                return 1;
            } else if (this.FastCalls == null && that.FastCalls != null) {
                return -1;
            }
            if (this.SlowCalls != null && that.SlowCalls != null && this.SlowCalls.GetType().GetInterface("System.IComparable") != null) {
                if (((IComparable) this.SlowCalls).CompareTo(that.SlowCalls) != 0)
                    return ((IComparable) this.SlowCalls).CompareTo(that.SlowCalls);
            } else if (this.SlowCalls != null && that.SlowCalls == null) {
                return 1;
            } else if (this.SlowCalls == null && that.SlowCalls != null) {
                return -1;
            }
            return 0;
        }
        #endregion

        #region ICloneable implementation
        public virtual void CopyFrom(APIStatistics value)
        {
            if (value.API != null && value.API.GetType().GetInterface("System.ICloneable") != null) {
                this.API = (APIHeader) (((ICloneable) value.API).Clone()) ;
            } else {
                this.API = null;
            }
            this.LastAPITime = value.LastAPITime;
            if (value.Summary != null && value.Summary.GetType().GetInterface("System.ICloneable") != null) {
                this.Summary = (IntegerStatistics) (((ICloneable) value.Summary).Clone()) ;
            } else {
                this.Summary = null;
            }
            if (value.FastCalls != null && value.FastCalls.GetType().GetInterface("System.ICloneable") != null) {
                this.FastCalls = (APIStatisticsEntries) (((ICloneable) value.FastCalls).Clone()) ;
            } else {
                this.FastCalls = null;
            }
            if (value.SlowCalls != null && value.SlowCalls.GetType().GetInterface("System.ICloneable") != null) {
                this.SlowCalls = (APIStatisticsEntries) (((ICloneable) value.SlowCalls).Clone()) ;
            } else {
                this.SlowCalls = null;
            }
        }
        public virtual object Clone()
        {
            APIStatistics clone = new APIStatistics();
            clone.CopyFrom(this);
            return clone;
        }
        #endregion

        #region Serialization methods
        public string SerializeXml()
        {
            return this.SerializeXml(this.GetType(), false);
        }
        public string SerializeXml(Type baseType)
        {
            return this.SerializeXml(baseType, false);
        }
        public string SerializeXml(bool prettify)
        {
            return this.SerializeXml(this.GetType(), prettify);
        }
        public string SerializeXml(Type baseType, bool prettify)
        {
            MemoryStream stream = new MemoryStream();
            this.SerializeXml(stream, baseType, prettify);
            stream.Position = 0;
            return new StreamReader(stream, System.Text.Encoding.UTF8).ReadToEnd();
        }
        public void SerializeXml(XmlDocument document)
        {
            this.SerializeXml(document, this.GetType(), false);
        }
        public void SerializeXml(XmlDocument document, Type baseType)
        {
            this.SerializeXml(document, baseType, false);
        }
        public void SerializeXml(XmlDocument document, bool prettify)
        {
            this.SerializeXml(document, this.GetType(), prettify);
        }
        public void SerializeXml(XmlDocument document, Type baseType, bool prettify)
        {
            MemoryStream stream = new MemoryStream();
            this.SerializeXml(stream, baseType, prettify);
            stream.Position = 0;
            document.Load(stream);
        }
        public void SerializeXml(out byte[] data)
        {
            this.SerializeXml(out data, this.GetType(), false);
        }
        public void SerializeXml(out byte[] data, Type baseType)
        {
            this.SerializeXml(out data, baseType, false);
        }
        public void SerializeXml(out byte[] data, bool prettify)
        {
            this.SerializeXml(out data, this.GetType(), prettify);
        }
        public void SerializeXml(out byte[] data, Type baseType, bool prettify)
        {
            MemoryStream stream = new MemoryStream();
            this.SerializeXml(stream, baseType, prettify);
            data = stream.ToArray();
        }
        public void SerializeXml(Stream stream)
        {
            this.SerializeXml(stream, this.GetType(), false);
        }
        public void SerializeXml(Stream stream, Type baseType)
        {
            this.SerializeXml(stream, baseType, false);
        }
        public void SerializeXml(Stream stream, bool prettify)
        {
            this.SerializeXml(stream, this.GetType(), prettify);
        }
        public void SerializeXml(Stream stream, Type baseType, bool prettify)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = System.Text.Encoding.UTF8;
            settings.NewLineHandling = NewLineHandling.Entitize;
            if (prettify)
                settings.Indent = true;
            XmlWriter writer = XmlWriter.Create(stream, settings);
            this.SerializeXml(writer, baseType);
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
            if (prettify)
                settings.Indent = true;
            XmlWriter writer = XmlWriter.Create(textWriter, settings);
            this.SerializeXml(writer, baseType);
        }
        public void SerializeXml(XmlWriter xmlWriter)
        {
            this.SerializeXml(xmlWriter, this.GetType());
        }
        public void SerializeXml(XmlWriter xmlWriter, Type baseType)
        {
            if (baseType == null)
                baseType = this.GetType();
            XmlSerializer serializer = new XmlSerializer(baseType);
            serializer.Serialize(xmlWriter, this);
            xmlWriter.Close();
        }
        #endregion

        #region Deserialization methods
        public static APIStatistics DeserializeXml(string xml)
        {
            return DeserializeXml(new StringReader(xml));
        }
        public static APIStatistics DeserializeXml(byte[] data)
        {
            return DeserializeXml(new MemoryStream(data));
        }
        public static APIStatistics DeserializeXml(Stream stream) {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return DeserializeXml(XmlReader.Create(stream, settings));
        }
        public static APIStatistics DeserializeXml(TextReader textReader) {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return DeserializeXml(XmlReader.Create(textReader, settings));
        }
        public static APIStatistics DeserializeXml(XmlReader xmlReader)
        {
            XmlSerializer serializer = new XmlSerializer((new APIStatistics()).GetType());
            return ((APIStatistics)(serializer.Deserialize(xmlReader)));
        }
        #endregion

    }
}
