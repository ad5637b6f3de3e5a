namespace Protractor.Server.ReportServer.Shared {
    using System;
    using System.Xml.Serialization;
    using System.Collections;    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Protractor.Xsd.CodeGenerator", "1.0.3592.32275")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace=@"http://www.protractor.com/ProtractorNET/Report")]
    [System.SerializableAttribute()]
    public class ReportConfigurationCollection : System.Collections.CollectionBase, System.IComparable, System.IComparable<ReportConfigurationCollection>, System.ICloneable {
        private bool _readOnly;

        /// <summary>
        /// Returns a read-only instance of the <see cref="ReportConfigurationCollection"/>.
        /// </summary>
        public static ReportConfigurationCollection ReadOnly(ReportConfigurationCollection value) {
            ReportConfigurationCollection coll = new ReportConfigurationCollection();
            coll.AddRange(value);
            coll._readOnly = true;
            return coll;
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

        #region Properties

        public virtual object SyncRoot {
            get {
                return this.List.SyncRoot;
            }
        }

        public virtual bool IsReadOnly {
            get {
                return this._readOnly;
            }
        }

        /// <summary>
        /// Gets or sets the value of the specified element within the collection.
        /// </summary>
        public virtual ReportConfiguration this[int index] {
            get {
                return ((ReportConfiguration)(this.List[index]));
            }
            set {
                if ((this._readOnly == true)) {
                    throw new System.NotSupportedException("Collection is read-only!");
                }
                else {
                    List[index] = value;
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Inserts an element into the <see cref="List"/> at the specified index/>
        /// </summary>
        /// <param name="index">The zero-based index at which value can be inserted.</param>
        /// <param name="value">The <see cref="ReportConfiguration"/> to insert into the <see cref="List"/>.</param>
        public virtual void Insert(int index, ReportConfiguration value) {
            if ((this._readOnly == true)) {
                throw new System.NotSupportedException("Collection is read-only!");
            }
            List.Insert(index, value);
        }

        /// <summary>
        /// Removes the first occurrence of a specific <see cref="ReportConfiguration"/> from the <see cref="List"/>.
        /// </summary>
        /// <param name="value">The <see cref="ReportConfiguration"/> to remove from the <see cref="List"/>.</param>
        public virtual void Remove(ReportConfiguration value) {
            if ((this._readOnly == true)) {
                throw new System.NotSupportedException("Collection is read-only!");
            }
            List.Remove(value);
        }

        /// <summary>
        /// Determines whether a specfic <see cref="ReportConfiguration"/> value is in the <see cref="List"/>.
        /// </summary>
        /// <param name="value">The <see cref="ReportConfiguration"/> value to locate in the <see cref="List"/>.</param>
        /// <returns>
        ///     <see langword="true"/> if value is found in the <see cref="List"/>; otherwise, <see langword="false"/>.
        /// </returns>
        public virtual bool Contains(ReportConfiguration value) {
            return List.Contains(value);
        }

        /// <summary>
        /// Return the zero-based index of the first occurrence of a specific <see cref="ReportConfiguration"/> value in the <see cref="List"/>
        /// </summary>
        /// <param name="value">The <see cref="ReportConfiguration"/> value to locate in the <see cref="List"/>.</param>
        /// <returns>
        /// The zero-based index of the first occurrence of the <see cref="ReportConfiguration"/> value if found; otherwise, -1.
        /// </returns>
        public virtual int IndexOf(ReportConfiguration value) {
            return List.IndexOf(value);
        }

        /// <summary>
        /// Adds a <see cref="ReportConfiguration"/> value to end of the <see cref="List"/>.
        /// </summary>
        /// <param name="value">The <see cref="ReportConfiguration"/> value to append to the end of the <see cref="List"/>.</param>
        /// <returns>The zero-based index at which the <see cref="ReportConfiguration"/> value was added.</returns>
        public virtual int Add(ReportConfiguration value) {
            if ((this._readOnly == true)) {
                throw new System.NotSupportedException("Collection is read-only!");
            }
            return List.Add(value);
        }

        /// <summary>
        /// Append the elements of a <see cref="ReportConfigurationCollection"/> to the end of instance.
        /// </summary>
        /// <param name="value">The <see cref="ReportConfigurationCollection"/> to append to the end of the <see cref="List"/>.</param>
        public virtual void AddRange(ReportConfigurationCollection value) {
            if ((this._readOnly == true)) {
                throw new System.NotSupportedException("Collection is read-only!");
            }
            for (int i = 0; (i < value.Count); i = (i + 1)) {
                Add(value[i]);
            }
        }

        /// <summary>
        /// Return the elements of a <see cref="ReportConfigurationCollection"/> to an <see cref="System.Array"/> of <see cref="ReportConfiguration"/> objects.
        /// </summary>
        /// <returns>An <see cref="System.Array"/> of <see cref="ReportConfiguration"/> objects</returns>
        public virtual ReportConfiguration[] ToArray() {
            return ((ReportConfiguration[])(this.InnerList.ToArray(typeof(ReportConfiguration))));
        }

        /// <summary>
        /// Copy the elements of the <see cref="List"/> to the specified <see cref="System.Array"/>.
        /// </summary>
        /// <param name="array">The destination <see cref="System.Array"/> for the elements of the <see cref="List"/>.</param>
        /// <param name="index">An index in <paramref>array</paramref> at which the copy operation begins.</param>
        public virtual void CopyTo(System.Array array, int index) {
            List.CopyTo(array, index);
        }

        /// <summary>
        /// Sortes the elements of the <see cref="List"/> using the specified <see cref="IComparer"/>.
        /// </summary>
        /// <param name="comparer">The comparer used to sort.</param>
        public virtual void Sort(System.Collections.IComparer comparer) {
            if ((this._readOnly == true)) {
                throw new System.NotSupportedException("Collection is read-only!");
            }
            this.InnerList.Sort(comparer);
        }

        /// <summary>
        /// Appends clones of the elements of the supplied collection to the instance.
        /// </summary>
        /// <param name="value">The <see cref="ReportConfigurationCollection"/> whose elements are cloned into the <see cref="List"/>.</param>
        public virtual void CopyFrom(ReportConfigurationCollection value) {
            if ((this._readOnly == true)) {
                throw new System.NotSupportedException("Collection is read-only!");
            }
            IEnumerator enumerator = value.GetEnumerator();
            ReportConfiguration clone;
            while (enumerator.MoveNext()) {
                clone = ((ReportConfiguration)(((ICloneable)(enumerator.Current)).Clone()));
                Add(clone);
            }
        }

        /// <summary>
        /// Moves the <see cref="ReportConfiguration"/> to the specified index.
        /// </summary>
        /// <param name="index">The index of the new location of the <paramref name="source"/></param>
        /// <param name="source">The <see cref="ReportConfiguration"/> to move in the collection.</param>
        public virtual void MoveTo(int index, ReportConfiguration source) {
            if ((this._readOnly == true)) {
                throw new System.NotSupportedException("Collection is read-only!");
            }
            int pos = List.IndexOf(source);                      // Find the source data in the list.
            int target = index;                                // Initially set the target data

            // Make sure the source data exist in teh list.
            if (pos < 0) {
                throw new System.ArgumentException("Source data does not exist!");
            }

            // If the source index within the range, adjust the target index.
            if (pos < target) {
                --target;
            }

            //
            // Move to end, if target is outside the range.
            //
            if ((index < 0) ||
                (index >= List.Count)) {
                ReportConfiguration temp = this[pos];
                List.RemoveAt(pos);
                List.Add(temp);
            }
            else {
                ReportConfiguration temp = this[pos];
                List.RemoveAt(pos);
                List.Insert(target, temp);
            }
        }

        /// <summary>
        /// Compare to <see cref="ReportConfigurationCollection"/>
        /// </summary>
        /// <param name="obj">A <seealso cref="ReportConfigurationCollection"/> instance.</param>
        /// <returns>
        ///     <para>Returns zero if both instance are identical.</para>
        ///     <para>Returns +1 if this instance and the <paramref name="obj"/> argument have a different number of elements.</para>
        ///     <para>Returns the first non-zero value resulting from the invocation of the <see cref="ReportConfiguration.CompareTo(object)"/> between members.</para>
        /// </returns>
        public virtual int CompareTo(object obj) {
            ReportConfigurationCollection that = null;
            try {
                that = (ReportConfigurationCollection)obj;
            }
            catch (System.Exception ex) {
                throw new System.ArgumentException("Invalid type!", "obj");
            }
            return CompareTo(that);
        }

        /// <summary>
        /// Compare to <see cref="ReportConfigurationCollection"/>
        /// </summary>
        /// <param name="that">A <seealso cref="ReportConfigurationCollection"/> instance.</param>
        /// <returns>
        ///     <para>Returns zero if both instance are identical.</para>
        ///     <para>Returns +1 if this instance and the <paramref name="that"/> argument have a different number of elements.</para>
        ///     <para>Returns the first non-zero value resulting from the invocation of the <see cref="ReportConfiguration.CompareTo(object)"/> between members.</para>
        /// </returns>
        public int CompareTo(ReportConfigurationCollection that) {
            if (this.Count != that.Count) {
                return 1;
            }
            for (int i = 0; i < this.Count; i++) {
                if (0 != this[i].CompareTo(that[i])) {
                    return this[i].CompareTo(that[i]);
                }
            }
            return 0;
        }

        #endregion

        #region XML Serialization

        /// <summary>
        /// Creates a copy of the <see cref="ReportConfigurationCollection"/> instance with cloned elements.
        /// </summary>
        /// <returns>The copied instance.</returns>
        public virtual object Clone() {
            ReportConfigurationCollection clone = new ReportConfigurationCollection();
            clone.CopyFrom(this);
            return clone;
        }

        /// <summary>
        /// Serializes the <see cref="ReportConfigurationCollection"/> instance.
        /// </summary>
        /// <returns>The serialized output.</returns>
        public string SerializeXml() {
            return SerializeXml(this.GetType(), false);
        }

        /// <summary>
        /// Serializes the <see cref="ReportConfigurationCollection"/> instance.
        /// </summary>
        /// <param name="baseType">The base type to use while performing the serialization.</param>
        /// <returns>The serialized output.</returns>
        public string SerializeXml(System.Type baseType) {
            return SerializeXml(baseType, false);
        }

        /// <summary>
        /// Serializes the <see cref="ReportConfigurationCollection"/> instance.
        /// </summary>
        /// <param name="prettify">Set to <see langword="true"/> to produce a formatted XML document.</param>
        /// <returns>The serialized output.</returns>
        public string SerializeXml(bool prettify) {
            return SerializeXml(this.GetType(), prettify);
        }

        /// <summary>
        /// Serializes the <see cref="ReportConfigurationCollection"/> instance.
        /// </summary>
        /// <param name="baseType">The base type to use while performing the serialization.</param>
        /// <param name="prettify">Set to <see langword="true"/> to produce a formatted XML document.</param>
        /// <returns>The serialized output.</returns>
        public string SerializeXml(System.Type baseType, bool prettify) {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            SerializeXml(stream, baseType, prettify);
            stream.Position = 0;
            return new System.IO.StreamReader(stream, System.Text.Encoding.UTF8).ReadToEnd();
        }

        /// <summary>
        /// Serializes the <see cref="ReportConfigurationCollection"/> instance.
        /// </summary>
        /// <param name="document">The <see cref="System.Xml.XmlDocument"/> instance to populate with the XML data representing the object instance.</param>
        public void SerializeXml(System.Xml.XmlDocument document) {
            SerializeXml(document, this.GetType(), false);
        }

        /// <summary>
        /// Serializes the <see cref="ReportConfigurationCollection"/> instance.
        /// </summary>
        /// <param name="document">The <see cref="System.Xml.XmlDocument"/> instance to populate with the XML data representing the object instance.</param>
        /// <param name="baseType">The base type to use while performing the serialization.</param>
        public void SerializeXml(System.Xml.XmlDocument document, System.Type baseType) {
            SerializeXml(document, baseType, false);
        }

        /// <summary>
        /// Serializes the <see cref="ReportConfigurationCollection"/> instance.
        /// </summary>
        /// <param name="document">The <see cref="System.Xml.XmlDocument"/> instance to populate with the XML data representing the object instance.</param>
        /// <param name="prettify">Set to <see langword="true"/> to produce a formatted XML document.</param>
        public void SerializeXml(System.Xml.XmlDocument document, bool prettify) {
            SerializeXml(document, this.GetType(), prettify);
        }

        /// <summary>
        /// Serializes the <see cref="ReportConfigurationCollection"/> instance.
        /// </summary>
        /// <param name="document">The <see cref="System.Xml.XmlDocument"/> instance to populate with the XML data representing the object instance.</param>
        /// <param name="baseType">The base type to use while performing the serialization.</param>
        /// <param name="prettify">Set to <see langword="true"/> to produce a formatted XML document.</param>
        public void SerializeXml(System.Xml.XmlDocument document, System.Type baseType, bool prettify) {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            SerializeXml(stream, baseType, prettify);
            stream.Position = 0;
            document.Load(stream);
        }

        /// <summary>
        /// Serializes the <see cref="ReportConfigurationCollection"/> instance.
        /// </summary>
        /// <param name="data">The serialized XML output byte array.</param>
        public void SerializeXml(out byte[] data) {
            SerializeXml(out data, this.GetType(), false);
        }

        /// <summary>
        /// Serializes the <see cref="ReportConfigurationCollection"/> instance.
        /// </summary>
        /// <param name="data">The serialized XML output byte array.</param>
        /// <param name="baseType">The base type to use while performing the serialization.</param>
        public void SerializeXml(out byte[] data, System.Type baseType) {
            SerializeXml(out data, baseType, false);
        }

        /// <summary>
        /// Serializes the <see cref="ReportConfigurationCollection"/> instance.
        /// </summary>
        /// <param name="data">The serialized XML output byte array.</param>
        /// <param name="prettify">Set to <see langword="true"/> to produce a formatted XML document.</param>
        public void SerializeXml(out byte[] data, bool prettify) {
            SerializeXml(out data, this.GetType(), prettify);
        }

        /// <summary>
        /// Serializes the <see cref="ReportConfigurationCollection"/> instance.
        /// </summary>
        /// <param name="data">The serialized XML output byte array.</param>
        /// <param name="baseType">The base type to use while performing the serialization.</param>
        /// <param name="prettify">Set to <see langword="true"/> to produce a formatted XML document.</param>
        public void SerializeXml(out byte[] data, System.Type baseType, bool prettify) {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            SerializeXml(stream, baseType, prettify);
            data = stream.ToArray();
        }

        /// <summary>
        /// Serializes the <see cref="ReportConfigurationCollection"/> instance.
        /// </summary>
        /// <param name="stream">The destination to serialize the XML output.</param>
        public void SerializeXml(System.IO.Stream stream) {
            SerializeXml(stream, this.GetType(), false);
        }

        /// <summary>
        /// Serializes the <see cref="ReportConfigurationCollection"/> instance.
        /// </summary>
        /// <param name="stream">The destination to serialize the XML output.</param>
        /// <param name="baseType">The base type to use while performing the serialization.</param>
        public void SerializeXml(System.IO.Stream stream, System.Type baseType) {
            SerializeXml(stream, baseType, false);
        }

        /// <summary>
        /// Serializes the <see cref="ReportConfigurationCollection"/> instance.
        /// </summary>
        /// <param name="stream">The destination to serialize the XML output.</param>
        /// <param name="prettify">Set to <see langword="true"/> to produce a formatted XML document.</param>
        public void SerializeXml(System.IO.Stream stream, bool prettify) {
            SerializeXml(stream, this.GetType(), prettify);
        }

        /// <summary>
        /// Serializes the <see cref="ReportConfigurationCollection"/> instance.
        /// </summary>
        /// <param name="stream">The destination to serialize the XML output.</param>
        /// <param name="baseType">The base type to use while performing the serialization.</param>
        /// <param name="prettify">Set to <see langword="true"/> to produce a formatted XML document.</param>
        public void SerializeXml(System.IO.Stream stream, System.Type baseType, bool prettify) {
            System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
            settings.Encoding = System.Text.Encoding.UTF8;
            settings.NewLineHandling = System.Xml.NewLineHandling.Entitize;
            if (prettify) {
                settings.Indent = true;
            }
            System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(stream, settings);
            SerializeXml(writer, baseType);
        }

        /// <summary>
        /// Serializes the <see cref="ReportConfigurationCollection"/> instance.
        /// </summary>
        /// <param name="textWriter">The destination to serialize the XML output.</param>
        public void SerializeXml(System.IO.TextWriter textWriter) {
            SerializeXml(textWriter, this.GetType(), false);
        }

        /// <summary>
        /// Serializes the <see cref="ReportConfigurationCollection"/> instance.
        /// </summary>
        /// <param name="textWriter">The destination to serialize the XML output.</param>
        /// <param name="baseType">The base type to use while performing the serialization.</param>
        public void SerializeXml(System.IO.TextWriter textWriter, System.Type baseType) {
            SerializeXml(textWriter, baseType, false);
        }

        /// <summary>
        /// Serializes the <see cref="ReportConfigurationCollection"/> instance.
        /// </summary>
        /// <param name="textWriter">The destination to serialize the XML output.</param>
        /// <param name="prettify">Set to <see langword="true"/> to produce a formatted XML document.</param>
        public void SerializeXml(System.IO.TextWriter textWriter, bool prettify) {
            SerializeXml(textWriter, this.GetType(), prettify);
        }

        /// <summary>
        /// Serializes the <see cref="ReportConfigurationCollection"/> instance.
        /// </summary>
        /// <param name="textWriter">The destination to serialize the XML output.</param>
        /// <param name="baseType">The base type to use while performing the serialization.</param>
        /// <param name="prettify">Set to <see langword="true"/> to produce a formatted XML document.</param>
        public void SerializeXml(System.IO.TextWriter textWriter, System.Type baseType, bool prettify) {
            System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
            settings.Encoding = System.Text.Encoding.UTF8;
            settings.NewLineHandling = System.Xml.NewLineHandling.Entitize;
            if (prettify) {
                settings.Indent = true;
            }
            System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(textWriter, settings);
            SerializeXml(writer, baseType);
        }

        /// <summary>
        /// Serializes the <see cref="ReportConfigurationCollection"/> instance.
        /// </summary>
        /// <param name="xmlWriter">The destination to serialize the XML output.</param>
        public void SerializeXml(System.Xml.XmlWriter xmlWriter) {
            SerializeXml(xmlWriter, this.GetType());
        }

        /// <summary>
        /// Serializes the <see cref="ReportConfigurationCollection"/> instance.
        /// </summary>
        /// <param name="xmlWriter">The destination to serialize the XML output.</param>
        /// <param name="baseType">The base type to use while performing the serialization.</param>
        public void SerializeXml(System.Xml.XmlWriter xmlWriter, System.Type baseType) {
            if ((baseType == null)) {
                baseType = this.GetType();
            }
            System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(baseType);
            ser.Serialize(xmlWriter, this);
            xmlWriter.Close();
        }

        /// <summary>
        /// Deserializes the string into an instance of <see cref="ReportConfigurationCollection"/>.
        /// </summary>
        /// <param name="xml">The XML input string to deserialize.</param>
        /// <returns>The deserialized <see cref="ReportConfigurationCollection"/> instance.</returns>
        public static ReportConfigurationCollection DeserializeXml(string xml) {
            return ReportConfigurationCollection.DeserializeXml(new System.IO.StringReader(xml));
        }

        /// <summary>
        /// Deserializes the byte array into an instance of <see cref="ReportConfigurationCollection"/>.
        /// </summary>
        /// <param name="data">The serialized XML output byte array to deserialize.</param>
        /// <returns>The deserialized <see cref="ReportConfigurationCollection"/> instance.</returns>
        public static ReportConfigurationCollection DeserializeXml(byte[] data) {
            return ReportConfigurationCollection.DeserializeXml(new System.IO.MemoryStream(data));
        }

        /// <summary>
        /// Deserializes the <see cref="System.IO.Stream"/> into an instance of <see cref="ReportConfigurationCollection"/>.
        /// </summary>
        /// <param name="stream">Read the XML output from a the stream and deserialize.</param>
        /// <returns>The deserialized <see cref="ReportConfigurationCollection"/> instance.</returns>
        public static ReportConfigurationCollection DeserializeXml(System.IO.Stream stream) {
            System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
            settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return DeserializeXml(System.Xml.XmlReader.Create(stream, settings));
        }

        /// <summary>
        /// Deserializes the <see cref="System.IO.TextReader"/> into an instance of <see cref="ReportConfigurationCollection"/>.
        /// </summary>
        /// <param name="textReader">Read the XML output from a the stream and deserialize.</param>
        /// <returns>The deserialized <see cref="ReportConfigurationCollection"/> instance.</returns>
        public static ReportConfigurationCollection DeserializeXml(System.IO.TextReader textReader) {
            System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
            settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return DeserializeXml(System.Xml.XmlReader.Create(textReader, settings));
        }

        /// <summary>
        /// Deserializes the <see cref="System.Xml.XmlReader"/> into an instance of <see cref="ReportConfigurationCollection"/>.
        /// </summary>
        /// <param name="xmlReader">Read the XML output from a the stream and deserialize.</param>
        /// <returns>The deserialized <see cref="ReportConfigurationCollection"/> instance.</returns>
        public static ReportConfigurationCollection DeserializeXml(System.Xml.XmlReader xmlReader) {
            System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(new ReportConfigurationCollection().GetType());
            return ((ReportConfigurationCollection)(ser.Deserialize(xmlReader)));
        }

        #endregion
    }
}
