namespace Protractor.Server.ReportServer.Shared {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Text;
    using System.CodeDom.Compiler;
    using System.Data.SqlClient;

    [Serializable()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("Protractor.Xsd.CodeGenerator", "1.0.3592.32275")]
    [XmlType(Namespace = "http://www.vendor.example/ReportNet/Report")]
    public class ReportParameter : System.IComparable, System.IComparable<ReportParameter>, ICloneable {

        public const string NameDateRange = "DateRange";
        public const string NameStartDate = "StartDate";
        public const string NameEndDate = "EndDate";

        public const string NameSecurityReportLocationID = "SecurityReportLocationID";
        public const string NameDatabaseServer = "DatabaseServer";
        public const string NameDatabaseInitialCatalog = "DatabaseInitialCatalog";
        public const string NameDatabaseName = "DatabaseName";
        public const string NameServerOffset = "ServerOffset";

        public const string SubTypeCurrency = "Currency";
        public const string SubTypeSearchString = "SearchString";
        public const string SubTypeSearchStringBeginWith = "SearchStringBeginWith";


        protected string _name = string.Empty;
        
        protected string _text = string.Empty;
        
        protected string _textKey = string.Empty;
        
        protected string _type = string.Empty;
        
        protected string _subType = string.Empty;
        
        protected string _sQLParameterName = string.Empty;
        
        protected string _sQLParameterType = string.Empty;
        
        protected int _sQLParameterSize;
        
        protected string _value = string.Empty;

        protected string _valueText = string.Empty;

        protected bool _hidden;

        protected bool _hiddenSpecified;

        private object _control;

