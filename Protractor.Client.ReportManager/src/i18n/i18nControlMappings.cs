using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
namespace Protractor.Client.ReportManager.i18n
{
	[Serializable]
	[GeneratedCode("Protractor.Xsd.CodeGenerator", "1.0.5249.18784")]
	[DesignerCategory("code")]
	[XmlType(Namespace="http://schemas.vendor.example/ReportNET/Data")]
	public class i18nControlMappings : IComparable, IComparable<i18nControlMappings>, ICloneable
	{
		/// <summary>
		/// This is a special constant that may be used to refer to the root / self control in the collection of child controls
		/// </summary>
		public const string ControlThis = "$this";

		/// <summary>
		/// Collection of GeneratedCode element mappings
		/// </summary>
		[XmlElement("Element", Form=XmlSchemaForm.Unqualified)]
		public virtual i18nElementMappingCollection ElementCollection
		{
			get
			{
				return this._elementCollection;
			}
			set
			{
				this._elementCollection = value;
			}
		}
		
		/// <summary>
		/// The name of the control. This matches the name of the control in the ultimate
		/// compiled app (ref InitializeComponent).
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
			i18nControlMappings that;
			try
			{
				that = (i18nControlMappings)obj;
			}
			catch(Exception)
			{
				throw new ArgumentException("Invalid type!", "obj");
			}
			//Compare it!
			return this.CompareTo(that);
		}
		
		public int CompareTo(i18nControlMappings that)
		{
			//Compare ElementCollection...
			if((this.ElementCollection != null) && (that.ElementCollection != null) && (this.ElementCollection.GetType().GetInterface("System.IComparable") != null))
			{
				if(((IComparable)this.ElementCollection).CompareTo(that.ElementCollection) != 0)
				{
					return ((IComparable)this.ElementCollection).CompareTo(that.ElementCollection);
				}
			}
			else
			{
				if((this.ElementCollection != null) && (that.ElementCollection == null))
				{
					return 1;
				}
				if((this.ElementCollection == null) && (that.ElementCollection != null))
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
		
		public virtual void CopyFrom(i18nControlMappings value)
		{
			if((value.ElementCollection != null) && (value.ElementCollection.GetType().GetInterface("System.ICloneable") != null))
			{
				this.ElementCollection = (i18nElementMappingCollection)((ICloneable)value.ElementCollection).Clone();
			}
			else
			{
				this.ElementCollection = null;
			}
			this.Name = value.Name;
		}
		
		public virtual object Clone()
		{
			i18nControlMappings value = new i18nControlMappings();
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
		
		public static i18nControlMappings DeserializeXml(string xml)
		{
			StringReader stream = new StringReader(xml);
			return DeserializeXml(stream);
		}
		
		public static i18nControlMappings DeserializeXml(byte[] data)
		{
			MemoryStream stream = new MemoryStream(data);
			return DeserializeXml(stream);
		}
		
		public static i18nControlMappings DeserializeXml(Stream stream)
		{
			XmlReaderSettings readerSettings = new XmlReaderSettings();
			readerSettings.ConformanceLevel = ConformanceLevel.Fragment;
			readerSettings.IgnoreWhitespace = false;
			return DeserializeXml(XmlReader.Create(stream, readerSettings));
		}
		
		public static i18nControlMappings DeserializeXml(TextReader textReader)
		{
			XmlReaderSettings readerSettings = new XmlReaderSettings();
			readerSettings.ConformanceLevel = ConformanceLevel.Fragment;
			readerSettings.IgnoreWhitespace = false;
			return DeserializeXml(XmlReader.Create(textReader, readerSettings));
		}
		
		public static i18nControlMappings DeserializeXml(XmlReader xmlReader)
		{
	        XmlSerializer serializer = new XmlSerializer(new i18nControlMappings().GetType());
	        return (i18nControlMappings) serializer.Deserialize(xmlReader);
		}
		
		
		#region Protected members
		
		protected i18nElementMappingCollection _elementCollection = new i18nElementMappingCollection();
		protected string _name = string.Empty;
		
		#endregion
	}
}
