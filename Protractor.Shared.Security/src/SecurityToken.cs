using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Protractor.Shared.Security
{
    [GeneratedCode("Protractor.Xsd.CodeGenerator", "1.0.6806.680")]
    [DesignerCategory("code")]
    [Serializable]
    [XmlType(Namespace = "http://www.protractor.com/ProtractorNET/Data")]
    public class SecurityToken : IComparable, IComparable<SecurityToken>, ICloneable
    {
        protected Guid _id = Guid.Empty;
        protected Guid _principalID = Guid.Empty;
        protected string _domain = string.Empty;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public virtual Guid ID
        {
            get { return _id; }
            set { _id = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public virtual Guid PrincipalID
        {
            get { return _principalID; }
            set { _principalID = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public virtual string Domain
        {
            get { return _domain; }
            set { _domain = value; }
        }

        #region IComparable

        /// <summary>
        ///     Compares this instance to a specified value and indicates whether this instance precedes, follows, or appears in
        ///     the same position in the sort
        ///     order as the specified value.
        /// </summary>
        public virtual int CompareTo(object obj)
        {
            SecurityToken that;

            try { that = (SecurityToken)obj; }
            catch (Exception) { throw new ArgumentException("Invalid type!", "obj"); }

            return CompareTo(that);
        }

        /// <summary>
        ///     Compares this instance to a specified security token and indicates whether this instance precedes, follows,
        ///     or appears in the same position in the sort
        ///     order as the specified value.
        /// </summary>
        public int CompareTo(SecurityToken that)
        {
            if (ID.CompareTo(that.ID) != 0) return ID.CompareTo(that.ID);
            if (PrincipalID.CompareTo(that.PrincipalID) != 0) return PrincipalID.CompareTo(that.PrincipalID);
            switch (Domain)
            {
                case null when that.Domain != null:
                    return -1;
                case null:
                    break;
                default:
                    {
                        if (Domain.CompareTo(that.Domain) != 0) return Domain.CompareTo(that.Domain);
                        break;
                    }
            }

            return 0;
        }

        #endregion

        #region ICloneable

        /// <summary>
        ///     Provides the ability to copy an instance's values into another instance.
        /// </summary>
        public virtual void CopyFrom(SecurityToken value)
        {
            ID = value.ID;

            PrincipalID = value.PrincipalID;

            Domain = value.Domain;
        }

        /// <summary>
        ///     Creates a new instance that is a copy of the current instance.
        /// </summary>
        /// <returns>A new object that is a copy of this instance.</returns>
        public virtual object Clone()
        {
            var result = new SecurityToken();

            result.CopyFrom(this);

            return result;
        }

        #endregion

        /// <summary>
        ///     Produces XML serialized representation of the SecurityToken.
        /// </summary>
        public string SerializeXml() { return SerializeXml(GetType(), false); }
        /// <summary>
        ///     Produces XML serialized representation of the SecurityToken.
        /// </summary>
        public string SerializeXml(Type baseType) { return SerializeXml(baseType, false); }
        /// <summary>
        ///     Produces XML serialized representation of the SecurityToken.
        /// </summary>
        public string SerializeXml(bool prettify) { return SerializeXml(GetType(), prettify); }
        /// <summary>
        ///     Produces XML serialized representation of the SecurityToken.
        /// </summary>
        public string SerializeXml(Type baseType, bool prettify)
        {
            var stream = new MemoryStream();

            SerializeXml(stream, baseType, prettify);

            stream.Position = 0;

            return new StreamReader(stream, Encoding.UTF8).ReadToEnd();
        }
        /// <summary>
        ///     Produces XML representation of the SecurityToken and places it in the supplied XML document.
        /// </summary>
        public void SerializeXml(XmlDocument document) { SerializeXml(document, GetType(), false); }
        /// <summary>
        ///     Produces XML representation of the SecurityToken and places it in the supplied XML document.
        /// </summary>
        public void SerializeXml(XmlDocument document, Type baseType) { SerializeXml(document, baseType, false); }
        /// <summary>
        ///     Produces XML representation of the SecurityToken and places it in the supplied XML document.
        /// </summary>
        public void SerializeXml(XmlDocument document, bool prettify) { SerializeXml(document, GetType(), prettify); }
        /// <summary>
        ///     Produces XML representation of the SecurityToken and places it in the supplied XML document.
        /// </summary>
        public void SerializeXml(XmlDocument document, Type baseType, bool prettify)
        {
            var stream = new MemoryStream();

            SerializeXml(stream, baseType, prettify);

            stream.Position = 0;

            document.Load(stream);
        }
        /// <summary>
        ///     Produces XML representation of the SecurityToken and places it as a UTF8 encoded byte array in data.
        /// </summary>
        public void SerializeXml(out byte[] data) { SerializeXml(out data, GetType(), false); }
        /// <summary>
        ///     Produces XML representation of the SecurityToken and places it as a UTF8 encoded byte array in data.
        /// </summary>
        public void SerializeXml(out byte[] data, Type baseType) { SerializeXml(out data, baseType, false); }
        /// <summary>
        ///     Produces XML representation of the SecurityToken and places it as a UTF8 encoded byte array in data.
        /// </summary>
        public void SerializeXml(out byte[] data, bool prettify) { SerializeXml(out data, GetType(), prettify); }
        /// <summary>
        ///     Produces XML representation of the SecurityToken and places it as a UTF8 encoded byte array in data.
        /// </summary>
        public void SerializeXml(out byte[] data, Type baseType, bool prettify)
        {
            var stream = new MemoryStream();

            SerializeXml(stream, baseType, prettify);

            data = stream.ToArray();
        }
        /// <summary>
        ///     Produces XML representation of the SecurityToken and writes it to the supplied Stream object.
        /// </summary>
        public void SerializeXml(Stream stream) { SerializeXml(stream, GetType(), false); }
        /// <summary>
        ///     Produces XML representation of the SecurityToken and writes it to the supplied Stream object.
        /// </summary>
        public void SerializeXml(Stream stream, Type baseType) { SerializeXml(stream, baseType, false); }
        /// <summary>
        ///     Produces XML representation of the SecurityToken and writes it to the supplied Stream object.
        /// </summary>
        public void SerializeXml(Stream stream, bool prettify) { SerializeXml(stream, GetType(), prettify); }
        /// <summary>
        ///     Produces XML representation of the SecurityToken and writes it to the supplied Stream object.
        /// </summary>
        public void SerializeXml(Stream stream, Type baseType, bool prettify)
        {
            var xmlWriterSettings = new XmlWriterSettings { Encoding = Encoding.UTF8, NewLineHandling = NewLineHandling.Entitize };

            if (prettify) xmlWriterSettings.Indent = true;

            var xmlWriter = XmlWriter.Create(stream, xmlWriterSettings);

            SerializeXml(xmlWriter, baseType);
        }
        /// <summary>
        ///     Produces XML representation of the SecurityToken and writes it to the supplied TextWriter object.
        /// </summary>
        public void SerializeXml(TextWriter textWriter) { SerializeXml(textWriter, GetType(), false); }
        /// <summary>
        ///     Produces XML representation of the SecurityToken and writes it to the supplied TextWriter object.
        /// </summary>
        public void SerializeXml(TextWriter textWriter, Type baseType) { SerializeXml(textWriter, baseType, false); }
        /// <summary>
        ///     Produces XML representation of the SecurityToken and writes it to the supplied TextWriter object.
        /// </summary>
        public void SerializeXml(TextWriter textWriter, bool prettify) { SerializeXml(textWriter, GetType(), prettify); }
        /// <summary>
        ///     Produces XML representation of the SecurityToken and writes it to the supplied TextWriter object.
        /// </summary>
        public void SerializeXml(TextWriter textWriter, Type baseType, bool prettify)
        {
            var xmlWriterSettings = new XmlWriterSettings { Encoding = Encoding.UTF8, NewLineHandling = NewLineHandling.Entitize };

            if (prettify) xmlWriterSettings.Indent = true;

            var xmlWriter = XmlWriter.Create(textWriter, xmlWriterSettings);

            SerializeXml(xmlWriter, baseType);
        }
        /// <summary>
        ///     Produces XML representation of the SecurityToken and writes it to the supplied XmlWriter object.
        /// </summary>
        public void SerializeXml(XmlWriter xmlWriter) { SerializeXml(xmlWriter, GetType()); }
        /// <summary>
        ///     Produces XML representation of the SecurityToken and writes it to the supplied XmlWriter object.
        /// </summary>
        public void SerializeXml(XmlWriter xmlWriter, Type baseType)
        {
            if (baseType == null) baseType = GetType();

            var serializer = new XmlSerializer(baseType);

            serializer.Serialize(xmlWriter, this);

            xmlWriter.Close();
        }
        /// <summary>
        ///     Deserializes the specified XML string and produces an instance of a SecurityToken.
        /// </summary>
        public static SecurityToken DeserializeXml(string xml) { return DeserializeXml(new StringReader(xml)); }
        /// <summary>
        ///     Deserializes the specified byte array (UTF8 encoded XML) and produces an instance of a SecurityToken.
        /// </summary>
        public static SecurityToken DeserializeXml(byte[] data) { return DeserializeXml(new MemoryStream(data)); }
        /// <summary>
        ///     Deserializes the specified Stream containing XML content and produces an instance of a SecurityToken.
        /// </summary>
        public static SecurityToken DeserializeXml(Stream stream)
        {
            var xmlReaderSettings = new XmlReaderSettings { ConformanceLevel = ConformanceLevel.Fragment, IgnoreWhitespace = false };

            return DeserializeXml(XmlReader.Create(stream, xmlReaderSettings));
        }
        /// <summary>
        ///     Deserializes the specified TextReader containing XML content and produces an instance of a SecurityToken.
        /// </summary>
        public static SecurityToken DeserializeXml(TextReader textReader)
        {
            var xmlReaderSettings = new XmlReaderSettings { ConformanceLevel = ConformanceLevel.Fragment, IgnoreWhitespace = false };

            return DeserializeXml(XmlReader.Create(textReader, xmlReaderSettings));
        }
        /// <summary>
        ///     Deserializes the specified XmlReader containing XML content and produces an instance of a SecurityToken.
        /// </summary>
        public static SecurityToken DeserializeXml(XmlReader xmlReader)
        {
            var serializer = new XmlSerializer(new SecurityToken().GetType());

            return (SecurityToken)serializer.Deserialize(xmlReader);
        }
    }
}
