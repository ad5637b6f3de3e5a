/*
 * Holds three fixed strings for a gzip message encoding: its prefix, its name and its XML
 * namespace.
 */
namespace Protractor.Shared.WCF {
	internal static class GZipMessageEncodingConstants {
		public const string GZipEncodingPrefix = "gzip";
		public const string GZipEncodingName = "GZipMessageEncoding";
		public const string GZipEncodingNamespace = "http://schemas.microsoft.com/ws/06/2004/mspolicy/netgzip1";
	}
}
