using System; 
using System.IO;
using System.Xml; 
using System.Xml.Schema; 
using System.Xml.Serialization; 
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Text; 




namespace Protractor.Server.ReportServer.Shared
{
	[GeneratedCodeAttribute("Protractor.Xsd.CodeGenerator", "1.0.3592.32275")]
	[XmlTypeAttribute(Namespace="http://www.protractor.com/ProtractorNET/Report")]
	[SerializableAttribute()]
	[DesignerCategoryAttribute("code")]
	public class NameValuePair : IComparable, System.IComparable<NameValuePair>, ICloneable {
		
		
		protected string _name = string.Empty;
		
		
		protected string _value = string.Empty;

		
		[XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
		public virtual string Name
		{
			get	{ return this._name; }
			set { this._name = value; }
		}
		
		[XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
		public virtual string Value
		{
			get	{ return this._value; }
			set { this._value = value; }
		}
		
		public virtual int CompareTo(object obj)
		{
			NameValuePair that = null;
			try 
			{
				that = (NameValuePair) obj;
			}
			catch (Exception ex)
			{
				throw new ArgumentException("Invalid type!", "obj");
			}

			return this.CompareTo(that);
		}

		public int CompareTo(NameValuePair that)
		{
			// compare Name...
			if (this.Name != null) 
			{
				int i0 = ((IComparable)this.Name).CompareTo(that.Name);
				if (i0 != 0)
					return ((IComparable)this.Name).CompareTo(that.Name);
			}
			else if (that.Name != null)
				return -1;
      
			// compare Value...
			if (this.Value != null) 
			{
				int i0 = ((IComparable)this.Value).CompareTo(that.Value);
				if (i0 != 0)
					return ((IComparable)this.Value).CompareTo(that.Value);
			}
			else if (that.Value != null)
				return -1;
      
			return 0;
		}

		public virtual void CopyFrom(NameValuePair value)
		{
			this.Name = value.Name;
			this.Value = value.Value;
		}

		public virtual object Clone()
		{
			NameValuePair that = new NameValuePair();
			that.CopyFrom(this);
			return that;
		}
		   
		public string SerializeXml()
		{	return this.SerializeXml(this.GetType(), false);
		}
		
		public string SerializeXml(Type baseType)
		{   return this.SerializeXml(baseType, false);
		}
		
		public string SerializeXml(bool prettify)
		{   return this.SerializeXml(this.GetType(), prettify);
		}
		
		public string SerializeXml(Type baseType, bool prettify)
		{
			MemoryStream memoryStream = new MemoryStream();
			
			this.SerializeXml(memoryStream, baseType, prettify);
			memoryStream.Position = 0;

			StreamReader reader = new StreamReader(memoryStream, Encoding.UTF8);
			return reader.ReadToEnd();
		}
		
		public void SerializeXml(XmlDocument document)
		{   this.SerializeXml(document, this.GetType(), false);
		}
		
		public void SerializeXml(XmlDocument document, Type baseType)
		{   this.SerializeXml(document, baseType, false);
		}
		
		public void SerializeXml(XmlDocument document, bool prettify)
		{   this.SerializeXml(document, this.GetType(), prettify);
		}

		public void SerializeXml(XmlDocument document, Type baseType, bool prettify)
		{
			MemoryStream memoryStream = new MemoryStream();
			
			this.SerializeXml(memoryStream, baseType, prettify);
			memoryStream.Position = 0;

			document.Load(memoryStream);
		}

		public void SerializeXml(out byte[] data)
		{   this.SerializeXml(out data, this.GetType(), false);
		}
		
		public void SerializeXml(out byte[] data,Type baseType)
		{   this.SerializeXml(out data,baseType, false);
		}
		
		public void SerializeXml(out byte[] data,bool prettify)
		{   this.SerializeXml(out data, this.GetType(), prettify);
		}

		public void SerializeXml(out byte[] data,Type baseType, bool prettify)
		{
			MemoryStream memoryStream = new MemoryStream();
			
			this.SerializeXml(memoryStream, baseType, prettify);

			data = memoryStream.ToArray();
		}

		public void SerializeXml(Stream stream)
		{	this.SerializeXml(stream, this.GetType(), false);
		}
		
		public void SerializeXml(Stream stream, Type baseType)
		{	this.SerializeXml(stream, baseType, false);
		}

		public void SerializeXml(Stream stream, bool prettify)
		{	this.SerializeXml(stream, this.GetType(), prettify);
		}
		
		public void SerializeXml(Stream stream, Type baseType, bool prettify)
		{
			XmlWriterSettings settings = new XmlWriterSettings();

			settings.Encoding = System.Text.Encoding.UTF8;
			settings.NewLineHandling = NewLineHandling.Entitize;
			if (prettify)
				settings.Indent = true;

			XmlWriter writer = XmlWriter.Create(stream,settings);
			
			this.SerializeXml(writer, baseType);
		}

		public void SerializeXml(TextWriter textWriter)
		{   this.SerializeXml(textWriter, this.GetType(), false);
		}
		
		public void SerializeXml(TextWriter textWriter, Type baseType)
		{   this.SerializeXml(textWriter, baseType, false);
		}
		
		public void SerializeXml(TextWriter textWriter, bool prettify)
		{   this.SerializeXml(textWriter, this.GetType(), prettify);
		}

		public void SerializeXml(TextWriter textWriter, Type baseType, bool prettify)
		{
			XmlWriterSettings settings = new XmlWriterSettings();

			settings.Encoding = System.Text.Encoding.UTF8;
			settings.NewLineHandling = NewLineHandling.Entitize;
			if (prettify)
				settings.Indent = true;

			XmlWriter writer = XmlWriter.Create(textWriter,settings);
			
			this.SerializeXml(writer, baseType);
		}

		public void SerializeXml(XmlWriter xmlWriter)
		{	this.SerializeXml(xmlWriter, this.GetType());
		}
		
		public void SerializeXml(XmlWriter xmlWriter, Type baseType)
		{
			if (baseType == null)
				baseType = this.GetType();
      
			XmlSerializer serializer = new XmlSerializer(baseType);
			serializer.Serialize(xmlWriter, this);
			xmlWriter.Close();
		}

		public static NameValuePair DeserializeXml(string xml)
		{
			return NameValuePair.DeserializeXml(new StringReader(xml));
		}

		public static NameValuePair DeserializeXml(byte[] data)
		{
			return NameValuePair.DeserializeXml(new MemoryStream(data));
		}

		public static NameValuePair DeserializeXml(Stream stream)
		{
			XmlReaderSettings settings = new XmlReaderSettings();

			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;

			return NameValuePair.DeserializeXml(XmlReader.Create(stream, settings));
		}

		public static NameValuePair DeserializeXml(TextReader textReader)
		{
			XmlReaderSettings settings = new XmlReaderSettings();

			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;

			return NameValuePair.DeserializeXml(XmlReader.Create(textReader, settings));
		}

		public static NameValuePair DeserializeXml(XmlReader xmlReader)
		{
			XmlSerializer deserializer = new XmlSerializer(new NameValuePair().GetType());
			return (NameValuePair) deserializer.Deserialize(xmlReader);
		}




	}
}
