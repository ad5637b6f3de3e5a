/*
 * Routes server certificate checks for one request object through a caller-supplied callback while
 * the scope is open. The constructor hooks the process-wide ServicePointManager callback and
 * Dispose unhooks it. With a null callback neither the constructor nor Dispose changes anything.
 */
using System;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace Protractor.Common.Toolkit.Communication {
	public class ServerCertificateValidationScope : IDisposable {
		private readonly RemoteCertificateValidationCallback _originalRemoteCertificateValidationCallback;
		private readonly RemoteCertificateValidationCallback _remoteCertificateValidationCallback;
		private readonly object _request;

		public ServerCertificateValidationScope(object request, RemoteCertificateValidationCallback remoteCertificateValidationCallback) {
			if (remoteCertificateValidationCallback != null) {
				_originalRemoteCertificateValidationCallback = ServicePointManager.ServerCertificateValidationCallback;

				_request = request;
				_remoteCertificateValidationCallback = remoteCertificateValidationCallback;
				ServicePointManager.ServerCertificateValidationCallback += ValidateServerCertficate;
			}
		}

		public bool ValidateServerCertficate(object sender, X509Certificate certificate,
			X509Chain chain, SslPolicyErrors sslPolicyErrors) {
			// Matching is by reference, so only the request given to the constructor uses the
			// custom callback. Other requests go to the callback captured at construction or,
			// without one, are accepted only when there are no policy errors.
			if (sender == _request && _remoteCertificateValidationCallback != null) {
				return _remoteCertificateValidationCallback(sender, certificate, chain, sslPolicyErrors);
			}

			if (_originalRemoteCertificateValidationCallback != null) {
				return _originalRemoteCertificateValidationCallback(sender, certificate, chain, sslPolicyErrors);
			}

			return (sslPolicyErrors == SslPolicyErrors.None);
		}

		public static bool NoServerCertficateValidation(object sender, X509Certificate certificate,
			X509Chain chain, SslPolicyErrors sslPolicyErrors) {
			return (sslPolicyErrors == SslPolicyErrors.None);
		}

		public void Dispose() {
			if (_remoteCertificateValidationCallback != null) {
				ServicePointManager.ServerCertificateValidationCallback -= ValidateServerCertficate;
			}
		}
	}
}
