/*
 * Sends one synchronous HttpWebRequest and returns the response body as text. MakeXmlRequest and
 * MakeJsonRequest set both content type and accept to their MIME type and pass everything else to
 * MakeRequest. MakeRequest normalises the method and HTTP version, adds Basic authentication and
 * custom headers, writes the body, and reads the reply while a ServerCertificateValidationScope
 * holds the optional certificate callback.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace Protractor.Common.Toolkit.Communication {
	public static class RestHttp {

		#region Constants

		public const string HTTP10 = "1.0";
		public const string HTTP11 = "1.1";

		#endregion

		#region HTTP

		public static string MakeXmlRequest(string url
			, string version = HTTP11
			, string method = "GET"
			, Dictionary<string, string> headers = null
			, NetworkCredential credential = null
			, string postData = null
			, int timeout = 120000 //in milliseconds, default: 2 minutes
			, RemoteCertificateValidationCallback certificateValidation = null
			) {
			// A body forces POST unless the method is already POST or PUT; for example, GET or
			// DELETE with postData is sent as POST.
			if (!string.IsNullOrEmpty(postData) && method != "POST" && method != "PUT") {
				method = "POST";
			}

			return MakeRequest(url, version, method, MimeType.ApplicationXml, MimeType.ApplicationXml, headers, credential, postData, timeout, null, certificateValidation);
		}

		public static string MakeJsonRequest(string url
			, string version = HTTP11
			, string method = "GET"
			, Dictionary<string, string> headers = null
			, NetworkCredential credential = null
			, string postData = null
			, int timeout = 120000
			, RemoteCertificateValidationCallback certificateValidation = null
			) {
			if (!string.IsNullOrEmpty(postData) && method != "POST" && method != "PUT") {
				method = "POST";
			}

			return MakeRequest(url, version, method, MimeType.ApplicationJson, MimeType.ApplicationJson, headers, credential, postData, timeout, null, certificateValidation);
		}

		public static string MakeRequest(string url
			, string version = HTTP11
			, string method = "GET"
			, string contentType = null
			, string accept = null
			, Dictionary<string, string> headers = null
			, NetworkCredential credential = null
			, string postData = null
			, int timeout = 120000 //in milliseconds, default: 2 minutes
			, CookieContainer cookieContainer = null
			, RemoteCertificateValidationCallback certificateValidation = null
			) {
			// Exact uppercase GET, PUT and POST pass unchanged, and DELETE is matched ignoring
			// case and surrounding spaces. Anything else, such as "post" or "PATCH", becomes GET.
			if (method != "GET" && method != "PUT" && method != "POST" && method.Trim().ToUpper() != "DELETE") {
				method = "GET";
			}

			Version httpVersion = HttpVersion.Version11;
			// Only "1.0" selects HTTP 1.0; any other string, including null, gives 1.1.
			if (version == HTTP10) {
				httpVersion = HttpVersion.Version10;
			}

			Uri uri = new Uri(url);
			string responseData = string.Empty;
			HttpWebRequest request = WebRequest.Create(uri) as HttpWebRequest;
			request.ProtocolVersion = httpVersion;
			request.Timeout = timeout;
			request.Method = method;

			if (credential != null) {
				string basicAuth = credential.UserName + ":" + credential.Password;
				// The header is built directly so it goes with the first request instead of
				// waiting for a challenge. For example, user a with password b encodes a:b as
				// YTpi.
				basicAuth = "Basic " + Convert.ToBase64String(Encoding.GetEncoding("ISO-8859-1").GetBytes(basicAuth));
				request.Headers["Authorization"] = basicAuth;
			}

			if (httpVersion == HttpVersion.Version10) {
				request.KeepAlive = false;
			}

			if (!string.IsNullOrEmpty(contentType)) {
				request.ContentType = contentType;
			}

			if (!string.IsNullOrEmpty(accept)) {
				request.Accept = accept;
			}

			if (headers != null) {
				foreach (KeyValuePair<string, string> pair in headers) {
					request.Headers.Add(pair.Key, pair.Value);
				}
			}

			request.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;

			if (cookieContainer != null) {
				request.CookieContainer = cookieContainer;
			}

			// The writer is disposed before GetResponse, which closes the request stream; a GET
			// never sends a body.
			if (method != "GET" && postData != null) {
				using (TextWriter txWrite = new StreamWriter(request.GetRequestStream())) {
					txWrite.Write(postData);
				}
			}

			WebResponse response = null;
			// The scope removes its handler when GetResponse either returns or throws.
			using (new ServerCertificateValidationScope(request, certificateValidation)) {
				response = request.GetResponse();
			}

			if (response == null) {
				return string.Empty;
			}

			using (TextReader txRead = new StreamReader(response.GetResponseStream())) {
				responseData = txRead.ReadToEnd();
			}
			response.Close();

			return responseData;
		}

		#endregion
	}
}
