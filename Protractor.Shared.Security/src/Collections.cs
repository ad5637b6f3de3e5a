namespace Protractor.Shared.Security {
    /// <summary>
    /// A collection of Windows references.<br/>
    /// </summary>
    /// <seealso cref="WindowsReference"/>
    [global::System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Protractor.Xsd.CodeGenerator", "1.0.6806.680")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.protractor.com/ProtractorNET/Data")]
    public class WindowsReferenceCollection : global::System.Collections.CollectionBase,
        global::System.IComparable, global::System.IComparable<WindowsReferenceCollection>, global::System.ICloneable {
        /// <summary>
        /// Only ReadOnly sets this flag. It is a private field, so XML serialization does not write
        /// it, and every deserialized or cloned collection starts writable.
        /// </summary>
        private bool _readOnly = false;
        /// <summary>
        /// Returns a ReadOnly wrapped WindowsReferenceCollection.<br/>
        /// </summary>
        public static WindowsReferenceCollection ReadOnly(WindowsReferenceCollection value) {
            // The result is a separate snapshot, not a view. Later changes to value are not seen,
            // though both lists hold the same element objects. A null value fails in AddRange.
            WindowsReferenceCollection wrapped = new WindowsReferenceCollection();
            wrapped.AddRange(value);
            // This must come after AddRange, because AddRange throws once the flag is set.
            wrapped._readOnly = true;
            return wrapped;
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
        /// <summary>
        /// Gets the underlying list's SyncRoot.<br/>
        /// </summary>
        public virtual object SyncRoot {
            get {
                // No member of this class takes this lock, so it guards only callers that all lock
                // on it.
                return List.SyncRoot;
            }
        }
        /// <summary>
        /// Gets if this instance is a read-only instance.<br/>
        /// </summary>
        public virtual bool IsReadOnly {
            get {
                return _readOnly;
            }
        }
        #region Collection Members
        /// <summary>
        /// Gets or sets an element of this collection at a zero-based index.<br/>
        /// </summary>
        public virtual WindowsReference this[int index] {
            get {
                // Reads go through List, so an index outside 0..Count-1 throws
                // ArgumentOutOfRangeException.
                return (WindowsReference)this.List[index];
            }
            set {
                if (_readOnly) { throw new global::System.NotSupportedException("Collection is read-only!"); }
                // Writes through List run CollectionBase validation, which rejects null. Sort and
                // Reverse use InnerList and skip those hooks.
                this.List[index] = value;
            }
        }
        /// <summary>
        /// Inserts an element into this collection at a zero-based index.<br/>
        /// </summary>
        public virtual void Insert(int index, WindowsReference value) {
            if (_readOnly) { throw new global::System.NotSupportedException("Collection is read-only!"); }
            this.List.Insert(index, value);
        }
        /// <summary>
        /// Removes the element from the collection.<br/>
        /// </summary>
        public virtual void Remove(WindowsReference value) {
            if (_readOnly) { throw new global::System.NotSupportedException("Collection is read-only!"); }
            // CollectionBase throws ArgumentException when the value is not present, rather than
            // ignoring it.
            this.List.Remove(value);
        }
        /// <summary>
        /// Gets if this collection contains the element.<br/>
        /// </summary>
        public virtual bool Contains(WindowsReference value) {
            // Matching uses the element's Equals, so the result depends on how WindowsReference
            // defines equality.
            return this.List.Contains(value);
        }
        /// <summary>
        /// Gets the zero-based index of the element.<br/>
        /// </summary>
        public virtual int IndexOf(WindowsReference value) {
            return this.List.IndexOf(value);
        }
        /// <summary>
        /// Add the element to the end of the collection.<br/>
        /// </summary>
        public virtual int Add(WindowsReference value) {
            if (_readOnly) { throw new global::System.NotSupportedException("Collection is read-only!"); }
            return this.List.Add(value);
        }
        /// <summary>
        /// Adds a collection to the end of the collection.<br/>
        /// </summary>
        public virtual void AddRange(global::System.Collections.IEnumerable collection) {
            if (_readOnly) { throw new global::System.NotSupportedException("Collection is read-only!"); }
            // Each item is cast as it is added. An item of another type throws
            // InvalidCastException, and the items added before it stay. Passing this collection
            // itself fails on the second step, because Add invalidates the enumerator being
            // walked.
            global::System.Collections.IEnumerator e = collection.GetEnumerator();
            while (e.MoveNext()) {
                this.Add((WindowsReference)e.Current);
            }
        }
        /// <summary>
        /// Gets all the elements in this collection as a strongly typed array.<br/>
        /// </summary>
        public virtual WindowsReference[] ToArray() {
            // This returns a new array, but the elements are shared, not copied.
            return (WindowsReference[])this.InnerList.ToArray(typeof(WindowsReference));
        }
        /// <summary>
        /// Copies this collection to a destination array.<br/>
        /// </summary>
        public virtual void CopyTo(global::System.Array array, int index) {
            this.List.CopyTo(array, index);
        }
        /// <summary>
        /// Sorts the elements in this collection using an <see cref="global::System.Collections.IComparer"/>.<br/>
        /// </summary>
        public virtual void Sort(global::System.Collections.IComparer comparer) {
            if (_readOnly) { throw new global::System.NotSupportedException("Collection is read-only!"); }
            // A null comparer falls back to each element's own IComparable. The sort is not
            // stable, so equal elements may change order.
            this.InnerList.Sort(comparer);
        }
        /// <summary>
        /// Reverses the order of the elements in this collection.<br/>
        /// </summary>
        public virtual void Reverse() {
            if (_readOnly) { throw new global::System.NotSupportedException("Collection is read-only!"); }
            this.InnerList.Reverse();
        }
        /// <summary>
        /// Copies all the elements from another WindowsReferenceCollection to this one, inside the same list.<br/>
        /// </summary>
        public virtual void CopyFrom(WindowsReferenceCollection collection) {
            if (_readOnly) { throw new global::System.NotSupportedException("Collection is read-only!"); }
            // Clones are appended after any existing elements, and nothing is cleared first. How
            // deep each copy goes depends on WindowsReference.Clone. Passing this collection
            // itself fails as it does in AddRange.
            global::System.Collections.IEnumerator e = collection.GetEnumerator();
            while (e.MoveNext()) {
                this.Add((WindowsReference)((WindowsReference)e.Current).Clone());
            }
        }
        /// <summary>
        /// Moves an element of this collection to a new zero-based index.<br/>
        /// </summary>
        public virtual void MoveTo(int index, WindowsReference source) {
            if (_readOnly) { throw new global::System.NotSupportedException("Collection is read-only!"); }
            // When source appears more than once, only its first occurrence is moved.
            int i = this.List.IndexOf(source),
                j = index;
            if (i < 0) { throw new global::System.ArgumentException("Source data does not exist!"); }
            // Removing at i shifts later items left by one, so a target after the source drops by
            // one. The index names the slot the element lands before. In [A,B,C,D], MoveTo(3, A)
            // gives i=0, j=2 and yields [B,C,A,D], and MoveTo(0, C) yields [C,A,B,D]. Passing the
            // element's own index or the next one leaves the order unchanged.
            if (i < j) { j--; }
            // The range test uses the caller's index, not j. Any index below 0, or at or past
            // Count, sends the element to the end: MoveTo(4, A) on four items yields [B,C,D,A].
            if (index >= 0 && index < this.List.Count) {
                object o = this.List[i];
                this.List.RemoveAt(i);
                this.List.Insert(j, o);
            } else {
                object o = this.List[i];
                this.List.RemoveAt(i);
                this.List.Add(o);
            }
        }
        /// <summary>
        /// Compares this instance to another object of same type, zero means they are equal.<br/>
        /// </summary>
        public virtual int CompareTo(object obj) {
            WindowsReferenceCollection that;
            try {
                // A null obj passes this cast and then throws NullReferenceException in the typed
                // overload. Only a wrong type is reported as ArgumentException.
                that = (WindowsReferenceCollection)obj;
            }
            catch (global::System.Exception) {
                throw new global::System.ArgumentException("Invalid type!", "obj");
            }
            return this.CompareTo(that);
        }
        /// <summary>
        /// Compares this WindowsReferenceCollection to another one, zero means they are equal.<br/>
        /// </summary>
        public int CompareTo(WindowsReferenceCollection that) {
            // Differing counts return 1 whichever side is longer, so the sign orders only
            // collections of equal size. For example, 2 items against 3 gives 1, and 3 against 2
            // also gives 1. A null that throws NullReferenceException here.
            if (this.Count != that.Count) { return 1; }
            for (int i = 0; i < this.Count; i++) {
                // Equal sizes are compared element by element in list order, and the first nonzero
                // result is returned. The same items in a different order need not compare equal.
                if (this[i].CompareTo(that[i]) != 0) {
                    return this[i].CompareTo(that[i]);
                }
            }
            return 0;
        }
        /// <summary>
        /// Makes a deep copy of this WindowsReferenceCollection.<br/>
        /// </summary>
        public virtual object Clone() {
            // The copy is always writable, even when this instance is read-only.
            WindowsReferenceCollection that = new WindowsReferenceCollection();
            that.CopyFrom(this);
            return that;
        }
        #endregion
        #region Xml
        #region SerializeXml
        /// <summary>
        /// Serializes this instance to an XML string using the given base type.<br/>
        /// </summary>
        public string SerializeXml() {
            return SerializeXml(this.GetType(), false);
        }
        /// <summary>
        /// Serializes this instance to an XML string using the given base type.<br/>
        /// </summary>
        public string SerializeXml(global::System.Type baseType) {
            return SerializeXml(baseType, false);
        }
        /// <summary>
        /// Serializes this instance to an XML string using the given base type.<br/>
        /// </summary>
        public string SerializeXml(bool prettify) {
            return SerializeXml(this.GetType(), prettify);
        }
        /// <summary>
        /// Serializes this instance to an XML string using the given base type.<br/>
        /// </summary>
        public string SerializeXml(global::System.Type baseType, bool prettify) {
            // Closing the XmlWriter flushes it but leaves this stream open, because
            // XmlWriterSettings.CloseOutput defaults to false. That is why the stream can be
            // rewound and read afterwards.
            global::System.IO.MemoryStream memStream = new global::System.IO.MemoryStream();
            this.SerializeXml(memStream, baseType, prettify);
            memStream.Position = 0;
            // The writer used Encoding.UTF8, which emits a byte order mark. StreamReader with UTF8
            // skips that mark, so it does not appear in the returned string.
            return new global::System.IO.StreamReader(memStream, global::System.Text.Encoding.UTF8).ReadToEnd();
        }
        /// <summary>
        /// Serializes this instance to an XML XmlDocument using the given base type.<br/>
        /// </summary>
        public void SerializeXml(global::System.Xml.XmlDocument document) {
            SerializeXml(document, this.GetType(), false);
        }
        /// <summary>
        /// Serializes this instance to an XML XmlDocument using the given base type.<br/>
        /// </summary>
        public void SerializeXml(global::System.Xml.XmlDocument document, global::System.Type baseType) {
            SerializeXml(document, baseType, false);
        }
        /// <summary>
        /// Serializes this instance to an XML XmlDocument using the given base type.<br/>
        /// </summary>
        public void SerializeXml(global::System.Xml.XmlDocument document, bool prettify) {
            SerializeXml(document, this.GetType(), prettify);
        }
        /// <summary>
        /// Serializes this instance to an XML XmlDocument using the given base type.<br/>
        /// </summary>
        public void SerializeXml(global::System.Xml.XmlDocument document, global::System.Type baseType, bool prettify) {
            global::System.IO.MemoryStream memStream = new global::System.IO.MemoryStream();
            this.SerializeXml(memStream, baseType, prettify);
            memStream.Position = 0;
            // Load replaces whatever the document held before.
            document.Load(memStream);
        }
        /// <summary>
        /// Serializes this instance to a byte array.<br/>
        /// </summary>
        public void SerializeXml(out byte[] data) {
            SerializeXml(out data, this.GetType(), false);
        }
        /// <summary>
        /// Serializes this instance to a byte array.<br/>
        /// </summary>
        public void SerializeXml(out byte[] data, global::System.Type baseType) {
            SerializeXml(out data, baseType, false);
        }
        /// <summary>
        /// Serializes this instance to a byte array.<br/>
        /// </summary>
        public void SerializeXml(out byte[] data, bool prettify) {
            SerializeXml(out data, this.GetType(), prettify);
        }
        /// <summary>
        /// Serializes this instance to a byte array.<br/>
        /// </summary>
        public void SerializeXml(out byte[] data, global::System.Type baseType, bool prettify) {
            global::System.IO.MemoryStream memStream = new global::System.IO.MemoryStream();
            this.SerializeXml(memStream, baseType, prettify);
            // ToArray copies the whole buffer regardless of Position, so no rewind is needed. The
            // bytes are UTF-8 and begin with its byte order mark.
            data = memStream.ToArray();
        }
        /// <summary>
        /// Serializes this instance to a stream.<br/>
        /// </summary>
        public void SerializeXml(global::System.IO.Stream stream) {
            SerializeXml(stream, this.GetType(), false);
        }
        /// <summary>
        /// Serializes this instance to a stream.<br/>
        /// </summary>
        public void SerializeXml(global::System.IO.Stream stream, global::System.Type baseType) {
            SerializeXml(stream, baseType, false);
        }
        /// <summary>
        /// Serializes this instance to a stream.<br/>
        /// </summary>
        public void SerializeXml(global::System.IO.Stream stream, bool prettify) {
            SerializeXml(stream, this.GetType(), prettify);
        }
        /// <summary>
        /// Serializes this instance to a stream.<br/>
        /// </summary>
        public void SerializeXml(global::System.IO.Stream stream, global::System.Type baseType, bool prettify) {
            global::System.Xml.XmlWriterSettings settings = new global::System.Xml.XmlWriterSettings();
            settings.Encoding = global::System.Text.Encoding.UTF8;
            // Entitize writes newline characters as character references, so they survive a reader
            // that normalizes line endings.
            settings.NewLineHandling = global::System.Xml.NewLineHandling.Entitize;
            if (prettify) {
                settings.Indent = true;
            }
            // The caller owns the stream. The XmlWriter overload closes this writer, which flushes
            // it into the stream.
            global::System.Xml.XmlWriter xmlWriter = global::System.Xml.XmlWriter.Create(stream, settings);
            SerializeXml(xmlWriter, baseType);
        }
        /// <summary>
        /// Serializes this instance to a TextWriter.<br/>
        /// </summary>
        public void SerializeXml(global::System.IO.TextWriter textWriter) {
            SerializeXml(textWriter, this.GetType(), false);
        }
        /// <summary>
        /// Serializes this instance to a TextWriter.<br/>
        /// </summary>
        public void SerializeXml(global::System.IO.TextWriter textWriter, global::System.Type baseType) {
            SerializeXml(textWriter, baseType, false);
        }
        /// <summary>
        /// Serializes this instance to a TextWriter.<br/>
        /// </summary>
        public void SerializeXml(global::System.IO.TextWriter textWriter, bool prettify) {
            SerializeXml(textWriter, this.GetType(), prettify);
        }
        /// <summary>
        /// Serializes this instance to a TextWriter.<br/>
        /// </summary>
        public void SerializeXml(global::System.IO.TextWriter textWriter, global::System.Type baseType, bool prettify) {
            global::System.Xml.XmlWriterSettings settings = new global::System.Xml.XmlWriterSettings();
            // For a TextWriter target this Encoding is ignored. The output and the encoding named
            // in the XML declaration follow the TextWriter's own encoding.
            settings.Encoding = global::System.Text.Encoding.UTF8;
            settings.NewLineHandling = global::System.Xml.NewLineHandling.Entitize;
            if (prettify) {
                settings.Indent = true;
            }
            global::System.Xml.XmlWriter xmlWriter = global::System.Xml.XmlWriter.Create(textWriter, settings);
            SerializeXml(xmlWriter, baseType);
        }
        /// <summary>
        /// Serializes this instance to a XmlWriter.<br/>
        /// </summary>
        public void SerializeXml(global::System.Xml.XmlWriter xmlWriter) {
            SerializeXml(xmlWriter, this.GetType());
        }
        /// <summary>
        /// Serializes this instance to a XmlWriter.<br/>
        /// </summary>
        public void SerializeXml(global::System.Xml.XmlWriter xmlWriter, global::System.Type baseType) {
            // A null baseType falls back to the runtime type, so a subclass is written as itself.
            // A baseType that the serializer cannot write this instance as throws
            // InvalidOperationException.
            if (baseType == null) { baseType = this.GetType(); }
            global::System.Xml.Serialization.XmlSerializer xmlSerializer = new global::System.Xml.Serialization.XmlSerializer(baseType);
            xmlSerializer.Serialize(xmlWriter, this);
            // This closes the caller's XmlWriter as well, so nothing more can be written to it
            // after this call.
            xmlWriter.Close();
        }
        #endregion
        #region DeserializeXml
        /// <summary>
        /// Deserializes a string into a new instance of a WindowsReferenceCollection according to the base type.<br/>
        /// </summary>
        public static WindowsReferenceCollection DeserializeXml(string xml) {
            // A null string throws ArgumentNullException from StringReader.
            return DeserializeXml(new global::System.IO.StringReader(xml));
        }
        /// <summary>
        /// Deserializes a byte array into a new instance of a WindowsReferenceCollection according to the base type.<br/>
        /// </summary>
        public static WindowsReferenceCollection DeserializeXml(byte[] data) {
            // A null array throws ArgumentNullException from MemoryStream.
            return DeserializeXml(new global::System.IO.MemoryStream(data));
        }
        /// <summary>
        /// Deserializes a stream into a new instance of a WindowsReferenceCollection according to the base type.<br/>
        /// </summary>
        public static WindowsReferenceCollection DeserializeXml(global::System.IO.Stream stream) {
            global::System.Xml.XmlReaderSettings settings = new global::System.Xml.XmlReaderSettings();
            // Fragment level lets the reader accept input that is not a single complete document.
            settings.ConformanceLevel = global::System.Xml.ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return DeserializeXml(global::System.Xml.XmlReader.Create(stream, settings));
        }
        /// <summary>
        /// Deserializes a TextReader into a new instance of a WindowsReferenceCollection according to the base type.<br/>
        /// </summary>
        public static WindowsReferenceCollection DeserializeXml(global::System.IO.TextReader textReader) {
            global::System.Xml.XmlReaderSettings settings = new global::System.Xml.XmlReaderSettings();
            settings.ConformanceLevel = global::System.Xml.ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return DeserializeXml(global::System.Xml.XmlReader.Create(textReader, settings));
        }
        /// <summary>
        /// Deserializes a XmlReader using the supplied base type into a new instance of a WindowsReferenceCollection.<br/>
        /// </summary>
        public static WindowsReferenceCollection DeserializeXml(global::System.Xml.XmlReader xmlReader) {
            // The serializer is always built for WindowsReferenceCollection itself, never for a
            // subclass, and the result is writable. Malformed or mismatched XML throws
            // InvalidOperationException that wraps the cause.
            global::System.Xml.Serialization.XmlSerializer xmlSerializer = new global::System.Xml.Serialization.XmlSerializer(new WindowsReferenceCollection().GetType());
            return (WindowsReferenceCollection)xmlSerializer.Deserialize(xmlReader);
        }
        #endregion
        #endregion
    }
    /// <summary>
    /// A collection of Principals.<br/>
    /// </summary>
    /// <seealso cref="Principal"/>
    [global::System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Protractor.Xsd.CodeGenerator", "1.0.6806.680")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.protractor.com/ProtractorNET/Data")]
    public class PrincipalCollection : global::System.Collections.CollectionBase,
        global::System.IComparable, global::System.IComparable<PrincipalCollection>, global::System.ICloneable {
        /// <summary>
        /// Only ReadOnly sets this flag. XML serialization does not write it, so deserialized and
        /// cloned collections start writable.
        /// </summary>
        private bool _readOnly = false;
        /// <summary>
        /// Returns a ReadOnly wrapped PrincipalCollection.<br/>
        /// </summary>
        public static PrincipalCollection ReadOnly(PrincipalCollection value) {
            // The result is a snapshot that shares element objects with value but not later
            // changes to its list.
            PrincipalCollection wrapped = new PrincipalCollection();
            wrapped.AddRange(value);
            // This must follow AddRange, which throws once the flag is set.
            wrapped._readOnly = true;
            return wrapped;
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
        /// <summary>
        /// Gets the underlying list's SyncRoot.<br/>
        /// </summary>
        public virtual object SyncRoot {
            get {
                return List.SyncRoot;
            }
        }
        /// <summary>
        /// Gets if this instance is a read-only instance.<br/>
        /// </summary>
        public virtual bool IsReadOnly {
            get {
                return _readOnly;
            }
        }
        #region Collection Members
        /// <summary>
        /// Gets or sets an element of this collection at a zero-based index.<br/>
        /// </summary>
        public virtual Principal this[int index] {
            get {
                return (Principal)this.List[index];
            }
            set {
                if (_readOnly) { throw new global::System.NotSupportedException("Collection is read-only!"); }
                // Writes through List reject null through CollectionBase validation, while Sort
                // and Reverse bypass those hooks via InnerList.
                this.List[index] = value;
            }
        }
        /// <summary>
        /// Inserts an element into this collection at a zero-based index.<br/>
        /// </summary>
        public virtual void Insert(int index, Principal value) {
            if (_readOnly) { throw new global::System.NotSupportedException("Collection is read-only!"); }
            this.List.Insert(index, value);
        }
        /// <summary>
        /// Removes the element from the collection.<br/>
        /// </summary>
        public virtual void Remove(Principal value) {
            if (_readOnly) { throw new global::System.NotSupportedException("Collection is read-only!"); }
            // CollectionBase throws ArgumentException when the value is absent.
            this.List.Remove(value);
        }
        /// <summary>
        /// Gets if this collection contains the element.<br/>
        /// </summary>
        public virtual bool Contains(Principal value) {
            return this.List.Contains(value);
        }
        /// <summary>
        /// Gets the zero-based index of the element.<br/>
        /// </summary>
        public virtual int IndexOf(Principal value) {
            return this.List.IndexOf(value);
        }
        /// <summary>
        /// Add the element to the end of the collection.<br/>
        /// </summary>
        public virtual int Add(Principal value) {
            if (_readOnly) { throw new global::System.NotSupportedException("Collection is read-only!"); }
            return this.List.Add(value);
        }
        /// <summary>
        /// Adds a collection to the end of the collection.<br/>
        /// </summary>
        public virtual void AddRange(global::System.Collections.IEnumerable collection) {
            if (_readOnly) { throw new global::System.NotSupportedException("Collection is read-only!"); }
            // A non-Principal item throws InvalidCastException after the earlier items were
            // already added. Passing this collection itself fails once Add invalidates the
            // enumerator.
            global::System.Collections.IEnumerator e = collection.GetEnumerator();
            while (e.MoveNext()) {
                this.Add((Principal)e.Current);
            }
        }
        /// <summary>
        /// Gets all the elements in this collection as a strongly typed array.<br/>
        /// </summary>
        public virtual Principal[] ToArray() {
            return (Principal[])this.InnerList.ToArray(typeof(Principal));
        }
        /// <summary>
        /// Copies this collection to a destination array.<br/>
        /// </summary>
        public virtual void CopyTo(global::System.Array array, int index) {
            this.List.CopyTo(array, index);
        }
        /// <summary>
        /// Sorts the elements in this collection using an <see cref="global::System.Collections.IComparer"/>.<br/>
        /// </summary>
        public virtual void Sort(global::System.Collections.IComparer comparer) {
            if (_readOnly) { throw new global::System.NotSupportedException("Collection is read-only!"); }
            // A null comparer uses each element's IComparable, and equal elements may change
            // order.
            this.InnerList.Sort(comparer);
        }
        /// <summary>
        /// Reverses the order of the elements in this collection.<br/>
        /// </summary>
        public virtual void Reverse() {
            if (_readOnly) { throw new global::System.NotSupportedException("Collection is read-only!"); }
            this.InnerList.Reverse();
        }
        /// <summary>
        /// Copies all the elements from another PrincipalCollection to this one, inside the same list.<br/>
        /// </summary>
        public virtual void CopyFrom(PrincipalCollection collection) {
            if (_readOnly) { throw new global::System.NotSupportedException("Collection is read-only!"); }
            // Clones are appended without clearing first, and their depth rests on
            // Principal.Clone.
            global::System.Collections.IEnumerator e = collection.GetEnumerator();
            while (e.MoveNext()) {
                this.Add((Principal)((Principal)e.Current).Clone());
            }
        }
        /// <summary>
        /// Moves an element of this collection to a new zero-based index.<br/>
        /// </summary>
        public virtual void MoveTo(int index, Principal source) {
            if (_readOnly) { throw new global::System.NotSupportedException("Collection is read-only!"); }
            int i = this.List.IndexOf(source),
                j = index;
            if (i < 0) { throw new global::System.ArgumentException("Source data does not exist!"); }
            // Removal shifts later items left, hence the decrement. In [A,B,C,D], MoveTo(3, A)
            // yields [B,C,A,D]. An index outside 0..Count-1 moves the element to the end, and only
            // its first occurrence is moved.
            if (i < j) { j--; }
            if (index >= 0 && index < this.List.Count) {
                object o = this.List[i];
                this.List.RemoveAt(i);
                this.List.Insert(j, o);
            } else {
                object o = this.List[i];
                this.List.RemoveAt(i);
                this.List.Add(o);
            }
        }
        /// <summary>
        /// Compares this instance to another object of same type, zero means they are equal.<br/>
        /// </summary>
        public virtual int CompareTo(object obj) {
            PrincipalCollection that;
            try {
                // A null obj passes the cast and then throws NullReferenceException in the typed
                // overload.
                that = (PrincipalCollection)obj;
            }
            catch (global::System.Exception) {
                throw new global::System.ArgumentException("Invalid type!", "obj");
            }
            return this.CompareTo(that);
        }
        /// <summary>
        /// Compares this PrincipalCollection to another one, zero means they are equal.<br/>
        /// </summary>
        public int CompareTo(PrincipalCollection that) {
            // Differing counts give 1 in both directions, so the sign orders only equal-sized
            // collections. Otherwise the first nonzero element result, in list order, is returned.
            if (this.Count != that.Count) { return 1; }
            for (int i = 0; i < this.Count; i++) {
                if (this[i].CompareTo(that[i]) != 0) {
                    return this[i].CompareTo(that[i]);
                }
            }
            return 0;
        }
        /// <summary>
        /// Makes a deep copy of this PrincipalCollection.<br/>
        /// </summary>
        public virtual object Clone() {
            PrincipalCollection that = new PrincipalCollection();
            // The copy is always writable, even when this instance is read-only.
            that.CopyFrom(this);
            return that;
        }
        #endregion
        #region Xml
        #region SerializeXml
        /// <summary>
        /// Serializes this instance to an XML string using the given base type.<br/>
        /// </summary>
        public string SerializeXml() {
            return SerializeXml(this.GetType(), false);
        }
        /// <summary>
        /// Serializes this instance to an XML string using the given base type.<br/>
        /// </summary>
        public string SerializeXml(global::System.Type baseType) {
            return SerializeXml(baseType, false);
        }
        /// <summary>
        /// Serializes this instance to an XML string using the given base type.<br/>
        /// </summary>
        public string SerializeXml(bool prettify) {
            return SerializeXml(this.GetType(), prettify);
        }
        /// <summary>
        /// Serializes this instance to an XML string using the given base type.<br/>
        /// </summary>
        public string SerializeXml(global::System.Type baseType, bool prettify) {
            global::System.IO.MemoryStream memStream = new global::System.IO.MemoryStream();
            this.SerializeXml(memStream, baseType, prettify);
            memStream.Position = 0;
            // The stream is still open after the XmlWriter closes, since CloseOutput defaults to
            // false. StreamReader skips the UTF-8 byte order mark.
            return new global::System.IO.StreamReader(memStream, global::System.Text.Encoding.UTF8).ReadToEnd();
        }
        /// <summary>
        /// Serializes this instance to an XML XmlDocument using the given base type.<br/>
        /// </summary>
        public void SerializeXml(global::System.Xml.XmlDocument document) {
            SerializeXml(document, this.GetType(), false);
        }
        /// <summary>
        /// Serializes this instance to an XML XmlDocument using the given base type.<br/>
        /// </summary>
        public void SerializeXml(global::System.Xml.XmlDocument document, global::System.Type baseType) {
            SerializeXml(document, baseType, false);
        }
        /// <summary>
        /// Serializes this instance to an XML XmlDocument using the given base type.<br/>
        /// </summary>
        public void SerializeXml(global::System.Xml.XmlDocument document, bool prettify) {
            SerializeXml(document, this.GetType(), prettify);
        }
        /// <summary>
        /// Serializes this instance to an XML XmlDocument using the given base type.<br/>
        /// </summary>
        public void SerializeXml(global::System.Xml.XmlDocument document, global::System.Type baseType, bool prettify) {
            global::System.IO.MemoryStream memStream = new global::System.IO.MemoryStream();
            this.SerializeXml(memStream, baseType, prettify);
            memStream.Position = 0;
            // Load replaces the document's previous content.
            document.Load(memStream);
        }
        /// <summary>
        /// Serializes this instance to a byte array.<br/>
        /// </summary>
        public void SerializeXml(out byte[] data) {
            SerializeXml(out data, this.GetType(), false);
        }
        /// <summary>
        /// Serializes this instance to a byte array.<br/>
        /// </summary>
        public void SerializeXml(out byte[] data, global::System.Type baseType) {
            SerializeXml(out data, baseType, false);
        }
        /// <summary>
        /// Serializes this instance to a byte array.<br/>
        /// </summary>
        public void SerializeXml(out byte[] data, bool prettify) {
            SerializeXml(out data, this.GetType(), prettify);
        }
        /// <summary>
        /// Serializes this instance to a byte array.<br/>
        /// </summary>
        public void SerializeXml(out byte[] data, global::System.Type baseType, bool prettify) {
            global::System.IO.MemoryStream memStream = new global::System.IO.MemoryStream();
            this.SerializeXml(memStream, baseType, prettify);
            data = memStream.ToArray();
        }
        /// <summary>
        /// Serializes this instance to a stream.<br/>
        /// </summary>
        public void SerializeXml(global::System.IO.Stream stream) {
            SerializeXml(stream, this.GetType(), false);
        }
        /// <summary>
        /// Serializes this instance to a stream.<br/>
        /// </summary>
        public void SerializeXml(global::System.IO.Stream stream, global::System.Type baseType) {
            SerializeXml(stream, baseType, false);
        }
        /// <summary>
        /// Serializes this instance to a stream.<br/>
        /// </summary>
        public void SerializeXml(global::System.IO.Stream stream, bool prettify) {
            SerializeXml(stream, this.GetType(), prettify);
        }
        /// <summary>
        /// Serializes this instance to a stream.<br/>
        /// </summary>
        public void SerializeXml(global::System.IO.Stream stream, global::System.Type baseType, bool prettify) {
            global::System.Xml.XmlWriterSettings settings = new global::System.Xml.XmlWriterSettings();
            settings.Encoding = global::System.Text.Encoding.UTF8;
            // Newlines become character references, so a normalizing reader keeps them intact.
            settings.NewLineHandling = global::System.Xml.NewLineHandling.Entitize;
            if (prettify) {
                settings.Indent = true;
            }
            global::System.Xml.XmlWriter xmlWriter = global::System.Xml.XmlWriter.Create(stream, settings);
            SerializeXml(xmlWriter, baseType);
        }
        /// <summary>
        /// Serializes this instance to a TextWriter.<br/>
        /// </summary>
        public void SerializeXml(global::System.IO.TextWriter textWriter) {
            SerializeXml(textWriter, this.GetType(), false);
        }
        /// <summary>
        /// Serializes this instance to a TextWriter.<br/>
        /// </summary>
        public void SerializeXml(global::System.IO.TextWriter textWriter, global::System.Type baseType) {
            SerializeXml(textWriter, baseType, false);
        }
        /// <summary>
        /// Serializes this instance to a TextWriter.<br/>
        /// </summary>
        public void SerializeXml(global::System.IO.TextWriter textWriter, bool prettify) {
            SerializeXml(textWriter, this.GetType(), prettify);
        }
        /// <summary>
        /// Serializes this instance to a TextWriter.<br/>
        /// </summary>
        public void SerializeXml(global::System.IO.TextWriter textWriter, global::System.Type baseType, bool prettify) {
            global::System.Xml.XmlWriterSettings settings = new global::System.Xml.XmlWriterSettings();
            // A TextWriter target ignores this Encoding and uses its own.
            settings.Encoding = global::System.Text.Encoding.UTF8;
            settings.NewLineHandling = global::System.Xml.NewLineHandling.Entitize;
            if (prettify) {
                settings.Indent = true;
            }
            global::System.Xml.XmlWriter xmlWriter = global::System.Xml.XmlWriter.Create(textWriter, settings);
            SerializeXml(xmlWriter, baseType);
        }
        /// <summary>
        /// Serializes this instance to a XmlWriter.<br/>
        /// </summary>
        public void SerializeXml(global::System.Xml.XmlWriter xmlWriter) {
            SerializeXml(xmlWriter, this.GetType());
        }
        /// <summary>
        /// Serializes this instance to a XmlWriter.<br/>
        /// </summary>
        public void SerializeXml(global::System.Xml.XmlWriter xmlWriter, global::System.Type baseType) {
            // A null baseType means the runtime type. The caller's XmlWriter is closed after
            // writing.
            if (baseType == null) { baseType = this.GetType(); }
            global::System.Xml.Serialization.XmlSerializer xmlSerializer = new global::System.Xml.Serialization.XmlSerializer(baseType);
            xmlSerializer.Serialize(xmlWriter, this);
            xmlWriter.Close();
        }
        #endregion
        #region DeserializeXml
        /// <summary>
        /// Deserializes a string into a new instance of a PrincipalCollection according to the base type.<br/>
        /// </summary>
        public static PrincipalCollection DeserializeXml(string xml) {
            return DeserializeXml(new global::System.IO.StringReader(xml));
        }
        /// <summary>
        /// Deserializes a byte array into a new instance of a PrincipalCollection according to the base type.<br/>
        /// </summary>
        public static PrincipalCollection DeserializeXml(byte[] data) {
            return DeserializeXml(new global::System.IO.MemoryStream(data));
        }
        /// <summary>
        /// Deserializes a stream into a new instance of a PrincipalCollection according to the base type.<br/>
        /// </summary>
        public static PrincipalCollection DeserializeXml(global::System.IO.Stream stream) {
            global::System.Xml.XmlReaderSettings settings = new global::System.Xml.XmlReaderSettings();
            // Fragment level accepts input that is not one complete document. Null string or byte
            // input throws ArgumentNullException before this point.
            settings.ConformanceLevel = global::System.Xml.ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return DeserializeXml(global::System.Xml.XmlReader.Create(stream, settings));
        }
        /// <summary>
        /// Deserializes a TextReader into a new instance of a PrincipalCollection according to the base type.<br/>
        /// </summary>
        public static PrincipalCollection DeserializeXml(global::System.IO.TextReader textReader) {
            global::System.Xml.XmlReaderSettings settings = new global::System.Xml.XmlReaderSettings();
            settings.ConformanceLevel = global::System.Xml.ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return DeserializeXml(global::System.Xml.XmlReader.Create(textReader, settings));
        }
        /// <summary>
        /// Deserializes a XmlReader using the supplied base type into a new instance of a PrincipalCollection.<br/>
        /// </summary>
        public static PrincipalCollection DeserializeXml(global::System.Xml.XmlReader xmlReader) {
            // The serializer is always for PrincipalCollection itself, and the result is writable.
            // Bad XML throws InvalidOperationException.
            global::System.Xml.Serialization.XmlSerializer xmlSerializer = new global::System.Xml.Serialization.XmlSerializer(new PrincipalCollection().GetType());
            return (PrincipalCollection)xmlSerializer.Deserialize(xmlReader);
        }
        #endregion
        #endregion
    }
    /// <summary>
    /// A collection of Identities.<br/>
    /// </summary>
    /// <seealso cref="Identity"/>
    [global::System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Protractor.Xsd.CodeGenerator", "1.0.6806.680")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.protractor.com/ProtractorNET/Data")]
    public class IdentityCollection : global::System.Collections.CollectionBase,
        global::System.IComparable, global::System.IComparable<IdentityCollection>, global::System.ICloneable {
        /// <summary>
        /// Only ReadOnly sets this flag. XML serialization does not write it, so deserialized and
        /// cloned collections start writable.
        /// </summary>
        private bool _readOnly = false;
        /// <summary>
        /// Returns a ReadOnly wrapped IdentityCollection.<br/>
        /// </summary>
        public static IdentityCollection ReadOnly(IdentityCollection value) {
            // The result is a snapshot that shares element objects with value but not later
            // changes to its list.
            IdentityCollection wrapped = new IdentityCollection();
            wrapped.AddRange(value);
            // This must follow AddRange, which throws once the flag is set.
            wrapped._readOnly = true;
            return wrapped;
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
        /// <summary>
        /// Gets the underlying list's SyncRoot.<br/>
        /// </summary>
        public virtual object SyncRoot {
            get {
                return List.SyncRoot;
            }
        }
        /// <summary>
        /// Gets if this instance is a read-only instance.<br/>
        /// </summary>
        public virtual bool IsReadOnly {
            get {
                return _readOnly;
            }
        }
        #region Collection Members
        /// <summary>
        /// Gets or sets an element of this collection at a zero-based index.<br/>
        /// </summary>
        public virtual Identity this[int index] {
            get {
                return (Identity)this.List[index];
            }
            set {
                if (_readOnly) { throw new global::System.NotSupportedException("Collection is read-only!"); }
                // Writes through List reject null through CollectionBase validation, while Sort
                // and Reverse bypass those hooks via InnerList.
                this.List[index] = value;
            }
        }
        /// <summary>
        /// Inserts an element into this collection at a zero-based index.<br/>
        /// </summary>
        public virtual void Insert(int index, Identity value) {
            if (_readOnly) { throw new global::System.NotSupportedException("Collection is read-only!"); }
            this.List.Insert(index, value);
        }
        /// <summary>
        /// Removes the element from the collection.<br/>
        /// </summary>
        public virtual void Remove(Identity value) {
            if (_readOnly) { throw new global::System.NotSupportedException("Collection is read-only!"); }
            // CollectionBase throws ArgumentException when the value is absent.
            this.List.Remove(value);
        }
        /// <summary>
        /// Gets if this collection contains the element.<br/>
        /// </summary>
        public virtual bool Contains(Identity value) {
            return this.List.Contains(value);
        }
        /// <summary>
        /// Gets the zero-based index of the element.<br/>
        /// </summary>
        public virtual int IndexOf(Identity value) {
            return this.List.IndexOf(value);
        }
        /// <summary>
        /// Add the element to the end of the collection.<br/>
        /// </summary>
        public virtual int Add(Identity value) {
            if (_readOnly) { throw new global::System.NotSupportedException("Collection is read-only!"); }
            return this.List.Add(value);
        }
        /// <summary>
        /// Adds a collection to the end of the collection.<br/>
        /// </summary>
        public virtual void AddRange(global::System.Collections.IEnumerable collection) {
            if (_readOnly) { throw new global::System.NotSupportedException("Collection is read-only!"); }
            // A non-Identity item throws InvalidCastException after the earlier items were already
            // added. Passing this collection itself fails once Add invalidates the enumerator.
            global::System.Collections.IEnumerator e = collection.GetEnumerator();
            while (e.MoveNext()) {
                this.Add((Identity)e.Current);
            }
        }
        /// <summary>
        /// Gets all the elements in this collection as a strongly typed array.<br/>
        /// </summary>
        public virtual Identity[] ToArray() {
            return (Identity[])this.InnerList.ToArray(typeof(Identity));
        }
        /// <summary>
        /// Copies this collection to a destination array.<br/>
        /// </summary>
        public virtual void CopyTo(global::System.Array array, int index) {
            this.List.CopyTo(array, index);
        }
        /// <summary>
        /// Sorts the elements in this collection using an <see cref="global::System.Collections.IComparer"/>.<br/>
        /// </summary>
        public virtual void Sort(global::System.Collections.IComparer comparer) {
            if (_readOnly) { throw new global::System.NotSupportedException("Collection is read-only!"); }
            // A null comparer uses each element's IComparable, and equal elements may change
            // order.
            this.InnerList.Sort(comparer);
        }
        /// <summary>
        /// Reverses the order of the elements in this collection.<br/>
        /// </summary>
        public virtual void Reverse() {
            if (_readOnly) { throw new global::System.NotSupportedException("Collection is read-only!"); }
            this.InnerList.Reverse();
        }
        /// <summary>
        /// Copies all the elements from another IdentityCollection to this one, inside the same list.<br/>
        /// </summary>
        public virtual void CopyFrom(IdentityCollection collection) {
            if (_readOnly) { throw new global::System.NotSupportedException("Collection is read-only!"); }
            // Clones are appended without clearing first, and their depth rests on Identity.Clone.
            global::System.Collections.IEnumerator e = collection.GetEnumerator();
            while (e.MoveNext()) {
                this.Add((Identity)((Identity)e.Current).Clone());
            }
        }
        /// <summary>
        /// Moves an element of this collection to a new zero-based index.<br/>
        /// </summary>
        public virtual void MoveTo(int index, Identity source) {
            if (_readOnly) { throw new global::System.NotSupportedException("Collection is read-only!"); }
            int i = this.List.IndexOf(source),
                j = index;
            if (i < 0) { throw new global::System.ArgumentException("Source data does not exist!"); }
            // Removal shifts later items left, hence the decrement. In [A,B,C,D], MoveTo(0, C)
            // yields [C,A,B,D]. An index outside 0..Count-1 moves the element to the end, and only
            // its first occurrence is moved.
            if (i < j) { j--; }
            if (index >= 0 && index < this.List.Count) {
                object o = this.List[i];
                this.List.RemoveAt(i);
                this.List.Insert(j, o);
            } else {
                object o = this.List[i];
                this.List.RemoveAt(i);
                this.List.Add(o);
            }
        }
        /// <summary>
        /// Compares this instance to another object of same type, zero means they are equal.<br/>
        /// </summary>
        public virtual int CompareTo(object obj) {
            IdentityCollection that;
            try {
                // A null obj passes the cast and then throws NullReferenceException in the typed
                // overload.
                that = (IdentityCollection)obj;
            }
            catch (global::System.Exception) {
                throw new global::System.ArgumentException("Invalid type!", "obj");
            }
            return this.CompareTo(that);
        }
        /// <summary>
        /// Compares this IdentityCollection to another one, zero means they are equal.<br/>
        /// </summary>
        public int CompareTo(IdentityCollection that) {
            // Differing counts give 1 in both directions, so the sign orders only equal-sized
            // collections. Otherwise the first nonzero element result, in list order, is returned.
            if (this.Count != that.Count) { return 1; }
            for (int i = 0; i < this.Count; i++) {
                if (this[i].CompareTo(that[i]) != 0) {
                    return this[i].CompareTo(that[i]);
                }
            }
            return 0;
        }
        /// <summary>
        /// Makes a deep copy of this IdentityCollection.<br/>
        /// </summary>
        public virtual object Clone() {
            IdentityCollection that = new IdentityCollection();
            // The copy is always writable, even when this instance is read-only.
            that.CopyFrom(this);
            return that;
        }
        #endregion
        #region Xml
        #region SerializeXml
        /// <summary>
        /// Serializes this instance to an XML string using the given base type.<br/>
        /// </summary>
        public string SerializeXml() {
            return SerializeXml(this.GetType(), false);
        }
        /// <summary>
        /// Serializes this instance to an XML string using the given base type.<br/>
        /// </summary>
        public string SerializeXml(global::System.Type baseType) {
            return SerializeXml(baseType, false);
        }
        /// <summary>
        /// Serializes this instance to an XML string using the given base type.<br/>
        /// </summary>
        public string SerializeXml(bool prettify) {
            return SerializeXml(this.GetType(), prettify);
        }
        /// <summary>
        /// Serializes this instance to an XML string using the given base type.<br/>
        /// </summary>
        public string SerializeXml(global::System.Type baseType, bool prettify) {
            global::System.IO.MemoryStream memStream = new global::System.IO.MemoryStream();
            this.SerializeXml(memStream, baseType, prettify);
            memStream.Position = 0;
            // The stream is still open after the XmlWriter closes, since CloseOutput defaults to
            // false. StreamReader skips the UTF-8 byte order mark.
            return new global::System.IO.StreamReader(memStream, global::System.Text.Encoding.UTF8).ReadToEnd();
        }
        /// <summary>
        /// Serializes this instance to an XML XmlDocument using the given base type.<br/>
        /// </summary>
        public void SerializeXml(global::System.Xml.XmlDocument document) {
            SerializeXml(document, this.GetType(), false);
        }
        /// <summary>
        /// Serializes this instance to an XML XmlDocument using the given base type.<br/>
        /// </summary>
        public void SerializeXml(global::System.Xml.XmlDocument document, global::System.Type baseType) {
            SerializeXml(document, baseType, false);
        }
        /// <summary>
        /// Serializes this instance to an XML XmlDocument using the given base type.<br/>
        /// </summary>
        public void SerializeXml(global::System.Xml.XmlDocument document, bool prettify) {
            SerializeXml(document, this.GetType(), prettify);
        }
        /// <summary>
        /// Serializes this instance to an XML XmlDocument using the given base type.<br/>
        /// </summary>
        public void SerializeXml(global::System.Xml.XmlDocument document, global::System.Type baseType, bool prettify) {
            global::System.IO.MemoryStream memStream = new global::System.IO.MemoryStream();
            this.SerializeXml(memStream, baseType, prettify);
            memStream.Position = 0;
            // Load replaces the document's previous content.
            document.Load(memStream);
        }
        /// <summary>
        /// Serializes this instance to a byte array.<br/>
        /// </summary>
        public void SerializeXml(out byte[] data) {
            SerializeXml(out data, this.GetType(), false);
        }
        /// <summary>
        /// Serializes this instance to a byte array.<br/>
        /// </summary>
        public void SerializeXml(out byte[] data, global::System.Type baseType) {
            SerializeXml(out data, baseType, false);
        }
        /// <summary>
        /// Serializes this instance to a byte array.<br/>
        /// </summary>
        public void SerializeXml(out byte[] data, bool prettify) {
            SerializeXml(out data, this.GetType(), prettify);
        }
        /// <summary>
        /// Serializes this instance to a byte array.<br/>
        /// </summary>
        public void SerializeXml(out byte[] data, global::System.Type baseType, bool prettify) {
            global::System.IO.MemoryStream memStream = new global::System.IO.MemoryStream();
            this.SerializeXml(memStream, baseType, prettify);
            data = memStream.ToArray();
        }
        /// <summary>
        /// Serializes this instance to a stream.<br/>
        /// </summary>
        public void SerializeXml(global::System.IO.Stream stream) {
            SerializeXml(stream, this.GetType(), false);
        }
        /// <summary>
        /// Serializes this instance to a stream.<br/>
        /// </summary>
        public void SerializeXml(global::System.IO.Stream stream, global::System.Type baseType) {
            SerializeXml(stream, baseType, false);
        }
        /// <summary>
        /// Serializes this instance to a stream.<br/>
        /// </summary>
        public void SerializeXml(global::System.IO.Stream stream, bool prettify) {
            SerializeXml(stream, this.GetType(), prettify);
        }
        /// <summary>
        /// Serializes this instance to a stream.<br/>
        /// </summary>
        public void SerializeXml(global::System.IO.Stream stream, global::System.Type baseType, bool prettify) {
            global::System.Xml.XmlWriterSettings settings = new global::System.Xml.XmlWriterSettings();
            settings.Encoding = global::System.Text.Encoding.UTF8;
            // Newlines become character references, so a normalizing reader keeps them intact.
            settings.NewLineHandling = global::System.Xml.NewLineHandling.Entitize;
            if (prettify) {
                settings.Indent = true;
            }
            global::System.Xml.XmlWriter xmlWriter = global::System.Xml.XmlWriter.Create(stream, settings);
            SerializeXml(xmlWriter, baseType);
        }
        /// <summary>
        /// Serializes this instance to a TextWriter.<br/>
        /// </summary>
        public void SerializeXml(global::System.IO.TextWriter textWriter) {
            SerializeXml(textWriter, this.GetType(), false);
        }
        /// <summary>
        /// Serializes this instance to a TextWriter.<br/>
        /// </summary>
        public void SerializeXml(global::System.IO.TextWriter textWriter, global::System.Type baseType) {
            SerializeXml(textWriter, baseType, false);
        }
        /// <summary>
        /// Serializes this instance to a TextWriter.<br/>
        /// </summary>
        public void SerializeXml(global::System.IO.TextWriter textWriter, bool prettify) {
            SerializeXml(textWriter, this.GetType(), prettify);
        }
        /// <summary>
        /// Serializes this instance to a TextWriter.<br/>
        /// </summary>
        public void SerializeXml(global::System.IO.TextWriter textWriter, global::System.Type baseType, bool prettify) {
            global::System.Xml.XmlWriterSettings settings = new global::System.Xml.XmlWriterSettings();
            // A TextWriter target ignores this Encoding and uses its own.
            settings.Encoding = global::System.Text.Encoding.UTF8;
            settings.NewLineHandling = global::System.Xml.NewLineHandling.Entitize;
            if (prettify) {
                settings.Indent = true;
            }
            global::System.Xml.XmlWriter xmlWriter = global::System.Xml.XmlWriter.Create(textWriter, settings);
            SerializeXml(xmlWriter, baseType);
        }
        /// <summary>
        /// Serializes this instance to a XmlWriter.<br/>
        /// </summary>
        public void SerializeXml(global::System.Xml.XmlWriter xmlWriter) {
            SerializeXml(xmlWriter, this.GetType());
        }
        /// <summary>
        /// Serializes this instance to a XmlWriter.<br/>
        /// </summary>
        public void SerializeXml(global::System.Xml.XmlWriter xmlWriter, global::System.Type baseType) {
            // A null baseType means the runtime type. The caller's XmlWriter is closed after
            // writing.
            if (baseType == null) { baseType = this.GetType(); }
            global::System.Xml.Serialization.XmlSerializer xmlSerializer = new global::System.Xml.Serialization.XmlSerializer(baseType);
            xmlSerializer.Serialize(xmlWriter, this);
            xmlWriter.Close();
        }
        #endregion
        #region DeserializeXml
        /// <summary>
        /// Deserializes a string into a new instance of a IdentityCollection according to the base type.<br/>
        /// </summary>
        public static IdentityCollection DeserializeXml(string xml) {
            return DeserializeXml(new global::System.IO.StringReader(xml));
        }
        /// <summary>
        /// Deserializes a byte array into a new instance of a IdentityCollection according to the base type.<br/>
        /// </summary>
        public static IdentityCollection DeserializeXml(byte[] data) {
            return DeserializeXml(new global::System.IO.MemoryStream(data));
        }
        /// <summary>
        /// Deserializes a stream into a new instance of a IdentityCollection according to the base type.<br/>
        /// </summary>
        public static IdentityCollection DeserializeXml(global::System.IO.Stream stream) {
            global::System.Xml.XmlReaderSettings settings = new global::System.Xml.XmlReaderSettings();
            // Fragment level accepts input that is not one complete document. Null string or byte
            // input throws ArgumentNullException before this point.
            settings.ConformanceLevel = global::System.Xml.ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return DeserializeXml(global::System.Xml.XmlReader.Create(stream, settings));
        }
        /// <summary>
        /// Deserializes a TextReader into a new instance of a IdentityCollection according to the base type.<br/>
        /// </summary>
        public static IdentityCollection DeserializeXml(global::System.IO.TextReader textReader) {
            global::System.Xml.XmlReaderSettings settings = new global::System.Xml.XmlReaderSettings();
            settings.ConformanceLevel = global::System.Xml.ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return DeserializeXml(global::System.Xml.XmlReader.Create(textReader, settings));
        }
        /// <summary>
        /// Deserializes a XmlReader using the supplied base type into a new instance of a IdentityCollection.<br/>
        /// </summary>
        public static IdentityCollection DeserializeXml(global::System.Xml.XmlReader xmlReader) {
            // The serializer is always for IdentityCollection itself, and the result is writable.
            // Bad XML throws InvalidOperationException.
            global::System.Xml.Serialization.XmlSerializer xmlSerializer = new global::System.Xml.Serialization.XmlSerializer(new IdentityCollection().GetType());
            return (IdentityCollection)xmlSerializer.Deserialize(xmlReader);
        }
        #endregion
        #endregion
    }
}
