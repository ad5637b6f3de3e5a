using System;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Xml;

namespace Protractor.Common.Toolkit.Security
{
    /// <summary>
    /// Performs Xml security operations.
    /// </summary>
    public static class Xml
    {
        #region Public Static Methods

        /// <summary>
        /// Signs non-repudiation XmlDocument.
        /// </summary>
        /// <param name="document">Document to sign.</param>
        public static void SignXmlDocument(XmlDocument document)
        {
            // Sign
            Xml.SignXmlDocument(document, Certificate.GetApplicationCertificate().PrivateKey);
        }

        /// <summary>
        /// Signs XmlDocument.
        /// </summary>
        /// <param name="document">Document to sign.</param>
        /// <param name="privateKey">Private key containing key pair.</param>
        /// <exception cref="ArgumentException">document, key must not be null.</exception>
        /// <exception cref="ArgumentException">XmlDocument must contain data.</exception>
        public static void SignXmlDocument(XmlDocument document, AsymmetricAlgorithm privateKey)
        {
            // Validate
            if (document == null)
            {
                // ArgumentException is used rather than ArgumentNullException, so callers catching
                // only the latter will miss this.
                throw new ArgumentException("Argument cannot be null!", "document");
            }
            if (privateKey == null)
            {
                // The parameter name reported is "key", not "privateKey". Callers matching on
                // ParamName must use "key".
                throw new ArgumentException("Argument cannot be null!", "key");
            }
            if (document.DocumentElement == null)
            {
                // SignedXml needs a root element to reference and to append the signature to.
                throw new ArgumentException("The XML document does not contain any data!", "document");
            }
            // Sign the document using a RSA key. 
            SignedXml signedXml = new SignedXml(document)
            {
                SigningKey = privateKey
            };
            // An empty Uri references the whole document. Together with the enveloped transform,
            // this lets the signature sit inside the very element it signs.
            Reference reference = new Reference();
            reference.Uri = "";
            // Without the enveloped-signature transform, the appended Signature element would
            // alter the signed content and verification would always fail.
            XmlDsigEnvelopedSignatureTransform env = new XmlDsigEnvelopedSignatureTransform();
            reference.AddTransform(env);
            signedXml.AddReference(reference);
            // Compute the signature.
            signedXml.ComputeSignature();
            // Get the XML representation of the signature and save it to an XmlElement object.
            XmlElement signature = signedXml.GetXml();
            // Append the element to the XML document.
            document.DocumentElement.AppendChild(document.ImportNode(signature, true));
            // Remove Xml header
            if (document.FirstChild is XmlDeclaration)
            {
                // The declaration is removed only after signing. The signed content is the root
                // element, so dropping the header does not break verification.
                document.RemoveChild(document.FirstChild);
            }
        }

        /// <summary>
        /// Verifies signed XmlDocument using stored public key.
        /// </summary>
        /// <param name="document">Document to verfiy.</param>
        /// <returns>True if signature matches otherwise false.</returns>
        public static Boolean VerifySignedXmlDocument(XmlDocument document)
        {
            // Verify signature using public key
            return Xml.VerifySignedXmlDocument(document, Certificate.GetRemoteCertificate().PublicKey.Key);
        }

        /// <summary>
        /// Verifies signed XmlDocument.
        /// </summary>
        /// <param name="document">Document to verfiy.</param>
        /// <param name="publicKey">Public key containing key pair.</param>
        /// <returns>True if signature matches otherwise false.</returns>
        /// <exception cref="ArgumentException">document, key must not be null.</exception>
        /// <exception cref="ArgumentException">XmlDocument must contain data.</exception>
        /// <exception cref="CryptographicException">XmlDocument must contain signature.</exception>
        public static Boolean VerifySignedXmlDocument(XmlDocument document, AsymmetricAlgorithm publicKey)
        {
            // Validate
            if (document == null)
            {
                throw new ArgumentException("Argument cannot be null!", "document");
            }
            if (publicKey == null)
            {
                throw new ArgumentException("Argument cannot be null!", "key");
            }
            if (document.DocumentElement == null)
            {
                throw new ArgumentException("The XML document does not contain any data!", "document");
            }
            // Create new SignedXml document
            SignedXml signedXml = new SignedXml(document);
            // Pick the last element, verify signature
            XmlNode nodeList = document.DocumentElement.LastChild;
            // Only the last child of the root is inspected, so the Signature must remain the final
            // element. Adding any node after signing makes this check throw.
            if (String.Compare(nodeList.Name, "Signature", StringComparison.OrdinalIgnoreCase) != 0)
            {
                // A missing signature throws instead of returning false, so callers must handle
                // both outcomes.
                throw new CryptographicException("The Xml document does not contain a valid signature!");
            }
            // Load the signature node, Check the signature node against the key
            signedXml.LoadXml((XmlElement)nodeList);
            // CheckSignature validates against the supplied key only. Any KeyInfo or certificate
            // embedded in the signature is not used here.
            return signedXml.CheckSignature(publicKey);
        }

