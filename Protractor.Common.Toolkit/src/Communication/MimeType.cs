/*
 * Names common content types and tests whether a content type denotes JSON.
 */
using System;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace Protractor.Common.Toolkit.Communication {
	public static class MimeType {
		public const string ApplicationForm = "application/x-www-form-urlencoded";
		public const string ApplicationJson = "application/json";
		public const string TextJson = "text/json";
		public const string ApplicationXml = "application/xml";
		public const string TextXml = "text/xml";

		/// <summary>
		/// Only the whole string is matched, ignoring case, so "application/json; charset=utf-8" or
		/// null returns false.
		/// </summary>
		public static bool IsJson(string contentType) {
			if (string.Compare(contentType, ApplicationJson, StringComparison.OrdinalIgnoreCase) == 0
				|| string.Compare(contentType, TextJson, StringComparison.OrdinalIgnoreCase) == 0
				) {
				return true;
			}

			return false;
		}
	}
}
