using Protractor.Common.Toolkit.Data;
using Protractor.Common.Toolkit.Security;
using System;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.IO;

namespace Protractor.AutoUpdater.Shared
{
    [GeneratedCode("Protractor.Xsd.CodeGenerator", "1.0.7186.41771")]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.protractor.com/ProtractorNET/Data")]
    public class Package : IComparable, IComparable<Package>, ICloneable
    {
        private string _localFilePath = string.Empty;

        protected string _name = string.Empty;
        
        protected string _fileName = string.Empty;

        protected long _fileSize;
        
        protected string _fileHash = string.Empty;

        protected PackageFiles _files = new PackageFiles();
        
        protected string _flag = string.Empty;
        
        [XmlIgnore()]
        public string LocalFilePath
        {
            get
            {
                return this._localFilePath;
            }
            set
            {
                this._localFilePath = value;
            }
        }

        public bool IsKey
        {
            get
            {
                return StringHelper.IsItemInList(Flags.Key, Flag, ",", true);
            }
        }
        
        public bool IsShared
        {
            get
            {
                return StringHelper.IsItemInList(Flags.Shared, Flag, ",", true);
            }
        }

        public void GenerateFileHash(string filePath)
        {
            using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
            {
                string fileHash = Hash.GetSHA256Hash(fs);
                this.FileHash = fileHash;
            }
        }

        public bool VerifyFileHash(string filePath)
        {
            try
            {
                using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                {
                    string fileHash = Hash.GetSHA256Hash(fs);
                    if (String.Compare(this.FileHash, fileHash, StringComparison.OrdinalIgnoreCase) == 0)
                        return true;
                }
            }
            catch
            {
            }
            return false;
        }
        
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public virtual string Name
        {
            get
            {
                return _name;
            }
            set 
            {
                _name = value;
            }
        }
        
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public virtual string FileName
        {
            get 
            {
                return _fileName;
            }
            set 
            {
                _fileName = value;
            }
        }
        
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public virtual long FileSize
        {
            get 
            {
                return _fileSize;
            }
            set 
            {
                _fileSize = value;
            }
        }
        
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public virtual string FileHash
        {
            get 
            {
                return _fileHash;
            }
            set 
            {
                _fileHash = value;
            }
        }
        
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public virtual PackageFiles Files
        {
            get 
            {
                return _files;
            }
            set 
            {
                _files = value;
            }
        }
        
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public virtual string Flag
        {
            get 
            {
                return _flag;
            }
            set 
            {
                _flag = value;
            }
        }
        
        public virtual int CompareTo(object obj) 
        {
            Package that = null;
            
            try
            {
                that = ((Package)(obj));
            }
            catch (Exception)
            {
                throw (new ArgumentException("Invalid type!", "obj"));
            }

            return (this.CompareTo(that));
        }
        
        public int CompareTo(Package that) 
        {
            if (this.Name != null) 
            {
                if (((IComparable)(Name)).CompareTo(that.Name)!=0)
                    return (((IComparable)(Name)).CompareTo(that.Name));
            }
            else if (that.Name != null)
                return (-1);
            
            if (this.FileName != null) 
            {
                if (((IComparable)(FileName)).CompareTo(that.FileName)!=0)
                    return (((IComparable)(FileName)).CompareTo(that.FileName));
            }
            else if (that.FileName != null)
                return (-1);
            
            if (((IComparable)(FileSize)).CompareTo(that.FileSize)!=0)
                return (((IComparable)(FileSize)).CompareTo(that.FileSize));
            
            if (this.FileHash != null) 
            {
                if (((IComparable)(FileHash)).CompareTo(that.FileHash)!=0)
                    return (((IComparable)(FileHash)).CompareTo(that.FileHash));
            }
            else if (that.FileHash != null)
                return (-1);
            
            if (this.Files != null && that.Files != null && this.Files.GetType().GetInterface("System.IComparable")!=null)
            {
                if (((IComparable)(this.Files)).CompareTo(that.Files)!=0)
                    return (((IComparable)(this.Files)).CompareTo(that.Files));
            }
            else
            {
                if (this.Files != null && that.Files == null)
                    return (1);

                if (this.Files == null && that.Files != null)
                    return (-1);
            }
            
            if (this.Flag != null) 
            {
                if (((IComparable)(Flag)).CompareTo(that.Flag)!=0)
                    return (((IComparable)(Flag)).CompareTo(that.Flag));
            }
            else if (that.Flag != null)
                return (-1);
            
            return (0);
        }
        
        public virtual void CopyFrom(Package value) 
        {
            Name = value.Name;
            FileName = value.FileName;
            FileSize = value.FileSize;
            FileHash = value.FileHash;
            if (value.Files != null && value.Files.GetType().GetInterface("System.ICloneable")!=null)
            {
                this.Files = ((PackageFiles)(((ICloneable)(value.Files)).Clone()));
            }
            else
            {
                this.Files = null;
            }
            Flag = value.Flag;
        }

