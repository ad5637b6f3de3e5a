namespace Protractor.Server.ReportServer.Shared
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System;
    using System.IO;
    using System.Text;
    using System.Xml.Schema;
    using System.Xml;
    
    
    [XmlType(Namespace="http://www.vendor.example/VendorNET/Report")]
    [Serializable()]
    [DesignerCategory("code")]
    [GeneratedCode("Protractor.Xsd.CodeGenerator", "1.0.3592.32275")]
    public class ReportLayout : System.IComparable, System.IComparable<ReportLayout>, System.ICloneable
    {
        protected System.Guid _reportID = System.Guid.Empty;
        
        protected System.Guid _reportDisplayID = System.Guid.Empty;
        
        protected string _reportName = String.Empty;
        
        protected string _reportDescription = String.Empty;
        
        protected ReportParameters _parameterValues = new ReportParameters();
        
        protected ReportLayoutColumns _columns = new ReportLayoutColumns();
        
        protected ReportCalculatedColumns _calculatedColumns = new ReportCalculatedColumns();

        protected ReportLayoutSortedColumns _sortedColumns = new ReportLayoutSortedColumns();

        protected ReportColumnFilters _columnFilters = new ReportColumnFilters();

        protected ReportSummarySettings _summaries = new ReportSummarySettings();

        protected ReportCharts _reportCharts = new ReportCharts();

        public ReportLayout()
        {
        }

        public ReportLayoutColumn GetReportLayoutColumn(string name)
        {
            foreach (ReportLayoutColumn col in Columns.ColumnCollection)
            {
                if (col.Name == name) return col;
            }
            return null;
        }

        public ReportChart GetReportChart(Guid chartID)
        {

            foreach (ReportChart r in ReportCharts.ReportChartCollection)
            {
                if (r.ID.Equals(chartID))
                    return r;
            }
            return null;
        }

        public static ReportLayout LoadXML(Stream stream)
        {
            XmlReaderSettings readerSettings = new XmlReaderSettings();
            readerSettings.ConformanceLevel = ConformanceLevel.Document;
            readerSettings.IgnoreWhitespace = false;
            return LoadXML(XmlReader.Create(stream, readerSettings));
        }

        public static ReportLayout LoadXML(XmlReader reader)
        {
            ReportLayout items = new ReportLayout();
            if (reader.ReadToFollowing("ReportLayout"))
            {
                items.ReadXml(reader.ReadSubtree());
            }
            return items;
        }

        public void ReadXml(XmlReader reader) 
        {
            reader.MoveToContent();
            if (reader.NodeType != XmlNodeType.Element) return;

            while (reader.Read())
            {
                switch (reader.Name)
                {
                    case "ReportID":
                        {
                            try
                            {
                                this.ReportID = new Guid(reader.ReadString());
                            }
                            catch { }
                            break;
                        }
                    case "ReportDisplayID":
                        {
                            try
                            {
                                this.ReportDisplayID = new Guid(reader.ReadString());
                            }
                            catch { }
                            break;
                        }
                    case "ReportName":
                        {
                            this.ReportName = reader.ReadString();
                            break;
                        }
                    case "ReportDescription":
                        {
                            this.ReportDescription = reader.ReadString();
                            break;
                        }
                    case "ParameterValues":
                        {
                            ParameterValues.ReadXml(reader.ReadSubtree());
                            break;
                        }
                    case "Columns":
                        {
                            Columns.ReadXml(reader.ReadSubtree());
                            break;
                        }
                    case "CalculatedColumns":
                        {
                            CalculatedColumns.ReadXml(reader.ReadSubtree());
                            break;
                        }
                    case "SortedColumns":
                        {
                            SortedColumns.ReadXml(reader.ReadSubtree());
                            break;
                        }
                    case "ColumnFilters":
                        {
                            ColumnFilters.ReadXml(reader.ReadSubtree());
                            break;
                        }
                    case "Summaries":
                        {
                            Summaries.ReadXml(reader.ReadSubtree());
                            break;
                        }
                    case "ReportCharts":
                        {
                            this.ReportCharts.ReadXml(reader.ReadSubtree());
                            break;
                        }
                }
            }
        }
        
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public virtual System.Guid ReportID
        {
            get
            {
                return this._reportID;
            }
            set
            {
                this._reportID = value;
            }
        }
        
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public virtual System.Guid ReportDisplayID
        {
            get
            {
                return this._reportDisplayID;
            }
            set
            {
                this._reportDisplayID = value;
            }
        }
        
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public virtual string ReportName
        {
            get
            {
                return this._reportName;
            }
            set
            {
                this._reportName = value;
            }
        }
        
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public virtual string ReportDescription
        {
            get
            {
                return this._reportDescription;
            }
            set
            {
                this._reportDescription = value;
            }
        }
        
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public virtual ReportParameters ParameterValues
        {
            get
            {
                return this._parameterValues;
            }
            set
            {
                this._parameterValues = value;
            }
        }
        
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public virtual ReportLayoutColumns Columns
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
        
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public virtual ReportCalculatedColumns CalculatedColumns
        {
            get
            {
                return this._calculatedColumns;
            }
            set
            {
                this._calculatedColumns = value;
            }
        }
        
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public virtual ReportLayoutSortedColumns SortedColumns
        {
            get
            {
                return this._sortedColumns;
            }
            set
            {
                this._sortedColumns = value;
            }
        }
        
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public virtual ReportColumnFilters ColumnFilters
        {
            get
            {
                return this._columnFilters;
            }
            set
            {
                this._columnFilters = value;
            }
        }
        
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public virtual ReportSummarySettings Summaries
        {
            get
            {
                return this._summaries;
            }
            set
            {
                this._summaries = value;
            }
        }
        
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public virtual ReportCharts ReportCharts
        {
            get
            {
                return this._reportCharts;
            }
            set
            {
                this._reportCharts = value;
            }
        }
        
        /// <summary>
        /// Compares the current instance with another ReportLayout.
        /// </summary>
        /// <param name="obj">Another ReportLayout to compare to</param>
        /// <returns>A 32-bit signed integer that indicates the lexical relationship between the two comparands.</returns>
        public virtual int CompareTo(object obj)
        {
            ReportLayout exp=null;
            try {
                exp = (ReportLayout)obj;
            } catch (Exception) {
                throw new ArgumentException("Invalid type!", "obj");
            }
            return CompareTo(exp);
        }
        
        /// <summary>
        /// Compares the current instance with another ReportLayout.
        /// </summary>
        /// <param name="that">Another ReportLayout to compare to</param>
        /// <returns>A 32-bit signed integer that indicates the lexical relationship between the two comparands.</returns>
        public int CompareTo(ReportLayout that)
        {
            int ret = 0;
            ret = ((System.IComparable)this.ReportID).CompareTo(that.ReportID); if( ret != 0) return ((System.IComparable)this.ReportID).CompareTo(that.ReportID); 
            ret = ((System.IComparable)this.ReportDisplayID).CompareTo(that.ReportDisplayID); if( ret != 0) return ((System.IComparable)this.ReportDisplayID).CompareTo(that.ReportDisplayID); 
            if (this.ReportName != null) { 
            ret = ((System.IComparable)this.ReportName).CompareTo(that.ReportName); 
            if (ret != 0) return ((System.IComparable)this.ReportName).CompareTo(that.ReportName); 
            } else { 
                if (that.ReportName != null) return -1; 
            }
            if (this.ReportDescription != null) { 
            ret = ((System.IComparable)this.ReportDescription).CompareTo(that.ReportDescription); 
            if (ret != 0) return ((System.IComparable)this.ReportDescription).CompareTo(that.ReportDescription); 
            } else { 
                if (that.ReportDescription != null) return -1; 
            }
            if (this.ParameterValues != null && that.ParameterValues != null && this.ParameterValues.GetType().GetInterface("System.IComparable") != null) 
            { 
                ret = ((System.IComparable)this.ParameterValues).CompareTo(that.ParameterValues); 
                if (ret != 0) return ((System.IComparable)this.ParameterValues).CompareTo(that.ParameterValues); 
            } else { 
                if (this.ParameterValues != null && that.ParameterValues == null) return 1; 
                if (this.ParameterValues == null && that.ParameterValues != null) return -1; 
            }
            if (this.Columns != null && that.Columns != null && this.Columns.GetType().GetInterface("System.IComparable") != null) 
            { 
                ret = ((System.IComparable)this.Columns).CompareTo(that.Columns); 
                if (ret != 0) return ((System.IComparable)this.Columns).CompareTo(that.Columns); 
            } else { 
                if (this.Columns != null && that.Columns == null) return 1; 
                if (this.Columns == null && that.Columns != null) return -1; 
            }
            if (this.CalculatedColumns != null && that.CalculatedColumns != null && this.CalculatedColumns.GetType().GetInterface("System.IComparable") != null) 
            { 
                ret = ((System.IComparable)this.CalculatedColumns).CompareTo(that.CalculatedColumns); 
                if (ret != 0) return ((System.IComparable)this.CalculatedColumns).CompareTo(that.CalculatedColumns); 
            } else { 
                if (this.CalculatedColumns != null && that.CalculatedColumns == null) return 1; 
                if (this.CalculatedColumns == null && that.CalculatedColumns != null) return -1; 
            }
            if (this.SortedColumns != null && that.SortedColumns != null && this.SortedColumns.GetType().GetInterface("System.IComparable") != null) 
            { 
                ret = ((System.IComparable)this.SortedColumns).CompareTo(that.SortedColumns); 
                if (ret != 0) return ((System.IComparable)this.SortedColumns).CompareTo(that.SortedColumns); 
            } else { 
                if (this.SortedColumns != null && that.SortedColumns == null) return 1; 
                if (this.SortedColumns == null && that.SortedColumns != null) return -1; 
            }
            if (this.ColumnFilters != null && that.ColumnFilters != null && this.ColumnFilters.GetType().GetInterface("System.IComparable") != null) 
            { 
                ret = ((System.IComparable)this.ColumnFilters).CompareTo(that.ColumnFilters); 
                if (ret != 0) return ((System.IComparable)this.ColumnFilters).CompareTo(that.ColumnFilters); 
            } else { 
                if (this.ColumnFilters != null && that.ColumnFilters == null) return 1; 
                if (this.ColumnFilters == null && that.ColumnFilters != null) return -1; 
            }
            if (this.Summaries != null && that.Summaries != null && this.Summaries.GetType().GetInterface("System.IComparable") != null) 
            { 
                ret = ((System.IComparable)this.Summaries).CompareTo(that.Summaries); 
                if (ret != 0) return ((System.IComparable)this.Summaries).CompareTo(that.Summaries); 
            } else { 
                if (this.Summaries != null && that.Summaries == null) return 1; 
                if (this.Summaries == null && that.Summaries != null) return -1; 
            }
            if (this.ReportCharts != null && that.ReportCharts != null && this.ReportCharts.GetType().GetInterface("System.IComparable") != null) 
            { 
                ret = ((System.IComparable)this.ReportCharts).CompareTo(that.ReportCharts); 
                if (ret != 0) return ((System.IComparable)this.ReportCharts).CompareTo(that.ReportCharts); 
            } else { 
                if (this.ReportCharts != null && that.ReportCharts == null) return 1; 
                if (this.ReportCharts == null && that.ReportCharts != null) return -1; 
            }
            return 0;
        }
        
        /// <summary>Copies all information from 'value' into 'this'.</summary>
        /// <param name="value">The ReportLayout to copy from.</param>
        public virtual void CopyFrom(ReportLayout value)
        {
            this.ReportID = value.ReportID;
            this.ReportDisplayID = value.ReportDisplayID;
            this.ReportName = value.ReportName;
            this.ReportDescription = value.ReportDescription;
            if (value.ParameterValues != null && value.ParameterValues.GetType().GetInterface("System.ICloneable") != null) { 
                this.ParameterValues = (ReportParameters) ((System.ICloneable)value.ParameterValues).Clone();
            } else { 
                this.ParameterValues  = null;  
            }
            if (value.Columns != null && value.Columns.GetType().GetInterface("System.ICloneable") != null) { 
                this.Columns = (ReportLayoutColumns) ((System.ICloneable)value.Columns).Clone();
            } else { 
                this.Columns  = null;  
            }
            if (value.CalculatedColumns != null && value.CalculatedColumns.GetType().GetInterface("System.ICloneable") != null) { 
                this.CalculatedColumns = (ReportCalculatedColumns) ((System.ICloneable)value.CalculatedColumns).Clone();
            } else { 
                this.CalculatedColumns  = null;  
            }
            if (value.SortedColumns != null && value.SortedColumns.GetType().GetInterface("System.ICloneable") != null) { 
                this.SortedColumns = (ReportLayoutSortedColumns) ((System.ICloneable)value.SortedColumns).Clone();
            } else { 
                this.SortedColumns  = null;  
            }
            if (value.ColumnFilters != null && value.ColumnFilters.GetType().GetInterface("System.ICloneable") != null) { 
                this.ColumnFilters = (ReportColumnFilters) ((System.ICloneable)value.ColumnFilters).Clone();
            } else { 
                this.ColumnFilters  = null;  
            }
            if (value.Summaries != null && value.Summaries.GetType().GetInterface("System.ICloneable") != null) { 
                this.Summaries = (ReportSummarySettings) value.Summaries.Clone();
            } else { 
                this.Summaries  = null;  
            }
            if (value.ReportCharts != null && value.ReportCharts.GetType().GetInterface("System.ICloneable") != null) { 
                this.ReportCharts = (ReportCharts) ((System.ICloneable)value.ReportCharts).Clone();
            } else { 
                this.ReportCharts  = null;  
            }
        }
        
        /// <remarks>Creates a new deep copy of this instance.</remarks>
        public virtual object Clone()
        {
            ReportLayout that = new ReportLayout();
            that.CopyFrom(this);
            return that;
        }

        public string SerializeXml()
        {
            return SerializeXml(GetType(), false);
        }
        
        public string SerializeXml(Type baseType)
        {
            return SerializeXml(baseType, false);
        }
        
        public string SerializeXml(bool prettify)
        {
            return SerializeXml(GetType(), prettify);
        }
        
        public string SerializeXml(Type baseType, bool prettify)
        {
            MemoryStream stream = new MemoryStream();
            SerializeXml(stream, baseType, prettify);
            stream.Position = 0;
            StreamReader reader = new StreamReader(stream, Encoding.UTF8);
            return reader.ReadToEnd();
        }
        
        public void SerializeXml(XmlDocument document)
        {
            SerializeXml(document, GetType(), false);
        }
        
        public void SerializeXml(XmlDocument document, Type baseType)
        {
            SerializeXml(document, baseType, false);
        }
        
        public void SerializeXml(XmlDocument document, bool prettify)
        {
            SerializeXml(document, GetType(), prettify);
        }
        
        public void SerializeXml(XmlDocument document, Type baseType, bool prettify)
        {
            MemoryStream stream = new MemoryStream();
            SerializeXml(stream, baseType, prettify);
            stream.Position = 0;
            document.Load(stream);
        }
        
        public void SerializeXml(out byte[] data)
        {
            SerializeXml(out data, GetType(), false);
        }
        
        public void SerializeXml(out byte[] data, Type baseType)
        {
            SerializeXml(out data, baseType, false);
        }
        
        public void SerializeXml(out byte[] data, bool prettify)
        {
            SerializeXml(out data, GetType(), prettify);
        }
        
        public void SerializeXml(out byte[] data, Type baseType, bool prettify)
        {
            MemoryStream stream = new MemoryStream();
            SerializeXml(stream, baseType, prettify);
            data = stream.ToArray();
        }
        
        public void SerializeXml(Stream stream)
        {
            SerializeXml(stream, GetType(), false);
        }
        
        public void SerializeXml(Stream stream, Type baseType)
        {
            SerializeXml(stream, baseType, false);
        }
        
        public void SerializeXml(Stream stream, bool prettify)
        {
            SerializeXml(stream, GetType(), prettify);
        }
        
        public void SerializeXml(Stream stream, Type baseType, bool prettify)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = Encoding.UTF8;
            settings.NewLineHandling = NewLineHandling.Entitize; 
            if (prettify) settings.Indent = true;
            XmlWriter xmlWriter = XmlWriter.Create(stream, settings);
            SerializeXml(xmlWriter, baseType);
        }
        
        public void SerializeXml(TextWriter textWriter)
        {
            SerializeXml(textWriter, GetType(), false);
        }
        
        public void SerializeXml(TextWriter textWriter, Type baseType)
        {
            SerializeXml(textWriter, baseType, false);
        }
        
        public void SerializeXml(TextWriter textWriter, bool prettify)
        {
            SerializeXml(textWriter, GetType(), prettify);
        }
        
        public void SerializeXml(TextWriter textWriter, Type baseType, bool prettify)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = Encoding.UTF8;
            settings.NewLineHandling = NewLineHandling.Entitize; 
            if (prettify) settings.Indent = true;
            XmlWriter xmlWriter = XmlWriter.Create(textWriter, settings);
            SerializeXml(xmlWriter, baseType);
        }
        
        public void SerializeXml(XmlWriter xmlWriter)
        {
            SerializeXml(xmlWriter, GetType());
        }
        
        public void SerializeXml(XmlWriter xmlWriter, Type baseType)
        {
            if (baseType == null) baseType = GetType();
            XmlSerializer serializer = new XmlSerializer(baseType);
            serializer.Serialize(xmlWriter, this);
            xmlWriter.Close();
        }
        
        public static ReportLayout DeserializeXml(string xml)
        {
            return DeserializeXml(new StringReader(xml));
        }
        
        public static ReportLayout DeserializeXml(byte[] data)
        {
            return DeserializeXml(new MemoryStream(data));
        }
        
        public static ReportLayout DeserializeXml(Stream stream)
        {
            XmlReaderSettings readerSettings = new XmlReaderSettings();
            readerSettings.ConformanceLevel = ConformanceLevel.Fragment;
            readerSettings.IgnoreWhitespace = false;
            return DeserializeXml(XmlReader.Create(stream, readerSettings));
        }
        
        public static ReportLayout DeserializeXml(TextReader textReader)
        {
            XmlReaderSettings readerSettings = new XmlReaderSettings();
            readerSettings.ConformanceLevel = ConformanceLevel.Fragment;
            readerSettings.IgnoreWhitespace = false;
            return DeserializeXml(XmlReader.Create(textReader, readerSettings));
        }
        
        public static ReportLayout DeserializeXml(XmlReader xmlReader)
        {
            XmlSerializer serializer = new XmlSerializer(new ReportLayout().GetType());
            return (ReportLayout)serializer.Deserialize(xmlReader);
        }
    }
}
