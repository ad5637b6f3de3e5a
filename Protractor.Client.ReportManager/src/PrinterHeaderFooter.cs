namespace Protractor.Client.ReportManager
{
	using System;
	using System.Xml;
	using System.IO;
	using System.Text;
	using System.Xml.Serialization;

	/// <summary>
	/// PrinterHeaderFooter.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Protractor.Xsd.CodeGenerator", "1.0.3023.29547")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlRootAttribute("PrinterHeaderFooter", Namespace="", IsNullable=false)]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class PrinterHeaderFooter : System.IComparable, System.ICloneable
	{
		public const string TypeNone = "";
		public const string TypeTitle = "Title";
		public const string TypeDateTime = "DateTime";
		public const string TypePageNumber = "PageNumber";
		public const string TypeCustom = "Custom";
		public const string LocationLeft = "Left";
		public const string LocationCenter = "Center";
		public const string LocationRight = "Right";

		/// <summary>
		/// Type.
		/// </summary>
		public virtual string Type
		{
			get { return this._type; }
			set { this._type = value; }
		}

		/// <summary>
		/// Text.
		/// </summary>
		public virtual string Text
		{
			get { return this._text; }
			set { this._text = value; }
		}
        
		public virtual int CompareTo(System.Object obj)
		{
			PrinterHeaderFooter t;
			try
			{
				t = (PrinterHeaderFooter)obj;
			}
			catch (System.Exception)
			{
				throw new System.ArgumentException("Invalid type!", "obj");
			}
			if (this.Type.CompareTo(t.Type) != 0)
				return this.Type.CompareTo(t.Type);
			if (this.Text.CompareTo(t.Text) != 0)
				return this.Text.CompareTo(t.Text);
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
		/// <returns>PrinterHeaderFooter</returns>
		public static PrinterHeaderFooter DeserializeXml(string xml)
		{
			return PrinterHeaderFooter.DeserializeXml(new StringReader(xml));
		}
		/// <summary>
		/// DeserializeXml
		/// </summary>
		/// <param name="data">byte[]</param>
		/// <returns>PrinterHeaderFooter</returns>
		public static PrinterHeaderFooter DeserializeXml(byte[] data)
		{
			return PrinterHeaderFooter.DeserializeXml(new MemoryStream(data));
		}
		/// <summary>
		/// DeserializeXml
		/// </summary>
		/// <param name="stream">Stream</param>
		/// <returns>PrinterHeaderFooter</returns>
		public static PrinterHeaderFooter DeserializeXml(System.IO.Stream stream)
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;
			return PrinterHeaderFooter.DeserializeXml(XmlReader.Create(stream, settings));
		}
		/// <summary>
		/// DeserializeXml
		/// </summary>
		/// <param name="textReader">TextReader</param>
		/// <returns>PrinterHeaderFooter</returns>
		public static PrinterHeaderFooter DeserializeXml(System.IO.TextReader textReader)
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;
			return PrinterHeaderFooter.DeserializeXml(XmlReader.Create(textReader, settings));
		}
		/// <summary>
		/// DeserializeXml
		/// </summary>
		/// <param name="xmlReader">XmlReader</param>
		/// <returns>PrinterHeaderFooter</returns>
		public static PrinterHeaderFooter DeserializeXml(System.Xml.XmlReader xmlReader)
		{
			XmlSerializer serializer = new XmlSerializer((new PrinterHeaderFooter()).GetType());
			return ((PrinterHeaderFooter)(serializer.Deserialize(xmlReader)));
		}

		protected string _type = string.Empty;
		protected string _text = string.Empty;
	}
}
