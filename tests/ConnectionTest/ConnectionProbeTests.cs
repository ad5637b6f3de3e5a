/*
 * Runs the connection test window's private probe run through reflection. It takes the form's own
 * test list, keeps only the Http, Tcp and Api entries, moves them to a local port, and invokes the
 * form's PerformTests method, then reads the results and the status labels. One test serves that
 * port with HttpProbeListener and expects every kept probe to succeed. The other leaves the port
 * unserved and expects the Api probe to fail.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Protractor.Connection.Test;
using ProtractorServer;
using Xunit;

namespace Protractor.Tests.ConnectionTest
{
    // Creates the connection test window: run under xvfb-run.
    public class ConnectionProbeTests
    {
        // Not the settings' port, so a stand-in started by hand does not get in the way.
        private const int Port = 8196;

        [Fact]
        public void ProbesServedByTheListenerSucceed()
        {
            using (MainForm form = new MainForm())
            {
                List<TestEntry> tests = ServedProbes(form);
                // The listener is started after the probes have been moved to Port and before they
                // run. It is stopped in the finally even when the probe run throws.
                HttpProbeListener listener = HttpProbeListener.Start("http://127.0.0.1:" + Port + "/");
                try
                {
                    PerformTests(form, tests);
                }
                finally
                {
                    listener.Stop();
                }

                Assert.All(tests, t => Assert.Equal("Success", t.Result));
                Assert.Equal("Success", StatusText(form, "labelHttpStatus"));
                Assert.Equal("Success", StatusText(form, "labelApiStatus"));
            }
        }

        [Fact]
        public void ApiProbeFailsWhenTheServerDoesNotAnswer()
        {
            using (MainForm form = new MainForm())
            {
                List<TestEntry> tests = ServedProbes(form);
                PerformTests(form, tests);

                Assert.All(tests.Where(t => t.Name == "Api"), t => Assert.Equal("Fail", t.Result));
                Assert.Equal("Fail", StatusText(form, "labelApiStatus"));
            }
        }

        // The form's own entries from its settings, cut down to the HTTP, TCP and API probes and moved to Port.
        private static List<TestEntry> ServedProbes(MainForm form)
        {
            // RemoveAll and ForEach change the form's own list object, so PerformTests sees the
            // cut-down list. The cast throws if the field is not a List<TestEntry>.
            List<TestEntry> tests = (List<TestEntry>)Field(form, "_tests");
            tests.RemoveAll(t => t.Name != "Http" && t.Name != "Tcp" && t.Name != "Api");
            tests.ForEach(t => t.Target = new UriBuilder(t.Target) { Port = Port }.Uri.ToString());
            return tests;
        }

        private static void PerformTests(MainForm form, List<TestEntry> tests)
        {
            // The method is private, so the lookup needs NonPublic and Instance. If it is renamed,
            // GetMethod returns null and Invoke throws a NullReferenceException; the same holds
            // for Field below.
            typeof(MainForm).GetMethod("PerformTests", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { tests });
        }

        private static string StatusText(MainForm form, string label)
        {
            return ((Label)Field(form, label)).Text;
        }

        private static object Field(MainForm form, string name)
        {
            return typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }
    }
}
