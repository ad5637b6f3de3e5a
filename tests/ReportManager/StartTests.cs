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
                    status = string.Join("|", Controls(form).OfType<Infragistics.Win.UltraWinStatusBar.UltraStatusBar>().SelectMany(b => b.Panels.Cast<Infragistics.Win.UltraWinStatusBar.UltraStatusPanel>()).Select(p => p.Text));
                    form.Close();
                };
                timer.Start();
                typeof(ReportManagerForm).Assembly.EntryPoint.Invoke(null, new object[] { new[] { "/offline" } });
            });
            Assert.Contains("Offline", status);
        }

        internal static System.Collections.Generic.IEnumerable<Control> Controls(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in Controls(child)) yield return grandChild;
            }
        }
    }
}
