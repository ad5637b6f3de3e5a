namespace Protractor.Shared.Connection
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Text;
    using System.Xml;
	using System.Xml.Schema;
    using System.Xml.Serialization;
    using System.IO;

	using Protractor.Common.Toolkit;
	using Protractor.Common.Toolkit.Data;

	using Protractor.Shared.API;

	[Serializable]
    [GeneratedCodeAttribute("Protractor.Xsd.CodeGenerator", "1.0.6806.680")]
    [DesignerCategory("code")]
    [XmlTypeAttribute(Namespace="http://www.vendor.example/SuiteNET/Data")]
    public class APIHeader : IComparable, IComparable<APIHeader>, ICloneable
    {
        #region Instance Data

        protected string _version = string.Empty;

        protected string _serviceModule = string.Empty;

        protected string _functionClass = string.Empty;

        protected string _functionName = string.Empty;

        protected int _length = 0;

        #endregion Instance Data

        #region Properties

        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public virtual string Version
        {
            get { return this._version; }
            set { this._version = value; }
        }

        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public virtual string ServiceModule
        {
            get { return this._serviceModule; }
            set { this._serviceModule = value; }
        }

        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public virtual string FunctionClass
        {
            get { return this._functionClass; }
            set { this._functionClass = value; }
        }

        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public virtual string FunctionName
        {
            get { return this._functionName; }
            set { this._functionName = value; }
        }

        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public virtual int Length
        {
            get { return this._length; }
            set { this._length = value; }
        }

        #endregion Properties

        #region Instance Methods

        public void Clear()
        {
            this.ServiceModule = string.Empty;
            this.FunctionClass = string.Empty;
            this.FunctionName = string.Empty;
        }

		public void CopyFromRequest(ProtractorAPIRequest request)
		{
			this.Version = request.Version.ToString();
			this.ServiceModule = request.ServiceModule;
			this.FunctionClass = request.FunctionClass;
			this.FunctionName = request.FunctionName;
			this.Length = request.Length;
		}

		#region IComparable Methods

		public virtual int CompareTo(object obj)
        {
            APIHeader that = null;
            try { that = (APIHeader)obj; }
            catch (Exception) { throw new ArgumentException("Invalid type!", "obj"); }
            return this.CompareTo(that);
        }

        public int CompareTo(APIHeader that)
        {
            if (this.Version != null) 
            {
                if (this.Version.CompareTo(that.Version) != 0) { return this.Version.CompareTo(that.Version); }
            }
            else if (that.Version != null) { return -1; }
            if (this.ServiceModule != null) 
            {
                if (this.ServiceModule.CompareTo(that.ServiceModule) != 0) { return this.ServiceModule.CompareTo(that.ServiceModule); }
            }
            else if (that.ServiceModule != null) { return -1; }
            if (this.FunctionClass != null) 
            {
                if (this.FunctionClass.CompareTo(that.FunctionClass) != 0) { return this.FunctionClass.CompareTo(that.FunctionClass); }
            }
            else if (that.FunctionClass != null) { return -1; }
            if (this.FunctionName != null) 
            {
                if (this.FunctionName.CompareTo(that.FunctionName) != 0) { return this.FunctionName.CompareTo(that.FunctionName); }
            }
            else if (that.FunctionName != null) { return -1; }
            if (this.Length.CompareTo(that.Length) != 0) { return this.Length.CompareTo(that.Length); }

            return 0;
        }

        #endregion IComparable Methods

        #region Convert Methods

        public virtual void CopyFrom(APIHeader value)
        {
            this.Version = value.Version;
            this.ServiceModule = value.ServiceModule;
            this.FunctionClass = value.FunctionClass;
            this.FunctionName = value.FunctionName;
            this.Length = value.Length;
        }

        public virtual object Clone()
        {
            APIHeader clone = new APIHeader();
            clone.CopyFrom(this);
            return clone;
        }

        #endregion Convert Methods

        #region Serialize Xml Methods

        public string SerializeXml()
        {
            return this.SerializeXml(this.GetType(), false);
        }

        public string SerializeXml(Type baseType)
        {
            return this.SerializeXml(baseType, false);
        }

        public string SerializeXml(bool prettify)
        {
            return this.SerializeXml(this.GetType(), prettify);
        }

        public string SerializeXml(Type baseType, bool prettify)
        {
            MemoryStream stream = new MemoryStream();
            this.SerializeXml(stream, baseType, prettify);

            stream.Position = 0;
            StreamReader reader = new StreamReader(stream, Encoding.UTF8);
            return reader.ReadToEnd();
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
            settings.Encoding = Encoding.UTF8;
            settings.NewLineHandling = NewLineHandling.Entitize;

            if (prettify == true)
            {
                settings.Indent = true;
            }

            XmlWriter xmlWriter = XmlWriter.Create(stream, settings);
            this.SerializeXml(xmlWriter, baseType);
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
            settings.Encoding = Encoding.UTF8;
            settings.NewLineHandling = NewLineHandling.Entitize;

            if (prettify == true)
            {
                settings.Indent = true;
            }

            XmlWriter xmlWriter = XmlWriter.Create(textWriter, settings);
            this.SerializeXml(xmlWriter, baseType);
        }

        public void SerializeXml(XmlWriter xmlWriter)
        {
            this.SerializeXml(xmlWriter, this.GetType());
        }

        public void SerializeXml(XmlWriter xmlWriter, Type baseType)
        {
            if (baseType == null) { baseType = this.GetType(); }

            XmlSerializer xmlSerializer = new XmlSerializer(baseType);
            xmlSerializer.Serialize(xmlWriter, this);
            xmlWriter.Close();
        }

        #endregion Serialize Xml Methods

        public string Function
        {
            get
            {
                Protractor.Common.Toolkit.Data.StringConcatenator value = new Protractor.Common.Toolkit.Data.StringConcatenator();
                value.Append(".", this.FunctionClass);
                value.Append(".", this.FunctionName);
                return value.ToString();
            }
        }
        #endregion Instance Methods

        #region Convert From Methods

        #region Deserialize Xml Methods

        public static APIHeader DeserializeXml(string xml)
        {
            return APIHeader.DeserializeXml(new StringReader(xml));
        }

        public static APIHeader DeserializeXml(byte[] data)
        {
            return APIHeader.DeserializeXml(new MemoryStream(data));
        }

        public static APIHeader DeserializeXml(Stream stream)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;

            return APIHeader.DeserializeXml(XmlReader.Create(stream, settings));
        }

        public static APIHeader DeserializeXml(TextReader textReader)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;

            return APIHeader.DeserializeXml(XmlReader.Create(textReader, settings));
        }

        public static APIHeader DeserializeXml(XmlReader xmlReader)
        {
            XmlSerializer xmlSerializer = new XmlSerializer((new APIHeader()).GetType());
            return (APIHeader)xmlSerializer.Deserialize(xmlReader);
        }

        #endregion Deserialize Xml Methods

        #endregion Convert From Methods
    }
}
