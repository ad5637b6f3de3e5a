namespace Protractor.Shared
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Xml;
    using System.Xml.Serialization;
    
    
    [GeneratedCode("Protractor.Xsd.CodeGenerator", "1.0.7186.41771")]
    [Serializable()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.vendor.example/ProductNET/Data")]
    public class DateRange : System.IComparable, System.IComparable<DateRange>, System.ICloneable
    {
        
        protected string _name;
        
        protected System.DateTime _startDate = DateTime.MinValue;
        
        protected System.DateTime _endDate = DateTime.MinValue;

        public DateRange()
        {
            this.Name = null;
            this.StartDate = DateTime.MinValue;
            this.EndDate = DateTime.MinValue;
        }
        
        public DateRange(System.DateTime startDate, System.DateTime endDate, string name = null)
        {
            this.Name = name;
            this.StartDate = startDate;
            this.EndDate = endDate;
        }

        public DateRange(string dateRange)
        {
            var that = GetDateRange(dateRange);
            CopyFrom(that);
        }


        public static DateRange GetDateRange(string dateRange)
        {
            return GetDateRange(dateRange, DateTime.Now);
        }

        public static DateRange GetDateRange(string dateRange, DateTime referenceDate)
        {
            DateTime startDate = DateTime.MinValue;
            DateTime endDate = DateTime.MinValue;

            Protractor.Common.Toolkit.Data.DateHelper.GetDateRange(dateRange, referenceDate, out startDate, out endDate);

            var result = new DateRange
                             {
                                 Name = dateRange,
                                 StartDate = startDate,
                                 EndDate = endDate
                             };
            return result;
        }

        public static DateRange GetFiscalDateRange(string dateRange, DateTime referenceDate, DateTime fiscalYearStartDate)
        {
            DateTime startDate = DateTime.MinValue;
            DateTime endDate = DateTime.MinValue;

            Protractor.Common.Toolkit.Data.DateHelper.GetFiscalDateRange(dateRange, referenceDate, fiscalYearStartDate, out startDate, out endDate);

            var result = new DateRange
                             {
                                 Name = dateRange,
                                 StartDate = startDate,
                                 EndDate = endDate
                             };
            return result;
        }

        public static DateRange GetDateRange(Protractor.Common.Toolkit.Data.DateHelper.DateRangeInterval interval, int count)
        {
            return GetDateRange(interval, count, DateTime.Now);
        }

        public static DateRange GetDateRange(Protractor.Common.Toolkit.Data.DateHelper.DateRangeInterval interval, int count, DateTime referenceDate)
        {
            DateTime startDate = DateTime.MinValue;
            DateTime endDate = DateTime.MinValue;

            Protractor.Common.Toolkit.Data.DateHelper.GetDateRange(interval, count, referenceDate, out startDate, out endDate);

            var result = new DateRange
                             {
                                 StartDate = startDate,
                                 EndDate = endDate
                             };
            return result;
        }

        public DateRange ToServerDateRange()
        {
            if (this.EndDate.Kind == DateTimeKind.Local)
            {
                return new DateRange(StartDate, EndDate.AddDays(1));
            }
            return new DateRange(StartDate, EndDate);
        }

        public DateRange ToClientDateRange()
        {
            if (this.EndDate.Kind == DateTimeKind.Local)
            {
                return new DateRange(StartDate, EndDate.AddDays(-1));
            }
            return new DateRange(StartDate, EndDate);
        }
        
        public TimeSpan TimeSpan
        {
            get
            {
                return (EndDate - StartDate);
            }
        }

        public bool IsEmpty
        {
            get
            {
                if (StartDate == DateTime.MinValue && EndDate == DateTime.MinValue)
                {
                    return true;
                }
                return false;
            }
        }

        public bool IsAny
        {
            get
            {
                if (StartDate == DateTime.MinValue && EndDate == DateTime.MaxValue)
                {
                    return true;
                }
                return false;
            }
        }

        public bool IsValid
        {
            get
            {
                if (EndDate >= StartDate)
                {
                    return true;
                }
                return false;
            }
        }

        public bool Contains(DateTime value)
        {
            if (IsEmpty)
            {
                return false;
            }

            if (IsAny)
            {
                return true;
            }

            if ((value >= StartDate) && (value < EndDate))
            {
                return true;
            }
            return false;
        }

        public decimal HoursLeft(DateTime currentTime)
        {
            decimal result = 0;
            if (currentTime > StartDate)
            {
                if (EndDate > currentTime)
                {
                    result = Convert.ToDecimal((EndDate - currentTime).TotalHours);
                }
                else
                {
                    result = 0;
                }
            }
            else
            {
                result = Convert.ToDecimal(TimeSpan.TotalHours);
            }
            return result;
        }

        public decimal HoursLeftForToday(DateTime currentTime)
        {
            decimal result = 0;
            if (currentTime.TimeOfDay > StartDate.TimeOfDay)
            {
                if (EndDate.TimeOfDay > currentTime.TimeOfDay)
                {
                    result = Convert.ToDecimal((EndDate.TimeOfDay - currentTime.TimeOfDay).TotalHours);
                }
                else
                {
                    result = 0;
                }
            }
            else
            {
                result = Convert.ToDecimal(TimeSpan.TotalHours);
            }
            return result;
        }

        public override string ToString()
        {
            return Name + "[" + StartDate.ToString() + "]->[" + EndDate.ToString() + "]";
        }
        
        [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        
        [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual System.DateTime StartDate
        {
            get
            {
                return this._startDate;
            }
            set
            {
                this._startDate = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual System.DateTime EndDate
        {
            get
            {
                return this._endDate;
            }
            set
            {
                this._endDate = value;
            }
        }


        public virtual int CompareTo(object obj)
        {
            DateRange that = null;
            
            try
            {
                that = (DateRange) obj;
            }
            catch(System.Exception )
            {
                throw new System.ArgumentException("Invalid type!", "obj");
            }
            
            return CompareTo(that);
        }
        
        public int CompareTo(DateRange that)
        {
            if(this.Name != null)
            {
                if(this.Name.CompareTo(that.Name) != 0)
                {
                    return this.Name.CompareTo(that.Name);
                }
            }
            else
            {
                if(that.Name != null)
                {
                    return -1;
                }
            }
            if(this.StartDate.CompareTo(that.StartDate) != 0)
            {
                return this.StartDate.CompareTo(that.StartDate);
            }
            if(this.EndDate.CompareTo(that.EndDate) != 0)
            {
                return this.EndDate.CompareTo(that.EndDate);
            }
            return 0;
        }
        
        public virtual void CopyFrom(DateRange value)
        {
            this.Name = value.Name;
            this.StartDate = value.StartDate;
            this.EndDate = value.EndDate;
        }
        
        public virtual object Clone()
        {
            DateRange that = new DateRange();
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
            return new StreamReader(stream, Encoding.UTF8).ReadToEnd();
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
            if (prettify) 
            {
                settings.Indent = true;
            }
            XmlWriter writer = XmlWriter.Create(stream,settings);
            SerializeXml(writer, baseType);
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
            if (prettify) 
            {
                settings.Indent = true;
            }
            XmlWriter writer = XmlWriter.Create(textWriter,settings);
            SerializeXml(writer, baseType);
        }
        
        public void SerializeXml(XmlWriter xmlWriter)
        {
            SerializeXml(xmlWriter, GetType());
        }
        
        public void SerializeXml(XmlWriter xmlWriter, Type baseType)
        {
            if(baseType == null)
            {
                baseType = GetType();
            }
            XmlSerializer serializer = new XmlSerializer(baseType);
            serializer.Serialize(xmlWriter,this);
            xmlWriter.Close();
        }

        public static DateRange DeserializeXml(string xml)
        {
            return DeserializeXml(new StringReader(xml));
        }

        public static DateRange DeserializeXml(byte[] data)
        {
            return DeserializeXml(new MemoryStream(data));
        }
        
        public static DateRange DeserializeXml(Stream stream)
        {
            System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
            settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return DeserializeXml(XmlReader.Create(stream,settings));
        }
        
        public static DateRange DeserializeXml(TextReader textReader)
        {
            System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
            settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return DeserializeXml(XmlReader.Create(textReader, settings));
        }
        
        public static DateRange DeserializeXml(XmlReader xmlReader)
        {
            XmlSerializer serializer = new XmlSerializer(new DateRange().GetType());
            return ((DateRange) (serializer.Deserialize(xmlReader)));
        }

        public class DateRangeComparer : IComparer
        {
            public int Compare(object x, object y)
            {
                var dx = x as DateRange;
                var dy = y as DateRange;

                if( dx == null ) 
                    return -1;

                if( dy == null ) 
                    return 1;

                if( dx.StartDate.CompareTo(dy.StartDate) != 0 )
                    return dx.StartDate.CompareTo(dy.StartDate);

                return dx.EndDate.CompareTo( dy.EndDate );
            }
        }
    }
}
