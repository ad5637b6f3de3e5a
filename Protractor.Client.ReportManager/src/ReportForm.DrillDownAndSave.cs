/*
 * Turns a grid row into parameters for a drill-down report, reads the current parameter values
 * back out of the editor controls, and saves the grid layout as an XML file of local layouts.
 * PopulateDrillDownReportParameters maps the clicked row's cells onto the child report's
 * parameters and onto a parallel set of display parameters, with
 * AssignDrillDownReportDisplayParameter producing the display text. SaveReportLayout asks the user
 * for header details unless this is a drill-down report. It then combines GetCurrentReportLayout
 * with the optional output of GetCurrentReportParameterValues and passes the result to
 * SaveToLocalXMLFile. Both PopulateDrillDownReportParameters and GetCurrentReportParameterValues
 * read form fields, such as the parent parameter values and _reportConfiguration, that must
 * already be filled in.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Protractor.Client.ReportManager.i18n;
using Protractor.Client.ReportManager.Objects;
using Protractor.Common.Toolkit.Data;
using Protractor.Common.Toolkit.Windows;
using Protractor.Server.ReportServer.Shared;

namespace Protractor.Client.ReportManager
{
    /// <summary>
    /// Report form.
    /// </summary>
    public partial class ReportForm : Form, i18n.Ii18nizableForm
    {
        #region Drill Down Members

        /// <summary>
        /// Populate drill down report parameters.
        /// </summary>
        /// <param name="drillDownReport">Drill down report connectivity.</param>
        /// <param name="reportConfiguration">Drill down report configuration.</param>
        /// <param name="reportColumns">Parent report display columns.</param>
        /// <param name="reportResultColumns">Parent report result columns.</param>
        /// <param name="reportDataRow">Selected row for populating drill down report parameters.</param>        
        /// <param name="displayParameters">Display parameters.</param>
        private bool PopulateDrillDownReportParameters(DrillDownReport drillDownReport, ReportConfiguration reportConfiguration, ReportColumns reportColumns, ReportColumns reportResultColumns,
            ReportDataRow reportDataRow, ReportParameters displayParameters)
        {
            // These three locals are reset and reused for each parameter, once for the value
            // column lookup and again for the display-text column lookup.
            int resultColumnCollectionIndex = -1;
            ReportColumn column = null;
            ReportColumn resultColumn = null;

            // Any null argument stops the method with false before anything changes, so
            // displayParameters is only cleared once every input is present.
            if (drillDownReport == null)
            {
                return false;
            }

            if (reportConfiguration == null)
            {
                return false;
            }

            if (reportColumns == null)
            {
                return false;
            }

            if (reportResultColumns == null)
            {
                return false;
            }

            if (reportDataRow == null)
            {
                return false;
            }

            if (displayParameters == null)
            {
                return false;
            }

            // The display list is rebuilt from scratch each time, so calling this again for
            // another row never leaves stale entries behind.
            displayParameters.ParameterCollection.Clear();

            DrillDownReportParameters drillDownReportParameters = drillDownReport.Parameters;
            foreach (ReportParameter reportParameter in reportConfiguration.Parameters.ParameterCollection)
            {
                // The clone holds what the user is shown. reportParameter itself carries the value
                // that is passed to the child report, so the two can differ, for example an ID
                // versus its caption.
                ReportParameter displayParameter = reportParameter.Clone() as ReportParameter;
                ReportParameter parentParameterValue = _reportParameterValues[reportParameter.Name];
                if (parentParameterValue != null)
                {
                    // This writes into reportConfiguration's own parameter objects, so the
                    // configuration passed in is changed by this call and not only read.
                    reportParameter.Value = parentParameterValue.Value;
                    displayParameter.Value = reportParameter.Value;
                }
                DrillDownReportParameter drillDownReportParameter = drillDownReportParameters[reportParameter.Name];
                // A parameter with no drill-down mapping is added as the configuration object
                // itself, holding whatever parent value it received above, and gets no row-based
                // value.
                if (drillDownReportParameter == null)
                {
                    displayParameters.ParameterCollection.Add(reportParameter);
                    continue;
                }
                resultColumnCollectionIndex = -1;
                // Both collections are looked up by the same column name. The index in
                // reportResultColumns picks the cell in reportDataRow.DataCollection, while
                // reportColumns supplies the caption, type and format used for display.
                column = reportColumns[drillDownReportParameter.ValueLocalColumn];
                resultColumn = reportResultColumns[drillDownReportParameter.ValueLocalColumn];
                if (resultColumn != null)
                {
                    resultColumnCollectionIndex = reportResultColumns.ColumnCollection.IndexOf(resultColumn);
                }

                // The range check keeps a short or empty data row from causing an out-of-range
                // index. In that case the parameter keeps its parent value.
                if (resultColumnCollectionIndex >= 0 && resultColumnCollectionIndex < reportDataRow.DataCollection.Count)
                {
                    reportParameter.Value = reportDataRow.DataCollection[resultColumnCollectionIndex];
                    if (column != null)
                    {
                        // The value cell also fills the display parameter first. The display-text
                        // column below overwrites it when that column can be found.
                        AssignDrillDownReportDisplayParameter(displayParameter, column,
                            reportDataRow.DataCollection[resultColumnCollectionIndex]);
                    }
                }

                resultColumnCollectionIndex = -1;
                column = reportColumns[drillDownReportParameter.DisplayTextLocalColumn];
                resultColumn = reportResultColumns[drillDownReportParameter.DisplayTextLocalColumn];
                if (resultColumn != null)
                {
                    resultColumnCollectionIndex = reportResultColumns.ColumnCollection.IndexOf(resultColumn);
                }

                // This is the same lookup as above, but for the column holding readable text. Only
                // the display parameter is updated, and the value sent to the child report is left
                // as it is.
                if (column != null && resultColumnCollectionIndex >= 0 && resultColumnCollectionIndex < reportDataRow.DataCollection.Count)
                {
                    AssignDrillDownReportDisplayParameter(displayParameter, column,
                        reportDataRow.DataCollection[resultColumnCollectionIndex]);
                }

                // Some time there is no data, so no result columns.
                // Use parent page's display values instead.
                if (column == null || resultColumn == null)
                {
                    if (_displayParameterValues != null)
                    {
                        ReportParameter parentDisplayParameter = _displayParameterValues[reportParameter.Name];
                        if (parentDisplayParameter != null)
                        {
                            displayParameter.Text = parentDisplayParameter.Text;
                            displayParameter.Type = parentDisplayParameter.Type;
                            displayParameter.Value = parentDisplayParameter.Value;
                        }
                    }
                }
                // A non-empty caption set on the drill-down mapping overrides any label taken from
                // the column or from the parent.
                if (!string.IsNullOrEmpty(drillDownReportParameter.ReportParameterText))
                {
                    displayParameter.Text = drillDownReportParameter.ReportParameterText;
                }
                // Mapped parameters are added as the clone. Unmapped ones are added as the
                // original object, as noted above.
                displayParameters.ParameterCollection.Add(displayParameter);
            }

            return true;
        }

        /// <summary>
        /// The label always becomes the column's text. Only the default branch changes Type. The
        /// Boolean and DateTime branches keep the raw cell string and leave the parameter's
        /// existing Type as it was.
        /// </summary>
        private void AssignDrillDownReportDisplayParameter(ReportParameter drillDownReportDisplayParameter,
            ReportColumn reportColumn, string value)
        {
            drillDownReportDisplayParameter.Text = reportColumn.Text;

            string format;
            switch (reportColumn.DataType)
            {
                case "System.Boolean":
                    drillDownReportDisplayParameter.Value = value;
                    break;

                case "System.DateTime":
                    drillDownReportDisplayParameter.Value = value;
                    break;

                default:
                    format = string.Empty;
                    if (string.IsNullOrEmpty(reportColumn.Format))
                    {
                        format = "{0}";
                    }
                    else
                    {
                        // The doubled braces escape to literal braces. For example, a column
                        // Format of "N2" produces the format string "{0:N2}", and an empty Format
                        // falls back to plain "{0}".
                        format = string.Format("{{0:{0}}}", reportColumn.Format);
                    }
                    // The cell string is converted to the column's declared .NET type, so numeric
                    // formats apply to a number rather than text. For example, "1234.5" as
                    // System.Decimal with "{0:N2}" gives "1,234.50" under an en-US culture.
                    object resultValue = ConvertHelper.FromString(value, Type.GetType(reportColumn.DataType));
                    if (resultValue is DateTime)
                    {
                        // A DateTime result is shifted to local time before formatting. This
                        // matches GetCurrentReportParameterValues, which stores date parameters as
                        // universal time.
                        resultValue = ((DateTime)resultValue).ToLocalTime();
                    }
                    // Once formatted, the value is plain text, so the parameter is retyped as
                    // System.String to stop it being parsed again as the column's type.
                    drillDownReportDisplayParameter.Type = typeof(string).FullName;
                    drillDownReportDisplayParameter.Value = string.Format(format, resultValue);
                    break;
            }
        }
        #endregion

        #region Report Members

        /// <summary>
        /// Get report current parameter values.
        /// </summary>
        /// <returns></returns>
        public ReportParameters GetCurrentReportParameterValues()
        {
            // Drill-down and data-file reports return a clone of the stored configuration
            // parameters as they are. Only other reports read values live from their editor
            // controls below.
            if (IsDrillDownReport || IsFromDataFile)
            {
                return _reportConfiguration.Parameters.Clone() as ReportParameters;
            }
            else
            {
                ReportParameters result = new ReportParameters();
                foreach (ReportParameter reportParameter in _reportConfiguration.Parameters.ParameterCollection)
                {
                    ReportParameter resultReportParameter = reportParameter.Clone() as ReportParameter;
                    // The clone gets the same control reference as the source parameter, so the
                    // type checks below can read the editor bound to this parameter.
                    resultReportParameter.Control = reportParameter.Control;
                    // A parameter with no editor is still included, with empty Value and
                    // ValueText, so the result lists every configured parameter.
                    if (resultReportParameter.Control == null)
                    {
                        resultReportParameter.Value = string.Empty;
                        resultReportParameter.ValueText = string.Empty;

                        result.ParameterCollection.Add(resultReportParameter);
                        continue;
                    }

                    if (resultReportParameter.Control is UltraComboEditor)
                    {
                        UltraComboEditor comboEditor = resultReportParameter.Control as UltraComboEditor;
                        if (comboEditor.SelectedItem != null)
                        {
                            // For combos, Value holds the item's data value and ValueText its
                            // caption, so a saved parameter can be shown again without looking the
                            // caption up.
                            resultReportParameter.Value = ConvertHelper.ToString(comboEditor.SelectedItem.DataValue);
                            resultReportParameter.ValueText = comboEditor.SelectedItem.DisplayText;
                        }
                        else
                        {
                            resultReportParameter.Value = string.Empty;
                            resultReportParameter.ValueText = string.Empty;
                        }
                    }
                    else if (resultReportParameter.Control is UltraTextEditor)
                    {
                        UltraTextEditor textEditor = resultReportParameter.Control as UltraTextEditor;
                        resultReportParameter.Value = textEditor.Text;
                        resultReportParameter.ValueText = string.Empty;
                    }
                    else if (resultReportParameter.Control is UltraDateTimeEditor)
                    {
                        UltraDateTimeEditor dateTimeEditor = resultReportParameter.Control as UltraDateTimeEditor;
                        // Dates are stored as universal time, and
                        // AssignDrillDownReportDisplayParameter turns them back into local time
                        // for display.
                        resultReportParameter.Value = ConvertHelper.ToString(((DateTime)dateTimeEditor.Value).ToUniversalTime());
                        resultReportParameter.ValueText = string.Empty;
                    }
                    else if (resultReportParameter.Control is UltraCheckEditor)
                    {
                        UltraCheckEditor checkEditor = resultReportParameter.Control as UltraCheckEditor;
                        resultReportParameter.Value = ConvertHelper.ToString(checkEditor.Checked);
                        resultReportParameter.ValueText = string.Empty;
                    }
                    else if (resultReportParameter.Control is UltraCurrencyEditor)
                    {
                        UltraCurrencyEditor currency = resultReportParameter.Control as UltraCurrencyEditor;
                        resultReportParameter.Value = ConvertHelper.ToString(currency.Value);
                        resultReportParameter.ValueText = string.Empty;
                    }
                    else if (resultReportParameter.Control is UltraNumericEditor)
                    {
                        UltraNumericEditor numeric = resultReportParameter.Control as UltraNumericEditor;
                        resultReportParameter.Value = ConvertHelper.ToString(numeric.Value);
                        resultReportParameter.ValueText = string.Empty;
                    }

                    // A control type that matches none of the branches above is added with
                    // whatever value was cloned from the configuration.
                    result.ParameterCollection.Add(resultReportParameter);
                }
                // A selected date range with a non-empty data value is added as an extra parameter
                // named "DateRange", with empty Type and SubType, after all configured parameters.
                if (_comboDateRange != null
                    && _comboDateRange.SelectedItem != null
                    && !string.IsNullOrEmpty(_comboDateRange.SelectedItem.DataValue.ToString()))
                {
                    ReportParameter reportParameter = new ReportParameter();
                    reportParameter.Name = "DateRange";
                    reportParameter.Type = string.Empty;
                    reportParameter.SubType = string.Empty;
                    reportParameter.Value = _comboDateRange.SelectedItem.DataValue.ToString();
                    result.ParameterCollection.Add(reportParameter);
                }
                return result;
            }
        }

        /// <summary>
        /// Get current report layout.
        /// </summary>
        /// <returns></returns>
        public ReportLayout GetCurrentReportLayout()
        {
            // Builds a new layout from the grid's first band only. Any deeper bands are not
            // captured.
            ReportLayout result = new ReportLayout();
            result.ReportDisplayID = _reportConfiguration.Header.DisplayID;
            result.ReportID = _reportConfiguration.Header.ReportID;
            // A saved personal report keeps its own name and description, while other reports take
            // theirs from the configuration header.
            if (IsMyReport)
            {
                result.ReportName = _reportLayout.ReportName;
                result.ReportDescription = _reportLayout.ReportDescription;
            }
            else
            {
                result.ReportName = _reportConfiguration.Header.Name;
                result.ReportDescription = _reportConfiguration.Header.Description;
            }

            //Columns.
            foreach (UltraGridColumn column in gridReport.DisplayLayout.Bands[0].Columns)
            {
                ReportLayoutColumn resultReportLayoutColumn = new ReportLayoutColumn();
                resultReportLayoutColumn.Name = column.Key;
                resultReportLayoutColumn.Type = column.DataType.ToString();
                resultReportLayoutColumn.Format = column.Format;
                // DataPosition is the column's index in the band, while VisiblePosition below is
                // where the header is shown. Both are stored so order and placement can be
                // restored separately.
                resultReportLayoutColumn.DataPosition = column.Index;
                resultReportLayoutColumn.Hidden = column.Hidden;

                resultReportLayoutColumn.DisplayAttribute.VisiblePosition = column.Header.VisiblePosition;
                // Without a row layout there are no real grid coordinates, so each column gets a
                // 2x2 cell in a single row. OriginX is twice the number of columns already added,
                // so the third column gets OriginX 4. Width and header height are used for both
                // label and cell.
                if (column.Band.RowLayoutStyle == RowLayoutStyle.None)
                {
                    resultReportLayoutColumn.DisplayAttribute.LabelWidth = column.Width;
                    resultReportLayoutColumn.DisplayAttribute.LabelHeight = column.Header.Height;
                    resultReportLayoutColumn.DisplayAttribute.CellWidth = column.Width;
                    resultReportLayoutColumn.DisplayAttribute.CellHeight = column.Header.Height;
                    resultReportLayoutColumn.DisplayAttribute.OriginX = result.Columns.ColumnCollection.Count * 2;
                    resultReportLayoutColumn.DisplayAttribute.OriginY = 0;
                    resultReportLayoutColumn.DisplayAttribute.SpanX = 2;
                    resultReportLayoutColumn.DisplayAttribute.SpanY = 2;
                }
                else
                {
                    resultReportLayoutColumn.DisplayAttribute.LabelWidth
                        = column.RowLayoutColumnInfo.ActualLabelSize.Width;
                    resultReportLayoutColumn.DisplayAttribute.LabelHeight
                        = column.RowLayoutColumnInfo.ActualLabelSize.Height;
                    resultReportLayoutColumn.DisplayAttribute.CellWidth
                        = column.RowLayoutColumnInfo.ActualCellSize.Width;
                    resultReportLayoutColumn.DisplayAttribute.CellHeight
                        = column.RowLayoutColumnInfo.ActualCellSize.Height;
                    // With a row layout, the actual origin, span and measured label and cell sizes
                    // are copied from the grid's row-layout info.
                    resultReportLayoutColumn.DisplayAttribute.OriginX = column.RowLayoutColumnInfo.OriginX;
                    resultReportLayoutColumn.DisplayAttribute.OriginY = column.RowLayoutColumnInfo.OriginY;
                    resultReportLayoutColumn.DisplayAttribute.SpanX = column.RowLayoutColumnInfo.SpanX;
                    resultReportLayoutColumn.DisplayAttribute.SpanY = column.RowLayoutColumnInfo.SpanY;
                }

                result.Columns.ColumnCollection.Add(resultReportLayoutColumn);
            }

            //Calculated Columns.
            foreach (UltraGridColumn column in gridReport.DisplayLayout.Bands[0].Columns)
            {
                // Calculated columns are recognised only by a ReportCalculatedColumn object in the
                // column's Tag. A clone of that object is stored, so later edits in the grid do
                // not change the saved layout.
                ReportCalculatedColumn reportCalculatedColumn = column.Tag as ReportCalculatedColumn;
                if (reportCalculatedColumn != null)
                {
                    result.CalculatedColumns.ColumnCollection.Add(
                        (reportCalculatedColumn.Clone() as ReportCalculatedColumn));
                }
            }

            //Sorted columns.
            foreach (UltraGridColumn sortedColumn in gridReport.DisplayLayout.Bands[0].SortedColumns)
            {
                ReportLayoutSortedColumn reportLayoutSortedColumn = new ReportLayoutSortedColumn();
                reportLayoutSortedColumn.Name = sortedColumn.Key;
                // Sorted columns also carry group-by state, so grouping is saved through this same
                // list.
                reportLayoutSortedColumn.GroupIndicator = sortedColumn.IsGroupByColumn;
                reportLayoutSortedColumn.SortIndicator = sortedColumn.SortIndicator.ToString();
                result.SortedColumns.SortedColumnCollection.Add(reportLayoutSortedColumn);
            }

            //Filters.
            foreach (ColumnFilter columnFilter in gridReport.DisplayLayout.Bands[0].ColumnFilters)
            {
                foreach (FilterCondition filterCondition in columnFilter.FilterConditions)
                {
                    // Only AdvancedFilterCondition entries are saved. Any other kind of filter
                    // condition is skipped.
                    AdvancedFilterCondition advancedFilterCondition = filterCondition as AdvancedFilterCondition;
                    if (advancedFilterCondition != null)
                    {
                        ReportColumnFilter reportColumnFilter = new ReportColumnFilter();
                        reportColumnFilter.ColumnName = advancedFilterCondition.Column.Key;
                        reportColumnFilter.Operator = advancedFilterCondition.ComparisonOperator.ToString();
                        reportColumnFilter.CompareValue = ConvertHelper.ToString(advancedFilterCondition.CompareValue);
                        reportColumnFilter.CompareValueRange = advancedFilterCondition.CompareValueRange;
                        // A missing range is stored as an empty string.
                        if (reportColumnFilter.CompareValueRange == null)
                        {
                            reportColumnFilter.CompareValueRange = string.Empty;
                        }
                        result.ColumnFilters.FilterCollection.Add(reportColumnFilter);
                    }
                }
            }

            //Summaries.
            if (gridReport.DisplayLayout.Bands[0].Summaries.Count > 0)
            {
                ReportSummarySettings reportSummarySettings = new ReportSummarySettings();
                foreach (SummarySettings summarySettings in gridReport.DisplayLayout.Bands[0].Summaries)
                {
                    ReportSummaryColumn reportSummaryColumn = new ReportSummaryColumn();
                    reportSummaryColumn.Name = summarySettings.SourceColumn.Key;
                    reportSummaryColumn.Type = UIHelper.SummaryTypeToString(summarySettings.SummaryType);
                    reportSummarySettings.Columns.ColumnCollection.Add(reportSummaryColumn);
                }
                reportSummarySettings.Locations = UIHelper.SummaryDisplayAreasToReportSummaryLocations(
                                                            gridReport.DisplayLayout.Override.SummaryDisplayArea);
                result.Summaries = reportSummarySettings;
            }

            //Charts.
            result.ReportCharts = _reportCharts;

            // ReportCharts is set to the form's own chart collection object, not a copy.
            return result;
        }

        /// <summary>
        /// Save report layout.
        /// </summary>
        /// <param name="saveAs">Save As indicator.</param>
        private void SaveReportLayout(bool saveAs)
        {
            ReportConfigurationHeader reportConfigurationHeader = null;

            //Get save layout information.
            ReportParameters currentParameterValues = null;
            // Drill-down pages skip the dialog and save under the configuration header's name, and
            // they never save parameter values.
            if (IsDrillDownReport)
            {
                reportConfigurationHeader = ReportConfiguration.Header.Clone() as ReportConfigurationHeader;
            }
            else
            {
                using (ReportSaveLayoutForm detailForm = new ReportSaveLayoutForm())
                {
                    detailForm.ReportHeader = ReportConfiguration.Header.Clone() as ReportConfigurationHeader;
                    if (IsMyReport)
                    {
                        // When re-saving a personal report, the dialog is filled in with that
                        // layout's name and description, and saving parameter values starts
                        // switched off.
                        detailForm.ReportHeader.Name = ReportLayout.ReportName;
                        detailForm.ReportHeader.Description = ReportLayout.ReportDescription;
                        detailForm.SaveParameterValues = false;
                    }
                    // Cancelling the dialog, or closing it without a header, ends the save without
                    // writing anything.
                    if (detailForm.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    {
                        return;
                    }

                    reportConfigurationHeader = detailForm.ReportHeader;
                    if (reportConfigurationHeader == null)
                    {
                        return;
                    }

                    if (detailForm.SaveParameterValues)
                    {
                        // Parameter values are captured only if the user asked for it in the
                        // dialog. This must happen before the layout is built so the values
                        // reflect the editors at save time.
                        currentParameterValues = GetCurrentReportParameterValues();
                    }
                }
            }

            //Save layout.
            using (new WaitCursor(this))
            {
                //Get current report layout.
                ReportLayout reportLayout = GetCurrentReportLayout();
                // The name and description come from the dialog's header, or from the cloned
                // configuration header for drill-down, overriding those set by
                // GetCurrentReportLayout.
                reportLayout.ReportName = reportConfigurationHeader.Name;
                reportLayout.ReportDescription = reportConfigurationHeader.Description;
                if (currentParameterValues != null)
                {
                    reportLayout.ParameterValues = currentParameterValues;
                }
                else
                {
                    // Without captured values, the parameter list is emptied so the saved layout
                    // holds none.
                    reportLayout.ParameterValues.ParameterCollection.Clear();
                }

                // Clear filters for drill down report page to avoid remote request time out error.
                if (IsDrillDownReport && reportLayout.ColumnFilters.FilterCollection.Count > 0)
                {
                    // The user is told that filters are being removed, and then they are dropped
                    // from the saved drill-down layout.
                    ModalMessageBox.Show(this, Messages.Report_Layout_Save_Drill_Down_Report_Warning, Text,
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    reportLayout.ColumnFilters.FilterCollection.Clear();
                }

                //Save layout as XML file.
                SaveToLocalXMLFile(reportLayout, saveAs);
            }
        }

        /// <summary>
        /// Save the report layout to local xml file.
        /// </summary>
        /// <param name="reportLayout">The report layout to save.</param>
        /// <param name="saveAs">Save As Indicator.</param>
        private void SaveToLocalXMLFile(ReportLayout reportLayout, bool saveAs)
        {
            // All layouts for this report's display ID are loaded from the local reports folder. A
            // missing result starts an empty set that will be written new.
            ReportLayouts reportLayouts = ReportLayouts.ReadLayouts(Program.MyReportsFolder, ReportConfiguration.Header.DisplayID);
            if (reportLayouts == null)
            {
                reportLayouts = new ReportLayouts();
            }

            //Clear all report layouts for drill down reports.
            if (IsDrillDownReport)
            {
                // A drill-down report keeps only the layout being saved now, so every earlier
                // layout for that display ID is discarded.
                reportLayouts.ReportLayoutCollection.Clear();
            }

            //Remove old if required.
            if (IsMyReport && !saveAs)
            {
                // A plain Save of a personal report removes the entry under the form's current
                // layout name. When the name has changed in the dialog, this stops the old entry
                // from staying next to the renamed one.
                ReportLayout oldReportLayout = reportLayouts[ReportLayout.ReportName];
                if (oldReportLayout != null)
                {
                    reportLayouts.ReportLayoutCollection.Remove(oldReportLayout);
                }
            }

            //Remove if same name exists.
            ReportLayout existingReportLayout = reportLayouts[reportLayout.ReportName];
            // Another layout with the new name needs confirmation, and the default button is No.
            // Declining returns before SaveLayouts, so the file on disk stays as it was, including
            // the entry removed just above.
            if (existingReportLayout != null)
            {
                if (ModalMessageBox.Show(this, Messages.Report_Layout_Overwrite_Confirmation, Text,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                {
                    return;
                }

                reportLayouts.ReportLayoutCollection.Remove(existingReportLayout);
            }

            //Save.
            reportLayouts.ReportLayoutCollection.Add(reportLayout);
            // The whole collection is written back at once, not only the new layout.
            reportLayouts.SaveLayouts(Program.MyReportsFolder, ReportConfiguration.Header.DisplayID);

            //Refresh report explorer bar.
            if (!IsDrillDownReport)
            {
                // Only non-drill-down saves refresh the report list in the parent MDI window, and
                // only when the parent is a ReportManagerForm.
                ReportManagerForm parent = MdiParent as ReportManagerForm;
                if (parent != null)
                {
                    parent.RefreshMyReportList(_reportConfiguration.Header.Category, reportLayout);
                }
            }

            //Update object layout.
            if (IsMyReport && !IsDrillDownReport && !saveAs)
            {
                // After overwriting a personal report, the form switches to the new layout and
                // caption. Save As and first-time saves leave the open form as it is.
                ReportLayout = reportLayout;
                Text = reportLayout.ReportName;
            }

            // Notice use of layout.
            if (IsDrillDownReport)
            {
                // Drill-down saves end with a confirmation message, because no list refresh takes
                // place for them.
                ModalMessageBox.Show(this, Messages.Report_Layout_Save_Confirmation, Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        /// <summary>
        /// Dispose of managed resources.
        /// </summary>
        /// <param name="disposing">Indicate dispose on Managed code.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer-created components container is disposed only on an explicit dispose
            // call and only when it exists, before the base form releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
