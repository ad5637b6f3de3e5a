#region Using Directives

using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

#endregion

#pragma warning disable 1591

namespace Protractor.AutoUpdater.Shared
{
    #region Classes
    #region ClientVersion Class

    /// <summary>
    /// 'ClientVersion' root xml node.
    /// </summary>
    [GeneratedCode("Protractor.Xsd.CodeGenerator", "1.0.7186.41771"), Serializable, DesignerCategory("code"), XmlType(Namespace="http://www.protractor.com/ProtractorNET/Data")]
    public class ClientVersion : IComparable, IComparable<ClientVersion>, ICloneable
    {
        #region Protected Members

        protected string _schemaVersion = String.Empty;
        protected string _minimumClientVersion = String.Empty;
        protected string _maximumClientVersion = String.Empty;

        #endregion


        #region XML Serialization Properties

        /// <summary>
        /// 'SchemaVersion' element.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual string SchemaVersion
        {
            get { return _schemaVersion; }
            set { _schemaVersion = value; }
        }

        /// <summary>
        /// 'MinimumClientVersion' element.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual string MinimumClientVersion
        {
            get { return _minimumClientVersion; }
            set { _minimumClientVersion = value; }
        }

        /// <summary>
        /// 'MaximumClientVersion' element.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual string MaximumClientVersion
        {
            get { return _maximumClientVersion; }
            set { _maximumClientVersion = value; }
        }
        #endregion


        #region IComparable/IComparable<T> Members

        /// <summary>
        /// Compares this instance to a specified object and returns an integer that indicates whether the value of this instance 
        /// is less than, equal to, or greater than the value of the specified object.
        /// </summary>
        public virtual int CompareTo(object obj)
        {
            ClientVersion that = null;
            try
            {
                that = (ClientVersion)obj;
            }
            catch (Exception)
            {
                throw new ArgumentException("Invalid type!", "obj");
            }

            return CompareTo(that);
        }

        /// <summary>
        /// Compares this instance to a specified ClientVersion object and returns an integer that 
        /// indicates whether the value of this instance is less than, equal to, or greater than the value of the specified object.
        /// </summary>
        public int CompareTo(ClientVersion that)
        {
            if (this.SchemaVersion != null)
            {
                if (this.SchemaVersion.CompareTo(that.SchemaVersion) != 0)
                    return this.SchemaVersion.CompareTo(that.SchemaVersion);
            }
            else if (that.SchemaVersion != null)
                return -1;

            if (this.MinimumClientVersion != null)
            {
                if (this.MinimumClientVersion.CompareTo(that.MinimumClientVersion) != 0)
                    return this.MinimumClientVersion.CompareTo(that.MinimumClientVersion);
            }
            else if (that.MinimumClientVersion != null)
                return -1;

            if (this.MaximumClientVersion != null)
            {
                if (this.MaximumClientVersion.CompareTo(that.MaximumClientVersion) != 0)
                    return this.MaximumClientVersion.CompareTo(that.MaximumClientVersion);
            }
            else if (that.MaximumClientVersion != null)
                return -1;

            return 0;
        }

        #endregion


        #region ICloneable Copy Methods
        /// <summary>
        /// Copy all values from the provided 'Custom Object' to to this 'ClientVersion'.
        /// </summary>
        public virtual void CopyFrom(ClientVersion value)
        {
            this.SchemaVersion = value.SchemaVersion;
            this.MinimumClientVersion = value.MinimumClientVersion;
            this.MaximumClientVersion = value.MaximumClientVersion;
        }


        /// <summary>
        /// Create a clone of this 'ClientVersion'.
        /// </summary>
        public virtual object Clone()
        {
            ClientVersion cloned = new ClientVersion();
            cloned.CopyFrom(this);
            return cloned;
        }

        #endregion


        #region Xml Serialization

