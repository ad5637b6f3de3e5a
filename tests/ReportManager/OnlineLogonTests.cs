/*
 * Exercises the logon dialog that DisplayLogonDialog opens when the client starts without
 * credentials. One test enters a wrong password and then retries with a user chosen from the user
 * list; the other logs on with a scanned card. The status bar's User panel then shows the display
 * name of the user who logged on.
 */
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinTabControl;
using Protractor.Client.ReportManager.Security;
using Xunit;

namespace Protractor.Tests.ReportManager
{
    [Collection("ReportManager Online")]
    public class OnlineLogonTests
    {
        private readonly OnlineServer _server;

        public OnlineLogonTests(OnlineServer server)
        {
            _server = server;
        }

        [Fact]
        public void AWrongPasswordSaysLogonFailedAndTheRetryFromTheUserListLogsOn()
        {
            string failure = null, userName = null;
            Online.Run(_server, null, null, form =>
            {
                using (UiThread.Answer(dialog =>
                {
                    if (!(dialog is ProtractorLogonForm)) return;
                    Online.FillLogon(dialog, "writer", "wrong");
                    Control label = (Control)Online.Get(dialog, "labelErrorMessage");
                    // The error text appears only after the failed attempt, so a timer on the UI
                    // thread polls the label every 200 ms and stops at the first non-empty text.
                    var timer = new Timer { Interval = 200 };
                    timer.Tick += (s, e) =>
                    {
                        if (label.Text.Length == 0) return;
                        timer.Stop();
                        failure = label.Text;
                        // Clicking a user in the list fills its user name.
                        ((UltraExplorerBar)Online.Get(dialog, "explorerBarUserList")).Groups["Users"].Items.First(i => i.Text == "Administrator").Checked = true;
                        userName = ((Control)Online.Get(dialog, "textUserName")).Text;
                        ((Control)Online.Get(dialog, "textPassword")).Text = "Admin#2026";
                        // OK is pressed only if the list filled in the expected user name;
                        // otherwise the dialog is cancelled so it still closes.
                        if (userName == "admin") ((Button)Online.Get(dialog, "buttonOK")).PerformClick();
                        else dialog.DialogResult = DialogResult.Cancel;
                    };
                    timer.Start();
                }))
                {
                    Online.Call(form, "DisplayLogonDialog");
                }
                Assert.Equal("Administrator", Online.Panel(form, "User"));
            });
            Assert.Equal("The user name or password is incorrect.", failure);
            Assert.Equal("admin", userName);
        }

        [Fact]
        public void AScannedCardLogsOn()
        {
            Online.Run(_server, null, null, form =>
            {
                using (UiThread.Answer(dialog =>
                {
                    if (!(dialog is ProtractorLogonForm)) return;
                    var tabs = (UltraTabControl)Online.Get(dialog, "tabLogon");
                    tabs.SelectedTab = tabs.Tabs["Scanner"];
                    Control scanner = (Control)Online.Get(dialog, "keyboardScannerInput");
                    // Each character, ending with a carriage return, is fed to the scanner
                    // control's key handler one by one, as typed input.
                    foreach (char c in "SHOP-CARD-0002\r")
                    {
                        Online.Call(scanner, "OnKeyPress", new KeyPressEventArgs(c));
                    }
                }))
                {
                    Online.Call(form, "DisplayLogonDialog");
                }
                // The scanned card belongs to the user shown as Service Writer.
                Assert.Equal("Service Writer", Online.Panel(form, "User"));
            });
        }
    }
}
