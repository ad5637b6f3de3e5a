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
    public class ReportSummarySettings : System.IComparable, System.IComparable<ReportSummarySettings>, System.ICloneable
    {
        public const string CalculateAverage = "Average";
        
        public const string CalculateCount = "Count";
        
        public const string CalculateMaximum = "Maximum";
        
        public const string CalculateMinimum = "Minimum";
        
        public const string CalculateSum = "Sum";
        
        public const string SummaryLocationNone = "None";
        
        public const string SummaryLocationDefault = "Default";
        
        public const string SummaryLocationTop = "Top";
        
        public const string SummaryLocationBottom = "Bottom";
        
        public const string SummaryLocationInGroupByRow = "InGroupByRow";
        
        public const string SummaryLocationGroupByRowsFooter = "GroupByRowsFooter";
        
        public const string SummaryLocationHideDataRowFooters = "HideDataRowFooters";
        
        public const string SummaryLocationRootRowsFootersOnly = "RootRowsFootersOnly";
        
        protected ReportSummaryColumns _columns = new ReportSummaryColumns();
        
        protected ReportSummaryLocations _locations = new ReportSummaryLocations();
        
        public ReportSummarySettings()
        {
        }
        
        public ReportSummaryColumn GetSummaryColumn(System.String name)
        {
            foreach (ReportSummaryColumn col in Columns.ColumnCollection)
            {
                if (col.Name == name) return col;
            }
            return null;
        }

        public string SerialColumnsNameType()
        {
            string serialColumns = string.Empty;
            foreach (ReportSummaryColumn col in Columns.ColumnCollection)
            {
                serialColumns += string.Format(",  {0}({1})", col.Type, col.Name);
            }
            if (!string.IsNullOrEmpty(serialColumns))
                serialColumns = serialColumns.Substring(3);
            return serialColumns;
        }

        public void ReadXml(XmlReader reader) 
        {
            reader.MoveToContent();
            if (reader.NodeType != XmlNodeType.Element) return;

            while (reader.Read())
            {
                switch (reader.Name)
                {
                    case "Columns": 
                        Columns.ReadXml(reader.ReadSubtree());
                        break;
                    case "Locations": 
                        Locations.ReadXml(reader.ReadSubtree());
                        break;
                }
            }
        }
        
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public virtual ReportSummaryColumns Columns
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
        public virtual ReportSummaryLocations Locations
        {
            get
            {
                return this._locations;
            }
            set
            {
                this._locations = value;
            }
        }

        /// <summary>
        /// Compares the current instance with another ReportSummarySettings.
        /// </summary>
        /// <param name="obj">Another ReportSummarySettings to compare to</param>
        /// <returns>A 32-bit signed integer that indicates the lexical relationship between the two comparands.</returns>
        public virtual int CompareTo(object obj)
        {
            ReportSummarySettings exp=null;
            try {
                exp = (ReportSummarySettings)obj;
            } catch (Exception) {
                throw new ArgumentException("Invalid type!", "obj");
            }
            return CompareTo(exp);
        }
        
        /// <summary>
        /// Compares the current instance with another ReportSummarySettings.
        /// </summary>
        /// <param name="that">Another ReportSummarySettings to compare to</param>
        /// <returns>A 32-bit signed integer that indicates the lexical relationship between the two comparands.</returns>
        public int CompareTo(ReportSummarySettings that)
        {
            int ret = 0;
            if (this.Columns != null && that.Columns != null && this.Columns.GetType().GetInterface("System.IComparable") != null) 
            { 
                ret = ((System.IComparable)this.Columns).CompareTo(that.Columns); 
                if (ret != 0) return ((System.IComparable)this.Columns).CompareTo(that.Columns); 
            } else { 
                if (this.Columns != null && that.Columns == null) return 1; 
                if (this.Columns == null && that.Columns != null) return -1; 
            }
            if (this.Locations != null && that.Locations != null && this.Locations.GetType().GetInterface("System.IComparable") != null) 
            { 
                ret = ((System.IComparable)this.Locations).CompareTo(that.Locations); 
                if (ret != 0) return ((System.IComparable)this.Locations).CompareTo(that.Locations); 
            } else { 
                if (this.Locations != null && that.Locations == null) return 1; 
                if (this.Locations == null && that.Locations != null) return -1; 
            }
            return 0;
        }

        /// <summary>Copies all information from 'value' into 'this'.</summary>
        /// <param name="value">The ReportSummarySettings to copy from.</param>
        public virtual void CopyFrom(ReportSummarySettings value)
        {
            if (value.Columns != null && value.Columns.GetType().GetInterface("System.ICloneable") != null) { 
                this.Columns = (ReportSummaryColumns) ((System.ICloneable)value.Columns).Clone();
            } else { 
                this.Columns  = null;  
            }
            if (value.Locations != null && value.Locations.GetType().GetInterface("System.ICloneable") != null) { 
                this.Locations = (ReportSummaryLocations) ((System.ICloneable)value.Locations).Clone();
            } else { 
                this.Locations  = null;  
            }
        }
        
        /// <remarks>Creates a new deep copy of this instance.</remarks>
        public virtual object Clone()
        {
            ReportSummarySettings that = new ReportSummarySettings();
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
        
        public static ReportSummarySettings DeserializeXml(string xml)
        {
            return DeserializeXml(new StringReader(xml));
        }
        
        public static ReportSummarySettings DeserializeXml(byte[] data)
        {
            return DeserializeXml(new MemoryStream(data));
        }
        
        public static ReportSummarySettings DeserializeXml(Stream stream)
        {
            XmlReaderSettings readerSettings = new XmlReaderSettings();
            readerSettings.ConformanceLevel = ConformanceLevel.Fragment;
            readerSettings.IgnoreWhitespace = false;
            return DeserializeXml(XmlReader.Create(stream, readerSettings));
        }
        
        public static ReportSummarySettings DeserializeXml(TextReader textReader)
        {
            XmlReaderSettings readerSettings = new XmlReaderSettings();
            readerSettings.ConformanceLevel = ConformanceLevel.Fragment;
            readerSettings.IgnoreWhitespace = false;
            return DeserializeXml(XmlReader.Create(textReader, readerSettings));
        }
        
        public static ReportSummarySettings DeserializeXml(XmlReader xmlReader)
        {
            XmlSerializer serializer = new XmlSerializer(new ReportSummarySettings().GetType());
            return (ReportSummarySettings)serializer.Deserialize(xmlReader);
        }
    }
}
