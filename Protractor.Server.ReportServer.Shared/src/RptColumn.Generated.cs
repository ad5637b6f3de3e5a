using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace Protractor.Server.ReportServer.Shared
{
	[XmlType(Namespace="http://www.protractor.example/ProtractorNET/Report")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Protractor.Xsd.CodeGenerator", "1.0.3592.32275")]
	[Serializable()]
	public class ReportColumn : object, ICloneable, IComparable, IComparable<ReportColumn> {
		private int _resultColumnIndex = -1;

		protected string _key = string.Empty;

		protected string _text = string.Empty;

		protected string _textKey = string.Empty;

		protected string _dataType = string.Empty;

    protected string _dataSubType = string.Empty;

		protected string _format = string.Empty;

		protected string _nullValue = string.Empty;

		protected string _formula = string.Empty;

		protected bool _hidden;

		protected bool _hiddenSpecified;

		protected int _width;

    public static class DataSubTypes
    {
      public const string Date = "Date";

      public const string Time = "Time";
    }

    [XmlIgnore]
    public int ResultColumnIndex
    {
      get { return _resultColumnIndex; }
      set { _resultColumnIndex = value; }
    }

    #region Custom

		public void ReadXml(XmlReader reader)
		{
			reader.MoveToContent();
			if (reader.NodeType != XmlNodeType.Element)
				return;

			while (reader.Read())
			{
				switch (reader.Name)
				{
					case "Key": Key = reader.ReadString(); break;
					case "Text": Text = reader.ReadString(); break;
					case "TextKey": TextKey = reader.ReadString(); break;
					case "DataType": DataType = reader.ReadString(); break;
					case "DataSubType": DataSubType = reader.ReadString(); break;
					case "Format": Format = reader.ReadString(); break;
					case "NullValue": NullValue = reader.ReadString(); break;
					case "Formula": Formula = reader.ReadString(); break;
					case "Hidden": Hidden = Common.Toolkit.Data.ConvertHelper.ToBoolean(reader.ReadString()); HiddenSpecified = true; break;
					case "Width": Int32 val; if (Int32.TryParse(reader.ReadString(), out val)) { Width = val; } break;
				}
			}
		}

		public bool IsCalculatedColumn
		{
			get { return Formula.Length > 0; }
		}

		#endregion

		#region Core

		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public virtual string Key
		{
			get { return _key; }
			set
			{
				_key = value;
			}
		}

		[XmlElement(Form= System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public virtual string Text
		{
			get { return _text; }
			set
			{
				_text = value;
			}
		}

		[XmlElement(Form= System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public virtual string TextKey
		{
			get { return _textKey; }
			set
			{
				_textKey = value;
			}
		}

		[XmlElement(Form= System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public virtual string DataType
		{
			get { return _dataType; }
			set
			{
				_dataType = value;
			}
		}

    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public virtual string DataSubType
    {
      get { return _dataSubType; }
      set
      {
        _dataSubType = value;
      }
    }

		[XmlElement(Form= System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public virtual string Format
		{
			get { return _format; }
			set
			{
				_format = value;
			}
		}

		[XmlElement(Form= System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public virtual string NullValue
		{
			get { return _nullValue; }
			set
			{
				_nullValue = value;
			}
		}

		[XmlElement(Form= System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public virtual string Formula
		{
			get { return _formula; }
			set
			{
				_formula = value;
			}
		}

		[XmlElement(Form= System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public virtual bool Hidden
		{
			get { return _hidden; }
			set
			{
				_hidden = value;
			}
		}

		[XmlIgnore()]
		public virtual bool HiddenSpecified
		{
			get { return _hiddenSpecified; }
			set
			{
				_hiddenSpecified = value;
			}
		}

		[XmlElement(Form= System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public virtual int Width
		{
			get { return _width; }
			set
			{
				_width = value;
			}
		}

		#endregion Core

		#region Special

		public virtual int CompareTo(object obj)
		{
			ReportColumn that = null;

			try
			{
				that = (ReportColumn)obj;
			}
			catch (Exception)
			{
				throw new ArgumentException("Invalid type!", "obj");
			}

			return CompareTo(that);
		}

		public int CompareTo(ReportColumn that)
		{
			if (this.Key != null)
			{
				if (this.Key.CompareTo(that.Key) != 0) { return this.Key.CompareTo(that.Key); }
			}
			else
			{
				if (that.Key != null)
				{
					return -1;
				}
			}

			if (this.Text != null)
			{
				if (this.Text.CompareTo(that.Text) != 0) { return this.Text.CompareTo(that.Text); }
			}
			else
			{
				if (that.Text != null)
				{
					return -1;
				}
			}

			if (this.TextKey != null)
			{
				if (this.TextKey.CompareTo(that.TextKey) != 0) { return this.TextKey.CompareTo(that.TextKey); }
			}
			else
			{
				if (that.TextKey != null)
				{
					return -1;
				}
			}

			if (this.DataType != null)
			{
				if (this.DataType.CompareTo(that.DataType) != 0) { return this.DataType.CompareTo(that.DataType); }
			}
			else
			{
				if (that.DataType != null)
				{
					return -1;
				}
			}

			if (this.DataSubType != null)
			{
				if (this.DataSubType.CompareTo(that.DataSubType) != 0) { return this.DataSubType.CompareTo(that.DataSubType); }
			}
			else
			{
				if (that.DataSubType != null)
				{
					return -1;
				}
			}

			if (this.Format != null)
			{
				if (this.Format.CompareTo(that.Format) != 0) { return this.Format.CompareTo(that.Format); }
			}
			else
			{
				if (that.Format != null)
				{
					return -1;
				}
			}

			if (this.NullValue != null)
			{
				if (this.NullValue.CompareTo(that.NullValue) != 0) { return this.NullValue.CompareTo(that.NullValue); }
			}
			else
			{
				if (that.NullValue != null)
				{
					return -1;
				}
			}

			if (this.Formula != null)
			{
				if (this.Formula.CompareTo(that.Formula) != 0) { return this.Formula.CompareTo(that.Formula); }
			}
			else
			{
				if (that.Formula != null)
				{
					return -1;
				}
			}

			if (this.Hidden.CompareTo(that.Hidden) != 0) { return this.Hidden.CompareTo(that.Hidden); }

			if (this.HiddenSpecified.CompareTo(that.HiddenSpecified) != 0) { return this.HiddenSpecified.CompareTo(that.HiddenSpecified); }

			if (this.Width.CompareTo(that.Width) != 0) { return this.Width.CompareTo(that.Width); }

			return 0;
		}

		public virtual void CopyFrom(ReportColumn value)
		{
			this.Key = value.Key;
			this.Text = value.Text;
			this.TextKey = value.TextKey;
			this.DataType = value.DataType;
			this.DataSubType = value.DataSubType;
			this.Format = value.Format;
			this.NullValue = value.NullValue;
			this.Formula = value.Formula;
			this.Hidden = value.Hidden;
			this.HiddenSpecified = value.HiddenSpecified;
			this.Width = value.Width;
		}

		public virtual object Clone()
		{
			ReportColumn obj = new ReportColumn();
			obj.CopyFrom(this);
			return obj;
		}

		public string SerializeXml()
		{
			return SerializeXml(this.GetType());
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
			MemoryStream ms = new MemoryStream();
			SerializeXml(ms, baseType, prettify);
			ms.Position = 0;
			StreamReader sr = new StreamReader(ms, System.Text.Encoding.UTF8);
			return sr.ReadToEnd();
		}

		public void SerializeXml(XmlDocument document)
		{
			SerializeXml(document, this.GetType());
		}

		public void SerializeXml(XmlDocument document, Type baseType)
		{
			SerializeXml(document, baseType, false);
		}

		public void SerializeXml(XmlDocument document, bool prettify)
		{
			SerializeXml(document, this.GetType(), prettify);
		}

		public void SerializeXml(XmlDocument document, Type baseType, bool prettify)
		{
			MemoryStream ms = new MemoryStream();
			SerializeXml(ms, baseType, prettify);
			ms.Position = 0;

			document.Load(ms);
		}

		public void SerializeXml(out byte[] data)
		{
			SerializeXml(out data, this.GetType());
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
			MemoryStream ms = new MemoryStream();
			SerializeXml(ms, baseType, prettify);
			data = ms.ToArray();
		}

		public void SerializeXml(Stream stream)
		{
			SerializeXml(stream, this.GetType());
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
			settings.Encoding = System.Text.Encoding.UTF8;
			settings.NewLineHandling = NewLineHandling.Entitize;

			if (prettify)
			{
				settings.Indent = true;
			}

			XmlWriter xmlWriter = XmlWriter.Create(stream, settings);
			SerializeXml(xmlWriter, baseType);
		}

		public void SerializeXml(TextWriter textWriter)
		{
			SerializeXml(textWriter, this.GetType());
		}

		public void SerializeXml(TextWriter textWriter, Type baseType)
		{
			SerializeXml(textWriter, baseType, false);
		}

		public void SerializeXml(TextWriter textWriter, bool prettify)
		{
			SerializeXml(textWriter, this.GetType(), prettify);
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

			XmlWriter xmlWriter = XmlWriter.Create(textWriter, settings);
			SerializeXml(xmlWriter, baseType);
		}

		public void SerializeXml(XmlWriter xmlWriter)
		{
			SerializeXml(xmlWriter, this.GetType());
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

		public static ReportColumn DeserializeXml(string xml)
		{
			StringReader stringReader = new StringReader(xml);
			return DeserializeXml(stringReader);
		}

		public static ReportColumn DeserializeXml(byte[] data)
		{
			MemoryStream ms = new MemoryStream(data);
			return DeserializeXml(ms);
		}

		public static ReportColumn DeserializeXml(Stream stream)
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;

			XmlReader xmlReader = XmlReader.Create(stream, settings);
			return DeserializeXml(xmlReader);
		}

		public static ReportColumn DeserializeXml(TextReader textReader)
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;

			XmlReader xmlReader = XmlReader.Create(textReader, settings);
			return DeserializeXml(xmlReader);
		}

		public static ReportColumn DeserializeXml(XmlReader xmlReader)
		{
			XmlSerializer serializer = new XmlSerializer(new ReportColumn().GetType());
			return (ReportColumn) serializer.Deserialize(xmlReader);
		}

		#endregion Special
	}

	[XmlType(Namespace = "http://www.protractor.example/ProtractorNET/Report")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Protractor.Xsd.CodeGenerator", "1.0.3592.32275")]
  [Serializable()]
  public class ReportColumns : object, ICloneable, IComparable, IComparable<ReportColumns>
  {
    protected ReportColumnCollection _columnCollection = new ReportColumnCollection();

		protected string _dummy;

		#region Custom

		public ReportColumn this[string key]
		{
			get
			{
				foreach (ReportColumn item in ColumnCollection)
				{
					if (item.Key == key)
					{
						return item;
					}
				}

				return null;
			}
		}

    public int GetIndex(string key)
    {
      ReportColumn column = this[key];

      if (column == null)
      {
        return -1;
      }

      return ColumnCollection.IndexOf(column);
    }

		public void ReadXml(XmlReader reader)
		{
			reader.MoveToContent();
			if (reader.NodeType != XmlNodeType.Element)
				return;

			while (reader.Read())
			{
				if (reader.Name == "Column" && reader.NodeType == XmlNodeType.Element)
				{
					ReportColumn item = new ReportColumn();
					item.ReadXml(reader.ReadSubtree());
					ColumnCollection.Add(item);
				}
			}
		}

		#endregion Custom

		#region Core

		[XmlElement("Column", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public virtual ReportColumnCollection ColumnCollection
		{
			get { return _columnCollection; }
			set
			{
				_columnCollection = value;
			}
		}

		[XmlAttribute()]
		public virtual string Dummy
		{
			get { return _dummy; }
			set
			{
				_dummy = value;
			}
		}

		#endregion Core

		#region Special

		public virtual int CompareTo(object obj)
		{
			ReportColumns that = null;

			try
			{
				that = (ReportColumns)obj;
			}
			catch (Exception)
			{
				throw new ArgumentException("Invalid type!", "obj");
			}

			return CompareTo(that);
		}

		public int CompareTo(ReportColumns that)
		{
			if (this.ColumnCollection != null && that.ColumnCollection != null && this.ColumnCollection.GetType().GetInterface("System.IComparable") != null)
			{
				if (((IComparable)this.ColumnCollection).CompareTo(that.ColumnCollection) != 0) { return ((IComparable)this.ColumnCollection).CompareTo(that.ColumnCollection); }
			}
			else
			{
				if (this.ColumnCollection != null && that.ColumnCollection == null) { return 1; }
				if (this.ColumnCollection == null && that.ColumnCollection != null) { return -1; }
			}

			if (this.Dummy != null)
			{
				if (this.Dummy.CompareTo(that.Dummy) != 0) { return this.Dummy.CompareTo(that.Dummy); }
			}
			else
			{
				if (that.Dummy != null)
				{
					return -1;
				}
			}

			return 0;
		}

		public virtual void CopyFrom(ReportColumns value)
		{
			if (value.ColumnCollection != null && value.ColumnCollection.GetType().GetInterface("System.ICloneable") != null)
			{
				this.ColumnCollection = (ReportColumnCollection)((ICloneable)value.ColumnCollection).Clone();
			}
			else
			{
				this.ColumnCollection = null;
			}
			this.Dummy = value.Dummy;
		}

		public virtual object Clone()
		{
			ReportColumns obj = new ReportColumns();
			obj.CopyFrom(this);
			return obj;
		}

		public string SerializeXml()
		{
			return SerializeXml(this.GetType());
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
			MemoryStream ms = new MemoryStream();
			SerializeXml(ms, baseType, prettify);
			ms.Position = 0;
			StreamReader sr = new StreamReader(ms, System.Text.Encoding.UTF8);
			return sr.ReadToEnd();
		}

		public void SerializeXml(XmlDocument document)
		{
			SerializeXml(document, this.GetType());
		}

		public void SerializeXml(XmlDocument document, Type baseType)
		{
			SerializeXml(document, baseType, false);
		}

		public void SerializeXml(XmlDocument document, bool prettify)
		{
			SerializeXml(document, this.GetType(), prettify);
		}

		public void SerializeXml(XmlDocument document, Type baseType, bool prettify)
		{
			MemoryStream ms = new MemoryStream();
			SerializeXml(ms, baseType, prettify);
			ms.Position = 0;

			document.Load(ms);
		}

		public void SerializeXml(out byte[] data)
		{
			SerializeXml(out data, this.GetType());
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
			MemoryStream ms = new MemoryStream();
			SerializeXml(ms, baseType, prettify);
			data = ms.ToArray();
		}

		public void SerializeXml(Stream stream)
		{
			SerializeXml(stream, this.GetType());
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
			settings.Encoding = System.Text.Encoding.UTF8;
			settings.NewLineHandling = NewLineHandling.Entitize;

			if (prettify)
			{
				settings.Indent = true;
			}

			XmlWriter xmlWriter = XmlWriter.Create(stream, settings);
			SerializeXml(xmlWriter, baseType);
		}

		public void SerializeXml(TextWriter textWriter)
		{
			SerializeXml(textWriter, this.GetType());
		}

		public void SerializeXml(TextWriter textWriter, Type baseType)
		{
			SerializeXml(textWriter, baseType, false);
		}

		public void SerializeXml(TextWriter textWriter, bool prettify)
		{
			SerializeXml(textWriter, this.GetType(), prettify);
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

			XmlWriter xmlWriter = XmlWriter.Create(textWriter, settings);
			SerializeXml(xmlWriter, baseType);
		}

		public void SerializeXml(XmlWriter xmlWriter)
		{
			SerializeXml(xmlWriter, this.GetType());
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

		public static ReportColumns DeserializeXml(string xml)
		{
			StringReader stringReader = new StringReader(xml);
			return DeserializeXml(stringReader);
		}

		public static ReportColumns DeserializeXml(byte[] data)
		{
			MemoryStream ms = new MemoryStream(data);
			return DeserializeXml(ms);
		}

		public static ReportColumns DeserializeXml(Stream stream)
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;

			XmlReader xmlReader = XmlReader.Create(stream, settings);
			return DeserializeXml(xmlReader);
		}

		public static ReportColumns DeserializeXml(TextReader textReader)
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;

			XmlReader xmlReader = XmlReader.Create(textReader, settings);
			return DeserializeXml(xmlReader);
		}

		public static ReportColumns DeserializeXml(XmlReader xmlReader)
		{
			XmlSerializer serializer = new XmlSerializer(new ReportColumns().GetType());
			return (ReportColumns) serializer.Deserialize(xmlReader);
		}

		#endregion Special
	}

	[XmlType(Namespace = "http://www.protractor.example/ProtractorNET/Report")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Protractor.Xsd.CodeGenerator", "1.0.3592.32275")]
  [Serializable()]
  public class ReportDataRow : object, ICloneable, IComparable, IComparable<ReportDataRow>
  {
    protected DataCollection _dataCollection = new DataCollection();

		protected string _dummy;

		#region Custom

		public void ReadXml(XmlReader reader)
		{
			reader.MoveToContent();
			if (reader.NodeType != XmlNodeType.Element)
				return;

			while (reader.Read())
			{
				if (reader.Name == "Data")
				{
					DataCollection.Add(reader.ReadString());
				}
			}
		}

		#endregion Custom

		#region Core

		[XmlElement("Data", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public virtual DataCollection DataCollection
		{
			get { return _dataCollection; }
			set
			{
				_dataCollection = value;
			}
		}

		[XmlAttribute()]
		public virtual string Dummy
		{
			get { return _dummy; }
			set
			{
				_dummy = value;
			}
		}

		#endregion Core

		#region Special

		public virtual int CompareTo(object obj)
		{
			ReportDataRow that = null;

			try
			{
				that = (ReportDataRow)obj;
			}
			catch (Exception)
			{
				throw new ArgumentException("Invalid type!", "obj");
			}

			return CompareTo(that);
		}

		public int CompareTo(ReportDataRow that)
		{
			if (this.DataCollection != null && that.DataCollection != null && this.DataCollection.GetType().GetInterface("System.IComparable") != null)
			{
				if (((IComparable)this.DataCollection).CompareTo(that.DataCollection) != 0) { return ((IComparable)this.DataCollection).CompareTo(that.DataCollection); }
			}
			else
			{
				if (this.DataCollection != null && that.DataCollection == null) { return 1; }
				if (this.DataCollection == null && that.DataCollection != null) { return -1; }
			}

			if (this.Dummy != null)
			{
				if (this.Dummy.CompareTo(that.Dummy) != 0) { return this.Dummy.CompareTo(that.Dummy); }
			}
			else
			{
				if (that.Dummy != null)
				{
					return -1;
				}
			}

			return 0;
		}

		public virtual void CopyFrom(ReportDataRow value)
		{
			if (value.DataCollection != null && value.DataCollection.GetType().GetInterface("System.ICloneable") != null)
			{
				this.DataCollection = (DataCollection)((ICloneable)value.DataCollection).Clone();
			}
			else
			{
				this.DataCollection = null;
			}
			this.Dummy = value.Dummy;
		}

		public virtual object Clone()
		{
			ReportDataRow obj = new ReportDataRow();
			obj.CopyFrom(this);
			return obj;
		}

		public string SerializeXml()
		{
			return SerializeXml(this.GetType());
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
			MemoryStream ms = new MemoryStream();
			SerializeXml(ms, baseType, prettify);
			ms.Position = 0;
			StreamReader sr = new StreamReader(ms, System.Text.Encoding.UTF8);
			return sr.ReadToEnd();
		}

		public void SerializeXml(XmlDocument document)
		{
			SerializeXml(document, this.GetType());
		}

		public void SerializeXml(XmlDocument document, Type baseType)
		{
			SerializeXml(document, baseType, false);
		}

		public void SerializeXml(XmlDocument document, bool prettify)
		{
			SerializeXml(document, this.GetType(), prettify);
		}

		public void SerializeXml(XmlDocument document, Type baseType, bool prettify)
		{
			MemoryStream ms = new MemoryStream();
			SerializeXml(ms, baseType, prettify);
			ms.Position = 0;

			document.Load(ms);
		}

		public void SerializeXml(out byte[] data)
		{
			SerializeXml(out data, this.GetType());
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
			MemoryStream ms = new MemoryStream();
			SerializeXml(ms, baseType, prettify);
			data = ms.ToArray();
		}

		public void SerializeXml(Stream stream)
		{
			SerializeXml(stream, this.GetType());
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
			settings.Encoding = System.Text.Encoding.UTF8;
			settings.NewLineHandling = NewLineHandling.Entitize;

			if (prettify)
			{
				settings.Indent = true;
			}

			XmlWriter xmlWriter = XmlWriter.Create(stream, settings);
			SerializeXml(xmlWriter, baseType);
		}

		public void SerializeXml(TextWriter textWriter)
		{
			SerializeXml(textWriter, this.GetType());
		}

		public void SerializeXml(TextWriter textWriter, Type baseType)
		{
			SerializeXml(textWriter, baseType, false);
		}

		public void SerializeXml(TextWriter textWriter, bool prettify)
		{
			SerializeXml(textWriter, this.GetType(), prettify);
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

			XmlWriter xmlWriter = XmlWriter.Create(textWriter, settings);
			SerializeXml(xmlWriter, baseType);
		}

		public void SerializeXml(XmlWriter xmlWriter)
		{
			SerializeXml(xmlWriter, this.GetType());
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

		public static ReportDataRow DeserializeXml(string xml)
		{
			StringReader stringReader = new StringReader(xml);
			return DeserializeXml(stringReader);
		}

		public static ReportDataRow DeserializeXml(byte[] data)
		{
			MemoryStream ms = new MemoryStream(data);
			return DeserializeXml(ms);
		}

		public static ReportDataRow DeserializeXml(Stream stream)
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;

			XmlReader xmlReader = XmlReader.Create(stream, settings);
			return DeserializeXml(xmlReader);
		}

		public static ReportDataRow DeserializeXml(TextReader textReader)
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;

			XmlReader xmlReader = XmlReader.Create(textReader, settings);
			return DeserializeXml(xmlReader);
		}

		public static ReportDataRow DeserializeXml(XmlReader xmlReader)
		{
			XmlSerializer serializer = new XmlSerializer(new ReportDataRow().GetType());
			return (ReportDataRow) serializer.Deserialize(xmlReader);
		}

		#endregion Special
	}
}
