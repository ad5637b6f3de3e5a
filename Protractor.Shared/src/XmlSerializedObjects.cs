namespace Protractor.Shared
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Xml;
    using System.Xml.Serialization;
    using Newtonsoft.Json;
    
    [Serializable()]
    [GeneratedCode("Protractor.Xsd.CodeGenerator", "1.0.7186.41771")]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.vendor.example/ProductNET/Data")]
    public class XmlSerializedObjects : System.IComparable, System.IComparable<XmlSerializedObjects>, System.ICloneable
    {
        protected XmlSerializedObjectCollection _itemCollection = new XmlSerializedObjectCollection();
        
        protected string _dummy;
        
        [System.Xml.Serialization.XmlElement("Item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual XmlSerializedObjectCollection ItemCollection
        {
            get
            {
                return this._itemCollection;
            }
            set
            {
                this._itemCollection = value;
            }
        }
        
        [XmlIgnore()]
        [JsonIgnore()]
        public virtual System.Collections.Generic.IEnumerable<XmlSerializedObject> ItemList
        {
            get
            {
                return Enumerable.Cast<XmlSerializedObject>(this._itemCollection);
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public virtual string Dummy
        {
            get
            {
                return this._dummy;
            }
            set
            {
                this._dummy = value;
            }
        }
        
        public virtual int CompareTo(object obj)
        {
            XmlSerializedObjects that = null;
            
            try
            {
                that = (XmlSerializedObjects) obj;
            }
            catch(System.Exception)
            {
                throw new System.ArgumentException("Invalid type!", "obj");
            }
            
            return CompareTo(that);
        }
        
        public int CompareTo(XmlSerializedObjects that)
        {
            if( (this.ItemCollection != null) &&
                (that.ItemCollection != null) &&
                (this.ItemCollection.GetType().GetInterface("System.IComparable") != null) )
            {
                // This object has an IComparable interface, lets use it
                if(((System.IComparable)(this.ItemCollection)).CompareTo(that.ItemCollection) != 0)
                {
                    return ((System.IComparable)(this.ItemCollection)).CompareTo(that.ItemCollection);
                }
            }
            else
            {
                // This object does not have an IComparable interface interface us default comparision behavior
                if( (this.ItemCollection != null) &&
                    (that.ItemCollection == null) )
                {
                    return 1;
                }
                
                if( (this.ItemCollection == null) &&
                    (that.ItemCollection != null) )
                {
                    return -1;
                }
            }
            if(this.Dummy != null)
            {
                if(((System.IComparable)(this.Dummy)).CompareTo(that.Dummy) != 0)
                {
                    return ((System.IComparable)(this.Dummy)).CompareTo(that.Dummy);
                }
            }
            else
            {
                if(that.Dummy != null)
                {
                    return -1;
                }
            }
            return 0;
        }
        
        public virtual void CopyFrom(XmlSerializedObjects value)
        {
            if( (value.ItemCollection != null) &&
                (value.ItemCollection.GetType().GetInterface("System.ICloneable") != null) )
            {
                this.ItemCollection = (XmlSerializedObjectCollection) ((System.ICloneable)(value.ItemCollection)).Clone();
            }
            else
            {
                this.ItemCollection = null;
            }
            this.Dummy = value.Dummy;
        }
        
        public virtual object Clone()
        {
            XmlSerializedObjects that = new XmlSerializedObjects();
            that.CopyFrom(this);
            return that;
        }
        
        public string SerializeXml()
        {
            return SerializeXml(this.GetType(), false);
        }
        
        public string SerializeXml(System.Type baseType)
        {
            return SerializeXml(baseType, false);
        }
        
        public string SerializeXml(bool prettify)
        {
            return SerializeXml(this.GetType(), prettify);
        }
        
        public string SerializeXml(System.Type baseType, bool prettify)
        {
            MemoryStream stream = new MemoryStream();
            this.SerializeXml(stream, baseType, prettify);
            stream.Position = 0;
            return new StreamReader(stream, System.Text.Encoding.UTF8).ReadToEnd();
        }
        
        public void SerializeXml(System.Xml.XmlDocument document)
        {
            SerializeXml(document, this.GetType(), false);
        }
        
        public void SerializeXml(System.Xml.XmlDocument document, System.Type baseType)
        {
            SerializeXml(document, baseType, false);
        }
        
        public void SerializeXml(System.Xml.XmlDocument document, bool prettify)
        {
            SerializeXml(document, this.GetType(), prettify);
        }
        
        public void SerializeXml(System.Xml.XmlDocument document, System.Type baseType, bool prettify)
        {
            MemoryStream stream = new MemoryStream();
            this.SerializeXml(stream, baseType, prettify);
            stream.Position = 0;
            document.Load(stream);
        }
        
        public void SerializeXml(out System.Byte[] data)
        {
            SerializeXml(out data, this.GetType(), false);
        }
        
        public void SerializeXml(out System.Byte[] data, System.Type baseType)
        {
            SerializeXml(out data, baseType, false);
        }
        
        public void SerializeXml(out System.Byte[] data, bool prettify)
        {
            SerializeXml(out data, this.GetType(), prettify);
        }
        
        public void SerializeXml(out System.Byte[] data, System.Type baseType, bool prettify)
        {
            MemoryStream stream = new MemoryStream();
            this.SerializeXml(stream, baseType, prettify);
            data = stream.ToArray();
        }
        
        public void SerializeXml(System.IO.Stream stream)
        {
            SerializeXml(stream, this.GetType(), false);
        }
        
        public void SerializeXml(System.IO.Stream stream, System.Type baseType)
        {
            SerializeXml(stream, baseType, false);
        }
        
        public void SerializeXml(System.IO.Stream stream, bool prettify)
        {
            SerializeXml(stream, this.GetType(), prettify);
        }
        
        public void SerializeXml(System.IO.Stream stream, System.Type baseType, bool prettify)
        {
            System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
            settings.Encoding = System.Text.Encoding.UTF8;
            settings.NewLineHandling = System.Xml.NewLineHandling.Entitize;
            if(prettify)
            {
                settings.Indent = true;
            }
            System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(stream, settings);
            SerializeXml(writer, baseType);
        }
        
        public void SerializeXml(System.IO.TextWriter textWriter)
        {
            SerializeXml(textWriter, this.GetType(), false);
        }
        
        public void SerializeXml(System.IO.TextWriter textWriter, System.Type baseType)
        {
            SerializeXml(textWriter, baseType, false);
        }
        
        public void SerializeXml(System.IO.TextWriter textWriter, bool prettify)
        {
            SerializeXml(textWriter, this.GetType(), prettify);
        }
        
        public void SerializeXml(System.IO.TextWriter textWriter, System.Type baseType, bool prettify)
        {
            System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
            settings.Encoding = System.Text.Encoding.UTF8;
            settings.NewLineHandling = System.Xml.NewLineHandling.Entitize;
            if(prettify)
            {
                settings.Indent = true;
            }
            System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(textWriter, settings);
            SerializeXml(writer, baseType);
        }
        
        public void SerializeXml(System.Xml.XmlWriter xmlWriter)
        {
            SerializeXml(xmlWriter, this.GetType());
        }
        
        public void SerializeXml(System.Xml.XmlWriter xmlWriter, System.Type baseType)
        {
            if(baseType == null)
            {
                baseType = this.GetType();
            }
            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(baseType);
            serializer.Serialize(xmlWriter, this);
            xmlWriter.Close();
        }
        
        public static XmlSerializedObjects DeserializeXml(string xml)
        {
            return DeserializeXml(new System.IO.StringReader(xml));
        }
        
        public static XmlSerializedObjects DeserializeXml(System.Byte[] data)
        {
            return DeserializeXml(new System.IO.MemoryStream(data));
        }
        
        public static XmlSerializedObjects DeserializeXml(System.IO.Stream stream)
        {
            System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
            settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return DeserializeXml(System.Xml.XmlReader.Create(stream, settings));
        }
        
        public static XmlSerializedObjects DeserializeXml(System.IO.TextReader textReader)
        {
            System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
            settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return DeserializeXml(System.Xml.XmlReader.Create(textReader, settings));
        }
        
        public static XmlSerializedObjects DeserializeXml(System.Xml.XmlReader xmlReader)
        {
            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer((new XmlSerializedObjects()).GetType());
            return ((XmlSerializedObjects)(serializer.Deserialize(xmlReader)));
        }
    }
}
