/*
 * Tests how the program starts: with the offline switch it shows the main window in offline mode,
 * and with a connection file that has only an address and a name it shows a network connection
 * message and then works offline. Both tests start the real entry point on a UI thread and close
 * the main window from a timer after reading its status bar. The helpers walk a form's control
 * tree to read status panels and to fill in a file dialog; ReportRun.Open uses the latter.
 */
using System.Linq;
using System.Windows.Forms;
using Protractor.Client.ReportManager;
using Xunit;

namespace Protractor.Tests.ReportManager
{
    public class StartTests
    {
        [Fact]
        public void OfflineStartOpensTheMainWindowOffline()
        {
            string status = null;
            UiThread.Run(() =>
            {
                var timer = new Timer { Interval = 500 };
                timer.Tick += (s, e) =>
                {
                    ReportManagerForm form = Application.OpenForms.OfType<ReportManagerForm>().FirstOrDefault();
                    if (form == null || !form.Visible) return;
                    timer.Stop();
                    status = StatusText(form);
                    form.Close();
                };
                timer.Start();
                // The call blocks in the program's message loop until the timer's tick closes the
                // form.
                typeof(ReportManagerForm).Assembly.EntryPoint.Invoke(null, new object[] { new[] { "/offline" } });
            });
            // The status is all panel texts joined, so this checks that one of them contains
            // Offline.
            Assert.Contains("Offline", status);
        }

        [Fact]
        public void UnsignedConnectionFileIsRefusedAndTheProgramWorksOffline()
        {
            string file = System.IO.Path.GetTempFileName();
            // The connection file has only a URI and a Name, with no signature.
            System.IO.File.WriteAllText(file, "<ConnectionCertificate><URI>net.tcp://127.0.0.1:8095/ProtractorAPI</URI><Name>Shop</Name></ConnectionCertificate>");
            string status = null;
            System.Collections.Generic.List<string> answered = null;
            UiThread.Run(() =>
            {
                // Created on the UI thread, because its timer ticks only on the thread whose
                // message loop created it.
                var answerer = UiThread.Answer(f => f.DialogResult = DialogResult.OK);
                answered = answerer.Answered;
                var timer = new Timer { Interval = 500 };
                // Counts the ticks after the answer so the close is delayed by one tick.
                int ticksAfterAnswer = 0;
                timer.Tick += (s, e) =>
                {
                    ReportManagerForm form = Application.OpenForms.OfType<ReportManagerForm>().FirstOrDefault();
                    // A tick can come while the message box's own loop still unwinds, so the
                    // form closes a tick after the answer.
                    if (form == null || !form.Visible || answered.Count == 0 || ticksAfterAnswer++ < 1) return;
                    timer.Stop();
                    status = StatusText(form);
                    form.Close();
                };
                timer.Start();
                // Switches set static fields, which stay set from an earlier start in this process.
                Program.OfflineMode = false;
                typeof(ReportManagerForm).Assembly.EntryPoint.Invoke(null, new object[] { new[] { "/cert=" + file } });
            });
            // Exactly one modal form was answered, and it had the network connection caption.
            Assert.Equal(new[] { Protractor.Client.ReportManager.i18n.Messages.Caption_Network_Connection }, answered);
            Assert.Contains("Offline", status);
        }

        internal static string StatusText(Form form)
        {
            // Joins the text of every status bar panel with "|", so panels "A" and "Offline" give
            // "A|Offline".
            return string.Join("|", Controls(form).OfType<Infragistics.Win.UltraWinStatusBar.UltraStatusBar>().SelectMany(b => b.Panels.Cast<Infragistics.Win.UltraWinStatusBar.UltraStatusPanel>()).Select(p => p.Text));
        }

        internal static System.Collections.Generic.IEnumerable<Control> Controls(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                // Depth-first, each control before its descendants; the walk is lazy, so
                // FirstOrDefault stops at the first match.
                foreach (Control grandChild in Controls(child)) yield return grandChild;
            }
        }

        /// <summary>
        /// Mono's file dialog is a managed form: types the path as its file name and presses its
        /// Open or Save button. False for any other form.
        /// </summary>
        internal static bool TypeFileName(Form form, string path)
        {
            // The first editable combo box is taken as the file name box; a form without one, such
            // as a message box, has none.
            ComboBox name = Controls(form).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
            if (name == null) return false;
            name.Text = path;
            // The dialog's accept button is its Open or Save button, so clicking it confirms the
            // typed name.
            form.AcceptButton.PerformClick();
            return true;
        }
    }
}
