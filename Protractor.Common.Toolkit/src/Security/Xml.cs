using System;
using System.Xml;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;

namespace Protractor.Common.Toolkit.Security
{
	/// <summary>
	/// Class for signing, verifying, encrypting and decrypting Xml documents.
	/// </summary>
	public static class Xml
	{
		/// <summary>
		/// Sign an Xml document.
		/// </summary>
		/// <param name="document">The Xml document to sign.</param>
		public static void SignXmlDocument(XmlDocument document)
		{
			SignXmlDocument(document, Certificate.GetApplicationCertificate().PrivateKey);
		}

		/// <summary>
		/// Sign an Xml document.
		/// </summary>
		/// <param name="document">The Xml document to sign.</param>
		/// <param name="privateKey">The private key to use to sign the document.</param>
		public static void SignXmlDocument(XmlDocument document, AsymmetricAlgorithm privateKey)
		{
			if (document == null)
				throw new ArgumentException("Argument cannot be null!", "document");

			if (privateKey == null)
				throw new ArgumentException("Argument cannot be null!", "key");

			if (document.DocumentElement == null)
				throw new ArgumentException("The XML document does not contain any data!", "document");

			SignedXml signedXml = new SignedXml(document) { SigningKey = privateKey };

			Reference reference = new Reference();
			reference.Uri = "";

			XmlDsigEnvelopedSignatureTransform transform = new XmlDsigEnvelopedSignatureTransform();
			reference.AddTransform(transform);

			signedXml.AddReference(reference);
			signedXml.ComputeSignature();

			XmlElement signature = signedXml.GetXml();

			document.DocumentElement.AppendChild(document.ImportNode(signature, true));

			if (document.FirstChild is XmlDeclaration)
				document.RemoveChild(document.FirstChild);
		}

		/// <summary>
		/// Verify if the signature is correct.
		/// </summary>
		/// <returns>TRUE if the signature is valid</returns>
		public static bool VerifySignedXmlDocument(XmlDocument document)
		{
			return VerifySignedXmlDocument(document, Certificate.GetRemoteCertificate().PublicKey.Key);
		}

		/// <summary>
		/// Verify if the signature is correct.
		/// </summary>
		/// <returns>TRUE if the signature is valid</returns>
		public static bool VerifySignedXmlDocument(XmlDocument document, AsymmetricAlgorithm publicKey)
		{
			if (document == null)
				throw new ArgumentException("Argument cannot be null!", "document");

			if (publicKey == null)
				throw new ArgumentException("Argument cannot be null!", "key");

			if (document.DocumentElement == null)
				throw new ArgumentException("The XML document does not contain any data!", "document");

			SignedXml signedXml = new SignedXml(document);

			XmlNode signature = document.DocumentElement.LastChild;

			if (String.Compare(signature.Name, "Signature", StringComparison.OrdinalIgnoreCase) != 0)
				throw new CryptographicException("The Xml document does not contain a valid signature!");

			signedXml.LoadXml((XmlElement)signature);
			return signedXml.CheckSignature(publicKey);
		}

		/// <summary>
		/// Encrypt completely an Xml document.
		/// </summary>
		/// <param name="document">The Xml document.</param>
		public static void EncryptXmlDocument(XmlDocument document)
		{
			EncryptXmlDocument(document, Certificate.GetRemoteCertificate().PublicKey.Key);
		}

		/// <summary>
		/// Encrypt completely an Xml document.
		/// </summary>
		/// <param name="document">The Xml document.</param>
		/// <param name="publicKey">The public key to use to encrypt the document.</param>
		public static void EncryptXmlDocument(XmlDocument document, AsymmetricAlgorithm publicKey)
		{
			if (!(publicKey is RSA))
				throw new ArgumentException("Only RSA algoritm is supported!", "key");

			EncryptXmlDocument(document, "Default", (RSA)publicKey);
		}

		/// <summary>
		/// Encrypt completely an Xml document.
		/// </summary>
		/// <param name="document">The Xml document.</param>
		/// <param name="publicKey">The public key to use to encrypt the document.</param>
		public static void EncryptXmlDocument(XmlDocument document, RSA publicKey)
		{
			EncryptXmlDocument(document, "Default", publicKey);
		}

