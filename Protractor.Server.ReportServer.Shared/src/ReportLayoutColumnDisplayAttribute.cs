using System;
using System.ComponentModel;
#region Using statements in CompleteDesignerNoConverter.config
#endregion

namespace Protractor.Server.ReportServer.Shared
{
        [System.Serializable()]
        [System.Xml.Serialization.XmlType(Namespace="http://www.reportvendor.example/VendorNET/Report")]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Protractor.Xsd.CodeGenerator", "1.0.3592.32275")]		
	public class ReportLayoutColumnDisplayAttribute : System.IComparable, System.IComparable<ReportLayoutColumnDisplayAttribute>, System.ICloneable
	{
		protected int _visiblePosition;
		protected int _originX;
		protected int _originY;
		protected int _spanX;
		protected int _spanY;
		protected int _labelWidth;
		protected int _labelHeight;
		protected int _cellWidth;
		protected int _cellHeight;
        protected string _value = string.Empty;

        [System.Xml.Serialization.XmlAttribute()]
        public virtual int VisiblePosition 
		{
			get { return _visiblePosition; }
			set { _visiblePosition = value; }
        }

        [System.Xml.Serialization.XmlAttribute()]
        public virtual int OriginX 
		{
			get { return _originX; }
			set { _originX = value; }
        }

        [System.Xml.Serialization.XmlAttribute()]
        public virtual int OriginY 
		{
			get { return _originY; }
			set { _originY = value; }
        }

        [System.Xml.Serialization.XmlAttribute()]
        public virtual int SpanX 
		{
			get { return _spanX; }
			set { _spanX = value; }
        }

        [System.Xml.Serialization.XmlAttribute()]
        public virtual int SpanY 
		{
			get { return _spanY; }
			set { _spanY = value; }
        }

        [System.Xml.Serialization.XmlAttribute()]
        public virtual int LabelWidth 
		{
			get { return _labelWidth; }
			set { _labelWidth = value; }
        }

        [System.Xml.Serialization.XmlAttribute()]
        public virtual int LabelHeight 
		{
			get { return _labelHeight; }
			set { _labelHeight = value; }
        }

        [System.Xml.Serialization.XmlAttribute()]
        public virtual int CellWidth 
		{
			get { return _cellWidth; }
			set { _cellWidth = value; }
        }

        [System.Xml.Serialization.XmlAttribute()]
        public virtual int CellHeight 
		{
			get { return _cellHeight; }
			set { _cellHeight = value; }
        }

        [System.Xml.Serialization.XmlText()]
        public virtual string Value 
		{
			get { return _value; }
			set { _value = value; }
        }
        #region IComparable Members
        [System.Diagnostics.DebuggerStepThrough()]
        public virtual int CompareTo(object obj)
        {
            ReportLayoutColumnDisplayAttribute that = null;

            try
            {
                that = (ReportLayoutColumnDisplayAttribute)obj;
            }
            catch (Exception)
            {
                throw new ArgumentException("Invalid type!", "obj");
            }

            return CompareTo(that);
        }
        #endregion
        
        #region IComparable<ReportLayoutColumnDisplayAttribute> Members

        [System.Diagnostics.DebuggerStepThrough()]
        public int CompareTo(ReportLayoutColumnDisplayAttribute that)
        {
            if (((IComparable)this.VisiblePosition).CompareTo(that.VisiblePosition) != 0) 
                return ((IComparable)this.VisiblePosition).CompareTo(that.VisiblePosition);

            if (((IComparable)this.OriginX).CompareTo(that.OriginX) != 0) 
                return ((IComparable)this.OriginX).CompareTo(that.OriginX);

            if (((IComparable)this.OriginY).CompareTo(that.OriginY) != 0) 
                return ((IComparable)this.OriginY).CompareTo(that.OriginY);

            if (((IComparable)this.SpanX).CompareTo(that.SpanX) != 0) 
                return ((IComparable)this.SpanX).CompareTo(that.SpanX);

            if (((IComparable)this.SpanY).CompareTo(that.SpanY) != 0) 
                return ((IComparable)this.SpanY).CompareTo(that.SpanY);

            if (((IComparable)this.LabelWidth).CompareTo(that.LabelWidth) != 0) 
                return ((IComparable)this.LabelWidth).CompareTo(that.LabelWidth);

            if (((IComparable)this.LabelHeight).CompareTo(that.LabelHeight) != 0) 
                return ((IComparable)this.LabelHeight).CompareTo(that.LabelHeight);

            if (((IComparable)this.CellWidth).CompareTo(that.CellWidth) != 0) 
                return ((IComparable)this.CellWidth).CompareTo(that.CellWidth);

            if (((IComparable)this.CellHeight).CompareTo(that.CellHeight) != 0) 
                return ((IComparable)this.CellHeight).CompareTo(that.CellHeight);

            if (Value != null) 
            {
                if (((IComparable)Value).CompareTo(that.Value) != 0) 
                    return ((IComparable)Value).CompareTo(that.Value);
            }
            else if (that.Value != null)
                return -1;		
            
            return 0;
        }
        #endregion
        
        #region ICloneable Members
        
        [System.Diagnostics.DebuggerStepThrough()]
        public virtual void CopyFrom(ReportLayoutColumnDisplayAttribute value)
        {
            VisiblePosition = value.VisiblePosition;
            OriginX = value.OriginX;
            OriginY = value.OriginY;
            SpanX = value.SpanX;
            SpanY = value.SpanY;
            LabelWidth = value.LabelWidth;
            LabelHeight = value.LabelHeight;
            CellWidth = value.CellWidth;
            CellHeight = value.CellHeight;
            Value = value.Value;
        }

