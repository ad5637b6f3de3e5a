/*
 * Queries the Windows DNS resolver through Dnsapi.dll for a domain's TXT records and returns those
 * that look like SPF policies. GetSPFRecords calls DnsQuery with the cache bypassed. It walks the
 * native linked list by marshaling each node into DnsRecord and following pNext, joins each
 * record's string fragments, and keeps only text containing an SPF version tag. Once DnsQuery has
 * filled queryResults, the list is released with DnsRecordListFree in a finally block, so it is
 * freed on normal return and on exception alike.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace Protractor.Common.Toolkit.Communication {
	public static class DnsHelper {
		public const int DNS_QUERY_ACCEPT_TRUNCATED_RESPONSE = 0x00000001;
		public const int DNS_QUERY_BYPASS_CACHE = 0x00000008;
		public const int DNS_QUERY_DONT_RESET_TTL_VALUES = 0x00100000;
		public const int DNS_QUERY_NO_HOSTS_FILE = 0x00000040;
		public const int DNS_QUERY_NO_LOCAL_NAME = 0x00000020;
		public const int DNS_QUERY_NO_NETBT = 0x00000080;
		public const int DNS_QUERY_NO_RECURSION = 0x00000004;
		public const int DNS_QUERY_NO_WIRE_QUERY = 0x00000010;
		/// <summary>
		/// unchecked is required because the literal 0xff000000 exceeds int.MaxValue; the bit
		/// pattern is kept and the constant is negative.
		/// </summary>
		public const int DNS_QUERY_RESERVED = unchecked((int) 0xff000000);
		public const int DNS_QUERY_RETURN_MESSAGE = 0x00000200;
		public const int DNS_QUERY_STANDARD = 0x00000000;
		public const int DNS_QUERY_TREAT_AS_FQDN = 0x00001000;
		public const int DNS_QUERY_USE_TCP_ONLY = 0x00000002;
		public const int DNS_QUERY_WIRE_ONLY = 0x00000100;
		public const short DNS_TYPE_A = 0x0001; //  1: host address
		public const short DNS_TYPE_MX = 0x000f; // 15: mail exchanger
		public const short DNS_TYPE_TEXT = 0x0010; // 16: text strings
		public const short DNS_TYPE_SRV = 0x0021; // 33: srv; see RFC 2782

		/// <summary>
		/// Status codes that mean the name does not exist or has no records of the asked type;
		/// GetSPFRecords turns them into a null result instead of an exception.
		/// </summary>
		private const int DNS_ERROR_RCODE_NAME_ERROR = 9003;
		private const int DNS_INFO_NO_RECORDS = 9501;

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		private struct DnsRecord {
			public IntPtr pNext;
			public string pName;
			public short wType;
			public ushort wDataLength;
			public int flags;
			public int dwTtl;
			public int dwReserved;
			public int dwStringCount;
			public IntPtr pStringArray;
		}

		[DllImport("Dnsapi.dll", EntryPoint = "DnsQuery_W", CharSet = CharSet.Unicode, SetLastError = true, ExactSpelling = true)]
		private static extern int DnsQuery(string lpstrName, short wType, int options, IntPtr pExtra, ref IntPtr ppQueryResultsSet, IntPtr pReserved);

		[DllImport("Dnsapi.dll", EntryPoint = "DnsRecordListFree")]
		private static extern void DnsRecordListFree(IntPtr pRecordList, int freeType);

		public static List<string> GetSPFRecords(string domain) {
			IntPtr queryResults = IntPtr.Zero;
			IntPtr current = IntPtr.Zero;
			List<string> records = new List<string>();
			if (Environment.OSVersion.Platform != PlatformID.Win32NT) {
				throw new NotSupportedException();
			}
			try {
				int status = DnsQuery(domain, DNS_TYPE_TEXT, DNS_QUERY_BYPASS_CACHE, IntPtr.Zero, ref queryResults, IntPtr.Zero);
				// Null means no such name or no TXT records, while an empty list means TXT records
				// exist but none mention SPF.
				if (status == DNS_ERROR_RCODE_NAME_ERROR || status == DNS_INFO_NO_RECORDS) {
					return null;
				}
				if (status != 0) {
					throw new Win32Exception(status);
				}
				current = queryResults;
				while (current != IntPtr.Zero) {
					DnsRecord record = (DnsRecord) Marshal.PtrToStructure(current, typeof(DnsRecord));
					if (record.wType == DNS_TYPE_TEXT) {
						StringBuilder stringBuilder = new StringBuilder();
						// The string pointers lie inline in the native node, starting at the
						// pStringArray offset, so their address is taken from current rather than
						// from the marshaled copy. Each pass then steps by IntPtr.Size, for
						// example 8 bytes per pointer in a 64-bit process.
						IntPtr stringPointer = new IntPtr(current.ToInt64() + Marshal.OffsetOf(typeof(DnsRecord), "pStringArray").ToInt64());
						for (int i = 0; i < record.dwStringCount; i++) {
							string text = Marshal.PtrToStringUni((IntPtr) Marshal.PtrToStructure(stringPointer, typeof(IntPtr)));
							// Fragments of one record are joined without separators, so a record
							// split into 255-byte chunks is rebuilt whole. Only SPF-looking records
							// are kept.
							stringBuilder.Append(text);
							stringPointer = new IntPtr(stringPointer.ToInt64() + IntPtr.Size);
						}
						string joined = stringBuilder.ToString();
						if (joined.Contains("v=spf1") || joined.Contains("spf2.0")) {
							records.Add(joined);
						}
					}
					current = record.pNext;
				}
			} finally {
				if (queryResults != IntPtr.Zero) {
					DnsRecordListFree(queryResults, 1);
				}
			}
			return records;
		}
	}
}
