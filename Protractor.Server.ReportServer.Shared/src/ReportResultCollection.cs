namespace Protractor.Server.ReportServer.Shared {
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;


    /// <summary>
    /// This class represents a list of ReportResult objects.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Protractor.Xsd.CodeGenerator", "1.0.3592.32275")]
    [Serializable()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.protractor.com/ProtractorNET/Report")]
    public class ReportResultCollection: System.Collections.CollectionBase, IComparable, IComparable<ReportResultCollection>, ICloneable {
        
        private bool _readOnly = false;

        /// <summary>
        /// This static method returns a read-only version of the ReportResultCollection collection.
        /// </summary>
        /// <param name="value">A ReportResultCollection collection which will be returned as read-only.</param>
        /// <returns>A read-only ReportResultCollection.</returns>        
        public static ReportResultCollection ReadOnly(ReportResultCollection value) {
            var copy = new ReportResultCollection();
            copy.AddRange(value);
            copy._readOnly = true;
            return copy;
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

        /// <summary>
        /// Gets the object used to synchronize access to the collection.
        /// </summary>
        /// <returns>An object.</returns> 
        public virtual object SyncRoot {
            get {
                
                return this.List.SyncRoot;
            }
            
        }

        /// <summary>
        /// Returns a value indicating whether the Entities object is read-only or not.
        /// </summary>
        /// <returns>Whether object is read-only or not.</returns> 
        public virtual bool IsReadOnly {
            get {
                return this._readOnly;
            }
        }
        
        /// <summary>
        /// Gets the entity at the specified index.
        /// </summary>
        /// <param name="index">The position of the item in the collection.</param>
        /// <returns>The entity at the specified position.</returns>
        public virtual ReportResult this[int index] {
            get {
                return ((ReportResult)(this.List[index]));
            }
            set {
                if (this._readOnly) {
                    throw new NotSupportedException("Collection is read-only!");
                }
                this.List[index] = value;
            }
        }
        
        /// <summary>
        /// Inserts an entity at the specified index.
        /// </summary>
        /// <param name="value">The value to insert.</param>
        /// <param name="index">The position at which to insert the item.</param>
        public virtual void Insert(int index, ReportResult value) {
            if (this._readOnly) {
                throw new NotSupportedException("Collection is read-only!");
            }
            this.List.Insert(index, value);
        }

        /// <summary>
        /// Removes an entity from the collection.
        /// </summary>
        /// <param name="value">The entity which should be removed from the collection.</param>
        public virtual void Remove(ReportResult value) {
            if (this._readOnly) {
                throw new NotSupportedException("Collection is read-only!");
            }
            this.List.Remove(value);
        }

        /// <summary>
        /// Determines if entity object is in the collection.
        /// </summary>
        /// <param name="value">The Entity object that should be looked for in the collection.</param>
        /// <returns>Whether the Entity object is in the collection or not.</returns>
        public virtual bool Contains(ReportResult value) {
            return this.List.Contains(value);
        }
        
        /// <summary>
        /// Returns the index at which the collection is holding a particular entity.
        /// </summary>
        /// <param name="value">The entitiy that is in the collection.</param>
        /// <returns>The index at which the collection is holding the entity.</returns>
        public virtual int IndexOf(ReportResult value) {
            return this.List.IndexOf(value);
        }
        
        /// <summary>
        /// Adds an entity to the collection.
        /// </summary>
        /// <param name="value">The Entity object that should be appended to the end of the collection.</param>
        /// <returns>The index at which the Entity objects was added.</returns>
        public virtual int Add(ReportResult value) {
            if (this._readOnly) {
                throw new NotSupportedException("Collection is read-only!");
            }
            return this.List.Add(value);
        }

        /// <summary>
        /// Adds multiple entities to the collection object.
        /// </summary>
        /// <param name="value">The collection from which containing the entities to be added to the current collection.</param>
        public virtual void AddRange(ReportResultCollection value) {
            if (this._readOnly) {
                throw new NotSupportedException("Collection is read-only!");
            }
            System.Collections.IEnumerator en = value.GetEnumerator();
            while (en.MoveNext()) {
                this.Add((ReportResult)en.Current);
            }
        }
        
        /// <summary>
        /// This method returns an Entity array
        /// </summary>
        /// <returns>An array of Entity objects.</returns>
        public virtual ReportResult[] ToArray() {
            return (ReportResult[])this.InnerList.ToArray(typeof(ReportResult));
        }
        
        /// <summary>
        /// Copies the current collection to an array.
        /// </summary>
        /// <param name="array">An array.</param>
        /// <param name="index">The zero-based index in the array are to be places.</param>
        public virtual void CopyTo(System.Array array, int index) {
            this.List.CopyTo(array, index);
        }

        /// <summary>
        /// Sorts the Entity collection.
        /// </summary>
        /// <param name="comparer">The comparer interface that was implemented in the Entity object.</param>
        public virtual void Sort(System.Collections.IComparer comparer) {
            if (this._readOnly) {
                throw new NotSupportedException("Collection is read-only!");
            }
            this.InnerList.Sort(comparer);
        }

        /// <summary>
        /// Copies data from a Entities into this collection object.
        /// </summary>
        /// <param name="value">ReportResultCollection value.</param>
        public virtual void CopyFrom(ReportResultCollection value) {
            if (this._readOnly) {
                throw new NotSupportedException("Collection is read-only!");
            }
            System.Collections.IEnumerator en = value.GetEnumerator();
            while (en.MoveNext()) {
                this.Add((ReportResult)((ReportResult)en.Current).Clone());
            }
        }
        
        /// <summary>
        /// Moves the source ReportResult to the location specified in the destination index.
        /// </summary> 
        /// <param name="index">The new location index.</param>
        /// <param name="source">The ReportResult to be moved.</param>
        public virtual void MoveTo(int index, ReportResult source) {
            if (this._readOnly) {
                throw new NotSupportedException("Collection is read-only!");
            }
            int S = List.IndexOf(source);  // sourceIndex
            int D = index;  // destIndex
            if (S < 0) {
                throw new ArgumentException("Source data does not exist!");
            }
            if (S < D) {
                D = D - 1;
            }
            if (index < 0 || index >= this.List.Count) {
                object data = List[S];
                List.RemoveAt(S);
                List.Add(data);
            }
            else {
                object data = List[S];
                List.RemoveAt(S);
                List.Insert(D, data);
            }
        }

        /// <summary>
        /// Implements the CompareTo method. This method internally calls the CompareTo(ReportResultCollection) method.
        /// </summary>
        /// <param name="obj">ReportResultCollection object.</param>
        /// <returns>Integer value.</returns>
        public virtual int CompareTo(object obj) {
            ReportResultCollection that = null;
            try {
                that = (ReportResultCollection)obj;
            }
            catch (Exception) {
                throw new ArgumentException("Invalid type!", "obj");
            }
            return this.CompareTo(that);
        }

        /// <summary>
        /// Compares ReportResultCollection objects.
        /// </summary>
        /// <param name="that">ReportResultCollection object.</param>
        /// <returns>Integer value.</returns>
        public int CompareTo(ReportResultCollection that)
        {
            if (this.Count != that.Count) {
                return 1;
            }
            for (int i = 0; i < this.Count; ++i) {
                if (this[i].CompareTo(that[i]) != 0) {
                    return this[i].CompareTo(that[i]);
                }
            }
            return 0;
        }

        /// <summary>
        /// Clones a ReportResultCollection object into a new one.
        /// </summary>
        /// <returns>Copy of the current ReportResultCollection.</returns>
        public virtual object Clone() {
            var clone = new ReportResultCollection();
            clone.CopyFrom(this);
            return clone;
        }

        /// <summary>
        /// Serializes the object to a string.
        /// </summary>
        /// <returns>The serialized object.</returns>
        public string SerializeXml() {
            return this.SerializeXml(this.GetType(), false);
        }

        /// <summary>
        /// Serializes the object to a string.
        /// </summary>
        /// <param name="baseType">Serialize using the specified base type.</param>
        /// <returns>The serialized object.</returns>
        public string SerializeXml(Type baseType) {
            return this.SerializeXml(baseType, false);
        }

        /// <summary>
        /// Serializes the object to a string.
        /// </summary>
        /// <param name="prettify">Output in pretty print format.</param>
        /// <returns>The serialized object.</returns>
        public string SerializeXml(bool prettify) {
            return this.SerializeXml(this.GetType(), prettify);
        }

        /// <summary>
        /// Serializes the object to a string.
        /// </summary>
        /// <param name="baseType">Serialize using the specified base type.</param>
        /// <param name="prettify">Output in pretty print format.</param>
        /// <returns>The serialized object.</returns>
        public string SerializeXml(Type baseType, bool prettify) {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.SerializeXml(stream, baseType, prettify);
            stream.Position = 0;
            return new System.IO.StreamReader(stream, System.Text.Encoding.UTF8).ReadToEnd();
        }

        /// <summary>
        /// Serializes the data to an XmlDocument.
        /// </summary>
        /// <param name="document">An XmlDocument to serialize the data to.</param>
        public void SerializeXml(System.Xml.XmlDocument document) {
            this.SerializeXml(document, this.GetType(), false);
        }

        /// <summary>
        /// Serializes the data to an XmlDocument.
        /// </summary>
        /// <param name="document">An XmlDocument to serialize the data to.</param>
        /// <param name="baseType">Serialize using the specified base type.</param>
        public void SerializeXml(System.Xml.XmlDocument document, Type baseType) {
            this.SerializeXml(document, baseType, false);
        }

        /// <summary>
        /// Serializes the object to an XmlDocument.
        /// </summary>
        /// <param name="document">An XmlDocument to serialize the data to.</param>
        /// <param name="prettify">Ouptut in pretty print format.</param>
        public void SerializeXml(System.Xml.XmlDocument document, bool prettify) {
            this.SerializeXml(document, this.GetType(), prettify);
        }

        /// <summary>
        /// Serializes the object to an XmlDocument.
        /// </summary>
        /// <param name="document">An XmlDocument to serialize the data to.</param>
        /// <param name="baseType">Serialize using the specified base type.</param>
        /// <param name="prettify">Ouptut in pretty print format.</param>
        public void SerializeXml(System.Xml.XmlDocument document, Type baseType, bool prettify) {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.SerializeXml(stream, baseType, prettify);
            stream.Position = 0;
            document.Load(stream);
        }

        /// <summary>
        /// Serializes the object to byte array.
        /// </summary>
        /// <param name="data">Serialized object in bianry form.</param>
        public void SerializeXml(out byte[] data) {
            this.SerializeXml(out data, this.GetType(), false);
        }

        /// <summary>
        /// Serializes the object to byte array.
        /// </summary>
        /// <param name="baseType">Serialize using the specified base type.</param>
        /// <param name="data">Serialized object in bianry form.</param>
        public void SerializeXml(out byte[] data, Type baseType) {
            this.SerializeXml(out data, baseType, false);
        }

        /// <summary>
        /// Serializes the object to byte array.
        /// </summary>
        /// <param name="prettify">Output in pretty print format.</param>
        /// <param name="data">Serialized object in bianry form.</param>
        public void SerializeXml(out byte[] data, bool prettify) {
            this.SerializeXml(out data, this.GetType(), prettify);
        }

        /// <summary>
        /// Serializes the object to byte array.
        /// </summary>
        /// <param name="baseType">Serialize using the specified base type.</param>
        /// <param name="prettify">Output in pretty print format.</param>
        /// <param name="data">Serialized object in bianry form.</param>
        public void SerializeXml(out byte[] data, Type baseType, bool prettify) {
            var stream = new System.IO.MemoryStream();
            this.SerializeXml(stream, baseType, prettify);
            data = stream.ToArray();
        }

        /// <summary>
        /// Serializes the object to a stream.
        /// </summary>
        /// <param name="stream">Serialized object.</param>
        public void SerializeXml(System.IO.Stream stream) {
            this.SerializeXml(stream, this.GetType(), false);
        }

        /// <summary>
        /// Serializes the object to a stream.
        /// </summary>
        /// <param name="baseType">Serialize using the specified base type.</param>
        /// <param name="stream">Serialized object.</param>
        public void SerializeXml(System.IO.Stream stream, Type baseType) {
            this.SerializeXml(stream, baseType, false);
        }

        /// <summary>
        /// Serializes the object to a stream.
        /// </summary>
        /// <param name="prettify">Output in pretty print format.</param>
        /// <param name="stream">Serialized object.</param>
        public void SerializeXml(System.IO.Stream stream, bool prettify) {
            this.SerializeXml(stream, this.GetType(), prettify);
        }

        /// <summary>
        /// Serializes the object to a stream.
        /// </summary>
        /// <param name="baseType">Serialize using the specified base type.</param>
        /// <param name="prettify">Output in pretty print format.</param>
        /// <param name="stream">Serialized object.</param>
        public void SerializeXml(System.IO.Stream stream, Type baseType, bool prettify) {
            System.Xml.XmlWriterSettings writer_settings = new System.Xml.XmlWriterSettings();
            writer_settings.Encoding = System.Text.Encoding.UTF8;
            writer_settings.NewLineHandling = System.Xml.NewLineHandling.Entitize;
            if (prettify) {
                writer_settings.Indent = true;
            }
            System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(stream, writer_settings);
            this.SerializeXml(xmlWriter, baseType);
        }

        /// <summary>
        /// Serializes the object to a TextWriter.
        /// </summary>
        /// <param name="textWriter">Serialized object.</param>
        public void SerializeXml(System.IO.TextWriter textWriter) {
            this.SerializeXml(textWriter, this.GetType(), false);
        }

        /// <summary>
        /// Serializes the object to a TextWriter.
        /// </summary>
        /// <param name="baseType">Serialize using the specified base type.</param>
        /// <param name="textWriter">Serialized object.</param>
        public void SerializeXml(System.IO.TextWriter textWriter, Type baseType) {
            this.SerializeXml(textWriter, baseType, false);
        }

        /// <summary>
        /// Serializes the object to a TextWriter.
        /// </summary>
        /// <param name="prettify">Output in pretty print format.</param>
        /// <param name="textWriter">Serialized object.</param>
        public void SerializeXml(System.IO.TextWriter textWriter, bool prettify) {
            this.SerializeXml(textWriter, this.GetType(), prettify);
        }

        /// <summary>
        /// Serializes the object to a TextWriter.
        /// </summary>
        /// <param name="baseType">Serialize using the specified base type.</param>
        /// <param name="prettify">Output in pretty print format.</param>
        /// <param name="textWriter">Serialized object.</param>
        public void SerializeXml(System.IO.TextWriter textWriter, Type baseType, bool prettify) {
            System.Xml.XmlWriterSettings writer_settings = new System.Xml.XmlWriterSettings();
            writer_settings.Encoding = System.Text.Encoding.UTF8;
            writer_settings.NewLineHandling = System.Xml.NewLineHandling.Entitize;
            if (prettify) {
                writer_settings.Indent = true;
            }
            System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(textWriter, writer_settings);
            this.SerializeXml(xmlWriter, baseType);
        }

        /// <summary>
        /// Serializes the object to an XmlWriter.
        /// </summary>
        /// <param name="xmlWriter">Serialized object.</param>
        public void SerializeXml(System.Xml.XmlWriter xmlWriter) {
            this.SerializeXml(xmlWriter, this.GetType());
        }

        /// <summary>
        /// Serializes the object to an XmlWriter.
        /// </summary>
        /// <param name="baseType">Serialize using the specified base type.</param>
        /// <param name="xmlWriter">Serialized object.</param>
        public void SerializeXml(System.Xml.XmlWriter xmlWriter, Type baseType) {
            if (baseType == null) {
                baseType = this.GetType();
            }
            System.Xml.Serialization.XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(baseType);
            xmlSerializer.Serialize(xmlWriter, this);
            xmlWriter.Close();
        }

        /// <summary>
        /// Deserializes the object from a string.
        /// </summary>
        /// <param name="xml">The serialized object.</param>
        /// <returns>A deserialized ReportResultCollection instance.</returns>
        public static ReportResultCollection DeserializeXml(string xml) {
            return DeserializeXml(new System.IO.StringReader(xml));
        }

        /// <summary>
        /// Deserializes the object from byte array.
        /// </summary>
        /// <param name="data">The serialized object.</param>
        /// <returns>A deserialized ReportResultCollection instance.</returns>
        public static ReportResultCollection DeserializeXml(byte[] data) {
            return DeserializeXml(new System.IO.MemoryStream(data));
        }

        /// <summary>
        /// Deserializes the object from stream.
        /// </summary>
        /// <param name="stream">The serialized object.</param>
        /// <returns>A deserialized ReportResultCollection instance.</returns>
        public static ReportResultCollection DeserializeXml(System.IO.Stream stream) {
            System.Xml.XmlReaderSettings reader_settings = new System.Xml.XmlReaderSettings();
            reader_settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
            reader_settings.IgnoreWhitespace = false;
            return DeserializeXml(System.Xml.XmlReader.Create(stream, reader_settings));
        }

        /// <summary>
        /// Deserializes the object from a TextReader.
        /// </summary>
        /// <param name="textReader">The serialized object.</param>
        /// <returns>A deserialized ReportResultCollection instance.</returns>
        public static ReportResultCollection DeserializeXml(System.IO.TextReader textReader) {
            System.Xml.XmlReaderSettings reader_settings = new System.Xml.XmlReaderSettings();
            reader_settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
            reader_settings.IgnoreWhitespace = false;
            return DeserializeXml(System.Xml.XmlReader.Create(textReader, reader_settings));
        }

        /// <summary>
        /// Deserializes the object from a XmlReader.
        /// </summary>
        /// <param name="xmlReader">The serialized object.</param>
        /// <returns>A deserialized ReportResultCollection instance.</returns>
        public static ReportResultCollection DeserializeXml(System.Xml.XmlReader xmlReader) {
            System.Xml.Serialization.XmlSerializer xmlotw_serializer = new System.Xml.Serialization.XmlSerializer(new ReportResultCollection().GetType());
            return ((ReportResultCollection)(xmlotw_serializer.Deserialize(xmlReader)));
        }
    }
}
