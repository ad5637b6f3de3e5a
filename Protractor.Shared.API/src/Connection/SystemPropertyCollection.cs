namespace Protractor.Shared.Connection {
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Collections;
    using System.Xml.Schema;
    using System.Xml;
    using System.IO;
    using System.Text;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Protractor.Xsd.CodeGenerator", "1.0.6806.680")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.protractor.com/ProtractorNET/Data")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SystemPropertyCollection : CollectionBase, System.IComparable, System.IComparable<SystemPropertyCollection>, System.ICloneable {
        
        private bool _readOnly;
        
        public static SystemPropertyCollection ReadOnly(SystemPropertyCollection value) {
            SystemPropertyCollection collection = new SystemPropertyCollection();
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
        
        public virtual SystemProperty this[int index] {
            get {
                return ((SystemProperty)(this.List[index]));
            }
            set {
                if (this._readOnly) {
                    throw new System.NotSupportedException("Collection is read-only!");
                }
                this.List[index] = value;
            }
        }
        
        public virtual void Insert(int index, SystemProperty value) {
            if (this._readOnly) {
                throw new System.NotSupportedException("Collection is read-only!");
            }
            this.List.Insert(index, value);
        }
        
        public virtual void Remove(SystemProperty value) {
            if (this._readOnly) {
                throw new System.NotSupportedException("Collection is read-only!");
            }
            this.List.Remove(value);
        }
        
        public virtual bool Contains(SystemProperty value) {
            return this.List.Contains(value);
        }
        
        public virtual int IndexOf(SystemProperty value) {
            return this.List.IndexOf(value);
        }
        
        public virtual int Add(SystemProperty value) {
            if (this._readOnly) {
                throw new System.NotSupportedException("Collection is read-only!");
            }
            return this.List.Add(value);
        }
        
        public virtual void AddRange(System.Collections.IEnumerable collection) {
            if (this._readOnly) {
                throw new System.NotSupportedException("Collection is read-only!");
            }
            System.Collections.IEnumerator enumerator = collection.GetEnumerator();
            while (enumerator.MoveNext()) {
                this.Add((SystemProperty)(enumerator.Current));
            }
        }
        
        public virtual SystemProperty[] ToArray() {
            return ((SystemProperty[])(this.InnerList.ToArray(typeof(SystemProperty))));
        }
        
        public virtual void CopyTo(Array array, int index) {
            this.List.CopyTo(array, index);
        }
        
        public virtual void Sort(IComparer comparer) {
            if (this._readOnly) {
                throw new System.NotSupportedException("Collection is read-only!");
            }
            InnerList.Sort(comparer);
        }
        
        public virtual void Reverse() {
            if (this._readOnly) {
                throw new System.NotSupportedException("Collection is read-only!");
            }
            InnerList.Reverse();
        }
        
        public virtual void CopyFrom(SystemPropertyCollection collection) {
            if (this._readOnly) {
                throw new System.NotSupportedException("Collection is read-only!");
            }
            System.Collections.IEnumerator enumerator = collection.GetEnumerator();
            while (enumerator.MoveNext()) {
                this.Add((SystemProperty)(((SystemProperty)(enumerator.Current)).Clone()));
            }
        }
        
        public virtual void MoveTo(int index, SystemProperty source) {
            if (this._readOnly) {
                throw new System.NotSupportedException("Collection is read-only!");
            }
            int sourceIndex = this.List.IndexOf(source);
            int destIndex = index;
            
            // If no source data found, throw exception
            if ((sourceIndex < 0)) {
                throw new System.ArgumentException("Source data does not exist!");
            }
            
            // Because when the source object is removed the indices will shift down, we need to handle this
            if ((sourceIndex < destIndex)) {
                destIndex--;
            }
            
            // Handle index < 0 || >= Count as a special case.
            // Move to last.
            if (((index < 0) 
                        || (index >= this.List.Count))) {
                object temp = this.List[sourceIndex];
                this.List.RemoveAt(sourceIndex);
                this.List.Add(temp);
            }
            else {
                object temp = this.List[sourceIndex];
                this.List.RemoveAt(sourceIndex);
                this.List.Insert(destIndex, temp);
            }
        }
        
        public virtual int CompareTo(object obj) {
            SystemPropertyCollection that = null;
            try {
                that = ((SystemPropertyCollection)(obj));
            }
            catch (Exception) {
                throw new System.ArgumentException("Invalid type!", "obj");
            }
            return this.CompareTo(that);
        }
        
        public int CompareTo(SystemPropertyCollection that) {
            if ((this.Count != that.Count)) {
                return 1;
            }
            for (int i = 0; (i < this.Count); i++) {
                if ((this[i].CompareTo(that[i]) != 0)) {
                    return this[i].CompareTo(that[i]);
                }
            }
            return 0;
        }
        
        public virtual object Clone() {
            SystemPropertyCollection newCollection = new SystemPropertyCollection();
            newCollection.CopyFrom(this);
            return newCollection;
        }
        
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
            MemoryStream stream = new MemoryStream();
            this.SerializeXml(stream, baseType, prettify);
            stream.Position = 0;
            return new StreamReader(stream, Encoding.UTF8).ReadToEnd();
        }
        
        public void SerializeXml(System.Xml.XmlDocument document) {
            this.SerializeXml(document, null, false);
        }
        
        public void SerializeXml(System.Xml.XmlDocument document, System.Type baseType) {
            this.SerializeXml(document, baseType, false);
        }
        
        public void SerializeXml(System.Xml.XmlDocument document, bool prettify) {
            this.SerializeXml(document, null, prettify);
        }
        
        public void SerializeXml(System.Xml.XmlDocument document, System.Type baseType, bool prettify) {
            MemoryStream stream = new MemoryStream();
            this.SerializeXml(stream, baseType, prettify);
            stream.Position = 0;
            document.Load(stream);
        }
        
        public void SerializeXml(out byte[] data) {
            this.SerializeXml(out data, null, false);
        }
        
        public void SerializeXml(out byte[] data, System.Type baseType) {
            this.SerializeXml(out data, baseType, false);
        }
        
        public void SerializeXml(out byte[] data, bool prettify) {
            this.SerializeXml(out data, null, prettify);
        }
        
        public void SerializeXml(out byte[] data, System.Type baseType, bool prettify) {
            MemoryStream stream = new MemoryStream();
            this.SerializeXml(stream, baseType, prettify);
            data = stream.ToArray();
        }
        
        public void SerializeXml(System.IO.Stream stream) {
            this.SerializeXml(stream, null, false);
        }
        
        public void SerializeXml(System.IO.Stream stream, System.Type baseType) {
            this.SerializeXml(stream, baseType, false);
        }
        
        public void SerializeXml(System.IO.Stream stream, bool prettify) {
            this.SerializeXml(stream, null, prettify);
        }
        
        public void SerializeXml(System.IO.Stream stream, System.Type baseType, bool prettify) {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = Encoding.UTF8;
            settings.NewLineHandling = NewLineHandling.Entitize;
            
            if (prettify) {
                settings.Indent = true;
            }
            XmlWriter writer = XmlWriter.Create(stream, settings);
            this.SerializeXml(writer, baseType);
        }
        
        public void SerializeXml(System.IO.TextWriter textWriter) {
            this.SerializeXml(textWriter, null, false);
        }
        
        public void SerializeXml(System.IO.TextWriter textWriter, System.Type baseType) {
            this.SerializeXml(textWriter, baseType, false);
        }
        
        public void SerializeXml(System.IO.TextWriter textWriter, bool prettify) {
            this.SerializeXml(textWriter, null, prettify);
        }
        
        public void SerializeXml(System.IO.TextWriter textWriter, System.Type baseType, bool prettify) {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = Encoding.UTF8;
            settings.NewLineHandling = NewLineHandling.Entitize;
            
            if (prettify) {
                settings.Indent = true;
            }
            XmlWriter writer = XmlWriter.Create(textWriter, settings);
            this.SerializeXml(writer, baseType);
        }
        
        public void SerializeXml(System.Xml.XmlWriter xmlWriter) {
            this.SerializeXml(xmlWriter, null);
        }
        
        public void SerializeXml(System.Xml.XmlWriter xmlWriter, System.Type baseType) {
            if ((baseType == null)) {
                baseType = this.GetType();
            }
            XmlSerializer xmlSerializer = new XmlSerializer(baseType);
            xmlSerializer.Serialize(xmlWriter, this);
            xmlWriter.Close();
        }
        
        public static SystemPropertyCollection DeserializeXml(string xml) {
            return DeserializeXml(new StringReader(xml));
        }
        
        public static SystemPropertyCollection DeserializeXml(byte[] data) {
            return DeserializeXml(new MemoryStream(data));
        }
        
        public static SystemPropertyCollection DeserializeXml(System.IO.Stream stream) {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return DeserializeXml(XmlReader.Create(stream, settings));
        }
        
        public static SystemPropertyCollection DeserializeXml(System.IO.TextReader textReader) {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return DeserializeXml(XmlReader.Create(textReader, settings));
        }
        
        public static SystemPropertyCollection DeserializeXml(System.Xml.XmlReader xmlReader) {
            XmlSerializer xmlSerializer = new XmlSerializer(new SystemPropertyCollection().GetType());
            return ((SystemPropertyCollection)(xmlSerializer.Deserialize(xmlReader)));
        }
        
    }
}
