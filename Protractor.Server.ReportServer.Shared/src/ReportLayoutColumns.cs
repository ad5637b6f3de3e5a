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
	public class ReportLayoutColumns: IComparable, IComparable<ReportLayoutColumns>, ICloneable
	{
		#region Xml Reading
		public void ReadXml(XmlReader reader)
		{
			reader.MoveToContent();
			if( reader.NodeType != XmlNodeType.Element )
				return;
			while( reader.Read() )
			{
				if( reader.Name == "Column" && reader.NodeType == XmlNodeType.Element )
				{
					var ar = new ReportLayoutColumn();
					ar.ReadXml(reader.ReadSubtree());
					this.ColumnCollection.Add(ar);
				}
			}
		}
		#endregion
		#region Field Definitions
		protected ReportLayoutColumnCollection _columnCollection=new ReportLayoutColumnCollection();
		[XmlElement("Column", Form=XmlSchemaForm.Unqualified)]
		public virtual ReportLayoutColumnCollection ColumnCollection
		{
			get { return _columnCollection; }
			set { _columnCollection=value; }
		}

		[XmlAttribute]
		public virtual string Dummy
		{
			get { return _dummy; }
			set { _dummy=value; }
		}
		protected string _dummy;
		#endregion
		#region IComparable<ReportLayoutColumns> Members
		public virtual int CompareTo(object obj)
		{
			ReportLayoutColumns that = null;
			try { that = (ReportLayoutColumns)obj; }
			catch(Exception) { throw new System.ArgumentException("Invalid type!", "obj"); }
			return CompareTo(that);
		}

		public int CompareTo(ReportLayoutColumns that)
		{
			if( this.ColumnCollection != null && that.ColumnCollection != null && this.ColumnCollection.GetType().GetInterface("System.IComparable") != null )
			{
				if( ((IComparable)this.ColumnCollection).CompareTo(that.ColumnCollection) != 0 )
					return ((IComparable)this.ColumnCollection).CompareTo(that.ColumnCollection);
			}
			else if( (this.ColumnCollection != null && that.ColumnCollection == null) )
				return 1;
			else if( (this.ColumnCollection == null && that.ColumnCollection != null) )
				return -1;
			if( this.Dummy != null )
			{
				if( this.Dummy.CompareTo(that.Dummy) != 0 )
					return this.Dummy.CompareTo(that.Dummy);
			}
			else if( that.Dummy != null )
				return -1;
			return 0;
		}
		#endregion
		#region ICloneable Members

		public virtual void CopyFrom(ReportLayoutColumns value)
		{
			if( value.ColumnCollection != null && value.ColumnCollection.GetType().GetInterface("System.ICloneable") != null )
				this.ColumnCollection = (ReportLayoutColumnCollection)((ICloneable)value.ColumnCollection).Clone();
			else
				this.ColumnCollection = null;
			this.Dummy = value.Dummy;
		}

		public virtual object Clone()
		{
			var target = new ReportLayoutColumns();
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

		public static ReportLayoutColumns DeserializeXml(string xml)
		{
			return DeserializeXml(new StringReader(xml));
		}

		public static ReportLayoutColumns DeserializeXml(byte[] data)
		{
			return DeserializeXml(new MemoryStream(data));
		}

		public static ReportLayoutColumns DeserializeXml(Stream stream)
		{
			var settings = new XmlReaderSettings();
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;
			return DeserializeXml(XmlReader.Create(stream, settings));
		}

		public static ReportLayoutColumns DeserializeXml(TextReader textReader)
		{
			var settings = new XmlReaderSettings();
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;
			return DeserializeXml(XmlReader.Create(textReader, settings));
		}

		public static ReportLayoutColumns DeserializeXml(XmlReader xmlReader)
		{
			var serializer = new XmlSerializer(new ReportLayoutColumns().GetType());
			return (ReportLayoutColumns)serializer.Deserialize(xmlReader);
		}
		#endregion
	}
}
