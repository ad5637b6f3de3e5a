namespace Protractor.Server.ReportServer.Shared
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.IO;
    using System.Text;
    using System.Xml;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Protractor.Xsd.CodeGenerator", "1.0.3592.32275")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.protractor.com/ProtractorNET/Report")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReportResult : IComparable, IComparable<ReportResult>, ICloneable
    {
        protected ReportColumns _columns = new ReportColumns();

        protected ReportDataRows _rows = new ReportDataRows();

        protected string _name = String.Empty;
		public const string NameDefault = "";
		public const string NamePivotColumn = "PivotColumn";
		public const string NamePivotData = "PivotData";
		public const string ColumnPivotKey = "_PivotKey_";
		public const string ColumnColumnKey = "_ColumnKey_";
		public const string ColumnColumnText = "_ColumnText_";
		public const string ColumnColumnTemplate = "_ColumnTemplate_";
		public const string ColumnPivotData = "_PivotData_";

		public ReportColumn GetReportColumn(string key)
		{
			foreach (ReportColumn reportColumn in this.Columns.ColumnCollection)
			{
				if (reportColumn.Key == key)
				{
					return reportColumn;
				}
			}

			return null;
		}
        public void ReadXml(System.Xml.XmlReader reader)
        {
            reader.MoveToContent();
            if (reader.NodeType != System.Xml.XmlNodeType.Element)
            {
                return;
            }
            Name = reader.GetAttribute("Name", String.Empty);
            if (Name == null)
            {
                Name = NameDefault;
            }
            while (reader.Read())
            {
                switch (reader.Name)
                {
                    case "Columns":
                        Columns.ReadXml(reader.ReadSubtree());
                        break;
                    case "Rows":
                        Rows.ReadXml(reader.ReadSubtree());
                        break;
                }
            }
        }
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public virtual ReportColumns Columns
        {
            get
            {
                return this._columns;
            }
            set
            {
                this._columns = value;
            }
        }
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public virtual ReportDataRows Rows
        {
            get
            {
                return this._rows;
            }
            set
            {
                this._rows = value;
            }
        }
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public virtual string Name 
		{
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }
		/// <remarks/>
		public virtual int CompareTo(object obj)
		{
			ReportResult that = null;

			try
			{
				that = (ReportResult)obj;
			}
			catch (Exception)
			{
				throw new ArgumentException("Invalid type!", "obj");
			}

			return CompareTo(that);
		}

		/// <remarks/>
		public int CompareTo(ReportResult that)
		{
			if (this.Columns != null && that.Columns != null && this.Columns.GetType().GetInterface("System.IComparable") != null)
			{
				if (((IComparable)this.Columns).CompareTo(that.Columns) != 0)
				{
					return ((IComparable)this.Columns).CompareTo(that.Columns);
				}
			}
			else if (this.Columns != null && that.Columns == null)
			{
				return 1;
			}
			else if (this.Columns == null && that.Columns != null)
			{
				return -1;
			}
			if (this.Rows != null && that.Rows != null && this.Rows.GetType().GetInterface("System.IComparable") != null)
			{
				if (((IComparable)this.Rows).CompareTo(that.Rows) != 0)
				{
					return ((IComparable)this.Rows).CompareTo(that.Rows);
				}
			}
			else if (this.Rows != null && that.Rows == null)
			{
				return 1;
			}
			else if (this.Rows == null && that.Rows != null)
			{
				return -1;
			}
			if(this.Name != null)
			{
				if(((IComparable)this.Name).CompareTo(that.Name) != 0)
				{
					return ((IComparable)this.Name).CompareTo(that.Name);
                }
			}
			else if(that.Name != null)
			{
				return -1;
			}

            return 0;
		}

		/// <remarks/>
		public virtual void CopyFrom(ReportResult value)
		{
			if (value.Columns != null && value.Columns.GetType().GetInterface("System.ICloneable") != null)
			{
				this.Columns = (ReportColumns)((ICloneable)value.Columns).Clone();
			}
			else
			{
				this.Columns = null;
			}
			if (value.Rows != null && value.Rows.GetType().GetInterface("System.ICloneable") != null)
			{
				this.Rows = (ReportDataRows)((ICloneable)value.Rows).Clone();
			}
			else
			{
				this.Rows = null;
			}
			this.Name = value.Name;
		}

		/// <remarks/>
		public virtual object Clone()
		{
			var copy = new ReportResult();
			copy.CopyFrom(this);
			return copy;
		}

		/// <remarks/>
		public string SerializeXml()
		{
			return SerializeXml(this.GetType(), false);
		}

		/// <remarks/>
		public string SerializeXml(Type baseType)
		{
			return SerializeXml(baseType, false);
		}

		/// <remarks/>
		public string SerializeXml(bool prettify)
		{
			return SerializeXml(this.GetType(), prettify);
		}

		/// <remarks/>
		public string SerializeXml(Type baseType, bool prettify)
		{
			System.IO.MemoryStream ms = new System.IO.MemoryStream();
    		
			SerializeXml(ms, baseType, prettify);
			ms.Position = 0;
    			
			System.IO.StreamReader sr = new System.IO.StreamReader(ms, System.Text.Encoding.UTF8);
			return sr.ReadToEnd();
		}

		/// <remarks/>
		public void SerializeXml(XmlDocument document)
		{
			SerializeXml(document, this.GetType(), false);
		}

		/// <remarks/>
		public void SerializeXml(XmlDocument document, Type baseType)
		{
			SerializeXml(document, baseType, false);
		}

		/// <remarks/>
		public void SerializeXml(XmlDocument document, bool prettify)
		{
			SerializeXml(document, this.GetType(), prettify);
		}

		/// <remarks/>
		public void SerializeXml(XmlDocument document, Type baseType, bool prettify)
		{
			System.IO.MemoryStream ms = new System.IO.MemoryStream();
    		
			SerializeXml(ms, baseType, prettify);
			ms.Position = 0;

			document.Load(ms);
		}

		/// <remarks/>
		public void SerializeXml(out byte[] data)
		{
			SerializeXml(out data, this.GetType(), false);
		}

		/// <remarks/>
		public void SerializeXml(out byte[] data, Type baseType)
		{
			SerializeXml(out data, baseType, false);
		}

		/// <remarks/>
		public void SerializeXml(out byte[] data, bool prettify)
		{
			SerializeXml(out data, this.GetType(), prettify);
		}

		/// <remarks/>
		public void SerializeXml(out byte[] data, Type baseType, bool prettify)
		{
			System.IO.MemoryStream ms = new System.IO.MemoryStream();
    			
			SerializeXml(ms, baseType, prettify);
			data = ms.ToArray();
		}

		/// <remarks/>
		public void SerializeXml(System.IO.Stream stream)
		{
			SerializeXml(stream, this.GetType(), false);
		}

		/// <remarks/>
		public void SerializeXml(System.IO.Stream stream, Type baseType)
		{
			SerializeXml(stream, baseType, false);
		}

		/// <remarks/>
		public void SerializeXml(System.IO.Stream stream, bool prettify)
		{
			SerializeXml(stream, this.GetType(), prettify);
		}

		/// <remarks/>
		public void SerializeXml(System.IO.Stream stream, Type baseType, bool prettify)
		{
			XmlWriterSettings settings = new XmlWriterSettings();

			settings.Encoding = Encoding.UTF8;
			settings.NewLineHandling = NewLineHandling.Entitize;

			if (prettify == true)
			{
				settings.Indent = true;
			}

			XmlWriter xw = XmlWriter.Create(stream, settings);
			SerializeXml(xw, baseType);
		}

		/// <remarks/>
		public void SerializeXml(System.IO.TextWriter textWriter)
		{
			SerializeXml(textWriter, this.GetType(), false);
		}

		/// <remarks/>
		public void SerializeXml(System.IO.TextWriter textWriter, Type baseType)
		{
			SerializeXml(textWriter, baseType, false);
		}

		/// <remarks/>
		public void SerializeXml(System.IO.TextWriter textWriter, bool prettify)
		{
			SerializeXml(textWriter, this.GetType(), prettify);
		}

		/// <remarks/>
		public void SerializeXml(System.IO.TextWriter textWriter, Type baseType, bool prettify)
		{
			XmlWriterSettings settings = new XmlWriterSettings();

			settings.Encoding = Encoding.UTF8;
			settings.NewLineHandling = NewLineHandling.Entitize;

			if (prettify == true)
			{
				settings.Indent = true;
			}

			XmlWriter xw = XmlWriter.Create(textWriter, settings);
			SerializeXml(xw, baseType);
		}

		/// <remarks/>
		public void SerializeXml(XmlWriter xmlWriter)
		{
			SerializeXml(xmlWriter, GetType());
		}

		/// <remarks/>
		public void SerializeXml(XmlWriter xmlWriter, Type baseType)
		{
			if (baseType == null)
			{
				baseType = this.GetType();
			}

			XmlSerializer xs = new XmlSerializer(baseType);
			xs.Serialize(xmlWriter, this);
			xmlWriter.Close();
		}

		/// <remarks/>
		public static ReportResult DeserializeXml(string xml)
		{
			return DeserializeXml(new System.IO.StringReader(xml));
		}

		/// <remarks/>
		public static ReportResult DeserializeXml(byte[] data)
		{
			return DeserializeXml(new System.IO.MemoryStream(data));
		}

		/// <remarks/>
		public static ReportResult DeserializeXml(System.IO.Stream stream)
		{
			XmlReaderSettings settings = new XmlReaderSettings();

			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;

			return DeserializeXml(XmlReader.Create(stream, settings));
		}

		/// <remarks/>
		public static ReportResult DeserializeXml(System.IO.TextReader textReader)
		{
			XmlReaderSettings settings = new XmlReaderSettings();

			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;

			return DeserializeXml(XmlReader.Create(textReader, settings));
		}

		/// <remarks/>
		public static ReportResult DeserializeXml(XmlReader xmlReader)
		{
			XmlSerializer xs = new XmlSerializer(new ReportResult().GetType());
			return (ReportResult)xs.Deserialize(xmlReader);
		}
    }
}
