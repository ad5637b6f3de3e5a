/*
 * Reads typed values from an IDataRecord by column name. DBNull yields a caller default, and other
 * field types are converted through Convert when the typed getter does not apply. Every reader
 * resolves the name through GetColumnIndex, which uses GetOrdinal or, when a ColumnCache is
 * passed, a per-record name-to-index map that is filled on the first miss and reused afterwards.
 * The shorter overloads only fill in defaults: Guid.Empty, string.Empty, DateTime.MinValue with
 * Local kind, false, zero, or a new empty byte array, and no cache.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Protractor.Common.Toolkit.Database {
	public static class DataRecordHelper {
		#region Guids

		public static Guid ReadGuid(IDataRecord dataRecord, string name) {
			return ReadGuid(dataRecord, name, Guid.Empty, null);
		}

		public static Guid ReadGuid(IDataRecord dataRecord, string name, ColumnCache columnCache) {
			return ReadGuid(dataRecord, name, Guid.Empty, columnCache);
		}

		public static Guid ReadGuid(IDataRecord dataRecord, string name, Guid defaultValue) {
			return ReadGuid(dataRecord, name, defaultValue, null);
		}

		public static Guid ReadGuid(IDataRecord dataRecord, string name, Guid defaultValue, ColumnCache columnCache) {
			Guid value = defaultValue;

			int index = GetColumnIndex(dataRecord, name, columnCache);
			// Only a true Guid field is read; a string column holding GUID text still yields the
			// default.
			if (!dataRecord.IsDBNull(index) && dataRecord.GetFieldType(index) == typeof(Guid)) {
				value = dataRecord.GetGuid(index);
			}

			return value;
		}

		#endregion

		#region Strings

		public static string ReadString(IDataRecord dataRecord, string name) {
			return ReadString(dataRecord, name, string.Empty, -1, null);
		}

		public static string ReadString(IDataRecord dataRecord, string name, ColumnCache columnCache) {
			return ReadString(dataRecord, name, string.Empty, -1, columnCache);
		}

		public static string ReadString(IDataRecord dataRecord, string name, string defaultValue) {
			return ReadString(dataRecord, name, defaultValue, -1, null);
		}

		public static string ReadString(IDataRecord dataRecord, string name, string defaultValue, ColumnCache columnCache) {
			return ReadString(dataRecord, name, defaultValue, -1, columnCache);
		}

		public static string ReadString(IDataRecord dataRecord, string name, int maximumLength) {
			return ReadString(dataRecord, name, string.Empty, maximumLength, null);
		}

		public static string ReadString(IDataRecord dataRecord, string name, int maximumLength, ColumnCache columnCache) {
			return ReadString(dataRecord, name, string.Empty, maximumLength, columnCache);
		}

		public static string ReadString(IDataRecord dataRecord, string name, string defaultValue, int maximumLength, ColumnCache columnCache) {
			string value = defaultValue;

			int index = GetColumnIndex(dataRecord, name, columnCache);
			if (!dataRecord.IsDBNull(index)) {
				if (dataRecord.GetFieldType(index) == typeof(string)) {
					value = dataRecord.GetString(index);
				} else {
					// Non-string fields are formatted by Convert.ToString; for example, an int 42
					// becomes "42".
					value = Convert.ToString(dataRecord[index]);
				}
			}

			// A maximumLength of zero or less means no limit, and "abcdef" with 4 gives "abcd".
			// The default is trimmed as well, so it must not be null when maximumLength is
			// positive.
			if (maximumLength > 0 && value.Length > maximumLength) {
				value = value.Remove(maximumLength); // maximumLength is specified
			}

			return value;
		}

		#endregion

		#region DateTime

		public static DateTime ReadDateTime(IDataRecord dataRecord, string name) {
			return ReadDateTime(dataRecord, name, DateTime.MinValue, DateTimeKind.Local, null);
		}

		public static DateTime ReadDateTime(IDataRecord dataRecord, string name, ColumnCache columnCache) {
			return ReadDateTime(dataRecord, name, DateTime.MinValue, DateTimeKind.Local, columnCache);
		}

		public static DateTime ReadDateTime(IDataRecord dataRecord, string name, DateTime defaultValue) {
			return ReadDateTime(dataRecord, name, defaultValue, DateTimeKind.Local, null);
		}

		public static DateTime ReadDateTime(IDataRecord dataRecord, string name, DateTime defaultValue, ColumnCache columnCache) {
			return ReadDateTime(dataRecord, name, defaultValue, DateTimeKind.Local, columnCache);
		}

		public static DateTime ReadDateTime(IDataRecord dataRecord, string name, DateTime defaultValue, DateTimeKind defaultKind, ColumnCache columnCache) {
			DateTime dateTime = defaultValue;

			int index = GetColumnIndex(dataRecord, name, columnCache);
			if (!dataRecord.IsDBNull(index)) {
				if (dataRecord.GetFieldType(index) == typeof(DateTime)) {
					// SpecifyKind only stamps the kind without shifting the clock, so 10:00 from
					// the database stays 10:00 marked Local. A default value keeps its own kind.
					dateTime = DateTime.SpecifyKind(dataRecord.GetDateTime(index), defaultKind);
				} else {
					// Other field types go through Convert.ToDateTime, which parses strings using
					// the current culture.
					dateTime = DateTime.SpecifyKind(Convert.ToDateTime(dataRecord[index]), defaultKind);
				}
			}

			return dateTime;
		}

		#endregion

		#region Boolean

		public static bool ReadBoolean(IDataRecord dataRecord, string name) {
			return ReadBoolean(dataRecord, name, false, null);
		}

		public static bool ReadBoolean(IDataRecord dataRecord, string name, ColumnCache columnCache) {
			return ReadBoolean(dataRecord, name, false, columnCache);
		}

		public static bool ReadBoolean(IDataRecord dataRecord, string name, bool defaultValue, ColumnCache columnCache) {
			bool value = defaultValue;

			int index = GetColumnIndex(dataRecord, name, columnCache);
			if (!dataRecord.IsDBNull(index)) {
				if (dataRecord.GetFieldType(index) == typeof(bool)) {
					value = dataRecord.GetBoolean(index);
				} else {
					// Convert.ToBoolean maps numeric zero to false and any other number to true,
					// and it parses "True" or "False" strings.
					value = Convert.ToBoolean(dataRecord[index]);
				}
			}

			return value;
		}

		#endregion

		#region Numerical

		public static Int16 ReadInt16(IDataRecord dataRecord, string name) {
			return ReadInt16(dataRecord, name, 0, null);
		}

		public static Int16 ReadInt16(IDataRecord dataRecord, string name, ColumnCache columnCache) {
			return ReadInt16(dataRecord, name, 0, columnCache);
		}

		public static Int16 ReadInt16(IDataRecord dataRecord, string name, Int16 defaultValue, ColumnCache columnCache) {
			Int16 value = defaultValue;

			int index = GetColumnIndex(dataRecord, name, columnCache);
			if (!dataRecord.IsDBNull(index)) {
				if (dataRecord.GetFieldType(index) == typeof(Int16)) {
					value = dataRecord.GetInt16(index);
				} else {
					// Values outside the Int16 range throw OverflowException, for example an Int32
					// of 40000.
					value = Convert.ToInt16(dataRecord[index]);
				}
			}

			return value;
		}

		public static Int32 ReadInt32(IDataRecord dataRecord, string name) {
			return ReadInt32(dataRecord, name, 0, null);
		}

		public static Int32 ReadInt32(IDataRecord dataRecord, string name, ColumnCache columnCache) {
			return ReadInt32(dataRecord, name, 0, columnCache);
		}

		public static Int32 ReadInt32(IDataRecord dataRecord, string name, Int32 defaultValue, ColumnCache columnCache) {
			Int32 value = defaultValue;

			int index = GetColumnIndex(dataRecord, name, columnCache);
			if (!dataRecord.IsDBNull(index)) {
				if (dataRecord.GetFieldType(index) == typeof(Int32)) {
					value = dataRecord.GetInt32(index);
				} else {
					// Floating-point and decimal values are rounded to nearest with halves to
					// even, so 2.5 gives 2; values outside the Int32 range throw
					// OverflowException.
					value = Convert.ToInt32(dataRecord[index]);
				}
			}

			return value;
		}

		public static Int64 ReadInt64(IDataRecord dataRecord, string name) {
			return ReadInt64(dataRecord, name, 0, null);
		}

		public static Int64 ReadInt64(IDataRecord dataRecord, string name, ColumnCache columnCache) {
			return ReadInt64(dataRecord, name, 0, columnCache);
		}

		public static Int64 ReadInt64(IDataRecord dataRecord, string name, Int64 defaultValue, ColumnCache columnCache) {
			Int64 value = defaultValue;

			int index = GetColumnIndex(dataRecord, name, columnCache);
			if (!dataRecord.IsDBNull(index)) {
				if (dataRecord.GetFieldType(index) == typeof(Int64)) {
					value = dataRecord.GetInt64(index);
				} else {
					value = Convert.ToInt64(dataRecord[index]);
				}
			}

			return value;
		}

		public static double ReadDouble(IDataRecord dataRecord, string name) {
			return ReadDouble(dataRecord, name, 0, null);
		}

		public static double ReadDouble(IDataRecord dataRecord, string name, ColumnCache columnCache) {
			return ReadDouble(dataRecord, name, 0, columnCache);
		}

		public static double ReadDouble(IDataRecord dataRecord, string name, double defaultValue, ColumnCache columnCache) {
			double value = defaultValue;

			int index = GetColumnIndex(dataRecord, name, columnCache);
			if (!dataRecord.IsDBNull(index)) {
				if (dataRecord.GetFieldType(index) == typeof(double)) {
					value = dataRecord.GetDouble(index);
				} else {
					// Other numeric types convert directly, and strings are parsed using the
					// current culture.
					value = Convert.ToDouble(dataRecord[index]);
				}
			}

			return value;
		}

		public static decimal ReadDecimal(IDataRecord dataRecord, string name) {
			return ReadDecimal(dataRecord, name, decimal.Zero, null);
		}

		public static decimal ReadDecimal(IDataRecord dataRecord, string name, ColumnCache columnCache) {
			return ReadDecimal(dataRecord, name, decimal.Zero, columnCache);
		}

		public static decimal ReadDecimal(IDataRecord dataRecord, string name, decimal defaultValue, ColumnCache columnCache) {
			decimal value = defaultValue;

			int index = GetColumnIndex(dataRecord, name, columnCache);
			if (!dataRecord.IsDBNull(index)) {
				if (dataRecord.GetFieldType(index) == typeof(decimal)) {
					value = dataRecord.GetDecimal(index);
				} else {
					value = Convert.ToDecimal(dataRecord[index]);
				}
			}

			return value;
		}

		#endregion

		#region ByteArray

		public static byte[] ReadByteArray(IDataRecord dataRecord, string name) {
			// A new empty array is made on each call, so callers never share the default instance.
			return ReadByteArray(dataRecord, name, new byte[] { }, null);
		}

		public static byte[] ReadByteArray(IDataRecord dataRecord, string name, ColumnCache columnCache) {
			return ReadByteArray(dataRecord, name, new byte[] { }, columnCache);
		}

		public static byte[] ReadByteArray(IDataRecord dataRecord, string name, byte[] defaultValue, ColumnCache columnCache) {
			byte[] value = defaultValue;

			int index = GetColumnIndex(dataRecord, name, columnCache);
			// Only a byte[] field is returned; any other field type yields the default, with no
			// conversion.
			if (!dataRecord.IsDBNull(index) && dataRecord.GetFieldType(index) == typeof(byte[])) {
				value = (byte[]) dataRecord[index];
			}

			return value;
		}

		#endregion

		#region Methods

		public static ColumnCache NewColumnCache() {
			return new ColumnCache();
		}

		/// <summary>
		/// Either route fails on an unknown name: GetOrdinal throws by itself, and the cache's -1
		/// is turned into IndexOutOfRangeException here.
		/// </summary>
		private static int GetColumnIndex(IDataRecord dataRecord, string name, ColumnCache columnCache) {
			int index = -1;
			if (columnCache == null) {
				index = dataRecord.GetOrdinal(name);
			} else {
				index = columnCache.GetColumnIndex(dataRecord, name);
			}

			if (index < 0) {
				throw new IndexOutOfRangeException(string.Format("Cannot find field name '{0}'!", name));
			}

			return index;
		}

		#endregion

		#region ColumnCache

		/// <summary>
		/// Binds to the first record it is given and rejects any other record instance until Clear
		/// unbinds it. A data reader passes the same object for every row, so one cache can be
		/// reused across all rows.
		/// </summary>
		public class ColumnCache {
			public void Clear() {
				_dataRecord = null;
				_columnCache.Clear();
			}

			private IDataRecord _dataRecord;
			private Dictionary<string, int> _columnCache = new Dictionary<string, int>();

			/// <summary>
			/// Reverse lookup: the cached entries are scanned for the index first, then the range
			/// is checked and the record's name is cached. For example, index 5 on a five-field
			/// record throws ArgumentException. This method does not bind the cache to dataRecord.
			/// </summary>
			public string GetColumnName(IDataRecord dataRecord, int index) {
				if (dataRecord == null) {
					throw new ArgumentNullException("dataRecord", "Must specify a valid data record!");
				}

				{
					//first try in cache
					foreach (KeyValuePair<string, int> pair in _columnCache) {
						if (pair.Value == index) {
							return pair.Key;
						}
					}
				}

				//cannot find it
				if (index < 0 || index >= dataRecord.FieldCount) {
					throw new ArgumentException("Invalid column index!", "index");
				}

				string name = dataRecord.GetName(index);
				_columnCache[name] = index;
				return name;
			}

			/// <summary>
			/// Any exception, including a different record or an empty name, becomes false with
			/// index -1; an unknown name also returns false, through the -1 result.
			/// </summary>
			public bool TryGetColumnIndex(IDataRecord dataRecord, string name, out int index) {
				try {
					index = GetColumnIndex(dataRecord, name);
					return (index >= 0);
				} catch {
					index = -1;
					return false;
				}
			}

			/// <summary>
			/// The lookup order is an exact key match, then a case-insensitive scan of cached
			/// names, then one pass over all fields that fills the cache and takes the first
			/// case-insensitive match.
			/// </summary>
			public int GetColumnIndex(IDataRecord dataRecord, string name) {
				if (dataRecord == null) {
					throw new ArgumentNullException("dataRecord", "Must specify a valid data record!");
				}

				if (string.IsNullOrEmpty(name)) {
					throw new ArgumentException("name", "Must specify a valid column name!");
				}

				if (_dataRecord != null && _dataRecord != dataRecord) {
					throw new ArgumentException("Invalid data record!", "dataRecord");
				}
				if (_dataRecord == null) {
					_dataRecord = dataRecord;
				}

				int index = -1;

				//has been processed?
				if (_columnCache.ContainsKey(name)) {
					// The exact lookup uses the dictionary's default comparer, which is
					// case-sensitive.
					index = _columnCache[name];
				} else {
					//do we have anyting saved so far?
					if (_columnCache.Count > 0) {
						//first try in cache (note: we're being case insensitive here)
						foreach (KeyValuePair<string, int> pair in _columnCache) {
							if (string.Compare(name, pair.Key, StringComparison.OrdinalIgnoreCase) == 0) {
								index = pair.Value;
								break;
							}
						}
					}

					//we don't have it yet; we need to cache *all* columns just once!
					if (index < 0) {
						//cannot find it in cache; iterate all columns of the record
						for (int i = 0; i < _dataRecord.FieldCount; i++) {
							string fieldName = _dataRecord.GetName(i);
							// When column names repeat, the first index is kept.
							if (!_columnCache.ContainsKey(fieldName)) {
								_columnCache[fieldName] = i;
							}

							if (index < 0 && string.Compare(name, fieldName, StringComparison.OrdinalIgnoreCase) == 0) {
								index = i;
							}
						}
					}
				}

				//any valid index or -1 when not found
				return index;
			}
		}

		#endregion
	}
}
