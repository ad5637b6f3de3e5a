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
	public class ReportParameters: IComparable, IComparable<ReportParameters>, ICloneable
	{ 
		
		protected string _dummy;

		public ReportParameter this[string name]
		{
			get
			{
				foreach (ReportParameter parameter in this.ParameterCollection)
				{
					if (parameter.Name == name) return parameter;
				}
				return null;
			}
		}

		public static ReportParameters LoadXML(Stream stream)
		{
			XmlReaderSettings ps = new XmlReaderSettings();
			ps.ConformanceLevel = ConformanceLevel.Document;
			ps.IgnoreWhitespace = false;
			return LoadXML(XmlReader.Create(stream, ps));
		}

		public static ReportParameters LoadXML(XmlReader reader)
		{
			ReportParameters parameters = new ReportParameters();

			if (reader.ReadToFollowing("ReportParameters"))
			{
				parameters.ReadXml(reader.ReadSubtree());
			}
			return parameters;
		}

		public void ReadXml(XmlReader reader)
		{
			reader.MoveToContent();

			if (reader.NodeType != XmlNodeType.Element) return;

            while (reader.Read())
			{
				if (reader.Name == "Parameter" && 
					reader.NodeType == XmlNodeType.Element)
				{
					ReportParameter parameter = new ReportParameter();
					parameter.Hidden = false;
					parameter.ReadXml(reader.ReadSubtree());
					this.ParameterCollection.Add(parameter);
				}
			}
		}

		[XmlElement("Parameter", Form=XmlSchemaForm.Unqualified)]
		public virtual ReportParameterCollection ParameterCollection
		{
			get
			{
				return this._parameterCollection;
			}
			set
			{
				this._parameterCollection = value;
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
			ReportParameters that = null;
			try
			{
				that = (ReportParameters) obj;
			}
			catch (Exception)
			{
				throw new ArgumentException("Invalid type!", "obj");
			}
			return this.CompareTo(that);
		}
		
		public int CompareTo(ReportParameters that)
		{
			if ((((this.ParameterCollection != null) && (that.ParameterCollection != null)) && (this.ParameterCollection.GetType().GetInterface("System.IComparable") != null)))
			{
				if (((IComparable) this.ParameterCollection).CompareTo(that.ParameterCollection) != 0) return ((IComparable) this.ParameterCollection).CompareTo(that.ParameterCollection);
			}
			else if ((this.ParameterCollection != null) && (that.ParameterCollection == null))
			{
				return 1;
			}
			else if ((this.ParameterCollection == null) && (that.ParameterCollection != null))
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

		public virtual void CopyFrom(ReportParameters value)
		{
			if ((value.ParameterCollection != null) && (value.ParameterCollection.GetType().GetInterface("System.ICloneable") != null))
			{
				this.ParameterCollection = (ReportParameterCollection) ((ICloneable) value.ParameterCollection).Clone();
			}
			else
			{
				this.ParameterCollection = null;
			}
			this.Dummy = value.Dummy;
		}

		public virtual object Clone()
		{
			ReportParameters cloned = new ReportParameters();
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

		public static ReportParameters DeserializeXml(string xml)
		{
			return ReportParameters.DeserializeXml(new StringReader(xml));
		}

		public static ReportParameters DeserializeXml(byte[] data)
		{
			return ReportParameters.DeserializeXml(new MemoryStream(data));
		}

		public static ReportParameters DeserializeXml(Stream stream)
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;
			return ReportParameters.DeserializeXml(XmlReader.Create(stream, settings));
		}

		public static ReportParameters DeserializeXml(TextReader textReader)
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;
			return ReportParameters.DeserializeXml(XmlReader.Create(textReader, settings));
		}

		public static ReportParameters DeserializeXml(XmlReader xmlReader)
		{
			XmlSerializer ser = new XmlSerializer(new ReportParameters().GetType());
			return ((ReportParameters) (ser.Deserialize(xmlReader)));
		}

		protected ReportParameterCollection _parameterCollection = new ReportParameterCollection();
	}
}
