/*
 * Maintains an ordered list of ReportSummaryColumn objects over CollectionBase, supporting a
 * one-way read-only mode, comparison with another collection, cloning and XML serialization.
 * ReadOnly builds a filled copy through AddRange and only then sets the private flag. The public
 * mutators and the OnClear and OnRemove hooks all consult that flag. Clone uses CopyFrom, which
 * clones each element through its own Clone. Serialization overloads pass through the Stream or
 * TextWriter overload to the XmlWriter one that runs XmlSerializer. Deserialization overloads
 * converge on the XmlReader overload.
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
    public class ReportSummaryColumnCollection : CollectionBase, System.IComparable, System.IComparable<ReportSummaryColumnCollection>, ICloneable
    {
        /// <summary>
        /// Only ReadOnly switches this on, after filling the copy, and nothing switches it back.
        /// Clones and deserialized instances are always writable.
        /// </summary>
        bool _readOnly = false;
        /// <summary>
        /// The new collection holds the same ReportSummaryColumn references as value, so edits to
        /// those objects are visible through both. Setting the flag before AddRange would make
        /// AddRange throw. A null value fails during enumeration.
        /// </summary>
        public static ReportSummaryColumnCollection ReadOnly(ReportSummaryColumnCollection value)
        {
            ReportSummaryColumnCollection readOnlyInstance = new ReportSummaryColumnCollection();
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
        /// Called by CollectionBase ahead of any removal, so throwing keeps the list unchanged. The
        /// List.RemoveAt inside MoveTo passes through here too.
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
        /// Exposes the inner list's lock object. No member here takes that lock, so multithreaded
        /// callers must lock on it themselves around every use, including enumeration.
        /// </summary>
        public virtual object SyncRoot
        {
            get
            {
                return this.List.SyncRoot;
            }
        }

        /// <summary>
        /// True only for instances produced by ReadOnly.
        /// </summary>
        public virtual bool IsReadOnly
        {
            get
            {
                return _readOnly;
            }
        }

        /// <summary>
        /// Valid indexes run from 0 to Count-1; any other index throws ArgumentOutOfRangeException.
        /// The setter refuses read-only collections, and List validation rejects a null value.
        /// </summary>
        public virtual ReportSummaryColumn this[int index]
        {
            get
            {
                return (ReportSummaryColumn)(this.List[index]);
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
        /// index 0 to Count is allowed, where Count adds at the end. A null value is rejected by
        /// CollectionBase validation.
        /// </summary>
        public virtual void Insert(int index, ReportSummaryColumn value)
        {
            if (_readOnly)
            {
                throw new NotSupportedException("Collection is read-only!");
            }
            ((System.Collections.IList)this).Insert(index, value);
        }

        /// <summary>
        /// Removes only the first element judged equal by ReportSummaryColumn's Equals.
        /// CollectionBase raises ArgumentException if none is found.
        /// </summary>
        public virtual void Remove(ReportSummaryColumn value)
        {
            if (_readOnly)
            {
                throw new NotSupportedException("Collection is read-only!");
            }
            ((System.Collections.IList)this).Remove(value);
        }

        /// <summary>
        /// Equality comes from ReportSummaryColumn's Equals, which may be reference equality.
        /// </summary>
        public virtual bool Contains(ReportSummaryColumn value)
        {
            return ((System.Collections.IList)this).Contains(value);
        }

        /// <summary>
        /// Returns the first match, or -1.
        /// </summary>
        public virtual int IndexOf(ReportSummaryColumn value)
        {
            return ((System.Collections.IList)this).IndexOf(value);
        }

        /// <summary>
        /// Gives back the index of the appended column, equal to Count before the call; for
        /// example, 3 for a list that held three columns.
        /// </summary>
        public virtual int Add(ReportSummaryColumn value)
        {
            if (_readOnly)
            {
                throw new NotSupportedException("Collection is read-only!");
            }
            return ((System.Collections.IList)this).Add(value);
        }

        /// <summary>
        /// Appends value's columns in order, each through Add. value must be a different
        /// collection, since adding to the list being enumerated makes the enumerator throw
        /// InvalidOperationException.
        /// </summary>
        public virtual void AddRange(ReportSummaryColumnCollection value)
        {
            if (_readOnly)
            {
                throw new NotSupportedException("Collection is read-only!");
            }
            System.Collections.IEnumerator enumerator = value.GetEnumerator();
            while (enumerator.MoveNext())
            {
                this.Add((ReportSummaryColumn)enumerator.Current);
            }
        }

        /// <summary>
        /// Produces a new typed array holding the current references in order, or an empty array
        /// for an empty collection.
        /// </summary>
        public virtual ReportSummaryColumn[] ToArray()
        {
            return ((ReportSummaryColumn[])(this.InnerList.ToArray(typeof(ReportSummaryColumn))));
        }

        /// <summary>
        /// array must have space for Count items from index onward, or ArgumentException is thrown.
        /// </summary>
        public virtual void CopyTo(Array array, int index)
        {
            this.List.CopyTo(array, index);
        }

        /// <summary>
        /// Sorting the inner list directly skips CollectionBase's set hooks. A null comparer means
        /// ArrayList compares the elements with its default comparer.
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
        /// Appends a clone of every source column after any existing ones. The depth of each copy
        /// is up to ReportSummaryColumn.Clone.
        /// </summary>
        public virtual void CopyFrom(ReportSummaryColumnCollection value)
        {
            if (_readOnly)
            {
                throw new NotSupportedException("Collection is read-only!");
            }
            System.Collections.IEnumerator enumerator = value.GetEnumerator();
            while (enumerator.MoveNext())
                this.Add((ReportSummaryColumn)((ReportSummaryColumn)enumerator.Current).Clone());
        }

        /// <summary>
        /// Moves the first element equal to source so it lands just before the element that was at
        /// index, or last when index is negative or not below Count. Removing source first shifts
        /// later items left, so target is reduced when source precedes it. For A,B,C,D, MoveTo(2,
        /// D) removes D and inserts at 2, giving A,B,D,C. MoveTo(1, A) lowers target to 0 and
        /// leaves the order unchanged. A source that is not present throws ArgumentException before
        /// any change.
        /// </summary>
        public virtual void MoveTo(int index, ReportSummaryColumn source)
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
            // Casting a foreign type fails and is rethrown as ArgumentException. A null obj slips
            // through the cast and throws NullReferenceException when its Count is read.
            ReportSummaryColumnCollection that = null;
            try
            {
                that = (ReportSummaryColumnCollection)obj;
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
        public int CompareTo(ReportSummaryColumnCollection that)
        {
            // Unequal sizes always yield 1, whichever collection is longer. A 1-item and a 4-item
            // collection each report 1 against the other.
            if (this.Count != that.Count)
            {
                return 1;
            }
            // For equal sizes the first index whose ReportSummaryColumn.CompareTo is non-zero
            // decides the result, which is computed twice for that index. Fully matching or
            // both-empty collections give 0.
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
        /// The clone starts as a new, writable instance filled by CopyFrom, so it is never
        /// read-only even when this collection is.
        /// </summary>
        public virtual object Clone()
        {
            ReportSummaryColumnCollection clone = new ReportSummaryColumnCollection();
            clone.CopyFrom(this);
            return clone;
        }
        #endregion

        #region Xml Serialization
        /// <summary>
        /// The short overloads supply the runtime type and compact output.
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
        /// Without the rewind, ReadToEnd would return an empty string, since writing leaves the
        /// position at the end. The MemoryStream is still open because CloseOutput defaults to
        /// false. Decoding uses UTF-8, as the writer does.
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
        /// Loading replaces the document's earlier content.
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
        /// ToArray copies all bytes regardless of position, so no rewind is needed.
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
        /// Entitize writes line breaks inside text as character references, keeping them intact on
        /// reading. Indentation is the only effect of prettify.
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
        /// A TextWriter uses its own encoding; the Encoding setting is ignored for it.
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
        /// A null baseType is replaced by the runtime type. The writer is closed at the end,
        /// flushing its output, so a caller's own XmlWriter cannot be reused. For the writers
        /// created above, CloseOutput stays false and the stream or text writer remains open.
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
        /// The argument is XML markup, not a path.
        /// </summary>
        public static ReportSummaryColumnCollection DeserializeXml(string xml)
        {
            return ReportSummaryColumnCollection.DeserializeXml(new StringReader(xml));
        }

        public static ReportSummaryColumnCollection DeserializeXml(byte[] data)
        {
            return ReportSummaryColumnCollection.DeserializeXml(new MemoryStream(data));
        }

        /// <summary>
        /// The Fragment level accepts input that is not a complete document, and IgnoreWhitespace
        /// false keeps whitespace-only nodes.
        /// </summary>
        public static ReportSummaryColumnCollection DeserializeXml(Stream stream)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;

            return ReportSummaryColumnCollection.DeserializeXml(XmlReader.Create(stream, settings));
        }

        public static ReportSummaryColumnCollection DeserializeXml(TextReader textReader)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;

            return ReportSummaryColumnCollection.DeserializeXml(XmlReader.Create(textReader, settings));
        }

        /// <summary>
        /// The serializer targets exactly this collection type and returns a fresh writable
        /// instance. Bad XML surfaces as InvalidOperationException from XmlSerializer, and the
        /// reader stays open.
        /// </summary>
        public static ReportSummaryColumnCollection DeserializeXml(XmlReader xmlReader)
        {
            XmlSerializer xmlSerializer = new XmlSerializer(new ReportSummaryColumnCollection().GetType());
            return (ReportSummaryColumnCollection)xmlSerializer.Deserialize(xmlReader);
        }

        #endregion
    }
}
