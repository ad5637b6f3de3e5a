using System;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Text;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Schema;
using System.Xml.XPath;

#region Namespace: Protractor.Shared.Security (Elements)
namespace Protractor.Shared.Security {

	#region Class: PasswordCredential
	[Serializable]
	[GeneratedCode("Protractor.Xsd.CodeGenerator","1.0.6806.680")]
	[DesignerCategory("code")]
	[XmlType(Namespace="http://www.protractor.com/ProtractorNET/Data")]
	public partial class PasswordCredential
		: IComparable
		, IComparable<PasswordCredential>
		, ICloneable
	{
		#region Comparison
		public virtual Int32 CompareTo (Object obj) {
			PasswordCredential that = null;
			try { that = (PasswordCredential)obj; } catch (Exception) { throw new ArgumentException("Invalid type!","obj"); }
			return this.CompareTo(that);
		}
		public Int32 CompareTo (PasswordCredential that) {
			if (Header != null && that.Header != null && Header.GetType().GetInterface("System.IComparable") != null) {
				if (((IComparable)Header).CompareTo(that.Header) != 0) return ((IComparable)Header).CompareTo(that.Header);
			}
			else {
				if (Header != null && that.Header == null) return 1;
				else if (Header == null && that.Header != null) return -1;
			}
			if (((IComparable)PrincipalID).CompareTo(that.PrincipalID) != 0) return ((IComparable)PrincipalID).CompareTo(that.PrincipalID);
			if (Domain != null) {
				if (((IComparable)Domain).CompareTo(that.Domain) != 0) return ((IComparable)Domain).CompareTo(that.Domain);
			}
			else if (that.Domain != null) return -1;
			if (UserName != null) {
				if (((IComparable)UserName).CompareTo(that.UserName) != 0) return ((IComparable)UserName).CompareTo(that.UserName);
			}
			else if (that.UserName != null) return -1;
			if (PasswordHash != null) {
				if (((IComparable)PasswordHash).CompareTo(that.PasswordHash) != 0) return ((IComparable)PasswordHash).CompareTo(that.PasswordHash);
			}
			else if (that.PasswordHash != null) return -1;
			if (Password != null) {
				if (((IComparable)Password).CompareTo(that.Password) != 0) return ((IComparable)Password).CompareTo(that.Password);
			}
			else if (that.Password != null) return -1;
			return 0; 
		}
		#endregion
		#region Construction
		[XmlElement(Form=XmlSchemaForm.Unqualified)]
		public virtual ProtractorDataHeader Header { get { return _header; } set { _header = value; } }
		
		[XmlElement(Form=XmlSchemaForm.Unqualified)]
		public virtual Guid PrincipalID { get { return _principalID; } set { _principalID = value; } }
		
		[XmlElement(Form=XmlSchemaForm.Unqualified)]
		public virtual String Domain { get { return _domain; } set { _domain = value; } }
		
		[XmlElement(Form=XmlSchemaForm.Unqualified)]
		public virtual String UserName { get { return _userName; } set { _userName = value; } }
		
		[XmlElement(Form=XmlSchemaForm.Unqualified)]
		public virtual String PasswordHash { get { return _passwordHash; } set { _passwordHash = value; } }
		
		[XmlElement(Form=XmlSchemaForm.Unqualified)]
		public virtual String Password { get { return _password; } set { _password = value; } }
		#endregion
		#region Copying
		public virtual void CopyFrom (PasswordCredential value) {
			if (value.Header != null && value.Header.GetType().GetInterface("System.ICloneable") != null) {
				Header = (ProtractorDataHeader)((ICloneable)value.Header).Clone();
			}
			else { Header = null; }
			PrincipalID = value.PrincipalID;
			Domain = value.Domain;
			UserName = value.UserName;
			PasswordHash = value.PasswordHash;
			Password = value.Password;
		}
		public virtual Object Clone () {
			PasswordCredential clone = new PasswordCredential();
			clone.CopyFrom(this);
			return clone;
		}
		#endregion
		#region Serialization
		public String SerializeXml () {
			return SerializeXml(GetType(), false);
		}
		
		public String SerializeXml (Type baseType) {
			return SerializeXml(baseType, false);
		}
		
		public String SerializeXml (Boolean prettify) {
			return SerializeXml(GetType(), prettify);
		}
		
		public String SerializeXml (Type baseType, Boolean prettify) {
			MemoryStream stream = new MemoryStream();
			SerializeXml(stream, baseType, prettify);
			stream.Position = 0;
			return new StreamReader(stream, Encoding.UTF8).ReadToEnd();
		}
		
		public void SerializeXml (XmlDocument document) {
			SerializeXml(document, GetType(), false);
		}
		
		public void SerializeXml (XmlDocument document, Type baseType) {
			SerializeXml(document, baseType, false);
		}
		
		public void SerializeXml (XmlDocument document, Boolean prettify) {
			SerializeXml(document, GetType(), prettify);
		}
		
		public void SerializeXml (XmlDocument document, Type baseType, Boolean prettify) {
			MemoryStream stream = new MemoryStream();
			SerializeXml(stream, baseType, prettify);
			stream.Position = 0;
			document.Load(stream);
		}
		
		public void SerializeXml (out Byte[] data) {
			SerializeXml(out data, GetType(), false);
		}
		
		public void SerializeXml (out Byte[] data, Type baseType) {
			SerializeXml(out data, baseType, false);
		}
		
		public void SerializeXml (out Byte[] data, Boolean prettify) {
			SerializeXml(out data, GetType(), prettify);
		}
		
		public void SerializeXml (out Byte[] data, Type baseType, Boolean prettify) {
			MemoryStream stream = new MemoryStream();
			SerializeXml(stream, baseType, prettify);
			data = stream.ToArray();
		}
		
		public void SerializeXml (Stream stream) {
			SerializeXml(stream, GetType(), false);
		}
		
		public void SerializeXml (Stream stream, Type baseType) {
			SerializeXml(stream, baseType, false);
		}
		
		public void SerializeXml (Stream stream, Boolean prettify) {
			SerializeXml(stream, GetType(), prettify);
		}
		
		public void SerializeXml (Stream stream, Type baseType, Boolean prettify) {
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.Encoding = Encoding.UTF8;
			settings.NewLineHandling = NewLineHandling.Entitize;
			if (prettify) settings.Indent = true;
			XmlWriter xmlWriter = XmlWriter.Create(stream, settings);
			SerializeXml(xmlWriter, baseType);
		}
		
		public void SerializeXml (TextWriter textWriter) {
			SerializeXml(textWriter, GetType(), false);
		}
		
		public void SerializeXml (TextWriter textWriter, Type baseType) {
			SerializeXml(textWriter, baseType, false);
		}
		
		public void SerializeXml (TextWriter textWriter, Boolean prettify) {
			SerializeXml(textWriter, GetType(), prettify);
		}
		
		public void SerializeXml (TextWriter textWriter, Type baseType, Boolean prettify) {
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.Encoding = Encoding.UTF8;
			settings.NewLineHandling = NewLineHandling.Entitize;
			if (prettify) settings.Indent = true;
			XmlWriter xmlWriter = XmlWriter.Create(textWriter, settings);
			SerializeXml(xmlWriter, baseType);
		}
		
		public void SerializeXml (XmlWriter xmlWriter) {
			SerializeXml(xmlWriter, GetType());
		}
		
		public void SerializeXml (XmlWriter xmlWriter, Type baseType) {
			if (baseType == null) baseType = GetType();
			XmlSerializer serializer = new XmlSerializer(baseType);
			serializer.Serialize(xmlWriter, this);
			xmlWriter.Close();
		}
		#endregion
		#region Deserialization
		public static PasswordCredential DeserializeXml (String xml) {
			return DeserializeXml(new StringReader(xml));
		}
		
		public static PasswordCredential DeserializeXml (Byte[] data) {
			return DeserializeXml(new MemoryStream(data));
		}
		
		public static PasswordCredential DeserializeXml (Stream stream) {
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;
			XmlReader xmlReader = XmlReader.Create(stream, settings);
			return DeserializeXml(xmlReader);
		}
		
		public static PasswordCredential DeserializeXml (TextReader textReader) {
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;
			XmlReader xmlReader = XmlReader.Create(textReader, settings);
			return DeserializeXml(xmlReader);
		}
		
		public static PasswordCredential DeserializeXml (XmlReader xmlReader) {
			XmlSerializer serializer = new XmlSerializer(new PasswordCredential().GetType());
			return (PasswordCredential)serializer.Deserialize(xmlReader);
		}
		#endregion
		#region Content
		protected ProtractorDataHeader _header = new ProtractorDataHeader();
		
		protected Guid _principalID = Guid.Empty;
		
		protected String _domain = String.Empty;
		
		protected String _userName = String.Empty;
		
		protected String _passwordHash = String.Empty;
		
		protected String _password = String.Empty;
		#endregion
	}
	#endregion
} // Protractor.Shared.Security
#endregion
