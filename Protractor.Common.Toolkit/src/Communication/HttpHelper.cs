/*
 * Helpers for HttpClient calls to a service that identifies callers through GUID headers: a lazily
 * created shared client, per-endpoint connection lease setup, request extensions that add API and
 * hash headers, and a query-string extension for Uri. The authentication header is an HMAC-SHA1 of
 * the connection ID keyed by the API key, both in lowercase 32-digit form, so AddApiHeaders and
 * ComputeApiAuthentication must format GUIDs the same way.
 */
using System;
using System.Collections.Specialized;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Protractor.Common.Toolkit.Data;
using Protractor.Common.Toolkit.Security;

namespace Protractor.Common.Toolkit.Communication {
	public static class HttpHelper {

		#region Constants

		public static readonly Guid APIKey = new Guid("00000000000000000000000000000001");
		public static readonly Guid SystemConnectionID = new Guid("00000000000000000000000000000001");
		public static readonly Guid SystemLocationID = new Guid("10000000000000000000000000000001");

		#endregion

		#region HttpClient

		/// <summary>
		/// Built on the first read of Value and then shared by every caller; because
		/// CreateHttpClient is called without arguments, no custom certificate callback is set.
		/// </summary>
		public static Lazy<HttpClient> HttpClient = new Lazy<HttpClient>(() => { return CreateHttpClient(); });

		#endregion

		#region Methods

		public static HttpClient CreateHttpClient(bool noServerCertficateValidation = false) {
			WebRequestHandler handler = new WebRequestHandler {
				AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate
			};

			//useful to set an explicit certificate validation callback
			if (noServerCertficateValidation) {
				handler.ServerCertificateValidationCallback = NoServerCertficateValidation;
			}

			// Accept-Encoding gzip is sent explicitly, and ConnectionClose false asks to keep
			// connections open; the handler decompresses gzip or deflate replies.
			HttpClient client = new HttpClient(handler) {
				DefaultRequestHeaders = {
					AcceptEncoding = { new StringWithQualityHeaderValue("gzip") },
					ConnectionClose = false
				}
			};

			return client;
		}

		/// <summary>
		/// The default lease of 5 * 60 * 1000 = 300000 ms is five minutes, after which pooled
		/// connections to that endpoint are closed and reopened. Any failure, such as a malformed
		/// URL, is swallowed.
		/// </summary>
		public static void ServicePointSetup(string url, int connectionLeaseTimeout = 5 * 60 * 1000) {
			try {
				ServicePoint point = ServicePointManager.FindServicePoint(new Uri(url));
				if (point != null) {
					point.ConnectionLeaseTimeout = connectionLeaseTimeout;
				}
			} catch {
			}
		}

		public static void AddApiHeaders(this HttpRequestMessage request, Guid apiKey, Guid connectionID) {
			request.Headers.Add("connectionId", connectionID.ToString("N").ToLower());
			request.Headers.Add("apiKey", apiKey.ToString("N").ToLower());
			request.Headers.Add("authentication", HttpHelper.ComputeApiAuthentication(apiKey, connectionID));
		}

		public static void AddMagicHash(this HttpRequestMessage request, string magicWord) {
			request.Headers.Add("MagicHash", StringHelper.HexToString(Cryptography.GetRfc2898DeriveBytes(magicWord, 64)));
		}

		/// <summary>
		/// HMAC-SHA1 yields 20 bytes, so the result is always a 28-character Base64 string.
		/// </summary>
		public static string ComputeApiAuthentication(Guid apiKey, Guid connectionID) {
			using (HMACSHA1 hmac = new HMACSHA1(Encoding.UTF8.GetBytes(apiKey.ToString("N").ToLower()))) {
				byte[] message = Encoding.UTF8.GetBytes(connectionID.ToString("N").ToLower());

				return Convert.ToBase64String(hmac.ComputeHash(message));
			}
		}

		public static bool NoServerCertficateValidation(object sender, X509Certificate certificate,
			X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors) {
			return (sslPolicyErrors == System.Net.Security.SslPolicyErrors.None);
		}

		public static Uri AddQueryParameter(this Uri uri, string name, string value) {
			NameValueCollection queryParameters = System.Web.HttpUtility.ParseQueryString(uri.Query);
			queryParameters.Add(name, value);

			UriBuilder builder = new UriBuilder(uri) {
				Query = queryParameters.ToString()
			};

			return builder.Uri;
		}

		#endregion
	}
}
