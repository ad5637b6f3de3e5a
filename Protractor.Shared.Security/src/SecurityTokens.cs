using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.IO;

namespace Protractor.Shared.Security
{
    [GeneratedCode("Protractor.Xsd.CodeGenerator", "1.0.6806.680")]
    [DesignerCategory("code")]
    [Serializable]
    [XmlType(Namespace = "http://www.protractor.com/ProtractorNET/Data")]
    public class SecurityTokens : IComparable, IComparable<SecurityTokens>, ICloneable
    {
        protected string _dummy;

        protected SecurityTokenCollection _itemCollection = new SecurityTokenCollection();

        /// <summary>
        ///     Finds a Security Token object with the specified id.
        /// </summary>
        public SecurityToken this[Guid id]
        {
            get
            {
                foreach (SecurityToken token in ItemCollection)
                {
                    if (token.ID == id) return token;
                }

                return null;
            }
        }

        /// <summary>
        ///     Finds a Security Token object with the specified principal id.
        /// </summary>
        public SecurityToken GetByPrincipalID(Guid principalID)
        {
            foreach (SecurityToken token in ItemCollection)
            {
                if (token.PrincipalID == principalID) return token;
            }

            return null;
        }

        /// <summary>
        ///     Gets/sets the SecurityToken instances contained.
        /// </summary>
        [XmlElement("Item", Form = XmlSchemaForm.Unqualified)]
        public virtual SecurityTokenCollection ItemCollection
        {
            get { return _itemCollection; }
            set { _itemCollection = value; }
        }

        /// <summary>
        ///     Gets the SecurityToken instances contained.
        /// </summary>
        [XmlIgnore]
        public virtual IEnumerable<SecurityToken> ItemList => ((IEnumerable)_itemCollection).Cast<SecurityToken>();

        /// <summary>
        ///     Gets/sets the dummy attribute.
        /// </summary>
        [XmlAttribute]
        public virtual string Dummy
        {
            get { return _dummy; }
            set { _dummy = value; }
        }

        #region IComparable

        /// <summary>
        ///     Compares this instance to a specified value and indicates whether this instance precedes, follows, or appears in the same position in the sort
        ///     order as the specified value.
        /// </summary>
        public virtual int CompareTo(object obj)
        {
            SecurityTokens that;

            try { that = (SecurityTokens)obj; }
            catch (Exception) { throw new ArgumentException("Invalid type!", "obj"); }

            return CompareTo(that);
        }

