using System;
using System.Collections;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Text;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Linq;
using Newtonsoft.Json;

namespace Protractor.Shared
{
	[GeneratedCodeAttribute("Protractor.Xsd.CodeGenerator", "1.0.7186.41771")]
	[Serializable()]
	[DesignerCategoryAttribute("code")]
	[XmlType(Namespace="http://www.protractor.com/ProtractorNET/Data")]
	public class UnitValues : IComparable, IComparable<UnitValues>, System.ICloneable
	{

		protected UnitValueCollection _itemCollection = new UnitValueCollection();
		protected string _dummy = default(string);

		public UnitValues() {}
		
		[XmlElementAttribute("Item", Form=XmlSchemaForm.Unqualified)]
		public virtual UnitValueCollection ItemCollection
		{
			get { return _itemCollection; }
			set { _itemCollection = value; }
		}
		
		[XmlIgnore()]
		[JsonIgnore()]
		public virtual IEnumerable<UnitValue> ItemList
		{
			get { return _itemCollection.Cast<UnitValue>(); }
		}

		[XmlAttribute()]
		public virtual string Dummy
		{
			get { return _dummy;}
			set { _dummy = value;}
		}

		#region IComparable Members
		public virtual int CompareTo(object obj) 
		{ 
			UnitValues that = null;
			try { that = (UnitValues)obj; }
			catch (Exception) { throw new ArgumentException("Invalid type!", "obj"); }
			return this.CompareTo(that);
		} 
		#endregion 

		public int CompareTo(UnitValues that) 
		{
			if (this.ItemCollection != null && that.ItemCollection != null && this.ItemCollection.GetType().GetInterface("System.IComparable") != null)
			{
				if (((IComparable)this.ItemCollection).CompareTo((IComparable)that.ItemCollection) != 0) return ((IComparable)this.ItemCollection).CompareTo((IComparable)that.ItemCollection);
			} 
			else 
			{ 
				if (this.ItemCollection != null && that.ItemCollection == null) return 1; 
				if (this.ItemCollection == null && that.ItemCollection != null) return -1; 				
			} 
			if (this.Dummy != null) 
			{ 
				if (this.Dummy.CompareTo(that.Dummy) != 0) return this.Dummy.CompareTo(that.Dummy); 
			} 
			else if (that.Dummy != null) return -1; 
			return 0;
		}

		#region ICloneable Members
		public virtual void CopyFrom(UnitValues value)
		{
			if (value.ItemCollection != null && value.ItemCollection.GetType().GetInterface("System.ICloneable") != null)
			{
				this.ItemCollection = (UnitValueCollection)((ICloneable)value.ItemCollection).Clone();
			} 
			else 
			{ 
				this.ItemCollection = null; 
			} 
			this.Dummy = value.Dummy;	
		}

		public virtual object Clone()
		{
			UnitValues clone = new UnitValues();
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
		public static UnitValues DeserializeXml(string xml) 
		{ 
			return UnitValues.DeserializeXml(new StringReader(xml)); 
		} 

		public static UnitValues DeserializeXml(byte[] data) 
		{ 
			return UnitValues.DeserializeXml(new MemoryStream(data)); 
		} 

		public static UnitValues DeserializeXml(Stream stream) 
		{ 
			XmlReaderSettings settings = new XmlReaderSettings(); 
			settings.ConformanceLevel = ConformanceLevel.Fragment; 
			settings.IgnoreWhitespace = false; 
			return UnitValues.DeserializeXml(XmlReader.Create(stream, settings)); 
		} 

		public static UnitValues DeserializeXml(TextReader textReader) 
		{ 
			XmlReaderSettings settings = new XmlReaderSettings(); 
			settings.ConformanceLevel = ConformanceLevel.Fragment; 
			settings.IgnoreWhitespace = false; 
			return UnitValues.DeserializeXml(XmlReader.Create(textReader, settings)); 
		} 

		public static UnitValues DeserializeXml(XmlReader xmlReader) 
		{ 
			XmlSerializer ser = new XmlSerializer(new UnitValues().GetType()); 
			return ((UnitValues)(ser.Deserialize(xmlReader))); 
		}
		#endregion 
    }
}