        [System.Diagnostics.DebuggerStepThrough()]
        public virtual object Clone()
        {
            ReportLayoutColumnDisplayAttribute value = new ReportLayoutColumnDisplayAttribute();
            value.CopyFrom(this);
            return value;
        }
        #endregion
        
        #region XML Serialization

        public  string SerializeXml()
        {
            return this.SerializeXml(false);
        }

        public  string SerializeXml(Type baseType)
        {
            return this.SerializeXml(baseType, false);
        }

        public  string SerializeXml(bool prettify)
        {
            return this.SerializeXml(this.GetType(), prettify);
        }
        
        [System.Diagnostics.DebuggerStepThrough()]
        public  string SerializeXml(Type baseType, bool prettify)
        {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.SerializeXml(stream, baseType, prettify);
            stream.Position = 0;
                    
            return new System.IO.StreamReader(stream, System.Text.Encoding.UTF8).ReadToEnd();
        }

        public  void SerializeXml(System.Xml.XmlDocument document)
        {
            this.SerializeXml(document, false);
        }

        public  void SerializeXml(System.Xml.XmlDocument document, Type baseType)
        {
            this.SerializeXml(document, baseType, false);
        }

        public  void SerializeXml(System.Xml.XmlDocument document, bool prettify)
        {
            this.SerializeXml(document, this.GetType(), prettify);
        }
        
        [System.Diagnostics.DebuggerStepThrough()]
        public  void SerializeXml(System.Xml.XmlDocument document, Type baseType, bool prettify)
        {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.SerializeXml(stream, baseType, prettify);
            stream.Position = 0;
                
            document.Load(stream);
        }

        public  void SerializeXml(out byte[] data)
        {
            this.SerializeXml(out data, false);
        }

        public  void SerializeXml(out byte[] data, Type baseType)
        {
            this.SerializeXml(out data, baseType, false);
        }

        public  void SerializeXml(out byte[] data, bool prettify)
        {
            this.SerializeXml(out data, this.GetType(), prettify);
        }
        
        [System.Diagnostics.DebuggerStepThrough()]
        public  void SerializeXml(out byte[] data, Type baseType, bool prettify)
        {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.SerializeXml(stream, baseType, prettify);
                    
            data = stream.ToArray();
        }

        public  void SerializeXml(System.IO.Stream stream)
        {
            this.SerializeXml(stream, false);
        }

        public  void SerializeXml(System.IO.Stream stream, Type baseType)
        {
            this.SerializeXml(stream, baseType, false);
        }

        public  void SerializeXml(System.IO.Stream stream, bool prettify)
        {
            this.SerializeXml(stream, this.GetType(), prettify);
        }
        
        [System.Diagnostics.DebuggerStepThrough()]
        public  void SerializeXml(System.IO.Stream stream, Type baseType, bool prettify)
        {
            System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
            settings.Encoding = System.Text.Encoding.UTF8;
            settings.NewLineHandling = System.Xml.NewLineHandling.Entitize;
            if (prettify) { settings.Indent = true; }

            System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(stream, settings);
            this.SerializeXml(xmlWriter, baseType);
        }

        public  void SerializeXml(System.IO.TextWriter textWriter)
        {
            this.SerializeXml(textWriter, false);
        }

        public  void SerializeXml(System.IO.TextWriter textWriter, Type baseType)
        {
            this.SerializeXml(textWriter, baseType, false);
        }

        public  void SerializeXml(System.IO.TextWriter textWriter, bool prettify)
        {
            this.SerializeXml(textWriter, this.GetType(), prettify);
        }
        
        [System.Diagnostics.DebuggerStepThrough()]
        public  void SerializeXml(System.IO.TextWriter textWriter, Type baseType, bool prettify)
        {
            System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
            settings.Encoding = System.Text.Encoding.UTF8;
            settings.NewLineHandling = System.Xml.NewLineHandling.Entitize;
            if (prettify) { settings.Indent = true; }

            System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(textWriter, settings);
            this.SerializeXml(xmlWriter, baseType);
        }

        public  void SerializeXml(System.Xml.XmlWriter xmlWriter)
        {
            this.SerializeXml(xmlWriter, this.GetType());
        }
        
        [System.Diagnostics.DebuggerStepThrough()]
        public  void SerializeXml(System.Xml.XmlWriter xmlWriter, Type baseType)
        {
            if (baseType == null) { baseType = this.GetType(); }

            System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(baseType);
            ser.Serialize(xmlWriter, this);
            xmlWriter.Close();
        }

        public static  ReportLayoutColumnDisplayAttribute DeserializeXml(string xml)
        {
            return DeserializeXml(new System.IO.StringReader(xml));
        }

        public static  ReportLayoutColumnDisplayAttribute DeserializeXml(byte[] data)
        {
            return DeserializeXml(new System.IO.MemoryStream(data));
        }

        public static ReportLayoutColumnDisplayAttribute DeserializeXml(System.IO.Stream stream)
        {
            System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
            settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return ReportLayoutColumnDisplayAttribute.DeserializeXml(System.Xml.XmlReader.Create(stream, settings));
        }

        public static ReportLayoutColumnDisplayAttribute DeserializeXml(System.IO.TextReader textReader)
        {
            System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
            settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return ReportLayoutColumnDisplayAttribute.DeserializeXml(System.Xml.XmlReader.Create(textReader, settings));
        }

        [System.Diagnostics.DebuggerStepThrough()]
        public static ReportLayoutColumnDisplayAttribute DeserializeXml(System.Xml.XmlReader xmlReader)
        {
            System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(new Protractor.Server.ReportServer.Shared.ReportLayoutColumnDisplayAttribute().GetType());
            return ((ReportLayoutColumnDisplayAttribute)(ser.Deserialize(xmlReader)));
        }

        #endregion
    }
}
