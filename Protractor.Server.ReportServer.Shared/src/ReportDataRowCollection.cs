namespace Protractor.Server.ReportServer.Shared;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("Protractor.Xsd.CodeGenerator", "1.0.3592.32275")]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(Namespace = "http://www.protractor.com/ProtractorNET/Report")]
public class ReportDataRowCollection :
        System.Collections.CollectionBase,
        System.IComparable,
        System.IComparable<ReportDataRowCollection>,
        System.ICloneable
{
    private bool _readOnly;

    #region Constructor

    public ReportDataRowCollection() { }

    #endregion Constructor

    #region Public
    #region Statics
    public static ReportDataRowCollection ReadOnly (ReportDataRowCollection value)
    {
        ReportDataRowCollection collection = new ReportDataRowCollection();
        collection.AddRange(value);
        collection._readOnly = true;
        return collection;
    }
    #endregion Statics

    #region Properties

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

    public virtual ReportDataRow this[int index]
    {
        get
        {
            return (ReportDataRow)List[index];
        }
        set
        {
            if (_readOnly)
            {
                throw new System.NotSupportedException("Collection is read-only!");
            }

            List[index] = value;
        }
    }
    #endregion Properties

    #region Methods

    public virtual void Insert (int index, ReportDataRow value)
    {
        if (_readOnly)
        {
            throw new System.NotSupportedException("Collection is read-only!");
        }

        List.Insert(index, value);
    }

    public virtual void Remove (ReportDataRow value)
    {
        if (_readOnly)
        {
            throw new System.NotSupportedException("Collection is read-only!");
        }

        List.Remove(value);
    }

    public virtual bool Contains (ReportDataRow value)
    {
        return List.Contains(value);
    }

    public virtual int IndexOf (ReportDataRow value)
    {
        return List.IndexOf(value);
    }

    public virtual int Add (ReportDataRow value)
    {
        if (_readOnly)
        {
            throw new System.NotSupportedException("Collection is read-only!");
        }

        return List.Add(value);
    }

    public virtual void AddRange (ReportDataRowCollection value)
    {
        if (_readOnly)
        {
            throw new System.NotSupportedException("Collection is read-only!");
        }

        System.Collections.IEnumerator myEnumerator = value.GetEnumerator();

        while (myEnumerator.MoveNext() == true)
        {
            Add((ReportDataRow)myEnumerator.Current);
        }
    }

    public virtual ReportDataRow[] ToArray()
    {
        return (ReportDataRow[])InnerList.ToArray(typeof(ReportDataRow));
    }

    public virtual void CopyTo (System.Array array, int index)
    {
        List.CopyTo(array, index);
    }

    public virtual void Sort (System.Collections.IComparer comparer)
    {
        if (_readOnly)
        {
            throw new System.NotSupportedException("Collection is read-only!");
        }

        InnerList.Sort(comparer);
    }

    public virtual void CopyFrom (ReportDataRowCollection value)
    {
        if (_readOnly)
        {
            throw new System.NotSupportedException("Collection is read-only!");
        }

        System.Collections.IEnumerator myEnumerator = value.GetEnumerator();

        while (myEnumerator.MoveNext() == true)
        {
            Add((ReportDataRow)((ReportDataRow)myEnumerator.Current).Clone());
        }
    }

    public virtual void MoveTo (int index, ReportDataRow source)
    {
        if (_readOnly)
        {
            throw new System.NotSupportedException("Collection is read-only!");
        }

        int sourceIndex = List.IndexOf(source);
        int targetIndex = index;

        if (sourceIndex < 0)
        {
            throw new System.ArgumentException("Source data does not exist!");
        }

        if (sourceIndex < targetIndex)
        {
            targetIndex--;
        }

        if ((index < 0) || (index >= List.Count))
        {
            object temp = List[sourceIndex];
            List.RemoveAt(sourceIndex);
            List.Add(temp);
        }
        else
        {
            object temp = List[sourceIndex];
            List.RemoveAt(sourceIndex);
            List.Insert(targetIndex, temp);
        }
    }

    public virtual int CompareTo (object obj)
    {
        ReportDataRowCollection that = null;

        try
        {
            that = (ReportDataRowCollection)obj;
        }
        catch (System.Exception)
        {
            throw new System.ArgumentException("Invalid type!", "obj");
        }

        return CompareTo(that);
    }

    public int CompareTo (ReportDataRowCollection that)
    {
        if (this.Count != that.Count)
        {
            return 1;
        }

        for (int index = 0 ; index < this.Count ; index++)
        {
            if (this[index].CompareTo(that[index]) != 0)
            {
                return this[index].CompareTo(that[index]);
            }
        }

        return 0;
    }

    public virtual object Clone()
    {
        ReportDataRowCollection clone = new ReportDataRowCollection();
        clone.CopyFrom(this);
        return clone;
    }
    #endregion Methods
    #endregion Public

    #region Serialization

    #region Methods

    public string SerializeXml()
    {
        return this.SerializeXml(this.GetType(), false);
    }
    public string SerializeXml (System.Type baseType)
    {
        return this.SerializeXml(baseType, false);
    }
    public string SerializeXml (bool prettify)
    {
        return this.SerializeXml(this.GetType(), prettify);
    }
    public string SerializeXml(System.Type baseType, bool prettify)
    {
        System.IO.MemoryStream stream = new System.IO.MemoryStream();
        this.SerializeXml(stream, baseType, prettify);
        stream.Position = 0;

        return new System.IO.StreamReader(stream, System.Text.Encoding.UTF8).ReadToEnd();
    }

    public void SerializeXml (System.Xml.XmlDocument document)
    {
        this.SerializeXml(document, this.GetType(), false);
    }
    public void SerializeXml (System.Xml.XmlDocument document, System.Type baseType)
    {
        this.SerializeXml(document, baseType, false);
    }
    public void SerializeXml (System.Xml.XmlDocument document, bool prettify)
    {
        this.SerializeXml(document, this.GetType(), prettify);
    }
    public void SerializeXml (System.Xml.XmlDocument document, System.Type baseType, bool prettify)
    {
        System.IO.MemoryStream stream = new System.IO.MemoryStream();
        this.SerializeXml(stream, baseType, prettify);
        stream.Position = 0;

        document.Load(stream);
    }

    public void SerializeXml (out byte[] data)
    {
        SerializeXml(out data, this.GetType(), false);
    }
    public void SerializeXml (out byte[] data, System.Type baseType)
    {
        SerializeXml(out data, baseType, false);
    }
    public void SerializeXml (out byte[] data, bool prettify)
    {
        SerializeXml(out data, this.GetType(), prettify);
    }
    public void SerializeXml (out byte[] data, System.Type baseType, bool prettify)
    {
        System.IO.MemoryStream stream = new System.IO.MemoryStream();
        this.SerializeXml(stream, baseType, prettify);
        data = stream.ToArray();
    }

    public void SerializeXml(System.IO.Stream stream)
    {
        this.SerializeXml(stream, this.GetType(), false);
    }
    public void SerializeXml (System.IO.Stream stream, System.Type baseType)
    {
        this.SerializeXml(stream, baseType, false);
    }
    public void SerializeXml (System.IO.Stream stream, bool prettify)
    {
        this.SerializeXml(stream, this.GetType(), prettify);
    }
    public void SerializeXml (System.IO.Stream stream, System.Type baseType, bool prettify)
    {
        System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
        settings.Encoding = System.Text.Encoding.UTF8;
        settings.NewLineHandling = System.Xml.NewLineHandling.Entitize;

        if (prettify == true)
        {
            settings.Indent = true;
        }

        System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(stream, settings);
        this.SerializeXml(writer, baseType);
    }

    public void SerializeXml (System.IO.TextWriter textWriter)
    {
        this.SerializeXml(textWriter, this.GetType(), false);
    }
    public void SerializeXml(System.IO.TextWriter textWriter, System.Type baseType)
    {
        this.SerializeXml(textWriter, baseType, false);
    }
    public void SerializeXml (System.IO.TextWriter textWriter, bool prettify)
    {
        this.SerializeXml(textWriter, this.GetType(), prettify);
    }
    public void SerializeXml (System.IO.TextWriter textWriter, System.Type baseType, bool prettify)
    {
        System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
        settings.Encoding = System.Text.Encoding.UTF8;
        settings.NewLineHandling = System.Xml.NewLineHandling.Entitize;

        if (prettify == true)
        {
            settings.Indent = true;
        }

        System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(textWriter, settings);
        this.SerializeXml(writer, baseType);
    }

    public void SerializeXml (System.Xml.XmlWriter xmlWriter)
    {
        this.SerializeXml(xmlWriter, this.GetType());
    }
    public void SerializeXml(System.Xml.XmlWriter xmlWriter, System.Type baseType)
    {
        if (baseType == null)
        {
            baseType = this.GetType();
        }
        System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(baseType);
        serializer.Serialize(xmlWriter, this);
        xmlWriter.Close();
    }
    #endregion Methods

    #region Statics

    public static ReportDataRowCollection DeserializeXml(string xml)
    {
        return ReportDataRowCollection.DeserializeXml(new System.IO.StringReader(xml));
    }
    public static ReportDataRowCollection DeserializeXml(byte[] data)
    {
        return ReportDataRowCollection.DeserializeXml(new System.IO.MemoryStream(data));
    }
    public static ReportDataRowCollection DeserializeXml(System.IO.Stream stream)
    {
        System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
        settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
        settings.IgnoreWhitespace = false;

        return ReportDataRowCollection.DeserializeXml(System.Xml.XmlReader.Create(stream, settings));
    }
    public static ReportDataRowCollection DeserializeXml(System.IO.TextReader textReader)
    {
        System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
        settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
        settings.IgnoreWhitespace = false;

        return ReportDataRowCollection.DeserializeXml(System.Xml.XmlReader.Create(textReader, settings));
    }
    public static ReportDataRowCollection DeserializeXml(System.Xml.XmlReader xmlReader)
    {
        System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(new ReportDataRowCollection().GetType());
        return (ReportDataRowCollection)serializer.Deserialize(xmlReader);
    }
    #endregion Statics

    #endregion Serialization
}
