using Protractor.Common.Toolkit.Data;
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Protractor.Shared
{
	/// <summary>
	/// Provides a named associated string with the item value.
	/// </summary>
	[Serializable]
	[GeneratedCode("Protractor.Xsd.CodeGenerator", "1.0.7186.41771")]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://www.vendor.example/VendorNET/Data")]
	public class NameValuePair : IComparable, IComparable<NameValuePair>, ICloneable
	{
		#region Variables

		protected string _name = string.Empty;
		protected string _value = string.Empty;

		#endregion

		#region Constructors

		public NameValuePair()
		{
		}

		public NameValuePair(string name, string value)
		{
			this.Name = name;
			this.Value = value;
		}
		
		#endregion

		#region Properties

		public Guid ItemValueGuid
		{
			get { return ConvertHelper.ToGuid(this.Value); }
		}

		public bool ItemValueBoolean
		{
			get { return ConvertHelper.ToBoolean(this.Value); }
		}

		public int ItemValueInt32
		{
			get
			{
				object iconvertible = ConvertHelper.FromString(this.Value, typeof(Int32));
				if (iconvertible is Int32)
				{
					return (Int32)iconvertible;
				}
				return 0;
			}
		}

		public decimal ItemValueDecimal
		{
			get
			{
				object iconvertible = ConvertHelper.FromString(this.Value, typeof(decimal));
				if (iconvertible is decimal)
				{
					return (decimal)iconvertible;
				}
				return 0m;
			}
		}
		#endregion

		#region Element Properties

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public virtual string Name
		{
			get { return _name; }
			set { _name = value; }
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public virtual string Value
		{
			get { return _value; }
			set { _value = value; }
		}
		#endregion

		#region NameComparer Class

		/// <summary>
		/// Class to sort by name.
		/// </summary>
		public class NameComparer : IComparer
		{
			#region IComparer Members

			public int Compare(object x, object y)
			{
				NameValuePair nameValuePair1 = x as NameValuePair;
				NameValuePair nameValuePair2 = y as NameValuePair;
				if (nameValuePair1 == null)
				{
					return -1;
				}

				if (nameValuePair2 == null)
				{
					return 1;
				}

				return nameValuePair1.Name.CompareTo(nameValuePair2.Name);
			}

			#endregion
		}

		#endregion

		#region IComparable Members

		public virtual int CompareTo(object obj)
		{
			NameValuePair input = null;
			try
			{
				input = (NameValuePair)obj;
			}
			catch (Exception)
			{
				throw new System.ArgumentException("Invalid type!", "obj");
			}
			return CompareTo(input);
		}

		#endregion

		#region IComparable<T> Members

		public int CompareTo(NameValuePair that)
		{
			if (this.Name != null)
			{
				if (this.Name.CompareTo(that.Name) != 0)
					return this.Name.CompareTo(that.Name);
			}
			else
			{
				if (that.Name != null)
					return -1; // null values are sorted before everything else.
			}
			if (this.Value != null)
			{
				if (this.Value.CompareTo(that.Value) != 0)
					return this.Value.CompareTo(that.Value);
			}
			else
			{
				if (that.Value != null)
					return -1; // null values are sorted before everything else.
			}
			return 0;
		}

		#endregion

		#region ICloneable Members

		public virtual void CopyFrom(NameValuePair value)
		{
			this.Name = value.Name;
			this.Value = value.Value;
		}

		public virtual object Clone()
		{
			NameValuePair nameValuePair = new NameValuePair();
			nameValuePair.CopyFrom(this);
			return nameValuePair;
		}

		#endregion

		#region Serialize Methods

		/// <summary>
		/// Serializes the current instance to a string containing XML.
		/// </summary>
		/// <returns>A string containing the serialized instance.</returns>
		public string SerializeXml()
		{
			return this.SerializeXml(GetType(), false);
		}

		/// <summary>
		/// Serializes the current instance to a string containing XML.
		/// </summary>
		/// <param name="baseType">Type to use as the root element.</param>
		/// <returns>A string containing the serialized instance.</returns>
		public string SerializeXml(Type baseType)
		{
			return this.SerializeXml(baseType, false);
		}

		/// <summary>
		/// Serializes the current instance to a string containing XML.
		/// </summary>
		/// <param name="prettify">Indicates whether the generated string will contain line breaks and indentation.</param>
		/// <returns>A string containing the serialized instance.</returns>
		public string SerializeXml(bool prettify)
		{
			return this.SerializeXml(GetType(), prettify);
		}

		/// <summary>
		/// Serializes the current instance to a string containing XML.
		/// </summary>
		/// <param name="baseType">Type to use as the root element.</param>
		/// <param name="prettify">Indicates whether the generated string will contain line breaks and indentation.</param>
		/// <returns>A string containing the serialized instance.</returns>
		public string SerializeXml(Type baseType, bool prettify)
		{
			MemoryStream instanceStream = new MemoryStream();
			this.SerializeXml(instanceStream, baseType, prettify);
			instanceStream.Position = 0;
			StreamReader instanceReader = new StreamReader(instanceStream, Encoding.UTF8);
			return instanceReader.ReadToEnd();
		}

		/// <summary>
		/// Serializes the current instance to an XmlDocument.
		/// </summary>
		/// <param name="document">The document to recieve the serialized instance.</param>
		public void SerializeXml(XmlDocument document)
		{
			this.SerializeXml(document, GetType(), false);
		}

		/// <summary>
		/// Serializes the current instance to an XmlDocument.
		/// </summary>
		/// <param name="document">The document to recieve the serialized instance.</param>
		/// <param name="baseType">Type to use as the root element.</param>
		public void SerializeXml(XmlDocument document, Type baseType)
		{
			this.SerializeXml(document, baseType, false);
		}

		/// <summary>
		/// Serializes the current instance to an XmlDocument.
		/// </summary>
		/// <param name="document">The document to recieve the serialized instance.</param>
		/// <param name="prettify">Indicates whether the generated string will contain line breaks and indentation.</param>
		public void SerializeXml(XmlDocument document, bool prettify)
		{
			this.SerializeXml(document, GetType(), prettify);
		}

		/// <summary>
		/// Serializes the current instance to an XmlDocument.
		/// </summary>
		/// <param name="document">The document to recieve the serialized instance.</param>
		/// <param name="baseType">Type to use as the root element.</param>
		/// <param name="prettify">Indicates whether the generated string will contain line breaks and indentation.</param>
		public void SerializeXml(XmlDocument document, Type baseType, bool prettify)
		{
			MemoryStream instanceStream = new MemoryStream();
			this.SerializeXml(instanceStream, baseType, prettify);
			instanceStream.Position = 0;
			document.Load(instanceStream);
		}

		/// <summary>
		/// Serializes the current instance to an array of bytes containing XML.
		/// </summary>
		/// <param name="data">An array of bytes to recieve the serialized instance.</param>
		public void SerializeXml(out byte[] data)
		{
			this.SerializeXml(out data, GetType(), false);
		}

		/// <summary>
		/// Serializes the current instance to an array of bytes containing XML.
		/// </summary>
		/// <param name="data">An array of bytes to recieve the serialized instance.</param>
		/// <param name="baseType">Type to use as the root element.</param>
		public void SerializeXml(out byte[] data, Type baseType)
		{
			this.SerializeXml(out data, baseType, false);
		}

		/// <summary>
		/// Serializes the current instance to an array of bytes containing XML.
		/// </summary>
		/// <param name="data">An array of bytes to recieve the serialized instance.</param>
		/// <param name="prettify">Indicates whether the generated string will contain line breaks and indentation.</param>
		public void SerializeXml(out byte[] data, bool prettify)
		{
			this.SerializeXml(out data, GetType(), prettify);
		}

		/// <summary>
		/// Serializes the current instance to an array of bytes containing XML.
		/// </summary>
		/// <param name="data">An array of bytes to recieve the serialized instance.</param>
		/// <param name="baseType">Type to use as the root element.</param>
		/// <param name="prettify">Indicates whether the generated string will contain line breaks and indentation.</param>
		public void SerializeXml(out byte[] data, Type baseType, bool prettify)
		{
			MemoryStream instanceStream = new MemoryStream();
			this.SerializeXml(instanceStream, baseType, prettify);
			data = instanceStream.ToArray();
		}

		/// <summary>
		/// Serializes the current instance to XML using the provided output stream.
		/// </summary>
		/// <param name="stream">The stream that will receive the serialized instance.</param>
		public void SerializeXml(Stream stream)
		{
			this.SerializeXml(stream, GetType(), false);
		}

		/// <summary>
		/// Serializes the current instance to XML using the provided output stream.
		/// </summary>
		/// <param name="stream">The stream that will receive the serialized instance.</param>
		/// <param name="baseType">Type to use as the root element.</param>
		public void SerializeXml(Stream stream, Type baseType)
		{
			this.SerializeXml(stream, baseType, false);
		}

		/// <summary>
		/// Serializes the current instance to XML using the provided output stream.
		/// </summary>
		/// <param name="stream">The stream that will receive the serialized instance.</param>
		/// <param name="prettify">Indicates whether the generated string will contain line breaks and indentation.</param>
		public void SerializeXml(Stream stream, bool prettify)
		{
			this.SerializeXml(stream, GetType(), prettify);
		}

		/// <summary>
		/// Serializes the current instance to XML using the provided output stream.
		/// </summary>
		/// <param name="stream">The stream that will receive the serialized instance.</param>
		/// <param name="baseType">Type to use as the root element.</param>
		/// <param name="prettify">Indicates whether the generated string will contain line breaks and indentation.</param>
		public void SerializeXml(Stream stream, Type baseType, bool prettify)
		{
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.Encoding = Encoding.UTF8;
			settings.NewLineHandling = NewLineHandling.Entitize;
			if (prettify)
			{
				settings.Indent = true;
			}
			XmlWriter xmlWriter = XmlWriter.Create(stream, settings);
			this.SerializeXml(xmlWriter, baseType);
		}

		/// <summary>
		/// Serializes the current instance to XML using the provided text writer.
		/// </summary>
		/// <param name="textWriter">The writer that will receive the serialized instance.</param>
		public void SerializeXml(TextWriter textWriter)
		{
			this.SerializeXml(textWriter, GetType(), false);
		}

		/// <summary>
		/// Serializes the current instance to XML using the provided text writer.
		/// </summary>
		/// <param name="textWriter">The writer that will receive the serialized instance.</param>
		/// <param name="baseType">Type to use as the root element.</param>
		public void SerializeXml(TextWriter textWriter, Type baseType)
		{
			this.SerializeXml(textWriter, baseType, false);
		}

		/// <summary>
		/// Serializes the current instance to XML using the provided text writer.
		/// </summary>
		/// <param name="textWriter">The writer that will receive the serialized instance.</param>
		/// <param name="prettify">Indicates whether the generated string will contain line breaks and indentation.</param>
		public void SerializeXml(TextWriter textWriter, bool prettify)
		{
			this.SerializeXml(textWriter, GetType(), prettify);
		}

		/// <summary>
		/// Serializes the current instance to XML using the provided text writer.
		/// </summary>
		/// <param name="textWriter">The writer that will receive the serialized instance.</param>
		/// <param name="baseType">Type to use as the root element.</param>
		/// <param name="prettify">Indicates whether the generated string will contain line breaks and indentation.</param>
		public void SerializeXml(TextWriter textWriter, Type baseType, bool prettify)
		{
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.Encoding = Encoding.UTF8;
			settings.NewLineHandling = NewLineHandling.Entitize;
			if (prettify)
			{
				settings.Indent = true;
			}
			XmlWriter xmlWriter = XmlWriter.Create(textWriter, settings);
			this.SerializeXml(xmlWriter, baseType);
		}

		/// <summary>
		/// Serializes the current instance to XML using the provided xml writer.
		/// </summary>
		/// <param name="xmlWriter">The xml writer.</param>
		public void SerializeXml(XmlWriter xmlWriter)
		{
			this.SerializeXml(xmlWriter, GetType());
		}

		/// <summary>
		/// Serializes the current instance to XML using the provided xml writer.
		/// </summary>
		/// <param name="xmlWriter">The xml writer.</param>
		/// <param name="baseType">Type to use as the root element.</param>
		public void SerializeXml(XmlWriter xmlWriter, Type baseType)
		{
			if (baseType == null)
				baseType = GetType();

			XmlSerializer dataSerializer = new XmlSerializer(baseType);
			dataSerializer.Serialize(xmlWriter, this);
			xmlWriter.Close();
		}

		#endregion

		#region Deserialize Methods

		/// <summary>
		/// Deserializes the provided string into an instance of <see cref="NameValuePair"/>.
		/// </summary>
		/// <param name="xml">A string containing an instance of this class to deserialize.</param>
		/// <returns>An instance of <see cref="NameValuePair"/>.</returns>
		public static NameValuePair DeserializeXml(string xml)
		{
			return DeserializeXml(new StringReader(xml));
		}

		/// <summary>
		/// Deserializes the provided array of bytes into an instance of <see cref="NameValuePair"/>.
		/// </summary>
		/// <param name="data">An array of bytes containing an instance of this class to deserialize.</param>
		/// <returns>An instance of <see cref="NameValuePair"/>.</returns>
		public static NameValuePair DeserializeXml(byte[] data)
		{
			return DeserializeXml(new MemoryStream(data));
		}

		/// <summary>
		/// Deserializes the provided stream into an instance of <see cref="NameValuePair"/>.
		/// </summary>
		/// <param name="stream">The stream to deserialize.</param>
		/// <returns>An instance of <see cref="NameValuePair"/>.</returns>
		public static NameValuePair DeserializeXml(Stream stream)
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;
			return DeserializeXml(XmlReader.Create(stream, settings));
		}

		/// <summary>
		/// Deserializes the provided text reader into an instance of <see cref="NameValuePair"/>.
		/// </summary>
		/// <param name="textReader">The text reader to deserialize.</param>
		/// <returns>An instance of <see cref="NameValuePair"/>.</returns>
		public static NameValuePair DeserializeXml(TextReader textReader)
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;
			return DeserializeXml(XmlReader.Create(textReader, settings));
		}

		/// <summary>
		/// Deserializes the provided XML reader into an instance of <see cref="NameValuePair"/>.
		/// </summary>
		/// <param name="xmlReader">The XML reader to deserialize.</param>
		/// <returns>An instance of <see cref="NameValuePair"/>.</returns>
		public static NameValuePair DeserializeXml(XmlReader xmlReader)
		{
			XmlSerializer dataSerializer = new XmlSerializer(new NameValuePair().GetType());
			return (NameValuePair)dataSerializer.Deserialize(xmlReader);
		}

		#endregion
	}
}
