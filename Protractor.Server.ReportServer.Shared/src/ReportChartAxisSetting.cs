namespace Protractor.Server.ReportServer.Shared
{
    using Protractor.Common.Toolkit.Data;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.IO;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [GeneratedCode("Protractor.Xsd.CodeGenerator", "1.0.3592.32275")]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.example/ReportSuite/Report")]
    public class ReportChartAxisSetting : IComparable, IComparable<ReportChartAxisSetting>, ICloneable
    {
		public const string LabelFormatNone = "";
        public const string LabelFormatNumber = "Number";
        public const string LabelFormatCurrency = "Currency";
        public const string LabelFormatDate = "Date";
        public const string LabelFormatLabel = "Label";
		public const string LabelFormatCustom = "Custom";

		protected double _minimum;
        protected bool _autoMinimum;
        protected double _maximum;
        protected bool _autoMaximum;
        protected double _majorUnit;
        protected bool _autoMajorUnit;
        protected double _minorUnit;
        protected bool _autoMinorUnit;
        protected double _origin;
        protected bool _autoOrigin;
        protected bool _logarithmic;
        protected bool _reverseValues;
        protected string _labelFormat = string.Empty;
        protected string _labelFormatString = string.Empty;
        protected int _labelRotation;

        public void ReadXml(XmlReader reader)
        {
            // Move the reader to the 1st element
            reader.MoveToContent();
            
            // Skip if the reader is not an element reader
            if (reader.NodeType != XmlNodeType.Element)
            {
                return;
            }

            if (reader.IsEmptyElement)
            {
                reader.Read();
                return;
            }

            int depth = reader.Depth;
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.EndElement && reader.Depth == depth)
                {
                    reader.Read();
                    break;
                }
                switch (reader.Name)
                {
                    case "Minimum":
                        double minimum;
                        if (double.TryParse(reader.ReadString(), NumberStyles.Float, CultureInfo.InvariantCulture, out minimum))
                        {
                            this.Minimum = minimum;
                        }
                        break;
                    case "AutoMinimum":
                        this.AutoMinimum = ConvertHelper.ToBoolean(reader.ReadString());
                        break;
                    case "Maximum":
                        double maximum;
                        if (double.TryParse(reader.ReadString(), NumberStyles.Float, CultureInfo.InvariantCulture, out maximum))
                        {
                            this.Maximum = maximum;
                        }
                        break;
                    case "AutoMaximum":
                        this.AutoMaximum = ConvertHelper.ToBoolean(reader.ReadString());
                        break;
                    case "MajorUnit":
                        double majorUnit;
                        if (double.TryParse(reader.ReadString(), NumberStyles.Float, CultureInfo.InvariantCulture, out majorUnit))
                        {
                            this.MajorUnit = majorUnit;
                        }
                        break;
                    case "AutoMajorUnit":
                        this.AutoMajorUnit = ConvertHelper.ToBoolean(reader.ReadString());
                        break;
                    case "MinorUnit":
                        double minorUnit;
                        if (double.TryParse(reader.ReadString(), NumberStyles.Float, CultureInfo.InvariantCulture, out minorUnit))
                        {
                            this.MinorUnit = minorUnit;
                        }
                        break;
                    case "AutoMinorUnit":
                        this.AutoMinorUnit = ConvertHelper.ToBoolean(reader.ReadString());
                        break;
                    case "Origin":
                        double origin;
                        if (double.TryParse(reader.ReadString(), NumberStyles.Float, CultureInfo.InvariantCulture, out origin))
                        {
                            this.Origin = origin;
                        }
                        break;
                    case "AutoOrigin":
                        this.AutoOrigin = ConvertHelper.ToBoolean(reader.ReadString());
                        break;
                    case "Logarithmic":
                        this.Logarithmic = ConvertHelper.ToBoolean(reader.ReadString());
                        break;
                    case "ReverseValues":
                        this.ReverseValues = ConvertHelper.ToBoolean(reader.ReadString());
                        break;
					case "LabelFormat":
						this.LabelFormat = reader.ReadString();
						break;
					case "LabelFormatString":
						this.LabelFormatString = reader.ReadString();
						break;
                    case "LabelRotation":
                        int labelRotation;
                        if (int.TryParse(reader.ReadString(), out labelRotation))
                        {
                            this.LabelRotation = labelRotation;
                        }
                        break;
                }
            }
        }




        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public virtual double Minimum
        {
            get
            {
                return this._minimum;
            }
            set
            {
                this._minimum = value;
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public virtual bool AutoMinimum
        {
            get
            {
                return this._autoMinimum;
            }
            set
            {
                this._autoMinimum = value;
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public virtual double Maximum
        {
            get
            {
                return this._maximum;
            }
            set
            {
                this._maximum = value;
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public virtual bool AutoMaximum
        {
            get
            {
                return this._autoMaximum;
            }
            set
            {
                this._autoMaximum = value;
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public virtual double MajorUnit
        {
            get
            {
                return this._majorUnit;
            }
            set
            {
                this._majorUnit = value;
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public virtual bool AutoMajorUnit
        {
            get
            {
                return this._autoMajorUnit;
            }
            set
            {
                this._autoMajorUnit = value;
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public virtual double MinorUnit
        {
            get
            {
                return this._minorUnit;
            }
            set
            {
                this._minorUnit = value;
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public virtual bool AutoMinorUnit
        {
            get
            {
                return this._autoMinorUnit;
            }
            set
            {
                this._autoMinorUnit = value;
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public virtual double Origin
        {
            get
            {
                return this._origin;
            }
            set
            {
                this._origin = value;
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public virtual bool AutoOrigin
        {
            get
            {
                return this._autoOrigin;
            }
            set
            {
                this._autoOrigin = value;
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public virtual bool Logarithmic
        {
            get
            {
                return this._logarithmic;
            }
            set
            {
                this._logarithmic = value;
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public virtual bool ReverseValues
        {
            get
            {
                return this._reverseValues;
            }
            set
            {
                this._reverseValues = value;
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
		public virtual string LabelFormat
		{
			get
			{
				return this._labelFormat;
			}
			set
			{
				this._labelFormat = value;
			}
		}

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public virtual string LabelFormatString
        {
            get
            {
                return this._labelFormatString;
            }
            set
            {
                this._labelFormatString = value;
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public virtual int LabelRotation
        {
            get
            {
                return this._labelRotation;
            }
            set
            {
                this._labelRotation = value;
            }
        }





        public virtual int CompareTo(object obj)
        {
            ReportChartAxisSetting that = null;
            
            try
            {
                that = (ReportChartAxisSetting)obj;
            }
            catch (Exception)
            {
                throw new ArgumentException("Invalid type!", "obj");
            }

            return this.CompareTo(that);
        }
        public int CompareTo(ReportChartAxisSetting that)
        {
            if (((IComparable)this.Minimum).CompareTo(that.Minimum) != 0)
            {
                return ((IComparable)this.Minimum).CompareTo(that.Minimum);
            }
            if (((IComparable)this.AutoMinimum).CompareTo(that.AutoMinimum) != 0)
            {
                return ((IComparable)this.AutoMinimum).CompareTo(that.AutoMinimum);
            }
            if (((IComparable)this.Maximum).CompareTo(that.Maximum) != 0)
            {
                return ((IComparable)this.Maximum).CompareTo(that.Maximum);
            }
            if (((IComparable)this.AutoMaximum).CompareTo(that.AutoMaximum) != 0)
            {
                return ((IComparable)this.AutoMaximum).CompareTo(that.AutoMaximum);
            }
            if (((IComparable)this.MajorUnit).CompareTo(that.MajorUnit) != 0)
            {
                return ((IComparable)this.MajorUnit).CompareTo(that.MajorUnit);
            }
            if (((IComparable)this.AutoMajorUnit).CompareTo(that.AutoMajorUnit) != 0)
            {
                return ((IComparable)this.AutoMajorUnit).CompareTo(that.AutoMajorUnit);
            }
            if (((IComparable)this.MinorUnit).CompareTo(that.MinorUnit) != 0)
            {
                return ((IComparable)this.MinorUnit).CompareTo(that.MinorUnit);
            }
            if (((IComparable)this.AutoMinorUnit).CompareTo(that.AutoMinorUnit) != 0)
            {
                return ((IComparable)this.AutoMinorUnit).CompareTo(that.AutoMinorUnit);
            }
            if (((IComparable)this.Origin).CompareTo(that.Origin) != 0)
            {
                return ((IComparable)this.Origin).CompareTo(that.Origin);
            }
            if (((IComparable)this.AutoOrigin).CompareTo(that.AutoOrigin) != 0)
            {
                return ((IComparable)this.AutoOrigin).CompareTo(that.AutoOrigin);
            }
            if (((IComparable)this.Logarithmic).CompareTo(that.Logarithmic) != 0)
            {
                return ((IComparable)this.Logarithmic).CompareTo(that.Logarithmic);
            }
            if (((IComparable)this.ReverseValues).CompareTo(that.ReverseValues) != 0)
            {
                return ((IComparable)this.ReverseValues).CompareTo(that.ReverseValues);
            }
            if (this.LabelFormat != null)
            {
                if (((IComparable)this.LabelFormat).CompareTo(that.LabelFormat) != 0)
                {
                    return ((IComparable)this.LabelFormat).CompareTo(that.LabelFormat);
                }
            }
            else if (that.LabelFormat != null)
            {
                return -1;
            }
            if (this.LabelFormatString != null)
            {
                if (((IComparable)this.LabelFormatString).CompareTo(that.LabelFormatString) != 0)
                {
                    return ((IComparable)this.LabelFormatString).CompareTo(that.LabelFormatString);
                }
            }
            else if (that.LabelFormatString != null)
            {
                return -1;
            }

            if (((IComparable)this.LabelRotation).CompareTo(that.LabelRotation) != 0)
            {
                return ((IComparable)this.LabelRotation).CompareTo(that.LabelRotation);
            }

            return 0;
        }

        public virtual void CopyFrom(ReportChartAxisSetting value)
        {
            this.Minimum = value.Minimum;
            this.AutoMinimum = value.AutoMinimum;
            this.Maximum = value.Maximum;
            this.AutoMaximum = value.AutoMaximum;
            this.MajorUnit = value.MajorUnit;
            this.AutoMajorUnit = value.AutoMajorUnit;
            this.MinorUnit = value.MinorUnit;
            this.AutoMinorUnit = value.AutoMinorUnit;
            this.Origin = value.Origin;
            this.AutoOrigin = value.AutoOrigin;
            this.Logarithmic = value.Logarithmic;
            this.ReverseValues = value.ReverseValues;
            this.LabelFormat = value.LabelFormat;
            this.LabelFormatString = value.LabelFormatString;
            this.LabelRotation = value.LabelRotation;
        }

        public virtual object Clone()
        {
            ReportChartAxisSetting clone = new ReportChartAxisSetting();
            clone.CopyFrom(this);
            return clone;
        }


        #region Serialization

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
            return new StreamReader(stream, System.Text.Encoding.UTF8).ReadToEnd();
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
            settings.Encoding = System.Text.Encoding.UTF8;
            settings.NewLineHandling = NewLineHandling.Entitize;
            if (prettify == true)
            {
                settings.Indent = true;
            }
            XmlWriter writer = XmlWriter.Create(stream, settings);

            this.SerializeXml(writer, baseType);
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
            settings.Encoding = System.Text.Encoding.UTF8;
            settings.NewLineHandling = NewLineHandling.Entitize;
            if (prettify == true)
            {
                settings.Indent = true;
            }
            XmlWriter writer = XmlWriter.Create(textWriter, settings);

            this.SerializeXml(writer, baseType);
        }

        public void SerializeXml(XmlWriter xmlWriter)
        {
            this.SerializeXml(xmlWriter, this.GetType());
        }
        public void SerializeXml(XmlWriter xmlWriter, Type baseType)
        {
            if (baseType == null)
            {
                baseType = this.GetType();
            }

            XmlSerializer serializer = new XmlSerializer(baseType);
            
            serializer.Serialize(xmlWriter, this);
            xmlWriter.Close();
        }



        #region Deserialize

        public static ReportChartAxisSetting DeserializeXml(string xml)
        {
            TextReader textReader = new StringReader(xml);
            return DeserializeXml(textReader);
        }

        public static ReportChartAxisSetting DeserializeXml(byte[] data)
        {
            Stream stream = new MemoryStream(data);
            return DeserializeXml(stream);
        }

        public static ReportChartAxisSetting DeserializeXml(Stream stream)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return DeserializeXml(XmlReader.Create(stream, settings));
        }

        public static ReportChartAxisSetting DeserializeXml(TextReader textReader)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return DeserializeXml(XmlReader.Create(textReader, settings));
        }

        public static ReportChartAxisSetting DeserializeXml(XmlReader xmlReader)
        {
            XmlSerializer serializer = new XmlSerializer(new ReportChartAxisSetting().GetType());
            return (ReportChartAxisSetting)serializer.Deserialize(xmlReader);
        }

        #endregion


        #endregion

    #pragma warning disable 1591
    }
    #pragma warning restore 1591
}
