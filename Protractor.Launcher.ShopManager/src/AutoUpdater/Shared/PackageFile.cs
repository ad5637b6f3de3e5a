using System;
using System.IO;
using System.ComponentModel;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.Text;
using System.CodeDom.Compiler;

namespace Protractor.AutoUpdater.Shared
{
	/// <summary>
	/// <para>Represents a package file.</para>
	/// </summary>
	[Serializable()]
	[DesignerCategory("code")]
	[XmlType(Namespace=PackageManifest.XmlNamespace)]
	[GeneratedCodeAttribute("Protractor.Xsd.CodeGenerator", "1.0.7186.41771")]
	public class PackageFile : IComparable, IComparable<PackageFile>, ICloneable
	{
		#region Field Declaration

		protected string _installationPath = string.Empty;
		protected string _fileName = string.Empty;
		protected string _fileHash = string.Empty;
		protected string _flag = string.Empty;

		#endregion

		#region Property Declaration

		/// <summary>
		/// <para>Gets or sets the installation path.</para>
		/// </summary>
		[XmlElement(Form=XmlSchemaForm.Unqualified)]
		public virtual string InstallationPath
		{
			get { return _installationPath; }
			set { _installationPath = value; }
		}

		/// <summary>
		/// <para>Gets or sets the file name.</para>
		/// </summary>
		[XmlElement(Form=XmlSchemaForm.Unqualified)]
		public virtual string FileName
		{
			get { return _fileName; }
			set { _fileName = value; }
		}

		/// <summary>
		/// <para>Gets or sets the hash of the package file.</para>
		/// </summary>
		[XmlElement(Form=XmlSchemaForm.Unqualified)]
		public virtual string FileHash
		{
			get { return _fileHash; }
			set { _fileHash = value; }
		}

		/// <summary>
		/// <para>Gets or sets the flag.</para>
		/// </summary>
		[XmlElement(Form=XmlSchemaForm.Unqualified)]
		public virtual string Flag
		{
			get { return _flag; }
			set { _flag = value; }
		}

		#endregion
		
		#region Extended Property Declaration

		/// <summary>
		/// <para>Gets whether or not the file is key.</para>
		/// </summary>
		public bool IsKey
		{
			get { return Common.Toolkit.Data.StringHelper.IsItemInList(Flags.Key, this.Flag, ",", true); }
		}

		/// <summary>
		/// <para>Gets the file path.</para>
		/// </summary>
		public string FilePath
		{
			get { return Path.Combine(this.InstallationPath, FileName); }
		}

		/// <summary>
		/// <para>Generates the file hash.</para>
		/// </summary>
		public void GenerateFileHash(string filePath)
		{
			// Compute package file hash
			using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
			{
				string package_file_hash = 
					Common.Toolkit.Security.Hash.GetSHA256Hash(fs);
				this.FileHash = package_file_hash;
			}
		}

		/// <summary>
		/// <para>Verifies the file hash.</para>
		/// </summary>
		public bool VerifyFileHash(string filePath)
		{
			// Compute package file hash
			try
			{
				using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
				{
					string package_file_hash = 
						Common.Toolkit.Security.Hash.GetSHA256Hash(fs);
					if (String.Compare(this.FileHash, package_file_hash, StringComparison.OrdinalIgnoreCase) == 0)
					{
						return true;
					}
				}
			}
			catch (Exception)
			{
			}

			return false;
		}

		#endregion
		
		#region IComparable Members

		/// <summary>
		/// <para>Compares this instance with another value of this type.</para>
		/// </summary>
		public virtual int CompareTo(object obj)
		{
			PackageFile value = null;
			try
			{
				value = (PackageFile)obj;
			}
			catch (Exception)
			{
				throw new ArgumentException("Invalid type!", "obj");
			}

			return CompareTo(value);
		}
		#endregion

		#region IComparable<PackageFile> Members

