using System;
using System.Collections;
using System.Text;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace Protractor.Server.ReportServer.Shared
{
	[Serializable]
	[XmlType(IncludeInSchema=true, Namespace="http://schemas.example/ProtractorNET/Report")]
	[System.CodeDom.Compiler.GeneratedCode("Protractor.Xsd.CodeGenerator","1.0.3592.32275")]
	[System.ComponentModel.DesignerCategory("code")]
	public class ReportParameterCollection : CollectionBase, IComparable, IComparable<ReportParameterCollection>, ICloneable
	{
		private bool _readOnly = false;
		
		public static ReportParameterCollection ReadOnly (ReportParameterCollection value)
		{
			ReportParameterCollection ret = new ReportParameterCollection();
			ret.AddRange(value); ret._readOnly = true; return ret;
		}

		public virtual object SyncRoot { get { return List.SyncRoot; } }
		
		public virtual bool IsReadOnly { get { return _readOnly; } }

		public virtual ReportParameter this[int index]
		{
			get { return (ReportParameter)List[index]; }
			set
			{
				if (_readOnly) throw new NotSupportedException("Collection is read-only!");
				List[index] = value;
			}
		}
		
		#region Members
		public virtual void Insert (int index, ReportParameter value)
		{
			if (_readOnly) throw new NotSupportedException("Collection is read-only!");
			List.Insert(index, value);
		}
		
		public virtual void Remove (ReportParameter value)
		{
			if (_readOnly) throw new NotSupportedException("Collection is read-only!");
			List.Remove(value);
		}
		
		public virtual bool Contains (ReportParameter value)
		{
			return List.Contains(value);
		}
		
		public virtual int IndexOf (ReportParameter value)
		{
			return List.IndexOf(value);
		}
		
		public virtual int Add (ReportParameter value)
		{
			if (_readOnly) throw new NotSupportedException("Collection is read-only!");
			return (List.Add(value));
		}
		
		public virtual void AddRange (ReportParameterCollection value)
		{
			if (_readOnly) throw new NotSupportedException("Collection is read-only!");
			System.Collections.IEnumerator enumerator = value.GetEnumerator();
			while (enumerator.MoveNext()) Add ((ReportParameter) enumerator.Current);
		}

		public virtual ReportParameter[] ToArray ()
		{
			return ((ReportParameter[]) InnerList.ToArray(typeof(ReportParameter)));
		}
		
		public virtual void CopyTo (Array array, int index)
		{
			List.CopyTo(array, index);
		}

		public virtual void Sort(IComparer comparer)
		{
			if (_readOnly) throw new NotSupportedException("Collection is read-only!");
			InnerList.Sort(comparer);
		}
		
		public virtual void CopyFrom (ReportParameterCollection value)
		{
			if (_readOnly) throw new NotSupportedException("Collection is read-only!");
			System.Collections.IEnumerator enumerator = value.GetEnumerator();
			while (enumerator.MoveNext()) Add ((ReportParameter)((ReportParameter)enumerator.Current).Clone());
		}
		
		public virtual void MoveTo (int index, ReportParameter source)
		{
			if (_readOnly) throw new NotSupportedException("Collection is read-only!");
			int pos = index;
			int srcPos = List.IndexOf(source);
			if (srcPos < 0) throw new ArgumentException("Source data does not exist!");
			if (srcPos < pos) pos--;
			object val;
			if (index < 0 || index >= List.Count)
			{
				val = List[srcPos];
				List.RemoveAt(srcPos);
				List.Add(val);
			}
			else
			{
				val = List[srcPos];
				List.RemoveAt(srcPos);
				List.Insert(pos, val);
			}
		}

		#endregion
		
		#region IComparable Members
		
		/// <summary>
		/// Computes a cmoparsion value
		/// </summary>
		/// <param name="obj">Reference to the comperand instance</param>
		/// <returns>1 for collections lengths differ; 0 for equal instances values; otherwise the first non-zero element comparison</returns>
		public virtual int CompareTo(object obj)
		{
			ReportParameterCollection value = null;
			try {value = (ReportParameterCollection)obj;}
			catch (Exception) {throw new ArgumentException("Invalid type!", "obj");}
			
			return this.CompareTo(value);
		}
		
		/// <summary>
		/// Computes a comparison value
		/// </summary>
		/// <param name="that">Reference to the comparand instance</param>
		/// <returns>1 for collections lengths differ; 0 for equal instances values; otherwise the first non-zero element comparison</returns>
		public int CompareTo(ReportParameterCollection that)
		{
			if (this.Count != that.Count) return 1;
			for (int i = 0; i < this.Count; ++i) 
			{
				if (this[i].CompareTo(that[i]) != 0) return this[i].CompareTo(that[i]);
			}
			return 0;
		}
		#endregion
		
		#region ICloneable Members
		/// <summary>
		/// Creates a deep copy of this instance
		/// </summary>
		/// <returns>Clone of the instance</returns>
		public virtual object Clone()
		{
			ReportParameterCollection clone = new ReportParameterCollection();
			clone.CopyFrom(this);
			return clone;
		}
		#endregion
		
		#region Serialize to XML
		/// <returns>string</returns>
		public string SerializeXml()
		{
			return SerializeXml(this.GetType(), false);
		}
		
		/// <param name="baseType">The root XML base element type. This should be used for inherited classes</param>
		/// <returns>string</returns>
		public string SerializeXml(Type baseType)
		{
			return SerializeXml(baseType, false);
		}
		
		/// <param name="prettify">True to display prettify formatted XML. False, otherwise</param>
		/// <returns>string</returns>
		public string SerializeXml(bool prettify)
		{
			return SerializeXml(this.GetType(), prettify);
		}
		
		/// <param name="baseType">The root XML base element type. This should be used for inherited classes</param>
		/// <param name="prettify">True to display prettify formatted XML. False, otherwise</param>
		/// <returns>string</returns>
		public string SerializeXml(Type baseType, bool prettify)
		{
			MemoryStream memoryStream = new MemoryStream();
			SerializeXml(memoryStream, baseType, prettify);
			memoryStream.Position = 0;
			return new StreamReader(memoryStream, Encoding.UTF8).ReadToEnd();
		}
		
		public void SerializeXml(XmlDocument document)
		{
			SerializeXml(document, this.GetType(), false);
		}
		
		/// <param name="baseType">The root XML base element type. This should be used for inherited classes</param>
		public void SerializeXml(XmlDocument document, Type baseType)
		{
			SerializeXml(document, baseType, false);
		}
		
		/// <param name="prettify">True to display prettify formatted XML. False, otherwise</param>
		public void SerializeXml(XmlDocument document, bool prettify)
		{
			SerializeXml(document, this.GetType(), prettify);
		}
		
		/// <param name="baseType">The root XML base element type. This should be used for inherited classes</param>
		/// <param name="prettify">True to display prettify formatted XML. False, otherwise</param>
		public void SerializeXml(XmlDocument document, Type baseType, bool prettify)
		{
			MemoryStream memoryStream = new MemoryStream();
			SerializeXml(memoryStream, baseType, prettify);
			memoryStream.Position = 0;
			document.Load(memoryStream);
		}
		
		public void SerializeXml(out byte[] data)
		{
			SerializeXml(out data, this.GetType(), false);
		}
		
		/// <param name="baseType">The root XML base element type. This should be used for inherited classes</param>
		public void SerializeXml(out byte[] data, Type baseType)
		{
			SerializeXml(out data, baseType, false);
		}
		
		/// <param name="prettify">True to display prettify formatted XML. False, otherwise</param>
		public void SerializeXml(out byte[] data, bool prettify)
		{
			SerializeXml(out data, this.GetType(), prettify);
		}
		
		/// <param name="baseType">The root XML base element type. This should be used for inherited classes</param>
		/// <param name="prettify">True to display prettify formatted XML. False, otherwise</param>
		public void SerializeXml(out byte[] data, Type baseType, bool prettify)
		{
			MemoryStream memoryStream = new MemoryStream();
			SerializeXml(memoryStream, baseType, prettify);
			data = memoryStream.ToArray();
		}
		
		public void SerializeXml(System.IO.Stream stream)
		{
			SerializeXml(stream, this.GetType(), false);
		}
		
		/// <param name="baseType">The root XML base element type. This should be used for inherited classes</param>
		public void SerializeXml(System.IO.Stream stream, Type baseType)
		{
			SerializeXml(stream, baseType, false);
		}
		
		/// <param name="prettify">True to display prettify formatted XML. False, otherwise</param>
		public void SerializeXml(System.IO.Stream stream, bool prettify)
		{
			SerializeXml(stream, this.GetType(), prettify);
		}
		
		/// <param name="baseType">The root XML base element type. This should be used for inherited classes</param>
		/// <param name="prettify">True to display prettify formatted XML. False, otherwise</param>
		public void SerializeXml(System.IO.Stream stream, Type baseType, bool prettify)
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
		
		public void SerializeXml(System.IO.TextWriter textWriter)
		{
			SerializeXml(textWriter, this.GetType(), false);
		}
		
		/// <param name="baseType">The root XML base element type. This should be used for inherited classes</param>
		public void SerializeXml(System.IO.TextWriter textWriter, Type baseType)
		{
			SerializeXml(textWriter, baseType, false);
		}
		
		/// <param name="prettify">True to display prettify formatted XML. False, otherwise</param>
		public void SerializeXml(System.IO.TextWriter textWriter, bool prettify)
		{
			SerializeXml(textWriter, this.GetType(), prettify);
		}
		
		/// <param name="baseType">The root XML base element type. This should be used for inherited classes</param>
		/// <param name="prettify">True to display prettify formatted XML. False, otherwise</param>
		public void SerializeXml(System.IO.TextWriter textWriter, Type baseType, bool prettify)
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
		
		public void SerializeXml(System.Xml.XmlWriter xmlWriter)
		{
			SerializeXml(xmlWriter, this.GetType());
		}
		
		/// <param name="baseType">The root XML base element type. This should be used for inherited classes</param>
		public void SerializeXml(System.Xml.XmlWriter xmlWriter, Type baseType)
		{
			if (baseType == null) baseType = this.GetType();
			XmlSerializer serializer = new XmlSerializer(baseType);
			serializer.Serialize(xmlWriter, this);
			xmlWriter.Close();
		}
		#endregion
		
		#region Deserialize from XML
		/// <returns>ReportParameterCollection</returns>
		public static ReportParameterCollection DeserializeXml(string xml)
		{
			return DeserializeXml(new StringReader(xml));
		}
		
		/// <returns>ReportParameterCollection</returns>
		public static ReportParameterCollection DeserializeXml(Byte[] data)
		{
			return DeserializeXml(new MemoryStream(data));
		}
		
		/// <returns>ReportParameterCollection</returns>
		public static ReportParameterCollection DeserializeXml(System.IO.Stream stream)
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;
			
			return DeserializeXml(XmlReader.Create(stream, settings));
		}
		
		/// <returns>ReportParameterCollection</returns>
		public static ReportParameterCollection DeserializeXml(System.IO.TextReader textReader)
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;
			
			return DeserializeXml(XmlReader.Create(textReader, settings));
		}
		
		/// <returns>ReportParameterCollection</returns>
		public static ReportParameterCollection DeserializeXml(System.Xml.XmlReader xmlReader)
		{
			XmlSerializer deserializer = new XmlSerializer(new ReportParameterCollection().GetType());
			return (ReportParameterCollection)deserializer.Deserialize(xmlReader);
		}
		#endregion
	}
}
