using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Protractor.Common.Toolkit.Data;

namespace Protractor.Common.Toolkit.Security
{
	/// <summary>
	/// Class for running common cryptography.
	/// </summary>
	public static class Cryptography
	{
		/// <summary>
		/// Hash a password for Protractor
		/// </summary>
		/// <param name="userName">The user's name</param>
		/// <param name="password">The password in clear form.</param>
		/// <returns>A String containing the hash of the password</returns>
		public static String GetProtractorPasswordHash(String userName, String password)
		{
			Byte[] salt = Encoding.UTF8.GetBytes(userName);
			return StringHelper.HexToString(GetRfc2898DeriveBytes(password, salt, 1001, 64));
		}

		public static byte[] ProtractorEncrypt(SymmetricAlgorithm provider, byte[] data)
		{
			Byte[] key = GetRfc2898DeriveBytes(Properties.Resources.Protractor_Key, provider.KeySize / 8);
			Byte[] iv = GetRfc2898DeriveBytes(Properties.Resources.Protractor_IV, provider.BlockSize / 8);

			return SymmetricEncrypt(provider, key, iv, data);
		}

		public static byte[] ProtractorEncrypt(SymmetricAlgorithm provider, byte[] salt, byte[] data)
		{
			if (salt.Length < 8)
			{
				Byte[] newSalt = new Byte[8];

				for (int i = 0; i < 8; i++)
					newSalt[i] = 0;

				Array.Copy(salt, newSalt, salt.Length);
				salt = newSalt;
			}

			Byte[] key = GetRfc2898DeriveBytes(Properties.Resources.Protractor_Key, salt, 1001, provider.KeySize / 8);
			Byte[] iv = GetRfc2898DeriveBytes(Properties.Resources.Protractor_IV, salt, 1001, provider.BlockSize / 8);

			return SymmetricEncrypt(provider, key, iv, data);
		}

		public static byte[] ProtractorDecrypt(SymmetricAlgorithm provider, byte[] data)
		{
			Byte[] key = GetRfc2898DeriveBytes(Properties.Resources.Protractor_Key, provider.KeySize / 8);
			Byte[] iv = GetRfc2898DeriveBytes(Properties.Resources.Protractor_IV, provider.BlockSize / 8);

			return SymmetricDecrypt(provider, key, iv, data);
		}

		public static byte[] ProtractorDecrypt(SymmetricAlgorithm provider, byte[] salt, byte[] data)
		{
			if (salt.Length < 8)
			{
				Byte[] newSalt = new Byte[8];

				for (int i = 0; i < 8; i++)
					newSalt[i] = 0;

				Array.Copy(salt, newSalt, salt.Length);
				salt = newSalt;
			}

			Byte[] key = GetRfc2898DeriveBytes(Properties.Resources.Protractor_Key, salt, 1001, provider.KeySize / 8);
			Byte[] iv = GetRfc2898DeriveBytes(Properties.Resources.Protractor_IV, salt, 1001, provider.BlockSize / 8);

			return SymmetricDecrypt(provider, key, iv, data);
		}

		/// <summary>
		/// Symmetric encryption of data. This function calls SymmetricEncrypt. Useful when encryption small amount of bytes and a result must be returned right away.
		/// Do not use for large amounts of byte or stream encryption. In this case, use the other overload of SymmetricEncrypt.
		/// </summary>
		/// <param name="provider">A SymmetricAlgorithm provider.</param>
		/// <param name="key">The key used for encryption.</param>
		/// <param name="iv">The Initialization Vector used for encryption.</param>
		/// <param name="data">An array of bytes to be encrypted.</param>
		/// <returns>Encrypted bytes.</returns>
		public static byte[] SymmetricEncrypt(SymmetricAlgorithm provider, byte[] key, byte[] iv, byte[] data)
		{
			MemoryStream clearStream = new MemoryStream(data);
			MemoryStream encryptedStream = new MemoryStream();

			SymmetricEncrypt(provider, key, iv, clearStream, encryptedStream);

			clearStream.Close();

			byte[] encryptedData = encryptedStream.ToArray();

			encryptedStream.Close();

			return encryptedData;
		}

		/// <summary>
		/// Stream symmetric encryption.
		/// </summary>
		/// <param name="provider">A SymmetricAlgorithm provider.</param>
		/// <param name="key">The key used for encryption.</param>
		/// <param name="iv">The Initialization Vector used for encryption.</param>
		/// <param name="dataStream">A stream containing the clear text data to encrypt.</param>
		/// <param name="encryptedStream">A stream containing the encrypted data.</param>
		public static void SymmetricEncrypt(SymmetricAlgorithm provider, byte[] key, byte[] iv, Stream dataStream, Stream encryptedStream)
		{
			provider.Key = key;
			provider.IV = iv;

			BinaryReader binaryReader = new BinaryReader(dataStream);
			CryptoStream cs = new CryptoStream(encryptedStream, provider.CreateEncryptor(), CryptoStreamMode.Write);

			while (dataStream.CanRead)
			{
				try
				{
					cs.WriteByte((byte)binaryReader.ReadByte());
				}
				catch
				{
					break;
				}
			}

			cs.Close();
		}

