/*
 * Tests of the report window's grid jobs. Each test opens a report through ReportRun.WithReport
 * and calls one of the form's job methods by name. It copies the resulting grid state into locals
 * captured by the lambda and asserts on them only after WithReport returns. A dialog opened by a
 * job is filled in by the callback given to UiThread.Answer, which stays registered until its
 * using block ends right after the invoke. Private controls are reached through Field, combos are
 * set by their display text through Pick, and Column and Cells read the first band of the grid.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Protractor.Client.ReportManager;
using Xunit;

namespace Protractor.Tests.ReportManager
{
    /// <summary>
    /// The report window's grid jobs on an opened report data file (Technician, Hours, Price:
    /// Ann 2 50, Bob 1.5 80, Ann 3 40, Cy 4 60), each through its own dialog.
    /// </summary>
    [Collection("ReportManager Windows")]
    public class GridJobTests
    {
        [Fact]
        public void ColumnChooserHidesAColumnAndResetColumnsShowsItAgain()
        {
            // Set inside the report run and checked after it, so a failed assertion is not raised
            // inside WithReport.
            bool hidden = false, shownAgain = false;
            ReportRun.WithReport(form =>
            {
                ReportRun.Invoke(form, "DisplayColumnChooser");
                ReportColumnChooserForm chooser = Application.OpenForms.OfType<ReportColumnChooserForm>().Single();
                CheckedListBox list = StartTests.Controls(chooser).OfType<CheckedListBox>().Single();
                // Unchecking the Hours item is expected to hide the column at once, without
                // confirming the chooser. If no item reads "Hours", FindIndex returns -1 and
                // SetItemChecked throws.
                list.SetItemChecked(list.Items.Cast<object>().ToList().FindIndex(i => i.ToString() == "Hours"), false);
                hidden = Column(form, "Hours").Hidden;
                ReportRun.Invoke(form, "ResetColumns");
                shownAgain = !Column(form, "Hours").Hidden;
            });
            Assert.True(hidden);
            Assert.True(shownAgain);
        }

        [Fact]
        public void CalculatedColumnShowsTheFormulaResultInEachRow()
        {
            object[] amounts = null;
            ReportRun.WithReport(form =>
            {
                // The callback gets the dialog the job opens. buttonAdd puts the new column into
                // the dialog's list, and OK then applies that list.
                using (UiThread.Answer(f =>
                {
                    Field<UltraTextEditor>(f, "textColumnName").Text = "Amount";
                    Field<UltraTextEditor>(f, "textColumnHeader").Text = "Amount";
                    Pick(Field<UltraComboEditor>(f, "comboDataType"), "System.Decimal");
                    Field<UltraTextEditor>(f, "textFormula").Text = "[Hours] * [Price]";
                    Field<UltraButton>(f, "buttonAdd").PerformClick();
                    Field<UltraButton>(f, "buttonOK").PerformClick();
                }))
                {
                    // The job runs while the answer is still registered, so the dialog it shows is
                    // filled in by the callback above.
                    ReportRun.Invoke(form, "SetCalculatedColumns");
                }
                amounts = Cells(form, "Amount");
            });
            // Hours times Price row by row: 2×50=100, 1.5×80=120, 3×40=120 and 4×60=240. The
            // values are decimals because the data type was set to System.Decimal.
            Assert.Equal(new object[] { 100m, 120m, 120m, 240m }, amounts);
        }

        [Fact]
        public void SortOrdersTheRowsByTheChosenColumnUntilCleared()
        {
            object[] prices = null, cleared = null;
            ReportRun.WithReport(form =>
            {
                using (UiThread.Answer(f =>
                {
                    Pick(Field<UltraComboEditor>(f, "comboSortColumn0"), "Price");
                    // The expected order shows that true here means descending: 80, 60, 50, 40.
                    Field<UltraOptionSet>(f, "optionSortDirection0").Value = true;
                    Field<UltraButton>(f, "buttonOK").PerformClick();
                }))
                {
                    ReportRun.Invoke(form, "SetColumnSortOrder");
                }
                prices = Cells(form, "Price");
                ReportRun.Invoke(form, "ClearColumnSortOrder");
                // Clearing the sort brings the rows back to file order: Ann 50, Bob 80, Ann 3
                // hours at 40, Cy 60.
                cleared = Cells(form, "Price");
            });
            Assert.Equal(new object[] { 80m, 60m, 50m, 40m }, prices);
            Assert.Equal(new object[] { 50m, 80m, 40m, 60m }, cleared);
        }

        [Fact]
        public void GroupByMakesOneRowPerValueUntilCleared()
        {
            string[] groups = null;
            int rows = 0;
            ReportRun.WithReport(form =>
            {
                using (UiThread.Answer(f =>
                {
                    Pick(Field<UltraComboEditor>(f, "comboGroupByColumn0"), "Technician");
                    // The groups are expected in ascending order Ann, Bob, Cy with this direction
                    // value.
                    Field<UltraOptionSet>(f, "optionSortDirection0").Value = false;
                    Field<UltraButton>(f, "buttonOK").PerformClick();
                }))
                {
                    ReportRun.Invoke(form, "SetGroupBy");
                }
                // Group rows replace the data rows at the top level. Each description counts its
                // rows, so Ann shows "2 items" and the others show "1 item".
                groups = form.GridReport.DisplayLayout.Rows.Where(r => r.IsGroupByRow).Select(r => r.Description).ToArray();
                ReportRun.Invoke(form, "ClearGroupBy");
                // After ClearGroupBy, all four data rows sit at the top level again.
                rows = form.GridReport.DisplayLayout.Rows.Count(r => r.IsDataRow);
            });
            Assert.Equal(4, rows);
            Assert.Equal(new[] { "Technician : Ann (2 items)", "Technician : Bob (1 item)", "Technician : Cy (1 item)" }, groups);
        }

        [Fact]
        public void FilterHidesTheRowsThatFailTheConditionUntilCleared()
        {
            object[] prices = null;
            int rows = 0;
            string bar = null;
            ReportRun.WithReport(form =>
            {
                using (UiThread.Answer(f =>
                {
                    // The column is set through Value rather than Pick, so the combo matches on
                    // its item value.
                    Field<UltraComboEditor>(f, "comboColumn").Value = "Price";
                    Pick(Field<UltraComboEditor>(f, "comboCondition"), ">");
                    Field<UltraTextEditor>(f, "textValue").Text = "55";
                    Field<UltraButton>(f, "buttonAdd").PerformClick();
                    Field<UltraButton>(f, "buttonOK").PerformClick();
                }))
                {
                    ReportRun.Invoke(form, "SetFilter");
                }
                // Only the prices 80 (Bob) and 60 (Cy) are greater than 55, so these are the rows
                // left unfiltered.
                prices = form.GridReport.DisplayLayout.Rows.Where(r => !r.IsFilteredOut).Select(r => r.GetCellValue(Column(form, "Price"))).ToArray();
                // The information bar holds formatted markup, so the ">" of the condition is read
                // back as "&gt;".
                bar = Field<Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel>(form, "labelInformationBar").Value.ToString();
                ReportRun.Invoke(form, "ClearFilter");
                rows = form.GridReport.DisplayLayout.Rows.Count(r => !r.IsFilteredOut);
            });
            Assert.Equal(4, rows);
            Assert.Equal(new object[] { 80m, 60m }, prices);
            Assert.Contains("Filters : Price &gt; 55", bar);
        }

        [Fact]
        public void FilterIsNotEmptyHidesARowWhoseCellIsEmpty()
        {
            object[] technicians = null;
            ReportRun.WithReport(form =>
            {
                ((Infragistics.Win.UltraWinDataSource.UltraDataRow)form.GridReport.DisplayLayout.Rows.ElementAt(1).ListObject)[0] = null;
                using (UiThread.Answer(f =>
                {
                    Field<UltraComboEditor>(f, "comboColumn").Value = "Technician";
                    Pick(Field<UltraComboEditor>(f, "comboCondition"), "Is Not Empty");
                    Field<UltraButton>(f, "buttonAdd").PerformClick();
                    Field<UltraButton>(f, "buttonOK").PerformClick();
                }))
                {
                    ReportRun.Invoke(form, "SetFilter");
                }
                technicians = form.GridReport.DisplayLayout.Rows.Where(r => !r.IsFilteredOut).Select(r => r.GetCellValue(Column(form, "Technician"))).ToArray();
            });
            // Bob's row is the only one filtered out, so the two Ann rows and Cy's row remain, in
            // file order.
            Assert.Equal(new object[] { "Ann", "Ann", "Cy" }, technicians);
        }

        [Fact]
        public void FilterRefusesAValueThatIsNotOfTheColumnType()
        {
            var answered = new System.Collections.Generic.List<string>();
            int rows = 0;
            ReportRun.WithReport(form =>
            {
                using (UiThread.Answer(f =>
                {
                    // Records the caption of every form answered. The test expects two: the filter
                    // dialog and the message box that rejects "cheap".
                    answered.Add(f.Text);
                    // Any form other than the filter dialog, here the message box, is closed with
                    // OK so the filter dialog can go on.
                    if (!(f is ReportFilterForm))
                    {
                        f.DialogResult = DialogResult.OK;
                        return;
                    }
                    Field<UltraComboEditor>(f, "comboColumn").Value = "Price";
                    Field<UltraTextEditor>(f, "textValue").Text = "cheap";
                    // Clicked from the message loop, so the message box it opens is answered too.
                    f.BeginInvoke((Action)(() =>
                    {
                        Field<UltraButton>(f, "buttonAdd").PerformClick();
                        Field<UltraButton>(f, "buttonOK").PerformClick();
                    }));
                }))
                {
                    ReportRun.Invoke(form, "SetFilter");
                }
                rows = form.GridReport.DisplayLayout.Rows.Count(r => !r.IsFilteredOut);
            });
            // Exactly one extra form, the rejection message, is expected beyond the filter dialog.
            Assert.Equal(2, answered.Count);
            // The refused value adds no condition, so all four rows stay visible.
            Assert.Equal(4, rows);
        }

        [Fact]
        public void SummaryAddsTheSumOfAColumn()
        {
            string total = null;
            ReportRun.WithReport(form =>
            {
                using (UiThread.Answer(f =>
                {
                    Pick(Field<UltraComboEditor>(f, "comboColumn"), "Price");
                    Field<UltraComboEditor>(f, "comboType").Value = "Sum";
                    Field<UltraButton>(f, "buttonAdd").PerformClick();
                    Field<UltraComboEditor>(f, "comboSummaryDisplayLocation").Value = "GrandSummaryBottom";
                    Field<UltraButton>(f, "buttonOK").PerformClick();
                }))
                {
                    ReportRun.Invoke(form, "SetSummary");
                }
                RowsCollection rows = form.GridReport.DisplayLayout.Rows;
                // The sum of Price is 50+80+40+60=230. The text is read from the top-level rows'
                // value for the first summary of band 0.
                total = rows.SummaryValues[form.GridReport.DisplayLayout.Bands[0].Summaries[0]].SummaryText;
            });
            Assert.Equal("230", total);
        }

        /// <summary>
        /// Reads a non-public instance field by its exact name on the runtime type of owner. If no
        /// such field exists, GetField returns null and the call then throws. The cast throws if
        /// the field's type is not T.
        /// </summary>
        internal static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        /// <summary>
        /// Selects an item by its display text. If several items match, the last one wins; if none
        /// matches, the selection is left as it was.
        /// </summary>
        internal static void Pick(UltraComboEditor combo, string text)
        {
            for (int i = 0; i < combo.Items.Count; i++)
            {
                if (combo.Items[i].DisplayText == text) combo.SelectedIndex = i;
            }
        }

        /// <summary>
        /// Looks up a column by key in the first band, the only band these tests read.
        /// </summary>
        private static UltraGridColumn Column(ReportForm form, string key)
        {
            return form.GridReport.DisplayLayout.Bands[0].Columns[key];
        }

        /// <summary>
        /// Returns the cell values of the top-level rows in their current order, so after a sort
        /// the array follows the sorted order.
        /// </summary>
        private static object[] Cells(ReportForm form, string key)
        {
            return form.GridReport.DisplayLayout.Rows.Select(r => r.GetCellValue(Column(form, key))).ToArray();
        }
    }
}
