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
	public class Conditions : IComparable, System.IComparable<Conditions>, ICloneable {
		
		
		protected ConditionCollection _conditionCollection = new ConditionCollection();
		
		
		protected string _logicOperation = Conditions.LogicOperationAnd;

    public const string LogicOperationAnd ="And";
    public const string LogicOperationOr = "Or";


		public bool GetValue(Condition.GetConditionValueDelegate getConditionValue)
		{
			if (getConditionValue == null)
			{
				throw new ArgumentNullException("getConditionValue");
			}

			bool blnResult = false;

			switch(this.LogicOperation)
			{		
				case Conditions.LogicOperationAnd:
					blnResult = true;
					break;
				case Conditions.LogicOperationOr:
					blnResult = false;
					break;
			}



			foreach(Condition cond in this.ConditionCollection)
			{
				bool blnCurrentResult = false;

				if (cond.InnerConditions != null && cond.InnerConditions.ConditionCollection.Count > 0)
				{
					// get value of inner conditions
					blnCurrentResult = cond.InnerConditions.GetValue(getConditionValue);				
				}
				else
				{
					blnCurrentResult = getConditionValue(cond);
				}

				switch(this.LogicOperation)
				{		
					case Conditions.LogicOperationAnd:
						blnResult = blnResult && blnCurrentResult;
						if (blnResult == false)
						{
							return false; // for performance, end loop iteration
						}
						break;
					case Conditions.LogicOperationOr:
						blnResult = blnResult || blnCurrentResult;
						if (blnResult == true)
						{
							return true;// for performance, end loop iteration
						}
						break;
				}

			}

			return blnResult;	
		}

		
		public void ReadXml(XmlReader reader)
		{
			reader.MoveToContent();
			if (reader.NodeType != XmlNodeType.Element)
				return;

			LogicOperation = reader.GetAttribute("LogicOperation", string.Empty);
			if (LogicOperation == null)
				LogicOperation = Conditions.LogicOperationAnd;

			while (reader.Read())
			{
				if (reader.Name == "Condition" && reader.NodeType == XmlNodeType.Element) 	
				{
					Condition item = new Condition();
					item.ReadXml(reader.ReadSubtree());
					this.ConditionCollection.Add(item);
				}
				
			}		
		}

		[XmlElementAttribute("Condition", Form=XmlSchemaForm.Unqualified)]
		public virtual ConditionCollection ConditionCollection
		{
			get	{ return this._conditionCollection; }
			set { this._conditionCollection = value; }
		}
		
		[XmlAttributeAttribute()]
		public virtual string LogicOperation
		{
			get	{ return this._logicOperation; }
			set { this._logicOperation = value; }
		}
		
		public virtual int CompareTo(object obj)
		{
			Conditions that = null;
			try 
			{
				that = (Conditions) obj;
			}
			catch (Exception ex)
			{
				throw new ArgumentException("Invalid type!", "obj");
			}

			return this.CompareTo(that);
		}

		public int CompareTo(Conditions that)
		{
			// compare ConditionCollection ...
			if (this.ConditionCollection != null && that.ConditionCollection != null && this.ConditionCollection.GetType().GetInterface("System.IComparable") != null) 
			{
				int i0 = ((IComparable)this.ConditionCollection).CompareTo(that.ConditionCollection);
				if (i0 != 0)
					return ((IComparable)this.ConditionCollection).CompareTo(that.ConditionCollection);
			}
			else
			{  
				if (this.ConditionCollection != null && that.ConditionCollection == null)
					return 1;
				else if (this.ConditionCollection == null && that.ConditionCollection != null)
					return -1;
			}
      
			// compare LogicOperation...
			if (this.LogicOperation != null) 
			{
				int i0 = ((IComparable)this.LogicOperation).CompareTo(that.LogicOperation);
				if (i0 != 0)
					return ((IComparable)this.LogicOperation).CompareTo(that.LogicOperation);
			}
			else if (that.LogicOperation != null)
				return -1;
      
			return 0;
		}

		public virtual void CopyFrom(Conditions value)
		{
			if (value.ConditionCollection != null && value.ConditionCollection.GetType().GetInterface("System.ICloneable") != null)
				this.ConditionCollection = (ConditionCollection) value.ConditionCollection.Clone();
			else
				this.ConditionCollection = null;
			this.LogicOperation = value.LogicOperation;
		}

		public virtual object Clone()
		{
			Conditions that = new Conditions();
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

		public static Conditions DeserializeXml(string xml)
		{
			return Conditions.DeserializeXml(new StringReader(xml));
		}

		public static Conditions DeserializeXml(byte[] data)
		{
			return Conditions.DeserializeXml(new MemoryStream(data));
		}

		public static Conditions DeserializeXml(Stream stream)
		{
			XmlReaderSettings settings = new XmlReaderSettings();

			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;

			return Conditions.DeserializeXml(XmlReader.Create(stream, settings));
		}

		public static Conditions DeserializeXml(TextReader textReader)
		{
			XmlReaderSettings settings = new XmlReaderSettings();

			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;

			return Conditions.DeserializeXml(XmlReader.Create(textReader, settings));
		}

		public static Conditions DeserializeXml(XmlReader xmlReader)
		{
			XmlSerializer deserializer = new XmlSerializer(new Conditions().GetType());
			return (Conditions) deserializer.Deserialize(xmlReader);
		}





	}
}