		/// <summary>
		/// <para>Compares this instance with another value of this type.</para>
		/// </summary>
		public int CompareTo(PackageFile that)
		{
			if (this.InstallationPath != null)
			{
				if (this.InstallationPath.CompareTo(that.InstallationPath) != 0)
				{
					return this.InstallationPath.CompareTo(that.InstallationPath);
				}
			}
			else if (that.InstallationPath != null)
			{
				return -1;
			}
			
			if (this.FileName != null)
			{
				if (this.FileName.CompareTo(that.FileName) != 0)
				{
					return this.FileName.CompareTo(that.FileName);
				}
			}
			else if (that.FileName != null)
			{
				return -1;
			}
			
			if (this.FileHash != null)
			{
				if (this.FileHash.CompareTo(that.FileHash) != 0)
				{
					return this.FileHash.CompareTo(that.FileHash);
				}
			}
			else if (that.FileHash != null)
			{
				return -1;
			}
			
			if (this.Flag != null)
			{
				if (this.Flag.CompareTo(that.Flag) != 0)
				{
					return this.Flag.CompareTo(that.Flag);
				}
			}
			else if (that.Flag != null)
			{
				return -1;
			}
			
			return 0;
		}
		#endregion

		#region ICloneable Members

		/// <summary>
		/// <para>Creates a copy of this instance.</para>
		/// </summary>
		public virtual object Clone()
		{
			PackageFile value = new PackageFile();
			value.CopyFrom(this);
			return value;
		}
		#endregion

		#region ICopyFrom Members

		/// <summary>
		/// <para>Copies the specified value's property values to this instances.</para>
		/// </summary>
		public virtual void CopyFrom(PackageFile value)
		{
			this.InstallationPath = value.InstallationPath;
			this.FileName = value.FileName;
			this.FileHash = value.FileHash;
			this.Flag = value.Flag;
		}
		#endregion

		#region IXmlSerializable Members

		/// <summary>
		/// <para>Serialize the instance into a XML string and returns the string.</para>
		/// </summary>
		public string SerializeXml()
		{
			return this.SerializeXml(this.GetType(), false);
		}

		/// <summary>
		/// <para>Serialize the instance into a XML string and returns the string. This __method allows
		/// you to specify the base type of the XmlSerializer.</para>
		/// </summary>
		public string SerializeXml(Type baseType)
		{
			return this.SerializeXml(baseType, false);
		}

		/// <summary>
		/// <para>Serialize the instance into a XML string and returns the string. This __method allows
		/// you to specify if the resulting XML string is prettified with new lines and indenting.</para>
		/// </summary>
		public string SerializeXml(bool prettify)
		{
			return this.SerializeXml(this.GetType(), prettify);
		}

		/// <summary>
		/// <para>Serialize the instance into a XML string and returns the string. This __method allows
		/// you to specify both the base type of the XmlSerializer and also if the resulting XML string
		/// is prettified with new lines and indenting.</para>
		/// </summary>
		public string SerializeXml(Type baseType, bool prettify)
		{
			MemoryStream ms = new MemoryStream();
			this.SerializeXml(ms, baseType, prettify);
			ms.Position = 0;
			return new StreamReader(ms, new System.Text.UTF8Encoding()).ReadToEnd();
		}

		/// <summary>
		/// <para>Serialize the instance into the specified XmlDocument instance.</para>
		/// </summary>
		public void SerializeXml(XmlDocument document)
		{
			this.SerializeXml(document, this.GetType(), false);
		}

		/// <summary>
		/// <para>Serialize the instance into the specified XmlDocument instance. This __method
		/// allows you to specify the base type of the XmlSerializer.</para>
		/// </summary>
		public void SerializeXml(XmlDocument document, Type baseType)
		{
			this.SerializeXml(document, baseType, false);
		}

		/// <summary>
		/// <para>Serialize the instance into the specified XmlDocument instance. This __method
		/// allows you to specify if the resulting XML string is prettified with new lines and
		/// indenting.</para>
		/// </summary>
		public void SerializeXml(XmlDocument document, bool prettify)
		{
			this.SerializeXml(document, this.GetType(), prettify);
		}

