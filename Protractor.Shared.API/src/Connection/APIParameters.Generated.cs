using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Text;
using System.IO;
using System.Xml.Serialization;

namespace Protractor.Shared.Connection {
    /// <summary>
    /// An object representation of the complexType APIParameters.
    /// </summary>
    [GeneratedCode("Protractor.Xsd.CodeGenerator", "1.0.6806.680"), Serializable, DesignerCategory("code"), XmlType(Namespace="http://www.protractor.com/ProtractorNET/Data")]
    public class APIParameters : IComparable, IComparable<APIParameters>, ICloneable {
        protected APIParameterCollection _itemCollection = new APIParameterCollection();
        #region Public Properties
        [XmlElement("Item", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual APIParameterCollection ItemCollection {
            get { return this._itemCollection; }
            set { this._itemCollection = value; }
        }

        [XmlIgnore]
        public virtual IEnumerable<APIParameter> ItemList {
            get { return ((IEnumerable) this._itemCollection).Cast<APIParameter>(); }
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
        #region IComparable<APIParameters> Members

        public virtual int CompareTo(object obj) {
            APIParameters that = null;
            try { that = (APIParameters) obj;
            }
            catch (Exception) {
                throw new ArgumentException("Invalid type!", "obj");
            }
            return this.CompareTo(that);
        }
        
        public int CompareTo(APIParameters that) {
        	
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

        #region ICloneable<APIParameters> Members

        public virtual void CopyFrom(APIParameters value) {
            if (value.ItemCollection != null) {
                if(value.ItemCollection.GetType().GetInterface("System.ICloneable") != null) {
                    this.ItemCollection = (APIParameterCollection) (((ICloneable) value.ItemCollection).Clone());
                } else { 
                    this.ItemCollection = null;
                }
            } else { 
                this.ItemCollection = null;
            }
            this.Dummy = value.Dummy;
        }
        
        public virtual object Clone() {
            APIParameters newObject = new APIParameters();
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

        public static APIParameters DeserializeXml(String xml) {
            TextReader reader = new StringReader(xml);
            return APIParameters.DeserializeXml(reader);
        }

        public static APIParameters DeserializeXml(Byte[] data) {
            Stream stream = new MemoryStream(data);
            return APIParameters.DeserializeXml(stream);
        }
        
        public static APIParameters DeserializeXml(Stream stream) {
            System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
            settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;

            System.Xml.XmlReader reader1 = System.Xml.XmlReader.Create(stream, settings);

            return DeserializeXml(reader1);
        }
        
        public static APIParameters DeserializeXml(TextReader textReader) {
            System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
            settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            
            System.Xml.XmlReader reader = System.Xml.XmlReader.Create(textReader, settings);
            
            return DeserializeXml(reader);
        }
        
        public static APIParameters DeserializeXml(System.Xml.XmlReader xmlReader) {
            APIParameters newObject = new APIParameters();
            XmlSerializer ser = new XmlSerializer(newObject.GetType());
            return (APIParameters) ser.Deserialize(xmlReader);
        }
        #endregion
    }
}
