using System;
using System.CodeDom.Compiler;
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
    /// Represents an XML Document in xsd:Document
	/// The Permission and AllowedValues tags are collection like hierarchy
    /// </summary>
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.vendor.example/VendorNET/Data")]
    [GeneratedCodeAttribute("Protractor.Xsd.CodeGenerator", "1.0.6806.680")]
    public class PermissionType : IComparable, IComparable<PermissionType>, ICloneable
    {
        #region Protected Fields

        protected Permission _permission = new Permission();

        protected PermissionTypeAllowedValues _allowedValues = new PermissionTypeAllowedValues();

        protected bool _targetRequired;
        #endregion

		#region Ctor

		#endregion


		#region Static Methods

		/// <summary>
		/// Loads an XML stream into PermissionType objects
		/// </summary>
		/// <returns>PermissionType Object</returns>
		public static PermissionType LoadXML(Stream stream)
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.ConformanceLevel = ConformanceLevel.Document;
			settings.IgnoreWhitespace = false;
			return LoadXML(XmlReader.Create(stream, settings));
		}

		/// <summary>
		/// Loads an XML Reader into PermissionType objects
		/// </summary>
		/// <param name="reader">
		/// The XML should conform to the following format that is typical for UI permission caps
		/// PermissionType  - Top Node in the XML
		///		Permission - Total Flag name 
		///			Id - a Guid assigned to the whole flag, if you edit the capability you should change this as well
		///		Item - One Permission item
		///		.........................
		///		Item
		///	</param>
		/// <returns>PermissionType</returns>
		/// <exception cref="XmlException"></exception>
		public static PermissionType LoadXML(XmlReader reader)
		{
			PermissionType permType = new PermissionType();
			if (reader.ReadToFollowing("Item"))
			{
				permType.ReadXml(reader.ReadSubtree());
			}
			return permType;
		}

		#endregion

		#region ReadXML

		/// <summary>
		/// Reads an XML to a PermissionType object
		/// </summary>
		public void ReadXml(XmlReader reader)
		{
			reader.MoveToContent();
			if (reader.NodeType != XmlNodeType.Element)
				return;
			while (reader.Read())
			{
				switch (reader.Name)
				{
					case "Permission":
						this.Permission.ReadXml(reader.ReadSubtree());
						break;

					case "AllowedValues":
						this.AllowedValues.ReadXml(reader.ReadSubtree());
						break;
					case "TargetRequired":
						this.TargetRequired = Protractor.Common.Toolkit.Data.ConvertHelper.ToBoolean(reader.ReadString());
						break;

				}
			}
		}



		#endregion

		#region Virtual Properties

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
        public virtual Permission Permission
        {
            get
            {
                return this._permission;
            }
            set
            {
                this._permission = value;
            }
        }

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public virtual PermissionTypeAllowedValues AllowedValues
        {
            get
            {
                return this._allowedValues;
            }
            set
            {
                this._allowedValues = value;
            }
        }

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public virtual bool TargetRequired
        {
            get
            {
                return this._targetRequired;
            }
            set
            {
                this._targetRequired = value;
            }
        }
        #endregion

        #region Virtual Methods

        /// <summary>
        /// Compares the provided  object with the current instance
        /// </summary>
        public virtual int CompareTo(Object obj) 
        {
            PermissionType that = null;
            try 
            {
                that = (PermissionType) obj;
            }
            catch (Exception) 
            {
                throw new ArgumentException("Invalid type!","obj");
            }
            return this.CompareTo(that);
        }

        /// <summary>
        /// Compares the specified PermissionType instance with the current instance
        /// </summary>
        public int CompareTo(PermissionType that) 
        {
            // Compare Permission
            if ((this.Permission != null)
                    && (that.Permission != null)
                    && (this.Permission.GetType().GetInterface("System.IComparable") != null)) 
            {
                if (((IComparable)this.Permission).CompareTo(that.Permission) != 0) 
                {
                    return ((IComparable)this.Permission).CompareTo(that.Permission);
                }
            }
            else if (this.Permission != null && that.Permission == null) 
            {
                // Nullable is less than not nullable
                return 1;
            }
            else if (this.Permission == null && that.Permission != null) 
            {
                // Not nullable is greater than nullable
                return -1;
            }


            // Compare AllowedValues
            if ((this.AllowedValues != null)
                    && (that.AllowedValues != null)
                    && (this.AllowedValues.GetType().GetInterface("System.IComparable") != null)) 
            {
                if (((IComparable)this.AllowedValues).CompareTo(that.AllowedValues) != 0) 
                {
                    return ((IComparable)this.AllowedValues).CompareTo(that.AllowedValues);
                }
            }
            else if (this.AllowedValues != null && that.AllowedValues == null) 
            {
                // Nullable is less than not nullable
                return 1;
            }
            else if (this.AllowedValues == null && that.AllowedValues != null) 
            {
                // Not nullable is greater than nullable
                return -1;
            }


            // Compare TargetRequired
            if (((IComparable)this.TargetRequired).CompareTo(that.TargetRequired) != 0) 
            {
                return ((IComparable)this.TargetRequired).CompareTo(that.TargetRequired);
            }


            // Equal
            return 0;
        }

        /// <summary>
        /// Copies the specified PermissionType instance to the current instance
        /// </summary>
        public virtual void CopyFrom(PermissionType value) 
        {
            // Copying value of Permission
            if ((value.Permission != null) 
                    && (value.Permission.GetType().GetInterface("System.ICloneable") != null)) 
            {
                this.Permission = (Permission) ((ICloneable)value.Permission).Clone();
            }
            else 
            {
                this.Permission = null;
            }


            // Copying value of AllowedValues
            if ((value.AllowedValues != null) 
                    && (value.AllowedValues.GetType().GetInterface("System.ICloneable") != null)) 
            {
                this.AllowedValues = (PermissionTypeAllowedValues) ((ICloneable)value.AllowedValues).Clone();
            }
            else 
            {
                this.AllowedValues = null;
            }


            // Copying value of TargetRequired
            this.TargetRequired = value.TargetRequired;
        }

        /// <summary>
        /// Creates a copy of this PermissionType instance
        /// </summary>
        public virtual Object Clone() 
        {
            PermissionType clone = new PermissionType();
            clone.CopyFrom(this);
            return clone;
        }

        #endregion

        #region Xml Serialization

        /// <summary>
        /// Serializes current PermissionType object into an XML document
        /// </summary>
        /// <returns>string XML value</returns>
        public string SerializeXml() 
        {
            return SerializeXml(GetType(), false);
        }

        /// <summary>
        /// Serializes current PermissionType object into an XML document
        /// </summary>
        /// <returns>string XML value</returns>
        public string SerializeXml(Type baseType) 
        {
            return SerializeXml(baseType, false);
        }

        /// <summary>
        /// Serializes current PermissionType  object into an XML document
        /// </summary>
        public string SerializeXml(bool prettify)
        {
            return SerializeXml(GetType(), prettify);
        }

        /// <summary>
        /// Serializes current PermissionType  object into an XML document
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


        public static PermissionType DeserializeXml(String xml)
        {
            return DeserializeXml(new StringReader(xml));
        }

        public static PermissionType DeserializeXml(byte[] data)
        {
            return DeserializeXml(new MemoryStream(data));
        }

        public static PermissionType DeserializeXml(Stream stream)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
			settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;
			return DeserializeXml(XmlReader.Create(stream, settings));
        }

        public static PermissionType DeserializeXml(TextReader textReader)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
			settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;
			return DeserializeXml(XmlReader.Create(textReader, settings));
		}

        public static PermissionType DeserializeXml(XmlReader xmlReader)
        {
            XmlSerializer ser = new XmlSerializer(new PermissionType().GetType());
			return (PermissionType) ser.Deserialize(xmlReader);
        }



		#endregion
	}


}