        /// <summary>
        /// Serialize this 'ClientVersion'.
        /// </summary>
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
            MemoryStream ms = new MemoryStream();
            SerializeXml(ms, baseType, prettify);
            ms.Position = 0;
            return (new StreamReader(ms, System.Text.Encoding.UTF8)).ReadToEnd();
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
            MemoryStream ms = new MemoryStream();
            SerializeXml(ms, baseType, prettify);
            ms.Position = 0;
            document.Load(ms);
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
            MemoryStream ms = new MemoryStream();
            SerializeXml(ms, baseType, prettify);
            data = ms.ToArray();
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
            settings.NewLineHandling = NewLineHandling.Entitize;
            if (prettify)
                settings.Indent = true;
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
                baseType = this.GetType();
            XmlSerializer serializer = new XmlSerializer(baseType);
            serializer.Serialize(xmlWriter, this);
            xmlWriter.Close();
        }


        /// <summary>
        /// Deserialize an instance of 'ClientVersion'.
        /// </summary>
        public static ClientVersion DeserializeXml(string xml)
        {
            return DeserializeXml(new StringReader(xml));
        }

        public static ClientVersion DeserializeXml(byte[] data)
        {
            return DeserializeXml(new MemoryStream(data));
        }

        public static ClientVersion DeserializeXml(Stream stream)
        {
            XmlReaderSettings readerSettings = new XmlReaderSettings();
            readerSettings.ConformanceLevel = ConformanceLevel.Fragment;
            readerSettings.IgnoreWhitespace = false;

            return DeserializeXml(XmlReader.Create(stream, readerSettings));
        }

        public static ClientVersion DeserializeXml(TextReader textReader)
        {
            XmlReaderSettings readerSettings = new XmlReaderSettings();
            readerSettings.ConformanceLevel = ConformanceLevel.Fragment;
            readerSettings.IgnoreWhitespace = false;

            return DeserializeXml(XmlReader.Create(textReader, readerSettings));
        }

