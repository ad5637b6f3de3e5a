// Protractor.Server.ReportServer.Shared.ReportLayoutCollection
using Protractor.Server.ReportServer.Shared;
using System;
using System.Collections;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace Protractor.Server.ReportServer.Shared
{
	[Serializable]
	[DesignerCategory("code")]
	[GeneratedCode("Protractor.Xsd.CodeGenerator", "1.0.3592.32275")]
	[XmlType(Namespace="http://www.protractor.com/ProtractorNET/Report")]
	public class ReportLayoutCollection : CollectionBase, IComparable, IComparable<ReportLayoutCollection>, ICloneable
	{
		private bool _readOnly;

		public static ReportLayoutCollection ReadOnly(ReportLayoutCollection value)
		{
			ReportLayoutCollection reportLayoutCollection = new ReportLayoutCollection();
			reportLayoutCollection.AddRange(value);
			reportLayoutCollection._readOnly = true;
			return reportLayoutCollection;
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

		public virtual ReportLayout this[int index]
		{
			get
			{
				return (ReportLayout)base.List[index];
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

		public virtual void Insert(int index, ReportLayout value)
		{
			if (_readOnly)
			{
				throw new NotSupportedException("Collection is read-only!");
			}
			base.List.Insert(index, value);
		}

		public virtual void Remove(ReportLayout value)
		{
			if (_readOnly)
			{
				throw new NotSupportedException("Collection is read-only!");
			}
			base.List.Remove(value);
		}

		public virtual bool Contains(ReportLayout value)
		{
			return base.List.Contains(value);
		}

		public virtual int IndexOf(ReportLayout value)
		{
			return base.List.IndexOf(value);
		}

		public virtual int Add(ReportLayout value)
		{
			if (_readOnly)
			{
				throw new NotSupportedException("Collection is read-only!");
			}
			return base.List.Add(value);
		}

		public virtual void AddRange(ReportLayoutCollection value)
		{
			if (_readOnly)
			{
				throw new NotSupportedException("Collection is read-only!");
			}
			IEnumerator enumerator = value.GetEnumerator();
			while (enumerator.MoveNext())
			{
				Add((ReportLayout)enumerator.Current);
			}
		}

		public virtual ReportLayout[] ToArray()
		{
			return (ReportLayout[])base.InnerList.ToArray(typeof(ReportLayout));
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
			base.InnerList.Sort(comparer);
		}

		public virtual void CopyFrom(ReportLayoutCollection value)
		{
			if (_readOnly)
			{
				throw new NotSupportedException("Collection is read-only!");
			}
			IEnumerator enumerator = value.GetEnumerator();
			while (enumerator.MoveNext())
			{
				Add((ReportLayout)((ReportLayout)enumerator.Current).Clone());
			}
		}

		public virtual void MoveTo(int index, ReportLayout source)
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
			ReportLayoutCollection that = null;
			try
			{
				that = (ReportLayoutCollection)obj;
			}
			catch (Exception)
			{
				throw new ArgumentException("Invalid type!", "obj");
			}
			return CompareTo(that);
		}

		public int CompareTo(ReportLayoutCollection that)
		{
			if (Count != that.Count)
			{
				return 1;
			}
			int num = 0;
			
			while (true)
			{
				if (num >= Count)
				{
					return 0;
				}
				if (this[num].CompareTo(that[num]) != 0)
				{
					break;
				}
				num++;
			}
			return this[num].CompareTo(that[num]);
		}

		public virtual object Clone()
		{
			ReportLayoutCollection reportLayoutCollection = new ReportLayoutCollection();
			reportLayoutCollection.CopyFrom(this);
			return reportLayoutCollection;
		}

		public string SerializeXml()
		{
			return SerializeXml(GetType(), false);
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
			MemoryStream memoryStream = new MemoryStream();
			SerializeXml(memoryStream, baseType, prettify);
			memoryStream.Position = 0L;
			return new StreamReader(memoryStream, Encoding.UTF8).ReadToEnd();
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
			MemoryStream memoryStream = new MemoryStream();
			SerializeXml(memoryStream, baseType, prettify);
			memoryStream.Position = 0L;
			document.Load(memoryStream);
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
			MemoryStream memoryStream = new MemoryStream();
			SerializeXml(memoryStream, baseType, prettify);
			data = memoryStream.ToArray();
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

		public void SerializeXml(Stream stream, Type baseType, bool prettify)
		{
			XmlWriterSettings xmlWriterSettings = new XmlWriterSettings();
			xmlWriterSettings.Encoding = Encoding.UTF8;
			xmlWriterSettings.NewLineHandling = NewLineHandling.Entitize;
			if (prettify)
			{
				xmlWriterSettings.Indent = true;
			}
			XmlWriter xmlWriter = XmlWriter.Create(stream, xmlWriterSettings);
			SerializeXml(xmlWriter, baseType);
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
			XmlWriterSettings xmlWriterSettings = new XmlWriterSettings();
			xmlWriterSettings.Encoding = Encoding.UTF8;
			xmlWriterSettings.NewLineHandling = NewLineHandling.Entitize;
			if (prettify)
			{
				xmlWriterSettings.Indent = true;
			}
			XmlWriter xmlWriter = XmlWriter.Create(textWriter, xmlWriterSettings);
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

		public static ReportLayoutCollection DeserializeXml(string xml)
		{
			return DeserializeXml(new StringReader(xml));
		}

		public static ReportLayoutCollection DeserializeXml(byte[] data)
		{
			return DeserializeXml(new MemoryStream(data));
		}

		public static ReportLayoutCollection DeserializeXml(Stream stream)
		{
			XmlReaderSettings xmlReaderSettings = new XmlReaderSettings();
			xmlReaderSettings.ConformanceLevel = ConformanceLevel.Fragment;
			xmlReaderSettings.IgnoreWhitespace = false;
			return DeserializeXml(XmlReader.Create(stream, xmlReaderSettings));
		}

		public static ReportLayoutCollection DeserializeXml(TextReader textReader)
		{
			XmlReaderSettings xmlReaderSettings = new XmlReaderSettings();
			xmlReaderSettings.ConformanceLevel = ConformanceLevel.Fragment;
			xmlReaderSettings.IgnoreWhitespace = false;
			return DeserializeXml(XmlReader.Create(textReader, xmlReaderSettings));
		}

		public static ReportLayoutCollection DeserializeXml(XmlReader xmlReader)
		{
			XmlSerializer xmlSerializer = new XmlSerializer(new ReportLayoutCollection().GetType());
			return (ReportLayoutCollection)xmlSerializer.Deserialize(xmlReader);
		}
	}
}
