/*
 * A WinForms window that shows one report in an Infragistics grid with chart tabs, a parameter
 * input panel, summaries and an information bar, all driven by the ReportConfiguration and
 * optional ReportLayout assigned before it loads. On Load, InitializeUI builds the parameters,
 * grid, layout, summaries, charts and drill-down menu, then either fills the grid from a preset
 * ReportResultSet (data-file mode), queues an execution for drill-down reports, or just shows the
 * information bar. Ribbon clicks are routed by tool key to the report operations, and the selected
 * tab and grid row decide which chart and drill-down tools are enabled. A date-range combo and the
 * start/end date editors update each other, with the _dateValueUpdating flag stopping the two
 * handlers from feeding back. The form subscribes to the API's network status in its constructor
 * and unsubscribes when closed, and it raises the DataSourceFilteredChanging/Changed events around
 * the shared filtered DataTable.
 */
#region Using Directives

using System;
using System.Data;
using Infragistics.Win;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using Infragistics.Win.Misc;
using System.ComponentModel;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinCalcManager;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Documents.Excel;

using Protractor.Common.Toolkit.Data;
using Protractor.Common.Toolkit.Windows;
using Protractor.Server.ReportServer.Shared;
using System.Diagnostics;
using Protractor.Client.ReportManager.i18n;
using Infragistics.Win.UltraWinToolTip;
#endregion

namespace Protractor.Client.ReportManager
{
    /// <summary>
    /// 报表 Form
    /// </summary>
    public partial class ReportForm : Form, Ii18nizableForm
    {   
        /// <summary>
        /// Holds whatever Clone() returned for the assigned configuration; while it is null,
        /// ReportID is Guid.Empty, IsDrillDownReport is false and the title falls back to the
        /// layout or an empty string.
        /// </summary>
        private ReportConfiguration _reportConfiguration = null;
        /// <summary>
        /// A non-null layout makes IsMyReport true, takes precedence over the configuration for the
        /// title and description, and is applied to the grid during InitializeUI.
        /// </summary>
        private ReportLayout _reportLayout = null;
        private ReportCalculatedColumns _reportCalculatedColumns = null;
        private ReportSummarySettings _reportSummarySettings = null;
        /// <summary>
        /// Created up front so tabReport_TabMoved can always reorder its ReportChartCollection to
        /// follow the chart tabs.
        /// </summary>
        private ReportCharts _reportCharts= new ReportCharts();
        private ReportColumnChooserForm _columnChooser = null;
        /// <summary>
        /// Set only in InitializeUI, and only in data-file mode, to the configuration's Parameters;
        /// it stays null otherwise and is exposed read-only.
        /// </summary>
        private ReportParameters _reportParameterValues = null;
        private ReportParameters _displayParameterValues = null;
        private ReportResultSet _reportResultSet = null;
        /// <summary>
        /// Becomes true only when a ReportResultSet was assigned before Load; it then switches on
        /// data-file behaviour in InitializeUI and UpdateUIForReportType.
        /// </summary>
        private bool _isFromDataFile = false;
        /// <summary>
        /// Exists for the whole life of the form and is the argument of both DataSourceFiltered
        /// events; it is disposed in FormClosed only after DataSourceFilteredChanging has been
        /// raised.
        /// </summary>
        private DataTable _dataTableFiltered = new DataTable();
        private TimeSpan _lastExecutionElapsed = new TimeSpan(0);
        private bool _isFirstExecution = true;
        /// <summary>
        /// The start and end date parameters and the range combo are used together:
        /// comboDateRange_ValueChanged does nothing unless both parameters have an
        /// UltraDateTimeEditor as their control.
        /// </summary>
        private ReportParameter _startDateParameter = null;
        private ReportParameter _endDateParameter = null;
        private UltraComboEditor _comboDateRange = null;
        /// <summary>
        /// Set only while comboDateRange_ValueChanged writes the two dates, so that
        /// dateDateControl_ValueChanged does not treat those writes as manual edits and reset the
        /// combo.
        /// </summary>
        private bool _dateValueUpdating = false;
        /// <summary>
        /// While true, gridReport_AfterSortChange returns without starting a column recalculation.
        /// </summary>
        private bool _dataBeingSorted = false;

