namespace Protractor.Server.ReportServer.Shared
{
	/// <summary>
	/// Defines a DrillDown report.
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/ReportNET/Report")]
	[System.ComponentModel.DesignerCategory("code")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Protractor.Xsd.CodeGenerator", "1.0.3592.32275")]
	public class DrillDownReport : System.IComparable, System.IComparable<DrillDownReport>, System.ICloneable
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="DrillDownReport"/> class.
		/// </summary>
		public DrillDownReport() {}
		
		/// <summary>
		/// Reads and parses the child elements of the current element.
		/// </summary>
		/// <param name="reader">The reader.</param>
		public void ReadXml(System.Xml.XmlReader reader)
		{
			this.Conditions = null;
			reader.MoveToContent();
			if (reader.NodeType != System.Xml.XmlNodeType.Element) return;
			while (reader.Read())
			{
				switch (reader.Name)
				{
					case "ReportID":
						try {ReportID = new System.Guid(reader.ReadString());}
						catch {ReportID = System.Guid.Empty;}
						break;
					case "ReportName":
						ReportName = reader.ReadString();
						break;
					case "Parameters":
						Parameters.ReadXml(reader.ReadSubtree());
						break;
					case "Conditions":
						Conditions = new Conditions();
						Conditions.ReadXml(reader.ReadSubtree());
						break;
				}
			}
		}
		
#region Node <b>ReportID</b>
		/// <summary>
		/// Gets or sets the value of ReportID.
		/// </summary>
		[System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public virtual System.Guid ReportID
		{
			get { return _reportID;}
			set { _reportID = value;}
		}
		/// <summary>
		/// Field holding the value of ReportID.
		/// </summary>
		protected System.Guid _reportID = System.Guid.Empty;
#endregion

#region Node <b>ReportName</b>
		/// <summary>
		/// Gets or sets the value of ReportName.
		/// </summary>
		[System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public virtual string ReportName
		{
			get { return _reportName;}
			set { _reportName = value;}
		}
		/// <summary>
		/// Field holding the value of ReportName.
		/// </summary>
		protected string _reportName = string.Empty;
#endregion

#region Node <b>Parameters</b>
		/// <summary>
		/// Gets or sets the value of Parameters.
		/// </summary>
		[System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public virtual DrillDownReportParameters Parameters
		{
			get { return _parameters;}
			set { _parameters = value;}
		}
		/// <summary>
		/// Field holding the value of Parameters.
		/// </summary>
		protected DrillDownReportParameters _parameters = new DrillDownReportParameters();
#endregion

#region Node <b>Conditions</b>
		/// <summary>
		/// Gets or sets the value of Conditions.
		/// </summary>
		[System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public virtual Conditions Conditions
		{
			get { return _conditions;}
			set { _conditions = value;}
		}
		/// <summary>
		/// Field holding the value of Conditions.
		/// </summary>
		protected Conditions _conditions = new Conditions();
#endregion
		
		/// <summary>
		/// Each node of the XSD, being converted to C# fields and properties, implements the IComparable interface.
		/// Such interface will help devs check if one instance of DrillDownReport is equal or not to another instance.
		/// </summary>
		/// <param name="obj">The object to be compared against.</param>
		/// <returns>Zero if equal; otherwise the comparison result of the first differing member.</returns>
		public virtual int CompareTo(object obj)
		{
			DrillDownReport that;
			try
			{
				that = (DrillDownReport)obj;
			}
			catch (System.Exception)
			{
				throw new System.ArgumentException("Invalid type!", "obj");
			}
			return this.CompareTo(that);
		}

		/// <summary>
		/// Each node of the XSD, being converted to C# fields and properties, implements the IComparable interface.
		/// Such interface will help devs check if one instance of DrillDownReport is equal or not to another instance.
		/// </summary>
		/// <param name="that">The instance of DrillDownReport to be compared against.</param>
		/// <returns>Zero if equal; otherwise the comparison result of the first differing member.</returns>
		public int CompareTo(DrillDownReport that)
		{
			// ReportID						[System.Guid]
			if (this.ReportID.CompareTo(that.ReportID) != 0)
			{
				return this.ReportID.CompareTo(that.ReportID);
			}

			// ReportName					[string]
			if (this.ReportName != null) {
				if (this.ReportName.CompareTo(that.ReportName) != 0)
				{
					return this.ReportName.CompareTo(that.ReportName);
				}
			} else if (that.ReportName != null) {
				return -1;
			}

			// Parameters					[DrillDownReportParameters]
			if (this.Parameters != null  &&  that.Parameters != null  &&  this.Parameters.GetType().GetInterface("System.IComparable") != null) {
				if (this.Parameters.CompareTo(that.Parameters) != 0)
				{
					return this.Parameters.CompareTo(that.Parameters);
				}
			} else {
				if (this.Parameters != null  && that.Parameters == null) {
					return 1;
				}
				if (this.Parameters == null  && that.Parameters != null) {
					return -1;
				}
			}

			// Conditions					[Conditions]
			if (this.Conditions != null  &&  that.Conditions != null  &&  this.Conditions.GetType().GetInterface("System.IComparable") != null) {
				if (((System.IComparable)this.Conditions).CompareTo(that.Conditions) != 0)
				{
					return ((System.IComparable)this.Conditions).CompareTo(that.Conditions);
				}
			} else {
				if (this.Conditions != null  && that.Conditions == null) {
					return 1;
				}
				if (this.Conditions == null  && that.Conditions != null) {
					return -1;
				}
			}

			return 0;
		}

		/// <summary>
		/// Each node of the XSD, being converted to C# fields and properties, copies its values from another instance of DrillDownReport.
		/// </summary>
		/// <param name="value">The instance of DrillDownReport to be cloned from.</param>
		public virtual void CopyFrom(DrillDownReport value)
		{
			this.ReportID = value.ReportID;
			this.ReportName = value.ReportName;
			if (value.Parameters != null  &&  value.Parameters.GetType().GetInterface("System.ICloneable") != null) {
				this.Parameters = (DrillDownReportParameters)((System.ICloneable)value.Parameters).Clone();
			} else {
				this.Parameters = null;
			}
			if (value.Conditions != null  &&  value.Conditions.GetType().GetInterface("System.ICloneable") != null) {
				this.Conditions = (Conditions)((System.ICloneable)value.Conditions).Clone();
			} else {
				this.Conditions = null;
			}
		}

		/// <summary>
		/// Each node of the XSD, being converted to C# fields and properties, clones its values from its own another instance.
		/// </summary>
		/// <returns>The new clone of the current instance of DrillDownReport.</returns>
		public virtual object Clone()
		{
			DrillDownReport clone = new DrillDownReport();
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

		public static DrillDownReport DeserializeXml(string xml)
		{
			return DeserializeXml(new System.IO.StringReader(xml));
		}

		public static DrillDownReport DeserializeXml(byte[] data)
		{
			return DeserializeXml(new System.IO.MemoryStream(data));
		}

		public static DrillDownReport DeserializeXml(System.IO.Stream stream)
		{
			System.Xml.XmlReaderSettings xrs = new System.Xml.XmlReaderSettings();
			xrs.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
			xrs.IgnoreWhitespace = false;
			return DeserializeXml(System.Xml.XmlReader.Create(stream, xrs));
		}

		public static DrillDownReport DeserializeXml(System.IO.TextReader textReader)
		{
			System.Xml.XmlReaderSettings xrs = new System.Xml.XmlReaderSettings();
			xrs.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
			xrs.IgnoreWhitespace = false;
			return DeserializeXml(System.Xml.XmlReader.Create(textReader, xrs));
		}

		public static DrillDownReport DeserializeXml(System.Xml.XmlReader xmlReader)
		{
			System.Xml.Serialization.XmlSerializer xsr = new System.Xml.Serialization.XmlSerializer(new DrillDownReport().GetType());
			return (DrillDownReport)xsr.Deserialize(xmlReader);
		}
	}
}
