/*
 * Keeps settings in an in-memory dictionary that is loaded from an XML file at construction and
 * written back only when Flush is called. Get and set touch only the dictionary, so changes are
 * lost unless Flush follows them. The file holds one ApplicationSettings element with an
 * ApplicationSetting element per entry, and XmlHelper reads and writes each entry.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;

using Protractor.Common.Toolkit.Serialization;

namespace Protractor.Common.Toolkit.Application
{
    public class ApplicationSettingsXmlProvider : ApplicationSettingsProvider
    {
        private string _xmlFilePath = string.Empty;
        /// <summary>
        /// Keys use the default string comparer, so they are case-sensitive.
        /// </summary>
        private Dictionary<string, object> _settings = new Dictionary<string, object>();

        private ApplicationSettingsXmlProvider()
        {
            throw new NotSupportedException();
        }

        public ApplicationSettingsXmlProvider(string xmlFilePath)
        {
            _xmlFilePath = xmlFilePath;
            // Loads once; later changes to the file are not seen by this instance.
            ReadFromXml();
        }

        /// <summary>
        /// Only the listed simple types are converted. A stored Int32 5 asked for as Int64 comes
        /// back as 5L through ChangeType. Any other type, TimeSpan included, is returned as stored,
        /// and ChangeType failures are not caught.
        /// </summary>
        public override object GetSetting(string name, Type dataType, object defaultValue)
        {
            if (!_settings.ContainsKey(name))
            {
                return defaultValue;
            }

            switch (dataType.FullName)
            {
                case "System.Byte":
                case "System.SByte":
                case "System.Int16":
                case "System.UInt16":
                case "System.Int32":
                case "System.UInt32":
                case "System.Int64":
                case "System.UInt64":
                case "System.Single":
                case "System.Double":
                case "System.Decimal":
                case "System.Boolean":
                case "System.DateTime":
                case "System.String":
                    if (_settings[name].GetType() == dataType)
                    {
                        return _settings[name];
                    }
                    return Convert.ChangeType(_settings[name], dataType);
            }

            return _settings[name];
        }

        public override void SetSetting(string name, object data)
        {
            // Adds or replaces in memory only. A null is kept as a value rather than removing the
            // key.
            _settings[name] = data;
        }

        public override void Flush()
        {
            WriteToXml();
        }

        private void ReadFromXml()
        {
            XmlReader xmlReader = null;
            string key = null;
            object value = null;
            // Clearing first means a missing file leaves an empty set rather than stale entries.
            _settings.Clear();

            if (!File.Exists(_xmlFilePath))
            {
                return;
            }

            try
            {
                XmlReaderSettings xmlReaderSettings = new XmlReaderSettings();
                // Fragment conformance accepts content without the single-root document checks,
                // matching how WriteToXml writes the file.
                xmlReaderSettings.ConformanceLevel = ConformanceLevel.Fragment;
                xmlReaderSettings.IgnoreWhitespace = false;
                xmlReader = XmlReader.Create(_xmlFilePath, xmlReaderSettings);


                // Only the first ApplicationSettings element is read. If parsing fails midway,
                // entries already read are kept, because the empty catch stops loading without
                // clearing them.
                if (xmlReader.ReadToFollowing("ApplicationSettings"))
                {
                    var subTreeReader = xmlReader.ReadSubtree();
                    while (subTreeReader.Read())
                    {
                        // Every other node, including the ApplicationSettings start tag, is
                        // skipped.
                        if (subTreeReader.Name != "ApplicationSetting")
                        {
                            continue;
                        }

                        XmlHelper.ReadObjectFromXmlElement(subTreeReader, out key, out value);
                        // Entries with a null or empty key are dropped, and a repeated key keeps
                        // its last value.
                        if (!string.IsNullOrEmpty(key))
                        {
                            _settings[key] = value;
                        }
                    }
                }
            }
            catch
            {

            }
            finally
            {
                if (xmlReader != null)
                {
                    xmlReader.Close();
                }
            }
        }

        /// <summary>
        /// Rewrites the whole file from the dictionary. Exceptions reach the caller of Flush, since
        /// there is no catch.
        /// </summary>
        private void WriteToXml()
        {
            XmlWriter xmlWriter = null;
            try
            {
                XmlWriterSettings xmlWriterSettings = new XmlWriterSettings();
                xmlWriterSettings.Encoding = Encoding.UTF8;
                xmlWriterSettings.ConformanceLevel = ConformanceLevel.Fragment;
                xmlWriterSettings.CloseOutput = false;
                // Entitize writes line breaks in values as character references, so they survive
                // reading back.
                xmlWriterSettings.NewLineHandling = NewLineHandling.Entitize;
                xmlWriterSettings.Indent = true;

                xmlWriter = XmlWriter.Create(_xmlFilePath, xmlWriterSettings);
                xmlWriter.WriteStartElement("ApplicationSettings");

                foreach (var p in _settings)
                {
                    XmlHelper.WriteObjectToXmlElement(xmlWriter, "ApplicationSetting", p.Key, p.Value);
                }

                xmlWriter.WriteEndElement();

                xmlWriter.Flush();
            }
            finally
            {
                if (xmlWriter != null)
                {
                    xmlWriter.Close();
                }
            }
        }

        public override void Dispose()
        {

        }
    }
}
