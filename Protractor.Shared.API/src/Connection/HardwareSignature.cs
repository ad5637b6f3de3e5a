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
	#region Class: HardwareSignature

	/// <summary>
	/// <para>The Hardware Signature class describes a single identifiable hardware component on the current computer.</para>
	/// <para>The <b>Type</b> should be one of the following values.</para>
	/// <list type="bullet">
	/// <item>NetworkAdapter</item>
	/// <item>Processor</item>
	/// <item>Volume</item>
	/// </list>
	/// </summary>
	/// <example>
	/// <code><![CDATA[
	/// <Hardwares>
	///     <Entry>
	///         <ID>{1A222DF4-4498-444f-85A2-4E48C070F51B}</ID>
	///         <Type>NetworkAdapter</Type>
	///         <Description>DEVICE#DE013A91</Description>
	///         <Value></Value>
	///         <!-- Verification hash is calculated using the ID, Type, Description and Value properties. -->
	///         <!-- Verification does not include the Statistics property. -->
	///         <Hash>3A7CF5E916557382F90562C5B55192B57FB24103</Hash>
	///         <Statistics>
	///           <CreationTime></CreationTime>
	///           <LastSeenTime></LastSeenTime>
	///           <Active></Active>
	///         </Statistics>
	///     </Entry>
	/// </Hardwares>
	/// ]]></code>
	/// </example>
	[Serializable]
	[XmlType(Namespace = "http://www.vendor.example/ProtractorNET/Data")]
	[DesignerCategory("code")]
	[GeneratedCode("Protractor.Xsd.CodeGenerator", "1.0.6806.680")]
	public class HardwareSignature : IComparable, IComparable<HardwareSignature>, ICloneable
	{
		#region Embedded: Types

		/// <summary>Defines common hardware types.</summary>
		public static class Types
		{
			public const string NetworkAdapter	= "NetworkAdapter";
			public const string Processor		= "Processor";
			public const string HardDriveVolume	= "Volume";
		}

		#endregion

		#region Properties

		protected Guid _id = Guid.Empty;

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public virtual Guid ID
		{
			get { return _id; }
			set { _id = value; }
		}

		protected string _type = string.Empty;

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public virtual string Type
		{
			get { return _type; }
			set { _type = value; }
		}

		protected string _description = string.Empty;

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public virtual string Description
		{
			get { return _description; }
			set { _description = value; }
		}

		protected string _value = string.Empty;

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public virtual string Value
		{
			get { return _value; }
			set { _value = value; }
		}

		protected string _hash = string.Empty;

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public virtual string Hash
		{
			get { return _hash; }
			set { _hash = value; }
		}

		protected IdentifierStatistics _statistics = null;

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public virtual IdentifierStatistics Statistics
		{
			get { return _statistics; }
			set { _statistics = value; }
		}

		#endregion Properties
		#region IComparable Members

		public virtual int CompareTo(object obj)
		{
			HardwareSignature that = null;
			try
			{ that = (HardwareSignature) obj; }
			catch (Exception)
			{ throw new ArgumentException("Invalid type!", "obj"); }

			return CompareTo(that);
		}

		#endregion
		#region IComparable<HardwareSignature> Members

		public int CompareTo(HardwareSignature that)
		{
			if (this.ID.CompareTo(that.ID) != 0)
			{ return this.ID.CompareTo(that.ID); }

			if (this.Type != null)
			{
				if (this.Type.CompareTo(that.Type) != 0)
				{ return this.Type.CompareTo(that.Type); }
			}
			else if (that.Type != null)
			{ return -1; }

			if (this.Description != null)
			{
				if (this.Description.CompareTo(that.Description) != 0)
				{ return this.Description.CompareTo(that.Description); }
			}
			else if (that.Description != null)
			{ return -1; }

			if (this.Value != null)
			{
				if (this.Value.CompareTo(that.Value) != 0)
				{ return this.Value.CompareTo(that.Value); }
			}
			else if (that.Value != null)
			{ return -1; }

			if (this.Hash != null)
			{
				if (this.Hash.CompareTo(that.Hash) != 0)
				{ return this.Hash.CompareTo(that.Hash); }
			}
			else if (that.Hash != null)
			{ return -1; }

			if ((this.Statistics != null) && (that.Statistics != null) && (this.Statistics.GetType().GetInterface("System.IComparable") != null))
			{
				if (this.Statistics.CompareTo(that.Statistics) != 0)
				{ return this.Statistics.CompareTo(that.Statistics); }
			}
			else
			{
				if ((this.Statistics != null) && (that.Statistics == null))
				{ return 1; }

				if ((this.Statistics == null) && (that.Statistics != null))
				{ return -1; }
			}

			return 0;
		}

		#endregion
		#region ICopyable Members

		public virtual void CopyFrom(HardwareSignature value)
		{
			ID = value.ID;
			Type = value.Type;
			Description = value.Description;
			Value = value.Value;
			Hash = value.Hash;

			if ((value.Statistics != null) && (value.Statistics.GetType().GetInterface("System.ICloneable") != null))
			{ Statistics = (IdentifierStatistics) value.Statistics.Clone(); }
			else
			{ Statistics = null; }
		}

		#endregion
		#region ICloneable Members

		public virtual object Clone()
		{
			HardwareSignature value = new HardwareSignature();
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

		public static HardwareSignature DeserializeXml(string xml)
		{ return (DeserializeXml(new StringReader(xml))); }

		public static HardwareSignature DeserializeXml(byte[] data)
		{ return (DeserializeXml(new MemoryStream(data))); }

		public static HardwareSignature DeserializeXml(Stream stream)
		{
			XmlReaderSettings settings = new XmlReaderSettings();

			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;

			return (DeserializeXml(XmlReader.Create(stream, settings)));
		}

		public static HardwareSignature DeserializeXml(TextReader textReader)
		{
			XmlReaderSettings settings = new XmlReaderSettings();

			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;

			return (DeserializeXml(XmlReader.Create(textReader, settings)));
		}

		public static HardwareSignature DeserializeXml(XmlReader xmlReader)
		{
			XmlSerializer xmlSerializer = new XmlSerializer((new HardwareSignature()).GetType());

			return ((HardwareSignature) xmlSerializer.Deserialize(xmlReader));
		}

		#endregion Serialization
	}

	#endregion Class: HardwareSignature
}
