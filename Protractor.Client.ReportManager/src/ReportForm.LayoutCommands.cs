/*
 * Applies calculated columns, saved sort and filter layouts, drill-down menu state and toolbar
 * enablement to the grid. The grid is bound to the "ReportData" band of dataSourceReport, and
 * _dataTableFiltered is kept in step with it. Calculated columns are first stripped from both
 * schemas, then re-added, and their formulas are set on the grid columns. SetCalculatedColumns
 * snapshots the layout beforehand and reapplies columns, then sorts, then filters. Filter and sort
 * actions reload grid rows and, where needed, recalculate through calcManager and rebuild the
 * filtered data source. Shared state includes _reportConfiguration, _reportResultSet,
 * _reportCalculatedColumns and _reportSummarySettings.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO.Compression;
using System.ServiceModel;
using System.Threading;
using System.Windows.Forms;

using ICSharpCode.SharpZipLib.Zip;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.Printing;
using Infragistics.Win.UltraWinCalcManager;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;

using Protractor.Client.ReportManager.Objects;
using Protractor.Common.Toolkit.Data;
using Protractor.Common.Toolkit.Security;
using Protractor.Common.Toolkit.Windows;
using Protractor.Server.ReportServer.Shared;

using SysTimer = System.Windows.Forms.Timer;

namespace Protractor.Client.ReportManager
{
	#region ReportForm Class
	public partial class ReportForm
		:
		Form,
		i18n.Ii18nizableForm
	{
		#region Private Class Methods
		#region ApplyCalculatedColumns Methods
		/// <summary>
		/// Works in two passes. First it removes every grid column whose Tag is a
		/// ReportCalculatedColumn from both the data band and _dataTableFiltered. Then it adds each
		/// column in calculatedColumns to both schemas and copies its format, formula, caption and
		/// Tag onto the matching grid column. Passing null or an empty collection only removes the
		/// existing calculated columns.
		/// </summary>
		private void ApplyCalculatedColumns(ReportCalculatedColumns calculatedColumns)
		{
			UltraDataBand dataBand = dataSourceReport.GetBandByKey("ReportData");
			List<String> columnKeys = new List<String>();
			// Keys are collected first so that the band and table are not modified while the
			// grid's column collection is being enumerated.
			foreach (UltraGridColumn gridColumn in gridReport.DisplayLayout.Bands[0].Columns)
			{
				if (gridColumn.Tag is ReportCalculatedColumn)
				{
					columnKeys.Add(gridColumn.Key);
				}
			}
			if (columnKeys.Count > 0)
			{
				((System.ComponentModel.ISupportInitialize)dataSourceReport).BeginInit();
				_dataTableFiltered.BeginInit();
				foreach (String key in columnKeys)
				{
					// A tagged grid column may be missing from the band or from the table, so each
					// removal is guarded separately.
					if (dataBand.Columns.Exists(key))
					{
						dataBand.Columns.Remove(key);
					}
					if (_dataTableFiltered.Columns.Contains(key))
					{
						_dataTableFiltered.Columns.Remove(key);
					}
				}
				((System.ComponentModel.ISupportInitialize)dataSourceReport).EndInit();
				_dataTableFiltered.EndInit();
			}
			// Refreshing here lets the grid drop the removed columns before the new schema is
			// built.
			gridReport.Refresh();
			if (calculatedColumns != null && (calculatedColumns.ColumnCollection.Count > 0))
			{
				((System.ComponentModel.ISupportInitialize)dataSourceReport).BeginInit();
				_dataTableFiltered.BeginInit();
				foreach (ReportCalculatedColumn calculatedColumn in calculatedColumns.ColumnCollection)
				{
					// If a key already exists in the data band, that column is only made writable;
					// no duplicate column is added to the band or the table.
					if (dataBand.Columns.Exists(calculatedColumn.Key))
					{
						dataBand.Columns[calculatedColumn.Key].ReadOnly = DefaultableBoolean.False;
					}
					else
					{
						// DataType is a type name resolved with Type.GetType. The same key and
						// resolved type go into _dataTableFiltered so the two schemas stay
						// aligned.
						UltraDataColumn dataColumn = dataBand.Columns.Add(calculatedColumn.Key, System.Type.GetType(calculatedColumn.DataType));
						_dataTableFiltered.Columns.Add(dataColumn.Key, dataColumn.DataType);
						dataColumn.ReadOnly = DefaultableBoolean.False;
					}
				}
				((System.ComponentModel.ISupportInitialize)dataSourceReport).EndInit();
				_dataTableFiltered.EndInit();

				// The grid must refresh so that columns exist for the newly added data columns
				// before the loop below matches them by key.
				gridReport.Refresh();

				((System.ComponentModel.ISupportInitialize)gridReport).BeginInit();
				foreach (UltraGridColumn gridColumn in gridReport.DisplayLayout.Bands[0].Columns)
				{
					// GetColumn returns null for keys that are not calculated, so ordinary columns
					// keep their settings.
					ReportCalculatedColumn calculatedColumn = calculatedColumns.GetColumn(gridColumn.Key);
					if (calculatedColumn != null)
					{
						// String results wrap across lines and are trimmed with a path-style
						// ellipsis.
						if (gridColumn.DataType == typeof(String))
						{
							gridColumn.CellMultiLine = DefaultableBoolean.True;
							gridColumn.CellAppearance.TextTrimming = TextTrimming.EllipsisPath;
						}
						gridColumn.Format = calculatedColumn.Format;
						gridColumn.Formula = calculatedColumn.Formula;
						// An empty Text keeps the current header caption.
						if (calculatedColumn.Text.Length > 0)
						{
							gridColumn.Header.Caption = calculatedColumn.Text;
						}
						// The first pass of the next call uses this Tag to find the columns to
						// remove. ApplyReportLayoutColumnFilter also reads the data type from it.
						gridColumn.Tag = calculatedColumn;
					}
				}
				((System.ComponentModel.ISupportInitialize)gridReport).EndInit();
			}
		}
		#endregion

		#region RecalculateColumns Methods
		/// <summary>
		/// Posts the recalculation to the form's message loop with BeginInvoke, so it runs after
		/// the current handler returns rather than inline.
		/// </summary>
		private void BeginRecalculateColumns(bool updateFilteredDataSource)
		{
			BeginInvoke(new RecalculateColumnsDelegate(RecalculateColumns), updateFilteredDataSource);
		}
		private void RecalculateColumns(bool updateFilteredDataSource)
		{
			gridReport.Refresh();
			// Formulas are marked dirty and recalculated with the manager in Manual mode.
			// Synchronous mode is then restored so later cell changes recalculate immediately.
			calcManager.CalcFrequency = CalcFrequency.Manual;
			calcManager.DirtyAllFormulas();
			calcManager.ReCalc(-1);
			calcManager.CalcFrequency = CalcFrequency.Synchronous;
			// The filtered table is rebuilt after recalculation so it picks up the fresh formula
			// results.
			if (updateFilteredDataSource)
			{
				BuildFilteredDataSource();
			}
		}
		#endregion

		#region ApplyReportLayout Methods
		/// <summary>
		/// Replaces the band's sort list with the layout's sorted columns. Names not present in the
		/// band are skipped. Only a parsed Descending value sorts descending, and GroupIndicator
		/// decides whether the column also groups the rows.
		/// </summary>
		private void ApplyReportLayoutSortedColumn(ReportLayout reportLayout)
		{
			((System.ComponentModel.ISupportInitialize)gridReport).BeginInit();
			UltraGridBand band = gridReport.DisplayLayout.Bands[0];
			band.SortedColumns.Clear();
			foreach (ReportLayoutSortedColumn reportLayoutSortedColumn in reportLayout.SortedColumns.SortedColumnCollection)
			{
				if (band.Columns.Exists(reportLayoutSortedColumn.Name))
				{
					UltraGridColumn column = band.Columns[reportLayoutSortedColumn.Name];
					SortIndicator sortIndicator = SortIndicator.Ascending;
					try
					{
						// Enum.Parse throws on a null or unknown name; the empty catch leaves the
						// Ascending default in place.
						sortIndicator = (SortIndicator)Enum.Parse(typeof(SortIndicator),reportLayoutSortedColumn.SortIndicator);
					}
					catch
					{
					}
					bool groupIndicator = reportLayoutSortedColumn.GroupIndicator;
					band.SortedColumns.Add(column, sortIndicator == SortIndicator.Descending, groupIndicator);
				}
			}
			((System.ComponentModel.ISupportInitialize)gridReport).EndInit();
		}

		/// <summary>
		/// Clears all filters, then adds one AdvancedFilterCondition per saved filter, combined
		/// with And both within a column and across columns. A filter is dropped silently if its
		/// column is absent, if the column's Tag gives no data type, or if its operator or value
		/// fails to parse.
		/// </summary>
		private void ApplyReportLayoutColumnFilter(ReportLayout reportLayout)
		{
			((System.ComponentModel.ISupportInitialize)gridReport).BeginInit();
			UltraGridBand band = gridReport.DisplayLayout.Bands[0];
			// Locks the same SyncRoot that ClearFilter locks while it walks the filters.
			lock (gridReport.DisplayLayout.Bands[0].ColumnFilters.SyncRoot)
			{
				band.ColumnFilters.ClearAllFilters();
				band.ColumnFilters.LogicalOperator = FilterLogicalOperator.And;
				foreach (ReportColumnFilter reportColumnFilter in reportLayout.ColumnFilters.FilterCollection)
				{
					if (band.Columns.Exists(reportColumnFilter.ColumnName))
					{
						UltraGridColumn gridColumn = band.Columns[reportColumnFilter.ColumnName];
						String dataTypeString = String.Empty;
						if (gridColumn.Tag is ReportColumn)
						{
							dataTypeString = (gridColumn.Tag as ReportColumn).DataType;
						}
						else if (gridColumn.Tag is ReportCalculatedColumn)
						{
							dataTypeString = (gridColumn.Tag as ReportCalculatedColumn).DataType;
						}
						if (!String.IsNullOrEmpty(dataTypeString))
						{
							try
							{
								FilterComparisionOperator filterComparisionOperator =
									(FilterComparisionOperator)Enum.Parse(typeof(FilterComparisionOperator), reportColumnFilter.Operator);
								// The stored compare value is a string and is converted to the
								// column's declared type before it is handed to the condition.
								Object value = ConvertHelper.FromString(reportColumnFilter.CompareValue, System.Type.GetType(dataTypeString));
								String valueRange = reportColumnFilter.CompareValueRange;
								// An empty range string is passed to the condition as null.
								if (String.IsNullOrEmpty(valueRange))
								{
									valueRange = null;
								}
								AdvancedFilterCondition advancedFilterCondition =
									new AdvancedFilterCondition(
										gridColumn,
										filterComparisionOperator,
										value,
										valueRange
									);
								band.ColumnFilters[gridColumn].FilterConditions.Add(advancedFilterCondition);
								band.ColumnFilters[gridColumn].LogicalOperator = FilterLogicalOperator.And;
							}
							catch
							{
							}
						}
					}
				}
			}
			((System.ComponentModel.ISupportInitialize)gridReport).EndInit();
		}
		#endregion

		#region SetupReport Methods
		/// <summary>
		/// Normal reports keep the Input Parameters pane pinned open.
		/// </summary>
		private void SetupNormalReport()
		{
			dockManager.ControlPanes["Input Parameters"].Pin();
		}

		/// <summary>
		/// Drill-down reports cannot be executed directly; UpdateNetworkStatus keeps this button
		/// disabled as well.
		/// </summary>
		private void SetupDrillDownReport()
		{
			toolbarReport.Tools["Execute Report"].SharedProps.Enabled = false;
		}
		#endregion

		#region BuildDrillDownReportMenu Methods
		/// <summary>
		/// Adds a button for each configured drill-down report that is not already in the menu. The
		/// tool key is "DrillDownReport-" plus the ReportID in "N" format. Each button is then
		/// shown or hidden by evaluating its conditions against the first selected row. Returns
		/// true when at least one button ends up visible and enabled.
		/// </summary>
		private bool BuildDrillDownReportMenu()
		{
			PopupMenuTool drillDownMenu = (PopupMenuTool)toolbarReport.Tools["Drill Down Reports"];
			// The menu starts hidden and disabled. It is shown again only if it holds tools;
			// UpdateNetworkStatus is what enables it.
			drillDownMenu.SharedProps.Visible = false;
			drillDownMenu.SharedProps.Enabled = false;
			bool menuUpdated = false;
			foreach (DrillDownReport drillDownReport in _reportConfiguration.DrillDownReports.DrillDownReportCollection)
			{
				String reportToolName = "DrillDownReport-" + drillDownReport.ReportID.ToString("N");
				if (!drillDownMenu.Tools.Exists(reportToolName))
				{
					ButtonTool drillDownReportTool = new ButtonTool(reportToolName);
					drillDownReportTool.SharedProps.Caption = drillDownReport.ReportName;
					drillDownReportTool.SharedProps.Visible = true;
					// AddTool refers to the tool by key, so the tool is first registered in the
					// toolbar's root Tools collection.
					toolbarReport.Tools.Add(drillDownReportTool);
					drillDownMenu.Tools.AddTool(reportToolName).Tag = drillDownReport;
					menuUpdated = true;
				}
			}
			if (menuUpdated)
			{
				// The selected ribbon tab is saved across RefreshMerge and restored afterwards, so
				// the user stays on the same tab.
				RibbonTab selectedTab = toolbarReport.Ribbon.SelectedTab;
				toolbarReport.RefreshMerge();
				toolbarReport.Ribbon.SelectedTab = selectedTab;
			}
			bool checkWrittenAccess = false;
			foreach (DrillDownReport drillDownReport in _reportConfiguration.DrillDownReports.DrillDownReportCollection)
			{
				String reportToolName = "DrillDownReport-" + drillDownReport.ReportID.ToString("N");
				if (toolbarReport.Tools.Exists(reportToolName))
				{
					if (toolbarReport.Tools[reportToolName] is ButtonTool)
					{
						ButtonTool drillDownReportTool = toolbarReport.Tools[reportToolName] as ButtonTool;
						// A drill-down with no conditions is always offered; otherwise the
						// callback below decides.
						if (drillDownReport.Conditions != null && (drillDownReport.Conditions.ConditionCollection.Count > 0))
						{
							if (drillDownReport.Conditions.GetValue(GetDrilldownReportConditionValue))
							{
								drillDownReportTool.SharedProps.Visible = true;
								drillDownReportTool.SharedProps.Enabled = true;
								checkWrittenAccess = true;
							}
							else
							{
								drillDownReportTool.SharedProps.Visible = false;
								drillDownReportTool.SharedProps.Enabled = false;
							}
						}
						else
						{
							drillDownReportTool.SharedProps.Visible = true;
							drillDownReportTool.SharedProps.Enabled = true;
							checkWrittenAccess = true;
						}
					}
				}
			}
			if (drillDownMenu.Tools.Count > 0)
			{
				drillDownMenu.SharedProps.Visible = true;
			}
			return checkWrittenAccess;
		}
		/// <summary>
		/// Evaluates one condition for Conditions.GetValue. Only the "Column" type is handled. A
		/// missing Type, Key or Operation, no selected row, or a row not backed by a ReportDataRow
		/// returns false and hides that drill-down.
		/// </summary>
		private bool GetDrilldownReportConditionValue(Condition condition)
		{
			if (String.IsNullOrEmpty(condition.Type) || String.IsNullOrEmpty(condition.Key) || String.IsNullOrEmpty(condition.Operation)) return false;
			if (condition.Type == "Column")
			{
				if (gridReport.Selected.Rows.Count <= 0) return false;
				UltraGridRow gridRow = gridReport.Selected.Rows[0];
				if (gridRow == null) return false;
				UltraDataRow dataRow = gridRow.ListObject as UltraDataRow;
				if (dataRow == null) return false;
				ReportDataRow reportDataRow = dataRow.Tag as ReportDataRow;
				if (reportDataRow == null) return false;
				return GetDrilldownReportConditionValueForColumn(condition, reportDataRow);
			}
			return false;
		}
		/// <summary>
		/// Finds the index of condition.Key in _reportResultSet's columns and reads that entry of
		/// the row's DataCollection. The key must also exist in the configuration's result columns.
		/// For example, a key at index 2 reads DataCollection[2]; a row holding only two entries
		/// yields false.
		/// </summary>
		private bool GetDrilldownReportConditionValueForColumn(Condition condition, ReportDataRow reportDataRow)
		{
			String dataString = null;
			ReportColumns sourceReportColumns = _reportConfiguration.ReportResultSet.Result.Columns;
			ReportColumns drillDownReportColumns = _reportResultSet.Result.Columns;
			int dataPosition = -1;
			ReportColumn sourceColumn = sourceReportColumns[condition.Key];
			ReportColumn drillDownColumn = drillDownReportColumns[condition.Key];
			if (drillDownColumn != null)
			{
				dataPosition = drillDownReportColumns.ColumnCollection.IndexOf(drillDownColumn);
			}
			if (dataPosition >= 0 && dataPosition < reportDataRow.DataCollection.Count)
			{
				dataString = reportDataRow.DataCollection[dataPosition];
			}
			if (sourceColumn == null || dataString == null) return false;
			return condition.GetConditionValue(dataString);
		}
		#endregion
		#endregion

		#region Private Class Toolbar Methods
		/// <summary>
		/// Re-enters itself on the UI thread through Invoke when called from another thread. While
		/// the API is valid, Execute Report stays disabled for drill-down reports, and for
		/// data-file reports unless Program.Debug is set. When the API is not valid, both tools are
		/// disabled.
		/// </summary>
		private void UpdateNetworkStatus()
		{
			if (InvokeRequired)
			{
				Invoke(new UpdateNetworkStatusDelegate(UpdateNetworkStatus));
			}
			else if (ProtractorReportAPI.API.IsValid)
			{
				if (IsDrillDownReport)
				{
					toolbarReport.Tools["Execute Report"].SharedProps.Enabled = false;
				}
				else if (IsFromDataFile)
				{
					if (Program.Debug)
					{ 
						toolbarReport.Tools["Execute Report"].SharedProps.Enabled = true;
					}
					else
					{ 
						toolbarReport.Tools["Execute Report"].SharedProps.Enabled = false;
					}
				}
				else
				{
					toolbarReport.Tools["Execute Report"].SharedProps.Enabled = true;
				}
				// The drill-down menu is enabled only when it holds tools and a grid row is
				// selected.
				if (((PopupMenuTool)toolbarReport.Tools["Drill Down Reports"]).Tools.Count > 0 &&
					gridReport.Selected.Rows.Count > 0)
				{
					toolbarReport.Tools["Drill Down Reports"].SharedProps.Enabled = true;
				}
			}
			else
			{
				toolbarReport.Tools["Execute Report"].SharedProps.Enabled = false;
				toolbarReport.Tools["Drill Down Reports"].SharedProps.Enabled = false;
			}
		}
		#endregion

		#region Private Class ReportColumnChooser Methods
		/// <summary>
		/// Keeps one column chooser open. A live instance is focused if it can take focus;
		/// otherwise a new modeless one is created.
		/// </summary>
		private void DisplayColumnChooser()
		{
			if (_columnChooser != null && !_columnChooser.IsDisposed)
			{
				if(_columnChooser.CanFocus)
                    _columnChooser.Focus();
			}
			else
			{
				_columnChooser = new ReportColumnChooserForm(gridReport,this);
				_columnChooser.Show();
			}
		}
		#endregion

		#region Private Class Menu Methods
		/// <summary>
		/// Restores each column's width from the report result, using 100 when the stored width is
		/// not positive. With no layout, or for drill-down reports, columns are unhidden and
		/// returned to their index order. Otherwise the saved layout's visibility, position and
		/// row-layout geometry are applied. Grid columns with no matching ReportColumn are left
		/// untouched.
		/// </summary>
		private void ResetColumns()
		{
			ReportResult reportResult = _reportConfiguration.ReportResultSet.Result;
			if (reportResult == null) return;
			((System.ComponentModel.ISupportInitialize)gridReport).BeginInit();
			foreach (UltraGridColumn column in gridReport.DisplayLayout.Bands[0].Columns)
			{
				ReportColumn reportColumn = reportResult.GetReportColumn(column.Key);
				if (reportColumn != null)
				{
					if (reportColumn.Width > 0)
					{
						column.Width = reportColumn.Width;
					}
					else
					{
						column.Width = 100;
					}
					if (ReportLayout == null || IsDrillDownReport)
					{
						column.Hidden = false;
						// Setting VisiblePosition to Index restores the band's original column
						// order.
						column.Header.VisiblePosition = column.Index;
						column.RowLayoutColumnInfo.Reset();
					}
					else
					{
						ReportLayoutColumn reportLayoutColumn = ReportLayout.GetReportLayoutColumn(column.Key);
						if (reportLayoutColumn != null)
						{
							column.Hidden = reportLayoutColumn.Hidden;
							column.Header.VisiblePosition = reportLayoutColumn.DisplayAttribute.VisiblePosition;
							column.RowLayoutColumnInfo.OriginX = reportLayoutColumn.DisplayAttribute.OriginX;
							column.RowLayoutColumnInfo.OriginY = reportLayoutColumn.DisplayAttribute.OriginY;
							column.RowLayoutColumnInfo.SpanX = reportLayoutColumn.DisplayAttribute.SpanX;
							column.RowLayoutColumnInfo.SpanY = reportLayoutColumn.DisplayAttribute.SpanY;
							column.RowLayoutColumnInfo.ActualLabelSize = new Size(
								reportLayoutColumn.DisplayAttribute.LabelWidth,
								reportLayoutColumn.DisplayAttribute.LabelHeight
								);
							column.RowLayoutColumnInfo.ActualCellSize = new Size(
								reportLayoutColumn.DisplayAttribute.CellWidth,
								reportLayoutColumn.DisplayAttribute.CellHeight
								);
						}
					}
				}
			}
			((System.ComponentModel.ISupportInitialize)gridReport).EndInit();
		}
		#endregion

		/// <summary>
		/// Captures the layout before ApplyCalculatedColumns removes and recreates columns. The
		/// snapshot is then reapplied in order: columns, sorts, then filters, which read the type
		/// from the recreated columns' Tags. A final recalculation fills the new formulas.
		/// </summary>
		private void SetCalculatedColumns()
		{
			using (ReportCalculatedColumnsForm form = new ReportCalculatedColumnsForm(gridReport))
			{
				if (form.ShowDialog(this) == DialogResult.OK)
				{
					ReportLayout tempReportLayout = GetCurrentReportLayout();

					_reportCalculatedColumns = form.CalculatedColumns;
					ApplyCalculatedColumns(_reportCalculatedColumns);
					ApplyReportLayoutColumn(tempReportLayout, true);
					ApplyReportLayoutSortedColumn(tempReportLayout);
					ApplyReportLayoutColumnFilter(tempReportLayout);
					gridReport.Refresh();
					calcManager.ReCalc();
				}
			}
		}
		private void SetColumnSortOrder()
		{
			using (ReportSortForm form = new ReportSortForm(gridReport))
			{
				if (form.ShowDialog(this) == DialogResult.OK)
				{
					Cursor.Current = Cursors.WaitCursor;
					// Rows are reloaded so the sort chosen in the dialog takes effect.
					gridReport.DisplayLayout.Rows.Refresh(RefreshRow.ReloadData);
					Cursor.Current = Cursors.Default;
				}
			}
		}
		/// <summary>
		/// Removes only plain sorts and keeps the group-by columns. The columns are collected first
		/// so that SortedColumns is not modified while it is being enumerated.
		/// </summary>
		private void ClearColumnSortOrder()
		{
			using (WaitCursor wait = new WaitCursor())
			{
				lock (gridReport.DisplayLayout.Bands[0].SortedColumns.SyncRoot)
				{
					List<UltraGridColumn> list = new List<UltraGridColumn>();
					foreach (UltraGridColumn column in gridReport.DisplayLayout.Bands[0].SortedColumns)
					{
						if (column.IsGroupByColumn == false)
						{
							list.Add(column);
						}
					}
					foreach (UltraGridColumn column in list)
					{
						gridReport.DisplayLayout.Bands[0].SortedColumns.Remove(column);
					}
				}
				gridReport.DisplayLayout.Rows.Refresh(RefreshRow.ReloadData);
			}
		}
		private void SetGroupBy()
		{
			using (ReportGroupByForm form = new ReportGroupByForm(gridReport))
			{
				if (form.ShowDialog(this) == DialogResult.OK)
				{
					using (WaitCursor wait = new WaitCursor())
					{
						gridReport.DisplayLayout.Rows.Refresh(RefreshRow.ReloadData);
					}
				}
			}
		}
		/// <summary>
		/// Does the reverse of ClearColumnSortOrder: it removes only the group-by columns and
		/// leaves plain sorts.
		/// </summary>
		private void ClearGroupBy()
		{
			using (WaitCursor wait = new WaitCursor())
			{
				lock (gridReport.DisplayLayout.Bands[0].SortedColumns.SyncRoot)
				{
					List<UltraGridColumn> list = new List<UltraGridColumn>();
					foreach (UltraGridColumn column in gridReport.DisplayLayout.Bands[0].SortedColumns)
					{
						if (column.IsGroupByColumn == true)
						{
							list.Add(column);
						}
					}
					foreach (UltraGridColumn column in list)
					{
						gridReport.DisplayLayout.Bands[0].SortedColumns.Remove(column);
					}
				}
				gridReport.DisplayLayout.Rows.Refresh(RefreshRow.ReloadData);
			}
		}
		private void SetFilter()
		{
			using (ReportFilterForm form = new ReportFilterForm(gridReport))
			{
				if(form.ShowDialog() == DialogResult.OK)
				{
					using (WaitCursor wait = new WaitCursor())
					{
						gridReport.DisplayLayout.Rows.Refresh(RefreshRow.ReloadData);
						ReportLayout tempReportLayout = GetCurrentReportLayout();
						// When calculated columns exist, formulas are recalculated and the sort is
						// reapplied, so sorting uses the current results.
						if (tempReportLayout.CalculatedColumns.ColumnCollection.Count > 0)
						{
							gridReport.Refresh();
							calcManager.ReCalc();
							ApplyReportLayoutSortedColumn(tempReportLayout);
						}
						// The filtered table and the information bar are refreshed to match the
						// new filter.
						BuildFilteredDataSource();
						DisplayInformationBar();
					}
				}
			}
		}
		/// <summary>
		/// Clears each column filter. The recalculation, sort reapplication, filtered-source
		/// rebuild and information bar update run inside the loop, once for each column filter.
		/// </summary>
		private void ClearFilter()
		{
			using (WaitCursor wait = new WaitCursor())
			{
				lock (gridReport.DisplayLayout.Bands[0].ColumnFilters.SyncRoot)
				{
					foreach (Object filter in gridReport.DisplayLayout.Bands[0].ColumnFilters)
					{
						(filter as ColumnFilter).ClearFilterConditions();
						ReportLayout tempReportLayout = GetCurrentReportLayout();
						if (tempReportLayout.CalculatedColumns.ColumnCollection.Count > 0)
						{
							gridReport.Refresh();
							calcManager.ReCalc();
							ApplyReportLayoutSortedColumn(tempReportLayout);
						}
						BuildFilteredDataSource();
						DisplayInformationBar();
					}
				}
			}
		}
		private void SetSummary()
		{
			using (ReportSummaryForm form = new ReportSummaryForm(gridReport))
			{
				if (form.ShowDialog(this) == DialogResult.OK)
				{
					using (WaitCursor wait = new WaitCursor(this))
					{
						// The chosen settings are kept in _reportSummarySettings before the
						// summaries are built from them.
						_reportSummarySettings = form.ReportSummarySettings;
						BuildReportSummaries(_reportSummarySettings);
						// After the summaries are rebuilt, the view scrolls back to the top row
						// when a scroll region is active.
						if (gridReport.ActiveRowScrollRegion != null)
						{
							gridReport.ActiveRowScrollRegion.Scroll(RowScrollAction.TopRow);
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets the flyout height to the lowest input control's bottom plus VerticalGap, plus an
		/// extra margin of at least 18. Controls reaching a third of the client height or more are
		/// ignored. Example: flyout 200 and panel 190 give an extra of 10, raised to 18. A lowest
		/// bottom of 120 with a gap of 5 in a 600-high client, where the limit is 200, gives 125 +
		/// 18 = 143.
		/// </summary>
		private void ResizeInputParameterPanel()
		{
			int parentheight = 0;
			int extra = 0;
			// this is the normal initial difference before we know anything about the widgets
			extra = dockManager.ControlPanes["Input Parameters"].FlyoutSize.Height - inputParametersPanel.Height;
			// this function makes sure that all of the widgets are accessible
			if (extra < 18)
				extra = 18; // this should approximate the region that holds the "x" to close the flyout pane
			foreach (System.Windows.Forms.Control c in inputParametersPanel.Controls)
			{
				if (c.Bottom + layoutManager.VerticalGap > parentheight)
				{
					if (c.Bottom + layoutManager.VerticalGap < (ClientRectangle.Height / 3))
						parentheight = c.Bottom + layoutManager.VerticalGap;
				}
			}
			dockManager.ControlPanes["Input Parameters"].FlyoutSize = new Size(-1,parentheight+extra);
			// The dock area gets the same height as the flyout and keeps its current width.
			dockManager.DockAreas["Input Parameters"].Size = new Size(dockManager.DockAreas["Input Parameters"].Size.Width, parentheight + extra);
		}
	}
	#endregion
}