        public virtual object Clone() 
        {
            Package result = new Package();
            result.CopyFrom(this);
            return result;
        }

        public string SerializeXml()
        {
            return (this.SerializeXml(this.GetType(), false));
        }

        public string SerializeXml(Type baseType)
        {
            return (this.SerializeXml(baseType, false));
        }

        public string SerializeXml(bool prettify)
        {
            return (this.SerializeXml(this.GetType(), prettify));
        }

        public string SerializeXml(Type baseType, bool prettify)
        {
            MemoryStream stream = new MemoryStream();
            this.SerializeXml(stream, baseType, prettify);
            stream.Position = 0;
            return (new StreamReader(stream, Encoding.UTF8).ReadToEnd());
        }

        public void SerializeXml(XmlDocument document)
        {
            this.SerializeXml(document, this.GetType(), false);
        }

        public void SerializeXml(XmlDocument document, Type baseType)
        {
            this.SerializeXml(document, baseType, false);
        }

        public void SerializeXml(XmlDocument document, bool prettify)
        {
            this.SerializeXml(document, this.GetType(), prettify);
        }

        public void SerializeXml(XmlDocument document, Type baseType, bool prettify)
        {
            MemoryStream stream = new MemoryStream();
            this.SerializeXml(stream, baseType, prettify);
            stream.Position = 0;
            document.Load(stream);
        }

        public void SerializeXml(out byte[] data)
        {
            this.SerializeXml(out data, this.GetType(), false);
        }

        public void SerializeXml(out byte[] data, Type baseType)
        {
            this.SerializeXml(out data, baseType, false);
        }

        public void SerializeXml(out byte[] data, bool prettify)
        {
            this.SerializeXml(out data, this.GetType(), prettify);
        }

        public void SerializeXml(out byte[] data, Type baseType, bool prettify)
        {
            MemoryStream stream = new MemoryStream();
            this.SerializeXml(stream, baseType, prettify);
            data = stream.ToArray();
        }

        public void SerializeXml(Stream stream)
        {
            this.SerializeXml(stream, this.GetType(), false);
        }

        public void SerializeXml(Stream stream, Type baseType)
        {
            this.SerializeXml(stream, baseType, false);
        }

        public void SerializeXml(Stream stream, bool prettify)
        {
            this.SerializeXml(stream, this.GetType(), prettify);
        }

        public void SerializeXml(Stream stream, Type baseType, bool prettify)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding =  Encoding.UTF8;
            settings.NewLineHandling = NewLineHandling.Entitize;
            if (prettify)
                settings.Indent = true;
            XmlWriter writer = XmlWriter.Create(stream, settings);
            this.SerializeXml(writer, baseType);
        }

        public void SerializeXml(TextWriter textWriter)
        {
            this.SerializeXml(textWriter, this.GetType(), false);
        }

        public void SerializeXml(TextWriter textWriter, Type baseType)
        {
            this.SerializeXml(textWriter, baseType, false);
        }

        public void SerializeXml(TextWriter textWriter, bool prettify)
        {
            this.SerializeXml(textWriter, this.GetType(), prettify);
        }

        public void SerializeXml(TextWriter textWriter, Type baseType, bool prettify)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding =  Encoding.UTF8;
            settings.NewLineHandling = NewLineHandling.Entitize;
            if (prettify)
                settings.Indent = true;
            XmlWriter writer = XmlWriter.Create(textWriter, settings);
            this.SerializeXml(writer, baseType);
        }

        public void SerializeXml(XmlWriter xmlWriter)
        {
            this.SerializeXml(xmlWriter, this.GetType());
        }

        public void SerializeXml(XmlWriter xmlWriter, Type baseType)
        {
            if (baseType == null)
                baseType = this.GetType();
            XmlSerializer serializer = new XmlSerializer(baseType);
            serializer.Serialize(xmlWriter, this);
            xmlWriter.Close();
        }

        public static Package DeserializeXml(string xml)
        {
            return (Package.DeserializeXml(new StringReader(xml)));
        }

        public static Package DeserializeXml(byte[] data)
        {
            return (Package.DeserializeXml(new MemoryStream(data)));
        }

        public static Package DeserializeXml(Stream stream)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return (Package.DeserializeXml(XmlReader.Create(stream, settings)));
        }

        public static Package DeserializeXml(TextReader textReader)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return (Package.DeserializeXml(XmlReader.Create(textReader, settings)));
        }

        public static Package DeserializeXml(XmlReader xmlReader)
        {
            XmlSerializer serializer = new XmlSerializer((new Package()).GetType());
            return (Package)serializer.Deserialize(xmlReader);
        }

        public static class Flags
        {

            public const string Key = "Key";

            public const string Shared = "Shared";
        }
    }
}
