namespace Protractor.Shared
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;

    [Serializable]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("Protractor.Xsd.CodeGenerator", "1.0.7186.41771")]
    [XmlType(Namespace = @"http://www.protractor.com/ProtractorNET/Data")]
    public class UserTracking : IComparable, IComparable<UserTracking>, ICloneable
    {
        protected Guid _connectionID = Guid.Empty;
        protected Guid _principalID;
        protected string _principalName = null;
        protected Guid _locationID;
        protected string _locationName = null;

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual Guid ConnectionID
        {
            get { return _connectionID; }
            set { _connectionID = value; }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual Guid PrincipalID
        {
            get { return _principalID; }
            set { _principalID = value; }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual string PrincipalName
        {
            get { return _principalName; }
            set { _principalName = value; }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual Guid LocationID
        {
            get { return _locationID; }
            set { _locationID = value; }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual string LocationName
        {
            get { return _locationName; }
            set { _locationName = value; }
        }

        public virtual int CompareTo(object obj)
        {
            UserTracking that = null;

            try
            {
                that = (UserTracking)obj;
            }
            catch (Exception)
            {
                throw new System.ArgumentException("Invalid type!", "obj");
            }

            return CompareTo(that);
        }

        public int CompareTo(UserTracking that)
        {
            if (ConnectionID.CompareTo(that.ConnectionID) != 0)
            {
                return ConnectionID.CompareTo(that.ConnectionID);
            }

            if (PrincipalID.CompareTo(that.PrincipalID) != 0)
            {
                return PrincipalID.CompareTo(that.PrincipalID);
            }

            if (PrincipalName != null)
            {
                if (PrincipalName.CompareTo(that.PrincipalName) != 0)
                {
                    return PrincipalName.CompareTo(that.PrincipalName);
                }
            }
            else if (that.PrincipalName != null)
            {
                return -1;
            }

            if (LocationID.CompareTo(that.LocationID) != 0)
            {
                return LocationID.CompareTo(that.LocationID);
            }

            if (LocationName != null)
            {
                if (LocationName.CompareTo(that.LocationName) != 0)
                {
                    return LocationName.CompareTo(that.LocationName);
                }
            }
            else if (that.LocationName != null)
            {
                return -1;
            }

            return 0;
        }

		#region ICloneable implementation

		public virtual void CopyFrom(UserTracking value)
		{
			ConnectionID = value.ConnectionID;
			PrincipalID = value.PrincipalID;
			PrincipalName = value.PrincipalName;
			LocationID = value.LocationID;
			LocationName = value.LocationName;
		}

		public virtual object Clone()
		{
			UserTracking clone = new UserTracking();
			clone.CopyFrom(this);
			return clone;
		}

		#endregion

		#region XML serialization methods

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
			return new StreamReader(ms, System.Text.Encoding.UTF8).ReadToEnd();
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
			if (prettify) settings.Indent = true;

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
			if (prettify) settings.Indent = true;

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

		public static UserTracking DeserializeXml(string xml)
		{
			return DeserializeXml(new StringReader(xml));
		}

		public static UserTracking DeserializeXml(byte[] data)
		{
			return DeserializeXml(new MemoryStream(data));
		}

		public static UserTracking DeserializeXml(Stream stream)
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;
			return DeserializeXml(XmlReader.Create(stream, settings));
		}

		public static UserTracking DeserializeXml(TextReader textReader)
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;
			return DeserializeXml(XmlReader.Create(textReader, settings));
		}

		public static UserTracking DeserializeXml(XmlReader xmlReader)
		{
			XmlSerializer serializer = new XmlSerializer(new UserTracking().GetType());
			return (UserTracking)serializer.Deserialize(xmlReader);
		}

		#endregion
	}
}
