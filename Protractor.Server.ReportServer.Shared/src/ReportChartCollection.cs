namespace Protractor.Server.ReportServer.Shared
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// <para type="description">图表集合。</para>
    /// </summary>
    [GeneratedCode("Protractor.Xsd.CodeGenerator", "1.0.3592.32275")]
    [Serializable()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.protractor.com/ProtractorNET/Report")]
    public class ReportChartCollection : CollectionBase, IComparable, IComparable<ReportChartCollection>, ICloneable
    {
        
        private Boolean _readOnly = false;
        
        public static ReportChartCollection ReadOnly(ReportChartCollection value)
        {
            ReportChartCollection collection = new ReportChartCollection();
            collection.AddRange(value);
            collection._readOnly = true;
            return collection;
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
        
        public virtual object SyncRoot
        {
            get
            {
                return this.List.SyncRoot;
            }
        }
        
        public virtual Boolean IsReadOnly
        {
            get
            {
                return _readOnly;
            }
        }
        
        public virtual ReportChart this[int index]
        {
            get
            {
                return ((ReportChart)(this.List[index]));
            }
            set
            {
                if (_readOnly)
                {
                    throw new NotSupportedException("Collection is read-only!");
                }
                this.List[index] = value;
            }
        }
        
        public virtual void Insert(int index, ReportChart value)
        {
            if (_readOnly)
            {
                throw new NotSupportedException("Collection is read-only!");
            }
            this.List.Insert(index, value);
        }
        
        public virtual void Remove(ReportChart value)
        {
            if (_readOnly)
            {
                throw new NotSupportedException("Collection is read-only!");
            }
            this.List.Remove(value);
        }
        
        public virtual Boolean Contains(ReportChart value)
        {
            return this.List.Contains(value);
        }
        
        public virtual int IndexOf(ReportChart value)
        {
            return this.List.IndexOf(value);
        }
        
        public virtual int Add(ReportChart value)
        {
            if (_readOnly)
            {
                throw new NotSupportedException("Collection is read-only!");
            }
            return this.List.Add(value);
        }
        
        public virtual void AddRange(ReportChartCollection value)
        {
            if (_readOnly)
            {
                throw new NotSupportedException("Collection is read-only!");
            }
            IEnumerator enumerator = value.GetEnumerator();
            while(enumerator.MoveNext())
            {
                this.Add(((ReportChart)(enumerator.Current)));
            }
        }
        
        public virtual ReportChart[] ToArray()
        {
            return ((ReportChart[])(this.InnerList.ToArray(typeof(ReportChart))));
        }
        
        public virtual void CopyTo(Array array, int index)
        {
            this.List.CopyTo(array, index);
        }
        
        /// <param name="comparer">null 表示用默认的 &lt; &gt; 操作符比较，否则调用 IComparer.Compare() 比较</param>
        public virtual void Sort(IComparer comparer)
        {
            if (_readOnly)
            {
                throw new NotSupportedException("Collection is read-only!");
            }
            this.InnerList.Sort(comparer);
        }
        
        /// <summary>
        /// <para type="description">复制另一个集合的数据。</para>
        /// </summary>
        public virtual void CopyFrom(ReportChartCollection value)
        {
            if (_readOnly)
            {
                throw new NotSupportedException("Collection is read-only!");
            }
            IEnumerator enumerator = value.GetEnumerator();
            while(enumerator.MoveNext())
            {
                this.Add(((ReportChart)((ReportChart)enumerator.Current).Clone()));
            }
        }
        
        /// <summary>
        /// <para type="description">将集合中的某个对象 移至 新的位置。</para>
        /// </summary>
        public virtual void MoveTo(int index, ReportChart source)
        {
            if (_readOnly)
            {
                throw new NotSupportedException("Collection is read-only!");
            }
            int sourceIndex = this.List.IndexOf(source);
            int targetIndex = index;
            if (sourceIndex < 0)
            {
                throw new ArgumentException("Source data does not exist!");
            }
            if (sourceIndex < targetIndex)
            {
                targetIndex--;
            }
            Object target;
            if ((index < 0) 
                        || (index >= this.List.Count))
            {
                target = this.List[sourceIndex];
                this.List.RemoveAt(sourceIndex);
                this.List.Add(target);
                return ;
            }
            target = this.List[sourceIndex];
            this.List.RemoveAt(sourceIndex);
            this.List.Insert(targetIndex, target);
        }
        
        public virtual Int32 CompareTo(object obj)
        {
            ReportChartCollection that = null;
            try
            {
                that = ((ReportChartCollection)(obj));
            }
            catch (Exception)
            {
                throw new ArgumentException("Invalid type!", "obj");
            }
            return this.CompareTo(that);
        }
        
        /// <summary>
        /// <para type="description">比较集合中的各条数据。</para>
        /// </summary>
        public Int32 CompareTo(ReportChartCollection that)
        {
            if (this.Count != that.Count)
            {
                return 1;
            }
            for (int i = 0; i < this.Count; i++)
            {
                if (this[i].CompareTo(that[i]) != 0)
                {
                    return this[i].CompareTo(that[i]);
                }
            }
            return 0;
        }
        
        /// <summary>
        /// <para type="description">克隆。</para>
        /// </summary>
        public virtual object Clone()
        {
            ReportChartCollection that = new ReportChartCollection();
            that.CopyFrom(this);
            return that;
        }
        
        #region 序列化存储
        
        /// <summary>
        /// <para type="description">将一个对象序列化为 xml 字符串。</para>
        /// </summary>
        /// <returns>xml 字符串</returns>
        public string SerializeXml()
        {
            return this.SerializeXml(this.GetType(), false);
        }
        
        /// <summary>
        /// <para type="description">将一个对象序列化为 xml 字符串。</para>
        /// </summary>
        /// <param name="baseType">通过 baseType 来 new XmlSerializer</param>
        /// <returns>xml 字符串</returns>
        public string SerializeXml(Type baseType)
        {
            return this.SerializeXml(baseType, false);
        }
        
        /// <summary>
        /// <para type="description">将一个对象序列化为 xml 字符串。</para>
        /// </summary>
        /// <param name="prettify">是否编排 xml 字符串，以使其具有良好的可读性</param>
        /// <returns>xml 字符串</returns>
        public string SerializeXml(bool prettify)
        {
            return this.SerializeXml(this.GetType(), prettify);
        }
        
        /// <summary>
        /// <para type="description">将一个对象序列化为 xml 字符串。</para>
        /// </summary>
        /// <param name="baseType">通过 baseType 来 new XmlSerializer</param>
        /// <param name="prettify">是否编排 xml 字符串，以使其具有良好的可读性</param>
        /// <returns>xml 字符串</returns>
        public string SerializeXml(Type baseType, bool prettify)
        {
            MemoryStream ms = new MemoryStream();
            this.SerializeXml(ms, baseType, prettify);
            ms.Position = 0;
            StreamReader sr = new StreamReader(ms, System.Text.Encoding.UTF8);
            return sr.ReadToEnd();
        }
        
        /// <summary>
        /// <para type="description">将一个对象序列化为 xml。</para>
        /// </summary>
        public void SerializeXml(XmlDocument document)
        {
            this.SerializeXml(document, this.GetType(), false);
        }
        
        /// <summary>
        /// <para type="description">将一个对象序列化为 xml。</para>
        /// </summary>
        /// <param name="baseType">通过 baseType 来 new XmlSerializer</param>
        public void SerializeXml(XmlDocument document, Type baseType)
        {
            this.SerializeXml(document, baseType, false);
        }
        
        /// <summary>
        /// <para type="description">将一个对象序列化为 xml。</para>
        /// </summary>
        /// <param name="prettify">是否编排 xml 字符串，以使其具有良好的可读性</param>
        public void SerializeXml(XmlDocument document, bool prettify)
        {
            this.SerializeXml(document, this.GetType(), prettify);
        }
        
        /// <summary>
        /// <para type="description">将一个对象序列化为 xml。</para>
        /// </summary>
        /// <param name="baseType">通过 baseType 来 new XmlSerializer</param>
        /// <param name="prettify">是否编排 xml 字符串，以使其具有良好的可读性</param>
        public void SerializeXml(XmlDocument document, Type baseType, bool prettify)
        {
            MemoryStream ms = new MemoryStream();
            this.SerializeXml(ms, baseType, prettify);
            ms.Position = 0;
            document.Load(ms);
        }
        
        /// <summary>
        /// <para type="description">将一个对象序列化为 xml。</para>
        /// </summary>
        public void SerializeXml(out byte[] data)
        {
            this.SerializeXml(out data, this.GetType(), false);
        }
        
        /// <summary>
        /// <para type="description">将一个对象序列化为 xml。</para>
        /// </summary>
        /// <param name="baseType">通过 baseType 来 new XmlSerializer</param>
        public void SerializeXml(out byte[] data, Type baseType)
        {
            this.SerializeXml(out data, baseType, false);
        }
        
        /// <summary>
        /// <para type="description">将一个对象序列化为 xml。</para>
        /// </summary>
        /// <param name="prettify">是否编排 xml 字符串，以使其具有良好的可读性</param>
        public void SerializeXml(out byte[] data, bool prettify)
        {
            this.SerializeXml(out data, this.GetType(), prettify);
        }
        
        /// <summary>
        /// <para type="description">将一个对象序列化为 xml。</para>
        /// </summary>
        /// <param name="baseType">通过 baseType 来 new XmlSerializer</param>
        /// <param name="prettify">是否编排 xml 字符串，以使其具有良好的可读性</param>
        public void SerializeXml(out byte[] data, Type baseType, bool prettify)
        {
            MemoryStream ms = new MemoryStream();
            this.SerializeXml(ms, baseType, prettify);
            data = ms.ToArray();
        }
        
        /// <summary>
        /// <para type="description">将一个对象序列化为 xml。</para>
        /// </summary>
        public void SerializeXml(Stream stream)
        {
            this.SerializeXml(stream, this.GetType(), false);
        }
        
        /// <summary>
        /// <para type="description">将一个对象序列化为 xml。</para>
        /// </summary>
        /// <param name="baseType">通过 baseType 来 new XmlSerializer</param>
        public void SerializeXml(Stream stream, Type baseType)
        {
            this.SerializeXml(stream, baseType, false);
        }
        
        /// <summary>
        /// <para type="description">将一个对象序列化为 xml。</para>
        /// </summary>
        /// <param name="prettify">是否编排 xml 字符串，以使其具有良好的可读性</param>
        public void SerializeXml(Stream stream, bool prettify)
        {
            this.SerializeXml(stream, this.GetType(), prettify);
        }
        
        /// <summary>
        /// <para type="description">将一个对象序列化为 xml。</para>
        /// </summary>
        /// <param name="baseType">通过 baseType 来 new XmlSerializer</param>
        /// <param name="prettify">是否编排 xml 字符串，以使其具有良好的可读性</param>
        public void SerializeXml(Stream stream, Type baseType, bool prettify)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = System.Text.Encoding.UTF8;
            settings.NewLineHandling = NewLineHandling.Entitize;
            if (prettify)
            {
                settings.Indent = true;
            }
            XmlWriter xmlWriter = XmlWriter.Create(stream, settings);
            this.SerializeXml(xmlWriter, baseType);
        }
        
        /// <summary>
        /// <para type="description">将一个对象序列化为 xml。</para>
        /// </summary>
        public void SerializeXml(TextWriter textWriter)
        {
            this.SerializeXml(textWriter, this.GetType(), false);
        }
        
        /// <summary>
        /// <para type="description">将一个对象序列化为 xml。</para>
        /// </summary>
        /// <param name="baseType">通过 baseType 来 new XmlSerializer</param>
        public void SerializeXml(TextWriter textWriter, Type baseType)
        {
            this.SerializeXml(textWriter, baseType, false);
        }
        
        /// <summary>
        /// <para type="description">将一个对象序列化为 xml。</para>
        /// </summary>
        /// <param name="prettify">是否编排 xml 字符串，以使其具有良好的可读性</param>
        public void SerializeXml(TextWriter textWriter, bool prettify)
        {
            this.SerializeXml(textWriter, this.GetType(), prettify);
        }
        
        /// <summary>
        /// <para type="description">将一个对象序列化为 xml。</para>
        /// </summary>
        /// <param name="baseType">通过 baseType 来 new XmlSerializer</param>
        /// <param name="prettify">是否编排 xml 字符串，以使其具有良好的可读性</param>
        public void SerializeXml(TextWriter textWriter, Type baseType, bool prettify)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = System.Text.Encoding.UTF8;
            settings.NewLineHandling = NewLineHandling.Entitize;
            if (prettify)
            {
                settings.Indent = true;
            }
            XmlWriter xmlWriter = XmlWriter.Create(textWriter, settings);
            this.SerializeXml(xmlWriter, baseType);
        }
        
        /// <summary>
        /// <para type="description">将一个对象序列化为 xml。</para>
        /// </summary>
        public void SerializeXml(XmlWriter xmlWriter)
        {
            this.SerializeXml(xmlWriter, this.GetType());
        }
        
        /// <summary>
        /// <para type="description">将一个对象序列化为 xml。</para>
        /// </summary>
        /// <param name="baseType">通过 baseType 来 new XmlSerializer</param>
        public void SerializeXml(XmlWriter xmlWriter, Type baseType)
        {
            if ((baseType == null))
            {
                baseType = this.GetType();
            }
            XmlSerializer serializer = new XmlSerializer(baseType);
            serializer.Serialize(xmlWriter, this);
            xmlWriter.Close();
        }
        #endregion
        
        #region 反序列化恢复
        /// <summary>
        /// <para type="description">从 xml 字符串中反序列化出对象。</para>
        /// </summary>
        /// <param name="xml">xml 字符串</param>
        public static ReportChartCollection DeserializeXml(string xml)
        {
            return ReportChartCollection.DeserializeXml(new StringReader(xml));
        }
        
        /// <summary>
        /// <para type="description">从 xml 字符串中反序列化出对象。</para>
        /// </summary>
        /// <param name="data">xml 对应的字节数组</param>
        public static ReportChartCollection DeserializeXml(byte[] data)
        {
            return ReportChartCollection.DeserializeXml(new MemoryStream(data));
        }
        
        /// <summary>
        /// <para type="description">从 xml 字符串中反序列化出对象。</para>
        /// </summary>
        /// <param name="stream">包含 xml 的流</param>
        public static ReportChartCollection DeserializeXml(Stream stream)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            XmlReader reader = XmlReader.Create(stream, settings);
            return ReportChartCollection.DeserializeXml(reader);
        }
        
        /// <summary>
        /// <para type="description">从 xml 字符串中反序列化出对象。</para>
        /// </summary>
        /// <param name="textReader">包含 xml 的流读取器</param>
        public static ReportChartCollection DeserializeXml(TextReader textReader)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            XmlReader reader = XmlReader.Create(textReader, settings);
            return ReportChartCollection.DeserializeXml(reader);
        }
        
        /// <summary>
        /// <para type="description">从 xml 字符串中反序列化出对象。</para>
        /// </summary>
        /// <param name="xmlReader">包含 xml 的阅读器</param>
        public static ReportChartCollection DeserializeXml(XmlReader xmlReader)
        {
            XmlSerializer serializer = new XmlSerializer(new ReportChartCollection().GetType());
            return ((ReportChartCollection)(serializer.Deserialize(xmlReader)));
        }
        #endregion
    }
}
