using System.Linq;

namespace Protractor.Shared.Security
{
#pragma warning disable 1591

    [System.Xml.Serialization.XmlType(Namespace = "http://www.protractor.com/ProtractorNET/Data")]
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("Protractor.Xsd.CodeGenerator", "1.0.6806.680")]
    [System.ComponentModel.DesignerCategory("code")]
    public class Credential : System.IComparable, System.IComparable<Credential>, System.ICloneable
    {

        #region Has Codes

        public static class Types
        {
            public const string PasswordCredential = "Password";
            public const string WindowsCredential = "Windows";
            public const string ScannedCredential = "Scanned";
        }

        #endregion Codes

        protected ItemTypeEnum _itemType;
        protected object _item;

        #region Has Item Codes
        [System.Xml.Serialization.XmlType(TypeName = "CredentialItemTypeEnum", IncludeInSchema = false)]
        public enum ItemTypeEnum
        {
            PasswordCredential,
            ScannedCredential,
            WindowsCredential
        }

        #endregion Item Codes


        private Credential()
        {
        }

        public Credential(PasswordCredential passwordCredential)
        {
            ItemType = ItemTypeEnum.PasswordCredential;
            Item = passwordCredential;
        }

        public Credential(WindowsCredential windowsCredential)
        {
            ItemType = ItemTypeEnum.WindowsCredential;
            Item = windowsCredential;
        }

        public Credential(ScannedCredential scannedCredential)
        {
            ItemType = ItemTypeEnum.ScannedCredential;
            Item = scannedCredential;
        }

        public ProtractorDataHeader Header
        {
            get
            {
                if (Item == null) return null;

                // Get the header of the correct type:
                switch (ItemType)
                {
                    case ItemTypeEnum.PasswordCredential:
                        return ((PasswordCredential)Item).Header;

                    case ItemTypeEnum.WindowsCredential:
                        return ((WindowsCredential)Item).Header;

                    case ItemTypeEnum.ScannedCredential:
                        return ((ScannedCredential)Item).Header;

                    default:
                        throw new System.ArgumentException("Invalid credential type!");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public virtual ItemTypeEnum ItemType
        {
            get { return _itemType; }
            set { _itemType = value; }
        }

        [System.Xml.Serialization.XmlElement("PasswordCredential", typeof(PasswordCredential), Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElement("ScannedCredential", typeof(ScannedCredential), Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElement("WindowsCredential", typeof(WindowsCredential), Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlChoiceIdentifier("ItemType")]
        public virtual object Item
        {
            get { return _item; }
            set { _item = value; }
        }

        #region IComparable Interface Implementation

        public virtual int CompareTo(object obj)
        {
            // Try to cast the incoming object to Credential
            Credential that = null;
            try
            {
                that = (Credential)obj;
            }
            catch (System.Exception) { throw new System.ArgumentException("Invalid type!", "obj"); }

            // Do the comparison
            return this.CompareTo(that);
        }

        public int CompareTo(Credential that)
        {
            // Property: ItemType
            if (((System.IComparable)ItemType).CompareTo(that.ItemType) != 0) return ((System.IComparable)ItemType).CompareTo(that.ItemType);

            // Property: Item & it's type (PasswordCredential, WindowsCredential, ScannedCredential)
            if (Item != null && that.Item != null && Item.GetType().GetInterface("System.IComparable") != null)
            {
                if (((System.IComparable)Item).CompareTo(that.Item) != 0) return ((System.IComparable)Item).CompareTo(that.Item);
            }
            else if (Item != null && that.Item == null) return 1;
            else if (Item == null && that.Item != null) return -1;

            // Success!  All properties are equal!
            return 0;

        }
        #endregion

        #region ICloneable Interface Implementation

        public virtual void CopyFrom(Credential value)
        {
            // Property: ItemType
            this.ItemType = value.ItemType;

            // Property: Item & it's type (PasswordCredential, WindowsCredential, ScannedCredential)
            if (value.Item != null && value.Item.GetType().GetInterface("System.ICloneable") != null) this.Item = (object)((System.ICloneable)value.Item).Clone();
            else this.Item = null;

        }

        public virtual object Clone()
        {
            Credential clone = new Credential();
            clone.CopyFrom(this);

            return clone;
        }
        #endregion

        #region Serialize/Deserialize
        /// <summary>
        /// Serializes current Credential object into an XML document
        /// </summary>
        /// <returns>string XML value</returns>
        public string SerializeXml()
        {
            return this.SerializeXml(this.GetType(), false);
        }

        public string SerializeXml(System.Type baseType)
        {
            return SerializeXml(baseType, false);
        }

        public string SerializeXml(bool prettify)
        {
            return this.SerializeXml(this.GetType(), prettify);
        }

        public string SerializeXml(System.Type baseType, bool prettify)
        {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.SerializeXml(stream, baseType, prettify);
            stream.Position = 0;
            return new System.IO.StreamReader(stream, System.Text.Encoding.UTF8).ReadToEnd();
        }

        public void SerializeXml(System.Xml.XmlDocument document)
        {
            this.SerializeXml(document, this.GetType(), false);
        }

        public void SerializeXml(System.Xml.XmlDocument document, System.Type baseType)
        {
            this.SerializeXml(document, baseType, false);
        }

        public void SerializeXml(System.Xml.XmlDocument document, bool prettify)
        {
            this.SerializeXml(document, this.GetType(), prettify);
        }

        public void SerializeXml(System.Xml.XmlDocument document, System.Type baseType, bool prettify)
        {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.SerializeXml(stream, baseType, prettify);
            stream.Position = 0;
            document.Load(stream);
        }

        public void SerializeXml(out byte[] data)
        {
            this.SerializeXml(out data, this.GetType(), false);
        }

        public void SerializeXml(out byte[] data, System.Type baseType)
        {
            this.SerializeXml(out data, baseType, false);
        }

        public void SerializeXml(out byte[] data, bool prettify)
        {
            this.SerializeXml(out data, this.GetType(), prettify);
        }

        public void SerializeXml(out byte[] data, System.Type baseType, bool prettify)
        {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.SerializeXml(stream, baseType, prettify);
            data = stream.ToArray();
        }

        public void SerializeXml(System.IO.Stream stream)
        {
            this.SerializeXml(stream, this.GetType(), false);
        }

        public void SerializeXml(System.IO.Stream stream, System.Type baseType)
        {
            this.SerializeXml(stream, baseType, false);
        }

        public void SerializeXml(System.IO.Stream stream, bool prettify)
        {
            this.SerializeXml(stream, this.GetType(), prettify);
        }

        public void SerializeXml(System.IO.Stream stream, System.Type baseType, bool prettify)
        {
            System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
            settings.Encoding = System.Text.Encoding.UTF8;
            settings.NewLineHandling = System.Xml.NewLineHandling.Entitize;
            if (prettify) settings.Indent = true;
            System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(stream, settings);
            this.SerializeXml(writer, baseType);
        }

        public void SerializeXml(System.IO.TextWriter textWriter)
        {
            this.SerializeXml(textWriter, this.GetType(), false);
        }

        public void SerializeXml(System.IO.TextWriter textWriter, System.Type baseType)
        {
            this.SerializeXml(textWriter, baseType, false);
        }

        public void SerializeXml(System.IO.TextWriter textWriter, bool prettify)
        {
            this.SerializeXml(textWriter, this.GetType(), prettify);
        }

        public void SerializeXml(System.IO.TextWriter textWriter, System.Type baseType, bool prettify)
        {
            System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
            settings.Encoding = System.Text.Encoding.UTF8;
            settings.NewLineHandling = System.Xml.NewLineHandling.Entitize;
            if (prettify) settings.Indent = true;
            System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(textWriter, settings);
            this.SerializeXml(writer, baseType);
        }

        public void SerializeXml(System.Xml.XmlWriter xmlWriter)
        {
            this.SerializeXml(xmlWriter, this.GetType());
        }

        public void SerializeXml(System.Xml.XmlWriter xmlWriter, System.Type baseType)
        {
            // use the class or its base type
            if (baseType == null)
                baseType = this.GetType();

            System.Xml.Serialization.XmlSerializer xs = new System.Xml.Serialization.XmlSerializer(baseType);
            xs.Serialize(xmlWriter, this);

            xmlWriter.Close();
        }



        /// <summary>
        /// Deserializes XML and creates new instance of Credential
        /// </summary>
        /// <param name="xml">string XML values</param>
        /// <returns>Credential object</returns>
        public static Credential DeserializeXml(string xml)
        {
            return DeserializeXml(new System.IO.StringReader(xml));
        }

        public static Credential DeserializeXml(byte[] data)
        {
            return DeserializeXml(new System.IO.MemoryStream(data));
        }

        public static Credential DeserializeXml(System.IO.Stream stream)
        {
            System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
            settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false; // very important for preserving the original values!
            return DeserializeXml(System.Xml.XmlReader.Create(stream, settings));
        }

        public static Credential DeserializeXml(System.IO.TextReader textReader)
        {
            System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
            settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false; // very important for preserving the original values!
            return DeserializeXml(System.Xml.XmlReader.Create(textReader, settings));
        }

        public static Credential DeserializeXml(System.Xml.XmlReader xmlReader)
        {
            return (Credential)new System.Xml.Serialization.XmlSerializer(new Credential().GetType()).Deserialize(xmlReader);
        }
        #endregion Serialization

    }

    [System.Xml.Serialization.XmlType(Namespace = "http://www.protractor.com/ProtractorNET/Data")]
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("Protractor.Xsd.CodeGenerator", "1.0.6806.680")]
    [System.ComponentModel.DesignerCategory("code")]
    public class Credentials : System.IComparable, System.IComparable<Credentials>, System.ICloneable
    {

        protected CredentialCollection _itemCollection = new CredentialCollection();
        protected string _dummy;

        /// <summary>Gets the indexed member using ItemType as value</summary>
        public Credential this[Credential.ItemTypeEnum type]
        {
            get
            {
                foreach (Credential item in this.ItemCollection)
                    if (item.ItemType == type) return item;

                return null;
            }
        }


        public Credentials()
        {
        }


        [System.Xml.Serialization.XmlElement("Item", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual CredentialCollection ItemCollection
        {
            get { return this._itemCollection; }
            set { this._itemCollection = value; }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public virtual System.Collections.Generic.IEnumerable<Credential> ItemList
        {
            get { return this._itemCollection.Cast<Credential>(); }
        }

        [System.Xml.Serialization.XmlAttribute]
        public virtual string Dummy
        {
            get { return _dummy; }
            set { _dummy = value; }
        }
        #region IComparable Interface Implementation

        public virtual int CompareTo(object obj)
        {
            // Try to cast the incoming object to Credentials
            Credentials that = null;
            try
            {
                that = (Credentials)obj;
            }
            catch (System.Exception) { throw new System.ArgumentException("Invalid type!", "obj"); }

            // Do the comparison
            return this.CompareTo(that);
        }

        public int CompareTo(Credentials that)
        {
            // Property: ItemCollection
            if (ItemCollection != null && that.ItemCollection != null && ItemCollection.GetType().GetInterface("System.IComparable") != null)
            {
                if (((System.IComparable)ItemCollection).CompareTo(that.ItemCollection) != 0) return ((System.IComparable)ItemCollection).CompareTo(that.ItemCollection);
            }
            else if (ItemCollection != null && that.ItemCollection == null) return 1;
            else if (ItemCollection == null && that.ItemCollection != null) return -1;

            // Property: Dummy
            if (Dummy != null)
            {
                if (((System.IComparable)Dummy).CompareTo(that.Dummy) != 0) return ((System.IComparable)Dummy).CompareTo(that.Dummy);
            }
            else if (that.Dummy != null) return -1;


            // Success!  All properties are equal!
            return 0;

        }
        #endregion

        #region ICloneable Interface Implementation

        public virtual void CopyFrom(Credentials value)
        {
            // Property: ItemCollection
            if (value.ItemCollection != null && value.ItemCollection.GetType().GetInterface("System.ICloneable") != null) this.ItemCollection = (CredentialCollection)((System.ICloneable)value.ItemCollection).Clone();
            else this.ItemCollection = null;

            // Property: Dummy
            this.Dummy = value.Dummy;
        }

        public virtual object Clone()
        {
            Credentials clone = new Credentials();
            clone.CopyFrom(this);

            return clone;
        }
        #endregion

        #region Serialize/Deserialize
        /// <summary>
        /// Serializes current Credentials object into an XML document
        /// </summary>
        /// <returns>string XML value</returns>
        public string SerializeXml()
        {
            return this.SerializeXml(this.GetType(), false);
        }

        public string SerializeXml(System.Type baseType)
        {
            return SerializeXml(baseType, false);
        }

        public string SerializeXml(bool prettify)
        {
            return this.SerializeXml(this.GetType(), prettify);
        }

        public string SerializeXml(System.Type baseType, bool prettify)
        {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.SerializeXml(stream, baseType, prettify);
            stream.Position = 0;
            return new System.IO.StreamReader(stream, System.Text.Encoding.UTF8).ReadToEnd();
        }

        public void SerializeXml(System.Xml.XmlDocument document)
        {
            this.SerializeXml(document, this.GetType(), false);
        }

        public void SerializeXml(System.Xml.XmlDocument document, System.Type baseType)
        {
            this.SerializeXml(document, baseType, false);
        }

        public void SerializeXml(System.Xml.XmlDocument document, bool prettify)
        {
            this.SerializeXml(document, this.GetType(), prettify);
        }

        public void SerializeXml(System.Xml.XmlDocument document, System.Type baseType, bool prettify)
        {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.SerializeXml(stream, baseType, prettify);
            stream.Position = 0;
            document.Load(stream);
        }

        public void SerializeXml(out byte[] data)
        {
            this.SerializeXml(out data, this.GetType(), false);
        }

        public void SerializeXml(out byte[] data, System.Type baseType)
        {
            this.SerializeXml(out data, baseType, false);
        }

        public void SerializeXml(out byte[] data, bool prettify)
        {
            this.SerializeXml(out data, this.GetType(), prettify);
        }

        public void SerializeXml(out byte[] data, System.Type baseType, bool prettify)
        {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.SerializeXml(stream, baseType, prettify);
            data = stream.ToArray();
        }

        public void SerializeXml(System.IO.Stream stream)
        {
            this.SerializeXml(stream, this.GetType(), false);
        }

        public void SerializeXml(System.IO.Stream stream, System.Type baseType)
        {
            this.SerializeXml(stream, baseType, false);
        }

        public void SerializeXml(System.IO.Stream stream, bool prettify)
        {
            this.SerializeXml(stream, this.GetType(), prettify);
        }

        public void SerializeXml(System.IO.Stream stream, System.Type baseType, bool prettify)
        {
            System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
            settings.Encoding = System.Text.Encoding.UTF8;
            settings.NewLineHandling = System.Xml.NewLineHandling.Entitize;
            if (prettify) settings.Indent = true;
            System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(stream, settings);
            this.SerializeXml(writer, baseType);
        }

        public void SerializeXml(System.IO.TextWriter textWriter)
        {
            this.SerializeXml(textWriter, this.GetType(), false);
        }

        public void SerializeXml(System.IO.TextWriter textWriter, System.Type baseType)
        {
            this.SerializeXml(textWriter, baseType, false);
        }

        public void SerializeXml(System.IO.TextWriter textWriter, bool prettify)
        {
            this.SerializeXml(textWriter, this.GetType(), prettify);
        }

        public void SerializeXml(System.IO.TextWriter textWriter, System.Type baseType, bool prettify)
        {
            System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
            settings.Encoding = System.Text.Encoding.UTF8;
            settings.NewLineHandling = System.Xml.NewLineHandling.Entitize;
            if (prettify) settings.Indent = true;
            System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(textWriter, settings);
            this.SerializeXml(writer, baseType);
        }

        public void SerializeXml(System.Xml.XmlWriter xmlWriter)
        {
            this.SerializeXml(xmlWriter, this.GetType());
        }

        public void SerializeXml(System.Xml.XmlWriter xmlWriter, System.Type baseType)
        {
            // use the class or its base type
            if (baseType == null)
                baseType = this.GetType();

            System.Xml.Serialization.XmlSerializer xs = new System.Xml.Serialization.XmlSerializer(baseType);
            xs.Serialize(xmlWriter, this);

            xmlWriter.Close();
        }



        /// <summary>
        /// Deserializes XML and creates new instance of Credentials
        /// </summary>
        /// <param name="xml">string XML values</param>
        /// <returns>Credentials object</returns>
        public static Credentials DeserializeXml(string xml)
        {
            return DeserializeXml(new System.IO.StringReader(xml));
        }

        public static Credentials DeserializeXml(byte[] data)
        {
            return DeserializeXml(new System.IO.MemoryStream(data));
        }

        public static Credentials DeserializeXml(System.IO.Stream stream)
        {
            System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
            settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false; // very important for preserving the original values!
            return DeserializeXml(System.Xml.XmlReader.Create(stream, settings));
        }

        public static Credentials DeserializeXml(System.IO.TextReader textReader)
        {
            System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
            settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false; // very important for preserving the original values!
            return DeserializeXml(System.Xml.XmlReader.Create(textReader, settings));
        }

        public static Credentials DeserializeXml(System.Xml.XmlReader xmlReader)
        {
            return (Credentials)new System.Xml.Serialization.XmlSerializer(new Credentials().GetType()).Deserialize(xmlReader);
        }
        #endregion Serialization

    }

#pragma warning restore 1591
}
