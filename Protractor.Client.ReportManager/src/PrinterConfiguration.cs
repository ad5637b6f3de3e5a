using System;
using System.IO;
using System.Drawing.Printing;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace Protractor.Client.ReportManager

{
	/// <summary>
	/// This class represents the PrinterConfiguration element within the Protractor.xsd schema.
	/// To reference the PrinterConfiguration element from a .NET language, simply reference this.
	/// class. This class defines the element's state and behavior.
	/// </summary>
	/// <remarks>
	/// <para>
	/// There can be any number of PrinterConfiguration elements associated with an XML instance document.
	/// </para>
	///	<para>
	///	The PrinterConfiguration element is defined as the root element for a instance document
	///	with XML namespace "".
	///	</para>
	/// <para>
	/// The element is defined in the schema as follows.
	/// </para>
	/// <para>
	/// <pre>
	/// &lt;xs:schema xmlns:xs='http://www.w3.org/2001/XMLSchema'>
	///   <xs:element name="PrinterConfiguration">
	///     <xs:complexType>
	///       <xs:sequence>
	///         <xs:element name="Name" type="xs:string">
	///         <xs:element name="PaperSources" type="PrinterPaperSources">
	///         <xs:element name="Header" type="PrinterHeaderFooterSetting">
	///         <xs:element name="Footer" type="PrinterHeaderFooterSetting">
	///       </xs:sequence>
	///     </xs:complexType>
	///   </xs:element>
	/// </xs:schema>
	/// </pre>
	/// </para>
	/// </remarks>

	[XmlRootAttribute("PrinterConfiguration", Namespace="", IsNullable=false)]
	[Serializable]
	[DesignerCategory("code")]
	[GeneratedCode("Protractor.Xsd.CodeGenerator", "1.0.3023.29547")]
	public class PrinterConfiguration :
		ICloneable,
		IComparable
	{

		#region Members
		public void ApplyDefaultPrinterSettings(
			PrinterSettings printerSettings,
			PrinterSettings.PaperSourceCollection paperSources,
			PrinterSettings.PaperSizeCollection paperSizes)
		{
			//Apply Name
			try
			{
				printerSettings.PrinterName = this.Name;
				if(printerSettings.IsValid == false)
					printerSettings.PrinterName = "";
			}
			catch {}

			//Apply DefaultPaperSource
			PrinterPaperSource ppsEntry = 
				this.PaperSources.DefaultPaperSource;
			if(ppsEntry == null
				&& !string.IsNullOrEmpty(this.PaperSources.Default))
			{
				ppsEntry = new PrinterPaperSource();
				ppsEntry.PaperSource = this.PaperSources.Default;
				ppsEntry.ApplyPaperSourceSetting(printerSettings, paperSources);
				return;
			}
			if(ppsEntry != null)
			{
				ppsEntry.ApplyPaperSourceSetting(printerSettings, paperSources);
				ppsEntry.ApplyPaperSizeSetting(printerSettings, paperSizes);
				ppsEntry.ApplyPaperOrientationSetting(printerSettings);

				//Apply DefaultPaperSetting
				if(ppsEntry.PaperSettings != null 
					&& ppsEntry.PaperSettings.DefaultPaperSetting != null)
					ppsEntry.PaperSettings.DefaultPaperSetting.ApplyPaperSettings(printerSettings);
			}
		}
		#endregion

        #region Fields
		protected string _name = string.Empty;

		protected PrinterPaperSources _paperSources = new PrinterPaperSources();

		protected PrinterHeaderFooterSetting
			_header = new PrinterHeaderFooterSetting();
		protected PrinterHeaderFooterSetting
			_footer = new PrinterHeaderFooterSetting();
        #endregion

        #region Properties
        /// <summary>
        /// The Name property.
        /// </summary>
        public virtual string Name
        {
            get { return this._name; }
            set { this._name = value; }
        }

        /// <summary>
        /// The PaperSources property.
        /// </summary>
        public virtual PrinterPaperSources PaperSources
        {
            get { return this._paperSources; }
            set { this._paperSources = value; }
        }

		/// <summary>
		/// The Header property.
		/// </summary>
		public virtual PrinterHeaderFooterSetting Header
		{
			get { return this._header; }
			set { this._header = value; }
		}

		/// <summary>
		/// The Footer property
		/// </summary>
		public virtual PrinterHeaderFooterSetting Footer
		{
			get { return this._footer; }
			set { this._footer = value; }
		}

		#endregion

		#region IComparable Members
		/// <summary>
		/// Compares this to another <see cref="PrinterConfiguration"/>.
		/// </summary>
		/// <returns>
		/// 0 if equal, -1 if a property is less, or 1 if a property is greater
		/// </returns>
		public virtual int CompareTo(object obj)
		{
			PrinterConfiguration target=null;

			try
			{
				target = (PrinterConfiguration)obj;
			}
			catch(Exception)
			{
				throw new System.ArgumentException("Invalid type!", "obj");
			}

			if(this.Name.CompareTo(target.Name)!=0)
				return this.Name.CompareTo(target.Name);
			if(this.PaperSources.CompareTo(target.PaperSources)!=0)
				return this.PaperSources.CompareTo(target.PaperSources);
			if(this.Header.CompareTo(target.Header)!=0)
				return this.Header.CompareTo(target.Header);
			if(this.Footer.CompareTo(target.Footer)!=0)
				return this.Footer.CompareTo(target.Footer);
			return 0;
		}

		#endregion

		#region ICloneable Members
        /// <summary>
        /// Creates a Clone of this object.
        /// </summary>
        public virtual object Clone()
        {
            PrinterConfiguration rtnObject = (PrinterConfiguration) this.MemberwiseClone();
            rtnObject.PaperSources = (PrinterPaperSources) this.PaperSources.Clone();
            rtnObject.Header = (PrinterHeaderFooterSetting)this.Header.Clone();
            rtnObject.Footer = (PrinterHeaderFooterSetting)this.Footer.Clone();
            return rtnObject;
        }
		#endregion


		#region Xml Serialization
		/// <summary>
		/// Serializes the current <see cref="PrinterConfiguration"/> instance into 
		/// a XML text string
		/// </summary>
		public string SerializeXml()
		{
			MemoryStream memStream = new MemoryStream();
			this.SerializeXml(memStream);
			memStream.Position = 0;
			StreamReader streamReader = new StreamReader(memStream, System.Text.Encoding.UTF8);
			return streamReader.ReadToEnd();
		}

		/// <summary>
		/// Serializes the current <see cref="PrinterConfiguration"/> instance into 
		/// a UTF8 encoded byte array
		/// </summary>
		/// <param name="data"></param>
		public void SerializeXml(out byte[] data)
		{
			MemoryStream stream = new MemoryStream();
			this.SerializeXml(stream);
			data = stream.ToArray();
		}

		/// <summary>
		/// Serializes the current <see cref="PrinterConfiguration"/> instance into 
		/// a <see cref="Stream"/>
		/// </summary>
		/// <param name="stream"><see cref="Stream"/></param>
		public void SerializeXml(Stream stream)
		{
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.Encoding = System.Text.Encoding.UTF8;
			settings.NewLineHandling = NewLineHandling.Entitize;
			XmlWriter xmlWriter = XmlWriter.Create(stream, settings);

			this.SerializeXml(xmlWriter);
		}

		/// <summary>
		/// Serializes the current <see cref="PrinterConfiguration"/> instance into 
		/// a <see cref="TextWriter"/>
		/// </summary>
		/// <param name="textWriter"><see cref="TextWriter"/></param>
		public void SerializeXml(TextWriter textWriter)
		{
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.Encoding = System.Text.Encoding.UTF8;
			settings.NewLineHandling = NewLineHandling.Entitize;
			XmlWriter xmlWriter = XmlWriter.Create(textWriter, settings);

			this.SerializeXml(xmlWriter);
		}

		/// <summary>
		/// Serializes the current <see cref="PrinterConfiguration"/> instance into 
		/// a <see cref="XmlWriter"/>
		/// </summary>
		/// <param name="xmlWriter"><see cref="XmlWriter"/></param>
		public void SerializeXml(XmlWriter xmlWriter)
		{
			XmlSerializer ser = new XmlSerializer(this.GetType());
			ser.Serialize(xmlWriter, this);
		
			xmlWriter.Close();
		}

		/// <summary>
		/// Deserializes a xml string into a <see cref="PrinterConfiguration"/>  instance
		/// </summary>
		/// <param name="xml">The string containing the XML data</param>
		/// <returns><see cref="PrinterConfiguration"/></returns>
		public static PrinterConfiguration DeserializeXml(string xml)
		{
			return DeserializeXml(new StringReader(xml));
		}

		/// <summary>
		/// Deserializes a utf8 encoded byte array into a <see cref="PrinterConfiguration"/> instance
		/// </summary>
		/// <param name="data">The byte array containing the xml data</param>
		/// <returns><see cref="PrinterConfiguration"/></returns>
		public static PrinterConfiguration DeserializeXml(byte[] data)
		{
			return DeserializeXml(new MemoryStream(data));
		}

		/// <summary>
		/// Deserializes a xml encoded <see cref="Stream"/> into a <see cref="PrinterConfiguration"/> instance
		/// </summary>
		/// <param name="stream"></param>
		/// <returns><see cref="PrinterConfiguration"/></returns>
		public static PrinterConfiguration DeserializeXml(Stream stream)
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;
			XmlReader xmlReader = XmlReader.Create(stream, settings);

			return DeserializeXml(xmlReader);
		}
		
		/// <summary>
		/// Deserializes a xml encoded <see cref="TextReader"/> into a <see cref="PrinterConfiguration"/> instance
		/// </summary>
		/// <param name="textReader"></param>
		/// <returns><see cref="PrinterConfiguration"/></returns>
		public static PrinterConfiguration DeserializeXml(TextReader textReader)
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;
			XmlReader xmlReader = XmlReader.Create(textReader, settings);

			return DeserializeXml(xmlReader);
		}
		
		/// <summary>
		/// Deserializes a xml encoded <see cref="XmlReader"/> into a <see cref="PrinterConfiguration"/>  instance
		/// </summary>
		/// <param name="xmlReader"><see cref="XmlReader"/></param>
		/// <returns><see cref="PrinterConfiguration"/></returns>
		public static PrinterConfiguration DeserializeXml(XmlReader xmlReader)
		{
			XmlSerializer ser = new XmlSerializer(new PrinterConfiguration().GetType());
			PrinterConfiguration obj = (PrinterConfiguration) ser.Deserialize(xmlReader);
			return obj;
		}
		#endregion
	} //class
}  //namespace