        /// <summary>
        /// Encrypts XmlDocument.
        /// </summary>
        /// <param name="document">Document to encrypt.</param>
        public static void EncryptXmlDocument(XmlDocument document)
        {
            // Encrypt
            Xml.EncryptXmlDocument(document, Certificate.GetRemoteCertificate().PublicKey.Key);
        }

        /// <summary>
        /// Encrypts XmlDocument.
        /// </summary>
        /// <param name="document">Document to encrypt.</param>
        /// <param name="publicKey">Public key containing key pair.</param>
        /// <exception cref="ArgumentException">Only RSA algorithm is supported.</exception>
        public static void EncryptXmlDocument(XmlDocument document, AsymmetricAlgorithm publicKey)
        {
            // Validate
            if (!(publicKey is RSA))
            {
                // Both the encryption and decryption paths accept only RSA because the session key
                // is wrapped with RSA.
                throw new ArgumentException("Only RSA algoritm is supported!", "key");
            }
            // Encrypt
            Xml.EncryptXmlDocument(document, "Default", (RSA)publicKey);
        }

        /// <summary>
        /// Encrypts XmlDocument.
        /// </summary>
        /// <param name="document">Document to encrypt.</param>
        /// <param name="publicKey">Public key containing key pair.</param>
        public static void EncryptXmlDocument(XmlDocument document, RSA publicKey)
        {
            // Encrypt
            Xml.EncryptXmlDocument(document, "Default", publicKey);
        }

        /// <summary>
        /// Encrypts XmlDocument.
        /// </summary>
        /// <param name="document">Document to encrypt.</param>
        /// <param name="keyName">Key name.</param>
        /// <param name="publicKey">Public key containing key pair.</param>
        /// <exception cref="ArgumentException">document, keyName, key must not be null.</exception>
        public static void EncryptXmlDocument(XmlDocument document, String keyName, RSA publicKey)
        {
            // Validate
            if (document == null)
            {
                // Unlike the signing path, there is no DocumentElement check here. A document
                // without a root element fails inside EncryptData instead.
                throw new ArgumentException("Argument cannot be null!", "document");
            }
            if (keyName == null)
            {
                throw new ArgumentException("Argument cannot be null!", "keyName");
            }
            if (publicKey == null)
            {
                throw new ArgumentException("Argument cannot be null!", "key");
            }
            // Generate a 256-bit session key for Aes.
            RijndaelManaged sessionKey = null;
            // The try/finally exists so the symmetric session key is cleared from memory whether
            // or not encryption succeeds.
            try
            {
                // Generate session key to encrypt document
                sessionKey = new RijndaelManaged();
                // A 256-bit key is set explicitly. It must match the AES-256 method declared on
                // the EncryptedData below, or the receiver will use the wrong algorithm.
                sessionKey.KeySize = 256;
                // Initialize the EncryptedXml object.
                EncryptedXml eXml = new EncryptedXml();
                // Encrypt the session key, which is itself encrypted with the public key to be 
                // embedded in the encrypted XML document.
                Byte[] encryptedKey = EncryptedXml.EncryptKey(sessionKey.Key, publicKey, true);
                // Create an EncryptedKey object and populate it.
                // This encryption method requires the public key to encrypt session key.
                EncryptedKey xmlEncryptedKey = new EncryptedKey();
                // Passing true to EncryptKey selects OAEP padding, which is why the
                // declared method is the RSA OAEP URL. The two must agree.
                xmlEncryptedKey.EncryptionMethod = new EncryptionMethod(EncryptedXml.XmlEncRSAOAEPUrl);
                xmlEncryptedKey.CipherData = new CipherData(encryptedKey);
                // Add a key name, which is mandatory when this method is called, since session key 
                // encrypted with public key, in the universal scenario the private key is retrieved 
                // using the key name.
                KeyInfoName kin = new KeyInfoName();
                // The receiver finds its private key by this name through AddKeyNameMapping. Both
                // sides default to "Default", so custom names must match on each end.
                kin.Value = keyName;
                // Since the document is encrypted using the symmetric key session key, which itself is encrypted 
                // using the public key, the decryption on the other end is going to be a two-step process
                xmlEncryptedKey.KeyInfo.AddClause(kin);
                // Encrypt the document
                Byte[] encryptedDocument = eXml.EncryptData(document.DocumentElement, sessionKey, false);
                // Create an EncryptedData which holds encrypted document.
                EncryptedData xmlEncryptedData = new EncryptedData();
                // The Element type means the whole root element is replaced, not just its content.
                // After decryption the original root name reappears.
                xmlEncryptedData.Type = EncryptedXml.XmlEncElementUrl;
                xmlEncryptedData.EncryptionMethod = new EncryptionMethod(EncryptedXml.XmlEncAES256Url);
                // The Id is set to the root element's name. The root name is therefore visible in
                // plain text in the encrypted output.
                xmlEncryptedData.Id = document.DocumentElement.Name;
                xmlEncryptedData.CipherData = new CipherData(encryptedDocument);
                xmlEncryptedData.KeyInfo.AddClause(new KeyInfoEncryptedKey(xmlEncryptedKey));
                // Replace the element in the original document with the encrypted element
                EncryptedXml.ReplaceElement(document.DocumentElement, xmlEncryptedData, false);
            }
            catch (Exception ex)
            {
                // Any failure propagates to the caller. If it happens before ReplaceElement, the
                // document is left unencrypted and unchanged.
                throw ex;
            }
            finally
            {
                if (sessionKey != null)
                {
                    // RijndaelManaged.Clear zeroes the key material once it has been wrapped and
                    // used.
                    sessionKey.Clear();
                }
            }
        }

