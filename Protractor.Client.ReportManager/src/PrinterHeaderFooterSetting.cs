namespace Protractor.Client.ReportManager
{
	using System;
	using System.Xml;
	using System.IO;
	using System.Text;
	using System.Xml.Serialization;

	/// <summary>
	/// PrinterHeaderFooterSetting.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Protractor.Xsd.CodeGenerator", "1.0.3023.29547")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlRootAttribute("PrinterHeaderFooterSetting", Namespace="", IsNullable=false)]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class PrinterHeaderFooterSetting : System.IComparable, System.ICloneable
	{

		/// <summary>
		/// Left.
		/// </summary>
		public virtual PrinterHeaderFooter Left
		{
			get { return this._left; }
			set { this._left = value; }
		}

		/// <summary>
		/// Center.
		/// </summary>
		public virtual PrinterHeaderFooter Center
		{
			get { return this._center; }
			set { this._center = value; }
		}

		/// <summary>
		/// Right.
		/// </summary>
		public virtual PrinterHeaderFooter Right
		{
			get { return this._right; }
			set { this._right = value; }
		}
        
		public virtual int CompareTo(System.Object obj)
		{
			PrinterHeaderFooterSetting t;
			try
			{
				t = (PrinterHeaderFooterSetting)obj;
			}
			catch (System.Exception)
			{
				throw new System.ArgumentException("Invalid type!", "obj");
			}
			if (this.Left.CompareTo(t.Left) != 0)
				return this.Left.CompareTo(t.Left);
			if (this.Center.CompareTo(t.Center) != 0)
				return this.Center.CompareTo(t.Center);
			if (this.Right.CompareTo(t.Right) != 0)
				return this.Right.CompareTo(t.Right);
			return 0;
		}

		public virtual object Clone()
		{
			PrinterHeaderFooterSetting t = (PrinterHeaderFooterSetting)this.MemberwiseClone();
			t.Left = (PrinterHeaderFooter)this.Left.Clone();
			t.Center = (PrinterHeaderFooter)this.Center.Clone();
			t.Right = (PrinterHeaderFooter)this.Right.Clone();
			return t;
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
		/// <returns>PrinterHeaderFooterSetting</returns>
		public static PrinterHeaderFooterSetting DeserializeXml(string xml)
		{
			return PrinterHeaderFooterSetting.DeserializeXml(new StringReader(xml));
		}
		/// <summary>
		/// DeserializeXml
		/// </summary>
		/// <param name="data">byte[]</param>
		/// <returns>PrinterHeaderFooterSetting</returns>
		public static PrinterHeaderFooterSetting DeserializeXml(byte[] data)
		{
			return PrinterHeaderFooterSetting.DeserializeXml(new MemoryStream(data));
		}
		/// <summary>
		/// DeserializeXml
		/// </summary>
		/// <param name="stream">Stream</param>
		/// <returns>PrinterHeaderFooterSetting</returns>
		public static PrinterHeaderFooterSetting DeserializeXml(System.IO.Stream stream)
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;
			return PrinterHeaderFooterSetting.DeserializeXml(XmlReader.Create(stream, settings));
		}
		/// <summary>
		/// DeserializeXml
		/// </summary>
		/// <param name="textReader">TextReader</param>
		/// <returns>PrinterHeaderFooterSetting</returns>
		public static PrinterHeaderFooterSetting DeserializeXml(System.IO.TextReader textReader)
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;
			return PrinterHeaderFooterSetting.DeserializeXml(XmlReader.Create(textReader, settings));
		}
		/// <summary>
		/// DeserializeXml
		/// </summary>
		/// <param name="xmlReader">XmlReader</param>
		/// <returns>PrinterHeaderFooterSetting</returns>
		public static PrinterHeaderFooterSetting DeserializeXml(System.Xml.XmlReader xmlReader)
		{
			XmlSerializer serializer = new XmlSerializer((new PrinterHeaderFooterSetting()).GetType());
			return ((PrinterHeaderFooterSetting)(serializer.Deserialize(xmlReader)));
		}

		protected PrinterHeaderFooter _left = new PrinterHeaderFooter();
		protected PrinterHeaderFooter _center = new PrinterHeaderFooter();
		protected PrinterHeaderFooter _right = new PrinterHeaderFooter();
	}
}
