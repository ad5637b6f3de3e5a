using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.IdentityModel.Tokens;
using System.Xml.XPath;
using System.Xml.Schema;
using Protractor.Shared.API;

namespace Protractor.Shared.Connection {
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Protractor.Xsd.CodeGenerator", "1.0.6806.680")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace="http://www.protractor.com/ProtractorNET/Data")]
    public class APIStatisticsSummary : IComparable, IComparable<APIStatisticsSummary>, ICloneable
    {
        
        protected APIHeader _lastAPI = new APIHeader();
        
        protected System.DateTime _lastAPITime = DateTime.MinValue;
        
        protected IntegerStatistics _serverTime = new IntegerStatistics();

        public APIStatisticsSummary()
        {
        }
        public void Reset()
        {
            LastAPI = new APIHeader();
            LastAPITime = DateTime.MinValue;
            ServerTime.Reset();
        }
        public void LogAPIReply(ProtractorAPIRequest request, ProtractorAPIReply reply, DateTime timeStarted, TimeSpan serverTime)
        {
            if (LastAPITime == DateTime.MinValue || timeStarted > LastAPITime)
                LastAPITime = timeStarted;

            ServerTime.Increment(Convert.ToInt32(serverTime.TotalMilliseconds), false);
        }

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual APIHeader LastAPI {
            get {
                return this._lastAPI;
            }
            set {
                this._lastAPI = value;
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
        public virtual IntegerStatistics ServerTime {
            get {
                return this._serverTime;
            }
            set {
                this._serverTime = value;
            }
        }

        #region IComparable implementation
        public virtual int CompareTo(object obj)
        {
            APIStatisticsSummary that = null;
            try {
                that = (APIStatisticsSummary) obj;
            } catch (Exception ) {
                throw new ArgumentException("Invalid type!", "obj");
            }
            return this.CompareTo(that);
        }
        public int CompareTo(APIStatisticsSummary that)
        {
            if (this.LastAPI != null && that.LastAPI != null && this.LastAPI.GetType().GetInterface("System.IComparable") != null) {
                if (((IComparable) this.LastAPI).CompareTo(that.LastAPI) != 0)
                    return ((IComparable) this.LastAPI).CompareTo(that.LastAPI);
            } else if (this.LastAPI != null && that.LastAPI == null) {
                return 1;
            } else if (this.LastAPI == null && that.LastAPI != null) {
                return -1;
            }
            if (this.LastAPITime.CompareTo(that.LastAPITime) != 0)
                return this.LastAPITime.CompareTo(that.LastAPITime);
            if (this.ServerTime != null && that.ServerTime != null && this.ServerTime.GetType().GetInterface("System.IComparable") != null) {
                if (((IComparable) this.ServerTime).CompareTo(that.ServerTime) != 0)
                    return ((IComparable) this.ServerTime).CompareTo(that.ServerTime);
            } else if (this.ServerTime != null && that.ServerTime == null) {
                return 1;
            } else if (this.ServerTime == null && that.ServerTime != null) {
                return -1;
            }
            return 0;
        }
        #endregion

        #region ICloneable implementation
        public virtual void CopyFrom(APIStatisticsSummary value)
        {
            if (value.LastAPI != null && value.LastAPI.GetType().GetInterface("System.ICloneable") != null) {
                this.LastAPI = (APIHeader) (((ICloneable) value.LastAPI).Clone()) ;
            } else {
                this.LastAPI = null;
            }
            this.LastAPITime = value.LastAPITime;
            if (value.ServerTime != null && value.ServerTime.GetType().GetInterface("System.ICloneable") != null) {
                this.ServerTime = (IntegerStatistics) (((ICloneable) value.ServerTime).Clone()) ;
            } else {
                this.ServerTime = null;
            }
        }
        public virtual object Clone()
        {
            APIStatisticsSummary clone = new APIStatisticsSummary();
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
        public static APIStatisticsSummary DeserializeXml(string xml)
        {
            return DeserializeXml(new StringReader(xml));
        }
        public static APIStatisticsSummary DeserializeXml(byte[] data)
        {
            return DeserializeXml(new MemoryStream(data));
        }
        public static APIStatisticsSummary DeserializeXml(Stream stream) {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return DeserializeXml(XmlReader.Create(stream, settings));
        }
        public static APIStatisticsSummary DeserializeXml(TextReader textReader) {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return DeserializeXml(XmlReader.Create(textReader, settings));
        }
        public static APIStatisticsSummary DeserializeXml(XmlReader xmlReader)
        {
            XmlSerializer serializer = new XmlSerializer((new APIStatisticsSummary()).GetType());
            return ((APIStatisticsSummary)(serializer.Deserialize(xmlReader)));
        }
        #endregion

    }
}
