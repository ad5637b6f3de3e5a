#region Namespaces

using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

#endregion

namespace Protractor.Shared.Connection
{
	#region Class: IdentifierStatistics

	[Serializable]
	[XmlType(Namespace = "http://www.vendor.example/ProtractorNET/Data")]
	[DesignerCategory("code")]
	[GeneratedCode("Protractor.Xsd.CodeGenerator", "1.0.6806.680")]
	public class IdentifierStatistics : IComparable, IComparable<IdentifierStatistics>, ICloneable
	{
		#region Properties

		protected DateTime _creationTime = DateTime.MinValue;

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public virtual DateTime CreationTime
		{
			get { return _creationTime; }
			set { _creationTime = value; }
		}

		protected DateTime _lastSeenTime = DateTime.MinValue;

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public virtual DateTime LastSeenTime
		{
			get { return _lastSeenTime; }
			set { _lastSeenTime = value; }
		}

		protected bool _active = false;

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public virtual bool Active
		{
			get { return _active; }
			set { _active = value; }
		}

		#endregion Properties
		#region IComparable Members

		public virtual int CompareTo(object obj)
		{
			IdentifierStatistics that = null;
			try
			{ that = (IdentifierStatistics) obj; }
			catch (Exception)
			{ throw new ArgumentException("Invalid type!", "obj"); }

			return CompareTo(that);
		}

		#endregion
		#region IComparable<IdentifierStatistics> Members

		public int CompareTo(IdentifierStatistics that)
		{
			if (this.CreationTime.CompareTo(that.CreationTime) != 0)
			{ return this.CreationTime.CompareTo(that.CreationTime); }

			if (this.LastSeenTime.CompareTo(that.LastSeenTime) != 0)
			{ return this.LastSeenTime.CompareTo(that.LastSeenTime); }

			if (this.Active.CompareTo(that.Active) != 0)
			{ return this.Active.CompareTo(that.Active); }

			return 0;
		}

		#endregion
		#region ICopyable Members

		public virtual void CopyFrom(IdentifierStatistics value)
		{
			CreationTime = value.CreationTime;
			LastSeenTime = value.LastSeenTime;
			Active = value.Active;
		}

		#endregion
		#region ICloneable Members

		public virtual object Clone()
		{
			IdentifierStatistics value = new IdentifierStatistics();
			value.CopyFrom(this);
			return value;
		}

		#endregion

		#region Serialization

		public string SerializeXml()
		{ return (SerializeXml(GetType(), false)); }

		public string SerializeXml(Type baseType)
		{ return (SerializeXml(baseType, false)); }

		public string SerializeXml(bool prettify)
		{ return (SerializeXml(GetType(), prettify)); }

		public string SerializeXml(Type baseType, bool prettify)
		{
			MemoryStream stream = new MemoryStream();

			SerializeXml(stream, baseType, prettify);

			stream.Position = 0;

			StreamReader reader = new StreamReader(stream, Encoding.UTF8);

			return (reader.ReadToEnd());
		}

		public void SerializeXml(XmlDocument document)
		{ SerializeXml(document, GetType(), false); }

		public void SerializeXml(XmlDocument document, Type baseType)
		{ SerializeXml(document, baseType, false); }

		public void SerializeXml(XmlDocument document, bool prettify)
		{ SerializeXml(document, GetType(), prettify); }

		public void SerializeXml(XmlDocument document, Type baseType, bool prettify)
		{
			MemoryStream stream = new MemoryStream();

			SerializeXml(stream, baseType, prettify);

			stream.Position = 0;

			document.Load(stream);
		}

		public void SerializeXml(out byte[] data)
		{ SerializeXml(out data, GetType(), false); }

		public void SerializeXml(out byte[] data, Type baseType)
		{ SerializeXml(out data, baseType, false); }

		public void SerializeXml(out byte[] data, bool prettify)
		{ SerializeXml(out data, GetType(), prettify); }

		public void SerializeXml(out byte[] data, Type baseType, bool prettify)
		{
			MemoryStream stream = new MemoryStream();

			SerializeXml(stream, baseType, prettify);

			data = stream.ToArray();
		}

		public void SerializeXml(Stream stream)
		{ SerializeXml(stream, GetType(), false); }

		public void SerializeXml(Stream stream, Type baseType)
		{ SerializeXml(stream, baseType, false); }

		public void SerializeXml(Stream stream, bool prettify)
		{ SerializeXml(stream, GetType(), prettify); }

		public void SerializeXml(Stream stream, Type baseType, bool prettify)
		{
			XmlWriterSettings settings = new XmlWriterSettings();

			settings.Encoding = Encoding.UTF8;
			settings.NewLineHandling = NewLineHandling.Entitize;

			if (prettify)
			{ settings.Indent = true; }

			XmlWriter writer = XmlWriter.Create(stream, settings);

			SerializeXml(writer, baseType);
		}

		public void SerializeXml(TextWriter textWriter)
		{ SerializeXml(textWriter, GetType(), false); }

		public void SerializeXml(TextWriter textWriter, Type baseType)
		{ SerializeXml(textWriter, baseType, false); }

		public void SerializeXml(TextWriter textWriter, bool prettify)
		{ SerializeXml(textWriter, GetType(), prettify); }

		public void SerializeXml(TextWriter textWriter, Type baseType, bool prettify)
		{
			XmlWriterSettings settings = new XmlWriterSettings();

			settings.Encoding = Encoding.UTF8;
			settings.NewLineHandling = NewLineHandling.Entitize;

			if (prettify)
			{ settings.Indent = true; }

			XmlWriter writer = XmlWriter.Create(textWriter, settings);

			SerializeXml(writer, baseType);
		}

		public void SerializeXml(XmlWriter xmlWriter)
		{ SerializeXml(xmlWriter, GetType()); }

		public void SerializeXml(XmlWriter xmlWriter, Type baseType)
		{
			if (null == baseType)
			{ baseType = GetType(); }

			XmlSerializer xmlSerializer = new XmlSerializer(baseType);

			xmlSerializer.Serialize(xmlWriter, this);

			xmlWriter.Close();
		}

		public static IdentifierStatistics DeserializeXml(string xml)
		{ return (DeserializeXml(new StringReader(xml))); }

		public static IdentifierStatistics DeserializeXml(byte[] data)
		{ return (DeserializeXml(new MemoryStream(data))); }

		public static IdentifierStatistics DeserializeXml(Stream stream)
		{
			XmlReaderSettings settings = new XmlReaderSettings();

			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;

			return (DeserializeXml(XmlReader.Create(stream, settings)));
		}

		public static IdentifierStatistics DeserializeXml(TextReader textReader)
		{
			XmlReaderSettings settings = new XmlReaderSettings();

			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;

			return (DeserializeXml(XmlReader.Create(textReader, settings)));
		}

		public static IdentifierStatistics DeserializeXml(XmlReader xmlReader)
		{
			XmlSerializer xmlSerializer = new XmlSerializer((new IdentifierStatistics()).GetType());

			return ((IdentifierStatistics) xmlSerializer.Deserialize(xmlReader));
		}

		#endregion Serialization
	}

	#endregion Class: IdentifierStatistics
}
