namespace Protractor.Shared.Connection {
    using System;
    using System.IO;
    using System.Xml;
    
    
    // A container object for multiple Statistics Entry elements
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Protractor.Xsd.CodeGenerator", "1.0.6806.680")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.protractor.com/ProtractorNET/Data")]
    public class APIStatisticsEntryCollection : System.Collections.CollectionBase, System.IComparable, System.IComparable<APIStatisticsEntryCollection>, System.ICloneable {
        
        private bool _readOnly;
        
        
        // Creates a read-only copy
        public static APIStatisticsEntryCollection ReadOnly(APIStatisticsEntryCollection value) {
            APIStatisticsEntryCollection rdOnly = new APIStatisticsEntryCollection();
            rdOnly.AddRange(value);
            rdOnly._readOnly = true;
            return rdOnly;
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
        
        // Gets an object that can be used to synchronize access to the collection.
        public virtual object SyncRoot {
            get {
                return this.List.SyncRoot;
            }
        }
        
        // Gets a value indicating whether the collection is read-only.
        public virtual bool IsReadOnly {
            get {
                return this._readOnly;
            }
        }
        
        // Gets or sets the element at the specified index.
        public virtual APIStatisticsEntry this[int index] {
            get {
                return ((APIStatisticsEntry)(this.List[index]));
            }
            set {
                if ((this._readOnly == true)) {
                    throw new System.NotSupportedException("Collection is read-only!");
                }
                this.List[index] = value;
            }
        }
        
        // Inserts an element into the List at the specified index
        public virtual void Insert(int index, APIStatisticsEntry value) {
            if ((this._readOnly == true)) {
                throw new System.NotSupportedException("Collection is read-only!");
            }
            this.List.Insert(index, value);
        }
        
        // Removes the first occurrence of a specific element from the collection.
        public virtual void Remove(APIStatisticsEntry value) {
            if ((this._readOnly == true)) {
                throw new System.NotSupportedException("Collection is read-only!");
            }
            this.List.Remove(value);
        }
        
        // Determines whether the collection contains a specific element.
        public virtual bool Contains(APIStatisticsEntry value) {
            return this.List.Contains(value);
        }
        
        // Returns the zero-based index of the first occurrence of a specific element in the collection.
        public virtual int IndexOf(APIStatisticsEntry value) {
            return this.List.IndexOf(value);
        }
        
        // Adds an element to the collection.
        public virtual int Add(APIStatisticsEntry value) {
            if ((this._readOnly == true)) {
                throw new System.NotSupportedException("Collection is read-only!");
            }
            return this.List.Add(value);
        }
        
        // Adds a range of elements to the collection.
        public virtual void AddRange(System.Collections.IEnumerable collection) {
            if ((this._readOnly == true)) {
                throw new System.NotSupportedException("Collection is read-only!");
            }
            System.Collections.IEnumerator enumerator = collection.GetEnumerator();
            for (; (enumerator.MoveNext() == true);) {
                this.Add(((APIStatisticsEntry)(enumerator.Current)));
            }
        }
        
        // Copies the elements contained in the collection to a new array.
        public virtual APIStatisticsEntry[] ToArray() {
            return ((APIStatisticsEntry[])(this.InnerList.ToArray(typeof(APIStatisticsEntry))));
        }
        
        // Copies the elements to an array.
        public virtual void CopyTo(System.Array array, int index) {
            this.List.CopyTo(array, index);
        }
        
        // Sorts the elements of the array list by using the specified comparer.
        public virtual void Sort(System.Collections.IComparer comparer) {
            if ((this._readOnly == true)) {
                throw new System.NotSupportedException("Collection is read-only!");
            }
            this.InnerList.Sort(comparer);
        }
        
        // Reverses the order of the elements in the collection.
        public virtual void Reverse() {
            if ((this._readOnly == true)) {
                throw new System.NotSupportedException("Collection is read-only!");
            }
            this.InnerList.Reverse();
        }
        
        // Copies all elements of the specified collection to this collection
        public virtual void CopyFrom(APIStatisticsEntryCollection collection) {
            if ((this._readOnly == true)) {
                throw new System.NotSupportedException("Collection is read-only!");
            }
            System.Collections.IEnumerator enumerator = collection.GetEnumerator();
            for (; (enumerator.MoveNext() == true);) {
                this.Add(((APIStatisticsEntry)(((APIStatisticsEntry)(enumerator.Current)).Clone())));
            }
        }
        
        // Moves an element already in the List to a new position.
        public virtual void MoveTo(int index, APIStatisticsEntry source) {
            if ((this._readOnly == true)) {
                throw new System.NotSupportedException("Collection is read-only!");
            }
            int currentIndex = this.List.IndexOf(source);
            int newIndex = index;
            if ((currentIndex < 0)) {
                throw new System.ArgumentException("Source data does not exist!");
            }
            if ((currentIndex < newIndex)) {
                newIndex = (newIndex - 1);
            }
            object toMove;
            if (((index < 0) 
                        || (index >= this.List.Count))) {
                toMove = this.List[currentIndex];
                this.List.RemoveAt(currentIndex);
                this.List.Add(toMove);
                return;
            }
            toMove = this.List[currentIndex];
            this.List.RemoveAt(currentIndex);
            this.List.Insert(newIndex, toMove);
        }
        
        // Compares the value of this collection to another collection.
        public virtual int CompareTo(object obj) {
            APIStatisticsEntryCollection that = null;
            try {
                that = ((APIStatisticsEntryCollection)(obj));
            }
            catch (System.Exception) {
                throw new System.ArgumentException("Invalid type!", "obj");
            }
            return this.CompareTo(that);
        }
        
        // Compares the value of this collection to another collection.
        public int CompareTo(APIStatisticsEntryCollection that) {
            if ((this.Count != that.Count)) {
                return 1;
            }
            for (int i = 0; (i < this.Count); i = (i + 1)) {
                if ((this[i].CompareTo(that[i]) != 0)) {
                    return this[i].CompareTo(that[i]);
                }
            }
            return 0;
        }
        
        // Creates a new object that is a copy of the current instance.
        public virtual object Clone() {
            APIStatisticsEntryCollection cloned = new APIStatisticsEntryCollection();
            cloned.CopyFrom(this);
            return cloned;
        }
        
        // Serializes the entity into an XML string representation.
        public string SerializeXml() {
            return SerializeXml(this.GetType(), false);
        }
        
        public string SerializeXml(System.Type baseType) {
            return SerializeXml(baseType, false);
        }
        
        public string SerializeXml(bool prettify) {
            return SerializeXml(this.GetType(), prettify);
        }
        
        public string SerializeXml(System.Type baseType, bool prettify) {
            MemoryStream ms = new MemoryStream();
            SerializeXml(ms, baseType, prettify);
            ms.Position = 0;
            return new StreamReader(ms, System.Text.Encoding.UTF8).ReadToEnd();
        }
        
        // Serializes the entity into an XML XmlDocument.
        public void SerializeXml(XmlDocument document) {
            SerializeXml(document, this.GetType(), false);
        }
        
        public void SerializeXml(XmlDocument document, System.Type baseType) {
            SerializeXml(document, baseType, false);
        }
        
        public void SerializeXml(XmlDocument document, bool prettify) {
            SerializeXml(document, this.GetType(), prettify);
        }
        
        public void SerializeXml(XmlDocument document, System.Type baseType, bool prettify) {
            MemoryStream ms = new MemoryStream();
            SerializeXml(ms, baseType, prettify);
            ms.Position = 0;
            document.Load(ms);
        }
        
        // Serializes the entity into a byte array.
        public void SerializeXml(out byte[] data) {
            SerializeXml(out data, this.GetType(), false);
        }
        
        public void SerializeXml(out byte[] data, System.Type baseType) {
            SerializeXml(out data, baseType, false);
        }
        
        public void SerializeXml(out byte[] data, bool prettify) {
            SerializeXml(out data, this.GetType(), prettify);
        }
        
        public void SerializeXml(out byte[] data, System.Type baseType, bool prettify) {
            MemoryStream ms = new MemoryStream();
            SerializeXml(ms, baseType, prettify);
            data = ms.ToArray();
        }
        
        // Serializes the entity into an Stream.
        public void SerializeXml(System.IO.Stream stream) {
            SerializeXml(stream, this.GetType(), false);
        }
        
        public void SerializeXml(System.IO.Stream stream, System.Type baseType) {
            SerializeXml(stream, baseType, false);
        }
        
        public void SerializeXml(System.IO.Stream stream, bool prettify) {
            SerializeXml(stream, this.GetType(), prettify);
        }
        
        public void SerializeXml(System.IO.Stream stream, System.Type baseType, bool prettify) {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = System.Text.Encoding.UTF8;
            settings.NewLineHandling = NewLineHandling.Entitize;
            if (prettify) {
                settings.Indent = true;
            }
            XmlWriter writer = XmlWriter.Create(stream, settings);
            SerializeXml(writer, baseType);
        }
        
        // Serializes the entity into an TextWriter.
        public void SerializeXml(System.IO.TextWriter textWriter) {
            SerializeXml(textWriter, this.GetType(), false);
        }
        
        public void SerializeXml(System.IO.TextWriter textWriter, System.Type baseType) {
            SerializeXml(textWriter, baseType, false);
        }
        
        public void SerializeXml(System.IO.TextWriter textWriter, bool prettify) {
            SerializeXml(textWriter, this.GetType(), prettify);
        }
        
        public void SerializeXml(System.IO.TextWriter textWriter, System.Type baseType, bool prettify) {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = System.Text.Encoding.UTF8;
            settings.NewLineHandling = NewLineHandling.Entitize;
            if (prettify) {
                settings.Indent = true;
            }
            XmlWriter writer = XmlWriter.Create(textWriter, settings);
            SerializeXml(writer, baseType);
        }
        
        // Serializes the entity into an Xml Writer.
        public void SerializeXml(System.Xml.XmlWriter xmlWriter) {
            SerializeXml(xmlWriter, this.GetType());
        }
        
        public void SerializeXml(System.Xml.XmlWriter xmlWriter, System.Type baseType) {
            if ((baseType == null)) {
                baseType = this.GetType();
            }
            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(baseType);
            serializer.Serialize(xmlWriter, this);
            xmlWriter.Close();
        }
        
        // Deserializes the entity from an XML string.
        public static APIStatisticsEntryCollection DeserializeXml(string xml) {
            return DeserializeXml(new StringReader(xml));
        }
        
        // Deserializes the entity from a byte array.
        public static APIStatisticsEntryCollection DeserializeXml(byte[] data) {
            return DeserializeXml(new MemoryStream(data));
        }
        
        // Deserializes the entity from a stream.
        public static APIStatisticsEntryCollection DeserializeXml(System.IO.Stream stream) {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return DeserializeXml(XmlTextReader.Create(stream, settings));
        }
        
        // Deserializes the entity from a TextReader.
        public static APIStatisticsEntryCollection DeserializeXml(System.IO.TextReader textReader) {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return DeserializeXml(XmlTextReader.Create(textReader, settings));
        }
        
        // Deserializes the entity from an XmlReader.
        public static APIStatisticsEntryCollection DeserializeXml(System.Xml.XmlReader xmlReader) {
            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer((new APIStatisticsEntryCollection()).GetType());
            return ((APIStatisticsEntryCollection)(serializer.Deserialize(xmlReader)));
        }
    }
}
