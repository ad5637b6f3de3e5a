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
	/// This class represents the PrinterPaperSource element within the Protractor.xsd schema.
	/// To reference the PrinterPaperSource element from a .NET language, simply reference this.
	/// class. This class defines the element's state and behavior.
	/// </summary>
	/// <remarks>
	/// <para>
	/// There can be any number of PrinterPaperSource elements associated with an XML instance document.
	/// </para>
	///	<para>
	///	The PrinterPaperSource element is defined as the root element for a instance document
	///	with XML namespace "".
	///	</para>
	/// <para>
	/// The element is defined in the schema as follows.
	/// </para>
	/// <para>
	/// <pre>
	/// &lt;xs:schema xmlns:xs='http://www.w3.org/2001/XMLSchema'>
	///   <xs:element name="PrinterPaperSource">
	///     <xs:complexType>
	///       <xs:sequence>
	///         <xs:element name="PaperSource" type="xs:string">
	///         <xs:element name="PaperSize" type="xs:string">
	///         <xs:element name="PaperSettings" type="PrinterPaperSettings">
	///         <xs:element name="Landscape" type="xs:boolean">
	///       </xs:sequence>
	///     </xs:complexType>
	///   </xs:element>
	/// </xs:schema>
	/// </pre>
	/// </para>
	/// </remarks>

	[XmlRootAttribute("PrinterPaperSource", Namespace="", IsNullable=false)]
	[Serializable]
	[DesignerCategory("code")]
	[GeneratedCode("Protractor.Xsd.CodeGenerator", "1.0.3023.29547")]
	public class PrinterPaperSource :
		ICloneable,
		IComparable
	{
		#region Fields
		protected string _paperSource = string.Empty;
		protected string _paperSize = string.Empty;
		protected PrinterPaperSettings _paperSettings = new PrinterPaperSettings();
		protected bool _landscape = false;
 
		#endregion

		#region Public members
		public void ApplyPaperSourceSetting(PrinterSettings printerSettings, PrinterSettings.PaperSourceCollection paperSources)
		{
			if(printerSettings==null)
				return;
			if(paperSources == null)
				paperSources = printerSettings.PaperSources;
			foreach(PaperSource paperSource in paperSources)
			{
				if(this.PaperSource==paperSource.RawKind.ToString())
				{
					printerSettings.DefaultPageSettings.PaperSource = paperSource;
					break;
				}
			}
		}

		public void ApplyPaperSizeSetting(PrinterSettings printerSettings, PrinterSettings.PaperSizeCollection paperSizes)
		{
			if(printerSettings==null)
				return;
			if(paperSizes==null)
				paperSizes = printerSettings.PaperSizes;
			foreach(PaperSize paperSize in paperSizes)
			{
				if(this.PaperSize==paperSize.RawKind.ToString())
				{
					printerSettings.DefaultPageSettings.PaperSize = 
						paperSize;
					break;
				}
			}
		}


		public void ApplyPaperOrientationSetting(PrinterSettings printerSettings)
		{
			printerSettings.DefaultPageSettings.Landscape = this.Landscape;
		}
		#endregion

		#region Properties
		/// <summary>
		/// The PaperSource property.
		/// </summary>
		public virtual string PaperSource
		{
			get { return this._paperSource; }
			set { this._paperSource = value; }
		}

		/// <summary>
		/// The PaperSize property.
		/// </summary>
		public virtual string PaperSize
		{
			get { return this._paperSize; }
			set { this._paperSize = value; }
		}

		/// <summary>
		/// The PaperSettings property.
		/// </summary>
		public virtual PrinterPaperSettings PaperSettings
		{
			get { return this._paperSettings; }
			set { this._paperSettings = value; }
		}

		/// <summary>
		/// The Landscape property.
		/// </summary>
		public virtual bool Landscape
		{
			get { return this._landscape; }
			set { this._landscape = value; }
		}

		#endregion

		#region IComparable Members
		/// <summary>
		/// Compares this to another <see cref="PrinterPaperSource"/>.
		/// </summary>
		/// <returns>
		/// 0 if equal, -1 if a property is less, or 1 if a property is greater
		/// </returns>
		public virtual int CompareTo(object obj)
		{
			PrinterPaperSource target=null;

			try
			{
				target = (PrinterPaperSource)obj;
			}
			catch(Exception)
			{
				throw new System.ArgumentException("Invalid type!", "obj");
			}

			if(this.PaperSource.CompareTo(target.PaperSource)!=0)
				return this.PaperSource.CompareTo(target.PaperSource);
			if(this.PaperSize.CompareTo(target.PaperSize)!=0)
				return this.PaperSize.CompareTo(target.PaperSize);
			if(this.PaperSettings.CompareTo(target.PaperSettings)!=0)
				return this.PaperSettings.CompareTo(target.PaperSettings);
			if(this.Landscape.CompareTo(target.Landscape)!=0)
				return this.Landscape.CompareTo(target.Landscape);
			return 0;
		}

		#endregion

		#region ICloneable Members
        /// <summary>
        /// Creates a Clone of this object.
        /// </summary>
        public virtual object Clone()
        {
            PrinterPaperSource rtnObject = (PrinterPaperSource) this.MemberwiseClone();
            rtnObject.PaperSettings = (PrinterPaperSettings) this.PaperSettings.Clone();
            return rtnObject;
        }
		#endregion


		#region Xml Serialization
		/// <summary>
		/// Serializes the current <see cref="PrinterPaperSource"/> instance into 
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
		/// Serializes the current <see cref="PrinterPaperSource"/> instance into 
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
		/// Serializes the current <see cref="PrinterPaperSource"/> instance into 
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
		/// Serializes the current <see cref="PrinterPaperSource"/> instance into 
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
		/// Serializes the current <see cref="PrinterPaperSource"/> instance into 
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
		/// Deserializes a xml string into a <see cref="PrinterPaperSource"/>  instance
		/// </summary>
		/// <param name="xml">The string containing the XML data</param>
		/// <returns><see cref="PrinterPaperSource"/></returns>
		public static PrinterPaperSource DeserializeXml(string xml)
		{
			return DeserializeXml(new StringReader(xml));
		}

		/// <summary>
		/// Deserializes a utf8 encoded byte array into a <see cref="PrinterPaperSource"/> instance
		/// </summary>
		/// <param name="data">The byte array containing the xml data</param>
		/// <returns><see cref="PrinterPaperSource"/></returns>
		public static PrinterPaperSource DeserializeXml(byte[] data)
		{
			return DeserializeXml(new MemoryStream(data));
		}

		/// <summary>
		/// Deserializes a xml encoded <see cref="Stream"/> into a <see cref="PrinterPaperSource"/> instance
		/// </summary>
		/// <param name="stream"></param>
		/// <returns><see cref="PrinterPaperSource"/></returns>
		public static PrinterPaperSource DeserializeXml(Stream stream)
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;
			XmlReader xmlReader = XmlReader.Create(stream, settings);

			return DeserializeXml(xmlReader);
		}
		
		/// <summary>
		/// Deserializes a xml encoded <see cref="TextReader"/> into a <see cref="PrinterPaperSource"/> instance
		/// </summary>
		/// <param name="textReader"></param>
		/// <returns><see cref="PrinterPaperSource"/></returns>
		public static PrinterPaperSource DeserializeXml(TextReader textReader)
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;
			XmlReader xmlReader = XmlReader.Create(textReader, settings);

			return DeserializeXml(xmlReader);
		}
		
		/// <summary>
		/// Deserializes a xml encoded <see cref="XmlReader"/> into a <see cref="PrinterPaperSource"/>  instance
		/// </summary>
		/// <param name="xmlReader"><see cref="XmlReader"/></param>
		/// <returns><see cref="PrinterPaperSource"/></returns>
		public static PrinterPaperSource DeserializeXml(XmlReader xmlReader)
		{
			XmlSerializer ser = new XmlSerializer(new PrinterPaperSource().GetType());
			PrinterPaperSource obj = (PrinterPaperSource) ser.Deserialize(xmlReader);
			return obj;
		}
		#endregion
	} //class
}  //namespace
