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
	public class ReportOption: IComparable, IComparable<ReportOption>, ICloneable
	{
		public const string OptionSQLType = "SQLType";

		public const string OptionSQLCommand = "SQLCommand";

		public const string OptionPivotColumnTemplate = "PivotColumnTemplate";

		public const string SQLTypeSQLFile = "SQLFile";

		public void ReadXml(XmlReader reader)
		{
			reader.MoveToContent();

			if (reader.NodeType != XmlNodeType.Element)
				return; //EOF or error

			int depth = reader.Depth;
			while (reader.Read())
			{
				if (reader.NodeType == XmlNodeType.EndElement && reader.Depth == depth)
				{
					reader.Read();
					break;
				}
				switch (reader.Name)
				{
					case "Name":
						string value = reader.ReadString();
						this.Name = value;
						break;
					case "Value":
						value = reader.ReadString();
						this.Value = value;
						break;
				}
			}
		}


		[XmlElement(Form = XmlSchemaForm.Unqualified)]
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
				
		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public virtual string Value
		{
			get
			{
				return this._value;
			}
			set
			{
				this._value = value;
			}
		}
		
		public virtual int CompareTo(object obj)
		{
			ReportOption that = null;
			try
			{
				that = (ReportOption) obj;
			}
			catch (Exception)
			{
				throw new ArgumentException("Invalid type!", "obj");
			}
			return this.CompareTo(that);
		}

		public int CompareTo(ReportOption that)
		{
			if (this.Name != null)
			{
				if (this.Name.CompareTo(that.Name) != 0) return this.Name.CompareTo(that.Name);
			}
            else if (that.Name != null)
            {
				return -1;
			}

            if (this.Value != null)
			{
				if (this.Value.CompareTo(that.Value) != 0) return this.Value.CompareTo(that.Value);
			}
            else if (that.Value != null)
			{
				return -1;
			}

            return 0;
		}
		
		public virtual void CopyFrom(ReportOption value)
		{
			this.Name = value.Name;
			this.Value = value.Value;
		}
		
		public virtual object Clone()
		{
			ReportOption cloned = new ReportOption();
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
		
		public static ReportOption DeserializeXml(string xml)
		{
			return ReportOption.DeserializeXml(new StringReader(xml));
		}
		
		public static ReportOption DeserializeXml(byte[] data)
		{
			return ReportOption.DeserializeXml(new MemoryStream(data));
		}

		public static ReportOption DeserializeXml(Stream stream)
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;
			return ReportOption.DeserializeXml(XmlReader.Create(stream, settings));
		}
		
		public static ReportOption DeserializeXml(TextReader textReader)
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;
			return ReportOption.DeserializeXml(XmlReader.Create(textReader, settings));
		}
		
		public static ReportOption DeserializeXml(XmlReader xmlReader)
		{
			XmlSerializer ser = new XmlSerializer(new ReportOption().GetType());
			return ((ReportOption) (ser.Deserialize(xmlReader)));
		}
		
		protected string _name = string.Empty;
		protected string _value = string.Empty;
    }
}
