using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Text;
using System.ComponentModel;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using Protractor.Common.Toolkit.Data;
using Protractor.Common.Toolkit.Security;

namespace Protractor.Shared
{
	[GeneratedCodeAttribute("Protractor.Xsd.CodeGenerator", "1.0.7186.41771")]
	[Serializable()]
	[DesignerCategoryAttribute("code")]
	[XmlType(Namespace="http://www.protractor.com/ProtractorNET/Data")]
	public class ServiceCredential : IComparable, IComparable<ServiceCredential>, System.ICloneable
	{

		protected string _serviceURL = string.Empty;
		protected string _userName = string.Empty;
		protected string _password = string.Empty;

		public string PasswordPlainText
        {
			get
			{
				try
				{
					byte[] data = Cryptography.ProtractorDecrypt(new System.Security.Cryptography.RijndaelManaged(), StringHelper.StringToHex(this.Password));
					return System.Text.Encoding.UTF8.GetString(data);
				}
				catch
				{
					return String.Empty;
				}
			}
			set
			{
				byte[] data = Cryptography.ProtractorEncrypt(new System.Security.Cryptography.RijndaelManaged(), System.Text.Encoding.UTF8.GetBytes(value));
				this.Password = StringHelper.HexToString(data);
			}
		}

		public ServiceCredential() {}
		
		[XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
		public virtual string ServiceURL
		{
			get { return _serviceURL;}
			set { _serviceURL = value;}
		}

		[XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
		public virtual string UserName
		{
			get { return _userName;}
			set { _userName = value;}
		}

		[XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
		public virtual string Password
		{
			get { return _password;}
			set { _password = value;}
		}

		#region IComparable Members
		public virtual int CompareTo(object obj) 
		{ 
			ServiceCredential that = null;
			try { that = (ServiceCredential)obj; }
			catch (Exception) { throw new ArgumentException("Invalid type!", "obj"); }
			return this.CompareTo(that);
		} 
		#endregion 

		public int CompareTo(ServiceCredential that) 
		{
			if (this.ServiceURL != null) 
			{
				if (this.ServiceURL.CompareTo(that.ServiceURL) != 0) return this.ServiceURL.CompareTo(that.ServiceURL);
			}
			else if (that.ServiceURL != null) return -1;
			
			if (this.UserName != null) 
			{
				if (this.UserName.CompareTo(that.UserName) != 0) return this.UserName.CompareTo(that.UserName);
			}
			else if (that.UserName != null) return -1;
			
			if (this.Password != null) 
			{
				if (this.Password.CompareTo(that.Password) != 0) return this.Password.CompareTo(that.Password);
			}
			else if (that.Password != null) return -1;
			
			return 0;
		}

		#region ICloneable Members
		public virtual void CopyFrom(ServiceCredential value)
		{
			this.ServiceURL = value.ServiceURL;
			this.UserName = value.UserName;
			this.Password = value.Password;	
		}

		public virtual object Clone()
		{
			ServiceCredential clone = new ServiceCredential();
			clone.CopyFrom(this);
			return clone;
		} 
		#endregion 
				
		#region Serialize/Deserialize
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
			stream.Position = 0x00; 
			StreamReader textReader = new StreamReader(stream, System.Text.Encoding.UTF8); 
			return textReader.ReadToEnd(); 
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
			stream.Position = 0x00; 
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
			settings.Encoding = System.Text.Encoding.UTF8; 
			settings.NewLineHandling = NewLineHandling.Entitize; 
			if (prettify) settings.Indent = true; 
			XmlWriter writer = XmlWriter.Create(stream, settings); 
			this.SerializeXml(writer, baseType); 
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
			settings.Encoding = System.Text.Encoding.UTF8; 
			settings.NewLineHandling = NewLineHandling.Entitize; 
			if (prettify) settings.Indent = true; 
			XmlWriter writer = XmlWriter.Create(textWriter, settings); 
			this.SerializeXml(writer, baseType); 
		} 

		public void SerializeXml(XmlWriter xmlWriter) 
		{ 
			this.SerializeXml(xmlWriter, this.GetType());            
		} 

		public void SerializeXml(XmlWriter xmlWriter, Type baseType) 
		{ 
			if (baseType == null) baseType = this.GetType(); 
			XmlSerializer serializer = new XmlSerializer(baseType); 
			serializer.Serialize(xmlWriter, this); 
			xmlWriter.Close(); 
		} 

		//Deserialize
		public static ServiceCredential DeserializeXml(string xml) 
		{ 
			return ServiceCredential.DeserializeXml(new StringReader(xml)); 
		} 

		public static ServiceCredential DeserializeXml(byte[] data) 
		{ 
			return ServiceCredential.DeserializeXml(new MemoryStream(data)); 
		} 

		public static ServiceCredential DeserializeXml(Stream stream) 
		{ 
			XmlReaderSettings settings = new XmlReaderSettings(); 
			settings.ConformanceLevel = ConformanceLevel.Fragment; 
			settings.IgnoreWhitespace = false; 
			return ServiceCredential.DeserializeXml(XmlReader.Create(stream, settings)); 
		} 

		public static ServiceCredential DeserializeXml(TextReader textReader) 
		{ 
			XmlReaderSettings settings = new XmlReaderSettings(); 
			settings.ConformanceLevel = ConformanceLevel.Fragment; 
			settings.IgnoreWhitespace = false; 
			return ServiceCredential.DeserializeXml(XmlReader.Create(textReader, settings)); 
		} 

		public static ServiceCredential DeserializeXml(XmlReader xmlReader) 
		{ 
			XmlSerializer ser = new XmlSerializer(new ServiceCredential().GetType()); 
			return ((ServiceCredential)(ser.Deserialize(xmlReader))); 
		}
		#endregion 
    }
}
