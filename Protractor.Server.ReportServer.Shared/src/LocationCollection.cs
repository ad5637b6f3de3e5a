/*
 * Holds an ordered list of strings on top of CollectionBase and adds a one-way read-only mode,
 * element-by-element comparison, copying and XML round-tripping. The static ReadOnly factory fills
 * a fresh instance through AddRange and only then sets the private flag. The public mutators here,
 * plus the OnClear and OnRemove hooks, check that flag, so a read-only copy has to be built rather
 * than switched over later. Most SerializeXml overloads funnel into the Stream or TextWriter
 * overload, which prepares writer settings and hands off to the XmlWriter overload that runs
 * XmlSerializer. The DeserializeXml overloads likewise end in the XmlReader overload.
 */
namespace Protractor.Server.ReportServer.Shared
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.ComponentModel;
    using System.IO;
    using System.Text;
    using System.Xml;
    using System.Xml.Serialization;

    [Serializable, GeneratedCode("Protractor.Xsd.CodeGenerator", "1.0.3592.32275"), DesignerCategory("code")]
    [XmlType(Namespace = "http://www.protractor.com/EvviNo/Report")]
    public class LocationCollection : CollectionBase, System.IComparable, System.IComparable<LocationCollection>, ICloneable
    {
        /// <summary>
        /// Only ReadOnly sets this to true, and nothing clears it. Instances from the constructor,
        /// Clone and DeserializeXml start with it false, since XmlSerializer does not write private
        /// fields.
        /// </summary>
        bool _readOnly = false;
        /// <summary>
        /// Copies the element references of value into a new collection and then locks it. The flag
        /// must be set after AddRange, because AddRange refuses a read-only target. Later changes
        /// to value are not seen by the result, and a null value fails when AddRange enumerates it.
        /// </summary>
        public static LocationCollection ReadOnly(LocationCollection value)
        {
            LocationCollection readOnlyInstance = new LocationCollection();
            readOnlyInstance.AddRange(value);
            readOnlyInstance._readOnly = true;
            return readOnlyInstance;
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

        /// <summary>
        /// CollectionBase calls this before an item is taken out, so throwing here leaves the list
        /// unchanged. It also guards the List.RemoveAt inside MoveTo.
        /// </summary>
        protected override void OnRemove(int index, object value)
        {
            if (_readOnly)
            {
                throw new NotSupportedException("Collection is read-only!");
            }
        }

        #region Properties
        /// <summary>
        /// Hands out the inner list's lock object. Nothing in this class locks on it, so threads
        /// sharing an instance must lock on it themselves around every access, enumeration
        /// included.
        /// </summary>
        public virtual object SyncRoot
        {
            get
            {
                return this.List.SyncRoot;
            }
        }

        /// <summary>
        /// Reflects only the flag set by ReadOnly. It is false for constructed, cloned and
        /// deserialized instances.
        /// </summary>
        public virtual bool IsReadOnly
        {
            get
            {
                return _readOnly;
            }
        }

        /// <summary>
        /// The getter casts the stored element back to string. Both accessors throw
        /// ArgumentOutOfRangeException for an index outside 0 to Count-1. Writing through List runs
        /// CollectionBase validation, which rejects a null value with ArgumentNullException.
        /// </summary>
        public virtual string this[int index]
        {
            get
            {
                return (string)(this.List[index]);
            }
            set
            {
                if (_readOnly)
                {
                    throw new NotSupportedException("Collection is read-only!");
                }
                this.List[index] = value;
            }
        }
        #endregion

        #region Collection methods
        /// <summary>
        /// index may be anything from 0 to Count, and Count appends. Going through IList runs
        /// CollectionBase validation, so a null value throws ArgumentNullException.
        /// </summary>
        public virtual void Insert(int index, string value)
        {
            if (_readOnly)
            {
                throw new NotSupportedException("Collection is read-only!");
            }
            ((System.Collections.IList)this).Insert(index, value);
        }

        /// <summary>
        /// Removes only the first string equal to value. CollectionBase throws ArgumentException
        /// when no element matches, and the OnRemove hook runs before the removal.
        /// </summary>
        public virtual void Remove(string value)
        {
            if (_readOnly)
            {
                throw new NotSupportedException("Collection is read-only!");
            }
            ((System.Collections.IList)this).Remove(value);
        }

        /// <summary>
        /// Uses ordinal string equality, so "A" and "a" differ. A null value finds nothing because
        /// Add never stores null.
        /// </summary>
        public virtual bool Contains(string value)
        {
            return ((System.Collections.IList)this).Contains(value);
        }

        /// <summary>
        /// Returns the first matching position or -1. Duplicates after the first are never
        /// reported.
        /// </summary>
        public virtual int IndexOf(string value)
        {
            return ((System.Collections.IList)this).IndexOf(value);
        }

        /// <summary>
        /// Returns the new element's index, which equals the previous Count. For example, adding to
        /// a two-item list returns 2.
        /// </summary>
        public virtual int Add(string value)
        {
            if (_readOnly)
            {
                throw new NotSupportedException("Collection is read-only!");
            }
            return ((System.Collections.IList)this).Add(value);
        }

        /// <summary>
        /// Appends value's elements in order, each one through Add so each is validated. value must
        /// not be this same collection: each Add changes the list being enumerated, and the
        /// enumerator then throws InvalidOperationException.
        /// </summary>
        public virtual void AddRange(LocationCollection value)
        {
            if (_readOnly)
            {
                throw new NotSupportedException("Collection is read-only!");
            }
            System.Collections.IEnumerator enumerator = value.GetEnumerator();
            while (enumerator.MoveNext())
            {
                this.Add((string)enumerator.Current);
            }
        }

        /// <summary>
        /// Builds a new string array of the current elements in order. An empty collection gives a
        /// zero-length array, and later changes do not reach the array.
        /// </summary>
        public virtual string[] ToArray()
        {
            return ((string[])(this.InnerList.ToArray(typeof(string))));
        }

        /// <summary>
        /// array needs room for Count items starting at index, otherwise ArgumentException is
        /// thrown.
        /// </summary>
        public virtual void CopyTo(Array array, int index)
        {
            this.List.CopyTo(array, index);
        }

        /// <summary>
        /// Sorts the inner list in place, so CollectionBase set hooks do not run. A null comparer
        /// makes ArrayList use the default comparer, which orders strings by the current culture.
        /// </summary>
        public virtual void Sort(System.Collections.IComparer comparer)
        {
            if (_readOnly)
            {
                throw new NotSupportedException("Collection is read-only!");
            }
            this.InnerList.Sort(comparer);
        }

        /// <summary>
        /// Appends rather than replaces: existing elements stay and value's elements follow.
        /// String.Clone returns the same instance, so the strings are shared; strings cannot be
        /// changed.
        /// </summary>
        public virtual void CopyFrom(LocationCollection value)
        {
            if (_readOnly)
            {
                throw new NotSupportedException("Collection is read-only!");
            }
            System.Collections.IEnumerator enumerator = value.GetEnumerator();
            while (enumerator.MoveNext())
                this.Add((string)((string)enumerator.Current).Clone());
        }

        /// <summary>
        /// Moves the first element equal to source so it sits just before the element that was at
        /// index, or to the end when index is negative or at least Count. Removing source shifts
        /// later items left by one, so target is lowered when source lies before it. With A,B,C,D:
        /// MoveTo(3, A) finds pos 0 and lowers target to 2. Removing A leaves B,C,D, and inserting
        /// at 2 gives B,C,A,D. MoveTo(-1, B) gives A,C,D,B. A missing source throws
        /// ArgumentException before anything changes.
        /// </summary>
        public virtual void MoveTo(int index, string source)
        {
            if (_readOnly)
            {
                throw new NotSupportedException("Collection is read-only!");
            }
            int pos = this.List.IndexOf(source);
            int target = index;
            if (pos < 0)
            {
                throw new ArgumentException("Source data does not exist!");
            }
            if (pos < target)
            {
                --(target);
            }
            object o;
            if ((index < 0) || (index >= this.List.Count))
            {
                o = this.List[pos];
                this.List.RemoveAt(pos);
                this.List.Add(o);
            }
            else
            {
                o = this.List[pos];
                this.List.RemoveAt(pos);
                this.List.Insert(target, o);
            }
        }

        /// <summary>
        /// Compares the current instance with another object of the same type and returns an integer that indicates whether the current instance precedes, follows, or occurs in the same position in the sort order as the other object.
        /// </summary>
        /// <param name="obj">An object to compare with this instance.</param>
        /// <returns>
        /// A value that indicates the relative order of the objects being compared. The return value has these meanings: Value Meaning Less than zero This instance is less than obj. Zero This instance is equal to obj. Greater than zero This instance is greater than obj.
        /// </returns>
        /// <exception cref="System.ArgumentException">Thrown when obj is not the same type as this instance. </exception>
        public virtual int CompareTo(object obj)
        {
            // A failed cast, such as for a different type, is rethrown as ArgumentException. A
            // null obj casts without error and is passed on, where reading its Count throws
            // NullReferenceException.
            LocationCollection that = null;
            try
            {
                that = (LocationCollection)obj;
            }
            catch (Exception)
            {
                throw new ArgumentException("Invalid type!", "obj");
            }
            return CompareTo(that);
        }

        /// <summary>
        /// Compares the current instance with another object of the same type and returns an integer that indicates whether the current instance precedes, follows, or occurs in the same position in the sort order as the other object.
        /// </summary>
        /// <param name="that">An object of the same type to compare with this instance.</param>
        /// <returns>
        /// A value that indicates the relative order of the objects being compared. The return value has these meanings: Value Meaning Less than zero This instance is less than obj. Zero This instance is equal to obj. Greater than zero This instance is greater than obj.
        /// </returns>
        public int CompareTo(LocationCollection that)
        {
            // The shorter collection sorts first. With equal lengths, String.CompareTo orders
            // by culture, and a null entry on the left throws.
            if (this.Count != that.Count)
            {
                return this.Count.CompareTo(that.Count);
            }
            // Example: {"a","b"} against {"a","c"} first differs at index 1, and
            // "b".CompareTo("c") is negative. Equal collections, two empty ones included, return
            // 0.
            for (int i = 0; i < this.Count; i++)
            {
                if (this[i].CompareTo(that[i]) != 0)
                {
                    return this[i].CompareTo(that[i]);
                }
            }
            return 0;
        }

        /// <summary>
        /// Built on a new instance through CopyFrom, so the copy is writable even when this
        /// collection is read-only. Changing the copy's list does not change this one.
        /// </summary>
        public virtual object Clone()
        {
            LocationCollection clone = new LocationCollection();
            clone.CopyFrom(this);
            return clone;
        }
        #endregion

        #region Xml Serialization
        /// <summary>
        /// The parameterless and single-option overloads default to the runtime type for the
        /// serializer and to compact output.
        /// </summary>
        public string SerializeXml()
        {
            return this.SerializeXml(this.GetType(), false);
        }

        public string SerializeXml(Type baseType)
        {
            return this.SerializeXml(baseType, false);
        }

        public string SerializeXml(bool prettify)
        {
            return this.SerializeXml(this.GetType(), prettify);
        }

        /// <summary>
        /// The inner XmlWriter leaves the MemoryStream open, because XmlWriterSettings.CloseOutput
        /// defaults to false. Without rewinding to 0, ReadToEnd would start at the end and return
        /// an empty string. The bytes are decoded as UTF-8 to match the writer's encoding.
        /// </summary>
        public string SerializeXml(Type baseType, bool prettify)
        {
            MemoryStream stream = new MemoryStream();
            this.SerializeXml(stream, baseType, prettify);
            stream.Position = 0;

            return new StreamReader(stream, Encoding.UTF8).ReadToEnd();
        }

        public void SerializeXml(XmlDocument document)
        {
            this.SerializeXml(document, this.GetType(), false);
        }

        public void SerializeXml(XmlDocument document, Type baseType)
        {
            this.SerializeXml(document, baseType, false);
        }

        public void SerializeXml(XmlDocument document, bool prettify)
        {
            this.SerializeXml(document, this.GetType(), prettify);
        }

        /// <summary>
        /// Load replaces whatever the document held before with the serialized collection.
        /// </summary>
        public void SerializeXml(XmlDocument document, Type baseType, bool prettify)
        {
            MemoryStream stream = new MemoryStream();
            this.SerializeXml(stream, baseType, prettify);
            stream.Position = 0;

            document.Load(stream);
        }

        public void SerializeXml(out byte[] data)
        {
            this.SerializeXml(out data, this.GetType(), false);
        }

        public void SerializeXml(out byte[] data, Type baseType)
        {
            this.SerializeXml(out data, baseType, false);
        }

        public void SerializeXml(out byte[] data, bool prettify)
        {
            this.SerializeXml(out data, this.GetType(), prettify);
        }

        /// <summary>
        /// MemoryStream.ToArray copies the whole buffer regardless of position, so no rewind is
        /// needed here.
        /// </summary>
        public void SerializeXml(out byte[] data, Type baseType, bool prettify)
        {
            MemoryStream stream = new MemoryStream();
            this.SerializeXml(stream, baseType, prettify);
            data = stream.ToArray();
        }

        public void SerializeXml(Stream stream)
        {
            this.SerializeXml(stream, this.GetType(), false);
        }

        public void SerializeXml(Stream stream, Type baseType)
        {
            this.SerializeXml(stream, baseType, false);
        }

        public void SerializeXml(Stream stream, bool prettify)
        {
            this.SerializeXml(stream, this.GetType(), prettify);
        }

        /// <summary>
        /// Entitize writes line breaks inside text as character references, so they come back as
        /// written when read. prettify only adds indentation.
        /// </summary>
        public void SerializeXml(Stream stream, Type baseType, bool prettify)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = Encoding.UTF8;
            settings.NewLineHandling = System.Xml.NewLineHandling.Entitize;

            if (prettify)
            {
                settings.Indent = true;
            }

            XmlWriter xmlWriter = XmlWriter.Create(stream, settings);
            this.SerializeXml(xmlWriter, baseType);
        }

        public void SerializeXml(TextWriter textWriter)
        {
            this.SerializeXml(textWriter, this.GetType(), false);
        }

        public void SerializeXml(TextWriter textWriter, Type baseType)
        {
            this.SerializeXml(textWriter, baseType, false);
        }

        public void SerializeXml(TextWriter textWriter, bool prettify)
        {
            this.SerializeXml(textWriter, this.GetType(), prettify);
        }

        /// <summary>
        /// For a TextWriter target the Encoding setting is not applied; the text writer's own
        /// encoding governs the output.
        /// </summary>
        public void SerializeXml(TextWriter textWriter, Type baseType, bool prettify)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = Encoding.UTF8;
            settings.NewLineHandling = System.Xml.NewLineHandling.Entitize;

            if (prettify)
            {
                settings.Indent = true;
            }

            XmlWriter xmlWriter = XmlWriter.Create(textWriter, settings);
            this.SerializeXml(xmlWriter, baseType);
        }

        public void SerializeXml(XmlWriter xmlWriter)
        {
            this.SerializeXml(xmlWriter, this.GetType());
        }

        /// <summary>
        /// A null baseType falls back to the runtime type. Closing the writer flushes it, so a
        /// caller-supplied XmlWriter cannot be written to afterwards. For writers made by the
        /// overloads above, the underlying stream or text writer stays open because CloseOutput is
        /// left false.
        /// </summary>
        public void SerializeXml(XmlWriter xmlWriter, Type baseType)
        {
            if (baseType == null)
            {
                baseType = this.GetType();
            }
            XmlSerializer xmlSerializer = new XmlSerializer(baseType);
            xmlSerializer.Serialize(xmlWriter, this);
            xmlWriter.Close();
        }

        /// <summary>
        /// The string is parsed as XML text, not treated as a file path.
        /// </summary>
        public static LocationCollection DeserializeXml(string xml)
        {
            return LocationCollection.DeserializeXml(new StringReader(xml));
        }

        public static LocationCollection DeserializeXml(byte[] data)
        {
            return LocationCollection.DeserializeXml(new MemoryStream(data));
        }

        /// <summary>
        /// Fragment conformance lets the reader accept input that is not a complete document.
        /// Whitespace-only nodes are reported rather than skipped.
        /// </summary>
        public static LocationCollection DeserializeXml(Stream stream)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;

            return LocationCollection.DeserializeXml(XmlReader.Create(stream, settings));
        }

        public static LocationCollection DeserializeXml(TextReader textReader)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;

            return LocationCollection.DeserializeXml(XmlReader.Create(textReader, settings));
        }

        /// <summary>
        /// The serializer is built for exactly this type, and the result is a new writable
        /// collection. Malformed input surfaces as InvalidOperationException from XmlSerializer,
        /// and neither the reader nor its source is closed here.
        /// </summary>
        public static LocationCollection DeserializeXml(XmlReader xmlReader)
        {
            XmlSerializer xmlSerializer = new XmlSerializer(new LocationCollection().GetType());
            return (LocationCollection)xmlSerializer.Deserialize(xmlReader);
        }

        #endregion
    }
}
