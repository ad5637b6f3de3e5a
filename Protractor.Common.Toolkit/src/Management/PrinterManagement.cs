/*
 * Keeps a name-keyed set of Printer objects and fills it from a WMI Win32_Printer query. When that
 * query throws NotImplementedException, it falls back to the installed-printers list instead.
 * Printers already known are updated in place, while new ones are collected locally and merged
 * under SyncRoot in one pass at the end. RefreshStatus runs the same query, narrowed to one name,
 * and is reached through Printer.RefreshStatus. PrinterStatusMapping supplies the labels for
 * Printer.StatusToString.
 */
namespace Protractor.Common.Toolkit.Management {
    using Protractor.Common.Toolkit.Collection;
    using System;
    using System.Collections.Generic;
    using System.Management;

    public class PrinterManagement {
        private readonly object SyncRoot = new object();
        private readonly Dictionary2<string, Printer> _printers = new Dictionary2<string, Printer>();
        /// <summary>
        /// Selects the same five columns that Printer.ReadFromManagmentObject reads.
        /// </summary>
        private readonly string _printerQueryString = "select Name, PortName, DriverName, PrinterStatus, Default from Win32_Printer";

        /// <summary>
        /// RefreshStatus appends this filter after escaping the name.
        /// </summary>
        private readonly string _printerFilterString = "where Name = '{0}'";

        internal readonly Dictionary2<int, string> PrinterStatusMapping = new Dictionary2<int, string>();

        public PrinterManagement() {
            // Labels for the PrinterStatus numbers 1 to 7. Any other number maps to an empty
            // string in Printer.StatusToString.
            this.PrinterStatusMapping.Clear();
            this.PrinterStatusMapping.Add(1, "Other");
            this.PrinterStatusMapping.Add(2, "Unknown");
            this.PrinterStatusMapping.Add(3, "Idle");
            this.PrinterStatusMapping.Add(4, "Printing");
            this.PrinterStatusMapping.Add(5, "Warmup");
            this.PrinterStatusMapping.Add(6, "Stopped");
            this.PrinterStatusMapping.Add(7, "Offline");
        }

        /// <summary>
        /// 取得印表機實體
        /// </summary>
        /// <param name="name">印表機名稱</param>
        /// <returns>印表機實體</returns>
        public Printer this[string name] {
            get {
                lock (this.SyncRoot) {
                    return this._printers[name];
                }
            }
        }

        /// <summary>
        /// 取得印表機
        /// </summary>
        public List<Printer> Printers {
            get {
                lock (this.SyncRoot) {
                    // Returns a copy of the list, so callers can iterate without the lock; the
                    // Printer objects themselves are shared.
                    List<Printer> printers = new List<Printer>();
                    foreach (Printer printer in this._printers.Values) {
                        printers.Add(printer);
                    }
                    return printers;
                }
            }
        }

        /// <summary>
        /// 取得系統印表機
        /// </summary>
        public void QuerySystemPrinters() {
            Printer printer = null;
            string name = string.Empty;
            // Holds printers first seen in this query until the final merge, so _printers is only
            // added to under one lock.
            Dictionary2<string, Printer> addingPrinters = new Dictionary2<string, Printer>();
            try {
            ManagementObjectSearcher printerSearcher = new ManagementObjectSearcher(new ObjectQuery(this._printerQueryString));
            foreach (ManagementObject printerInfo in printerSearcher.Get()) {
                name = ManagementHelper.GetPropertyValue(printerInfo, "Name").ToString();
                if (!string.IsNullOrEmpty(name)) {
                    // The lock is taken per row rather than around the whole WMI enumeration.
                    lock (this.SyncRoot) {
                        if (this._printers.ContainsKey(name)) {
                            printer = this._printers[name];
                            printer.ReadFromManagmentObject(printerInfo);
                        }
                        else {
                            printer = new Printer(this);
                            printer.ReadFromManagmentObject(printerInfo);
                            addingPrinters.Add(printer.Name, printer);
                            continue;
                        }
                    }
                }
            }
            }
            catch (NotImplementedException) {
                // Without WMI (Mono), the printers come from the print system's list of
                // installed printers instead.
                foreach (string installed in System.Drawing.Printing.PrinterSettings.InstalledPrinters) {
                    printer = new Printer(this);
                    printer.ReadFromPrinterSettings(installed);
                    addingPrinters[installed] = printer;
                }
            }
            // A name added by a concurrent call in the meantime keeps its existing instance, and
            // the new one is dropped.
            lock (this.SyncRoot) {
                foreach (Printer p in addingPrinters.Values) {
                    if (!this._printers.ContainsKey(p.Name)) {
                        this._printers.Add(p.Name, p);
                    }
                }
            }
        }

        internal void RefreshStatus(Printer printer) {
            // Escapes backslashes and quotes for the WQL string literal. For example, \\srv\HP's
            // becomes \\\\srv\\HP\'s inside where Name = '...'.
            string toFind = printer.Name.Replace("\\", "\\\\").Replace("'", "\\'");
            try {
            ManagementObjectSearcher printerSearcher = new ManagementObjectSearcher(new ObjectQuery(this._printerQueryString + " " + string.Format(this._printerFilterString, toFind)));
            // Only the first matching row is read. With no match, the printer keeps its previous
            // values.
            foreach (ManagementObject printerInfo in printerSearcher.Get()) {
                printer.ReadFromManagmentObject(printerInfo);
                break;
            }
            }
            catch (NotImplementedException) {
                // Without WMI, the status is recomputed from PrinterSettings as Idle or Offline.
                printer.ReadFromPrinterSettings(printer.Name);
            }
        }
    }
}
