/*
 * Drives the main window's options, help, close and exit tools on a report opened by
 * ReportRun.WithReport. UiThread.Answer answers each dialog raised inside its using block. Tools
 * are clicked by calling the main window's tool-click handler through reflection. Values are
 * captured inside the run and asserted after it. The two connection tests share ConnectionsButton,
 * which offers an unsigned certificate file and gathers the titles of the windows answered.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Protractor.Client.ReportManager;
using Protractor.Client.ReportManager.i18n;
using Protractor.Common.Toolkit.Application;
using Xunit;

namespace Protractor.Tests.ReportManager
{
    public class OptionsTests
    {
        [Fact]
        public void OptionsSaveTheChosenLanguage()
        {
            // The provider comes from a static property of a non-public type, so the test reads
            // the same store that the options dialog writes.
            var settings = (ApplicationSettingsProvider)typeof(ReportForm).Assembly.GetType("Protractor.Client.ReportManager.Objects.ApplicationSettings").GetProperty("Provider").GetValue(null);
            string saved = null, about = null;
            ReportRun.WithReport(report =>
            {
                // The stored locale is cleared first, so the value read afterwards can only come
                // from the dialog's OK.
                settings.SetSetting("ApplicationLocale", "");
                using (UiThread.Answer(f =>
                {
                    var combo = StartTests.Controls(f).OfType<Infragistics.Win.UltraWinEditors.UltraComboEditor>().First(c => c.Name == "comboLanguage");
                    combo.SelectedItem = combo.Items.Cast<Infragistics.Win.ValueListItem>().First(i => "en-US".Equals(i.DataValue));
                    about = StartTests.Controls(f).First(c => c.Name == "labelAbout").Text;
                    Button(f, "buttonOK").PerformClick();
                }))
                {
                    Click(report.MdiParent, "Application Report Options");
                }
                saved = (string)settings.GetSetting("ApplicationLocale", typeof(string), null);
            });
            Assert.Equal("en-US", saved);
            // The about label must be the fixed product text followed by the report manager
            // assembly's full version.
            Assert.Equal("Protractor.Net Report Manager version " + typeof(ReportForm).Assembly.GetName().Version, about);
        }

        [Fact]
        public void ImportingAnUnsignedCertificateAsDefaultIsRefused()
        {
            // The name carries a GUID, so finding it in Connection.xml would mean that this
            // refused file was saved.
            List<string> answered = ConnectionsButton("buttonConnectionsSetDefault", out string name);
            Assert.Contains(Messages.Caption_Network_Connection, answered);
            string connection = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Protractor/ReportManager/Connection.xml");
            // Passes when the file is missing as well as when it lacks the name.
            Assert.False(File.Exists(connection) && File.ReadAllText(connection).Contains(name));
        }

        [Fact]
        public void NoShortcutIsMadeForAnUnsignedCertificate()
        {
            List<string> answered = ConnectionsButton("buttonConnectionsSetupAlternative", out _);
            Assert.Contains(Messages.Caption_Network_Connection, answered);
            // The refusal message must appear, and the dialog for saving a shortcut must never
            // open.
            Assert.DoesNotContain(UserInterface.Save_Shortcut_As_Dialog_Title, answered);
        }

        [Fact]
        public void HelpOpensTheHelpWindow()
        {
            bool shown = false;
            ReportRun.WithReport(report =>
            {
                Click(report.MdiParent, "Help");
                shown = UiThread.WaitFor(() => Application.OpenForms.OfType<HelpForm>().Any(f => f.Visible));
                // The help window is closed before the run ends; the assertion stays outside the
                // run so a failure still lets the report manager close.
                Application.OpenForms.OfType<HelpForm>().First().Close();
            });
            Assert.True(shown);
        }

        [Fact]
        public void CloseAsksFirstAndCloseAllClosesTheReports()
        {
            int afterNo = 0, afterYes = -1;
            ReportRun.WithReport(report =>
            {
                Form main = report.MdiParent;
                // Answering No keeps the single report open, so one MDI child remains; answering
                // Yes to Close All must leave none.
                using (UiThread.Answer(f => f.DialogResult = DialogResult.No))
                {
                    Click(main, "File Close");
                }
                afterNo = main.MdiChildren.Length;
                using (UiThread.Answer(f => f.DialogResult = DialogResult.Yes))
                {
                    Click(main, "File Close All");
                }
                afterYes = main.MdiChildren.Length;
            });
            Assert.Equal(1, afterNo);
            Assert.Equal(0, afterYes);
        }

        [Fact]
        public void ExitEndsTheProgram()
        {
            bool closed = false;
            ReportRun.WithReport(report =>
            {
                Form main = report.MdiParent;
                Click(main, "Exit");
                // Exit may leave the window disposed or only hidden; either one counts.
                closed = main.IsDisposed || !main.Visible;
            });
            Assert.True(closed);
        }

        /// <summary>Clicks a ribbon tool of the main window.</summary>
        internal static void Click(Form main, string key)
        {
            // The key must exist in the toolbar's Tools collection, and the handler gets the
            // toolbar as sender, as a real click would give it.
            var toolbar = (UltraToolbarsManager)main.GetType().GetField("toolbarReportManager", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main);
            ReportRun.Invoke(main, "toolbarReportManager_ToolClick", toolbar, new ToolClickEventArgs(toolbar.Tools[key]));
        }

        private static Button Button(Form form, string name)
        {
            return StartTests.Controls(form).OfType<Button>().First(b => b.Name == name);
        }

        /// <summary>Offers an unsigned connection file to a button of the options' Connections page; returns the titles of the windows shown.</summary>
        private static List<string> ConnectionsButton(string button, out string name)
        {
            name = "Shop " + Guid.NewGuid().ToString("N");
            string file = Path.Combine(Path.GetTempPath(), name + ".xml");
            // The certificate holds only a URI and a name, which is the file the options page is
            // expected to refuse.
            File.WriteAllText(file, "<ConnectionCertificate><URI>net.tcp://127.0.0.1:8095/ProtractorAPI</URI><Name>" + name + "</Name></ConnectionCertificate>");
            List<string> answered = null;
            ReportRun.WithReport(report =>
            {
                using (var answerer = UiThread.Answer(f =>
                {
                    if (f is ReportManagerOptionsForm)
                    {
                        // The button opens dialogs of its own: click it after this answer returns.
                        f.BeginInvoke((Action)(() => { ReportRun.Invoke(f, button + "_Click", f, EventArgs.Empty); Button(f, "buttonCancel").PerformClick(); }));
                        return;
                    }
                    // Any other window gets the file name typed in if it takes one; anything else,
                    // such as a message, is closed so the flow can go on.
                    if (!StartTests.TypeFileName(f, file))
                        f.Close();
                }))
                {
                    // The list is taken before the click and fills as windows are answered, so
                    // after the using block it holds every title.
                    answered = answerer.Answered;
                    Click(report.MdiParent, "Application Report Options");
                }
            });
            File.Delete(file);
            return answered;
        }
    }
}
