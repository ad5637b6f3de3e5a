/*
 * Stores settings as named values under one registry key, chosen by a hive and subkey path fixed
 * at construction. Each read opens the key read-only and each write creates or opens it writable,
 * and both close it in finally, so no key handle is held between calls. Values are mapped by .NET
 * type: integers go to DWORD or QWORD, floating and decimal numbers, dates and time spans go to
 * strings, booleans go to a 0/1 DWORD, and any other type goes to BinaryFormatter bytes.
 * GetSetting reverses this by the type the caller asks for.
 */
using System;
using System.IO;
using System.Linq;

using Microsoft.Win32;

namespace Protractor.Common.Toolkit.Application
{
    public class ApplicationSettingsRegistryProvider : ApplicationSettingsProvider, IDisposable
    {
        public enum RegistryRoot
        {
            CurrentUser = 0,
            LocalMachine = 1
        }

        /// <summary>
        /// Selects the hive that both methods open. A value outside the enum matches no switch case
        /// and leaves the key null, so reads return the default and writes throw IOException.
        /// </summary>
        private RegistryRoot _registryRoot;
        private string _registryPath = string.Empty;

        /// <summary>
        /// Private and throwing, so every instance is built with a root and a path.
        /// </summary>
        private ApplicationSettingsRegistryProvider()
        {
            throw new NotSupportedException();
        }

        public ApplicationSettingsRegistryProvider(RegistryRoot registryRoot, string registryPath)
        {
            _registryRoot = registryRoot;
            _registryPath = registryPath;
        }

        /// <summary>
        /// Every exception inside the try is swallowed by the empty catch and falls through to
        /// return defaultValue. That covers a missing key, a bad conversion, a failed cast and a
        /// failed deserialization.
        /// </summary>
        public override object GetSetting(string name, Type dataType, object defaultValue)
        {
            RegistryKey registryKey = null;
            try
            {
                switch (_registryRoot)
                {
                    case RegistryRoot.CurrentUser:
                        registryKey = Registry.CurrentUser.OpenSubKey(_registryPath);
                        break;
                    case RegistryRoot.LocalMachine:
                        registryKey = Registry.LocalMachine.OpenSubKey(_registryPath);
                        break;
                }

                // OpenSubKey gives null when the path doesn't exist, and throwing here sends that
                // case to the catch and so to the default.
                if (registryKey == null)
                {
                    throw new IOException("Unable to access the registry key!");
                }

                // An absent value name returns the default at once, with no conversion.
                object value = registryKey.GetValue(name);
                if (value == null)
                {
                    return defaultValue;
                }

                // Conversion follows the requested type, not the stored kind. For example, a DWORD
                // 5 read as System.Double becomes 5.0, and the string written for a Single is
                // parsed back by ChangeType.
                switch (dataType.FullName)
                {
                    case "System.Byte":
                    case "System.SByte":
                    case "System.Int16":
                    case "System.UInt16":
                    case "System.Int32":
                    case "System.UInt32":
                    case "System.Int64":
                    case "System.UInt64":
                    case "System.Single":
                    case "System.Double":
                    case "System.Decimal":
                        return Convert.ChangeType(value, dataType);
                    case "System.Boolean":
                        // Booleans are written as DWORD 0 or 1; any nonzero number reads as true.
                        if (Convert.ToInt32(registryKey.GetValue(name)) == 0)
                        {
                            return false;
                        }
                        else
                        {
                            return true;
                        }
                    case "System.DateTime":
                        return Convert.ToDateTime(value);
                    case "System.TimeSpan":
                        // Parses the TimeSpan.ToString() text that SetSetting writes, e.g.
                        // "01:30:00".
                        return TimeSpan.Parse(value.ToString());
                    case "System.String":
                        return value.ToString();
                    // Other types expect REG_BINARY bytes written by BinaryFormatter. A value of
                    // another kind fails the byte[] cast and ends in the default.
                    default:
                        using (MemoryStream serializationStream = new MemoryStream((byte[])value))
                        {
                            var binaryFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                            return binaryFormatter.Deserialize(serializationStream);
                        }
                }
            }
            catch
            {
            }
            finally
            {
                // Runs on every path, including the early return of the default.
                if (registryKey != null)
                {
                    registryKey.Close();
                }
            }

            return defaultValue;
        }

