using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Protractor.Common.Toolkit;

namespace Protractor.Client.ReportManager.i18n
{
	[System.CodeDom.Compiler.GeneratedCode("Protractor.Xsd.CodeGenerator", "1.0.5249.18784")]
	[Serializable()]
	[DesignerCategory("code")]
	[XmlType(Namespace="http://www.protractor.com/ProtractorNET/Data")]
	public class i18nControlMappingsCollection: CollectionBase, IComparable, IComparable<i18nControlMappingsCollection>, ICloneable
	{
		private bool _readOnly = false;
		public static i18nControlMappingsCollection ReadOnly(i18nControlMappingsCollection value)
		{
			i18nControlMappingsCollection collection = new i18nControlMappingsCollection();
			collection.AddRange(value);
			collection._readOnly = true;
			return collection;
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

		#region ICollection Members

		public virtual void CopyTo(Array array, int index)
		{
			List.CopyTo(array, index);
		}

		public virtual object SyncRoot
		{
			get { return List.SyncRoot; }
		}

		#endregion

		#region IList Members

		public virtual bool IsReadOnly
		{
			get { return this._readOnly; }			
		}

		public virtual i18nControlMappings this[int index]
		{
			get
			{
				return (i18nControlMappings)List[index];
			}
			set
			{
				if (_readOnly) { throw new NotSupportedException("Collection is read-only!"); } 
				List[index] = value;
			}
		}

		public virtual void Insert(int index, i18nControlMappings value)
		{
			if (_readOnly) { throw new NotSupportedException("Collection is read-only!"); } 
			List.Insert(index, value);
		}

		public virtual void Remove(i18nControlMappings value)
		{
			if (_readOnly) { throw new NotSupportedException("Collection is read-only!"); } 
			List.Remove(value);
		}

		public virtual bool Contains(i18nControlMappings value)
		{
			return List.Contains(value);
		}
		
		public virtual int IndexOf(i18nControlMappings value)
		{
			return List.IndexOf(value);
		}

		public virtual int Add(i18nControlMappings value)
		{
			if (_readOnly) { throw new NotSupportedException("Collection is read-only!"); } 
			return List.Add(value);
		}

		public virtual void AddRange(i18nControlMappingsCollection value)
		{
			if (_readOnly) { throw new NotSupportedException("Collection is read-only!"); } 
			IEnumerator enumerator = value.GetEnumerator();
			while (enumerator.MoveNext())
			{
				Add((i18nControlMappings)enumerator.Current);
			}
		}

		public virtual i18nControlMappings[] ToArray()
		{
			return (i18nControlMappings[])InnerList.ToArray(typeof(i18nControlMappings));
		}

		#endregion

		public virtual void CopyFrom(i18nControlMappingsCollection value)
		{
			if (_readOnly) { throw new NotSupportedException("Collection is read-only!"); } 
			IEnumerator enumerator = value.GetEnumerator();
			while (enumerator.MoveNext())
			{
				Add((i18nControlMappings)((i18nControlMappings)enumerator.Current).Clone());
			}
		}

		public virtual void Sort(IComparer comparer)
		{
			if (_readOnly) { throw new NotSupportedException("Collection is read-only!"); } 
			InnerList.Sort(comparer);
		}

		public virtual void Reverse()
		{
			if (_readOnly) { throw new NotSupportedException("Collection is read-only!"); } 
			InnerList.Reverse();
		}

		public virtual void MoveTo(int index, i18nControlMappings source)
		{
			if (_readOnly) { throw new NotSupportedException("Collection is read-only!"); } 
			int current = List.IndexOf(source);
			int target = index;
			object value;

			if (current < 0)
			{
				// Source data does not exist.
				throw new ArgumentException("Source data does not exist!");
			}

			if (current < target)
			{
				target--;
			}

			if (index < 0 || index >= List.Count)
			{
				value = List[current];
				List.RemoveAt(current);
				List.Add(value);
				return;
			}

			value = List[current];
			List.RemoveAt(current);
			List.Insert(target, value);
		}

		public virtual int CompareTo(object obj)
		{
			i18nControlMappingsCollection that = null;

			try
			{
				that = (i18nControlMappingsCollection)obj;
			}
			catch(Exception)
			{
				throw new ArgumentException("Invalid type!","obj");
			}

			return this.CompareTo(that);
		}

		public int CompareTo(i18nControlMappingsCollection that)
		{
			if (this.Count != that.Count)
			{
				return 1;
			}
			
			for (int i = 0; i < this.Count; i++)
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
			i18nControlMappingsCollection copy = new i18nControlMappingsCollection();
			copy.CopyFrom(this);
			return copy;
		}

		#region XML Serialization

		public string SerializeXml()
		{
			return SerializeXml(this.GetType(), false);
		}

		public string SerializeXml(Type baseType)
		{
			return SerializeXml(baseType, false);
		}

		public string SerializeXml(bool prettify)
		{
			return SerializeXml(this.GetType(), prettify);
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
			SerializeXml(stream, this.GetType(), false);
		}

		public void SerializeXml(Stream stream, Type baseType)
		{
			SerializeXml(stream, baseType, false);
		}

		public void SerializeXml(Stream stream, bool prettify)
		{
			SerializeXml(stream, this.GetType(), prettify);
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
			settings.Encoding = Encoding.UTF8;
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

			XmlSerializer xs = new XmlSerializer(baseType);
			xs.Serialize(xmlWriter, this);
			xmlWriter.Close();
		}

		public static i18nControlMappingsCollection DeserializeXml(string xml)
		{
			return DeserializeXml(new StringReader(xml));
		}

		public static i18nControlMappingsCollection DeserializeXml(byte[] data)
		{
			return DeserializeXml(new MemoryStream(data));
		}

		public static i18nControlMappingsCollection DeserializeXml(Stream stream)
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;

			return DeserializeXml(XmlReader.Create(stream, settings));
		}

		public static i18nControlMappingsCollection DeserializeXml(TextReader textReader)
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;

			return DeserializeXml(XmlReader.Create(textReader, settings));
		}

		public static i18nControlMappingsCollection DeserializeXml(XmlReader xmlReader)
		{
			XmlSerializer xs = new XmlSerializer(new i18nControlMappingsCollection().GetType());

			return (i18nControlMappingsCollection)xs.Deserialize(xmlReader);
		}

		#endregion

	}
}
