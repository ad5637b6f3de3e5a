using System.IO;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;

namespace Protractor.Common.Toolkit.Security
{
	/// <summary>
	/// Class for managing application and remote certificates.
	/// </summary>
	public static class Certificate
	{
		/// <summary>
		/// Retrieves the embedded certificate holding the publickey and that has a private key.
		/// </summary>
		/// <returns>A X509Certificate2 instance containing the application embedded certificate. The certificate has a private key and a public key.</returns>
		public static X509Certificate2 GetApplicationCertificate()
		{
			// The Type overload prefixes the resource name with the namespace of Certificate, so
			// the file must be embedded under that namespace.
			Stream ms = Assembly.GetExecutingAssembly().GetManifestResourceStream(typeof(Certificate), "protractor.application.p12");

			// A missing resource yields a null stream, reported here as an IOException.
			if (ms == null)
				throw new IOException("Unable to retrieve embedded certificate!");

			BinaryReader br = new BinaryReader(ms);

			// The whole resource is read in one call; the second argument is the PKCS#12 password
			// used to open the private key.
			return new X509Certificate2(br.ReadBytes((int)ms.Length), "");
		}

		/// <summary>
		/// Retrieves the embedded certificate holding the remote machine publickey, but that has no private key.
		/// </summary>
		/// <returns>A X509Certificate2 instance containing the embedded certificate. The certificate doesn't have a private key: only the public key is available.</returns>
		public static X509Certificate2 GetRemoteCertificate()
		{
			Stream ms = Assembly.GetExecutingAssembly().GetManifestResourceStream(typeof(Certificate), "services.protractor.com.crt");

			if (ms == null)
				throw new IOException("Unable to retrieve embedded certificate!");

			BinaryReader br = new BinaryReader(ms);

			// A .crt carries only the public key, so no password is passed.
			return new X509Certificate2(br.ReadBytes((int)ms.Length));
		}
	}
}
