#region using

using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.Serialization;
using Protractor.Common.Toolkit.Data;

#endregion

namespace Protractor.Server.ReportServer.Shared
{
	#region ReportChart

	///<summary>
	/// Chart
	///</summary>
	[Serializable]
	[GeneratedCode ("Protractor.Xsd.CodeGenerator", "1.0.3592.32275")]
	[DesignerCategory ("code")]
	[XmlType (Namespace="http://schemas.vendor.example/ReportingNET/Report")]
	public class ReportChart : System.IComparable, System.IComparable<ReportChart>, System.ICloneable
	{
		#region Declarations

		// Field ID
		protected Guid _id = Guid.Empty;
		// Field Type
		protected string _type = String.Empty;
		// Field Name
		protected string _name = String.Empty;
		// Field PrintWithReport
		protected bool _printWithReport;
		// Field LabelColumn
		protected string _labelColumn = String.Empty;
		// Field DataColumns
		protected ReportChartDataColumns _dataColumns = new ReportChartDataColumns();
		// Field Settings
		protected ReportChartSettings _settings = new ReportChartSettings();
		// Field Axis
		protected ReportChartAxis _axis = new ReportChartAxis();
		#endregion
	
		#region Constants

		public const string ChartTypeColumn = "Column";
		public const string ChartTypeColumnStacked = "ColumnStacked";
		public const string ChartTypeColumnStackedComplete = "ColumnStackedComplete";
		public const string ChartTypeColumn3D = "Column3D";
		public const string ChartTypeColumnStacked3D = "ColumnStacked3D";
		public const string ChartTypeColumnStackedComplete3D = "ColumnStackedComplete3D";
		public const string ChartTypeCylinder = "Cylinder";
		public const string ChartTypeCylinderStacked = "CylinderStacked";
		public const string ChartTypeCylinderStackedComplete = "CylinderStackedComplete";
		public const string ChartTypeCone = "Cone";
		public const string ChartTypeConeStacked = "ConeStacked";
		public const string ChartTypeConeStackedComplete = "ConeStackedComplete";
		public const string ChartTypePyramid = "Pyramid";
		public const string ChartTypePyramidStacked = "PyramidStacked";
		public const string ChartTypePyramidStackedComplete = "PyramidStackedComplete";
		public const string ChartTypeBar = "Bar";
		public const string ChartTypeBarStacked = "BarStacked";
		public const string ChartTypeBarStackedComplete = "BarStackedComplete";
		public const string ChartTypeBar3D = "Bar3D";
		public const string ChartTypeBarStacked3D = "BarStacked3D";
		public const string ChartTypeBarStackedComplete3D = "BarStackedComplete3D";
		public const string ChartTypeHorizontalCylinder = "HorizontalCylinder";
		public const string ChartTypeHorizontalCylinderStacked = "HorizontalCylinderStacked";
		public const string ChartTypeHorizontalCylinderStackedComplete = "HorizontalCylinderStackedComplete";
		public const string ChartTypeHorizontalCone = "HorizontalCone";
		public const string ChartTypeHorizontalConeStacked = "HorizontalConeStacked";
		public const string ChartTypeHorizontalConeStackedComplete = "HorizontalConeStackedComplete";
		public const string ChartTypeHorizontalPyramid = "HorizontalPyramid";
		public const string ChartTypeHorizontalPyramidStacked = "HorizontalPyramidStacked";
		public const string ChartTypeHorizontalPyramidStackedComplete = "HorizontalPyramidStackedComplete";
		public const string ChartTypePie = "Pie";
		public const string ChartTypePie3D = "Pie3D";
		public const string ChartTypeDoughnut = "Doughnut";
		public const string ChartTypeDoughnut3D = "Doughnut3D";
		public const string ChartTypeLine = "Line";
		public const string ChartTypeLineStacked = "LineStacked";
		public const string ChartTypeLine3D = "Line3D";
		public const string ChartTypeLineStacked3D = "LineStacked3D";
		public const string ChartTypeArea = "Area";
		public const string ChartTypeAreaStacked = "AreaStacked";
		public const string ChartTypeAreaStackedComplete = "AreaStackedComplete";
		public const string ChartTypeArea3D = "Area3D";
		public const string ChartTypeAreaStacked3D = "AreaStacked3D";
		public const string ChartTypeAreaStackedComplete3D = "AreaStackedComplete3D";
		#endregion

		#region Constructors

		public ReportChart()
		{
		}

		#endregion

		#region Default New Values

