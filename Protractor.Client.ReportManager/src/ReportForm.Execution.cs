/*
 * Runs the current report and loads the server result into the grid's data source, spreading pivot
 * results into extra columns on each row. It then reapplies the layout's sorting, filters and
 * calculated columns, and copies the grid's visible rows into _dataTableFiltered, which the chart
 * controls receive. Finally it refreshes an HTML information bar. Each chart lives in its own tab:
 * the tab's Tag holds the ReportChart and its page's Tag holds the ReportChartControl, and the
 * chart methods find their objects through those two tags. Drill-down opens a child ReportForm
 * whose parameters are derived from the selected row.
 */
namespace Protractor.Client.ReportManager
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Diagnostics;
	using System.Drawing;
	using System.Text;
	using System.Windows.Forms;
	using Common;
	using Infragistics.Shared;
	using Infragistics.Win;
	using Infragistics.Win.FormattedLinkLabel;
	using Infragistics.Win.UltraWinDataSource;
	using Infragistics.Win.UltraWinGrid;
	using Infragistics.Win.UltraWinGrid.ExcelExport;
	using Infragistics.Win.UltraWinTabControl;
	using Infragistics.Win.UltraWinToolbars;
	using Protractor.Client.ReportManager.Controls;
	using Protractor.Client.ReportManager.i18n;
	using Protractor.Client.ReportManager.Objects;
	using Protractor.Common.Toolkit;
	using Protractor.Common.Toolkit.Collection;
	using Protractor.Common.Toolkit.Data;
	using Protractor.Common.Toolkit.Windows;
	using Protractor.Server.ReportServer.Shared;

	public partial class ReportForm : Form, Ii18nizableForm
	{
		#region Methods

		/// <summary>
		/// The elapsed time is measured from before the server call until after the filtered data
		/// source is built, so the figure shown includes the client-side population work as well as
		/// the call itself.
		/// </summary>
		private void ExecuteReport()
		{
			ReportParameters reportParameterValues = null;
			ReportResultSet reportResultSet = null;

			// A report opened from a data file is only re-executed when the program runs in debug
			// mode.
			if (IsFromDataFile && !Program.Debug)
				return;

			using (new WaitCursor(this))
			{
				DateTime dtStart = DateTime.Now;

				reportParameterValues = GetCurrentReportParameterValues();
				reportResultSet = ProtractorReportAPI.ExecuteReport(this, _reportConfiguration.Header.ReportID, reportParameterValues);

				// On a null result or a null Result, the method returns before touching
				// _reportResultSet or the stored parameters, so the grid keeps showing the last
				// successful run.
				if (reportResultSet == null || reportResultSet.Result == null)
					return;

				_reportResultSet = reportResultSet;
				_reportResultSet.LastExecutedOn = DateTime.Now;

				// The parameters used for this successful run are stored through Clone; the
				// as-cast yields null if Clone returns some other type.
				_reportParameterValues = reportParameterValues.Clone() as ReportParameters;

				PopulateReportResult();

				// Recalculation is needed when the layout defines calculated columns or when any
				// band-0 column carries a formula.
				bool recalculateDataSets = false;

				ReportLayout reportLayout = GetCurrentReportLayout();

				if (reportLayout.CalculatedColumns.ColumnCollection.Count > 0)
					recalculateDataSets = true;

				foreach (var column in gridReport.DisplayLayout.Bands[0].Columns)
				{
					if (!string.IsNullOrEmpty(column.Formula))
					{
						recalculateDataSets = true;
						break;
					}
				}

				if (recalculateDataSets)
				{
					// The order matters here: sorts and filters are cleared, the layout sort is
					// applied, columns are recalculated, and filters are applied. The sort is then
					// applied again after _dataBeingSorted drops, so the final sort runs on
					// recalculated and filtered values with the flag off.
					_dataBeingSorted = true;
					gridReport.DisplayLayout.Bands[0].SortedColumns.Clear();
					gridReport.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();

					ApplyReportLayoutSortedColumn(reportLayout);

					RecalculateColumns(false);

					ApplyReportLayoutColumnFilter(reportLayout);

					_dataBeingSorted = false;

					gridReport.DisplayLayout.Bands[0].SortedColumns.Clear();
					ApplyReportLayoutSortedColumn(reportLayout);
				}

				// This runs after sorting and filtering so the chart table mirrors the rows the
				// grid currently shows; it does nothing when there are no charts.
				BuildFilteredDataSource();

				DateTime dtEnd = DateTime.Now;

				_lastExecutionElapsed = dtEnd - dtStart;

				DisplayInformationBar();
			}
		}

		/// <summary>
		/// All existing rows are cleared first. Each row of PivotDataResult is read as [0] = pivot
		/// key, [1] = target column key and [2] = value. These rows are grouped by key and then
		/// merged into the matching main row through that row's _PivotKey_ column.
		/// </summary>
		private void PopulateReportResult()
		{
			Infragistics.Win.UltraWinDataSource.UltraDataBand dataSourceReportBand = dataSourceReport.GetBandByKey("ReportData");

			dataSourceReport.Rows.Clear();

			ReportResult reportResult = _reportResultSet.Result;

			if (reportResult == null)
				return;

			ReportResult reportConfigurationResult = _reportConfiguration.ReportResultSet.Result;

			if (reportConfigurationResult == null)
				return;

			bool isPivotResultSet = _reportResultSet.IsPivotResultSet;
			ReportResult pivotColumnResult = _reportResultSet.PivotColumnResult;

			// The lookups below test for a null return, so the code relies on this indexer
			// yielding null for a key that is absent.
			Dictionary2<string, ReportDataRows> pivotKeyDataRows = new Dictionary2<string, ReportDataRows>();

			if (isPivotResultSet)
			{
				ReportDataRows reportDataRows = null;

				string pivotKey = null;

				for (int i = 0; i < _reportResultSet.PivotDataResult.Rows.RowCollection.Count; i++)
				{
					ReportDataRow reportDataRow = _reportResultSet.PivotDataResult.Rows.RowCollection[i];

					//only create a new set of rows when the pivot key changes
					if (reportDataRow.DataCollection[0] != pivotKey || i == 0)
					{
						pivotKey = reportDataRow.DataCollection[0];
						reportDataRows = pivotKeyDataRows[pivotKey];

						if (reportDataRows == null)
						{
							reportDataRows = new ReportDataRows();
							pivotKeyDataRows[pivotKey] = reportDataRows;
						}
					}

					reportDataRows.RowCollection.Add(reportDataRow);
				}
			}

			// Pivot columns are added only on the first execution. A pivot key that first appears
			// in a later run gets no column, and the fill loop below skips its values because
			// IndexOf returns -1. Hidden pivot columns never get a column.
			if (isPivotResultSet && _isFirstExecution && pivotColumnResult != null)
			{
				((ISupportInitialize)dataSourceReport).BeginInit();
				_dataTableFiltered.BeginInit();

				foreach (ReportColumn pivotReportColumn in pivotColumnResult.Columns.ColumnCollection)
				{
					if (!dataSourceReportBand.Columns.Exists(pivotReportColumn.Key) && !pivotReportColumn.Hidden)
					{
						Infragistics.Win.UltraWinDataSource.UltraDataColumn col = dataSourceReportBand.Columns.Add(pivotReportColumn.Key, Type.GetType(pivotReportColumn.DataType));
						// Adding each column to the band and to _dataTableFiltered in the same
						// step keeps their positions aligned; BuildFilteredDataSourceForRow
						// depends on this because it copies cells by index.
						_dataTableFiltered.Columns.Add(col.Key, col.DataType);
					}
				}

				((ISupportInitialize)dataSourceReport).EndInit();
				_dataTableFiltered.EndInit();

				((ISupportInitialize)gridReport).BeginInit();

				// Grid columns are matched to pivot columns by key. String columns wrap at word
				// boundaries, the width falls back to 100 when the configured width is not
				// positive, and Tag keeps the ReportColumn.
				foreach (UltraGridColumn col in gridReport.DisplayLayout.Bands[0].Columns)
				{
					ReportColumn pivotReportColumn = pivotColumnResult.GetReportColumn(col.Key);

					if (pivotReportColumn != null)
					{
						if (col.DataType == typeof(string))
						{
							col.CellMultiLine = DefaultableBoolean.True;
							col.CellAppearance.TextTrimming = TextTrimming.Word;
						}

						col.Format = pivotReportColumn.Format;

						if (pivotReportColumn.Text.Length > 0)
							col.Header.Caption = UIHelper.GetMappedText(pivotReportColumn.TextKey, pivotReportColumn.Text);

						if (pivotReportColumn.Width > 0)
							col.Width = pivotReportColumn.Width;
						else
							col.Width = 100;

						col.Tag = pivotReportColumn;
					}
				}

				((ISupportInitialize)gridReport).EndInit();
			}

			((ISupportInitialize)gridReport).BeginInit();
			((ISupportInitialize)dataSourceReport).BeginInit();

			object convertedValue = null;

			//set the default values for the columns that have null values
			if (isPivotResultSet)
			{
				// A pivot column's NullValue becomes the band column's DefaultValue, so rows added
				// below start with it in any pivot cell that receives no value. Columns missing
				// from the band are skipped.
				foreach (ReportColumn pivotReportColumn in pivotColumnResult.Columns.ColumnCollection)
				{
					if (!string.IsNullOrEmpty(pivotReportColumn.NullValue))
					{
						int columnIndex = dataSourceReportBand.Columns.IndexOf(pivotReportColumn.Key);

						if (columnIndex < 0)
							continue;

						convertedValue = ConvertHelper.FromString(pivotReportColumn.NullValue, Type.GetType(pivotReportColumn.DataType));

						if (convertedValue is DateTime)
						{
							DateTime convertedDateTime = ((DateTime)convertedValue).ToLocalTime();

							if (pivotReportColumn.DataSubType == "Date")
								convertedDateTime = convertedDateTime.Date;

							dataSourceReportBand.Columns[columnIndex].DefaultValue = convertedDateTime;
						}
						else
							dataSourceReportBand.Columns[columnIndex].DefaultValue = convertedValue;
					}
				}
			}

			// Each result row becomes one data row. Its Tag keeps the source ReportDataRow, which
			// CreateDrillDownReport reads back later.
			foreach (ReportDataRow reportDataRow in reportResult.Rows.RowCollection)
			{
				UltraDataRow ultraDataRow = dataSourceReport.Rows.Add();
				ultraDataRow.Tag = reportDataRow;

				int index = 0;
				string pivotKey = null;

				// index is the position in DataCollection, and it advances for every result
				// column, including skipped ones, so values stay paired with their columns.
				foreach (ReportColumn reportColumn in reportResult.Columns.ColumnCollection)
				{
					int columnIndex = dataSourceReportBand.Columns.IndexOf(reportColumn.Key);

					// The pivot key is captured before the band-existence check, so it is read
					// even when _PivotKey_ itself has no column in the data source.
					if (reportColumn.Key == "_PivotKey_")
						pivotKey = reportDataRow.DataCollection[index];

					ReportColumn configurationReportColumn = reportConfigurationResult.GetReportColumn(reportColumn.Key);

					//The configuration column should never be null and no need to populate the row if the column
					//cannot be found in the data source
					if (columnIndex < 0 || configurationReportColumn == null)
					{
						index += 1;
						continue;
					}

					// The value is converted with the configuration column's DataType, not the
					// result column's type. A conversion failure leaves that cell null instead of
					// aborting the load.
					try
					{
						convertedValue = ConvertHelper.FromString(reportDataRow.DataCollection[index], Type.GetType(configurationReportColumn.DataType));

						// ToLocalTime treats Unspecified values as UTC. For example, 23:30 on a
						// machine at UTC+2 becomes 01:30 on the next day, and the "Date" subtype
						// then keeps only that next day's date.
						if (convertedValue is DateTime)
						{
							DateTime convertedDateTime = ((DateTime)convertedValue).ToLocalTime();

							if (configurationReportColumn.DataSubType == "Date")
								convertedDateTime = convertedDateTime.Date;

							ultraDataRow[columnIndex] = convertedDateTime;
						}
						else
							ultraDataRow[columnIndex] = convertedValue;
					}
					catch
					{
						ultraDataRow[columnIndex] = null;
					}

					index += 1;
				}

				// The grouped pivot rows for this key fill cells by column name. If two rows name
				// the same column, the later one overwrites the earlier.
				if (isPivotResultSet && pivotKey != null)
				{
					ReportDataRows dataRows = pivotKeyDataRows[pivotKey];

					if (dataRows != null)
					{
						foreach (ReportDataRow pivotReportDataRow in dataRows.RowCollection)
						{
							string columnKey = pivotReportDataRow.DataCollection[1];
							int columnIndex = dataSourceReportBand.Columns.IndexOf(columnKey);
							ReportColumn pivotReportColumn = pivotColumnResult.Columns[columnKey];

							if (columnIndex >= 0 && pivotReportColumn != null)
							{
								try
								{
									convertedValue = ConvertHelper.FromString(pivotReportDataRow.DataCollection[2], Type.GetType(pivotReportColumn.DataType));

									if (convertedValue is DateTime)
									{
										DateTime convertedDateTime = ((DateTime)convertedValue).ToLocalTime();

										if (pivotReportColumn.DataSubType == "Date")
											convertedDateTime = convertedDateTime.Date;

										ultraDataRow[columnIndex] = convertedDateTime;
									}
									else
										ultraDataRow[columnIndex] = convertedValue;
								}
								catch
								{
									ultraDataRow[columnIndex] = null;
								}
							}
						}
					}
				}
			}

			//Apply report layout to the pivot columns if this is the first time the report is executed
			if (isPivotResultSet && _isFirstExecution && pivotColumnResult != null && ReportLayout != null)
			{
				ApplyReportLayoutColumn(ReportLayout, false);
				ApplyReportLayoutSortedColumn(ReportLayout);
				ApplyReportLayoutColumnFilter(ReportLayout);

				BuildReportSummaries(_reportSummarySettings);
			}

			((ISupportInitialize)dataSourceReport).EndInit();
			((ISupportInitialize)gridReport).EndInit();

			if (_isFirstExecution)
				_isFirstExecution = false;
		}

		/// <summary>
		/// The label renders markup, so every text piece is HTML-encoded before being wrapped in
		/// bold tags. The first line holds execution time, row counts and elapsed time; the second
		/// lists the advanced filter conditions.
		/// </summary>
		private void DisplayInformationBar()
		{
			StringBuilder sb = new StringBuilder();
			StringBuilder sbAdvancedFilter = new StringBuilder();

			string label = null;

			if (_reportResultSet != null && _reportResultSet.Result != null && _reportResultSet.LastExecutedOn != DateTime.MinValue)
			{
				label = string.Format(Messages.Report_Information_Bar_Last_Execution, _reportResultSet.LastExecutedOn.ToString("g"));
				sb.Append(string.Format("<b>{0}</b> ", System.Web.HttpUtility.HtmlEncode(label)));

				label = string.Format(Messages.Report_Information_Bar_Total_Rows, _reportResultSet.Result.Rows.RowCollection.Count);
				sb.Append(string.Format("<b>{0}</b> ", System.Web.HttpUtility.HtmlEncode(label)));

				int filteredRowCount = UIHelper.GetFilteredRowCount(gridReport.DisplayLayout.Rows);

				if (filteredRowCount > 0)
				{
					label = string.Format(Messages.Report_Information_Bar_Total_Rows_Filtered, filteredRowCount, _reportResultSet.Result.Rows.RowCollection.Count);
					sb.Append(string.Format("<b>{0}</b> ", System.Web.HttpUtility.HtmlEncode(label)));
				}

				if (_lastExecutionElapsed.Ticks > 0)
				{
					string elapsedTime = string.Empty;

					// The resource string's placeholder is first replaced with a format specifier,
					// and the outer Format then fills it. For example, 12.7 s shows as 12, 3.46 s
					// as 3.5, and 0.25 s as 250 milliseconds.
					if (_lastExecutionElapsed.TotalSeconds >= 10)
						elapsedTime = string.Format(string.Format(UserInterface.Time_Span_Second, "{0:d}"), (int)_lastExecutionElapsed.TotalSeconds);
					else if (_lastExecutionElapsed.TotalSeconds >= 1)
						elapsedTime = string.Format(string.Format(UserInterface.Time_Span_Second, "{0:f1}"), _lastExecutionElapsed.TotalSeconds);
					else
						elapsedTime = string.Format(string.Format(UserInterface.Time_Span_Millisecond, "{0:d}"), (int)_lastExecutionElapsed.TotalMilliseconds);

					label = string.Format(Messages.Report_Information_Bar_Last_Execution_Elapsed, elapsedTime);
					sb.Append(string.Format("<b>{0}</b> ", System.Web.HttpUtility.HtmlEncode(label)));
				}

				sb.Append("<br/>");
			}

			// Only AdvancedFilterCondition entries are listed, each as caption, operator and
			// value, separated by commas.
			foreach (ColumnFilter columnFilter in gridReport.DisplayLayout.Bands[0].ColumnFilters)
			{
				foreach (FilterCondition filterCondition in columnFilter.FilterConditions)
				{
					AdvancedFilterCondition advancedFilterCondition = filterCondition as AdvancedFilterCondition;

					if (advancedFilterCondition != null)
					{
						if (sbAdvancedFilter.Length > 0)
							sbAdvancedFilter.Append(", ");

						sbAdvancedFilter.Append(string.Format("{0} {1} {2}", advancedFilterCondition.Column.Header.Caption, advancedFilterCondition.ComparisonOperatorString, advancedFilterCondition.CompareValueString).Trim());
					}
				}
			}

			if (sbAdvancedFilter.Length > 0)
			{
				label = string.Format(Messages.Report_Information_Bar_Filters, sbAdvancedFilter.ToString());
				sb.Append(string.Format("<b>{0}</b>", System.Web.HttpUtility.HtmlEncode(label)));
				sb.Append("<br/>");
			}

			// Trim drops the trailing space left by the last appended piece. The panel height
			// follows the label's preferred size, and the panel is hidden when there is no text.
			labelInformationBar.Value = sb.ToString().Trim();
			panelInformationBar.Height = labelInformationBar.PreferredSize.Height + labelInformationBar.Margin.Vertical;

			if (string.IsNullOrEmpty(labelInformationBar.Value.ToString()))
				panelInformationBar.Visible = false;
			else
				panelInformationBar.Visible = true;
		}

		/// <summary>
		/// Builds the report summaries and apply them to the grid band.
		/// </summary>
		/// <param name="reportSummarySettings">The report summary settings</param>
		private void BuildReportSummaries(ReportSummarySettings reportSummarySettings)
		{
			// A null settings object leaves the existing summaries in place.
			if (reportSummarySettings == null)
				return;

			this.gridReport.BeginUpdate();
			this.gridReport.DisplayLayout.Bands[0].Summaries.Clear();

			//Apply the new summary settings
			UIHelper.ApplySummarySettingsToGridBand(reportSummarySettings, gridReport.DisplayLayout.Bands[0]);
			
			gridReport.DisplayLayout.SummaryButtonImage = null;
			gridReport.DisplayLayout.Override.SummaryFooterCaptionVisible = DefaultableBoolean.False;
			gridReport.DisplayLayout.Override.SummaryDisplayArea = UIHelper.ReportSummaryLocationsToSummaryDisplayAreas(reportSummarySettings.Locations);
			this.gridReport.EndUpdate();
		}

		private void BuildFilteredDataSource()
		{
			// With no charts the table is never filled, so CreateChart builds it when the first
			// chart is added.
			if (_reportCharts.ReportChartCollection.Count <= 0)
				return;

			OnDataSourceFilteredChanging();

			try
			{
				_dataTableFiltered.BeginInit();
				_dataTableFiltered.Rows.Clear();

				foreach (UltraGridRow gridRow in gridReport.DisplayLayout.Rows)
					BuildFilteredDataSourceForRow(gridRow);

				_dataTableFiltered.EndInit();
			}
			finally
			{
				// The finally block makes the Changed notification follow the Changing
				// notification even if the rebuild throws.
				OnDataSourceFilteredChanged();
			}
		}

		/// <summary>
		/// Filtered-out rows are skipped together with their children. Group-by rows recurse into
		/// their first child band, and only data rows are copied, by column index, which assumes
		/// _dataTableFiltered has the band's column order.
		/// </summary>
		private void BuildFilteredDataSourceForRow(UltraGridRow gridRow)
		{
			//Ignore filtered out rows
			if (gridRow.IsFilteredOut)
				return;

			//Check child rows if available
			if (gridRow.IsGroupByRow && gridRow.HasChild())
			{
				foreach (UltraGridRow childRow in gridRow.ChildBands[0].Rows)
					BuildFilteredDataSourceForRow(childRow);
			}

			//Only add data row
			if (!gridRow.IsDataRow)
				return;

			//Parse the associated ultra data row for data
			UltraDataRow ultraDataRow = gridRow.ListObject as UltraDataRow;

			if (ultraDataRow == null)
				return;

			DataRow dataRow = _dataTableFiltered.NewRow();

			for (int i = 0; i < ultraDataRow.Band.Columns.Count; i++)
				dataRow[i] = ultraDataRow[i];

			_dataTableFiltered.Rows.Add(dataRow);
		}

		private void BuildReportCharts()
		{
			// All chart tabs are dropped and rebuilt from the chart collection, in collection
			// order.
			this.tabReport.BeginUpdate();
			ClearChartTabs();

			foreach (ReportChart reportChart in _reportCharts.ReportChartCollection)
				CreateChartTab(reportChart);

			this.tabReport.EndUpdate();
		}

		private void CreateChart(string chartType)
		{
			UltraTab selectedTab = this.tabReport.SelectedTab;

			ReportChart reportChart = new ReportChart();
			reportChart.Type = chartType;

			using (ReportChartSettingsForm settingsForm = new ReportChartSettingsForm(gridReport, reportChart))
			{
				if (settingsForm.ShowDialog(this) != DialogResult.OK)
					return;

				using (new WaitCursor(this))
				{
					// With "Report" at tab 0 followed by chart tabs, selecting the first chart tab
					// (index 1) inserts at collection index 1, which is just after that chart. An
					// index past the end of the collection appends instead.
					int tabIndex = selectedTab.Index;

					//Insert after current selected tab.
					if (tabIndex > _reportCharts.ReportChartCollection.Count)
						_reportCharts.ReportChartCollection.Add(reportChart);
					else
						_reportCharts.ReportChartCollection.Insert(tabIndex, reportChart);

					//Populate filtered data source only if this is the first report chart
					if (_reportCharts.ReportChartCollection.Count <= 1)
						BuildFilteredDataSource();

					// The ID is assigned before CreateChartTab because the tab key is built from
					// it.
					reportChart.ID = Guid.NewGuid();
					UltraTab chartTab = CreateChartTab(reportChart);
					this.tabReport.SelectedTab = chartTab;
				}
			}
		}

		private void UpdateChart(string newChartType)
		{
			UltraTab selectedTab = this.tabReport.SelectedTab;

			if (selectedTab == null)
				return;

			//Check whether the selected tab is the chart and return is not
			ReportChart reportChart = this.tabReport.SelectedTab.Tag as ReportChart;

			if (reportChart == null)
				return;

			// An empty chart type opens the full settings dialog, where Cancel changes nothing. A
			// non-empty type only switches the chart type without a dialog.
			if (string.IsNullOrEmpty(newChartType))
			{
				//Common chart settings
				using (ReportChartSettingsForm settingsForm = new ReportChartSettingsForm(gridReport, reportChart))
				{
					if (settingsForm.ShowDialog(this) != DialogResult.OK)
						return;
				}
			}
			else
				reportChart.Type = newChartType;

			using (new WaitCursor(this))
			{
				ReportColumns columns = _reportConfiguration.ReportResultSet.Result.Columns;

				// The chart control is found through the tab page's Tag, which CreateChartTab
				// sets, and it is given the current filtered table and the configuration's
				// columns.
				ReportChartControl reportChartControl = selectedTab.TabPage.Tag as ReportChartControl;

				if (reportChartControl != null)
					reportChartControl.UpdateChartSetting(reportChart, _dataTableFiltered, columns);

				//Update tab header
				UIHelper.ReportChartIdentifier chartIdentifier = UIHelper.GetChartIdentifierByType(reportChart.Type);
				selectedTab.Appearance.Image = chartIdentifier.IconSmall;
				selectedTab.Text = reportChart.Name;
			}
		}

		private void RemoveChart()
		{
			ReportChart reportChart = this.tabReport.SelectedTab.Tag as ReportChart;

			if (reportChart == null)
				return;

			// The No button is the default, so pressing Enter keeps the chart.
			if (ModalMessageBox.Show(this, string.Format(Messages.Remove_Confirmation, reportChart.Name), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
				return;

			// The chart leaves the collection before its tab is removed; RemoveTab never removes
			// the tab at index 0.
			_reportCharts.ReportChartCollection.Remove(reportChart);

			RemoveTab(this.tabReport.SelectedTab);
		}

		private UltraTab CreateChartTab(ReportChart reportChart)
		{
			// The "N" format gives 32 hex digits with no hyphens. ClearChartTabs finds chart tabs
			// by the "Chart" prefix of this key.
			string tabKey = "Chart-" + reportChart.ID.ToString("N");

			UltraTab tab = this.tabReport.Tabs.Add(tabKey, reportChart.Name);

			UIHelper.ReportChartIdentifier reportChartIdentifier = UIHelper.GetChartIdentifierByType(reportChart.Type);
			tab.Appearance.Image = reportChartIdentifier.IconSmall;
			tab.Tag = reportChart;

			ReportColumns columns = _reportConfiguration.ReportResultSet.Result.Columns;
			ReportChartControl chart = new ReportChartControl(this, reportChart, columns);
			chart.Dock = DockStyle.Fill;
			tab.TabPage.Controls.Add(chart);
			tab.TabPage.Tag = chart;

			this.toolbarReport.SetContextMenuUltra(chart, "Chart Context Menu");

			return tab;
		}

		private void ClearChartTabs()
		{
			// Selection moves to the "Report" tab first so the selected tab is never one that is
			// about to be removed.
			this.tabReport.SelectedTab = this.tabReport.Tabs["Report"];

			this.tabReport.BeginUpdate();

			// Tabs are collected first and removed afterwards, so the Tabs collection is not
			// changed while it is being enumerated.
			List<UltraTab> tabsToRemove = new List<UltraTab>();

			foreach (UltraTab tab in this.tabReport.Tabs)
			{
				if (tab.Key.StartsWith("Chart"))
					tabsToRemove.Add(tab);
			}

			foreach (UltraTab tab in tabsToRemove)
				this.tabReport.Tabs.Remove(tab);

			this.tabReport.EndUpdate();
		}

		private void RemoveTab(UltraTab tab)
		{
			if (!this.tabReport.Tabs.Contains(tab))
				return;

			int tabIndex = tab.Index;

			// The tab at index 0 is never removed. Otherwise the preceding tab is selected before
			// the removal, and the removed tab is disposed.
			if (tabIndex > 0)
				tabIndex -= 1;
			else
				return;

			this.tabReport.SelectedTab = this.tabReport.Tabs[tabIndex];
			this.tabReport.Tabs.Remove(tab);
			tab.Dispose();
		}

		/// <summary>
		/// Only the first selected row is used. Each missing piece (row, data row, source
		/// ReportDataRow, configuration or parameters) ends the call without a message.
		/// </summary>
		private void CreateDrillDownReport(DrillDownReport drillDownReport)
		{
			using (new WaitCursor(this))
			{
				if (drillDownReport == null)
					return;

				if (gridReport.Selected.Rows.Count <= 0)
					return;

				UltraGridRow gridRow = gridReport.Selected.Rows[0];

				if (gridRow == null)
					return;

				UltraDataRow ultraDataRow = gridRow.ListObject as UltraDataRow;

				if (ultraDataRow == null)
					return;

				ReportDataRow reportDataRow = ultraDataRow.Tag as ReportDataRow;

				if (reportDataRow == null)
					return;

				ReportConfiguration reportConfiguration = null;
				ReportManagerForm reportManagerForm = MdiParent as ReportManagerForm;

				// The configuration is taken from the MDI parent's cache when available; otherwise
				// it is fetched from the server, and a clone is added to the cache.
				if (reportManagerForm != null)
					reportConfiguration = reportManagerForm.GetReportConfigurationFromCache(drillDownReport.ReportID);

				if (reportConfiguration == null)
				{
					reportConfiguration = ProtractorReportAPI.GetReportConfiguration(this, drillDownReport.ReportID);

					if (reportManagerForm != null && reportConfiguration != null)
						reportManagerForm.AddReportConfigurationToCache((ReportConfiguration)reportConfiguration.Clone());
				}

				if (reportConfiguration == null)
					return;

				if (reportConfiguration.Parameters == null)
					return;

				ReportColumns parentColumns = _reportConfiguration.ReportResultSet.Result.Columns;
				ReportColumns childColumns = _reportResultSet.Result.Columns;
				ReportParameters childReportParameters = new ReportParameters();

				// A false result from the parameter mapping cancels the drill-down.
				if (!PopulateDrillDownReportParameters(drillDownReport, reportConfiguration, parentColumns, childColumns, reportDataRow, childReportParameters))
					return;

				ReportLayouts reportLayouts = ReportLayouts.ReadLayouts(Program.MyReportsFolder, reportConfiguration.Header.DisplayID);

				ReportLayout reportLayout = null;

				// The first saved layout for the child report's DisplayID is used, and none is
				// used when there are no saved layouts.
				if (reportLayouts != null && reportLayouts.ReportLayoutCollection.Count > 0)
					reportLayout = reportLayouts.ReportLayoutCollection[0];

				ReportForm childReportForm = new ReportForm();
				childReportForm.Text = reportConfiguration.Header.Name;
				// The child form joins this form's ParentForm, so it becomes a sibling window
				// rather than a window nested inside this one.
				childReportForm.MdiParent = this.ParentForm;
				childReportForm.ReportConfiguration = reportConfiguration;
				childReportForm.ReportLayout = reportLayout;
				childReportForm.DisplayParameterValues = childReportParameters;
				childReportForm.Show();
			}
		}

		#endregion
	}
}
