namespace Protractor.Shared.Security
{
  using System;
  using System.Xml.Serialization;
  using System.ComponentModel;

  [Serializable()]
  [DesignerCategory("code")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Protractor.Xsd.CodeGenerator", "1.0.6806.680")]
  [XmlType(Namespace = "http://www.protractor.example/ProtractorNET/Data")]
  public class CredentialCollection : System.Collections.CollectionBase, System.IComparable, System.IComparable<CredentialCollection>, System.ICloneable
  {

private bool _readOnly;
public  static CredentialCollection ReadOnly(CredentialCollection value)
{
	CredentialCollection newCollection = new CredentialCollection();
	newCollection.AddRange(value);
	newCollection._readOnly = true;

	return newCollection;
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

public virtual object SyncRoot
{
	get
	{
		return List.SyncRoot;
	}
}

public virtual bool IsReadOnly
{
	get
	{
		return _readOnly;
	}
}

public virtual Credential this[int index]
{
	get
	{
		return (Credential)List[index];
	}
	set
	{
		if (_readOnly)
		{
			throw new NotSupportedException("Collection is read-only!");
		}

		List[index] = value;
	}
}

public virtual void Insert(int index, Credential value)
{
	if (_readOnly)
	{
		throw new NotSupportedException("Collection is read-only!");
	}

	List.Insert(index, value);
}

public virtual void Remove(Credential value)
{
	if (_readOnly)
	{
		throw new NotSupportedException("Collection is read-only!");
	}

	List.Remove(value);
}

public virtual bool Contains(Credential value)
{
	return List.Contains(value);
}

public virtual int IndexOf(Credential value)
{
	return List.IndexOf(value);
}

public virtual int Add(Credential value)
{
	if (_readOnly)
	{
		throw new NotSupportedException("Collection is read-only!");
	}

	return List.Add(value);
}

public virtual void AddRange(System.Collections.IEnumerable collection)
{
	if (_readOnly)
	{
		throw new NotSupportedException("Collection is read-only!");
	}

	System.Collections.IEnumerator enumerator = collection.GetEnumerator();

	while (enumerator.MoveNext())
	{
		Add((Credential)enumerator.Current);
	}
}

public virtual Credential[] ToArray()
{
	return (Credential[])(InnerList.ToArray(typeof(Credential)));
}

public virtual void CopyTo(Array array, int index)
{
	List.CopyTo(array, index);
}

public virtual void Sort(System.Collections.IComparer comparer)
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

public virtual void CopyFrom(CredentialCollection collection)
{
	if (_readOnly)
	{
		throw new NotSupportedException("Collection is read-only!");
	}

	System.Collections.IEnumerator enumerator = collection.GetEnumerator();

	while (enumerator.MoveNext())
	{
		Add((Credential)((Credential)enumerator.Current).Clone());
	}
}

public virtual void MoveTo(int index, Credential source)
{
	if (_readOnly)
	{
		throw new NotSupportedException("Collection is read-only!");
	}

	int sourceIndex  = List.IndexOf(source);
	int targetIndex  = index;

	if (sourceIndex < 0)
		throw new ArgumentException("Source data does not exist!");

	if (sourceIndex < targetIndex)
		targetIndex--;

	Object temp;

	if (index < 0 || index >= List.Count)
	{
		temp = List[sourceIndex];
		List.RemoveAt(sourceIndex);
		List.Add(temp);
		return;
	}

	temp = List[sourceIndex];
	List.RemoveAt(sourceIndex);
	List.Insert(targetIndex, temp);
}

public virtual int CompareTo(object obj)
{
	CredentialCollection that = null;

	try
	{
		that = (CredentialCollection)obj;
	}
	catch (Exception)
	{
		throw new ArgumentException("Invalid type!", nameof(obj));
	}

	return this.CompareTo((CredentialCollection)that);
}

public int CompareTo(CredentialCollection that)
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
	CredentialCollection allocated = new CredentialCollection();
	allocated.CopyFrom(this);

	return allocated;
}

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
	System.IO.MemoryStream stream = new System.IO.MemoryStream();
	SerializeXml(stream, baseType, prettify);
	stream.Position = 0;

	return (new System.IO.StreamReader(stream, System.Text.Encoding.UTF8).ReadToEnd());
}

public void SerializeXml(System.Xml.XmlDocument document)
{
	SerializeXml(document, this.GetType(), false);
}

public void SerializeXml(System.Xml.XmlDocument document, Type baseType)
{
	SerializeXml(document, baseType, false);
}

public void SerializeXml(System.Xml.XmlDocument document, bool prettify)
{
	SerializeXml(document, this.GetType(), prettify);
}

public void SerializeXml(System.Xml.XmlDocument document, Type baseType, bool prettify)
{
	System.IO.MemoryStream stream = new System.IO.MemoryStream();
	SerializeXml(stream, baseType, prettify);
	stream.Position = 0;

	document.Load(stream);
}

public void SerializeXml(out byte[] data)
{
	SerializeXml(out data, this.GetType(), false);
}

public void SerializeXml(out byte[] data, Type baseType)
{
	SerializeXml(out data, baseType, false);
}

public void SerializeXml(out byte[] data, bool prettify)
{
	SerializeXml(out data, this.GetType(), prettify);
}

public void SerializeXml(out byte[] data, Type baseType, bool prettify)
{
	System.IO.MemoryStream stream = new System.IO.MemoryStream();
	SerializeXml(stream, baseType, prettify);
	data = stream.ToArray();
}

public void SerializeXml(System.IO.Stream stream)
{
	SerializeXml(stream, this.GetType(), false);
}

public void SerializeXml(System.IO.Stream stream, Type baseType)
{
	SerializeXml(stream, baseType, false);
}

public void SerializeXml(System.IO.Stream stream, bool prettify)
{
	SerializeXml(stream, this.GetType(), prettify);
}

public void SerializeXml(System.IO.Stream stream, Type baseType, bool prettify)
{
	System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
	settings.Encoding = System.Text.Encoding.UTF8;
	settings.NewLineHandling = System.Xml.NewLineHandling.Entitize;

	if (prettify)
	{
	settings.Indent = true;
	}

System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(stream, settings);
	SerializeXml(writer, baseType);
}

public void SerializeXml(System.IO.TextWriter textWriter)
{
	SerializeXml(textWriter, this.GetType(), false);
}

public void SerializeXml(System.IO.TextWriter textWriter, Type baseType)
{
	SerializeXml(textWriter, baseType, false);
}

public void SerializeXml(System.IO.TextWriter textWriter, bool prettify)
{
	SerializeXml(textWriter, this.GetType(), prettify);
}

public void SerializeXml(System.IO.TextWriter textWriter, Type baseType, bool prettify)
{
	System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
	settings.Encoding = System.Text.Encoding.UTF8;
	settings.NewLineHandling = System.Xml.NewLineHandling.Entitize;

	if (prettify)
	{
	settings.Indent = true;
	}

System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(textWriter, settings);
	SerializeXml(writer, baseType);
}

public void SerializeXml(System.Xml.XmlWriter xmlWriter)
{
	SerializeXml(xmlWriter, this.GetType());
}

public void SerializeXml(System.Xml.XmlWriter xmlWriter, Type baseType)
{
	if(baseType == null)
	{
		baseType = this.GetType();
	}

	System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(baseType);
	serializer.Serialize(xmlWriter, this);
	xmlWriter.Close();
}

public static CredentialCollection DeserializeXml(string xml)
{
	return(DeserializeXml(new System.IO.StringReader(xml)));
}

public static CredentialCollection DeserializeXml(byte[] data)
{
	return(DeserializeXml(new System.IO.MemoryStream(data)));
}

public static CredentialCollection DeserializeXml(System.IO.Stream stream)
{
	System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
	settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
	settings.IgnoreWhitespace = false;

	return(DeserializeXml(System.Xml.XmlReader.Create(stream, settings)));
}

public static CredentialCollection DeserializeXml(System.IO.TextReader textReader)
{
	System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
	settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
	settings.IgnoreWhitespace = false;

	return(DeserializeXml(System.Xml.XmlReader.Create(textReader, settings)));
}

public static CredentialCollection DeserializeXml(System.Xml.XmlReader xmlReader)
{
	System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(new CredentialCollection().GetType());
	return (CredentialCollection)serializer.Deserialize(xmlReader);
}
  }
}
