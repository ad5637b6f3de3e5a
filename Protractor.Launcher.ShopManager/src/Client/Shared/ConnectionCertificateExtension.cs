using Protractor.Common.Toolkit.Security;
using Protractor.Shared20.Management;
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace Protractor.Client.Shared
{
    public static class ConnectionCertificateExtension
    {
        /// <summary>
        /// Reads ConnectionID and Name into the certificate, then sets Valid from the signature
        /// check; a failed or throwing check leaves Valid false rather than throwing.
        /// </summary>
        public static void Load(this ConnectionCertificate certificate, string fileName, AsymmetricAlgorithm publicKey = null, bool verify = true)
        {
            /*
             * Loads an signed XML file and verify it
             */
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(fileName);

            // Hole den Zertifikatsnode
            var res = xmlDoc.SelectNodes("/ConnectionCertificate");
            // The file must have exactly one ConnectionCertificate root element, otherwise it is
            // rejected.
            if (res == null || res.Count != 1)
            {
                throw new System.IO.InvalidDataException("Invalid connection certificate file!");
            }

            // Werte aus Zertifikatsnode holen
            try
            {
                // A non-element child such as a comment or whitespace node fails this cast; only
                // FormatException is caught below.
                foreach (XmlElement node in res[0].ChildNodes)
                {
                    switch (node.Name)
                    {
                        // Holt die ID aus dem Tag "ConnectionID"
                        case "ConnectionID":
                            // An empty tag leaves the existing ConnectionID unchanged.
                            if (node.FirstChild == null)
                                continue;
                            try
                            {
                                // A malformed GUID is swallowed here, so the ConnectionID keeps
                                // its previous value instead of failing the load.
                                certificate.ConnectionID = new Guid(node.FirstChild.Value.ToString());
                            }
                            catch { }
                            break;

                        // Holt den Namen aus dem Tag "Name"
                        case "Name":
                            if (node.FirstChild != null)
                                certificate.Name = node.FirstChild.Value.ToString();
                            break;
                    }
                }
            }
            catch (FormatException ex)
            {
                throw new System.IO.InvalidDataException("Invalid connection certificate file!", ex);
            }

            // Standardmäßig Zertifikat als ungültig gewertet
            certificate.Valid = false;

            // Überprüfe signiertes XML
            try
            {
                // Without a key the check runs through the overload that takes no key argument.
                if (publicKey == null)
                    certificate.Valid = Xml.VerifySignedXmlDocument(xmlDoc);
                else
                    certificate.Valid = Xml.VerifySignedXmlDocument(xmlDoc, publicKey);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Serializes the certificate, signs it with key and saves it to fileName.
        /// </summary>
        public static void Construct(this ConnectionCertificate certificate, string fileName, AsymmetricAlgorithm key)
        {
            /*
             * Erstellt als Xml-Dokument ein ConnectionCertificate
             * mit den Informationen aus *this*.
             * 
             * Diese Datei wird mit dem angegebenen Key *key* signiert
             * und bereits ABSCHLIEßEND GESCHRIEBEN!
             * 
             * Bei einem Fehler wird eine Exception geworfen. 
             */

            using (MemoryStream XmlStream = new MemoryStream())
            {

                /*
                 * Erstellt aus dem ConnectionCertificate ein XmlDocument (als Stream)
                 */
                try
                {
                    // XmlWriter Settings
                    XmlWriterSettings writeSettings = new XmlWriterSettings();
                    writeSettings.Encoding = Encoding.UTF8;
                    writeSettings.NewLineHandling = NewLineHandling.Entitize;
                    writeSettings.Indent = true;

                    // XmlWriter erstellen
                    XmlWriter writer = XmlWriter.Create(XmlStream, writeSettings);

                    // Serialisiere das ConnectionCertificate
                    XmlSerializer serializer = new XmlSerializer(typeof(ConnectionCertificate));
                    // Serialization errors are swallowed, so the load below then fails on an empty
                    // or partial stream.
                    serializer.Serialize(writer, certificate);
                }
                catch
                { }


                /*
                 * Lädt den Stream als XmlDocument nach und signiert diesen
                 */
                XmlStream.Position = 0;

                // Lade das Zertifikat
                XmlDocument xmlDoc = new XmlDocument();
                // Loads into an XmlDocument because signing works on the document and not on the
                // raw stream.
                xmlDoc.Load(XmlStream);

                // Signiere die Daten
                Xml.SignXmlDocument(xmlDoc, key);

                // Schreibe das Zertifikat als Datei
                xmlDoc.Save(fileName);
            }
        }
    }
}
