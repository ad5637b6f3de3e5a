namespace Protractor.Shared
{
	using System;
	using System.Collections;
	using System.IO;
	using System.Text;
	using System.Xml;
	using System.Xml.Schema;
	using System.Xml.Serialization;
	using System.CodeDom.Compiler;
	using System.ComponentModel;

	#region Protractor System - XmlSerializedObject class

	///<summary>
	///An XmlSchema serializable object class mapped to Protractor system XmlSerializedObject item.
	///</summary>
	[GeneratedCode("Protractor.Xsd.CodeGenerator", "1.0.7186.41771")]
	[Serializable]
	[XmlType(Namespace="http://www.vendor.example/ClientNET/Data")]
	[DesignerCategory("code")]
	public class XmlSerializedObject : object, global::System.IComparable, global::System.IComparable<global::Protractor.Shared.XmlSerializedObject>, global::System.ICloneable
	{
		#region XmlSerializedObject Class Constructors

		// constructor
		public XmlSerializedObject() : base()
		{
		}
		#endregion XmlSerializedObject Class Constructors

		#region XmlSchema Property Accessors

		[XmlElement(Form=XmlSchemaForm.Unqualified)]
		public virtual global::Protractor.Shared.ProtractorDataHeader Header
		{
			get
			{
				return this._header;
			}
			set
			{
				this._header = value;
			}
		}
		protected global::Protractor.Shared.ProtractorDataHeader _header = new global::Protractor.Shared.ProtractorDataHeader();

		
		[XmlElement(Form=XmlSchemaForm.Unqualified)]
		public virtual global::System.Guid ID
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}
		protected System.Guid _id = System.Guid.Empty;

		
		[XmlElement(Form=XmlSchemaForm.Unqualified)]
		public virtual global::System.Guid OwnerID
		{
			get
			{
				return this._ownerID;
			}
			set
			{
				this._ownerID = value;
			}
		}
		protected System.Guid _ownerID = System.Guid.Empty;

		
		[XmlElement(Form=XmlSchemaForm.Unqualified)]
		public virtual string Type
		{
			get
			{
				return this._type;
			}
			set
			{
				this._type = value;
			}
		}
		protected string _type = string.Empty;

		
		[XmlElement(Form=XmlSchemaForm.Unqualified)]
		public virtual string Data
		{
			get
			{
				return this._data;
			}
			set
			{
				this._data = value;
			}
		}
		protected string _data = string.Empty;

		#endregion XmlSchema Property Accessors

		#region IComparer methods

		public virtual int CompareTo(object obj)
		{
			Protractor.Shared.XmlSerializedObject that = null;
			try
			{
				that = (Protractor.Shared.XmlSerializedObject) obj;
			}
			catch (Exception)
			{
				throw(new ArgumentException("Invalid type!", "obj"));
			}
			return this.CompareTo(that);
		}

		///<summary>
		///Method to compare the equivalency of two instances of the class.
		///</summary>
		///<returns>Integer result of the comparison.</returns>
		public int CompareTo(Protractor.Shared.XmlSerializedObject that)
		{
			if (this.Header != null && that.Header != null && this.Header.GetType().GetInterface("System.IComparable") != null)
			{
				if (this.Header.CompareTo(that.Header) != 0)
				{
					return this.Header.CompareTo(that.Header);
				}
			}
			else if (this.Header != null && that.Header == null)
			{
				return 1;
			}
			else if (this.Header == null && that.Header != null)
			{
				return -1;
			}
			if (this.ID.CompareTo(that.ID) != 0)
			{
				return this.ID.CompareTo(that.ID);
			}
			else if (this.OwnerID.CompareTo(that.OwnerID) != 0)
			{
				return this.OwnerID.CompareTo(that.OwnerID);
			}
			else if (this.Type != null)
			{
				if (this.Type.CompareTo(that.Type) != 0)
				{
					return this.Type.CompareTo(that.Type);
				}
			}
			else if (that.Type != null)
			{
				return -1;
			}
			if (this.Data != null)
			{
				if (this.Data.CompareTo(that.Data) != 0)
				{
					return this.Data.CompareTo(that.Data);
				}
			}
			else if (that.Data != null)
			{
				return -1;
			}
			return 0;
		}
		#endregion IComparer methods

		#region ICloneable methods

		///<summary>
		///Method to copy a value into this instance of the class.
		///</summary>
		///<param name="value">The Dto (as an Object) that is acceptable for copying into this instance.</param>
		///<returns>void.</returns>
		public virtual void CopyFrom(global::Protractor.Shared.XmlSerializedObject value)
		{
			if (value.Header != null && value.Header.GetType().GetInterface("System.ICloneable") != null)
			{
				this.Header = (global::Protractor.Shared.ProtractorDataHeader)value.Header.Clone();
			}
			else
			{
				this.Header = null;
			}
			this.ID = value.ID;
			this.OwnerID = value.OwnerID;
			this.Type = value.Type;
			this.Data = value.Data;
		}

		///<summary>
		///Method to provide an independent copy of this instance of the class.
		///</summary>
		///<returns>C# Class of the underlying XmlSchema type.</returns>
		public virtual object Clone()
		{
			Protractor.Shared.XmlSerializedObject serializer = new Protractor.Shared.XmlSerializedObject();
			serializer.CopyFrom(this);
			return serializer;
		}

		#endregion ICloneable methods

		#region XmlSchema Serialization Methods

		///<summary>
		///Method to serialize this class into a String Xml fragment.
		///</summary>
		///<returns>String instance of the Xml.</returns>
		public string SerializeXml()
		{
			return SerializeXml(GetType(), false);
		}

		///<summary>
		///Method to serialize this class into a String Xml fragment.
		///</summary>
		///<param name="baseType">The variant type of the class to serialize.</param>
		///<returns>String instance of the Xml.</returns>
		public string SerializeXml(Type baseType)
		{
			return SerializeXml(baseType, false);
		}

		///<summary>
		///Method to serialize this class into a String Xml fragment.
		///</summary>
		///<param name="prettify">Boolean flag whether the method should add formatting or not.</param>
		///<returns>String instance of the Xml.</returns>
		public string SerializeXml(bool prettify)
		{
			return SerializeXml(GetType(), prettify);
		}

		///<summary>
		///Method to serialize this class into a String Xml fragment.
		///</summary>
		///<param name="baseType">The variant type of the class to serialize.</param>
		///<param name="prettify">Boolean flag whether the method should add formatting or not.</param>
		///<returns>String instance of the Xml.</returns>
		public string SerializeXml(Type baseType, bool prettify)
		{
			MemoryStream stream = new MemoryStream();
			SerializeXml(stream, baseType, prettify);
			stream.Position = 0;
			StreamReader reader = new StreamReader(stream, System.Text.Encoding.UTF8);
			return reader.ReadToEnd();
		}

		///<summary>
		///Method to serialize this class into an XmlDocument.
		///</summary>
		///<param name="document">The XmlDocument to write into.</param>
		///<returns>void</returns>
		public void SerializeXml(XmlDocument document)
		{
			SerializeXml(document, GetType(), false);
		}

		///<summary>
		///Method to serialize this class into an XmlDocument.
		///</summary>
		///<param name="document">The XmlDocument to write into.</param>
		///<param name="baseType">The variant type of the class to serialize.</param>
		///<returns>void</returns>
		public void SerializeXml(XmlDocument document, Type baseType)
		{
			SerializeXml(document, baseType, false);
		}

		///<summary>
		///Method to serialize this class into an XmlDocument.
		///</summary>
		///<param name="document">The XmlDocument to write into.</param>
		///<param name="prettify">Boolean flag whether the method should add formatting or not.</param>
		///<returns>void</returns>
		public void SerializeXml(XmlDocument document, bool prettify)
		{
			SerializeXml(document, GetType(), prettify);
		}

		///<summary>
		///Method to serialize this class into an XmlDocument.
		///</summary>
		///<param name="document">The XmlDocument to write into.</param>
		///<param name="baseType">The variant type of the class to serialize.</param>
		///<param name="prettify">Boolean flag whether the method should add formatting or not.</param>
		///<returns>void</returns>
		public void SerializeXml(XmlDocument document, Type baseType, bool prettify)
		{
			MemoryStream stream = new MemoryStream();
			SerializeXml(stream, baseType, prettify);
			stream.Position = 0;
			document.Load(stream);
		}

		///<summary>
		///Method to serialize this class into a byte array.
		///</summary>
		///<param name="data">The byte array to write into.</param>
		///<returns>void</returns>
		public void SerializeXml(out byte[] data)
		{
			SerializeXml(out data, GetType(), false);
		}

		///<summary>
		///Method to serialize this class into a byte array.
		///</summary>
		///<param name="data">The byte array to write into.</param>
		///<param name="baseType">The variant type of the class to serialize.</param>
		///<returns>void</returns>
		public void SerializeXml(out byte[] data, Type baseType)
		{
			SerializeXml(out data, baseType, false);
		}

		///<summary>
		///Method to serialize this class into a byte array.
		///</summary>
		///<param name="data">The byte array to write into.</param>
		///<param name="prettify">Boolean flag whether the method should add formatting or not.</param>
		///<returns>void</returns>
		public void SerializeXml(out byte[] data, bool prettify)
		{
			SerializeXml(out data, GetType(), prettify);
		}

		///<summary>
		///Method to serialize this class into a byte array.
		///</summary>
		///<param name="data">The byte array to write into.</param>
		///<param name="baseType">The variant type of the class to serialize.</param>
		///<param name="prettify">Boolean flag whether the method should add formatting or not.</param>
		///<returns>void</returns>
		public void SerializeXml(out byte[] data, Type baseType, bool prettify)
		{
			MemoryStream stream = new MemoryStream();
			SerializeXml(stream, baseType, prettify);
			data = stream.ToArray();
		}

		///<summary>
		///Method to serialize this class into a stream.
		///</summary>
		///<param name="stream">The stream to write to.</param>
		///<returns>void</returns>
		public void SerializeXml(Stream stream)
		{
			SerializeXml(stream, GetType(), false);
		}

		///<summary>
		///Method to serialize this class into a stream.
		///</summary>
		///<param name="stream">The stream to write to.</param>
		///<param name="baseType">The variant type of the class to serialize.</param>
		///<returns>void</returns>
		public void SerializeXml(Stream stream, Type baseType)
		{
			SerializeXml(stream, baseType, false);
		}

		///<summary>
		///Method to serialize this class into a stream.
		///</summary>
		///<param name="stream">The stream to write to.</param>
		///<param name="prettify">Boolean flag whether the method should add formatting or not.</param>
		///<returns>void</returns>
		public void SerializeXml(Stream stream, bool prettify)
		{
			SerializeXml(stream, GetType(), prettify);
		}

		///<summary>
		///Method to serialize this class into a stream.
		///</summary>
		///<param name="stream">The stream to write to.</param>
		///<param name="baseType">The variant type of the class to serialize.</param>
		///<param name="prettify">Boolean flag whether the method should add formatting or not.</param>
		///<returns>void</returns>
		public void SerializeXml(Stream stream, Type baseType, bool prettify)
		{
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.Encoding = Encoding.UTF8;
			settings.NewLineHandling = NewLineHandling.Entitize;
			if (prettify)
			{
				settings.Indent = true;
			}
			XmlWriter xmlWriter = XmlWriter.Create(stream, settings);
			SerializeXml(xmlWriter, baseType);
		}

		///<summary>
		///Method to serialize this class into a TextWriter.
		///</summary>
		///<param name="textWriter">The TextWriter to write to.</param>
		///<returns>void</returns>
		public void SerializeXml(TextWriter textWriter)
		{
			SerializeXml(textWriter, GetType(), false);
		}

		///<summary>
		///Method to serialize this class into a TextWriter.
		///</summary>
		///<param name="textWriter">The TextWriter to write to.</param>
		///<param name="baseType">The variant type of the class to serialize.</param>
		///<returns>void</returns>
		public void SerializeXml(TextWriter textWriter, Type baseType)
		{
			SerializeXml(textWriter, baseType, false);
		}

		///<summary>
		///Method to serialize this class into a TextWriter.
		///</summary>
		///<param name="textWriter">The TextWriter to write to.</param>
		///<param name="prettify">Boolean flag whether the method should add formatting or not.</param>
		///<returns>void</returns>
		public void SerializeXml(TextWriter textWriter, bool prettify)
		{
			SerializeXml(textWriter, GetType(), prettify);
		}

		///<summary>
		///Method to serialize this class into a TextWriter.
		///</summary>
		///<param name="textWriter">The TextWriter to write to.</param>
		///<param name="baseType">The variant type of the class to serialize.</param>
		///<param name="prettify">Boolean flag whether the method should add formatting or not.</param>
		///<returns>void</returns>
		public void SerializeXml(TextWriter textWriter, Type baseType, bool prettify)
		{
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.Encoding = Encoding.UTF8;
			settings.NewLineHandling = NewLineHandling.Entitize;
			if (prettify)
			{
				settings.Indent = true;
			}
			XmlWriter xmlWriter = XmlWriter.Create(textWriter, settings);
			SerializeXml(xmlWriter, baseType);
		}

		///<summary>
		///Strongly typed Method to serialize this class into a XmlWriter.
		///</summary>
		///<param name="xmlWriter">The XmlWriter to write to.</param>
		///<returns>void</returns>
		public void SerializeXml(XmlWriter xmlWriter)
		{
			SerializeXml(xmlWriter, GetType());
		}

		///<summary>
		///Method to serialize this class into a XmlWriter.
		///</summary>
		///<param name="xmlWriter">The XmlWriter to write to.</param>
		///<param name="baseType">The variant type of the class to serialize.</param>
		///<returns>void</returns>
		public void SerializeXml(XmlWriter xmlWriter, Type baseType)
		{
			if (baseType == null)
			{
				baseType = GetType();
			}
			XmlSerializer serializer = new XmlSerializer(baseType);
			serializer.Serialize(xmlWriter, this);
			xmlWriter.Close();
		}

		///<summary>
		///Method to serialize a string into this class.
		///</summary>
		///<param name="xml">A string to serialize into the instance of this class.</param>
		///<returns>The de-serialized type of the class.</returns>
		public static XmlSerializedObject DeserializeXml(string xml)
		{
			return DeserializeXml(new StringReader(xml));
		}

		///<summary>
		///Method to serialize a byte array into this class.
		///</summary>
		///<param name="data">A byte array to serialize into the instance of this class.</param>
		///<returns>The de-serialized type of the class.</returns>
		public static XmlSerializedObject DeserializeXml(byte[] data)
		{
			return DeserializeXml(new MemoryStream(data));
		}

		///<summary>
		///Method to serialize a stream into this class.
		///</summary>
		///<param name="stream">A stream to serialize into the instance of this class.</param>
		///<returns>The de-serialized type of the class.</returns>
		public static XmlSerializedObject DeserializeXml(Stream stream)
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;
			return DeserializeXml(XmlReader.Create(stream, settings));
		}

		///<summary>
		///Method to serialize a TextReader into this class.
		///</summary>
		///<param name="textReader">A TextReader to serialize into the instance of this class.</param>
		///<returns>The de-serialized type of the class.</returns>
		public static XmlSerializedObject DeserializeXml(TextReader textReader)
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;
			return DeserializeXml(XmlReader.Create(textReader, settings));
		}

		///<summary>
		///Method to serialize a XmlReader into this class.
		///</summary>
		///<param name="xmlReader">A XmlReader to serialize into the instance of this class.</param>
		///<returns>The de-serialized type of the class.</returns>
		public static XmlSerializedObject DeserializeXml(XmlReader xmlReader)
		{
			XmlSerializer serializer = new XmlSerializer(new XmlSerializedObject().GetType());
			return (XmlSerializedObject)(serializer.Deserialize(xmlReader));
		}
		#endregion XmlSchema Serialization Methods
	}
	#endregion Protractor System - XmlSerializedObject class
}
