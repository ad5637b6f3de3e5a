namespace Protractor.Server.ReportServer.Shared {
    /// <summary>
    /// Represents the 'ReportParameterValueCollection' collection of ReportParameterValue objects.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(Namespace=@"http://reports.example/ProtractorNET/Report")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("Protractor.Xsd.CodeGenerator", @"1.0.3592.32275")]
    public class ReportParameterValueCollection : System.Collections.CollectionBase, System.IComparable, System.IComparable<ReportParameterValueCollection>, System.ICloneable {

        private bool _readOnly;

        /// <summary>
        /// Returns a read-only instance.
        /// </summary>
        public static ReportParameterValueCollection ReadOnly(ReportParameterValueCollection value) {
            ReportParameterValueCollection collection = new ReportParameterValueCollection();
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
                throw new System.NotSupportedException("Collection is read-only!");
            }
        }

        protected override void OnRemove(int index, object value)
        {
            if (_readOnly)
            {
                throw new System.NotSupportedException("Collection is read-only!");
            }
        }

        #region System.Collections.CollectionBase implementation
        /// <summary>
        /// An object that can be used to synchronize access to the collection.
        /// </summary>
        public virtual object SyncRoot {
            get {
                return this.List.SyncRoot;
            }
        }

        /// <summary>
        /// Whether the collection is read-only.
        /// </summary>
        public virtual bool IsReadOnly {
            get {
                return _readOnly;
            }
        }
        #endregion

        #region Strongly typed methods, properties, etc
        /// <summary>
        /// Represents the entry at the specified index of the ReportParameterValue.
        /// </summary>
        /// <param name="index">The zero-based index of the entry to access.</param>
        /// <exception cref="System.ArgumentOutOfRangeException"><paramref name="index"/> is outside the valid range of indexes for the collection.</exception>
        /// <value>The entry at the specified index of the collection.</value>
        public virtual ReportParameterValue this[int index] {
            get {
                return ((ReportParameterValue)(this.List[index]));
            }
            set {
                if (_readOnly) {
                    throw new System.NotSupportedException("Collection is read-only!");
                }
                this.List[index] = value;
            }
        }

        /// <summary>
        /// Inserts a ReportParameterValue into the collection at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index where <paramref name="value" /> should be inserted.</param>
        /// <param name="value">The new ReportParameterValue to insert into the collection.</param>
        public virtual void Insert(int index, ReportParameterValue value) {
            if (_readOnly) {
                throw new System.NotSupportedException("Collection is read-only!");
            }
            this.List.Insert(index, value);
        }

        /// <summary>
        /// Removes a specific ReportParameterValue from the collection.
        /// </summary>
        /// <param name="value">The ReportParameterValue to remove from the collection.</param>
        public virtual void Remove(ReportParameterValue value) {
            if (_readOnly) {
                throw new System.NotSupportedException("Collection is read-only!");
            }
            this.List.Remove(value);
        }

        /// <summary>
        /// Returns whether a ReportParameterValue can be found in the collection.  True is returned if it is found, false otherwise.
        /// </summary>
        /// <param name="value">The ReportParameterValue to find within the collection.</param>
        /// <returns>True if the ReportParameterValue is found in the collection; otherwise, false.</returns>
        public virtual bool Contains(ReportParameterValue value) {
            return this.List.Contains(value);
        }

        /// <summary>
        /// Returns the index of a ReportParameterValue in the collection.  If not found, -1 is returned.
        /// </summary>
        /// <param name="value">The ReportParameterValue to locate in the collection.</param>
        /// <returns>The index of the ReportParameterValue in the collection.  If not found, -1 is returned.</returns>
        public virtual int IndexOf(ReportParameterValue value) {
            return this.List.IndexOf(value);
        }

        /// <summary>
        /// Adds the specified ReportParameterValue to the collection.
        /// </summary>
        /// <param name="value">The ReportParameterValue to add to the collection.</param>
        public virtual int Add(ReportParameterValue value) {
            if (_readOnly) {
                throw new System.NotSupportedException("Collection is read-only!");
            }
            return this.List.Add(value);
        }

        /// <summary>
        /// Adds the elements of a <see cref="ReportParameterValueCollection" /> array to the end of the collection.
        /// </summary>
        /// <param name="value">The array whose elements are to be added to the end of the collection.</param>
        public virtual void AddRange(ReportParameterValueCollection value) {
            if (_readOnly) {
                throw new System.NotSupportedException("Collection is read-only!");
            }
            for (System.Collections.IEnumerator e = value.GetEnumerator(); e.MoveNext(); ) {
                this.Add(((ReportParameterValue)(e.Current)));
            }
        }

        /// <summary>
        /// Returns an array containing the elements of the collection.
        /// </summary>
        /// <returns>An array of <see cref="ReportParameterValue" />s.</returns>
        public virtual ReportParameterValue[] ToArray() {
            return ((ReportParameterValue[])(this.InnerList.ToArray(typeof(ReportParameterValue))));
        }

        /// <summary>
        /// Copies the elements of the collection to the specified one-dimensional array, starting at the specified destination array index.
        /// </summary>
        /// <param name="array">The one-dimensional <see cref="System.Array" /> that is the destination of the elements copied from collection.</param>
        /// <param name="index">The zero-based index in <paramref name="array" /> at which copying begins.</param>
        /// <exception cref="System.ArgumentOutOfRangeException"><paramref name="index" /> is less than zero. </exception>
        /// <exception cref="System.ArgumentException"><paramref name="array" /> is a multidimensional array. <paramref name="-or-" /> <paramref name="index" /> is equal to or greater than the length of <paramref name="array" />.  <paramref name="-or-" />The number of elements in the source <see cref="System.Collections.CollectionBase" /> is greater than the available space from <paramref name="index" /> to the end of the destination <paramref name="array" />.</exception>
        /// <exception cref="System.ArgumentNullException"><paramref name="array" /> is a null reference. </exception>
        /// <exception cref="System.InvalidCastException">The type of the source <see cref="System.Collections.CollectionBase" /> cannot be cast automatically to the type of the destination <paramref name="array" />.</exception>
        public virtual void CopyTo(System.Array array, int index) {
            this.List.CopyTo(array, index);
        }

        /// <summary>
        /// Sorts the elements of the collection based on the IComparer passed.
        /// </summary>
        /// <param name="comparer">An IComparer that is used to sort the elements of the collection.</param>
        public virtual void Sort(System.Collections.IComparer comparer) {
            if (_readOnly) {
                throw new System.NotSupportedException("Collection is read-only!");
            }
            this.InnerList.Sort(comparer);
        }

        /// <summary>
        /// Copy the contents of the passed ReportParameterValueCollection.
        /// </summary>
        /// <param name="value">The ReportParameterValueCollection whose contents are to be copied to this collection.</param>
        /// <exception cref="System.ArgumentNullException"><paramref name="value"/> cannot be a null reference.</exception>
        public virtual void CopyFrom(ReportParameterValueCollection value) {
            if (_readOnly) {
                throw new System.NotSupportedException("Collection is read-only!");
            }
            for (System.Collections.IEnumerator e = value.GetEnumerator(); e.MoveNext(); ) {
                this.Add(((ReportParameterValue)(((ReportParameterValue)(e.Current)).Clone())));
            }
        }

        /// <summary>
        /// Moves from a current index to a new index.  When moving a ReportParameterValue to an index greater than the current index, notice that it is moved to the index minus one.  This is due to the current item being removed at its current index, and then its index being adjusted accordingly.
        /// </summary>
        /// <param name="index">The destination index</param>
        /// <param name="source">The source ReportParameterValue</param>
        /// <exception cref="System.ArgumentException">The source ReportParameterValue does not exist in the collection.</exception>
        public virtual void MoveTo(int index, ReportParameterValue source) {
            if (_readOnly) {
                throw new System.NotSupportedException("Collection is read-only!");
            }
            int currentIndex = this.List.IndexOf(source);
            int newIndex = index;
            if (currentIndex < 0) {
                throw new System.ArgumentException("Source data does not exist!");
            }
            if ((currentIndex < newIndex)) {
                newIndex = (newIndex - 1);
            }
            System.Object sourceObject;
            if (((index < 0) 
                        || (index >= this.List.Count))) {
                sourceObject = this.List[currentIndex];
                this.List.RemoveAt(currentIndex);
                this.List.Add(sourceObject);
                return;
            }
            sourceObject = this.List[currentIndex];
            this.List.RemoveAt(currentIndex);
            this.List.Insert(newIndex, sourceObject);
        }
        #endregion

        #region IComparable implementation
        /// <summary>
        /// Required for the <see cref="System.IComparable" /> interface implementation.
        /// </summary>
        /// <param name="obj">An object to compare with this instance.</param>
        /// <returns>A 32-bit signed integer that indicates the relative order of the comparands.</returns>
        public virtual int CompareTo(object obj) {
            ReportParameterValueCollection instance = null;
            try {
                instance = ((ReportParameterValueCollection)(obj));
            }
            catch (System.Exception) {
                throw new System.ArgumentException("Invalid type!", "obj");
            }
            return this.CompareTo(instance);
        }
        #endregion

        #region IComparable<ReportParameterValueCollection> implementation
        /// <summary>
        /// Compares the current collection to the passed collection.
        /// </summary>
        /// <param name="that">The ReportParameterValueCollection instance to compare this to.</param>
        /// <returns>An integer value indicating the result of the comparison.</returns>
        public int CompareTo(ReportParameterValueCollection that) {
            if ((this.Count != that.Count)) {
                return 1;
            }
            for (int i = 0; (i < this.Count); i = (i + 1)) {
                if ((0 != this[i].CompareTo(that[i]))) {
                    return this[i].CompareTo(that[i]);
                }
            }
            return 0;
        }
        #endregion

        #region ICloneable implementation
        public virtual object Clone() {
            ReportParameterValueCollection collection = new ReportParameterValueCollection();
            collection.CopyFrom(this);
            return collection;
        }
        #endregion

        #region XML Serialization and Deserialization
        public string SerializeXml() {
            return this.SerializeXml(this.GetType(), false);
        }

        public string SerializeXml(System.Type baseType) {
            return this.SerializeXml(baseType, false);
        }

        public string SerializeXml(bool prettify) {
            return this.SerializeXml(this.GetType(), prettify);
        }

        public string SerializeXml(System.Type baseType, bool prettify) {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.SerializeXml(stream, baseType, prettify);
            stream.Position = 0;
            return new System.IO.StreamReader(stream, System.Text.Encoding.UTF8).ReadToEnd();
        }

        public void SerializeXml(System.Xml.XmlDocument document) {
            this.SerializeXml(document, this.GetType(), false);
        }

        public void SerializeXml(System.Xml.XmlDocument document, System.Type baseType) {
            this.SerializeXml(document, baseType, false);
        }

        public void SerializeXml(System.Xml.XmlDocument document, bool prettify) {
            this.SerializeXml(document, this.GetType(), prettify);
        }

        public void SerializeXml(System.Xml.XmlDocument document, System.Type baseType, bool prettify) {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.SerializeXml(stream, baseType, prettify);
            stream.Position = 0;
            document.Load(stream);
        }

        public void SerializeXml(out byte[] data) {
            this.SerializeXml(out data, this.GetType(), false);
        }
        
        public void SerializeXml(out byte[] data, System.Type baseType) {
            this.SerializeXml(out data, baseType, false);
        }

        public void SerializeXml(out byte[] data, bool prettify) {
            this.SerializeXml(out data, this.GetType(), prettify);
        }

        public void SerializeXml(out byte[] data, System.Type baseType, bool prettify) {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.SerializeXml(stream, baseType, prettify);
            data = stream.ToArray();
        }

        public void SerializeXml(System.IO.Stream stream) {
            this.SerializeXml(stream, this.GetType(), false);
        }

        public void SerializeXml(System.IO.Stream stream, System.Type baseType) {
            this.SerializeXml(stream, baseType, false);
        }

        public void SerializeXml(System.IO.Stream stream, bool prettify) {
            this.SerializeXml(stream, this.GetType(), prettify);
        }
        
        public void SerializeXml(System.IO.Stream stream, System.Type baseType, bool prettify) {
            System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
            settings.Encoding = System.Text.Encoding.UTF8;
            settings.NewLineHandling = System.Xml.NewLineHandling.Entitize;
            if (prettify) {
                settings.Indent = true;
            }
            System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(stream, settings);
            this.SerializeXml(xmlWriter, baseType);
        }

        public void SerializeXml(System.IO.TextWriter textWriter) {
            this.SerializeXml(textWriter, this.GetType(), false);
        }

        public void SerializeXml(System.IO.TextWriter textWriter, System.Type baseType) {
            this.SerializeXml(textWriter, baseType, false);
        }

        public void SerializeXml(System.IO.TextWriter textWriter, bool prettify) {
            this.SerializeXml(textWriter, this.GetType(), prettify);
        }

        public void SerializeXml(System.IO.TextWriter textWriter, System.Type baseType, bool prettify) {
            System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
            settings.Encoding = System.Text.Encoding.UTF8;
            settings.NewLineHandling = System.Xml.NewLineHandling.Entitize;
            if (prettify) {
                settings.Indent = true;
            }
            System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(textWriter, settings);
            this.SerializeXml(xmlWriter, baseType);
        }

        public void SerializeXml(System.Xml.XmlWriter xmlWriter) {
            this.SerializeXml(xmlWriter, this.GetType());
        }

        public void SerializeXml(System.Xml.XmlWriter xmlWriter, System.Type baseType) {
            if ((baseType == null)) {
                baseType = this.GetType();
            }
            System.Xml.Serialization.XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(baseType);
            xmlSerializer.Serialize(xmlWriter, this);
            xmlWriter.Close();
        }

        public static ReportParameterValueCollection DeserializeXml(string xml) {
            return ReportParameterValueCollection.DeserializeXml(new System.IO.StringReader(xml));
        }

        public static ReportParameterValueCollection DeserializeXml(byte[] data) {
            return ReportParameterValueCollection.DeserializeXml(new System.IO.MemoryStream(data));
        }

        public static ReportParameterValueCollection DeserializeXml(System.IO.Stream stream) {
            System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
            settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return ReportParameterValueCollection.DeserializeXml(System.Xml.XmlReader.Create(stream, settings));
        }
        
        public static ReportParameterValueCollection DeserializeXml(System.IO.TextReader textReader) {
            System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
            settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return ReportParameterValueCollection.DeserializeXml(System.Xml.XmlReader.Create(textReader, settings));
        }
        
        public static ReportParameterValueCollection DeserializeXml(System.Xml.XmlReader xmlReader) {
            System.Xml.Serialization.XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(new ReportParameterValueCollection().GetType());
            return ((ReportParameterValueCollection)(xmlSerializer.Deserialize(xmlReader)));
        }
        #endregion
    }
}
