using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using System.Xml;
using System.CodeDom.Compiler;
using System.IO;
using System.Xml.Schema;
using System.Text;
namespace Protractor.AutoUpdater.Shared
{

    [GeneratedCode("Protractor.Xsd.CodeGenerator", "1.0.7186.41771")]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.protractor.com/ProtractorNET/Data")]
    public class Packages : IComparable, IComparable<Packages>, ICloneable
    {
        
        protected PackageCollection _itemCollection = new PackageCollection();
        
        protected string _dummy;
        
        [XmlElement("Item", Form=XmlSchemaForm.Unqualified)]
        public virtual PackageCollection ItemCollection
        {
            get 
            {
                return _itemCollection;
            }
            set 
            {
                _itemCollection = value;
            }
        }
        
        [XmlIgnore()]
        public virtual IEnumerable<Package> ItemList
        {
            get 
            {
                return _itemCollection.Cast<Package>();
            }
        }
        
        [XmlAttribute()]
        public virtual string Dummy
        {
            get 
            {
                return _dummy;
            }
            set 
            {
                _dummy = value;
            }
        }
        
        public virtual int CompareTo(object obj) 
        {
            Packages that = null;
            
            try
            {
                that = ((Packages)(obj));
            }
            catch (Exception)
            {
                throw (new ArgumentException("Invalid type!", "obj"));
            }

            return (this.CompareTo(that));
        }
        
        public int CompareTo(Packages that) 
        {
            if (this.ItemCollection != null && that.ItemCollection != null && this.ItemCollection.GetType().GetInterface("System.IComparable")!=null)
            {
                if (((IComparable)(this.ItemCollection)).CompareTo(that.ItemCollection)!=0)
                    return (((IComparable)(this.ItemCollection)).CompareTo(that.ItemCollection));
            }
            else
            {
                if (this.ItemCollection != null && that.ItemCollection == null)
                    return (1);

                if (this.ItemCollection == null && that.ItemCollection != null)
                    return (-1);
            }
            
            if (this.Dummy != null) 
            {
                if (((IComparable)(Dummy)).CompareTo(that.Dummy)!=0)
                    return (((IComparable)(Dummy)).CompareTo(that.Dummy));
            }
            else if (that.Dummy != null)
                return (-1);
            
            return (0);
        }
        
        public virtual void CopyFrom(Packages value) 
        {
            if (value.ItemCollection != null && value.ItemCollection.GetType().GetInterface("System.ICloneable")!=null)
            {
                this.ItemCollection = ((PackageCollection)(((ICloneable)(value.ItemCollection)).Clone()));
            }
            else
            {
                this.ItemCollection = null;
            }
            Dummy = value.Dummy;
        }

        public virtual object Clone() 
        {
            Packages result = new Packages();
            result.CopyFrom(this);
            return result;
        }

        public string SerializeXml()
        {
            return (this.SerializeXml(this.GetType(), false));
        }

        public string SerializeXml(Type baseType)
        {
            return (this.SerializeXml(baseType, false));
        }

        public string SerializeXml(bool prettify)
        {
            return (this.SerializeXml(this.GetType(), prettify));
        }

        public string SerializeXml(Type baseType, bool prettify)
        {
            MemoryStream stream = new MemoryStream();
            this.SerializeXml(stream, baseType, prettify);
            stream.Position = 0;
            return (new StreamReader(stream, Encoding.UTF8).ReadToEnd());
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
            settings.Encoding =  Encoding.UTF8;
            settings.NewLineHandling = NewLineHandling.Entitize;
            if (prettify)
                settings.Indent = true;
            XmlWriter writer = XmlWriter.Create(stream, settings);
            this.SerializeXml(writer, baseType);
        }

        public void SerializeXml(TextWriter textWriter)
        {
            this.SerializeXml(textWriter, this.GetType(), false);
        }

        public void SerializeXml(TextWriter textWriter, Type baseType)
        {
            this.SerializeXml(textWriter, baseType, false);
        }

        public void SerializeXml(TextWriter textWriter, bool prettify)
        {
            this.SerializeXml(textWriter, this.GetType(), prettify);
        }

        public void SerializeXml(TextWriter textWriter, Type baseType, bool prettify)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding =  Encoding.UTF8;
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

        public static Packages DeserializeXml(string xml)
        {
            return (Packages.DeserializeXml(new StringReader(xml)));
        }

        public static Packages DeserializeXml(byte[] data)
        {
            return (Packages.DeserializeXml(new MemoryStream(data)));
        }

        public static Packages DeserializeXml(Stream stream)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return (Packages.DeserializeXml(XmlReader.Create(stream, settings)));
        }

        public static Packages DeserializeXml(TextReader textReader)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return (Packages.DeserializeXml(XmlReader.Create(textReader, settings)));
        }

        public static Packages DeserializeXml(XmlReader xmlReader)
        {
            XmlSerializer serializer = new XmlSerializer((new Packages()).GetType());
            return (Packages)serializer.Deserialize(xmlReader);
        }
    }
}
