using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Management;
using Microsoft.Win32;
using System.Security;
using System.Windows.Forms;
using Protractor.Common.Toolkit.Security;
using Protractor.Common.Toolkit;
using Protractor.Common.Toolkit.Management;

namespace Protractor.Shared.Connection
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.protractor.example/ProtractorNET/Data")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Protractor.Xsd.CodeGenerator", "1.0.6806.680")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SystemIdentifier : System.IComparable, System.IComparable<SystemIdentifier>, System.ICloneable
    {
        protected System.Guid _id = System.Guid.Empty;
        protected string _name = string.Empty;
        protected string _description = string.Empty;
        protected HardwareSignatures _signatures = new HardwareSignatures();
        protected IdentifierStatistics _statistics;

        public static SystemIdentifier Current
        {
            get
            {
                lock (SyncRoot)
                {
                    if (_systemIdentifier == null)
                        GetCurrentSystemIdentifier();

                    return _systemIdentifier;
                }
            }
        }

        public SystemIdentifier ToClientReply()
        {
            SystemIdentifier result = new SystemIdentifier();

            result.ID = ID;
            result.Name = Name;
            result.Description = Description;
            result.Signatures = null;
            result.Statistics = null;

            return result;
        }

        public bool IsHardwareSignatureDifferent(SystemIdentifier systemIdentifier)
        {
            HardwareSignatures leftSignatures = new HardwareSignatures();

            leftSignatures.ItemCollection.AddRange(Signatures.ItemCollection);

            HardwareSignatures rightSignatures = new HardwareSignatures();

            rightSignatures.ItemCollection.AddRange(systemIdentifier.Signatures.ItemCollection);

            for (int nI = leftSignatures.ItemCollection.Count - 1; nI >= 0; nI--)
            {
                bool removeItem = false;

                foreach (HardwareSignature signature in rightSignatures.ItemCollection)
                {
                    if (signature.Type == leftSignatures.ItemCollection[nI].Type &&
                        signature.Value == leftSignatures.ItemCollection[nI].Value &&
                        signature.Hash == leftSignatures.ItemCollection[nI].Hash)
                    {
                        removeItem = true;
                        rightSignatures.ItemCollection.Remove(signature);
                        break;
                    }
                }

                if (removeItem)
                    leftSignatures.ItemCollection.RemoveAt(nI);
            }

            if (leftSignatures.ItemCollection.Count > 0 || rightSignatures.ItemCollection.Count > 0)
                return true;

            return false;
        }

        public bool IsHardwareSignatureMatched(SystemIdentifier systemIdentifier)
        {
            SignatureMatchingScore score;

            MatchHardwareSignature(Signatures, systemIdentifier.Signatures, out score);

            if (score.NetworkAdapterMatched >= 1)
            {
                if ((score.ProcessorMatched + score.HardDriveVolumeMatched) >= 1)
                    return true;
            }
            else if (score.MatchedAll >= 3 && Name == systemIdentifier.Name)
                return true;

            return false;
        }

        public struct SignatureMatchingScore
        {
            public int NetworkAdapterMatched;
            public int ProcessorMatched;
            public int HardDriveVolumeMatched;
            public int MatchedAll { get { return ProcessorMatched + NetworkAdapterMatched + HardDriveVolumeMatched; } }
        }

        public static void MatchHardwareSignature(HardwareSignatures hardwareSignatures, HardwareSignatures matchingHardwareSignatures, out SignatureMatchingScore score)
        {
            score.NetworkAdapterMatched = 0;
            score.ProcessorMatched = 0;
            score.HardDriveVolumeMatched = 0;

            HardwareSignatures networkAdapterSignatures = null;

            networkAdapterSignatures = hardwareSignatures.ItemsByType("NetworkAdapter");

            HardwareSignatures matchingNetworkAdapterSignatures = matchingHardwareSignatures.ItemsByType("NetworkAdapter");

            foreach (HardwareSignature networkAdapterSignature in networkAdapterSignatures.ItemCollection)
            {
                foreach (HardwareSignature matchingNetworkAdapterSignature in matchingNetworkAdapterSignatures.ItemCollection)
                {
                    if (networkAdapterSignature.Hash == matchingNetworkAdapterSignature.Hash)
                    {
                        score.NetworkAdapterMatched++;
                        break;
                    }
                }
            }

            HardwareSignatures processorSignatures = hardwareSignatures.ItemsByType("Processor");

            HardwareSignatures matchingProcessorSignatures = matchingHardwareSignatures.ItemsByType("Processor");

            foreach (HardwareSignature processorSignature in processorSignatures.ItemCollection)
            {
                foreach (HardwareSignature matchingProcessorSignature in matchingProcessorSignatures.ItemCollection)
                {
                    if (processorSignature.Hash == matchingProcessorSignature.Hash)
                    {
                        score.ProcessorMatched++;
                        break;
                    }
                }
            }

            HardwareSignatures hardDriveVolumeSignatures = hardwareSignatures.ItemsByType("Volume");

            HardwareSignatures matchingHardDriveVolumeSignatures = matchingHardwareSignatures.ItemsByType("Volume");

            foreach (HardwareSignature hardDriveVolumeSignature in hardDriveVolumeSignatures.ItemCollection)
            {
                foreach (HardwareSignature matchingHardDriveVolumeSignature in matchingHardDriveVolumeSignatures.ItemCollection)
                {
                    if (hardDriveVolumeSignature.Hash == matchingHardDriveVolumeSignature.Hash)
                    {
                        score.HardDriveVolumeMatched++;
                        break;
                    }
                }
            }
        }

        public static void SaveSystemIdentifer(SystemIdentifier systemIdentifier)
        {
            try
            {
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(_systemIdentifierKeyName))
                {
                    if (key == null)
                        throw new SecurityException("Failed to create machine identifier registry key!");

                    key.SetValue("ID", systemIdentifier.ID.ToString("N"));

                    key.Flush();
                    key.Close();
                }
            }
            catch (UnauthorizedAccessException exception)
            {
                throw new SecurityException("User doe not have the permission to write to the regsitry!", exception);
            }
            catch (SecurityException securityException)
            {
                throw securityException;
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        static string _systemIdentifierKeyName = "Software\\Protractor Software\\Protractor.Net\\SystemIdentifier\\";
        static volatile SystemIdentifier _systemIdentifier = null;
        static readonly object SyncRoot = new Object();

        static void GetCurrentSystemIdentifier()
        {
            _systemIdentifier = new SystemIdentifier();
            _systemIdentifier.ID = Guid.Empty;
            _systemIdentifier.Name = System.Environment.MachineName;
            _systemIdentifier.Description = string.Empty;
            _systemIdentifier.Signatures = GetHardwareIdentifers();
            _systemIdentifier.Statistics = null;

            //  Get the machine identifier from the registry for the current user.
            try
            {
                object value = null;

                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(_systemIdentifierKeyName))
                {
                    if (key != null)
                        value = key.GetValue("ID", null);
                }

                if (value != null && value is string)
                {
                    try
                    {
                        _systemIdentifier.ID = new System.Guid(value.ToString());
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }

            if (_systemIdentifier.ID == Guid.Empty)
            {
                _systemIdentifier.ID = Guid.NewGuid();

                SaveSystemIdentifer(_systemIdentifier);
            }
        }

        static HardwareSignatures GetHardwareIdentifers()
        {
            HardwareSignatures resultSignatures = new HardwareSignatures();

            //  Enumerate the installed network interfaces.
            try
            {
                ManagementObjectSearcher networkAdapterSearcher = new ManagementObjectSearcher("select * from Win32_NetworkAdapter where Availability=3");

                foreach (ManagementObject mo in networkAdapterSearcher.Get())
                {
                    ManagementHelper.GetPropertyValue(mo, "Name");

                    if (ManagementHelper.GetPropertyValue(mo, "AdapterTypeID") == null || ManagementHelper.GetPropertyValue(mo, "NetConnectionID") == null)
                        continue;

                    if (ManagementHelper.GetPropertyValue(mo, "PhysicalAdapter") != null && !Convert.ToBoolean(ManagementHelper.GetPropertyValue(mo, "PhysicalAdapter")))
                        continue;

                    if (ManagementHelper.GetPropertyValue(mo, "NetEnabled") != null && !Convert.ToBoolean(ManagementHelper.GetPropertyValue(mo, "NetEnabled")))
                        continue;

                    string description = ManagementHelper.GetPropertyValue(mo, "Name") as string;
                    string macAddress = ManagementHelper.GetPropertyValue(mo, "MACAddress") as string;
                    string plugAndPlayDeviceID = ManagementHelper.GetPropertyValue(mo, "PNPDeviceID") as string;

                    if (String.IsNullOrEmpty(description) || String.IsNullOrEmpty(macAddress) || plugAndPlayDeviceID != null && plugAndPlayDeviceID.StartsWith("ROOT\\", StringComparison.OrdinalIgnoreCase))
                        continue;

                    HardwareSignature signature = new HardwareSignature();

                    signature.Type = "NetworkAdapter";
                    signature.Description = description.Trim();
                    signature.Value = macAddress.ToUpper().Trim();
                    signature.Hash = Hash.GetSHA1Hash(System.Text.Encoding.UTF8.GetBytes(signature.Value));
                    signature.Statistics = null;

                    resultSignatures.ItemCollection.Add(signature);
                }
            }
            catch
            {
            }

            //  Retrieve the installed physical processor.
            try
            {
                ManagementObjectSearcher processorSearcher = new ManagementObjectSearcher("select Name, ProcessorId from Win32_Processor where ProcessorId <> '' and ProcessorId <> '0'");

                foreach (ManagementObject mo in processorSearcher.Get())
                {
                    string description = ManagementHelper.GetPropertyValue(mo, "Name") as string;
                    string processorId = ManagementHelper.GetPropertyValue(mo, "ProcessorId") as string;

                    if (String.IsNullOrEmpty(description) || String.IsNullOrEmpty(processorId) || processorId.Trim() == "0")
                        continue;

                    HardwareSignature signature = new HardwareSignature();

                    signature.Type = "Processor";
                    signature.Description = description.Trim();
                    signature.Value = processorId.Trim();
                    signature.Hash = Hash.GetSHA1Hash(System.Text.Encoding.UTF8.GetBytes(signature.Value));
                    signature.Statistics = null;

                    resultSignatures.ItemCollection.Add(signature);
                }
            }
            catch
            {
            }

            //  Try to locate the system volume.
            try
            {
                string systemDirectory = Environment.SystemDirectory;
                ManagementObjectSearcher logicalDiskSearcher = new ManagementObjectSearcher("select Name, VolumeName, VolumeSerialNumber from Win32_LogicalDisk where DriveType=3 and MediaType=12");

                foreach (ManagementObject mo in logicalDiskSearcher.Get())
                {
                    string description = ManagementHelper.GetPropertyValue(mo, "Name") as string;
                    string volumeName = ManagementHelper.GetPropertyValue(mo, "VolumeName") as string;
                    string serialNumber = ManagementHelper.GetPropertyValue(mo, "VolumeSerialNumber") as string;

                    if (String.IsNullOrEmpty(description) || String.IsNullOrEmpty(serialNumber) || !systemDirectory.StartsWith(description, StringComparison.OrdinalIgnoreCase))
                        continue;

                    description = description.Trim();

                    if (!string.IsNullOrEmpty(volumeName))
                    {
                        description += " ";
                        description += volumeName.Trim();
                    }

                    HardwareSignature signature = new HardwareSignature();

                    signature.Type = "Volume";
                    signature.Description = description.Trim();
                    signature.Value = serialNumber.Trim();
                    signature.Hash = Hash.GetSHA1Hash(System.Text.Encoding.UTF8.GetBytes(signature.Value));
                    signature.Statistics = null;

                    resultSignatures.ItemCollection.Add(signature);
                }
            }
            catch
            {
            }


            return resultSignatures;
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual System.Guid ID
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                this._description = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual HardwareSignatures Signatures
        {
            get
            {
                return this._signatures;
            }
            set
            {
                this._signatures = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual IdentifierStatistics Statistics
        {
            get
            {
                return this._statistics;
            }
            set
            {
                this._statistics = value;
            }
        }

        public virtual int CompareTo(object obj)
        {
            SystemIdentifier that = null;

            try
            {
                that = ((SystemIdentifier)(obj));
            }
            catch (System.Exception)
            {
                throw new System.ArgumentException("Invalid type!", "obj");
            }

            return CompareTo(that);
        }

        public int CompareTo(SystemIdentifier that)
        {
            if (((System.IComparable)(this.ID)).CompareTo(that.ID) != 0)
                return ((System.IComparable)(this.ID)).CompareTo(that.ID);

            if (this.Name != null)
            {
                if (((System.IComparable)(this.Name)).CompareTo(that.Name) != 0)
                    return ((System.IComparable)(this.Name)).CompareTo(that.Name);
            }
            else if (that.Name != null)
                return -1;

            if (this.Description != null)
            {
                if (((System.IComparable)(this.Description)).CompareTo(that.Description) != 0)
                    return ((System.IComparable)(this.Description)).CompareTo(that.Description);
            }
            else if (that.Description != null)
                return -1;

            if ((this.Signatures != null) && (that.Signatures != null) && (this.Signatures.GetType().GetInterface("System.IComparable") != null))
            {
                if (((System.IComparable)(this.Signatures)).CompareTo(that.Signatures) != 0)
                    return ((System.IComparable)(this.Signatures)).CompareTo(that.Signatures);
            }
            else
            {
                if ((this.Signatures != null) && (that.Signatures == null))
                    return 1;
                else if ((this.Signatures == null) && (that.Signatures != null))
                    return -1;
            }

            if ((this.Statistics != null) && (that.Statistics != null) && (this.Statistics.GetType().GetInterface("System.IComparable") != null))
            {
                if (((System.IComparable)(this.Statistics)).CompareTo(that.Statistics) != 0)
                    return ((System.IComparable)(this.Statistics)).CompareTo(that.Statistics);
            }
            else
            {
                if ((this.Statistics != null) && (that.Statistics == null))
                    return 1;
                else if ((this.Statistics == null) && (that.Statistics != null))
                    return -1;
            }

            return 0;
        }

        public virtual void CopyFrom(SystemIdentifier value)
        {
            this.ID = value.ID;
            this.Name = value.Name;
            this.Description = value.Description;

            if ((value.Signatures != null) && (value.Signatures.GetType().GetInterface("System.ICloneable") != null))
                this.Signatures = ((HardwareSignatures)(((System.ICloneable)(value.Signatures)).Clone()));
            else
                this.Signatures = null;

            if ((value.Statistics != null) && (value.Statistics.GetType().GetInterface("System.ICloneable") != null))
                this.Statistics = ((IdentifierStatistics)(((System.ICloneable)(value.Statistics)).Clone()));
            else
                this.Statistics = null;
        }

        public virtual object Clone()
        {
            SystemIdentifier result = new SystemIdentifier();

            result.CopyFrom(this);

            return result;
        }

        public string SerializeXml()
        {
            return SerializeXml(GetType());
        }

        public string SerializeXml(System.Type baseType)
        {
            return SerializeXml(baseType, false);
        }

        public string SerializeXml(bool prettify)
        {
            return SerializeXml(GetType(), prettify);
        }

        public string SerializeXml(System.Type baseType, bool prettify)
        {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();

            SerializeXml(stream, baseType, prettify);
            stream.Position = 0;

            return new System.IO.StreamReader(stream, System.Text.Encoding.UTF8).ReadToEnd();
        }

        public void SerializeXml(System.Xml.XmlDocument document)
        {
            SerializeXml(document, GetType());
        }

        public void SerializeXml(System.Xml.XmlDocument document, System.Type baseType)
        {
            SerializeXml(document, baseType, false);
        }

        public void SerializeXml(System.Xml.XmlDocument document, bool prettify)
        {
            SerializeXml(document, GetType(), prettify);
        }

        public void SerializeXml(System.Xml.XmlDocument document, System.Type baseType, bool prettify)
        {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();

            SerializeXml(stream, baseType, prettify);
            stream.Position = 0;

            document.Load(stream);
        }

        public void SerializeXml(out byte[] data)
        {
            SerializeXml(out data, GetType());
        }

        public void SerializeXml(out byte[] data, System.Type baseType)
        {
            SerializeXml(out data, baseType, false);
        }

        public void SerializeXml(out byte[] data, bool prettify)
        {
            SerializeXml(out data, GetType(), prettify);
        }

        public void SerializeXml(out byte[] data, System.Type baseType, bool prettify)
        {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();

            SerializeXml(stream, baseType, prettify);

            data = stream.ToArray();
        }

        public void SerializeXml(System.IO.Stream stream)
        {
            SerializeXml(stream, GetType());
        }

        public void SerializeXml(System.IO.Stream stream, System.Type baseType)
        {
            SerializeXml(stream, baseType, false);
        }

        public void SerializeXml(System.IO.Stream stream, bool prettify)
        {
            SerializeXml(stream, GetType(), prettify);
        }

        public void SerializeXml(System.IO.Stream stream, System.Type baseType, bool prettify)
        {
            System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();

            settings.Encoding = System.Text.Encoding.UTF8;
            settings.NewLineHandling = System.Xml.NewLineHandling.Entitize;

            if (prettify)
                settings.Indent = true;

            System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(stream, settings);

            SerializeXml(writer, baseType);
        }

        public void SerializeXml(System.IO.TextWriter textWriter)
        {
            SerializeXml(textWriter, GetType());
        }

        public void SerializeXml(System.IO.TextWriter textWriter, System.Type baseType)
        {
            SerializeXml(textWriter, baseType, false);
        }

        public void SerializeXml(System.IO.TextWriter textWriter, bool prettify)
        {
            SerializeXml(textWriter, GetType(), prettify);
        }

        public void SerializeXml(System.IO.TextWriter textWriter, System.Type baseType, bool prettify)
        {
            System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();

            settings.Encoding = System.Text.Encoding.UTF8;
            settings.NewLineHandling = System.Xml.NewLineHandling.Entitize;

            if (prettify)
                settings.Indent = true;

            System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(textWriter, settings);

            SerializeXml(writer, baseType);
        }

        public void SerializeXml(System.Xml.XmlWriter xmlWriter)
        {
            SerializeXml(xmlWriter, GetType());
        }

        public void SerializeXml(System.Xml.XmlWriter xmlWriter, System.Type baseType)
        {
            if (baseType == null)
                baseType = GetType();

            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(baseType);

            serializer.Serialize(xmlWriter, this);

            xmlWriter.Close();
        }

        public static SystemIdentifier DeserializeXml(string xml)
        {
            return DeserializeXml(new System.IO.StringReader(xml));
        }

        public static SystemIdentifier DeserializeXml(byte[] data)
        {
            return DeserializeXml(new System.IO.MemoryStream(data));
        }

        public static SystemIdentifier DeserializeXml(System.IO.Stream stream)
        {
            System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();

            settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;

            return DeserializeXml(System.Xml.XmlReader.Create(stream, settings));
        }

        public static SystemIdentifier DeserializeXml(System.IO.TextReader textReader)
        {
            System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();

            settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;

            return DeserializeXml(System.Xml.XmlReader.Create(textReader, settings));
        }

        public static SystemIdentifier DeserializeXml(System.Xml.XmlReader xmlReader)
        {
            System.Xml.Serialization.XmlSerializer deserializer = new System.Xml.Serialization.XmlSerializer((new SystemIdentifier()).GetType());

            return ((SystemIdentifier)(deserializer.Deserialize(xmlReader)));
        }
    }
}