        /// <summary>
        /// Decrypts a document encrypted with the EncryptXmlDocument method using EncryptedXml
        /// using stored private key.
        /// </summary>
        /// <param name="document">Document to decrypt.</param>
        public static void DecryptXmlDocument(XmlDocument document)
        {
            // Decrypt
            Xml.DecryptXmlDocument(document, Certificate.GetApplicationCertificate().PrivateKey);
        }

        /// <summary>
        /// Decrypts a document encrypted with the EncryptXmlDocument method using EncryptedXml.
        /// </summary>
        /// <param name="document">Document to decrypt.</param>
        /// <param name="privateKey">Private key containing key pair.</param>
        /// <exception cref="ArgumentException">Only RSA algorithm is supported.</exception>
        public static void DecryptXmlDocument(XmlDocument document, AsymmetricAlgorithm privateKey)
        {
            // PrivateKey from an X509Certificate2 is typed as AsymmetricAlgorithm, so this cast
            // check is required before the RSA overload can be used.
            if (!(privateKey is RSA))
            {
                throw new ArgumentException("Only RSA algoritm is supported!", "key");
            }
            // Decrypt
            Xml.DecryptXmlDocument(document, "Default", (RSA)privateKey);
        }

        /// <summary>
        /// Decrypts a document encrypted with the EncryptXmlDocument method using EncryptedXml.
        /// </summary>
        /// <param name="document">Document to decrypt.</param>
        /// <param name="privateKey">Private key containing key pair.</param>
        public static void DecryptXmlDocument(XmlDocument document, RSA privateKey)
        {
            // Decrypt
            Xml.DecryptXmlDocument(document, "Default", privateKey);
        }

        /// <summary>
        /// Decrypts a document encrypted with the EncryptXmlDocument method using EncryptedXml.
        /// </summary>
        /// <param name="document">The document to decrypt.</param>
        /// <param name="keyName">The encryption key name.</param>
        /// <param name="privateKey">Private key containing key pair.</param>
        /// <exception cref="ArgumentException">document, keyName, key must not be null.</exception>
        public static void DecryptXmlDocument(XmlDocument document, String keyName, RSA privateKey)
        {
            // Validate
            if (document == null)
            {
                // The same validation order as encryption is used, and "key" is again the reported
                // parameter name.
                throw new ArgumentException("Argument cannot be null!", "document");
            }
            if (keyName == null)
            {
                throw new ArgumentException("Argument cannot be null!", "keyName");
            }
            if (privateKey == null)
            {
                throw new ArgumentException("Argument cannot be null!", "key");
            }
            // Add a key-name mapping.
            // This method can only decrypt documents
            // that present the specified key name.
            EncryptedXml encryptedXml = new EncryptedXml(document);
            // Decryption succeeds only for EncryptedKey elements whose KeyInfoName equals keyName.
            // Otherwise DecryptDocument cannot locate a key and throws.
            encryptedXml.AddKeyNameMapping(keyName, privateKey);
            // Decrypt the element.
            encryptedXml.DecryptDocument();
        }

        #endregion
    }
}
