namespace Protractor.Shared.Security {


    /// <summary>
    ///        <para>Represents a collection of strongly typed security tokens.</para>
    ///    </summary>
    [global::System.Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Protractor.Xsd.CodeGenerator", "1.0.6806.680")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.protractor.com/ProtractorNET/Data")]
    public class SecurityTokenCollection : global::System.Collections.CollectionBase, global::System.IComparable, global::System.IComparable<SecurityTokenCollection>, global::System.ICloneable {
        private bool _readOnly;

        /// <summary>
        ///            <para>Creates a read-only copy of the collection.</para>
        ///        </summary>
        /// <param name="value"><para>The collection to copy.</para></param>
        public static SecurityTokenCollection ReadOnly(SecurityTokenCollection value) {
            // The copy holds the same token instances as value, not clones, so a change made to a
            // token through either collection shows in both.
            SecurityTokenCollection copy = new SecurityTokenCollection();
            copy.AddRange(value);
            // The flag is set only after filling, because AddRange and Add refuse a read-only
            // collection.
            copy._readOnly = true;
            return copy;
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
        ///        <para>Gets an object that can be used to synchronize access to the collection.</para>
        ///    </summary>
        public virtual object SyncRoot {
            get {
                // Locking on this object coordinates only with other code that locks the same
                // inner list. The collection's own members take no lock.
                return base.List.SyncRoot;
            }
        }

        /// <summary>
        ///        <para>Indicates if the collection is read-only.</para>
        ///    </summary>
        public virtual bool IsReadOnly {
            get {
                return this._readOnly;
            }
        }

        /// <summary>
        ///            <para>Gets or sets the strongly typed security token at the specified index.</para>
        ///        </summary>
        /// <param name="index"><para>The index of the object to get or set.</para></param>
        public virtual SecurityToken this[int index] {
            get {
                return ((SecurityToken)(base.List[index]));
            }
            set {
                if (this._readOnly) {
                    throw new System.NotSupportedException("Collection is read-only!");
                }
                // Setting through List runs CollectionBase validation, which rejects a null token
                // with ArgumentNullException. Insert and Add follow the same rule.
                base.List[index] = value;
            }
        }

        /// <summary>
        ///        <para>Inserts a strongly typed security token into the collection.</para>
        ///    </summary>
        /// <param name="index"><para>The zero-based index at which to insert the security token.</para></param>
        /// <param name="value"><para>The security token to insert.</para></param>
        public virtual void Insert(int index, SecurityToken value) {
            if (this._readOnly) {
                throw new System.NotSupportedException("Collection is read-only!");
            }
            base.List.Insert(index, value);
        }

        /// <summary>
        ///        <para>Removes the specified strongly typed security token from the collection.</para>
        ///    </summary>
        /// <param name="value"><para>The security token to remove.</para></param>
        public virtual void Remove(SecurityToken value) {
            if (this._readOnly) {
                throw new System.NotSupportedException("Collection is read-only!");
            }
            // CollectionBase removes only the first equal token and throws ArgumentException when
            // no token is equal.
            base.List.Remove(value);
        }

        /// <summary>
        ///        <para>Determines whether the specified strongly typed security token is in the collection.</para>
        ///    </summary>
        /// <param name="value"><para>The security token to locate in the collection.</para></param>
        public virtual bool Contains(SecurityToken value) {
            return base.List.Contains(value);
        }

        /// <summary>
        ///        <para>Returns the index of a security token in the collection.</para>
        ///    </summary>
        /// <param name="value"><para>The security token to locate in the collection.</para></param>
        public virtual int IndexOf(SecurityToken value) {
            return base.List.IndexOf(value);
        }

        /// <summary>
        ///        <para>Adds a strongly typed security token to the end of the collection.</para>
        ///    </summary>
        /// <param name="value"><para>The security token to be added to the end of the collection.</para></param>
        public virtual int Add(SecurityToken value) {
            if (this._readOnly) {
                throw new System.NotSupportedException("Collection is read-only!");
            }
            // Returns the index the token was stored at, which equals the Count before the call.
            return base.List.Add(value);
        }

        /// <summary>
        ///        <para>Adds the elements of another collection to the end of the collection.</para>
        ///    </summary>
        /// <param name="collection"><para>The collection whose elements are to be added to the end of the collection.</para></param>
        public virtual void AddRange(global::System.Collections.IEnumerable collection) {
            if (this._readOnly) {
                throw new System.NotSupportedException("Collection is read-only!");
            }
            // Each element is cast to SecurityToken. A foreign element throws
            // InvalidCastException, and the tokens added before it stay in the collection.
            global::System.Collections.IEnumerator i = collection.GetEnumerator();
            while (i.MoveNext()) {
                this.Add(((SecurityToken)(i.Current)));
            }
        }

        /// <summary>
        ///        <para>Copies the elements of the collection to a new array.</para>
        ///    </summary>
        public virtual SecurityToken[] ToArray() {
            // The typed array is a snapshot: later changes to the collection do not alter it,
            // though the token instances are shared.
            return ((SecurityToken[])(base.InnerList.ToArray(typeof(SecurityToken))));
        }

        /// <summary>
        ///        <para>Copies the entire collection to a compatible collection, starting at the specified index of the target collection.</para>
        ///    </summary>
        /// <param name="array"><para>The one-dimensional collection that is the destination of the elements copied from the collection. The collection must have zero-based indexing.</para></param>
        /// <param name="index"><para>The zero-based index in array at which copying begins.</para></param>
        public virtual void CopyTo(global::System.Array array, int index) {
            base.List.CopyTo(array, index);
        }

        /// <summary>
        ///        <para>Sorts the elements of the collection using the specified comparer.</para>
        ///    </summary>
        /// <param name="comparer"><para>The comparer to use when comparing elements.</para></param>
        public virtual void Sort(global::System.Collections.IComparer comparer) {
            if (this._readOnly) {
                throw new System.NotSupportedException("Collection is read-only!");
            }
            // InnerList is sorted directly, so the CollectionBase change hooks do not run. A null
            // comparer sorts by each token's own IComparable implementation.
            base.InnerList.Sort(comparer);
        }

        /// <summary>
        ///        <para>Reverses the order of the elements in the collection.</para>
        ///    </summary>
        public virtual void Reverse() {
            if (this._readOnly) {
                throw new System.NotSupportedException("Collection is read-only!");
            }
            // Like Sort, this works on InnerList, so no change hooks run.
            base.InnerList.Reverse();
        }

        /// <summary>
        ///        <para>Copies the elements of another colection to this one.</para>
        ///    </summary>
        /// <param name="collection"><para>The collection whose contents are to be copied.</para></param>
        /// <exception cref="System.NotSupportedException">
        ///            <para>Thrown if the target collection is read-only.</para>
        ///        </exception>
        public virtual void CopyFrom(SecurityTokenCollection collection) {
            if (this._readOnly) {
                throw new System.NotSupportedException("Collection is read-only!");
            }
            global::System.Collections.IEnumerator i = collection.GetEnumerator();
            while (i.MoveNext()) {
                // Each token is cloned, so this collection owns independent copies. Tokens are
                // appended after any existing ones rather than replacing them.
                this.Add(((SecurityToken)(((SecurityToken)(i.Current)).Clone())));
            }
        }

        /// <summary>
        ///        <para>Moves the specified security token to the indicated location in the collection.</para>
        ///    </summary>
        /// <param name="index"><para>The new index for the security token.</para></param>
        /// <param name="source"><para>The security token to move.</para></param>
        public virtual void MoveTo(int index, SecurityToken source) {
            if (this._readOnly) {
                throw new System.NotSupportedException("Collection is read-only!");
            }
            // IndexOf matches by Equals, so when there are duplicates the first equal token is the
            // one moved. A missing source is reported before the index is range-checked.
            int oldIndex = base.List.IndexOf(source);
            int newIndex = index;
            if ((oldIndex < 0)) {
                throw new System.ArgumentException("Source data does not exist!");
            }
            // Removing the token first shifts every later item left by one, so a target after the
            // old position is decremented. Example: A,B,C,D with MoveTo(3, B) gives oldIndex 1 and
            // newIndex 2. After removal the list is A,C,D, and inserting at 2 yields A,C,B,D, so B
            // lands just before the token that was at index 3.
            if ((oldIndex < newIndex)) {
                newIndex = (newIndex - 1);
            }
            // The range test uses the caller's index against the count before removal. Any
            // negative index, or one at or past Count, sends the token to the end instead of
            // throwing.
            if (((index < 0)
                        || (index >= base.List.Count))) {
                object temporaryValue = base.List[oldIndex];
                base.List.RemoveAt(oldIndex);
                base.List.Add(temporaryValue);
                return;
            }
            object temporaryValue2 = base.List[oldIndex];
            base.List.RemoveAt(oldIndex);
            base.List.Insert(newIndex, temporaryValue2);
        }

        /// <summary>
        ///        <para>Compares the contents of the specified object with the contents of this collection.</para>
        ///    </summary>
        /// <param name="obj"><para>The object to compare with this collection.</para></param>
        public virtual int CompareTo(object obj) {
            SecurityTokenCollection that = null;
            try {
                // A failed cast is reported as ArgumentException naming obj rather than
                // InvalidCastException.
                that = ((SecurityTokenCollection)(obj));
            }
            catch (System.Exception) {
                throw new System.ArgumentException("Invalid type!", "obj");
            }
            return CompareTo(that);
        }

        /// <summary>
        ///        <para>Compares the contents of the specified collection with the contents of this collection.</para>
        ///    </summary>
        /// <param name="that"><para>The collection to compare with this collection.</para></param>
        public int CompareTo(SecurityTokenCollection that) {
            // Lengths are compared first, and any count difference returns 1 without looking at
            // the tokens. With equal counts, the first position whose tokens compare unequal
            // decides the result. The same tokens in a different order therefore do not compare as
            // 0.
            if ((this.Count != that.Count)) {
                return 1;
            }
            else {
                for (int i = 0; (i < this.Count); i = (i + 1)) {
                    if ((this[i].CompareTo(that[i]) != 0)) {
                        return this[i].CompareTo(that[i]);
                    }
                }
                return 0;
            }
        }

        /// <summary>
        ///        <para>Creates a copy of this collection.</para>
        ///    </summary>
        public virtual object Clone() {
            SecurityTokenCollection clone = new SecurityTokenCollection();
            // The clone is a new writable collection even when this one is read-only, and its
            // tokens are deep copies made by CopyFrom.
            clone.CopyFrom(this);
            return clone;
        }

        #region String Serialization

        /// <overloads>
        ///        <para>Serializes the contents of a collection as an XML string.</para>
        ///    </overloads>
        /// <summary>
        ///        <para>Serializes the contents of a collection as an XML string.</para>
        ///    </summary>
        public string SerializeXml() {
            return SerializeXml(this.GetType(), false);
        }

        public string SerializeXml(global::System.Type baseType) {
            return SerializeXml(baseType, false);
        }

        /// <summary>
        ///        <para>Serializes the contents of a collection as an XML string, optionally indenting elements.</para>
        ///    </summary>
        /// <param name="prettify"><para>Indicates if elements should be indented.</para></param>
        public string SerializeXml(bool prettify) {
            return SerializeXml(this.GetType(), prettify);
        }

        /// <summary>
        ///        <para>Serializes the contents of a collection as an XML string, optionally indenting elements, using type information of a base type.</para>
        ///    </summary>
        /// <param name="baseType"><para>The base type of the current collection.</para></param>
        /// <param name="prettify"><para>Indicates if elements should be indented.</para></param>
        public string SerializeXml(global::System.Type baseType, bool prettify) {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            SerializeXml(stream, baseType, prettify);
            // Writing leaves the position at the end, so without this rewind the reader would
            // return an empty string. The reader also drops the UTF-8 byte order mark that the
            // stream overload writes.
            stream.Position = 0;
            return new global::System.IO.StreamReader(stream, global::System.Text.Encoding.UTF8).ReadToEnd();
        }

        #endregion

        #region XmlDocument Serialization

        /// <summary>
        ///        <para>Serializes the contents of a collection into an XmlDocument.</para>
        ///    </summary>
        /// <param name="document"><para>The XmlDocument to receive the serialized data.</para></param>
        public void SerializeXml(global::System.Xml.XmlDocument document) {
            SerializeXml(document, this.GetType(), false);
        }

        public void SerializeXml(global::System.Xml.XmlDocument document, global::System.Type baseType) {
            SerializeXml(document, baseType, false);
        }

        /// <summary>
        ///        <para>Serializes the contents of a collection into an XmlDocument, optionally indenting elements.</para>
        ///    </summary>
        /// <param name="document"><para>The XmlDocument to receive the serialized data.</para></param>
        /// <param name="prettify"><para>Indicates if elements should be indented.</para></param>
        public void SerializeXml(global::System.Xml.XmlDocument document, bool prettify) {
            SerializeXml(document, this.GetType(), prettify);
        }

        /// <summary>
        ///        <para>Serializes the contents of a collection into an XmlDocument, optionally indenting elements, using type information of a base type.</para>
        ///    </summary>
        /// <param name="document"><para>The XmlDocument to receive the serialized data.</para></param>
        /// <param name="baseType"><para>The base type of the current collection.</para></param>
        /// <param name="prettify"><para>Indicates if elements should be indented.</para></param>
        public void SerializeXml(global::System.Xml.XmlDocument document, global::System.Type baseType, bool prettify) {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            SerializeXml(stream, baseType, prettify);
            // This needs the same rewind as the string overload. Load replaces whatever the
            // document held before.
            stream.Position = 0;
            document.Load(stream);
        }

        #endregion

        #region Binary Serialization

        /// <overloads>
        ///        <para>Serializes the contents of a collection to a byte array.</para>
        ///    </overloads>
        /// <summary>
        ///            <para>Serializes the contents of a collection to a byte array.</para>
        ///        </summary>
        /// <param name="data"><para>A byte array receiving the serialized data.</para></param>
        public void SerializeXml(out byte[] data) {
            SerializeXml(out data, this.GetType(), false);
        }

        public void SerializeXml(out byte[] data, global::System.Type baseType) {
            SerializeXml(out data, baseType, false);
        }

        /// <summary>
        ///            <para>Serializes the contents of a collection to a byte array, optionally indenting elements.</para>
        ///        </summary>
        /// <param name="data"><para>A byte array receiving the serialized data.</para></param>
        /// <param name="prettify"><para>Indicates if elements should be indented.</para></param>
        public void SerializeXml(out byte[] data, bool prettify) {
            SerializeXml(out data, this.GetType(), prettify);
        }

        /// <summary>
        ///            <para>Serializes the contents of a collection to a byte array, optionally indenting elements, using type information of a base type.</para>
        ///        </summary>
        /// <param name="data"><para>A byte array receiving the serialized data.</para></param>
        /// <param name="baseType"><para>The base type of the current collection.</para></param>
        /// <param name="prettify"><para>Indicates if elements should be indented.</para></param>
        public void SerializeXml(out byte[] data, global::System.Type baseType, bool prettify) {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            SerializeXml(stream, baseType, prettify);
            // ToArray copies the whole buffer regardless of Position, and the bytes begin with the
            // UTF-8 byte order mark.
            data = stream.ToArray();
        }

        /// <overloads>
        ///        <para>Serializes the contents of a collection to a stream.</para>
        ///    </overloads>
        /// <summary>
        ///        <para>Serializes the contents of a collection to a stream.</para>
        ///    </summary>
        /// <param name="stream"><para>A stream receiving the serialized data.</para></param>
        public void SerializeXml(global::System.IO.Stream stream) {
            SerializeXml(stream, this.GetType(), false);
        }

        public void SerializeXml(global::System.IO.Stream stream, global::System.Type baseType) {
            SerializeXml(stream, baseType, false);
        }

        /// <summary>
        ///        <para>Serializes the contents of a collection to a stream, optionally indenting elements.</para>
        ///    </summary>
        /// <param name="stream"><para>A stream receiving the serialized data.</para></param>
        /// <param name="prettify"><para>Indicates if elements should be indented.</para></param>
        public void SerializeXml(global::System.IO.Stream stream, bool prettify) {
            SerializeXml(stream, this.GetType(), prettify);
        }

        /// <summary>
        ///        <para>Serializes the contents of a collection to a stream, optionally indenting elements, using type information of a base type.</para>
        ///    </summary>
        /// <param name="stream"><para>A stream receiving the serialized data.</para></param>
        /// <param name="baseType"><para>The base type of the current collection.</para></param>
        /// <param name="prettify"><para>Indicates if elements should be indented.</para></param>
        public void SerializeXml(global::System.IO.Stream stream, global::System.Type baseType, bool prettify) {
            global::System.Xml.XmlWriterSettings settings = new global::System.Xml.XmlWriterSettings();
            settings.Encoding = global::System.Text.Encoding.UTF8;
            // Newline characters in text and attribute values are written as character references.
            // This lets them survive a round trip instead of being normalized by the reader.
            settings.NewLineHandling = global::System.Xml.NewLineHandling.Entitize;
            if (prettify) {
                settings.Indent = true;
            }
            // CloseOutput keeps its default of false, so closing this writer flushes into the
            // caller's stream but leaves the stream open for the callers that rewind or copy it.
            global::System.Xml.XmlWriter xmlWriter = global::System.Xml.XmlWriter.Create(stream, settings);
            SerializeXml(xmlWriter, baseType);
        }

        /// <overloads>
        ///        <para>Serializes the contents of a collection to a text writer.</para>
        ///    </overloads>
        /// <summary>
        ///        <para>Serializes the contents of a collection to a text writer.</para>
        ///    </summary>
        /// <param name="textWriter"><para>The text writer receiving the serialized data.</para></param>
        public void SerializeXml(global::System.IO.TextWriter textWriter) {
            SerializeXml(textWriter, this.GetType(), false);
        }

        public void SerializeXml(global::System.IO.TextWriter textWriter, global::System.Type baseType) {
            SerializeXml(textWriter, baseType, false);
        }

        /// <summary>
        ///        <para>Serializes the contents of a collection to a text writer, optionally indenting elements.</para>
        ///    </summary>
        /// <param name="textWriter"><para>The text writer receiving the serialized data.</para></param>
        /// <param name="prettify"><para>Indicates if elements should be indented.</para></param>
        public void SerializeXml(global::System.IO.TextWriter textWriter, bool prettify) {
            SerializeXml(textWriter, this.GetType(), prettify);
        }

        /// <summary>
        ///        <para>Serializes the contents of a collection to a text writer, optionally indenting elements, using type information of a base type.</para>
        ///    </summary>
        /// <param name="textWriter"><para>The text writer receiving the serialized data.</para></param>
        /// <param name="baseType"><para>The base type of the current collection.</para></param>
        /// <param name="prettify"><para>Indicates if elements should be indented.</para></param>
        public void SerializeXml(global::System.IO.TextWriter textWriter, global::System.Type baseType, bool prettify) {
            global::System.Xml.XmlWriterSettings settings = new global::System.Xml.XmlWriterSettings();
            // For a text writer, the encoding of the output comes from the writer itself, so this
            // setting has no effect on it.
            settings.Encoding = global::System.Text.Encoding.UTF8;
            settings.NewLineHandling = global::System.Xml.NewLineHandling.Entitize;
            if (prettify) {
                settings.Indent = true;
            }
            global::System.Xml.XmlWriter xmlWriter = global::System.Xml.XmlWriter.Create(textWriter, settings);
            SerializeXml(xmlWriter, baseType);
        }

        /// <overloads>
        ///        <para>Serializes the contents of a collection to an XML writer.</para>
        ///    </overloads>
        /// <summary>
        ///        <para>Serializes the contents of a collection to an XML writer.</para>
        ///    </summary>
        /// <param name="xmlWriter"><para>The XML writer receiving the serialized data.</para></param>
        public void SerializeXml(global::System.Xml.XmlWriter xmlWriter) {
            SerializeXml(xmlWriter, this.GetType());
        }

        public void SerializeXml(global::System.Xml.XmlWriter xmlWriter, global::System.Type baseType) {
            // A null base type falls back to the collection's runtime type.
            if ((baseType == null)) {
                baseType = this.GetType();
            }
            global::System.Xml.Serialization.XmlSerializer xmlSerializer = new global::System.Xml.Serialization.XmlSerializer(baseType);
            xmlSerializer.Serialize(xmlWriter, this);
            // Closing flushes the serialized data and ends the writer. An XmlWriter passed in
            // directly cannot be written to afterwards.
            xmlWriter.Close();
        }

        #endregion

        #region String Deserialization

        /// <overloads>
        ///        <para>Deserializes an XML string as the contents of a collection.</para>
        ///    </overloads>
        /// <summary>
        ///            <para>Deserializes an XML string as the contents of a collection.</para>
        ///        </summary>
        /// <param name="xml"><para>An XML string containing the serialized data.</para></param>
        public static SecurityTokenCollection DeserializeXml(string xml) {
            // A StringReader supplies characters that are already decoded, so an encoding named in
            // the XML declaration is not used for decoding.
            return DeserializeXml(new global::System.IO.StringReader(xml));
        }

        #endregion

        #region Binary Deserialization

        /// <summary>
        ///        <para>Deserializes XML data from a byte array as the contents of a collection.</para>
        ///    </summary>
        /// <param name="data"><para>A byte array containing the serialized data.</para></param>
        public static SecurityTokenCollection DeserializeXml(byte[] data) {
            // The reader detects the encoding from the bytes, including the byte order mark
            // written by the byte-array serializer.
            return DeserializeXml(new global::System.IO.MemoryStream(data));
        }

        /// <summary>
        ///        <para>Deserializes XML data from a stream as the contents of a collection.</para>
        ///    </summary>
        /// <param name="stream"><para>A stream containing the serialized data.</para></param>
        public static SecurityTokenCollection DeserializeXml(global::System.IO.Stream stream) {
            global::System.Xml.XmlReaderSettings settings = new global::System.Xml.XmlReaderSettings();
            // Fragment conformance relaxes the reader's document-level checks, so input that is
            // not a complete document is not rejected by the reader itself.
            settings.ConformanceLevel = global::System.Xml.ConformanceLevel.Fragment;
            // Whitespace text nodes are kept so that whitespace inside token values is preserved.
            settings.IgnoreWhitespace = false;
            return DeserializeXml(global::System.Xml.XmlReader.Create(stream, settings));
        }

        /// <summary>
        ///        <para>Deserializes XML data from a text reader as the contents of a collection.</para>
        ///    </summary>
        /// <param name="textReader"><para>A text reader containing the serialized data.</para></param>
        public static SecurityTokenCollection DeserializeXml(global::System.IO.TextReader textReader) {
            global::System.Xml.XmlReaderSettings settings = new global::System.Xml.XmlReaderSettings();
            // These settings match the stream overload, so string, byte and stream input are read
            // under the same rules.
            settings.ConformanceLevel = global::System.Xml.ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return DeserializeXml(global::System.Xml.XmlReader.Create(textReader, settings));
        }

        /// <summary>
        ///        <para>Deserializes XML data from an XmlReader as the contents of a collection.</para>
        ///    </summary>
        /// <param name="xmlReader"><para>An XmlReader containing the serialized data.</para></param>
        public static SecurityTokenCollection DeserializeXml(global::System.Xml.XmlReader xmlReader) {
            // The serializer is always built for SecurityTokenCollection, so the result has
            // exactly this type whatever type was serialized. The result is never read-only,
            // because the read-only flag is not part of the XML.
            global::System.Xml.Serialization.XmlSerializer serializer = new global::System.Xml.Serialization.XmlSerializer(new SecurityTokenCollection().GetType());
            return ((SecurityTokenCollection)(serializer.Deserialize(xmlReader)));
        }

        #endregion
    }
}
