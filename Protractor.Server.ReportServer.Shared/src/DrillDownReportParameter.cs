namespace Protractor.Server.ReportServer.Shared
{
	/// <summary>
	/// Defines a DrillDown report's parameter.
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/ReportNET/Report")]
	[System.ComponentModel.DesignerCategory("code")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Protractor.Xsd.CodeGenerator", "1.0.3592.32275")]
	public class DrillDownReportParameter : System.IComparable, System.IComparable<DrillDownReportParameter>, System.ICloneable
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="DrillDownReportParameter"/> class.
		/// </summary>
		public DrillDownReportParameter() {}
		
		/// <summary>
		/// Reads and parses the child elements of the current element.
		/// </summary>
		/// <param name="reader">The reader.</param>
		public void ReadXml(System.Xml.XmlReader reader)
		{
			reader.MoveToContent();
			if (reader.NodeType != System.Xml.XmlNodeType.Element) return;
			int depth = reader.Depth;
			if (reader.IsEmptyElement) { reader.Read(); return; }
			while (reader.Read() && reader.Depth > depth)
			{
				switch (reader.Name)
				{
					case "ReportParameter":
						ReportParameter = reader.ReadString();
						break;
					case "ValueLocalColumn":
						ValueLocalColumn = reader.ReadString();
						break;
					case "DisplayTextLocalColumn":
						DisplayTextLocalColumn = reader.ReadString();
						break;
					case "ReportParameterText":
						ReportParameterText = reader.ReadString();
						break;
				}
			}
			if (reader.NodeType == System.Xml.XmlNodeType.EndElement && reader.Depth == depth) reader.Read();
		}
		
#region Node <b>ReportParameter</b>
		/// <summary>
		/// Gets or sets the value of ReportParameter.
		/// </summary>
		[System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public virtual string ReportParameter
		{
			get { return _reportParameter;}
			set { _reportParameter = value;}
		}
		/// <summary>
		/// Field holding the value of ReportParameter.
		/// </summary>
		protected string _reportParameter = string.Empty;
#endregion

#region Node <b>ReportParameterText</b>
		/// <summary>
		/// Gets or sets the value of ReportParameterText.
		/// </summary>
		[System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public virtual string ReportParameterText
		{
			get { return _reportParameterText;}
			set { _reportParameterText = value;}
		}
		/// <summary>
		/// Field holding the value of ReportParameterText.
		/// </summary>
		protected string _reportParameterText = string.Empty;
#endregion

#region Node <b>ValueLocalColumn</b>
		/// <summary>
		/// Gets or sets the value of ValueLocalColumn.
		/// </summary>
		[System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public virtual string ValueLocalColumn
		{
			get { return _valueLocalColumn;}
			set { _valueLocalColumn = value;}
		}
		/// <summary>
		/// Field holding the value of ValueLocalColumn.
		/// </summary>
		protected string _valueLocalColumn = string.Empty;
#endregion

#region Node <b>DisplayTextLocalColumn</b>
		/// <summary>
		/// Gets or sets the value of DisplayTextLocalColumn.
		/// </summary>
		[System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public virtual string DisplayTextLocalColumn
		{
			get { return _displayTextLocalColumn;}
			set { _displayTextLocalColumn = value;}
		}
		/// <summary>
		/// Field holding the value of DisplayTextLocalColumn.
		/// </summary>
		protected string _displayTextLocalColumn = string.Empty;
#endregion
		
		/// <summary>
		/// Each node of the XSD, being converted to C# fields and properties, implements the IComparable interface.
		/// Such interface will help devs check if one instance of DrillDownReportParameter is equal or not to another instance.
		/// </summary>
		/// <param name="obj">The object to be compared against.</param>
		/// <returns>Zero if equal; otherwise the comparison result of the first differing member.</returns>
		public virtual int CompareTo(object obj)
		{
			DrillDownReportParameter that;
			try
			{
				that = (DrillDownReportParameter)obj;
			}
			catch (System.Exception)
			{
				throw new System.ArgumentException("Invalid type!", "obj");
			}
			return this.CompareTo(that);
		}

		/// <summary>
		/// Each node of the XSD, being converted to C# fields and properties, implements the IComparable interface.
		/// Such interface will help devs check if one instance of DrillDownReportParameter is equal or not to another instance.
		/// </summary>
		/// <param name="that">The instance of DrillDownReportParameter to be compared against.</param>
		/// <returns>Zero if equal; otherwise the comparison result of the first differing member.</returns>
		public int CompareTo(DrillDownReportParameter that)
		{
			// ReportParameter				[string]
			if (this.ReportParameter != null) {
				if (this.ReportParameter.CompareTo(that.ReportParameter) != 0)
				{
					return this.ReportParameter.CompareTo(that.ReportParameter);
				}
			} else if (that.ReportParameter != null) {
				return -1;
			}

			// ReportParameterText			[string]
			if (this.ReportParameterText != null) {
				if (this.ReportParameterText.CompareTo(that.ReportParameterText) != 0)
				{
					return this.ReportParameterText.CompareTo(that.ReportParameterText);
				}
			} else if (that.ReportParameterText != null) {
				return -1;
			}

			// ValueLocalColumn				[string]
			if (this.ValueLocalColumn != null) {
				if (this.ValueLocalColumn.CompareTo(that.ValueLocalColumn) != 0)
				{
					return this.ValueLocalColumn.CompareTo(that.ValueLocalColumn);
				}
			} else if (that.ValueLocalColumn != null) {
				return -1;
			}

			// DisplayTextLocalColumn		[string]
			if (this.DisplayTextLocalColumn != null) {
				if (this.DisplayTextLocalColumn.CompareTo(that.DisplayTextLocalColumn) != 0)
				{
					return this.DisplayTextLocalColumn.CompareTo(that.DisplayTextLocalColumn);
				}
			} else if (that.DisplayTextLocalColumn != null) {
				return -1;
			}

			return 0;
		}

		/// <summary>
		/// Each node of the XSD, being converted to C# fields and properties, copies its values from another instance of DrillDownReportParameter.
		/// </summary>
		/// <param name="value">The instance of DrillDownReportParameter to be cloned from.</param>
		public virtual void CopyFrom(DrillDownReportParameter value)
		{
			this.ReportParameter = value.ReportParameter;
			this.ReportParameterText = value.ReportParameterText;
			this.ValueLocalColumn = value.ValueLocalColumn;
			this.DisplayTextLocalColumn = value.DisplayTextLocalColumn;
		}

		/// <summary>
		/// Each node of the XSD, being converted to C# fields and properties, clones its values from its own another instance.
		/// </summary>
		/// <returns>The new clone of the current instance of DrillDownReportParameter.</returns>
		public virtual object Clone()
		{
			DrillDownReportParameter clone = new DrillDownReportParameter();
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

		public static DrillDownReportParameter DeserializeXml(string xml)
		{
			return DeserializeXml(new System.IO.StringReader(xml));
		}

		public static DrillDownReportParameter DeserializeXml(byte[] data)
		{
			return DeserializeXml(new System.IO.MemoryStream(data));
		}

		public static DrillDownReportParameter DeserializeXml(System.IO.Stream stream)
		{
			System.Xml.XmlReaderSettings xrs = new System.Xml.XmlReaderSettings();
			xrs.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
			xrs.IgnoreWhitespace = false;
			return DeserializeXml(System.Xml.XmlReader.Create(stream, xrs));
		}

		public static DrillDownReportParameter DeserializeXml(System.IO.TextReader textReader)
		{
			System.Xml.XmlReaderSettings xrs = new System.Xml.XmlReaderSettings();
			xrs.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
			xrs.IgnoreWhitespace = false;
			return DeserializeXml(System.Xml.XmlReader.Create(textReader, xrs));
		}

		public static DrillDownReportParameter DeserializeXml(System.Xml.XmlReader xmlReader)
		{
			System.Xml.Serialization.XmlSerializer xsr = new System.Xml.Serialization.XmlSerializer(new DrillDownReportParameter().GetType());
			return (DrillDownReportParameter)xsr.Deserialize(xmlReader);
		}
	}
}
