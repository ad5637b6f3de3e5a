namespace Protractor.Shared.Security {
    using System;
    using System.IO;
    using System.Linq;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Protractor.Xsd.CodeGenerator", "1.0.6806.680")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace=@"http://www.protractor.com/ProtractorNET/Data")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PermissionTypes : System.ICloneable, IComparable<PermissionTypes>, IComparable {
        
        #region Protrackor methods
        public static PermissionTypes LoadXML(Stream stream) {
            System.Xml.XmlReaderSettings xmlReaderSettings = new System.Xml.XmlReaderSettings();
            xmlReaderSettings.ConformanceLevel = System.Xml.ConformanceLevel.Document;
            xmlReaderSettings.IgnoreWhitespace = false;
            return LoadXML(System.Xml.XmlReader.Create(stream, xmlReaderSettings));
        }

        public static PermissionTypes LoadXML(System.Xml.XmlReader reader) {
            var item = new PermissionTypes();
            if (reader.ReadToFollowing("PermissionTypes")) {
                item.ReadXml(reader.ReadSubtree());
            }
            return item;
        }
        
        public void ReadXml(System.Xml.XmlReader reader) {
            reader.MoveToContent();
            if (reader.NodeType != System.Xml.XmlNodeType.Element) return;
        
            while (reader.Read()) {
                // Process each "Item" node
                if (reader.Name == "Item" && reader.NodeType == System.Xml.XmlNodeType.Element)
                {
                    var _item = new PermissionType();
                    _item.ReadXml(reader.ReadSubtree());
                    this.ItemCollection.Add(_item);
                }
            }
        }
        #endregion
        
        protected PermissionTypeCollection _itemCollection = new PermissionTypeCollection();
        
        protected string _dummy;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual PermissionTypeCollection ItemCollection {
            get {
                return this._itemCollection;
            }
            set {
                this._itemCollection = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual System.Collections.Generic.IEnumerable<PermissionType> ItemList {
            get {
                return ((System.Collections.IEnumerable)(this._itemCollection)).Cast<PermissionType>();
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Dummy {
            get {
                return this._dummy;
            }
            set {
                this._dummy = value;
            }
        }

        /// <remarks/>
        public virtual int CompareTo(object obj) {
            PermissionTypes that;
            try {
                that = ((PermissionTypes)(obj));
            }
            catch (Exception) {
                throw new ArgumentException("Invalid type!", "obj");
            }
            return this.CompareTo(that);
        }

        /// <remarks/>
        public int CompareTo(PermissionTypes that) {
            if (this.ItemCollection != null && that.ItemCollection != null && this.ItemCollection.GetType().GetInterface("System.IComparable") != null) {
                if (((IComparable)(this.ItemCollection)).CompareTo(that.ItemCollection) != 0)
                    return ((IComparable)(this.ItemCollection)).CompareTo(that.ItemCollection);
            }
            else if (this.ItemCollection != null && that.ItemCollection == null)
                return 1;
            else if (this.ItemCollection == null && that.ItemCollection != null)
                return -1;
            if (this.Dummy != null) {
                if (((IComparable)(this.Dummy)).CompareTo(that.Dummy) != 0)
                    return ((IComparable)(this.Dummy)).CompareTo(that.Dummy);
            }
            else if (that.Dummy != null)
                return -1;
            return 0;
        }

        /// <remarks/>
        public virtual void CopyFrom(PermissionTypes value) {
            if (value.ItemCollection != null && value.ItemCollection.GetType().GetInterface("System.ICloneable") != null) {
                this.ItemCollection = ((PermissionTypeCollection)(((System.ICloneable)(value.ItemCollection)).Clone()));
            }
            else {
                this.ItemCollection = null;
            }
            this.Dummy = value.Dummy;
        }

        /// <remarks/>
        public virtual object Clone() {
            PermissionTypes _clone = new PermissionTypes();
            _clone.CopyFrom(this);
            return _clone;
        }

        #region Serialzation/Deserialzation

        /// <remarks/>
        public string SerializeXml() {
            return this.SerializeXml(this.GetType());
        }

        /// <remarks/>
        public string SerializeXml(Type baseType) {
            return this.SerializeXml(baseType, false);
        }

        /// <remarks/>
        public string SerializeXml(bool prettify) {
            return this.SerializeXml(this.GetType(), prettify);
        }

        /// <remarks/>
        public string SerializeXml(Type baseType, bool prettify) {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            SerializeXml(stream, baseType, prettify);
            stream.Position = 0;
            return (new System.IO.StreamReader(stream, System.Text.Encoding.UTF8)).ReadToEnd();
        }

        /// <remarks/>
        public void SerializeXml(System.Xml.XmlDocument document) {
            this.SerializeXml(document, this.GetType());
        }

        /// <remarks/>
        public void SerializeXml(System.Xml.XmlDocument document, Type baseType) {
            this.SerializeXml(document, baseType, false);
        }

        /// <remarks/>
        public void SerializeXml(System.Xml.XmlDocument document, bool prettify) {
            this.SerializeXml(document, this.GetType(), prettify);
        }

        /// <remarks/>
        public void SerializeXml(System.Xml.XmlDocument document, Type baseType, bool prettify) {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.SerializeXml(stream, baseType, prettify);
            stream.Position = 0;
            document.Load(stream);
        }

        /// <remarks/>
        public void SerializeXml(out byte[] data) {
            this.SerializeXml(out data, this.GetType());
        }

        /// <remarks/>
        public void SerializeXml(out byte[] data, Type baseType) {
            this.SerializeXml(out data, baseType, false);
        }

        /// <remarks/>
        public void SerializeXml(out byte[] data, bool prettify) {
            this.SerializeXml(out data, this.GetType(), prettify);
        }

        /// <remarks/>
        public void SerializeXml(out byte[] data, Type baseType, bool prettify) {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.SerializeXml(stream, baseType, prettify);
            data = stream.ToArray();
        }

        /// <remarks/>
        public void SerializeXml(Stream stream) {
            this.SerializeXml(stream, this.GetType());
        }

        /// <remarks/>
        public void SerializeXml(Stream stream, Type baseType) {
            this.SerializeXml(stream, baseType, false);
        }

        /// <remarks/>
        public void SerializeXml(Stream stream, bool prettify) {
            this.SerializeXml(stream, this.GetType(), prettify);
        }

        /// <remarks/>
        public void SerializeXml(Stream stream, Type baseType, bool prettify) {
            System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
            settings.Encoding = System.Text.Encoding.UTF8;
            settings.NewLineHandling = System.Xml.NewLineHandling.Entitize;
            if (prettify) {
                settings.Indent = true;
            }
            System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(stream, settings);
            this.SerializeXml(writer, baseType);
        }

        /// <remarks/>
        public void SerializeXml(TextWriter textWriter) {
            this.SerializeXml(textWriter, this.GetType());
        }

        /// <remarks/>
        public void SerializeXml(TextWriter textWriter, Type baseType) {
            this.SerializeXml(textWriter, baseType, false);
        }

        /// <remarks/>
        public void SerializeXml(TextWriter textWriter, bool prettify) {
            this.SerializeXml(textWriter, this.GetType(), prettify);
        }

        /// <remarks/>
        public void SerializeXml(TextWriter textWriter, Type baseType, bool prettify) {
            System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
            settings.Encoding = System.Text.Encoding.UTF8;
            settings.NewLineHandling = System.Xml.NewLineHandling.Entitize;
            if (prettify) {
                settings.Indent = true;
            }
            System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(textWriter, settings);
            this.SerializeXml(writer, baseType);
        }

        /// <remarks/>
        public void SerializeXml(System.Xml.XmlWriter xmlWriter) {
            this.SerializeXml(xmlWriter, this.GetType());
        }

        /// <remarks/>
        public void SerializeXml(System.Xml.XmlWriter xmlWriter, Type baseType) {
            if ((baseType == null)) {
                baseType = this.GetType();
            }
            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(baseType);
            serializer.Serialize(xmlWriter, this);
            xmlWriter.Close();
        }

        /// <remarks/>
        public static PermissionTypes DeserializeXml(string xml) {
            return DeserializeXml(new System.IO.StringReader(xml));
        }

        /// <remarks/>
        public static PermissionTypes DeserializeXml(byte[] data) {
            return DeserializeXml(new System.IO.MemoryStream(data));
        }

        /// <remarks/>
        public static PermissionTypes DeserializeXml(Stream stream) {
            System.Xml.XmlReaderSettings xmlReaderSettings = new System.Xml.XmlReaderSettings();
            xmlReaderSettings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
            xmlReaderSettings.IgnoreWhitespace = false;
            return DeserializeXml(System.Xml.XmlReader.Create(stream, xmlReaderSettings));
        }

        /// <remarks/>
        public static PermissionTypes DeserializeXml(TextReader textReader) {
            System.Xml.XmlReaderSettings xmlReaderSettings = new System.Xml.XmlReaderSettings();
            xmlReaderSettings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
            xmlReaderSettings.IgnoreWhitespace = false;
            return DeserializeXml(System.Xml.XmlReader.Create(textReader, xmlReaderSettings));
        }

        /// <remarks/>
        public static PermissionTypes DeserializeXml(System.Xml.XmlReader xmlReader) {
            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer((new PermissionTypes()).GetType());
            return ((PermissionTypes)(serializer.Deserialize(xmlReader)));
        }
        #endregion
    }
}
