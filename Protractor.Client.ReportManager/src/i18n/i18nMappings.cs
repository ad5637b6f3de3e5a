using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Protractor.Client.ReportManager.i18n;
namespace Protractor.Client.ReportManager.i18n
{
	[Serializable]
	[GeneratedCode("Protractor.Xsd.CodeGenerator", "1.0.5249.18784")]
	[DesignerCategory("code")]
	[XmlType(Namespace="http://schemas.vendor.example/ReportNET/Data")]
	public class i18nMappings : IComparable, IComparable<i18nMappings>, ICloneable
	{
		protected string _dummy;

		public i18nFormMappings this[string formName]
		{
			get
			{
				foreach (i18nFormMappings mapping in this.FormCollection)
				{
					if (mapping.Name == formName)
						return mapping;
				}
				return null;
			}
		}

		/// <summary>
		/// Collection of form mappings
		/// </summary>
		[XmlElement("Form", Form=XmlSchemaForm.Unqualified)]
		public virtual i18nFormMappingsCollection FormCollection
		{
			get
			{
				return this._formCollection;
			}
			set
			{
				this._formCollection = value;
			}
		}
		
		[XmlAttribute]
		public virtual string Dummy
		{
			get
			{
				return this._dummy;
			}
			set
			{
				this._dummy = value;
			}
		}
		
		public virtual int CompareTo(object obj)
		{
			//Try to cast to the correct type
			i18nMappings that;
			try
			{
				that = (i18nMappings)obj;
			}
			catch(Exception)
			{
				throw new ArgumentException("Invalid type!", "obj");
			}
			//Compare it!
			return this.CompareTo(that);
		}
		
		public int CompareTo(i18nMappings that)
		{
			//Compare FormCollection...
			if((this.FormCollection != null) && (that.FormCollection != null) && (this.FormCollection.GetType().GetInterface("System.IComparable") != null))
			{
				if(((IComparable)this.FormCollection).CompareTo(that.FormCollection) != 0)
				{
					return ((IComparable)this.FormCollection).CompareTo(that.FormCollection);
				}
			}
			else
			{
				if((this.FormCollection != null) && (that.FormCollection == null))
				{
					return 1;
				}
				if((this.FormCollection == null) && (that.FormCollection != null))
				{
					return -1;
				}
			}
			//Compare Dummy...
			if(this.Dummy != null)
			{
				if(((IComparable)this.Dummy).CompareTo(that.Dummy) != 0)
				{
					return ((IComparable)this.Dummy).CompareTo(that.Dummy);
				}
			}
			else if(that.Dummy != null)
			{
				return -1;
			}
			return 0;
		}
		
		public virtual void CopyFrom(i18nMappings value)
		{
			if((value.FormCollection != null) && (value.FormCollection.GetType().GetInterface("System.ICloneable") != null))
			{
				this.FormCollection = (i18nFormMappingsCollection)((ICloneable)value.FormCollection).Clone();
			}
			else
			{
				this.FormCollection = null;
			}
			this.Dummy = value.Dummy;
		}
		
		public virtual object Clone()
		{
			i18nMappings value = new i18nMappings();
			value.CopyFrom(this);
			return value;
		}
		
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
		
		public string SerializeXml(System.Type baseType, bool prettify)
		{
			MemoryStream stream = new MemoryStream();
			this.SerializeXml(stream, baseType, prettify);
			stream.Position = 0;
			return new StreamReader(stream, System.Text.Encoding.UTF8).ReadToEnd();
		}
		
		public void SerializeXml(XmlDocument document)
		{
			this.SerializeXml(document, this.GetType(), false);
		}
				
		public void SerializeXml(XmlDocument document, System.Type baseType)
		{
			this.SerializeXml(document, baseType, false);
		}
				
		public void SerializeXml(XmlDocument document, bool prettify)
		{
			this.SerializeXml(document, this.GetType(), prettify);
		}
	
		public void SerializeXml(XmlDocument document, System.Type baseType, bool prettify)
		{
			MemoryStream stream = new MemoryStream();
			this.SerializeXml(stream, baseType, prettify);
			stream.Position = 0;
			document.Load(stream);
		}
		
		public void SerializeXml(out byte[] data)
		{
			this.SerializeXml(out data, this.GetType(), false);
		}
		
		public void SerializeXml(out byte[] data, System.Type baseType)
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
	
		public void SerializeXml(Stream stream, System.Type baseType, bool prettify)
		{
			XmlWriterSettings writerSettings = new XmlWriterSettings();
			writerSettings.Encoding = System.Text.Encoding.UTF8;
			writerSettings.NewLineHandling = NewLineHandling.Entitize;
			if(prettify)
			{	writerSettings.Indent = true;	}
			XmlWriter writer = XmlWriter.Create(stream, writerSettings);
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
	
		public void SerializeXml(TextWriter textWriter, System.Type baseType, bool prettify)
		{
			XmlWriterSettings writerSettings = new XmlWriterSettings();
			writerSettings.Encoding = System.Text.Encoding.UTF8;
			writerSettings.NewLineHandling = NewLineHandling.Entitize;
			if(prettify)
			{	writerSettings.Indent = true;	}
			XmlWriter writer = XmlWriter.Create(textWriter, writerSettings);
			this.SerializeXml(writer, baseType);
		}
		
		public void SerializeXml(XmlWriter xmlWriter)
		{
			this.SerializeXml(xmlWriter, this.GetType());
		}
	
		public void SerializeXml(XmlWriter xmlWriter, Type baseType)
		{
			if(baseType == null)
			{	baseType = this.GetType();	}
			XmlSerializer serializer = new XmlSerializer(baseType);
			serializer.Serialize(xmlWriter, this);
			xmlWriter.Close();
		}
		
		public static i18nMappings DeserializeXml(string xml)
		{
			StringReader stream = new StringReader(xml);
			return DeserializeXml(stream);
		}
		
		public static i18nMappings DeserializeXml(byte[] data)
		{
			MemoryStream stream = new MemoryStream(data);
			return DeserializeXml(stream);
		}
		
		public static i18nMappings DeserializeXml(Stream stream)
		{
			XmlReaderSettings readerSettings = new XmlReaderSettings();
			readerSettings.ConformanceLevel = ConformanceLevel.Fragment;
			readerSettings.IgnoreWhitespace = false;
			return DeserializeXml(XmlReader.Create(stream, readerSettings));
		}
		
		public static i18nMappings DeserializeXml(TextReader textReader)
		{
			XmlReaderSettings readerSettings = new XmlReaderSettings();
			readerSettings.ConformanceLevel = ConformanceLevel.Fragment;
			readerSettings.IgnoreWhitespace = false;
			return DeserializeXml(XmlReader.Create(textReader, readerSettings));
		}
		
		public static i18nMappings DeserializeXml(XmlReader xmlReader)
		{
	        XmlSerializer serializer = new XmlSerializer(new i18nMappings().GetType());
	        return (i18nMappings) serializer.Deserialize(xmlReader);
		}
		
		
		#region Protected members
		
		protected i18nFormMappingsCollection _formCollection = new i18nFormMappingsCollection();
		
		#endregion
	}
}
