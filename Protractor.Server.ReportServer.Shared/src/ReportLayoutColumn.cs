using Protractor.Common.Toolkit.Data;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Text;

namespace Protractor.Server.ReportServer.Shared
{
	[Serializable]
	[GeneratedCode("Protractor.Xsd.CodeGenerator", "1.0.3592.32275")]
	[DesignerCategory("code")]
	[XmlType(Namespace="http://www.protractor.example/ProtractorNET/Report")]
	public class ReportLayoutColumn: IComparable, IComparable<ReportLayoutColumn>, ICloneable
	{
		#region Xml Reading
		public void ReadXml(XmlReader reader)
		{
			reader.MoveToContent();
			if( reader.NodeType != XmlNodeType.Element || reader.IsEmptyElement )
				return;
			var depth = reader.Depth;
			while( reader.Read() && reader.Depth > depth )
			{
				switch( reader.Name )
				{
					case "Name":
						Name = reader.ReadString();
						continue;
					case "Type":
						Type = reader.ReadString();
						continue;
					case "DataPosition":
						{
							int val;
							if( Int32.TryParse(reader.ReadString(), out val) )
								DataPosition = val;
							continue;
						}
					case "Hidden":
						Hidden = ConvertHelper.ToBoolean(reader.ReadString());
						continue;
					case "Format":
						Format = reader.ReadString();
						continue;
					case "DisplayAttribute":
						if( Int32.TryParse(reader.GetAttribute("VisiblePosition"), out var val2) )
							DisplayAttribute.VisiblePosition = val2;
						if( Int32.TryParse(reader.GetAttribute("OriginX"), out int val3) )
							DisplayAttribute.OriginX = val3;
						if( Int32.TryParse(reader.GetAttribute("OriginY"), out int val4) )
							DisplayAttribute.OriginY = val4;
						if( Int32.TryParse(reader.GetAttribute("SpanX"), out int val5) )
							DisplayAttribute.SpanX = val5;
						if( Int32.TryParse(reader.GetAttribute("SpanY"), out int val6) )
							DisplayAttribute.SpanY = val6;
						if( Int32.TryParse(reader.GetAttribute("LabelWidth"), out int val7) )
							DisplayAttribute.LabelWidth = val7;
						if( Int32.TryParse(reader.GetAttribute("LabelHeight"), out int val8) )
							DisplayAttribute.LabelHeight = val8;
						if( Int32.TryParse(reader.GetAttribute("CellWidth"), out int val9) )
							DisplayAttribute.CellWidth = val9;
						if( Int32.TryParse(reader.GetAttribute("CellHeight"), out var val10) )
							DisplayAttribute.CellHeight = val10;
						continue;
				}
			}
		}
		#endregion
		#region Field Definitions
		[XmlElement(Form=XmlSchemaForm.Unqualified)]
		public virtual string Name
		{
			get { return _name; }
			set { _name=value; }
		}
		protected string _name=string.Empty;

		[XmlElement(Form=XmlSchemaForm.Unqualified)]
		public virtual string Type
		{
			get { return _type; }
			set { _type=value; }
		}
		protected string _type=string.Empty;

		[XmlElement(Form=XmlSchemaForm.Unqualified)]
		public virtual int DataPosition
		{
			get { return _dataPosition; }
			set { _dataPosition=value; }
		}
		protected int _dataPosition=0;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
		public virtual bool Hidden
		{
			get { return _hidden; }
			set { _hidden=value; }
		}
		protected bool _hidden=false;

		[XmlElement(Form=XmlSchemaForm.Unqualified)]
		public virtual string Format
		{
			get { return _format; }
			set { _format=value; }
		}
		protected string _format=string.Empty;

		[XmlElement(Form=XmlSchemaForm.Unqualified)]
		public virtual ReportLayoutColumnDisplayAttribute DisplayAttribute
		{
			get { return _displayAttribute; }
			set { _displayAttribute=value; }
		}
		protected ReportLayoutColumnDisplayAttribute _displayAttribute=new ReportLayoutColumnDisplayAttribute();

		#endregion
		#region IComparable<ReportLayoutColumn> Members
		public virtual int CompareTo(object obj)
		{
			ReportLayoutColumn that = null;
			try { that = (ReportLayoutColumn)obj; }
			catch(Exception) { throw new System.ArgumentException("Invalid type!", "obj"); }
			return CompareTo(that);
		}

		public int CompareTo(ReportLayoutColumn that)
		{
			if( this.Name != null )
			{
				if( this.Name.CompareTo(that.Name) != 0 )
					return this.Name.CompareTo(that.Name);
			}
			else if( that.Name != null )
				return -1;
			if( this.Type != null )
			{
				if( this.Type.CompareTo(that.Type) != 0 )
					return this.Type.CompareTo(that.Type);
			}
			else if( that.Type != null )
				return -1;
			if( this.DataPosition.CompareTo(that.DataPosition) != 0 )
				return this.DataPosition.CompareTo(that.DataPosition);
			if( this.Hidden.CompareTo(that.Hidden) != 0 )
				return this.Hidden.CompareTo(that.Hidden);
			if( this.Format != null )
			{
				if( this.Format.CompareTo(that.Format) != 0 )
					return this.Format.CompareTo(that.Format);
			}
			else if( that.Format != null )
				return -1;
			if( this.DisplayAttribute != null && that.DisplayAttribute != null && this.DisplayAttribute.GetType().GetInterface("System.IComparable") != null )
			{
				if( ((IComparable)this.DisplayAttribute).CompareTo(that.DisplayAttribute) != 0 )
					return ((IComparable)this.DisplayAttribute).CompareTo(that.DisplayAttribute);
			}
			else if( (this.DisplayAttribute != null && that.DisplayAttribute == null) )
				return 1;
			else if( (this.DisplayAttribute == null && that.DisplayAttribute != null) )
				return -1;
			return 0;
		}
		#endregion
		#region ICloneable Members

