using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace Protractor.Server.ReportServer.Shared
{
  [DesignerCategory("code")]
  [XmlType(Namespace="http://www.reportvendor.example/ReportNET/Report")]
  [Serializable()]
  [GeneratedCode("Protractor.Xsd.CodeGenerator", "1.0.3592.32275")]
  public class ReportColumnFilters : ICloneable, IComparable, IComparable<ReportColumnFilters>
  {
    protected string _dummy;
    protected ReportColumnFilterCollection _filterCollection = new ReportColumnFilterCollection();

    public void ReadXml(System.Xml.XmlReader reader)
    {
      reader.MoveToContent();
      if (reader.NodeType != XmlNodeType.Element) return;
      while (reader.Read())
      {
        if ((reader.Name == "Filter") && (reader.NodeType == XmlNodeType.Element))
        {
          ReportColumnFilter value = new ReportColumnFilter();
          value.CompareValueRange = null;
          value.ReadXml(reader.ReadSubtree());
          this.FilterCollection.Add(value);
          continue;
        }
      }
    }

    [XmlElement("Filter", Form=XmlSchemaForm.Unqualified)]
    public virtual ReportColumnFilterCollection FilterCollection
    {
      get { return this._filterCollection; }
      set { this._filterCollection = value; }
    }

    [XmlAttribute()]
    public virtual System.String Dummy
    {
      get { return this._dummy; }
      set { this._dummy = value; }
    }

    public virtual int CompareTo(object obj)
    {
      ReportColumnFilters that = null;
      try
      {
        that = (ReportColumnFilters)obj;
      }
      catch(Exception) 
      {
        throw new ArgumentException("Invalid type!", "obj");
      }
      return this.CompareTo(that);
    }

    public int CompareTo(ReportColumnFilters that)
    {
      if ((this.FilterCollection != null) && (that.FilterCollection != null) &&
          (this.FilterCollection.GetType().GetInterface("System.IComparable") != null))
      {
        if (((IComparable)this.FilterCollection).CompareTo(that.FilterCollection) != 0)
          return ((IComparable)this.FilterCollection).CompareTo(that.FilterCollection);
      }
      else if ((this.FilterCollection != null) && (that.FilterCollection == null))
        return 1;
      else if ((this.FilterCollection == null) && (that.FilterCollection != null))
        return -1;
      if (this.Dummy != null)
      {
        if (((IComparable)this.Dummy).CompareTo(that.Dummy) != 0)
          return ((IComparable)this.Dummy).CompareTo(that.Dummy);
      }
      else if (that.Dummy != null) return -1;
      return 0;
    }

    public virtual void CopyFrom(ReportColumnFilters value)
    {
      if ((value.FilterCollection != null) && (value.FilterCollection.GetType().GetInterface("System.ICloneable") != null))
        this.FilterCollection = (ReportColumnFilterCollection)((ICloneable)value.FilterCollection).Clone();
      else this.FilterCollection = null;
      this.Dummy = value.Dummy;
    }

    public virtual object Clone()
    {
      ReportColumnFilters clone = new ReportColumnFilters();
      clone.CopyFrom(this);
      return clone;
    }

    #region Xml Serialization Methods

    public string SerializeXml()
    {
      return this.SerializeXml(this.GetType(), false);
    }

    public string SerializeXml(System.Type baseType)
    {
      return this.SerializeXml(baseType, false);
    }

    public string SerializeXml(bool prettify)
    {
      return this.SerializeXml(this.GetType(), prettify);
    }

    public string SerializeXml(System.Type baseType, bool prettify)
    {
      MemoryStream ms = new MemoryStream();
      this.SerializeXml(ms, baseType, prettify);
      ms.Position = 0;
      return new StreamReader(ms, Encoding.UTF8).ReadToEnd();
    }

    public void SerializeXml(XmlDocument document)
    {
      this.SerializeXml(document, this.GetType(), false);
    }

    public void SerializeXml(XmlDocument document, System.Type baseType)
    {
      this.SerializeXml(document, baseType, false);
    }

    public void SerializeXml(XmlDocument document, bool prettify)
    {
      this.SerializeXml(document, this.GetType(), prettify);
    }

    public void SerializeXml(XmlDocument document, System.Type baseType, bool prettify)
    {
      MemoryStream ms = new MemoryStream();
      this.SerializeXml(ms, baseType, prettify);
      ms.Position = 0;
      document.Load(ms);
    }

    public void SerializeXml(out byte[] data)
    {
      this.SerializeXml(out data, this.GetType(), false);
    }

    public void SerializeXml(out byte[] data, System.Type baseType)
    {
      this.SerializeXml(out data, baseType, false);
    }

    public void SerializeXml(out byte[] data, bool prettify)
    {
      this.SerializeXml(out data, this.GetType(), prettify);
    }

    public void SerializeXml(out byte[] data, System.Type baseType, bool prettify)
    {
      MemoryStream ms = new MemoryStream();
      this.SerializeXml(ms, baseType, prettify);
      data = ms.ToArray();
    }

    public void SerializeXml(Stream stream)
    {
      this.SerializeXml(stream, this.GetType(), false);
    }

    public void SerializeXml(Stream stream, System.Type baseType)
    {
      this.SerializeXml(stream, baseType, false);
    }

    public void SerializeXml(Stream stream, bool prettify)
    {
      this.SerializeXml(stream, this.GetType(), prettify);
    }

    public void SerializeXml(Stream stream, System.Type baseType, bool prettify)
    {
      XmlWriterSettings settings = new XmlWriterSettings();
      settings.Encoding = Encoding.UTF8;
      settings.NewLineHandling = NewLineHandling.Entitize;
      if (prettify == true) settings.Indent = true;
      XmlWriter xmlWriter = XmlWriter.Create(stream, settings);
      this.SerializeXml(xmlWriter, baseType);
    }

    public void SerializeXml(TextWriter textWriter)
    {
      this.SerializeXml(textWriter, this.GetType(), false);
    }

    public void SerializeXml(TextWriter textWriter, System.Type baseType)
    {
      this.SerializeXml(textWriter, baseType, false);
    }

    public void SerializeXml(TextWriter textWriter, bool prettify)
    {
      this.SerializeXml(textWriter, this.GetType(), prettify);
    }

    public void SerializeXml(TextWriter textWriter, System.Type baseType, bool prettify)
    {
      XmlWriterSettings settings = new XmlWriterSettings();
      settings.Encoding = Encoding.UTF8;
      settings.NewLineHandling = NewLineHandling.Entitize;
      if (prettify == true) settings.Indent = true;
      XmlWriter xmlWriter = XmlWriter.Create(textWriter, settings);
      this.SerializeXml(xmlWriter, baseType);
    }

    public void SerializeXml(XmlWriter xmlWriter)
    {
      this.SerializeXml(xmlWriter, this.GetType());
    }

    public void SerializeXml(XmlWriter xmlWriter, System.Type baseType)
    {
      if (baseType == null) baseType = this.GetType();
      System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(baseType);
      serializer.Serialize(xmlWriter, this);
      xmlWriter.Close();
    }

    public static ReportColumnFilters DeserializeXml(string xml)
    {
      return ReportColumnFilters.DeserializeXml(new StringReader(xml));
    }

    public static ReportColumnFilters DeserializeXml(byte[] data)
    {
      return ReportColumnFilters.DeserializeXml(new MemoryStream(data));
    }

    public static ReportColumnFilters DeserializeXml(Stream stream)
    {
      XmlReaderSettings settings = new XmlReaderSettings();
      settings.ConformanceLevel = ConformanceLevel.Fragment;
      settings.IgnoreWhitespace = false;
      return ReportColumnFilters.DeserializeXml(XmlTextReader.Create(stream, settings));
    }

    public static ReportColumnFilters DeserializeXml(System.IO.TextReader textReader)
    {
      XmlReaderSettings settings = new XmlReaderSettings();
      settings.ConformanceLevel = ConformanceLevel.Fragment;
      settings.IgnoreWhitespace = false;
      return ReportColumnFilters.DeserializeXml(XmlTextReader.Create(textReader, settings));
    }

    public static ReportColumnFilters DeserializeXml(XmlReader xmlReader)
    {
      System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(new ReportColumnFilters().GetType());
      return (ReportColumnFilters)serializer.Deserialize(xmlReader);
    }

    #endregion
  }
}
