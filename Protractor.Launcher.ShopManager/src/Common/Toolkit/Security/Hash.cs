using System;
using System.IO;
using System.Security.Cryptography;
using Protractor.Common.Toolkit.Data;

namespace Protractor.Common.Toolkit.Security
{
    /// <summary>
    /// Calculates hash.
    /// </summary>
    public static class Hash
    {
        #region Public Static Methods

        /// <summary>
        /// Creates MD5(128bit) hash.
        /// </summary>
        /// <param name="data">Data to hash.</param>
        /// <returns>Hash value.</returns>
        public static String GetMD5Hash(Byte[] data)
        {
            // The MemoryStream wraps the caller's array, so the hash covers exactly data.Length
            // bytes. A null array throws here, before any hashing starts.
            return Hash.GetMD5Hash(new MemoryStream(data));
        }

        /// <summary>
        /// Creates MD5(128bit) hash.
        /// </summary>
        /// <param name="stream">Stream to hash.</param>
        /// <returns>Hash value.</returns>
        public static String GetMD5Hash(Stream stream)
        {
            // ComputeHash reads from the stream's current position to its end. A stream that has
            // already been partly read hashes only the remainder.
            MD5CryptoServiceProvider hashProvider = new MD5CryptoServiceProvider();
            Byte[] result = hashProvider.ComputeHash(stream);
            // Clear releases the provider's state. The result array is already copied out, so
            // clearing cannot affect it.
            hashProvider.Clear();
            // The output is uppercase hex without separators, two characters per byte, so an MD5
            // result is always 32 characters.
            return StringHelper.HexToString(result);
        }

        /// <summary>
        /// Creates SHA1(160bit) hash.
        /// </summary>
        /// <param name="data">Data to hash.</param>
        /// <returns>Hash value.</returns>
        public static String GetSHA1Hash(Byte[] data)
        {
            // The byte overload only wraps the array and defers to the stream overload, so both
            // produce identical output for the same bytes.
            return Hash.GetSHA1Hash(new MemoryStream(data));
        }

        /// <summary>
        /// Creates SHA1(160bit) hash.
        /// </summary>
        /// <param name="stream">Stream to hash.</param>
        /// <returns>Hash value.</returns>
        public static String GetSHA1Hash(Stream stream)
        {
            // A SHA1 result is 20 bytes, which gives a 40-character uppercase hex string.
            SHA1Managed hashProvider = new SHA1Managed();
            Byte[] result = hashProvider.ComputeHash(stream);
            hashProvider.Clear();
            return StringHelper.HexToString(result);
        }

        /// <summary>
        /// Creates SHA2-256(256bit) hash.
        /// </summary>
        /// <param name="data">Data to hash.</param>
        /// <returns>Hash value.</returns>
        public static String GetSHA256Hash(Byte[] data)
        {
            return Hash.GetSHA256Hash(new MemoryStream(data));
        }

        /// <summary>
        /// Creates SHA2-256(256bit) hash.
        /// </summary>
        /// <param name="stream">Stream to hash.</param>
        /// <returns>Hash value.</returns>
        public static String GetSHA256Hash(Stream stream)
        {
            // A SHA256 result is 32 bytes, which gives a 64-character hex string.
            SHA256Managed hashProvider = new SHA256Managed();
            Byte[] result = hashProvider.ComputeHash(stream);
            hashProvider.Clear();
            return StringHelper.HexToString(result);
        }

        /// <summary>
        /// Creates SHA2-384(384bit) hash.
        /// </summary>
        /// <param name="data">Data to hash.</param>
        /// <returns>Hash value.</returns>
        public static String GetSHA384Hash(Byte[] data)
        {
            return Hash.GetSHA384Hash(new MemoryStream(data));
        }

        /// <summary>
        /// Creates SHA2-384(384bit) hash.
        /// </summary>
        /// <param name="stream">Stream to hash.</param>
        /// <returns>Hash value.</returns>
        public static String GetSHA384Hash(Stream stream)
        {
            // A SHA384 result is 48 bytes, which gives a 96-character hex string.
            SHA384Managed hashProvider = new SHA384Managed();
            Byte[] result = hashProvider.ComputeHash(stream);
            hashProvider.Clear();
            return StringHelper.HexToString(result);
        }

        /// <summary>
        /// Creates SHA2-512(512bit) hash.
        /// </summary>
        /// <param name="data">Data to hash.</param>
        /// <returns>Hash value.</returns>
        public static String GetSHA512Hash(Byte[] data)
        {
            return Hash.GetSHA512Hash(new MemoryStream(data));
        }

        /// <summary>
        /// Creates SHA2-512(512bit) hash.
        /// </summary>
        /// <param name="stream">Stream to hash.</param>
        /// <returns>Hash value.</returns>
        public static String GetSHA512Hash(Stream stream)
        {
            // A SHA512 result is 64 bytes, which gives a 128-character hex string.
            SHA512Managed hashProvider = new SHA512Managed();
            Byte[] result = hashProvider.ComputeHash(stream);
            hashProvider.Clear();
            return StringHelper.HexToString(result);
        }

        #endregion
    }
}