		public virtual void CopyFrom(ReportLayoutColumn value)
		{
			this.Name = value.Name;
			this.Type = value.Type;
			this.DataPosition = value.DataPosition;
			this.Hidden = value.Hidden;
			this.Format = value.Format;
			if( value.DisplayAttribute != null && value.DisplayAttribute.GetType().GetInterface("System.ICloneable") != null )
				this.DisplayAttribute = (ReportLayoutColumnDisplayAttribute)((ICloneable)value.DisplayAttribute).Clone();
			else
				this.DisplayAttribute = null;
		}

		public virtual object Clone()
		{
			var target = new ReportLayoutColumn();
			target.CopyFrom(this);
			return target;
		}
		#endregion
		#region Utility methods
		public string SerializeXml()
		{
			return SerializeXml(GetType());
		}

		public string SerializeXml(Type baseType)
		{
			return SerializeXml(baseType, false);
		}

		public string SerializeXml(bool prettify)
		{
			return SerializeXml(GetType(), prettify);
		}

		public string SerializeXml(Type baseType, bool prettify)
		{
			var stream = new MemoryStream();
			SerializeXml(stream, baseType, prettify);
			stream.Position = 0;
			return new StreamReader(stream, Encoding.UTF8).ReadToEnd();
		}

		public void SerializeXml(XmlDocument document)
		{
			SerializeXml(document, GetType());
		}

		public void SerializeXml(XmlDocument document, Type baseType)
		{
			SerializeXml(document, baseType, false);
		}

		public void SerializeXml(XmlDocument document, bool prettify)
		{
			SerializeXml(document, GetType(), prettify);
		}

		public void SerializeXml(XmlDocument document, Type baseType, bool prettify)
		{
			var stream = new MemoryStream();
			SerializeXml(stream, baseType, prettify);
			stream.Position = 0;
			document.Load(stream);
		}

		public void SerializeXml(out byte[] data)
		{
			SerializeXml(out data, GetType());
		}

		public void SerializeXml(out byte[] data, Type baseType)
		{
			SerializeXml(out data, baseType, false);
		}

		public void SerializeXml(out byte[] data, bool prettify)
		{
			SerializeXml(out data, GetType(), prettify);
		}

		public void SerializeXml(out byte[] data, Type baseType, bool prettify)
		{
			var stream = new MemoryStream();
			SerializeXml(stream, baseType, prettify);
			data = stream.ToArray();
		}

		public void SerializeXml(Stream stream)
		{
			SerializeXml(stream, GetType());
		}

		public void SerializeXml(Stream stream, Type baseType)
		{
			SerializeXml(stream, baseType, false);
		}

		public void SerializeXml(Stream stream, bool prettify)
		{
			SerializeXml(stream, GetType(), prettify);
		}

		public void SerializeXml(Stream stream, Type baseType, bool prettify)
		{
			var settings = new XmlWriterSettings();
			settings.Encoding = Encoding.UTF8;
			settings.NewLineHandling = NewLineHandling.Entitize;
			if( prettify )
				settings.Indent = true;
			var writer = XmlWriter.Create(stream, settings);
			SerializeXml(writer, baseType);
		}

		public void SerializeXml(TextWriter textWriter)
		{
			SerializeXml(textWriter, GetType());
		}

		public void SerializeXml(TextWriter textWriter, Type baseType)
		{
			SerializeXml(textWriter, baseType, false);
		}

		public void SerializeXml(TextWriter textWriter, bool prettify)
		{
			SerializeXml(textWriter, GetType(), prettify);
		}

		public void SerializeXml(TextWriter textWriter, Type baseType, bool prettify)
		{
			var settings = new XmlWriterSettings();
			settings.Encoding = Encoding.UTF8;
			settings.NewLineHandling = NewLineHandling.Entitize;
			if( prettify )
				settings.Indent = true;
			var writer = XmlWriter.Create(textWriter, settings);
			SerializeXml(writer, baseType);
		}

		public void SerializeXml(XmlWriter xmlWriter)
		{
			SerializeXml(xmlWriter, GetType());
		}

		public void SerializeXml(XmlWriter xmlWriter, Type baseType)
		{
			if( baseType == null )
				baseType = GetType();
			var serializer = new XmlSerializer(baseType);
			serializer.Serialize(xmlWriter, this);
			xmlWriter.Close();
		}

		public static ReportLayoutColumn DeserializeXml(string xml)
		{
			return DeserializeXml(new StringReader(xml));
		}

		public static ReportLayoutColumn DeserializeXml(byte[] data)
		{
			return DeserializeXml(new MemoryStream(data));
		}

		public static ReportLayoutColumn DeserializeXml(Stream stream)
		{
			var settings = new XmlReaderSettings();
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;
			return DeserializeXml(XmlReader.Create(stream, settings));
		}

		public static ReportLayoutColumn DeserializeXml(TextReader textReader)
		{
			var settings = new XmlReaderSettings();
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;
			return DeserializeXml(XmlReader.Create(textReader, settings));
		}

		public static ReportLayoutColumn DeserializeXml(XmlReader xmlReader)
		{
			var serializer = new XmlSerializer(new ReportLayoutColumn().GetType());
			return (ReportLayoutColumn)serializer.Deserialize(xmlReader);
		}
		#endregion
	}
}
