namespace Protractor.Shared
{
    using System;
	using System.IO;
	using System.Text;
	using System.Xml;
	using System.Xml.Serialization;
	
	using Newtonsoft.Json;
	
	[System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Protractor.Xsd.CodeGenerator", "1.0.7186.41771")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.protractor.com/ProtractorNET/Data")]
    public class TreeDataNodes : System.IComparable, System.IComparable<TreeDataNodes>, ICloneable {
		
		protected TreeDataNodeCollection _itemCollection = new TreeDataNodeCollection();
		
		protected string _dummy;
        
		public TreeDataNode ItemByKey(string key) {
            foreach (TreeDataNode item in ItemCollection) {
                if (item.Key == key) {
					return item;
                }
            }
			return null;
        }

        #region Hierarchy
		
		public TreeDataNodes BuildHierarchy()
		{
			TreeDataNodes result = new TreeDataNodes();
			
			// reset links left by any earlier build
			foreach (TreeDataNode node in this.ItemCollection)
			{
				node.Parent = null;
				node.Children.ItemCollection.Clear();
			}
			
			// iterate through the root nodes
			foreach (TreeDataNode node in this.ItemCollection)
			{
				if (!node.HasParent)
				{
					node.Parent = null;
					node.Children.ItemCollection.Clear();
					result.ItemCollection.Add(node);
					
					this.BuildAccountHierarchy(node, this);
				}
			}
			
			return result;
		}
		
		private void BuildAccountHierarchy(TreeDataNode parentNode, TreeDataNodes nodes)
		{
			foreach(TreeDataNode node in nodes.ItemCollection)
			{
				if (node != parentNode && node.HasParent && node.ParentKey == parentNode.Key && node.Parent == null)
				{
					node.Parent = parentNode;
					node.Children.ItemCollection.Clear();
					parentNode.Children.ItemCollection.Add(node);
				}
			}
			
			foreach(TreeDataNode childNode in parentNode.Children.ItemCollection)
			{
				this.BuildAccountHierarchy(childNode, nodes);
			}
		}
		
		#endregion Hierarchy

        [System.Xml.Serialization.XmlElementAttribute("Item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public virtual TreeDataNodeCollection ItemCollection {
			get {
				return this._itemCollection;
			}
			set {
				this._itemCollection = value;
			}
		}
        
        [System.Xml.Serialization.XmlIgnore()]
		[JsonIgnore()]
        public virtual System.Collections.Generic.IEnumerable<TreeDataNode> ItemList {
			get {
				return System.Linq.Enumerable.Cast<TreeDataNode>(this._itemCollection);
			}
		}
		
        [System.Xml.Serialization.XmlAttributeAttribute()]
		public virtual string Dummy {
			get {
				return this._dummy;
			}
			set {
				this._dummy = value;
			}
		}

        public virtual int CompareTo(object obj) {
            TreeDataNodes that = null;
            
            // get a typed reference to obj
            try {
                that = (TreeDataNodes)obj;
            } catch (Exception) {
                throw new ArgumentException("Invalid type!", "obj");
            }
			
			return CompareTo(that);
		}

        public int CompareTo(TreeDataNodes that) {
			if (this.ItemCollection != null && that.ItemCollection != null && this.ItemCollection.GetType().GetInterface("System.IComparable") != null && ((IComparable)this.ItemCollection).CompareTo(that.ItemCollection) != 0) {
				return ((IComparable)this.ItemCollection).CompareTo(that.ItemCollection);
			} else if ((this.ItemCollection != null) && that.ItemCollection == null) {
				return 1;
			} else if (this.ItemCollection == null && that.ItemCollection != null) {
				return -1;
			}
			if (this.Dummy != null && this.Dummy.CompareTo(that.Dummy) != 0) {
				return this.Dummy.CompareTo(that.Dummy);
			} else if ((this.Dummy != null) && that.Dummy == null) {
				return 1;
			} else if (this.Dummy == null && that.Dummy != null) {
				return -1;
			}
			return 0;
		}
		
		public virtual void CopyFrom(TreeDataNodes value) {
			if (value.ItemCollection != null && value.ItemCollection.GetType().GetInterface("System.ICloneable") != null) {
				this.ItemCollection = ((TreeDataNodeCollection)(((ICloneable)value.ItemCollection).Clone()));
			} else {
				this.ItemCollection = null;
			}
			this.Dummy = value.Dummy;
		}

        public virtual object Clone() {
			TreeDataNodes clone = new TreeDataNodes();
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
		public static TreeDataNodes DeserializeXml(string xml){ 
			return DeserializeXml(new StringReader(xml));
        }
		
		public static TreeDataNodes DeserializeXml(byte[] data){ 
			return DeserializeXml(new MemoryStream(data));
        }

		public static TreeDataNodes DeserializeXml(Stream stream){ 
            XmlReaderSettings settings = new XmlReaderSettings();
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;
        	return DeserializeXml(XmlReader.Create(stream, settings));
        }

        public static TreeDataNodes DeserializeXml(TextReader textReader) {
            XmlReaderSettings settings = new XmlReaderSettings();
		    settings.ConformanceLevel = ConformanceLevel.Fragment;
		    settings.IgnoreWhitespace = false;
        	return DeserializeXml(XmlReader.Create(textReader, settings));
        }
        
        public static TreeDataNodes DeserializeXml(XmlReader xmlReader) {
            XmlSerializer serializer = new XmlSerializer(new TreeDataNodes().GetType());
            return((TreeDataNodes)(serializer.Deserialize(xmlReader)));
        }
		
		#endregion Xml Serialization
	}
}
