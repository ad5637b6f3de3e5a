/*
 * Stores one named value per XML element so it can be read back as the same type. The writer
 * records the type's full name and assembly name. The reader resolves that type through an
 * optional callback, the assembly, and then the loaded assemblies, and rebuilds the value either
 * from text or with an XmlSerializer. ToText and FromText must stay paired, since IsText decides
 * both which types are written as text and which are read as text.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;

namespace Protractor.Common.Toolkit.Serialization
{
    /// <summary>
    /// Writes and reads one named, typed value as an XML element:
    /// &lt;element Name="..." DataType="full type name" Assembly="assembly name"&gt;value&lt;/element&gt;.
    /// Simple values are written as text, anything else through its XmlSerializer; a null value
    /// carries no DataType.
    /// </summary>
    public static class XmlHelper
    {
        /// <summary>
        /// Resolves a data type by name when the reader cannot find it in the loaded assemblies.
        /// </summary>
        public delegate Type GetDataTypeDelegate(string dataType);

        public static void WriteObjectToXmlElement(XmlWriter writer, string elementName, string name, object value)
        {
            writer.WriteStartElement(elementName);
            // A null name is written as an empty attribute, and the reader turns a missing one
            // into an empty string too.
            writer.WriteAttributeString("Name", name ?? string.Empty);
            if (value != null)
            {
                Type type = value.GetType();
                writer.WriteAttributeString("DataType", type.FullName);
                writer.WriteAttributeString("Assembly", type.Assembly.GetName().Name);
                string text = ToText(value);
                if (text != null)
                {
                    writer.WriteString(text);
                }
                else
                {
                    // The serializer writes its own root element nested inside this one, which the
                    // reader steps into before deserializing.
                    new XmlSerializer(type).Serialize(writer, value);
                }
            }
            writer.WriteEndElement();
        }

        public static void ReadObjectFromXmlElement(XmlReader reader, out string name, out object value)
        {
            ReadObjectFromXmlElement(reader, null, out name, out value);
        }

        /// <summary>
        /// Reads the element the reader stands on and leaves the reader on its end (or on the
        /// element itself when it is empty), so the caller's next Read moves to what follows.
        /// </summary>
        public static void ReadObjectFromXmlElement(XmlReader reader, GetDataTypeDelegate getDataTypeDelegate, out string name, out object value)
        {
            name = null;
            value = null;
            // On any node other than an element, both outputs stay null and the reader does not
            // move.
            if (reader.NodeType != XmlNodeType.Element)
            {
                return;
            }

            name = reader.GetAttribute("Name") ?? string.Empty;
            string dataType = reader.GetAttribute("DataType");
            if (string.IsNullOrEmpty(dataType))
            {
                // An element without DataType is how a null value is written; its content is
                // skipped so the reader still ends on the element's end.
                if (!reader.IsEmptyElement)
                {
                    reader.ReadSubtree().Close();
                }
                return;
            }

            Type type = FindType(dataType, reader.GetAttribute("Assembly"), getDataTypeDelegate);
            if (type == null)
            {
                throw new XmlException("Unknown data type " + dataType);
            }

            // Reading through a subtree reader and disposing it is what leaves the outer reader at
            // the end of this element, however much the serializer consumed.
            using (XmlReader subtree = reader.ReadSubtree())
            {
                subtree.MoveToContent();
                if (IsText(type))
                {
                    value = FromText(type, subtree.IsEmptyElement ? string.Empty : subtree.ReadElementContentAsString());
                }
                else if (!subtree.IsEmptyElement)
                {
                    // Steps from this wrapper element to the nested root element the serializer
                    // expects.
                    subtree.Read();
                    subtree.MoveToContent();
                    value = new XmlSerializer(type).Deserialize(subtree);
                }
            }
        }

        private static Type FindType(string dataType, string assemblyName, GetDataTypeDelegate getDataTypeDelegate)
        {
            // Lookup order: the callback, then the name plus assembly such as System.Int32,
            // mscorlib, then the name alone, then the first loaded assembly that defines it.
            Type type = getDataTypeDelegate != null ? getDataTypeDelegate(dataType) : null;
            if (type == null && !string.IsNullOrEmpty(assemblyName))
            {
                type = Type.GetType(dataType + ", " + assemblyName, false);
            }
            if (type == null)
            {
                type = Type.GetType(dataType, false);
            }
            if (type == null)
            {
                foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
                {
                    type = assembly.GetType(dataType, false);
                    if (type != null)
                    {
                        break;
                    }
                }
            }
            return type;
        }

        private static bool IsText(Type type)
        {
            // Primitive here covers types such as bool, char, int and double, with IntPtr and
            // UIntPtr excluded.
            return type == typeof(string) || type == typeof(Guid) || type == typeof(TimeSpan) || type == typeof(DateTime)
                || type == typeof(byte[]) || (type.IsPrimitive && type != typeof(IntPtr) && type != typeof(UIntPtr)) || type == typeof(decimal);
        }

        private static string ToText(object value)
        {
            if (!IsText(value.GetType())) return null;
            if (value is string) return (string)value;
            if (value is Guid) return ((Guid)value).ToString();
            if (value is TimeSpan) return XmlConvert.ToString((TimeSpan)value);
            // RoundtripKind keeps the DateTime's Kind, so a UTC value reads back as UTC.
            if (value is DateTime) return XmlConvert.ToString((DateTime)value, XmlDateTimeSerializationMode.RoundtripKind);
            if (value is byte[]) return Convert.ToBase64String((byte[])value);
            if (value is bool) return XmlConvert.ToString((bool)value);
            // The R format keeps enough digits for the double or float to parse back to the same
            // value.
            if (value is double) return ((double)value).ToString("R", CultureInfo.InvariantCulture);
            if (value is float) return ((float)value).ToString("R", CultureInfo.InvariantCulture);
            // Invariant culture writes 1.5 as 1.5 regardless of the machine's decimal separator,
            // matching FromText's conversion.
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        private static object FromText(Type type, string text)
        {
            if (type == typeof(string)) return text;
            if (type == typeof(Guid)) return new Guid(text);
            if (type == typeof(TimeSpan)) return XmlConvert.ToTimeSpan(text);
            if (type == typeof(DateTime)) return XmlConvert.ToDateTime(text, XmlDateTimeSerializationMode.RoundtripKind);
            if (type == typeof(byte[])) return Convert.FromBase64String(text);
            if (type == typeof(bool)) return XmlConvert.ToBoolean(text);
            return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }
    }
}
