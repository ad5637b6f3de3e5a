namespace Protractor.Shared.Connection
{
	using System;
	using System.Xml.Serialization;
	using System.Collections;
	using System.Collections.Generic;
	using System.Linq;
	using System.Xml.Schema;
	using System.Text;
	using System.IO;
	using System.Xml;
	using System.ComponentModel;
	

	[Serializable()]
	[DesignerCategory("code")]
	[XmlType(Namespace="http://www.protractor.com/ProtractorNET/Data")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Protractor.Xsd.CodeGenerator", "1.0.6806.680")]
	public class ConnectionProperties : IComparable, IComparable<ConnectionProperties>, ICloneable 
	{
		public ConnectionProperty GetProperty(string category, string name)
		{
			foreach(ConnectionProperty item in ItemCollection)
			{
				if(item.Category == category && item.Name == name)
				{
					return item;
				}
			}

			return null;
		}

		public bool Exists(string category, string name)
		{
			if(GetProperty(category, name) != null)
				return true;
			else
				return false;
		}

		public string GetPropertyValue(string category, string name)
		{
			ConnectionProperty item = GetProperty(category, name);
			if(item == null)
				return null;
			else
				return item.Value;
		}

		public ConnectionProperty SetPropertyValue(string category, string name, string value)
		{
			ConnectionProperty item = GetProperty(category, name);

			if(item != null)
			{
				item.Value = value;
			}
			else
			{
				item = new ConnectionProperty();
				item.Category	= category;
				item.Name		= name;
				item.Value		= value;

				ItemCollection.Add(item);
			}

			return item;
		}

		protected ConnectionPropertyCollection _itemCollection = new ConnectionPropertyCollection();

		[XmlElement("Item", Form=XmlSchemaForm.Unqualified)]
		public virtual ConnectionPropertyCollection ItemCollection
		{
			get { return this._itemCollection; }
			set { this._itemCollection = value; }
		}

		[XmlIgnore()]
		public virtual IEnumerable<ConnectionProperty> ItemList
		{
			get { return ((IEnumerable)this._itemCollection).Cast<ConnectionProperty>(); }
		}

		public virtual int CompareTo(object obj)
		{
			ConnectionProperties that = null;
			
			try
			{
				that = (ConnectionProperties)obj;
			}
			catch(Exception)
			{
				throw new ArgumentException("Invalid type!", "obj");
			}

			return CompareTo(that);
		}

		public int CompareTo(ConnectionProperties that)
		{   
			if(this.ItemCollection != null && that.ItemCollection != null && this.ItemCollection.GetType().GetInterface("System.IComparable") != null)
			{
				if(((IComparable)this.ItemCollection).CompareTo(that.ItemCollection) != 0)
					return ((IComparable)this.ItemCollection).CompareTo(that.ItemCollection);
			}
			else
			{
				if(this.ItemCollection != null && that.ItemCollection == null)
					return 1;
				else if(this.ItemCollection == null && that.ItemCollection != null)
					return -1;
			}
			
			return 0;
		}

		public virtual void CopyFrom(ConnectionProperties value)
		{
			if(value.ItemCollection != null && value.ItemCollection.GetType().GetInterface("System.ICloneable") != null)
				this.ItemCollection = (ConnectionPropertyCollection)((ICloneable)value.ItemCollection).Clone();
			else
				this.ItemCollection = null;
		}

		public virtual object Clone()
		{
			ConnectionProperties clone = new ConnectionProperties();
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

		public static ConnectionProperties DeserializeXml(string xml)
		{
			return DeserializeXml(new StringReader(xml));
		}

		public static ConnectionProperties DeserializeXml(byte[] data)
		{
			return DeserializeXml(new MemoryStream(data));
		}

		public static ConnectionProperties DeserializeXml(Stream stream)
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;

			return DeserializeXml(XmlReader.Create(stream, settings));
		}

		public static ConnectionProperties DeserializeXml(TextReader textReader)
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;

			return DeserializeXml(XmlReader.Create(textReader, settings));
		}

		public static ConnectionProperties DeserializeXml(XmlReader xmlReader)
		{
			XmlSerializer serializer;

			serializer = new XmlSerializer(new ConnectionProperties().GetType());
			return (ConnectionProperties)serializer.Deserialize(xmlReader);
		}
	}
}
