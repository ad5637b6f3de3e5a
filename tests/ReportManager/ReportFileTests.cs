/*
 * Tests that a report data file written by export opens again through the main window, and that a
 * zip without report data is refused with a message and no new window. Each test starts the real
 * program offline through its entry point on a UI thread, and a timer runs the test's job once the
 * main window is visible, then closes that window. WithReport builds a report form from built-in
 * data, writes it to a temporary zip, closes it and opens the zip again through the main window.
 * Open answers the file dialog and any message box that follows.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Protractor.Client.ReportManager;
using Protractor.Client.ReportManager.Export;
using Protractor.Server.ReportServer.Shared;
using Xunit;

namespace Protractor.Tests.ReportManager
{
    /// <summary>
    /// xUnit runs the tests of one collection one after another, never in parallel with each other.
    /// </summary>
    [Collection("ReportManager Windows")]
    public class ReportFileTests
    {
        [Fact]
        public void OpenShowsTheRowsOfAnExportedReportDataFile()
        {
            // The job runs on the UI thread, so it only copies values out; the assertions run
            // after the thread has ended.
            int rows = 0;
            string title = null, technician = null, shown = null;
            ReportRun.WithReport(form =>
            {
                rows = form.GridReport.DisplayLayout.Rows.Count();
                title = form.Text;
                technician = form.ReportParameterValues["Technician"].Value;
                shown = form.DisplayParameterValues["Technician"].Value;
            });
            // Four rows, one for each line in ResultSet.
            Assert.Equal(4, rows);
            Assert.Equal("Sales", title);
            // Both the report parameter values and the display values come back from the file with
            // the Technician value from Configuration.
            Assert.Equal("Ann", technician);
            Assert.Equal("Ann", shown);
        }

        [Fact]
        public void OpenRefusesAZipWithoutReportData()
        {
            // GetTempFileName creates an empty file, which File.Create then overwrites with the
            // zip.
            string path = Path.GetTempFileName();
            using (var zip = new ICSharpCode.SharpZipLib.Zip.ZipOutputStream(File.Create(path)))
            {
                zip.PutNextEntry(new ICSharpCode.SharpZipLib.Zip.ZipEntry("Notes.txt"));
                zip.Finish();
            }
            string[] messages = null;
            // Starts at -1, so the assertion also fails if the job never ran.
            int windows = -1;
            ReportRun.WithMain(main =>
            {
                messages = ReportRun.Open(main, path);
                windows = main.MdiChildren.Length;
            });
            File.Delete(path);
            // The file dialog's title is skipped by Open, so the only title left is that of the
            // one message box.
            Assert.Equal(new[] { Protractor.Client.ReportManager.i18n.Messages.Import }, messages);
            Assert.Equal(0, windows);
        }
    }

    /// <summary>
    /// Starts the program offline, writes a report data file with Export Data's ReportReadWriteData,
    /// opens it through the main form's Open and hands the opened ReportForm to the job.
    /// </summary>
    internal static class ReportRun
    {
        public static void WithReport(Action<ReportForm> job)
        {
            // A Guid in "N" format adds 32 hex digits without hyphens, which keeps each run's file
            // name unique.
            string path = Path.Combine(Path.GetTempPath(), "ReportRun" + Guid.NewGuid().ToString("N") + ".zip");
            try
            {
                WithMain(main =>
                {
                    // Configuration is called twice, so the display values are a separate
                    // parameter collection with a different ReportID.
                    var source = new ReportForm { MdiParent = main, ReportConfiguration = Configuration(), ReportResultSet = ResultSet(), DisplayParameterValues = Configuration().Parameters };
                    source.Show();
                    new ReportReadWriteData { ReportForm = source }.WriteData(path);
                    // The source form is closed before opening, so the Single call below sees only
                    // the form opened from the file.
                    source.Close();
                    Open(main, path);
                    // Single throws unless the open produced exactly one report window.
                    job(main.MdiChildren.OfType<ReportForm>().Single());
                });
            }
            finally
            {
                File.Delete(path);
            }
        }

        /// <summary>Starts the program offline and hands its main window to the job.</summary>
        public static void WithMain(Action<ReportManagerForm> job)
        {
            UiThread.Run(() =>
            {
                // The timer is started before the entry point, which blocks in the program's
                // message loop; the ticks then arrive from inside that loop every 200 ms.
                var timer = new Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    ReportManagerForm main = Application.OpenForms.OfType<ReportManagerForm>().FirstOrDefault();
                    if (main == null || !main.Visible) return;
                    // Stopped before the job, so a job that opens dialogs and pumps messages is
                    // not entered again by a later tick.
                    timer.Stop();
                    try
                    {
                        job(main);
                    }
                    finally
                    {
                        // Closed even when the job throws, so a failing job does not leave the
                        // main window open.
                        main.Close();
                    }
                };
                timer.Start();
                typeof(ReportManagerForm).Assembly.EntryPoint.Invoke(null, new object[] { new[] { "/offline" } });
            });
        }

        /// <summary>
        /// The main window's Open: Mono's file dialog is a managed form, so the file name is
        /// typed and Open pressed; a message box that follows is answered OK. Returns the titles
        /// of the message boxes.
        /// </summary>
        public static string[] Open(ReportManagerForm main, string path)
        {
            // Disposing the answerer when Open returns stops it from answering forms opened later
            // by the caller's job.
            using (var answerer = UiThread.Answer(f =>
            {
                // Any modal form that is not a file dialog is treated as a message box and
                // dismissed with OK.
                if (!StartTests.TypeFileName(f, path))
                    f.DialogResult = DialogResult.OK;
            }))
            {
                Invoke(main, "OpenReportData");
                // The titles are copied before the answerer is disposed; for example, a file
                // dialog followed by an error box yields only the error box title, and a clean
                // open yields an empty array.
                return answerer.Answered.Skip(1).ToArray();
            }
        }

        public static object Invoke(object target, string method, params object[] args)
        {
            try
            {
                // Both flags are given so that a private method such as OpenReportData is found as
                // well.
                return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
            }
            catch (TargetInvocationException ex)
            {
                // Rethrows the method's own exception with its original stack instead of the
                // reflection wrapper.
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                // Never reached, since Throw does not return; it only gives the catch block an
                // ending that C# accepts.
                throw;
            }
        }

        private static ReportConfiguration Configuration()
        {
            var configuration = new ReportConfiguration();
            // A new ReportID on each call, so two configurations are never the same report.
            configuration.Header.ReportID = Guid.NewGuid();
            configuration.Header.Name = "Sales";
            var result = new ReportResult();
            result.Columns.ColumnCollection.Add(new ReportColumn { Key = "Technician", Text = "Technician", DataType = "System.String" });
            result.Columns.ColumnCollection.Add(new ReportColumn { Key = "Hours", Text = "Hours", DataType = "System.Decimal" });
            result.Columns.ColumnCollection.Add(new ReportColumn { Key = "Price", Text = "Price", DataType = "System.Decimal" });
            configuration.ReportResultSet.ReportResultCollection.Add(result);
            configuration.Parameters.ParameterCollection.Add(new ReportParameter { Name = ReportParameter.NameStartDate, Text = "Start Date", Type = "System.DateTime", Value = "2026-01-05T00:00:00Z" });
            configuration.Parameters.ParameterCollection.Add(new ReportParameter { Name = "Technician", Text = "Technician", Type = "System.String", Value = "Ann" });
            return configuration;
        }

        private static ReportResultSet ResultSet()
        {
            var result = new ReportResult();
            // Cloned so the result set has the same three columns as the configuration without
            // sharing the objects.
            result.Columns = (ReportColumns)Configuration().ReportResultSet.Result.Columns.Clone();
            // Each string is one row split on ';' in column order, so "Bob;1.5;80" gives
            // Technician "Bob", Hours "1.5" and Price "80", all kept as strings.
            foreach (string line in new[] { "Ann;2;50", "Bob;1.5;80", "Ann;3;40", "Cy;4;60" })
            {
                var row = new ReportDataRow();
                foreach (string value in line.Split(';')) row.DataCollection.Add(value);
                result.Rows.RowCollection.Add(row);
            }
            var resultSet = new ReportResultSet { LastExecutedOn = DateTime.Now };
            resultSet.ReportResultCollection.Add(result);
            return resultSet;
        }
    }
}
