namespace Protractor.Shared.Connection
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Text;
    using System.Xml;
	using System.Xml.Schema;
    using System.Xml.Serialization;
    using System.IO;

	using Protractor.Common.Toolkit;
	using Protractor.Common.Toolkit.Data;

	[Serializable]
    [GeneratedCodeAttribute("Protractor.Xsd.CodeGenerator", "1.0.6806.680")]
    [DesignerCategory("code")]
    [XmlTypeAttribute(Namespace="http://www.vendor.example/SuiteNET/Data")]
    public class IntegerStatistics : IComparable, IComparable<IntegerStatistics>, ICloneable
    {
        #region Instance Data

        protected int _last = 0;

        protected int _minimum = 0;

        protected int _maximum = 0;

        protected decimal _average = 0;

        protected int _total = 0;

        protected int _count = 0;

        #endregion Instance Data

        #region Properties

        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public virtual int Last
        {
            get { return this._last; }
            set { this._last = value; }
        }

        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public virtual int Minimum
        {
            get { return this._minimum; }
            set { this._minimum = value; }
        }

        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public virtual int Maximum
        {
            get { return this._maximum; }
            set { this._maximum = value; }
        }

        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public virtual decimal Average
        {
            get { return this._average; }
            set { this._average = value; }
        }

        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public virtual int Total
        {
            get { return this._total; }
            set { this._total = value; }
        }

        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public virtual int Count
        {
            get { return this._count; }
            set { this._count = value; }
        }

        #endregion Properties

        #region Instance Methods

        public void Reset()
        {
            this.Last = 0;
            this.Minimum = int.MaxValue;
            this.Maximum = int.MinValue;
            this.Average = 0.0M;
            this.Total = 0;
            this.Count = 0;
        }

        public void Increment(int currentValue)
        {
            this.Increment(currentValue, false);
        }

        public void Increment(int currentValue, bool includeZero)
        {
            this.Last = currentValue;

            this.Total += currentValue;
            this.Count++;

            if ((currentValue != 0 || includeZero) && currentValue < this.Minimum) { this.Minimum = currentValue; }
            if ((currentValue != 0 || includeZero) && currentValue > this.Maximum) { this.Maximum = currentValue; }

            if (this.Count != 0) { this.Average = (decimal)this.Total / (decimal)this.Count; }
            else { this.Average = 0.0M; }

            return;
        }

        #region IComparable Methods

        public virtual int CompareTo(object obj)
        {
            IntegerStatistics that = null;
            try { that = (IntegerStatistics)obj; }
            catch (Exception) { throw new ArgumentException("Invalid type!", "obj"); }
            return this.CompareTo(that);
        }

        public int CompareTo(IntegerStatistics that)
        {
            if (this.Last.CompareTo(that.Last) != 0) { return this.Last.CompareTo(that.Last); }
            if (this.Minimum.CompareTo(that.Minimum) != 0) { return this.Minimum.CompareTo(that.Minimum); }
            if (this.Maximum.CompareTo(that.Maximum) != 0) { return this.Maximum.CompareTo(that.Maximum); }
            if (this.Average.CompareTo(that.Average) != 0) { return this.Average.CompareTo(that.Average); }
            if (this.Total.CompareTo(that.Total) != 0) { return this.Total.CompareTo(that.Total); }
            if (this.Count.CompareTo(that.Count) != 0) { return this.Count.CompareTo(that.Count); }

            return 0;
        }

        #endregion IComparable Methods

        #region Convert Methods

        public virtual void CopyFrom(IntegerStatistics value)
        {
            this.Last = value.Last;
            this.Minimum = value.Minimum;
            this.Maximum = value.Maximum;
            this.Average = value.Average;
            this.Total = value.Total;
            this.Count = value.Count;
        }

        public virtual object Clone()
        {
            IntegerStatistics clone = new IntegerStatistics();
            clone.CopyFrom(this);
            return clone;
        }

        #endregion Convert Methods

        #region Serialize Xml Methods

        public string SerializeXml()
        {
            return this.SerializeXml(this.GetType(), false);
        }

        public string SerializeXml(Type baseType)
        {
            return this.SerializeXml(baseType, false);
        }

        public string SerializeXml(bool prettify)
        {
            return this.SerializeXml(this.GetType(), prettify);
        }

        public string SerializeXml(Type baseType, bool prettify)
        {
            MemoryStream stream = new MemoryStream();
            this.SerializeXml(stream, baseType, prettify);

            stream.Position = 0;
            StreamReader reader = new StreamReader(stream, Encoding.UTF8);
            return reader.ReadToEnd();
        }

        public void SerializeXml(XmlDocument document)
        {
            this.SerializeXml(document, this.GetType(), false);
        }

        public void SerializeXml(XmlDocument document, Type baseType)
        {
            this.SerializeXml(document, baseType, false);
        }

        public void SerializeXml(XmlDocument document, bool prettify)
        {
            this.SerializeXml(document, this.GetType(), prettify);
        }

        public void SerializeXml(XmlDocument document, Type baseType, bool prettify)
        {
            MemoryStream stream = new MemoryStream();
            this.SerializeXml(stream, baseType, prettify);

            stream.Position = 0;
            document.Load(stream);
        }

        public void SerializeXml(out byte[] data)
        {
            this.SerializeXml(out data, this.GetType(), false);
        }

        public void SerializeXml(out byte[] data, Type baseType)
        {
            this.SerializeXml(out data, baseType, false);
        }

        public void SerializeXml(out byte[] data, bool prettify)
        {
            this.SerializeXml(out data, this.GetType(), prettify);
        }

        public void SerializeXml(out byte[] data, Type baseType, bool prettify)
        {
            MemoryStream stream = new MemoryStream();
            this.SerializeXml(stream, baseType, prettify);

            data = stream.ToArray();
        }

        public void SerializeXml(Stream stream)
        {
            this.SerializeXml(stream, this.GetType(), false);
        }

        public void SerializeXml(Stream stream, Type baseType)
        {
            this.SerializeXml(stream, baseType, false);
        }

        public void SerializeXml(Stream stream, bool prettify)
        {
            this.SerializeXml(stream, this.GetType(), prettify);
        }

        public void SerializeXml(Stream stream, Type baseType, bool prettify)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = Encoding.UTF8;
            settings.NewLineHandling = NewLineHandling.Entitize;

            if (prettify == true)
            {
                settings.Indent = true;
            }

            XmlWriter xmlWriter = XmlWriter.Create(stream, settings);
            this.SerializeXml(xmlWriter, baseType);
        }

        public void SerializeXml(TextWriter textWriter)
        {
            this.SerializeXml(textWriter, this.GetType(), false);
        }

        public void SerializeXml(TextWriter textWriter, Type baseType)
        {
            this.SerializeXml(textWriter, baseType, false);
        }

        public void SerializeXml(TextWriter textWriter, bool prettify)
        {
            this.SerializeXml(textWriter, this.GetType(), prettify);
        }

        public void SerializeXml(TextWriter textWriter, Type baseType, bool prettify)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = Encoding.UTF8;
            settings.NewLineHandling = NewLineHandling.Entitize;

            if (prettify == true)
            {
                settings.Indent = true;
            }

            XmlWriter xmlWriter = XmlWriter.Create(textWriter, settings);
            this.SerializeXml(xmlWriter, baseType);
        }

        public void SerializeXml(XmlWriter xmlWriter)
        {
            this.SerializeXml(xmlWriter, this.GetType());
        }

        public void SerializeXml(XmlWriter xmlWriter, Type baseType)
        {
            if (baseType == null) { baseType = this.GetType(); }

            XmlSerializer xmlSerializer = new XmlSerializer(baseType);
            xmlSerializer.Serialize(xmlWriter, this);
            xmlWriter.Close();
        }

        #endregion Serialize Xml Methods

        #endregion Instance Methods

        #region Convert From Methods

        #region Deserialize Xml Methods

        public static IntegerStatistics DeserializeXml(string xml)
        {
            return IntegerStatistics.DeserializeXml(new StringReader(xml));
        }

        public static IntegerStatistics DeserializeXml(byte[] data)
        {
            return IntegerStatistics.DeserializeXml(new MemoryStream(data));
        }

        public static IntegerStatistics DeserializeXml(Stream stream)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;

            return IntegerStatistics.DeserializeXml(XmlReader.Create(stream, settings));
        }

        public static IntegerStatistics DeserializeXml(TextReader textReader)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;

            return IntegerStatistics.DeserializeXml(XmlReader.Create(textReader, settings));
        }

        public static IntegerStatistics DeserializeXml(XmlReader xmlReader)
        {
            XmlSerializer xmlSerializer = new XmlSerializer((new IntegerStatistics()).GetType());
            return (IntegerStatistics)xmlSerializer.Deserialize(xmlReader);
        }

        #endregion Deserialize Xml Methods

        #endregion Convert From Methods
    }
}