		/// <summary>
		/// <para>Serialize the instance into the specified XmlDocument instance. This __method
		/// allows you to specify both the base type of the XmlSerializer and also if the resulting
		/// XML string is prettified with new lines and indenting.</para>
		/// </summary>
		public void SerializeXml(XmlDocument document, Type baseType, bool prettify)
		{
			MemoryStream ms = new MemoryStream();
			this.SerializeXml(ms, baseType, prettify);
			ms.Position = 0;
			document.Load(ms);
		}

		/// <summary>
		/// <para>Serialize the instance into a binary array and returns it.</para>
		/// </summary>
		public void SerializeXml(out byte[] data)
		{
			this.SerializeXml(out data, this.GetType(), false);
		}

		/// <summary>
		/// <para>Serialize the instance into a binary array and returns it. This __method
		/// allows you to specify the base type of the XmlSerializer.</para>
		/// </summary>
		public void SerializeXml(out byte[] data, Type baseType)
		{
			this.SerializeXml(out data, baseType, false);
		}

		/// <summary>
		/// <para>Serialize the instance into a binary array and returns it. This __method
		/// allows you to specify if the resulting XML string is prettified with new lines
		/// and indenting.</para>
		/// </summary>
		public void SerializeXml(out byte[] data, bool prettify)
		{
			this.SerializeXml(out data, this.GetType(), prettify);
		}

		/// <summary>
		/// <para>Serialize the instance into a binary array and returns it. This __method
		/// allows you to specify both the base type of the XmlSerializer and also if the
		/// resulting XML string is prettified with new lines and indenting.</para>
		/// </summary>
		public void SerializeXml(out byte[] data, Type baseType, bool prettify)
		{
			MemoryStream ms = new MemoryStream();
			this.SerializeXml(ms, baseType, prettify);
			data = ms.ToArray();
		}

		/// <summary>
		/// <para>Serialize the instance into the specified stream.</para>
		/// </summary>
		public void SerializeXml(Stream stream)
		{
			this.SerializeXml(stream, this.GetType(), false);
		}

		/// <summary>
		/// <para>Serialize the instance into the specified stream. This __method
		/// allows you to specify the base type of the XmlSerializer.</para>
		/// </summary>
		public void SerializeXml(Stream stream, Type baseType)
		{
			this.SerializeXml(stream, baseType, false);
		}

		/// <summary>
		/// <para>Serialize the instance into the specified stream. This __method
		/// allows you to specify if the resulting XML string is prettified with
		/// new lines and indenting.</para>
		/// </summary>
		public void SerializeXml(Stream stream, bool prettify)
		{
			this.SerializeXml(stream, this.GetType(), prettify);
		}

		/// <summary>
		/// <para>Serialize the instance into the specified stream. This __method
		/// allows you to specify both the base type of the XmlSerializer and also
		/// if the resulting XML string is prettified with new lines and indenting.</para>
		/// </summary>
		public void SerializeXml(Stream stream, Type baseType, bool prettify)
		{
			XmlWriterSettings xml_writer_settings = new XmlWriterSettings();
			xml_writer_settings.Encoding = UTF8Encoding.UTF8;
			xml_writer_settings.NewLineHandling = NewLineHandling.Entitize;
			if (prettify)
			{
				xml_writer_settings.Indent = true;
			}

			XmlWriter xml_writer = XmlWriter.Create(stream, xml_writer_settings);
			this.SerializeXml(xml_writer, baseType);
		}

		/// <summary>
		/// <para>Serialize the instance into the specified TextWriter instance.</para>
		/// </summary>
		public void SerializeXml(TextWriter textWriter)
		{
			this.SerializeXml(textWriter, this.GetType(), false);
		}

		/// <summary>
		/// <para>Serialize the instance into the specified TextWriter instance. This __method
		/// allows you to specify the base type of the XmlSerializer.</para>
		/// </summary>
		public void SerializeXml(TextWriter textWriter, Type baseType)
		{
			this.SerializeXml(textWriter, baseType, false);
		}

