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
    using System.Collections.Generic;
    using System.Globalization;

	using Protractor.Common.Toolkit;
	using Protractor.Common.Toolkit.Data;

	using Protractor.Shared.API;

	[Serializable]
    [GeneratedCodeAttribute("Protractor.Xsd.CodeGenerator", "1.0.6806.680")]
    [DesignerCategory("code")]
    [XmlTypeAttribute(Namespace="http://www.vendor.example/SuiteNET/Data")]
    public class APIParameter : IComparable, IComparable<APIParameter>, ICloneable
    {
        #region Instance Data

        protected string _name = string.Empty;

        protected string _value = string.Empty;

        protected int _size = 0;

        #endregion Instance Data

        #region Properties

        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public virtual string Name
        {
            get { return this._name; }
            set { this._name = value; }
        }

        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public virtual string Value
        {
            get { return this._value; }
            set { this._value = value; }
        }

        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public virtual int Size
        {
            get { return this._size; }
            set { this._size = value; }
        }

        #endregion Properties

        #region Instance Methods

		public static APIParameter FromParameter(KeyValuePair<string, object> parameter)
		{
			APIParameter value = new APIParameter();
			value.Name = parameter.Key;

			if(parameter.Value == null)
			{
				value.Value = "<Null>";
				return value;
			}

			Type type = parameter.Value.GetType();

			if(	type == typeof(bool) ||
				type == typeof(decimal) ||
				type == typeof(double) ||
				type == typeof(float) ||
				type == typeof(short) ||
				type == typeof(int) ||
				type == typeof(long) ||
				type == typeof(string))
			{
				value.Value = parameter.Value.ToString();
			}
			else if(type == typeof(Guid))
			{
				value.Value = ((Guid)parameter.Value).ToString("N");
			}
			else if(type == typeof(DateTime))
			{
                IFormatProvider invariant = CultureInfo.InvariantCulture.DateTimeFormat;
                value.Value = ((DateTime)parameter.Value).ToString("yyyy-MM-ddTHH:mm:ss.fffffffK", invariant);
			}
			else if(type == typeof(TimeSpan))
			{
				value.Value = parameter.Value.ToString();
			}
			else
			{
				value.Value = type.FullName;
			}

			return value;
		}

		#region IComparable Methods

		public virtual int CompareTo(object obj)
        {
            APIParameter that = null;
            try { that = (APIParameter)obj; }
            catch (Exception) { throw new ArgumentException("Invalid type!", "obj"); }
            return this.CompareTo(that);
        }

        public int CompareTo(APIParameter that)
        {
            if (this.Name != null) 
            {
                if (this.Name.CompareTo(that.Name) != 0) { return this.Name.CompareTo(that.Name); }
            }
            else if (that.Name != null) { return -1; }
            if (this.Value != null) 
            {
                if (this.Value.CompareTo(that.Value) != 0) { return this.Value.CompareTo(that.Value); }
            }
            else if (that.Value != null) { return -1; }
            if (this.Size.CompareTo(that.Size) != 0) { return this.Size.CompareTo(that.Size); }

            return 0;
        }

        #endregion IComparable Methods

        #region Convert Methods

        public virtual void CopyFrom(APIParameter value)
        {
            this.Name = value.Name;
            this.Value = value.Value;
            this.Size = value.Size;
        }

        public virtual object Clone()
        {
            APIParameter clone = new APIParameter();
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

        #endregion Instance Methods

        #region Convert From Methods

        #region Deserialize Xml Methods

        public static APIParameter DeserializeXml(string xml)
        {
            return APIParameter.DeserializeXml(new StringReader(xml));
        }

        public static APIParameter DeserializeXml(byte[] data)
        {
            return APIParameter.DeserializeXml(new MemoryStream(data));
        }

        public static APIParameter DeserializeXml(Stream stream)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;

            return APIParameter.DeserializeXml(XmlReader.Create(stream, settings));
        }

        public static APIParameter DeserializeXml(TextReader textReader)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;

            return APIParameter.DeserializeXml(XmlReader.Create(textReader, settings));
        }

        public static APIParameter DeserializeXml(XmlReader xmlReader)
        {
            XmlSerializer xmlSerializer = new XmlSerializer((new APIParameter()).GetType());
            return (APIParameter)xmlSerializer.Deserialize(xmlReader);
        }

        #endregion Deserialize Xml Methods

        #endregion Convert From Methods
    }
}