        public static ClientVersion DeserializeXml(XmlReader xmlReader)
        {
            XmlSerializer serializer = new XmlSerializer(new ClientVersion().GetType());
            return (ClientVersion)serializer.Deserialize(xmlReader);
        }
        #endregion
    }
    #endregion ClientVersion Class

    #region ProductVersionResult Class

    /// <summary>
    /// 'Result' root xml node.
    /// </summary>
    [GeneratedCode("Protractor.Xsd.CodeGenerator", "1.0.7186.41771"), Serializable, DesignerCategory("code"), XmlType(Namespace="http://www.protractor.com/ProtractorNET/Data")]
    public class ProductVersionResult : IComparable, IComparable<ProductVersionResult>, ICloneable
    {
        #region Protected Members

        protected string _errorCode = String.Empty;
        protected string _errorMessage = String.Empty;
        protected ClientVersion _clientVersion = new ClientVersion();
        protected ProductVersions _availableVersions = new ProductVersions();
        protected ProductVersions _revokedVersions = new ProductVersions();

        #endregion


        #region XML Serialization Properties

        /// <summary>
        /// 'ErrorCode' element.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual string ErrorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// 'ErrorMessage' element.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual string ErrorMessage
        {
            get { return _errorMessage; }
            set { _errorMessage = value; }
        }

        /// <summary>
        /// 'ClientVersion' element.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual ClientVersion ClientVersion
        {
            get { return _clientVersion; }
            set { _clientVersion = value; }
        }

        /// <summary>
        /// 'AvailableVersions' element.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual ProductVersions AvailableVersions
        {
            get { return _availableVersions; }
            set { _availableVersions = value; }
        }

        /// <summary>
        /// 'RevokedVersions' element.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual ProductVersions RevokedVersions
        {
            get { return _revokedVersions; }
            set { _revokedVersions = value; }
        }
        #endregion


        #region IComparable/IComparable<T> Members

        /// <summary>
        /// Compares this instance to a specified object and returns an integer that indicates whether the value of this instance 
        /// is less than, equal to, or greater than the value of the specified object.
        /// </summary>
        public virtual int CompareTo(object obj)
        {
            ProductVersionResult that = null;
            try
            {
                that = (ProductVersionResult)obj;
            }
            catch (Exception)
            {
                throw new ArgumentException("Invalid type!", "obj");
            }

            return CompareTo(that);
        }

        /// <summary>
        /// Compares this instance to a specified ProductVersionResult object and returns an integer that 
        /// indicates whether the value of this instance is less than, equal to, or greater than the value of the specified object.
        /// </summary>
        public int CompareTo(ProductVersionResult that)
        {
            if (this.ErrorCode != null)
            {
                if (this.ErrorCode.CompareTo(that.ErrorCode) != 0)
                    return this.ErrorCode.CompareTo(that.ErrorCode);
            }
            else if (that.ErrorCode != null)
                return -1;

            if (this.ErrorMessage != null)
            {
                if (this.ErrorMessage.CompareTo(that.ErrorMessage) != 0)
                    return this.ErrorMessage.CompareTo(that.ErrorMessage);
            }
            else if (that.ErrorMessage != null)
                return -1;

            if (this.ClientVersion != null && that.ClientVersion != null && (this.ClientVersion.GetType().GetInterface("System.IComparable") != null))
            {
                if (((IComparable)this.ClientVersion).CompareTo(that.ClientVersion) != 0)
                    return ((IComparable)this.ClientVersion).CompareTo(that.ClientVersion);
            }
            else
            {
                if (this.ClientVersion != null && that.ClientVersion == null)
                    return 1;
                else if (this.ClientVersion == null && that.ClientVersion != null)
                    return -1;
            }

            if (this.AvailableVersions != null && that.AvailableVersions != null && (this.AvailableVersions.GetType().GetInterface("System.IComparable") != null))
            {
                if (((IComparable)this.AvailableVersions).CompareTo(that.AvailableVersions) != 0)
                    return ((IComparable)this.AvailableVersions).CompareTo(that.AvailableVersions);
            }
            else
            {
                if (this.AvailableVersions != null && that.AvailableVersions == null)
                    return 1;
                else if (this.AvailableVersions == null && that.AvailableVersions != null)
                    return -1;
            }

            if (this.RevokedVersions != null && that.RevokedVersions != null && (this.RevokedVersions.GetType().GetInterface("System.IComparable") != null))
            {
                if (((IComparable)this.RevokedVersions).CompareTo(that.RevokedVersions) != 0)
                    return ((IComparable)this.RevokedVersions).CompareTo(that.RevokedVersions);
            }
            else
            {
                if (this.RevokedVersions != null && that.RevokedVersions == null)
                    return 1;
                else if (this.RevokedVersions == null && that.RevokedVersions != null)
                    return -1;
            }

            return 0;
        }

        #endregion


        #region ICloneable Copy Methods
        /// <summary>
        /// Copy all values from the provided 'Custom Object' to to this 'ProductVersionResult'.
        /// </summary>
        public virtual void CopyFrom(ProductVersionResult value)
        {
            this.ErrorCode = value.ErrorCode;
            this.ErrorMessage = value.ErrorMessage;
            if (value.ClientVersion != null && (value.ClientVersion.GetType().GetInterface("System.ICloneable") != null))
                this.ClientVersion = (ClientVersion)((ICloneable)value.ClientVersion).Clone();
            else
                this.ClientVersion = null;
            if (value.AvailableVersions != null && (value.AvailableVersions.GetType().GetInterface("System.ICloneable") != null))
                this.AvailableVersions = (ProductVersions)((ICloneable)value.AvailableVersions).Clone();
            else
                this.AvailableVersions = null;
            if (value.RevokedVersions != null && (value.RevokedVersions.GetType().GetInterface("System.ICloneable") != null))
                this.RevokedVersions = (ProductVersions)((ICloneable)value.RevokedVersions).Clone();
            else
                this.RevokedVersions = null;
        }


        /// <summary>
        /// Create a clone of this 'ProductVersionResult'.
        /// </summary>
        public virtual object Clone()
        {
            ProductVersionResult cloned = new ProductVersionResult();
            cloned.CopyFrom(this);
            return cloned;
        }

        #endregion


        #region Xml Serialization

        /// <summary>
        /// Serialize this 'ProductVersionResult'.
        /// </summary>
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
            MemoryStream ms = new MemoryStream();
            SerializeXml(ms, baseType, prettify);
            ms.Position = 0;
            return (new StreamReader(ms, System.Text.Encoding.UTF8)).ReadToEnd();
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
            MemoryStream ms = new MemoryStream();
            SerializeXml(ms, baseType, prettify);
            ms.Position = 0;
            document.Load(ms);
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
            MemoryStream ms = new MemoryStream();
            SerializeXml(ms, baseType, prettify);
            data = ms.ToArray();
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
            settings.NewLineHandling = NewLineHandling.Entitize;
            if (prettify)
                settings.Indent = true;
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
                baseType = this.GetType();
            XmlSerializer serializer = new XmlSerializer(baseType);
            serializer.Serialize(xmlWriter, this);
            xmlWriter.Close();
        }


        /// <summary>
        /// Deserialize an instance of 'ProductVersionResult'.
        /// </summary>
        public static ProductVersionResult DeserializeXml(string xml)
        {
            return DeserializeXml(new StringReader(xml));
        }

        public static ProductVersionResult DeserializeXml(byte[] data)
        {
            return DeserializeXml(new MemoryStream(data));
        }

        public static ProductVersionResult DeserializeXml(Stream stream)
        {
            XmlReaderSettings readerSettings = new XmlReaderSettings();
            readerSettings.ConformanceLevel = ConformanceLevel.Fragment;
            readerSettings.IgnoreWhitespace = false;

            return DeserializeXml(XmlReader.Create(stream, readerSettings));
        }

        public static ProductVersionResult DeserializeXml(TextReader textReader)
        {
            XmlReaderSettings readerSettings = new XmlReaderSettings();
            readerSettings.ConformanceLevel = ConformanceLevel.Fragment;
            readerSettings.IgnoreWhitespace = false;

            return DeserializeXml(XmlReader.Create(textReader, readerSettings));
        }

        public static ProductVersionResult DeserializeXml(XmlReader xmlReader)
        {
            XmlSerializer serializer = new XmlSerializer(new ProductVersionResult().GetType());
            return (ProductVersionResult)serializer.Deserialize(xmlReader);
        }
        #endregion
    }
    #endregion ProductVersionResult Class

    #region VersionSetting Class

    /// <summary>
    /// 'VersionSetting' root xml node.
    /// </summary>
    [GeneratedCode("Protractor.Xsd.CodeGenerator", "1.0.7186.41771"), Serializable, DesignerCategory("code"), XmlType(Namespace="http://www.protractor.com/ProtractorNET/Data")]
    public class VersionSetting : IComparable, IComparable<VersionSetting>, ICloneable
    {
        #region Protected Members

        protected Guid _connectionID = Guid.Empty;
        protected string _product = String.Empty;
        protected string _forced = String.Empty;
        protected string _test = String.Empty;

        #endregion


        #region XML Serialization Properties

        /// <summary>
        /// 'ConnectionID' element.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual Guid ConnectionID
        {
            get { return _connectionID; }
            set { _connectionID = value; }
        }

        /// <summary>
        /// 'Product' element.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual string Product
        {
            get { return _product; }
            set { _product = value; }
        }

        /// <summary>
        /// 'Forced' element.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual string Forced
        {
            get { return _forced; }
            set { _forced = value; }
        }

        /// <summary>
        /// 'Test' element.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual string Test
        {
            get { return _test; }
            set { _test = value; }
        }
        #endregion


        #region IComparable/IComparable<T> Members

        /// <summary>
        /// Compares this instance to a specified object and returns an integer that indicates whether the value of this instance 
        /// is less than, equal to, or greater than the value of the specified object.
        /// </summary>
        public virtual int CompareTo(object obj)
        {
            VersionSetting that = null;
            try
            {
                that = (VersionSetting)obj;
            }
            catch (Exception)
            {
                throw new ArgumentException("Invalid type!", "obj");
            }

            return CompareTo(that);
        }

        /// <summary>
        /// Compares this instance to a specified VersionSetting object and returns an integer that 
        /// indicates whether the value of this instance is less than, equal to, or greater than the value of the specified object.
        /// </summary>
        public int CompareTo(VersionSetting that)
        {
            if (this.ConnectionID.CompareTo(that.ConnectionID) != 0)
                return this.ConnectionID.CompareTo(that.ConnectionID);

            if (this.Product != null)
            {
                if (this.Product.CompareTo(that.Product) != 0)
                    return this.Product.CompareTo(that.Product);
            }
            else if (that.Product != null)
                return -1;

            if (this.Forced != null)
            {
                if (this.Forced.CompareTo(that.Forced) != 0)
                    return this.Forced.CompareTo(that.Forced);
            }
            else if (that.Forced != null)
                return -1;

            if (this.Test != null)
            {
                if (this.Test.CompareTo(that.Test) != 0)
                    return this.Test.CompareTo(that.Test);
            }
            else if (that.Test != null)
                return -1;

            return 0;
        }

        #endregion


        #region ICloneable Copy Methods
        /// <summary>
        /// Copy all values from the provided 'Custom Object' to to this 'VersionSetting'.
        /// </summary>
        public virtual void CopyFrom(VersionSetting value)
        {
            this.ConnectionID = value.ConnectionID;
            this.Product = value.Product;
            this.Forced = value.Forced;
            this.Test = value.Test;
        }


        /// <summary>
        /// Create a clone of this 'VersionSetting'.
        /// </summary>
        public virtual object Clone()
        {
            VersionSetting cloned = new VersionSetting();
            cloned.CopyFrom(this);
            return cloned;
        }

        #endregion


        #region Xml Serialization

        /// <summary>
        /// Serialize this 'VersionSetting'.
        /// </summary>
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
            MemoryStream ms = new MemoryStream();
            SerializeXml(ms, baseType, prettify);
            ms.Position = 0;
            return (new StreamReader(ms, System.Text.Encoding.UTF8)).ReadToEnd();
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
            MemoryStream ms = new MemoryStream();
            SerializeXml(ms, baseType, prettify);
            ms.Position = 0;
            document.Load(ms);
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
            MemoryStream ms = new MemoryStream();
            SerializeXml(ms, baseType, prettify);
            data = ms.ToArray();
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
            settings.NewLineHandling = NewLineHandling.Entitize;
            if (prettify)
                settings.Indent = true;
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
                baseType = this.GetType();
            XmlSerializer serializer = new XmlSerializer(baseType);
            serializer.Serialize(xmlWriter, this);
            xmlWriter.Close();
        }


        /// <summary>
        /// Deserialize an instance of 'VersionSetting'.
        /// </summary>
        public static VersionSetting DeserializeXml(string xml)
        {
            return DeserializeXml(new StringReader(xml));
        }

        public static VersionSetting DeserializeXml(byte[] data)
        {
            return DeserializeXml(new MemoryStream(data));
        }

        public static VersionSetting DeserializeXml(Stream stream)
        {
            XmlReaderSettings readerSettings = new XmlReaderSettings();
            readerSettings.ConformanceLevel = ConformanceLevel.Fragment;
            readerSettings.IgnoreWhitespace = false;

            return DeserializeXml(XmlReader.Create(stream, readerSettings));
        }

        public static VersionSetting DeserializeXml(TextReader textReader)
        {
            XmlReaderSettings readerSettings = new XmlReaderSettings();
            readerSettings.ConformanceLevel = ConformanceLevel.Fragment;
            readerSettings.IgnoreWhitespace = false;

            return DeserializeXml(XmlReader.Create(textReader, readerSettings));
        }

        public static VersionSetting DeserializeXml(XmlReader xmlReader)
        {
            XmlSerializer serializer = new XmlSerializer(new VersionSetting().GetType());
            return (VersionSetting)serializer.Deserialize(xmlReader);
        }
        #endregion
    }
    #endregion VersionSetting Class
    #endregion Classes
}
#pragma warning restore 1591
