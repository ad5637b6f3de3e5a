namespace Protractor.Shared
{
	using System;
	using System.Collections;
	using System.IO;
	using System.Text;
	using System.Threading;
	using System.Xml;
	using System.Xml.Schema;
	using System.Xml.Serialization;
	using System.CodeDom.Compiler;
	using System.ComponentModel;

	#region Protractor System - ProtractorDataHeader class

	///<summary>
	///An XmlSchema serializable object class mapped to Protractor system ProtractorDataHeader item.
	///</summary>
	[GeneratedCode("Protractor.Xsd.CodeGenerator", "1.0.7186.41771")]
	[Serializable]
	[XmlType(Namespace="http://www.vendor.example/ClientNET/Data")]
	[DesignerCategory("code")]
	public class ProtractorDataHeader : object, global::System.IComparable, global::System.IComparable<global::Protractor.Shared.ProtractorDataHeader>, global::System.ICloneable
	{
		#region ProtractorDataHeader Class Constructors

		// constructor
		public ProtractorDataHeader() : base()
		{
			Initialize("New");
		}
		#endregion ProtractorDataHeader Class Constructors

		#region Initialize Method

		///<summary>
		///Method to initialize the Header properties all at once.
		///</summary>
		public void Initialize()
		{
			Initialize("New");
		}

		///<summary>
		///Method to initialize the Header properties all at once.
		///</summary>
		///<param name="dirtyFlag">string value for Dirty "New", "Modified", "Deleted", or "Unchanged"</param>
		public void Initialize(string dirtyFlag)
		{
			DateTime actionTime = DateTime.Now;

			CreationTime = actionTime;
			DeletionTime = DateTime.MinValue;
			DeletionTimeSpecified = false;
			LastModifiedTime = actionTime;
			LastModifiedBy = string.Empty;
			Dirty = dirtyFlag;
			_versionNumber = 0; // this is an int, but is a volatile variable so is not thread safe with simple get/set methods.  This is done specifically to make the property non-thread safe while incrementing is thread safe
			SetScopeNormal();
		}
		#endregion Initialize Method

		#region Dirty Flag methods

		///<summary>
		///Boolean flag discerning whether the object is marked as DELETED.
		///</summary>
		public bool IsDeletedRecord
		{
			get
			{
				if (DeletionTime == DateTime.MinValue)
				{
					return false;
				}
				else
				{
					return true;
				}
			}
		}

		///<summary>
		///Boolean flag discerning whether the object is marked as UNCHANGED.
		///</summary>
		public bool IsDataUnchanged
		{
			get
			{
				return Dirty == "Unchanged";
			}
		}
		///<summary>
		///Boolean flag discerning whether the object is marked as MODIFIED.
		///</summary>
		public bool IsDataModified
		{
			get
			{
				return Dirty == "Modified";
			}
		}
		///<summary>
		///Boolean flag discerning whether the object is marked as NEW.
		///</summary>
		public bool IsDataNew
		{
			get
			{
				return Dirty == "New";
			}
		}
		///<summary>
		///Boolean flag discerning whether the object is marked as DELETED.
		///</summary>
		public bool IsDataDeleted
		{
			get
			{
				return Dirty == "Deleted";
			}
		}

		///<summary>
		///Field representing a tally of the number of calls to set the dirty flag.
		///</summary>
        private volatile int _versionNumber;
        public int VersionNumber
        {
            get {return _versionNumber;}
        }



		///<summary>
		///Method to set the entire record to unchanged mark, doing a bit of sanity checking on related elements.
		///</summary>
		public void SetDirtyUnchanged()
		{
			Dirty = "Unchanged";
			UpdateVersionNumber();
		}

		///<summary>
		///Method to set the entire record to modified mark, doing a bit of sanity checking on related elements.
		///</summary>
		public void SetDirtyModified()
		{
			// we don't want to mess with the New flag and reset the dirty flag to modified.
			if (Dirty == "Unchanged")
			{
				Dirty = "Modified";
			}
			UpdateVersionNumber();
		}

		///<summary>
		///Method to set the entire record to new mark, doing a bit of sanity checking on related elements.
		///</summary>
		public void SetDirtyNew()
		{
			Dirty = "New";
			UpdateVersionNumber();
		}

		///<summary>
		///Method to set the entire record to deleted mark, doing a bit of sanity checking on related elements.
		///</summary>
		public void SetDirtyDeleted()
		{
			Dirty = "Deleted";
			UpdateVersionNumber();
		}

		///<summary>
		///Method to check and see whether the existing dirty state implies undeleted.
		///</summary>
		public void UnDelete()
		{
			// if the record is deleted then mark it as undeleted
			if (Dirty == "Deleted")
			{
				// we are going to pretend that the record was modified at last, but is not yet marked as unchanged
				Dirty = "Modified";
			}

			DeletionTime = DateTime.MinValue;
			UpdateVersionNumber();
		}

		///<summary>
		///Method to set the timestamp properties based on the current state of the dirty flag.
		///</summary>
		///<remarks>
		///<para>MajorApi is Override Consumer</para>
		///<para>MinorApi is User</para>
		///<para>Management point for changing timestamps... MUST be done before flagging as unchanged!!</para>
		///</remarks>
		public void SetTimestampFromDirtyFlag()
		{
			SetTimestampFromDirtyFlag(string.Empty);
		}
		
		///<summary>
		///Method to set the timestamp properties based on the current state of the dirty flag and perform basic operations on those properties.
		///</summary>
		///<param name="lastModifiedBy">MajorApi is Override Consumer</param>
		///<param name="lastModifiedBy">MinorApi is User</param>
		///<param name="lastModifiedBy">string value representing who / what is responsible for the latest changes.</param>
		///<remarks>
		///<para>Management point for changing timestamps.</para>
		///<para>MUST be done before flagging as unchanged!!</para>
		///</remarks>
		public void SetTimestampFromDirtyFlag(string lastModifiedBy)
		{
			SetTimestampFromDirtyFlag(DateTime.Now, lastModifiedBy);
		}

		///<summary>
		///Method to set the timestamp properties based on the current state of the dirty flag and perform basic operations on those properties.
		///</summary>
		///<param name="actionTime">MajorApi is PAL</param>
		///<param name="actionTime">MinorApi is Developer</param>
		///<param name="actionTime">DateTime value of when the record is marked with dirty flags.</param>
		///<param name="lastModifiedBy">string value representing who / what is responsible for the latest changes.</param>
		///<remarks>
		///<para>MUST be done before flagging as unchanged!!</para>
		///</remarks>
		public void SetTimestampFromDirtyFlag(DateTime actionTime, string lastModifiedBy)
		{
			if (CreationTime == DateTime.MinValue)
			{
				CreationTime = actionTime;
			}
			if (IsDataNew)
			{
				LastModifiedTime = CreationTime;
				if (!String.IsNullOrEmpty(lastModifiedBy))
				{
					LastModifiedBy = lastModifiedBy;
				}
			}
			else if (IsDataModified)
			{
				LastModifiedTime = actionTime;
				if (!String.IsNullOrEmpty(lastModifiedBy))
				{
					LastModifiedBy = lastModifiedBy;
				}
			}
			else if (IsDataDeleted)
			{
				DeletionTime = actionTime;
				DeletionTimeSpecified = true;
				if (!String.IsNullOrEmpty(lastModifiedBy))
				{
					LastModifiedBy = lastModifiedBy;
				}
			}
			if (LastModifiedTime == DateTime.MinValue)
			{
				LastModifiedTime = CreationTime;
			}
		}

		#endregion Dirty Flag methods

		#region Scope Properties

		///<summary>
		///Boolean flag discerning whether the object is marked in Normal Scope.
		///</summary>
		public bool IsScopeNormal
		{
			get
			{
				return !(IsScopeRemote);
			}
		}

		///<summary>
		///Boolean flag discerning whether the object is marked in any of the Remote Scope settings.
		///</summary>
		public bool IsScopeRemote
		{
			get
			{
				if ((IsLocalCopySpecified && IsLocalCopy) || (IsEnterpriseCopySpecified && IsEnterpriseCopy))
				{
					return true;
				}
				else
				{
					return false;
				}
			}
		}

		///<summary>
		///Method to set the scope flags to Normal (false, not-specified).
		///</summary>
		public void SetScopeNormal()
		{
			IsLocalCopy = false;
			IsLocalCopySpecified = false;
			IsLocalCopyUnique = false;
			IsLocalCopyUniqueSpecified = false;
			IsEnterpriseCopy = false;
			IsEnterpriseCopySpecified = false;
		}
		///<summary>
		///Method to set the scope flags for LocalCopy.
		///</summary>
		public void SetScopeLocalCopy()
		{
			IsLocalCopy = true;
			IsLocalCopySpecified = true;
			IsEnterpriseCopy = false;
			IsEnterpriseCopySpecified = false;
		}
		///<summary>
		///Method to set the scope flags for enterprise.
		///</summary>
		public void SetScopeEnterprise()
		{
			IsLocalCopy = false;
			IsLocalCopySpecified = false;
			IsLocalCopyUnique = false;
			IsLocalCopyUniqueSpecified = false;
			IsEnterpriseCopy = true;
			IsEnterpriseCopySpecified = true;
		}

		///<summary>
		///Boolean flag discerning whether the object can be synchronized with a remote source since certain data like passwords cannot be synchronized with remote data stores.
		///</summary>
		public bool CanSynchronize
		{
			get
			{
				if (IsLocalCopyUniqueSpecified && IsLocalCopyUnique)
				{
					return false;
				}
				else
				{
					return true;
				}
			}
		}
		///<summary>
		///Method to set LocalCopyUnique flag for those instances where the object may only exist locally (like security information).
		///</summary>
		public void SetLocalCopyUnique()
		{
			IsLocalCopyUnique = true;
			IsLocalCopyUniqueSpecified = true;
		}

		///<summary>
		///Method to unset LocalCopyUnique flag for those instances where the object may only exist locally (like security information).
		///</summary>
		public void UnsetLocalCopyUnique()
		{
			IsLocalCopyUnique = false;
			IsLocalCopyUniqueSpecified = true;
		}

		#endregion Scope Properties

		#region Version Tracking Methods

		///<summary>
		///Method to increment the version number of the class atomically and ++ safe.
		///</summary>
		public void UpdateVersionNumber()
		{
			Interlocked.Increment(ref _versionNumber);
		}

		///<summary>
		///Method to manually set the version number (not atomic, rather for a restore event).
		///</summary>
		public void SetVersionNumber(int versionNumber)
		{
			_versionNumber = versionNumber;
		}
		#endregion Version Tracking Methods

		#region Utility Methods

		///<summary>
		///Process the UpgradeType from Xml format.	
		///</summary>
		///<remarks>
		///<para>MajorApi is Protractor</para>
		///<para>MinorApi is Internal</para>
		///<para>Used internally by the Protractor system</para>
		///</remarks>
		public void ReadXml(XmlReader reader)
		{
			reader.MoveToContent();
			if (reader.NodeType != XmlNodeType.Element)
			{
				return;
			}
			else
			{
				// check and set the elements
				int depth = reader.Depth;
				while (reader.Read())
				{
					if (reader.Depth <= depth)
					{
						break;
					}
					DateTime result;
					switch (reader.Name)
					{
						case "ID":
							try
							{
								ID = new Guid(reader.ReadString());
							}
							catch {}
							continue;
						case "CreationTime":
							if (Protractor.Common.Toolkit.Data.ConvertHelper.TryParse(reader.ReadString(), out result))
							{
								CreationTime = result;
							}
							continue;
						case "DeletionTime":
							if (Protractor.Common.Toolkit.Data.ConvertHelper.TryParse(reader.ReadString(), out result))
							{
								DeletionTime = result;
							}
							continue;
						case "LastModifiedTime":
							if (Protractor.Common.Toolkit.Data.ConvertHelper.TryParse(reader.ReadString(), out result))
							{
								LastModifiedTime = result;
							}
							continue;
						case "LastModifiedBy":
							LastModifiedBy = reader.ReadString();
							continue;
						case "Dirty":
							Dirty = reader.ReadString();
							continue;
					}
				}
			}
		}
		#endregion Utility Methods

		#region XmlSchema Property Accessors

		protected Guid _id = Guid.Empty;
		[XmlElement(Form=XmlSchemaForm.Unqualified)]
		public virtual Guid ID
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}

		protected DateTime _creationTime = DateTime.MinValue;
		[XmlElement(Form=XmlSchemaForm.Unqualified)]
		public virtual DateTime CreationTime
		{
			get
			{
				return this._creationTime;
			}
			set
			{
				this._creationTime = value;
			}
		}

		protected DateTime _deletionTime = DateTime.MinValue;
		[XmlElement(Form=XmlSchemaForm.Unqualified)]
		public virtual DateTime DeletionTime
		{
			get
			{
				return this._deletionTime;
			}
			set
			{
				this._deletionTime = value;
			}
		}

		protected bool _deletionTimeSpecified = false;
		[XmlIgnore]
		public virtual bool DeletionTimeSpecified
		{
			get
			{
				return this._deletionTimeSpecified;
			}
			set
			{
				this._deletionTimeSpecified = value;
			}
		}

		protected DateTime _lastModifiedTime = DateTime.MinValue;
		[XmlElement(Form=XmlSchemaForm.Unqualified)]
		public virtual DateTime LastModifiedTime
		{
			get
			{
				return this._lastModifiedTime;
			}
			set
			{
				this._lastModifiedTime = value;
			}
		}

		protected string _lastModifiedBy = string.Empty;
		[XmlElement(Form=XmlSchemaForm.Unqualified)]
		public virtual string LastModifiedBy
		{
			get
			{
				return this._lastModifiedBy;
			}
			set
			{
				this._lastModifiedBy = value;
			}
		}

		protected string _dirty = string.Empty;
		[XmlElement(Form=XmlSchemaForm.Unqualified)]
		public virtual string Dirty
		{
			get
			{
				return this._dirty;
			}
			set
			{
				this._dirty = value;
			}
		}

		protected byte[] _serialNumber;
		[XmlElement(Form=XmlSchemaForm.Unqualified, DataType="base64Binary")]
		public virtual byte[] SerialNumber
		{
			get
			{
				return this._serialNumber;
			}
			set
			{
				this._serialNumber = value;
			}
		}

		protected bool _isLocalCopy = false;
		[XmlElement(Form=XmlSchemaForm.Unqualified)]
		public virtual bool IsLocalCopy
		{
			get
			{
				return this._isLocalCopy;
			}
			set
			{
				this._isLocalCopy = value;
			}
		}

		protected bool _isLocalCopySpecified = false;
		[XmlIgnore]
		public virtual bool IsLocalCopySpecified
		{
			get
			{
				return this._isLocalCopySpecified;
			}
			set
			{
				this._isLocalCopySpecified = value;
			}
		}

		protected bool _isEnterpriseCopy = false;
		[XmlElement(Form=XmlSchemaForm.Unqualified)]
		public virtual bool IsEnterpriseCopy
		{
			get
			{
				return this._isEnterpriseCopy;
			}
			set
			{
				this._isEnterpriseCopy = value;
			}
		}

		protected bool _isEnterpriseCopySpecified = false;
		[XmlIgnore]
		public virtual bool IsEnterpriseCopySpecified
		{
			get
			{
				return this._isEnterpriseCopySpecified;
			}
			set
			{
				this._isEnterpriseCopySpecified = value;
			}
		}

		protected bool _isLocalCopyUnique = false;
		[XmlElement(Form=XmlSchemaForm.Unqualified)]
		public virtual bool IsLocalCopyUnique
		{
			get
			{
				return this._isLocalCopyUnique;
			}
			set
			{
				this._isLocalCopyUnique = value;
			}
		}

		protected bool _isLocalCopyUniqueSpecified = false;
		[XmlIgnore]
		public virtual bool IsLocalCopyUniqueSpecified
		{
			get
			{
				return this._isLocalCopyUniqueSpecified;
			}
			set
			{
				this._isLocalCopyUniqueSpecified = value;
			}
		}
		#endregion XmlSchema Property Accessors

		#region IComparer methods

		///<summary>
		///Method to compare the equivalency of two instances of the class.
		///</summary>
		///<param name="obj">A memory sharing copy (read reference) of the underlying Dto (as an Object).</param>
		///<returns>Integer result of the comparison.</returns>
		///<remarks>
		///<para>Indeterminate Dirty state.</para>
		///<para>Null value for DeletionTime is MinValue.</para>
		///</remarks>
		public virtual int CompareTo(object obj)
		{
			ProtractorDataHeader that = null;

			try
			{
				that = (ProtractorDataHeader) obj;
			}
			catch (Exception)
			{
				throw(new ArgumentException("Invalid type!", "obj"));
			}
			return CompareTo(that);
		}

		///<summary>
		///Strongly typed Method to compare the equivalency of two instances of the class.
		///</summary>
		///<param name="that">A memory sharing copy (read reference) of the underlying Dto.</param>
		///<returns>Integer result of the comparison.</returns>
		///<remarks>
		///<para>Indeterminate Dirty state.</para>
		///<para>Ignore values for IsLocalCopy, IsEnterpriseCopy, and IsLocalCopyUnique since these are only used during specific situations that are not unique to the actual record, rather the scope of the saving engine.</para>
		///<para>Version number is not compared, since that is a dirty flag internal, that does not exist on the client side.  Version number is used by the server to determien optimistic concurrency updates.</para>
		///</remarks>
		public int CompareTo(ProtractorDataHeader that)
		{
			if (this.ID.CompareTo(that.ID) != 0)
			{
				return this.ID.CompareTo(that.ID);
			}
			else if (this.CreationTime.CompareTo(that.CreationTime) != 0)
			{
				return this.CreationTime.CompareTo(that.CreationTime);
			}
			else if (this.DeletionTime.CompareTo(that.DeletionTime) != 0)
			{
				return this.DeletionTime.CompareTo(that.DeletionTime);
			}
			else if (this.DeletionTimeSpecified.CompareTo(that.DeletionTimeSpecified) != 0)
			{
				return this.DeletionTimeSpecified.CompareTo(that.DeletionTimeSpecified);
			}
			else if (this.LastModifiedTime.CompareTo(that.LastModifiedTime) != 0)
			{
				return this.LastModifiedTime.CompareTo(that.LastModifiedTime);
			}
			else if (this.LastModifiedBy != null)
			{
				if (this.LastModifiedBy.CompareTo(that.LastModifiedBy) != 0)
				{
					return this.LastModifiedBy.CompareTo(that.LastModifiedBy);
				}
			}
			else if (that.LastModifiedBy != null)
			{
				return -1;
			}
			if (this.Dirty != null)
			{
				if (this.Dirty.CompareTo(that.Dirty) != 0)
				{
					return this.Dirty.CompareTo(that.Dirty);
				}
			}
			else if (that.Dirty != null)
			{
				return -1;
			}
			
			// this is the end of one set of comparisons, and a new set now starts
			if (this.IsLocalCopy.CompareTo(that.IsLocalCopy) != 0)
			{
				return this.IsLocalCopy.CompareTo(that.IsLocalCopy);
			}
			else if (this.IsLocalCopySpecified.CompareTo(that.IsLocalCopySpecified) != 0)
			{
				return this.IsLocalCopySpecified.CompareTo(that.IsLocalCopySpecified);
			}
			else if (this.IsEnterpriseCopy.CompareTo(that.IsEnterpriseCopy) != 0)
			{
				return this.IsEnterpriseCopy.CompareTo(that.IsEnterpriseCopy);
			}
			else if (this.IsEnterpriseCopySpecified.CompareTo(that.IsEnterpriseCopySpecified) != 0)
			{
				return this.IsEnterpriseCopySpecified.CompareTo(that.IsEnterpriseCopySpecified);
			}
			else if (this.IsLocalCopyUnique.CompareTo(that.IsLocalCopyUnique) != 0)
			{
				return this.IsLocalCopyUnique.CompareTo(that.IsLocalCopyUnique);
			}
			else if (this.IsLocalCopyUniqueSpecified.CompareTo(that.IsLocalCopyUniqueSpecified) != 0)
			{
				return this.IsLocalCopyUniqueSpecified.CompareTo(that.IsLocalCopyUniqueSpecified);
			}

			return 0;
		}
		#endregion IComparer methods

		#region ICloneable methods

		///<summary>
		///Method to copy a value into this instance of the class.
		///</summary>
		///<param name="value">The Dto (as an Object) that is acceptable for copying into this instance.</param>
		///<returns>void.</returns>
		public virtual void CopyFrom(global::Protractor.Shared.ProtractorDataHeader value)
		{
			// Only Copy Properties by Value, since this is a copy from method.

			this.ID = value.ID;
			this.CreationTime = value.CreationTime;
			this.DeletionTime = value.DeletionTime;
			this.DeletionTimeSpecified = value.DeletionTimeSpecified;
			this.LastModifiedTime = value.LastModifiedTime;
			this.LastModifiedBy = value.LastModifiedBy;
			this.Dirty = value.Dirty;
			this.SerialNumber = value.SerialNumber;
			this.IsLocalCopy = value.IsLocalCopy;
			this.IsLocalCopySpecified = value.IsLocalCopySpecified;
			this.IsEnterpriseCopy = value.IsEnterpriseCopy;
			this.IsEnterpriseCopySpecified = value.IsEnterpriseCopySpecified;
			this.IsLocalCopyUnique = value.IsLocalCopyUnique;
			this.IsLocalCopyUniqueSpecified = value.IsLocalCopyUniqueSpecified;
		}

		///<summary>
		///Method to provide an independent copy of this instance of the class.
		///</summary>
		///<returns>C# Class of the underlying XmlSchema type.</returns>
		public virtual object Clone()
		{
			ProtractorDataHeader serializer = new ProtractorDataHeader();
			serializer.CopyFrom(this);
			return serializer;
		}

		#endregion ICloneable methods

		#region XmlSchema Serialization Methods

		///<summary>
		///Method to serialize this class into a String Xml fragment.
		///</summary>
		///<returns>String instance of the Xml.</returns>
		public string SerializeXml()
		{
			return SerializeXml(GetType(), false);
		}

		///<summary>
		///Method to serialize this class into a String Xml fragment.
		///</summary>
		///<param name="baseType">The variant type of the class to serialize.</param>
		///<returns>String instance of the Xml.</returns>
		public string SerializeXml(Type baseType)
		{
			return SerializeXml(baseType, false);
		}

		///<summary>
		///Method to serialize this class into a String Xml fragment.
		///</summary>
		///<param name="prettify">Boolean flag whether the method should add formatting or not.</param>
		///<returns>String instance of the Xml.</returns>
		public string SerializeXml(bool prettify)
		{
			return SerializeXml(GetType(), prettify);
		}

		///<summary>
		///Method to serialize this class into a String Xml fragment.
		///</summary>
		///<param name="baseType">The variant type of the class to serialize.</param>
		///<param name="prettify">Boolean flag whether the method should add formatting or not.</param>
		///<returns>String instance of the Xml.</returns>
		public string SerializeXml(Type baseType, bool prettify)
		{
			MemoryStream stream = new MemoryStream();
			SerializeXml(stream, baseType, prettify);
			stream.Position = 0;
			StreamReader reader = new StreamReader(stream, System.Text.Encoding.UTF8);
			return reader.ReadToEnd();
		}

		///<summary>
		///Method to serialize this class into an XmlDocument.
		///</summary>
		///<param name="document">The XmlDocument to write into.</param>
		///<returns>void</returns>
		public void SerializeXml(XmlDocument document)
		{
			SerializeXml(document, GetType(), false);
		}

		///<summary>
		///Method to serialize this class into an XmlDocument.
		///</summary>
		///<param name="document">The XmlDocument to write into.</param>
		///<param name="baseType">The variant type of the class to serialize.</param>
		///<returns>void</returns>
		public void SerializeXml(XmlDocument document, Type baseType)
		{
			SerializeXml(document, baseType, false);
		}

		///<summary>
		///Method to serialize this class into an XmlDocument.
		///</summary>
		///<param name="document">The XmlDocument to write into.</param>
		///<param name="prettify">Boolean flag whether the method should add formatting or not.</param>
		///<returns>void</returns>
		public void SerializeXml(XmlDocument document, bool prettify)
		{
			SerializeXml(document, GetType(), prettify);
		}

		///<summary>
		///Method to serialize this class into an XmlDocument.
		///</summary>
		///<param name="document">The XmlDocument to write into.</param>
		///<param name="baseType">The variant type of the class to serialize.</param>
		///<param name="prettify">Boolean flag whether the method should add formatting or not.</param>
		///<returns>void</returns>
		public void SerializeXml(XmlDocument document, Type baseType, bool prettify)
		{
			MemoryStream stream = new MemoryStream();
			SerializeXml(stream, baseType, prettify);
			stream.Position = 0;
			document.Load(stream);
		}

		///<summary>
		///Method to serialize this class into a byte array.
		///</summary>
		///<param name="data">The byte array to write into.</param>
		///<returns>void</returns>
		public void SerializeXml(out byte[] data)
		{
			SerializeXml(out data, GetType(), false);
		}

		///<summary>
		///Method to serialize this class into a byte array.
		///</summary>
		///<param name="data">The byte array to write into.</param>
		///<param name="baseType">The variant type of the class to serialize.</param>
		///<returns>void</returns>
		public void SerializeXml(out byte[] data, Type baseType)
		{
			SerializeXml(out data, baseType, false);
		}

		///<summary>
		///Method to serialize this class into a byte array.
		///</summary>
		///<param name="data">The byte array to write into.</param>
		///<param name="prettify">Boolean flag whether the method should add formatting or not.</param>
		///<returns>void</returns>
		public void SerializeXml(out byte[] data, bool prettify)
		{
			SerializeXml(out data, GetType(), prettify);
		}

		///<summary>
		///Method to serialize this class into a byte array.
		///</summary>
		///<param name="data">The byte array to write into.</param>
		///<param name="baseType">The variant type of the class to serialize.</param>
		///<param name="prettify">Boolean flag whether the method should add formatting or not.</param>
		///<returns>void</returns>
		public void SerializeXml(out byte[] data, Type baseType, bool prettify)
		{
			MemoryStream stream = new MemoryStream();
			SerializeXml(stream, baseType, prettify);
			data = stream.ToArray();
		}

		///<summary>
		///Method to serialize this class into a stream.
		///</summary>
		///<param name="stream">The stream to write to.</param>
		///<returns>void</returns>
		public void SerializeXml(Stream stream)
		{
			SerializeXml(stream, GetType(), false);
		}

		///<summary>
		///Method to serialize this class into a stream.
		///</summary>
		///<param name="stream">The stream to write to.</param>
		///<param name="baseType">The variant type of the class to serialize.</param>
		///<returns>void</returns>
		public void SerializeXml(Stream stream, Type baseType)
		{
			SerializeXml(stream, baseType, false);
		}

		///<summary>
		///Method to serialize this class into a stream.
		///</summary>
		///<param name="stream">The stream to write to.</param>
		///<param name="prettify">Boolean flag whether the method should add formatting or not.</param>
		///<returns>void</returns>
		public void SerializeXml(Stream stream, bool prettify)
		{
			SerializeXml(stream, GetType(), prettify);
		}

		///<summary>
		///Method to serialize this class into a stream.
		///</summary>
		///<param name="stream">The stream to write to.</param>
		///<param name="baseType">The variant type of the class to serialize.</param>
		///<param name="prettify">Boolean flag whether the method should add formatting or not.</param>
		///<returns>void</returns>
		public void SerializeXml(Stream stream, Type baseType, bool prettify)
		{
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.Encoding = Encoding.UTF8;
			settings.NewLineHandling = NewLineHandling.Entitize;
			if (prettify)
			{
				settings.Indent = true;
			}
			XmlWriter xmlWriter = XmlWriter.Create(stream, settings);
			SerializeXml(xmlWriter, baseType);
		}

		///<summary>
		///Method to serialize this class into a TextWriter.
		///</summary>
		///<param name="textWriter">The TextWriter to write to.</param>
		///<returns>void</returns>
		public void SerializeXml(TextWriter textWriter)
		{
			SerializeXml(textWriter, GetType(), false);
		}

		///<summary>
		///Method to serialize this class into a TextWriter.
		///</summary>
		///<param name="textWriter">The TextWriter to write to.</param>
		///<param name="baseType">The variant type of the class to serialize.</param>
		///<returns>void</returns>
		public void SerializeXml(TextWriter textWriter, Type baseType)
		{
			SerializeXml(textWriter, baseType, false);
		}

		///<summary>
		///Method to serialize this class into a TextWriter.
		///</summary>
		///<param name="textWriter">The TextWriter to write to.</param>
		///<param name="prettify">Boolean flag whether the method should add formatting or not.</param>
		///<returns>void</returns>
		public void SerializeXml(TextWriter textWriter, bool prettify)
		{
			SerializeXml(textWriter, GetType(), prettify);
		}

		///<summary>
		///Method to serialize this class into a TextWriter.
		///</summary>
		///<param name="textWriter">The TextWriter to write to.</param>
		///<param name="baseType">The variant type of the class to serialize.</param>
		///<param name="prettify">Boolean flag whether the method should add formatting or not.</param>
		///<returns>void</returns>
		public void SerializeXml(TextWriter textWriter, Type baseType, bool prettify)
		{
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.Encoding = Encoding.UTF8;
			settings.NewLineHandling = NewLineHandling.Entitize;
			if (prettify)
			{
				settings.Indent = true;
			}
			XmlWriter xmlWriter = XmlWriter.Create(textWriter, settings);
			SerializeXml(xmlWriter, baseType);
		}

		///<summary>
		///Strongly typed Method to serialize this class into a XmlWriter.
		///</summary>
		///<param name="xmlWriter">The XmlWriter to write to.</param>
		///<returns>void</returns>
		public void SerializeXml(XmlWriter xmlWriter)
		{
			SerializeXml(xmlWriter, GetType());
		}

		///<summary>
		///Method to serialize this class into a XmlWriter.
		///</summary>
		///<param name="xmlWriter">The XmlWriter to write to.</param>
		///<param name="baseType">The variant type of the class to serialize.</param>
		///<returns>void</returns>
		public void SerializeXml(XmlWriter xmlWriter, Type baseType)
		{
			if (baseType == null)
			{
				baseType = GetType();
			}
			XmlSerializer serializer = new XmlSerializer(baseType);
			serializer.Serialize(xmlWriter, this);
			xmlWriter.Close();
		}

		///<summary>
		///Method to serialize a string into this class.
		///</summary>
		///<param name="xml">A string to serialize into the instance of this class.</param>
		///<returns>The de-serialized type of the class.</returns>
		public static ProtractorDataHeader DeserializeXml(string xml)
		{
			return DeserializeXml(new StringReader(xml));
		}

		///<summary>
		///Method to serialize a byte array into this class.
		///</summary>
		///<param name="data">A byte array to serialize into the instance of this class.</param>
		///<returns>The de-serialized type of the class.</returns>
		public static ProtractorDataHeader DeserializeXml(byte[] data)
		{
			return DeserializeXml(new MemoryStream(data));
		}

		///<summary>
		///Method to serialize a stream into this class.
		///</summary>
		///<param name="stream">A stream to serialize into the instance of this class.</param>
		///<returns>The de-serialized type of the class.</returns>
		public static ProtractorDataHeader DeserializeXml(Stream stream)
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;
			return DeserializeXml(XmlReader.Create(stream, settings));
		}

		///<summary>
		///Method to serialize a TextReader into this class.
		///</summary>
		///<param name="textReader">A TextReader to serialize into the instance of this class.</param>
		///<returns>The de-serialized type of the class.</returns>
		public static ProtractorDataHeader DeserializeXml(TextReader textReader)
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;
			return DeserializeXml(XmlReader.Create(textReader, settings));
		}

		///<summary>
		///Method to serialize a XmlReader into this class.
		///</summary>
		///<param name="xmlReader">A XmlReader to serialize into the instance of this class.</param>
		///<returns>The de-serialized type of the class.</returns>
		public static ProtractorDataHeader DeserializeXml(XmlReader xmlReader)
		{
			XmlSerializer serializer = new XmlSerializer(new ProtractorDataHeader().GetType());
			return (ProtractorDataHeader)(serializer.Deserialize(xmlReader));
		}
		#endregion XmlSchema Serialization Methods
	}
	#endregion Protractor System - ProtractorDataHeader class
}
