/*
 * Holds one printer's name, port, driver, default flag and status, filled either from a WMI
 * Win32_Printer row or from the print system's PrinterSettings. PrinterManagement is what calls
 * those two read methods. Paper sources, paper sizes and margins are loaded lazily through one
 * reused PrinterSettings object that follows the current name, and are cached in fields after the
 * first load. The lazy getters and RefreshStatus all take SyndRoot. Because Monitor locks are
 * reentrant, one locked getter can call another, and a refresh can call back into the locked read
 * methods on the same thread.
 */
namespace Protractor.Common.Toolkit.Management {
    using Protractor.Common.Toolkit.Collection;
    using System;
    using System.Collections.Generic;
    using System.Drawing.Printing;
    using System.Management;

    public class Printer {
        /// <summary>
        /// The numbers 1 to 7 are the same keys PrinterManagement puts in PrinterStatusMapping.
        /// Ready, WarmingUp and StoppedPrinting are aliases that share the values of Idle, Warmup
        /// and Stopped.
        /// </summary>
        public enum PrinterStatus {
            Other = 1,
            Unknown = 2,
            Idle = 3,
            Printing = 4,
            Warmup = 5,
            Stopped = 6,
            Offline = 7,
            Ready = Idle,
            WarmingUp = Warmup,
            StoppedPrinting = Stopped
        }

        /// <summary>
        /// The fields are volatile because the plain getters below read them without taking
        /// SyndRoot, while the read methods write them under it.
        /// </summary>
        private volatile bool _default;
        /// <summary>
        /// Guards the lazy caches and the refresh path. Nested getters re-enter this lock on the
        /// same thread.
        /// </summary>
        private readonly object SyndRoot = new object();
        private volatile string _name = string.Empty;
        private volatile string _port = string.Empty;
        private volatile string _driver = string.Empty;
        private volatile int _status = (int) PrinterStatus.Unknown;
        /// <summary>
        /// A single PrinterSettings instance is reused. GetPrinterSetting re-points its PrinterName
        /// instead of building a new one on each call.
        /// </summary>
        private volatile PrinterSettings _printerSettings;
        private volatile PrinterSettings.PaperSourceCollection _paperSources;
        private volatile PaperSource _defaultPaperSource;
        private volatile PrinterSettings.PaperSizeCollection _paperSizes;
        private volatile PaperSize _defaultPaperSize;
        private volatile Margins _defaultMargins;
        /// <summary>
        /// Supplies the status mapping for StatusToString and performs RefreshStatus. It is set
        /// only through the internal constructor.
        /// </summary>
        private volatile PrinterManagement _manager;

        /// <summary>
        /// Throws so that a Printer can only come from the internal constructor, which always
        /// attaches a manager.
        /// </summary>
        private Printer() {
            throw new NotSupportedException();
        }

        internal Printer(PrinterManagement manager) {
            this._manager = manager;
        }

        /// <summary>
        /// 取得印表機名稱
        /// </summary>
        public string Name {
            get {
                return this._name;
            }
        }

        /// <summary>
        /// 取得印表機連接埠
        /// </summary>
        public string Port {
            get {
                return this._port;
            }
        }

        /// <summary>
        /// 取得印表機驅動程式
        /// </summary>
        public string Driver {
            get {
                return this._driver;
            }
        }

        /// <summary>
        /// 取得印表機狀態
        /// </summary>
        public int Status {
            // Holds the raw number from the last read and is not checked against PrinterStatus.
            // Use StatusToString for a label.
            get {
                return this._status;
            }
        }

        /// <summary>
        /// 取得印表機是否為預設印表機
        /// </summary>
        public bool Default {
            get {
                return this._default;
            }
        }

        /// <summary>
        /// 將狀態數值轉換為狀態字串
        /// </summary>
        /// <param name="status">狀態數值</param>
        /// <returns>狀態字串</returns>
        public string StatusToString(int status) {
            return this.StatusToString(status, this._manager.PrinterStatusMapping);
        }

