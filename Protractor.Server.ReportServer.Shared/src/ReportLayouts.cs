using System;
using System.ComponentModel;
#region Using statements in CompleteDesignerNoConverter.config
#endregion

namespace Protractor.Server.ReportServer.Shared
{
        [System.Serializable()]
        [System.Xml.Serialization.XmlType(Namespace="http://www.reportvendor.example/VendorNET/Report")]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Protractor.Xsd.CodeGenerator", "1.0.3592.32275")]		
	public class ReportLayouts : System.IComparable, System.IComparable<ReportLayouts>, System.ICloneable
	{
		protected string _dummy;
		protected ReportLayoutCollection _reportLayoutCollection = new ReportLayoutCollection();
        public ReportLayout this[string name]
        {
            get
            {
                foreach (ReportLayout r in ReportLayoutCollection)
                {
                    if (r.ReportName == name)
                        return r;
                }
                return null;
            }
        }

        /// <summary>
        /// Find the right file for the given reportID and asks for the loading
        /// Returns null if the file is not found or if something is wrong
        /// </summary>
        /// <param name="folder"></param>
        /// <param name="reportID"></param>
        /// <returns></returns>
        public static ReportLayouts ReadLayouts(string folder, Guid reportID)
        {
            return ReadLayouts(System.IO.Path.Combine(folder, string.Format("{0}.xml", reportID.ToString("N"))));
        }

