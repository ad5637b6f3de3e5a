using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Protractor.Shared.Security
{
    /// <summary>
    /// Represents a collection in xsd:Sequence, minOccurs=0, maxOccurs="unbounded"
    /// </summary>
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.vendor.example/VendorNET/Data")]
    [GeneratedCodeAttribute("Protractor.Xsd.CodeGenerator", "1.0.6806.680")]
    public class PermissionTypeAllowedValues : IComparable, IComparable<PermissionTypeAllowedValues>, ICloneable
    {
        #region Protected Fields

        protected String _dummy;
        #endregion

        #region Fields

        protected ValueCollection _valueCollection = new ValueCollection();
        #endregion


        #region Ctor

        #endregion
        #region ReadXML

		/// <summary>
		/// Reads an XML to a PermissionTypeAllowedValues object
		/// </summary>
		public void ReadXml(XmlReader reader)
		{
			reader.MoveToContent();
			if (reader.NodeType != XmlNodeType.Element || reader.IsEmptyElement)
				return;
			int depth = reader.Depth;
			while (reader.Read())
			{
				if (reader.NodeType == XmlNodeType.EndElement && reader.Depth == depth)
					break;
				switch (reader.Name)
				{
					case "Value":
						this.ValueCollection.Add(reader.ReadString());
						break;

				}
			}

		}



		#endregion
		#region Virtual Properties

		[XmlElement("Value", Form = XmlSchemaForm.Unqualified)]
		public virtual ValueCollection ValueCollection
        {
            get
            {
                return this._valueCollection;
            }
            set
            {
                this._valueCollection = value;
            }
        }
        [XmlIgnore]
        public virtual IEnumerable<string> ValueList
        {
            get
            {
                return this._valueCollection.Cast<string>();
            }
        }

        [XmlAttribute]
        public virtual String Dummy 
        {
            get
            {
                return this._dummy;
            }
            set
            {
                this._dummy = value;
            }
        }

        #endregion

        #region Virtual Methods

        /// <summary>
        /// Compares the provided  object with the current instance
        /// </summary>
        public virtual int CompareTo(Object obj) 
        {
            PermissionTypeAllowedValues that = null;
            try 
            {
                that = (PermissionTypeAllowedValues) obj;
            }
            catch (Exception) 
            {
                throw new ArgumentException("Invalid type!","obj");
            }
            return this.CompareTo(that);
        }

        /// <summary>
        /// Compares the specified PermissionTypeAllowedValues instance with the current instance
        /// </summary>
        public int CompareTo(PermissionTypeAllowedValues that) 
        {
            // Compare ValueCollection
            if ((this.ValueCollection != null)
                    && (that.ValueCollection != null)
                    && (this.ValueCollection.GetType().GetInterface("System.IComparable") != null)) 
            {
                if (((IComparable)this.ValueCollection).CompareTo(that.ValueCollection) != 0) 
                {
                    return ((IComparable)this.ValueCollection).CompareTo(that.ValueCollection);
                }
            }
            else if (this.ValueCollection != null && that.ValueCollection == null) 
            {
                // Nullable is less than not nullable
                return 1;
            }
            else if (this.ValueCollection == null && that.ValueCollection != null) 
            {
                // Not nullable is greater than nullable
                return -1;
            }


            // Compare Dummy
            if (this.Dummy != null) 
            {
                if (((IComparable)this.Dummy).CompareTo(that.Dummy) != 0) 
                {
                    return((IComparable)this.Dummy).CompareTo(that.Dummy);
                }
            }
            else if (that.Dummy != null) 
            {
                // Nullable property is less than nonnullable property
                return -1;
            }


            // Equal
            return 0;
        }

        /// <summary>
        /// Copies the specified PermissionTypeAllowedValues instance to the current instance
        /// </summary>
        public virtual void CopyFrom(PermissionTypeAllowedValues value) 
        {
            // Copying value of ValueCollection
            if ((value.ValueCollection != null) 
                    && (value.ValueCollection.GetType().GetInterface("System.ICloneable") != null)) 
            {
                this.ValueCollection = (ValueCollection) ((ICloneable)value.ValueCollection).Clone();
            }
            else 
            {
                this.ValueCollection = null;
            }


            // Copying value of Dummy
            this.Dummy = value.Dummy;
        }

        /// <summary>
        /// Creates a copy of this PermissionTypeAllowedValues instance
        /// </summary>
        public virtual Object Clone() 
        {
            PermissionTypeAllowedValues clone = new PermissionTypeAllowedValues();
            clone.CopyFrom(this);
            return clone;
        }

        #endregion

        #region Xml Serialization

        /// <summary>
        /// Serializes current PermissionTypeAllowedValues object into an XML document
        /// </summary>
        /// <returns>string XML value</returns>
        public string SerializeXml() 
        {
            return SerializeXml(GetType(), false);
        }

        /// <summary>
        /// Serializes current PermissionTypeAllowedValues object into an XML document
        /// </summary>
        /// <returns>string XML value</returns>
        public string SerializeXml(Type baseType) 
        {
            return SerializeXml(baseType, false);
        }

        /// <summary>
        /// Serializes current PermissionTypeAllowedValues  object into an XML document
        /// </summary>
        public string SerializeXml(bool prettify)
        {
            return SerializeXml(GetType(), prettify);
        }

        /// <summary>
        /// Serializes current PermissionTypeAllowedValues  object into an XML document
        /// </summary>
        public string SerializeXml(Type baseType, bool prettify)
        {
            MemoryStream stream = new MemoryStream();
            SerializeXml(stream, baseType, prettify);
            stream.Position = 0;
            return new StreamReader(stream, Encoding.UTF8).ReadToEnd();
        }

        public void SerializeXml(XmlDocument document)
        {
            SerializeXml(document, GetType(), false);
        }

        public void SerializeXml(XmlDocument document, Type baseType)
        {
            SerializeXml(document, baseType, false);
        }

        public void SerializeXml(XmlDocument document, bool prettify)
        {
            SerializeXml(document, GetType(), prettify);
        }

        public void SerializeXml(XmlDocument document, Type baseType, bool prettify)
        {
            MemoryStream stream = new MemoryStream();
            SerializeXml(stream, baseType, prettify);
            stream.Position = 0;
            document.Load(stream);
        }

        public void SerializeXml(out byte[] data)
        {
            SerializeXml(out data, GetType(), false);
        }

        public void SerializeXml(out byte[] data, Type baseType)
        {
            SerializeXml(out data, baseType, false);
        }

        public void SerializeXml(out byte[] data, bool prettify)
        {
            SerializeXml(out data, GetType(), prettify);
        }

        public void SerializeXml(out byte[] data, Type baseType, bool prettify)
        {
            MemoryStream stream = new MemoryStream();
            SerializeXml(stream, baseType, prettify);
            data = stream.ToArray();
        }

        public void SerializeXml(Stream stream)
        {
            SerializeXml(stream, GetType(), false);
        }

        public void SerializeXml(Stream stream, Type baseType)
        {
            SerializeXml(stream, baseType, false);
        }

        public void SerializeXml(Stream stream, bool prettify)
        {
            SerializeXml(stream, GetType(), prettify);
        }

        public void SerializeXml(Stream stream,  Type baseType, bool prettify)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
			settings.Encoding = UTF8Encoding.UTF8;
			settings.NewLineHandling = NewLineHandling.Entitize;
			if (prettify)
				settings.Indent = true;
			XmlWriter xmlWriter = XmlWriter.Create(stream, settings);
			this.SerializeXml(xmlWriter, baseType);
        }

        public void SerializeXml(TextWriter textWriter)
        {
            SerializeXml(textWriter, GetType(), false);
        }

        public void SerializeXml(TextWriter textWriter, Type baseType)
        {
            SerializeXml(textWriter, baseType, false);
        }

        public void SerializeXml(TextWriter textWriter, bool prettify)
        {
            SerializeXml(textWriter, GetType(), prettify);
        }

        public void SerializeXml(TextWriter textWriter, Type baseType, bool prettify)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
			settings.Encoding = UTF8Encoding.UTF8;
			settings.NewLineHandling = NewLineHandling.Entitize;
			if (true == prettify)
				settings.Indent = true;
			XmlWriter xmlWriter = XmlWriter.Create(textWriter, settings);
			this.SerializeXml(xmlWriter, baseType);
        }

        public void SerializeXml(XmlWriter xmlWriter)
        {
            this.SerializeXml(xmlWriter, GetType());
        }



        public void SerializeXml(XmlWriter xmlWriter, Type baseType)
        {
            if (baseType == null)
                baseType = GetType();
			XmlSerializer ser = new XmlSerializer(baseType);
			ser.Serialize(xmlWriter, this);
			xmlWriter.Close();
        }


        public static PermissionTypeAllowedValues DeserializeXml(String xml)
        {
            return DeserializeXml(new StringReader(xml));
        }

        public static PermissionTypeAllowedValues DeserializeXml(byte[] data)
        {
            return DeserializeXml(new MemoryStream(data));
        }

        public static PermissionTypeAllowedValues DeserializeXml(Stream stream)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
			settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;
			return DeserializeXml(XmlReader.Create(stream, settings));
        }

        public static PermissionTypeAllowedValues DeserializeXml(TextReader textReader)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
			settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;
			return DeserializeXml(XmlReader.Create(textReader, settings));
		}

        public static PermissionTypeAllowedValues DeserializeXml(XmlReader xmlReader)
        {
            XmlSerializer ser = new XmlSerializer(new PermissionTypeAllowedValues().GetType());
			return (PermissionTypeAllowedValues) ser.Deserialize(xmlReader);
        }



		#endregion
	}


}