		/// <summary>
		/// Encrypt completely an Xml document.
		/// </summary>
		/// <param name="document">The Xml document.</param>
		/// <param name="keyName">The name of the key to use.</param>
		/// <param name="publicKey">The public key to use to encrypt the document.</param> 
		public static void EncryptXmlDocument(XmlDocument document, String keyName, RSA publicKey)
		{
			if (document == null)
				throw new ArgumentException("Argument cannot be null!", "document");

			if (keyName == null)
				throw new ArgumentException("Argument cannot be null!", "keyName");

			if (publicKey == null)
				throw new ArgumentException("Argument cannot be null!", "key");

			RijndaelManaged symetricKey = null;

			try
			{
				symetricKey = new RijndaelManaged();
				symetricKey.KeySize = 256;

				EncryptedXml xml = new EncryptedXml();

				byte[] symmetricKeyEncrypted = EncryptedXml.EncryptKey(symetricKey.Key, publicKey, true);

				EncryptedKey encryptedKey = new EncryptedKey();

				encryptedKey.EncryptionMethod = new EncryptionMethod(EncryptedXml.XmlEncRSAOAEPUrl);
				encryptedKey.CipherData = new CipherData(symmetricKeyEncrypted);

				KeyInfoName keyInfoName = new KeyInfoName();
				keyInfoName.Value = keyName;

				encryptedKey.KeyInfo.AddClause(keyInfoName);

				byte[] encryptedData = xml.EncryptData(document.DocumentElement, symetricKey, false);

				EncryptedData encryptedWrapper = new EncryptedData();

				encryptedWrapper.Type = "http://www.w3.org/2001/04/xmlenc#Element";
				encryptedWrapper.EncryptionMethod = new EncryptionMethod("http://www.w3.org/2001/04/xmlenc#aes256-cbc");
				encryptedWrapper.Id = document.DocumentElement.Name;
				encryptedWrapper.CipherData = new CipherData(encryptedData);
				encryptedWrapper.KeyInfo.AddClause(new KeyInfoEncryptedKey(encryptedKey));

				EncryptedXml.ReplaceElement(document.DocumentElement, encryptedWrapper, false);
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				symetricKey.Clear();
			}
		}

		/// <summary>
		/// Decrypt an Xml document.
		/// </summary>
		/// <param name="document">The Xml document.</param>
		public static void DecryptXmlDocument(XmlDocument document)
		{
			DecryptXmlDocument(document, Certificate.GetApplicationCertificate().PrivateKey);
		}

		/// <summary>
		/// Decrupt an Xml document.
		/// </summary>
		/// <param name="document">The Xml document.</param>
		/// <param name="privateKey">The private key to use to decrypt the document.</param>
		public static void DecryptXmlDocument(XmlDocument document, AsymmetricAlgorithm privateKey)
		{
			if (!(privateKey is RSA))
				throw new ArgumentException("Only RSA algoritm is supported!", "key");

			DecryptXmlDocument(document, "Default", (RSA)privateKey);
		}

		/// <summary>
		/// Decrypt an Xml document.
		/// </summary>
		/// <param name="document">The Xml document.</param>
		/// <param name="privateKey">The private key to use to decrypt the document.</param>
		public static void DecryptXmlDocument(XmlDocument document, RSA privateKey)
		{
			DecryptXmlDocument(document, "Default", privateKey);
		}

		/// <summary>
		/// Decrypt an Xml document.
		/// </summary>
		/// <param name="document">The Xml document.</param>
		/// <param name="keyName">The name of the key to use.</param>
		/// <param name="privateKey">The private key to use to decrypt the document.</param>
		public static void DecryptXmlDocument(XmlDocument document, String keyName, RSA privateKey)
		{
			if (document == null)
				throw new ArgumentException("Argument cannot be null!", "document");

			if (keyName == null)
				throw new ArgumentException("Argument cannot be null!", "keyName");

			if (privateKey == null)
				throw new ArgumentException("Argument cannot be null!", "key");

			EncryptedXml xml = new EncryptedXml(document);
			xml.AddKeyNameMapping(keyName, privateKey);
			xml.DecryptDocument();
		}
	}
}
