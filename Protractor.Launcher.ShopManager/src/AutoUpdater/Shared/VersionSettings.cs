namespace Protractor.AutoUpdater.Shared
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.ComponentModel;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Protractor.Xsd.CodeGenerator", "1.0.7186.41771")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.protractor.com/ProtractorNET/Data")]
    public class VersionSettings : System.IComparable, System.IComparable<VersionSettings>, System.ICloneable {
        
        protected string _dummy;
        
        protected VersionSettingCollection _itemCollection = new VersionSettingCollection();
        
        public VersionSetting ItemByConnectionID(string product, Guid connectionID) {
            foreach (VersionSetting item in this.ItemCollection)
            {
                if ((string.Compare(item.Product, product, StringComparison.OrdinalIgnoreCase) == 0) && (item.ConnectionID == connectionID))
                {
                    return item;
                }
            }
            return null;
        }

        [System.Xml.Serialization.XmlElementAttribute("Item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual VersionSettingCollection ItemCollection {
            get {
                return this._itemCollection;
            }
            set {
                this._itemCollection = value;
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        public virtual System.Collections.Generic.IEnumerable<VersionSetting> ItemList {
            get {
                return this._itemCollection.Cast<VersionSetting>();
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Dummy {
            get {
                return this._dummy;
            }
            set {
                this._dummy = value;
            }
        }
        
        public virtual int CompareTo(object obj) {
            VersionSettings that = null;
            try {
                that = ((VersionSettings)(obj));
            }
            catch (System.Exception) {
                throw new System.ArgumentException("Invalid type!", "obj");
            }
            return this.CompareTo(that);
        }
        
        public int CompareTo(VersionSettings that) {
            if (((this.ItemCollection != null) 
                        && ((that.ItemCollection != null) 
                        && (this.ItemCollection.GetType().GetInterface("System.IComparable") != null)))) {
                if ((((System.IComparable)(this.ItemCollection)).CompareTo(that.ItemCollection) != 0)) {
                    return ((System.IComparable)(this.ItemCollection)).CompareTo(that.ItemCollection);
                }
            }
            else {
                if (((this.ItemCollection != null) 
                            && (that.ItemCollection == null))) {
                    return 1;
                }
                else {
                    if (((this.ItemCollection == null) 
                                && (that.ItemCollection != null))) {
                        return -1;
                    }
                }
            }
            if ((this.Dummy != null)) {
                if ((((System.IComparable)(this.Dummy)).CompareTo(that.Dummy) != 0)) {
                    return ((System.IComparable)(this.Dummy)).CompareTo(that.Dummy);
                }
            }
            else {
                if ((that.Dummy != null)) {
                    return -1;
                }
            }
            return 0;
        }
        
        public virtual void CopyFrom(VersionSettings value) {
            if (((value.ItemCollection != null) 
                        && (value.ItemCollection.GetType().GetInterface("System.ICloneable") != null))) {
                this.ItemCollection = ((VersionSettingCollection)(((System.ICloneable)(value.ItemCollection)).Clone()));
            }
            else {
                this.ItemCollection = null;
            }
            this.Dummy = value.Dummy;
        }
        
        public virtual object Clone() {
            VersionSettings Clone = new VersionSettings();
            Clone.CopyFrom(this);
            return Clone;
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
            return new StreamReader(stream, System.Text.Encoding.UTF8).ReadToEnd();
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
            MemoryStream stream = new MemoryStream();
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
            MemoryStream stream = new MemoryStream();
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
            settings.NewLineHandling= NewLineHandling.Entitize;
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
            settings.NewLineHandling= NewLineHandling.Entitize;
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
            if ((baseType == null)) {
                baseType = this.GetType();
            }
            XmlSerializer serializer = new XmlSerializer(baseType);
            serializer.Serialize(xmlWriter, this);
            xmlWriter.Close();
        }
        
        public static VersionSettings DeserializeXml(string xml) {
            return DeserializeXml(new StringReader(xml));
        }
        
        public static VersionSettings DeserializeXml(byte[] data) {
            return DeserializeXml(new MemoryStream(data));
        }
        
        public static VersionSettings DeserializeXml(System.IO.Stream stream) {
            System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
            settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return DeserializeXml(System.Xml.XmlReader.Create(stream, settings));
        }

        public static VersionSettings DeserializeXml(System.IO.TextReader textReader) {
            System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
            settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return DeserializeXml(System.Xml.XmlReader.Create(textReader, settings));
        }
        
        public static VersionSettings DeserializeXml(System.Xml.XmlReader xmlReader) {
            XmlSerializer serializer = new XmlSerializer(new VersionSettings().GetType());
            return ((VersionSettings)(serializer.Deserialize(xmlReader)));
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Protractor.Xsd.CodeGenerator", "1.0.7186.41771")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.protractor.com/ProtractorNET/Data")]
    public class ProductVersionCollection : CollectionBase, System.IComparable, System.IComparable<ProductVersionCollection>, System.ICloneable {
        private bool _readOnly;
        
        public static ProductVersionCollection ReadOnly(ProductVersionCollection value) {
            ProductVersionCollection collection = new ProductVersionCollection();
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
        
        public virtual ProductVersion this[int index] {
            get {
                return ((ProductVersion)(this.List[index]));
            }
            set {
                if (this._readOnly) {
                    throw new System.NotSupportedException("Collection is read-only!");
                }
                this.List[index] = value;
            }
        }
        
        public virtual void Insert(int index, ProductVersion value) {
            if (this._readOnly) {
                throw new System.NotSupportedException("Collection is read-only!");
            }
            this.List.Insert(index, value);
        }
        
        public virtual void Remove(ProductVersion value) {
            if (this._readOnly) {
                throw new System.NotSupportedException("Collection is read-only!");
            }
            this.List.Remove(value);
        }
        
        public virtual bool Contains(ProductVersion value) {
            return this.List.Contains(value);
        }
        
        public virtual int IndexOf(ProductVersion value) {
            return this.List.IndexOf(value);
        }
        
        public virtual int Add(ProductVersion value) {
            if (this._readOnly) {
                throw new System.NotSupportedException("Collection is read-only!");
            }
            return this.List.Add(value);
        }
        
        public virtual void AddRange(IEnumerable collection) {
            if (this._readOnly) {
                throw new System.NotSupportedException("Collection is read-only!");
            }
            IEnumerator enumerator = collection.GetEnumerator();
            while (enumerator.MoveNext()) {
                this.Add(((ProductVersion)(enumerator.Current)));
            }
        }
        
        public virtual ProductVersion[] ToArray() {
            return ((ProductVersion[])(this.InnerList.ToArray(typeof(ProductVersion))));
        }
        
        public virtual void CopyTo(System.Array array, int index) {
            this.List.CopyTo(array, index);
        }
        
        public virtual void Sort(IComparer comparer) {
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
        
        public virtual void CopyFrom(ProductVersionCollection collection) {
            if (this._readOnly) {
                throw new System.NotSupportedException("Collection is read-only!");
            }
            IEnumerator enumerator = collection.GetEnumerator();
            while (enumerator.MoveNext()) {
                this.Add(((ProductVersion)(((ProductVersion)(enumerator.Current)).Clone())));
            }
        }

        public virtual void MoveTo(int index, ProductVersion source) {
            if (this._readOnly) {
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
            if (((index < 0) 
                        || (index >= this.List.Count))) {
                object data = this.List[currentIndex];
                this.List.RemoveAt(currentIndex);
                this.List.Add(data);
            }
            else {
                object data = this.List[currentIndex];
                this.List.RemoveAt(currentIndex);
                this.List.Insert(newIndex, data);
            }
        }

        public virtual int CompareTo(object obj) {
            ProductVersionCollection that = null;
            try {
                that = ((ProductVersionCollection)(obj));
            }
            catch (System.Exception) {
                throw new System.ArgumentException("Invalid type!", "obj");
            }
            return this.CompareTo(that);
        }
        
        public int CompareTo(ProductVersionCollection that) {
            if ((this.Count != that.Count)) {
                return 1;
            }
            for (int i = 0; i < this.Count; i++) {
                if ((this[i].CompareTo(that[i]) != 0)) {
                    return this[i].CompareTo(that[i]);
                }
            }
            return 0;
        }
        
        public virtual object Clone() {
            ProductVersionCollection Clone = new ProductVersionCollection();
            Clone.CopyFrom(this);
            return Clone;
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
            return new StreamReader(stream, System.Text.Encoding.UTF8).ReadToEnd();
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
            MemoryStream stream = new MemoryStream();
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
            MemoryStream stream = new MemoryStream();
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
            settings.NewLineHandling= NewLineHandling.Entitize;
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
            settings.NewLineHandling= NewLineHandling.Entitize;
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
            if ((baseType == null)) {
                baseType = this.GetType();
            }
            XmlSerializer serializer = new XmlSerializer(baseType);
            serializer.Serialize(xmlWriter, this);
            xmlWriter.Close();
        }
        
        public static ProductVersionCollection DeserializeXml(string xml) {
            return DeserializeXml(new StringReader(xml));
        }
        
        public static ProductVersionCollection DeserializeXml(byte[] data) {
            return DeserializeXml(new MemoryStream(data));
        }
        
        public static ProductVersionCollection DeserializeXml(System.IO.Stream stream) {
            System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
            settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return DeserializeXml(System.Xml.XmlReader.Create(stream, settings));
        }

        public static ProductVersionCollection DeserializeXml(System.IO.TextReader textReader) {
            System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
            settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return DeserializeXml(System.Xml.XmlReader.Create(textReader, settings));
        }
        
        public static ProductVersionCollection DeserializeXml(System.Xml.XmlReader xmlReader) {
            XmlSerializer serializer = new XmlSerializer(new ProductVersionCollection().GetType());
            return ((ProductVersionCollection)(serializer.Deserialize(xmlReader)));
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Protractor.Xsd.CodeGenerator", "1.0.7186.41771")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.protractor.com/ProtractorNET/Data")]
    public class VersionSettingCollection : CollectionBase, System.IComparable, System.IComparable<VersionSettingCollection>, System.ICloneable {
        private bool _readOnly;
        
        public static VersionSettingCollection ReadOnly(VersionSettingCollection value) {
            VersionSettingCollection collection = new VersionSettingCollection();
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
        
        public virtual VersionSetting this[int index] {
            get {
                return ((VersionSetting)(this.List[index]));
            }
            set {
                if (this._readOnly) {
                    throw new System.NotSupportedException("Collection is read-only!");
                }
                this.List[index] = value;
            }
        }
        
        public virtual void Insert(int index, VersionSetting value) {
            if (this._readOnly) {
                throw new System.NotSupportedException("Collection is read-only!");
            }
            this.List.Insert(index, value);
        }
        
        public virtual void Remove(VersionSetting value) {
            if (this._readOnly) {
                throw new System.NotSupportedException("Collection is read-only!");
            }
            this.List.Remove(value);
        }
        
        public virtual bool Contains(VersionSetting value) {
            return this.List.Contains(value);
        }
        
        public virtual int IndexOf(VersionSetting value) {
            return this.List.IndexOf(value);
        }
        
        public virtual int Add(VersionSetting value) {
            if (this._readOnly) {
                throw new System.NotSupportedException("Collection is read-only!");
            }
            return this.List.Add(value);
        }
        
        public virtual void AddRange(IEnumerable collection) {
            if (this._readOnly) {
                throw new System.NotSupportedException("Collection is read-only!");
            }
            IEnumerator enumerator = collection.GetEnumerator();
            while (enumerator.MoveNext()) {
                this.Add(((VersionSetting)(enumerator.Current)));
            }
        }
        
        public virtual VersionSetting[] ToArray() {
            return ((VersionSetting[])(this.InnerList.ToArray(typeof(VersionSetting))));
        }
        
        public virtual void CopyTo(System.Array array, int index) {
            this.List.CopyTo(array, index);
        }
        
        public virtual void Sort(IComparer comparer) {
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
        
        public virtual void CopyFrom(VersionSettingCollection collection) {
            if (this._readOnly) {
                throw new System.NotSupportedException("Collection is read-only!");
            }
            IEnumerator enumerator = collection.GetEnumerator();
            while (enumerator.MoveNext()) {
                this.Add(((VersionSetting)(((VersionSetting)(enumerator.Current)).Clone())));
            }
        }

        public virtual void MoveTo(int index, VersionSetting source) {
            if (this._readOnly) {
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
            if (((index < 0) 
                        || (index >= this.List.Count))) {
                object data = this.List[currentIndex];
                this.List.RemoveAt(currentIndex);
                this.List.Add(data);
            }
            else {
                object data = this.List[currentIndex];
                this.List.RemoveAt(currentIndex);
                this.List.Insert(newIndex, data);
            }
        }

        public virtual int CompareTo(object obj) {
            VersionSettingCollection that = null;
            try {
                that = ((VersionSettingCollection)(obj));
            }
            catch (System.Exception) {
                throw new System.ArgumentException("Invalid type!", "obj");
            }
            return this.CompareTo(that);
        }
        
        public int CompareTo(VersionSettingCollection that) {
            if ((this.Count != that.Count)) {
                return 1;
            }
            for (int i = 0; i < this.Count; i++) {
                if ((this[i].CompareTo(that[i]) != 0)) {
                    return this[i].CompareTo(that[i]);
                }
            }
            return 0;
        }
        
        public virtual object Clone() {
            VersionSettingCollection Clone = new VersionSettingCollection();
            Clone.CopyFrom(this);
            return Clone;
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
            return new StreamReader(stream, System.Text.Encoding.UTF8).ReadToEnd();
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
            MemoryStream stream = new MemoryStream();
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
            MemoryStream stream = new MemoryStream();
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
            settings.NewLineHandling= NewLineHandling.Entitize;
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
            settings.NewLineHandling= NewLineHandling.Entitize;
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
            if ((baseType == null)) {
                baseType = this.GetType();
            }
            XmlSerializer serializer = new XmlSerializer(baseType);
            serializer.Serialize(xmlWriter, this);
            xmlWriter.Close();
        }
        
        public static VersionSettingCollection DeserializeXml(string xml) {
            return DeserializeXml(new StringReader(xml));
        }
        
        public static VersionSettingCollection DeserializeXml(byte[] data) {
            return DeserializeXml(new MemoryStream(data));
        }
        
        public static VersionSettingCollection DeserializeXml(System.IO.Stream stream) {
            System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
            settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return DeserializeXml(System.Xml.XmlReader.Create(stream, settings));
        }

        public static VersionSettingCollection DeserializeXml(System.IO.TextReader textReader) {
            System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
            settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return DeserializeXml(System.Xml.XmlReader.Create(textReader, settings));
        }
        
        public static VersionSettingCollection DeserializeXml(System.Xml.XmlReader xmlReader) {
            XmlSerializer serializer = new XmlSerializer(new VersionSettingCollection().GetType());
            return ((VersionSettingCollection)(serializer.Deserialize(xmlReader)));
        }
    }
}
