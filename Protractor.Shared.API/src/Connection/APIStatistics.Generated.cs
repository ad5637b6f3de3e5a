using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Text;
using System.IO;
using System.Xml.Serialization;
using Protractor.Shared.API;

namespace Protractor.Shared.Connection {
    /// <summary>
    /// An object representation of the complexType APIStatisticsEntry.
    /// </summary>
    [GeneratedCode("Protractor.Xsd.CodeGenerator", "1.0.6806.680"), Serializable, DesignerCategory("code"), XmlType(Namespace="http://www.protractor.com/ProtractorNET/Data")]
    public class APIStatisticsEntry : IComparable, IComparable<APIStatisticsEntry>, ICloneable {
        #region Public Properties

        public int TotalTime { get { return this.ServerTime + this.ClientTime; } }

        protected APIHeader _api;
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual APIHeader API {
            get { return this._api; }
            set { this._api = value; }
        }

        protected int _serverTime;
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual int ServerTime {
            get { return this._serverTime; }
            set { this._serverTime = value; }
        }

        protected int _clientTime;
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual int ClientTime {
            get { return this._clientTime; }
            set { this._clientTime = value; }
        }

        protected APIParameters _parameters;
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual APIParameters Parameters {
            get { return this._parameters; }
            set { this._parameters = value; }
        }
        #endregion

        #region Public Attributes

        protected DateTime _timestamp = DateTime.MinValue;
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual DateTime Timestamp {
            get { return this._timestamp; }
            set { this._timestamp = value; }
        }
        public class TotalTimeComparer : IComparer
        {
            public int Compare(Object x, Object y)
            {
                APIStatisticsEntry entryOne = x as APIStatisticsEntry;
                APIStatisticsEntry entryTwo = y as APIStatisticsEntry;

                if (entryOne == null)
                {
                    return -1;
                }

                if (entryTwo == null)
                {
                    return 1;
                }

                if (entryOne.TotalTime == entryTwo.TotalTime)
                {
                    return 0;
                }

                return entryOne.TotalTime.CompareTo(entryTwo.TotalTime);
            }
        }

        #endregion
        public APIStatisticsEntry() { }

        public APIStatisticsEntry(ProtractorAPIRequest request)
        {
            
            
            this.API = new APIHeader();
            this.API.CopyFromRequest(request);
            
        }

        #region IComparable<APIStatisticsEntry> Members

        public virtual int CompareTo(object obj) {
            APIStatisticsEntry that = null;
            try { that = (APIStatisticsEntry) obj;
            }
            catch (Exception) {
                throw new ArgumentException("Invalid type!", "obj");
            }
            return this.CompareTo(that);
        }
        
        public int CompareTo(APIStatisticsEntry that) {
        	
            if (this.API != null && that.API != null) {
                if (this.API.GetType().GetInterface("System.IComparable") != null) {
                    if(((IComparable) this.API).CompareTo(that.API) != 0) {
                        return ((IComparable) this.API).CompareTo(that.API);
                    }
                }
            } else if (this.API != null && that.API == null) {
                return 1;
            } else if (this.API == null && that.API != null) {
                return -1;
            }
        	
            if(this.Timestamp.CompareTo(that.Timestamp) != 0) {
                return this.Timestamp.CompareTo(that.Timestamp);
            }
            if(this.ServerTime.CompareTo(that.ServerTime) != 0) {
                return this.ServerTime.CompareTo(that.ServerTime);
            }
            if(this.ClientTime.CompareTo(that.ClientTime) != 0) {
                return this.ClientTime.CompareTo(that.ClientTime);
            }
        	
            if (Parameters != null && that.Parameters != null) {
                if (Parameters.GetType().GetInterface("System.IComparable") != null) {
                    if(this.Parameters.CompareTo(that.Parameters) != 0) {
                        return this.Parameters.CompareTo(that.Parameters);
                    }
                }
            } else if (Parameters != null && that.Parameters == null) {
                return 1;
            } else if (Parameters == null && that.Parameters != null) {
                return -1;
            }
            return 0;
        }

        #endregion

        #region ICloneable<APIStatisticsEntry> Members

        public virtual void CopyFrom(APIStatisticsEntry value) {
            if (value.API != null) {
                if(value.API.GetType().GetInterface("System.ICloneable") != null) {
                    this.API = (APIHeader) (((ICloneable) value.API).Clone());
                } else { 
                    this.API = null;
                }
            } else { 
                this.API = null;
            }
            this.Timestamp = value.Timestamp;
            this.ServerTime = value.ServerTime;
            this.ClientTime = value.ClientTime;
            if (value.Parameters != null) {
                if(value.Parameters.GetType().GetInterface("System.ICloneable") != null) {
                    this.Parameters = (APIParameters) (value.Parameters.Clone());
                } else { 
                    this.Parameters = null;
                }
            } else { 
                this.Parameters = null;
            }
        }
        
