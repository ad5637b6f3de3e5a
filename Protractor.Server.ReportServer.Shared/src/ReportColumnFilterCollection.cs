/*
 * Keeps an ordered list of ReportColumnFilter objects on CollectionBase, with a read-only mode,
 * ordering against another collection, cloning and XML round-tripping. ReadOnly copies elements
 * into a fresh instance through AddRange and then sets the private flag. Every public mutator
 * below checks that flag, as do the OnClear and OnRemove hooks. CopyFrom and Clone rely on each
 * element's own Clone. SerializeXml overloads route through the Stream or TextWriter overload into
 * the XmlWriter overload that calls XmlSerializer. DeserializeXml overloads end in the XmlReader
 * overload.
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
    public class ReportColumnFilterCollection : CollectionBase, System.IComparable, System.IComparable<ReportColumnFilterCollection>, ICloneable
    {
        /// <summary>
        /// Turned on only by ReadOnly once the copy is filled, and never turned off. Cloned,
        /// constructed and deserialized collections keep it false.
        /// </summary>
        bool _readOnly = false;
        /// <summary>
        /// Shares element references with value rather than cloning them, so changes made inside a
        /// shared ReportColumnFilter show through both collections. The flag is set after AddRange,
        /// which would otherwise refuse the read-only target. A null value fails when AddRange
        /// enumerates it.
        /// </summary>
        public static ReportColumnFilterCollection ReadOnly(ReportColumnFilterCollection value)
        {
            ReportColumnFilterCollection readOnlyInstance = new ReportColumnFilterCollection();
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
        /// Runs before CollectionBase removes an item, so a throw here leaves the list intact;
        /// MoveTo's List.RemoveAt also passes through it.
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
        /// The lock object of the inner list. Callers sharing an instance across threads have to
        /// lock on it themselves, since no member here does.
        /// </summary>
        public virtual object SyncRoot
        {
            get
            {
                return this.List.SyncRoot;
            }
        }

        /// <summary>
        /// False unless the instance came from ReadOnly.
        /// </summary>
        public virtual bool IsReadOnly
        {
            get
            {
                return _readOnly;
            }
        }

        /// <summary>
        /// Indexes from 0 to Count-1, with ArgumentOutOfRangeException otherwise. The setter checks
        /// the flag first, then writes through List, whose validation rejects null.
        /// </summary>
        public virtual ReportColumnFilter this[int index]
        {
            get
            {
                return (ReportColumnFilter)(this.List[index]);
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
        /// Positions 0 through Count are accepted, Count meaning append. CollectionBase validation
        /// turns a null value into ArgumentNullException.
        /// </summary>
        public virtual void Insert(int index, ReportColumnFilter value)
        {
            if (_readOnly)
            {
                throw new NotSupportedException("Collection is read-only!");
            }
            ((System.Collections.IList)this).Insert(index, value);
        }

        /// <summary>
        /// Takes out the first element that ReportColumnFilter's Equals matches. ArgumentException
        /// is thrown from CollectionBase when nothing matches.
        /// </summary>
        public virtual void Remove(ReportColumnFilter value)
        {
            if (_readOnly)
            {
                throw new NotSupportedException("Collection is read-only!");
            }
            ((System.Collections.IList)this).Remove(value);
        }

        /// <summary>
        /// Matching uses whatever Equals ReportColumnFilter provides, which may be reference
        /// equality.
        /// </summary>
        public virtual bool Contains(ReportColumnFilter value)
        {
            return ((System.Collections.IList)this).Contains(value);
        }

        /// <summary>
        /// Gives the first matching index, or -1 when there is none.
        /// </summary>
        public virtual int IndexOf(ReportColumnFilter value)
        {
            return ((System.Collections.IList)this).IndexOf(value);
        }

        /// <summary>
        /// The returned index is the old Count, for example 0 for the first filter added.
        /// </summary>
        public virtual int Add(ReportColumnFilter value)
        {
            if (_readOnly)
            {
                throw new NotSupportedException("Collection is read-only!");
            }
            return ((System.Collections.IList)this).Add(value);
        }

        /// <summary>
        /// Each element goes through Add and its checks, in source order. Passing this collection
        /// itself makes the enumerator throw InvalidOperationException once the first Add changes
        /// the list.
        /// </summary>
        public virtual void AddRange(ReportColumnFilterCollection value)
        {
            if (_readOnly)
            {
                throw new NotSupportedException("Collection is read-only!");
            }
            System.Collections.IEnumerator enumerator = value.GetEnumerator();
            while (enumerator.MoveNext())
            {
                this.Add((ReportColumnFilter)enumerator.Current);
            }
        }

        /// <summary>
        /// Returns a new typed array of the same element references, in order. An empty collection
        /// gives a zero-length array.
        /// </summary>
        public virtual ReportColumnFilter[] ToArray()
        {
            return ((ReportColumnFilter[])(this.InnerList.ToArray(typeof(ReportColumnFilter))));
        }

        /// <summary>
        /// Throws ArgumentException when array lacks room for Count items after index.
        /// </summary>
        public virtual void CopyTo(Array array, int index)
        {
            this.List.CopyTo(array, index);
        }

        /// <summary>
        /// Sorts the inner list directly, so the set hooks do not run. With a null comparer,
        /// ArrayList falls back to the default comparer on the elements themselves.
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
        /// Adds a clone of each source element after any existing ones. How deep each copy goes
        /// depends on ReportColumnFilter.Clone.
        /// </summary>
        public virtual void CopyFrom(ReportColumnFilterCollection value)
        {
            if (_readOnly)
            {
                throw new NotSupportedException("Collection is read-only!");
            }
            System.Collections.IEnumerator enumerator = value.GetEnumerator();
            while (enumerator.MoveNext())
                this.Add((ReportColumnFilter)((ReportColumnFilter)enumerator.Current).Clone());
        }

        /// <summary>
        /// Places the first element equal to source just before whatever was at index, or at the
        /// end for an index below 0 or at least Count. target drops by one when source is earlier,
        /// because removing source shifts later items down. With items A,B,C: MoveTo(2, A) removes
        /// A to leave B,C and inserts at 1, giving B,A,C. MoveTo(5, B) gives A,C,B. A source not
        /// found throws ArgumentException with the list unchanged.
        /// </summary>
        public virtual void MoveTo(int index, ReportColumnFilter source)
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
            // An object of another type triggers InvalidCastException, which is rethrown as
            // ArgumentException. A null obj passes the cast and then throws NullReferenceException
            // on that.Count.
            ReportColumnFilterCollection that = null;
            try
            {
                that = (ReportColumnFilterCollection)obj;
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
        public int CompareTo(ReportColumnFilterCollection that)
        {
            // Differing counts give 1 whichever side is longer, so sizes 2 and 5 return 1 in both
            // directions.
            if (this.Count != that.Count)
            {
                return 1;
            }
            // With equal counts, elements are compared in index order with
            // ReportColumnFilter.CompareTo, and the first non-zero result is returned. That
            // element pair is compared twice. Two empty collections return 0.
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
        /// Cloning goes through CopyFrom on a brand-new instance, so the result is writable even
        /// when this one is read-only.
        /// </summary>
        public virtual object Clone()
        {
            ReportColumnFilterCollection clone = new ReportColumnFilterCollection();
            clone.CopyFrom(this);
            return clone;
        }
        #endregion

        #region Xml Serialization
        /// <summary>
        /// These shorter overloads use the runtime type and unindented output.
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
        /// Rewinding is required because serialization leaves the position at the end. The stream
        /// is still open, since XmlWriterSettings.CloseOutput defaults to false. The text is read
        /// back as UTF-8, matching the writer settings.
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
        /// XmlDocument.Load discards the document's previous content.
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
        /// ToArray returns every written byte no matter where the position is.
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
        /// Entitize emits line breaks in text as character references, so reading back returns them
        /// as written. prettify adds indentation only.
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
        /// The Encoding setting has no effect on a TextWriter, whose own encoding is used.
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
        /// Falls back to the runtime type when baseType is null, and closes the XmlWriter after
        /// serializing, which flushes it. A writer passed in by the caller is unusable afterwards.
        /// Writers created by the overloads above leave their stream or text writer open.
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
        /// Treats the string as XML content.
        /// </summary>
        public static ReportColumnFilterCollection DeserializeXml(string xml)
        {
            return ReportColumnFilterCollection.DeserializeXml(new StringReader(xml));
        }

        public static ReportColumnFilterCollection DeserializeXml(byte[] data)
        {
            return ReportColumnFilterCollection.DeserializeXml(new MemoryStream(data));
        }

        /// <summary>
        /// Fragment conformance accepts input that is not a full document, and whitespace-only
        /// nodes are kept rather than skipped.
        /// </summary>
        public static ReportColumnFilterCollection DeserializeXml(Stream stream)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;

            return ReportColumnFilterCollection.DeserializeXml(XmlReader.Create(stream, settings));
        }

        public static ReportColumnFilterCollection DeserializeXml(TextReader textReader)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;

            return ReportColumnFilterCollection.DeserializeXml(XmlReader.Create(textReader, settings));
        }

        /// <summary>
        /// Uses a serializer for exactly this collection type and returns a new writable instance.
        /// XmlSerializer reports malformed XML as InvalidOperationException, and the reader is not
        /// closed here.
        /// </summary>
        public static ReportColumnFilterCollection DeserializeXml(XmlReader xmlReader)
        {
            XmlSerializer xmlSerializer = new XmlSerializer(new ReportColumnFilterCollection().GetType());
            return (ReportColumnFilterCollection)xmlSerializer.Deserialize(xmlReader);
        }

        #endregion
    }
}
