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
	public class Condition : IComparable, System.IComparable<Condition>, ICloneable {
		
		
		protected string _type = string.Empty;
		
		
		protected string _key = string.Empty;
		
		
		protected string _operation = string.Empty;
		
		
		protected string _value = string.Empty;
		
		
		protected Conditions _innerConditions = new Conditions();

		public const string TypeColumn = "Column";
		public const string OperatorEqual = "=";
        
        public delegate bool GetConditionValueDelegate(Condition condition);

		public bool GetConditionValue(string checkValue)		
		{
			if (this.Operation == Condition.OperatorEqual)
			{
				if (string.Compare(this.Value, checkValue) == 0)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			return false;
		}


		
		public void ReadXml(XmlReader reader)
		{
			// clear existing values
			Type = string.Empty;
			Key = null;
			Operation = null;
			Value = null;
			InnerConditions = null;

			reader.MoveToContent();
			if (reader.NodeType != XmlNodeType.Element)
				return;

			while (reader.Read())
			{
				switch (reader.Name) 
				{
					case "Type":
						Type = reader.ReadString();
						break;
					case "Key":
						Key = reader.ReadString();
						break;
					case "Operation":
						Operation = reader.ReadString();
						break;
					case "Value":
						Value = reader.ReadString();
						break;
					case "InnerConditions":
            InnerConditions = new Conditions();
            InnerConditions.ReadXml(reader.ReadSubtree());
            break;
				}

			}		
		}

		[XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
		public virtual string Type
		{
			get	{ return this._type; }
			set { this._type = value; }
		}
		
		[XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
		public virtual string Key
		{
			get	{ return this._key; }
			set { this._key = value; }
		}
		
		[XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
		public virtual string Operation
		{
			get	{ return this._operation; }
			set { this._operation = value; }
		}
		
		[XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
		public virtual string Value
		{
			get	{ return this._value; }
			set { this._value = value; }
		}
		
		[XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
		public virtual Conditions InnerConditions
		{
			get	{ return this._innerConditions; }
			set { this._innerConditions = value; }
		}
		
		public virtual int CompareTo(object obj)
		{
			Condition that = null;
			try 
			{
				that = (Condition) obj;
			}
			catch (Exception ex)
			{
				throw new ArgumentException("Invalid type!", "obj");
			}

			return this.CompareTo(that);
		}

		public int CompareTo(Condition that)
		{
			// compare Type...
			if (this.Type != null) 
			{
				int i0 = ((IComparable)this.Type).CompareTo(that.Type);
				if (i0 != 0)
					return ((IComparable)this.Type).CompareTo(that.Type);
			}
			else if (that.Type != null)
				return -1;
      
			// compare Key...
			if (this.Key != null) 
			{
				int i0 = ((IComparable)this.Key).CompareTo(that.Key);
				if (i0 != 0)
					return ((IComparable)this.Key).CompareTo(that.Key);
			}
			else if (that.Key != null)
				return -1;
      
			// compare Operation...
			if (this.Operation != null) 
			{
				int i0 = ((IComparable)this.Operation).CompareTo(that.Operation);
				if (i0 != 0)
					return ((IComparable)this.Operation).CompareTo(that.Operation);
			}
			else if (that.Operation != null)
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
      
			// compare InnerConditions ...
			if (this.InnerConditions != null && that.InnerConditions != null && this.InnerConditions.GetType().GetInterface("System.IComparable") != null) 
			{
				int i0 = ((IComparable)this.InnerConditions).CompareTo(that.InnerConditions);
				if (i0 != 0)
					return ((IComparable)this.InnerConditions).CompareTo(that.InnerConditions);
			}
			else
			{  
				if (this.InnerConditions != null && that.InnerConditions == null)
					return 1;
				else if (this.InnerConditions == null && that.InnerConditions != null)
					return -1;
			}
      
			return 0;
		}

		public virtual void CopyFrom(Condition value)
		{
			this.Type = value.Type;
			this.Key = value.Key;
			this.Operation = value.Operation;
			this.Value = value.Value;
			if (value.InnerConditions != null && value.InnerConditions.GetType().GetInterface("System.ICloneable") != null)
				this.InnerConditions = (Conditions) value.InnerConditions.Clone();
			else
				this.InnerConditions = null;
		}

		public virtual object Clone()
		{
			Condition that = new Condition();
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

		public static Condition DeserializeXml(string xml)
		{
			return Condition.DeserializeXml(new StringReader(xml));
		}

		public static Condition DeserializeXml(byte[] data)
		{
			return Condition.DeserializeXml(new MemoryStream(data));
		}

		public static Condition DeserializeXml(Stream stream)
		{
			XmlReaderSettings settings = new XmlReaderSettings();

			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;

			return Condition.DeserializeXml(XmlReader.Create(stream, settings));
		}

		public static Condition DeserializeXml(TextReader textReader)
		{
			XmlReaderSettings settings = new XmlReaderSettings();

			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;

			return Condition.DeserializeXml(XmlReader.Create(textReader, settings));
		}

		public static Condition DeserializeXml(XmlReader xmlReader)
		{
			XmlSerializer deserializer = new XmlSerializer(new Condition().GetType());
			return (Condition) deserializer.Deserialize(xmlReader);
		}





	}
}
