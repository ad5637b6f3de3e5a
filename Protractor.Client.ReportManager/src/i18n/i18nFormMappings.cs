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
	public class i18nFormMappings : IComparable, IComparable<i18nFormMappings>, ICloneable
	{
		public i18nControlMappings this[string controlName]
		{
			get
			{
				foreach (i18nControlMappings mapping in this.ControlCollection)
				{
					if (mapping.Name == controlName)
						return mapping;
				}
				return null;
			}
		}

		/// <summary>
		/// Collection of control mappings
		/// </summary>
		[XmlElement("Control", Form=XmlSchemaForm.Unqualified)]
		public virtual i18nControlMappingsCollection ControlCollection
		{
			get
			{
				return this._controlCollection;
			}
			set
			{
				this._controlCollection = value;
			}
		}
		
		/// <summary>
		/// The name of the form. This matches the name of the form class in the ultimate
		/// compiled app.
		/// </summary>
		[XmlAttribute]
		public virtual string Name
		{
			get
			{
				return this._name;
			}
			set
			{
				this._name = value;
			}
		}
		
		public virtual int CompareTo(object obj)
		{
			//Try to cast to the correct type
			i18nFormMappings that;
			try
			{
				that = (i18nFormMappings)obj;
			}
			catch(Exception)
			{
				throw new ArgumentException("Invalid type!", "obj");
			}
			//Compare it!
			return this.CompareTo(that);
		}
		
		public int CompareTo(i18nFormMappings that)
		{
			//Compare ControlCollection...
			if((this.ControlCollection != null) && (that.ControlCollection != null) && (this.ControlCollection.GetType().GetInterface("System.IComparable") != null))
			{
				if(((IComparable)this.ControlCollection).CompareTo(that.ControlCollection) != 0)
				{
					return ((IComparable)this.ControlCollection).CompareTo(that.ControlCollection);
				}
			}
			else
			{
				if((this.ControlCollection != null) && (that.ControlCollection == null))
				{
					return 1;
				}
				if((this.ControlCollection == null) && (that.ControlCollection != null))
				{
					return -1;
				}
			}
			//Compare Name...
			if(this.Name != null)
			{
				if(((IComparable)this.Name).CompareTo(that.Name) != 0)
				{
					return ((IComparable)this.Name).CompareTo(that.Name);
				}
			}
			else if(that.Name != null)
			{
				return -1;
			}
			return 0;
		}
		
		public virtual void CopyFrom(i18nFormMappings value)
		{
			if((value.ControlCollection != null) && (value.ControlCollection.GetType().GetInterface("System.ICloneable") != null))
			{
				this.ControlCollection = (i18nControlMappingsCollection)((ICloneable)value.ControlCollection).Clone();
			}
			else
			{
				this.ControlCollection = null;
			}
			this.Name = value.Name;
		}
		
		public virtual object Clone()
		{
			i18nFormMappings value = new i18nFormMappings();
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
		
		public static i18nFormMappings DeserializeXml(string xml)
		{
			StringReader stream = new StringReader(xml);
			return DeserializeXml(stream);
		}
		
		public static i18nFormMappings DeserializeXml(byte[] data)
		{
			MemoryStream stream = new MemoryStream(data);
			return DeserializeXml(stream);
		}
		
		public static i18nFormMappings DeserializeXml(Stream stream)
		{
			XmlReaderSettings readerSettings = new XmlReaderSettings();
			readerSettings.ConformanceLevel = ConformanceLevel.Fragment;
			readerSettings.IgnoreWhitespace = false;
			return DeserializeXml(XmlReader.Create(stream, readerSettings));
		}
		
		public static i18nFormMappings DeserializeXml(TextReader textReader)
		{
			XmlReaderSettings readerSettings = new XmlReaderSettings();
			readerSettings.ConformanceLevel = ConformanceLevel.Fragment;
			readerSettings.IgnoreWhitespace = false;
			return DeserializeXml(XmlReader.Create(textReader, readerSettings));
		}
		
		public static i18nFormMappings DeserializeXml(XmlReader xmlReader)
		{
	        XmlSerializer serializer = new XmlSerializer(new i18nFormMappings().GetType());
	        return (i18nFormMappings) serializer.Deserialize(xmlReader);
		}
		
		
		#region Protected members
		
		protected i18nControlMappingsCollection _controlCollection = new i18nControlMappingsCollection();
		protected string _name = string.Empty;
		
		#endregion
	}
}
