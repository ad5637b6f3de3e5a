namespace Protractor.Shared.Connection
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Linq;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;


    #region SystemIdentifiers
    [GeneratedCodeAttribute("Protractor.Xsd.CodeGenerator", "1.0.6806.680")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.protractor.com/EvviNo/Data")]
    public class SystemIdentifiers :
            System.IComparable,
            System.IComparable<SystemIdentifiers>,
            System.ICloneable
    {
        #region Protected Fields
        protected SystemIdentifierCollection _itemCollection = new SystemIdentifierCollection();
        protected string _dummy = null;
        #endregion

        public SystemIdentifier ItemByID(Guid id)
        {
            foreach (SystemIdentifier systemIdentifier in this.ItemCollection)
            {
                if (systemIdentifier.ID == id)
                    return systemIdentifier;
            }
            return null;
        }

        public SystemIdentifier MatchByHardwareSignatures(HardwareSignatures hardwareSignatures)
        {
            Dictionary<SystemIdentifier, SystemIdentifier.SignatureMatchingScore> systemIdentifierSignatureMatchingScoreMap = new Dictionary<SystemIdentifier, SystemIdentifier.SignatureMatchingScore>();
            foreach (SystemIdentifier systemIdentifier in this.ItemCollection)
            {
                SystemIdentifier.SignatureMatchingScore matchingScore;
                SystemIdentifier.MatchHardwareSignature(systemIdentifier.Signatures, hardwareSignatures, out matchingScore);
                systemIdentifierSignatureMatchingScoreMap[systemIdentifier] = matchingScore;
            }
            foreach (SystemIdentifier systemIdentifier in this.ItemCollection)
            {
                SystemIdentifier.SignatureMatchingScore matchingScore = systemIdentifierSignatureMatchingScoreMap[systemIdentifier];
                if (matchingScore.NetworkAdapterMatched > 0 && matchingScore.ProcessorMatched > 0 && matchingScore.HardDriveVolumeMatched > 0)
                    return systemIdentifier;
            }
            SystemIdentifiers systemIdentifiers1 = new SystemIdentifiers();
            SystemIdentifiers systemIdentifiers2 = new SystemIdentifiers();
            SystemIdentifiers systemIdentifiers3 = new SystemIdentifiers();
            foreach (SystemIdentifier systemIdentifier in this.ItemCollection)
            {
                SystemIdentifier.SignatureMatchingScore matchingScore = systemIdentifierSignatureMatchingScoreMap[systemIdentifier];
                if (matchingScore.NetworkAdapterMatched > 0 && matchingScore.ProcessorMatched > 0)
                    systemIdentifiers1.ItemCollection.Add(systemIdentifier);
                else if (matchingScore.NetworkAdapterMatched > 0 && matchingScore.HardDriveVolumeMatched > 0)
                    systemIdentifiers2.ItemCollection.Add(systemIdentifier);
                else if (matchingScore.NetworkAdapterMatched > 0)
                    systemIdentifiers3.ItemCollection.Add(systemIdentifier);
            }
            if (systemIdentifiers1.ItemCollection.Count == 1)
                return systemIdentifiers1.ItemCollection[0];
            if (systemIdentifiers2.ItemCollection.Count == 1)
                return systemIdentifiers2.ItemCollection[0];
            if (systemIdentifiers3.ItemCollection.Count == 1)
                return systemIdentifiers3.ItemCollection[0];
            return null;
        }

        #region Public Properties

        [XmlElementAttribute("Item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual SystemIdentifierCollection ItemCollection
        {
            get { return _itemCollection; }
            set { _itemCollection = value; }
        }

        [XmlIgnore()]
        public virtual IEnumerable<SystemIdentifier> ItemList
        {
            get { return _itemCollection.Cast<SystemIdentifier>(); }
        }


        [XmlAttributeAttribute]
        public virtual string Dummy
        {
            get { return _dummy; }
            set { _dummy = value; }
        }

        #endregion

        #region IComparable Interface

        public virtual int CompareTo(object obj)
        {
            SystemIdentifiers that = null;

            try
            {
                that = (SystemIdentifiers)obj;
            }
            catch (Exception)
            {
                throw new ArgumentException("Invalid type!", "obj");
            }

            return this.CompareTo(that);
        }
        #endregion

        #region IComparable<SystemIdentifiers> Interface

        public int CompareTo(SystemIdentifiers that)
        {


            // *** ItemCollection
            if (this.ItemCollection != null && that.ItemCollection != null)
            {
                if (this.ItemCollection.GetType().GetInterface("System.IComparable") != null)
                {
                    if (((IComparable)this.ItemCollection).CompareTo(that.ItemCollection) != 0)
                        return ((IComparable)this.ItemCollection).CompareTo(that.ItemCollection);
                }
            }
            else
            {
                if (this.ItemCollection != null && that.ItemCollection == null)
                    return 1;
                else if (this.ItemCollection == null && that.ItemCollection != null)
                    return -1;
            }
            // *** Dummy
            if (this.Dummy != null)
            {
                if (((IComparable)this.Dummy).CompareTo(that.Dummy) != 0)
                    return ((IComparable)this.Dummy).CompareTo(that.Dummy);
            }
            else
            {
                if (that.Dummy != null)
                    return -1;
            }

            return 0;
        }
        #endregion

        #region ICloneable Methods

        public virtual void CopyFrom(SystemIdentifiers value)
        {
            // *** ItemCollection
            if (value.ItemCollection != null)
            {
                if (value.ItemCollection.GetType().GetInterface("System.ICloneable") != null)
                {
                    this.ItemCollection = (SystemIdentifierCollection)((ICloneable)value.ItemCollection).Clone();
                }
                else
                {
                    this.ItemCollection = null;
                }
            }
            else
            {
                this.ItemCollection = null;
            }
            // *** Dummy
            this.Dummy = value.Dummy;
        }

        public virtual object Clone()
        {
            SystemIdentifiers o = new SystemIdentifiers();
            o.CopyFrom(this);
            return o;
        }
        #endregion

        #region Custom Methods

        public string SerializeXml()
        {
            return SerializeXml(this.GetType(), false);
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
            MemoryStream memoryStream = new MemoryStream();
            SerializeXml(memoryStream, baseType, prettify);
            memoryStream.Position = 0;
            StreamReader streamReader = new StreamReader(memoryStream, System.Text.Encoding.UTF8);
            return streamReader.ReadToEnd();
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
            MemoryStream memoryStream = new MemoryStream();
            SerializeXml(memoryStream, baseType, prettify);
            memoryStream.Position = 0;
            document.Load(memoryStream);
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
            MemoryStream memoryStream = new MemoryStream();
            SerializeXml(memoryStream, baseType, prettify);
            data = memoryStream.ToArray();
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
            settings.NewLineHandling = NewLineHandling.Entitize;
            if (prettify)
                settings.Indent = true;
            XmlWriter xmlWriter = XmlWriter.Create(stream, settings);
            SerializeXml(xmlWriter, baseType);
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
            settings.NewLineHandling = NewLineHandling.Entitize;
            if (prettify)
                settings.Indent = true;
            XmlWriter xmlWriter = XmlWriter.Create(textWriter, settings);
            SerializeXml(xmlWriter, baseType);
        }

        public void SerializeXml(XmlWriter xmlWriter)
        {
            SerializeXml(xmlWriter, this.GetType());
        }

        public void SerializeXml(XmlWriter xmlWriter, Type baseType)
        {
            // NOTICE: trick to serialize derived object using base serializer
            if (baseType == null)
                baseType = this.GetType();
            XmlSerializer xmlSerializer = new XmlSerializer(baseType);
            xmlSerializer.Serialize(xmlWriter, this);
            xmlWriter.Close();
        }

        public static SystemIdentifiers DeserializeXml(string xml)
        {
            return DeserializeXml(new StringReader(xml));
        }

        public static SystemIdentifiers DeserializeXml(byte[] data)
        {
            return DeserializeXml(new MemoryStream(data));
        }

        public static SystemIdentifiers DeserializeXml(Stream stream)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return DeserializeXml(XmlReader.Create(stream, settings));
        }

        public static SystemIdentifiers DeserializeXml(TextReader textReader)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return DeserializeXml(XmlReader.Create(textReader, settings));
        }

        public static SystemIdentifiers DeserializeXml(XmlReader xmlReader)
        {
            XmlSerializer xmlSerializer = new XmlSerializer((new SystemIdentifiers()).GetType());
            return (SystemIdentifiers)xmlSerializer.Deserialize(xmlReader);
        }
        #endregion
    }

    #endregion

    #region SystemProperty
    [GeneratedCodeAttribute("Protractor.Xsd.CodeGenerator", "1.0.6806.680")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.protractor.com/EvviNo/Data")]
    public class SystemProperty :
            System.IComparable,
            System.IComparable<SystemProperty>,
            System.ICloneable
    {
        #region Names
        public static class Names
        {
            public const string OSName = "OS Name";
            public const string OSVersion = "OS Version";
            public const string OSServicePack = "OS Service Pack";
            public const string OSBuild = "OS Build";
            public const string NetFramework = "NET Framework";
            public const string TotalMemory = "Total Memory";
            public const string TimeZone = "Time Zone";
            public const string Screen = "Screen";
            public const string ScreenWidth = "Screen Wdith";
            public const string ScreenHeight = "Screen Height";
        }
        #endregion

        #region Constructors

        public SystemProperty()
        {
        }

        public SystemProperty(string name)
        {
            this.Name = name;
            this.Key = string.Empty;
            this.Value = string.Empty;
        }

        public SystemProperty(string name, string key)
        {
            this.Name = name;
            this.Key = key;
            this.Value = string.Empty;
        }

        #endregion // Constructors

        #region Public Properties

        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual string Key
        {
            get { return _key; }
            set { _key = value; }
        }

        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual string Value
        {
            get { return _value; }
            set { _value = value; }
        }


        #endregion

        #region Protected Fields
        protected string _name = string.Empty;
        protected string _key = string.Empty;
        protected string _value = string.Empty;
        #endregion

        #region IComparable Interface

        public virtual int CompareTo(object obj)
        {
            SystemProperty that = null;

            try
            {
                that = (SystemProperty)obj;
            }
            catch (Exception)
            {
                throw new ArgumentException("Invalid type!", "obj");
            }

            return this.CompareTo(that);
        }
        #endregion

        #region IComparable<SystemProperty> Interface

        public int CompareTo(SystemProperty that)
        {
            // *** Name
            if (this.Name != null)
            {
                if (((IComparable)this.Name).CompareTo(that.Name) != 0)
                    return ((IComparable)this.Name).CompareTo(that.Name);
            }
            else
            {
                if (that.Name != null)
                    return -1;
            }
            // *** Key
            if (this.Key != null)
            {
                if (((IComparable)this.Key).CompareTo(that.Key) != 0)
                    return ((IComparable)this.Key).CompareTo(that.Key);
            }
            else
            {
                if (that.Key != null)
                    return -1;
            }
            // *** Value
            if (this.Value != null)
            {
                if (((IComparable)this.Value).CompareTo(that.Value) != 0)
                    return ((IComparable)this.Value).CompareTo(that.Value);
            }
            else
            {
                if (that.Value != null)
                    return -1;
            }

            return 0;
        }
        #endregion

        #region ICloneable Methods

        public virtual void CopyFrom(SystemProperty value)
        {
            // *** Name
            this.Name = value.Name;
            // *** Key
            this.Key = value.Key;
            // *** Value
            this.Value = value.Value;
        }

        public virtual object Clone()
        {
            SystemProperty o = new SystemProperty();
            o.CopyFrom(this);
            return o;
        }
        #endregion

        #region Custom Methods

        public string SerializeXml()
        {
            return SerializeXml(this.GetType(), false);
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
            MemoryStream memoryStream = new MemoryStream();
            SerializeXml(memoryStream, baseType, prettify);
            memoryStream.Position = 0;
            StreamReader streamReader = new StreamReader(memoryStream, System.Text.Encoding.UTF8);
            return streamReader.ReadToEnd();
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
            MemoryStream memoryStream = new MemoryStream();
            SerializeXml(memoryStream, baseType, prettify);
            memoryStream.Position = 0;
            document.Load(memoryStream);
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
            MemoryStream memoryStream = new MemoryStream();
            SerializeXml(memoryStream, baseType, prettify);
            data = memoryStream.ToArray();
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
            settings.NewLineHandling = NewLineHandling.Entitize;
            if (prettify)
                settings.Indent = true;
            XmlWriter xmlWriter = XmlWriter.Create(stream, settings);
            SerializeXml(xmlWriter, baseType);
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
            settings.NewLineHandling = NewLineHandling.Entitize;
            if (prettify)
                settings.Indent = true;
            XmlWriter xmlWriter = XmlWriter.Create(textWriter, settings);
            SerializeXml(xmlWriter, baseType);
        }

        public void SerializeXml(XmlWriter xmlWriter)
        {
            SerializeXml(xmlWriter, this.GetType());
        }

        public void SerializeXml(XmlWriter xmlWriter, Type baseType)
        {
            // NOTICE: trick to serialize derived object using base serializer
            if (baseType == null)
                baseType = this.GetType();
            XmlSerializer xmlSerializer = new XmlSerializer(baseType);
            xmlSerializer.Serialize(xmlWriter, this);
            xmlWriter.Close();
        }

        public static SystemProperty DeserializeXml(string xml)
        {
            return DeserializeXml(new StringReader(xml));
        }

        public static SystemProperty DeserializeXml(byte[] data)
        {
            return DeserializeXml(new MemoryStream(data));
        }

        public static SystemProperty DeserializeXml(Stream stream)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return DeserializeXml(XmlReader.Create(stream, settings));
        }

        public static SystemProperty DeserializeXml(TextReader textReader)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return DeserializeXml(XmlReader.Create(textReader, settings));
        }

        public static SystemProperty DeserializeXml(XmlReader xmlReader)
        {
            XmlSerializer xmlSerializer = new XmlSerializer((new SystemProperty()).GetType());
            return (SystemProperty)xmlSerializer.Deserialize(xmlReader);
        }
        #endregion

    }

    #endregion

    #region SystemProperties
    [GeneratedCodeAttribute("Protractor.Xsd.CodeGenerator", "1.0.6806.680")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.protractor.com/EvviNo/Data")]
    public class SystemProperties :
            System.IComparable,
            System.IComparable<SystemProperties>,
            System.ICloneable
    {
        #region Protected Fields
        protected SystemPropertyCollection _itemCollection = new SystemPropertyCollection();
        protected string _dummy = null;
        #endregion

        #region Public Properties

        [XmlElementAttribute("Item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual SystemPropertyCollection ItemCollection
        {
            get { return _itemCollection; }
            set { _itemCollection = value; }
        }

        [XmlIgnore()]
        public virtual IEnumerable<SystemProperty> ItemList
        {
            get { return _itemCollection.Cast<SystemProperty>(); }
        }


        [XmlAttributeAttribute]
        public virtual string Dummy
        {
            get { return _dummy; }
            set { _dummy = value; }
        }

        #endregion

        #region IComparable Interface

        public virtual int CompareTo(object obj)
        {
            SystemProperties that = null;

            try
            {
                that = (SystemProperties)obj;
            }
            catch (Exception)
            {
                throw new ArgumentException("Invalid type!", "obj");
            }

            return this.CompareTo(that);
        }
        #endregion

        #region IComparable<SystemProperties> Interface

        public int CompareTo(SystemProperties that)
        {


            // *** ItemCollection
            if (this.ItemCollection != null && that.ItemCollection != null)
            {
                if (this.ItemCollection.GetType().GetInterface("System.IComparable") != null)
                {
                    if (((IComparable)this.ItemCollection).CompareTo(that.ItemCollection) != 0)
                        return ((IComparable)this.ItemCollection).CompareTo(that.ItemCollection);
                }
            }
            else
            {
                if (this.ItemCollection != null && that.ItemCollection == null)
                    return 1;
                else if (this.ItemCollection == null && that.ItemCollection != null)
                    return -1;
            }
            // *** Dummy
            if (this.Dummy != null)
            {
                if (((IComparable)this.Dummy).CompareTo(that.Dummy) != 0)
                    return ((IComparable)this.Dummy).CompareTo(that.Dummy);
            }
            else
            {
                if (that.Dummy != null)
                    return -1;
            }

            return 0;
        }
        #endregion

        #region ICloneable Methods

        public virtual void CopyFrom(SystemProperties value)
        {
            // *** ItemCollection
            if (value.ItemCollection != null)
            {
                if (value.ItemCollection.GetType().GetInterface("System.ICloneable") != null)
                {
                    this.ItemCollection = (SystemPropertyCollection)((ICloneable)value.ItemCollection).Clone();
                }
                else
                {
                    this.ItemCollection = null;
                }
            }
            else
            {
                this.ItemCollection = null;
            }
            // *** Dummy
            this.Dummy = value.Dummy;
        }

        public virtual object Clone()
        {
            SystemProperties o = new SystemProperties();
            o.CopyFrom(this);
            return o;
        }
        #endregion

        #region Custom Methods

        public string SerializeXml()
        {
            return SerializeXml(this.GetType(), false);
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
            MemoryStream memoryStream = new MemoryStream();
            SerializeXml(memoryStream, baseType, prettify);
            memoryStream.Position = 0;
            StreamReader streamReader = new StreamReader(memoryStream, System.Text.Encoding.UTF8);
            return streamReader.ReadToEnd();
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
            MemoryStream memoryStream = new MemoryStream();
            SerializeXml(memoryStream, baseType, prettify);
            memoryStream.Position = 0;
            document.Load(memoryStream);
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
            MemoryStream memoryStream = new MemoryStream();
            SerializeXml(memoryStream, baseType, prettify);
            data = memoryStream.ToArray();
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
            settings.NewLineHandling = NewLineHandling.Entitize;
            if (prettify)
                settings.Indent = true;
            XmlWriter xmlWriter = XmlWriter.Create(stream, settings);
            SerializeXml(xmlWriter, baseType);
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
            settings.NewLineHandling = NewLineHandling.Entitize;
            if (prettify)
                settings.Indent = true;
            XmlWriter xmlWriter = XmlWriter.Create(textWriter, settings);
            SerializeXml(xmlWriter, baseType);
        }

        public void SerializeXml(XmlWriter xmlWriter)
        {
            SerializeXml(xmlWriter, this.GetType());
        }

        public void SerializeXml(XmlWriter xmlWriter, Type baseType)
        {
            // NOTICE: trick to serialize derived object using base serializer
            if (baseType == null)
                baseType = this.GetType();
            XmlSerializer xmlSerializer = new XmlSerializer(baseType);
            xmlSerializer.Serialize(xmlWriter, this);
            xmlWriter.Close();
        }

        public static SystemProperties DeserializeXml(string xml)
        {
            return DeserializeXml(new StringReader(xml));
        }

        public static SystemProperties DeserializeXml(byte[] data)
        {
            return DeserializeXml(new MemoryStream(data));
        }

        public static SystemProperties DeserializeXml(Stream stream)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return DeserializeXml(XmlReader.Create(stream, settings));
        }

        public static SystemProperties DeserializeXml(TextReader textReader)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return DeserializeXml(XmlReader.Create(textReader, settings));
        }

        public static SystemProperties DeserializeXml(XmlReader xmlReader)
        {
            XmlSerializer xmlSerializer = new XmlSerializer((new SystemProperties()).GetType());
            return (SystemProperties)xmlSerializer.Deserialize(xmlReader);
        }
        #endregion
    }

    #endregion
}
