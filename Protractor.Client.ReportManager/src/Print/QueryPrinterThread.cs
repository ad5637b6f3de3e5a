namespace Protractor.Client.ReportManager.Print
{
    using Protractor.Common.Toolkit.Collection;
    using Protractor.Common.Toolkit.Management;
    using Protractor.Common.Toolkit.Threading;

    /// <summary>
    /// Queries for system printers information
    /// </summary>
    internal class QueryPrinterThread : TaskThreadBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public QueryPrinterThread()
        {
            // Below normal priority keeps the slow printer queries from competing with the user
            // interface.
            this.Priority = System.Threading.ThreadPriority.BelowNormal;
            this.Name = "QueryPrinterThread";
        }

        /// <summary>
        /// Executes the thread operation.
        /// </summary>
        protected override void Run()
        {
            // first get the printer list
            Singleton<PrinterManagement>.Instance.QuerySystemPrinters();
            // get the settings for each printer
            foreach (Printer printer in Singleton<PrinterManagement>.Instance.Printers)
            {
                // this takes awhile so we want to cache this information up front
                printer.CacheAll();
            }
        }
    }
}
