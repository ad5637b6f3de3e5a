using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Linq;
using System.IO;
using System.Text;
using System.ComponentModel;
using Protractor.Shared;


namespace Protractor.Shared.Security
{
	/// <summary>
	/// This class is auto-generated from XSD.
	/// </summary>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Protractor.Xsd.CodeGenerator", "1.0.6806.680")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/ClientNET/Data")]
	public class Identities : System.IComparable, System.IComparable<Identities>, System.ICloneable
	{
		
		#region Fields
		
		protected IdentityCollection _itemCollection = new IdentityCollection();
		protected string _dummy;
		#endregion
		
		#region Properties
		
		/// <summary>
		/// Gets or sets the itemCollection.
		/// </summary>
		[XmlElement("Item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public virtual IdentityCollection ItemCollection
		{
			get { return this._itemCollection; }
			set { this._itemCollection = value; }
		}

		/// <summary>
		/// Gets the itemCollection as IEnumerable.
		/// </summary>
		[XmlIgnore]
		public virtual IEnumerable<Identity> ItemList
		{
			get { return this._itemCollection.Cast<Identity>(); }
		}
		
		/// <summary>
		/// Gets or sets the dummy.
		/// </summary>
		[XmlAttributeAttribute]
		public virtual string Dummy
		{
			get { return this._dummy; }
			set { this._dummy = value; }
		}
		#endregion


		#region IComparable Members

		public virtual int CompareTo(object obj)
		{
			Identities that = null;
			try
			{
				that = (Identities)obj;
			}
			catch (System.Exception)
			{
				throw new System.ArgumentException("Invalid type!", "obj");
			}
			return this.CompareTo(that);
		}


		public int CompareTo(Identities that)
		{
			if (this.ItemCollection != null && that.ItemCollection != null && this.ItemCollection.GetType().GetInterface("System.IComparable") != null)
			{
				if (((System.IComparable)this.ItemCollection).CompareTo(that.ItemCollection) != 0)
				{
					return ((System.IComparable)this.ItemCollection).CompareTo(that.ItemCollection);
				} 
			}
			else if(this.ItemCollection != null && that.ItemCollection == null)
				return 1;
			else if(this.ItemCollection == null && that.ItemCollection != null)
				return -1;
			if (this.Dummy != null)
			{
				if (this.Dummy.CompareTo(that.Dummy) != 0)
				{
					return this.Dummy.CompareTo(that.Dummy);
				} 
			}
			else if(that.Dummy != null)
				return -1;
			return 0;
		}
		#endregion

		#region ICloneable Members

		public virtual void CopyFrom(Identities value)
		{
			if (value.ItemCollection != null && value.ItemCollection.GetType().GetInterface("System.ICloneable") != null)
			{
				this.ItemCollection = (IdentityCollection)((System.ICloneable)value.ItemCollection).Clone();
			} 
			else
			{
				this.ItemCollection = null;
			}
			this.Dummy = value.Dummy;
		}


		public virtual object Clone()
		{ 
			Identities that = new Identities();
			that.CopyFrom(this);
			return that;
		}
		#endregion

		#region Xml Serialization
		

		#region SerializeXml (to String)

		/// <summary>Serializes the object</summary>
		/// <returns>The object serialized into an xml string</returns>
		public string SerializeXml()
		{
			return this.SerializeXml(this.GetType(), false);
		}

		/// <summary>Serializes the object with supplied base-type</summary>
		/// <returns>Serializes the object with supplied base-type into an xml string</returns>
		public string SerializeXml(System.Type baseType)
		{
			return this.SerializeXml(baseType, false);
		}

		/// <summary>Serializes the object</summary>
		/// <param name="prettify">whether to prettify the output</param>
		/// <returns>Serializes the object into an xml string</returns>
		public string SerializeXml(bool prettify)
		{
			return this.SerializeXml(this.GetType(), prettify);
		}

		/// <summary>Serializes the object with supplied base-type</summary>
		/// <param name="prettify">Whether to prettify the output</param>
		/// <returns>Serializes the object with supplied base-type into an xml string</returns>
		public string SerializeXml(System.Type baseType, bool prettify)
		{
			MemoryStream s = new MemoryStream();
			this.SerializeXml(s, baseType, prettify);
			s.Position = 0;
			StreamReader sr = new StreamReader(s, Encoding.UTF8);
			return sr.ReadToEnd();
		}
		#endregion

		#region SerializeXml (to XmlDocument)

		/// <summary>Serializes the object</summary>
		public void SerializeXml(XmlDocument document)
		{
			this.SerializeXml(document, this.GetType(), false);
		}

		/// <summary>Serializes the object with supplied base-type</summary>
		public void SerializeXml(XmlDocument document, System.Type baseType)
		{
			this.SerializeXml(document, baseType, false);
		}

		/// <summary>Serializes the object</summary>
		/// <param name="prettify">Whether to prettify the output</param>
		public void SerializeXml(XmlDocument document, bool prettify)
		{
			this.SerializeXml(document, this.GetType(), prettify);
		}

		/// <summary>Serializes the object with supplied base-type</summary>
		/// <param name="prettify">Whether to prettify the output</param>
		public void SerializeXml(XmlDocument document, System.Type baseType, bool prettify)
		{
			MemoryStream s = new MemoryStream();
			this.SerializeXml(s, baseType, prettify);
			s.Position = 0;
			document.Load(s);
		}
		#endregion

		#region SerializeXml (to byte array)

		/// <summary>Serializes the object</summary>
		public void SerializeXml(out byte[] data)
		{
			this.SerializeXml(out data, this.GetType(), false);
		}

		/// <summary>Serializes the object with supplied base-type</summary>
		public void SerializeXml(out byte[] data, System.Type baseType)
		{
			this.SerializeXml(out data, baseType, false);
		}

		/// <summary>Serializes the object</summary>
		/// <param name="prettify">Whether to prettify the output</param>
		public void SerializeXml(out byte[] data, bool prettify)
		{
			this.SerializeXml(out data, this.GetType(), prettify);
		}

		/// <summary>Serializes the object with supplied base-type</summary>
		/// <param name="prettify">Whether to prettify the output</param>
		public void SerializeXml(out byte[] data, System.Type baseType, bool prettify)
		{
			MemoryStream s = new MemoryStream();
			this.SerializeXml(s, baseType, prettify);
			data = s.ToArray();
		}
		#endregion

		#region SerializeXml (to specified output stream)

		/// <summary>Serializes the object to a steam.</summary>
		/// <param name="stream">The stream to serialize to</param>
		public void SerializeXml(System.IO.Stream stream)
		{
			this.SerializeXml(stream, this.GetType(), false);
		}

		/// <summary>Serializes the object with supplied base-type to a steam.</summary>
		/// <param name="stream">The stream to serialize to</param>
		public void SerializeXml(System.IO.Stream stream, System.Type baseType)
		{
			this.SerializeXml(stream, baseType, false);
		}

		/// <summary>The prettify output.</summary>
		/// <param name="stream">The stream to serialize to</param>
		public void SerializeXml(System.IO.Stream stream, bool prettify)
		{
			this.SerializeXml(stream, this.GetType(), prettify);
		}

		/// <summary>The prettify output with supplied base-type.</summary>
		/// <param name="stream">The stream to serialize to</param>
		public void SerializeXml(System.IO.Stream stream, System.Type baseType, bool prettify)
		{
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.Encoding = System.Text.Encoding.UTF8;
			settings.NewLineHandling = NewLineHandling.Entitize;
			if (prettify)
				settings.Indent = true;
			System.Xml.XmlWriter xmlWriter = XmlWriter.Create(stream, settings);
			this.SerializeXml(xmlWriter, baseType);
		}
		#endregion

		#region SerializeXml (to specified TextWriter)

		/// <summary>Serializes the object to a steam.</summary>
		/// <param name="textWriter">The stream to serialize to</param>
		public void SerializeXml(System.IO.TextWriter textWriter)
		{
			this.SerializeXml(textWriter, this.GetType(), false);
		}

		/// <summary>Serializes the object with supplied base-type to a steam.</summary>
		/// <param name="textWriter">The stream to serialize to</param>
		public void SerializeXml(System.IO.TextWriter textWriter, System.Type baseType)
		{
			this.SerializeXml(textWriter, baseType, false);
		}

		/// <summary>The prettify output.</summary>
		/// <param name="textWriter">The stream to serialize to</param>
		public void SerializeXml(System.IO.TextWriter textWriter, bool prettify)
		{
			this.SerializeXml(textWriter, this.GetType(), prettify);
		}

		/// <summary>The prettify output with supplied base-type.</summary>
		/// <param name="textWriter">The stream to serialize to</param>
		public void SerializeXml(System.IO.TextWriter textWriter, System.Type baseType, bool prettify)
		{
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.Encoding = System.Text.Encoding.UTF8;
			settings.NewLineHandling = NewLineHandling.Entitize;
			if (prettify)
				settings.Indent = true;
			System.Xml.XmlWriter xmlWriter = XmlWriter.Create(textWriter, settings);
			this.SerializeXml(xmlWriter, baseType);
		}
		#endregion

		#region SerializeXml (to XmlWriter)

		/// <summary>The serialize to the specified XmlWriter.</summary>
		/// <param name="xmlWriter">The XmlWriter to serialize to</param>
		public void SerializeXml(System.Xml.XmlWriter xmlWriter)
		{
			this.SerializeXml(xmlWriter, this.GetType());
		}

		/// <summary>The serialize to the specified XmlWriter with supplied base-type.</summary>
		/// <param name="xmlWriter">The XmlWriter to serialize to</param>
		public void SerializeXml(System.Xml.XmlWriter xmlWriter, System.Type baseType)
		{
			if (baseType == null)
				baseType = this.GetType();
			System.Xml.Serialization.XmlSerializer xsz = new System.Xml.Serialization.XmlSerializer(baseType);
			xsz.Serialize(xmlWriter, this);
			xmlWriter.Close();
		}
		#endregion

		#region Deserialize (from string)

		/// <summary>Deserializes a string to a Identities object</summary>
		/// <param name="xml">The input string</param>
		/// <returns>The resulting Identities object</returns>
		public static Identities DeserializeXml(string xml)
		{
			return DeserializeXml(new StringReader(xml));
		}
		#endregion

		#region Deserialize (from byte array)

		/// <summary>Deserializes a buffer, representing an utf-8 encoded xml string, to a Identities object</summary>
		/// <param name="data">The inpub buffer with utf-8 encoded xml</param>
		/// <returns>The resulting Identities object</returns>
		public static Identities DeserializeXml(byte[] data)
		{
			return DeserializeXml(new System.IO.MemoryStream(data));
		}
		#endregion

		#region Deserialize (from steam)

		/// <summary>Deserializes a steam, to an object object</summary>
		/// <param name="stream">The input steam with utf-8 encoded xml</param>
		/// <returns>The resulting Identities object</returns>
		public static Identities DeserializeXml(System.IO.Stream stream)
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;
			return Identities.DeserializeXml(XmlReader.Create(stream, settings));
		}
		#endregion

		#region Deserialize (from TextReader)

		/// <summary>Deserializes a buffer, representing an utf-8 encoded xml string, to a object object</summary>
		/// <param name="textReader">The inpub TextReader with utf-8 encoded xml</param>
		/// <returns>The resulting Identities object</returns>
		public static Identities DeserializeXml(System.IO.TextReader textReader)
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;
			return Identities.DeserializeXml(XmlReader.Create(textReader, settings));
		}
		#endregion

		#region Deserialize (from XmlReader)

		/// <summary>Deserializes a XmlReader to a Identities instance</summary>
		/// <param name="xmlReader">The supplied XmlReader to deserialize from</param>
		/// <returns>The resulting Identities object</returns>
		public static Identities DeserializeXml(System.Xml.XmlReader xmlReader) 
		{
			System.Xml.Serialization.XmlSerializer xsz = new System.Xml.Serialization.XmlSerializer(new Identities().GetType());
			return (Identities)xsz.Deserialize(xmlReader);
		}
		#endregion
		#endregion

	}
}