        /// <summary>
        /// Designer-created components and controls. InitializeComponent must create them before
        /// anything else touches them, and GetComponent hands out dockManager and toolbarReport by
        /// name.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private UltraToolbarsManager toolbarReport;
        private UltraToolbarsDockArea _ReportForm_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _ReportForm_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _ReportForm_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _ReportForm_Toolbars_Dock_Area_Bottom;
        private AutoHideControl _ReportFormAutoHideControl;
        private UltraDockManager dockManager;
        private UnpinnedTabArea _ReportFormUnpinnedTabAreaTop;
        private UnpinnedTabArea _ReportFormUnpinnedTabAreaBottom;
        private UnpinnedTabArea _ReportFormUnpinnedTabAreaLeft;
        private UnpinnedTabArea _ReportFormUnpinnedTabAreaRight;
        private UltraFlowLayoutManager layoutManager;
        private Panel inputParametersPanel;
        private UltraDataSource dataSourceReport;
        private UltraToolTipManager tooltipManager;
        private WindowDockingArea windowDockingArea1;
        private DockableWindow dockableWindow1;
        private Panel panelInformationBar;
        private UltraFormattedLinkLabel labelInformationBar;
        private UltraTabControl tabReport;
        private UltraTabSharedControlsPage tabPageShared;
        private UltraTabPageControl tabPageReport;
        private Panel panelGrid;
        private UltraGrid gridReport;
        private UltraCalcManager calcManager;

        public ReportForm()
        {            
            // Creates the controls first, because i18nForm and the network status handler below
            // work on them.
            this.InitializeComponent();

            // 加载多语环境
            i18nHelper.i18nForm(this);

            // Subscribes to network status changes and then runs the handler once so the UI
            // matches the current status from the start; ReportForm_FormClosed removes this
            // subscription.
            ProtractorReportAPI.API.NetworkStatusChanged += OnNetworkStatusChanged;
            OnNetworkStatusChanged(ProtractorReportAPI.API);
        }

        /// <summary>
        /// Returns dockManager or toolbarReport for those exact names. Any other name falls through
        /// the switch and returns null, and so does a null name, because a null string matches no
        /// case.
        /// </summary>
        public object GetComponent(string name)
        {
            switch(name)
            {
                case "dockManager":
                    return dockManager;
                case "toolbarReport":
                    return toolbarReport;
            }

            return null;
        }

        public void ChangeFormi18n(System.Globalization.CultureInfo cultureInfo)
        {
            // When called from another thread, the call is re-run on the UI thread through Invoke,
            // and the early return keeps the rest of the method from running on the calling
            // thread.
            if (this.InvokeRequired == true)
            {
                this.Invoke(new ChangeFormi18nDelegate(this.ChangeFormi18n), new object[] { cultureInfo });
                return;
            }

            // Set the current culture.
            if (System.Threading.Thread.CurrentThread.CurrentCulture.Name != cultureInfo.Name &&
                cultureInfo.IsNeutralCulture == false)
            {
                // CurrentCulture is replaced only by a specific (non-neutral) culture whose name
                // differs, while the UI culture below also accepts a neutral culture.
                System.Threading.Thread.CurrentThread.CurrentCulture = cultureInfo;
            }

            // Set the current UI culture.
            if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name != cultureInfo.Name)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = cultureInfo;
            }

