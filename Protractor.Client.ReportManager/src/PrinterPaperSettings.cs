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
	/// This class represents the PrinterPaperSettings element within the Protractor.xsd schema.
	/// To reference the PrinterPaperSettings element from a .NET language, simply reference this.
	/// class. This class defines the element's state and behavior.
	/// </summary>
	/// <remarks>
	/// <para>
	/// There can be any number of PrinterPaperSettings elements associated with an XML instance document.
	/// </para>
	///	<para>
	///	The PrinterPaperSettings element is defined as the root element for a instance document
	///	with XML namespace "".
	///	</para>
	/// <para>
	/// The element is defined in the schema as follows.
	/// </para>
	/// <para>
	/// <pre>
	/// &lt;xs:schema xmlns:xs='http://www.w3.org/2001/XMLSchema'>
	///   <xs:element name="PrinterPaperSettings">
	///     <xs:complexType>
	///       <xs:sequence>
	///         <xs:element name="PaperSetting" type="PrinterPaperSetting" minOccurs="0" maxOccurs="unbounded">
	///       </xs:sequence>
	///       <xs:attribute name="Default" type="xs:string">
	///     </xs:complexType>
	///   </xs:element>
	/// </xs:schema>
	/// </pre>
	/// </para>
	/// </remarks>

	[XmlRootAttribute("PrinterPaperSettings", Namespace="", IsNullable=false)]
	[Serializable]
	[DesignerCategory("code")]
	[GeneratedCode("Protractor.Xsd.CodeGenerator", "1.0.3023.29547")]
	public class PrinterPaperSettings :
		ICloneable,
		IComparable
	{
        #region Fields
        [XmlElement("PaperSetting")]
		protected PrinterPaperSettingCollection _paperSettingCollection = new PrinterPaperSettingCollection();

		[XmlAttribute]
		protected string _default = string.Empty;
        #endregion

        #region Properties
        /// <summary>
        /// The DefaultPaperSetting property.
        /// </summary>
        public PrinterPaperSetting DefaultPaperSetting
        {
            get
            {
                foreach(PrinterPaperSetting ppsEntry in PaperSettingCollection)
                {
                    if(ppsEntry.Value==Default)
                        return ppsEntry;
                }
                return null;
            }
        }

        public PrinterPaperSetting this[string paperSetting]
        {
            get
            {
                foreach(PrinterPaperSetting ppsEntry in PaperSettingCollection)
                {
                    if(ppsEntry.Value==paperSetting)
                        return ppsEntry;
                }
                return null;
            }
        }

        /// <summary>
        /// The PaperSettingCollection property.
        /// </summary>
        [XmlElement("PaperSetting")]
        public virtual PrinterPaperSettingCollection PaperSettingCollection
        {
            get { return this._paperSettingCollection; }
            set { this._paperSettingCollection = value; }
        }

        /// <summary>
        /// The Default property.
        /// </summary>
        [XmlAttribute]
        public virtual string Default
        {
            get { return this._default; }
            set { this._default = value; }
        }

        #endregion

        #region IComparable Members
		/// <summary>
		/// Compares this to another <see cref="PrinterPaperSettings"/>.
		/// </summary>
		/// <returns>
		/// 0 if equal, -1 if a property is less, or 1 if a property is greater
		/// </returns>
		public virtual int CompareTo(object obj)
		{
			PrinterPaperSettings target=null;

			try
			{
				target = (PrinterPaperSettings)obj;
			}
			catch(Exception)
			{
				throw new System.ArgumentException("Invalid type!", "obj");
			}

			if(this.PaperSettingCollection.CompareTo(target.PaperSettingCollection)!=0)
				return this.PaperSettingCollection.CompareTo(target.PaperSettingCollection);
			if(this.Default.CompareTo(target.Default)!=0)
				return this.Default.CompareTo(target.Default);
			return 0;
		}

		#endregion

		#region ICloneable Members
        /// <summary>
        /// Creates a Clone of this object.
        /// </summary>
        public virtual object Clone()
        {
            PrinterPaperSettings rtnObject = (PrinterPaperSettings) this.MemberwiseClone();
            rtnObject.PaperSettingCollection = (PrinterPaperSettingCollection) this.PaperSettingCollection.Clone();
            return rtnObject;
        }
		#endregion


		#region Xml Serialization
		/// <summary>
		/// Serializes the current <see cref="PrinterPaperSettings"/> instance into 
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
		/// Serializes the current <see cref="PrinterPaperSettings"/> instance into 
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
		/// Serializes the current <see cref="PrinterPaperSettings"/> instance into 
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
		/// Serializes the current <see cref="PrinterPaperSettings"/> instance into 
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
		/// Serializes the current <see cref="PrinterPaperSettings"/> instance into 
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
		/// Deserializes a xml string into a <see cref="PrinterPaperSettings"/>  instance
		/// </summary>
		/// <param name="xml">The string containing the XML data</param>
		/// <returns><see cref="PrinterPaperSettings"/></returns>
		public static PrinterPaperSettings DeserializeXml(string xml)
		{
			return DeserializeXml(new StringReader(xml));
		}

		/// <summary>
		/// Deserializes a utf8 encoded byte array into a <see cref="PrinterPaperSettings"/> instance
		/// </summary>
		/// <param name="data">The byte array containing the xml data</param>
		/// <returns><see cref="PrinterPaperSettings"/></returns>
		public static PrinterPaperSettings DeserializeXml(byte[] data)
		{
			return DeserializeXml(new MemoryStream(data));
		}

		/// <summary>
		/// Deserializes a xml encoded <see cref="Stream"/> into a <see cref="PrinterPaperSettings"/> instance
		/// </summary>
		/// <param name="stream"></param>
		/// <returns><see cref="PrinterPaperSettings"/></returns>
		public static PrinterPaperSettings DeserializeXml(Stream stream)
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;
			XmlReader xmlReader = XmlReader.Create(stream, settings);

			return DeserializeXml(xmlReader);
		}
		
		/// <summary>
		/// Deserializes a xml encoded <see cref="TextReader"/> into a <see cref="PrinterPaperSettings"/> instance
		/// </summary>
		/// <param name="textReader"></param>
		/// <returns><see cref="PrinterPaperSettings"/></returns>
		public static PrinterPaperSettings DeserializeXml(TextReader textReader)
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;
			XmlReader xmlReader = XmlReader.Create(textReader, settings);

			return DeserializeXml(xmlReader);
		}
		
		/// <summary>
		/// Deserializes a xml encoded <see cref="XmlReader"/> into a <see cref="PrinterPaperSettings"/>  instance
		/// </summary>
		/// <param name="xmlReader"><see cref="XmlReader"/></param>
		/// <returns><see cref="PrinterPaperSettings"/></returns>
		public static PrinterPaperSettings DeserializeXml(XmlReader xmlReader)
		{
			XmlSerializer ser = new XmlSerializer(new PrinterPaperSettings().GetType());
			PrinterPaperSettings obj = (PrinterPaperSettings) ser.Deserialize(xmlReader);
			return obj;
		}
		#endregion
	} //class
}  //namespace
