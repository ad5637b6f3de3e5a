/*
 * Builds the report form's parameter input panel and prepares its result grid.
 * BuildReportParameters picks the parameter set: the drill-down display values, or the configured
 * parameters with matching saved layout values copied in. It moves StartDate and EndDate to the
 * front and adds a preset date-range combo when both exist. It then asks
 * CreateReportParameterControl for one labelled editor per parameter and stores each editor on its
 * parameter's Control property. InitializeReportGrid rebuilds the data source columns and the
 * filtered table from the result's column definitions and formats the matching grid columns;
 * InitializeReportGridLayout and ApplyReportLayoutColumn then lay a saved layout over that grid.
 */
namespace Protractor.Client.ReportManager
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Infragistics.Shared;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinDataSource;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinExplorerBar;
    using Infragistics.Win.UltraWinGrid;
    using Protractor.Client.ReportManager.Controls;
    using Protractor.Common.Toolkit;
    using Protractor.Common.Toolkit.Data;
    using Protractor.Server.ReportServer.Shared;
    using Infragistics.Win.UltraWinGrid.ExcelExport;
    using Protractor.Client.ReportManager.i18n;

    /// <summary>
    /// Summary description for ReportForm.
    /// </summary>
    public partial class ReportForm : System.Windows.Forms.Form, i18n.Ii18nizableForm
    {
        #region Private Methods
        /// <summary>
        /// Fills a date-range combo with preset entries, each with a fixed key as its data value
        /// and a localized label as its display text, and selects the first entry.
        /// BuildReportParameters looks up a saved DateRange value among these keys, so renaming a
        /// key stops saved selections from being restored.
        /// </summary>
        private void BuildDateRanges(UltraComboEditor comboDateRange)
        {
            // Clearing first lets the same combo be refilled without duplicate entries.
            comboDateRange.Items.Clear();
			comboDateRange.Items.Add("Today", i18n.UserInterface.Date_Range_Today);
            comboDateRange.Items.Add("Yesterday", i18n.UserInterface.Date_Range_Yesterday);
            comboDateRange.Items.Add("ThisWeek", i18n.UserInterface.Date_Range_This_Week);
            comboDateRange.Items.Add("ThisWeekToDate", i18n.UserInterface.Date_Range_This_Week_To_Date);
            comboDateRange.Items.Add("LastWeek", i18n.UserInterface.Date_Range_Last_Week);
            comboDateRange.Items.Add("LastWeekToDate", i18n.UserInterface.Date_Range_Last_Week_To_Date);
            comboDateRange.Items.Add("ThisMonth", i18n.UserInterface.Date_Range_This_Month);
            comboDateRange.Items.Add("ThisMonthToDate", i18n.UserInterface.Date_Range_This_Month_To_Date);
            comboDateRange.Items.Add("LastMonth", i18n.UserInterface.Date_Range_Last_Month);
            comboDateRange.Items.Add("LastMonthToDate", i18n.UserInterface.Date_Range_Last_Month_To_Date);
            comboDateRange.Items.Add("ThisQuarter", i18n.UserInterface.Date_Range_This_Quarter);
            comboDateRange.Items.Add("ThisQuarterToDate", i18n.UserInterface.Date_Range_This_Quarter_To_Date);
            comboDateRange.Items.Add("LastQuarter", i18n.UserInterface.Date_Range_Last_Quarter);
            comboDateRange.Items.Add("LastQuarterToDate", i18n.UserInterface.Date_Range_Last_Quarter_To_Date);
            comboDateRange.Items.Add("ThisYear", i18n.UserInterface.Date_Range_This_Year);
            comboDateRange.Items.Add("ThisYearToDate", i18n.UserInterface.Date_Range_This_Year_To_Date);
            comboDateRange.Items.Add("LastYear", i18n.UserInterface.Date_Range_Last_Year);
            comboDateRange.Items.Add("LastYearToDate", i18n.UserInterface.Date_Range_Last_Year_To_Date);
            comboDateRange.Items.Add("Last7Days", i18n.UserInterface.Date_Range_Last_7_Days);
            comboDateRange.Items.Add("Last14Days", i18n.UserInterface.Date_Range_Last_14_Days);
            comboDateRange.Items.Add("Last28Days", i18n.UserInterface.Date_Range_Last_28_Days);
            comboDateRange.Items.Add("Last30Days", i18n.UserInterface.Date_Range_Last_30_Days);
            comboDateRange.Items.Add("Last60Days", i18n.UserInterface.Date_Range_Last_60_Days);
            comboDateRange.Items.Add("Last90Days", i18n.UserInterface.Date_Range_Last_90_Days);
            comboDateRange.Items.Add("Last120Days", i18n.UserInterface.Date_Range_Last_120_Days);
            comboDateRange.Items.Add("Last2Weeks", i18n.UserInterface.Date_Range_Last_2_Weeks);
            comboDateRange.Items.Add("Last4Weeks", i18n.UserInterface.Date_Range_Last_4_Weeks);
            // The custom entry has an empty data value instead of a preset key.
            comboDateRange.Items.Add(String.Empty, i18n.UserInterface.Date_Range_Custom_Date_Range);
            // Index 0 is the "Today" entry, so a new combo starts on today's range unless a saved
            // selection replaces it.
            comboDateRange.SelectedIndex = 0;
        }

        /// <summary>
        /// Rebuilds the parameter editors in inputParametersPanel and resets the shared date fields
        /// (_comboDateRange, _startDateParameter, _endDateParameter) for the new build. Editors are
        /// created in collection order after StartDate and EndDate have been moved to the front.
        /// </summary>
        private void BuildReportParameters()
        {
            int index = 0;
            this.inputParametersPanel.SuspendLayout();

            // By default the configuration's own parameter objects are used, so the saved layout
            // values copied below are written into the configuration itself.
            ReportParameters parameters = this._reportConfiguration.Parameters;
            if (this.IsDrillDownReport)
            {
                // A drill-down report shows the values it was opened with; if there are none, an
                // empty set yields no parameter editors and no date-range combo.
                parameters = this._displayParameterValues;
                if (parameters == null)
                {
                    parameters = new ReportParameters();
                }
            }
            else
            {
                if (this.ReportLayout != null)
                {
                    // A saved value is copied only when a configured parameter has the same name,
                    // Type and SubType. For example, a saved System.DateTime StartDate is ignored
                    // if the configuration now declares StartDate as System.String.
                    foreach (ReportParameter reportParameter in this.ReportLayout.ParameterValues.ParameterCollection)
                    {
                        ReportParameter parameter = parameters[reportParameter.Name];
                        if (parameter != null && parameter.Type == reportParameter.Type &&
                            parameter.SubType == reportParameter.SubType)
                        {
                            parameter.Value = reportParameter.Value;
                        }
                    }
                }
            }
            // The previous combo is disposed and all three fields are cleared so that no reference
            // from an earlier build survives when this build has no date parameters.
            if (this._comboDateRange != null)
            {
                this._comboDateRange.Dispose();
            }
            this._comboDateRange = null;
            this._startDateParameter = null;
            this._endDateParameter = null;

            // Names match case-insensitively. If two parameters share a name, the later one wins.
            // The matches are only recorded here because the collection cannot be reordered while
            // it is being enumerated.
            foreach (ReportParameter reportParameter in parameters.ParameterCollection)
            {
                if (String.Compare(reportParameter.Name, "StartDate", StringComparison.OrdinalIgnoreCase) == 0)
                {
                    this._startDateParameter = reportParameter;
                }
                else if (String.Compare(reportParameter.Name, "EndDate", StringComparison.OrdinalIgnoreCase) == 0)
                {
                    this._endDateParameter = reportParameter;
                }
            }

            // Reordering example: [Region, EndDate, StartDate] becomes [StartDate, EndDate,
            // Region]. A lone EndDate goes to index 0 instead of 1.
            if (this._startDateParameter != null)
            {
                parameters.ParameterCollection.Remove(this._startDateParameter);
                parameters.ParameterCollection.Insert(0, this._startDateParameter);
            }

            if (this._endDateParameter != null)
            {
                parameters.ParameterCollection.Remove(this._endDateParameter);
                if (this._startDateParameter != null)
                {
                    parameters.ParameterCollection.Insert(1, this._endDateParameter);
                }
                else
                {
                    parameters.ParameterCollection.Insert(0, this._endDateParameter);
                }
            }

            //Insert in Date Range In
            if (this._startDateParameter != null && this._endDateParameter != null &&
                this.IsDrillDownReport == false && this.IsFromDataFile == false)
            {
                // The combo is only offered for an interactive run with both dates present. It is
                // added to the panel before any parameter editor, so it comes first in the panel's
                // Controls collection.
                ReportParameterControl dateRangeControl = new ReportParameterControl();
                dateRangeControl.ParameterLabel = "Date Range";
                this._comboDateRange = (UltraComboEditor)
                    dateRangeControl.CreateEditorControl(ReportParameterControl.EditorControlType.Combo);
                this._comboDateRange.ValueChanged += new System.EventHandler(comboDateRange_ValueChanged);
                this.BuildDateRanges(this._comboDateRange);
                this.inputParametersPanel.Controls.Add(dateRangeControl);
            }
            // The counter is incremented before use, so the first parameter gets index 1.
            foreach (ReportParameter parameter in parameters.ParameterCollection)
            {
                index++;
                ReportParameterControl control = this.CreateReportParameterControl(index, parameter);
                if (control != null)
                {
                    // Visibility changes only when the parameter explicitly specifies Hidden;
                    // otherwise the editor stays visible.
                    if (parameter.HiddenSpecified)
                    {
                        control.Visible = !parameter.Hidden;
                    }
                    this.inputParametersPanel.Controls.Add(control);
                }
            }
            // The type check is needed because a StartDate whose values come from the server, or
            // whose Type is not System.DateTime, gets a combo or another editor instead of a date
            // editor. The subscription happens only after CreateReportParameterControl has set
            // Control.
            if (this._startDateParameter != null && this._startDateParameter.Control is UltraDateTimeEditor)
            {
                ((UltraDateTimeEditor)this._startDateParameter.Control).ValueChanged += new System.EventHandler(this.dateDateControl_ValueChanged);
            }
            
            if (this._endDateParameter != null && this._endDateParameter.Control is UltraDateTimeEditor)
            {
                ((UltraDateTimeEditor)this._endDateParameter.Control).ValueChanged += new System.EventHandler(this.dateDateControl_ValueChanged);
            }
            
            // When a layout exists, its DateRange entry is used and the parameter set is not
            // consulted. The saved value is applied only if Type and SubType are both empty and
            // the value is one of the combo's data values; otherwise the combo keeps the first
            // entry selected by BuildDateRanges.
            if (this._comboDateRange != null)
            {
                ReportParameter param = null;
                if (this.ReportLayout != null)
                {
                    param = this.ReportLayout.ParameterValues["DateRange"];
                }
                else
                {
                    param = parameters["DateRange"];
                }
                if (param != null && param.Type == String.Empty && param.SubType == string.Empty &&
                    this._comboDateRange.Items.ValueList.FindByDataValue(param.Value) != null)
                {
                    this._comboDateRange.SelectedItem = this._comboDateRange.Items.ValueList.FindByDataValue(param.Value);
                }
            }
            // Passing false resumes layout without forcing an immediate layout pass.
            this.inputParametersPanel.ResumeLayout(false);
        }
        /// <summary>
        /// Creates the labelled wrapper for one parameter, using Text as the label or Name when
        /// Text is empty. It picks the editor first by IsValueListFromServer and then by the Type
        /// name, and stores the editor in reportParameter.Control as a side effect. In drill-down
        /// or data-file mode every editor is made read-only, or disabled for check boxes, and
        /// removed from the tab order.
        /// </summary>
        private ReportParameterControl CreateReportParameterControl(int parameterIndex,
            ReportParameter reportParameter)
        {
            ReportParameterControl reportParamControl = new ReportParameterControl();
            if (reportParameter.Text.Length > 0)
            {
                reportParamControl.ParameterLabel = reportParameter.Text;
            }
            else
            {
                reportParamControl.ParameterLabel = reportParameter.Name;
            }

            // Server value lists are looked up in the MDI parent's cache by SubType and fetched
            // through ProtractorReportAPI on a miss. A fetched list is cached, so parameters that
            // share a SubType share one list. In data-file mode no lookup is made at all.
            if (reportParameter.IsValueListFromServer)
            {
                NameValuePairs nameValuePairs = null;
                if (this.IsFromDataFile == false)
                {
                    ReportManagerForm reportManageForm = this.MdiParent as ReportManagerForm;
                    if (reportManageForm != null)
                    {
                        // The cache is only reachable when the form's MDI parent is a
                        // ReportManagerForm; otherwise every parameter of this kind goes to the
                        // server.
                        nameValuePairs = reportManageForm.GetReportParameterValuesFromCache(reportParameter.SubType);
                    }
                    if (nameValuePairs == null)
                    {
                        // A failed fetch is swallowed, and the parameter ends up with an empty
                        // combo.
                        try
                        {
                            nameValuePairs = ProtractorReportAPI.GetParameterValues(this, this.ReportConfiguration.Header.ReportID, reportParameter);
                            if (reportManageForm != null)
                            {
                                reportManageForm.AddReportParameterValuesToCache(reportParameter.SubType,
                                    nameValuePairs);
                            }
                        }
                        catch { }
                    }
                }
                // An empty list stands in for a missing one so the item loop below needs no null
                // check.
                if (nameValuePairs == null)
                {
                    nameValuePairs = new NameValuePairs();
                }
                UltraComboEditor comboParameter = (UltraComboEditor)
               reportParamControl.CreateEditorControl(ReportParameterControl.EditorControlType.Combo);
                // Each item shows Name and stores Value as its data value, so saved parameter
                // values are compared against Value.
                foreach (NameValuePair nameValuePair in nameValuePairs.RowCollection)
                {
                    ValueListItem valueListItem = new ValueListItem();
                    valueListItem.DisplayText = nameValuePair.Name;
                    valueListItem.DataValue = nameValuePair.Value;
                    comboParameter.Items.Add(valueListItem);
                }
                // A saved value is preselected only when it matches one of the item data values
                // exactly.
                if (!String.IsNullOrEmpty(reportParameter.Value) &&
                     comboParameter.Items.ValueList.FindByDataValue(reportParameter.Value) != null)
                {
                    comboParameter.SelectedItem = comboParameter.Items.ValueList.FindByDataValue(reportParameter.Value);
                }
                // In data-file mode the combo has no items, so a saved ValueText is shown as null
                // text in place of a selection.
                if (this.IsFromDataFile)
                {
                    if(comboParameter.SelectedItem == null && !String.IsNullOrEmpty(reportParameter.ValueText))
                    {
                        comboParameter.NullText = reportParameter.ValueText;
                    }
                }
                // Interactive runs fall back to the first item when nothing matched. With an empty
                // list, nothing is selected.
                if (this.IsDrillDownReport == false && this.IsFromDataFile == false)
                {
                    if (comboParameter.SelectedItem == null && comboParameter.Items.Count > 0)
                    {
                        comboParameter.SelectedIndex = 0;
                    }
                }
                if (this.IsDrillDownReport || this.IsFromDataFile )
                {
                    comboParameter.ReadOnly = true;
                    comboParameter.TabStop = false;
                }
                reportParameter.Control = comboParameter;
            }
            else
            {
                // Types are matched by their full .NET name. Any name not listed, for example
                // "System.Single", falls to the integer branch and gets an Int32 editor.
                switch (reportParameter.Type)
                {
                    case "System.Guid":
                    case "System.String":
                        UltraTextEditor textParameter = (UltraTextEditor)
                            reportParamControl.CreateEditorControl(ReportParameterControl.EditorControlType.Text);
                        // Text editors start empty. MaxLength is set only when SQLParameterSize is
                        // positive; zero or a negative size leaves the editor's own limit.
                        textParameter.Value = String.Empty;
                        if (reportParameter.SQLParameterSize > 0)
                        {
                            textParameter.MaxLength = reportParameter.SQLParameterSize;
                        }
                        if (!String.IsNullOrEmpty(reportParameter.Value))
                        {
                            textParameter.Value = reportParameter.Value;
                        }
                        if (this.IsDrillDownReport || this.IsFromDataFile)
                        {
                            textParameter.ReadOnly = true;
                            textParameter.TabStop = false;
                        }
                        reportParameter.Control = textParameter;
                        break;
                    case "System.DateTime":
                        UltraDateTimeEditor dateParameter = (UltraDateTimeEditor)
                            reportParamControl.CreateEditorControl(ReportParameterControl.EditorControlType.Date);
                        // The date defaults to today's date with no time part. A saved value is
                        // parsed by ConvertHelper and converted with ToLocalTime, which treats an
                        // unspecified kind as UTC; for example, 22:00 UTC shows as 00:00 the next
                        // day in a UTC+2 zone. A parse failure keeps today.
                        dateParameter.Value = DateTime.Now.Date;
                        if (!String.IsNullOrEmpty(reportParameter.Value))
                        {
                            try
                            {
                                DateTime dateTimeValue =
                                    (DateTime) ConvertHelper.FromString(reportParameter.Value, typeof (DateTime));

                                dateTimeValue = dateTimeValue.ToLocalTime();
                                dateParameter.Value = dateTimeValue;
                            }
                            catch { }
                        }
                        if (this.IsDrillDownReport || this.IsFromDataFile)
                        {
                            dateParameter.ReadOnly = true;
                            dateParameter.TabStop = false;
                        }
                        reportParameter.Control = dateParameter;
                        break;
                    case "System.Boolean":
                        UltraCheckEditor checkParameter = (UltraCheckEditor)
                             reportParamControl.CreateEditorControl(ReportParameterControl.EditorControlType.Check);
                        // The box starts unchecked, and ConvertHelper.ToBoolean interprets any
                        // non-empty saved value.
                        checkParameter.Checked = false;                        
                        if (!String.IsNullOrEmpty(reportParameter.Value))
                        {
                            checkParameter.Checked = ConvertHelper.ToBoolean(reportParameter.Value);
                        }
                        if (this.IsDrillDownReport || this.IsFromDataFile)
                        {
                            // Check editors are disabled rather than set read-only.
                            checkParameter.Enabled = false;
                            checkParameter.TabStop = false;
                        }
                        reportParameter.Control = checkParameter;
                        break;
                    case "System.Double":
                    case "System.Decimal":
                        // A Currency SubType on either Double or Decimal gets a currency editor.
                        // The saved text is parsed as the declared type and then converted to
                        // decimal; any failure keeps zero.
                        if (reportParameter.SubType == "Currency")
                        {
                            UltraCurrencyEditor currencyParameter = (UltraCurrencyEditor)
                                 reportParamControl.CreateEditorControl(ReportParameterControl.EditorControlType.Currency);
                            currencyParameter.Value = decimal.Zero;
                            if (!String.IsNullOrEmpty(reportParameter.Value))
                            {
                                try
                                {
                                    currencyParameter.Value =
                                        Convert.ToDecimal(ConvertHelper.FromString(reportParameter.Value,
                                                                                   Type.GetType(reportParameter.Type)));
                                }
                                catch { }
                            }
                            if (this.IsDrillDownReport || this.IsFromDataFile)
                            {
                                currencyParameter.ReadOnly = true;
                                currencyParameter.TabStop = false;
                            }
                            reportParameter.Control = currencyParameter;
                        }
                        else
                        {
                            // Double and Decimal get numeric editors of the matching kind, both
                            // starting at zero.
                            UltraNumericEditor doubleParameter = null;
                            switch (reportParameter.Type)
                            {
                                case "System.Double":
                                    doubleParameter = (UltraNumericEditor)
                                        reportParamControl.CreateEditorControl(ReportParameterControl.EditorControlType.NumericDouble);
                                    doubleParameter.Value = 0;
                                    break;
                                case "System.Decimal":
                                    doubleParameter = (UltraNumericEditor)
                                        reportParamControl.CreateEditorControl(ReportParameterControl.EditorControlType.NumericDecimal);
                                    doubleParameter.Value = 0;
                                    break;
                                default:
                                    doubleParameter = (UltraNumericEditor)
                                        reportParamControl.CreateEditorControl(ReportParameterControl.EditorControlType.NumericDouble);
                                    doubleParameter.Value = 0;
                                    break;
                            }
                            
                            if (!String.IsNullOrEmpty(reportParameter.Value))
                            {
                                try
                                {
                                    // Type.GetType resolves these System type names. A value that
                                    // fails to parse or convert is ignored, and the editor keeps
                                    // zero.
                                    doubleParameter.Value = ConvertHelper.FromString(reportParameter.Value, Type.GetType(reportParameter.Type));
                                }
                                catch { }
                            }
                            if (this.IsDrillDownReport || this.IsFromDataFile)
                            {
                                doubleParameter.ReadOnly = true;
                                doubleParameter.TabStop = false;
                            }
                            reportParameter.Control = doubleParameter;
                        }
                        break;
                    default:
                        // Byte, Int16, Int32 and Int64 get numeric editors of the matching kind,
                        // and any other type gets an Int32 editor. All start at zero.
                        UltraNumericEditor intParameter = null;
                        switch (reportParameter.Type)
                        {
                            case "System.Byte":
                                intParameter = (UltraNumericEditor)
                                    reportParamControl.CreateEditorControl(ReportParameterControl.EditorControlType.NumericByte);
                                intParameter.Value = 0;
                                break;
                            case "System.Int16":
                                intParameter = (UltraNumericEditor)
                                    reportParamControl.CreateEditorControl(ReportParameterControl.EditorControlType.NumericInt16);
                                intParameter.Value = 0;
                                break;
                            case "System.Int32":
                                intParameter = (UltraNumericEditor)
                                    reportParamControl.CreateEditorControl(ReportParameterControl.EditorControlType.NumericInt32);
                                intParameter.Value = 0;
                                break;
                            case "System.Int64":
                                intParameter = (UltraNumericEditor)
                                    reportParamControl.CreateEditorControl(ReportParameterControl.EditorControlType.NumericInt64);
                                intParameter.Value = 0;
                                break;
                            default:
                                intParameter = (UltraNumericEditor)
                                    reportParamControl.CreateEditorControl(ReportParameterControl.EditorControlType.NumericInt32);
                                intParameter.Value = 0;
                                break;
                        }
                        if (!String.IsNullOrEmpty(reportParameter.Value))
                        {
                            try
                            {
                                // The saved text is parsed as the declared Type; a failure is
                                // swallowed and the editor keeps zero.
                                intParameter.Value =
                                    ConvertHelper.FromString(reportParameter.Value, Type.GetType(reportParameter.Type));
                            }
                            catch { }
                        }

                        if (this.IsDrillDownReport || this.IsFromDataFile)
                        {
                            intParameter.ReadOnly = true;
                            intParameter.TabStop = false;
                        }
                        reportParameter.Control = intParameter;

                        break;
                }
            }
            return reportParamControl;
        }

        /// <summary>
        /// Sets up the grid's filter support, then rebuilds the "ReportData" band and
        /// _dataTableFiltered from the result's columns. It formats each grid column that matches a
        /// result column and loads calculated columns, summaries and charts from the configuration.
        /// Without a result it returns right after the filter setup, leaving columns, summaries,
        /// charts and the title unchanged.
        /// </summary>
        private void InitializeReportGrid()
        {
          
            UltraGridFilterReportGrid filterReportGrid = new UltraGridFilterReportGrid(this.gridReport);
            filterReportGrid.Initialize();

            UltraDataBand dataBand = this.dataSourceReport.GetBandByKey("ReportData");
            ReportResult result = this._reportConfiguration.ReportResultSet.Result;
            if (result == null)
            {
                return;
            }
            // Both column sets are rebuilt inside BeginInit/EndInit so the changes are applied as
            // one batch.
            this.dataSourceReport.BeginInit();
            this._dataTableFiltered.BeginInit();

            // Rows are cleared before columns so no row is left holding values for columns that no
            // longer exist.
            this.dataSourceReport.Rows.Clear();
            dataBand.Columns.Clear();

            this._dataTableFiltered.Rows.Clear();
            this._dataTableFiltered.Columns.Clear();

            foreach (ReportColumn reportColumn in result.Columns.ColumnCollection)
            {
                // Hidden result columns are left out of both the band and the filtered table. The
                // Exists check stops a repeated key from being added twice.
                if (!dataBand.Columns.Exists(reportColumn.Key) && reportColumn.Hidden == false)
                {
                    UltraDataColumn dataColumn = dataBand.Columns.Add(reportColumn.Key,
                        Type.GetType(reportColumn.DataType));
                    // The filtered table mirrors each band column with the same key and type.
                    this._dataTableFiltered.Columns.Add(dataColumn.Key, dataColumn.DataType);
                    // Calculated columns are explicitly marked as not read-only in the data band.
                    if (reportColumn.IsCalculatedColumn)
                    {
                        dataColumn.ReadOnly = DefaultableBoolean.False;
                    }
                }
            }

            this.dataSourceReport.EndInit();
            this._dataTableFiltered.EndInit();

            this.gridReport.BeginInit();
           
            // Grid columns are matched to result columns by key, and any grid column without a
            // result column is left untouched. The ReportColumn is kept in Tag for later lookup.
            foreach (UltraGridColumn column in this.gridReport.DisplayLayout.Bands[0].Columns)
            {
                ReportColumn reportColumn = result.GetReportColumn(column.Key);
                if (reportColumn != null)
                {
                    // String cells wrap across lines and are trimmed at word boundaries with an
                    // ellipsis.
                    if (column.DataType == typeof (String))
                    {
                        column.CellMultiLine = DefaultableBoolean.True;
                        column.CellAppearance.TextTrimming = TextTrimming.EllipsisWord;
                    }
                    column.Format = reportColumn.Format;
                    if (reportColumn.IsCalculatedColumn)
                    {
                        column.Formula = reportColumn.Formula;
                    }

                    // The caption goes through UIHelper.GetMappedText using TextKey and Text, and
                    // only when Text is non-empty; otherwise the grid keeps its own header.
                    if (reportColumn.Text.Length > 0)
                    {
                        column.Header.Caption = UIHelper.GetMappedText(reportColumn.TextKey, reportColumn.Text);
                    }
                    // A zero or negative width in the definition falls back to 100.
                    if (reportColumn.Width > 0)
                    {
                        column.Width = reportColumn.Width;
                    }
                    else
                    {
                        column.Width = 100;
                    }

                    column.Tag = reportColumn;
                }
            }

            this.gridReport.EndInit();

            // Calculated columns start as an empty set and are replaced by the configuration's
            // set, applied to the grid first, when one exists.
            this._reportCalculatedColumns = new ReportCalculatedColumns();
            if (this._reportConfiguration.CalculatedColumns != null)
            {
                this.ApplyCalculatedColumns(this._reportConfiguration.CalculatedColumns);
                this._reportCalculatedColumns = this._reportConfiguration.CalculatedColumns;
            }

            this._reportSummarySettings = this._reportConfiguration.Summaries;
            this._reportCharts = this._reportConfiguration.ReportCharts;

            // Interactive reports get "* " in front of the name in the window title, so "Sales"
            // becomes "* Sales". Drill-down reports show the plain name.
            if (this.IsDrillDownReport)
            {
                this.Text = this._reportConfiguration.Header.Name;
            }
            else
            {
                this.Text = "* " + this._reportConfiguration.Header.Name;
            }
        }

        /// <summary>
        /// Applies a saved layout to the already-built grid in this order: calculated columns,
        /// column visibility, positions and sizes, sorting, then filters. It then replaces the
        /// summaries, charts and window title that InitializeReportGrid set. A null layout changes
        /// nothing.
        /// </summary>
        private void InitializeReportGridLayout(ReportLayout reportLayout)
        {
            if (reportLayout == null) { return; }
            this.ApplyCalculatedColumns(reportLayout.CalculatedColumns);
            this.ApplyReportLayoutColumn(reportLayout, true);
            this.ApplyReportLayoutSortedColumn(reportLayout);
            this.ApplyReportLayoutColumnFilter(reportLayout);
 
            this._reportSummarySettings = this._reportLayout.Summaries;
            this._reportCharts = this._reportLayout.ReportCharts;
            this.Text = this._reportLayout.ReportName;
        }

        /// <summary>
        /// Applies per-column layout entries in two passes: the first sets Hidden and, when
        /// setColumnPosition is true, the visible position and row-layout origin and span; the
        /// second sets sizes. Columns with no entry in the layout are left as they are.
        /// </summary>
        private void ApplyReportLayoutColumn(ReportLayout reportLayout, bool setColumnPosition)
        {
            this.gridReport.BeginInit();
            UltraGridBand band = this.gridReport.DisplayLayout.Bands[0];
            foreach (UltraGridColumn column in band.Columns)
            {
                ReportLayoutColumn reportLayoutColumn = reportLayout.GetReportLayoutColumn(column.Key);
                if (reportLayoutColumn != null)
                {
                    column.Hidden = reportLayoutColumn.Hidden;
                    if (setColumnPosition)
                    {
                        column.Header.VisiblePosition = reportLayoutColumn.DisplayAttribute.VisiblePosition;
                        // Origin and span are only meaningful when the band uses a row layout, so
                        // they are skipped for a plain band.
                        if (column.Band.RowLayoutStyle != RowLayoutStyle.None)
                        {
                            column.RowLayoutColumnInfo.OriginX = reportLayoutColumn.DisplayAttribute.OriginX;
                            column.RowLayoutColumnInfo.OriginY = reportLayoutColumn.DisplayAttribute.OriginY;
                            column.RowLayoutColumnInfo.SpanX = reportLayoutColumn.DisplayAttribute.SpanX;
                            column.RowLayoutColumnInfo.SpanY = reportLayoutColumn.DisplayAttribute.SpanY;
                        }
                    }
                }
            }

            foreach (UltraGridColumn column in band.Columns)
            {
                ReportLayoutColumn reportLayoutColumn = reportLayout.GetReportLayoutColumn(column.Key);
                if (reportLayoutColumn != null)
                {
                    // A plain band takes the label width as the column width. A row-layout band
                    // instead gets separate label and cell sizes.
                    if (column.Band.RowLayoutStyle == RowLayoutStyle.None)
                    {
                        column.Width = reportLayoutColumn.DisplayAttribute.LabelWidth;
                    }
                    else
                    {
                        column.RowLayoutColumnInfo.ActualLabelSize =
                            new Size(reportLayoutColumn.DisplayAttribute.LabelWidth,
                                     reportLayoutColumn.DisplayAttribute.LabelHeight);

                        column.RowLayoutColumnInfo.ActualCellSize =
                            new Size(reportLayoutColumn.DisplayAttribute.CellWidth,
                                     reportLayoutColumn.DisplayAttribute.CellHeight);
                    }
                }
            }
            this.gridReport.EndInit();
        }
        #endregion
    }
}
