namespace Protractor.Server.ReportServer.Shared
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.ComponentModel;
    using System.IO;
    using System.Text;
    using System.Xml;
    using System.Xml.Serialization;
    

    [Serializable]
    [GeneratedCode("Protractor.Xsd.CodeGenerator", "1.0.3592.32275")]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.reportvendor.example/ProtractorNET/Report")]
    public class ReportConfigurationFileCollection : CollectionBase, IComparable, IComparable<ReportConfigurationFileCollection>, ICloneable
    {
        #region Private Fields

        private bool _readOnly;
        #endregion

        #region Static Methods

        public static ReportConfigurationFileCollection ReadOnly(ReportConfigurationFileCollection value)
        {
            ReportConfigurationFileCollection col = new ReportConfigurationFileCollection();
            col.AddRange(value);
            col._readOnly = true;
            return col;
        }

        // Clear and RemoveAt come from CollectionBase and pass through these hooks, so they
        // refuse a read-only collection too.
        protected override void OnClear()
        {
            if (_readOnly)
            {
                throw new NotSupportedException("Collection is read-only!");
            }
        }

        protected override void OnRemove(int index, object value)
        {
            if (_readOnly)
            {
                throw new NotSupportedException("Collection is read-only!");
            }
        }

        #endregion

        #region Public Properties

        /// <exclude/>
        public virtual object SyncRoot
        {
            get { return List.SyncRoot; }
        }

        public virtual bool IsReadOnly
        {
            get { return _readOnly; }
        }

        /// <exclude/>
        public virtual ReportConfigurationFile this[int index]
        {
            get { return (ReportConfigurationFile)List[index]; }
            set
            {
                if (_readOnly)
                {
                    throw new NotSupportedException("Collection is read-only!");
                }
                List[index] = value;
            }
        }

        #endregion

        #region Public Methods

        /// <exclude/>
        public virtual void Insert(int index, ReportConfigurationFile value)
        {
            if (_readOnly)
            {
                throw new NotSupportedException("Collection is read-only!");
            }
            List.Insert(index, value);
        }

        /// <exclude/>
        public virtual void Remove(ReportConfigurationFile value)
        {
            if (_readOnly)
            {
                throw new NotSupportedException("Collection is read-only!");
            }
            List.Remove(value);
        }

        /// <exclude/>
        public virtual bool Contains(ReportConfigurationFile value)
        {
            return List.Contains(value);
        }

        /// <exclude/>
        public virtual int IndexOf(ReportConfigurationFile value)
        {
            return List.IndexOf(value);
        }

        /// <exclude/>
        public virtual int Add(ReportConfigurationFile value)
        {
            if (_readOnly)
            {
                throw new NotSupportedException("Collection is read-only!");
            }
            return List.Add(value);
        }

        /// <exclude/>
        public virtual void AddRange(ReportConfigurationFileCollection value)
        {
            if (_readOnly)
            {
                throw new NotSupportedException("Collection is read-only!");
            }
            System.Collections.IEnumerator enumerator = value.GetEnumerator();
            while (enumerator.MoveNext())
            {
                Add((ReportConfigurationFile) enumerator.Current);
            }
        }

        /// <exclude/>
        public virtual ReportConfigurationFile[] ToArray()
        {
            return (ReportConfigurationFile[]) InnerList.ToArray(typeof (ReportConfigurationFile));
        }

        /// <exclude/>
        public virtual void CopyTo(Array array, int index)
        {
            List.CopyTo(array, index);
        }

        /// <exclude/>
        public virtual void Sort(System.Collections.IComparer comparer)
        {
            if (_readOnly)
            {
                throw new NotSupportedException("Collection is read-only!");
            }
            InnerList.Sort(comparer);
        }

        public virtual void CopyFrom(ReportConfigurationFileCollection value)
        {
            if (_readOnly)
            {
                throw new NotSupportedException("Collection is read-only!");
            }
            System.Collections.IEnumerator e = value.GetEnumerator();
            while (e.MoveNext())
            {
                Add((ReportConfigurationFile) ((ReportConfigurationFile) e.Current).Clone());
            }
        }

        public virtual void MoveTo(int index, ReportConfigurationFile source)
        {
            if (_readOnly)
            {
                throw new NotSupportedException("Collection is read-only!");
            }
            int s_idx = List.IndexOf(source);
            int d_idx = index;
            if (s_idx < 0)
            {
                throw new ArgumentException("Source data does not exist!");
            }
            if (s_idx < d_idx)
                d_idx--;
            if (index < 0 || index >= List.Count)
            {
                // move to end
                object tmp = List[s_idx];
                List.RemoveAt(s_idx);
                List.Add(tmp);
            }
            else
            {
                // move to specific position
                object tmp = List[s_idx];
                List.RemoveAt(s_idx);
                List.Insert(d_idx, tmp);
            }
        }

        #region IComparable Methods

        public virtual int CompareTo(object obj)
        {
            ReportConfigurationFileCollection that = null;
            try
            {
                that = (ReportConfigurationFileCollection) obj;
            }
            catch (Exception)
            {
                throw new ArgumentException("Invalid type!", "obj");
            }
            return CompareTo(that);
        }

        public int CompareTo(ReportConfigurationFileCollection that)
        {
            if (Count != that.Count)
                return 1;
            for (int i = 0; i < Count; i++)
            {
                if (this[i].CompareTo(that[i]) != 0)
                    return this[i].CompareTo(that[i]);
            }
            return 0;
        }
        #endregion

        #region ICloneable Methods

        public virtual object Clone()
        {
            ReportConfigurationFileCollection retVal = new ReportConfigurationFileCollection();
            retVal.CopyFrom(this);
            return retVal;
        }

        #endregion

        #endregion

        #region Serialization and Deserialization

        #region Serialization Methods

        #region Serialize into string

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
            MemoryStream stream;
            stream = new MemoryStream();
            SerializeXml(stream, baseType, prettify);
            stream.Position = 0;
            return new StreamReader(stream, Encoding.UTF8).ReadToEnd();
        }
        #endregion

        #region Serialize into XmlDocument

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
            MemoryStream stream;
            stream = new MemoryStream();
            SerializeXml(stream, baseType, prettify);
            stream.Position = 0;
            document.Load(stream);
        }
        #endregion

        #region Serialize into a byte array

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
            MemoryStream stream;
            stream = new MemoryStream();
            SerializeXml(stream, baseType, prettify);
            data = stream.ToArray();
        }
        #endregion

        #region Serialize into a stream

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
            XmlWriterSettings xmlSettings;
            xmlSettings = new XmlWriterSettings();
            xmlSettings.Encoding = Encoding.UTF8;
            xmlSettings.NewLineHandling = NewLineHandling.Entitize;
            if (prettify)
                xmlSettings.Indent = true;
            XmlWriter xmlWriter = XmlWriter.Create(stream, xmlSettings);
            SerializeXml(xmlWriter, baseType);
        }
        #endregion

        #region Serialize into a text writer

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
            XmlWriterSettings xmlSettings;
            xmlSettings = new XmlWriterSettings();
            xmlSettings.Encoding = Encoding.UTF8;
            xmlSettings.NewLineHandling = NewLineHandling.Entitize;
            if (prettify)
                xmlSettings.Indent = true;
            XmlWriter xmlWriter = XmlWriter.Create(textWriter, xmlSettings);
            SerializeXml(xmlWriter, baseType);
        }
        #endregion

        #region Serialize into an XML writer

        public void SerializeXml(XmlWriter xmlWriter)
        {
            SerializeXml(xmlWriter, GetType());
        }

        public void SerializeXml(XmlWriter xmlWriter, Type baseType)
        {
            if (baseType == null)
                baseType = GetType();
            XmlSerializer xmlSerializer = new XmlSerializer(baseType);
            xmlSerializer.Serialize(xmlWriter, this);
            xmlWriter.Close();
        }
        #endregion

        #endregion

        #region Deserialization Methods

        public static ReportConfigurationFileCollection DeserializeXml(string xml)
        {
            StringReader sr = new StringReader(xml);
            return DeserializeXml(sr);
        }

        public static ReportConfigurationFileCollection DeserializeXml(byte[] data)
        {
            MemoryStream ms = new MemoryStream(data);
            return DeserializeXml(ms);
        }

        public static ReportConfigurationFileCollection DeserializeXml(Stream stream)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return DeserializeXml(XmlReader.Create(stream, settings));
        }

        public static ReportConfigurationFileCollection DeserializeXml(TextReader textReader)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return DeserializeXml(XmlReader.Create(textReader, settings));
        }

        public static ReportConfigurationFileCollection DeserializeXml(XmlReader xmlReader)
        {
            XmlSerializer xmlSerializer = new XmlSerializer((new ReportConfigurationFileCollection()).GetType());
            return (ReportConfigurationFileCollection) xmlSerializer.Deserialize(xmlReader);
        }

        #endregion
        #endregion
    }

    [Serializable]
    [GeneratedCode("Protractor.Xsd.CodeGenerator", "1.0.3592.32275")]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.reportvendor.example/ProtractorNET/Report")]
    public class DomainCollection : CollectionBase, IComparable, IComparable<DomainCollection>, ICloneable
    {
        #region Private Fields

        private bool _readOnly;
        #endregion

        #region Static Methods

        public static DomainCollection ReadOnly(DomainCollection value)
        {
            DomainCollection col = new DomainCollection();
            col.AddRange(value);
            col._readOnly = true;
            return col;
        }

        // Clear and RemoveAt come from CollectionBase and pass through these hooks, so they
        // refuse a read-only collection too.
        protected override void OnClear()
        {
            if (_readOnly)
            {
                throw new NotSupportedException("Collection is read-only!");
            }
        }

        protected override void OnRemove(int index, object value)
        {
            if (_readOnly)
            {
                throw new NotSupportedException("Collection is read-only!");
            }
        }

        #endregion

        #region Public Properties

        /// <exclude/>
        public virtual object SyncRoot
        {
            get { return List.SyncRoot; }
        }

        public virtual bool IsReadOnly
        {
            get { return _readOnly; }
        }

        /// <exclude/>
        public virtual string this[int index]
        {
            get { return (string) List[index]; }
            set
            {
                if (_readOnly)
                {
                    throw new NotSupportedException("Collection is read-only!");
                }
                List[index] = value;
            }
        }

        #endregion

        #region Public Methods

        /// <exclude/>
        public virtual void Insert(int index, string value)
        {
            if (_readOnly)
            {
                throw new NotSupportedException("Collection is read-only!");
            }
            List.Insert(index, value);
        }

        /// <exclude/>
        public virtual void Remove(string value)
        {
            if (_readOnly)
            {
                throw new NotSupportedException("Collection is read-only!");
            }
            List.Remove(value);
        }

        /// <exclude/>
        public virtual bool Contains(string value)
        {
            return List.Contains(value);
        }

        /// <exclude/>
        public virtual int IndexOf(string value)
        {
            return List.IndexOf(value);
        }

        /// <exclude/>
        public virtual int Add(string value)
        {
            if (_readOnly)
            {
                throw new NotSupportedException("Collection is read-only!");
            }
            return List.Add(value);
        }

        /// <exclude/>
        public virtual void AddRange(DomainCollection value)
        {
            if (_readOnly)
            {
                throw new NotSupportedException("Collection is read-only!");
            }
            System.Collections.IEnumerator enumerator = value.GetEnumerator();
            while (enumerator.MoveNext())
            {
                Add((string) enumerator.Current);
            }
        }

        /// <exclude/>
        public virtual string[] ToArray()
        {
            return (string[]) InnerList.ToArray(typeof (string));
        }

        /// <exclude/>
        public virtual void CopyTo(Array array, int index)
        {
            List.CopyTo(array, index);
        }

        /// <exclude/>
        public virtual void Sort(System.Collections.IComparer comparer)
        {
            if (_readOnly)
            {
                throw new NotSupportedException("Collection is read-only!");
            }
            InnerList.Sort(comparer);
        }

        public virtual void CopyFrom(DomainCollection value)
        {
            if (_readOnly)
            {
                throw new NotSupportedException("Collection is read-only!");
            }
            System.Collections.IEnumerator e = value.GetEnumerator();
            while (e.MoveNext())
            {
                Add((string) ((string) e.Current).Clone());
            }
        }

        public virtual void MoveTo(int index, string source)
        {
            if (_readOnly)
            {
                throw new NotSupportedException("Collection is read-only!");
            }
            int s_idx = List.IndexOf(source);
            int d_idx = index;
            if (s_idx < 0)
            {
                throw new ArgumentException("Source data does not exist!");
            }
            if (s_idx < d_idx)
                d_idx--;
            if (index < 0 || index >= List.Count)
            {
                // move to end
                object tmp = List[s_idx];
                List.RemoveAt(s_idx);
                List.Add(tmp);
            }
            else
            {
                // move to specific position
                object tmp = List[s_idx];
                List.RemoveAt(s_idx);
                List.Insert(d_idx, tmp);
            }
        }

        #region IComparable Methods

        public virtual int CompareTo(object obj)
        {
            DomainCollection that = null;
            try
            {
                that = (DomainCollection) obj;
            }
            catch (Exception)
            {
                throw new ArgumentException("Invalid type!", "obj");
            }
            return CompareTo(that);
        }

        public int CompareTo(DomainCollection that)
        {
            if (Count != that.Count)
                return 1;
            for (int i = 0; i < Count; i++)
            {
                if (this[i].CompareTo(that[i]) != 0)
                    return this[i].CompareTo(that[i]);
            }
            return 0;
        }
        #endregion

        #region ICloneable Methods

        public virtual object Clone()
        {
            DomainCollection retVal = new DomainCollection();
            retVal.CopyFrom(this);
            return retVal;
        }

        #endregion

        #endregion

        #region Serialization and Deserialization

        #region Serialization Methods

        #region Serialize into string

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
            MemoryStream stream;
            stream = new MemoryStream();
            SerializeXml(stream, baseType, prettify);
            stream.Position = 0;
            return new StreamReader(stream, Encoding.UTF8).ReadToEnd();
        }
        #endregion

        #region Serialize into XmlDocument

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
            MemoryStream stream;
            stream = new MemoryStream();
            SerializeXml(stream, baseType, prettify);
            stream.Position = 0;
            document.Load(stream);
        }
        #endregion

        #region Serialize into a byte array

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
            MemoryStream stream;
            stream = new MemoryStream();
            SerializeXml(stream, baseType, prettify);
            data = stream.ToArray();
        }
        #endregion

        #region Serialize into a stream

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
            XmlWriterSettings xmlSettings;
            xmlSettings = new XmlWriterSettings();
            xmlSettings.Encoding = Encoding.UTF8;
            xmlSettings.NewLineHandling = NewLineHandling.Entitize;
            if (prettify)
                xmlSettings.Indent = true;
            XmlWriter xmlWriter = XmlWriter.Create(stream, xmlSettings);
            SerializeXml(xmlWriter, baseType);
        }
        #endregion

        #region Serialize into a text writer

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
            XmlWriterSettings xmlSettings;
            xmlSettings = new XmlWriterSettings();
            xmlSettings.Encoding = Encoding.UTF8;
            xmlSettings.NewLineHandling = NewLineHandling.Entitize;
            if (prettify)
                xmlSettings.Indent = true;
            XmlWriter xmlWriter = XmlWriter.Create(textWriter, xmlSettings);
            SerializeXml(xmlWriter, baseType);
        }
        #endregion

        #region Serialize into an XML writer

        public void SerializeXml(XmlWriter xmlWriter)
        {
            SerializeXml(xmlWriter, GetType());
        }

        public void SerializeXml(XmlWriter xmlWriter, Type baseType)
        {
            if (baseType == null)
                baseType = GetType();
            XmlSerializer xmlSerializer = new XmlSerializer(baseType);
            xmlSerializer.Serialize(xmlWriter, this);
            xmlWriter.Close();
        }
        #endregion

        #endregion

        #region Deserialization Methods

        public static DomainCollection DeserializeXml(string xml)
        {
            StringReader sr = new StringReader(xml);
            return DeserializeXml(sr);
        }

        public static DomainCollection DeserializeXml(byte[] data)
        {
            MemoryStream ms = new MemoryStream(data);
            return DeserializeXml(ms);
        }

        public static DomainCollection DeserializeXml(Stream stream)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return DeserializeXml(XmlReader.Create(stream, settings));
        }

        public static DomainCollection DeserializeXml(TextReader textReader)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return DeserializeXml(XmlReader.Create(textReader, settings));
        }

        public static DomainCollection DeserializeXml(XmlReader xmlReader)
        {
            XmlSerializer xmlSerializer = new XmlSerializer((new DomainCollection()).GetType());
            return (DomainCollection) xmlSerializer.Deserialize(xmlReader);
        }

        #endregion
        #endregion
    }
}
