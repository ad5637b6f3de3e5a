namespace Protractor.Server.ReportServer.Shared
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Protractor.Xsd.CodeGenerator", "1.0.3592.32275")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.protractor.com/ProtractorNET/Report")]
    public class ReportConfiguration : System.IComparable, System.IComparable<ReportConfiguration>, System.ICloneable
    {
        public const string TypeNormal = "Normal";

        public const string TypeDrillDown = "DrillDown";

        [System.Xml.Serialization.XmlIgnore()]
        public bool IsDrillDownReport
        {
            get
            {
                return (this.Header.Type == TypeDrillDown);
            }
        }

        protected ReportConfigurationHeader _header = new ReportConfigurationHeader();

        protected ReportParameters _parameters = new ReportParameters();

        protected ReportOptions _options = new ReportOptions();

        protected ReportResultSet _reportResultSet = new ReportResultSet();

        protected ReportCalculatedColumns _calculatedColumns = new ReportCalculatedColumns();

        protected ReportSummarySettings _summaries = new ReportSummarySettings();

        protected ReportCharts _reportCharts = new ReportCharts();

        protected DrillDownReports _drillDownReports = new DrillDownReports();

        #region Constructor
        public ReportConfiguration()
        {
        }
        #endregion

        #region XML parsers
        public static ReportConfiguration LoadXML(System.IO.Stream stream)
        {
            System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
            settings.ConformanceLevel = System.Xml.ConformanceLevel.Document;
            settings.IgnoreWhitespace = false;
            return LoadXML(System.Xml.XmlReader.Create(stream, settings));
        }

        public static ReportConfiguration LoadXML(System.Xml.XmlReader reader)
        {
            // Create a new instance of this type
            ReportConfiguration target = new ReportConfiguration();
            // Seek to the first occurrence of this node type
            // NOTE: We are assuming that LoadXML will be called with a reader containing a stream ONLY containing this config object definition
            // so if someone calls it with a stream with multiple report configurations it will only return the first
            if (reader.ReadToFollowing("ReportConfiguration"))
            {
                // Hand off reader subtree to the XML parser to deserialize each subelement. 
                // This ensures we move the reader reliably, even if we don't handle a subelement we support at this level!
                target.ReadXml(reader.ReadSubtree());
            }
            // Return the configuration instance
            return target;
        }

        public void ReadXml(System.Xml.XmlReader reader)
        {
            // assert: reader cursor is at the "opening" node of our config type so we can start reading subelements
            reader.MoveToContent();
            if (reader.NodeType != System.Xml.XmlNodeType.Element)
                return;
            // Loop until we reach the end of the nodes contained by this type
            while (reader.Read())
            {
                // Parse known element types contained by this node, handing each a subtree reader
                switch (reader.Name)
                {    
                    case "Header":
                        this.Header.ReadXml(reader.ReadSubtree());
                        break;
                    case "Parameters":
                        this.Parameters.ReadXml(reader.ReadSubtree());
                        break;
                    case "Options":
                        this.Options.ReadXml(reader.ReadSubtree());
                        break;
                    case "ReportResultSet":
                        this.ReportResultSet.ReadXml(reader.ReadSubtree());
                        break;
                    case "CalculatedColumns":
                        this.CalculatedColumns.ReadXml(reader.ReadSubtree());
                        break;
                    case "Summaries":
                        this.Summaries.ReadXml(reader.ReadSubtree());
                        break;
                    case "ReportCharts":
                        this.ReportCharts.ReadXml(reader.ReadSubtree());
                        break;
                    case "DrillDownReports":
                        this.DrillDownReports.ReadXml(reader.ReadSubtree());
                        break;
                }
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// The Header element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual ReportConfigurationHeader Header
        {
            get
            {
                return _header;
            }
            set
            {
                _header = value;
            }
        }

        /// <summary>
        /// The Parameters element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual ReportParameters Parameters
        {
            get
            {
                return _parameters;
            }
            set
            {
                _parameters = value;
            }
        }

        /// <summary>
        /// The Options element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual ReportOptions Options
        {
            get
            {
                return _options;
            }
            set
            {
                _options = value;
            }
        }

        /// <summary>
        /// The ReportResultSet element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual ReportResultSet ReportResultSet
        {
            get
            {
                return _reportResultSet;
            }
            set
            {
                _reportResultSet = value;
            }
        }

        /// <summary>
        /// The CalculatedColumns element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual ReportCalculatedColumns CalculatedColumns
        {
            get
            {
                return _calculatedColumns;
            }
            set
            {
                _calculatedColumns = value;
            }
        }

        /// <summary>
        /// The Summaries element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual ReportSummarySettings Summaries
        {
            get
            {
                return _summaries;
            }
            set
            {
                _summaries = value;
            }
        }

        /// <summary>
        /// The ReportCharts element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual ReportCharts ReportCharts
        {
            get
            {
                return _reportCharts;
            }
            set
            {
                _reportCharts = value;
            }
        }

        /// <summary>
        /// The DrillDownReports element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual DrillDownReports DrillDownReports
        {
            get
            {
                return _drillDownReports;
            }
            set
            {
                _drillDownReports = value;
            }
        }
        #endregion
        #region IComparable methods
        #region CompareTo
        /// <summary>
        /// Compares the value of this instance to a specified System.Object value 
		/// and indicates whether this instance is less than, equal to, or greater than the specified System.Object value.
        /// </summary>
        /// <param name="obj">An System.Object value to compare to this instance.</param>
		/// <returns>An integer that indicates whether the value of this instance is less than, equal to, or greater than the value specified.</returns>
        /// <exception cref="System.ArgumentException">If obj does not have the same type as this instance.</exception>
        public virtual int CompareTo(object obj)
        {
            ReportConfiguration rhs = null;
            try
            {
                rhs = (ReportConfiguration)obj;
            }
            catch (System.Exception)
            {
                throw new System.ArgumentException("Invalid type!", "obj");
            }
            return CompareTo(rhs);
        }
        /// <summary>
        /// Compares the value of this instance to a specified ReportConfiguration value 
		/// and indicates whether this instance is less than, equal to, or greater than the specified ReportConfiguration value.
        /// </summary>
        /// <param name="that">A ReportConfiguration value to compare to this instance.</param>
		/// <returns>An integer that indicates whether the value of this instance is less than, equal to, or greater than the value specified.</returns>
        public int CompareTo(ReportConfiguration that)
        {
                        if (this.Header != null && that.Header != null && (this.Header.GetType().GetInterface("System.IComparable") != null)) {
                if (((System.IComparable)this.Header).CompareTo(that.Header) != 0)
                    return ((System.IComparable)this.Header).CompareTo(that.Header);
            } else if (this.Header != null && that.Header == null) {
                return 1;
            } else if (this.Header == null && that.Header != null) {
                return -1;
            }
            if (this.Parameters != null && that.Parameters != null && (this.Parameters.GetType().GetInterface("System.IComparable") != null)) {
                if (((System.IComparable)this.Parameters).CompareTo(that.Parameters) != 0)
                    return ((System.IComparable)this.Parameters).CompareTo(that.Parameters);
            } else if (this.Parameters != null && that.Parameters == null) {
                return 1;
            } else if (this.Parameters == null && that.Parameters != null) {
                return -1;
            }
            if (this.Options != null && that.Options != null && (this.Options.GetType().GetInterface("System.IComparable") != null)) {
                if (((System.IComparable)this.Options).CompareTo(that.Options) != 0)
                    return ((System.IComparable)this.Options).CompareTo(that.Options);
            } else if (this.Options != null && that.Options == null) {
                return 1;
            } else if (this.Options == null && that.Options != null) {
                return -1;
            }
            if (this.ReportResultSet != null && that.ReportResultSet != null && (this.ReportResultSet.GetType().GetInterface("System.IComparable") != null)) {
                if (((System.IComparable)this.ReportResultSet).CompareTo(that.ReportResultSet) != 0)
                    return ((System.IComparable)this.ReportResultSet).CompareTo(that.ReportResultSet);
            } else if (this.ReportResultSet != null && that.ReportResultSet == null) {
                return 1;
            } else if (this.ReportResultSet == null && that.ReportResultSet != null) {
                return -1;
            }
            if (this.CalculatedColumns != null && that.CalculatedColumns != null && (this.CalculatedColumns.GetType().GetInterface("System.IComparable") != null)) {
                if (((System.IComparable)this.CalculatedColumns).CompareTo(that.CalculatedColumns) != 0)
                    return ((System.IComparable)this.CalculatedColumns).CompareTo(that.CalculatedColumns);
            } else if (this.CalculatedColumns != null && that.CalculatedColumns == null) {
                return 1;
            } else if (this.CalculatedColumns == null && that.CalculatedColumns != null) {
                return -1;
            }
            if (this.Summaries != null && that.Summaries != null && (this.Summaries.GetType().GetInterface("System.IComparable") != null)) {
                if (((System.IComparable)this.Summaries).CompareTo(that.Summaries) != 0)
                    return ((System.IComparable)this.Summaries).CompareTo(that.Summaries);
            } else if (this.Summaries != null && that.Summaries == null) {
                return 1;
            } else if (this.Summaries == null && that.Summaries != null) {
                return -1;
            }
            if (this.ReportCharts != null && that.ReportCharts != null && (this.ReportCharts.GetType().GetInterface("System.IComparable") != null)) {
                if (((System.IComparable)this.ReportCharts).CompareTo(that.ReportCharts) != 0)
                    return ((System.IComparable)this.ReportCharts).CompareTo(that.ReportCharts);
            } else if (this.ReportCharts != null && that.ReportCharts == null) {
                return 1;
            } else if (this.ReportCharts == null && that.ReportCharts != null) {
                return -1;
            }
            if (this.DrillDownReports != null && that.DrillDownReports != null && (this.DrillDownReports.GetType().GetInterface("System.IComparable") != null)) {
                if (((System.IComparable)this.DrillDownReports).CompareTo(that.DrillDownReports) != 0)
                    return ((System.IComparable)this.DrillDownReports).CompareTo(that.DrillDownReports);
            } else if (this.DrillDownReports != null && that.DrillDownReports == null) {
                return 1;
            } else if (this.DrillDownReports == null && that.DrillDownReports != null) {
                return -1;
            }

            // Because we implement IComparable, we're required to return an int describing if we were less-than/greater-than/or equal to
            // the value we were compared against. As we're compared CLR objects, auto-generated classes probably don't want to specify
            // logic that determines whether one instance is better the other. We pick equal to arbitrarily if we get down to this far
            // but every single value is equal!
            return 0;
        }
        #endregion
        #region CopyFrom
        /// <summary>
        /// Copies the values from value
        /// This is a "deep copy" - ex.: copies embedded ICloneable objects by value
        /// </summary>
        /// <param name="value">Value to copy from</param>
        public virtual void CopyFrom(ReportConfiguration value)
        {
                        if (value.Header != null && (value.Header.GetType().GetInterface("System.ICloneable") != null)) {
                this.Header = (ReportConfigurationHeader)((System.ICloneable)value.Header).Clone();
            } else {
                this.Header = null;
            }
            if (value.Parameters != null && (value.Parameters.GetType().GetInterface("System.ICloneable") != null)) {
                this.Parameters = (ReportParameters)((System.ICloneable)value.Parameters).Clone();
            } else {
                this.Parameters = null;
            }
            if (value.Options != null && (value.Options.GetType().GetInterface("System.ICloneable") != null)) {
                this.Options = (ReportOptions)((System.ICloneable)value.Options).Clone();
            } else {
                this.Options = null;
            }
            if (value.ReportResultSet != null && (value.ReportResultSet.GetType().GetInterface("System.ICloneable") != null)) {
                this.ReportResultSet = (ReportResultSet)((System.ICloneable)value.ReportResultSet).Clone();
            } else {
                this.ReportResultSet = null;
            }
            if (value.CalculatedColumns != null && (value.CalculatedColumns.GetType().GetInterface("System.ICloneable") != null)) {
                this.CalculatedColumns = (ReportCalculatedColumns)((System.ICloneable)value.CalculatedColumns).Clone();
            } else {
                this.CalculatedColumns = null;
            }
            if (value.Summaries != null && (value.Summaries.GetType().GetInterface("System.ICloneable") != null)) {
                this.Summaries = (ReportSummarySettings)((System.ICloneable)value.Summaries).Clone();
            } else {
                this.Summaries = null;
            }
            if (value.ReportCharts != null && (value.ReportCharts.GetType().GetInterface("System.ICloneable") != null)) {
                this.ReportCharts = (ReportCharts)((System.ICloneable)value.ReportCharts).Clone();
            } else {
                this.ReportCharts = null;
            }
            if (value.DrillDownReports != null && (value.DrillDownReports.GetType().GetInterface("System.ICloneable") != null)) {
                this.DrillDownReports = (DrillDownReports)((System.ICloneable)value.DrillDownReports).Clone();
            } else {
                this.DrillDownReports = null;
            }
        }
        #endregion
        #endregion
        #region ICloneable methods
        #region Clone
        /// <summary>
        /// Creates a new ReportConfiguration instance that is a value copy of the current ReportConfiguration instance.
        /// </summary>
        /// <returns>A new ReportConfiguration instance that is a copy of this instance.</returns>
        public virtual object Clone()
        {
            ReportConfiguration clonedReportConfiguration = new ReportConfiguration();
            clonedReportConfiguration.CopyFrom(this);
            
            return clonedReportConfiguration;
        }
        #endregion
        #endregion
        #region XML serialization/deserialization methods
        public string SerializeXml()
        {
            return SerializeXml(GetType(), false);
        }

        public string SerializeXml(System.Type baseType)
        {
            return SerializeXml(baseType, false);
        }

        public string SerializeXml(bool prettify)
        {
            return SerializeXml(GetType(), prettify);
        }

        public string SerializeXml(System.Type baseType, bool prettify)
        {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();

            SerializeXml(stream, baseType, prettify);
            
            stream.Position = 0;

            System.Text.Encoding encoding = System.Text.Encoding.UTF8;

            return new System.IO.StreamReader(stream, encoding).ReadToEnd();
        }

        public void SerializeXml(System.Xml.XmlDocument document)
        {
            SerializeXml(document, GetType(), false);
        }

        public void SerializeXml(System.Xml.XmlDocument document, System.Type baseType)
        {
            SerializeXml(document, baseType, false);
        }

        public void SerializeXml(System.Xml.XmlDocument document, bool prettify)
        {
            SerializeXml(document, GetType(), prettify);
        }

        public void SerializeXml(System.Xml.XmlDocument document, System.Type baseType, bool prettify)
        {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();

            this.SerializeXml(stream, baseType, prettify);
            
            stream.Position = 0;

            document.Load(stream);
        }

        public void SerializeXml(out byte[] data)
        {
            SerializeXml(out data, this.GetType(), false);
        }

        public void SerializeXml(out byte[] data, System.Type baseType)
        {
            SerializeXml(out data, baseType, false);
        }

        public void SerializeXml(out byte[] data, bool prettify)
        {
            SerializeXml(out data, this.GetType(), prettify);
        }

        public void SerializeXml(out byte[] data, System.Type baseType, bool prettify)
        {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();

            this.SerializeXml(stream, baseType, prettify);

            data = stream.ToArray();
        }

        public void SerializeXml(System.IO.Stream stream)
        {
            SerializeXml(stream, GetType(), false);
        }

        public void SerializeXml(System.IO.Stream stream, System.Type baseType)
        {
            SerializeXml(stream, baseType, false);
        }

        public void SerializeXml(System.IO.Stream stream, bool prettify)
        {
            SerializeXml(stream, GetType(), prettify);
        }

        public void SerializeXml(System.IO.Stream stream, System.Type baseType, bool prettify)
        {
            System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
            settings.Encoding = System.Text.Encoding.UTF8;
            settings.NewLineHandling = System.Xml.NewLineHandling.Entitize;

            if (prettify)
                settings.Indent = true;

            System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(stream, settings);

            this.SerializeXml(writer, baseType);
        }


        public void SerializeXml(System.IO.TextWriter textWriter)
        {
            SerializeXml(textWriter, GetType(), false);
        }

        public void SerializeXml(System.IO.TextWriter textWriter, System.Type baseType)
        {
            SerializeXml(textWriter, baseType, false);
        }

        public void SerializeXml(System.IO.TextWriter textWriter, bool prettify)
        {
            SerializeXml(textWriter, this.GetType(), prettify);
        }

        public void SerializeXml(System.IO.TextWriter textWriter, System.Type baseType, bool prettify)
        {
            System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
            settings.Encoding = System.Text.Encoding.UTF8;
            settings.NewLineHandling = System.Xml.NewLineHandling.Entitize;

            if (prettify)
                settings.Indent = true;

            System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(textWriter, settings);

            SerializeXml(writer, baseType);
        }

        public void SerializeXml(System.Xml.XmlWriter xmlWriter)
        {
            SerializeXml(xmlWriter, GetType());
        }

        public void SerializeXml(System.Xml.XmlWriter xmlWriter, System.Type baseType)
        {
            if (baseType == null)
                baseType = GetType();

            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(baseType);
       
            serializer.Serialize(xmlWriter, this);

            xmlWriter.Close();
        }

        public static ReportConfiguration DeserializeXml(string xml)
        {
            return DeserializeXml(new System.IO.StringReader(xml));
        }

        public static ReportConfiguration DeserializeXml(byte[] data)
        {
            return ReportConfiguration.DeserializeXml(new System.IO.MemoryStream(data));
        }

        public static ReportConfiguration DeserializeXml(System.IO.Stream stream)
        {
            System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
            settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;

            return ReportConfiguration.DeserializeXml(System.Xml.XmlReader.Create(stream, settings));
        }

        public static ReportConfiguration DeserializeXml(System.IO.TextReader textReader)
        {
            System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
            settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;

            return ReportConfiguration.DeserializeXml(System.Xml.XmlReader.Create(textReader, settings));
        }

        public static ReportConfiguration DeserializeXml(System.Xml.XmlReader xmlReader)
        {
            System.Xml.Serialization.XmlSerializer s = new System.Xml.Serialization.XmlSerializer(new ReportConfiguration().GetType());
            
            return (ReportConfiguration)s.Deserialize(xmlReader);
        }
        #endregion
    }
}
