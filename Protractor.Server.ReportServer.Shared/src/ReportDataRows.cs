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
    public class ReportDataRows : IComparable, IComparable<ReportDataRows>, ICloneable
    {
        protected ReportDataRowCollection _rowCollection = new ReportDataRowCollection();

        protected string _dummy;

        public void ReadXml(System.Xml.XmlReader reader)
        {
            reader.MoveToContent();
            if (reader.NodeType == System.Xml.XmlNodeType.Element)
            {
                while (reader.Read())
                {
					if (reader.Name == "Row" && reader.NodeType == System.Xml.XmlNodeType.Element)
					{
						ReportDataRow newRow = new ReportDataRow();
						newRow.ReadXml(reader.ReadSubtree());
						this.RowCollection.Add(newRow);
					}
				}
            }
        }
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Row", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public virtual ReportDataRowCollection RowCollection
        {
            get
            {
                return this._rowCollection;
            }
            set
            {
                this._rowCollection = value;
            }
        }
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public virtual string Dummy
        {
            get
            {
                return this._dummy;
            }
            set
            {
                this._dummy = value;
            }
        }
		/// <remarks/>
		public virtual int CompareTo(object obj)
		{
			ReportDataRows that = null;

			try
			{
				that = (ReportDataRows)obj;
			}
			catch (Exception)
			{
				throw new ArgumentException("Invalid type!", "obj");
			}

			return CompareTo(that);
		}

		/// <remarks/>
		public int CompareTo(ReportDataRows that)
		{
			if (this.RowCollection != null && that.RowCollection != null && this.RowCollection.GetType().GetInterface("System.IComparable") != null)
			{
				if (((IComparable)this.RowCollection).CompareTo(that.RowCollection) != 0)
				{
					return ((IComparable)this.RowCollection).CompareTo(that.RowCollection);
				}
			}
			else if (this.RowCollection != null && that.RowCollection == null)
			{
				return 1;
			}
			else if (this.RowCollection == null && that.RowCollection != null)
			{
				return -1;
			}
			if(this.Dummy != null)
			{
				if(((IComparable)this.Dummy).CompareTo(that.Dummy) != 0)
				{
					return ((IComparable)this.Dummy).CompareTo(that.Dummy);
                }
			}
			else if(that.Dummy != null)
			{
				return -1;
			}

            return 0;
		}

		/// <remarks/>
		public virtual void CopyFrom(ReportDataRows value)
		{
            if (value.RowCollection != null && value.RowCollection.GetType().GetInterface("System.ICloneable") != null)
			{
				this.RowCollection = (ReportDataRowCollection)((ICloneable)value.RowCollection).Clone();
			}
			else
			{
				this.RowCollection = null;
			}
			this.Dummy = value.Dummy;
		}

		/// <remarks/>
		public virtual object Clone()
		{
			var copy = new ReportDataRows();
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
		public static ReportDataRows DeserializeXml(string xml)
		{
			return DeserializeXml(new System.IO.StringReader(xml));
		}

		/// <remarks/>
		public static ReportDataRows DeserializeXml(byte[] data)
		{
			return DeserializeXml(new System.IO.MemoryStream(data));
		}

		/// <remarks/>
		public static ReportDataRows DeserializeXml(System.IO.Stream stream)
		{
			XmlReaderSettings settings = new XmlReaderSettings();

			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;

			return DeserializeXml(XmlReader.Create(stream, settings));
		}

		/// <remarks/>
		public static ReportDataRows DeserializeXml(System.IO.TextReader textReader)
		{
			XmlReaderSettings settings = new XmlReaderSettings();

			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;

			return DeserializeXml(XmlReader.Create(textReader, settings));
		}

		/// <remarks/>
		public static ReportDataRows DeserializeXml(XmlReader xmlReader)
		{
			XmlSerializer xs = new XmlSerializer(new ReportDataRows().GetType());
			return (ReportDataRows)xs.Deserialize(xmlReader);
		}
    }
}