		/// <summary>
		/// Symmetric decryption of data. This function calls SymmetricDecrypt. Useful when decrypting small amount of bytes and a result must be returned right away.
		/// Do not use for large amounts of byte or stream decryption. In this case, use the other overload of SymmetricDecrypt.
		/// </summary>
		/// <param name="provider">A SymmetricAlgorithm provider.</param>
		/// <param name="key">The key used for decryption.</param>
		/// <param name="iv">The Initialization Vector used for decryption.</param>
		/// <param name="data">An array of bytes to be decrypted.</param>
		/// <returns>Decrypted bytes</returns>
		public static byte[] SymmetricDecrypt(SymmetricAlgorithm provider, byte[] key, byte[] iv, byte[] data)
		{
			MemoryStream encryptedStream = new MemoryStream(data);
			MemoryStream decryptedStream = new MemoryStream();
			SymmetricDecrypt(provider, key, iv, encryptedStream, decryptedStream);

			encryptedStream.Close();

			byte[] decryptedData = decryptedStream.ToArray();

			decryptedStream.Close();

			return decryptedData;
		}

		/// <summary>
		/// Stream symmetric decryption.
		/// </summary>
		/// <param name="provider">A SymmetricAlgorithm provider.</param>
		/// <param name="key">The key used for decryption.</param>
		/// <param name="iv">The Initialization Vector used for decryption.</param>
		/// <param name="dataStream">A stream containing the encrypted data to decrypt.</param>
		/// <param name="decryptedStream">A stream containing the decrypted clear text data.</param>
		public static void SymmetricDecrypt(SymmetricAlgorithm provider, byte[] key, byte[] iv, Stream dataStream, Stream decryptedStream)
		{
			provider.Key = key;
			provider.IV = iv;

			CryptoStream cs = new CryptoStream(dataStream, provider.CreateDecryptor(), CryptoStreamMode.Read);
			BinaryReader binaryReader = new BinaryReader(cs);

			while (cs.CanRead)
			{
				try
				{
					decryptedStream.WriteByte((byte)binaryReader.ReadByte());
				}
				catch (EndOfStreamException)
				{
					break;
				}
			}

			cs.Close();
		}

		public static byte[] GetRfc2898DeriveBytes(String password, int size)
		{
			Byte[] salt = Encoding.UTF8.GetBytes(Properties.Resources.Protractor_Salt);
			return GetRfc2898DeriveBytes(password, salt, 1001, size);
		}

		public static byte[] GetRfc2898DeriveBytes(Byte[] password, int size)
		{
			Byte[] salt = Encoding.UTF8.GetBytes(Properties.Resources.Protractor_Salt);
			return GetRfc2898DeriveBytes(password, salt, 1001, size);
		}

		public static byte[] GetRfc2898DeriveBytes(String password, int iterations, int size)
		{
			Byte[] salt = Encoding.UTF8.GetBytes(Properties.Resources.Protractor_Salt);
			return GetRfc2898DeriveBytes(password, salt, iterations, size);
		}

		public static byte[] GetRfc2898DeriveBytes(Byte[] password, int iterations, int size)
		{
			Byte[] salt = Encoding.UTF8.GetBytes(Properties.Resources.Protractor_Salt);
			return GetRfc2898DeriveBytes(password, salt, iterations, size);
		}

		public static byte[] GetRfc2898DeriveBytes(String password, byte[] salt, int iterations, int size)
		{
			if (salt.Length < 8)
			{
				Byte[] newSalt = new Byte[8];

				for (int i = 0; i < 8; i++)
					newSalt[i] = 0;

				Array.Copy(salt, newSalt, salt.Length);
				salt = newSalt;
			}

			return new Rfc2898DeriveBytes(password, salt, iterations).GetBytes(size);
		}

		public static byte[] GetRfc2898DeriveBytes(byte[] password, byte[] salt, int iterations, int size)
		{
			if (salt.Length < 8)
			{
				Byte[] newSalt = new Byte[8];

				for (int i = 0; i < 8; i++)
					newSalt[i] = 0;

				Array.Copy(salt, newSalt, salt.Length);
				salt = newSalt;
			}

			return new Rfc2898DeriveBytes(password, salt, iterations).GetBytes(size);
		}
	}
}
