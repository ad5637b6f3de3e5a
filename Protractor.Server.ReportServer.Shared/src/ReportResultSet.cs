namespace Protractor.Server.ReportServer.Shared
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.IO;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Protractor.Xsd.CodeGenerator", "1.0.3592.32275")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.protractor.com/ProtractorNET/Report")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReportResultSet : IComparable, IComparable<ReportResultSet>, ICloneable
    {
        protected ReportResultCollection _reportResultCollection = new ReportResultCollection();

        protected string _dummy;

        protected DateTime _lastExecutedOn = DateTime.MinValue;

        public ReportResult Result
        {
            get
            {
                foreach (ReportResult reportResult in this.ReportResultCollection)
                {
                    if (reportResult.Name == ReportResult.NameDefault)
                    {
                        return reportResult;
                    }
                }
                if (this.ReportResultCollection.Count == 1)
                {
                    return this.ReportResultCollection[0];
                }
                return null;
            }
        }

        public ReportResult PivotColumnResult
        {
            get
            {
                foreach (ReportResult reportResult in this.ReportResultCollection)
                {
                    if (reportResult.Name == ReportResult.NamePivotColumn)
                    {
                        return reportResult;
                    }
                }
                return null;
            }
        }

        public ReportResult PivotDataResult
        {
            get
            {
                foreach (ReportResult reportResult in this.ReportResultCollection)
                {
                    if (reportResult.Name == ReportResult.NamePivotData)
                    {
                        return reportResult;
                    }
                }
                return null;
            }
        }

        public bool IsPivotResultSet
        {
            get
            {
                if (this.Result != null &&
                    this.PivotColumnResult != null &&
                    this.PivotDataResult != null)
                {
                    return true;
                }
                return false;
            }
        }

        public static ReportResultSet LoadXML(Stream stream)
        {
            System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
            settings.ConformanceLevel = System.Xml.ConformanceLevel.Document;
            settings.IgnoreWhitespace = false;
            return LoadXML(System.Xml.XmlReader.Create(stream, settings));
        }

        public static ReportResultSet LoadXML(System.Xml.XmlReader reader)
        {
            ReportResultSet retValue = new ReportResultSet();
            if (reader.ReadToFollowing("ReportResultSet"))
            {
                retValue.ReadXml(reader.ReadSubtree());
            }
            return retValue;
        }

        public void ReadXml(System.Xml.XmlReader reader)
        {
            reader.MoveToContent();
            if (reader.NodeType != System.Xml.XmlNodeType.Element)
            {
                return;
            }
            if (DateTime.TryParse(reader.GetAttribute("LastExecutedOn"), out var lastExecutedOn))
            {
                this.LastExecutedOn = lastExecutedOn;
            }
            while (reader.Read())
            {
                if (reader.Name == "ReportResult" && reader.NodeType == System.Xml.XmlNodeType.Element)
                {
                    ReportResult newReportResult = new ReportResult();
                    newReportResult.ReadXml(reader.ReadSubtree());
                    this.ReportResultCollection.Add(newReportResult);
                }
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ReportResult", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual ReportResultCollection ReportResultCollection
        {
            get
            {
                return this._reportResultCollection;
            }
            set
            {
                this._reportResultCollection = value;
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
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual DateTime LastExecutedOn
        {
            get
            {
                return this._lastExecutedOn;
            }
            set
            {
                this._lastExecutedOn = value;
            }
        }
        /// <remarks/>
        public virtual int CompareTo(object obj)
        {
            ReportResultSet that = null;

            try
            {
                that = (ReportResultSet)obj;
            }
            catch (Exception)
            {
                throw new ArgumentException("Invalid type!", "obj");
            }

            return CompareTo(that);
        }

        /// <remarks/>
        public int CompareTo(ReportResultSet that)
        {
            if (this.ReportResultCollection != null && that.ReportResultCollection != null && this.ReportResultCollection.GetType().GetInterface("System.IComparable") != null)
            {
                if (((IComparable)this.ReportResultCollection).CompareTo(that.ReportResultCollection) != 0)
                {
                    return ((IComparable)this.ReportResultCollection).CompareTo(that.ReportResultCollection);
                }
            }
            else if (this.ReportResultCollection != null && that.ReportResultCollection == null)
            {
                return 1;
            }
            else if (this.ReportResultCollection == null && that.ReportResultCollection != null)
            {
                return -1;
            }
            if (this.Dummy != null)
            {
                if (((IComparable)this.Dummy).CompareTo(that.Dummy) != 0)
                {
                    return ((IComparable)this.Dummy).CompareTo(that.Dummy);
                }
            }
            else if (that.Dummy != null)
            {
                return -1;
            }
            if (((IComparable)this.LastExecutedOn).CompareTo(that.LastExecutedOn) != 0)
            {
                return ((IComparable)this.LastExecutedOn).CompareTo(that.LastExecutedOn);
            }

            return 0;
        }

        /// <remarks/>
        public virtual void CopyFrom(ReportResultSet value)
        {
            if (value.ReportResultCollection != null && value.ReportResultCollection.GetType().GetInterface("System.ICloneable") != null)
            {
                this.ReportResultCollection = (ReportResultCollection)((ICloneable)value.ReportResultCollection).Clone();
            }
            else
            {
                this.ReportResultCollection = null;
            }
            this.Dummy = value.Dummy;
            this.LastExecutedOn = value.LastExecutedOn;
        }

        /// <remarks/>
        public virtual object Clone()
        {
            var copy = new ReportResultSet();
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
        public void SerializeXml(System.Xml.XmlDocument document)
        {
            SerializeXml(document, this.GetType(), false);
        }

        /// <remarks/>
        public void SerializeXml(System.Xml.XmlDocument document, Type baseType)
        {
            SerializeXml(document, baseType, false);
        }

        /// <remarks/>
        public void SerializeXml(System.Xml.XmlDocument document, bool prettify)
        {
            SerializeXml(document, this.GetType(), prettify);
        }

        /// <remarks/>
        public void SerializeXml(System.Xml.XmlDocument document, Type baseType, bool prettify)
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
            System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();

            settings.Encoding = System.Text.Encoding.UTF8;
            settings.NewLineHandling = System.Xml.NewLineHandling.Entitize;

            if (prettify == true)
            {
                settings.Indent = true;
            }

            System.Xml.XmlWriter xw = System.Xml.XmlWriter.Create(stream, settings);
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
            System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();

            settings.Encoding = System.Text.Encoding.UTF8;
            settings.NewLineHandling = System.Xml.NewLineHandling.Entitize;

            if (prettify == true)
            {
                settings.Indent = true;
            }

            System.Xml.XmlWriter xw = System.Xml.XmlWriter.Create(textWriter, settings);
            SerializeXml(xw, baseType);
        }

        /// <remarks/>
        public void SerializeXml(System.Xml.XmlWriter xmlWriter)
        {
            SerializeXml(xmlWriter, GetType());
        }

        /// <remarks/>
        public void SerializeXml(System.Xml.XmlWriter xmlWriter, Type baseType)
        {
            if (baseType == null)
            {
                baseType = this.GetType();
            }

            System.Xml.Serialization.XmlSerializer xs = new System.Xml.Serialization.XmlSerializer(baseType);
            xs.Serialize(xmlWriter, this);
            xmlWriter.Close();
        }

        /// <remarks/>
        public static ReportResultSet DeserializeXml(string xml)
        {
            return DeserializeXml(new System.IO.StringReader(xml));
        }

        /// <remarks/>
        public static ReportResultSet DeserializeXml(byte[] data)
        {
            return DeserializeXml(new System.IO.MemoryStream(data));
        }

        /// <remarks/>
        public static ReportResultSet DeserializeXml(System.IO.Stream stream)
        {
            System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();

            settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;

            return DeserializeXml(System.Xml.XmlReader.Create(stream, settings));
        }

        /// <remarks/>
        public static ReportResultSet DeserializeXml(System.IO.TextReader textReader)
        {
            System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();

            settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;

            return DeserializeXml(System.Xml.XmlReader.Create(textReader, settings));
        }

        /// <remarks/>
        public static ReportResultSet DeserializeXml(System.Xml.XmlReader xmlReader)
        {
            System.Xml.Serialization.XmlSerializer xs = new System.Xml.Serialization.XmlSerializer(new ReportResultSet().GetType());
            return (ReportResultSet)xs.Deserialize(xmlReader);
        }
    }
}
