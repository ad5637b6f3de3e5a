namespace Protractor.Shared
{
    using System;
	using System.IO;
	using System.Text;
	using System.Xml;
	using System.Xml.Serialization;
	
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Protractor.Xsd.CodeGenerator", "1.0.7186.41771")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.protractor.com/ProtractorNET/Data")]
	public class TreeDataNode : System.IComparable, System.IComparable<TreeDataNode>, ICloneable {

		public static class ItemTypes {
            
			public const string ProfitCenter = "ProfitCenter";
			
			public const string ServiceCategory = "ServiceCategory";
			
			public const string Supplier = "Supplier";
            
		}

		public TreeDataNode() {
		}
		
		#region Parent/Child
		
		private TreeDataNode _parent = null;
		
		protected string _key = string.Empty;
		
		protected string _type;
		
		protected string _name = string.Empty;
		
		protected string _data;
		
		protected string _parentKey;
		
		private TreeDataNodes _children = new TreeDataNodes();
		
		public TreeDataNode(string key, string name) : 
				this(key, name, string.Empty) {
		}
		
		public TreeDataNode(string key, string name, string parentKey){
			this.Key = key;
			this.Name = name;
			this.ParentKey = parentKey;
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public TreeDataNode Parent { 
			get {
				return this._parent;
			}
			set {
				this._parent = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public TreeDataNodes Children { 
			get {
				return this._children;
			}
			set {
				this._children = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public bool HasParent { 
			get {
				if (string.IsNullOrEmpty(this.ParentKey))
				{
					return false;
				}
				return true;
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public bool HasChildren { 
			get {
				if (this.Children != null && this.Children.ItemCollection.Count > 0)
				{
					return true;
				}
				return false;
			}
		}
		
		#endregion Parent/Child
		
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public virtual string Key {
			get {
				return this._key;
			}
			set {
				this._key = value;
			}
		}

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public virtual string Type {
			get {
				return this._type;
			}
			set {
				this._type = value;
			}
		}

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public virtual string Name {
			get {
				return this._name;
			}
			set {
				this._name = value;
			}
		}

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public virtual string Data {
			get {
				return this._data;
			}
			set {
				this._data = value;
			}
		}

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public virtual string ParentKey {
			get {
				return this._parentKey;
			}
			set {
				this._parentKey = value;
			}
		}

        public virtual int CompareTo(object obj) {
			TreeDataNode that = null;
			
            // get a typed reference to obj
			try {
				that = ((TreeDataNode)(obj));
			} catch (Exception) {
				throw new ArgumentException("Invalid type!", "obj");
			}
			
			return this.CompareTo(that);
		}
		
		public int CompareTo(TreeDataNode that) {
			if (this.Key != null && this.Key.CompareTo(that.Key) != 0) {
				return this.Key.CompareTo(that.Key);
			} else if (this.Key != null && that.Key == null) {
				return 1;
			} else if (this.Key == null && that.Key != null) {
				return -1;
			}
			if (this.Type != null && this.Type.CompareTo(that.Type) != 0) {
				return this.Type.CompareTo(that.Type);
			} else if (this.Type != null && that.Type == null) {
				return 1;
			} else if (this.Type == null && that.Type != null) {
				return -1;
			}
			if (this.Name != null && this.Name.CompareTo(that.Name) != 0) {
				return this.Name.CompareTo(that.Name);
			} else if (this.Name != null && that.Name == null) {
				return 1;
			} else if (this.Name == null && that.Name != null) {
				return -1;
			}
			if (this.Data != null && this.Data.CompareTo(that.Data) != 0) {
				return this.Data.CompareTo(that.Data);
			} else if (this.Data != null && that.Data == null) {
				return 1;
			} else if (this.Data == null && that.Data != null) {
				return -1;
			}
			if (this.ParentKey != null && this.ParentKey.CompareTo(that.ParentKey) != 0) {
				return this.ParentKey.CompareTo(that.ParentKey);
			} else if ((this.ParentKey != null) && that.ParentKey == null) {
				return 1;
			} else if (this.ParentKey == null && that.ParentKey != null) {
				return -1;
			}
			return 0;
		}
		
		public virtual void CopyFrom(TreeDataNode value) {
			this.Key = value.Key;
			this.Type = value.Type;
			this.Name = value.Name;
			this.Data = value.Data;
			this.ParentKey = value.ParentKey;
		}

        public virtual object Clone() {
			TreeDataNode clone = new TreeDataNode();
			clone.CopyFrom(this);
			return clone;
		}
		
		#region Xml Serialization
		
		public string SerializeXml() {
            return this.SerializeXml(this.GetType(), false);
        }
		
		public string SerializeXml(Type baseType) {
            return this.SerializeXml(baseType, false);
        }
		
		public string SerializeXml(bool prettify) {
            return this.SerializeXml(this.GetType(), prettify);
        }
		
		public string SerializeXml(Type baseType, bool prettify){
            MemoryStream stream = new MemoryStream();
			this.SerializeXml(stream, baseType, prettify);
			stream.Position = 0;
            return  new StreamReader(stream, Encoding.UTF8).ReadToEnd();
        }

        public void SerializeXml(XmlDocument document){
            this.SerializeXml(document, this.GetType(), false);
        }
		
		public void SerializeXml(XmlDocument document, Type baseType) {
            this.SerializeXml(document, baseType, false);
        }
		
		public void SerializeXml(XmlDocument document, bool prettify) {
            this.SerializeXml(document, this.GetType(), prettify);
        }
		
		public void SerializeXml(XmlDocument document, Type baseType, bool prettify){
            MemoryStream stream = new MemoryStream();
			this.SerializeXml(stream, baseType, prettify);
			stream.Position = 0;
			document.Load(stream);
		}
		
		public void SerializeXml(out byte[] data){
            this.SerializeXml(out data, this.GetType(), false);
        }
		
		public void SerializeXml(out byte[] data, Type baseType) {
            this.SerializeXml(out data, baseType, false);
        }
		
		public void SerializeXml(out byte[] data, bool prettify) {
            this.SerializeXml(out data, this.GetType(), prettify);
        }
		
		public void SerializeXml(out byte[] data, Type baseType, bool prettify){
            MemoryStream stream = new  MemoryStream();
			this.SerializeXml(stream, baseType, prettify);
			data = stream.ToArray();
		}

		public void SerializeXml(Stream stream){
            this.SerializeXml(stream, this.GetType(), false);
        }
		
		public void SerializeXml(Stream stream, Type baseType) {
            this.SerializeXml(stream, baseType, false);
        }
		
		public void SerializeXml(Stream stream, bool prettify) {
            this.SerializeXml(stream, this.GetType(), prettify);
        }
        
        public void SerializeXml(Stream stream, Type baseType, bool prettify) {
            XmlWriterSettings settings = new XmlWriterSettings();
			settings.Encoding = Encoding.UTF8;
			settings.NewLineHandling = NewLineHandling.Entitize;
			if (prettify) {
				settings.Indent = true;
			}
			XmlWriter writer = XmlWriter.Create(stream, settings);
			this.SerializeXml(writer, baseType);
        }

        public void SerializeXml(TextWriter textWriter){
            this.SerializeXml(textWriter, this.GetType(), false);
        }
		
		public void SerializeXml(TextWriter textWriter, Type baseType) {
            this.SerializeXml(textWriter, baseType, false);
        }
		
		public void SerializeXml(TextWriter textWriter, bool prettify) {
            this.SerializeXml(textWriter, this.GetType(), prettify);
        }
		
		public void SerializeXml(TextWriter textWriter, Type baseType, bool prettify) {
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.Encoding = Encoding.UTF8;
			settings.NewLineHandling = NewLineHandling.Entitize;
			if (prettify) {
				settings.Indent = true;
			}
			XmlWriter writer = XmlWriter.Create(textWriter, settings);
			this.SerializeXml(writer, baseType);
        }
        
        public void SerializeXml(XmlWriter xmlWriter){
            this.SerializeXml(xmlWriter, this.GetType());
        }
        
        public void SerializeXml(XmlWriter xmlWriter, Type baseType) {
            if (baseType == null) {
				baseType = this.GetType();
			}
			XmlSerializer serializer = new XmlSerializer(baseType);
			serializer.Serialize(xmlWriter, this);
			xmlWriter.Close();
        }

		// deserialize
		public static TreeDataNode DeserializeXml(string xml){ 
			return DeserializeXml(new StringReader(xml));
        }
		
		public static TreeDataNode DeserializeXml(byte[] data){ 
			return DeserializeXml(new MemoryStream(data));
        }

		public static TreeDataNode DeserializeXml(Stream stream){ 
            XmlReaderSettings settings = new XmlReaderSettings();
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;
        	return DeserializeXml(XmlReader.Create(stream, settings));
        }

        public static TreeDataNode DeserializeXml(TextReader textReader) {
            XmlReaderSettings settings = new XmlReaderSettings();
		    settings.ConformanceLevel = ConformanceLevel.Fragment;
		    settings.IgnoreWhitespace = false;
        	return DeserializeXml(XmlReader.Create(textReader, settings));
        }
        
        public static TreeDataNode DeserializeXml(XmlReader xmlReader) {
            XmlSerializer serializer = new XmlSerializer(new TreeDataNode().GetType());
            return((TreeDataNode)(serializer.Deserialize(xmlReader)));
        }
		
		#endregion Xml Serialization
	}
}
