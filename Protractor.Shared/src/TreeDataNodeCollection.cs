namespace Protractor.Shared
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Xml;
    using System.Xml.Serialization;
    using System.IO;
    using System.Text;
    using System.CodeDom.Compiler;
    
    
    /// <summary>
    /// Represents a collection of <see cref="TreeDataNode"/> objects.
    /// </summary>
    [Serializable()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("Protractor.Xsd.CodeGenerator", "1.0.7186.41771")]
    [XmlTypeAttribute(Namespace="http://www.protractor.com/ProtractorNET/Data")]
    public class TreeDataNodeCollection : System.Collections.CollectionBase, System.IComparable, System.IComparable<TreeDataNodeCollection>, System.ICloneable
    {
        
        // the read-only flag
        private bool _readOnly;
        
        /// <summary>
        /// Returns a strongly-typed collection of <see cref="TreeDataNode"/> objects.
        /// </summary>
        /// <param name="value"> Value that will be made read-only.</param>
        /// <returns>
        /// Strongly-typed collection of <see cref="TreeDataNode"/> objects.
        /// </returns>
        public static TreeDataNodeCollection ReadOnly(TreeDataNodeCollection value)
        {
            // instantiate a new strongly-typed collection
            TreeDataNodeCollection result = new TreeDataNodeCollection();
            
            // perform the copy and set it read-only
            result.AddRange(value);
            result._readOnly = true;
            
            // return the read-only collection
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
        
        /// <summary>
        /// Gets an object that can be used to synchronize access to the inner list.
        /// </summary>
        /// <value>
        /// An object that can be used to synchronize access to the inner list.
        /// </value>
        public virtual object SyncRoot
        {
            get
            {
                return this.List.SyncRoot;
            }
        }
        
        /// <summary>
        /// Get's a value indicating whether the collection is read-only.
        /// </summary>
        /// <value>
        /// true if collection is read-only; otherwise, false.
        /// </value>
        public virtual bool IsReadOnly
        {
            get
            {
                return this._readOnly;
            }
        }
        
        /// <summary>
        /// Gets or sets the <see cref="TreeDataNode"/> at the given index.
        /// </summary>
        /// <value>
        /// Returns the <see cref="TreeDataNode"/> at the specified <paramref name="index"/> in the <see cref="TreeDataNodeCollection"/>.
        /// </value>
        public virtual TreeDataNode this[int index]
        {
            get
            {
                return ((TreeDataNode)(this.List[index]));
            }
            set
            {
                if (this._readOnly)
                {
                    throw new System.NotSupportedException("Collection is read-only!");
                }
                this.List[index] = value;
            }
        }
        
        /// <summary>
        /// Inserts an element into the <see cref="TreeDataNodeCollection"/> at the specified <paramref name="index"/>.
        /// </summary>
        /// <param name="index">The index at which <paramref name="value"/> must be inserted.</param>
        /// <param name="value">The <see cref="TreeDataNode"/> to insert.</param>
        public virtual void Insert(int index, TreeDataNode value)
        {
            if (this._readOnly)
            {
                throw new System.NotSupportedException("Collection is read-only!");
            }
            this.List.Insert(index, value);
        }
        
        /// <summary>
        /// Removes the first occurrence of a specific <see cref="TreeDataNode"/> from the <see cref="TreeDataNodeCollection"/>.
        /// </summary>
        /// <param name="value">The item to remove.</param>
        public virtual void Remove(TreeDataNode value)
        {
            if (this._readOnly)
            {
                throw new System.NotSupportedException("Collection is read-only!");
            }
            this.List.Remove(value);
        }
        
        /// <summary>
        /// Determines whether a specific <see cref="TreeDataNode"/> is in the <see cref="TreeDataNodeCollection"/>.
        /// </summary>
        /// <param name="value">The <see cref="TreeDataNode"/> to locate in the <see cref="TreeDataNodeCollection"/>.</param>
        /// <returns>
        /// true if item is found in the <see cref="TreeDataNodeCollection"/>; otherwise, false.
        /// </returns>
        public virtual bool Contains(TreeDataNode value)
        {
            return List.Contains(value);
        }
        
        /// <summary>
        /// Determines the index of a specific <see cref="TreeDataNode"/> in the <see cref="TreeDataNodeCollection"/>.
        /// </summary>
        /// <param name="value">The <see cref="TreeDataNode"/> to locate in the <see cref="TreeDataNodeCollection"/>.</param>
        /// <returns>
        /// The index of <paramref name="value"/> if found in the list; otherwise, -1.
        /// </returns>
        public virtual int IndexOf(TreeDataNode value)
        {
            return List.IndexOf(value);
        }
        
        /// <summary>
        /// Adds a <see cref="TreeDataNode"/> to the end of the <see cref="TreeDataNodeCollection"/>.
        /// </summary>
        /// <param name="value">The <see cref="TreeDataNode"/> to be added to the end of the <see cref="TreeDataNodeCollection"/>.</param>
        /// <returns>
        /// The index at which the value has been added.
        /// </returns>
        public virtual int Add(TreeDataNode value)
        {
            if (this._readOnly)
            {
                throw new System.NotSupportedException("Collection is read-only!");
            }
            return List.Add(value);
        }
        
        /// <summary>
        /// Adds the elements of a sequence of <see cref="TreeDataNode"/> objects to the end of the <see cref="TreeDataNodeCollection"/>.
        /// </summary>
        /// <param name="collection">The sequence whose elements are to be added to the end of the <see cref="TreeDataNodeCollection"/>.</param>
        public virtual void AddRange(IEnumerable collection)
        {
            if (this._readOnly)
            {
                throw new System.NotSupportedException("Collection is read-only!");
            }
            foreach (TreeDataNode item in collection)
            {
                Add(item);
            }
        }
        
        /// <summary>
        /// Copies the elements of the <see cref="TreeDataNodeCollection"/> to a <see cref="TreeDataNode"/> array.
        /// </summary>
        /// <returns>
        /// A <see cref="TreeDataNode"/> array containing the elements of the <see cref="TreeDataNodeCollection"/>.
        /// </returns>
        public virtual TreeDataNode[] ToArray()
        {
            return ((TreeDataNode[])(this.InnerList.ToArray(typeof(TreeDataNode))));
        }
        
        /// <summary>
        /// Copies the entire <see cref="TreeDataNodeCollection"/> to a compatible one-dimensional array, starting at the specified index of the target array.
        /// </summary>
        /// <param name="array">The one-dimensional array that is the destination of the elements copied from the <see cref="TreeDataNodeCollection"/>. </param>
        /// <param name="index">The zero-based index in array at which copying begins.</param>
        public virtual void CopyTo(Array array, int index)
        {
            this.List.CopyTo(array, index);
        }
        
        /// <summary>
        /// Sorts the elements in the entire <see cref="TreeDataNodeCollection"/> using the specified comparer.
        /// </summary>
        /// <param name="comparer">
        /// The <see cref="IComparer"/> implementation to use when comparing elements.
        /// <para>
        /// -or-  
        /// </para>
        /// null to use the <see cref="IComparable"/> implementation of each element.
        /// </param>
        public virtual void Sort(IComparer comparer)
        {
            if (this._readOnly)
            {
                throw new System.NotSupportedException("Collection is read-only!");
            }
            this.InnerList.Sort(comparer);
        }
        
        /// <summary>
        /// Reverses the order of the elements in the entire <see cref="TreeDataNodeCollection"/>.
        /// </summary>
        public virtual void Reverse()
        {
            if (this._readOnly)
            {
                throw new System.NotSupportedException("Collection is read-only!");
            }
            this.InnerList.Reverse();
        }
        
        /// <summary>
        /// Copies the members of another instance into this one.
        /// </summary>
        /// <param name="collection">An instance to copy</param>
        public virtual void CopyFrom(TreeDataNodeCollection collection)
        {
            if (this._readOnly)
            {
                throw new System.NotSupportedException("Collection is read-only!");
            }
            foreach (TreeDataNode item in collection)
            {
                this.Add(((TreeDataNode)(item.Clone())));
            }
        }
        
        /// <summary>
        /// Moves an item to a new index within the <see cref="TreeDataNodeCollection"/>.
        /// </summary>
        /// <param name="index">New index for the <see cref="TreeDataNode"/>.</param>
        /// <param name="source">Item that must be moved to a new index.</param>
        /// <exception cref="ArgumentException">If source data not found.</exception>
        /// <exception cref="NotSupportedException">If trying to modify a read-only collection.</exception>
        public virtual void MoveTo(int index, TreeDataNode source)
        {
            if (this._readOnly)
            {
                throw new System.NotSupportedException("Collection is read-only!");
            }
            // get the index first
            int srcIndex = this.List.IndexOf(source);
            int destIndex = index;
            
            // check if item exists within the collection
            if ((srcIndex < 0))
            {
                throw new System.ArgumentException("Source data does not exist!");
            }
            
            // check if source index is lesser than the dest
            // so that the dest will be shifted below.
            if ((srcIndex < destIndex))
            {
                destIndex = (destIndex - 1);
            }
            
            object changeVal = null;
            if (((index < 0) || (index >= this.List.Count)))
            {
                // get data and move to last
                changeVal = this.List[srcIndex];
                this.List.RemoveAt(srcIndex);
                this.List.Add(changeVal);
                return;
            }
            // get data, move and insert
            object _tmpValue = this.List[srcIndex];
            this.List.RemoveAt(srcIndex);
            this.List.Insert(destIndex, _tmpValue);
        }
        
        /// <summary>
        /// Compares this instance to a specified object and returns an indication of their relative values.
        /// </summary>
        /// <param name="obj">An object to compare, or null.</param>
        /// <returns>
        /// A signed number indicating the relative values of this instance and value.
        /// </returns>
        public virtual int CompareTo(object obj)
        {
            // attempt to cast the object
            TreeDataNodeCollection that = null;
            try
            {
                that = ((TreeDataNodeCollection)(obj));
            }
            catch 
            {
                throw new System.ArgumentException("Invalid type!", "obj");
            }
            
            return CompareTo(that);
        }
        
        /// <summary>
        /// Compares this instance to a specified object and returns an indication of their relative values.
        /// </summary>
        /// <param name="that">An object to compare, or null.</param>
        /// <returns>
        /// A signed number indicating the relative values of this instance and value.
        /// </returns>
        public int CompareTo(TreeDataNodeCollection that)
        {
            // fails if counts does not match
            if ((this.Count != that.Count))
            {
                return 1;
            }
            
            // pair wise comparison
            for (int i = 0; (i < this.Count); i = (i + 1))
            {
                if ((this[i].CompareTo(that[i]) != 0))
                {
                    return this[i].CompareTo(that[i]);
                }
            }
            return 0;
        }
        
        /// <summary>
        /// Creates a copy of the collection with cloned items.
        /// </summary>
        /// <returns></returns>
        public virtual object Clone()
        {
            // instantiate a new collection
            TreeDataNodeCollection newInstance = new TreeDataNodeCollection();
            
            // and copy all data
            newInstance.CopyFrom(this);
            
            // return the copy
            return newInstance;
        }
        
        #region Serialize/Deserialize XML
        /// <summary>
        /// Returns the string of XML representing this instance.
        /// </summary>
        /// <returns>XML representation.</returns>
        public string SerializeXml()
        {
            return this.SerializeXml(this.GetType(), false);
        }
        /// <summary>
        /// Returns the string of XML representing this instance.
        /// </summary>
        /// <returns>XML representation.</returns>
        public string SerializeXml(Type baseType)
        {
            return this.SerializeXml(baseType, false);
        }
        /// <summary>
        /// Returns the string of XML representing this instance.
        /// </summary>
        /// <param name="prettify">Prettifies the XML by indenting.</param>
        /// <returns>XML representation.</returns>
        public string SerializeXml(bool prettify)
        {
            return this.SerializeXml(this.GetType(), prettify);
        }
        /// <summary>
        /// Returns the string of XML representing this instance.
        /// </summary>
        /// <param name="prettify">Prettifies the XML by indenting.</param>
        /// <returns>XML representation.</returns>
        public string SerializeXml(Type baseType, bool prettify)
        {
            // serialize data to a memory stream
            MemoryStream ms = new MemoryStream();
            SerializeXml(ms, baseType, prettify);

            // return the string representation
            ms.Position = 0;
            return new StreamReader(ms, System.Text.Encoding.UTF8).ReadToEnd();
        }
        
        /// <summary>
        /// Saves the XML representing this instance to an existing <see cref="XmlDocument"/>.
        /// </summary>
        /// <param name="document">Existing document to which to save this instance.</param>
        public void SerializeXml(XmlDocument document)
        {
            SerializeXml(document, this.GetType());
        }
        /// <summary>
        /// Saves the XML representing this instance to an existing <see cref="XmlDocument"/>.
        /// </summary>
        /// <param name="document">Existing document to which to save this instance.</param>
        public void SerializeXml(XmlDocument document, Type baseType)
        {
            SerializeXml(document, baseType, false);            
        }
        /// <summary>
        /// Saves the XML representing this instance to an existing <see cref="XmlDocument"/>.
        /// </summary>
        /// <param name="document">Existing document to which to save this instance.</param>
        /// <param name="prettify">Prettifies the XML by indenting.</param>
        public void SerializeXml(XmlDocument document, bool prettify)
        {
            SerializeXml(document, this.GetType(), prettify);
        }
        /// <summary>
        /// Saves the XML representing this instance to an existing <see cref="XmlDocument"/>.
        /// </summary>
        /// <param name="document">Existing document to which to save this instance.</param>
        /// <param name="prettify">Prettifies the XML by indenting.</param>
        public void SerializeXml(XmlDocument document, Type baseType, bool prettify)
        {
            // serialize data to a memory stream
            MemoryStream ms = new MemoryStream();
            SerializeXml(ms, baseType, prettify);
            
            // reload from memory stream
            ms.Position = 0;
            document.Load(ms);
        }
        
        /// <summary>
        /// Returns a serialized byte array.
        /// </summary>
        /// <param name="data">Serialized byte array.</param>
        public void SerializeXml(out byte[] data)
        {
            SerializeXml(out data, this.GetType());
        }
        /// <summary>
        /// Returns a serialized byte array.
        /// </summary>
        /// <param name="data">Serialized byte array.</param>
        public void SerializeXml(out byte[] data, Type baseType)
        {
            SerializeXml(out data, baseType, false);
        }
        /// <summary>
        /// Returns a serialized byte array.
        /// </summary>
        /// <param name="data">Serialized byte array.</param>
        /// <param name="prettify">Prettifies the XML by indenting.</param>
        public void SerializeXml(out byte[] data, bool prettify)
        {
            SerializeXml(out data, this.GetType(), prettify);
        }
        /// <summary>
        /// Returns a serialized byte array.
        /// </summary>
        /// <param name="data">Serialized byte array.</param>
        /// <param name="prettify">Prettifies the XML by indenting.</param>
        public void SerializeXml(out byte[] data, Type baseType, bool prettify)
        {
            // serialize data to a memory stream
            MemoryStream ms = new MemoryStream();
            SerializeXml(ms, baseType, prettify);
            
            // reload from memory stream
            data = ms.ToArray();
        }
        
        /// <summary>
        /// Serializes the XML to a stream.
        /// </summary>
        public void SerializeXml(Stream stream)
        {
            SerializeXml(stream, this.GetType());
        }
        /// <summary>
        /// Serializes the XML to a stream.
        /// </summary>
        public void SerializeXml(Stream stream, Type baseType)
        {
            SerializeXml(stream, baseType, false);
        }
        /// <summary>
        /// Serializes the XML to a stream.
        /// </summary>
        /// <param name="prettify">Prettifies the XML by indenting.</param>
        public void SerializeXml(Stream stream, bool prettify)
        {
            SerializeXml(stream, this.GetType(), prettify);
        }
        /// <summary>
        /// Serializes the XML to a stream.
        /// </summary>
        /// <param name="prettify">Prettifies the XML by indenting.</param>
        public void SerializeXml(Stream stream, Type baseType, bool prettify)
        {
            // set the writer settings
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = System.Text.Encoding.UTF8;
            settings.NewLineHandling = NewLineHandling.Entitize;
            
            // prettify data if required
            if (prettify) { settings.Indent = true; }

            // create the writer using the stream
            XmlWriter writer = XmlWriter.Create(stream, settings);

            // and serialize
            SerializeXml(writer, baseType);
        }
        
        /// <summary>
        /// Serializes the XML to a text writer.
        /// </summary>
        public void SerializeXml(TextWriter textWriter)
        {
            SerializeXml(textWriter, this.GetType(), false);
        }
        /// <summary>
        /// Serializes the XML to a text writer.
        /// </summary>
        public void SerializeXml(TextWriter textWriter, Type baseType)
        {
            SerializeXml(textWriter, baseType, false);
        }
        /// <summary>
        /// Serializes the XML to a text writer.
        /// </summary>
        /// <param name="prettify">Prettifies the XML by indenting.</param>
        public void SerializeXml(TextWriter textWriter, bool prettify)
        {
            SerializeXml(textWriter, this.GetType(), prettify);
        }
        /// <summary>
        /// Serializes the XML to a text writer.
        /// </summary>
        /// <param name="prettify">Prettifies the XML by indenting.</param>
        public void SerializeXml(TextWriter textWriter, Type baseType, bool prettify)
        {
            // set the writer settings
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = System.Text.Encoding.UTF8;
            settings.NewLineHandling = NewLineHandling.Entitize;

            // prettify data if required
            if (prettify) { settings.Indent = true; }

            // create the writer using the text writer
            XmlWriter writer = XmlWriter.Create(textWriter, settings);

            // and serialize
            SerializeXml(writer, baseType);
        }
        
        /// <summary>
        /// Serializes the XML to a xml writer.
        /// </summary>
        public void SerializeXml(XmlWriter xmlWriter)
        {
            SerializeXml(xmlWriter, this.GetType());
        }
        /// <summary>
        /// Serializes the XML to a xml writer.
        /// </summary>
        public void SerializeXml(XmlWriter xmlWriter, Type baseType)
        {
            if ((baseType == null)) { baseType = this.GetType(); }

            // instantiate a new serializer and serialize
            XmlSerializer serializer = new XmlSerializer(baseType);
            serializer.Serialize(xmlWriter, this);

            // cleanup
            xmlWriter.Close();
        }
        
        /// <summary>
        /// Returns a <see cref="TreeDataNodeCollection"/> instance deserialized using the XML given.
        /// </summary>
        public static TreeDataNodeCollection DeserializeXml(string xml)
        {
            return DeserializeXml(new StringReader(xml));
        }
        /// <summary>
        /// Returns a <see cref="TreeDataNodeCollection"/> instance deserialized using the XML given.
        /// </summary>
        public static TreeDataNodeCollection DeserializeXml(byte[] data)
        {
            return DeserializeXml(new MemoryStream(data));
        }
        /// <summary>
        /// Returns a <see cref="TreeDataNodeCollection"/> instance deserialized using the XML given.
        /// </summary>
        public static TreeDataNodeCollection DeserializeXml(Stream stream)
        {
            // set the reader settings
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;

            // create the reader
            XmlReader reader = XmlReader.Create(stream, settings);

            // deserialize and return the instance
            return DeserializeXml(reader);
        }
        /// <summary>
        /// Returns a <see cref="TreeDataNodeCollection"/> instance deserialized using the XML given.
        /// </summary>
        public static TreeDataNodeCollection DeserializeXml(TextReader textReader)
        {
            // set the reader settings
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;

            // create the reader
            XmlReader reader = XmlReader.Create(textReader, settings);

            // deserialize and return the instance
            return DeserializeXml(reader);
        }
        /// <summary>
        /// Returns a <see cref="TreeDataNodeCollection"/> instance deserialized using the XML given.
        /// </summary>
        public static TreeDataNodeCollection DeserializeXml(XmlReader xmlReader)
        {
            // instantiate a new serializer
            XmlSerializer serializer = new XmlSerializer(new TreeDataNodeCollection().GetType());

            // deserialize and return the instance
            return ((TreeDataNodeCollection)(serializer.Deserialize(xmlReader)));
        }
        #endregion
    }
}
