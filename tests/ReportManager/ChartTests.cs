/*
 * Checks the report window's chart commands on the opened report data. Each test works inside
 * ReportRun.WithReport, calls form methods by name through ReportRun.Invoke, and copies the values
 * it needs into locals that are asserted after WithReport returns. InsertChart fills the chart
 * dialog through a handler given to UiThread.Answer: it sets the name, the Technician label column
 * and the Hours data column, then confirms. The other tests start from that chart and edit, retype
 * or remove it, or build a pie chart on their own.
 */
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1Chart;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTabControl;
using Protractor.Client.ReportManager;
using Protractor.Client.ReportManager.Controls;
using Protractor.Server.ReportServer.Shared;
using Xunit;

namespace Protractor.Tests.ReportManager
{
    /// <summary>
    /// The chart jobs of the report window on the opened report data file (ReportRun): a chart of
    /// Hours by Technician in its own tab.
    /// </summary>
    [Collection("ReportManager Windows")]
    public class ChartTests
    {
        [Fact]
        public void InsertChartAddsATabThatChartsTheRows()
        {
            string tab = null;
            object[] hours = null;
            ReportRun.WithReport(form =>
            {
                InsertChart(form);
                tab = form.Tab.SelectedTab.Text;
                ChartDataSeries series = Chart(form).ChartGroups[0].ChartData.SeriesList[0];
                // The Y values are copied out inside the callback, because the assertion runs only
                // after WithReport returns.
                hours = Enumerable.Range(0, series.Y.Length).Select(i => series.Y[i]).ToArray();
            });
            Assert.Equal("Hours by technician", tab);
            Assert.Equal(new object[] { 2.0, 1.5, 3.0, 4.0 }, hours.Select(h => System.Convert.ToDouble(h)).Cast<object>().ToArray());
        }

        [Fact]
        public void ChangeChartTypeRedrawsTheChartAsTheNewType()
        {
            Chart2DTypeEnum type = Chart2DTypeEnum.XYPlot;
            ReportRun.WithReport(form =>
            {
                InsertChart(form);
                // Given a type name, UpdateChart changes the chart type. The rename test passes an
                // empty string instead and answers the edit dialog.
                ReportRun.Invoke(form, "UpdateChart", "Pie");
                type = Chart(form).ChartGroups[0].ChartType;
            });
            Assert.Equal(Chart2DTypeEnum.Pie, type);
        }

        [Fact]
        public void EditChartRenamesItsTab()
        {
            string tab = null;
            ReportRun.WithReport(form =>
            {
                InsertChart(form);
                using (UiThread.Answer(f =>
                {
                    // Only the name is changed before confirming, so the selected tab's text must
                    // follow the new name.
                    GridJobTests.Field<UltraTextEditor>(f, "textChartName").Text = "Hours";
                    GridJobTests.Field<UltraButton>(f, "buttonOK").PerformClick();
                }))
                {
                    ReportRun.Invoke(form, "UpdateChart", string.Empty);
                }
                tab = form.Tab.SelectedTab.Text;
            });
            Assert.Equal("Hours", tab);
        }

        [Fact]
        public void RemoveChartDropsItsTabOnceConfirmed()
        {
            int before = 0, after = 0;
            ReportRun.WithReport(form =>
            {
                InsertChart(form);
                before = form.Tab.Tabs.Count;
                // Answering Yes confirms the removal, and the tab count must then drop by exactly
                // one.
                using (UiThread.Answer(f => f.DialogResult = DialogResult.Yes))
                {
                    ReportRun.Invoke(form, "RemoveChart");
                }
                after = form.Tab.Tabs.Count;
            });
            Assert.Equal(before - 1, after);
        }

        [Fact]
        public void PieChartOfAColumnMissingFromTheReportColumnsStillBuilds()
        {
            int series = 0;
            ReportRun.WithReport(form =>
            {
                InsertChart(form);
                // A chart built by hand is paired with an empty ReportColumns, so neither
                // Technician nor Hours is among the report's columns when the control builds its
                // chart.
                var reportChart = new ReportChart();
                reportChart.InitializeToDefault();
                reportChart.Type = ReportChart.ChartTypePie;
                reportChart.LabelColumn = "Technician";
                reportChart.DataColumns.ColumnCollection.Add("Hours");
                using (var control = new ReportChartControl(form, reportChart, new ReportColumns()))
                {
                    series = StartTests.Controls(control).OfType<C1Chart>().Single().ChartGroups[0].ChartData.SeriesList.Count;
                }
            });
            Assert.Equal(6, series); // the hidden start slice, four rows and Others
        }

        private static void InsertChart(ReportForm form)
        {
            using (UiThread.Answer(f =>
            {
                GridJobTests.Field<UltraTextEditor>(f, "textChartName").Text = "Hours by technician";
                // Picks the Technician entry as the label column, which becomes the chart's
                // categories.
                GridJobTests.Pick(GridJobTests.Field<UltraComboEditor>(f, "comboChartLabelColumn"), "Technician");
                UltraListView source = GridJobTests.Field<UltraListView>(f, "listSourceDataColumns");
                // Hours must be selected in the source list before Add moves it into the chart's
                // data columns; Single throws if it is missing or appears twice.
                source.SelectedItems.Add(source.Items.Cast<UltraListViewItem>().Single(i => i.Key == "Hours"));
                GridJobTests.Field<UltraButton>(f, "buttonAddColumn").PerformClick();
                GridJobTests.Field<UltraButton>(f, "buttonOK").PerformClick();
            }))
            {
                // "Column" gives the type of the new chart, which is opened in a tab of its own.
                ReportRun.Invoke(form, "CreateChart", "Column");
            }
        }

        private static C1Chart Chart(ReportForm form)
        {
            UltraTab tab = form.Tab.SelectedTab;
            // Single throws unless the selected tab holds exactly one C1Chart, which ties each
            // check to the chart's own tab.
            return StartTests.Controls(tab.TabPage).OfType<C1Chart>().Single();
        }
    }
}
