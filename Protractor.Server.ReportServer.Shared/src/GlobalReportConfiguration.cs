namespace Protractor.Server.ReportServer.Shared
{
using System;
using System.CodeDom.Compiler;
using System.Text;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

[System.CodeDom.Compiler.GeneratedCodeAttribute("Protractor.Xsd.CodeGenerator", "1.0.3592.32275")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.protractor.com/ProtractorNET/Report")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class GlobalReportConfiguration : System.IComparable, System.IComparable<GlobalReportConfiguration>, System.ICloneable
{
    protected ReportConfigurationFileCollection _reportConfigurationFileCollection = new ReportConfigurationFileCollection();

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ReportConfigurationFile", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public virtual ReportConfigurationFileCollection ReportConfigurationFileCollection
    {
        get
        {
            return this._reportConfigurationFileCollection;
        }
        set
        {
            this._reportConfigurationFileCollection = value;
        }
    }

    /// <summary>
    /// Compares this instance to a specified object and returns an integer that indicates whether the value of this instance is less than, equal to, or greater than the value of the specified object.
    /// </summary>
    /// <param name="obj">An object to compare.</param>
    /// <returns>
    /// A signed number indicating the relative values of this instance and <paramref name="obj"/>.
    /// </returns>
    /// <exception cref="System.ArgumentException"><paramref name="obj"/> is not the same type as this instance.</exception>
    public virtual int CompareTo(object obj)
    {
      GlobalReportConfiguration that = null;
      try
      {
        that = ((GlobalReportConfiguration)obj);
      }
      catch(System.Exception)
      {
        throw new System.ArgumentException("Invalid type!", "obj");
      }

      return this.CompareTo(that);
    }

    /// <summary>
    /// Compares to object to the current object.
    /// </summary>
    /// <param name="that">Object to compare against.</param>
    /// <returns>0 if they are equal, -1 if this is less than that and 1 if this is greater than that object.</returns>
    public int CompareTo(GlobalReportConfiguration that)
    {
      // Check reportConfigurationFileArray
      if((this.ReportConfigurationFileCollection != null) && (that.ReportConfigurationFileCollection != null))
      {
        if (this.ReportConfigurationFileCollection.GetType().GetInterface("System.IComparable") != null)
        {
          if (((System.IComparable)this.ReportConfigurationFileCollection).CompareTo(that.ReportConfigurationFileCollection) != 0)
          {
            return ((System.IComparable)this.ReportConfigurationFileCollection).CompareTo(that.ReportConfigurationFileCollection);
          }
        }
      }
      else
      {
        if((this.ReportConfigurationFileCollection != null) && (that.ReportConfigurationFileCollection == null))
        {
          return 1;
        }
        else if((this.ReportConfigurationFileCollection == null) && (that.ReportConfigurationFileCollection != null))
        {
          return -1;
        }
      }

      return 0;
    }

    /// <summary>
    /// Copies values from an object instance.
    /// </summary>
    /// <param name="value">An object to copy values from.</param>
    public virtual void CopyFrom(GlobalReportConfiguration value)
    {
      if((value.ReportConfigurationFileCollection != null) && (value.ReportConfigurationFileCollection.GetType().GetInterface("System.ICloneable") != null))
      {
        this.ReportConfigurationFileCollection = ((ReportConfigurationFileCollection)((System.ICloneable)value.ReportConfigurationFileCollection).Clone());
      }
      else
      {
        this.ReportConfigurationFileCollection = null;
      }
    }


    /// <summary>
    /// Creates a copy of the current object and returns a reference to the copy.
    /// </summary>
    /// <returns>A reference to the copy.</returns>
    public virtual System.Object Clone()
    {
      // Create self
      GlobalReportConfiguration that = new GlobalReportConfiguration();
      that.CopyFrom(this);
      return that;
    }

    // Begin XML Serialization/Deserialization -------------------

    /// <summary>
    /// Serializes the current object to an XML string.
    /// </summary>
    public string SerializeXml()
    {
      return SerializeXml(this.GetType(), false);
    }

    /// <summary>
    /// Serializes the current object to an XML string.
    /// </summary>
    /// <param name="baseType">The base type to serialize with.</param>
    public string SerializeXml(System.Type baseType)
    {
      return SerializeXml(baseType, false);
    }

    /// <summary>
    /// Serializes the current object to an XML string.
    /// </summary>
    /// <param name="prettify">If <c>true</c> indents the XML element tags using carriage returns and spaces.</param>
    public string SerializeXml(bool prettify)
    {
      return SerializeXml(this.GetType(), prettify);
    }

    /// <summary>
    /// Serializes the current object to an XML string.
    /// </summary>
    /// <param name="baseType">The base type to serialize with.</param>
    /// <param name="prettify">If <c>true</c> indents the XML element tags using carriage returns and spaces.</param>
    public string SerializeXml(System.Type baseType, bool prettify)
    {
      MemoryStream stream = new MemoryStream();
      this.SerializeXml(stream, baseType, prettify);
      stream.Position = 0;

      StreamReader reader = new StreamReader(stream, Encoding.UTF8);

      return reader.ReadToEnd();
    }

    /// <summary>
    /// Serializes the current object to a <c>XmlDocument</c>.
    /// </summary>
    /// <param name="document">The <c>XmlDocument</c> to serialize to.</param>
    public void SerializeXml(XmlDocument document)
    {
      this.SerializeXml(document, this.GetType(), false);
    }

    /// <summary>
    /// Serializes the current object to a <c>XmlDocument</c>.
    /// </summary>
    /// <param name="document">The <c>XmlDocument</c> to serialize to.</param>
    /// <param name="baseType">The base type to serialize with.</param>
    public void SerializeXml(XmlDocument document, System.Type baseType)
    {
      this.SerializeXml(document, baseType, false);
    }

    /// <summary>
    /// Serializes the current object to a <c>XmlDocument</c>.
    /// </summary>
    /// <param name="document">The <c>XmlDocument</c> to serialize to.</param>
    /// <param name="prettify">If <c>true</c> indents the XML element tags using carriage returns and spaces.</param>
    public void SerializeXml(XmlDocument document, bool prettify)
    {
      this.SerializeXml(document, this.GetType(), prettify);
    }

    /// <summary>
    /// Serializes the current object to a <c>XmlDocument</c>.
    /// </summary>
    /// <param name="document">The <c>XmlDocument</c> to serialize to.</param>
    /// <param name="baseType">The base type to serialize with.</param>
    /// <param name="prettify">If <c>true</c> indents the XML element tags using carriage returns and spaces.</param>
    public void SerializeXml(XmlDocument document, System.Type baseType, bool prettify)
    {
      MemoryStream stream = new MemoryStream();
      this.SerializeXml(stream, baseType, prettify);
      stream.Position = 0;

      document.Load(stream);
    }

    /// <summary>
    /// Serializes the current object to a <c>byte[]</c> array.
    /// </summary>
    /// <param name="data">The <c>byte[]</c> array to serialize to.</param>
    public void SerializeXml(out byte[] data)
    {
      this.SerializeXml(out data, this.GetType(), false);
    }

    /// <summary>
    /// Serializes the current object to a <c>byte[]</c> array.
    /// </summary>
    /// <param name="data">The <c>byte[]</c> array to serialize to.</param>
    /// <param name="baseType">The base type to serialize with.</param>
    public void SerializeXml(out byte[] data, System.Type baseType)
    {
      this.SerializeXml(out data, baseType, false);
    }

    /// <summary>
    /// Serializes the current object to a <c>byte[]</c> array.
    /// </summary>
    /// <param name="data">The <c>byte[]</c> array to serialize to.</param>
    /// <param name="prettify">If <c>true</c> indents the XML element tags using carriage returns and spaces.</param>
    public void SerializeXml(out byte[] data, bool prettify)
    {
      this.SerializeXml(out data, this.GetType(), prettify);
    }

    /// <summary>
    /// Serializes the current object to a <c>byte[]</c> array.
    /// </summary>
    /// <param name="data">The <c>byte[]</c> array to serialize to.</param>
    /// <param name="baseType">The base type to serialize with.</param>
    /// <param name="prettify">If <c>true</c> indents the XML element tags using carriage returns and spaces.</param>
    public void SerializeXml(out byte[] data, System.Type baseType, bool prettify)
    {
      MemoryStream stream = new MemoryStream();
      this.SerializeXml(stream, baseType, prettify);
      data = stream.ToArray();
    }

    /// <summary>
    /// Serializes the current object to a <c>Stream</c>.
    /// </summary>
    /// <param name="stream">The <c>Stream</c> to serialize to.</param>
    public void SerializeXml(Stream stream)
    {
      this.SerializeXml(stream, this.GetType(), false);
    }

    /// <summary>
    /// Serializes the current object to a <c>Stream</c>.
    /// </summary>
    /// <param name="stream">The <c>Stream</c> to serialize to.</param>
    /// <param name="baseType">The base type to serialize with.</param>
    public void SerializeXml(Stream stream, System.Type baseType)
    {
      this.SerializeXml(stream, baseType, false);
    }

    /// <summary>
    /// Serializes the current object to a <c>Stream</c>.
    /// </summary>
    /// <param name="stream">The <c>Stream</c> to serialize to.</param>
    /// <param name="prettify">If <c>true</c> indents the XML element tags using carriage returns and spaces.</param>
    public void SerializeXml(Stream stream, bool prettify)
    {
      this.SerializeXml(stream, this.GetType(), prettify);
    }

    /// <summary>
    /// Serializes the current object to a <c>Stream</c>.
    /// </summary>
    /// <param name="stream">The <c>Stream</c> to serialize to.</param>
    /// <param name="baseType">The base type to serialize with.</param>
    /// <param name="prettify">If <c>true</c> indents the XML element tags using carriage returns and spaces.</param>
    public void SerializeXml(Stream stream, System.Type baseType, bool prettify)
    {
      // Setup writer settings
      XmlWriterSettings xmlWriterSettings = new XmlWriterSettings();
      xmlWriterSettings.Encoding = Encoding.UTF8;
      xmlWriterSettings.NewLineHandling = NewLineHandling.Entitize;
      if(prettify)
      {
        xmlWriterSettings.Indent = true;
      }

      XmlWriter writer = XmlWriter.Create(stream, xmlWriterSettings);

      this.SerializeXml(writer, baseType);
    }

    /// <summary>
    /// Serializes the current object to a <c>TextWriter</c>.
    /// </summary>
    /// <param name="textWriter">The <c>TextWriter</c> to serialize to.</param>
    public void SerializeXml(TextWriter textWriter)
    {
      this.SerializeXml(textWriter, this.GetType(), false);
    }

    /// <summary>
    /// Serializes the current object to a <c>TextWriter</c>.
    /// </summary>
    /// <param name="textWriter">The <c>TextWriter</c> to serialize to.</param>
    /// <param name="baseType">The base type to serialize with.</param>
    public void SerializeXml(TextWriter textWriter, System.Type baseType)
    {
      this.SerializeXml(textWriter, baseType, false);
    }

    /// <summary>
    /// Serializes the current object to a <c>TextWriter</c>.
    /// </summary>
    /// <param name="textWriter">The <c>TextWriter</c> to serialize to.</param>
    /// <param name="prettify">If <c>true</c> indents the XML element tags using carriage returns and spaces.</param>
    public void SerializeXml(TextWriter textWriter, bool prettify)
    {
      this.SerializeXml(textWriter, this.GetType(), prettify);
    }

    /// <summary>
    /// Serializes the current object to a <c>TextWriter</c>.
    /// </summary>
    /// <param name="textWriter">The <c>TextWriter</c> to serialize to.</param>
    /// <param name="baseType">The base type to serialize with.</param>
    /// <param name="prettify">If <c>true</c> indents the XML element tags using carriage returns and spaces.</param>
    public void SerializeXml(TextWriter textWriter, System.Type baseType, bool prettify)
    {
      // Setup writer settings
      XmlWriterSettings xmlWriterSettings = new XmlWriterSettings();
      xmlWriterSettings.Encoding = Encoding.UTF8;
      xmlWriterSettings.NewLineHandling = NewLineHandling.Entitize;
      if(prettify)
      {
        xmlWriterSettings.Indent = true;
      }

      XmlWriter writer = XmlWriter.Create(textWriter, xmlWriterSettings);

      this.SerializeXml(writer, baseType);
    }

    /// <summary>
    /// Serializes the current object to a <c>XmlWriter</c>.
    /// </summary>
    /// <param name="xmlWriter">The <c>XmlWriter</c> to serialize to.</param>
    public void SerializeXml(XmlWriter xmlWriter)
    {
      this.SerializeXml(xmlWriter, this.GetType());
    }

    /// <summary>
    /// Serializes the current object to a <c>XmlWriter</c>.
    /// </summary>
    /// <param name="xmlWriter">The <c>XmlWriter</c> to serialize to.</param>
    /// <param name="baseType">The base type to serialize with.</param>
    public void SerializeXml(XmlWriter xmlWriter, System.Type baseType)
    {
      if(baseType == null)
      {
        baseType = this.GetType();
      }

      // Write out XML data
      XmlSerializer serializer = new XmlSerializer(baseType);

      // Try to serialize to the stream
      serializer.Serialize(xmlWriter, this);

      // Clean up
      xmlWriter.Close();
    }

    /// <summary>
    /// Deserializes a <c>GlobalReportConfiguration</c> object from an XML string.
    /// </summary>
    /// <param name="xml">The string containing the XML representation of the class.</param>
    public static GlobalReportConfiguration DeserializeXml(string xml)
    {
      return DeserializeXml(new StringReader(xml));
    }

    /// <summary>
    /// Deserializes a <c>GlobalReportConfiguration</c> object from a <c>byte[]</c> array.
    /// </summary>
    /// <param name="data">The <c>byte[]</c> array continaing the XML representation of the class.</param>
    public static GlobalReportConfiguration DeserializeXml(byte[] data)
    {
      return DeserializeXml(new MemoryStream(data));
    }

    /// <summary>
    /// Deserializes a <c>GlobalReportConfiguration</c> object from a <c>Stream</c>.
    /// </summary>
    /// <param name="stream">The <c>Stream</c> instance continaing the XML representation of the class.</param>
    public static GlobalReportConfiguration DeserializeXml(Stream stream)
    {
      XmlReaderSettings readerSettings = new XmlReaderSettings();
      readerSettings.ConformanceLevel = ConformanceLevel.Fragment;
      readerSettings.IgnoreWhitespace = false;

      return DeserializeXml(XmlReader.Create(stream, readerSettings));
    }

    /// <summary>
    /// Deserializes a <c>GlobalReportConfiguration</c> object from a <c>TextReader</c>.
    /// </summary>
    /// <param name="textReader">The <c>TextReader</c> instance containing the XMLrepresentation of the class.</param>
    public static GlobalReportConfiguration DeserializeXml(TextReader textReader)
    {
      XmlReaderSettings readerSettings = new XmlReaderSettings();
      readerSettings.ConformanceLevel = ConformanceLevel.Fragment;
      readerSettings.IgnoreWhitespace = false;

      return DeserializeXml(XmlReader.Create(textReader, readerSettings));
    }

    /// <summary>
    /// Deserializes a <c>GlobalReportConfiguration</c> object from an <c>XmlReader</c>.
    /// </summary>
    /// <param name="xmlReader">The <c>XmlReader</c> instance containing the XML representation of the class.</param>
    public static GlobalReportConfiguration DeserializeXml(XmlReader xmlReader)
    {
      XmlSerializer serializer = new XmlSerializer((new GlobalReportConfiguration()).GetType());
      return (GlobalReportConfiguration)serializer.Deserialize(xmlReader);
    }

    // End XML Serialization/Deserialization ---------------------

}
}
