using Newtonsoft.Json;
using Protractor.Common.Toolkit.Data;
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Protractor.Shared
{
	/// <summary>
	/// Provides an association of string value with string name.
	/// </summary>
	[Serializable]
	[GeneratedCode("Protractor.Xsd.CodeGenerator", "1.0.7186.41771")]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://www.vendor.example/VendorNET/Data")]
	public class NameValuePairs : IComparable, IComparable<NameValuePairs>, ICloneable
	{
		#region Variables

		protected NameValuePairCollection _itemCollection = new NameValuePairCollection();
		protected string _dummy;

		#endregion

		#region Index Accessor

		public string this[string name]
		{
			get
			{
				NameValuePair item = this.ItemByName(name);
				if (item != null)
					return item.Value;
				else
					return null;
			}
			set
			{
				NameValuePair item = this.ItemByName(name);
				if (item != null)
				{
					item.Value = value;
					return;
				}

				item = new NameValuePair();
				item.Name = name;
				item.Value = value;
				this.ItemCollection.Add(item);
			}
		}

		#endregion

		#region Methods

		public bool Exists(string name)
		{
			if (this.ItemByName(name) == null)
				return false;
			else
				return true;
		}

		public void Remove(string name)
		{
			for (int i = ItemCollection.Count - 1; i >= 0; i--)
			{
				if (ItemCollection[i].Name == name)
				{
					ItemCollection.RemoveAt(i);
				}
			}
		}

		public NameValuePair ItemByName(string name)
		{
			foreach (NameValuePair item in ItemCollection)
			{
				if (item.Name == name)
				{
					return item;
				}
			}
			return null;
		}

		public string ItemValueByName(string name)
		{
			NameValuePair item = ItemByName(name);
			if (item != null)
			{
				return item.Value;
			}
			else
			{
				return null;
			}
		}

		public string ItemValueStringByName(string name)
		{
			NameValuePair item = ItemByName(name);
			if (item != null)
			{
				return item.Value;
			}
			else
			{
				return string.Empty;
			}
		}

		public Guid ItemValueGuidByName(string name)
		{
			return this.ItemValueGuidByName(name, Guid.Empty);
		}

		public Guid ItemValueGuidByName(string name, Guid defaultValue)
		{
			NameValuePair item = this.ItemByName(name);
			if (item != null)
			{
				return item.ItemValueGuid;
			} 
			return defaultValue;
		}

		public bool ItemValueBooleanByName(string name)
		{
			return this.ItemValueBooleanByName(name, false);
		}

		public bool ItemValueBooleanByName(string name, bool defaultValue)
		{
			NameValuePair item = this.ItemByName(name);
			if (item != null)
			{
				return item.ItemValueBoolean;
			}
			return defaultValue;
		}

		public int ItemValueInt32ByName(string name)
		{
			return this.ItemValueInt32ByName(name, 0);
		}

		public int ItemValueInt32ByName(string name, Int32 defaultValue)
		{
			NameValuePair item = this.ItemByName(name);
			if (item != null)
			{
				return item.ItemValueInt32;
			}

			return defaultValue;
		}

		public decimal ItemValueDecimalByName(string name)
		{
			return this.ItemValueDecimalByName(name, 0m);
		}

		public decimal ItemValueDecimalByName(string name, decimal defaultValue)
		{
			NameValuePair item = this.ItemByName(name);
			if (item != null)
			{
				return item.ItemValueDecimal;
			}

			return defaultValue;
		}

		public void SortByName()
		{
			this.ItemCollection.Sort(new NameValuePair.NameComparer());
		}

		#endregion

		#region Element Properties

		[XmlElement("Item", Form = XmlSchemaForm.Unqualified)]
		public virtual NameValuePairCollection ItemCollection
		{
			get { return this._itemCollection; }
			set { this._itemCollection = value; }
		}

		[XmlIgnore]
		[JsonIgnore]
		public virtual IEnumerable<NameValuePair> ItemList
		{
			get { return this._itemCollection.Cast<NameValuePair>(); }
		}
		#endregion //Element Properties

		#region Attribute Properties

		[XmlAttribute]
		public virtual string Dummy
		{
			get { return _dummy; }
			set { _dummy = value; }
		}

		#endregion //Attribute Properties

		#region IComparable Members

		public virtual int CompareTo(object obj)
		{
			NameValuePairs input = null;
			try
			{
				input = (NameValuePairs)obj;
			}
			catch (Exception)
			{
				throw new System.ArgumentException("Invalid type!", "obj");
			}
			return CompareTo(input);
		}

		#endregion

		#region IComparable<T> Members

		public int CompareTo(NameValuePairs that)
		{
			if (this.ItemCollection != null
				&& that.ItemCollection != null
				&& this.ItemCollection.GetType().GetInterface("System.IComparable") != null)
			{
				if (((IComparable)this.ItemCollection).CompareTo(that.ItemCollection) != 0)
					return ((IComparable)this.ItemCollection).CompareTo(that.ItemCollection);
			}
			else
			{
				if (this.ItemCollection != null && that.ItemCollection == null)
					return 1;
				if (this.ItemCollection == null && that.ItemCollection != null)
					return -1;
			}
			if (this.Dummy != null)
			{
				if (this.Dummy.CompareTo(that.Dummy) != 0)
					return this.Dummy.CompareTo(that.Dummy);
			}
			else
			{
				if (that.Dummy != null)
					return -1; // null values are sorted before everything else.
			}
			return 0;
		}

		#endregion

		#region ICloneable Members

		public virtual void CopyFrom(NameValuePairs value)
		{
			if (value.ItemCollection != null
				&& value.ItemCollection.GetType().GetInterface("System.ICloneable") != null)
				this.ItemCollection = (NameValuePairCollection)((ICloneable)value.ItemCollection).Clone();
			else
				this.ItemCollection = null;

			this.Dummy = value.Dummy;
		}

		public virtual object Clone()
		{
			NameValuePairs nameValuePairs = new NameValuePairs();
			nameValuePairs.CopyFrom(this);
			return nameValuePairs;
		}

		#endregion

		#region Serialize Methods

		/// <summary>
		/// Serializes the current instance to a string containing XML.
		/// </summary>
		/// <returns>A string containing the serialized instance.</returns>
		public string SerializeXml()
		{
			return this.SerializeXml(GetType(), false);
		}


		/// <summary>
		/// Serializes the current instance to a string containing XML.
		/// </summary>
		/// <param name="baseType">Type to use as the root element.</param>
		/// <returns>A string containing the serialized instance.</returns>
		public string SerializeXml(Type baseType)
		{
			return this.SerializeXml(baseType, false);
		}

		/// <summary>
		/// Serializes the current instance to a string containing XML.
		/// </summary>
		/// <param name="prettify">Indicates whether the generated string will contain line breaks and indentation.</param>
		/// <returns>A string containing the serialized instance.</returns>
		public string SerializeXml(bool prettify)
		{
			return this.SerializeXml(GetType(), prettify);
		}

		/// <summary>
		/// Serializes the current instance to a string containing XML.
		/// </summary>
		/// <param name="baseType">Type to use as the root element.</param>
		/// <param name="prettify">Indicates whether the generated string will contain line breaks and indentation.</param>
		/// <returns>A string containing the serialized instance.</returns>
		public string SerializeXml(Type baseType, bool prettify)
		{
			MemoryStream instanceStream = new MemoryStream();
			this.SerializeXml(instanceStream, baseType, prettify);
			instanceStream.Position = 0;
			StreamReader instanceReader = new StreamReader(instanceStream, Encoding.UTF8);
			return instanceReader.ReadToEnd();
		}

		/// <summary>
		/// Serializes the current instance to an XmlDocument.
		/// </summary>
		/// <param name="document">The document to recieve the serialized instance.</param>
		public void SerializeXml(XmlDocument document)
		{
			this.SerializeXml(document, GetType(), false);
		}

		/// <summary>
		/// Serializes the current instance to an XmlDocument.
		/// </summary>
		/// <param name="document">The document to recieve the serialized instance.</param>
		/// <param name="baseType">Type to use as the root element.</param>
		public void SerializeXml(XmlDocument document, Type baseType)
		{
			this.SerializeXml(document, baseType, false);
		}

		/// <summary>
		/// Serializes the current instance to an XmlDocument.
		/// </summary>
		/// <param name="document">The document to recieve the serialized instance.</param>
		/// <param name="prettify">Indicates whether the generated string will contain line breaks and indentation.</param>
		public void SerializeXml(XmlDocument document, bool prettify)
		{
			this.SerializeXml(document, GetType(), prettify);
		}

		/// <summary>
		/// Serializes the current instance to an XmlDocument.
		/// </summary>
		/// <param name="document">The document to recieve the serialized instance.</param>
		/// <param name="baseType">Type to use as the root element.</param>
		/// <param name="prettify">Indicates whether the generated string will contain line breaks and indentation.</param>
		public void SerializeXml(XmlDocument document, Type baseType, bool prettify)
		{
			MemoryStream instanceStream = new MemoryStream();
			this.SerializeXml(instanceStream, baseType, prettify);
			instanceStream.Position = 0;
			document.Load(instanceStream);
		}

		/// <summary>
		/// Serializes the current instance to an array of bytes containing XML.
		/// </summary>
		/// <param name="data">An array of bytes to recieve the serialized instance.</param>
		public void SerializeXml(out byte[] data)
		{
			this.SerializeXml(out data, GetType(), false);
		}

		/// <summary>
		/// Serializes the current instance to an array of bytes containing XML.
		/// </summary>
		/// <param name="data">An array of bytes to recieve the serialized instance.</param>
		/// <param name="baseType">Type to use as the root element.</param>
		public void SerializeXml(out byte[] data, Type baseType)
		{
			this.SerializeXml(out data, baseType, false);
		}

		/// <summary>
		/// Serializes the current instance to an array of bytes containing XML.
		/// </summary>
		/// <param name="data">An array of bytes to recieve the serialized instance.</param>
		/// <param name="prettify">Indicates whether the generated string will contain line breaks and indentation.</param>
		public void SerializeXml(out byte[] data, bool prettify)
		{
			this.SerializeXml(out data, GetType(), prettify);
		}

		/// <summary>
		/// Serializes the current instance to an array of bytes containing XML.
		/// </summary>
		/// <param name="data">An array of bytes to recieve the serialized instance.</param>
		/// <param name="baseType">Type to use as the root element.</param>
		/// <param name="prettify">Indicates whether the generated string will contain line breaks and indentation.</param>
		public void SerializeXml(out byte[] data, Type baseType, bool prettify)
		{
			MemoryStream instanceStream = new MemoryStream();
			this.SerializeXml(instanceStream, baseType, prettify);
			data = instanceStream.ToArray();
		}

		/// <summary>
		/// Serializes the current instance to XML using the provided output stream.
		/// </summary>
		/// <param name="stream">The stream that will receive the serialized instance.</param>
		public void SerializeXml(Stream stream)
		{
			this.SerializeXml(stream, GetType(), false);
		}

		/// <summary>
		/// Serializes the current instance to XML using the provided output stream.
		/// </summary>
		/// <param name="stream">The stream that will receive the serialized instance.</param>
		/// <param name="baseType">Type to use as the root element.</param>
		public void SerializeXml(Stream stream, Type baseType)
		{
			this.SerializeXml(stream, baseType, false);
		}

		/// <summary>
		/// Serializes the current instance to XML using the provided output stream.
		/// </summary>
		/// <param name="stream">The stream that will receive the serialized instance.</param>
		/// <param name="prettify">Indicates whether the generated string will contain line breaks and indentation.</param>
		public void SerializeXml(Stream stream, bool prettify)
		{
			this.SerializeXml(stream, GetType(), prettify);
		}

		/// <summary>
		/// Serializes the current instance to XML using the provided output stream.
		/// </summary>
		/// <param name="stream">The stream that will receive the serialized instance.</param>
		/// <param name="baseType">Type to use as the root element.</param>
		/// <param name="prettify">Indicates whether the generated string will contain line breaks and indentation.</param>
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
			this.SerializeXml(xmlWriter, baseType);
		}

		/// <summary>
		/// Serializes the current instance to XML using the provided text writer.
		/// </summary>
		/// <param name="textWriter">The writer that will receive the serialized instance.</param>
		public void SerializeXml(TextWriter textWriter)
		{
			this.SerializeXml(textWriter, GetType(), false);
		}

		/// <summary>
		/// Serializes the current instance to XML using the provided text writer.
		/// </summary>
		/// <param name="textWriter">The writer that will receive the serialized instance.</param>
		/// <param name="baseType">Type to use as the root element.</param>
		public void SerializeXml(TextWriter textWriter, Type baseType)
		{
			this.SerializeXml(textWriter, baseType, false);
		}

		/// <summary>
		/// Serializes the current instance to XML using the provided text writer.
		/// </summary>
		/// <param name="textWriter">The writer that will receive the serialized instance.</param>
		/// <param name="prettify">Indicates whether the generated string will contain line breaks and indentation.</param>
		public void SerializeXml(TextWriter textWriter, bool prettify)
		{
			this.SerializeXml(textWriter, GetType(), prettify);
		}

		/// <summary>
		/// Serializes the current instance to XML using the provided text writer.
		/// </summary>
		/// <param name="textWriter">The writer that will receive the serialized instance.</param>
		/// <param name="baseType">Type to use as the root element.</param>
		/// <param name="prettify">Indicates whether the generated string will contain line breaks and indentation.</param>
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
			this.SerializeXml(xmlWriter, baseType);
		}

		/// <summary>
		/// Serializes the current instance to XML using the provided xml writer.
		/// </summary>
		/// <param name="xmlWriter">The xml writer.</param>
		public void SerializeXml(XmlWriter xmlWriter)
		{
			this.SerializeXml(xmlWriter, GetType());
		}

		/// <summary>
		/// Serializes the current instance to XML using the provided xml writer.
		/// </summary>
		/// <param name="xmlWriter">The xml writer.</param>
		/// <param name="baseType">Type to use as the root element.</param>
		public void SerializeXml(XmlWriter xmlWriter, Type baseType)
		{
			if (baseType == null)
				baseType = GetType();

			XmlSerializer dataSerializer = new XmlSerializer(baseType);
			dataSerializer.Serialize(xmlWriter, this);
			xmlWriter.Close();
		}

		#endregion

		#region Deserialize Methods

		/// <summary>
		/// Deserializes to the provided string into an instance of NameValuePairs.
		/// </summary>
		/// <param name="xml">A string containing an instance of this class to deserialize.</param>
		/// <returns>An instance of this class.</returns>
		public static NameValuePairs DeserializeXml(string xml)
		{
			return DeserializeXml(new StringReader(xml));
		}

		/// <summary>
		/// Deserializes to the provided array of bytes into an instance of NameValuePairs.
		/// </summary>
		/// <param name="data">An array of bytes containing an instance of this class to deserialize.</param>
		/// <returns>An instance of this class.</returns>
		public static NameValuePairs DeserializeXml(byte[] data)
		{
			return DeserializeXml(new MemoryStream(data));
		}

		/// <summary>
		/// Deserializes to the provided stream into an instance of NameValuePairs.
		/// </summary>
		/// <param name="stream">A stream to deserialize.</param>
		/// <returns>An instance of this class.</returns>
		public static NameValuePairs DeserializeXml(Stream stream)
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;
			return DeserializeXml(XmlReader.Create(stream, settings));
		}

		/// <summary>
		/// Deserializes to the provided text reader into an instance of NameValuePairs.
		/// </summary>
		/// <param name="textReader">A text reader to deserialize.</param>
		/// <returns>An instance of this class.</returns>
		public static NameValuePairs DeserializeXml(TextReader textReader)
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;
			return DeserializeXml(XmlReader.Create(textReader, settings));
		}

		/// <summary>
		/// Deserializes to the provided xml reader into an instance of NameValuePairs.
		/// </summary>
		/// <param name="xmlReader">The xml reader.</param>
		/// <returns>An instance of this class.</returns>
		public static NameValuePairs DeserializeXml(XmlReader xmlReader)
		{
			XmlSerializer dataSerializer = new XmlSerializer(new NameValuePairs().GetType());
			return (NameValuePairs)dataSerializer.Deserialize(xmlReader);
		}

		#endregion
	}
}