        /// <summary>
        /// 將狀態數值轉換為狀態字串
        /// </summary>
        /// <param name="status">狀態數值</param>
        /// <param name="mapping">狀態對應表</param>
        /// <returns>狀態字串</returns>
        public string StatusToString(int status, IDictionary<int, string> mapping) {
            // A number missing from the mapping gives an empty string instead of an exception.
            // With the manager's mapping, 4 gives "Printing" and 9 gives "".
            if (mapping.ContainsKey(status)) {
                return mapping[status];
            }
            return string.Empty;
        }

        /// <summary>
        /// 取得印表機支援的紙匣
        /// </summary>
        public PrinterSettings.PaperSourceCollection PaperSources {
            get {
                lock (this.SyndRoot) {
                    // The collection is loaded once and then kept. A later read that changes _name
                    // does not reload it.
                    if (this._paperSources == null) {
                        PrinterSettings settings = this.GetPrinterSetting();
                        if (settings != null) {
                            this._paperSources = settings.PaperSources;
                            // The default source is captured in the same load, so
                            // DefaultPaperSource can reuse this pass instead of querying again.
                            this._defaultPaperSource = settings.DefaultPageSettings.PaperSource;
                        }
                        else {
                            // For an invalid printer the collection is empty and
                            // _defaultPaperSource stays null.
                            this._paperSources = new PrinterSettings.PaperSourceCollection(new PaperSource[0]);
                        }
                    }
                    return this._paperSources;
                }

            }
        }

        /// <summary>
        /// 取得印表機預設紙匣
        /// </summary>
        public PaperSource DefaultPaperSource {
            get {
                lock (this.SyndRoot) {
                    if (this._defaultPaperSource == null) {
                        // Reading PaperSources fills _defaultPaperSource as a side effect. If the
                        // printer is invalid, the cached empty collection is returned and the
                        // result here is still null.
                        PrinterSettings.PaperSourceCollection sources = this.PaperSources;
                    }
                    return this._defaultPaperSource;
                }
            }
        }

        /// <summary>
        /// 取得印表機支援的紙張大小
        /// </summary>
        public PrinterSettings.PaperSizeCollection PaperSizes {
            get {
                lock (this.SyndRoot) {
                    if (this._paperSizes == null) {
                        PrinterSettings settings = this.GetPrinterSetting();
                        if (settings != null) {
                            this._paperSizes = settings.PaperSizes;
                            this._defaultPaperSize = settings.DefaultPageSettings.PaperSize;
                        }
                        else {
                            this._paperSizes = new PrinterSettings.PaperSizeCollection(new PaperSize[0]);
                            // Unlike the paper-source path, the fallback also sets a default size,
                            // so DefaultPaperSize is never null after the first load.
                            this._defaultPaperSize = new PaperSize();
                        }
                    }
                    return this._paperSizes;
                }

            }
        }

        /// <summary>
        /// 取得印表機預設紙張大小
        /// </summary>
        public PaperSize DefaultPaperSize {
            get {
                lock (this.SyndRoot) {
                    if (this._defaultPaperSize == null) {
                        // Reading PaperSizes fills _defaultPaperSize as a side effect, in the same
                        // way DefaultPaperSource works.
                        PrinterSettings.PaperSizeCollection sizes = this.PaperSizes;
                    }
                    return this._defaultPaperSize;
                }
            }
        }

        /// <summary>
        /// 取得印表機預設邊界
        /// </summary>
        public Margins DefaultMargins {
            get {
                lock (this.SyndRoot) {
                    if (this._defaultMargins == null) {
                        PrinterSettings settings = this.GetPrinterSetting();
                        if (settings != null) {
                            this._defaultMargins = settings.DefaultPageSettings.Margins;
                        }
                        else {
                            // The fallback is 1 on each side, in the hundredths of an inch that
                            // Margins uses.
                            this._defaultMargins = new Margins(1, 1, 1, 1);
                        }
                    }
                    return this._defaultMargins;
                }

            }
        }

