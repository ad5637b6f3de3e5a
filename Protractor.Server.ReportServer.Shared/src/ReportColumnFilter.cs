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
  public class ReportColumnFilter : ICloneable, IComparable, IComparable<ReportColumnFilter>
  {
    protected System.String _columnName = string.Empty;
    protected System.String _operator = string.Empty;
    protected System.String _compareValue = string.Empty;
    protected System.String _compareValueRange = string.Empty;

    public void ReadXml(System.Xml.XmlReader reader)
    {
      reader.MoveToContent();
      if (reader.NodeType != XmlNodeType.Element) return;
      int depth = reader.Depth;
      if (reader.IsEmptyElement) { reader.Read(); return; }
      while (reader.Read())
      {
        if (reader.NodeType == XmlNodeType.EndElement && reader.Depth == depth) { reader.Read(); break; }
        switch(reader.Name)
        {
          case "ColumnName":
          {
            this.ColumnName = reader.ReadString();
            break;
          }
          case "Operator":
          {
            this.Operator = reader.ReadString();
            break;
          }
          case "CompareValue":
          {
            this.CompareValue = reader.ReadString();
            break;
          }
          case "CompareValueRange":
          {
            this.CompareValueRange = reader.ReadString();
            break;
          }
        }
      }
    }

    [XmlElement(Form=XmlSchemaForm.Unqualified)]
    public virtual System.String ColumnName
    {
      get { return this._columnName; }
      set { this._columnName = value; }
    }

    [XmlElement(Form=XmlSchemaForm.Unqualified)]
    public virtual System.String Operator
    {
      get { return this._operator; }
      set { this._operator = value; }
    }

    [XmlElement(Form=XmlSchemaForm.Unqualified)]
    public virtual System.String CompareValue
    {
      get { return this._compareValue; }
      set { this._compareValue = value; }
    }

    [XmlElement(Form=XmlSchemaForm.Unqualified)]
    public virtual System.String CompareValueRange
    {
      get { return this._compareValueRange; }
      set { this._compareValueRange = value; }
    }

    public virtual int CompareTo(object obj)
    {
      ReportColumnFilter that = null;
      try
      {
        that = (ReportColumnFilter)obj;
      }
      catch(Exception) 
      {
        throw new ArgumentException("Invalid type!", "obj");
      }
      return this.CompareTo(that);
    }

    public int CompareTo(ReportColumnFilter that)
    {
      if (this.ColumnName != null)
      {
        if (((IComparable)this.ColumnName).CompareTo(that.ColumnName) != 0)
          return ((IComparable)this.ColumnName).CompareTo(that.ColumnName);
      }
      else if (that.ColumnName != null) return -1;
      if (this.Operator != null)
      {
        if (((IComparable)this.Operator).CompareTo(that.Operator) != 0)
          return ((IComparable)this.Operator).CompareTo(that.Operator);
      }
      else if (that.Operator != null) return -1;
      if (this.CompareValue != null)
      {
        if (((IComparable)this.CompareValue).CompareTo(that.CompareValue) != 0)
          return ((IComparable)this.CompareValue).CompareTo(that.CompareValue);
      }
      else if (that.CompareValue != null) return -1;
      if (this.CompareValueRange != null)
      {
        if (((IComparable)this.CompareValueRange).CompareTo(that.CompareValueRange) != 0)
          return ((IComparable)this.CompareValueRange).CompareTo(that.CompareValueRange);
      }
      else if (that.CompareValueRange != null) return -1;
      return 0;
    }

    public virtual void CopyFrom(ReportColumnFilter value)
    {
      this.ColumnName = value.ColumnName;
      this.Operator = value.Operator;
      this.CompareValue = value.CompareValue;
      this.CompareValueRange = value.CompareValueRange;
    }

    public virtual object Clone()
    {
      ReportColumnFilter clone = new ReportColumnFilter();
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

    public static ReportColumnFilter DeserializeXml(string xml)
    {
      return ReportColumnFilter.DeserializeXml(new StringReader(xml));
    }

    public static ReportColumnFilter DeserializeXml(byte[] data)
    {
      return ReportColumnFilter.DeserializeXml(new MemoryStream(data));
    }

    public static ReportColumnFilter DeserializeXml(Stream stream)
    {
      XmlReaderSettings settings = new XmlReaderSettings();
      settings.ConformanceLevel = ConformanceLevel.Fragment;
      settings.IgnoreWhitespace = false;
      return ReportColumnFilter.DeserializeXml(XmlTextReader.Create(stream, settings));
    }

    public static ReportColumnFilter DeserializeXml(System.IO.TextReader textReader)
    {
      XmlReaderSettings settings = new XmlReaderSettings();
      settings.ConformanceLevel = ConformanceLevel.Fragment;
      settings.IgnoreWhitespace = false;
      return ReportColumnFilter.DeserializeXml(XmlTextReader.Create(textReader, settings));
    }

    public static ReportColumnFilter DeserializeXml(XmlReader xmlReader)
    {
      System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(new ReportColumnFilter().GetType());
      return (ReportColumnFilter)serializer.Deserialize(xmlReader);
    }

    #endregion
  }
}
