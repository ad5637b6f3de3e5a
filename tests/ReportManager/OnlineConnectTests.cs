/*
 * Checks the Work Offline and Connect commands of the online client while logged on as the writer
 * user. Going offline ends the server session. A later Connect, given a certificate file that
 * points at the test server, is refused with the invalid-certificate message and leaves the client
 * offline. The certificate path is a static setting, so the finally block resets it and deletes
 * the temporary file even when an assertion fails.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Protractor.Client.ReportManager;
using Protractor.Client.ReportManager.i18n;
using Xunit;

namespace Protractor.Tests.ReportManager
{
    [Collection("ReportManager Online")]
    public class OnlineConnectTests
    {
        private readonly OnlineServer _server;

        public OnlineConnectTests(OnlineServer server)
        {
            _server = server;
        }

        [Fact]
        public void WorkOfflineEndsTheSessionAndConnectIsRefusedByTheLicenceCheck()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "<ConnectionCertificate><URI>" + _server.Server.Url + "</URI><Name>Shop</Name></ConnectionCertificate>");
            // Set inside the Online.Run callback and checked only after Run returns.
            Guid session = Guid.Empty;
            string offline = null;
            string refusal = null;
            try
            {
                Online.Run(_server, "writer", "Writer#2026", form =>
                {
                    session = Online.API.SessionID;
                    Online.Click(form, "Work Offline");
                    offline = Online.Panel(form, "Online");

                    Program.ConnectionCertificatePath = file;
                    // The answer callback handles the message box that Connect raises, and setting
                    // OK closes it so the modal box does not hold up the Connect click.
                    using (UiThread.Answer(f =>
                    {
                        // Mono's message box keeps its text here.
                        refusal = (string)Online.Get(f, "msgbox_text");
                        f.DialogResult = DialogResult.OK;
                    }))
                    {
                        Online.Click(form, "Connect");
                    }
                    Assert.Equal("Offline", Online.Panel(form, "Online"));
                });
            }
            finally
            {
                Program.ConnectionCertificatePath = string.Empty;
                File.Delete(file);
            }
            Assert.Equal("Offline", offline);
            // The ended session is expected to report DateTime.MinValue as its last-seen time.
            Assert.Equal(DateTime.MinValue, Online.LastSeen(_server, session));
            Assert.Equal(Messages.Invalid_Connection_Certificate, refusal);
        }
    }
}
