using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using System.Text;
using System.IO;

namespace Protractor.Shared.Security
{
    [XmlType(Namespace="http://www.vendor.example/ClientNET/Data")]
    [GeneratedCode("Protractor.Xsd.CodeGenerator", "1.0.6806.680")]
    [Serializable]
    [DesignerCategory("code")]
    public class WindowsReference : IComparable, IComparable<WindowsReference>, ICloneable
    {
        #region Member Data
        
        protected string _type = string.Empty;
        protected string _name = string.Empty;
        protected string _referenceID = string.Empty;
        
        #endregion
        #region Properties
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual string Type
        {
            get { return _type; }
            set { this._type = value; }
        }
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual string Name
        {
            get { return _name; }
            set { this._name = value; }
        }
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual string ReferenceID
        {
            get { return _referenceID; }
            set { this._referenceID = value; }
        }
        #endregion
        #region Methods
        public virtual int CompareTo(object obj)
        {
            WindowsReference that = null;
            try
            {
                that = (WindowsReference)obj;
            }
            catch (Exception)
            {
                throw new ArgumentException("Invalid type!", "obj");
            }
            return this.CompareTo(that);
        }
        
        public int CompareTo(WindowsReference that)
        {
            if (this.Type != null)
            {
                if (this.Type.CompareTo(that.Type) != 0)
                {
                    return this.Type.CompareTo(that.Type);
                }
            }
            else 
            {
                if (that.Type != null)
                {
                    return -1;
                }
            }
            if (this.Name != null)
            {
                if (this.Name.CompareTo(that.Name) != 0)
                {
                    return this.Name.CompareTo(that.Name);
                }
            }
            else 
            {
                if (that.Name != null)
                {
                    return -1;
                }
            }
            if (this.ReferenceID != null)
            {
                if (this.ReferenceID.CompareTo(that.ReferenceID) != 0)
                {
                    return this.ReferenceID.CompareTo(that.ReferenceID);
                }
            }
            else 
            {
                if (that.ReferenceID != null)
                {
                    return -1;
                }
            }
            return 0;
        }
        
        public virtual void CopyFrom(WindowsReference value)
        {
            this.Type = value.Type;
            this.Name = value.Name;
            this.ReferenceID = value.ReferenceID;
        }
        
        public virtual object Clone()
        {
            WindowsReference that = new WindowsReference();
            that.CopyFrom(this);
            return that;
        }
        #endregion
        #region Serialization
        
        public string SerializeXml()
        {
            return SerializeXml(this.GetType());
        }
        
        public string SerializeXml(Type baseType)
        {
            return SerializeXml(baseType, false);
        }
        
        public string SerializeXml(bool prettify)
        {
            return SerializeXml(this.GetType(), prettify);
        }
        
        public string SerializeXml(Type baseType, bool prettify)
        {
            MemoryStream memStream = new MemoryStream();
            SerializeXml(memStream, baseType, prettify);
            memStream.Position = 0;
            return new StreamReader(memStream, Encoding.UTF8).ReadToEnd();
        }
        
        public void SerializeXml(XmlDocument document)
        {
            SerializeXml(document, this.GetType(), false);
        }
        
        public void SerializeXml(XmlDocument document, Type baseType)
        {
            SerializeXml(document, baseType, false);
        }
        
        public void SerializeXml(XmlDocument document, bool prettify)
        {
            SerializeXml(document, this.GetType(), prettify);
        }
        
        public void SerializeXml(XmlDocument document, Type baseType, bool prettify)
        {
            MemoryStream memStream = new MemoryStream();
            SerializeXml(memStream, baseType, prettify);
            memStream.Position = 0;
            document.Load(memStream);
        }
        
        public void SerializeXml(out byte[] data)
        {
            SerializeXml(out data, this.GetType(), false);
        }
        
        public void SerializeXml(out byte[] data, Type baseType)
        {
            SerializeXml(out data, baseType, false);
        }
        
        public void SerializeXml(out byte[] data, bool prettify)
        {
            SerializeXml(out data, this.GetType(), prettify);
        }
        
        public void SerializeXml(out byte[] data, Type baseType, bool prettify)
        {
            MemoryStream memStream = new MemoryStream();
            SerializeXml(memStream, baseType, prettify);
            data = memStream.ToArray();
        }
        
        public void SerializeXml(Stream stream)
        {
            SerializeXml(stream, this.GetType(), false);
        }
        
        public void SerializeXml(Stream stream, Type baseType)
        {
            SerializeXml(stream, baseType, false);
        }
        
        public void SerializeXml(Stream stream, bool prettify)
        {
            SerializeXml(stream, this.GetType(), prettify);
        }
        
        public void SerializeXml(Stream stream, Type baseType, bool prettify)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = System.Text.Encoding.UTF8;
            settings.NewLineHandling = System.Xml.NewLineHandling.Entitize;
            if (prettify)
            {
                settings.Indent = true;
            }
            XmlWriter writer = XmlWriter.Create(stream, settings);
            SerializeXml(writer, baseType);
        }
        
        public void SerializeXml(TextWriter textWriter)
        {
            SerializeXml(textWriter, this.GetType(), false);
        }
        
        public void SerializeXml(TextWriter textWriter, Type baseType)
        {
            SerializeXml(textWriter, baseType, false);
        }
        
        public void SerializeXml(TextWriter textWriter, bool prettify)
        {
            SerializeXml(textWriter, this.GetType(), prettify);
        }
        
        public void SerializeXml(TextWriter textWriter, Type baseType, bool prettify)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = System.Text.Encoding.UTF8;
            settings.NewLineHandling = System.Xml.NewLineHandling.Entitize;
            if (prettify)
            {
                settings.Indent = true;
            }
            XmlWriter writer = XmlWriter.Create(textWriter, settings);
            SerializeXml(writer, baseType);
        }
        
        public void SerializeXml(XmlWriter xmlWriter)
        {
            SerializeXml(xmlWriter, this.GetType());
        }
        
        public void SerializeXml(XmlWriter xmlWriter, Type baseType)
        {
            if (baseType == null)
            {
                baseType = this.GetType();
            }
            XmlSerializer serializer = new XmlSerializer(baseType);
            serializer.Serialize(xmlWriter, this);
            xmlWriter.Close();
        }
        #endregion
        #region Deserialization
        
        public static WindowsReference DeserializeXml(string xml)
        {
            StringReader stringReader = new StringReader(xml);
            return DeserializeXml(stringReader);
        }
        
        public static WindowsReference DeserializeXml(byte[] data)
        {
            MemoryStream memStream = new MemoryStream(data);
            return DeserializeXml(memStream);
        }
        
        public static WindowsReference DeserializeXml(Stream stream)
        {
            XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
            settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return DeserializeXml(XmlReader.Create(stream, settings));
        }
        
        public static WindowsReference DeserializeXml(TextReader textReader)
        {
            XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
            settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return DeserializeXml(XmlReader.Create(textReader, settings));
        }
        
        public static WindowsReference DeserializeXml(XmlReader xmlReader)
        {
            XmlSerializer serializer = new XmlSerializer(new WindowsReference().GetType());
            return ((WindowsReference)(serializer.Deserialize(xmlReader)));
        }
        #endregion
    }
}
