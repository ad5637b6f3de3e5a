using System;
using System.IO;
using System.Xml;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
namespace Protractor.Server.ReportServer.Shared
{
    [Serializable()]
    [GeneratedCode("Protractor.Xsd.CodeGenerator", "1.0.3592.32275")]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.protractor.com/ProtractorNET/Report")]
    public class NameValuePairs : IComparable, IComparable<NameValuePairs>, ICloneable
    {
        protected NameValuePairCollection _rowCollection = new NameValuePairCollection();
        protected string _dummy = null;
        [XmlElement("Row", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual NameValuePairCollection RowCollection
        {
            get { return this._rowCollection; }
            set { this._rowCollection = value; }
        }
        [XmlAttribute]
        public virtual string Dummy
        {
            get { return this._dummy; }
            set { this._dummy = value; }
        }
        public virtual int CompareTo (object obj)
        {
            NameValuePairs that = null;
            try
            {
                that = (NameValuePairs)obj;
            }
            catch (Exception ex)
            {
                throw new ArgumentException("Invalid type!", "obj");
            }
            return this.CompareTo(that);
        }
        public int CompareTo (NameValuePairs that)
        {
            // RowCollection
            if ((this.RowCollection != null) && (that.RowCollection != null) && (this.RowCollection.GetType().GetInterface("System.IComparable") != null))
            {
                if (((IComparable)this.RowCollection).CompareTo(that.RowCollection) != 0)
                {
                    return ((IComparable)this.RowCollection).CompareTo(that.RowCollection);
                }
            }
            else if ((this.RowCollection != null) && (that.RowCollection == null))
            {
                return 1;
            }
            else if ((this.RowCollection == null) && (that.RowCollection != null))
            {
                return -1;
            }
            // Dummy
            if (this.Dummy != null)
            {
                if (((IComparable)this.Dummy).CompareTo(that.Dummy) != 0)
                {
                    return ((IComparable)this.Dummy).CompareTo(that.Dummy);
                }
            }
            else if (that.Dummy != null)
            {
                return -1;
            }
            return 0;
        }
        public virtual void CopyFrom (NameValuePairs value)
        {
            // RowCollection
            if ((value.RowCollection != null) && (value.RowCollection.GetType().GetInterface("System.ICloneable") != null))
            {
                this.RowCollection = (NameValuePairCollection)((ICloneable)value.RowCollection).Clone();
            }
            else
            {
                this.RowCollection = null;
            }
            this.Dummy = value.Dummy;
        }
        public virtual object Clone()
        {
            NameValuePairs value = new NameValuePairs();
            value.CopyFrom(this);
            return value;
        }
        public string SerializeXml() { return this.SerializeXml(this.GetType(), false); }
        public string SerializeXml(Type baseType) { return this.SerializeXml(baseType, false); }
        public string SerializeXml(bool prettify) { return this.SerializeXml(this.GetType(), prettify); }
        public string SerializeXml (Type baseType, bool prettify)
        {
            var stream = new MemoryStream();
            this.SerializeXml(stream, baseType, prettify);
            stream.Position = 0;
            var reader = new StreamReader(stream, System.Text.Encoding.UTF8);
            return reader.ReadToEnd();
        }
        public void SerializeXml(XmlDocument document) { this.SerializeXml(document, this.GetType(), false); }
        public void SerializeXml(XmlDocument document, Type baseType) { this.SerializeXml(document, baseType, false); }
        public void SerializeXml(XmlDocument document, bool prettify) { this.SerializeXml(document, this.GetType(), prettify); }
        public void SerializeXml(XmlDocument document, Type baseType, bool prettify)
        {
            var stream = new MemoryStream();
            this.SerializeXml(stream, baseType, prettify);
            stream.Position = 0;
            document.Load(stream);
        }
        public void SerializeXml (out byte[] data) { this.SerializeXml(out data, this.GetType(), false); }
        public void SerializeXml (out byte[] data, Type baseType) { this.SerializeXml(out data, baseType, false); }
        public void SerializeXml (out byte[] data, bool prettify) { this.SerializeXml(out data, this.GetType(), prettify); }
        public void SerializeXml (out byte[] data, Type baseType, bool prettify)
        {
            var stream = new MemoryStream();
            this.SerializeXml(stream, baseType, prettify);
            data = stream.ToArray();
        }
        public void SerializeXml(Stream stream) { this.SerializeXml(stream, this.GetType(), false); }
        public void SerializeXml(Stream stream, Type baseType) { this.SerializeXml(stream, baseType, false); }
        public void SerializeXml(Stream stream, bool prettify) { this.SerializeXml(stream, this.GetType(), prettify); }
        public void SerializeXml(Stream stream, Type baseType, bool prettify)
        {
            var settings = new XmlWriterSettings();
            settings.Encoding = System.Text.Encoding.UTF8;
            settings.NewLineHandling = NewLineHandling.Entitize;
            if (prettify) { settings.Indent = true; }
            var writer = XmlWriter.Create(stream, settings);
            this.SerializeXml(writer, baseType);
        }
        public void SerializeXml(TextWriter textWriter) { this.SerializeXml(textWriter, this.GetType(), false); }
        public void SerializeXml(TextWriter textWriter, Type baseType) { this.SerializeXml(textWriter, baseType, false); }
        public void SerializeXml(TextWriter textWriter, bool prettify) { this.SerializeXml(textWriter, this.GetType(), prettify); }
        public void SerializeXml(TextWriter textWriter, Type baseType, bool prettify)
        {
            var settings = new XmlWriterSettings();
            settings.Encoding = System.Text.Encoding.UTF8;
            settings.NewLineHandling = NewLineHandling.Entitize;
            if (prettify) { settings.Indent = true; }
            var writer = XmlWriter.Create(textWriter, settings);
            this.SerializeXml(writer, baseType);
        }
        public void SerializeXml(XmlWriter xmlWriter) { this.SerializeXml(xmlWriter, this.GetType()); }
        public void SerializeXml(XmlWriter xmlWriter, Type baseType)
        {
            if (baseType == null) { baseType = this.GetType(); }
            var serializer = new XmlSerializer(baseType);
            serializer.Serialize(xmlWriter, this);
            xmlWriter.Close();
        }
        public static NameValuePairs DeserializeXml(string xml) { return NameValuePairs.DeserializeXml(new StringReader(xml)); }
        public static NameValuePairs DeserializeXml(byte[] data) { return NameValuePairs.DeserializeXml(new MemoryStream(data)); }
        public static NameValuePairs DeserializeXml(Stream stream)
        {
            var settings = new XmlReaderSettings();
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return NameValuePairs.DeserializeXml(XmlReader.Create(stream, settings));
        }
        public static NameValuePairs DeserializeXml(TextReader textReader)
        {
            var settings = new XmlReaderSettings();
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return NameValuePairs.DeserializeXml(XmlReader.Create(textReader, settings));
        }
        public static NameValuePairs DeserializeXml(XmlReader xmlReader)
        {
            var serializer = new XmlSerializer(new NameValuePairs().GetType());
            return (NameValuePairs)serializer.Deserialize(xmlReader);
        }
    }
}
