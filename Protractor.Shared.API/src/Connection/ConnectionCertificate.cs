namespace Protractor.Shared.Connection
{
	using System;
	using System.Xml.Serialization;
	using System.Xml.Schema;
	using System.Text;
	using System.IO;
	using System.Xml;
	using System.Security.Cryptography;
	using System.ComponentModel;
	

	[Serializable()]
	[DesignerCategory("code")]
	[XmlType(Namespace="http://www.protractor.com/ProtractorNET/Data")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Protractor.Xsd.CodeGenerator", "1.0.6806.680")]
	public class ConnectionCertificate : IComparable, IComparable<ConnectionCertificate>, ICloneable 
	{
		protected Guid _connectionID = Guid.Empty;
		protected string _uri = string.Empty;
		protected string _name = string.Empty;
		protected string _location = string.Empty;
		protected string _comment = string.Empty;
		protected DateTime _notBefore = DateTime.MinValue;
		protected DateTime _notAfter = DateTime.MinValue;
        protected Guid _locationID = Guid.Empty;
        protected int _maximumLicensedConnections;

		private string _filePath = null;
        private bool _valid = false;
        private bool _default = false;

        public void Reset()
        {
            this.ConnectionID = Guid.Empty;
            this.URI = "";
            this.Name = "";
            this.Location = "";
            this.Comment = "";
            this.NotBefore = DateTime.MinValue;
            this.NotAfter = DateTime.MinValue;
            this.LocationID = Guid.Empty;
            this.MaximumLicensedConnections = 1;
            _valid = false;
        }

		[XmlIgnore()]
		public string FilePath
		{
			get { return _filePath; }			
		}

		[XmlIgnore()]
		public bool Valid
		{
			get { return _valid; }			
		}

		[XmlIgnore()]
		public bool Expired
		{
			get 
			{
				if(this.NotBefore != DateTime.MinValue
					&&
					System.DateTime.Now < this.NotBefore)
					return true;

				if(this.NotAfter != DateTime.MinValue
					&& 
					System.DateTime.Now > this.NotAfter)
					return true;

				return false;
			}			
		}

		[XmlIgnore()]
		public bool Default
		{
			get { return _default; }
			set { _default = value; }
		}

		public void Load(string fileName)
		{
			Load(fileName, true, null);
		}

		public void Load(string fileName, AsymmetricAlgorithm publicKey)
		{
            Load(fileName, true, publicKey);
		}

		public void Load(string fileName, bool verify, AsymmetricAlgorithm publicKey)
		{
			_filePath = null;

            XmlDocument document = new XmlDocument();
            document.XmlResolver = null;
            document.Load(fileName);
            Load(document, verify, publicKey);

			_filePath = fileName;
		}

		public void Load(Stream stream)
		{
			Load(stream, null);
		}

		public void Load(Stream stream, AsymmetricAlgorithm publicKey)
		{
            Load(stream, true, publicKey);
		}

		public void Load(Stream stream, bool verify, AsymmetricAlgorithm publicKey)
		{
			_filePath = null;

            XmlDocument document = new XmlDocument();
            document.XmlResolver = null;
            document.Load(stream);
            Load(document, verify, publicKey);

			if(stream is FileStream)
			{				
				FileStream fileStream = stream as FileStream;
				_filePath = fileStream.Name;
			}
		}

        private void Load(XmlDocument xmlDocument)
        {
            Load(xmlDocument, true, null);
        }

        private void Load(XmlDocument xmlDocument, bool verify, AsymmetricAlgorithm publicKey)
        {
            XmlNodeList nodeList = xmlDocument.SelectNodes("/ConnectionCertificate");
            if (nodeList == null || nodeList.Count != 1)
                throw new System.IO.InvalidDataException("Invalid connection certificate file!");

            try
            {
                Reset();
                foreach (XmlElement element in nodeList[0].ChildNodes)
                {
                    switch (element.Name)
                    {
                        case "ConnectionID":
                            if (element.FirstChild == null)
                                break;
                            try
                            {
                                this.ConnectionID = new Guid(element.FirstChild.Value.ToString());
                            }
                            catch
                            { }
                            break;
                        case "URI":
                            if (element.FirstChild == null)
                                break;
                            this.URI = element.FirstChild.Value.ToString();
                            break;
                        case "Name":
                            if (element.FirstChild == null)
                                break;
                            this.Name = element.FirstChild.Value.ToString();
                            break;
                        case "Location":
                            if (element.FirstChild == null)
                                break;
                            this.Location = element.FirstChild.Value.ToString();
                            break;
                        case "Comment":
                            if (element.FirstChild == null)
                                break;
                            this.Comment = element.FirstChild.Value.ToString();
                            break;
                        case "NotBefore":
                            if (element.FirstChild == null)
                                break;
                            this.NotBefore = Convert.ToDateTime(element.FirstChild.Value);
                            break;
                        case "NotAfter":
                            if (element.FirstChild == null)
                                break;
                            this.NotAfter = Convert.ToDateTime(element.FirstChild.Value);
                            break;
                        case "LocationID":
                            if(element.FirstChild == null)
                                break;
                            try
                            {
                                this.LocationID = new Guid(element.FirstChild.Value);
                            }
                            catch
                            { }
                            break;
                        case "MaximumLicensedConnections":
                            if(element.FirstChild != null)
                                this.MaximumLicensedConnections = Convert.ToInt32(element.FirstChild.Value);
                            break;
                    }
                }
            }
            catch (FormatException exc)
            {
                throw new System.IO.InvalidDataException("Invalid connection certificate file!", exc);
            }

            this._valid = false;

            try
            {
                if (publicKey == null)
                    this._valid = Protractor.Common.Toolkit.Security.Xml.VerifySignedXmlDocument(xmlDocument);
                else
                    this._valid = Protractor.Common.Toolkit.Security.Xml.VerifySignedXmlDocument(xmlDocument, publicKey);
            }
            catch
            { }
        }

		public void Construct(string fileName, AsymmetricAlgorithm key)
		{
			MemoryStream stream = new MemoryStream();
			this.SerializeXml(stream);
			stream.Position = 0;

			XmlDocument document = new XmlDocument();
			document.Load(stream);

			Common.Toolkit.Security.Xml.SignXmlDocument(document, key);

			document.Save(fileName);
			stream.Close();

			_filePath = fileName;
		}

        public static int CompareByName(ConnectionCertificate x, ConnectionCertificate y)
        {
            return x.Name.CompareTo(y.Name);
        }

		[XmlElement(Form=XmlSchemaForm.Unqualified)]
		public virtual Guid ConnectionID
		{
			get { return this._connectionID; }
			set { this._connectionID = value; }
		}

		[XmlElement(Form=XmlSchemaForm.Unqualified)]
		public virtual string URI
		{
			get { return this._uri; }
			set { this._uri = value; }
		}

		[XmlElement(Form=XmlSchemaForm.Unqualified)]
		public virtual string Name
		{
			get { return this._name; }
			set { this._name = value; }
		}

		[XmlElement(Form=XmlSchemaForm.Unqualified)]
		public virtual string Location
		{
			get { return this._location; }
			set { this._location = value; }
		}

		[XmlElement(Form=XmlSchemaForm.Unqualified)]
		public virtual string Comment
		{
			get { return this._comment; }
			set { this._comment = value; }
		}

		[XmlElement(Form=XmlSchemaForm.Unqualified)]
		public virtual DateTime NotBefore
		{
			get { return this._notBefore; }
			set { this._notBefore = value; }
		}

		[XmlElement(Form=XmlSchemaForm.Unqualified)]
		public virtual DateTime NotAfter
		{
			get { return this._notAfter; }
			set { this._notAfter = value; }
		}

		[XmlElement(Form=XmlSchemaForm.Unqualified)]
		public virtual Guid LocationID
		{
			get { return this._locationID; }
			set { this._locationID = value; }
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public virtual int MaximumLicensedConnections
		{
			get { return this._maximumLicensedConnections; }
			set { this._maximumLicensedConnections = value; }
		}

		public virtual int CompareTo(object obj)
		{
			ConnectionCertificate that = null;
			
			try
			{
				that = (ConnectionCertificate)obj;
			}
			catch(Exception)
			{
				throw new ArgumentException("Invalid type!", "obj");
			}

			return CompareTo(that);
		}

		public int CompareTo(ConnectionCertificate that)
		{   
			if(this.ConnectionID.CompareTo(that.ConnectionID) != 0)
				return this.ConnectionID.CompareTo(that.ConnectionID);
			if(this.URI != null)
			{
				if(this.URI.CompareTo(that.URI) != 0)
					return this.URI.CompareTo(that.URI);
			}
			else if(that.URI != null)
				return -1;
			if(this.Name != null)
			{
				if(this.Name.CompareTo(that.Name) != 0)
					return this.Name.CompareTo(that.Name);
			}
			else if(that.Name != null)
				return -1;
			if(this.Location != null)
			{
				if(this.Location.CompareTo(that.Location) != 0)
					return this.Location.CompareTo(that.Location);
			}
			else if(that.Location != null)
				return -1;
			if(this.Comment != null)
			{
				if(this.Comment.CompareTo(that.Comment) != 0)
					return this.Comment.CompareTo(that.Comment);
			}
			else if(that.Comment != null)
				return -1;
			if(this.NotBefore.CompareTo(that.NotBefore) != 0)
				return this.NotBefore.CompareTo(that.NotBefore);
			if(this.NotAfter.CompareTo(that.NotAfter) != 0)
				return this.NotAfter.CompareTo(that.NotAfter);
			if(this.LocationID.CompareTo(that.LocationID) != 0)
				return this.LocationID.CompareTo(that.LocationID);
			if(this.MaximumLicensedConnections.CompareTo(that.MaximumLicensedConnections) != 0)
				return this.MaximumLicensedConnections.CompareTo(that.MaximumLicensedConnections);
			
			return 0;
		}

		public virtual void CopyFrom(ConnectionCertificate value)
		{
			this.ConnectionID = value.ConnectionID;
			this.URI = value.URI;
			this.Name = value.Name;
			this.Location = value.Location;
			this.Comment = value.Comment;
			this.NotBefore = value.NotBefore;
			this.NotAfter = value.NotAfter;
			this.LocationID = value.LocationID;
			this.MaximumLicensedConnections = value.MaximumLicensedConnections;
		}

		public virtual object Clone()
		{
			ConnectionCertificate clone = new ConnectionCertificate();
			clone.CopyFrom(this);
			return clone;
		}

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
			MemoryStream stream = new MemoryStream();

			SerializeXml(stream, baseType, prettify);
			
			stream.Position = 0;
			StreamReader reader = new StreamReader(stream, System.Text.Encoding.UTF8);
			return reader.ReadToEnd();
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
			MemoryStream stream = new MemoryStream();
			SerializeXml(stream, baseType, prettify);
			stream.Position = 0;

			document.Load(stream);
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
			MemoryStream stream = new MemoryStream();
			SerializeXml(stream, baseType, prettify);

			data = stream.ToArray();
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

			if(prettify)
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

			if(prettify)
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
			if(baseType == null)
				baseType = this.GetType();

			XmlSerializer serializer;

			serializer = new XmlSerializer(baseType);

			serializer.Serialize(xmlWriter, this);
			xmlWriter.Close();
		}

		public static ConnectionCertificate DeserializeXml(string xml)
		{
			return DeserializeXml(new StringReader(xml));
		}

		public static ConnectionCertificate DeserializeXml(byte[] data)
		{
			return DeserializeXml(new MemoryStream(data));
		}

		public static ConnectionCertificate DeserializeXml(Stream stream)
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;

			return DeserializeXml(XmlReader.Create(stream, settings));
		}

		public static ConnectionCertificate DeserializeXml(TextReader textReader)
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;

			return DeserializeXml(XmlReader.Create(textReader, settings));
		}

		public static ConnectionCertificate DeserializeXml(XmlReader xmlReader)
		{
			XmlSerializer serializer;

			serializer = new XmlSerializer(new ConnectionCertificate().GetType());
			return (ConnectionCertificate)serializer.Deserialize(xmlReader);
		}
	}
}
