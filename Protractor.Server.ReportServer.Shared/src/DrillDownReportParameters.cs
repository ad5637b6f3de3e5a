namespace Protractor.Server.ReportServer.Shared
{
	/// <summary>
	/// Defines a DrillDown report's parameter collection.
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/ReportNET/Report")]
	[System.ComponentModel.DesignerCategory("code")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Protractor.Xsd.CodeGenerator", "1.0.3592.32275")]
	public class DrillDownReportParameters : System.IComparable, System.IComparable<DrillDownReportParameters>, System.ICloneable
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="DrillDownReportParameters"/> class.
		/// </summary>
		public DrillDownReportParameters() {}
		
		public DrillDownReportParameter this[string name]
		{
			get
			{
				foreach(DrillDownReportParameter entry in ParameterCollection)
				{
					if (entry.ReportParameter == name)
					{
						return entry;
					}
				}
				return null;
			}
		}

		/// <summary>
		/// Reads and parses the child elements <b>Parameter</b> of the current element.
		/// </summary>
		/// <param name="reader">The reader.</param>
		public void ReadXml(System.Xml.XmlReader reader)
		{
			reader.MoveToContent();
			if (reader.NodeType != System.Xml.XmlNodeType.Element) return;
			while (reader.Read())
			{
				if (reader.Name == "Parameter" && reader.NodeType == System.Xml.XmlNodeType.Element)
				{
					DrillDownReportParameter child = new DrillDownReportParameter();
					
					child.ReadXml(reader.ReadSubtree());
					this.ParameterCollection.Add(child);
				}
			}
		}
		
#region Node <b>Parameter</b>
		/// <summary>
		/// Gets or sets the value of Parameter.
		/// </summary>
		[System.Xml.Serialization.XmlElement("Parameter", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public virtual DrillDownReportParameterCollection ParameterCollection
		{
			get { return _parameterCollection;}
			set { _parameterCollection = value;}
		}
		/// <summary>
		/// Field holding the value of Parameter.
		/// </summary>
		protected DrillDownReportParameterCollection _parameterCollection = new DrillDownReportParameterCollection();
#endregion
		
#region Attribute <b>Dummy</b>
		/// <summary>
		/// Gets or sets the value of dummy.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		public virtual string Dummy
		{
			get { return _dummy;}
			set { _dummy = value;}
		}
		/// <summary>
		/// Field holding the value of Dummy.
		/// </summary>
		protected string _dummy;
#endregion
		
		/// <summary>
		/// Each node of the XSD, being converted to C# fields and properties, implements the IComparable interface.
		/// Such interface will help devs check if one instance of DrillDownReportParameters is equal or not to another instance.
		/// </summary>
		/// <param name="obj">The object to be compared against.</param>
		/// <returns>Zero if equal; otherwise the comparison result of the first differing member.</returns>
		public virtual int CompareTo(object obj)
		{
			DrillDownReportParameters that;
			try
			{
				that = (DrillDownReportParameters)obj;
			}
			catch (System.Exception)
			{
				throw new System.ArgumentException("Invalid type!", "obj");
			}
			return this.CompareTo(that);
		}

		/// <summary>
		/// Each node of the XSD, being converted to C# fields and properties, implements the IComparable interface.
		/// Such interface will help devs check if one instance of DrillDownReportParameters is equal or not to another instance.
		/// </summary>
		/// <param name="that">The instance of DrillDownReportParameters to be compared against.</param>
		/// <returns>Zero if equal; otherwise the comparison result of the first differing member.</returns>
		public int CompareTo(DrillDownReportParameters that)
		{
			// Parameter					[DrillDownReportParameterCollection]
			if (this.ParameterCollection != null  &&  that.ParameterCollection != null  &&  this.ParameterCollection.GetType().GetInterface("System.IComparable") != null) {
				if (((System.IComparable)this.ParameterCollection).CompareTo(that.ParameterCollection) != 0)
				{
					return ((System.IComparable)this.ParameterCollection).CompareTo(that.ParameterCollection);
				}
			} else {
				if (this.ParameterCollection != null  && that.ParameterCollection == null) {
					return 1;
				}
				if (this.ParameterCollection == null  && that.ParameterCollection != null) {
					return -1;
				}
			}

			// dummy						[string]
			if (this.Dummy != null) {
				if (this.Dummy.CompareTo(that.Dummy) != 0)
				{
					return this.Dummy.CompareTo(that.Dummy);
				}
			} else if (that.Dummy != null) {
				return -1;
			}

			return 0;
		}

		/// <summary>
		/// Each node of the XSD, being converted to C# fields and properties, copies its values from another instance of DrillDownReportParameters.
		/// </summary>
		/// <param name="value">The instance of DrillDownReportParameters to be cloned from.</param>
		public virtual void CopyFrom(DrillDownReportParameters value)
		{
			if (value.ParameterCollection != null  &&  value.ParameterCollection.GetType().GetInterface("System.ICloneable") != null) {
				this.ParameterCollection = (DrillDownReportParameterCollection)((System.ICloneable)value.ParameterCollection).Clone();
			} else {
				this.ParameterCollection = null;
			}
			this.Dummy = value.Dummy;
		}

		/// <summary>
		/// Each node of the XSD, being converted to C# fields and properties, clones its values from its own another instance.
		/// </summary>
		/// <returns>The new clone of the current instance of DrillDownReportParameters.</returns>
		public virtual object Clone()
		{
			DrillDownReportParameters clone = new DrillDownReportParameters();
			clone.CopyFrom(this);
			return clone;
		}

		public string SerializeXml()
		{
			return SerializeXml(this.GetType(), false);
		}
		public string SerializeXml(System.Type baseType)
		{
			return SerializeXml(baseType, false);
		}
		public string SerializeXml(bool prettify)
		{
			return SerializeXml(this.GetType(), prettify);
		}
		public string SerializeXml(System.Type baseType, bool prettify)
		{
			System.IO.MemoryStream ms = new System.IO.MemoryStream();
			this.SerializeXml(ms, baseType, prettify);
			ms.Position = 0;
			return new System.IO.StreamReader(ms, System.Text.Encoding.UTF8).ReadToEnd();
		}

		public void SerializeXml(System.Xml.XmlDocument document)
		{
			this.SerializeXml(document, this.GetType(), false);
		}
		public void SerializeXml(System.Xml.XmlDocument document, System.Type baseType)
		{
			this.SerializeXml(document, baseType, false);
		}
		public void SerializeXml(System.Xml.XmlDocument document, bool prettify)
		{
			this.SerializeXml(document, this.GetType(), prettify);
		}
		public void SerializeXml(System.Xml.XmlDocument document, System.Type baseType, bool prettify)
		{
			System.IO.MemoryStream ms = new System.IO.MemoryStream();
			this.SerializeXml(ms, baseType, prettify);
			ms.Position = 0;
			document.Load(ms);
		}

		public void SerializeXml(out byte[] data)
		{
			this.SerializeXml(out data, this.GetType(), false);
		}
		public void SerializeXml(out byte[] data, System.Type baseType)
		{
			this.SerializeXml(out data, baseType, false);
		}
		public void SerializeXml(out byte[] data, bool prettify)
		{
			this.SerializeXml(out data, this.GetType(), prettify);
		}
		public void SerializeXml(out byte[] data, System.Type baseType, bool prettify)
		{
			System.IO.MemoryStream ms = new System.IO.MemoryStream();
			this.SerializeXml(ms, baseType, prettify);
			data = ms.ToArray();
		}

		public void SerializeXml(System.IO.Stream stream)
		{
			this.SerializeXml(stream, this.GetType(), false);
		}
		public void SerializeXml(System.IO.Stream stream, System.Type baseType)
		{
			this.SerializeXml(stream, baseType, false);
		}
		public void SerializeXml(System.IO.Stream stream, bool prettify)
		{
			this.SerializeXml(stream, this.GetType(), prettify);
		}
		public void SerializeXml(System.IO.Stream stream, System.Type baseType, bool prettify)
		{
			System.Xml.XmlWriterSettings xws = new System.Xml.XmlWriterSettings();
			xws.Encoding = System.Text.Encoding.UTF8;
			xws.NewLineHandling = System.Xml.NewLineHandling.Entitize;
			if (prettify)
			{
				xws.Indent = true;
			}
			System.Xml.XmlWriter xw = System.Xml.XmlWriter.Create(stream, xws);
			this.SerializeXml(xw, baseType);
		}

		public void SerializeXml(System.IO.TextWriter textWriter)
		{
			this.SerializeXml(textWriter, this.GetType(), false);
		}
		public void SerializeXml(System.IO.TextWriter textWriter, System.Type baseType)
		{
			this.SerializeXml(textWriter, baseType, false);
		}
		public void SerializeXml(System.IO.TextWriter textWriter, bool prettify)
		{
			this.SerializeXml(textWriter, this.GetType(), prettify);
		}
		public void SerializeXml(System.IO.TextWriter textWriter, System.Type baseType, bool prettify)
		{
			System.Xml.XmlWriterSettings xws = new System.Xml.XmlWriterSettings();
			xws.Encoding = System.Text.Encoding.UTF8;
			xws.NewLineHandling = System.Xml.NewLineHandling.Entitize;
			if (prettify)
			{
				xws.Indent = true;
			}
			System.Xml.XmlWriter xw = System.Xml.XmlWriter.Create(textWriter, xws);
			this.SerializeXml(xw, baseType);
		}

		public void SerializeXml(System.Xml.XmlWriter xmlWriter)
		{
			this.SerializeXml(xmlWriter, this.GetType());
		}
		public void SerializeXml(System.Xml.XmlWriter xmlWriter, System.Type baseType)
		{
			if (baseType == null) {baseType = this.GetType();}
			System.Xml.Serialization.XmlSerializer xsr = new System.Xml.Serialization.XmlSerializer(baseType);
			xsr.Serialize(xmlWriter, this);
			xmlWriter.Close();
		}

		public static DrillDownReportParameters DeserializeXml(string xml)
		{
			return DeserializeXml(new System.IO.StringReader(xml));
		}

		public static DrillDownReportParameters DeserializeXml(byte[] data)
		{
			return DeserializeXml(new System.IO.MemoryStream(data));
		}

		public static DrillDownReportParameters DeserializeXml(System.IO.Stream stream)
		{
			System.Xml.XmlReaderSettings xrs = new System.Xml.XmlReaderSettings();
			xrs.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
			xrs.IgnoreWhitespace = false;
			return DeserializeXml(System.Xml.XmlReader.Create(stream, xrs));
		}

		public static DrillDownReportParameters DeserializeXml(System.IO.TextReader textReader)
		{
			System.Xml.XmlReaderSettings xrs = new System.Xml.XmlReaderSettings();
			xrs.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
			xrs.IgnoreWhitespace = false;
			return DeserializeXml(System.Xml.XmlReader.Create(textReader, xrs));
		}

		public static DrillDownReportParameters DeserializeXml(System.Xml.XmlReader xmlReader)
		{
			System.Xml.Serialization.XmlSerializer xsr = new System.Xml.Serialization.XmlSerializer(new DrillDownReportParameters().GetType());
			return (DrillDownReportParameters)xsr.Deserialize(xmlReader);
		}
	}
}
