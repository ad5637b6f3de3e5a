namespace Protractor.Shared.Security {
    using System;
    using System.IO;
    using System.Text;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Collections;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Protractor.Xsd.CodeGenerator", "1.0.6806.680")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/VendorNET/Data")]
    public class PermissionCollection : System.Collections.CollectionBase, System.IComparable, System.IComparable<PermissionCollection>, System.ICloneable {

        private bool _readOnly;

        public static PermissionCollection ReadOnly(PermissionCollection value) {
            PermissionCollection result = new PermissionCollection();
            result.AddRange(value);
            result._readOnly = true;

            return result;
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

        public virtual Permission this[int index] {
            get {
                return ((Permission)(this.List[index]));
            }
            set {
                if (this._readOnly) {
                    throw new System.NotSupportedException("Collection is read-only!");
                }
                this.List[index] = value;
            }
        }

        public virtual void Insert(int index, Permission value) {
            if (this._readOnly) {
                throw new System.NotSupportedException("Collection is read-only!");
            }
            this.List.Insert(index, value);
        }

        public virtual void Remove(Permission value) {
            if (this._readOnly) {
                throw new System.NotSupportedException("Collection is read-only!");
            }
            this.List.Remove(value);
        }

        public virtual bool Contains(Permission value) {
            return this.List.Contains(value);
        }

        public virtual int IndexOf(Permission value) {
            return this.List.IndexOf(value);
        }

        public virtual int Add(Permission value) {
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
                this.Add(((Permission)(enumerator.Current)));
            }
        }

        public virtual Permission[] ToArray() {
            return ((Permission[])(this.InnerList.ToArray(typeof(Permission))));
        }

        public virtual void CopyTo(System.Array array, int index) {
            this.List.CopyTo(array, index);
        }

        public virtual void Sort(System.Collections.IComparer comparer) {
            if (this._readOnly) {
                throw new System.NotSupportedException("Collection is read-only!");
            }
            this.InnerList.Sort(comparer);
        }

        public virtual void Reverse() {
            if (this._readOnly) { 
                throw new System.NotSupportedException("Collection is read-only!");
            }
            this.InnerList.Reverse();
        }

        public virtual void CopyFrom(PermissionCollection collection) {
            if (this._readOnly) {
                throw new System.NotSupportedException("Collection is read-only!");
            }
            System.Collections.IEnumerator enumerator = collection.GetEnumerator();
            while (enumerator.MoveNext()) {
                this.Add(((Permission)((Permission)(enumerator.Current)).Clone()));
            }
        }

        public virtual void MoveTo(int index, Permission source) {
            if (this._readOnly) {
                throw new System.NotSupportedException("Collection is read-only!");
            }
            int sourceIndex = this.List.IndexOf(source);
            int destIndex = index;
            if (sourceIndex < 0) {
                throw new System.ArgumentException("Source data does not exist!");
            }
            if (sourceIndex < destIndex) {
                destIndex--;
            }
            if ((index < 0) || (index >= this.List.Count)) {
                object o = this.List[sourceIndex];
                this.List.RemoveAt(sourceIndex);
                this.List.Add(o);
            }
            else {
                object o = this.List[sourceIndex];
                this.List.RemoveAt(sourceIndex);
                this.List.Insert(destIndex, o);
            }
        }

        public virtual int CompareTo(object obj) {
            PermissionCollection that = null;
            try {
                that = ((PermissionCollection)(obj));
            }
            catch (System.Exception) {
                throw new System.ArgumentException("Invalid type!", "obj");
            }
            return this.CompareTo(that);
        }

        public int CompareTo(PermissionCollection that) {
            if (this.Count != that.Count) {
                return 1;
            }
            for (int i = 0; i < this.Count;i++) {
                if (this[i].CompareTo(that[i]) != 0) {
                    return this[i].CompareTo(that[i]);
                }
            }
            return 0;
        }

        public virtual object Clone() {
            PermissionCollection that = new PermissionCollection();
            that.CopyFrom(this);
            return that;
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
            System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(stream, settings);
            this.SerializeXml(writer, baseType);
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
            System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(textWriter, settings);
            this.SerializeXml(writer, baseType);
        }

        public void SerializeXml(System.Xml.XmlWriter xmlWriter) {
            this.SerializeXml(xmlWriter, this.GetType());
        }

        public void SerializeXml(System.Xml.XmlWriter xmlWriter, System.Type baseType) {
            if (baseType == null) {
                baseType = this.GetType();
            }
            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(baseType);
            serializer.Serialize(xmlWriter, this);
            xmlWriter.Close();
        }

        public static PermissionCollection DeserializeXml(string xml) {
            return DeserializeXml(new System.IO.StringReader(xml));
        }

        public static PermissionCollection DeserializeXml(byte[] data) {
            return DeserializeXml(new System.IO.MemoryStream(data));
        }

        public static PermissionCollection DeserializeXml(System.IO.Stream stream) {
            System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
            settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return DeserializeXml(System.Xml.XmlReader.Create(stream, settings));
        }

        public static PermissionCollection DeserializeXml(System.IO.TextReader textReader) {
            System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
            settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return DeserializeXml(System.Xml.XmlReader.Create(textReader, settings));
        }

        public static PermissionCollection DeserializeXml(System.Xml.XmlReader xmlReader) {
            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer((new PermissionCollection().GetType()));
            return ((PermissionCollection)(serializer.Deserialize(xmlReader)));
        }
    }
}
