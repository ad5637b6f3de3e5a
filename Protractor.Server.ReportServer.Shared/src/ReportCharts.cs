#region using

using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using Protractor.Common.Toolkit.Data;

#endregion

namespace Protractor.Server.ReportServer.Shared
{
	#region ReportCharts

	///<summary>
	/// Implements the 'ReportCharts' objects.
	/// Maps to 'ReportCharts' complex type in the .xsd file
	///</summary>
	[Serializable]
	[GeneratedCode ("Protractor.Xsd.CodeGenerator", "1.0.3592.32275")]
	[DesignerCategory ("code")]
	[XmlType (Namespace="http://schemas.vendor.example/ReportingNET/Report")]
	public class ReportCharts : System.IComparable, System.IComparable<ReportCharts>, System.ICloneable
	{

		#region Declarations

		// Field ReportChartCollection
		protected ReportChartCollection _reportChartCollection = new ReportChartCollection();
		// Field Dummy
		protected string _dummy;
		#endregion
	
		#region Constructors

		public ReportCharts()
		{
		}

		#endregion

		#region Deserialize

public void ReadXml(XmlReader reader)
{
reader.MoveToContent();
if (reader.NodeType != XmlNodeType.Element) return;

while (reader.Read())
{
if(reader.Name == "ReportChart" && reader.NodeType == XmlNodeType.Element)
{
	ReportChart aReportChart = new ReportChart();
aReportChart.InitializeToDefault();
	aReportChart.ReadXml(reader.ReadSubtree());
	this.ReportChartCollection.Add(aReportChart);
}
} //end while
}

		#endregion

		#region Public Properties