        /// <summary>
        /// 快取印表機支援的紙匣、紙張大小、邊界
        /// </summary>
        public void CacheAll() {
            // Touches each lazy property so all three caches load now. DefaultPaperSource and
            // DefaultPaperSize are filled along the way, and the local values are discarded.
            PrinterSettings.PaperSourceCollection sources = this.PaperSources;
            PrinterSettings.PaperSizeCollection sizes = this.PaperSizes;
            Margins margins = this.DefaultMargins;
        }

        /// <summary>
        /// 更新印表機狀態
        /// </summary>
        public void RefreshStatus() {
            // The lock is held through the manager's query, so lazy getters on other threads wait.
            // The manager calls back into a read method, which re-enters this lock.
            lock (this.SyndRoot) {
                if (this._manager != null) {
                    this._manager.RefreshStatus(this);
                }
            }
        }

        /// <summary>
        /// Missing properties fall back to empty strings, false, or Unknown, so a partial WMI row
        /// never leaves a null field.
        /// </summary>
        /// <summary>
        /// Reads what the print system reports of the named printer where WMI is missing: a
        /// valid printer counts as idle.
        /// </summary>
        internal void ReadFromPrinterSettings(string name) {
            // Only the name, default flag and status are set here. Port and driver keep whatever
            // an earlier WMI read stored.
            lock (this.SyndRoot) {
                PrinterSettings settings = new PrinterSettings { PrinterName = name };
                this._name = name;
                this._default = settings.IsDefaultPrinter;
                // A printer name that PrinterSettings accepts becomes Idle (3); otherwise the
                // status is Offline (7).
                this._status = settings.IsValid ? (int) PrinterStatus.Idle : (int) PrinterStatus.Offline;
            }
        }

        /// <summary>
        /// Reads one row of the manager's Win32_Printer query and overwrites all five identity and
        /// status fields with it.
        /// </summary>
        internal void ReadFromManagmentObject(ManagementObject managementObject) {
            lock (this.SyndRoot) {
                object v = ManagementHelper.GetPropertyValue(managementObject, "Name");
                this._name = v == null ? string.Empty : v.ToString();

                v = ManagementHelper.GetPropertyValue(managementObject, "PortName");
                this._port = v == null ? string.Empty : v.ToString();

                v = ManagementHelper.GetPropertyValue(managementObject, "DriverName");
                this._driver = v == null ? string.Empty : v.ToString();

                v = ManagementHelper.GetPropertyValue(managementObject, "Default");
                // The WMI value goes through Convert.ToBoolean, so only a missing value falls back
                // to false.
                this._default = v == null ? false : Convert.ToBoolean(v);

                v = ManagementHelper.GetPropertyValue(managementObject, "PrinterStatus");
                // The number is stored as reported; for example, 4 reads back as "Printing"
                // through StatusToString.
                this._status = v == null ? (int) PrinterStatus.Unknown : Convert.ToInt32(v);
            }
        }

        /// <summary>
        /// 由印表機名稱取得PrinterSettings
        /// </summary>
        /// <returns>印表機設定</returns>
        private PrinterSettings GetPrinterSetting() {
            if (this._printerSettings == null) {
                this._printerSettings = new PrinterSettings();
            }
            // Reassigns PrinterName only when the name differs, so repeated calls for the same
            // printer keep the existing settings object.
            if (this._printerSettings.PrinterName != this._name) {
                this._printerSettings.PrinterName = this._name;
            }
            // Returns null for a name the print system rejects. Each caller then substitutes an
            // empty collection or a default value.
            if (!this._printerSettings.IsValid) {
                return null;
            }
            return this._printerSettings;
        }
    }
}