		/// <summary>
		/// <para>Serialize the instance into the specified TextWriter instance. This __method
		/// allows you to specify if the resulting XML string is prettified with new lines and
		/// indenting.</para>
		/// </summary>
		public void SerializeXml(TextWriter textWriter, bool prettify)
		{
			this.SerializeXml(textWriter, this.GetType(), prettify);
		}

		/// <summary>
		/// <para>Serialize the instance into the specified TextWriter instance. This __method
		/// allows you to specify both the base type of the XmlSerializer and also if the resulting
		/// XML string is prettified with new lines and indenting.</para>
		/// </summary>
		public void SerializeXml(TextWriter textWriter, Type baseType, bool prettify)
		{
			XmlWriterSettings xml_writer_settings = new XmlWriterSettings();
			xml_writer_settings.Encoding = UTF8Encoding.UTF8;
			xml_writer_settings.NewLineHandling = NewLineHandling.Entitize;
			if (prettify)
			{
				xml_writer_settings.Indent = true;
			}

			XmlWriter xml_writer = XmlWriter.Create(textWriter, xml_writer_settings);
			this.SerializeXml(xml_writer, baseType);
		}

		/// <summary>
		/// <para>Serialize the instance into the specified XmlWriter instance.</para>
		/// </summary>
		public void SerializeXml(XmlWriter xmlWriter)
		{
			this.SerializeXml(xmlWriter, this.GetType());
		}

		/// <summary>
		/// <para>Serialize the instance into the specified XmlWriter instance. This __method
		/// allows you to specify the base type of the XmlSerializer.</para>
		/// </summary>
		public void SerializeXml(XmlWriter xmlWriter, Type baseType)
		{
			
			if (baseType == null)
			{
				baseType = this.GetType();
			}

			XmlSerializer xmlSerializer = new XmlSerializer(baseType);
			xmlSerializer.Serialize(xmlWriter, this);
			xmlWriter.Close();
		}

		/// <summary>
		/// <para>Deserialize the instance from the specified XML string and returns it.</para>
		/// </summary>
		public static PackageFile DeserializeXml(string xml)
		{
			return PackageFile.DeserializeXml(new System.IO.StringReader(xml));
		}

		/// <summary>
		/// <para>Deserializes the instance from the specified binary array and returns it.</para>
		/// </summary>
		public static PackageFile DeserializeXml(byte[] data)
		{
			return PackageFile.DeserializeXml(new System.IO.MemoryStream(data));
		}

		/// <summary>
		/// <para>Deserializes the instance from the specified stream and returns it.</para>
		/// </summary>
		public static PackageFile DeserializeXml(Stream stream)
		{
			XmlReaderSettings xml_reader_settings = new XmlReaderSettings();
			xml_reader_settings.ConformanceLevel = ConformanceLevel.Fragment;
			xml_reader_settings.IgnoreWhitespace = false;

			return PackageFile.DeserializeXml(XmlReader.Create(stream, xml_reader_settings));
		}

		/// <summary>
		/// <para>Deserializes the instance from the specified TextReader instance and returns it.</para>
		/// </summary>
		public static PackageFile DeserializeXml(TextReader textReader)
		{
			XmlReaderSettings xml_reader_settings = new XmlReaderSettings();
			xml_reader_settings.ConformanceLevel = ConformanceLevel.Fragment;
			xml_reader_settings.IgnoreWhitespace = false;

			return PackageFile.DeserializeXml(XmlReader.Create(textReader, xml_reader_settings));
		}

		/// <summary>
		/// <para>Deserializes the instance from the specified XmlReader instance and returns it.</para>
		/// </summary>
		public static PackageFile DeserializeXml(XmlReader xmlReader)
		{
			XmlSerializer xmlSerializer = new XmlSerializer(new PackageFile().GetType());
			return (PackageFile)xmlSerializer.Deserialize(xmlReader);
		}
		#endregion

		#region Constant Declaration

		/// <summary>
		/// <para>Represents the flags available for a package file.</para>
		/// </summary>
		public static class Flags
		{
			public const string Key = "Key";
		}

		#endregion
	}
}
