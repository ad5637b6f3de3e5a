namespace Protractor.Client.ReportManager
{
	using System;
	using System.Xml;
	using System.IO;
	using System.Text;
	using System.Xml.Serialization;

	/// <summary>
	/// PrinterPaperSetting.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Protractor.Xsd.CodeGenerator", "1.0.3023.29547")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlRootAttribute("PrinterPaperSetting", Namespace="", IsNullable=false)]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class PrinterPaperSetting : System.IComparable, System.ICloneable
	{

		public void ApplyPaperSettings(System.Drawing.Printing.PrinterSettings printerSettings)
		{
			try
			{
				printerSettings.DefaultPageSettings.Margins = new System.Drawing.Printing.Margins(
					(int)(this.MarginLeft * 100),
					(int)(this.MarginRight * 100),
					(int)(this.MarginTop * 100),
					(int)(this.MarginBottom * 100));
			}
			catch { }
		}

		public const string TypeBlankPaper = "BlankPaper";
		public const string TypePreprintedForm = "PreprintedForm";

		[System.Xml.Serialization.XmlAttributeAttribute()]
		protected double _marginLeft;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		protected double _marginRight;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		protected double _marginTop;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		protected double _marginBottom;

		/// <summary>
		/// MarginLeft.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public virtual double MarginLeft
		{
			get { return this._marginLeft; }
			set { this._marginLeft = value; }
		}

		/// <summary>
		/// MarginRight.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public virtual double MarginRight
		{
			get { return this._marginRight; }
			set { this._marginRight = value; }
		}

		/// <summary>
		/// MarginTop.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public virtual double MarginTop
		{
			get { return this._marginTop; }
			set { this._marginTop = value; }
		}

		/// <summary>
		/// MarginBottom.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public virtual double MarginBottom
		{
			get { return this._marginBottom; }
			set { this._marginBottom = value; }
		}
		
		[System.Xml.Serialization.XmlTextAttribute()]
		protected string _value = string.Empty;

		/// <summary>
		/// Value.
		/// </summary>
		[System.Xml.Serialization.XmlTextAttribute()]
		public virtual string Value
		{
			get { return this._value; }
			set { this._value = value; }
		}
        
		public virtual int CompareTo(System.Object obj)
		{
			PrinterPaperSetting t;
			try
			{
				t = (PrinterPaperSetting)obj;
			}
			catch (System.Exception)
			{
				throw new System.ArgumentException("Invalid type!", "obj");
			}
			if (this.MarginLeft.CompareTo(t.MarginLeft) != 0)
				return this.MarginLeft.CompareTo(t.MarginLeft);
			if (this.MarginRight.CompareTo(t.MarginRight) != 0)
				return this.MarginRight.CompareTo(t.MarginRight);
			if (this.MarginTop.CompareTo(t.MarginTop) != 0)
				return this.MarginTop.CompareTo(t.MarginTop);
			if (this.MarginBottom.CompareTo(t.MarginBottom) != 0)
				return this.MarginBottom.CompareTo(t.MarginBottom);
			if (this.Value.CompareTo(t.Value) != 0)
				return this.Value.CompareTo(t.Value);
			return 0;
		}

		public virtual object Clone()
		{
			return this.MemberwiseClone();
		}
        
		/// <summary>
		/// SerializeXml
		/// </summary>
		/// <returns>string</returns>
		public string SerializeXml()
		{
			MemoryStream stm = new MemoryStream();
			this.SerializeXml(stm);
			stm.Position = 0;
			return new StreamReader(stm, Encoding.UTF8).ReadToEnd();
		}
		/// <summary>
		/// SerializeXml
		/// </summary>
		/// <param name="data">out byte[]</param>
		public void SerializeXml(out byte[] data)
		{
			MemoryStream stm = new MemoryStream();
			this.SerializeXml(stm);
			data = stm.ToArray();
		}
		/// <summary>
		/// SerializeXml
		/// </summary>
		/// <param name="stream">Stream</param>
		public void SerializeXml(System.IO.Stream stream)
		{
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.Encoding = Encoding.UTF8;
			settings.NewLineHandling = NewLineHandling.Entitize;
			XmlWriter xw = XmlWriter.Create(stream, settings);
			this.SerializeXml(xw);
		}
		/// <summary>
		/// SerializeXml
		/// </summary>
		/// <param name="textWriter">TextWriter</param>
		public void SerializeXml(System.IO.TextWriter textWriter)
		{
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.Encoding = Encoding.UTF8;
			settings.NewLineHandling = NewLineHandling.Entitize;
			XmlWriter xw = XmlWriter.Create(textWriter, settings);
			this.SerializeXml(xw);
		}
		/// <summary>
		/// SerializeXml
		/// </summary>
		/// <param name="xmlWriter">XmlWriter</param>
		public void SerializeXml(System.Xml.XmlWriter xmlWriter)
		{
			XmlSerializer serializer = new XmlSerializer(this.GetType());
			serializer.Serialize(xmlWriter, this);
			xmlWriter.Close();
		}

		/// <summary>
		/// DeserializeXml
		/// </summary>
		/// <param name="xml">string</param>
		/// <returns>PrinterPaperSetting</returns>
		public static PrinterPaperSetting DeserializeXml(string xml)
		{
			return PrinterPaperSetting.DeserializeXml(new StringReader(xml));
		}
		/// <summary>
		/// DeserializeXml
		/// </summary>
		/// <param name="data">byte[]</param>
		/// <returns>PrinterPaperSetting</returns>
		public static PrinterPaperSetting DeserializeXml(byte[] data)
		{
			return PrinterPaperSetting.DeserializeXml(new MemoryStream(data));
		}
		/// <summary>
		/// DeserializeXml
		/// </summary>
		/// <param name="stream">Stream</param>
		/// <returns>PrinterPaperSetting</returns>
		public static PrinterPaperSetting DeserializeXml(System.IO.Stream stream)
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;
			return PrinterPaperSetting.DeserializeXml(XmlReader.Create(stream, settings));
		}
		/// <summary>
		/// DeserializeXml
		/// </summary>
		/// <param name="textReader">TextReader</param>
		/// <returns>PrinterPaperSetting</returns>
		public static PrinterPaperSetting DeserializeXml(System.IO.TextReader textReader)
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;
			return PrinterPaperSetting.DeserializeXml(XmlReader.Create(textReader, settings));
		}
		/// <summary>
		/// DeserializeXml
		/// </summary>
		/// <param name="xmlReader">XmlReader</param>
		/// <returns>PrinterPaperSetting</returns>
		public static PrinterPaperSetting DeserializeXml(System.Xml.XmlReader xmlReader)
		{
			XmlSerializer serializer = new XmlSerializer((new PrinterPaperSetting()).GetType());
			return ((PrinterPaperSetting)(serializer.Deserialize(xmlReader)));
		}

	}
}
