using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using System.Text;
using System.IO;
using System.Collections.Generic;
using System.Linq;

namespace Protractor.Shared.Security
{
    [XmlType(Namespace="http://www.vendor.example/ClientNET/Data")]
    [GeneratedCode("Protractor.Xsd.CodeGenerator", "1.0.6806.680")]
    [Serializable]
    [DesignerCategory("code")]
    public class WindowsReferences : IComparable, IComparable<WindowsReferences>, ICloneable
    {
        #region Member Data
        
        protected WindowsReferenceCollection _itemCollection = new WindowsReferenceCollection();
        protected string _dummy;
        
        #endregion
        #region Properties
        
        [XmlElement("Item", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual WindowsReferenceCollection ItemCollection
        {
            get { return _itemCollection; }
            set { this._itemCollection = value; }
        }
        
        [XmlIgnore]
        public virtual IEnumerable<WindowsReference> ItemList
        {
            get { return ((System.Collections.IEnumerable)_itemCollection).Cast<WindowsReference>(); }
        }
        
        [XmlAttribute]
        public virtual string Dummy
        {
            get { return _dummy; }
            set { this._dummy = value; }
        }
        #endregion
        #region Methods
        public virtual int CompareTo(object obj)
        {
            WindowsReferences that = null;
            try
            {
                that = (WindowsReferences)obj;
            }
            catch (Exception)
            {
                throw new ArgumentException("Invalid type!", "obj");
            }
            return this.CompareTo(that);
        }
        
        public int CompareTo(WindowsReferences that)
        {
            if (this.ItemCollection != null 
                    && that.ItemCollection != null 
                    && this.ItemCollection.GetType().GetInterface("System.IComparable") != null)
            {
                if (((IComparable)this.ItemCollection).CompareTo(that.ItemCollection) != 0)
                {
                    return ((IComparable)this.ItemCollection).CompareTo(that.ItemCollection);
                }
            }
            else 
            {
                if (this.ItemCollection != null 
                        && that.ItemCollection == null)
                {
                    return 1;
                }
                else if (this.ItemCollection == null 
                        && that.ItemCollection != null)
                {
                    return -1;
                }
            }
            if (this.Dummy != null)
            {
                if (this.Dummy.CompareTo(that.Dummy) != 0)
                {
                    return this.Dummy.CompareTo(that.Dummy);
                }
            }
            else 
            {
                if (that.Dummy != null)
                {
                    return -1;
                }
            }
            return 0;
        }
        
        public virtual void CopyFrom(WindowsReferences value)
        {
            if (value.ItemCollection != null 
                    && value.ItemCollection.GetType().GetInterface("System.ICloneable") != null)
            {
                this.ItemCollection = ((WindowsReferenceCollection)(((ICloneable)value.ItemCollection).Clone()));
            }
            else 
            {
                this.ItemCollection = null;
            }
            this.Dummy = value.Dummy;
        }
        
        public virtual object Clone()
        {
            WindowsReferences that = new WindowsReferences();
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
        
        public static WindowsReferences DeserializeXml(string xml)
        {
            StringReader stringReader = new StringReader(xml);
            return DeserializeXml(stringReader);
        }
        
        public static WindowsReferences DeserializeXml(byte[] data)
        {
            MemoryStream memStream = new MemoryStream(data);
            return DeserializeXml(memStream);
        }
        
        public static WindowsReferences DeserializeXml(Stream stream)
        {
            XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
            settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return DeserializeXml(XmlReader.Create(stream, settings));
        }
        
        public static WindowsReferences DeserializeXml(TextReader textReader)
        {
            XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
            settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return DeserializeXml(XmlReader.Create(textReader, settings));
        }
        
        public static WindowsReferences DeserializeXml(XmlReader xmlReader)
        {
            XmlSerializer serializer = new XmlSerializer(new WindowsReferences().GetType());
            return ((WindowsReferences)(serializer.Deserialize(xmlReader)));
        }
        #endregion
    }
}
