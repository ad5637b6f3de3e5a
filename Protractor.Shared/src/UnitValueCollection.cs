using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace Protractor.Shared
{
	[Serializable]
	[GeneratedCode("Protractor.Xsd.CodeGenerator", "1.0.7186.41771")]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://vendor.example/ShopNET/Data")]
	public class UnitValueCollection : CollectionBase, IComparable, IComparable<UnitValueCollection>, ICloneable
	{
		private bool _readOnly;

		public static UnitValueCollection ReadOnly(UnitValueCollection value)
		{
			UnitValueCollection unitValueCollection = new UnitValueCollection();
			unitValueCollection.AddRange(value);
			unitValueCollection._readOnly = true;
			return unitValueCollection;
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

		public virtual object SyncRoot => base.List.SyncRoot;

		public virtual bool IsReadOnly => _readOnly;

		public virtual UnitValue this[int index]
		{
			get
			{
				return (UnitValue)base.List[index];
			}
			set
			{
				if (_readOnly)
				{
					throw new NotSupportedException("Collection is read-only!");
				}
				base.List[index] = value;
			}
		}

		public virtual void Insert(int index, UnitValue value)
		{
			if (_readOnly)
			{
				throw new NotSupportedException("Collection is read-only!");
			}
			base.List.Insert(index, value);
		}

		public virtual void Remove(UnitValue value)
		{
			if (_readOnly)
			{
				throw new NotSupportedException("Collection is read-only!");
			}
			base.List.Remove(value);
		}

		public virtual bool Contains(UnitValue value)
		{
			return base.List.Contains(value);
		}

		public virtual int IndexOf(UnitValue value)
		{
			return base.List.IndexOf(value);
		}

		public virtual int Add(UnitValue value)
		{
			if (_readOnly)
			{
				throw new NotSupportedException("Collection is read-only!");
			}
			return base.List.Add(value);
		}

		public virtual void AddRange(IEnumerable collection)
		{
			if (_readOnly)
			{
				throw new NotSupportedException("Collection is read-only!");
			}
			IEnumerator enumerator = collection.GetEnumerator();
			while (enumerator.MoveNext())
			{
				Add((UnitValue)enumerator.Current);
			}
		}

		public virtual UnitValue[] ToArray()
		{
			return (UnitValue[])InnerList.ToArray(typeof(UnitValue));
		}

		public virtual void CopyTo(Array array, int index)
		{
			base.List.CopyTo(array, index);
		}

		public virtual void Sort(IComparer comparer)
		{
			if (_readOnly)
			{
				throw new NotSupportedException("Collection is read-only!");
			}
			InnerList.Sort(comparer);
		}

		public virtual void Reverse()
		{
			if (_readOnly)
			{
				throw new NotSupportedException("Collection is read-only!");
			}
			InnerList.Reverse();
		}

		public virtual void CopyFrom(UnitValueCollection collection)
		{
			if (_readOnly)
			{
				throw new NotSupportedException("Collection is read-only!");
			}
			IEnumerator enumerator = collection.GetEnumerator();
			while (enumerator.MoveNext())
			{
				Add((UnitValue)((UnitValue)enumerator.Current).Clone());
			}
		}

		public virtual void MoveTo(int index, UnitValue source)
		{
			if (_readOnly)
			{
				throw new NotSupportedException("Collection is read-only!");
			}
			int oldIndex = base.List.IndexOf(source);
			int newIndex = index;
			if (oldIndex < 0)
			{
				throw new ArgumentException("Source data does not exist!");
			}
			if (oldIndex < newIndex)
			{
				newIndex--;
			}
			if (index < 0 || index >= base.List.Count)
			{
				object item = base.List[oldIndex];
				base.List.RemoveAt(oldIndex);
				base.List.Add(item);
				return;
			}
			object movedItem = base.List[oldIndex];
			base.List.RemoveAt(oldIndex);
			base.List.Insert(newIndex, movedItem);
		}

		public virtual int CompareTo(object obj)
		{
			UnitValueCollection that = null;
			try
			{
				that = (UnitValueCollection)obj;
			}
			catch (Exception)
			{
				throw new ArgumentException("Invalid type!", "obj");
			}
			return CompareTo(that);
		}

		public int CompareTo(UnitValueCollection that)
		{
			if (base.Count != that.Count)
			{
				return 1;
			}
			for (int i = 0; i < base.Count; i++)
			{
				if (this[i].CompareTo(that[i]) != 0)
				{
					return this[i].CompareTo(that[i]);
				}
			}
			return 0;
		}

		public virtual object Clone()
		{
			UnitValueCollection unitValueCollection = new UnitValueCollection();
			unitValueCollection.CopyFrom(this);
			return unitValueCollection;
		}

		public string SerializeXml()
		{
			return SerializeXml(GetType(), prettify: false);
		}

		public string SerializeXml(Type baseType)
		{
			return SerializeXml(baseType, prettify: false);
		}

		public string SerializeXml(bool prettify)
		{
			return SerializeXml(GetType(), prettify);
		}

		public string SerializeXml(Type baseType, bool prettify)
		{
			using (MemoryStream memoryStream = new MemoryStream())
			{
				SerializeXml(memoryStream, baseType, prettify);
				memoryStream.Position = 0L;
				using (StreamReader streamReader = new StreamReader(memoryStream, Encoding.UTF8))
				{
					return streamReader.ReadToEnd();
				}
			}
		}

		public void SerializeXml(XmlDocument document)
		{
			SerializeXml(document, GetType(), prettify: false);
		}

		public void SerializeXml(XmlDocument document, Type baseType)
		{
			SerializeXml(document, baseType, prettify: false);
		}

		public void SerializeXml(XmlDocument document, bool prettify)
		{
			SerializeXml(document, GetType(), prettify);
		}

		public void SerializeXml(XmlDocument document, Type baseType, bool prettify)
		{
			using (MemoryStream memoryStream = new MemoryStream())
			{
				SerializeXml(memoryStream, baseType, prettify);
				memoryStream.Position = 0L;
				document.Load(memoryStream);
			}
		}

		public void SerializeXml(out byte[] data)
		{
			SerializeXml(out data, GetType(), prettify: false);
		}

		public void SerializeXml(out byte[] data, Type baseType)
		{
			SerializeXml(out data, baseType, prettify: false);
		}

		public void SerializeXml(out byte[] data, bool prettify)
		{
			SerializeXml(out data, GetType(), prettify);
		}

		public void SerializeXml(out byte[] data, Type baseType, bool prettify)
		{
			using (MemoryStream memoryStream = new MemoryStream())
			{
				SerializeXml(memoryStream, baseType, prettify);
				data = memoryStream.ToArray();
			}
		}

		public void SerializeXml(Stream stream)
		{
			SerializeXml(stream, GetType(), prettify: false);
		}

		public void SerializeXml(Stream stream, Type baseType)
		{
			SerializeXml(stream, baseType, prettify: false);
		}

		public void SerializeXml(Stream stream, bool prettify)
		{
			SerializeXml(stream, GetType(), prettify);
		}

		public void SerializeXml(Stream stream, Type baseType, bool prettify)
		{
			XmlWriter xmlWriter = XmlWriter.Create(stream, new XmlWriterSettings
			{
				Encoding = Encoding.UTF8,
				NewLineHandling = NewLineHandling.Entitize,
				Indent = prettify
			});
			SerializeXml(xmlWriter, baseType);
		}

		public void SerializeXml(TextWriter textWriter)
		{
			SerializeXml(textWriter, GetType(), prettify: false);
		}

		public void SerializeXml(TextWriter textWriter, Type baseType)
		{
			SerializeXml(textWriter, baseType, prettify: false);
		}

		public void SerializeXml(TextWriter textWriter, bool prettify)
		{
			SerializeXml(textWriter, GetType(), prettify);
		}

		public void SerializeXml(TextWriter textWriter, Type baseType, bool prettify)
		{
			XmlWriter xmlWriter = XmlWriter.Create(textWriter, new XmlWriterSettings
			{
				Encoding = Encoding.UTF8,
				NewLineHandling = NewLineHandling.Entitize,
				Indent = prettify
			});
			SerializeXml(xmlWriter, baseType);
		}

		public void SerializeXml(XmlWriter xmlWriter)
		{
			SerializeXml(xmlWriter, GetType());
		}

		public void SerializeXml(XmlWriter xmlWriter, Type baseType)
		{
			if (baseType == null)
			{
				baseType = GetType();
			}
			XmlSerializer xmlSerializer = new XmlSerializer(baseType);
			xmlSerializer.Serialize(xmlWriter, this);
			xmlWriter.Close();
		}

		public static UnitValueCollection DeserializeXml(string xml)
		{
			using (StringReader textReader = new StringReader(xml))
			{
				return DeserializeXml(textReader);
			}
		}

		public static UnitValueCollection DeserializeXml(byte[] data)
		{
			using (MemoryStream stream = new MemoryStream(data))
			{
				return DeserializeXml(stream);
			}
		}

		public static UnitValueCollection DeserializeXml(Stream stream)
		{
			return DeserializeXml(XmlReader.Create(stream, new XmlReaderSettings
			{
				ConformanceLevel = ConformanceLevel.Fragment,
				IgnoreWhitespace = false
			}));
		}

		public static UnitValueCollection DeserializeXml(TextReader textReader)
		{
			return DeserializeXml(XmlReader.Create(textReader, new XmlReaderSettings
			{
				ConformanceLevel = ConformanceLevel.Fragment,
				IgnoreWhitespace = false
			}));
		}

		public static UnitValueCollection DeserializeXml(XmlReader xmlReader)
		{
			XmlSerializer xmlSerializer = new XmlSerializer(new UnitValueCollection().GetType());
			return (UnitValueCollection)xmlSerializer.Deserialize(xmlReader);
		}
	}
}