        /// <summary>
        /// Unlike GetSetting, errors here reach the caller, since the body has only a finally.
        /// CreateSubKey creates the path when it is missing.
        /// </summary>
        public override void SetSetting(string name, object data)
        {
            RegistryKey registryKey = null;
            try
            {
                switch (_registryRoot)
                {
                    case RegistryRoot.CurrentUser:
                        registryKey = Registry.CurrentUser.CreateSubKey(_registryPath);
                        break;
                    case RegistryRoot.LocalMachine:
                        registryKey = Registry.LocalMachine.CreateSubKey(_registryPath);
                        break;
                }

                if (registryKey == null)
                {
                    throw new IOException("Unable to access the registry key!");
                }

                // A null value deletes the named value instead of writing one. A failed delete is
                // ignored, and this path returns before the flush.
                if (data == null)
                {
                    if (registryKey.GetValueNames().Contains(name))
                    {
                        try
                        {
                            registryKey.DeleteValue(name);
                        }
                        catch
                        {
                        }
                    }
                    return;
                }

                // The registry kind follows the runtime type of data. A later GetSetting must ask
                // for a compatible type to read it back.
                switch (data.GetType().FullName)
                {
                    case "System.Byte":
                    case "System.SByte":
                    case "System.Int16":
                    case "System.UInt16":
                    case "System.Int32":
                    case "System.UInt32":
                        // Types of 32 bits or fewer go into a DWORD, and GetSetting converts the
                        // number back with ChangeType.
                        registryKey.SetValue(name, data, RegistryValueKind.DWord);
                        break;
                    case "System.Int64":
                    case "System.UInt64":
                        registryKey.SetValue(name, data, RegistryValueKind.QWord);
                        break;
                    case "System.Single":
                        // The round-trip "R" format keeps enough digits to parse back to the same
                        // value.
                        registryKey.SetValue(name, ((float)data).ToString("R"), RegistryValueKind.String);
                        break;
                    case "System.Double":
                        registryKey.SetValue(name, ((double)data).ToString("R"), RegistryValueKind.String);
                        break;
                    case "System.Decimal":
                        registryKey.SetValue(name, ((decimal)data).ToString(), RegistryValueKind.String);
                        break;
                    case "System.Boolean":
                        if ((Boolean)data)
                        {
                            registryKey.SetValue(name, 1, RegistryValueKind.DWord);
                        }
                        else
                        {
                            registryKey.SetValue(name, 0, RegistryValueKind.DWord);
                        }
                        break;
                    case "System.DateTime":
                        // The sortable "s" format writes yyyy-MM-ddTHH:mm:ss with no fraction or
                        // time zone, so both are lost. The string argument makes the stored kind a
                        // string.
                        registryKey.SetValue(name, ((DateTime)data).ToString("s"));
                        break;
                    case "System.TimeSpan":
                        registryKey.SetValue(name, ((TimeSpan)data).ToString());
                        break;
                    case "System.String":
                        registryKey.SetValue(name, data, RegistryValueKind.String);
                        break;
                    default:
                        using (MemoryStream serializationStream = new MemoryStream()) 
                        {
                            var binaryFormatter = new
                            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                            binaryFormatter.Serialize(serializationStream, data);
                            // Stored as REG_BINARY so GetSetting's default case can cast it back
                            // to byte[].
                            registryKey.SetValue(name, serializationStream.ToArray(), RegistryValueKind.Binary);
                        }
                        break;
                }

                // Each write is flushed here, which leaves the provider-level Flush nothing to do.
                registryKey.Flush();
            }
            finally
            {
                if (registryKey != null)
                {
                    registryKey.Close();
                }
            }
        }

        public override void Flush()
        {

        }

        public override void Dispose()
        {

        }
    }
}