		public void InitializeToDefault()
		{
			this.Type = ReportChart.ChartTypeColumn;
			this.Settings.HeaderText = String.Empty;
			this.Settings.FooterText = String.Empty;
			this.Settings.LegendLocation = "";
			this.Settings.DataLabel = "SeriesAndData";
			this.Settings.View3DDepth = 5;
			this.Settings.ViewColorAlpha = 250;
			this.Axis.X.Minimum = 0;
			this.Axis.X.AutoMinimum = true;
			this.Axis.X.Maximum = 0;
			this.Axis.X.AutoMaximum = true;
			this.Axis.X.MajorUnit = 0;
			this.Axis.X.AutoMajorUnit = true;
			this.Axis.X.MinorUnit = 0;
			this.Axis.X.AutoMinorUnit = true;
			this.Axis.X.Origin = 0;
			this.Axis.X.AutoOrigin = true;
			this.Axis.X.Logarithmic = false;
			this.Axis.X.ReverseValues = false;
			this.Axis.X.LabelFormat = "Label";
			this.Axis.X.LabelFormatString = String.Empty;
			this.Axis.X.LabelRotation = 0;
			this.Axis.Y.Minimum = 0;
			this.Axis.Y.AutoMinimum = true;
			this.Axis.Y.Maximum = 0;
			this.Axis.Y.AutoMaximum = true;
			this.Axis.Y.MajorUnit = 0;
			this.Axis.Y.AutoMajorUnit = true;
			this.Axis.Y.MinorUnit = 0;
			this.Axis.Y.AutoMinorUnit = true;
			this.Axis.Y.Origin = 0;
			this.Axis.Y.AutoOrigin = true;
			this.Axis.Y.Logarithmic = false;
			this.Axis.Y.ReverseValues = false;
			this.Axis.Y.LabelFormat = "Number";
			this.Axis.Y.LabelFormatString = String.Empty;
			this.Axis.Y.LabelRotation = 0;
		}

		#endregion

		#region Deserialize

public void ReadXml(XmlReader reader)
{
reader.MoveToContent();
if (reader.NodeType != XmlNodeType.Element) return;

while (reader.Read())
{
switch (reader.Name)
{
case "ID":
try { this.ID = new Guid(reader.ReadString()); } catch {}; break;
case "Type":
this.Type = reader.ReadString(); break;
case "Name":
this.Name = reader.ReadString(); break;
case "PrintWithReport":
this.PrintWithReport = Protractor.Common.Toolkit.Data.ConvertHelper.ToBoolean(reader.ReadString()); break;
case "LabelColumn":
this.LabelColumn = reader.ReadString(); break;
case "DataColumns":
this.DataColumns.ReadXml(reader.ReadSubtree());break;
case "Settings":
this.Settings.ReadXml(reader.ReadSubtree());break;
case "Axis":
this.Axis.ReadXml(reader.ReadSubtree());break;
default: break;
}
} //end while
}

		#endregion

		#region Public Properties