        /// <summary>
        /// Reads a layouts from the specified file
        /// Returns null if the file is not found or if something is wrong
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static ReportLayouts ReadLayouts(string filePath)
        {
            System.IO.FileStream bin = null;
            try
            {
                bin = System.IO.File.Open(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
                return LoadXML(bin);
            }
            catch { return null; }
            finally
            {
                if (bin != null)
                {
                    try
                    {
                        bin.Close();
                        bin.Dispose();
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Saves the layouts in the correct file
        /// </summary>
        /// <param name="reportID"></param>
        /// <param name="folder"></param>
        public void SaveLayouts(string folder, Guid reportID)
        {
            try
            {
                System.Diagnostics.Debug.Assert(this != null && this.ReportLayoutCollection != null && this.ReportLayoutCollection.Count > 0);

                string outputName = System.IO.Path.Combine(folder, string.Format("{0}.xml", reportID.ToString("N")));

                SaveLayouts(outputName);
            }
            catch { throw; }
        }

        /// <summary>
        /// Save this object in the given file
        /// </summary>
        /// <param name="filePath"></param>
        public void SaveLayouts(string filePath)
        {
            try
            {
                System.Diagnostics.Debug.Assert(this != null && this.ReportLayoutCollection != null && this.ReportLayoutCollection.Count > 0);

                string dir = System.IO.Path.GetDirectoryName(filePath);
                if (!System.IO.Directory.Exists(dir))
                    System.IO.Directory.CreateDirectory(dir);

                using (System.IO.FileStream bW = new System.IO.FileStream(filePath, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite))
                {
                    SerializeXml(bW, true);
                }
            }
            catch { throw; }
        }

        #region Support code for XML Deserialization

        [System.Diagnostics.DebuggerStepThrough()]
        public static ReportLayouts LoadXML(System.IO.Stream stream)
        {
            System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
            settings.ConformanceLevel = System.Xml.ConformanceLevel.Document;
            settings.IgnoreWhitespace = false;

            return LoadXML(System.Xml.XmlReader.Create(stream, settings));
        }

        [System.Diagnostics.DebuggerStepThrough()]
        public static ReportLayouts LoadXML(System.Xml.XmlReader reader)
        {
            ReportLayouts layouts = new ReportLayouts();
        
            if(reader.ReadToFollowing("ReportLayouts"))
            {
                layouts.ReadXml(reader.ReadSubtree());
            }
            return layouts;
        }

        [System.Diagnostics.DebuggerStepThrough()]
        public void ReadXml(System.Xml.XmlReader reader) 
        {
            reader.MoveToContent();

            if (reader.NodeType != System.Xml.XmlNodeType.Element) { return; }

            while(reader.Read())
            {
                if(reader.Name == "ReportLayout" && reader.NodeType == System.Xml.XmlNodeType.Element)
                {
                    ReportLayout item = new ReportLayout();
                    item.ReadXml(reader.ReadSubtree());

                    ReportLayoutCollection.Add(item);
                }
            }
        }

		#endregion Support code for XML Deserialization

        [System.Xml.Serialization.XmlElement("ReportLayout", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual Protractor.Server.ReportServer.Shared.ReportLayoutCollection ReportLayoutCollection 
		{
			get { return _reportLayoutCollection; }
			set { _reportLayoutCollection = value; }
        }

        [System.Xml.Serialization.XmlAttribute()]
        public virtual string Dummy 
		{
			get { return _dummy; }
			set { _dummy = value; }
        }
        
        #region IComparable Members
        [System.Diagnostics.DebuggerStepThrough()]
        public virtual int CompareTo(object obj)
        {
            ReportLayouts that = null;

            try
            {
                that = (ReportLayouts)obj;
            }
            catch (Exception)
            {
                throw new ArgumentException("Invalid type!", "obj");
            }

            return CompareTo(that);
        }
        #endregion
        
        #region IComparable<ReportLayouts> Members

        [System.Diagnostics.DebuggerStepThrough()]
        public int CompareTo(ReportLayouts that)
        {
            if (this.ReportLayoutCollection != null && that.ReportLayoutCollection != null && this.ReportLayoutCollection.GetType().GetInterface("System.IComparable") != null)
            {
                if (((IComparable)this.ReportLayoutCollection).CompareTo(that.ReportLayoutCollection) != 0) 
                    return ((IComparable)this.ReportLayoutCollection).CompareTo(that.ReportLayoutCollection);
            }
            else if(this.ReportLayoutCollection != null && that.ReportLayoutCollection == null)
                return 1;
            else if (this.ReportLayoutCollection == null && that.ReportLayoutCollection != null)
                return -1;

            if (Dummy != null) 
            {
                if (((IComparable)Dummy).CompareTo(that.Dummy) != 0) 
                    return ((IComparable)Dummy).CompareTo(that.Dummy);
            }
            else if (that.Dummy != null)
                return -1;		
            
            return 0;
        }
        #endregion
        
        #region ICloneable Members
        
        [System.Diagnostics.DebuggerStepThrough()]
        public virtual void CopyFrom(ReportLayouts value)
        {
            if (value.ReportLayoutCollection != null && value.ReportLayoutCollection.GetType().GetInterface("System.ICloneable") != null)
            {
                this.ReportLayoutCollection = (Protractor.Server.ReportServer.Shared.ReportLayoutCollection)((ICloneable)value.ReportLayoutCollection).Clone();
            }
            else
            {
                this.ReportLayoutCollection = null;
            }

            Dummy = value.Dummy;
        }

        [System.Diagnostics.DebuggerStepThrough()]
        public virtual object Clone()
        {
            ReportLayouts value = new ReportLayouts();
            value.CopyFrom(this);
            return value;
        }
        #endregion
        
        #region XML Serialization

        public  string SerializeXml()
        {
            return this.SerializeXml(false);
        }

        public  string SerializeXml(Type baseType)
        {
            return this.SerializeXml(baseType, false);
        }

        public  string SerializeXml(bool prettify)
        {
            return this.SerializeXml(this.GetType(), prettify);
        }
        
        [System.Diagnostics.DebuggerStepThrough()]
        public  string SerializeXml(Type baseType, bool prettify)
        {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.SerializeXml(stream, baseType, prettify);
            stream.Position = 0;
                    
            return new System.IO.StreamReader(stream, System.Text.Encoding.UTF8).ReadToEnd();
        }

        public  void SerializeXml(System.Xml.XmlDocument document)
        {
            this.SerializeXml(document, false);
        }

        public  void SerializeXml(System.Xml.XmlDocument document, Type baseType)
        {
            this.SerializeXml(document, baseType, false);
        }

        public  void SerializeXml(System.Xml.XmlDocument document, bool prettify)
        {
            this.SerializeXml(document, this.GetType(), prettify);
        }
        
        [System.Diagnostics.DebuggerStepThrough()]
        public  void SerializeXml(System.Xml.XmlDocument document, Type baseType, bool prettify)
        {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.SerializeXml(stream, baseType, prettify);
            stream.Position = 0;
                
            document.Load(stream);
        }

        public  void SerializeXml(out byte[] data)
        {
            this.SerializeXml(out data, false);
        }

        public  void SerializeXml(out byte[] data, Type baseType)
        {
            this.SerializeXml(out data, baseType, false);
        }

        public  void SerializeXml(out byte[] data, bool prettify)
        {
            this.SerializeXml(out data, this.GetType(), prettify);
        }
        
        [System.Diagnostics.DebuggerStepThrough()]
        public  void SerializeXml(out byte[] data, Type baseType, bool prettify)
        {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.SerializeXml(stream, baseType, prettify);
                    
            data = stream.ToArray();
        }

        public  void SerializeXml(System.IO.Stream stream)
        {
            this.SerializeXml(stream, false);
        }

        public  void SerializeXml(System.IO.Stream stream, Type baseType)
        {
            this.SerializeXml(stream, baseType, false);
        }

        public  void SerializeXml(System.IO.Stream stream, bool prettify)
        {
            this.SerializeXml(stream, this.GetType(), prettify);
        }
        
        [System.Diagnostics.DebuggerStepThrough()]
        public  void SerializeXml(System.IO.Stream stream, Type baseType, bool prettify)
        {
            System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
            settings.Encoding = System.Text.Encoding.UTF8;
            settings.NewLineHandling = System.Xml.NewLineHandling.Entitize;
            if (prettify) { settings.Indent = true; }

            System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(stream, settings);
            this.SerializeXml(xmlWriter, baseType);
        }

        public  void SerializeXml(System.IO.TextWriter textWriter)
        {
            this.SerializeXml(textWriter, false);
        }

        public  void SerializeXml(System.IO.TextWriter textWriter, Type baseType)
        {
            this.SerializeXml(textWriter, baseType, false);
        }

        public  void SerializeXml(System.IO.TextWriter textWriter, bool prettify)
        {
            this.SerializeXml(textWriter, this.GetType(), prettify);
        }
        
        [System.Diagnostics.DebuggerStepThrough()]
        public  void SerializeXml(System.IO.TextWriter textWriter, Type baseType, bool prettify)
        {
            System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
            settings.Encoding = System.Text.Encoding.UTF8;
            settings.NewLineHandling = System.Xml.NewLineHandling.Entitize;
            if (prettify) { settings.Indent = true; }

            System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(textWriter, settings);
            this.SerializeXml(xmlWriter, baseType);
        }

        public  void SerializeXml(System.Xml.XmlWriter xmlWriter)
        {
            this.SerializeXml(xmlWriter, this.GetType());
        }
        
        [System.Diagnostics.DebuggerStepThrough()]
        public  void SerializeXml(System.Xml.XmlWriter xmlWriter, Type baseType)
        {
            if (baseType == null) { baseType = this.GetType(); }

            System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(baseType);
            ser.Serialize(xmlWriter, this);
            xmlWriter.Close();
        }

        public static  ReportLayouts DeserializeXml(string xml)
        {
            return DeserializeXml(new System.IO.StringReader(xml));
        }

        public static  ReportLayouts DeserializeXml(byte[] data)
        {
            return DeserializeXml(new System.IO.MemoryStream(data));
        }

        public static ReportLayouts DeserializeXml(System.IO.Stream stream)
        {
            System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
            settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return ReportLayouts.DeserializeXml(System.Xml.XmlReader.Create(stream, settings));
        }

        public static ReportLayouts DeserializeXml(System.IO.TextReader textReader)
        {
            System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
            settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return ReportLayouts.DeserializeXml(System.Xml.XmlReader.Create(textReader, settings));
        }

        [System.Diagnostics.DebuggerStepThrough()]
        public static ReportLayouts DeserializeXml(System.Xml.XmlReader xmlReader)
        {
            System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(new Protractor.Server.ReportServer.Shared.ReportLayouts().GetType());
            return ((ReportLayouts)(ser.Deserialize(xmlReader)));
        }

        #endregion
    }

   
}