            // Only date and numeric parameter editors get the new FormatProvider, so their values
            // are shown in the new culture; other parameter controls are left alone.
            if (_reportConfiguration != null && _reportConfiguration.Parameters != null)
            {
                foreach (ReportParameter parameter in _reportConfiguration.Parameters.ParameterCollection)
                {
                    if (parameter.Control is UltraDateTimeEditor)
                    {
                        ((UltraDateTimeEditor)parameter.Control).FormatProvider = cultureInfo;
                    }
                    else if (parameter.Control is UltraNumericEditor)
                    {
                        ((UltraNumericEditor)parameter.Control).FormatProvider = cultureInfo;
                    }
                }
            }

            // 加载多语环境
            i18nHelper.i18nForm(this);

            // 处理工具条
            RibbonTab tab = toolbarReport.MdiParentManager.Ribbon.SelectedTab;
            // RefreshMerge re-merges this toolbar into the MDI parent's ribbon, so the ribbon tab
            // selected before the merge is saved and then selected again afterwards.
            toolbarReport.RefreshMerge(); // 处理工具条
            toolbarReport.MdiParentManager.Ribbon.SelectedTab = tab;

            // Summaries and the information bar are rebuilt last, so their text is produced under
            // the culture set above.
            BuildReportSummaries(_reportSummarySettings);

