/*
 * Runs the report manager against the shared API server and checks the live session. Each test
 * goes through Online.Run, which opens the window behind the licence check, logs on when a user is
 * given, runs the job and closes the form. The collection attribute gives all three tests one
 * server and runs them one at a time. Checks that need the form closed come after Run returns.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Protractor.Client.ReportManager;
using Protractor.Server.ReportServer.Shared;
using Xunit;

namespace Protractor.Tests.ReportManager
{
    [Collection("ReportManager Online")]
    public class OnlineSessionTests
    {
        private readonly OnlineServer _server;

        public OnlineSessionTests(OnlineServer server)
        {
            _server = server;
        }

        [Fact]
        public void ThePingThreadPingsAgainWhenTheIntervalHasPassed()
        {
            Online.Run(_server, null, null, form =>
            {
                Guid session = Online.API.SessionID;
                DateTime seen = Online.LastSeen(_server, session);
                object pingThread = Online.Get(Online.API, "_pingThread");

                // Moving the last execution back an hour makes the ping interval look elapsed, so
                // the thread pings again without waiting out a real interval, and the last-seen
                // time rises above the value read before.
                pingThread.GetType().GetField("_lastExecution", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(pingThread, DateTime.Now.AddHours(-1));

                Assert.True(UiThread.WaitFor(() => Online.LastSeen(_server, session) > seen));
            });
        }

        [Fact]
        public void ClosingTheReportManagerTerminatesTheSession()
        {
            Guid session = Guid.Empty;

            // The job only records the session; Run closes the form in its finally block, and that
            // close should end the session.
            Online.Run(_server, "writer", "Writer#2026", form => session = Online.API.SessionID);

            Assert.NotEqual(Guid.Empty, session);
            // LastSeen returns MinValue once the server no longer holds the session; the NotEqual
            // check above proves the job ran at all.
            Assert.Equal(DateTime.MinValue, Online.LastSeen(_server, session));
        }

        [Fact]
        public void ExportDataWritesTheExecutedReport()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".zip");
            Online.Run(_server, "admin", "Admin#2026", form =>
            {
                ReportForm report = Online.OpenReport(form, "All Reports", "Sales", "Invoice Summary");
                Online.Execute(report, "Harbour Road");
                using (UiThread.Answer(f => StartTests.TypeFileName(f, file)))
                {
                    Online.Click(form, "Export Data");
                }
            });

            // ReadData fills its arguments in place, so index 1 holds the configuration and index
            // 4 the result set after the call.
            object reader = Activator.CreateInstance(typeof(ReportForm).Assembly.GetType("Protractor.Client.ReportManager.Export.ReportReadWriteData"), true);
            object[] read = { file, null, null, null, null };
            Assert.True((bool)reader.GetType().GetMethod("ReadData").Invoke(reader, read));
            Assert.Equal("Invoice Summary", ((ReportConfiguration)read[1]).Header.Name);
            Assert.Equal(2, ((ReportResultSet)read[4]).Result.Rows.RowCollection.Count);
            File.Delete(file);
        }
    }
}
