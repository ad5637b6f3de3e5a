#pragma warning disable 1591

using System;

namespace Protractor.Shared.Security {
    
    
    /// <summary>
    /// An ordered, optionally read-only list of PermissionType items. It supports XML
    /// round-tripping in the namespace given by XmlType. The lock is kept only by this class's own
    /// mutators, which check _readOnly before changing the list.
    /// </summary>
    [global::System.Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Protractor.Xsd.CodeGenerator", "1.0.6806.680")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.vendor.example/VendorNET/Data")]
    public class PermissionTypeCollection : global::System.Collections.CollectionBase, global::System.IComparable, global::System.IComparable<PermissionTypeCollection>, global::System.ICloneable {
        /// <summary>
        /// This flag is set only by ReadOnly, and nothing in this class clears it once set.
        /// </summary>
        private bool _readOnly/*locked*/ = false;

        /// <summary>
        ///Create a read-only copy of the original object.
        ///</summary>
        public static PermissionTypeCollection ReadOnly(PermissionTypeCollection value)
        {
            var obj = new PermissionTypeCollection();
            // Items must be added before the flag is set, because AddRange throws once the list is
            // locked. The copy is shallow: it holds the same PermissionType references, and the
            // argument itself stays writable. A null argument fails in AddRange when it asks for
            // an enumerator.
            obj.AddRange(value);
            obj._readOnly = true;    /*locked*/
            return obj;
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
        /// This exposes the inner list's lock object, so external locking coordinates with the list
        /// itself.
        /// </summary>
        public virtual Object SyncRoot { get { return List.SyncRoot; } }
        public virtual Boolean IsReadOnly { get { return this._readOnly; } }
        public virtual PermissionType this[Int32 index] { get { return (PermissionType)List[index]; } set { if (_readOnly) { throw new global::System.NotSupportedException("Collection is read-only!"); } List[index] = value; } }
        public virtual void Insert(Int32 index, global::Protractor.Shared.Security.PermissionType value) { if (_readOnly) { throw new global::System.NotSupportedException("Collection is read-only!"); } List.Insert(index, value); }
        public virtual void Remove(global::Protractor.Shared.Security.PermissionType value) { if (_readOnly) { throw new global::System.NotSupportedException("Collection is read-only!"); } List.Remove(value); }
        public virtual Boolean Contains(global::Protractor.Shared.Security.PermissionType value) { return List.Contains(value); }
        public virtual Int32 IndexOf(global::Protractor.Shared.Security.PermissionType value) { return List.IndexOf(value); }
        public virtual Int32 Add(global::Protractor.Shared.Security.PermissionType value) { if (_readOnly) { throw new global::System.NotSupportedException("Collection is read-only!"); } return List.Add(value); }
        /// <summary>
        /// Each item is cast to PermissionType, so a foreign element throws InvalidCastException.
        /// Items added before that failure remain in the list.
        /// </summary>
        public virtual void AddRange(global::System.Collections.IEnumerable collection) { if (_readOnly) { throw new global::System.NotSupportedException("Collection is read-only!"); } var enumerator = collection.GetEnumerator(); while (enumerator.MoveNext()) { Add((PermissionType)enumerator.Current); } }
        /// <summary>
        /// Returns a typed snapshot of the list. Changes made to the list afterwards do not alter
        /// the array.
        /// </summary>
        public virtual PermissionType[] ToArray() { return (PermissionType[])InnerList.ToArray(typeof(PermissionType)); }
        public virtual void CopyTo(global::System.Array array, Int32 index) { List.CopyTo(array, index); }
        /// <summary>
        /// Sorting works on InnerList directly, so the CollectionBase On* hooks are not raised for
        /// the reordering. Reverse below does the same.
        /// </summary>
        public virtual void Sort(global::System.Collections.IComparer comparer) { if (_readOnly) { throw new global::System.NotSupportedException("Collection is read-only!"); } InnerList.Sort(comparer); }
        public virtual void Reverse() { if (_readOnly) { throw new global::System.NotSupportedException("Collection is read-only!"); } InnerList.Reverse(); }
        /// <summary>
        /// Each element is cloned, so later edits to the source items do not reach this list. Items
        /// are appended, not substituted, so existing contents stay in front.
        /// </summary>
        public virtual void CopyFrom(PermissionTypeCollection collection) { if (_readOnly) { throw new global::System.NotSupportedException("Collection is read-only!"); } var enumerator = collection.GetEnumerator(); while (enumerator.MoveNext()) { this.Add((PermissionType)((PermissionType)enumerator.Current).Clone()); } }

        /// <summary>
        /// Move data to the specified index position.
        /// </summary>
        /// <exception cref="NotSupportedException">This property instance is marked as read-only.</exception>
        /// <exception cref="ArgumentException">Source data does not exist.</exception>
        /// <param name="index">The index to move data to.</param>
        /// <param name="source">The source data to be moved.</param>
        public virtual void MoveTo(Int32 index, global::Protractor.Shared.Security.PermissionType source) {
            if (_readOnly) {
                throw new global::System.NotSupportedException("Collection is read-only!");
            }

            var sourceIndex = List.IndexOf(source);
            var targetIndex = index;
            if (sourceIndex < 0) {
                throw new global::System.ArgumentException("Source data does not exist!");
            }

            if (sourceIndex < targetIndex) {
                // Removing the source first shifts every later item left by one, so a target after
                // the source is decremented to keep the item beside the same neighbour. Example:
                // in [A,B,C,D], MoveTo(2, A) gives sourceIndex 0 and targetIndex 1; after removal
                // [B,C,D], inserting at 1 yields [B,A,C,D], so A lands just before C, the item
                // that held index 2.
                --targetIndex;
            }

            // The range test uses the caller's index, not the decremented one. A negative index or
            // one at or past Count moves the item to the end. Moving an item to its own index
            // leaves the order unchanged.
            if (index < 0 || index >= List.Count) {
                Object o = List[sourceIndex];
                List.RemoveAt(sourceIndex);
                List.Add(o);
            }
            else {
                Object o = List[sourceIndex];
                List.RemoveAt(sourceIndex);
                List.Insert(targetIndex, o);
            }
        }

        public virtual Int32 CompareTo(Object obj) {
            PermissionTypeCollection temp = null;
            try {
                // A null argument casts without error and reaches the typed overload. Any object
                // that is not a PermissionTypeCollection raises ArgumentException instead of
                // InvalidCastException.
                temp = (PermissionTypeCollection)obj;
            }
            catch (Exception) {
                throw new global::System.ArgumentException("Invalid type!", "obj");
            }
            return this.CompareTo(temp);
        }

        public int CompareTo(PermissionTypeCollection that) {
            // Any count mismatch returns 1, whichever list is longer. Equal counts are compared
            // item by item, and the first non-zero element result is returned. A null argument
            // throws on that.Count.
            if (this.Count != that.Count)
                return 1;

            for (var i = 0; i < this.Count; i++)
            {
                if (this[i].CompareTo(that[i]) != 0)
                {
                    return this[i].CompareTo(that[i]);
                }
            }

            return 0;
        }

        public virtual Object Clone() {
            // The new instance is always writable, even when this list is read-only, because the
            // flag is not copied and CopyFrom runs on a fresh list.
            var inst = new PermissionTypeCollection();
            inst.CopyFrom(this);
            return inst;
        }

        /// <summary>
        /// Serializes data into an XML string.
        /// </summary>
        /// <returns>The XML string.</returns>
        /// <exception cref="InvalidOperationException">Serialization error!</exception>
        public string SerializeXml() {
            return this.SerializeXml(this.GetType(), false);
        }

        /// <summary>
        /// Serializes data into an XML string.
        /// </summary>
        /// <param name="baseType">The base type object to serialize.</param>
        /// <returns>The XML string.</returns>
        /// <exception cref="InvalidOperationException">Serialization error!</exception>
        public string SerializeXml(Type baseType) {
            return this.SerializeXml(baseType, false);
        }

        /// <summary>
        /// Serializes data into an XML string.
        /// </summary>
        /// <param name="prettify">Generate readable and beautifully formatted output.</param>
        /// <returns>The XML string.</returns>
        /// <exception cref="InvalidOperationException">Serialization error!</exception>
        public string SerializeXml(Boolean prettify) {
            return this.SerializeXml(this.GetType(), prettify);
        }

        /// <summary>
        /// Serializes data into an XML string.
        /// </summary>
        /// <param name="baseType">The base type object to serialize.</param>
        /// <param name="prettify">Generate readable and beautifully formatted output.</param>
        /// <returns>The XML string.</returns>
        /// <exception cref="InvalidOperationException">Serialization error!</exception>
        public string SerializeXml(Type baseType, Boolean prettify) {
            var textWriter = new System.IO.MemoryStream();
            this.SerializeXml(textWriter, baseType, prettify);
            textWriter.Position = 0L;
            // The writer emits UTF-8, and its byte-order mark is stripped here by the
            // StreamReader. The stream position must be reset to 0 first, or the reader would
            // start at the end and return an empty string.
            return new System.IO.StreamReader(textWriter, System.Text.Encoding.UTF8).ReadToEnd();
        }

        /// <summary>
        /// Serializes data into an XML document.
        /// </summary>
        /// <param name="document">The XML document object.</param>
        /// <exception cref="InvalidOperationException">Serialization error!</exception>
        public void SerializeXml(global::System.Xml.XmlDocument document) {
            this.SerializeXml(document, this.GetType(), false);
        }

        /// <summary>
        /// Serializes data into an XML document.
        /// </summary>
        /// <param name="document">The XML document object.</param>
        /// <param name="baseType">The base type object to serialize.</param>
        /// <exception cref="InvalidOperationException">Serialization error!</exception>
        public void SerializeXml(global::System.Xml.XmlDocument document, Type baseType) {
            this.SerializeXml(document, baseType, false);
        }

        /// <summary>
        /// Serializes data into an XML document.
        /// </summary>
        /// <param name="document">The XML document object.</param>
        /// <param name="prettify">Generate readable and beautifully formatted output.</param>
        /// <exception cref="InvalidOperationException">Serialization error!</exception>
        public void SerializeXml(global::System.Xml.XmlDocument document, Boolean prettify) {
            this.SerializeXml(document, this.GetType(), prettify);
        }

        /// <summary>
        /// Serializes data into an XML document.
        /// </summary>
        /// <param name="document">The XML document object.</param>
        /// <param name="baseType">The base type object to serialize.</param>
        /// <param name="prettify">Generate readable and beautifully formatted output.</param>
        /// <exception cref="InvalidOperationException">Serialization error!</exception>
        public void SerializeXml(global::System.Xml.XmlDocument document, Type baseType, Boolean prettify) {
            var memoryStream = new global::System.IO.MemoryStream();
            this.SerializeXml(memoryStream, baseType, prettify);
            // Rewinding is required before Load can read what was just written. Load replaces any
            // content the document already held.
            memoryStream.Position = 0;
            document.Load(memoryStream);
        }

        /// <summary>
        /// Serializes data into an XML document.
        /// </summary>
        /// <param name="data">The byte array containing XML data after serialization.</param>
        /// <exception cref="InvalidOperationException">Serialization error!</exception>
        public void SerializeXml(out Byte[] data) {
            this.SerializeXml(out data, this.GetType(), false);
        }

        /// <summary>
        /// Serializes data into an XML document.
        /// </summary>
        /// <param name="data">The byte array containing XML data after serialization.</param>
        /// <param name="baseType">The base type object to serialize.</param>
        /// <exception cref="InvalidOperationException">Serialization error!</exception>
        public void SerializeXml(out Byte[] data, Type baseType) {
            this.SerializeXml(out data, baseType, false);
        }

        /// <summary>
        /// Serializes data into an XML document.
        /// </summary>
        /// <param name="data">The byte array containing XML data after serialization.</param>
        /// <param name="prettify">Generate readable and beautifully formatted output.</param>
        /// <exception cref="InvalidOperationException">Serialization error!</exception>
        public void SerializeXml(out Byte[] data, Boolean prettify) {
            this.SerializeXml(out data, this.GetType(), prettify);
        }

        /// <summary>
        /// Serializes data into an XML document.
        /// </summary>
        /// <param name="data">The byte array containing XML data after serialization.</param>
        /// <param name="baseType">The base type object to serialize.</param>
        /// <param name="prettify">Generate readable and beautifully formatted output.</param>
        /// <exception cref="InvalidOperationException">Serialization error!</exception>
        public void SerializeXml(out Byte[] data, Type baseType, Boolean prettify) {
            var stream = new global::System.IO.MemoryStream();
            this.SerializeXml(stream, baseType, prettify);
            // ToArray copies the bytes regardless of the stream's position, so no rewind is needed
            // here.
            data = stream.ToArray();
        }

        /// <summary>
        /// Serializes data into an XML document.
        /// </summary>
        /// <param name="stream">The stream object for serializing writes.</param>
        /// <exception cref="InvalidOperationException">Serialization error!</exception>
        public void SerializeXml(global::System.IO.Stream stream) {
            this.SerializeXml(stream, this.GetType(), false);
        }

        /// <summary>
        /// Serializes data into an XML document.
        /// </summary>
        /// <param name="stream">The stream object for serializing writes.</param>
        /// <param name="baseType">The base type object to serialize.</param>
        /// <exception cref="InvalidOperationException">Serialization error!</exception>
        public void SerializeXml(global::System.IO.Stream stream, Type baseType) {
            this.SerializeXml(stream, baseType, false);
        }

        /// <summary>
        /// Serializes data into an XML document.
        /// </summary>
        /// <param name="stream">The stream object for serializing writes.</param>
        /// <param name="prettify">Generate readable and beautifully formatted output.</param>
        /// <exception cref="InvalidOperationException">Serialization error!</exception>
        public void SerializeXml(global::System.IO.Stream stream, Boolean prettify) {
            this.SerializeXml(stream, this.GetType(), prettify);
        }

        /// <summary>
        /// Serializes data into an XML document.
        /// </summary>
        /// <param name="stream">The stream object for serializing writes.</param>
        /// <param name="baseType">The base type object to serialize.</param>
        /// <param name="prettify">Generate readable and beautifully formatted output.</param>
        /// <exception cref="InvalidOperationException">Serialization error!</exception>
        public void SerializeXml(global::System.IO.Stream stream, Type baseType, Boolean prettify) {
            var settings = new global::System.Xml.XmlWriterSettings();
            settings.Encoding = System.Text.Encoding.UTF8;
            // Entitize writes newline characters in text as character references, so they are not
            // normalised away when the XML is parsed back.
            settings.NewLineHandling = global::System.Xml.NewLineHandling.Entitize;
            if (prettify) {
                settings.Indent = true;
            }

            var xmlWriter = global::System.Xml.XmlWriter.Create(stream, settings);
            this.SerializeXml(xmlWriter, baseType);
        }

        /// <summary>
        /// Serializes data into an XML document.
        /// </summary>
        /// <param name="textWriter">The TextWriter object for serializing writes.</param>
        /// <exception cref="InvalidOperationException">Serialization error!</exception>
        public void SerializeXml(global::System.IO.TextWriter textWriter) {
            this.SerializeXml(textWriter, this.GetType(), false);
        }

        /// <summary>
        /// Serializes data into an XML document.
        /// </summary>
        /// <param name="textWriter">The TextWriter object for serializing writes.</param>
        /// <param name="baseType">The base type object to serialize.</param>
        /// <exception cref="InvalidOperationException">Serialization error!</exception>
        public void SerializeXml(global::System.IO.TextWriter textWriter, Type baseType) {
            this.SerializeXml(textWriter, baseType, false);
        }

        /// <summary>
        /// Serializes data into an XML document.
        /// </summary>
        /// <param name="textWriter">The TextWriter object for serializing writes.</param>
        /// <param name="prettify">Generate readable and beautifully formatted output.</param>
        /// <exception cref="InvalidOperationException">Serialization error!</exception>
        public void SerializeXml(global::System.IO.TextWriter textWriter, Boolean prettify) {
            this.SerializeXml(textWriter, this.GetType(), prettify);
        }

        /// <summary>
        /// Serializes data into an XML document.
        /// </summary>
        /// <param name="textWriter">The TextWriter object for serializing writes.</param>
        /// <param name="baseType">The base type object to serialize.</param>
        /// <param name="prettify">Generate readable and beautifully formatted output.</param>
        /// <exception cref="InvalidOperationException">Serialization error!</exception>
        public void SerializeXml(global::System.IO.TextWriter textWriter, Type baseType, Boolean prettify) {
            var settings = new global::System.Xml.XmlWriterSettings();
            settings.Encoding = System.Text.Encoding.UTF8;
            settings.NewLineHandling = global::System.Xml.NewLineHandling.Entitize;
            if (prettify) {
                settings.Indent = true;
            }

            var xmlWriter = global::System.Xml.XmlWriter.Create(textWriter, settings);
            this.SerializeXml(xmlWriter, baseType);
        }

        /// <summary>
        /// Serializes data into an XML document.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter object for serializing writes.</param>
        /// <exception cref="InvalidOperationException">Serialization error!</exception>
        public void SerializeXml(global::System.Xml.XmlWriter xmlWriter) {
            this.SerializeXml(xmlWriter, this.GetType());
        }

        /// <summary>
        /// Serializes data into an XML document.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter object for serializing writes.</param>
        /// <param name="baseType">The base type object to serialize.</param>
        /// <exception cref="InvalidOperationException">Serialization error!</exception>
        public void SerializeXml(global::System.Xml.XmlWriter xmlWriter, Type baseType) {
            // A null baseType falls back to the runtime type. A non-null baseType must be a type
            // this instance can be serialized as, or Serialize throws InvalidOperationException.
            if (baseType == null) {
                baseType = this.GetType();
            }

            var serializer = new global::System.Xml.Serialization.XmlSerializer(baseType);
            serializer.Serialize(xmlWriter, this);
            // Closing the writer flushes its buffered output, so callers that read the stream
            // afterwards see the whole document. XmlWriter.Create leaves CloseOutput false by
            // default, so the caller's stream or TextWriter stays open after this close.
            xmlWriter.Close();
        }

        /// <summary>
        /// Deserializes an XML string to the collection object.
        /// </summary>
        /// <param name="xml">The XML string.</param>
        /// <exception cref="InvalidOperationException">Deserialization error!</exception>
        public static PermissionTypeCollection DeserializeXml(string xml) {
            return DeserializeXml(new global::System.IO.StringReader(xml));
        }

        /// <summary>
        /// Deserializes an XML document to the collection object.
        /// </summary>
        /// <param name="data">The byte array containing XML data.</param>
        /// <exception cref="InvalidOperationException">Deserialization error!</exception>
        public static PermissionTypeCollection DeserializeXml(Byte[] data) {
            // A null array throws ArgumentNullException from the MemoryStream constructor before
            // any parsing starts.
            return DeserializeXml(new global::System.IO.MemoryStream(data));
        }

        /// <summary>
        /// Deserializes an XML document to the collection object.
        /// </summary>
        /// <param name="stream">The Stream object for deserializing reads.</param>
        /// <exception cref="InvalidOperationException">Deserialization error!</exception>
        public static PermissionTypeCollection DeserializeXml(global::System.IO.Stream stream) {
            var settings = new global::System.Xml.XmlReaderSettings();
            // Fragment conformance accepts input that is not a single well-formed document, for
            // example one with no XML declaration. Whitespace nodes are kept rather than skipped.
            settings.ConformanceLevel = global::System.Xml.ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return DeserializeXml(global::System.Xml.XmlReader.Create(stream, settings));
        }

        /// <summary>
        /// Deserializes an XML document to the collection object.
        /// </summary>
        /// <param name="textReader">The TextReader object for deserializing reads.</param>
        /// <exception cref="InvalidOperationException">Deserialization error!</exception>
        public static PermissionTypeCollection DeserializeXml(global::System.IO.TextReader textReader) {
            var settings = new global::System.Xml.XmlReaderSettings();
            settings.ConformanceLevel = global::System.Xml.ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return DeserializeXml(global::System.Xml.XmlReader.Create(textReader, settings));
        }

        /// <summary>
        /// Deserializes an XML document to the collection object.
        /// </summary>
        /// <param name="xmlReader">The XmlReader object for deserializing reads.</param>
        /// <exception cref="InvalidOperationException">Deserialization error!</exception>
        public static PermissionTypeCollection DeserializeXml(global::System.Xml.XmlReader xmlReader) {
            // A new serializer is built on every call, always for PermissionTypeCollection itself,
            // so derived types are not produced by this method.
            var serializer = new global::System.Xml.Serialization.XmlSerializer(new PermissionTypeCollection().GetType());
            // Only public state round-trips through XmlSerializer, so the private read-only flag
            // is lost. A list that was locked comes back writable. Malformed input surfaces as
            // InvalidOperationException from Deserialize.
            return (PermissionTypeCollection)serializer.Deserialize(xmlReader);
        }
    }
}
#pragma warning restore 1591