        public virtual object Clone() {
            APIStatisticsEntry newObject = new APIStatisticsEntry();
            newObject.CopyFrom(this);
            return newObject;
        }
        
        #endregion

        #region XML Serialization
        public string SerializeXml() {
            return this.SerializeXml(this.GetType(), false);
        }
        public string SerializeXml(Type baseType) {
            return this.SerializeXml(baseType, false);
        }
        public string SerializeXml(bool prettify) {
            return this.SerializeXml(this.GetType(), prettify);
        }
        public string SerializeXml(Type baseType, bool prettify) {
            MemoryStream stream = new MemoryStream();
            this.SerializeXml(stream, baseType, prettify);
            stream.Position = 0;
            return new StreamReader(stream, Encoding.UTF8).ReadToEnd();
        }

        public void SerializeXml(System.Xml.XmlDocument document) {
            this.SerializeXml(document, this.GetType(), false);
        }
        public void SerializeXml(System.Xml.XmlDocument document, Type baseType) {
            this.SerializeXml(document, baseType, false);
        }
        public void SerializeXml(System.Xml.XmlDocument document, bool prettify) {
            this.SerializeXml(document, this.GetType(), prettify);
        }
        public void SerializeXml(System.Xml.XmlDocument document, Type baseType, bool prettify) {
            MemoryStream stream = new MemoryStream();
            this.SerializeXml(stream, baseType, prettify);
            stream.Position = 0;
            document.Load(stream);
        }

        public void SerializeXml(out Byte[] data) {
            this.SerializeXml(out data, this.GetType(), false);
        }
        public void SerializeXml(out Byte[] data, Type baseType) {
            this.SerializeXml(out data, baseType, false);
        }
        public void SerializeXml(out Byte[] data, bool prettify) {
            this.SerializeXml(out data, this.GetType(), prettify);
        }
        public void SerializeXml(out Byte[] data, Type baseType, bool prettify) {
            MemoryStream stream = new MemoryStream();
            this.SerializeXml(stream, baseType, prettify);
            data = stream.ToArray();
        }
        
        public void SerializeXml(Stream stream) {
            this.SerializeXml(stream, this.GetType(), false);
        }
        public void SerializeXml(Stream stream, Type baseType) {
            this.SerializeXml(stream, baseType, false);
        }
        public void SerializeXml(Stream stream, bool prettify) {
            this.SerializeXml(stream, this.GetType(), prettify);
        }
        public void SerializeXml(Stream stream, Type baseType, bool prettify) {
            System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
            settings.Encoding = Encoding.UTF8;
            settings.NewLineHandling = System.Xml.NewLineHandling.Entitize;
            if (prettify == true) {
                settings.Indent = true;
            }
            System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(stream, settings);
            this.SerializeXml(writer, baseType);
        }
        
        public void SerializeXml(TextWriter textWriter) {
            this.SerializeXml(textWriter, this.GetType(), false);
        }
        public void SerializeXml(TextWriter textWriter, Type baseType) {
            this.SerializeXml(textWriter, baseType, false);
        }
        public void SerializeXml(TextWriter textWriter, bool prettify) {
            this.SerializeXml(textWriter, this.GetType(), prettify);
        }
        public void SerializeXml(TextWriter textWriter, Type baseType, bool prettify) {
            System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
            settings.Encoding = Encoding.UTF8;
            settings.NewLineHandling = System.Xml.NewLineHandling.Entitize;
            if (prettify == true) {
                settings.Indent = true;
            }
            System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(textWriter, settings);
            this.SerializeXml(writer, baseType);
        }
        
        public void SerializeXml(System.Xml.XmlWriter xmlWriter) {
            this.SerializeXml(xmlWriter, this.GetType());
        }
        public void SerializeXml(System.Xml.XmlWriter xmlWriter, Type baseType) {
            if (baseType == null) baseType = this.GetType();
            XmlSerializer ser = new XmlSerializer(baseType);
            ser.Serialize(xmlWriter, this);
            xmlWriter.Close();
        }

        public static APIStatisticsEntry DeserializeXml(String xml) {
            TextReader reader = new StringReader(xml);
            return APIStatisticsEntry.DeserializeXml(reader);
        }

