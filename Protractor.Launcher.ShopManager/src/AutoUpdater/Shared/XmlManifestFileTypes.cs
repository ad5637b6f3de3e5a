namespace Protractor.AutoUpdater.Shared {
    using System;
    using System.Collections;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Xml;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    
    
    /// <summary>
    ///Represents a single autoupdate package
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Protractor.Xsd.CodeGenerator", "1.0.7186.41771")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.protractor.example/ProtractorNET/Data")]
    public class PackageManifest : System.IComparable, System.IComparable<PackageManifest>, System.ICloneable
    {
		/// <summary>
		///XML namespace of the manifest types
		///</summary>
		public const string XmlNamespace = "http://www.protractor.example/ProtractorNET/Data";
		
		#region Constructor
		public PackageManifest()
		{
		}
		#endregion		
		
		/// <summary>
        ///Unique ID of the package. This is used to track updated package dependancies
        ///</summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual System.Guid ID {
            get {
                return this._id;
            }
            set {
				this._id = value;				
            }
        }
		
		/// <summary>
        ///String representing version number of currently installed version of package
        ///</summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual string Version {
            get {
                return this._version;
            }
            set {
				this._version = value;				
            }
        }
		
		/// <summary>
        ///The package may be distributed from multiple locations if needed
        ///</summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual DownloadUrls DownloadUrls {
            get {
                return this._downloadUrls;
            }
            set {
				this._downloadUrls = value;				
            }
        }
		
		/// <summary>
        ///This stores the file manifest for this package. Specifies relative paths of files on the remote servers
        ///and their respective local <strong>relative</strong> paths.
        ///<br/>For example: 
        ///<br/>Remote filename: ProtractorNET.2.9.25.12345.nupkg
        ///<br/>Local filename: Packages\ProtractorNET.nupkg
        ///</summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual Packages Packages {
            get {
                return this._packages;
            }
            set {
				this._packages = value;				
            }
        }
		
		/// <summary>
        ///Path to an executable or a batch file which should be invoked before downloading or installing
        ///a package. Value of this tag should be relative to the application's local installation directory
        ///</summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual string PreInstallAction {
            get {
                return this._preInstallAction;
            }
            set {
				this._preInstallAction = value;				
            }
        }
		
		/// <summary>
        ///Path to an executable or a batch file which should be invoked at application start after 
        ///a package is downloaded and installed. Value of this tag should be relative to the application's local installation directory
        ///</summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual string PostInstallAction {
            get {
                return this._postInstallAction;
            }
            set {
				this._postInstallAction = value;				
            }
        }

        public virtual int CompareTo(object obj) {
			PackageManifest that = null;
			try {
                that = (PackageManifest)obj;
            } catch (Exception) {
                throw new ArgumentException("Invalid type!", "obj");				
            }
            return CompareTo(that);
        }
		
		public int CompareTo(PackageManifest that) {
            if ((this.ID).CompareTo(that.ID) != 0) {
                return (this.ID).CompareTo(that.ID);
            }
			
			#region Compare: Version
			if (this.Version != null) {
                if ((this.Version).CompareTo(that.Version) != 0) {
				    return (this.Version).CompareTo(that.Version);					
			    }
			} else if (that.Version != null) {
				return -1;				
            }
			#endregion			
			#region Compare: DownloadUrls
			if ((this.DownloadUrls != null) && (that.DownloadUrls != null) && (this.DownloadUrls.GetType().GetInterface("System.IComparable") != null)) {
                if (((System.IComparable)this.DownloadUrls).CompareTo(that.DownloadUrls) != 0) {
				    return ((System.IComparable)this.DownloadUrls).CompareTo(that.DownloadUrls);					
			    }
			} else {
				if ((this.DownloadUrls != null) && (that.DownloadUrls == null)) {
					return 1;					
				}
				if ((this.DownloadUrls == null) && (that.DownloadUrls != null)) {
					return -1;					
				}				
            }
			#endregion			
			#region Compare: Packages
			if ((this.Packages != null) && (that.Packages != null) && (this.Packages.GetType().GetInterface("System.IComparable") != null)) {
                if (((System.IComparable)this.Packages).CompareTo(that.Packages) != 0) {
				    return ((System.IComparable)this.Packages).CompareTo(that.Packages);					
			    }
			} else {
				if ((this.Packages != null) && (that.Packages == null)) {
					return 1;					
				}
				if ((this.Packages == null) && (that.Packages != null)) {
					return -1;					
				}				
            }
			#endregion			
			#region Compare: PreInstallAction
			if (this.PreInstallAction != null) {
                if ((this.PreInstallAction).CompareTo(that.PreInstallAction) != 0) {
				    return (this.PreInstallAction).CompareTo(that.PreInstallAction);					
			    }
			} else if (that.PreInstallAction != null) {
				return -1;				
            }
			#endregion			
			#region Compare: PostInstallAction
			if (this.PostInstallAction != null) {
                if ((this.PostInstallAction).CompareTo(that.PostInstallAction) != 0) {
				    return (this.PostInstallAction).CompareTo(that.PostInstallAction);					
			    }
			} else if (that.PostInstallAction != null) {
				return -1;				
            }
			#endregion			
			return 0;			
        }
		
		public virtual void CopyFrom(PackageManifest value) {
            this.ID = value.ID;
			this.Version = value.Version;
			if ((value.DownloadUrls != null) && (value.DownloadUrls.GetType().GetInterface("System.ICloneable") != null)) {
                this.DownloadUrls = (DownloadUrls)((System.ICloneable)(value.DownloadUrls)).Clone();					
            } else {
                this.DownloadUrls = null;					
            }
			if ((value.Packages != null) && (value.Packages.GetType().GetInterface("System.ICloneable") != null)) {
                this.Packages = (Packages)((System.ICloneable)(value.Packages)).Clone();					
            } else {
                this.Packages = null;					
            }
			this.PreInstallAction = value.PreInstallAction;
			this.PostInstallAction = value.PostInstallAction;
        }
		
		public virtual object Clone() {
            PackageManifest clone = new PackageManifest();
			clone.CopyFrom(this);
			return clone;						
        }
		
		#region Serialize/Deserialize
		/// <summary>
		/// Serializes current PackageManifest object into an XML document
		/// </summary>
		/// <returns>string XML value</returns>
		public string SerializeXml() {
            return SerializeXml(this.GetType(), false);
        }

        public string SerializeXml(System.Type baseType) {
			return SerializeXml(baseType, false);
		}
		
		public string SerializeXml(bool prettify) {
			return SerializeXml(this.GetType(), prettify);
		}
		
		public string SerializeXml(System.Type baseType, bool prettify) {
            System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
			this.SerializeXml(memoryStream, baseType, prettify);
			memoryStream.Position = 0;
			return new System.IO.StreamReader(memoryStream, System.Text.Encoding.UTF8).ReadToEnd();
		}
		
		/// <summary>
		/// Serializes current PackageManifest object into an XmlDocument object
		/// </summary>
		/// <param name="document">XmlDocument object</param>
		public void SerializeXml(System.Xml.XmlDocument document) {
            this.SerializeXml(document, this.GetType(), false);
        }

        public void SerializeXml(System.Xml.XmlDocument document, System.Type baseType) {
            this.SerializeXml(document, baseType, false);
        }

        public void SerializeXml(System.Xml.XmlDocument document, bool prettify) {
            this.SerializeXml(document, this.GetType(), prettify);
        }

        public void SerializeXml(System.Xml.XmlDocument document, System.Type baseType, bool prettify) {
            System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
			this.SerializeXml(memoryStream, baseType, prettify);
			memoryStream.Position = 0;
			document.Load(memoryStream);
		}
		
		/// <summary>
		/// Serializes current PackageManifest object into a byte array
		/// </summary>
		/// <param name="data">output XML bytes</param>
		public void SerializeXml(out byte[] data) {
			this.SerializeXml(out data, this.GetType(), false);
        }

        public void SerializeXml(out byte[] data, System.Type baseType) {
            this.SerializeXml(out data, baseType, false);
		}
		
		public void SerializeXml(out byte[] data, bool prettify) {
			this.SerializeXml(out data, this.GetType(), prettify);
        }

        public void SerializeXml(out byte[] data, System.Type baseType, bool prettify) {
            System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
			this.SerializeXml(memoryStream, baseType, prettify);
			data = memoryStream.ToArray();
		}
		
		/// <summary>
		/// Serializes current PackageManifest object into a stream
		/// </summary>
		/// <param name="stream">output stream</param>
		public void SerializeXml(System.IO.Stream stream) {
			this.SerializeXml(stream, this.GetType(), false);
        }

        public void SerializeXml(System.IO.Stream stream, System.Type baseType) {
            this.SerializeXml(stream, baseType, false);
        }

        public void SerializeXml(System.IO.Stream stream, bool prettify) {
            this.SerializeXml(stream, this.GetType(), prettify);
        }

        public void SerializeXml(System.IO.Stream stream, System.Type baseType, bool prettify) {
            System.Xml.XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = System.Text.Encoding.UTF8;
			settings.NewLineHandling = NewLineHandling.Entitize;
			if (prettify) {
			    settings.Indent = true;
			}
            System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(stream, settings);
            this.SerializeXml(xmlWriter, baseType);
        }
		
		/// <summary>
		/// Serializes current PackageManifest object into a TextWriter
		/// </summary>
		/// <param name="textWriter">output TextWriter</param>
		public void SerializeXml(System.IO.TextWriter textWriter) {
			this.SerializeXml(textWriter, this.GetType(), false);
        }

        public void SerializeXml(System.IO.TextWriter textWriter, System.Type baseType) {
            this.SerializeXml(textWriter, baseType, false);
        }

        public void SerializeXml(System.IO.TextWriter textWriter, bool prettify) {
            this.SerializeXml(textWriter, this.GetType(), prettify);
        }

        public void SerializeXml(System.IO.TextWriter textWriter, System.Type baseType, bool prettify) {
            System.Xml.XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = System.Text.Encoding.UTF8;
			settings.NewLineHandling = NewLineHandling.Entitize;
			if (prettify) {
			    settings.Indent = true;
			}
            System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(textWriter, settings);
            this.SerializeXml(xmlWriter, baseType);
        }
		
		/// <summary>
		/// Serializes current PackageManifest object into an XmlWriter
		/// </summary>
		/// <param name="xmlWriter">output XmlWriter</param>
		public void SerializeXml(System.Xml.XmlWriter xmlWriter) {
			this.SerializeXml(xmlWriter, this.GetType());
		}
		
		public void SerializeXml(System.Xml.XmlWriter xmlWriter, System.Type baseType) {
			// Adjust what to serialize and how to serialize
			if (baseType == null) {
			    baseType = this.GetType();				
			}
			System.Xml.Serialization.XmlSerializer xs = new System.Xml.Serialization.XmlSerializer(baseType);
			xs.Serialize(xmlWriter, this);
			xmlWriter.Close();
		}
		
		/// <summary>
		/// Deserializes XML into a PackageManifest object
		/// </summary>
		/// <param name="xml">string XML to deserialize</param>
		/// <returns>deserialized PackageManifest object</returns>
		public static PackageManifest DeserializeXml(string xml) {
            return PackageManifest.DeserializeXml(new System.IO.StringReader(xml));
		}

        public static PackageManifest DeserializeXml(byte[] data) {
            return PackageManifest.DeserializeXml(new System.IO.MemoryStream(data));
        }

        public static PackageManifest DeserializeXml(System.IO.Stream stream) {
			System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
			settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;
			return PackageManifest.DeserializeXml(System.Xml.XmlReader.Create(stream, settings));
		}
		
		/// <summary>
		/// Deserializes XML into a PackageManifest object
		/// </summary>
		/// <param name="textReader">TextReader to deserialize</param>
		/// <returns>deserialized PackageManifest object</returns>
		public static PackageManifest DeserializeXml(System.IO.TextReader textReader) {
			System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
			settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;
			return PackageManifest.DeserializeXml(System.Xml.XmlReader.Create(textReader, settings));
		}
		
		/// <summary>
		/// Deserializes XML into a PackageManifest object
		/// </summary>
		/// <param name="xmlReader">XmlReader to deserialize</param>
		/// <returns>deserialized PackageManifest object</returns>
		public static PackageManifest DeserializeXml(System.Xml.XmlReader xmlReader) {
			System.Xml.Serialization.XmlSerializer xs = new System.Xml.Serialization.XmlSerializer(new PackageManifest().GetType());
            return ((PackageManifest)(xs.Deserialize(xmlReader)));
		}
		#endregion
		
		
		#region Private Fields
		protected System.Guid _id = System.Guid.Empty;
		
		protected string _version = string.Empty;
		
		protected DownloadUrls _downloadUrls = new DownloadUrls();
		
		protected Packages _packages = new Packages();
		
		protected string _preInstallAction = string.Empty;
		
		protected string _postInstallAction = string.Empty;
		#endregion
	}
	
	/// <summary>
    ///Represents a list of package manifests
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Protractor.Xsd.CodeGenerator", "1.0.7186.41771")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.protractor.example/ProtractorNET/Data")]
    public class PackageManifests : System.IComparable, System.IComparable<PackageManifests>, System.ICloneable
    {

		#region Private Fields
		protected PackageManifestCollection _itemCollection = new PackageManifestCollection();
		
		protected string _dummy;
		#endregion
		#region Constructor
		public PackageManifests() {
		}
		#endregion
		
		[System.Xml.Serialization.XmlElementAttribute("Item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual PackageManifestCollection ItemCollection {
            get {
                return this._itemCollection;
            }
            set {
				this._itemCollection = value;				
            }
        }
		#region Custom Properties
		
		[System.Xml.Serialization.XmlIgnore()]
        public virtual System.Collections.Generic.IEnumerable<PackageManifest> ItemList {
            get {
				return ((System.Collections.IEnumerable)this._itemCollection).Cast<PackageManifest>();
            }
        }
		#endregion
		
		[System.Xml.Serialization.XmlAttribute()]
        public virtual string Dummy {
            get {
                return this._dummy;
            }
            set {
				this._dummy = value;				
            }
        }

        public virtual int CompareTo(object obj) {
			PackageManifests that = null;
			try {
                that = (PackageManifests)obj;
            } catch (Exception) {
                throw new ArgumentException("Invalid type!", "obj");				
            }
            return CompareTo(that);
        }
		
		public int CompareTo(PackageManifests that) {
			#region Compare: ItemCollection
			if ((this.ItemCollection != null) && (that.ItemCollection != null) && (this.ItemCollection.GetType().GetInterface("System.IComparable") != null)) {
                if (((System.IComparable)this.ItemCollection).CompareTo(that.ItemCollection) != 0) {
				    return ((System.IComparable)this.ItemCollection).CompareTo(that.ItemCollection);					
			    }
			} else {
				if ((this.ItemCollection != null) && (that.ItemCollection == null)) {
					return 1;					
				}
				if ((this.ItemCollection == null) && (that.ItemCollection != null)) {
					return -1;					
				}				
            }
			#endregion			
			#region Compare: Dummy
			if (this.Dummy != null) {
                if ((this.Dummy).CompareTo(that.Dummy) != 0) {
				    return (this.Dummy).CompareTo(that.Dummy);					
			    }
			} else if (that.Dummy != null) {
				return -1;				
            }
			#endregion			
			return 0;			
        }
		
		public virtual void CopyFrom(PackageManifests value) {
			if ((value.ItemCollection != null) && (value.ItemCollection.GetType().GetInterface("System.ICloneable") != null)) {
                this.ItemCollection = (PackageManifestCollection)((System.ICloneable)(value.ItemCollection)).Clone();					
            } else {
                this.ItemCollection = null;					
            }
			this.Dummy = value.Dummy;
        }
		
		public virtual object Clone() {
            PackageManifests clone = new PackageManifests();
			clone.CopyFrom(this);
			return clone;						
        }
		
		#region Serialize/Deserialize
		/// <summary>
		/// Serializes current PackageManifests object into an XML document
		/// </summary>
		/// <returns>string XML value</returns>
		public string SerializeXml() {
            return SerializeXml(this.GetType(), false);
        }

        public string SerializeXml(System.Type baseType) {
			return SerializeXml(baseType, false);
		}
		
		public string SerializeXml(bool prettify) {
			return SerializeXml(this.GetType(), prettify);
		}
		
		public string SerializeXml(System.Type baseType, bool prettify) {
            System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
			this.SerializeXml(memoryStream, baseType, prettify);
			memoryStream.Position = 0;
			return new System.IO.StreamReader(memoryStream, System.Text.Encoding.UTF8).ReadToEnd();
		}
		
		/// <summary>
		/// Serializes current PackageManifests object into an XmlDocument object
		/// </summary>
		/// <param name="document">XmlDocument object</param>
		public void SerializeXml(System.Xml.XmlDocument document) {
            this.SerializeXml(document, this.GetType(), false);
        }

        public void SerializeXml(System.Xml.XmlDocument document, System.Type baseType) {
            this.SerializeXml(document, baseType, false);
        }

        public void SerializeXml(System.Xml.XmlDocument document, bool prettify) {
            this.SerializeXml(document, this.GetType(), prettify);
        }

        public void SerializeXml(System.Xml.XmlDocument document, System.Type baseType, bool prettify) {
            System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
			this.SerializeXml(memoryStream, baseType, prettify);
			memoryStream.Position = 0;
			document.Load(memoryStream);
		}
		
		/// <summary>
		/// Serializes current PackageManifests object into a byte array
		/// </summary>
		/// <param name="data">output XML bytes</param>
		public void SerializeXml(out byte[] data) {
			this.SerializeXml(out data, this.GetType(), false);
        }

        public void SerializeXml(out byte[] data, System.Type baseType) {
            this.SerializeXml(out data, baseType, false);
		}
		
		public void SerializeXml(out byte[] data, bool prettify) {
			this.SerializeXml(out data, this.GetType(), prettify);
        }

        public void SerializeXml(out byte[] data, System.Type baseType, bool prettify) {
            System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
			this.SerializeXml(memoryStream, baseType, prettify);
			data = memoryStream.ToArray();
		}
		
		/// <summary>
		/// Serializes current PackageManifests object into a stream
		/// </summary>
		/// <param name="stream">output stream</param>
		public void SerializeXml(System.IO.Stream stream) {
			this.SerializeXml(stream, this.GetType(), false);
        }

        public void SerializeXml(System.IO.Stream stream, System.Type baseType) {
            this.SerializeXml(stream, baseType, false);
        }

        public void SerializeXml(System.IO.Stream stream, bool prettify) {
            this.SerializeXml(stream, this.GetType(), prettify);
        }

        public void SerializeXml(System.IO.Stream stream, System.Type baseType, bool prettify) {
            System.Xml.XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = System.Text.Encoding.UTF8;
			settings.NewLineHandling = NewLineHandling.Entitize;
			if (prettify) {
			    settings.Indent = true;
			}
            System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(stream, settings);
            this.SerializeXml(xmlWriter, baseType);
        }
		
		/// <summary>
		/// Serializes current PackageManifests object into a TextWriter
		/// </summary>
		/// <param name="textWriter">output TextWriter</param>
		public void SerializeXml(System.IO.TextWriter textWriter) {
			this.SerializeXml(textWriter, this.GetType(), false);
        }

        public void SerializeXml(System.IO.TextWriter textWriter, System.Type baseType) {
            this.SerializeXml(textWriter, baseType, false);
        }

        public void SerializeXml(System.IO.TextWriter textWriter, bool prettify) {
            this.SerializeXml(textWriter, this.GetType(), prettify);
        }

        public void SerializeXml(System.IO.TextWriter textWriter, System.Type baseType, bool prettify) {
            System.Xml.XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = System.Text.Encoding.UTF8;
			settings.NewLineHandling = NewLineHandling.Entitize;
			if (prettify) {
			    settings.Indent = true;
			}
            System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(textWriter, settings);
            this.SerializeXml(xmlWriter, baseType);
        }
		
		/// <summary>
		/// Serializes current PackageManifests object into an XmlWriter
		/// </summary>
		/// <param name="xmlWriter">output XmlWriter</param>
		public void SerializeXml(System.Xml.XmlWriter xmlWriter) {
			this.SerializeXml(xmlWriter, this.GetType());
		}
		
		public void SerializeXml(System.Xml.XmlWriter xmlWriter, System.Type baseType) {
			// Adjust what to serialize and how to serialize
			if (baseType == null) {
			    baseType = this.GetType();				
			}
			System.Xml.Serialization.XmlSerializer xs = new System.Xml.Serialization.XmlSerializer(baseType);
			xs.Serialize(xmlWriter, this);
			xmlWriter.Close();
		}
		
		/// <summary>
		/// Deserializes XML into a PackageManifests object
		/// </summary>
		/// <param name="xml">string XML to deserialize</param>
		/// <returns>deserialized PackageManifests object</returns>
		public static PackageManifests DeserializeXml(string xml) {
            return PackageManifests.DeserializeXml(new System.IO.StringReader(xml));
		}

        public static PackageManifests DeserializeXml(byte[] data) {
            return PackageManifests.DeserializeXml(new System.IO.MemoryStream(data));
        }

        public static PackageManifests DeserializeXml(System.IO.Stream stream) {
			System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
			settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;
			return PackageManifests.DeserializeXml(System.Xml.XmlReader.Create(stream, settings));
		}
		
		/// <summary>
		/// Deserializes XML into a PackageManifests object
		/// </summary>
		/// <param name="textReader">TextReader to deserialize</param>
		/// <returns>deserialized PackageManifests object</returns>
		public static PackageManifests DeserializeXml(System.IO.TextReader textReader) {
			System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
			settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;
			return PackageManifests.DeserializeXml(System.Xml.XmlReader.Create(textReader, settings));
		}
		
		/// <summary>
		/// Deserializes XML into a PackageManifests object
		/// </summary>
		/// <param name="xmlReader">XmlReader to deserialize</param>
		/// <returns>deserialized PackageManifests object</returns>
		public static PackageManifests DeserializeXml(System.Xml.XmlReader xmlReader) {
			System.Xml.Serialization.XmlSerializer xs = new System.Xml.Serialization.XmlSerializer(new PackageManifests().GetType());
            return ((PackageManifests)(xs.Deserialize(xmlReader)));
		}
		#endregion
	}
	
	/// <summary>
    ///Stores download urls for the manifest.
    ///<br/>We can specify different repository paths for different locations
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Protractor.Xsd.CodeGenerator", "1.0.7186.41771")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.protractor.example/ProtractorNET/Data")]
    public class DownloadUrls : System.IComparable, System.IComparable<DownloadUrls>, System.ICloneable
    {

		#region Private Fields
		protected ItemCollection _itemCollection = new ItemCollection();
		
		protected string _dummy;
		#endregion
		#region Constructor
		public DownloadUrls() {
		}
		#endregion
		
		[System.Xml.Serialization.XmlElementAttribute("Item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual ItemCollection ItemCollection {
            get {
                return this._itemCollection;
            }
            set {
				this._itemCollection = value;				
            }
        }
		#region Custom Properties
		
		[System.Xml.Serialization.XmlIgnore()]
        public virtual System.Collections.Generic.IEnumerable<string> ItemList {
            get {
				return ((System.Collections.IEnumerable)this._itemCollection).Cast<string>();
            }
        }
		#endregion
		
		[System.Xml.Serialization.XmlAttribute()]
        public virtual string Dummy {
            get {
                return this._dummy;
            }
            set {
				this._dummy = value;				
            }
        }

        public virtual int CompareTo(object obj) {
			DownloadUrls that = null;
			try {
                that = (DownloadUrls)obj;
            } catch (Exception) {
                throw new ArgumentException("Invalid type!", "obj");				
            }
            return CompareTo(that);
        }
		
		public int CompareTo(DownloadUrls that) {
			#region Compare: ItemCollection
			if ((this.ItemCollection != null) && (that.ItemCollection != null) && (this.ItemCollection.GetType().GetInterface("System.IComparable") != null)) {
                if (((System.IComparable)this.ItemCollection).CompareTo(that.ItemCollection) != 0) {
				    return ((System.IComparable)this.ItemCollection).CompareTo(that.ItemCollection);					
			    }
			} else {
				if ((this.ItemCollection != null) && (that.ItemCollection == null)) {
					return 1;					
				}
				if ((this.ItemCollection == null) && (that.ItemCollection != null)) {
					return -1;					
				}				
            }
			#endregion			
			#region Compare: Dummy
			if (this.Dummy != null) {
                if ((this.Dummy).CompareTo(that.Dummy) != 0) {
				    return (this.Dummy).CompareTo(that.Dummy);					
			    }
			} else if (that.Dummy != null) {
				return -1;				
            }
			#endregion			
			return 0;			
        }
		
		public virtual void CopyFrom(DownloadUrls value) {
			if ((value.ItemCollection != null) && (value.ItemCollection.GetType().GetInterface("System.ICloneable") != null)) {
                this.ItemCollection = (ItemCollection)((System.ICloneable)(value.ItemCollection)).Clone();					
            } else {
                this.ItemCollection = null;					
            }
			this.Dummy = value.Dummy;
        }
		
		public virtual object Clone() {
            DownloadUrls clone = new DownloadUrls();
			clone.CopyFrom(this);
			return clone;						
        }
		
		#region Serialize/Deserialize
		/// <summary>
		/// Serializes current DownloadUrls object into an XML document
		/// </summary>
		/// <returns>string XML value</returns>
		public string SerializeXml() {
            return SerializeXml(this.GetType(), false);
        }

        public string SerializeXml(System.Type baseType) {
			return SerializeXml(baseType, false);
		}
		
		public string SerializeXml(bool prettify) {
			return SerializeXml(this.GetType(), prettify);
		}
		
		public string SerializeXml(System.Type baseType, bool prettify) {
            System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
			this.SerializeXml(memoryStream, baseType, prettify);
			memoryStream.Position = 0;
			return new System.IO.StreamReader(memoryStream, System.Text.Encoding.UTF8).ReadToEnd();
		}
		
		/// <summary>
		/// Serializes current DownloadUrls object into an XmlDocument object
		/// </summary>
		/// <param name="document">XmlDocument object</param>
		public void SerializeXml(System.Xml.XmlDocument document) {
            this.SerializeXml(document, this.GetType(), false);
        }

        public void SerializeXml(System.Xml.XmlDocument document, System.Type baseType) {
            this.SerializeXml(document, baseType, false);
        }

        public void SerializeXml(System.Xml.XmlDocument document, bool prettify) {
            this.SerializeXml(document, this.GetType(), prettify);
        }

        public void SerializeXml(System.Xml.XmlDocument document, System.Type baseType, bool prettify) {
            System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
			this.SerializeXml(memoryStream, baseType, prettify);
			memoryStream.Position = 0;
			document.Load(memoryStream);
		}
		
		/// <summary>
		/// Serializes current DownloadUrls object into a byte array
		/// </summary>
		/// <param name="data">output XML bytes</param>
		public void SerializeXml(out byte[] data) {
			this.SerializeXml(out data, this.GetType(), false);
        }

        public void SerializeXml(out byte[] data, System.Type baseType) {
            this.SerializeXml(out data, baseType, false);
		}
		
		public void SerializeXml(out byte[] data, bool prettify) {
			this.SerializeXml(out data, this.GetType(), prettify);
        }

        public void SerializeXml(out byte[] data, System.Type baseType, bool prettify) {
            System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
			this.SerializeXml(memoryStream, baseType, prettify);
			data = memoryStream.ToArray();
		}
		
		/// <summary>
		/// Serializes current DownloadUrls object into a stream
		/// </summary>
		/// <param name="stream">output stream</param>
		public void SerializeXml(System.IO.Stream stream) {
			this.SerializeXml(stream, this.GetType(), false);
        }

        public void SerializeXml(System.IO.Stream stream, System.Type baseType) {
            this.SerializeXml(stream, baseType, false);
        }

        public void SerializeXml(System.IO.Stream stream, bool prettify) {
            this.SerializeXml(stream, this.GetType(), prettify);
        }

        public void SerializeXml(System.IO.Stream stream, System.Type baseType, bool prettify) {
            System.Xml.XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = System.Text.Encoding.UTF8;
			settings.NewLineHandling = NewLineHandling.Entitize;
			if (prettify) {
			    settings.Indent = true;
			}
            System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(stream, settings);
            this.SerializeXml(xmlWriter, baseType);
        }
		
		/// <summary>
		/// Serializes current DownloadUrls object into a TextWriter
		/// </summary>
		/// <param name="textWriter">output TextWriter</param>
		public void SerializeXml(System.IO.TextWriter textWriter) {
			this.SerializeXml(textWriter, this.GetType(), false);
        }

        public void SerializeXml(System.IO.TextWriter textWriter, System.Type baseType) {
            this.SerializeXml(textWriter, baseType, false);
        }

        public void SerializeXml(System.IO.TextWriter textWriter, bool prettify) {
            this.SerializeXml(textWriter, this.GetType(), prettify);
        }

        public void SerializeXml(System.IO.TextWriter textWriter, System.Type baseType, bool prettify) {
            System.Xml.XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = System.Text.Encoding.UTF8;
			settings.NewLineHandling = NewLineHandling.Entitize;
			if (prettify) {
			    settings.Indent = true;
			}
            System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(textWriter, settings);
            this.SerializeXml(xmlWriter, baseType);
        }
		
		/// <summary>
		/// Serializes current DownloadUrls object into an XmlWriter
		/// </summary>
		/// <param name="xmlWriter">output XmlWriter</param>
		public void SerializeXml(System.Xml.XmlWriter xmlWriter) {
			this.SerializeXml(xmlWriter, this.GetType());
		}
		
		public void SerializeXml(System.Xml.XmlWriter xmlWriter, System.Type baseType) {
			// Adjust what to serialize and how to serialize
			if (baseType == null) {
			    baseType = this.GetType();				
			}
			System.Xml.Serialization.XmlSerializer xs = new System.Xml.Serialization.XmlSerializer(baseType);
			xs.Serialize(xmlWriter, this);
			xmlWriter.Close();
		}
		
		/// <summary>
		/// Deserializes XML into a DownloadUrls object
		/// </summary>
		/// <param name="xml">string XML to deserialize</param>
		/// <returns>deserialized DownloadUrls object</returns>
		public static DownloadUrls DeserializeXml(string xml) {
            return DownloadUrls.DeserializeXml(new System.IO.StringReader(xml));
		}

        public static DownloadUrls DeserializeXml(byte[] data) {
            return DownloadUrls.DeserializeXml(new System.IO.MemoryStream(data));
        }

        public static DownloadUrls DeserializeXml(System.IO.Stream stream) {
			System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
			settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;
			return DownloadUrls.DeserializeXml(System.Xml.XmlReader.Create(stream, settings));
		}
		
		/// <summary>
		/// Deserializes XML into a DownloadUrls object
		/// </summary>
		/// <param name="textReader">TextReader to deserialize</param>
		/// <returns>deserialized DownloadUrls object</returns>
		public static DownloadUrls DeserializeXml(System.IO.TextReader textReader) {
			System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
			settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;
			return DownloadUrls.DeserializeXml(System.Xml.XmlReader.Create(textReader, settings));
		}
		
		/// <summary>
		/// Deserializes XML into a DownloadUrls object
		/// </summary>
		/// <param name="xmlReader">XmlReader to deserialize</param>
		/// <returns>deserialized DownloadUrls object</returns>
		public static DownloadUrls DeserializeXml(System.Xml.XmlReader xmlReader) {
			System.Xml.Serialization.XmlSerializer xs = new System.Xml.Serialization.XmlSerializer(new DownloadUrls().GetType());
            return ((DownloadUrls)(xs.Deserialize(xmlReader)));
		}
		#endregion
	}
}