            DisplayInformationBar();
        }

        public Guid ReportID
        {
            get
            {
                if (_reportConfiguration == null)
                {
                    return Guid.Empty;
                }

                // Assumes Header is non-null whenever a configuration is present.
                return _reportConfiguration.Header.ReportID;
            }
        }

        public string ReportTitle
        {
            get
            {
                // The layout's name wins over the configuration header, so a saved layout shows
                // its own name even though the configuration is also set.
                if (_reportLayout != null)
                {
                    return _reportLayout.ReportName;
                }

                if (_reportConfiguration != null)
                {
                    return _reportConfiguration.Header.Name;
                }

                return string.Empty;
            }
        }

        public string ReportDescription
        {
            get
            {
                if (_reportLayout != null)
                {
                    return _reportLayout.ReportDescription;
                }

                if (_reportConfiguration != null)
                {
                    return _reportConfiguration.Header.Description;
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// The setter stores value.Clone() cast with "as"; if Clone returned an object of another
        /// type, the field would become null. Assigning null clears the configuration.
        /// </summary>
        public ReportConfiguration ReportConfiguration
        {
            get
            {
                return _reportConfiguration;
            }
            set
            {
                if (value == null)
                {
                    _reportConfiguration = null;
                }
                else
                {
                    // Needs to run before Load, because InitializeUI reads the configuration's
                    // parameters and drill-down flag.
                    _reportConfiguration = value.Clone() as ReportConfiguration;
                }
            }
        }

        public ReportLayout ReportLayout
        {
            get
            {
                return _reportLayout;
            }
            set
            {
                if (value == null)
                {
                    _reportLayout = null;
                }
                else
                {
                    // Follows the same pattern as the configuration setter: Clone() cast with
                    // "as", and null clears the layout.
                    _reportLayout = value.Clone() as ReportLayout;
                }
            }
        }

        public ReportParameters ReportParameterValues
        {
            get
            {
                return _reportParameterValues;
            }
        }

        public ReportParameters DisplayParameterValues
        {
            get
            {
                return _displayParameterValues;
            }
            set
            {
                // Stored as given, with no clone, unlike ReportConfiguration and ReportLayout.
                _displayParameterValues = value;
            }
        }

        public ReportResultSet ReportResultSet
        {
            get
            {
                return _reportResultSet;
            }
            set
            {
                // A result set assigned before Load puts the form in data-file mode; FormClosed
                // sets this field back to null.
                _reportResultSet = value;
            }
        }

        public bool IsMyReport
        {
            get
            {
                // A report counts as "my report" exactly when a layout is attached, whatever the
                // layout contains.
                if (_reportLayout != null)
                {
                    return true;
                }

                return false;
            }
        }

        public bool IsDrillDownReport
        {
            get
            {
                if (_reportConfiguration == null)
                {
                    return false;
                }
            
                return _reportConfiguration.IsDrillDownReport;
            }
        }

        public bool IsFromDataFile
        {
            get
            {
                return _isFromDataFile;
            }
        }

        public UltraGrid GridReport
        {
            get
            {
                return gridReport;
            }
        }

        public DataTable DataTableFiltered
        {
            get
            {
                return _dataTableFiltered;
            }
        }

        public UltraTabControl Tab
        {
            get
            {
                return tabReport;
            }
        }

        #region Event Handlers

        private void ReportForm_Load(object sender, EventArgs e)
        {
            // InitializeUI runs inside a using of WaitCursor created for this form.
            using (new WaitCursor(this))
            {
                InitializeUI();
            }
        }

        private void ReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Removes the handler added in the constructor, so the API no longer calls into the
            // closed form.
            ProtractorReportAPI.API.NetworkStatusChanged -= OnNetworkStatusChanged;

            if (_columnChooser != null &&
                _columnChooser.IsDisposed == false)
            {
                // The column chooser is a separate form, so it is disposed here explicitly and the
                // reference cleared.
                _columnChooser.Dispose();
                _columnChooser = null;
            }

            // Remove the grid's data source before disposing the source.
            gridReport.DataSource = null;

            // Subscribers are told about the change while _dataTableFiltered is still alive, and
            // only then is the table disposed.
            OnDataSourceFilteredChanging();

            // Get rid of the data sources.
            dataSourceReport.Dispose();

            _dataTableFiltered.Dispose();

            _reportResultSet = null;
        }

        private void ReportForm_Deactivate(object sender, EventArgs e)
        {
            // Deactivate hides the chooser and Activated shows it again, so the chooser is visible
            // only while its own report form is active.
            if (_columnChooser != null && _columnChooser.IsDisposed == false)
            {
                _columnChooser.Hide();
            }
        }

        private void ReportForm_Activated(object sender, EventArgs e)
        {
            if (_columnChooser != null && _columnChooser.IsDisposed == false)
            {
                _columnChooser.Show();
            }
        }

        private void ReportForm_Resize(object sender, EventArgs e)
        {
            // The label is 16 pixels narrower than its panel, for example 784 for an 800-pixel
            // panel, and the panel's height is then fitted to the label's preferred height.
            labelInformationBar.Width = panelInformationBar.Width - 16;
            labelInformationBar.Height = labelInformationBar.PreferredSize.Height;
            panelInformationBar.Height = labelInformationBar.Height;

            // The parameter panel takes the form's full width before ResizeInputParameterPanel
            // re-lays it out.
            inputParametersPanel.Width = Width;
            ResizeInputParameterPanel();
        }

        private void toolbarReport_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Drill-down menu entries are recognised by a key prefix and carry their
            // DrillDownReport in Tag; such keys match no case in the switch below.
            if (e.Tool.Key.StartsWith("DrillDownReport"))
            {
                if (e.Tool.Tag is DrillDownReport)
                {
                    CreateDrillDownReport(e.Tool.Tag as DrillDownReport);
                }
            }

            switch (e.Tool.Key)
            {
                case "Execute Report":
                    {
                        ExecuteReport();
                        break;
                    }
                case "Column Chooser":
                    {
                        DisplayColumnChooser();
                        break;
                    }
                case "Reset Columns":
                    {
                        ResetColumns();
                        break;
                    }
                case "Calculated Columns":
                    {
                        SetCalculatedColumns();
                        break;
                    }
                case "Set Summary":
                    {
                        SetSummary();
                        break;
                    }
                case "Set Sort Order":
                    {
                        SetColumnSortOrder();
                        break;
                    }
                case "Clear Sort Order":
                    {
                        ClearColumnSortOrder();
                        break;
                    }
                case "Set Group By":
                    {
                        SetGroupBy();
                        break;
                    }
                case "Clear Group By":
                    {
                        ClearGroupBy();
                        break;
                    }
                case "Set Filter":
                    {
                        SetFilter();
                        break;
                    }
                case "Clear Filter":
                    {
                        ClearFilter();
                        break;
                    }
                case "Save Layout":
                    {
                        // The flag tells SaveReportLayout whether to save under a new layout
                        // ("Save Layout As") or the current one.
                        SaveReportLayout(false);
                        break;
                    }
                case "Save Layout As":
                    {
                        SaveReportLayout(true);
                        break;
                    }
                case "Edit Chart":
                    {
                        // An empty string is passed for Edit Chart, while the gallery handler
                        // passes a chart type taken from the item's Tag.
                        UpdateChart(string.Empty);
                        break;
                    }
                case "Remove Chart":
                    {
                        RemoveChart();
                        break;
                    }
            }
        }

        private void toolbarReport_GalleryToolItemClick(object sender, GalleryToolItemEventArgs e)
        {
            // Only the five chart galleries are handled; any other gallery key is ignored.
            switch (e.GalleryTool.Key)
            {
                case "Column Chart Gallery":
                case "Bar Chart Gallery":
                case "Pie Chart Gallery":
                case "Area Chart Gallery":
                case "Line Chart Gallery":
                    {
                        // The same gallery can sit in two places. In the "Insert" ribbon group it
                        // creates a new chart; in the "Change Chart Type" popup menu it changes
                        // the current chart. Galleries with other owners do nothing.
                        if (e.GalleryTool.Owner is RibbonGroup)
                        {
                            RibbonGroup group = (RibbonGroup)(e.GalleryTool).Owner;

                            if (group.Key == "Insert")
                            {
                                CreateChart(e.Item.Tag as string);
                            }
                        }
                        else if (e.GalleryTool.Owner is PopupMenuTool)
                        {
                            PopupMenuTool popupMenuTool = (PopupMenuTool)(e.GalleryTool).Owner;

                            if (popupMenuTool.Key == "Change Chart Type")
                            {
                                UpdateChart(e.Item.Tag as string);
                            }
                        }
                        break;
                    }
            }
        }

        private void comboDateRange_ValueChanged(object sender, EventArgs e)
        {
            // Nothing is written unless both date parameters exist with date editors, the sender
            // is an UltraComboEditor and it has a selected item.
            if (_startDateParameter == null ||
                (_startDateParameter.Control is UltraDateTimeEditor) == false)
            {
                return;
            }

            if (_endDateParameter == null ||
                (_endDateParameter.Control is UltraDateTimeEditor) == false)
            {
                return;
            }

            UltraComboEditor combo = sender as UltraComboEditor;
            if (combo == null)
            {
                return;
            }

            if (combo.SelectedItem == null)
            {
                return;
            }

            string dateRange = combo.SelectedItem.DataValue.ToString();
            // An item whose data value is empty changes no dates; dateDateControl_ValueChanged
            // selects exactly that item when a date is edited by hand.
            if (string.IsNullOrEmpty(dateRange) == false)
            {
                // GetDateRange fills both values through out parameters, so these starting values
                // are always replaced.
                DateTime startDateTime = DateTime.Now.Date;
                DateTime endDateTime = DateTime.Now.Date;
                DateHelper.GetDateRange(dateRange, out startDateTime, out endDateTime);

                try
                {
                    // The flag is raised before the first write, because each Value assignment can
                    // fire dateDateControl_ValueChanged, which would otherwise switch the combo
                    // away from the range just chosen.
                    _dateValueUpdating = true;
                    ((UltraDateTimeEditor)_startDateParameter.Control).Value = startDateTime;
                    ((UltraDateTimeEditor)_endDateParameter.Control).Value = endDateTime;
                }
                catch
                {
                    // do nothing
                }
                finally
                {
                    // Reset in finally, so a failed write cannot leave the guard set and block
                    // later manual edits.
                    _dateValueUpdating = false;
                }
            }
        }

        private void dateDateControl_ValueChanged(object sender, EventArgs e)
        {
            if (_comboDateRange == null)
            {
                return;
            }

            // Ignores changes made by the combo handler itself.
            if (_dateValueUpdating == true)
            {
                return;
            }

            // When a date is edited by hand, the combo is moved to the entry with an empty data
            // value, if such an entry exists, so it no longer shows the range that was selected.
            if (_comboDateRange.Items.ValueList.FindByDataValue(string.Empty) != null)
            {
                _comboDateRange.SelectedItem = _comboDateRange.Items.ValueList.FindByDataValue(string.Empty);
            }
        }

        private void tabReport_TabMoving(object sender, TabMovingEventArgs e)
        {
            // Only chart tabs can move, and a chart cannot be dropped before the "Report" tab; any
            // other tab, the Report tab included, is never moved.
            if (e.Tab.Key.StartsWith("Chart"))
            {
                if (e.RelativeTab.Key == "Report" && e.RelativePosition == RelativePosition.BeforeTab)
                {
                    e.Cancel = true;
                }
            }
            else
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Moves the dropped chart in _reportCharts to match its new tab position. The index of the
        /// target chart is taken again after the moved chart is removed. Example: with charts [A, B, C],
        /// dropping A after C: removing A leaves [B, C] and C's index is 1; 2 is not less than 2, so A
        /// is appended, giving [B, C, A].
        /// </summary>
        private void tabReport_TabMoved(object sender, TabMovedEventArgs e)
        {
            if (e.Tab.Key.StartsWith("Chart") == false)
            {
                return;
            }

            // Ignores tabs whose Tag is not a ReportChart, either on the moved tab or on the tab
            // it was dropped next to.
            ReportChart reportChart = e.Tab.Tag as ReportChart;
            if (reportChart == null)
            {
                return;
            }

            ReportChart tmpReportChart = e.RelativeTab.Tag as ReportChart;
            if (tmpReportChart == null)
            {
                return;
            }

            // The target chart must already be in the collection; otherwise the collection is left
            // unchanged and no longer matches the tab order.
            int index = _reportCharts.ReportChartCollection.IndexOf(tmpReportChart);
            if (index < 0)
            {
                return;
            }

            _reportCharts.ReportChartCollection.Remove(reportChart);
            index = _reportCharts.ReportChartCollection.IndexOf(tmpReportChart);

            if (e.RelativePosition == RelativePosition.BeforeTab)
            {
                _reportCharts.ReportChartCollection.Insert(index, reportChart);
            }
            else
            {
                if (index + 1 < _reportCharts.ReportChartCollection.Count)
                {
                    _reportCharts.ReportChartCollection.Insert(index + 1, reportChart);
                }
                else
                {
                    _reportCharts.ReportChartCollection.Add(reportChart);
                }
            }
        }

        private void gridReport_AfterSortChange(object sender, BandEventArgs e)
        {
            // Sorts made while _dataBeingSorted is set skip the recalculation here.
            if (_dataBeingSorted == true)
            {
                return;
            }
            
            // Every other sort change recalculates the columns, with true passed to
            // BeginRecalculateColumns.
            BeginRecalculateColumns(true);
        }

        private void gridReport_BeforeColumnChooserDisplayed(object sender, BeforeColumnChooserDisplayedEventArgs e)
        {
            // Opens the form's own column chooser and cancels the grid's built-in one.
            DisplayColumnChooser();
            e.Cancel = true;
        }

        private void gridReport_MouseDown(object sender, MouseEventArgs e)
        {
            Point p = new Point(e.X, e.Y);

            // The drill-down tool starts each click disabled and is enabled again only when every
            // condition below holds.
            toolbarReport.Tools["Drill Down Reports"].SharedProps.Enabled = false;
            
            UIElement obj = gridReport.DisplayLayout.UIElement.ElementFromPoint(p);
            RowUIElement rowUIElement = null;
            UltraGridRow row = null;

            if (obj is RowUIElement)
            {
                rowUIElement = obj as RowUIElement;
            }
            else
            {
                // A click can land on a cell or other child element, so the enclosing row element
                // is looked up as an ancestor.
                rowUIElement = obj.GetAncestor(typeof(RowUIElement)) as RowUIElement;
            }

            if (rowUIElement !=null)
            {
                row = obj.GetContext(typeof(UltraGridRow)) as UltraGridRow;

                if (row != null)
                {
                    // Clicking a row replaces the selection with that single row, so the
                    // drill-down menu is built for the clicked row.
                    gridReport.Selected.Rows.Clear();
                    row.Selected = true;
                }
            }

            if (rowUIElement != null &&
                gridReport.Selected.Rows.Count > 0 &&
                gridReport.Selected.Rows[0].ListObject is UltraDataRow)
            {
                // The tool is enabled only for a clicked row backed by an UltraDataRow, when
                // BuildDrillDownReportMenu returns true and the API reports IsValid.
                if (BuildDrillDownReportMenu() == true)
                {
                    toolbarReport.Tools["Drill Down Reports"].SharedProps.Enabled = true;
                }

                if (ProtractorReportAPI.API.IsValid == false)
                {
                    toolbarReport.Tools["Drill Down Reports"].SharedProps.Enabled = false;
                }
            }
        }

        private void tabReport_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            // Chart galleries are enabled on both the Report tab and chart tabs, but the three
            // tools that act on an existing chart are enabled only on a chart tab; any other tab
            // key leaves all tool states unchanged.
            if (tabReport.SelectedTab.Key == "Report")
            {
                toolbarReport.Tools["Column Chart Gallery"].SharedProps.Enabled = true;
                toolbarReport.Tools["Bar Chart Gallery"].SharedProps.Enabled = true;
                toolbarReport.Tools["Pie Chart Gallery"].SharedProps.Enabled = true;
                toolbarReport.Tools["Area Chart Gallery"].SharedProps.Enabled = true;
                toolbarReport.Tools["Line Chart Gallery"].SharedProps.Enabled = true;

                toolbarReport.Tools["Change Chart Type"].SharedProps.Enabled = false;
                toolbarReport.Tools["Edit Chart"].SharedProps.Enabled = false;
                toolbarReport.Tools["Remove Chart"].SharedProps.Enabled = false;
            }
            else if (tabReport.SelectedTab.Key.StartsWith("Chart"))
            {
                toolbarReport.Tools["Column Chart Gallery"].SharedProps.Enabled = true;
                toolbarReport.Tools["Bar Chart Gallery"].SharedProps.Enabled = true;
                toolbarReport.Tools["Pie Chart Gallery"].SharedProps.Enabled = true;
                toolbarReport.Tools["Area Chart Gallery"].SharedProps.Enabled = true;
                toolbarReport.Tools["Line Chart Gallery"].SharedProps.Enabled = true;

                toolbarReport.Tools["Change Chart Type"].SharedProps.Enabled = true;
                toolbarReport.Tools["Edit Chart"].SharedProps.Enabled = true;
                toolbarReport.Tools["Remove Chart"].SharedProps.Enabled = true;
            }
        }

        #endregion

        #region Event Handlers

        // Event handlers for networkStatusChanged event for ReportForm.
        //
        // <param name="sender">The Object that fired the event.</param>
        private void OnNetworkStatusChanged(object sender)
        {
            // Every status change, including the initial call from the constructor, goes through
            // UpdateNetworkStatus.
            UpdateNetworkStatus();
        }

        #endregion

        #region Invokers

        /// <summary>
        /// Both events pass _dataTableFiltered to their handlers; Changing is raised in FormClosed
        /// before that table is disposed.
        /// </summary>
        public event DataSourceChangeHandler DataSourceFilteredChanged;
        public event DataSourceChangeHandler DataSourceFilteredChanging;

        // Invoker for OnDataSourceFilteredChanging().
        private void OnDataSourceFilteredChanging()
        {
            // Without subscribers the event field is null, so nothing is raised.
            if (DataSourceFilteredChanging != null)
            {
                DataSourceFilteredChanging(_dataTableFiltered);
            }
        }

        // Invoker for OnDataSourceFilteredChanged().
        private void OnDataSourceFilteredChanged()
        {
            if (DataSourceFilteredChanged != null)
            {
                DataSourceFilteredChanged(_dataTableFiltered);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// 初始化 UI
        /// </summary>
        private void InitializeUI()
        {
            // 如果 _reportResultSet 不为 null，说明报表是从文件加载的
            if (_reportResultSet != null)
            {
                // 根据输入参数定义，找出每个参数的当前值
                _reportParameterValues = _reportConfiguration.Parameters;
                // Data-file mode relies on the configuration already being set, since its
                // Parameters become the current parameter values.
                _isFromDataFile = true;
            }

            // 初始化报表参数
            BuildReportParameters();
            // 初始化报表显示网格
            InitializeReportGrid();

            // The grid must exist before the saved layout is applied to it. Summaries are queued
            // with BeginInvoke, so they are built after the Load handler returns, while charts,
            // the drill-down menu and the toolbar state are set up straight away.
            if (_reportLayout != null)
            {
                // 初始化显示网格的布局
                InitializeReportGridLayout(_reportLayout);
            }

            // 根据是否是钻取报表，初始化 UI
            if (IsDrillDownReport)
            {
                // Drill-down and normal reports get different setups; the drill-down flag comes
                // from the configuration.
                SetupDrillDownReport();
            }
            else
            {
                SetupNormalReport();
            }

            // 初始化 报表统计条 UI 界面
            BeginInvoke(new BuildReportSummariesDelegate(BuildReportSummaries), _reportSummarySettings);

            // 初始化报表图表
            BuildReportCharts();

            // 初始化钻取报表菜单
            BuildDrillDownReportMenu();

            // 初始化报表工具栏
            UpdateUIForReportType();

            // 如果是从数据文件加载的报表
            if (IsFromDataFile)
            {
                // 将报表数据填充到报表的数据源中
                PopulateReportResult();
                // 构造 报表数据源过滤器
                BuildFilteredDataSource();

                // 显示统计信息
                DisplayInformationBar();
            }
            else if (IsDrillDownReport)
            {
                // A drill-down report runs as soon as it opens. BeginInvoke delays that until Load
                // has returned and the wait cursor scope has ended, whereas a data-file report is
                // filled from its result set instead of being executed.
                BeginInvoke(new ExecuteReportDelegate(ExecuteReport));
            }
            else
            {
                // 显示统计信息
                DisplayInformationBar();
            }
        }

        private void UpdateUIForReportType()
        {
            // "Save Layout As" is shown and enabled only for a report with a layout that is not a
            // drill-down report.
            if (IsMyReport &&
                IsDrillDownReport == false)
            {
                toolbarReport.Tools["Save Layout As"].SharedProps.Visible = true;
                toolbarReport.Tools["Save Layout As"].SharedProps.Enabled = true;
            }
            else
            {
                toolbarReport.Tools["Save Layout As"].SharedProps.Visible = false;
                toolbarReport.Tools["Save Layout As"].SharedProps.Enabled = false;
            }

            if (IsFromDataFile)
            {
                // In data-file mode, Execute Report stays enabled only when Program.Debug is set.
                if (Program.Debug)
                {
                    toolbarReport.Tools["Execute Report"].SharedProps.Enabled = true;
                }
                else
                {
                    toolbarReport.Tools["Execute Report"].SharedProps.Enabled = false;
                }

                // Both save tools are disabled for data-file reports, even when the check above
                // had enabled "Save Layout As".
                toolbarReport.Tools["Save Layout"].SharedProps.Enabled = false;
                toolbarReport.Tools["Save Layout As"].SharedProps.Enabled = false;
            }
        }
        #endregion
    }
}
