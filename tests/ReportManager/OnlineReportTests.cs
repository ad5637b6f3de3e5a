/*
 * Checks what the online client shows for reports as admin. It covers the All Reports category
 * tree with its subcategories filled on expand, the parameter controls of Invoice Summary, running
 * the report along with its information bar, and drilling down from one invoice to its lines.
 * Online.OpenReport and Online.Execute open and run a report, and the tests then read the controls
 * and grid cells directly.
 */
using System;
using System.Linq;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Protractor.Client.ReportManager;
using Protractor.Server.ReportServer.Shared;
using Xunit;

namespace Protractor.Tests.ReportManager
{
    [Collection("ReportManager Online")]
    public class OnlineReportTests
    {
        private readonly OnlineServer _server;

        public OnlineReportTests(OnlineServer server)
        {
            _server = server;
        }

        private static string[] Texts(TreeNodesCollection nodes)
        {
            return nodes.Cast<UltraTreeNode>().Select(n => n.Text).ToArray();
        }

        [Fact]
        public void AllReportsListsTheCategoriesAndLoadsTheirReportsOnExpand()
        {
            Online.Run(_server, "admin", "Admin#2026", form =>
            {
                UltraTree tree = (UltraTree)Online.Get(form, "treeAllReports");
                Assert.Equal(new[] { "Sales", "Service" }, Texts(tree.Nodes));
                UltraTreeNode technicians = Online.Category(tree, "Service/Technicians");
                // Before it is expanded the Technicians category has no child nodes, and setting
                // Expanded fills them in.
                Assert.Empty(technicians.Nodes);

                technicians.Expanded = true;

                Assert.Equal(new[] { "Sales by Technician" }, Texts(technicians.Nodes));
            });
        }

        [Fact]
        public void ParametersComeFromTheDateRangeComboAndTheServerList()
        {
            Online.Run(_server, "admin", "Admin#2026", form =>
            {
                ReportForm report = Online.OpenReport(form, "All Reports", "Sales", "Invoice Summary");
                ReportParameters parameters = report.ReportConfiguration.Parameters;
                UltraComboEditor range = (UltraComboEditor)Online.Get(report, "_comboDateRange");

                // Choosing LastMonth in the date range combo writes both date parameters.
                range.SelectedItem = range.Items.ValueList.FindByDataValue("LastMonth");

                // Start is day 1 of the previous month. From any day in month m, first is day 1 of
                // month m-1, and the end below is the day before day 1 of month m, which is the
                // last day of month m-1. AddMonths(-1) also rolls January back into December of
                // the prior year.
                DateTime first = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1);
                Assert.Equal(first, ((DateTime)((UltraDateTimeEditor)parameters["StartDate"].Control).Value).Date);
                Assert.Equal(first.AddMonths(1).AddDays(-1), ((DateTime)((UltraDateTimeEditor)parameters["EndDate"].Control).Value).Date);
                UltraComboEditor locations = (UltraComboEditor)parameters["LocationID"].Control;
                // The comparison is order-sensitive, so the locations must keep the order in which
                // the server lists them.
                Assert.Equal(new[] { "Main Street", "Harbour Road" }, locations.Items.ValueList.ValueListItems.Cast<ValueListItem>().Select(i => i.DisplayText));
            });
        }

        [Fact]
        public void ExecuteReportShowsTheRowsAndTheInformationBar()
        {
            Online.Run(_server, "admin", "Admin#2026", form =>
            {
                ReportForm report = Online.OpenReport(form, "All Reports", "Sales", "Invoice Summary");

                // Runs with the Harbour Road location, for which only invoices 1002 and 1005 are
                // expected.
                Online.Execute(report, "Harbour Road");

                Assert.Equal(new object[] { 1002, 1005 }, Online.Cells(report, "InvoiceNumber"));
                string bar = Online.Get(Online.Get(report, "labelInformationBar"), "Value").ToString();
                Assert.Contains("Rows : 2", bar);
                // The information bar text holds markup, so the elapsed time is followed directly
                // by a '<'.
                Assert.Matches(@"Last Execution Time Elapsed : \d+(\.\d)? (seconds|milliseconds)<", bar);
            });
        }

        [Fact]
        public void DrillDownOpensTheLinesOfTheSelectedInvoiceAndRunsThem()
        {
            Online.Run(_server, "admin", "Admin#2026", form =>
            {
                ReportForm report = Online.OpenReport(form, "All Reports", "Sales", "Invoice Summary");
                Online.Execute(report, "Harbour Road");
                // The last row, invoice 1005, becomes the source of the drill-down.
                report.GridReport.DisplayLayout.Rows.Last().Selected = true;
                // The Drill Down Reports menu is expected to hold exactly one report.
                ToolBase drillDown = ((PopupMenuTool)((UltraToolbarsManager)Online.Get(report, "toolbarReport")).Tools["Drill Down Reports"]).Tools.Cast<ToolBase>().Single();

                Online.Click(report, drillDown);

                // The drill-down opens a new MDI child and fills it later, so the test waits until
                // the active child is a drill-down report with a result set.
                Assert.True(UiThread.WaitFor(() => form.ActiveMdiChild is ReportForm && ((ReportForm)form.ActiveMdiChild).IsDrillDownReport && ((ReportForm)form.ActiveMdiChild).ReportResultSet != null));
                ReportForm lines = (ReportForm)form.ActiveMdiChild;
                Assert.Equal("Invoice Lines", lines.Text);
                Assert.NotEmpty(Online.Cells(lines, "InvoiceNumber"));
                Assert.All(Online.Cells(lines, "InvoiceNumber"), n => Assert.Equal(1005, n));
            });
        }
    }
}