	///<summary>
	/// Get the referenced ReportChart object by using the field ID as key
	///</summary>
	public ReportChart this[Guid chartID]
	{
		get 
		{
			foreach(ReportChart reportChart in this.ReportChartCollection)
			{
				if(reportChart.ID == chartID)
					return reportChart;
			}
			return null;
		}
	}
		[XmlElement ("ReportChart", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public virtual ReportChartCollection ReportChartCollection
		{
			get { return this._reportChartCollection; }
			set { this._reportChartCollection = value; }
		}
		[XmlAttribute]
		public virtual string Dummy
		{
			get { return this._dummy; }
			set { this._dummy = value; }
		}
		#endregion

		#region Compare

		public virtual int CompareTo(object obj) 
		{
			ReportCharts ob = null;
			try 
			{
				ob = (ReportCharts)obj;
			}
			catch (Exception)
			{
				throw new ArgumentException("Invalid type!", "obj");
			}

			return CompareTo(ob);
		}

		public int CompareTo (ReportCharts that)
		{
			if(this.ReportChartCollection != null && that.ReportChartCollection != null && this.ReportChartCollection.GetType().GetInterface("System.IComparable") != null)
			{
				if(((IComparable)this.ReportChartCollection).CompareTo(that.ReportChartCollection) != 0)
					return ((IComparable)this.ReportChartCollection).CompareTo(that.ReportChartCollection);
			}
			else if(this.ReportChartCollection != null && that.ReportChartCollection == null)
				return 1;
			else if(this.ReportChartCollection == null && that.ReportChartCollection != null)
				return -1;
			if(this.Dummy != null)
			{
				if(this.Dummy.CompareTo(that.Dummy) != 0)
					return this.Dummy.CompareTo(that.Dummy);
			}
			else if(that.Dummy != null)
				return -1;
			return 0;
		}


		#endregion

		#region Copy

		public virtual void CopyFrom(ReportCharts value)
		{
			if(value.ReportChartCollection != null && value.ReportChartCollection.GetType().GetInterface("System.ICloneable") != null)
				this.ReportChartCollection = (ReportChartCollection)((ICloneable)value.ReportChartCollection).Clone();
			else
				this.ReportChartCollection = null;
			this.Dummy = value.Dummy;
		}

		#endregion

		#region Clone

		public virtual object Clone()
		{
			ReportCharts result = new ReportCharts();
			result.CopyFrom(this);
			return result;
		}

		#endregion
 
		#region Serialize/Deserialize

		///<summary>
		/// Serializes current ReportCharts object into an XML document
		///</summary>
		///<returns>string XML value</returns>
		public string SerializeXml()
		{
			return SerializeXml(this.GetType(), false);
		}

		public string SerializeXml(Type baseType)
		{
			return SerializeXml(baseType, false);
		}

		public string SerializeXml(bool prettify)
		{
			return SerializeXml(this.GetType(), prettify);
		}

		public string SerializeXml(Type baseType, bool prettify)
		{
			MemoryStream memoryStream = new MemoryStream();
			SerializeXml(memoryStream, baseType, prettify);
			memoryStream.Position = 0;
			return new StreamReader(memoryStream, Encoding.UTF8).ReadToEnd();
		}

		///<summary>
		/// Serializes current ReportCharts object into an XML document
		///</summary>
		///<param name="document">Reference to XmlDocument object 
		/// that represents an XML document with ReportCharts xml</param>
		public void SerializeXml(XmlDocument document)
		{
			SerializeXml(document, this.GetType(), false);
		}

		public void SerializeXml(XmlDocument document, Type baseType)
		{
			SerializeXml(document, baseType, false);
		}

		public void SerializeXml(XmlDocument document, bool prettify)
		{
			SerializeXml(document, this.GetType(), prettify);
		}

		public void SerializeXml(XmlDocument document, Type baseType, bool prettify)
		{
			MemoryStream memoryStream = new MemoryStream();
			SerializeXml(memoryStream, baseType, prettify);
			memoryStream.Position = 0;
			document.Load(memoryStream);
		}

		///<summary>
		/// Serializes current ReportCharts object into an XML document
		///</summary>
		///<param name="data">Byte array encoded with UTF-8
		/// representing an XML document with ReportCharts xml</param>
		public void SerializeXml(out byte[] data)
		{
			SerializeXml(out data, this.GetType(), false);
		}

		public void SerializeXml(out byte[] data, Type baseType)
		{
			SerializeXml(out data, baseType, false);
		}

		public void SerializeXml(out byte[] data, bool prettify)
		{
			SerializeXml(out data, this.GetType(), prettify);
		}

		public void SerializeXml(out byte[] data, Type baseType, bool prettify)
		{
			MemoryStream memoryStream = new MemoryStream();
			SerializeXml(memoryStream, baseType, prettify);
			data = memoryStream.ToArray();
		}

		///<summary>
		/// Serializes current ReportCharts object into an XML document
		/// and write it into the Stream object
		///</summary>
		///<param name="stream">Stream object to write the ReportCharts Xml into</param>
		public void SerializeXml(Stream stream)
		{
			SerializeXml(stream, this.GetType(), false);
		}

		public void SerializeXml(Stream stream, Type baseType)
		{
			SerializeXml(stream, baseType, false);
		}

		public void SerializeXml(Stream stream, bool prettify)
		{
			SerializeXml(stream, this.GetType(), prettify);
		}

		public void SerializeXml(Stream stream, Type baseType, bool prettify)
		{
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.Encoding = Encoding.UTF8;
			settings.NewLineHandling = NewLineHandling.Entitize;
			if (prettify)
				settings.Indent = true;
			XmlWriter xmlWriter = XmlWriter.Create(stream, settings);
			SerializeXml(xmlWriter, baseType);
		}

		///<summary>
		/// Serializes current ReportCharts object into an XML encoded string
		///</summary>
		///<param name="textWriter">TextWriter object to write the ReportCharts Xml into</param>
		public void SerializeXml(TextWriter textWriter)
		{
			SerializeXml(textWriter, this.GetType(), false);
		}

		public void SerializeXml(TextWriter textWriter, Type baseType)
		{
			SerializeXml(textWriter, baseType, false);
		}

		public void SerializeXml(TextWriter textWriter, bool prettify)
		{
			SerializeXml(textWriter, this.GetType(), prettify);
		}

		public void SerializeXml(TextWriter textWriter, Type baseType, bool prettify)
		{
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.Encoding = Encoding.UTF8;
			settings.NewLineHandling = NewLineHandling.Entitize;
			if (prettify)
				settings.Indent = true;
			XmlWriter xmlWriter = XmlWriter.Create(textWriter, settings);
			SerializeXml(xmlWriter, baseType);
		}

		///<summary>
		/// Serializes current ReportCharts object into the XmlWriter object
		/// and write it into the Stream object
		///</summary>
		///<param name="xmlWriter">XmlWriter object managing the serialization
		/// (it can be used for direcly writing into the stream managed by some <a href="http://msdn2.microsoft.com/en-us/library/ms256177.aspx">network communication class based on Stream</a>, for instance ftp)</param>
		public void SerializeXml(XmlWriter xmlWriter)
		{
			SerializeXml(xmlWriter, this.GetType());
		}

		public void SerializeXml(XmlWriter xmlWriter, Type baseType)
		{
			if (baseType == null)
				baseType = this.GetType();
			XmlSerializer xmlSerializer = new XmlSerializer(baseType);
			xmlSerializer.Serialize(xmlWriter, this);
			xmlWriter.Close();
		}

	///<summary>
	/// Converts XML document string into an object of ReportCharts class
	///</summary>
	///<param name="xml">string value</param>
	///<returns>An object of ReportCharts class</returns>
	public static ReportCharts DeserializeXml(string xml)
	{
		return DeserializeXml(new StringReader(xml));
	}

	public static ReportCharts DeserializeXml(byte[] data)
	{
		return DeserializeXml(new MemoryStream(data));
	}


		public static ReportCharts DeserializeXml(Stream stream)
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;
			return DeserializeXml(XmlReader.Create(stream, settings));
		}

	///<summary>
	/// Converts XML document string into an object of ReportCharts class
	///</summary>
	///<param name="textReader">XML document store in TextReader object</param>
	///<returns>An object of ReportCharts class</returns>
	public static ReportCharts DeserializeXml(TextReader textReader)
	{
		XmlReaderSettings settings = new XmlReaderSettings();
		settings.ConformanceLevel = ConformanceLevel.Fragment;
		settings.IgnoreWhitespace = false;
		return DeserializeXml(XmlReader.Create(textReader, settings));
	}

	public static ReportCharts DeserializeXml(XmlReader xmlReader)
	{
		XmlSerializer xmlSerializer = new XmlSerializer(new ReportCharts().GetType());
		return (ReportCharts)xmlSerializer.Deserialize(xmlReader);
	}
		#endregion
}

	#endregion


}
