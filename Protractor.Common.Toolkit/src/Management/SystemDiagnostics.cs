/*
 * Gathers hardware, operating-system and .NET Framework facts into a dictionary keyed by fixed
 * names such as "CPU Count" or "Monitor0 Width". QuerySystemInformation fills that dictionary for
 * the areas selected by flags, and GetSystemInformation and GetSystemInformationText read it back,
 * so a query must run first. Values are mostly the raw objects returned by WMI, plus counts,
 * screen sizes and display strings built here. Is64BitOperatingSystem is a separate static check
 * through kernel32.
 */
namespace Protractor.Common.Toolkit.Management {
    using Microsoft.Win32;
    using Protractor.Common.Toolkit.Collection;
    using Protractor.Common.Toolkit.Data;
    using System;
    using System.Globalization;
    using System.Management;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public class SystemDiagnostics {
        /// <summary>
        /// Areas combine as bits: All is 1|2|4|8 = 15, and a caller can pass Hardware|OS = 3.
        /// </summary>
        [Flags]
        public enum SystemInformationArea {
            None = 0,
            Hardware = 1,
            OS = 2,
            NetFramework = 4,
            Printer = 8,
            All = Hardware | OS | NetFramework | Printer,
        };

        /// <summary>
        /// Entries persist between queries, and each query overwrites the keys it writes.
        /// </summary>
        private readonly Dictionary2<string, object> _systemInformation = new Dictionary2<string, object>();

        [DllImport("kernel32.dll", SetLastError = true, CallingConvention = CallingConvention.Winapi)]
        private static extern IntPtr GetCurrentProcess();

        [DllImport("kernel32.dll", SetLastError = true, CallingConvention = CallingConvention.Winapi)]
        private static extern IntPtr GetModuleHandle(string moduleName);

        [DllImport("kernel32", SetLastError = true, CharSet = CharSet.Ansi)]
        private static extern IntPtr GetProcAddress(IntPtr hModule, string procName);

        [DllImport("kernel32.dll", ExactSpelling = true, CallingConvention = CallingConvention.Winapi)]
        private static extern bool IsWow64Process(IntPtr hProcess, out bool wow64Process);

        /// <summary>
        /// 確認使用的Windows是否為64位元
        /// </summary>
        public static bool Is64BitOperatingSystem() {
            // A process with 8-byte pointers only runs on a 64-bit OS, so no further check is
            // needed.
            if (IntPtr.Size == 8) {
                return true;
            }
            IntPtr handle = GetModuleHandle("kernel32");
            // The export is looked up first, so a kernel32 without IsWow64Process yields false
            // instead of a failed P/Invoke call.
            if ((handle != IntPtr.Zero) && (GetProcAddress(handle, "IsWow64Process") != IntPtr.Zero)) {
                bool procResult = false;
                // A 32-bit process running under WOW64 means the OS is 64-bit. If the call fails,
                // procResult stays false.
                IsWow64Process(GetCurrentProcess(), out procResult);
                return procResult;
            }
            return false;
        }

        /// <summary>
        /// 取得指定名稱的系統資訊
        /// </summary>
        /// <param name="name">指定的名稱</param>
        /// <returns>對應的值</returns>
        public object GetSystemInformation(string name) {
            // The key must match a name written by QuerySystemInformation exactly, such as "OS
            // Build".
            return this._systemInformation[name];
        }

        /// <summary>
        /// 取得指定名稱的系統資訊
        /// </summary>
        /// <param name="name">指定的名稱</param>
        /// <returns>對應的值</returns>
        public string GetSystemInformationText(string name) {
            object result = this.GetSystemInformation(name);
            // A stored null stays null instead of becoming an empty string.
            if (result == null) {
                return null;
            }
            return result.ToString();
        }

        /// <summary>
        /// 查詢系統資訊
        /// </summary>
        public void QuerySystemInformation() {
            this.QuerySystemInformation(SystemInformationArea.All);
        }

        /// <summary>
        /// 查詢系統資訊
        /// </summary>
        /// <param name="area">查詢的系統區域</param>
        public void QuerySystemInformation(SystemInformationArea area) {
            int i = 0;
            string name = string.Empty;
            string value = string.Empty;
            // Tests a single bit, so any combination that contains Hardware enters this branch.
            if ((area & SystemInformationArea.Hardware) > 0) {
                var props = new ManagementClass("Win32_BIOS").GetInstances();
                foreach (ManagementObject prop in props) {
                    // With several BIOS instances, the last one wins.
                    this._systemInformation["BIOS Manufacture"] = ManagementHelper.GetPropertyValue(prop, "Manufacturer");
                    this._systemInformation["BIOS Version"] = ManagementHelper.GetPropertyValue(prop, "SMBIOSBIOSVersion");
                }

                i = 0;
                props = new ManagementClass("Win32_Processor").GetInstances();
                foreach (ManagementObject prop in props) {
                    // Keys are numbered from 0 per instance. Two processors give CPU0, CPU0 ID,
                    // CPU1 and CPU1 ID, with "CPU Count" set to 2.
                    name = "CPU" + i.ToString();
					this._systemInformation[name] = ManagementHelper.GetPropertyValue(prop, "Name");
					name = "CPU" + i.ToString() + " ID";
					this._systemInformation[name] = ManagementHelper.GetPropertyValue(prop, "ProcessorId");
                    i++;
                }

                this._systemInformation["CPU Count"] = i;
                i = 0;
                props = new ManagementClass("Win32_DesktopMonitor").GetInstances();
                foreach (ManagementObject prop in props) {
                    name = "Monitor" + i.ToString();
					this._systemInformation[name] = ManagementHelper.GetPropertyValue(prop, "Name");
					name = "Monitor" + i.ToString() + " Height";
					this._systemInformation[name] = ManagementHelper.GetPropertyValue(prop, "ScreenHeight");
					name = "Monitor" + i.ToString() + " Width";
					this._systemInformation[name] = ManagementHelper.GetPropertyValue(prop, "ScreenWidth");
                    i++;
                }

                this._systemInformation["Monitor Count"] = i;

                i = 0;
                foreach (Screen screen in Screen.AllScreens) {
                    name = "Screen" + i.ToString();
                    value = screen.DeviceName;
                    // Cuts the device name at the first NUL character, so any trailing padding is
                    // dropped.
                    if (value.IndexOf('\x0') >= 0) {
                        value = value.Remove(value.IndexOf('\x0'));
                    }
					this._systemInformation[name] = value;

					name = "Screen" + i.ToString() + " Width";
					// Sizes come from the screen bounds in pixels.
					this._systemInformation[name] = screen.Bounds.Width;
					name = "Screen" + i.ToString() + " Height";
					this._systemInformation[name] = screen.Bounds.Height;
                    i++;
                }
				this._systemInformation["Screen Count"] = i;
			}
            if ((area & SystemInformationArea.OS) > 0) {
                foreach (ManagementObject prop in new ManagementClass("Win32_OperatingSystem").GetInstances()) {
                    // A fresh builder is used for each OS instance, so version text from different
                    // instances is not joined together.
                    StringConcatenator g = new StringConcatenator();

                    object version = ManagementHelper.GetPropertyValue(prop, "Version");
                    object sp = ManagementHelper.GetPropertyValue(prop, "CSDVersion");
                    object build = ManagementHelper.GetPropertyValue(prop, "BuildNumber");

                    if (version != null) {
                        g.Append(" ", version.ToString());
                    }
                    if (sp != null) {
                        g.Append(" ", sp.ToString());
                    }
                    // The build is added only when the version does not already end with it.
                    // Version 6.1.7601 with build 7601 adds nothing, while 5.1 with build 2600
                    // adds " Build 2600".
                    if (version != null && build != null && !version.ToString().EndsWith("." + build.ToString())) {
                        g.Append(" Build ", build.ToString());
                    }

                    this._systemInformation["OS Manufacture"] = ManagementHelper.GetPropertyValue(prop, "Manufacturer");
                    this._systemInformation["OS Name"] = ManagementHelper.GetPropertyValue(prop, "Caption");
                    this._systemInformation["OS Version Text"] = g.ToString();
                    this._systemInformation["OS Version"] = version == null ? string.Empty : version.ToString();
                    this._systemInformation["OS Service Pack"] = sp == null ? string.Empty : sp.ToString();
                    this._systemInformation["OS Build"] = build == null ? string.Empty : build.ToString();
                    this._systemInformation["Windows Directory"] = ManagementHelper.GetPropertyValue(prop, "WindowsDirectory");
                    this._systemInformation["System Directory"] = ManagementHelper.GetPropertyValue(prop, "SystemDirectory");
                    this._systemInformation["Boot Device"] = ManagementHelper.GetPropertyValue(prop, "SystemDevice");
                    this._systemInformation["System Name"] = ManagementHelper.GetPropertyValue(prop, "CSName");
                    this._systemInformation["System Description"] = ManagementHelper.GetPropertyValue(prop, "Description");
                    this._systemInformation["Total Visible Memory"] = ManagementHelper.GetPropertyValue(prop, "TotalVisibleMemorySize");
                    this._systemInformation["Free Physical Memory"] = ManagementHelper.GetPropertyValue(prop, "FreePhysicalMemory");
                    this._systemInformation["Total Virtual Memory"] = ManagementHelper.GetPropertyValue(prop, "TotalVirtualMemorySize");
                    this._systemInformation["Free Virtual Memory"] = ManagementHelper.GetPropertyValue(prop, "FreeVirtualMemory");

                    this._systemInformation["Locale"] = ManagementHelper.GetPropertyValue(prop, "Locale");

                    CultureInfo culture;
                    try {
                        // Locale is parsed as hexadecimal: "0409" becomes 1033, shown as that
                        // culture's display name. A missing or unknown value ends in "Unknown".
                        culture = new CultureInfo(Convert.ToInt32(ManagementHelper.GetPropertyValue(prop, "Locale").ToString(), 16));
                        this._systemInformation["Locale Name"] = culture.DisplayName;
                    }
                    catch {
                        this._systemInformation["Locale Name"] = "Unknown";
                    }
					this._systemInformation["OS Language ID"] = ManagementHelper.GetPropertyValue(prop, "OSLanguage");
					try {
                        // OSLanguage is already a decimal language ID, so it is converted without
                        // base 16.
                        culture = new CultureInfo(Convert.ToInt32(ManagementHelper.GetPropertyValue(prop, "OSLanguage")));
						this._systemInformation["OS Language"] = culture.DisplayName;
                    }

                    catch {
                        this._systemInformation["OS Language"] = "Unknown";
                    }
                }
				// Taken from the running process's time zone, not from WMI, and written once after
				// the loop.
				this._systemInformation["Time Zone"] = TimeZone.CurrentTimeZone.StandardName;
			}

            if ((area & SystemInformationArea.NetFramework) > 0) {
                try {
                    // A missing key leaves regKey null, so GetSubKeyNames throws and the outer
                    // catch ends the branch with no framework entries.
                    RegistryKey regKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP", false);
                    foreach (string subKeyName in regKey.GetSubKeyNames()) {
                        string ver = string.Empty;
                        string fullKeyName = subKeyName;
                        // Only the v3.5 and v4 subkeys are read; every other subkey is skipped.
                        if (subKeyName == "v3.5") {
                            ver = "NET Framework 3.5";
                        }
                        else if (subKeyName == "v4") {
                            // The version 4 values are read from its Full subkey rather than the
                            // v4 key itself.
                            fullKeyName = subKeyName + @"\Full";
                            ver = "NET Framework 4";
                        }
                        else {
                            continue;
                        }
                        try {
                            RegistryKey subKey = regKey.OpenSubKey(fullKeyName, false);
                            if (subKey != null) {
                                object installed = subKey.GetValue("Install");
                                object version = subKey.GetValue("Version");
                                // Records a version only when Install equals 1 and a Version value
                                // exists, under keys such as "NET Framework 4".
                                if (installed != null && Convert.ToInt32(installed) == 1 && version != null) {
                                    this._systemInformation[ver] = version.ToString();
                                }
                            }
                        }
                        catch { }
                    }
                }
                catch { }
            }
        }
    }
}
