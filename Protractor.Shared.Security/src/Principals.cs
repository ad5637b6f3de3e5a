namespace Protractor.Shared.Security {
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Linq;
    using System.Xml;
    using System.Xml.Serialization;
    
    
    [Serializable()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("Protractor.Xsd.CodeGenerator", "1.0.6806.680")]
    [XmlTypeAttribute(Namespace="http://www.protractor.com/ProtractorNET/Data")]
    public class Principals : IComparable, IComparable<Principals>, ICloneable {
        
        public Principal this[Guid id] {
            get {
                foreach (Principal principal in this.ItemCollection) {
                    if (principal.ID == id) {
                        return principal;
                    }
                }
                return null;
            }
        }
        
        public Principals GetPrincipalsByType(string type) {
            Principals principals = new Principals();
            foreach (Principal principal in this.ItemCollection) {
                if (principal.Type == type) {
                    principals.ItemCollection.Add(principal);
                }
            }
            return principals;
        }
        
        public Principal ItemByID(Guid id) {
            foreach (Principal principal in this.ItemCollection) {
                if (principal.ID == id) {
                    return principal;
                }
            }
            return null;
        }
        
        
        public bool ContainsEnterpriseAdministrators {
            get {
                foreach (Principal principal in this.ItemCollection) {
                    if (principal.IsEnterpriseAdministrators) {
                        return true;
                    }
                }
                return false;
            }
        }
        
        public bool ContainsAdministrators {
            get {
                foreach (Principal principal in this.ItemCollection) {
                    if (principal.IsAdministrators) {
                        return true;
                    }
                }
                return false;
            }
        }
        
        public Principals Merge(Principals mergeFromPrincipals) {
            Principals principals = new Principals();
            principals.ItemCollection.AddRange(this.ItemCollection);
            if (mergeFromPrincipals == null) {
                return principals;
            }
            foreach (Principal principalToMerge in mergeFromPrincipals.ItemCollection) {
                if (principals.ItemByID(principalToMerge.ID) == null) {
                    principals.ItemCollection.Add(principalToMerge);
                }
            }
            return principals;
        }
        
        public void SortByName() {
            this.ItemCollection.Sort(new Principal.NameComparer());
        }
        
        protected PrincipalCollection _itemCollection = new PrincipalCollection();
        
        protected string _dummy;
        
        public Principals() {
        }
        
        [XmlElement("Item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual PrincipalCollection ItemCollection {
            get {
                return this._itemCollection;
            }
            set {
                this._itemCollection = value;
            }
        }
        
        [XmlIgnore()]
        public virtual IEnumerable<Principal> ItemList {
            get {
                return this._itemCollection.Cast<Principal>();
            }
        }
        
        [XmlAttribute()]
        public virtual string Dummy {
            get {
                return this._dummy;
            }
            set {
                this._dummy = value;
            }
        }
        
        public virtual Int32 CompareTo(object obj) {
            Principals that = null;
            try {
                that = (Principals) obj;
            }
            catch (System.Exception) {
                throw new ArgumentException("Invalid type!", "obj");
            }
            return this.CompareTo(that);
        }
        
        public Int32 CompareTo(Principals that) {
            if (this.ItemCollection != null && that.ItemCollection != null && this.ItemCollection.GetType().GetInterface("System.IComparable") != null) {
                if (this.ItemCollection.CompareTo(that.ItemCollection) != 0) {
                    return this.ItemCollection.CompareTo(that.ItemCollection);
                }
            }
            else {
                if (this.ItemCollection != null && that.ItemCollection == null) {
                    return 1;
                }
                if (this.ItemCollection == null && that.ItemCollection != null) {
                    return -1;
                }
            }
            if (this.Dummy != null) {
                if (this.Dummy.CompareTo(that.Dummy) != 0) {
                    return this.Dummy.CompareTo(that.Dummy);
                }
            }
            else if (that.Dummy != null) {
                return -1;
            }
            return 0;
        }
        
        public virtual void CopyFrom(Principals value) {
            if (value.ItemCollection != null && value.ItemCollection.GetType().GetInterface("System.ICloneable") != null) {
                this.ItemCollection = (PrincipalCollection) value.ItemCollection.Clone();
            }
            else {
                this.ItemCollection = null;
            }
            this.Dummy = value.Dummy;
        }
        
        public virtual object Clone() {
            Principals clone = new Principals();
            clone.CopyFrom(this);
            return clone;
        }
        
        public string SerializeXml() {
            return SerializeXml(GetType(), false);
        }
        
        public string SerializeXml(Type baseType) {
            return SerializeXml(baseType, false);
        }
        
        public string SerializeXml(bool prettify) {
            return SerializeXml(GetType(), prettify);
        }
        
        public string SerializeXml(Type baseType, bool prettify) {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            SerializeXml(stream, baseType, prettify);
            stream.Position = 0;
            return new System.IO.StreamReader(stream, System.Text.Encoding.UTF8).ReadToEnd();
        }
        
        public void SerializeXml(XmlDocument document) {
            SerializeXml(document, GetType(), false);
        }
        
        public void SerializeXml(XmlDocument document, Type baseType) {
            SerializeXml(document, baseType, false);
        }
        
        public void SerializeXml(XmlDocument document, bool prettify) {
            SerializeXml(document, GetType(), prettify);
        }
        
        public void SerializeXml(XmlDocument document, Type baseType, bool prettify) {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            SerializeXml(stream, baseType, prettify);
            stream.Position = 0;
            document.Load(stream);
        }
        
        public void SerializeXml(out byte[] data) {
            SerializeXml(out data, GetType(), false);
        }
        
        public void SerializeXml(out byte[] data, Type baseType) {
            SerializeXml(out data, baseType, false);
        }
        
        public void SerializeXml(out byte[] data, bool prettify) {
            SerializeXml(out data, GetType(), prettify);
        }
        
        public void SerializeXml(out byte[] data, Type baseType, bool prettify) {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            SerializeXml(stream, baseType, prettify);
            data = stream.ToArray();
        }
        
        public void SerializeXml(System.IO.Stream stream) {
            SerializeXml(stream, GetType(), false);
        }
        
        public void SerializeXml(System.IO.Stream stream, Type baseType) {
            SerializeXml(stream, baseType, false);
        }
        
        public void SerializeXml(System.IO.Stream stream, bool prettify) {
            SerializeXml(stream, GetType(), prettify);
        }
        
        public void SerializeXml(System.IO.Stream stream, Type baseType, bool prettify) {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = System.Text.Encoding.UTF8;
            settings.NewLineHandling = NewLineHandling.Entitize;
            if (prettify) {
                settings.Indent = true;
            }
            XmlWriter xmlWriter = XmlWriter.Create(stream, settings);
            SerializeXml(xmlWriter, baseType);
        }
        
        public void SerializeXml(System.IO.TextWriter textWriter) {
            SerializeXml(textWriter, GetType(), false);
        }
        
        public void SerializeXml(System.IO.TextWriter textWriter, Type baseType) {
            SerializeXml(textWriter, baseType, false);
        }
        
        public void SerializeXml(System.IO.TextWriter textWriter, bool prettify) {
            SerializeXml(textWriter, GetType(), prettify);
        }
        
        public void SerializeXml(System.IO.TextWriter textWriter, Type baseType, bool prettify) {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = System.Text.Encoding.UTF8;
            settings.NewLineHandling = NewLineHandling.Entitize;
            if (prettify) {
                settings.Indent = true;
            }
            XmlWriter xmlWriter = XmlWriter.Create(textWriter, settings);
            SerializeXml(xmlWriter, baseType);
        }
        
        public void SerializeXml(XmlWriter xmlWriter) {
            SerializeXml(xmlWriter, GetType());
        }
        
        public void SerializeXml(XmlWriter xmlWriter, Type baseType) {
            if (baseType == null) {
                baseType = this.GetType();
            }
            XmlSerializer xmlSerializer = new XmlSerializer(baseType);
            xmlSerializer.Serialize(xmlWriter, this);
            xmlWriter.Close();
        }
        
        public static Principals DeserializeXml(string xml) {
            return DeserializeXml(new System.IO.StringReader(xml));
        }
        
        public static Principals DeserializeXml(byte[] data) {
            return DeserializeXml(new System.IO.MemoryStream(data));
        }
        
        public static Principals DeserializeXml(System.IO.Stream stream) {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return DeserializeXml(XmlReader.Create(stream, settings));
        }
        
        public static Principals DeserializeXml(System.IO.TextReader textReader) {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return DeserializeXml(XmlReader.Create(textReader, settings));
        }
        
        public static Principals DeserializeXml(XmlReader xmlReader) {
            XmlSerializer xmlSerializer = new XmlSerializer(new Principals().GetType());
            return ((Principals) (xmlSerializer.Deserialize(xmlReader)));
        }
    }
}