        /// <summary>
        ///     Compares this instance to a specified security tokens and indicates whether this instance precedes, follows,
        ///     or appears in the same position in the sort
        ///     order as the specified value.
        /// </summary>
        public int CompareTo(SecurityTokens that)
        {
            if (ItemCollection != null && that.ItemCollection != null && ItemCollection.GetType().GetInterface("System.IComparable") != null)
            {
                if (((IComparable)ItemCollection).CompareTo(that.ItemCollection) != 0)
                    return ((IComparable)ItemCollection).CompareTo(that.ItemCollection);
            }
            else if (ItemCollection != null && that.ItemCollection == null)
                return 1;
            else if (ItemCollection == null && that.ItemCollection != null)
                return -1;

            switch (Dummy)
            {
                case null when that.Dummy != null:
                    return -1;
                case null:
                    break;
                default:
                    {
                        if (Dummy.CompareTo(that.Dummy) != 0) return Dummy.CompareTo(that.Dummy);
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
        public virtual void CopyFrom(SecurityTokens value)
        {
            if (value.ItemCollection != null && value.ItemCollection.GetType().GetInterface("System.ICloneable") != null)
                ItemCollection = (SecurityTokenCollection)((ICloneable)value.ItemCollection).Clone();
            else
                ItemCollection = null;

            Dummy = value.Dummy;
        }

        /// <summary>
        ///     Creates a new instance that is a copy of the current instance.
        /// </summary>
        /// <returns>A new object that is a copy of this instance.</returns>
        public virtual object Clone()
        {
            var result = new SecurityTokens();

            result.CopyFrom(this);

            return result;
        }

        #endregion

        /// <summary>
        ///     Produces XML serialized representation of the SecurityTokens.
        /// </summary>
        public string SerializeXml() { return SerializeXml(GetType(), false); }
        /// <summary>
        ///     Produces XML serialized representation of the SecurityTokens.
        /// </summary>
        public string SerializeXml(Type baseType) { return SerializeXml(baseType, false); }
        /// <summary>
        ///     Produces XML serialized representation of the SecurityTokens.
        /// </summary>
        public string SerializeXml(bool prettify) { return SerializeXml(GetType(), prettify); }
        /// <summary>
        ///     Produces XML serialized representation of the SecurityTokens.
        /// </summary>
        public string SerializeXml(Type baseType, bool prettify)
        {
            var stream = new MemoryStream();

            SerializeXml(stream, baseType, prettify);

            stream.Position = 0;

            return new StreamReader(stream, Encoding.UTF8).ReadToEnd();
        }
        /// <summary>
        ///     Produces XML representation of the SecurityTokens and places it in the supplied XML document.
        /// </summary>
        public void SerializeXml(XmlDocument document) { SerializeXml(document, GetType(), false); }
        /// <summary>
        ///     Produces XML representation of the SecurityTokens and places it in the supplied XML document.
        /// </summary>
        public void SerializeXml(XmlDocument document, Type baseType) { SerializeXml(document, baseType, false); }
        /// <summary>
        ///     Produces XML representation of the SecurityTokens and places it in the supplied XML document.
        /// </summary>
        public void SerializeXml(XmlDocument document, bool prettify) { SerializeXml(document, GetType(), prettify); }
        /// <summary>
        ///     Produces XML representation of the SecurityTokens and places it in the supplied XML document.
        /// </summary>
        public void SerializeXml(XmlDocument document, Type baseType, bool prettify)
        {
            var stream = new MemoryStream();

            SerializeXml(stream, baseType, prettify);

            stream.Position = 0;

            document.Load(stream);
        }
        /// <summary>
        ///     Produces XML representation of the SecurityTokens and places it as a UTF8 encoded byte array in data.
        /// </summary>
        public void SerializeXml(out byte[] data) { SerializeXml(out data, GetType(), false); }
        /// <summary>
        ///     Produces XML representation of the SecurityTokens and places it as a UTF8 encoded byte array in data.
        /// </summary>
        public void SerializeXml(out byte[] data, Type baseType) { SerializeXml(out data, baseType, false); }
        /// <summary>
        ///     Produces XML representation of the SecurityTokens and places it as a UTF8 encoded byte array in data.
        /// </summary>
        public void SerializeXml(out byte[] data, bool prettify) { SerializeXml(out data, GetType(), prettify); }
        /// <summary>
        ///     Produces XML representation of the SecurityTokens and places it as a UTF8 encoded byte array in data.
        /// </summary>
        public void SerializeXml(out byte[] data, Type baseType, bool prettify)
        {
            var stream = new MemoryStream();

            SerializeXml(stream, baseType, prettify);

            data = stream.ToArray();
        }
        /// <summary>
        ///     Produces XML representation of the SecurityTokens and writes it to the supplied Stream object.
        /// </summary>
        public void SerializeXml(Stream stream) { SerializeXml(stream, GetType(), false); }
        /// <summary>
        ///     Produces XML representation of the SecurityTokens and writes it to the supplied Stream object.
        /// </summary>
        public void SerializeXml(Stream stream, Type baseType) { SerializeXml(stream, baseType, false); }
        /// <summary>
        ///     Produces XML representation of the SecurityTokens and writes it to the supplied Stream object.
        /// </summary>
        public void SerializeXml(Stream stream, bool prettify) { SerializeXml(stream, GetType(), prettify); }
        /// <summary>
        ///     Produces XML representation of the SecurityTokens and writes it to the supplied Stream object.
        /// </summary>
        public void SerializeXml(Stream stream, Type baseType, bool prettify)
        {
            var xmlWriterSettings = new XmlWriterSettings { Encoding = Encoding.UTF8, NewLineHandling = NewLineHandling.Entitize };

            if (prettify) xmlWriterSettings.Indent = true;

            var xmlWriter = XmlWriter.Create(stream, xmlWriterSettings);

            SerializeXml(xmlWriter, baseType);
        }
        /// <summary>
        ///     Produces XML representation of the SecurityTokens and writes it to the supplied TextWriter object.
        /// </summary>
        public void SerializeXml(TextWriter textWriter) { SerializeXml(textWriter, GetType(), false); }
        /// <summary>
        ///     Produces XML representation of the SecurityTokens and writes it to the supplied TextWriter object.
        /// </summary>
        public void SerializeXml(TextWriter textWriter, Type baseType) { SerializeXml(textWriter, baseType, false); }
        /// <summary>
        ///     Produces XML representation of the SecurityTokens and writes it to the supplied TextWriter object.
        /// </summary>
        public void SerializeXml(TextWriter textWriter, bool prettify) { SerializeXml(textWriter, GetType(), prettify); }
        /// <summary>
        ///     Produces XML representation of the SecurityTokens and writes it to the supplied TextWriter object.
        /// </summary>
        public void SerializeXml(TextWriter textWriter, Type baseType, bool prettify)
        {
            var xmlWriterSettings = new XmlWriterSettings { Encoding = Encoding.UTF8, NewLineHandling = NewLineHandling.Entitize };

            if (prettify) xmlWriterSettings.Indent = true;

            var xmlWriter = XmlWriter.Create(textWriter, xmlWriterSettings);

            SerializeXml(xmlWriter, baseType);
        }
        /// <summary>
        ///     Produces XML representation of the SecurityTokens and writes it to the supplied XmlWriter object.
        /// </summary>
        public void SerializeXml(XmlWriter xmlWriter) { SerializeXml(xmlWriter, GetType()); }
        /// <summary>
        ///     Produces XML representation of the SecurityTokens and writes it to the supplied XmlWriter object.
        /// </summary>
        public void SerializeXml(XmlWriter xmlWriter, Type baseType)
        {
            if (baseType == null) baseType = GetType();

            var serializer = new XmlSerializer(baseType);

            serializer.Serialize(xmlWriter, this);

            xmlWriter.Close();
        }
        /// <summary>
        ///     Deserializes the specified XML string and produces an instance of a SecurityTokens.
        /// </summary>
        public static SecurityTokens DeserializeXml(string xml) { return DeserializeXml(new StringReader(xml)); }
        /// <summary>
        ///     Deserializes the specified byte array (UTF8 encoded XML) and produces an instance of a SecurityTokens.
        /// </summary>
        public static SecurityTokens DeserializeXml(byte[] data) { return DeserializeXml(new MemoryStream(data)); }
        /// <summary>
        ///     Deserializes the specified Stream containing XML content and produces an instance of a SecurityTokens.
        /// </summary>
        public static SecurityTokens DeserializeXml(Stream stream)
        {
            var xmlReaderSettings = new XmlReaderSettings { ConformanceLevel = ConformanceLevel.Fragment, IgnoreWhitespace = false };

            return DeserializeXml(XmlReader.Create(stream, xmlReaderSettings));
        }
        /// <summary>
        ///     Deserializes the specified TextReader containing XML content and produces an instance of a SecurityTokens.
        /// </summary>
        public static SecurityTokens DeserializeXml(TextReader textReader)
        {
            var xmlReaderSettings = new XmlReaderSettings { ConformanceLevel = ConformanceLevel.Fragment, IgnoreWhitespace = false };

            return DeserializeXml(XmlReader.Create(textReader, xmlReaderSettings));
        }
        /// <summary>
        ///     Deserializes the specified XmlReader containing XML content and produces an instance of a SecurityTokens.
        /// </summary>
        public static SecurityTokens DeserializeXml(XmlReader xmlReader)
        {
            var serializer = new XmlSerializer(new SecurityTokens().GetType());

            return (SecurityTokens)serializer.Deserialize(xmlReader);
        }
    }
}
