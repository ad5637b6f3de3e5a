using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Xml.Schema;

namespace Protractor.Server.ReportServer.Shared
{
	[GeneratedCode("Protractor.Xsd.CodeGenerator", "1.0.3592.32275")]
	[Serializable()]
	[DesignerCategory("code")]
	[XmlType(Namespace="http://www.reporting.example/ReportingNET/Report")]
	public class ReportOptions: IComparable, IComparable<ReportOptions>, ICloneable
	{
		protected string _dummy;

		public void ReadXml(XmlReader reader)
		{
			reader.MoveToContent();

			if (reader.NodeType != XmlNodeType.Element)
				return; //EOF or error

			while (reader.Read())
			{
				if (reader.Name == "Option" && reader.NodeType == XmlNodeType.Element)
				{
					ReportOption option = new ReportOption();
					option.ReadXml(reader.ReadSubtree());
					this.OptionCollection.Add(option);
				}
			}
		}

		[XmlElement("Option", Form=XmlSchemaForm.Unqualified)]
		public virtual ReportOptionCollection OptionCollection
		{
			get
			{
				return this._optionCollection;
			}
			set
			{
				this._optionCollection = value;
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
			ReportOptions that = null;
			try
			{
				that = (ReportOptions) obj;
			}
			catch (Exception)
			{
				throw new ArgumentException("Invalid type!", "obj");
			}
			return this.CompareTo(that);
		}
		
		public int CompareTo(ReportOptions that)
		{
			if ((((this.OptionCollection != null) && (that.OptionCollection != null)) && (this.OptionCollection.GetType().GetInterface("System.IComparable") != null)))
			{
				if (((IComparable) this.OptionCollection).CompareTo(that.OptionCollection) != 0) return ((IComparable) this.OptionCollection).CompareTo(that.OptionCollection);
			}
			else if ((this.OptionCollection != null) && (that.OptionCollection == null))
			{
				return 1;
			}
			else if ((this.OptionCollection == null) && (that.OptionCollection != null))
			{
				return -1;
			}
			if (this.Dummy != null)
			{
				if (this.Dummy.CompareTo(that.Dummy) != 0) return this.Dummy.CompareTo(that.Dummy);
			}
			else if (that.Dummy != null)
			{
				return -1;
			}
			return 0;
		}

		public virtual void CopyFrom(ReportOptions value)
		{
			if ((value.OptionCollection != null) && (value.OptionCollection.GetType().GetInterface("System.ICloneable") != null))
			{
				this.OptionCollection = (ReportOptionCollection) ((ICloneable) value.OptionCollection).Clone();
			}
			else
			{
				this.OptionCollection = null;
			}
			this.Dummy = value.Dummy;
		}

		public virtual object Clone()
		{
			ReportOptions cloned = new ReportOptions();
			cloned.CopyFrom(this);
			return cloned;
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

		public string SerializeXml(Type baseType, bool prettify)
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
			stream.Position = 0;
			document.Load(stream);
		}

		public void SerializeXml(out Byte[] data)
		{
			this.SerializeXml(out data, this.GetType(), false);
		}

		public void SerializeXml(out Byte[] data, Type baseType)
		{
			this.SerializeXml(out data, baseType, false);
		}

		public void SerializeXml(out Byte[] data, bool prettify)
		{
			this.SerializeXml(out data, this.GetType(), prettify);
		}

		public void SerializeXml(out Byte[] data, Type baseType, bool prettify)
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

		public static ReportOptions DeserializeXml(string xml)
		{
			return ReportOptions.DeserializeXml(new StringReader(xml));
		}

		public static ReportOptions DeserializeXml(byte[] data)
		{
			return ReportOptions.DeserializeXml(new MemoryStream(data));
		}

		public static ReportOptions DeserializeXml(Stream stream)
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;
			return ReportOptions.DeserializeXml(XmlReader.Create(stream, settings));
		}

		public static ReportOptions DeserializeXml(TextReader textReader)
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;
			return ReportOptions.DeserializeXml(XmlReader.Create(textReader, settings));
		}

		public static ReportOptions DeserializeXml(XmlReader xmlReader)
		{
			XmlSerializer ser = new XmlSerializer(new ReportOptions().GetType());
			return ((ReportOptions) (ser.Deserialize(xmlReader)));
		}

		protected ReportOptionCollection _optionCollection = new ReportOptionCollection();
	}
}
