using System;
using System.ComponentModel;
using System.Text;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace Protractor.AutoUpdater.Shared
{
	/// <summary>
	/// Provides serialization and deserialization support.
	/// </summary>
	[XmlType(Namespace = "http://www.vendor.example/ShopNET/Data")]
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("Protractor.Xsd.CodeGenerator", "1.0.7186.41771")]
	[DesignerCategory("code")]
	public class PackageCollection: System.Collections.CollectionBase, IComparable, IComparable<PackageCollection>, ICloneable
	{

		#region Annotated structure support

		bool _readOnly;

		public static PackageCollection ReadOnly(PackageCollection value)
		{
			PackageCollection col = new PackageCollection();
			col.AddRange(value);
			col._readOnly = true;
			return col;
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

		#endregion

		#region Object model support
		
		public virtual object SyncRoot
		{
			get { return this.List.SyncRoot; }
		}
		
		public virtual bool IsReadOnly
		{
			get { return _readOnly; }
		}
		
		public virtual Package this[int index]
		{
			get { return (Package)this.List[index]; }
			set
			{
				if (_readOnly)
				{
					throw new NotSupportedException("Collection is read-only!");
				}
				this.List[index] = value; 
			}
		}
		
		public virtual void Insert(int index, Package value)
		{
			if (_readOnly)
			{
				throw new NotSupportedException("Collection is read-only!");
			}
			this.List.Insert(index, value);
		}
		
		public virtual void Remove(Package value)
		{			
			if (_readOnly)
			{
				throw new NotSupportedException("Collection is read-only!");
			}
			this.List.Remove(value);
		}
		
		public virtual bool Contains(Package value)
		{
			return this.List.Contains(value);
		}
		
		public virtual int IndexOf(Package value)
		{
			return this.List.IndexOf(value);
		}
		
		public virtual int Add(Package value)
		{
			if (_readOnly)
			{
				throw new NotSupportedException("Collection is read-only!");
			}
			return this.List.Add(value);
		}
		
		public virtual void AddRange(System.Collections.IEnumerable collection)
		{
			if (_readOnly)
			{
				throw new NotSupportedException("Collection is read-only!");
			}
			System.Collections.IEnumerator e = collection.GetEnumerator();
			while (e.MoveNext())
			{
				this.Add((Package)e.Current);
			}
		}
		
		public virtual Package[] ToArray()
		{
			return (Package[])this.InnerList.ToArray(typeof(Package));
		}
		
		#endregion

		#region ICollection support
		
		public virtual void CopyTo(Array array, int index)
		{
			this.List.CopyTo(array, index);
		}

		#endregion

		#region IList support

		public virtual void Sort(System.Collections.IComparer comparer) 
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

		public virtual void CopyFrom(PackageCollection collection)
		{
			if (_readOnly)
			{
				throw new NotSupportedException("Collection is read-only!");
			}
			System.Collections.IEnumerator e = collection.GetEnumerator();
			while (e.MoveNext())
			{
				this.Add((Package)((Package)e.Current).Clone());
			}
		}
		
		public virtual void MoveTo(int index, Package source)
		{
			if (_readOnly)
			{
				throw new NotSupportedException("Collection is read-only!");
			}

			int oldIndex = this.List.IndexOf(source);
			int newIndex = index;
			if (oldIndex < 0)
			{
				throw new ArgumentException("Source data does not exist!");
			}
			if (oldIndex < newIndex)
			{
				newIndex--;
			}
			if (index < 0 || index >= this.List.Count)
			{
				object mvitem = this.List[oldIndex];
				this.List.RemoveAt(oldIndex);
				this.List.Add(mvitem);
			}
			else
			{
				object mvitem = this.List[oldIndex];
				this.List.RemoveAt(oldIndex);
				this.List.Insert(newIndex, mvitem);
			}
		}

		#endregion

		#region IComparable support
		
		public virtual int CompareTo(object obj)
		{
			PackageCollection that = null;
			try
			{
				that = (PackageCollection)obj;
			}
			catch (Exception)
			{
				throw new ArgumentException("Invalid type!","obj");
			}		
			return this.CompareTo(that);
		}
		
		/// <summary>
		/// IComparable&lt;PackageCollection&gt; Members
		/// </summary>
		public int CompareTo(PackageCollection that)
		{
			if (this.Count != that.Count)
			{
				return 1;
			}
			int cmp;
			for (int i = 0; i < this.Count; i++)
			{
				cmp = this[i].CompareTo(that[i]);
				if (cmp != 0)
				{
					return cmp;
				}
			}
			return 0;
		}
		
		#endregion

		#region ICloneable support
		
		public virtual object Clone()
		{
			PackageCollection that = new PackageCollection();
			that.CopyFrom(this);
			return that;
		}
		#endregion	

		#region Serialization support
		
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
			MemoryStream stream = new MemoryStream();
			this.SerializeXml(stream, baseType, prettify);
			stream.Position = 0;
			return new StreamReader(stream, Encoding.UTF8).ReadToEnd();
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
			MemoryStream stream = new MemoryStream();
			this.SerializeXml(stream, baseType, prettify);
			stream.Position = 0;
			document.Load(stream);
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
			MemoryStream stream = new MemoryStream();
			this.SerializeXml(stream, baseType, prettify);
			data = stream.ToArray();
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
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.Encoding = Encoding.UTF8;
			settings.NewLineHandling = NewLineHandling.Entitize;
			if (prettify)
			{
				settings.Indent = true;
			}

			XmlWriter writer = XmlWriter.Create(stream, settings);
			this.SerializeXml(writer, baseType);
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
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.Encoding = System.Text.Encoding.UTF8;
			settings.NewLineHandling = NewLineHandling.Entitize;
			if (prettify)
			{
				settings.Indent = true;
			}

			XmlWriter writer = XmlWriter.Create(textWriter, settings);
			this.SerializeXml(writer, baseType);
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

			XmlSerializer serializer = new XmlSerializer(baseType);
			serializer.Serialize(xmlWriter, this);
			xmlWriter.Close();
		}
		
		/// <summary>
		/// Deserialization support for this object.
		/// </summary>
		/// <param name="xml">Serialized XML document of this object type.</param>
		/// <returns>Deserialized object instance.</returns>
		public static PackageCollection DeserializeXml(string xml)
		{
			TextReader reader = new StringReader(xml);
			return DeserializeXml(reader);
		}

		/// <summary>
		/// Deserialization support for this object.
		/// </summary>
		/// <param name="data">Serialized XML document of this object type.</param>
		/// <returns>Deserialized object instance.</returns>
		public static PackageCollection DeserializeXml(byte[] data)
		{
			Stream stream = new MemoryStream(data);
			return DeserializeXml(stream);
		}

		/// <summary>
		/// Deserialization support for this object.
		/// </summary>
		/// <param name="stream">Serialized XML document of this object type.</param>
		/// <returns>Deserialized object instance.</returns>
		public static PackageCollection DeserializeXml(Stream stream)
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;

			return DeserializeXml(XmlReader.Create(stream, settings));
		}

		/// <summary>
		/// Deserialization support for this object.
		/// </summary>
		/// <param name="textReader">Serialized XML document of this object type.</param>
		/// <returns>Deserialized object instance.</returns>
		public static PackageCollection DeserializeXml(TextReader textReader)
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;

			return DeserializeXml(XmlReader.Create(textReader, settings));
		}

		/// <summary>
		/// Deserialization support for this object.
		/// </summary>
		/// <param name="xmlReader">Serialized XML reader for this object type.</param>
		/// <returns>Deserialized object instance.</returns>
		public static PackageCollection DeserializeXml(XmlReader xmlReader)
		{
			XmlSerializer serializer = new XmlSerializer(new PackageCollection().GetType());
			return (PackageCollection)serializer.Deserialize(xmlReader);
		}
		#endregion
		#region Constructors

		public PackageCollection()
		{
		}

		#endregion

	}

} // Protractor.AutoUpdater.Shared
