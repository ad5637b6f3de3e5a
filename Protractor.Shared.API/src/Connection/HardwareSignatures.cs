namespace Protractor.Shared.Connection {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.protractor.example/ProtractorNET/Data")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Protractor.Xsd.CodeGenerator", "1.0.6806.680")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class HardwareSignatures : System.IComparable, System.IComparable<HardwareSignatures>, System.ICloneable
    {
        protected string _dummy;
        protected HardwareSignatureCollection _itemCollection = new HardwareSignatureCollection();

        public HardwareSignatures ItemsByType(string type)
        {
            HardwareSignatures result = new HardwareSignatures();

            foreach(HardwareSignature item in ItemCollection)
                if(item.Type == type)
                    result.ItemCollection.Add(item);

            return result;
        }

        [System.Xml.Serialization.XmlElementAttribute("Item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual HardwareSignatureCollection ItemCollection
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual System.Collections.Generic.IEnumerable<HardwareSignature> ItemList
        {
            get
            {
                return System.Linq.Enumerable.Cast<HardwareSignature>(_itemCollection);
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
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
            HardwareSignatures that = null;

            try
            {
                that = ((HardwareSignatures)(obj));
            }
            catch(System.Exception)
            {
                throw new System.ArgumentException("Invalid type!", "obj");
            }

            return CompareTo(that);
        }

        public int CompareTo(HardwareSignatures that)
        {
            if((this.ItemCollection != null) && (that.ItemCollection != null) && (this.ItemCollection.GetType().GetInterface("System.IComparable") != null))
            {
                if(((System.IComparable)(this.ItemCollection)).CompareTo(that.ItemCollection) != 0)
                    return ((System.IComparable)(this.ItemCollection)).CompareTo(that.ItemCollection);
            }
            else
            {
                if((this.ItemCollection != null) && (that.ItemCollection == null))
                    return 1;
                else if((this.ItemCollection == null) && (that.ItemCollection != null))
                    return -1;
            }

            if(this.Dummy != null)
            {
                if(((System.IComparable)(this.Dummy)).CompareTo(that.Dummy) != 0)
                    return ((System.IComparable)(this.Dummy)).CompareTo(that.Dummy);
            }
            else if(that.Dummy != null)
                return -1;

            return 0;
        }

        public virtual void CopyFrom(HardwareSignatures value)
        {
            if((value.ItemCollection != null) && (value.ItemCollection.GetType().GetInterface("System.ICloneable") != null))
                this.ItemCollection = ((HardwareSignatureCollection)(((System.ICloneable)(value.ItemCollection)).Clone()));
            else
                this.ItemCollection = null;

            this.Dummy = value.Dummy;
        }

        public virtual object Clone()
        {
            HardwareSignatures result = new HardwareSignatures();

            result.CopyFrom(this);

            return result;
        }

        public string SerializeXml()
        {
            return SerializeXml(GetType());
        }

        public string SerializeXml(System.Type baseType)
        {
            return SerializeXml(baseType, false);
        }

        public string SerializeXml(bool prettify)
        {
            return SerializeXml(GetType(), prettify);
        }

        public string SerializeXml(System.Type baseType, bool prettify)
        {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();

            SerializeXml(stream, baseType, prettify);
            stream.Position = 0;

            return new System.IO.StreamReader(stream, System.Text.Encoding.UTF8).ReadToEnd();
        }

        public void SerializeXml(System.Xml.XmlDocument document)
        {
            SerializeXml(document, GetType());
        }

        public void SerializeXml(System.Xml.XmlDocument document, System.Type baseType)
        {
            SerializeXml(document, baseType, false);
        }

        public void SerializeXml(System.Xml.XmlDocument document, bool prettify)
        {
            SerializeXml(document, GetType(), prettify);
        }

        public void SerializeXml(System.Xml.XmlDocument document, System.Type baseType, bool prettify)
        {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();

            SerializeXml(stream, baseType, prettify);
            stream.Position = 0;

            document.Load(stream);
        }

        public void SerializeXml(out byte[] data)
        {
            SerializeXml(out data, GetType());
        }

        public void SerializeXml(out byte[] data, System.Type baseType)
        {
            SerializeXml(out data, baseType, false);
        }

        public void SerializeXml(out byte[] data, bool prettify)
        {
            SerializeXml(out data, GetType(), prettify);
        }

        public void SerializeXml(out byte[] data, System.Type baseType, bool prettify)
        {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();

            SerializeXml(stream, baseType, prettify);

            data = stream.ToArray();
        }

        public void SerializeXml(System.IO.Stream stream)
        {
            SerializeXml(stream, GetType());
        }

        public void SerializeXml(System.IO.Stream stream, System.Type baseType)
        {
            SerializeXml(stream, baseType, false);
        }

        public void SerializeXml(System.IO.Stream stream, bool prettify)
        {
            SerializeXml(stream, GetType(), prettify);
        }

        public void SerializeXml(System.IO.Stream stream, System.Type baseType, bool prettify)
        {
            System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();

            settings.Encoding = System.Text.Encoding.UTF8;
            settings.NewLineHandling = System.Xml.NewLineHandling.Entitize;

            if(prettify)
                settings.Indent = true;

            System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(stream, settings);

            SerializeXml(writer, baseType);
        }

        public void SerializeXml(System.IO.TextWriter textWriter)
        {
            SerializeXml(textWriter, GetType());
        }

        public void SerializeXml(System.IO.TextWriter textWriter, System.Type baseType)
        {
            SerializeXml(textWriter, baseType, false);
        }

        public void SerializeXml(System.IO.TextWriter textWriter, bool prettify)
        {
            SerializeXml(textWriter, GetType(), prettify);
        }

        public void SerializeXml(System.IO.TextWriter textWriter, System.Type baseType, bool prettify)
        {
            System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();

            settings.Encoding = System.Text.Encoding.UTF8;
            settings.NewLineHandling = System.Xml.NewLineHandling.Entitize;

            if(prettify)
                settings.Indent = true;

            System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(textWriter, settings);

            SerializeXml(writer, baseType);
        }

        public void SerializeXml(System.Xml.XmlWriter xmlWriter)
        {
            SerializeXml(xmlWriter, GetType());
        }

        public void SerializeXml(System.Xml.XmlWriter xmlWriter, System.Type baseType)
        {
            if(baseType == null)
                baseType = GetType();

            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(baseType);

            serializer.Serialize(xmlWriter, this);

            xmlWriter.Close();
        }

        public static HardwareSignatures DeserializeXml(string xml)
        {
            return DeserializeXml(new System.IO.StringReader(xml));
        }

        public static HardwareSignatures DeserializeXml(byte[] data)
        {
            return DeserializeXml(new System.IO.MemoryStream(data));
        }

        public static HardwareSignatures DeserializeXml(System.IO.Stream stream)
        {
            System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();

            settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;

            return DeserializeXml(System.Xml.XmlReader.Create(stream, settings));
        }

        public static HardwareSignatures DeserializeXml(System.IO.TextReader textReader)
        {
            System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();

            settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;

            return DeserializeXml(System.Xml.XmlReader.Create(textReader, settings));
        }

        public static HardwareSignatures DeserializeXml(System.Xml.XmlReader xmlReader)
        {
            System.Xml.Serialization.XmlSerializer deserializer = new System.Xml.Serialization.XmlSerializer((new HardwareSignatures()).GetType());

            return ((HardwareSignatures)(deserializer.Deserialize(xmlReader)));
        }
    }
}
