/*
 * Runs a fixed set of network checks against configured targets and shows a result for each target
 * and for each group of checks. The checks are name resolution, ping, trace route, HTTP, a raw TCP
 * connect and an authenticated API request. InitializeTest pairs each TestEntry with a PictureBox
 * and its group's status LinkLabel. A click on Test creates a log file and hands the list to
 * PerformTests on a thread-pool thread through a delegate BeginInvoke. The worker writes Result
 * and Message under SyncRoot, and every screen change goes through helpers that Invoke onto the UI
 * thread; EndPerformTests then adds machine details, closes the log and re-enables the button.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Protractor.Common.Toolkit.Management;
using Protractor.Shared.Connection;
using Net = System.Net;
using Sockets = System.Net.Sockets;
using NetworkInformation = System.Net.NetworkInformation;
using System.Text;
using System.Diagnostics;
using Protractor.Common.Toolkit.Data;
using System.Threading;
using Protractor.Common.Toolkit.Communication;
using Protractor.Common.Toolkit.Application;

namespace Protractor.Connection.Test
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Path of the log for the current run, set in TestAll and printed in the final log line.
        /// </summary>
        private string _logFileName = string.Empty;
        /// <summary>
        /// Created fresh by each TestAll and disposed and nulled by EndPerformTests; while it is
        /// null, AddLogText writes only to the text box.
        /// </summary>
        private FileLogger _logger = null;
        /// <summary>
        /// Run order matters: entries with the same Name sit next to each other, so PerformTests
        /// prints one "Testing" header per group.
        /// </summary>
        private List<TestEntry> _tests = new List<TestEntry>();
        /// <summary>
        /// Maps each group name to its combined status; UpdateOverallResult rebuilds it from
        /// scratch and then reads all six keys, so every group name used here must be seeded in
        /// InitializeTest.
        /// </summary>
        private Dictionary<string, string> _overallResult = new Dictionary<string, string>();
        /// <summary>
        /// Guards _tests, the TestEntry fields and _overallResult, which both the worker thread and
        /// the UI thread touch.
        /// </summary>
        private volatile object SyncRoot = new object();
        /// <summary>
        /// Starts true so that the ToggleDetail call in the constructor collapses the form with the
        /// details hidden.
        /// </summary>
        private bool _showDetail = true;
        /// <summary>
        /// Ping warns when the integer average of the successful replies is above this value.
        /// </summary>
        private const int PingTimeThreshold = 150; //milliseconds
        private const int HttpThreshold = 1000; //milliseconds
        private const int TcpThreshold = 500; //milliseconds
        private const int ApiPingThreshold = 500; //milliseconds

        /// <summary>
        /// Order matters: the controls must exist before ToggleDetail resizes the form, and
        /// CenterToScreen comes last so it centres the form at its final, collapsed size.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            ToggleDetail();
            InitializeTest();
            CenterToScreen();
        }

        private void buttonDetails_Click(object sender, EventArgs e)
        {
            ToggleDetail();
        }

        private void buttonTest_Click(object sender, EventArgs e)
        {
            TestAll();
        }

        #region Test

        /// <summary>
        /// Clears the detail text and repaints every indicator and group label from the entries'
        /// current Result values; it writes nothing to the log.
        /// </summary>
        private void Reset()
        {
            this.textResult.Text = string.Empty;
            foreach (TestEntry test in _tests)
            {
                UpdateTestResult(test);
            }
            UpdateOverallResult();
        }

        /// <summary>
        /// Flips between a compact form that ends just below the API row and a taller one that ends
        /// below the result text box.
        /// </summary>
        private void ToggleDetail()
        {
            if (_showDetail)
            {
                this.textResult.Visible = false;
                // With the designer sizes the compact height is 256 (API panel bottom) + 3 + 38
                // (action panel) = 297.
                this.ClientSize = new System.Drawing.Size(this.ClientRectangle.Width, (this.panelApi.Bottom + 3 + this.panelAction.Height));
                _showDetail = false;
            }
            else
            {
                this.textResult.Visible = true;
                this.textResult.ScrollToCaret();
                // With the designer sizes the expanded height is 512 (text box bottom) + 3 + 38 =
                // 553.
                this.ClientSize = new System.Drawing.Size(this.ClientRectangle.Width, this.textResult.Bottom + 3 + this.panelAction.Height);
                if (this.textResult.CanFocus)
                {
                    this.textResult.Focus();
                }
                _showDetail = true;
            }
        }

        /// <summary>
        /// Builds the 13 entries in six groups, each with its own indicator and the status label it
        /// shares with its group, then seeds the group keys and repaints.
        /// </summary>
        private void InitializeTest()
        {
            lock (SyncRoot)
            {
                _tests.Clear();

                TestEntry test;

                test = new TestEntry("DNS", Properties.Settings.Default.DNSHost1);
                test.ControlStatus = pictureDns1;
                test.OverallStatus = labelDnsStatus;
                _tests.Add(test);

                test = new TestEntry("DNS", Properties.Settings.Default.DNSHost2);
                test.ControlStatus = pictureDns2;
                test.OverallStatus = labelDnsStatus;
                _tests.Add(test);

                test = new TestEntry("Ping", Properties.Settings.Default.PingHost1);
                test.ControlStatus = picturePing1;
                test.OverallStatus = labelPingStatus;
                _tests.Add(test);

                test = new TestEntry("Ping", Properties.Settings.Default.PingHost2);
                test.ControlStatus = picturePing2;
                test.OverallStatus = labelPingStatus;
                _tests.Add(test);

                test = new TestEntry("Trace Route", Properties.Settings.Default.TraceRouteHost);
                test.ControlStatus = pictureTraceRoute1;
                test.OverallStatus = labelTraceRouteStatus;
                _tests.Add(test);

                test = new TestEntry("Http", Properties.Settings.Default.HttpUrl1);
                test.ControlStatus = pictureHttp1;
                test.OverallStatus = labelHttpStatus;
                _tests.Add(test);

                test = new TestEntry("Http", Properties.Settings.Default.HttpUrl2);
                test.ControlStatus = pictureHttp2;
                test.OverallStatus = labelHttpStatus;
                _tests.Add(test);
                
                test = new TestEntry("Http", Properties.Settings.Default.HttpUrl3);
                test.ControlStatus = pictureHttp3;
                test.OverallStatus = labelHttpStatus;
                _tests.Add(test);

                test = new TestEntry("Http", Properties.Settings.Default.HttpUrl4);
                test.ControlStatus = pictureHttp4;
                test.OverallStatus = labelHttpStatus;
                _tests.Add(test);

                // Both TCP entries take their host and port from the API URLs, so the TCP group
                // checks the same endpoints as the API group.
                test = new TestEntry("Tcp", Properties.Settings.Default.ApiUrl);
                test.ControlStatus = pictureTcp1;
                test.OverallStatus = labelTcpStatus;
                _tests.Add(test);

                test = new TestEntry("Tcp", Properties.Settings.Default.ApiUrl2);
                test.ControlStatus = pictureTcp2;
                test.OverallStatus = labelTcpStatus;
                _tests.Add(test);

                test = new TestEntry("Api", Properties.Settings.Default.ApiUrl);
                test.ControlStatus = pictureApi1;
                test.OverallStatus = labelApiStatus;
                _tests.Add(test);

                test = new TestEntry("Api", Properties.Settings.Default.ApiUrl2);
                test.ControlStatus = pictureApi2;
                test.OverallStatus = labelApiStatus;
                _tests.Add(test);

                // Seeds every key that UpdateOverallResult later reads by indexer; a missing key
                // would make that lookup throw.
                _overallResult["DNS"] = "";
                _overallResult["Ping"] = "";
                _overallResult["Trace Route"] = "";
                _overallResult["Http"] = "";
                _overallResult["Tcp"] = "";
                _overallResult["Api"] = "";
            }
            // Reset runs outside the lock; it calls UpdateOverallResult, which takes SyncRoot
            // itself.
            this.Reset();
        }

        /// <summary>
        /// Entry point of a run: it opens the log, clears the screen and starts the worker, which
        /// then owns the run until EndPerformTests.
        /// </summary>
        private void TestAll()
        {
            // The log is written next to the executing assembly as Result.log.
            _logFileName = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + @"\Result.log";
            // A new logger is opened for each run, before Reset, so every line of this run reaches
            // the file.
            _logger = new FileLogger(_logFileName, false, "", true);

            this.Reset();
            // The button stays disabled until EndPerformTests, which keeps runs from overlapping
            // over the shared entries and logger.
            this.buttonTest.Enabled = false;
            this.progressTest.Value = 0;
            this.progressTest.Visible = true;

            BeginPerformTests(_tests);
        }

        /// <summary>
        /// Returns at once; PerformTests runs on a thread-pool thread and EndPerformTests is called
        /// back when it returns.
        /// </summary>
        private void BeginPerformTests(List<TestEntry> tests)
        {
            PerformTestsDelegate pt = PerformTests;
            pt.BeginInvoke(tests, EndPerformTests, null);
        }

        private delegate void PerformTestsDelegate(List<TestEntry> tests);

        /// <summary>
        /// Runs on the worker thread, so it must not touch controls directly and uses the
        /// Invoke-based helpers instead.
        /// </summary>
        private void PerformTests(List<TestEntry> tests)
        {
            // First pass: blanks every entry so that stale colours, tooltips and metrics from an
            // earlier run disappear before any check starts.
            lock (SyncRoot)
            {
                foreach (TestEntry test in tests)
                {
                    test.Result = "";
                    test.Message = string.Empty;
                    test.Metrics.Clear();
                    this.UpdateTestResult(test);
                }
            }
            // Called outside the lock because it Invokes onto the UI thread, where it takes
            // SyncRoot again.
            this.UpdateOverallResult();

            this.AddLogText(string.Format("Test Started On {0}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:sszzz")));
            this.AddLogText(string.Empty);

            string lastTestName = string.Empty;

            // Each pass marks the entry in progress, runs the check that matches its Name, then
            // repaints its indicator and its group.
            for (int j = 0; j < tests.Count; j++)
            {
                TestEntry test = tests[j];

                // Scales progress to 99 so that 100 is reached only in EndPerformTests; with 13
                // entries, the first pass gives 1/13 × 99 ≈ 7.6, which rounds to 8, and the last
                // pass gives 99.
                this.UpdateProgress(Convert.ToInt32(((decimal)(j + 1) / Convert.ToDecimal(tests.Count)) * 99));

                // Short pauses let the progress and "In Progress" states show on screen before the
                // blocking network call.
                Thread.Sleep(100);

                // A header is printed only when the group changes, with a blank line before every
                // header except the first.
                if (test.Name != lastTestName)
                {
                    if (lastTestName != string.Empty)
                    {
                        this.AddLogText(string.Empty);
                    }
                    this.AddLogText(string.Format("Testing {0}", this.TestNameToDisplayText(test.Name)));
                    this.AddLogText(string.Empty);
                    lastTestName = test.Name;
                }

                // The "InProgress" value makes UpdateTestResult clear the tooltip and
                // UpdateOverallResult show the group as in progress.
                lock (SyncRoot)
                {
                    test.Result = "InProgress";
                }
                this.UpdateTestResult(test);
                this.UpdateOverallResult();

                Thread.Sleep(100);

                // The lock is held for the whole network call, so UI-thread code that takes
                // SyncRoot waits until the check finishes.
                lock (SyncRoot)
                {
                    switch (test.Name)
                    {
                        case "DNS":
                            this.TestDNSResolution(test);
                            break;
                        case "Ping":
                            this.TestPing(test);
                            break;
                        case "Trace Route":
                            this.TestTraceRoute(test);
                            break;
                        case "Http":
                            this.TestHttp(test);
                            break;
                        case "Tcp":
                            this.TestTcp(test);
                            break;
                        case "Api":
                            this.TestRestApi(test);
                            break;
                        // A Name with no matching check is skipped and keeps its "InProgress"
                        // result.
                        default:
                            break;
                    }
                }

                this.UpdateTestResult(test);
                this.UpdateOverallResult();
            }
        }

        /// <summary>
        /// Completion callback, run on a worker thread; it moves the final work onto the UI thread
        /// and blocks until that work is done.
        /// </summary>
        private void EndPerformTests(IAsyncResult result)
        {
            this.Invoke(new MethodInvoker(EndPerformTests));
        }

        /// <summary>
        /// Runs on the UI thread after all checks: it appends machine details to the log, sets
        /// progress to 100, closes the log and restores the controls.
        /// </summary>
        private void EndPerformTests()
        {
            //Hardware Spec
            #region Hardware Spec

            try
            {
                this.AddLogText(string.Empty);
                this.AddLogText("Hardware");
                this.AddLogText(string.Empty);

                // Every hardware and OS value comes from this object's string keys; any exception
                // drops the rest of this block silently, and the System Identifier section still
                // runs.
                SystemDiagnostics diagnostics = new SystemDiagnostics();

                diagnostics.QuerySystemInformation();

                string key = string.Empty;
                int count = 0;

                // Each count lookup drives a loop over indexed keys such as "CPU0" and "CPU0 ID";
                // a null count converts to 0 and skips the loop.
                count = Convert.ToInt32(diagnostics.GetSystemInformation("CPU Count"));
                for (int i = 0; i < count; i++)
                {
                    key = "CPU" + i.ToString();
                    this.AddLogText(string.Format("CPU {0}: {1} [{2}]", i + 1, diagnostics.GetSystemInformation(key), diagnostics.GetSystemInformation(key + " ID")));
                }

                count = Convert.ToInt32(diagnostics.GetSystemInformation("Monitor Count"));
                for (int i = 0; i < count; i++)
                {
                    key = "Monitor" + i.ToString();
                    string metric = string.Empty;
                    // The size suffix is added only when both the width and height keys give a
                    // value; otherwise the line ends with an empty metric.
                    if (diagnostics.GetSystemInformation(key + " Width") != null && diagnostics.GetSystemInformation(key + " Height") != null)
                    {
                        metric = string.Format("{0}x{1}", diagnostics.GetSystemInformation(key + " Width"), diagnostics.GetSystemInformation(key + " Height"));
                    }
                    this.AddLogText(string.Format("Monitor {0}: {1} {2}", i + 1, diagnostics.GetSystemInformation(key), metric));
                }

                count = Convert.ToInt32(diagnostics.GetSystemInformation("Screen Count"));
                for (int i = 0; i < count; i++)
                {
                    key = "Screen" + i.ToString();
                    string metric = string.Empty;
                    if (diagnostics.GetSystemInformation(key + " Width") != null && diagnostics.GetSystemInformation(key + " Height") != null)
                    {
                        metric = string.Format("{0}x{1}", diagnostics.GetSystemInformation(key + " Width"), diagnostics.GetSystemInformation(key + " Height"));
                    }

                    this.AddLogText(string.Format("Screen {0}: {1} {2}", i + 1, diagnostics.GetSystemInformation(key), metric));
                }

                this.AddLogText(string.Empty);
                this.AddLogText("Operating System");
                this.AddLogText(string.Empty);
                this.AddLogText(string.Format("System Name: {0}", diagnostics.GetSystemInformation("System Name")));
                this.AddLogText(string.Format("OS Manufacture: {0}", diagnostics.GetSystemInformation("OS Manufacture")));
                this.AddLogText(string.Format("OS Name: {0}", diagnostics.GetSystemInformation("OS Name")));
                this.AddLogText(string.Format("OS Version: {0}", diagnostics.GetSystemInformation("OS Version Text")));
                this.AddLogText(string.Format("OS Language: {0} [{1}]", diagnostics.GetSystemInformation("OS Language"), diagnostics.GetSystemInformation("OS Language ID")));
                this.AddLogText(string.Format("Windows Directory: {0}", diagnostics.GetSystemInformation("Windows Directory")));
                this.AddLogText(string.Format("System Directory: {0}", diagnostics.GetSystemInformation("System Directory")));
                this.AddLogText(string.Format("Boot Device: {0}", diagnostics.GetSystemInformation("Boot Device")));
                this.AddLogText(string.Format("Locale: {0} [0x{1}]", diagnostics.GetSystemInformation("Locale Name"), diagnostics.GetSystemInformation("Locale")));
                this.AddLogText(string.Format("Time Zone: {0}", diagnostics.GetSystemInformation("Time Zone")));
                this.AddLogText(string.Format("Total Visible Memory: {0:N0} KB", diagnostics.GetSystemInformation("Total Visible Memory")));
                this.AddLogText(string.Format("Free Physical Memory: {0:N0} KB", diagnostics.GetSystemInformation("Free Physical Memory")));
                this.AddLogText(string.Format("Total Virtual Memory: {0:N0} KB", diagnostics.GetSystemInformation("Total Virtual Memory")));
                this.AddLogText(string.Format("Free Virtual Memory: {0:N0} KB", diagnostics.GetSystemInformation("Free Virtual Memory")));
                this.AddLogText(string.Empty);
                this.AddLogText("Environment");
                this.AddLogText(string.Empty);
                this.AddLogText(string.Format("Machine Name: {0}", Environment.MachineName));
                this.AddLogText(string.Format("Processors: {0}", Environment.ProcessorCount));
                this.AddLogText(string.Format("OS Version: {0}", Environment.OSVersion.ToString()));
                this.AddLogText(string.Format("CLR Version: {0}", Environment.Version.ToString()));
                this.AddLogText(string.Format("Working Set: {0:N0} Bytes", Environment.WorkingSet));
                this.AddLogText(string.Format("Current User: {0}\\{1}", Environment.UserDomainName, Environment.UserName));
            }
            catch
            {
            }

            #endregion

            //System Identifier
            #region System Identifier

            SystemIdentifier systemIdentifier = SystemIdentifier.Current;
            // This section has no try/catch of its own, so an exception here leaves the method
            // before the completion steps below.
            this.AddLogText(string.Empty);
            this.AddLogText("System Identifier");
            this.AddLogText(string.Empty);
            this.AddLogText(string.Format("Name:        {0}", systemIdentifier.Name));
            this.AddLogText(string.Format("Identifier:  {0}", systemIdentifier.ID));
            this.AddLogText(string.Empty);
            // Prints one block of four lines, then a blank line, for each hardware signature.
            foreach (HardwareSignature signature in systemIdentifier.Signatures.ItemCollection)
            {
                this.AddLogText(string.Format("Type:        {0}", signature.Type));
                this.AddLogText(string.Format("Description: {0}", signature.Description));
                this.AddLogText(string.Format("ID:          {0}", signature.Value));
                this.AddLogText(string.Format("Hash:        {0}", signature.Hash));
                this.AddLogText(string.Empty);
            }
            #endregion

            //Test completed
            this.UpdateProgress(100);

            // These lines are still written to the file because the logger is disposed only after
            // them.
            this.AddLogText(string.Format("Test Completed On {0}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:sszzz")));
            this.AddLogText(string.Empty);
            this.AddLogText(string.Format("Log file is available at '{0}'", this._logFileName));

            // The logger is flushed, disposed and nulled, so later AddLogText calls go only to the
            // text box; failures while closing are swallowed.
            if (this._logger != null)
            {
                try
                {
                    this._logger.Flush();
                    this._logger.Dispose();
                    this._logger = null;
                }
                catch
                {
                }
            }

            // Restores the idle state that TestAll changed; the message box is modal, so it waits
            // until these are already visible.
            this.buttonTest.Enabled = true;
            this.progressTest.Visible = false;

            MessageBox.Show(this, "Tests Completed!", "Connection Test", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion

        #region UI Accessing Method

        private delegate void UpdateProgressDelegate(int progresss);

        /// <summary>
        /// Sets the bar on the UI thread; from any other thread it re-enters itself through a
        /// synchronous Invoke; the values used here range from 0 to 100.
        /// </summary>
        private void UpdateProgress(int progresss)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new UpdateProgressDelegate(UpdateProgress), new object[] { progresss });
                return;
            }

            this.progressTest.Value = progresss;
        }

        private delegate void UpdateTestResultDelegate(TestEntry test);

        /// <summary>
        /// Colours the entry's indicator and sets its tooltip, running itself again on the UI
        /// thread when it is called from the worker.
        /// </summary>
        private void UpdateTestResult(TestEntry test)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new UpdateTestResultDelegate(UpdateTestResult), new object[] { test });
                return;
            }

            this.SetResultColor(test.ControlStatus, test.Result);

            // Only a finished result gets its message as a tooltip; empty and "InProgress" results
            // remove any tooltip left from a previous run.
            if (test.Result == "Success" || test.Result == "Warning" || test.Result == "Fail")
            {
                this.toolTipTestResult.SetToolTip(test.ControlStatus, test.Message);
            }
            else
            {
                this.toolTipTestResult.SetToolTip(test.ControlStatus, null);
            }
        }

        /// <summary>
        /// Combines the entries of each group into one status and writes it to the group's label,
        /// on the UI thread.
        /// </summary>
        private void UpdateOverallResult()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(UpdateOverallResult));
                return;
            }

            lock (SyncRoot)
            {
                // The keys are copied to an array first because the loop changes values in the
                // dictionary it walks.
                foreach (string key in _overallResult.Keys.ToArray())
                {
                    _overallResult[key] = string.Empty;
                }

                // Entries are folded in list order: "InProgress" always wins; an empty result
                // after a finished sibling means the group is not done; Fail overrides anything;
                // Warning replaces only empty, InProgress or Success; and Success fills only empty
                // or InProgress. For example, DNS1 Fail and DNS2 InProgress give "InProgress", and
                // once DNS2 succeeds the group shows "Fail".
                foreach (TestEntry test in this._tests)
                {
                    if (_overallResult.ContainsKey(test.Name))
                    {
                        if (test.Result == "InProgress")
                        {
                            _overallResult[test.Name] = "InProgress";
                        }
                        else if (test.Result == "" && (_overallResult[test.Name] == "Success" || _overallResult[test.Name] == "Warning" || _overallResult[test.Name] == "Fail"))
                        {
                            _overallResult[test.Name] = "InProgress";
                        }
                        else if (test.Result == "Fail")
                        {
                            _overallResult[test.Name] = test.Result;
                        }
                        else if (test.Result == "Warning" && (string.IsNullOrEmpty(_overallResult[test.Name]) || _overallResult[test.Name] == "InProgress" || _overallResult[test.Name] == "Success"))
                        {
                            _overallResult[test.Name] = test.Result;
                        }
                        else if (test.Result == "Success" && (_overallResult[test.Name] == "InProgress" || string.IsNullOrEmpty(_overallResult[test.Name])))
                        {
                            _overallResult[test.Name] = test.Result;
                        }
                    }
                }

                // A label is made visible when its text is not empty; an empty status leaves the
                // label's visibility as it was.
                this.labelDnsStatus.Text = this.TestStatusToDisplayText(_overallResult["DNS"]);
                if (this.labelDnsStatus.Text.Length > 0)
                {
                    this.labelDnsStatus.Visible = true;
                }
                this.labelPingStatus.Text = TestStatusToDisplayText(_overallResult["Ping"]);
                if (this.labelPingStatus.Text.Length > 0)
                {
                    this.labelPingStatus.Visible = true;
                }
                this.labelTraceRouteStatus.Text = this.TestStatusToDisplayText(_overallResult["Trace Route"]);
                if (this.labelTraceRouteStatus.Text.Length > 0)
                {
                    this.labelTraceRouteStatus.Visible = true;
                }
                this.labelHttpStatus.Text = this.TestStatusToDisplayText(_overallResult["Http"]);
                if (this.labelHttpStatus.Text.Length > 0)
                {
                    this.labelHttpStatus.Visible = true;
                }
                this.labelTcpStatus.Text = this.TestStatusToDisplayText(_overallResult["Tcp"]);
                if (this.labelTcpStatus.Text.Length > 0)
                {
                    this.labelTcpStatus.Visible = true;
                }
                this.labelApiStatus.Text = this.TestStatusToDisplayText(_overallResult["Api"]);
                if (this.labelApiStatus.Text.Length > 0)
                {
                    this.labelApiStatus.Visible = true;
                }
            }
        }

        private delegate void AddLogTextDelegate(string text);

        /// <summary>
        /// Appends one line to the detail box and, while a logger is open, to the log file; it
        /// always runs on the UI thread.
        /// </summary>
        private void AddLogText(string text)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new AddLogTextDelegate(AddLogText), new object[] { text });
                return;
            }

            try
            {
                this.textResult.Text += text + Environment.NewLine;
                // Placing the caret near the end before ScrollToCaret keeps the newest line in
                // view.
                this.textResult.SelectionStart = this.textResult.Text.Length - 1;
                this.textResult.ScrollToCaret();
            }
            catch
            {
            }

            // Each line is flushed at once, so the file holds everything written so far even if
            // the run stops early; write errors are ignored.
            if (this._logger != null)
            {
                try
                {
                    this._logger.WriteLine(text);
                    this._logger.Flush();
                }
                catch
                {
                }
            }
        }

        #endregion

        #region Item Translation

        /// <summary>
        /// Maps internal group names to header text; an unknown name is returned unchanged.
        /// </summary>
        private string TestNameToDisplayText(string testName)
        {
            switch (testName)
            {
                case "DNS":
                    return "Hostname Resolution";
                case "Ping":
                    return "Ping";
                case "Trace Route":
                    return "Trace Route";
                case "Http":
                    return "Web HTTP/HTTPS";
                case "Tcp":
                    return "TCP";
                case "Api":
                    return "API";
                default:
                    return testName;
            }
        }

        /// <summary>
        /// Maps status values to label text; empty or unknown values map to an empty string, which
        /// UpdateOverallResult takes as "do not make visible".
        /// </summary>
        private string TestStatusToDisplayText(string status)
        {
            switch (status)
            {
                case "InProgress":
                    return "In Progress";
                case "Success":
                    return "Success";
                case "Warning":
                    return "Warning";
                case "Fail":
                    return "Fail";
                default:
                    return string.Empty;
            }
        }

        #endregion

        /// <summary>
        /// A null control is ignored; any result other than the three final ones, including "" and
        /// "InProgress", gets the neutral colour.
        /// </summary>
        private void SetResultColor(PictureBox control, string result)
        {
            if (control == null)
                return;

            if (result == "Success")
            {
                control.BackColor = TestEntry.ResultColor.OK;
            }
            else if (result == "Warning")
            {
                control.BackColor = TestEntry.ResultColor.Warning;
            }
            else if (result == "Fail")
            {
                control.BackColor = TestEntry.ResultColor.Fail;
            }
            else
            {
                control.BackColor = TestEntry.ResultColor.None;
            }
        }

        #region Tests

        /// <summary>
        /// Resolves the target host name and succeeds when at least one address comes back; the
        /// lookup time is recorded either way.
        /// </summary>
        private void TestDNSResolution(TestEntry test)
        {
            string message = string.Empty;
            Stopwatch sw = new Stopwatch();
            sw.Reset();
            try
            {
                sw.Start();
                // Only the lookup is timed; formatting the address list happens after the
                // stopwatch stops.
                Net.IPAddress[] hosts = Net.Dns.GetHostAddresses(test.Target);
                sw.Stop();

                StringConcatenator addresses = new StringConcatenator();
                foreach (Net.IPAddress address in hosts)
                {
                    addresses.Append(", ", address.ToString());
                }

                // An empty address array without an exception still counts as a failure.
                if (hosts.Length > 0)
                {
                    test.Result = "Success";
                    test.Message = string.Format("Hostname {0} resolved {1} ms [{2}]...", test.Target, sw.ElapsedMilliseconds, addresses.ToString());
                }
                else
                {
                    test.Result = "Fail";
                    test.Message = string.Format("Hostname {0} cannot be resolved {1} ms...", test.Target, sw.ElapsedMilliseconds);
                }
            }
            catch (Exception ex)
            {
                // The exception text is added to the message as "FullTypeName: message" on a
                // second line, the same layout every check uses.
                sw.Stop();

                test.Result = "Fail";
                test.Message = string.Format("Hostname {0} cannot be resolved {1} ms...", test.Target, sw.ElapsedMilliseconds);
                test.Message += Environment.NewLine + string.Format("{0}: {1}", ex.GetType().FullName, ex.Message);
            }
            finally
            {
                // Every check ends by adding its elapsed milliseconds to Metrics and logging its
                // message when there is one, whatever the path taken.
                test.Metrics.Add(Convert.ToDecimal(sw.ElapsedMilliseconds));
                if (test.Message != string.Empty)
                {
                    this.AddLogText(test.Message);
                }
            }
        }

        /// <summary>
        /// Sends three echo requests and judges the host by the replies: any reply gives Success, a
        /// slow average or a lost reply lowers it to Warning, and no replies give Fail.
        /// </summary>
        private void TestPing(TestEntry test)
        {
            Stopwatch sw = new Stopwatch();
            sw.Reset();
            try
            {
                // The payload is the UTF-8 text of a new GUID, 36 bytes, and it is the same for
                // all three requests.
                string key = Guid.NewGuid().ToString();

                sw.Start();
                NetworkInformation.Ping pingSender = new NetworkInformation.Ping();
                StringConcatenator roundtrip = new StringConcatenator();
                int successCount = 0;
                int elapsed = 0;
                // The stopwatch covers all three requests and the 250 ms pauses between them, so
                // its total is not a round-trip time.
                for (int i = 0; i < 3; i++)
                {
                    // Each request waits up to 10000 ms; a timeout comes back as a non-success
                    // status, while an error such as an unknown host throws and ends the check in
                    // the catch.
                    var reply = pingSender.Send(test.Target, 10000, Encoding.UTF8.GetBytes(key));
                    if (reply.Status == NetworkInformation.IPStatus.Success)
                    {
                        successCount++;
                        elapsed += Convert.ToInt32(reply.RoundtripTime);
                        roundtrip.Append(", ", string.Format("{0} ms", reply.RoundtripTime));

                        test.Metrics.Add(Convert.ToDecimal(reply.RoundtripTime));
                    }
                    else
                    {
                        roundtrip.Append(", ", "*");

                        // A lost reply is stored as -1 so Metrics holds one entry per attempt,
                        // three in all, before the total time is added in finally.
                        test.Metrics.Add(-1);
                    }
                    Thread.Sleep(250);
                }
                sw.Stop();

                // The average is integer division over successful replies only; replies of 100 and
                // 200 ms with one lost give 300 / 2 = 150.
                if (successCount > 0)
                {
                    test.Result = "Success";
                    test.Message = string.Format("Ping {0} {1} [Average {2} ms]", test.Target, roundtrip.ToString(), Convert.ToInt32(elapsed / successCount));

                    // The limit is exclusive, so an average of exactly 150 ms stays Success on
                    // this rule.
                    if (elapsed / successCount > PingTimeThreshold)
                    {
                        test.Result = "Warning";
                    }

                    // Metrics was cleared in PerformTests and now holds three entries, so any lost
                    // reply gives a Warning even when the average is fine.
                    if (successCount != test.Metrics.Count)
                    {
                        test.Result = "Warning";
                    }
                }
                else
                {
                    test.Result = "Fail";
                    test.Message = string.Format("Ping {0} {1}.", test.Target, roundtrip.ToString());
                }
            }
            catch (Exception ex)
            {
                // If an exception is thrown partway through the loop, Metrics keeps the
                // per-request values already added, followed by the total from finally.
                sw.Stop();

                test.Result = "Fail";
                test.Message = string.Format("Failed to ping {0} [Elapsed {1} ms]", test.Target, sw.ElapsedMilliseconds);
                test.Message += Environment.NewLine + string.Format("{0}: {1}", ex.GetType().FullName, ex.Message);
            }
            finally
            {
                test.Metrics.Add(Convert.ToDecimal(sw.ElapsedMilliseconds));
                if (test.Message != string.Empty)
                {
                    this.AddLogText(test.Message);
                }
            }
        }

        /// <summary>
        /// Runs the trace route and succeeds only when the last hop reports IPStatus.Success; the
        /// message lists one line per hop.
        /// </summary>
        private void TestTraceRoute(TestEntry test)
        {
            Stopwatch sw = new Stopwatch();
            sw.Reset();

            try
            {
                sw.Start();
                // The call is timed as a whole; the per-hop times come from the hop objects.
                TraceRouteHop[] hops = TraceRoute.Trace(test.Target);
                sw.Stop();

                StringConcatenator result = new StringConcatenator();
                foreach (TraceRouteHop hop in hops)
                {
                    // d2 pads an integer hop number to two digits, so hop 7 prints as 07; a hop
                    // with no address prints "?".
                    result.Append(Environment.NewLine, string.Format("{0:d2} {1} ms {2} [{3}]", hop.Hop, hop.RoundTripTime, hop.HostName, hop.Address != null ? hop.Address.ToString() : "?"));
                }

                // Starts at Fail so that an empty hop list stays failed; it then also leaves an
                // empty message, which finally does not log.
                test.Result = "Fail";
                if (hops.Length > 0 && hops[hops.Length - 1].Status == NetworkInformation.IPStatus.Success)
                {
                    test.Result = "Success";
                }
                test.Message = result.ToString();
            }
            catch (Exception ex)
            {
                sw.Stop();

                test.Result = "Fail";
                test.Message = string.Format("Failed to trace route to {0} [Elapsed {1} ms]", test.Target, sw.ElapsedMilliseconds);
                test.Message += Environment.NewLine + string.Format("{0}: {1}", ex.GetType().FullName, ex.Message);
            }
            finally
            {
                test.Metrics.Add(Convert.ToDecimal(sw.ElapsedMilliseconds));
                if (test.Message != string.Empty)
                {
                    this.AddLogText(test.Message);
                }
            }
        }

        /// <summary>
        /// Issues a GET to the target URL and succeeds on status 200, with a Warning when the
        /// response takes longer than HttpThreshold.
        /// </summary>
        private void TestHttp(TestEntry test)
        {
            Stopwatch sw = new Stopwatch();
            sw.Reset();

            try
            {
                // Create throws on a malformed URL, which lands in the catch with elapsed 0 since
                // the stopwatch has not started.
                Net.WebRequest request = Net.WebRequest.Create(test.Target);
                request.Timeout = 30000;

                sw.Start();
                // Only the wait for the response is timed; the cast requires an HTTP or HTTPS
                // response, and any other type ends in the catch.
                Net.HttpWebResponse response = (Net.HttpWebResponse)request.GetResponse();
                sw.Stop();

                // A status that arrives without an exception but is not 200 is treated as Fail.
                if (response.StatusCode == Net.HttpStatusCode.OK)
                {
                    test.Result = "Success";
                    // For example, 1200 ms gives Warning, while 1000 ms exactly stays Success;
                    // ContentLength prints -1 when the server does not send a length.
                    if (sw.ElapsedMilliseconds > HttpThreshold)
                    {
                        test.Result = "Warning";
                    }
                    test.Message = string.Format("Accessing {0} {1} {2} ms [{3} / {4}]"
                                , test.Target
                                , response.StatusCode
                                , sw.ElapsedMilliseconds
                                , response.ContentType
                                , response.ContentLength);
                }
                else
                {
                    test.Result = "Fail";
                    test.Message = string.Format("Accessing {0} {1} {2} ms"
                                , test.Target
                                , response.StatusCode
                                , sw.ElapsedMilliseconds);
                }
                // Closing the response frees the connection before the next check reuses the same
                // process-wide connection pool.
                response.Close();
            }
            catch (Exception ex)
            {
                sw.Stop();
                // An error status comes with its response, which holds the connection until closed.
                (ex as Net.WebException)?.Response?.Close();

                test.Result = "Fail";
                test.Message = string.Format("Failed to access {0} [Elapsed {1} ms]", test.Target, sw.ElapsedMilliseconds);
                test.Message += Environment.NewLine + string.Format("{0}: {1}", ex.GetType().FullName, ex.Message);
            }
            finally
            {
                test.Metrics.Add(Convert.ToDecimal(sw.ElapsedMilliseconds));
                if (test.Message != string.Empty)
                {
                    this.AddLogText(test.Message);
                }
            }
        }

        /// <summary>
        /// Opens and then closes a raw TCP connection to the host and port of the target URL; both
        /// steps must work for Success.
        /// </summary>
        private void TestTcp(TestEntry test)
        {
            Stopwatch sw = new Stopwatch();
            sw.Reset();

            try
            {
                // Uri supplies the scheme's default port when the URL gives none, for example 443
                // for https.
                Uri uri = new Uri(test.Target);

                using (Sockets.TcpClient tcpClient = new Sockets.TcpClient())
                {
                    bool connected = false;
                    bool disconnected = false;
                    sw.Start();
                    // The asynchronous connect lets the wait be capped at 15 seconds; if time runs
                    // out, connected and disconnected both stay false and the result is Fail.
                    var result = tcpClient.BeginConnect(uri.Host, uri.Port, null, null);

                    // EndConnect throws when the connection is refused, and that takes the path
                    // through the outer catch.
                    if (result.AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(15)))
                    {
                        tcpClient.EndConnect(result);

                        if (tcpClient.Connected)
                        {
                            connected = true;
                        }

                        // Disconnect(true) must leave Connected false for the teardown to count as
                        // successful.
                        tcpClient.Client.Disconnect(true);

                        if (!tcpClient.Connected)
                        {
                            disconnected = true;
                        }
                    }
                    // This cleanup runs whether or not the wait timed out, and its errors are
                    // swallowed so that they cannot change the result.
                    try
                    {
                        if (tcpClient.Connected)
                        {
                            tcpClient.Client.Disconnect(true);
                        }
                        tcpClient.Close();
                    }
                    catch { }
                    // The elapsed time includes connecting, disconnecting and closing, so
                    // TcpThreshold applies to the full round; for example, 620 ms gives Warning.
                    sw.Stop();

                    test.Result = "Fail";
                    if (connected && disconnected)
                    {
                        test.Result = "Success";
                        if (sw.ElapsedMilliseconds > TcpThreshold)
                        {
                            test.Result = "Warning";
                        }
                    }

                    test.Message = string.Format("Connection to {0} {1} ms [{2} / {3}]"
                                , test.Target
                                , sw.ElapsedMilliseconds
                                , connected ? "Success" : "Fail"
                                , disconnected ? "Success" : "Fail");
                }
            }
            catch (Exception ex)
            {
                sw.Stop();

                test.Result = "Fail";
                test.Message = string.Format("Failed to connect to {0} [Elapsed {1} ms]", test.Target, sw.ElapsedMilliseconds);
                test.Message += Environment.NewLine + string.Format("{0}: {1}", ex.GetType().FullName, ex.Message);
            }
            finally
            {
                test.Metrics.Add(Convert.ToDecimal(sw.ElapsedMilliseconds));
                if (test.Message != string.Empty)
                {
                    this.AddLogText(test.Message);
                }
            }
        }

        /// <summary>
        /// Same flow as TestHttp, but it sends the authentication headers, so a 200 shows that the
        /// service accepted the call, not only that it can be reached.
        /// </summary>
        private void TestRestApi(TestEntry test)
        {
            Stopwatch sw = new Stopwatch();
            sw.Reset();

            try
            {
                Guid guid = Guid.NewGuid();
                Net.WebRequest request = Net.WebRequest.Create(test.Target);
                request.Timeout = 30000;
                // The apiKey header and the authentication value both come from HttpHelper.APIKey.
                request.Headers.Add("apiKey", HttpHelper.APIKey.ToString("N"));
                request.Headers.Add("connectionId", guid.ToString("N"));
                // The authentication value is computed from the key and the connectionId sent
                // alongside it, so each request carries a fresh, matching pair.
                request.Headers.Add("authentication", HttpHelper.ComputeApiAuthentication(HttpHelper.APIKey, guid));

                sw.Start();
                Net.HttpWebResponse response = (Net.HttpWebResponse)request.GetResponse();
                sw.Stop();

                if (response.StatusCode == Net.HttpStatusCode.OK)
                {
                    test.Result = "Success";
                    // The time is compared against HttpThreshold, the same 1000 ms limit as the
                    // web check.
                    if (sw.ElapsedMilliseconds > HttpThreshold)
                    {
                        test.Result = "Warning";
                    }
                    test.Message = string.Format("Accessing {0} {1} {2} ms [{3} / {4}]"
                                , test.Target
                                , response.StatusCode
                                , sw.ElapsedMilliseconds
                                , response.ContentType
                                , response.ContentLength);
                }
                else
                {
                    test.Result = "Fail";
                    test.Message = string.Format("Accessing {0} {1} {2} ms"
                                , test.Target
                                , response.StatusCode
                                , sw.ElapsedMilliseconds);
                }
                response.Close();
            }
            catch (Exception ex)
            {
                sw.Stop();
                // An error status comes with its response, which holds the connection until closed.
                (ex as Net.WebException)?.Response?.Close();

                test.Result = "Fail";
                test.Message = string.Format("Failed to make API call to {0} [Elapsed {1} ms]", test.Target, sw.ElapsedMilliseconds);
                test.Message += Environment.NewLine + string.Format("{0}: {1}", ex.GetType().FullName, ex.Message);
            }
            finally
            {
                test.Metrics.Add(Convert.ToDecimal(sw.ElapsedMilliseconds));
                if (test.Message != string.Empty)
                {
                    this.AddLogText(test.Message);
                }
            }
        }

        #endregion
    }
}
