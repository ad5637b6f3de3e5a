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
    public class Permissions : IComparable, IComparable<Permissions>, ICloneable
    {
        #region Protected Fields

        protected String _dummy;
        #endregion

        #region Indexers

        public Permission this [System.Guid id]
        {
            get
            {
                foreach (Permission item in this.ItemCollection)
                {
                    if (item.ID == id)
                    {
                        return item;
                    }
                }

                return null;
            }
        }
        #endregion

        #region Fields

        protected PermissionCollection _itemCollection = new PermissionCollection();
        #endregion

        #region Extension Properties

        /// <summary>
        /// Gets Active Items 
        /// </summary>
        public Permissions ActiveItems  
        {
            get
            {
                    Permissions perms = new Permissions();
                    foreach (Permission perm in this.ItemCollection)
                    {
                        if(!perm.Header.IsDataDeleted)
                            perms.ItemCollection.Add(perm);
                    }
                    return perms;                
            }
        }
        #endregion
        #region Ctor

        #endregion
        #region Extension Methods

        /// <summary>
        /// Gets all permissions for the specified service module
        /// </summary>
        public Permissions GetPermissions(string serviceModule)
        {
            Permissions perms = new Permissions();
            foreach (Permission perm in this.ItemCollection)
            {
                if (perm.ServiceModule == serviceModule)
                    perms.ItemCollection.Add(perm);
            }
            return perms;
        }


        /// <summary>
        /// Gets all permissions for the specified service module and class
        /// </summary>
        public Permissions GetPermissions(string serviceModule, string className)
        {
            Permissions perms = new Permissions();
            foreach (Permission perm in this.ItemCollection)
            {
                if (perm.ServiceModule == serviceModule && perm.Class == className)
                    perms.ItemCollection.Add(perm);
            }
            return perms;
        }
        /// <summary>
        /// Gets all permissions for the specified service module, permission class and category
        /// </summary>
        public Permissions GetPermissions(string serviceModule, string className , string categoryName) 
        {
            Permissions perms = new Permissions();
            foreach (Permission perm in this.ItemCollection)
            {
                if (perm.ServiceModule == serviceModule && perm.Class == className && perm.Category == categoryName)
                    perms.ItemCollection.Add(perm);
            }
            return perms;
        }

        /// <summary>
        /// Gets all permissions for the specified service module, permission class , category and permission name
        /// </summary>
        public Permissions GetPermissions(string serviceModule, string className, string categoryName, string permissionName)
        {
            Permissions perms = new Permissions();
            foreach (Permission perm in this.ItemCollection)
            {
                if (perm.ServiceModule == serviceModule && perm.Class == className && perm.Category == categoryName && perm.Name == permissionName)
                    perms.ItemCollection.Add(perm);
            }
            return perms;
        }
        /// <summary>
        /// Gets all permissions for the specified service module, permission class , category , permission name and
        /// target reference
        /// </summary>
        public Permissions GetPermissions(string serviceModule, string className, 
            string categoryName, 
            string permissionName,
            string targetReference)
        {
            Permissions perms = new Permissions();
            foreach (Permission perm in this.ItemCollection)
            {
                if (perm.ServiceModule == serviceModule && perm.Class == className && perm.Category == categoryName && perm.Name == permissionName
                    && perm.TargetReference == targetReference)
                    perms.ItemCollection.Add(perm);
            }
            return perms;
        }

		/// <summary>
		/// Verify user location Permission
		/// </summary>
		public VerifyPermissionResult VerifyLocationPermission(string serviceModule,
			string className,
			string permissionName,
			Guid locationID)
		{
			Permissions ps = this.GetPermissions(serviceModule, className, string.Empty, permissionName);
			if (className == "GeneralLedger" && permissionName == "GeneralLedgerLocation" && ps.ItemCollection.Count <= 0)
				return VerifyPermissionResult.Allow;
			foreach (Permission perm in ps.ItemCollection)
			{
				if (perm.Value != "Deny") continue;
				Guid targetRef;
				if (Guid.TryParse(perm.TargetReference, out targetRef))
				{
					if (targetRef == Guid.Empty || targetRef == locationID)
						return VerifyPermissionResult.Deny;
				}
			}
			foreach (Permission perm in ps.ItemCollection)
			{
				if (perm.Value != "Allow") continue;
				Guid targetRef;
				if (Guid.TryParse(perm.TargetReference, out targetRef))
				{
					if (targetRef == Guid.Empty || targetRef == locationID)
						return VerifyPermissionResult.Allow;
				}
			}
			return VerifyPermissionResult.Deny;
		}

        /// <summary>
        /// Gets the specified permission by the ID
        /// </summary>
        public Permission ItemByID(Guid id)
        {

            foreach (Permission b in this.ItemCollection)
            {
                if (b.ID == id)
                    return b;
            }
            return null;
        }

        /// <summary>
        /// Sorts Target Name
        /// </summary>
        public void SortByNameTarget()
        {
            this.ItemCollection.Sort(new Permission.NameTargetComparer());
        }

        /// <summary>
        /// Sorts Screen Order
        /// </summary>
        public void SortByScreenOrder()
        {
            this.ItemCollection.Sort(new Permission.RankComparer());
        }

        /// <summary>
		/// Merges the rhs role caps into this role caps
        /// The rhs roles have lower precedence, meaning that if there is a conflicting rule
		/// in this caps, nothing happens. If there is a rule that does not exist in this caps,
		/// then it is appended.
        /// <parm name="mergeFromPermissions">The rhs caps to merge from</parm>
        /// </summary>
        public Permissions Merge(Permissions mergeFromPermissions)
        {
            Permissions mergedPerms  = new Permissions();

            mergedPerms.ItemCollection.AddRange(this.ItemCollection);

            if(mergeFromPermissions == null)
                return mergedPerms;

            foreach (Permission perm in mergeFromPermissions.ItemCollection)
            {
                if (mergedPerms.ItemByID(perm.ID) ==  null)
                    mergedPerms.ItemCollection.Add(perm);
            }
            return mergedPerms;
        }
        #endregion

        #region Virtual Properties

		[XmlElement("Item", Form = XmlSchemaForm.Unqualified)]
        public virtual PermissionCollection ItemCollection 
        {
            get
            {
                return this._itemCollection;
            }
            set
            {
                this._itemCollection = value;
            }
        }
        [XmlIgnore]
        public virtual IEnumerable<Permission> ItemList
        {
            get
            {
                return this._itemCollection.Cast<Permission>();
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

        #region Ctor

        #endregion

        #region Virtual Methods

        /// <summary>
        /// Compares the provided  object with the current instance
        /// </summary>
        public virtual int CompareTo(Object obj) 
        {
            Permissions that = null;
            try 
            {
                that = (Permissions) obj;
            }
            catch (Exception) 
            {
                throw new ArgumentException("Invalid type!","obj");
            }
            return this.CompareTo(that);
        }

        /// <summary>
        /// Compares the specified Permissions instance with the current instance
        /// </summary>
        public int CompareTo(Permissions that) 
        {
            // Compare ItemCollection
            if ((this.ItemCollection != null)
                    && (that.ItemCollection != null)
                    && (this.ItemCollection.GetType().GetInterface("System.IComparable") != null)) 
            {
                if (((IComparable)this.ItemCollection).CompareTo(that.ItemCollection) != 0) 
                {
                    return ((IComparable)this.ItemCollection).CompareTo(that.ItemCollection);
                }
            }
            else if (this.ItemCollection != null && that.ItemCollection == null) 
            {
                // Nullable is less than not nullable
                return 1;
            }
            else if (this.ItemCollection == null && that.ItemCollection != null) 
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
        /// Copies the specified Permissions instance to the current instance
        /// </summary>
        public virtual void CopyFrom(Permissions value) 
        {
            // Copying value of ItemCollection
            if ((value.ItemCollection != null) 
                    && (value.ItemCollection.GetType().GetInterface("System.ICloneable") != null)) 
            {
                this.ItemCollection = (PermissionCollection) ((ICloneable)value.ItemCollection).Clone();
            }
            else 
            {
                this.ItemCollection = null;
            }


            // Copying value of Dummy
            this.Dummy = value.Dummy;
        }

        /// <summary>
        /// Creates a copy of this Permissions instance
        /// </summary>
        public virtual Object Clone() 
        {
            Permissions clone = new Permissions();
            clone.CopyFrom(this);
            return clone;
        }
        #endregion

        #region Xml Serialization

		/// <summary>
		/// Serializes current Permissions object into an XML document
		/// </summary>
		/// <returns>string XML value</returns>
        public string SerializeXml()
        {
            return SerializeXml(GetType(), false);
        }

        /// <summary>
        /// Serializes current Permissions object into an XML document
        /// </summary>
        /// <returns>string XML value</returns>
        public string SerializeXml(Type baseType)
        {
            return SerializeXml(baseType, false);
        }

        /// <summary>
        /// Serializes current Permissions  object into an XML document
        /// </summary>
        public string SerializeXml(bool prettify)
        {
            return SerializeXml(GetType(), prettify);
        }

        /// <summary>
        /// Serializes current Permissions object into an XML document
        /// </summary>
        public string SerializeXml(Type baseType,  bool prettify)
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

		/// <summary>
		/// Deserilizes the specified XML string to a Permissions object
		/// </summary>
        public static Permissions DeserializeXml(String xml)
        {
            return DeserializeXml(new StringReader(xml));
        }

		/// <summary>
		/// Deserilizes the specified XML 
		/// </summary>
        public static Permissions DeserializeXml(byte[] data)
        {
            return DeserializeXml(new MemoryStream(data));
        }

        public static Permissions DeserializeXml(Stream stream)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
			settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;


			return DeserializeXml(XmlReader.Create(stream, settings));
		}
        public static Permissions DeserializeXml(TextReader textReader)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
			settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;
			
			return DeserializeXml(XmlReader.Create(textReader, settings));
		}

        public static Permissions DeserializeXml(XmlReader xmlReader)
        {
            XmlSerializer ser = new XmlSerializer(new Permissions().GetType());
			return (Permissions) ser.Deserialize(xmlReader);
        }
        #endregion
    }


}
