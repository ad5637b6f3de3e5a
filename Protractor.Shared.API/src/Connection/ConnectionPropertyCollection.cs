using System;
using System.IO;
using System.Xml;
using System.Text;
using System.Xml.Serialization;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Collections;

namespace Protractor.Shared.Connection
{
    [GeneratedCode("Protractor.Xsd.CodeGenerator", "1.0.6806.680"), DesignerCategory("code")]
    [XmlType(Namespace = "http://www.protractor.com/ProtractorNET/Data"), Serializable]
    public class ConnectionPropertyCollection : CollectionBase, IComparable, IComparable<ConnectionPropertyCollection>, ICloneable
    {
        private bool _readOnly = false;
        public static ConnectionPropertyCollection ReadOnly(ConnectionPropertyCollection value)
        {
            ConnectionPropertyCollection newValue = new ConnectionPropertyCollection();
            newValue.AddRange(value);
            newValue._readOnly = true;
            return newValue;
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

        public virtual object SyncRoot
        {
            get
            {
                return this.List.SyncRoot;
            }
        }

        public virtual bool IsReadOnly
        {
            get
            {
                return this._readOnly;
            }
        }

        public virtual ConnectionProperty this[int index]
        {
            get
            {
                return ((ConnectionProperty)(this.List[index]));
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

        public virtual void Insert(int index, ConnectionProperty value)
        {
            if (_readOnly)
            {
                throw new NotSupportedException("Collection is read-only!");
            }

            this.List.Insert(index, value);
        }

        public virtual void Remove(ConnectionProperty value)
        {
            if (_readOnly)
            {
                throw new NotSupportedException("Collection is read-only!");
            }

            this.List.Remove(value);
        }

        public virtual bool Contains(ConnectionProperty value)
        {
            return this.List.Contains(value);
        }

        public virtual int IndexOf(ConnectionProperty value)
        {
            return this.List.IndexOf(value);
        }

        public virtual int Add(ConnectionProperty value)
        {
            if (_readOnly)
            {
                throw new NotSupportedException("Collection is read-only!");
            }

            return this.List.Add(value);
        }

        public virtual void AddRange(IEnumerable collection)
        {
            if (_readOnly)
            {
                throw new NotSupportedException("Collection is read-only!");
            }

            IEnumerator e = collection.GetEnumerator();
            while (e.MoveNext())
            {
                this.Add((ConnectionProperty)e.Current);
            }
        }

        public virtual ConnectionProperty[] ToArray()
        {
            return ((ConnectionProperty[])(this.InnerList.ToArray(typeof(ConnectionProperty))));
        }

        public virtual void CopyTo(System.Array array, int index)
        {
            this.List.CopyTo(array, index);
        }

        public virtual void Sort(IComparer comparer)
        {
            if (_readOnly)
            {
                throw new NotSupportedException("Collection is read-only!");
            }

            this.InnerList.Sort(comparer);
        }

        public virtual void Reverse()
        {
            if (_readOnly)
            {
                throw new NotSupportedException("Collection is read-only!");
            }

            this.InnerList.Reverse();
        }

        public virtual void CopyFrom(ConnectionPropertyCollection collection)
        {
            if (_readOnly)
            {
                throw new NotSupportedException("Collection is read-only!");
            }

            IEnumerator e = collection.GetEnumerator();
            while (e.MoveNext())
            {
                this.Add((ConnectionProperty)((ConnectionProperty)e.Current).Clone());
            }
        }

        public virtual void MoveTo(int index, ConnectionProperty source)
        {
            if (_readOnly)
            {
                throw new NotSupportedException("Collection is read-only!");
            }

            int currentIndex = this.List.IndexOf(source);
            int newIndex = index;

            if (currentIndex < 0)
            {
                throw new ArgumentException("Source data does not exist!");
            }

            if (currentIndex < newIndex)
            {
                newIndex -= 1;
            }

            if (index < 0 || index >= this.List.Count)
            {
                object item = this.List[currentIndex];
                this.List.RemoveAt(currentIndex);
                this.List.Add(item);
            }
            else
            {
                object item = this.List[currentIndex];
                this.List.RemoveAt(currentIndex);
                this.List.Insert(newIndex, item);
            }
        }

        public virtual int CompareTo(object obj)
        {
            ConnectionPropertyCollection compareTarget = null;

            try
            {
                compareTarget = (ConnectionPropertyCollection)obj;
            }
            catch (Exception)
            {
                throw new ArgumentException("Invalid type!", "obj");
            }

            return CompareTo(compareTarget);
        }

        public int CompareTo(ConnectionPropertyCollection that)
        {
            if (this.Count != that.Count) return 1 ;

            for (int index = 0; index < this.Count; index++)
            {
                if (this[index].CompareTo(that[index]) != 0)
                {
                    return this[index].CompareTo(that[index]);
                }
            }

            return 0 ;
        }

        public virtual object Clone()
        {
            ConnectionPropertyCollection clone = new ConnectionPropertyCollection();
            clone.CopyFrom(this);
            return clone;
        }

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

        public string SerializeXml(Type baseType, bool prettify)
        {
            MemoryStream memory = new MemoryStream();
            this.SerializeXml(memory, baseType, prettify);
            memory.Position = 0;

            return new StreamReader(memory, Encoding.UTF8).ReadToEnd();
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

        public void SerializeXml(XmlDocument document, Type baseType, bool prettify)
        {
            MemoryStream memory = new MemoryStream();
            this.SerializeXml(memory, baseType, prettify);
            memory.Position = 0;

            document.Load(memory);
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

        public void SerializeXml(out byte[] data, Type baseType, bool prettify)
        {
            MemoryStream memory = new MemoryStream();
            this.SerializeXml(memory, baseType, prettify);

            data = memory.ToArray();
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

        public void SerializeXml(Stream stream, Type baseType, bool prettify)
        {
            XmlWriterSettings xwSettings = new XmlWriterSettings();
            xwSettings.Encoding = Encoding.UTF8;
            xwSettings.NewLineHandling = NewLineHandling.Entitize;
            if (prettify)
            {
                xwSettings.Indent = true;
            }
            XmlWriter xwOutput = XmlWriter.Create(stream, xwSettings);

            this.SerializeXml(xwOutput, baseType);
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

        public void SerializeXml(TextWriter textWriter, Type baseType, bool prettify)
        {
            XmlWriterSettings xwSettings = new XmlWriterSettings();
            xwSettings.Encoding = Encoding.UTF8;
            xwSettings.NewLineHandling = NewLineHandling.Entitize;
            if (prettify)
            {
                xwSettings.Indent = true;
            }
            XmlWriter xwOutput = XmlWriter.Create(textWriter, xwSettings);

            this.SerializeXml(xwOutput, baseType);
        }

        public void SerializeXml(XmlWriter xmlWriter)
        {
            this.SerializeXml(xmlWriter, this.GetType());
        }

        public void SerializeXml(XmlWriter xmlWriter, Type baseType)
        {
            if (baseType == null)
            {
                baseType = this.GetType();
            }

            XmlSerializer xsSerializer = new XmlSerializer(baseType);
            xsSerializer.Serialize(xmlWriter, this);

            xmlWriter.Close();
        }

        public static ConnectionPropertyCollection DeserializeXml(string xml)
        {
            return ConnectionPropertyCollection.DeserializeXml(new StringReader(xml));
        }

        public static ConnectionPropertyCollection DeserializeXml(byte[] data)
        {
            return ConnectionPropertyCollection.DeserializeXml(new MemoryStream(data));
        }

        public static ConnectionPropertyCollection DeserializeXml(Stream stream)
        {
            XmlReaderSettings xrSettings = new XmlReaderSettings();
            xrSettings.ConformanceLevel = ConformanceLevel.Fragment;
            xrSettings.IgnoreWhitespace = false;
            return ConnectionPropertyCollection.DeserializeXml(XmlReader.Create(stream, xrSettings));
        }

        public static ConnectionPropertyCollection DeserializeXml(TextReader textReader)
        {
            XmlReaderSettings xrSettings = new XmlReaderSettings();
            xrSettings.ConformanceLevel = ConformanceLevel.Fragment;
            xrSettings.IgnoreWhitespace = false;
            return ConnectionPropertyCollection.DeserializeXml(XmlReader.Create(textReader, xrSettings));
        }

        public static ConnectionPropertyCollection DeserializeXml(XmlReader xmlReader)
        {
            XmlSerializer xsSerializer = new XmlSerializer(new ConnectionPropertyCollection().GetType());

            return (ConnectionPropertyCollection)xsSerializer.Deserialize(xmlReader);
        }
    }
}
