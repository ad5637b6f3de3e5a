namespace Protractor.Server.ReportServer.Shared
{
    using Protractor.Common.Toolkit.Data;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.IO;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [GeneratedCode("Protractor.Xsd.CodeGenerator", "1.0.3592.32275")]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.example/ReportSuite/Report")]
    public class ReportChartAxis : IComparable, IComparable<ReportChartAxis>, ICloneable
    {
		protected ReportChartAxisSetting _x = new ReportChartAxisSetting();
        protected ReportChartAxisSetting _y = new ReportChartAxisSetting();

        public void ReadXml(XmlReader reader)
        {
            // Move the reader to the 1st element
            reader.MoveToContent();
            
            // Skip if the reader is not an element reader
            if (reader.NodeType != XmlNodeType.Element)
            {
                return;
            }

            while (reader.Read())
            {
                switch (reader.Name)
                {
                    case "X":
                        this.X.ReadXml(reader.ReadSubtree());
                        break;
                    case "Y":
                        this.Y.ReadXml(reader.ReadSubtree());
                        break;
                }
            }
        }




        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public virtual ReportChartAxisSetting X
        {
            get
            {
                return this._x;
            }
            set
            {
                this._x = value;
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public virtual ReportChartAxisSetting Y
        {
            get
            {
                return this._y;
            }
            set
            {
                this._y = value;
            }
        }





        public virtual int CompareTo(object obj)
        {
            ReportChartAxis that = null;
            
            try
            {
                that = (ReportChartAxis)obj;
            }
            catch (Exception)
            {
                throw new ArgumentException("Invalid type!", "obj");
            }

            return this.CompareTo(that);
        }
        public int CompareTo(ReportChartAxis that)
        {
            if ((this.X != null) && (that.X != null) && (this.X.GetType().GetInterface("System.IComparable") != null))
            {
                if (((IComparable)this.X).CompareTo(that.X) != 0)
                {
                    return ((IComparable)this.X).CompareTo(that.X);
                }
            }
            else 
            {
                if ((this.X != null) && (that.X == null))
                {
                    return 1;
                }
                
                if ((this.X == null) && (that.X != null))
                {
                    return -1;
                }
            }

            if ((this.Y != null) && (that.Y != null) && (this.Y.GetType().GetInterface("System.IComparable") != null))
            {
                if (((IComparable)this.Y).CompareTo(that.Y) != 0)
                {
                    return ((IComparable)this.Y).CompareTo(that.Y);
                }
            }
            else 
            {
                if ((this.Y != null) && (that.Y == null))
                {
                    return 1;
                }
                
                if ((this.Y == null) && (that.Y != null))
                {
                    return -1;
                }
            }

            return 0;
        }

        public virtual void CopyFrom(ReportChartAxis value)
        {
            if ((value.X != null) && (value.X.GetType().GetInterface("System.ICloneable") != null))
            {
                this.X = (ReportChartAxisSetting)((ICloneable)value.X).Clone();
            }
            else 
            {
                this.X = null;
            }
            if ((value.Y != null) && (value.Y.GetType().GetInterface("System.ICloneable") != null))
            {
                this.Y = (ReportChartAxisSetting)((ICloneable)value.Y).Clone();
            }
            else 
            {
                this.Y = null;
            }
        }

        public virtual object Clone()
        {
            ReportChartAxis clone = new ReportChartAxis();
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

        public static ReportChartAxis DeserializeXml(string xml)
        {
            TextReader textReader = new StringReader(xml);
            return DeserializeXml(textReader);
        }

        public static ReportChartAxis DeserializeXml(byte[] data)
        {
            Stream stream = new MemoryStream(data);
            return DeserializeXml(stream);
        }

        public static ReportChartAxis DeserializeXml(Stream stream)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return DeserializeXml(XmlReader.Create(stream, settings));
        }

        public static ReportChartAxis DeserializeXml(TextReader textReader)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return DeserializeXml(XmlReader.Create(textReader, settings));
        }

        public static ReportChartAxis DeserializeXml(XmlReader xmlReader)
        {
            XmlSerializer serializer = new XmlSerializer(new ReportChartAxis().GetType());
            return (ReportChartAxis)serializer.Deserialize(xmlReader);
        }

        #endregion


        #endregion

    #pragma warning disable 1591
    }
    #pragma warning restore 1591
}