		[XmlElement (Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public virtual Guid ID
		{
			get { return this._id; }
			set { this._id = value; }
		}
		[XmlElement (Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public virtual string Type
		{
			get { return this._type; }
			set { this._type = value; }
		}
		[XmlElement (Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public virtual string Name
		{
			get { return this._name; }
			set { this._name = value; }
		}
		[XmlElement (Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public virtual bool PrintWithReport
		{
			get { return this._printWithReport; }
			set { this._printWithReport = value; }
		}
		[XmlElement (Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public virtual string LabelColumn
		{
			get { return this._labelColumn; }
			set { this._labelColumn = value; }
		}
		[XmlElement (Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public virtual ReportChartDataColumns DataColumns
		{
			get { return this._dataColumns; }
			set { this._dataColumns = value; }
		}
		[XmlElement (Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public virtual ReportChartSettings Settings
		{
			get { return this._settings; }
			set { this._settings = value; }
		}
		[XmlElement (Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public virtual ReportChartAxis Axis
		{
			get { return this._axis; }
			set { this._axis = value; }
		}
		#endregion

		#region Compare

		public virtual int CompareTo(object obj) 
		{
			ReportChart ob = null;
			try 
			{
				ob = (ReportChart)obj;
			}
			catch (Exception)
			{
				throw new ArgumentException("Invalid type!", "obj");
			}

			return CompareTo(ob);
		}

		public int CompareTo (ReportChart that)
		{
			if(this.ID.CompareTo(that.ID) != 0)
				return this.ID.CompareTo(that.ID);
			if(this.Type != null)
			{
				if(this.Type.CompareTo(that.Type) != 0)
					return this.Type.CompareTo(that.Type);
			}
			else if(that.Type != null)
				return -1;
			if(this.Name != null)
			{
				if(this.Name.CompareTo(that.Name) != 0)
					return this.Name.CompareTo(that.Name);
			}
			else if(that.Name != null)
				return -1;
			if(this.PrintWithReport.CompareTo(that.PrintWithReport) != 0)
				return this.PrintWithReport.CompareTo(that.PrintWithReport);
			if(this.LabelColumn != null)
			{
				if(this.LabelColumn.CompareTo(that.LabelColumn) != 0)
					return this.LabelColumn.CompareTo(that.LabelColumn);
			}
			else if(that.LabelColumn != null)
				return -1;
			if(this.DataColumns != null && that.DataColumns != null && this.DataColumns.GetType().GetInterface("System.IComparable") != null)
			{
				if(((IComparable)this.DataColumns).CompareTo(that.DataColumns) != 0)
					return ((IComparable)this.DataColumns).CompareTo(that.DataColumns);
			}
			else if(this.DataColumns != null && that.DataColumns == null)
				return 1;
			else if(this.DataColumns == null && that.DataColumns != null)
				return -1;
			if(this.Settings != null && that.Settings != null && this.Settings.GetType().GetInterface("System.IComparable") != null)
			{
				if(((IComparable)this.Settings).CompareTo(that.Settings) != 0)
					return ((IComparable)this.Settings).CompareTo(that.Settings);
			}
			else if(this.Settings != null && that.Settings == null)
				return 1;
			else if(this.Settings == null && that.Settings != null)
				return -1;
			if(this.Axis != null && that.Axis != null && this.Axis.GetType().GetInterface("System.IComparable") != null)
			{
				if(((IComparable)this.Axis).CompareTo(that.Axis) != 0)
					return ((IComparable)this.Axis).CompareTo(that.Axis);
			}
			else if(this.Axis != null && that.Axis == null)
				return 1;
			else if(this.Axis == null && that.Axis != null)
				return -1;
			return 0;
		}


		#endregion

		#region Copy

		public virtual void CopyFrom(ReportChart value)
		{
			this.ID = value.ID;
			this.Type = value.Type;
			this.Name = value.Name;
			this.PrintWithReport = value.PrintWithReport;
			this.LabelColumn = value.LabelColumn;
			if(value.DataColumns != null && value.DataColumns.GetType().GetInterface("System.ICloneable") != null)
				this.DataColumns = (ReportChartDataColumns)((ICloneable)value.DataColumns).Clone();
			else
				this.DataColumns = null;
			if(value.Settings != null && value.Settings.GetType().GetInterface("System.ICloneable") != null)
				this.Settings = (ReportChartSettings)((ICloneable)value.Settings).Clone();
			else
				this.Settings = null;
			if(value.Axis != null && value.Axis.GetType().GetInterface("System.ICloneable") != null)
				this.Axis = (ReportChartAxis)((ICloneable)value.Axis).Clone();
			else
				this.Axis = null;
		}

		#endregion

		#region Clone

		public virtual object Clone()
		{
			ReportChart result = new ReportChart();
			result.CopyFrom(this);
			return result;
		}

		#endregion
 
		#region Serialize/Deserialize

		///<summary>
		/// Serializes current ReportChart object into an XML document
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
		/// Serializes current ReportChart object into an XML document
		///</summary>
		///<param name="document">Reference to XmlDocument object 
		/// that represents an XML document with ReportChart xml</param>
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
		/// Serializes current ReportChart object into an XML document
		///</summary>
		///<param name="data">Byte array encoded with UTF-8
		/// representing an XML document with ReportChart xml</param>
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
		/// Serializes current ReportChart object into an XML document
		/// and write it into the Stream object
		///</summary>
		///<param name="stream">Stream object to write the ReportChart Xml into</param>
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
		/// Serializes current ReportChart object into an XML encoded string
		///</summary>
		///<param name="textWriter">TextWriter object to write the ReportChart Xml into</param>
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
		/// Serializes current ReportChart object into the XmlWriter object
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
	/// Converts XML document string into an object of ReportChart class
	///</summary>
	///<param name="xml">string value</param>
	///<returns>An object of ReportChart class</returns>
	public static ReportChart DeserializeXml(string xml)
	{
		return DeserializeXml(new StringReader(xml));
	}

	public static ReportChart DeserializeXml(byte[] data)
	{
		return DeserializeXml(new MemoryStream(data));
	}


		public static ReportChart DeserializeXml(Stream stream)
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;
			return DeserializeXml(XmlReader.Create(stream, settings));
		}

	///<summary>
	/// Converts XML document string into an object of ReportChart class
	///</summary>
	///<param name="textReader">XML document store in TextReader object</param>
	///<returns>An object of ReportChart class</returns>
	public static ReportChart DeserializeXml(TextReader textReader)
	{
		XmlReaderSettings settings = new XmlReaderSettings();
		settings.ConformanceLevel = ConformanceLevel.Fragment;
		settings.IgnoreWhitespace = false;
		return DeserializeXml(XmlReader.Create(textReader, settings));
	}

	public static ReportChart DeserializeXml(XmlReader xmlReader)
	{
		XmlSerializer xmlSerializer = new XmlSerializer(new ReportChart().GetType());
		return (ReportChart)xmlSerializer.Deserialize(xmlReader);
	}
		#endregion
}


	#endregion


}
