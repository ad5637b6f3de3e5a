namespace Protractor.Shared
{
    using System;
    using System.Collections;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.IO;
    using System.Text;
    using System.Xml;
    using System.Xml.Serialization;
    
    /// <summary>DateRangeCollection Class - Type-safe collection of DateRange objects</summary>
    [Serializable()]
    [DesignerCategory("code")]
    [GeneratedCode("Protractor.Xsd.CodeGenerator", "1.0.7186.41771")]
    [XmlType(Namespace=@"http://www.vendor.example/ProtractorNET/Data")]
    public class DateRangeCollection : CollectionBase, IComparable, IComparable<DateRangeCollection>, ICloneable
    {
        private bool _readOnly;
        #region Static Methods
        
        /// <summary>Returns a read-only DateRangeCollection instance.</summary>
        public static DateRangeCollection ReadOnly(DateRangeCollection value)
        {
            DateRangeCollection returnValue = new DateRangeCollection();
            returnValue.AddRange(value);
            returnValue._readOnly = true;
            return returnValue;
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
        
        #region Common Methods And Properties

        /// <summary>Gets the synchronization root object for the collection.</summary>
        public virtual object SyncRoot { get { return List.SyncRoot; } }

        /// <summary>Gets a value indicating if the collection is read-only.</summary>
        public virtual bool IsReadOnly { get { return _readOnly; } }
        #endregion
        
        /// <summary>Gets or sets a date range</summary>
        public virtual DateRange this[int index] { get { return (DateRange)List[index]; } set { if (_readOnly) { throw new NotSupportedException("Collection is read-only!"); } List[index] = value; } }

        #region Ordinary Methods
        /// <summary>Inserts an element into the collection at the specified index.</summary>
        /// <param name="index">The index at which to insert the element.</param>
        /// <param name="value">The element to insert.</param>
        public virtual void Insert(int index, DateRange value) { if (_readOnly) { throw new NotSupportedException("Collection is read-only!"); } List.Insert(index, value); }
        /// <summary>Removes the first occurrence of a specific object from the collection.</summary>
        /// <param name="value">The element to remove from the collection.</param>
        public virtual void Remove(DateRange value) { if (_readOnly) { throw new NotSupportedException("Collection is read-only!"); } List.Remove(value); }
        /// <summary>Determines whether a element is in the collection.</summary>
        /// <param name="value">The element to locate in the collection.</param>
        /// <returns>true if the value is found in the collection; otherwise, false.</returns>
        public virtual bool Contains(DateRange value) { return List.Contains(value); }
        /// <summary>Determines the index of a specific item in the collection.</summary>
        /// <param name="value">The object to locate in the System.Collections.IList.</param>
        /// <returns>The index of value if found in the list; otherwise, -1.</returns>
        public virtual int IndexOf(DateRange value) { return List.IndexOf(value); }
        /// <summary>Adds an DateRange object to the end of the collection.</summary>
        /// <param name="value">The element to be added to the end of the collection.</param>
        /// <returns>The index at which the value has been added.</returns>
        public virtual int Add(DateRange value) { if (_readOnly) { throw new NotSupportedException("Collection is read-only!"); } return List.Add(value); }
        /// <summary>Adds the elements of a collection to the end of the collection.</summary>
        /// <param name="collection">The collection whose elements should be added to the end of the collection.</param>
        public virtual void AddRange(IEnumerable collection) { if (_readOnly) { throw new NotSupportedException("Collection is read-only!"); } IEnumerator enumerator = collection.GetEnumerator(); while (enumerator.MoveNext()) { Add((DateRange)enumerator.Current); } }
        /// <summary>Gets an array initialized from the contents of the collection.</summary>
        /// <returns>An array containing the elements of the collection.</returns>
        public virtual DateRange[] ToArray() { return (DateRange[])InnerList.ToArray(typeof(DateRange)); }
        /// <summary>Copies the collection or a portion of it to an array.</summary>
        /// <param name="array">The array to copy to.</param>
        /// <param name="index">The index in the array where copying begins.</param>
        public virtual void CopyTo(Array array, int index) { List.CopyTo(array, index); }
        /// <summary>Sorts the collection by the specified comparer.</summary>
        /// <param name="comparer">The System.Collections.IComparer implementation to use when comparing elements, or null to use the default comparer System.Collections.Comparer.</param>
        public virtual void Sort(IComparer comparer) { if (_readOnly) { throw new NotSupportedException("Collection is read-only!"); } InnerList.Sort(comparer); }
        /// <summary>Reverses the order of the elements in the collection.</summary>
        public virtual void Reverse() { if (_readOnly) { throw new NotSupportedException("Collection is read-only!"); } InnerList.Reverse(); }
        /// <summary>Adds clones of the elements of the specified collection to the end of the collection.</summary>
        /// <param name="collection">The collection whose elements should be added to the end of the collection.</param>
        public virtual void CopyFrom(DateRangeCollection collection)
        {
            if (_readOnly) { throw new NotSupportedException("Collection is read-only!"); }
            IEnumerator enumerator = collection.GetEnumerator();
            while (enumerator.MoveNext())
            {
                Add((DateRange)((DateRange)(enumerator.Current)).Clone());
            }
        }
        /// <summary>Moves the position of the DateRange object within the collection.</summary>
        public virtual void MoveTo(int index, DateRange source)
        {
            if (_readOnly) { throw new NotSupportedException("Collection is read-only!"); }
            int sourceIndex = List.IndexOf(source);
            int destinationIndex = index;
            if (sourceIndex < 0) { throw new ArgumentException("Source data does not exist!"); }
            if (sourceIndex < destinationIndex) { destinationIndex -= 1; }
            object temp;
            if ((index < 0) || (index >= List.Count))
            {
               temp = List[sourceIndex];
               List.RemoveAt(sourceIndex);
               List.Add(temp);
               return;
            }
            temp = List[sourceIndex];
            List.RemoveAt(sourceIndex);
            List.Insert(destinationIndex, temp);
        }
        /// <summary>Compares this DateRangeCollection instance with another object.</summary>
        public virtual int CompareTo(object obj)
        {
            DateRangeCollection that = null;
            try
            {
                that = (DateRangeCollection)obj;
            }
            catch(System.Exception)
            {
                throw new ArgumentException("Invalid type!", "obj");
            }
            return this.CompareTo(that);
        }
        /// <summary>Compares this DateRangeCollection instance with another one.</summary>
        public int CompareTo(DateRangeCollection that)
        {
            if (this.Count != that.Count)
                return 1;
            for (int i = 0; i < this.Count; i++)
            {
                if (this[i].CompareTo(that[i]) != 0)
                    return this[i].CompareTo(that[i]);
            }
            return 0;
        }
        #endregion
        
        #region ICloneable Methods
        /// <summary>Makes a deep copy of this instance.</summary>
        public virtual object Clone()
        {
            DateRangeCollection clone = new DateRangeCollection();
            clone.CopyFrom(this);
            return clone;
        }
        #endregion
        
        #region (De)Serialization Code

        #region
        /// <summary>Current class as Xml string</summary>
        public string SerializeXml() { return SerializeXml(this.GetType(), false); }

        /// <summary>Current class as Xml string</summary>
        public string SerializeXml(Type baseType) { return SerializeXml(baseType, false); }

        /// <summary>Current class as Xml string</summary>
        public string SerializeXml(bool prettify) { return SerializeXml(this.GetType(), prettify); }

        /// <summary>Current class as Xml string</summary>
        public string SerializeXml(Type baseType, bool prettify)
        {
            MemoryStream stream = new MemoryStream();
            SerializeXml(stream, baseType, prettify);
            stream.Position = 0;
            return new StreamReader(stream, Encoding.UTF8).ReadToEnd();
        }
        #endregion

        #region
        /// <summary>Current class as Xml document</summary>
        public void SerializeXml(XmlDocument document) { SerializeXml(document, this.GetType(), false); }
        
        /// <summary>Current class as Xml document</summary>
        public void SerializeXml(XmlDocument document, System.Type baseType) { SerializeXml(document, baseType, false); }

        /// <summary>Current class as Xml document</summary>
        public void SerializeXml(XmlDocument document, bool prettify) { SerializeXml(document, this.GetType(), prettify); }

        /// <summary>Current class as Xml document</summary>
        public void SerializeXml(XmlDocument document, System.Type baseType, bool prettify)
        {
            MemoryStream stream = new MemoryStream();
            SerializeXml(stream, baseType, prettify);
            stream.Position = 0;
            document.Load(stream);
        }
        #endregion

        #region
        /// <summary>Current class as bytes</summary>
        public void SerializeXml(out byte[] data) { SerializeXml(out data, this.GetType(), false); }

        /// <summary>Current class as bytes</summary>
        public void SerializeXml(out byte[] data, System.Type baseType) { SerializeXml(out data, baseType, false); }

        /// <summary>Current class as bytes</summary>
        public void SerializeXml(out byte[] data, bool prettify) { SerializeXml(out data, this.GetType(), prettify); }

        /// <summary>Current class as bytes</summary>
        public void SerializeXml(out byte[] data, System.Type baseType, bool prettify)
        {
            MemoryStream stream = new MemoryStream();
            SerializeXml(stream, baseType, prettify);
            data = stream.ToArray();
        }
        #endregion

        #region
        /// <summary>Current class as stream</summary>
        public void SerializeXml(Stream stream) { SerializeXml(stream, this.GetType(), false); }

        /// <summary>Current class as stream</summary>
        public void SerializeXml(Stream stream, System.Type baseType) { SerializeXml(stream, baseType, false); }

        /// <summary>Current class as stream</summary>
        public void SerializeXml(Stream stream, bool prettify) { SerializeXml(stream, this.GetType(), prettify); }

        /// <summary>Current class as stream</summary>
        public void SerializeXml(Stream stream, System.Type baseType, bool prettify)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = Encoding.UTF8;
            settings.NewLineHandling = NewLineHandling.Entitize;
            if (prettify) { settings.Indent = true; }
            XmlWriter xmlWriter = XmlWriter.Create(stream, settings);
            SerializeXml(xmlWriter, baseType);
        }
        #endregion

        #region
        /// <summary>Current class written to a TextWriter</summary>
        public void SerializeXml(TextWriter textWriter) { SerializeXml(textWriter, this.GetType(), false); }

        /// <summary>Current class written to a TextWriter</summary>
        public void SerializeXml(TextWriter textWriter, System.Type baseType) { SerializeXml(textWriter, baseType, false); }

        /// <summary>Current class written to a TextWriter</summary>
        public void SerializeXml(TextWriter textWriter, bool prettify) { SerializeXml(textWriter, this.GetType(), prettify); }

        /// <summary>Current class written to a TextWriter</summary>
        public void SerializeXml(TextWriter textWriter, System.Type baseType, bool prettify)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = Encoding.UTF8;
            settings.NewLineHandling = NewLineHandling.Entitize;
            if (prettify) { settings.Indent = true; }
            XmlWriter xmlWriter = XmlWriter.Create(textWriter, settings);
            SerializeXml(xmlWriter, baseType);
        }
        #endregion

        #region
        /// <summary>Current class as XmlWriter object</summary>
        public void SerializeXml(XmlWriter xmlWriter) { SerializeXml(xmlWriter, this.GetType()); }

        /// <summary>Current class as XmlWriter object</summary>
        public void SerializeXml(XmlWriter xmlWriter, System.Type baseType)
        {
            if (baseType == null)
            {
                baseType = this.GetType();
            }
            XmlSerializer serializer = new XmlSerializer(baseType);
            serializer.Serialize(xmlWriter, this);
            xmlWriter.Close();
        }
        #endregion

        #region
        /// <summary>Xml to DateRangeCollection object</summary>
        public static DateRangeCollection DeserializeXml(string xml) { return DeserializeXml(new StringReader(xml)); }

        /// <summary>Xml to DateRangeCollection object</summary>
        public static DateRangeCollection DeserializeXml(byte[] data) { return DeserializeXml(new MemoryStream(data)); }

        /// <summary>Xml to DateRangeCollection object</summary>
        public static DateRangeCollection DeserializeXml(Stream stream)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return DeserializeXml(XmlReader.Create(stream, settings));
        }

        /// <summary>Xml to DateRangeCollection object</summary>
        public static DateRangeCollection DeserializeXml(TextReader textReader)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return DeserializeXml(XmlReader.Create(textReader, settings));
        }

        /// <summary>Xml to DateRangeCollection object</summary>
        public static DateRangeCollection DeserializeXml(System.Xml.XmlReader xmlReader)
        {
            XmlSerializer serializer = new XmlSerializer(new DateRangeCollection().GetType());
            return ((DateRangeCollection)(serializer.Deserialize(xmlReader)));
        }
        #endregion
        #endregion
    }
}
