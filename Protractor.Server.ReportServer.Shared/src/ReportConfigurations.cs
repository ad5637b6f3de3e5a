namespace Protractor.Server.ReportServer.Shared
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Protractor.Xsd.CodeGenerator", "1.0.3592.32275")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.protractor.com/ProtractorNET/Report")]
    public class ReportConfigurations : System.IComparable, System.IComparable<ReportConfigurations>, System.ICloneable
    {
        protected string _dummy;

        #region XML parsers
        public static ReportConfigurations LoadXML(System.IO.Stream stream)
        {
            System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
            settings.ConformanceLevel = System.Xml.ConformanceLevel.Document;
            settings.IgnoreWhitespace = false;
            return LoadXML(System.Xml.XmlReader.Create(stream, settings));
        }

        public static ReportConfigurations LoadXML(System.Xml.XmlReader reader)
        {
            // Create a new instance of this type
            ReportConfigurations target = new ReportConfigurations();
            // Seek to the first occurence of the collection element
            if (reader.ReadToFollowing("ReportConfigurations"))
            {
                target.ReadXml(reader.ReadSubtree());
            }
            return target;
        }

        public void ReadXml(System.Xml.XmlReader reader)
        {
            reader.MoveToContent();
            if (reader.NodeType != System.Xml.XmlNodeType.Element)
                return;
            while (reader.Read())
            {
                // skip non-elements (e.g. comments, xml declarations)
                if (reader.Name == "ReportConfiguration" && reader.NodeType == System.Xml.XmlNodeType.Element)
                {
                    Protractor.Server.ReportServer.Shared.ReportConfiguration item = new Protractor.Server.ReportServer.Shared.ReportConfiguration();
                    item.ReadXml(reader.ReadSubtree());
                    this.ReportConfigurationCollection.Add(item);
                }
            }
        }
        #endregion

        protected ReportConfigurationCollection _reportConfigurationCollection = new ReportConfigurationCollection();

        #region Constructor
        public ReportConfigurations()
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// The ReportConfigurationCollection element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ReportConfiguration", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual ReportConfigurationCollection ReportConfigurationCollection
        {
            get
            {
                return _reportConfigurationCollection;
            }
            set
            {
                _reportConfigurationCollection = value;
            }
        }

		[System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Dummy
        {
            get
            {
                return _dummy;
            }
            set
            {
                _dummy = value;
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
            ReportConfigurations rhs = null;
            try
            {
                rhs = (ReportConfigurations)obj;
            }
            catch (System.Exception)
            {
                throw new System.ArgumentException("Invalid type!", "obj");
            }
            return CompareTo(rhs);
        }
        /// <summary>
        /// Compares the value of this instance to a specified ReportConfigurations value 
		/// and indicates whether this instance is less than, equal to, or greater than the specified ReportConfigurations value.
        /// </summary>
        /// <param name="that">A ReportConfigurations value to compare to this instance.</param>
		/// <returns>An integer that indicates whether the value of this instance is less than, equal to, or greater than the value specified.</returns>
        public int CompareTo(ReportConfigurations that)
        {
                        if (this.ReportConfigurationCollection != null && that.ReportConfigurationCollection != null && (this.ReportConfigurationCollection.GetType().GetInterface("System.IComparable") != null)) {
                if (((System.IComparable)this.ReportConfigurationCollection).CompareTo(that.ReportConfigurationCollection) != 0)
                    return ((System.IComparable)this.ReportConfigurationCollection).CompareTo(that.ReportConfigurationCollection);
            } else if (this.ReportConfigurationCollection != null && that.ReportConfigurationCollection == null) {
                return 1;
            } else if (this.ReportConfigurationCollection == null && that.ReportConfigurationCollection != null) {
                return -1;
            }
            if (this.Dummy != null) {
                if (((System.IComparable)this.Dummy).CompareTo(that.Dummy) != 0)
                    return ((System.IComparable)this.Dummy).CompareTo(that.Dummy);
            } else if (that.Dummy != null) {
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
        public virtual void CopyFrom(ReportConfigurations value)
        {
                        if (value.ReportConfigurationCollection != null && (value.ReportConfigurationCollection.GetType().GetInterface("System.ICloneable") != null)) {
                this.ReportConfigurationCollection = (ReportConfigurationCollection)((System.ICloneable)value.ReportConfigurationCollection).Clone();
            } else {
                this.ReportConfigurationCollection = null;
            }
            this.Dummy = value.Dummy;
        }
        #endregion
        #endregion
        #region ICloneable methods
        #region Clone
        /// <summary>
        /// Creates a new ReportConfigurations instance that is a value copy of the current ReportConfigurations instance.
        /// </summary>
        /// <returns>A new ReportConfigurations instance that is a copy of this instance.</returns>
        public virtual object Clone()
        {
            ReportConfigurations clonedReportConfigurations = new ReportConfigurations();
            clonedReportConfigurations.CopyFrom(this);
            
            return clonedReportConfigurations;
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

        public static ReportConfigurations DeserializeXml(string xml)
        {
            return DeserializeXml(new System.IO.StringReader(xml));
        }

        public static ReportConfigurations DeserializeXml(byte[] data)
        {
            return Protractor.Server.ReportServer.Shared.ReportConfigurations.DeserializeXml(new System.IO.MemoryStream(data));
        }

        public static ReportConfigurations DeserializeXml(System.IO.Stream stream)
        {
            System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
            settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;

            return Protractor.Server.ReportServer.Shared.ReportConfigurations.DeserializeXml(System.Xml.XmlReader.Create(stream, settings));
        }

        public static ReportConfigurations DeserializeXml(System.IO.TextReader textReader)
        {
            System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
            settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;

            return Protractor.Server.ReportServer.Shared.ReportConfigurations.DeserializeXml(System.Xml.XmlReader.Create(textReader, settings));
        }

        public static ReportConfigurations DeserializeXml(System.Xml.XmlReader xmlReader)
        {
            System.Xml.Serialization.XmlSerializer s = new System.Xml.Serialization.XmlSerializer(new ReportConfigurations().GetType());

            return (ReportConfigurations)s.Deserialize(xmlReader);
        }
        #endregion
    }
}
