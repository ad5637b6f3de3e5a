using System.IO;
using System.Security.Cryptography;
using Protractor.Common.Toolkit.Data;

namespace Protractor.Common.Toolkit.Security
{
	/// <summary>
	/// Class for computing a hash from bytes or a stream.
	/// </summary>
	public static class Hash
	{
		/// <summary>
		/// Compute the MD5 hash of the content of a byte array.
		/// </summary>
		/// <param name="data">The byte array containing the data.</param>
		/// <returns>The data MD5 hash.</returns>
		public static string GetMD5Hash(byte[] data)
		{
			// Wraps the array so all overloads share the stream path; a null array throws from
			// MemoryStream.
			return GetMD5Hash(new MemoryStream(data));
		}

		/// <summary>
		/// Compute the MD5 hash of the content of a stream.
		/// </summary>
		/// <param name="stream">A stream containing some data</param>
		/// <returns>The stream data MD5 hash.</returns>
		public static string GetMD5Hash(Stream stream)
		{
			// ComputeHash reads from the stream's current position to its end, so a stream already
			// read past its start hashes only the remainder. An empty input still yields a full
			// 16-byte MD5 digest.
			MD5CryptoServiceProvider provider = new MD5CryptoServiceProvider();
			byte[] hash = provider.ComputeHash(stream);
			// Clear releases the provider's resources once the digest has been taken.
			provider.Clear();

			// Each algorithm gives a fixed length digest before conversion: MD5 16 bytes, SHA1 20,
			// SHA256 32, SHA384 48, SHA512 64.
			return StringHelper.HexToString(hash);
		}

		/// <summary>
		/// Compute the SHA1 hash of the content of a byte array.
		/// </summary>
		/// <param name="data">The byte array containing the data.</param>
		/// <returns>The data SHA1 hash.</returns>
		public static string GetSHA1Hash(byte[] data)
		{
			return GetSHA1Hash(new MemoryStream(data));
		}

		/// <summary>
		/// Compute the SHA1 hash of the content of a stream.
		/// </summary>
		/// <param name="stream">A stream containing some data</param>
		/// <returns>The stream data SHA1 hash.</returns>
		public static string GetSHA1Hash(Stream stream)
		{
			// As with MD5, hashing starts at the stream's current position.
			SHA1Managed provider = new SHA1Managed();

			byte[] hash = provider.ComputeHash(stream);

			provider.Clear();

			return StringHelper.HexToString(hash);
		}

		/// <summary>
		/// Compute the SHA256 hash of the content of a byte array.
		/// </summary>
		/// <param name="data">The byte array containing the data.</param>
		/// <returns>The data SHA256 hash.</returns>
		public static string GetSHA256Hash(byte[] data)
		{
			return GetSHA256Hash(new MemoryStream(data));
		}

		/// <summary>
		/// Compute the SHA256 hash of the content of a stream.
		/// </summary>
		/// <param name="stream">A stream containing some data</param>
		/// <returns>The stream data SHA256 hash.</returns>
		public static string GetSHA256Hash(Stream stream)
		{
			SHA256Managed provider = new SHA256Managed();

			byte[] hash = provider.ComputeHash(stream);

			provider.Clear();

			return StringHelper.HexToString(hash);
		}

		/// <summary>
		/// Compute the SHA384 hash of the content of a byte array.
		/// </summary>
		/// <param name="data">The byte array containing the data.</param>
		/// <returns>The data SHA384 hash.</returns>
		public static string GetSHA384Hash(byte[] data)
		{
			return GetSHA384Hash(new MemoryStream(data));
		}

		/// <summary>
		/// Compute the SHA384 hash of the content of a stream.
		/// </summary>
		/// <param name="stream">A stream containing some data</param>
		/// <returns>The stream data SHA384 hash.</returns>
		public static string GetSHA384Hash(Stream stream)
		{
			SHA384Managed provider = new SHA384Managed();

			byte[] hash = provider.ComputeHash(stream);

			provider.Clear();

			return StringHelper.HexToString(hash);
		}

		/// <summary>
		/// Compute the SHA512 hash of the content of a byte array.
		/// </summary>
		/// <param name="data">The byte array containing the data.</param>
		/// <returns>The data SHA512 hash.</returns>
		public static string GetSHA512Hash(byte[] data)
		{
			return GetSHA512Hash(new MemoryStream(data));
		}

		/// <summary>
		/// Compute the SHA512 hash of the content of a stream.
		/// </summary>
		/// <param name="stream">A stream containing some data</param>
		/// <returns>The stream data SHA512 hash.</returns>
		public static string GetSHA512Hash(Stream stream)
		{
			SHA512Managed provider = new SHA512Managed();

			byte[] hash = provider.ComputeHash(stream);

			provider.Clear();

			return StringHelper.HexToString(hash);
		}
	}
}