        [XmlIgnoreAttribute()]
        public object Control {
            get {
                return this._control;
            }
            set {
                this._control = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool IsValueListFromServer {
            get 
            {
                if (string.IsNullOrEmpty(this.SubType)) return false;
                if (this.IsCurrencyType || this.IsSearchStringType) return false;
                return true;
            }
        }

        [XmlIgnoreAttribute()]
        public bool IsCurrencyType
        {
            get
            {
                if ((this.Type == typeof(System.Double).ToString()) && (this.SubType == SubTypeCurrency)) return true;
                if ((this.Type == typeof(System.Decimal).ToString()) && (this.SubType == SubTypeCurrency)) return true;
                return false;
            }
        }

        [XmlIgnoreAttribute()]
        public bool IsSearchStringType
        {
            get
            {
                if ((this.Type == typeof(System.String).ToString()) && (this.SubType == SubTypeSearchString)) return true;
                if ((this.Type == typeof(System.String).ToString()) && (this.SubType == SubTypeSearchStringBeginWith)) return true;
                return false;
            }
        }

        public System.Data.SqlDbType SQLType
        {
            get
            {
                try
                {
                    string s = this.SQLParameterType;
                    if (s.StartsWith("SqlDbType.", StringComparison.OrdinalIgnoreCase))
                        s = s.Remove(0, 10);

                    return (SqlDbType)Enum.Parse(typeof(SqlDbType), s);
                }
                catch
                {
                    return SqlDbType.Variant;   // fallback to SqlDbType.Variant
                }
            }
        }

        public static explicit operator SqlParameter(ReportParameter reportParameter)
        {
            SqlParameter that = new SqlParameter();

            that.ParameterName = reportParameter.SQLParameterName;

            //set SQLParameterSize if specified
            if (reportParameter.SQLParameterSize > 0)
                that.Size = reportParameter.SQLParameterSize;

            //convert SQLParameterType string to SqlDbType
            that.SqlDbType = reportParameter.SQLType;

            return that;
        }

        public void ReadXml(XmlReader reader) {
            reader.MoveToContent();
            
            if ((reader.NodeType != XmlNodeType.Element)) {
                return;
            }
            if (reader.IsEmptyElement) {
                return;
            }
            int depth = reader.Depth;
            while (reader.Read()) {
                if (reader.NodeType == XmlNodeType.EndElement && reader.Depth == depth) {
                    break;
                }
                switch (reader.Name) {
                    case "Name":
                        Name = reader.ReadString();
                        break;
                    case "Text":
                        Text = reader.ReadString();
                        break;
                    case "TextKey":
                        TextKey = reader.ReadString();
                        break;
                    case "Type":
                        Type = reader.ReadString();
                        break;
                    case "SubType":
                        SubType = reader.ReadString();
                        break;
                    case "SQLParameterName":
                        SQLParameterName = reader.ReadString();
                        break;
                    case "SQLParameterType":
                        SQLParameterType = reader.ReadString();
                        break;
                    case "SQLParameterSize":
                        int n;
                        if (int.TryParse(reader.ReadString(), out n))
                            SQLParameterSize = n;
                        break;
                    case "Value":
                        Value = reader.ReadString();
                        break;
                    case "ValueText":
                        ValueText = reader.ReadString();
                        break;
                    case "Hidden":
                        Hidden = Convert.ToBoolean(reader.ReadString());
                        HiddenSpecified = true;
                        break;
                }
            }
        }
        
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public virtual string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public virtual string Text {
            get {
                return this._text;
            }
            set {
                this._text = value;
            }
        }
        
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public virtual string TextKey {
            get {
                return this._textKey;
            }
            set {
                this._textKey = value;
            }
        }
        
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public virtual string Type {
            get {
                return this._type;
            }
            set {
                this._type = value;
            }
        }
        
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public virtual string SubType {
            get {
                return this._subType;
            }
            set {
                this._subType = value;
            }
        }
        
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public virtual string SQLParameterName {
            get {
                return this._sQLParameterName;
            }
            set {
                this._sQLParameterName = value;
            }
        }
        
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public virtual string SQLParameterType {
            get {
                return this._sQLParameterType;
            }
            set {
                this._sQLParameterType = value;
            }
        }
        
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public virtual int SQLParameterSize {
            get {
                return this._sQLParameterSize;
            }
            set {
                this._sQLParameterSize = value;
            }
        }
        
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public virtual string Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }
        
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public virtual string ValueText {
            get {
                return this._valueText;
            }
            set {
                this._valueText = value;
            }
        }
        
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public virtual bool Hidden {
            get {
                return this._hidden;
            }
            set {
                this._hidden = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public virtual bool HiddenSpecified {
            get {
                return this._hiddenSpecified;
            }
            set {
                this._hiddenSpecified = value;
            }
        }
        
        public virtual int CompareTo(object obj) {
            ReportParameter that = null;
            try {
                that = ((ReportParameter)(obj));
            }
            catch (Exception) {
                throw new System.ArgumentException("Invalid type!", "obj");
            }
            return this.CompareTo(that);
        }
        
        public int CompareTo(ReportParameter that) {
            if ((Name != null)) {
                if ((Name.CompareTo(that.Name) != 0)) {
                    return Name.CompareTo(that.Name);
                }
            }
            else {
                if ((that.Name != null)) {
                    return -1;
                }
            }
            if ((Text != null)) {
                if ((Text.CompareTo(that.Text) != 0)) {
                    return Text.CompareTo(that.Text);
                }
            }
            else {
                if ((that.Text != null)) {
                    return -1;
                }
            }
            if ((TextKey != null)) {
                if ((TextKey.CompareTo(that.TextKey) != 0)) {
                    return TextKey.CompareTo(that.TextKey);
                }
            }
            else {
                if ((that.TextKey != null)) {
                    return -1;
                }
            }
            if ((Type != null)) {
                if ((Type.CompareTo(that.Type) != 0)) {
                    return Type.CompareTo(that.Type);
                }
            }
            else {
                if ((that.Type != null)) {
                    return -1;
                }
            }
            if ((SubType != null)) {
                if ((SubType.CompareTo(that.SubType) != 0)) {
                    return SubType.CompareTo(that.SubType);
                }
            }
            else {
                if ((that.SubType != null)) {
                    return -1;
                }
            }
            if ((SQLParameterName != null)) {
                if ((SQLParameterName.CompareTo(that.SQLParameterName) != 0)) {
                    return SQLParameterName.CompareTo(that.SQLParameterName);
                }
            }
            else {
                if ((that.SQLParameterName != null)) {
                    return -1;
                }
            }
            if ((SQLParameterType != null)) {
                if ((SQLParameterType.CompareTo(that.SQLParameterType) != 0)) {
                    return SQLParameterType.CompareTo(that.SQLParameterType);
                }
            }
            else {
                if ((that.SQLParameterType != null)) {
                    return -1;
                }
            }
            if ((SQLParameterSize.CompareTo(that.SQLParameterSize) != 0)) {
                return SQLParameterSize.CompareTo(that.SQLParameterSize);
            }
            if ((Value != null)) {
                if ((Value.CompareTo(that.Value) != 0)) {
                    return Value.CompareTo(that.Value);
                }
            }
            else {
                if ((that.Value != null)) {
                    return -1;
                }
            }
            if ((ValueText != null)) {
                if ((ValueText.CompareTo(that.ValueText) != 0)) {
                    return ValueText.CompareTo(that.ValueText);
                }
            }
            else {
                if ((that.ValueText != null)) {
                    return -1;
                }
            }
            if ((Hidden.CompareTo(that.Hidden) != 0)) {
                return Hidden.CompareTo(that.Hidden);
            }
            if ((HiddenSpecified.CompareTo(that.HiddenSpecified) != 0)) {
                return HiddenSpecified.CompareTo(that.HiddenSpecified);
            }
            return 0;
        }
        
        public virtual void CopyFrom(ReportParameter value) {
            this.Name = value.Name;
            this.Text = value.Text;
            this.TextKey = value.TextKey;
            this.Type = value.Type;
            this.SubType = value.SubType;
            this.SQLParameterName = value.SQLParameterName;
            this.SQLParameterType = value.SQLParameterType;
            this.SQLParameterSize = value.SQLParameterSize;
            this.Value = value.Value;
            this.ValueText = value.ValueText;
            this.Hidden = value.Hidden;
            this.HiddenSpecified = value.HiddenSpecified;
        }
        
        public virtual object Clone() {
            ReportParameter that = new ReportParameter();
            that.CopyFrom(this);
            return that;
        }
                
        /// <summary>
        /// Serialize the current 'ReportParameter' to XML (Stream)
        /// </summary>
        public string SerializeXml() {
            return SerializeXml(this.GetType());
        }
        
        /// <summary>
        /// Serialize the current 'ReportParameter' to XML (Stream)
        /// </summary>
        public string SerializeXml(Type baseType) {
            return SerializeXml(baseType, false);
        }
        
        /// <summary>
        /// Serialize the current 'ReportParameter' to XML (Stream)
        /// </summary>
        public string SerializeXml(bool prettify) {
            return SerializeXml(this.GetType(), prettify);
        }
        
        /// <summary>
        /// Serialize the current 'ReportParameter' to XML (Stream)
        /// </summary>
        public string SerializeXml(Type baseType, bool prettify) {
            MemoryStream memoryStream = new MemoryStream();
            SerializeXml(memoryStream, baseType, prettify);
            
            memoryStream.Position = 0;
            return new StreamReader(memoryStream, Encoding.UTF8).ReadToEnd();
        }
        
        /// <summary>
        /// Serialize the current 'ReportParameter' to the XmlDocument
        /// </summary>
        public void SerializeXml(XmlDocument document) {
            SerializeXml(document, this.GetType(), false);
        }
        
        /// <summary>
        /// Serialize the current 'ReportParameter' to the XmlDocument
        /// </summary>
        public void SerializeXml(XmlDocument document, Type baseType) {
            SerializeXml(document, baseType, false);
        }
        
        /// <summary>
        /// Serialize the current 'ReportParameter' to the XmlDocument
        /// </summary>
        public void SerializeXml(XmlDocument document, bool prettify) {
            SerializeXml(document, this.GetType(), prettify);
        }
        
        /// <summary>
        /// Serialize the current 'ReportParameter' to the XmlDocument
        /// </summary>
        public void SerializeXml(XmlDocument document, Type baseType, bool prettify) {
            MemoryStream memoryStream = new MemoryStream();
            SerializeXml(memoryStream, baseType, prettify);
            
            memoryStream.Position = 0;
            document.Load(memoryStream);
        }
        
        /// <summary>
        /// Serialize the current 'ReportParameter' to byte array.
        /// </summary>
        public void SerializeXml(out byte[] data) {
            SerializeXml(out data, this.GetType(), false);
        }
        
        /// <summary>
        /// Serialize the current 'ReportParameter' to byte array.
        /// </summary>
        public void SerializeXml(out byte[] data, Type baseType) {
            SerializeXml(out data, baseType, false);
        }
        
        /// <summary>
        /// Serialize the current 'ReportParameter' to byte array.
        /// </summary>
        public void SerializeXml(out byte[] data, bool prettify) {
            SerializeXml(out data, this.GetType(), prettify);
        }
        
        /// <summary>
        /// Serialize the current 'ReportParameter' to byte array.
        /// </summary>
        public void SerializeXml(out byte[] data, Type baseType, bool prettify) {
            MemoryStream memoryStream = new MemoryStream();
            SerializeXml(memoryStream, baseType, prettify);

            data = memoryStream.ToArray();
        }
        
        /// <summary>
        /// Serialize the current 'ReportParameter' to the stream object.
        /// </summary>
        public void SerializeXml(Stream stream) {
            SerializeXml(stream, this.GetType(), false);
        }
        
        /// <summary>
        /// Serialize the current 'ReportParameter' to the stream object.
        /// </summary>
        public void SerializeXml(Stream stream, Type baseType) {
            SerializeXml(stream, baseType, false);
        }
        
        /// <summary>
        /// Serialize the current 'ReportParameter' to the stream object.
        /// </summary>
        public void SerializeXml(Stream stream, bool prettify) {
            SerializeXml(stream, this.GetType(), prettify);
        }
        
        /// <summary>
        /// Serialize the current 'ReportParameter' to the stream object.
        /// </summary>
        public void SerializeXml(Stream stream, Type baseType, bool prettify) {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = Encoding.UTF8;
            settings.NewLineHandling = NewLineHandling.Entitize;
            if (prettify) {
                settings.Indent = true;
            }
            XmlWriter xmlWriter = XmlWriter.Create(stream, settings);
            
            SerializeXml(xmlWriter, baseType);
        }
        
        /// <summary>
        /// Serialize the current 'ReportParameter' to the TextWriter object.
        /// </summary>
        public void SerializeXml(TextWriter textWriter) {
            SerializeXml(textWriter, this.GetType(), false);
        }
        
        /// <summary>
        /// Serialize the current 'ReportParameter' to the TextWriter object.
        /// </summary>
        public void SerializeXml(TextWriter textWriter, Type baseType) {
            SerializeXml(textWriter, baseType, false);
        }
        
        /// <summary>
        /// Serialize the current 'ReportParameter' to the TextWriter object.
        /// </summary>
        public void SerializeXml(TextWriter textWriter, bool prettify) {
            SerializeXml(textWriter, this.GetType(), prettify);
        }
        
        /// <summary>
        /// Serialize the current 'ReportParameter' to the TextWriter object.
        /// </summary>
        public void SerializeXml(TextWriter textWriter, Type baseType, bool prettify) {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = Encoding.UTF8;
            settings.NewLineHandling = NewLineHandling.Entitize;
            if (prettify) {
                settings.Indent = true;
            }
            XmlWriter xmlWriter = XmlWriter.Create(textWriter, settings);
            
            SerializeXml(xmlWriter, baseType);
        }
        
        /// <summary>
        /// Serialize the current 'ReportParameter' to the XmlWriter object.
        /// </summary>
        public void SerializeXml(XmlWriter xmlWriter) {
            SerializeXml(xmlWriter, this.GetType());
        }
        
        /// <summary>
        /// Serialize the current 'ReportParameter' to the XmlWriter object.
        /// </summary>
        public void SerializeXml(XmlWriter xmlWriter, Type baseType) {
            if ((baseType == null)) {
                baseType = this.GetType();
            }
            XmlSerializer xmlSerializer = new XmlSerializer(baseType);
            xmlSerializer.Serialize(xmlWriter, this);
            
            xmlWriter.Close();
        }
        
        /// <summary>
        /// Deserialize the XML to  'ReportParameter'
        /// </summary>
        /// <param name="xml">Xml document as a string.</param>
        public static ReportParameter DeserializeXml(string xml) {
            return DeserializeXml(new System.IO.StringReader(xml));
        }
        
        /// <summary>
        /// Deserialize the XML to  'ReportParameter'
        /// </summary>
        /// <param name="data">Xml document encoded as a byte array (UTF-8 byte order).</param>
        public static ReportParameter DeserializeXml(byte[] data) {
            return DeserializeXml(new MemoryStream(data));
        }
        
        /// <summary>
        /// Deserialize the XML to  'ReportParameter'
        /// </summary>
        /// <param name="stream">Stream object that contains xml document.</param>
        public static ReportParameter DeserializeXml(Stream stream) {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return DeserializeXml(XmlReader.Create(stream, settings));
        }
        
        /// <summary>
        /// Deserialize the XML to  'ReportParameter'
        /// </summary>
        /// <param name="textReader">TextReader object that contains xml document.</param>
        public static ReportParameter DeserializeXml(TextReader textReader) {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return DeserializeXml(XmlReader.Create(textReader, settings));
        }
        
        /// <summary>
        /// Deserialize the XML to  'ReportParameter'
        /// </summary>
        /// <param name="xmlReader">XmlReader object that contains xml document.</param>
        public static ReportParameter DeserializeXml(XmlReader xmlReader) {
            XmlSerializer xmlSerializer = new XmlSerializer(new ReportParameter().GetType());
            return ((ReportParameter)(xmlSerializer.Deserialize(xmlReader)));
        }
    }
}
