using System;
using System.IO;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;

namespace Protractor.Common.Toolkit.Security
{
    /// <summary>
    /// Provides certificate resource access.
    /// </summary>
    public static class Certificate
    {
        #region Public Static Methods

        /// <summary>
        /// Gets the application certificate.
        /// </summary>
        /// <returns>The application certificate.</returns>
        /// <exception cref="IOException">The embedded certificate is missing.</exception>
        public static X509Certificate2 GetApplicationCertificate()
        {
            // Load resource
            Assembly assembly = Assembly.GetExecutingAssembly();
            // The resource name is resolved relative to the namespace of Certificate, so moving
            // this class to another namespace changes the lookup.
            Stream stream = assembly.GetManifestResourceStream(typeof(Certificate), "protractor.application.p12");
            // Validate
            if (stream == null)
            {
                // GetManifestResourceStream returns null rather than throwing when the resource is
                // absent, so this check is the only signal that it is missing.
                throw new IOException("Unable to retrieve embedded certificate!");
            }
            // Load certificate
            return new X509Certificate2(new BinaryReader(stream).ReadBytes((Int32)stream.Length), "");
        }

        /// <summary>
        /// Gets the remote certificate.
        /// </summary>
        /// <returns>The remote certificate.</returns>
        /// <exception cref="IOException">The embedded certificate is missing.</exception>
        public static X509Certificate2 GetRemoteCertificate()
        {
            // Load resource
            Assembly assembly = Assembly.GetExecutingAssembly();
            // This holds only the remote public certificate. It is used for verifying incoming
            // signatures and for encrypting outgoing documents.
            Stream stream = assembly.GetManifestResourceStream(typeof(Certificate), "services.protractor.com.crt");
            // Validate
            if (stream == null)
            {
                // The same null check applies here. Without it, the Length read below would throw
                // a NullReferenceException instead.
                throw new IOException("Unable to retrieve embedded certificate!");
            }
            // Load certificate
            return new X509Certificate2(new BinaryReader(stream).ReadBytes((Int32)stream.Length));
        }

        #endregion
    }
}