        public static APIStatisticsEntry DeserializeXml(Byte[] data) {
            Stream stream = new MemoryStream(data);
            return APIStatisticsEntry.DeserializeXml(stream);
        }
        
        public static APIStatisticsEntry DeserializeXml(Stream stream) {
            System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
            settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;

            System.Xml.XmlReader reader1 = System.Xml.XmlReader.Create(stream, settings);

            return DeserializeXml(reader1);
        }
        
        public static APIStatisticsEntry DeserializeXml(TextReader textReader) {
            System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
            settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            
            System.Xml.XmlReader reader = System.Xml.XmlReader.Create(textReader, settings);
            
            return DeserializeXml(reader);
        }
        
        public static APIStatisticsEntry DeserializeXml(System.Xml.XmlReader xmlReader) {
            APIStatisticsEntry newObject = new APIStatisticsEntry();
            XmlSerializer ser = new XmlSerializer(newObject.GetType());
            return (APIStatisticsEntry) ser.Deserialize(xmlReader);
        }
        #endregion
    }

    [GeneratedCode("Protractor.Xsd.CodeGenerator", "1.0.6806.680"), Serializable, DesignerCategory("code"), XmlType(Namespace="http://www.protractor.com/ProtractorNET/Data")]
    public class APIStatisticsEntries : IComparable, IComparable<APIStatisticsEntries>, ICloneable {
        protected APIStatisticsEntryCollection _itemCollection = new APIStatisticsEntryCollection();
public void Sort()
        {
            this.ItemCollection.Sort(new APIStatisticsEntry.TotalTimeComparer());
        }
        #region Public Properties
        [XmlElement("Item", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual APIStatisticsEntryCollection ItemCollection {
            get { return this._itemCollection; }
            set { this._itemCollection = value; }
        }

        [XmlIgnore]
        public virtual IEnumerable<APIStatisticsEntry> ItemList {
            get { return ((IEnumerable) this._itemCollection).Cast<APIStatisticsEntry>(); }
        }
        #endregion
        #region Public Attributes

        protected string _dummy;
        [XmlAttribute]
        public virtual string Dummy {
            get { return this._dummy; }
            set { this._dummy = value; }
        }

        #endregion
        #region IComparable<APIStatisticsEntries> Members

        public virtual int CompareTo(object obj) {
            APIStatisticsEntries that = null;
            try { that = (APIStatisticsEntries) obj;
            }
            catch (Exception) {
                throw new ArgumentException("Invalid type!", "obj");
            }
            return this.CompareTo(that);
        }
        
        public int CompareTo(APIStatisticsEntries that) {
        	
            if (ItemCollection != null && that.ItemCollection != null) {
                if (ItemCollection.GetType().GetInterface("System.IComparable") != null) {
                    if(((IComparable) this.ItemCollection).CompareTo(that.ItemCollection) != 0) {
                        return ((IComparable) this.ItemCollection).CompareTo(that.ItemCollection);
                    }
                }
            } else if (ItemCollection != null && that.ItemCollection == null) {
                return 1;
            } else if (ItemCollection == null && that.ItemCollection != null) {
                return -1;
            }
        	
            if (Dummy != null) {
                if(this.Dummy.CompareTo(that.Dummy) != 0) {
                    return this.Dummy.CompareTo(that.Dummy);
                }
            } else if (that.Dummy != null) {
                return -1;
            }
            return 0;
        }

        #endregion

        #region ICloneable<APIStatisticsEntries> Members

        public virtual void CopyFrom(APIStatisticsEntries value) {
            if (value.ItemCollection != null) {
                if(value.ItemCollection.GetType().GetInterface("System.ICloneable") != null) {
                    this.ItemCollection = (APIStatisticsEntryCollection) (((ICloneable) value.ItemCollection).Clone());
                } else { 
                    this.ItemCollection = null;
                }
            } else { 
                this.ItemCollection = null;
            }
            this.Dummy = value.Dummy;
        }
        
        public virtual object Clone() {
            APIStatisticsEntries newObject = new APIStatisticsEntries();
            newObject.CopyFrom(this);
            return newObject;
        }
        
        #endregion

        #region XML Serialization
        public string SerializeXml() {
            return this.SerializeXml(this.GetType(), false);
        }
        public string SerializeXml(Type baseType) {
            return this.SerializeXml(baseType, false);
        }
        public string SerializeXml(bool prettify) {
            return this.SerializeXml(this.GetType(), prettify);
        }
        public string SerializeXml(Type baseType, bool prettify) {
            MemoryStream stream = new MemoryStream();
            this.SerializeXml(stream, baseType, prettify);
            stream.Position = 0;
            return new StreamReader(stream, Encoding.UTF8).ReadToEnd();
        }

        public void SerializeXml(System.Xml.XmlDocument document) {
            this.SerializeXml(document, this.GetType(), false);
        }
        public void SerializeXml(System.Xml.XmlDocument document, Type baseType) {
            this.SerializeXml(document, baseType, false);
        }
        public void SerializeXml(System.Xml.XmlDocument document, bool prettify) {
            this.SerializeXml(document, this.GetType(), prettify);
        }
        public void SerializeXml(System.Xml.XmlDocument document, Type baseType, bool prettify) {
            MemoryStream stream = new MemoryStream();
            this.SerializeXml(stream, baseType, prettify);
            stream.Position = 0;
            document.Load(stream);
        }

        public void SerializeXml(out Byte[] data) {
            this.SerializeXml(out data, this.GetType(), false);
        }
        public void SerializeXml(out Byte[] data, Type baseType) {
            this.SerializeXml(out data, baseType, false);
        }
        public void SerializeXml(out Byte[] data, bool prettify) {
            this.SerializeXml(out data, this.GetType(), prettify);
        }
        public void SerializeXml(out Byte[] data, Type baseType, bool prettify) {
            MemoryStream stream = new MemoryStream();
            this.SerializeXml(stream, baseType, prettify);
            data = stream.ToArray();
        }
        
        public void SerializeXml(Stream stream) {
            this.SerializeXml(stream, this.GetType(), false);
        }
        public void SerializeXml(Stream stream, Type baseType) {
            this.SerializeXml(stream, baseType, false);
        }
        public void SerializeXml(Stream stream, bool prettify) {
            this.SerializeXml(stream, this.GetType(), prettify);
        }
        public void SerializeXml(Stream stream, Type baseType, bool prettify) {
            System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
            settings.Encoding = Encoding.UTF8;
            settings.NewLineHandling = System.Xml.NewLineHandling.Entitize;
            if (prettify == true) {
                settings.Indent = true;
            }
            System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(stream, settings);
            this.SerializeXml(writer, baseType);
        }
        
        public void SerializeXml(TextWriter textWriter) {
            this.SerializeXml(textWriter, this.GetType(), false);
        }
        public void SerializeXml(TextWriter textWriter, Type baseType) {
            this.SerializeXml(textWriter, baseType, false);
        }
        public void SerializeXml(TextWriter textWriter, bool prettify) {
            this.SerializeXml(textWriter, this.GetType(), prettify);
        }
        public void SerializeXml(TextWriter textWriter, Type baseType, bool prettify) {
            System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
            settings.Encoding = Encoding.UTF8;
            settings.NewLineHandling = System.Xml.NewLineHandling.Entitize;
            if (prettify == true) {
                settings.Indent = true;
            }
            System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(textWriter, settings);
            this.SerializeXml(writer, baseType);
        }
        
        public void SerializeXml(System.Xml.XmlWriter xmlWriter) {
            this.SerializeXml(xmlWriter, this.GetType());
        }
        public void SerializeXml(System.Xml.XmlWriter xmlWriter, Type baseType) {
            if (baseType == null) baseType = this.GetType();
            XmlSerializer ser = new XmlSerializer(baseType);
            ser.Serialize(xmlWriter, this);
            xmlWriter.Close();
        }

        public static APIStatisticsEntries DeserializeXml(String xml) {
            TextReader reader = new StringReader(xml);
            return APIStatisticsEntries.DeserializeXml(reader);
        }

        public static APIStatisticsEntries DeserializeXml(Byte[] data) {
            Stream stream = new MemoryStream(data);
            return APIStatisticsEntries.DeserializeXml(stream);
        }
        
        public static APIStatisticsEntries DeserializeXml(Stream stream) {
            System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
            settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;

            System.Xml.XmlReader reader1 = System.Xml.XmlReader.Create(stream, settings);

            return DeserializeXml(reader1);
        }
        
        public static APIStatisticsEntries DeserializeXml(TextReader textReader) {
            System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
            settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            
            System.Xml.XmlReader reader = System.Xml.XmlReader.Create(textReader, settings);
            
            return DeserializeXml(reader);
        }
        
        public static APIStatisticsEntries DeserializeXml(System.Xml.XmlReader xmlReader) {
            APIStatisticsEntries newObject = new APIStatisticsEntries();
            XmlSerializer ser = new XmlSerializer(newObject.GetType());
            return (APIStatisticsEntries) ser.Deserialize(xmlReader);
        }
        #endregion
    }
}
