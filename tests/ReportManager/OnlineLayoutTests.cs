/*
 * Drives the layout commands of the online client as admin against the Invoice Summary report:
 * saving, saving under a second name, deleting from My Reports, and exporting, deleting and
 * importing through the layout manager. Each test checks two views of the result. One is the
 * layouts read back with ReportLayouts.ReadLayouts from the My Reports folder, and the other is
 * the nodes under the Sales category of the My Reports tree. Dialogs opened by a toolbar click are
 * answered by callbacks registered with UiThread.Answer for the length of a using block.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Protractor.Client.ReportManager;
using Protractor.Server.ReportServer.Shared;
using Xunit;

namespace Protractor.Tests.ReportManager
{
    [Collection("ReportManager Online")]
    public class OnlineLayoutTests
    {
        /// <summary>
        /// Report ID under which ReadLayouts looks up this report's saved layouts in the My Reports
        /// folder.
        /// </summary>
        private static readonly Guid InvoiceSummary = new Guid("2b6f0c1e-7d4a-4f3b-9a51-1c0e8d2f6b01");
        private readonly OnlineServer _server;

        public OnlineLayoutTests(OnlineServer server)
        {
            _server = server;
        }

        // Saves the report's layout under the name given in ReportSaveLayoutForm.
        private static void SaveLayout(ReportForm report, string tool, string name)
        {
            // The callback can see other forms too, so only the save dialog is filled in; pressing
            // its OK closes it so the toolbar click can return.
            using (UiThread.Answer(f =>
            {
                if (!(f is ReportSaveLayoutForm)) return;
                ((Control)Online.Get(f, "textName")).Text = name;
                ((Button)Online.Get(f, "buttonOK")).PerformClick();
            }))
            {
                Online.Click(report, tool);
            }
        }

        /// <summary>
        /// Sorted names of the layouts saved for the report; a null result from ReadLayouts reads
        /// as an empty list rather than failing.
        /// </summary>
        private static string[] Saved()
        {
            ReportLayouts layouts = ReportLayouts.ReadLayouts(Online.MyReportsFolder, InvoiceSummary);
            return layouts == null ? new string[0] : layouts.ReportLayoutCollection.Cast<ReportLayout>().Select(l => l.ReportName).OrderBy(n => n).ToArray();
        }

        /// <summary>
        /// Lists the names under the Sales category of My Reports, expanding it first while it
        /// still shows the check-on-expand indicator so its children get filled in. A child that
        /// has its own children contributes those instead of itself. The result is sorted, so the
        /// tree's order does not matter.
        /// </summary>
        private static string[] MyReports(ReportManagerForm form)
        {
            UltraTreeNode sales = Online.Category((UltraTree)Online.Get(form, "treeMyReports"), "Sales");
            if (sales.Override.ShowExpansionIndicator == ShowExpansionIndicator.CheckOnExpand)
            {
                sales.Expanded = true;
            }
            return sales.Nodes.Cast<UltraTreeNode>().SelectMany(n => n.Nodes.Count > 0 ? n.Nodes.Cast<UltraTreeNode>() : new[] { n }).Select(n => n.Text).OrderBy(n => n).ToArray();
        }

        [Fact]
        public void SaveLayoutPutsTheReportInMyReports()
        {
            Online.Run(_server, "admin", "Admin#2026", form =>
            {
                ReportForm report = Online.OpenReport(form, "All Reports", "Sales", "Invoice Summary");

                SaveLayout(report, "Save Layout", "Harbour October");

                Assert.Equal(new[] { "Harbour October" }, Saved());
                Assert.Equal(new[] { "Harbour October" }, MyReports(form));
            });
        }

        [Fact]
        public void SaveLayoutAsKeepsBothLayouts()
        {
            Online.Run(_server, "admin", "Admin#2026", form =>
            {
                SaveLayout(Online.OpenReport(form, "All Reports", "Sales", "Invoice Summary"), "Save Layout", "Harbour");
                ReportForm mine = Online.OpenReport(form, "My Reports", "Sales", "Harbour");

                SaveLayout(mine, "Save Layout As", "Main Street");

                Assert.Equal(new[] { "Harbour", "Main Street" }, Saved());
                Assert.Equal(new[] { "Harbour", "Main Street" }, MyReports(form));
            });
        }

        [Fact]
        public void DeleteReportRemovesTheLayout()
        {
            Online.Run(_server, "admin", "Admin#2026", form =>
            {
                SaveLayout(Online.OpenReport(form, "All Reports", "Sales", "Invoice Summary"), "Save Layout", "Harbour");
                // Single fails unless the save left exactly one node under Sales; selecting it
                // makes it the target of Delete Report.
                UltraTreeNode node = Online.Category((UltraTree)Online.Get(form, "treeMyReports"), "Sales").Nodes.Cast<UltraTreeNode>().Single();
                node.Selected = true;

                // Yes answers the delete confirmation.
                using (UiThread.Answer(f => f.DialogResult = DialogResult.Yes))
                {
                    Online.Click(form, "Delete Report");
                }

                Assert.Empty(Saved());
                Assert.Empty(MyReports(form));
            });
        }

        [Fact]
        public void ManageLayoutExportsDeletesAndImportsLayouts()
        {
            // Unique file name in the temp folder; the export writes it and the import reads it
            // back.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            string[] afterDelete = null;
            Online.Run(_server, "admin", "Admin#2026", form =>
            {
                SaveLayout(Online.OpenReport(form, "All Reports", "Sales", "Invoice Summary"), "Save Layout", "Harbour");
                using (UiThread.Answer(f =>
                {
                    // A file dialog gets the path typed in. The layout manager is driven later
                    // from the message loop, so that the dialogs its commands open can be answered
                    // too. Any other box, such as the delete confirmation, is answered Yes.
                    if (StartTests.TypeFileName(f, file))
                        return;
                    if (f is ReportLayoutManagerForm)
                    {
                        f.BeginInvoke(new Action(() => Manage(f, file, out afterDelete)));
                    }
                    else
                    {
                        f.DialogResult = DialogResult.Yes;
                    }
                }))
                {
                    Online.Click(form, "Manage Layout");
                }
                Assert.Equal(new[] { "Harbour" }, MyReports(form));
            });
            // The layouts file was empty between the delete and the import, and after the import
            // the layout is back on disk and in the exported file.
            Assert.Empty(afterDelete);
            Assert.Equal(new[] { "Harbour" }, Saved());
            Assert.Equal("Harbour", ReportLayouts.ReadLayouts(file).ReportLayoutCollection.Cast<ReportLayout>().Single().ReportName);
            File.Delete(file);
        }

        // In the layout manager: export the saved layout, delete it, import it back from the file.
        private static void Manage(Form manager, string file, out string[] afterDelete)
        {
            // Waits until the list has filled before touching its rows.
            UltraListView list = (UltraListView)Online.Get(manager, "listLayouts");
            Assert.True(UiThread.WaitFor(() => list.Items.Cast<UltraListViewItem>().Any()));
            // The first row is checked through the ListView found among the controls
            // StartTests.Controls returns for the list; Single fails unless there is exactly one.
            StartTests.Controls(list).OfType<ListView>().Single().Items[0].Checked = true;
            Func<string, ToolClickEventArgs> tool = key => new ToolClickEventArgs(((UltraToolbarsManager)Online.Get(manager, "toolbarLayoutManager")).Tools[key]);
            // The toolbar handler is called directly for export, delete and import, in that order.
            // The file dialogs and confirmations they open are answered by the test's callback,
            // and the saved layouts are read between the delete and the import.
            Online.Call(manager, "toolbarLayoutManager_ToolClick", manager, tool("Export Layout"));
            Online.Call(manager, "toolbarLayoutManager_ToolClick", manager, tool("Delete Layout"));
            afterDelete = Saved();
            Online.Call(manager, "toolbarLayoutManager_ToolClick", manager, tool("Import Layout"));
            // Closing the manager lets the Manage Layout click return.
            manager.Close();
        }
    }
}
