/*
 * Reads and writes a saved report as a zip archive with up to four XML entries: configuration,
 * layout, display parameter values and result set. WriteData serializes the state of the form
 * assigned through the ReportForm property, so that property must be set first. ReadData does not
 * use the form and returns the parsed objects through out parameters. The entry names WriteData
 * writes are the ones ReadData matches, and both methods show a wait cursor and dispose the file
 * stream in finally, even when an exception escapes.
 */
using System;
using System.IO;
using Protractor.Server.ReportServer.Shared;
using ICSharpCode.SharpZipLib.Zip;

namespace Protractor.Client.ReportManager.Export
{
    internal class ReportReadWriteData
    {
        private ReportForm _reportForm;
        /// <summary>
        /// Gets or sets the report form.
        /// </summary>
        /// <value>The report form.</value>
        public ReportForm ReportForm
        {
            get { return _reportForm; }
            set { _reportForm = value; }
        }

        /// <summary>
        /// Reads the data.
        /// </summary>
        /// <param name="reportFileName">Name of the report file.</param>
        /// <param name="reportConfiguration">The report configuration.</param>
        /// <param name="reportLayout">The report layout.</param>
        /// <param name="displayParameterValues">The display parameter values.</param>
        /// <param name="reportResultSet">The report result set.</param>
        /// <returns></returns>
        public bool ReadData(string reportFileName
            , out ReportConfiguration reportConfiguration
            , out ReportLayout reportLayout
            , out ReportParameters displayParameterValues
            , out ReportResultSet reportResultSet)
        {
            // Every output starts as null, so any entry missing from the archive stays null for
            // the caller.
            reportConfiguration = null;
            reportLayout = null;
            displayParameterValues = null;
            reportResultSet = null;

            FileStream fileStream = null;

            try
            {
                using (new Protractor.Common.Toolkit.Windows.WaitCursor())
                {
                    fileStream = new FileStream(reportFileName, FileMode.Open, FileAccess.Read, FileShare.Read);

                    using (ZipInputStream gZipStream = new ZipInputStream(fileStream))
                    {
                        ZipEntry zipEntry;
                        // Entries are matched by file name only, ignoring any folder path and
                        // letter case. Unknown entries are skipped, and if a name appears twice
                        // the later entry's data is kept. Each LoadXML reads from the zip stream,
                        // which is positioned at the current entry.
                        while ((zipEntry = gZipStream.GetNextEntry()) != null)
                        {
                            if (string.Compare(Path.GetFileName(zipEntry.Name), "ReportConfiguration.xml", StringComparison.OrdinalIgnoreCase) == 0)
                            {
                                reportConfiguration = ReportConfiguration.LoadXML(gZipStream);
                            }
                            else if (string.Compare(Path.GetFileName(zipEntry.Name), "ReportLayout.xml", StringComparison.OrdinalIgnoreCase) == 0)
                            {
                                reportLayout = ReportLayout.LoadXML(gZipStream);
                            }
                            else if (string.Compare(Path.GetFileName(zipEntry.Name), "ReportDisplayParameterValues.xml", StringComparison.OrdinalIgnoreCase) == 0)
                            {
                                displayParameterValues = ReportParameters.LoadXML(gZipStream);
                            }
                            else if (string.Compare(Path.GetFileName(zipEntry.Name), "ReportResultSet.xml", StringComparison.OrdinalIgnoreCase) == 0)
                            {
                                reportResultSet = ReportResultSet.LoadXML(gZipStream);
                            }
                        }
                    }
                    fileStream.Close();
                    fileStream.Dispose();
                    fileStream = null;

                    // The configuration and result set are required; the layout and display
                    // parameters are optional. False means a required entry was absent, while read
                    // or parse errors propagate as exceptions.
                    if (reportConfiguration == null || reportResultSet == null)
                    {
                        return false;
                    }
                    // Outside debug mode, drill-down report definitions are cleared from the
                    // loaded configuration before it is returned.
                    if (Program.Debug == false)
                    {
                        reportConfiguration.DrillDownReports.DrillDownReportCollection.Clear();
                    }
                    return true;
                }
            }
            finally
            {
                try
                {
                    if (fileStream != null)
                    {
                        fileStream.Dispose();
                    }
                }
                catch
                {
                }
            }
        }

        public void WriteData(string exportFileName)
        {

            FileStream fileStream = null;
            DateTime zipDateTime = DateTime.Now;

            try
            {
                using (new Protractor.Common.Toolkit.Windows.WaitCursor())
                {
                    // Create a temp copy of the config
                    ReportConfiguration reportConfiguration = (ReportConfiguration)_reportForm.ReportConfiguration.Clone();
                    // Parameters is set on the object returned by Clone rather than on the form's
                    // own configuration, and takes the form's current parameter values.
                    reportConfiguration.Parameters = _reportForm.ReportParameterValues.Clone() as ReportParameters;

                    // FileMode.Create replaces any existing file with this name.
                    fileStream = new FileStream(exportFileName, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite);

                    using (ZipOutputStream outFile = new ZipOutputStream(fileStream))
                    {
                        //Level 0 = no compression
                        //Level 9 = high compress
                        //level 5 = default compress level 
                        outFile.SetLevel(9);
                        outFile.UseZip64 = UseZip64.Off; //do not write ZIP64 extensions

                        // Every entry gets the same timestamp, taken once at the start. Each
                        // PutNextEntry must come before the matching SerializeXml, which writes
                        // that entry's content.
                        ZipEntry reportConfigurationZipEntry = new ZipEntry("ReportConfiguration.xml");
                        reportConfigurationZipEntry.DateTime = zipDateTime;
                        outFile.PutNextEntry(reportConfigurationZipEntry);

                        reportConfiguration.SerializeXml(outFile);

                        ZipEntry reportLayoutZipEntry = new ZipEntry("ReportLayout.xml");
                        reportLayoutZipEntry.DateTime = zipDateTime;
                        outFile.PutNextEntry(reportLayoutZipEntry);

                        _reportForm.GetCurrentReportLayout().SerializeXml(outFile);

                        // Display parameters are written only when present; ReadData accepts their
                        // absence because that entry is optional there.
                        if (_reportForm.DisplayParameterValues != null)
                        {

                            ZipEntry reportDisplayParameterValuesZipEntry = new ZipEntry("ReportDisplayParameterValues.xml");
                            reportDisplayParameterValuesZipEntry.DateTime = zipDateTime;
                            outFile.PutNextEntry(reportDisplayParameterValuesZipEntry);

                            _reportForm.DisplayParameterValues.SerializeXml(outFile);

                        }

                        ZipEntry reportResultSetZipEntry = new ZipEntry("ReportResultSet.xml");
                        reportResultSetZipEntry.DateTime = zipDateTime;
                        outFile.PutNextEntry(reportResultSetZipEntry);

                        _reportForm.ReportResultSet.SerializeXml(outFile);

                        // Finish writes the archive's closing central directory, which a reader
                        // needs to list the entries.
                        outFile.Finish();
                        outFile.Close();
                    }
                    fileStream.Close();
                    fileStream.Dispose();
                    fileStream = null;
                }
            }

            finally
            {
                try
                {
                    if (fileStream != null)
                    {
                        fileStream.Dispose();
                    }
                }
                catch
                {
                }
            }
        }
    }
}
