/*
 * Hosts the main report manager window: an MDI container whose explorer bar holds two category
 * trees, My Reports and All Reports, plus a ribbon of tools and a status bar, with each opened
 * report shown as a ReportForm child tab. Load restores the window state and loads printer
 * settings from disk. Shown then either connects or goes offline. Connecting validates a
 * certificate, opens the session on a worker thread and returns to the UI thread for logon, after
 * which the cached category list fills both trees. Category nodes fill lazily on first expansion:
 * All Reports from the server list, My Reports from layouts saved in the My Reports folder. Tool
 * clicks dispatch by key to printing, exporting, opening saved data and layout management on the
 * active ReportForm, while two locked caches of configurations and parameter values are exposed
 * publicly and emptied whenever the connection goes offline.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using ICSharpCode.SharpZipLib.Zip;
using Infragistics.Documents.Excel;
using Infragistics.Win;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.UltraWinTree;
using Protractor.Client.ReportManager.Export;
using Protractor.Client.ReportManager.i18n;
using Protractor.Client.ReportManager.Print;
using Protractor.Client.ReportManager.Properties;
using Protractor.Client.ReportManager.Security;
using Protractor.Common.Toolkit.Application;
using Protractor.Common.Toolkit.Collection;
using Protractor.Common.Toolkit.Data;
using Protractor.Common.Toolkit.Drawing;
using Protractor.Common.Toolkit.Threading;
using Protractor.Common.Toolkit.Windows;
using Protractor.Shared.API;
using Protractor.Shared.Connection;
using Protractor.Shared.Security;
using Protractor.Server.ReportServer.Shared;
using ResourceLibrary = Protractor.Client.ReportManager.Properties.Resources;

namespace Protractor.Client.ReportManager
{
    public partial class ReportManagerForm : Form, Ii18nizableForm
    {
        #region Private Class Members

        /// <summary>
        /// Reads and writes the window size, location and state, plus the extra navigation bar and
        /// ribbon settings. It is created in the constructor and used by RestoreFormState and
        /// SaveFormState.
        /// </summary>
        private PersistentFormState _persistentFormState = null;
        /// <summary>
        /// When true, ReportManagerForm_Load shows a warning box instead of starting the printer
        /// query thread.
        /// </summary>
        private bool _noPrinterQueryOnStartUp = false;
        /// <summary>
        /// Last width of the explorer bar while it was expanded; it is -1 only until the
        /// constructor copies the designed width. The Resize handler updates it only in the
        /// Expanded state, so collapsing the pane does not overwrite it, and SaveFormState persists
        /// this value rather than the current width.
        /// </summary>
        private int _navigationBarExpandedWidth = -1;
        /// <summary>
        /// Printer settings used by printing and PDF export. LoadPrinterConfigurations replaces
        /// them at load and PrinterSetup replaces them after a confirmed dialog; neither leaves the
        /// field null.
        /// </summary>
        private PrinterConfigurations _printerConfigurations = new PrinterConfigurations();

        /// <summary>
        /// Flat list of category paths separated by "/". LogonUser fills it after a successful
        /// logon, and BuildReportCategoryList and ManageReportLayout read it. It starts as an empty
        /// array rather than null, and BuildReportCategoryList locks on it.
        /// </summary>
        private string[] _reportCategories = new string[0];
        /// <summary>
        /// Report configurations keyed by ReportID, shared through the public cache methods under
        /// SyncRoot. UpdateNetworkStatus clears it whenever the connection is not valid.
        /// </summary>
        private Dictionary2<Guid, ReportConfiguration> _reportConfigurationsCache = new Dictionary2<Guid, ReportConfiguration>();
        /// <summary>
        /// Parameter name/value sets keyed by a caller-chosen string. It is guarded and cleared the
        /// same way as the configuration cache.
        /// </summary>
        private Dictionary2<string, NameValuePairs> _reportParameterValuesCache = new Dictionary2<string, NameValuePairs>();

        #endregion Private Class Members

        #region Constructor

        /// <summary>
        /// The designer controls must exist before i18nForm translates them, and the explorer bar's
        /// designed width becomes the first remembered expanded width. The network handler
        /// subscribed at the end is removed again in ReportManagerForm_FormClosed.
        /// </summary>
        public ReportManagerForm()
        {
            InitializeComponent();

            i18nHelper.i18nForm(this);
            _navigationBarExpandedWidth = explorerBarReportList.Width;

            // The registry key comes from application settings. The saved state is applied later,
            // by RestoreFormState during Load.
            _persistentFormState = new PersistentFormState(this, Settings.Default.PersistentFormStateRegistryKey);

            explorerBarReportList.CreationFilter = new RemoveQuickCustomizeButtonCreationFilter();
            // OnNetworkStatusChanged moves the handling onto the UI thread with Invoke, so the API
            // may raise this event from another thread.
            ProtractorReportAPI.API.NetworkStatusChanged += new ProtractorAPINetworkStatusChangedHandler(OnNetworkStatusChanged);
        }

        #endregion Constructor

        #region Ii18nizableForm interface

        /// <summary>
        /// dockManager and toolbarReportManager are components rather than controls, so this method
        /// returns them by name. Any other name yields null.
        /// </summary>
        public object GetComponent(string name)
        {
            switch (name)
            {
                case "dockManager":
                    return dockManager;

                case "toolbarReportManager":
                    return toolbarReportManager;

                default:
                    return null;
            }
        }

        /// <summary>
        /// Re-translates the whole window for a new culture. A call from another thread is re-sent
        /// through Invoke and the original call returns at once, so every step below runs on the UI
        /// thread.
        /// </summary>
        public void ChangeFormi18n(System.Globalization.CultureInfo cultureInfo)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new i18n.ChangeFormi18nDelegate(this.ChangeFormi18n), new object[] { cultureInfo });
                return;
            }

            // Change current culture.
            if (Thread.CurrentThread.CurrentCulture.Name != cultureInfo.Name && !cultureInfo.IsNeutralCulture)
            {
                // CurrentCulture is switched only to a specific culture. For a neutral one such as
                // "de", only the UI culture below changes, and number and date formatting keep the
                // current culture.
                Thread.CurrentThread.CurrentCulture = cultureInfo;
            }

            if (Thread.CurrentThread.CurrentUICulture.Name != cultureInfo.Name)
            {
                Thread.CurrentThread.CurrentUICulture = cultureInfo;
            }

            // i18nize form
            i18nHelper.i18nForm(this);

            // Need to synchronize the ribbon tab captions for those that were customized and really 
            // connected to the underlying tabs. This technique will not work when you create the tabs
            // indepentendly from the underlying tabs.
            toolbarReportManager.BeginUpdate();
            // Walks each ribbon tab and its groups and copies the caption from the underlying tab,
            // group or MDI group wherever it differs. The surrounding BeginUpdate/EndUpdate pair
            // batches the repaint.
            foreach (RibbonTab ribbonTab in toolbarReportManager.Ribbon.Tabs)
            {
                if (ribbonTab.UnderlyingTab != null &&
                    ribbonTab.Caption != ribbonTab.UnderlyingTab.Caption)
                {
                    ribbonTab.Caption = ribbonTab.UnderlyingTab.Caption;
                }

                foreach (RibbonGroup ribbonGroup in ribbonTab.Groups)
                {
                    if (ribbonGroup.UnderlyingGroup != null &&
                        ribbonGroup.Caption != ribbonGroup.UnderlyingGroup.Caption)
                    {
                        ribbonGroup.Caption = ribbonGroup.UnderlyingGroup.Caption;
                    }
                    else if (ribbonGroup.UnderlyingMdiGroup != null &&
                        ribbonGroup.Caption != ribbonGroup.UnderlyingMdiGroup.Caption)
                    {
                        ribbonGroup.Caption = ribbonGroup.UnderlyingMdiGroup.Caption;
                    }
                }
            }
            // Contextual tab groups get the same caption copy from their underlying group.
            foreach (ContextualTabGroup contextualTabGroup in toolbarReportManager.Ribbon.ContextualTabGroups)
            {
                if (contextualTabGroup.UnderlyingContextualTabGroup != null &&
                    contextualTabGroup.Caption != contextualTabGroup.UnderlyingContextualTabGroup.Caption)
                {
                    contextualTabGroup.Caption = contextualTabGroup.UnderlyingContextualTabGroup.Caption;
                }
            }
            toolbarReportManager.EndUpdate();

            // Refresh the reports names on the status
            if (explorerBarReportList.SelectedGroup.Key == "My Reports")
            {
                // The status line is rebuilt from the tree of the visible group, so its message
                // text follows the new culture.
                DisplaySelectedTreeNodeInStatusBar(treeMyReports.SelectedNodes);
            }
            else if (explorerBarReportList.SelectedGroup.Key == "All Reports")
            {
                DisplaySelectedTreeNodeInStatusBar(treeAllReports.SelectedNodes);
            }
            // Re-applies the localized Online/Offline text and the window title. When offline,
            // SetReportUIFromConnectionStatus(false) also replaces both trees with a freshly
            // translated offline node.
            UpdateNetworkStatus();
            if (!ProtractorReportAPI.API.IsValid)
            {
                SetReportUIFromConnectionStatus(false);
            }
        }

        #endregion Ii18nizableForm interface

        #region Public Properties

        /// <summary>
        /// Only ReportManagerForm_Load reads this flag, so it must be set before the form loads to
        /// have any effect.
        /// </summary>
        public bool NoPrinterQueryOnStartUp
        {
            get { return _noPrinterQueryOnStartUp; }
            set { _noPrinterQueryOnStartUp = value; }
        }

        /// <summary>
        /// Discards both trees and rebuilds only the category nodes from the cached list. Report
        /// nodes return when each category is expanded again.
        /// </summary>
        public void RefreshMyReportList()
        {
            BuildReportCategoryList();
        }

        /// <summary>
        /// Rebuilds one My Reports category and, when a layout is given, selects that layout's node
        /// and switches the explorer bar to My Reports. The category path is created if it is not
        /// yet in the tree. For a layout saved under "Sales/Monthly", the node keyed
        /// "Sales/Monthly" is selected and rebuilt, and GetReportNode then searches below it for
        /// the layout's ReportID and ReportName.
        /// </summary>
        public void RefreshMyReportList(string reportCategory, ReportLayout reportLayout)
        {
            UltraTreeNode leafNode = GetLeafNodeForPath(treeMyReports, null, reportCategory, true);

            UIHelper.SelectTreeNode(leafNode, true);
            BuildMyReportsForCategory(reportCategory);

            if (reportLayout != null)
            {
                // Matching on both ReportID and layout name picks the one layout among siblings
                // that share the same report configuration.
                UltraTreeNode reportNode = GetReportNode(leafNode, reportLayout.ReportID, reportLayout.ReportName);

                if (reportNode != null)
                {
                    UIHelper.SelectTreeNode(reportNode, true);

                    if (explorerBarReportList.SelectedGroup.Key != "My Reports")
                    {
                        explorerBarReportList.SelectedGroup = explorerBarReportList.Groups["My Reports"];
                    }
                }
            }
        }

        #endregion Public Properties

        #region Form Events

        /// <summary>
        /// Tag payload of every clickable report node. All Reports nodes carry only the
        /// Configuration. My Reports nodes also carry the saved Layout, which enables Delete and
        /// changes the tooltip.
        /// </summary>
        private class ReportData
        {
            #region Public Class Members
            public ReportConfiguration Configuration;
            public ReportLayout Layout;
            #endregion Public Class Members
        }

        /// <summary>
        /// Orders sibling nodes with category folders first and report nodes after, each group by
        /// text. It is installed as the SortComparer on every category node created by
        /// GetLeafNodeForPath and on multi-layout folders.
        /// </summary>
        private class ReportNodeSort : IComparer
        {
            #region Public Static Methods
            /// <summary>
            /// A node counts as a report node when its Tag is a ReportData (one report or layout)
            /// or a ReportConfiguration (the folder grouping several layouts). Category nodes hold
            /// a string path or no Tag at all.
            /// </summary>
            public static bool IsTreeNodeReportNode(UltraTreeNode node)
            {
                if ((node.Tag is ReportData) || (node.Tag is ReportConfiguration))
                {
                    return true;
                }

                return false;
            }
            #endregion Public Static Methods

            #region IComparer interface
            /// <summary>
            /// Comparing category "Zeta" with report "Alpha" returns -1, because only "Alpha" is a
            /// report node, so "Zeta" sorts first. Two reports "Beta" and "Alpha" fall through to
            /// string CompareTo, which returns a positive value.
            /// </summary>
            public int Compare(object x, object y)
            {
                UltraTreeNode xNode = (UltraTreeNode)x;
                UltraTreeNode yNode = (UltraTreeNode)y;

                if ((IsTreeNodeReportNode(xNode) == true) && (IsTreeNodeReportNode(yNode) == false))
                {
                    return 1;
                }
                else if ((IsTreeNodeReportNode(xNode) == false) && (IsTreeNodeReportNode(yNode) == true))
                {
                    return -1;
                }

                return (xNode.Text.CompareTo(yNode.Text));
            }
            #endregion IComparer interface
        }

        #endregion Form Events

        #region Form Events
        /// <summary>
        /// Runs under a wait cursor. It restores the saved window layout first, registers this form
        /// with ProtractorReportAPI, sets the initial tool states and network status, and then
        /// loads printer settings from disk. Connecting is left to ReportManagerForm_Shown.
        /// </summary>
        private void ReportManagerForm_Load(object sender, EventArgs e)
        {
            using (new WaitCursor())
            {
                // Restore the form state
                RestoreFormState();

                ProtractorReportAPI.ReportManager = this;

                InitializeUI();

                LoadPrinterConfigurations();

                if (NoPrinterQueryOnStartUp)
                {
                    MessageBox.Show("Printers are not being loaded on startup...", "Debug", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // The thread is only started here; nothing in this form reads its outcome.
                    new QueryPrinterThread().Start();
                }
            }
        }

        /// <summary>
        /// Connecting from Shown rather than Load means any certificate prompt or logon dialog
        /// appears over the already visible main window.
        /// </summary>
        private void ReportManagerForm_Shown(object sender, EventArgs e)
        {
            if (!Program.OfflineMode)
            {
                // We must be online
                Connect();
            }
            else
            {
                WorkOffline();
            }
        }

        /// <summary>
        /// Saves the window state before the session ends. The network handler is unhooked before
        /// TerminateSession, so a status change raised during shutdown no longer reaches this
        /// closing form.
        /// </summary>
        private void ReportManagerForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            using (new WaitCursor())
            {
                // Save the form state
                SaveFormState();

                ProtractorReportAPI.API.NetworkStatusChanged -= new ProtractorAPINetworkStatusChangedHandler(OnNetworkStatusChanged);
                ProtractorReportAPI.TerminateSession();
            }
        }

        /// <summary>
        /// Both tab events refresh the print and export tool states, because those depend on
        /// whether the active child is a ReportForm.
        /// </summary>
        private void tabbedMdiManager_TabActivated(object sender, MdiTabEventArgs e)
        {
            RefreshUIForMDIChildren();
        }

        private void tabbedMdiManager_TabClosed(object sender, MdiTabEventArgs e)
        {
            RefreshUIForMDIChildren();
        }

        // Group Control Events

        private void explorerBarReportList_Resize(object sender, EventArgs e)
        {
            // Only an expanded pane updates the remembered width; a collapsed pane's narrow width
            // would otherwise be saved and restored.
            if (explorerBarReportList.NavigationPaneExpandedState == NavigationPaneExpandedState.Expanded)
            {
                _navigationBarExpandedWidth = explorerBarReportList.Width;
            }
        }

        private void explorerBarReportList_SelectedGroupChanged(object sender, GroupEventArgs e)
        {
            // Switching groups re-evaluates the Create and Delete tools against the selection in
            // the newly shown tree.
            DisplaySelectedReport();
        }

        // Report Category Tree Control Events

        private void treeMyReports_AfterSelect(object sender, SelectEventArgs e)
        {
            // DisplaySelectedReport stores the selected node in the Create and Delete tool Tags,
            // and the status bar shows the node's child count.
            DisplaySelectedReport();
            DisplaySelectedTreeNodeInStatusBar(treeMyReports.SelectedNodes);
        }

        /// <summary>
        /// Shows a tooltip when the pointer enters a node's text. The node is found from the text
        /// element's top-left corner. Layout nodes show the layout's name and description; folder
        /// and category nodes have no ReportData and get no tooltip. Entering any other element
        /// hides the current tooltip.
        /// </summary>
        private void treeMyReports_MouseEnterElement(object sender, UIElementEventArgs e)
        {
            if (e.Element is NodeTextUIElement)
            {
                Point location = new Point(e.Element.Rect.X, e.Element.Rect.Y);
                UltraTreeNode treeNode = treeMyReports.GetNodeFromPoint(location);

                if (treeNode == null)
                {
                    return;
                }

                if (treeNode.Tag is ReportData)
                {
                    ReportData reportData = treeNode.Tag as ReportData;

                    ReportConfiguration reportConfiguration = reportData.Configuration;
                    ReportLayout reportLayout = reportData.Layout;

                    if (reportConfiguration == null)
                    {
                        return;
                    }

                    UltraToolTipInfo toolTipInfo = null;
                    if (reportLayout != null)
                    {
                        toolTipInfo = new UltraToolTipInfo(reportLayout.ReportDescription, ToolTipImage.Default, reportLayout.ReportName, DefaultableBoolean.True);
                    }
                    else
                    {
                        toolTipInfo = new UltraToolTipInfo(reportConfiguration.Header.Description, ToolTipImage.Default, reportConfiguration.Header.Name, DefaultableBoolean.True);
                    }

                    toolTipManager.SetUltraToolTip(treeMyReports, toolTipInfo);

                    // The tooltip is tied to the text element's screen rectangle and placed at its
                    // bottom-right corner.
                    toolTipManager.ShowToolTip(treeMyReports, treeMyReports.RectangleToScreen(e.Element.Rect), treeMyReports.PointToScreen(new Point(e.Element.Rect.Right, e.Element.Rect.Bottom)));
                }
            }
            else
            {
                toolTipManager.HideToolTip();
            }
        }

        private void treeMyReports_MouseLeaveElement(object sender, UIElementEventArgs e)
        {
            if (e.Element is NodeTextUIElement)
            {
                toolTipManager.HideToolTip();
            }
        }

        /// <summary>
        /// Any button first makes the clicked node the only selection. That fires AfterSelect and
        /// stores the node in the Create and Delete tool Tags. Only then does a right-click on a
        /// report node open the context menu, whose tools act on that stored node.
        /// </summary>
        private void treeMyReports_MouseClick(object sender, MouseEventArgs e)
        {
            UltraTreeNode node = treeMyReports.GetNodeFromPoint(e.Location);
            if (node == null)
            {
                return;
            }

            treeMyReports.SelectedNodes.Clear();
            node.Selected = true;

            if (!(node.Tag is ReportData))
            {
                return;
            }

            // Right-clicks shows popup
            if (e.Button == MouseButtons.Right)
            {
                toolbarReportManager.ShowPopup("Report Context Menu");
            }
        }

        /// <summary>
        /// A double-click also resets the selection to the clicked node, then opens the report when
        /// the node carries ReportData.
        /// </summary>
        private void treeMyReports_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            UltraTreeNode node = treeMyReports.GetNodeFromPoint(e.Location);
            if (node == null)
            {
                return;
            }

            treeMyReports.SelectedNodes.Clear();
            node.Selected = true;

            if (!(node.Tag is ReportData))
            {
                return;
            }

            // Left-clicks starts execute of report
            if (e.Button == MouseButtons.Left)
            {
                // The clicked node is passed directly, so this path does not use the Create tool's
                // Tag.
                CreateNewReport(node);
            }
        }

        // Report Category Grid Control Events

        private void treeAllReports_AfterSelect(object sender, SelectEventArgs e)
        {
            DisplaySelectedReport();
            DisplaySelectedTreeNodeInStatusBar(treeAllReports.SelectedNodes);
        }

        /// <summary>
        /// Works like the My Reports handler, except that All Reports nodes never carry a layout,
        /// so the tooltip comes from the configuration header.
        /// </summary>
        private void treeAllReports_MouseEnterElement(object sender, UIElementEventArgs e)
        {
            if (e.Element is NodeTextUIElement)
            {
                Point location = new Point(e.Element.Rect.X, e.Element.Rect.Y);
                UltraTreeNode treeNode = treeAllReports.GetNodeFromPoint(location);

                if (treeNode == null)
                {
                    return;
                }

                if (treeNode.Tag is ReportData)
                {
                    ReportConfiguration reportConfiguration = ((ReportData)treeNode.Tag).Configuration;

                    if (reportConfiguration == null)
                    {
                        return;
                    }

                    UltraToolTipInfo toolTipInfo = null;
                    toolTipInfo = new UltraToolTipInfo(reportConfiguration.Header.Description, ToolTipImage.Default, reportConfiguration.Header.Name, DefaultableBoolean.True);

                    toolTipManager.SetUltraToolTip(treeAllReports, toolTipInfo);

                    toolTipManager.ShowToolTip(treeAllReports, treeAllReports.RectangleToScreen(e.Element.Rect), treeAllReports.PointToScreen(new Point(e.Element.Rect.Right, e.Element.Rect.Bottom)));
                }
            }
            else
            {
                toolTipManager.HideToolTip();
            }
        }

        private void treeAllReports_MouseLeaveElement(object sender, UIElementEventArgs e)
        {
            if (e.Element is NodeTextUIElement)
            {
                toolTipManager.HideToolTip();
            }
        }

        /// <summary>
        /// Same selection-then-popup order as the My Reports tree.
        /// </summary>
        private void treeAllReports_MouseClick(object sender, MouseEventArgs e)
        {
            UltraTreeNode node = treeAllReports.GetNodeFromPoint(e.Location);
            if (node == null)
            {
                return;
            }

            treeAllReports.SelectedNodes.Clear();
            node.Selected = true;

            if (!(node.Tag is ReportData))
            {
                return;
            }

            // Right-clicks shows popup
            if (e.Button == MouseButtons.Right)
            {
                toolbarReportManager.ShowPopup("Report Context Menu");
            }
        }

        /// <summary>
        /// Same as the My Reports double-click: reselect, then open a report node with a left
        /// double-click.
        /// </summary>
        private void treeAllReports_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            UltraTreeNode node = treeAllReports.GetNodeFromPoint(e.Location);
            if (node == null)
            {
                return;
            }

            treeAllReports.SelectedNodes.Clear();
            node.Selected = true;

            if (!(node.Tag is ReportData))
            {
                return;
            }

            // Left-clicks starts execute of report
            if (e.Button == MouseButtons.Left)
            {
                CreateNewReport(node);
            }
        }

        private void reportCategoryExplorerBar_ContextMenuInitializing(object sender, CancelableContextMenuInitializingEventArgs e)
        {
            // Clear out the context menu
            e.ContextMenu.MenuItems.Clear();
        }

        /// <summary>
        /// Lazy load. Only category nodes that BuildReportCategoryList marked CheckOnExpand and
        /// tagged with their path string are filled here. BuildMyReportsForCategory then sets the
        /// indicator to Always or Never, so later expansions skip this branch. If the My Reports
        /// folder does not exist, it returns first and the node stays CheckOnExpand, so each
        /// expansion tries again.
        /// </summary>
        private void treeMyReports_BeforeExpand(object sender, CancelableNodeEventArgs e)
        {
            if (e.TreeNode.Override.ShowExpansionIndicator == ShowExpansionIndicator.CheckOnExpand)
            {
                if (!(e.TreeNode.Tag is string))
                {
                    return;
                }

                string reportCategory = e.TreeNode.Tag as string;
                if (string.IsNullOrEmpty(reportCategory))
                {
                    return;
                }

                using (new WaitCursor())
                {
                    BuildMyReportsForCategory(reportCategory);
                }
            }
        }

        /// <summary>
        /// Same lazy load from the server list. BuildAllReportsForCategory appends without
        /// clearing, so it runs once per category, until the trees are rebuilt by a new category
        /// build.
        /// </summary>
        private void treeAllReports_BeforeExpand(object sender, CancelableNodeEventArgs e)
        {
            if (e.TreeNode.Override.ShowExpansionIndicator == ShowExpansionIndicator.CheckOnExpand)
            {
                if (!(e.TreeNode.Tag is string))
                {
                    return;
                }

                string reportCategory = e.TreeNode.Tag as string;
                if (string.IsNullOrEmpty(reportCategory))
                {
                    return;
                }

                using (new WaitCursor())
                {
                    BuildAllReportsForCategory(reportCategory);
                }
            }
        }
        #endregion Form Events

        #region Toolbar Events

        private void toolbarReportManager_BeforeToolbarListDropdown(object sender, BeforeToolbarListDropdownEventArgs e)
        {
            // Remove the 'Minimize Ribbon' since we do not want it for this form
            e.ShowMinimizeRibbonMenuItem = false;
            // The quick access toolbar is hidden in the designer, so its position item is removed
            // as well.
            e.ShowQuickAccessToolbarPositionMenuItem = false;
        }

        /// <summary>
        /// Dispatches by tool key, so the ribbon, application menu and context menu instances that
        /// share a key all land in the same case. Print and export cases act only on the active MDI
        /// child and do nothing when it is not a ReportForm; RefreshUIForMDIChildren also keeps
        /// those tools disabled in that state.
        /// </summary>
        private void toolbarReportManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                // Micro Apps

                case "Connect":
                    Connect();
                    break;

                case "Work Offline":
                    WorkOffline();
                    break;

                case "File Open":
                    OpenReportData();
                    break;

                case "File Close":
                    if (this.ActiveMdiChild != null)
                    {
                        // CloseChildWindow asks for confirmation before closing the child.
                        CloseChildWindow(this.ActiveMdiChild);
                    }
                    break;

                case "File Close All":
                    CloseAllChildWindows();
                    break;

                case "Create Report":
                    // Passing null makes CreateNewReport use the node that DisplaySelectedReport
                    // stored in this tool's Tag.
                    CreateNewReport(null);
                    break;

                case "Delete Report":
                    DeleteReportLayout();
                    break;

                case "Manage Layout":
                    ManageReportLayout();
                    break;

                case "Printer Setup":
                case "Application Printer Setup":
                    PrinterSetup();
                    break;

                case "Print":
                case "Application Print":
                // Print Menu is the segmented application-menu button; clicking its main part
                // prints with the dialog, like Print.
                case "Print Menu":
                    ReportForm reportForm1 = ActiveMdiChild as ReportForm;
                    if (reportForm1 == null)
                    {
                        break;
                    }
                    // true shows PrintSettingsForm first. Quick Print below passes false and uses
                    // the default printer configuration.
                    Print(reportForm1, true);
                    break;

                case "Quick Print":
                case "Application Quick Print":
                    ReportForm reportForm2 = ActiveMdiChild as ReportForm;
                    if (reportForm2 == null)
                    {
                        break;
                    }
                    Print(reportForm2, false);
                    break;

                case "Print Preview":
                case "Application Print Preview":
                    ReportForm reportForm3 = ActiveMdiChild as ReportForm;
                    if (reportForm3 == null)
                    {
                        break;
                    }
                    PrintPreview(reportForm3);
                    break;

                case "Export Excel":
                case "Application Export Excel":
                    ReportForm reportForm4 = ActiveMdiChild as ReportForm;
                    if (reportForm4 == null)
                    {
                        break;
                    }
                    // The plain Excel command exports visible columns only. Export Excel All,
                    // captioned With Hidden Fields, passes true.
                    ExportToExcel(reportForm4, false);
                    break;

                case "Export Excel All":
                    ReportForm reportForm5 = ActiveMdiChild as ReportForm;
                    if (reportForm5 == null)
                    {
                        break;
                    }
                    ExportToExcel(reportForm5, true);
                    break;

                case "Export PDF":
                case "Application Export PDF":
                    ReportForm reportForm6 = ActiveMdiChild as ReportForm;
                    if (reportForm6 == null)
                    {
                        break;
                    }
                    ExportToPDF(reportForm6);
                    break;

                case "Export Data":
                case "Application Export Data":
                    ReportForm reportForm7 = ActiveMdiChild as ReportForm;
                    if (reportForm7 == null)
                    {
                        break;
                    }
                    ExportToData(reportForm7);
                    break;

                case "Application Report Options":
                    SetupReportOptions();
                    break;

                case "Exit":
                    // Close first runs FormClosed, which saves the window state and ends the
                    // session; only then is the application loop told to exit.
                    this.Close();
                    Application.Exit();
                    break;

                case "Help":
                    HelpForm.ShowHelp();
                    break;
            }
        }
        #endregion Toolbar Events

        #region Network Support Routines

        /// <summary>
        /// Uses Invoke unconditionally, which blocks the raising thread until the UI thread has
        /// updated the status.
        /// </summary>
        private void OnNetworkStatusChanged(object sender)
        {
            this.Invoke(new UpdateNetworkStatusDelegate(this.UpdateNetworkStatus));
        }

        /// <summary>
        /// Lets OnNetworkStatusChanged marshal UpdateNetworkStatus onto the UI thread.
        /// </summary>
        private delegate void UpdateNetworkStatusDelegate();
        /// <summary>
        /// Reflects ProtractorReportAPI.API.IsValid in the Online panel and the window title, and
        /// shows only whichever of Connect or Work Offline applies. When the connection is not
        /// valid, it also empties both caches, so stale configurations or parameter values are not
        /// reused on a later connection. The IsDisposed check covers a status change that arrives
        /// after the form is gone.
        /// </summary>
        private void UpdateNetworkStatus()
        {
            if (this.IsDisposed)
            {
                return;
            }

            if (ProtractorReportAPI.API.IsValid)
            {
                statusReportManager.Panels["Online"].Text = Messages.Online;
                statusReportManager.Panels["Online"].Appearance.Image = ResourceLibrary.Client_Network_16;
                toolbarReportManager.Tools["Work Offline"].SharedProps.Visible = true;
                toolbarReportManager.Tools["Connect"].SharedProps.Visible = false;
                if (ProtractorReportAPI.API.ConnectionCertificate != null)
                {
                    this.Text = String.Format(UserInterface.Protractor_Net_Report_Manager_Connected, ProtractorReportAPI.API.ConnectionCertificate.Name);
                }
                else
                {
                    this.Text = UserInterface.Protractor_Net_Report_Manager;
                }
            }
            else
            {
                statusReportManager.Panels["Online"].Text = Messages.Offline;
                statusReportManager.Panels["Online"].Appearance.Image = ResourceLibrary.Client_Network_Error_16;
                toolbarReportManager.Tools["Work Offline"].SharedProps.Visible = false;
                toolbarReportManager.Tools["Connect"].SharedProps.Visible = true;

                // Clear out the cached configuration object
                ClearReportConfiguratonCache();
                ClearReportParameterValuesCache();
            }

            DisplayLogonUser();
        }

        /// <summary>
        /// Shows the logged-on principal's name in the User panel. A forbidden icon with no text
        /// appears when the API, its security object or the principal is null. The width is the
        /// measured name width plus 19 pixels, so a name measuring 80 pixels gives 99; the empty
        /// case uses 19.
        /// </summary>
        private void DisplayLogonUser()
        {
            if ((ProtractorReportAPI.API == null) ||
                (ProtractorReportAPI.API.Security == null) ||
                (ProtractorReportAPI.API.Security.Principal == null))
            {
                statusReportManager.Panels["User"].Appearance.Image = ResourceLibrary.User_Forbidden_16;
                statusReportManager.Panels["User"].Text = string.Empty;
                statusReportManager.Panels["User"].Width = 19;
            }
            else
            {
                statusReportManager.Panels["User"].Appearance.Image = ResourceLibrary.User_16;
                statusReportManager.Panels["User"].Text = ProtractorReportAPI.API.Security.Principal.Name;
                statusReportManager.Panels["User"].Width = ((int)DrawHelper.MeasureString(statusReportManager, ProtractorReportAPI.API.Security.Principal.Name).Width) + 16 + 3;
            }
        }

        /// <summary>
        /// Can be called from any thread. The call is marshalled to the UI thread, ends the current
        /// session and starts a fresh connection attempt.
        /// </summary>
        public void Reconnect()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new ReconnectDelegat(this.Reconnect));
                return;
            }

            WorkOffline();
            Connect();
        }

        /// <summary>
        /// Starts a connection attempt. The tools are disabled and both trees show a waiting node.
        /// Every exit path either starts AsynchronousConnectThread, whose outcome later calls
        /// DisplayLogonDialog or WorkOffline, or calls WorkOffline directly. Both of those end in
        /// SetReportUIFromConnectionStatus, which re-enables the tools and clears the wait cursors.
        /// </summary>
        private void Connect()
        {
            toolbarReportManager.Tools["Connect"].SharedProps.Enabled = false;
            toolbarReportManager.Tools["Work Offline"].SharedProps.Enabled = false;

            // Reset the TreeView Controls
            treeMyReports.Nodes.Clear();
            // The waiting node has an empty key and no Tag, so the tree handlers ignore clicks and
            // expansions on it.
            treeMyReports.Nodes.Add("", Messages.Please_Wait).Override.NodeAppearance.Image = ResourceLibrary.Recurrence_16;
            treeMyReports.UseWaitCursor = true;

            treeAllReports.Nodes.Clear();
            treeAllReports.Nodes.Add("", Messages.Please_Wait).Override.NodeAppearance.Image = ResourceLibrary.Recurrence_16;
            treeAllReports.UseWaitCursor = true;

            try
            {
                // Resolves the certificate path. A value given on the command line wins. Otherwise
                // the configured file name is used, made absolute against the application data
                // folder when it is relative, so a setting of "default.cert" becomes that folder
                // plus "default.cert".
                string connectionCertificateFile = Program.ConnectionCertificatePath;

                // If we did not actually specify a /P switch on the command line
                if (connectionCertificateFile == string.Empty)
                {
                    connectionCertificateFile = Settings.Default.ConnectionFile;

                    if (!Path.IsPathRooted(connectionCertificateFile))
                    {
                        connectionCertificateFile = Path.Combine(Program.ApplicationDataFolder, Settings.Default.ConnectionFile);
                    }

                    // Let us add one if there is not one currently
                    if (!File.Exists(connectionCertificateFile))
                    {
                        // Without a certificate, the user may import one as the default.
                        // Declining, or an import that still leaves no file at the path, falls
                        // back to offline mode.
                        if (ModalMessageBox.Show(this, Messages.No_Connection_Certificate_Prompt, Messages.Caption_Network_Connection, MessageBoxButtons.YesNo, MessageBoxIcon.Stop) != DialogResult.Yes)
                        {
                            // Work Offline
                            WorkOffline();
                            return;
                        }

                        UIHelper.ImportConnectionCertificateAsDefault(this);
                        if (!File.Exists(connectionCertificateFile))
                        {
                            // Work Offline
                            WorkOffline();
                            return;
                        }
                    }
                }

                // We used the /P command-line option to specify the path to the connection
                // Override the default with the /P switch
                Program.ConnectionCertificatePath = connectionCertificateFile;

                // Verify that it exists before we try connecting to the server. Otherwise, the AutoSave
                // routine in the ConnectionCertificate will potentially wipe out the Domain information.
                if (!File.Exists(connectionCertificateFile))
                {
                    ModalMessageBox.Show(this, String.Format(Messages.Unable_To_Find_Connection_Certificate, connectionCertificateFile), Messages.Caption_Network_Connection, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    // Work offline
                    WorkOffline();
                    return;
                }

                // Let us make sure we have a valid connection certificate
                ConnectionCertificate connectionCertificate = new ConnectionCertificate();
                // The certificate is loaded and its Valid and Expired flags are checked before any
                // network work starts.
                connectionCertificate.Load(connectionCertificateFile);

                if ((connectionCertificate.Valid == false) ||
                    (connectionCertificate.Expired == true))
                {
                    ModalMessageBox.Show(this, Messages.Invalid_Connection_Certificate, Messages.Caption_Network_Connection, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    // Work offline
                    WorkOffline();
                    return;
                }

                // Let us start a background thread to establish the connection. Remember, ProtractorAPI will get back to us ...
                new AsynchronousConnectThread(this, connectionCertificate).Start();
            }
            catch (Exception ex)
            {
                // Any exception while preparing the connection leaves the form offline and shows
                // the error with the exception details.
                WorkOffline();
                ExceptionDisplayForm.ShowException(this, Messages.Error_Initiating_Session, ex);
            }
        }

        /// <summary>
        /// Ends the session and shows the offline UI. When called from the connect thread, it
        /// re-enters itself on the UI thread through Invoke.
        /// </summary>
        private void WorkOffline()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new WorkOfflineDelegate(this.WorkOffline));
                return;
            }

            using (WaitCursor cursor = new WaitCursor(this))
            {
                ProtractorReportAPI.TerminateSession();
                SetReportUIFromConnectionStatus(false);
            }
        }

        /// <summary>
        /// Runs on the UI thread after the session has opened. The logon form gets the
        /// Security/Domain and Security/UseLogonUserList connection properties plus two callbacks:
        /// LogonUser performs the logon and LogonUserListGet fills the user list. Cancelling goes
        /// offline; OK builds the category trees and shows the user name.
        /// </summary>
        private void DisplayLogonDialog()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new DisplayLogonDialogDelegate(this.DisplayLogonDialog));
                return;
            }

            string domain = ProtractorReportAPI.API.ConnectionProperties.GetPropertyValue("Security", "Domain");
            string useLogonUserList = ProtractorReportAPI.API.ConnectionProperties.GetPropertyValue("Security", "UseLogonUserList");

            using (ProtractorLogonForm logonForm = new ProtractorLogonForm("ReportManager", domain, ConvertHelper.ToBoolean(useLogonUserList)))
            {
                logonForm.PerformLogonDelegate = new ProtractorLogonPerformLogonDelegate(LogonUser);
                logonForm.UserListGetDelegate = new ProtractorLogonUserListGetDelegate(LogonUserListGet);

                if (logonForm.ShowDialog(this) != DialogResult.OK)
                {
                    WorkOffline();
                    return;
                }

                SetReportUIFromConnectionStatus(true);
                DisplayLogonUser();
            }
        }

        /// <summary>
        /// Callback for the logon form. Success requires a principal with a non-empty ID; the
        /// category list is then fetched once and cached in _reportCategories for later tree
        /// builds. Any exception becomes the generic logon failure message and returns false,
        /// instead of reaching the logon form.
        /// </summary>
        private bool LogonUser(Form parent, Credential credential, out string errorMessage)
        {
            errorMessage = string.Empty;

            try
            {
                Principal principal = ProtractorReportAPI.LogonUser(parent, credential);
                if ((principal == null) ||
                    (principal.ID == Guid.Empty))
                {
                    errorMessage = UserInterface.Logon_Failed;
                    return false;
                }

                _reportCategories = ProtractorReportAPI.GetCategories(parent);
                return true;
            }
            catch
            {
                errorMessage = UserInterface.Logon_Exception_Occurred;
                return false;
            }
        }

        /// <summary>
        /// Returns the users of the configured domain for the logon list, or an empty collection
        /// when the API returns null. Exceptions are passed on to the logon form.
        /// </summary>
        private Principals LogonUserListGet()
        {
            Principals principals = new Principals();

            try
            {
                string domain = ProtractorReportAPI.API.ConnectionProperties.GetPropertyValue("Security", "Domain");
                principals = ProtractorReportAPI.PrincipalsGetByDomainForLogin(null, domain, "User");
                if (principals == null)
                {
                    return new Principals();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return principals;
        }

        /// <summary>
        /// Applies the online or offline state of the trees, title and Manage Layout tool. In both
        /// cases it then clears the tree wait cursors and re-enables Connect and Work Offline,
        /// which Connect disabled.
        /// </summary>
        private void SetReportUIFromConnectionStatus(bool connectionValid)
        {
            if (connectionValid)
            {
                // Cache a flat list of Report Categories so that we do not have to re-synchronize to
                // through the network protocol to load it.
                BuildReportCategoryList();
                if (ProtractorReportAPI.API.ConnectionCertificate != null)
                {
                    this.Text = String.Format(UserInterface.Protractor_Net_Report_Manager_Connected, ProtractorReportAPI.API.ConnectionCertificate.Name);
                }
                else
                {
                    this.Text = UserInterface.Protractor_Net_Report_Manager;
                }

                // Report Layout Management
                toolbarReportManager.Tools["Manage Layout"].SharedProps.Enabled = true;
            }
            else
            {
                // Each offline tree holds a single text node with an empty key and no Tag, so
                // selecting it leaves Create and Delete disabled.
                treeMyReports.Nodes.Clear();
                treeAllReports.Nodes.Clear();

                treeMyReports.Nodes.Add("", Messages.Offline_Mode);
                treeAllReports.Nodes.Add("", Messages.Offline_Mode);

                this.Text = UserInterface.Protractor_Net_Report_Manager;

                // Report Layout Management
                toolbarReportManager.Tools["Manage Layout"].SharedProps.Enabled = false;
            }

            treeMyReports.UseWaitCursor = false;
            treeAllReports.UseWaitCursor = false;

            toolbarReportManager.Tools["Connect"].SharedProps.Enabled = true;
            toolbarReportManager.Tools["Work Offline"].SharedProps.Enabled = true;
        }

        #endregion Network Support Routines

        #region Private Routines

        /// <summary>
        /// Restores size, location and window state, falling back to 800x600 and maximized for any
        /// area the stored state did not cover; the returned flags tell which areas were restored.
        /// It then reads the navigation bar width, expanded state and ribbon-minimized flag. Each
        /// is applied only when the stored value has the expected type, so a first run keeps the
        /// designed defaults.
        /// </summary>
        private void RestoreFormState()
        {
            PersistentFormState.Area areaState = _persistentFormState.RestoreFormState(PersistentFormState.Area.Size | PersistentFormState.Area.Location | PersistentFormState.Area.WindowState);
            if ((areaState & PersistentFormState.Area.Size) <= 0)
            {
                this.Width = 800;
                this.Height = 600;
            }
            if ((areaState & PersistentFormState.Area.WindowState) <= 0)
            {
                this.WindowState = FormWindowState.Maximized;
            }

            object navigationBarWidthObject = _persistentFormState.Provider.GetSetting("NavigationBarWidth", typeof(Int32), null);
            if (navigationBarWidthObject is Int32)
            {
                try
                {
                    // The width assignment is guarded, so a stored value the control rejects is
                    // ignored.
                    explorerBarReportList.Width = (Int32)navigationBarWidthObject;
                }
                catch { }
            }

            object navigationBarExpandedObject = _persistentFormState.Provider.GetSetting("NavigationBarExpanded", typeof(Boolean), null);
            if (navigationBarExpandedObject is Boolean)
            {
                explorerBarReportList.NavigationPaneExpandedState = ((Boolean)navigationBarExpandedObject) ?
                    NavigationPaneExpandedState.Expanded : NavigationPaneExpandedState.Collapsed;
            }

            object ribbonMinimizedObject = _persistentFormState.Provider.GetSetting("RibbonMinimized", typeof(Boolean), null);
            if (ribbonMinimizedObject is Boolean)
            {
                toolbarReportManager.Ribbon.IsMinimized = (Boolean)ribbonMinimizedObject;
            }
        }

        /// <summary>
        /// Saves the base form state and then the three extra settings that RestoreFormState reads
        /// back under the same names.
        /// </summary>
        private void SaveFormState()
        {
            _persistentFormState.SaveFormState();

            // Persist WidthExpanded (so that we can collapse and re-expand the navigation bar to its widen width)
            _persistentFormState.Provider.SetSetting("NavigationBarWidth", _navigationBarExpandedWidth);

            // Persist the NavigationBarExpanded property
            _persistentFormState.Provider.SetSetting("NavigationBarExpanded", explorerBarReportList.NavigationPaneExpandedState == NavigationPaneExpandedState.Expanded);

            // Is the ribbon minimized
            _persistentFormState.Provider.SetSetting("RibbonMinimized", toolbarReportManager.Ribbon.IsMinimized);
        }

        /// <summary>
        /// Sets the startup tool states before any connection. Print and export tools follow the
        /// active child, and the report and layout tools start disabled until a selection or a
        /// logon enables them.
        /// </summary>
        private void InitializeUI()
        {
            RefreshUIForMDIChildren();

            // Report Micro Apps
            toolbarReportManager.Tools["Create Report"].SharedProps.Enabled = false;
            toolbarReportManager.Tools["Delete Report"].SharedProps.Enabled = false;
            toolbarReportManager.Tools["Execute Report"].SharedProps.Enabled = false;

            // Report Layout Management
            toolbarReportManager.Tools["Manage Layout"].SharedProps.Enabled = false;

            // Initialize the view by selecting the different groups
            this.explorerBarReportList.SelectedGroup = this.explorerBarReportList.Groups["All Reports"];
            // The explorer bar switches to All Reports and then to My Reports, so
            // DisplaySelectedReport runs on the group changes and My Reports is the group shown at
            // start.
            this.explorerBarReportList.SelectedGroup = this.explorerBarReportList.Groups["My Reports"];

            UpdateNetworkStatus();
        }

        /// <summary>
        /// Enables or disables the same fourteen print and export tools together, application menu
        /// and ribbon copies alike. The only deciding factor is whether the active MDI child is a
        /// ReportForm.
        /// </summary>
        public void RefreshUIForMDIChildren()
        {
            // Do we have an active ReportForm child?
            if (this.ActiveMdiChild is ReportForm)
            {
                // Menu
                toolbarReportManager.Tools["Print Menu"].SharedProps.Enabled = true;
                toolbarReportManager.Tools["Application Print"].SharedProps.Enabled = true;
                toolbarReportManager.Tools["Application Quick Print"].SharedProps.Enabled = true;
                toolbarReportManager.Tools["Application Print Preview"].SharedProps.Enabled = true;

                // Ribbon
                toolbarReportManager.Tools["Print"].SharedProps.Enabled = true;
                toolbarReportManager.Tools["Quick Print"].SharedProps.Enabled = true;
                toolbarReportManager.Tools["Print Preview"].SharedProps.Enabled = true;

                // Menu
                toolbarReportManager.Tools["Export Menu"].SharedProps.Enabled = true;
                toolbarReportManager.Tools["Application Export Excel"].SharedProps.Enabled = true;
                toolbarReportManager.Tools["Application Export PDF"].SharedProps.Enabled = true;
                toolbarReportManager.Tools["Application Export Data"].SharedProps.Enabled = true;

                // Ribbon
                toolbarReportManager.Tools["Export Excel"].SharedProps.Enabled = true;
                toolbarReportManager.Tools["Export PDF"].SharedProps.Enabled = true;
                toolbarReportManager.Tools["Export Data"].SharedProps.Enabled = true;
            }
            else
            {
                // Menu
                toolbarReportManager.Tools["Print Menu"].SharedProps.Enabled = false;
                toolbarReportManager.Tools["Application Print"].SharedProps.Enabled = false;
                toolbarReportManager.Tools["Application Quick Print"].SharedProps.Enabled = false;
                toolbarReportManager.Tools["Application Print Preview"].SharedProps.Enabled = false;

                // Ribbon
                toolbarReportManager.Tools["Print"].SharedProps.Enabled = false;
                toolbarReportManager.Tools["Quick Print"].SharedProps.Enabled = false;
                toolbarReportManager.Tools["Print Preview"].SharedProps.Enabled = false;

                // Menu
                toolbarReportManager.Tools["Export Menu"].SharedProps.Enabled = false;
                toolbarReportManager.Tools["Application Export Excel"].SharedProps.Enabled = false;
                toolbarReportManager.Tools["Application Export PDF"].SharedProps.Enabled = false;
                toolbarReportManager.Tools["Application Export Data"].SharedProps.Enabled = false;

                // Ribbon
                toolbarReportManager.Tools["Export Excel"].SharedProps.Enabled = false;
                toolbarReportManager.Tools["Export PDF"].SharedProps.Enabled = false;
                toolbarReportManager.Tools["Export Data"].SharedProps.Enabled = false;
            }
        }

        /// <summary>
        /// Writes a status line for the first selected node: its child count through the items
        /// message, or the expand hint when the node has no children yet and still waits for lazy
        /// loading. An empty selection clears the text; null leaves it unchanged. A category
        /// already loaded with 3 reports shows the items message with 3, and an unexpanded
        /// CheckOnExpand category shows the hint.
        /// </summary>
        private void DisplaySelectedTreeNodeInStatusBar(SelectedNodesCollection selectedNodes)
        {
            if (selectedNodes == null)
            {
                return;
            }

            if (selectedNodes.Count == 0)
            {
                statusReportManager.Panels["Status"].Text = string.Empty;
                return;
            }

            string statusText;
            UltraTreeNode treeNode = selectedNodes[0];

            // Update the status bar with the appropriate text
            statusText = String.Format(Messages.Report_Tree_Report_Items_Status_Text, treeNode.Nodes.Count);
            if ((treeNode.Nodes.Count <= 0) && (treeNode.Override.ShowExpansionIndicator == ShowExpansionIndicator.CheckOnExpand))
            {
                statusText = Messages.Report_Tree_Expand_Node_Status_Text;
            }
            statusReportManager.Panels["Status"].Text = statusText;
        }

        /// <summary>
        /// Clears both trees and adds every cached category path to each. The leaf of each path is
        /// tagged with its path and marked CheckOnExpand, so its reports load on first expansion.
        /// Intermediate nodes created for deeper paths get no Tag unless that path is itself a
        /// category. An empty list leaves both trees empty.
        /// </summary>
        private void BuildReportCategoryList()
        {
            treeAllReports.Nodes.Clear();
            treeMyReports.Nodes.Clear();

            lock (_reportCategories)
            {
                if ((_reportCategories == null) ||
                    (_reportCategories.Length == 0))
                {
                    return;
                }

                foreach (string reportCategory in _reportCategories)
                {
                    UltraTreeNode allReportCategoryNode = GetLeafNodeForPath(treeAllReports, null, reportCategory, true);
                    allReportCategoryNode.Override.ShowExpansionIndicator = ShowExpansionIndicator.CheckOnExpand;
                    allReportCategoryNode.Tag = reportCategory;

                    UltraTreeNode myReportCategoryNode = GetLeafNodeForPath(treeMyReports, null, reportCategory, true);
                    myReportCategoryNode.Override.ShowExpansionIndicator = ShowExpansionIndicator.CheckOnExpand;
                    myReportCategoryNode.Tag = reportCategory;
                }
            }
        }

        /// <summary>
        /// Fills an All Reports category with one node per configuration the server returns for it.
        /// Node keys are the ReportID in "N" format (32 hex digits, no dashes), and each Tag is a
        /// ReportData without a layout. A null list counts as empty. The indicator then becomes
        /// Always if the node has any children, sub-categories included, and Never otherwise.
        /// </summary>
        private void BuildAllReportsForCategory(string reportCategory)
        {
            UltraTreeNode rootNode = GetLeafNodeForPath(treeAllReports, null, reportCategory, true);
            if (rootNode == null)
            {
                return;
            }

            ReportConfigurations reportConfigurations = ProtractorReportAPI.GetReportList(this, reportCategory);
            if (reportConfigurations == null)
            {
                reportConfigurations = new ReportConfigurations();
            }

            foreach (ReportConfiguration reportConfiguration in reportConfigurations.ReportConfigurationCollection)
            {
                Guid reportID = reportConfiguration.Header.ReportID;
                string displayText = reportConfiguration.Header.Name;
                string guidText = reportID.ToString("N");

                ReportData reportData = new ReportData();
                reportData.Configuration = reportConfiguration;
                reportData.Layout = null;

                UltraTreeNode reportTreeNode = new UltraTreeNode(guidText, displayText);
                reportTreeNode.Override.NodeAppearance.Image = ResourceLibrary.Report_16;
                reportTreeNode.Tag = reportData;

                rootNode.Nodes.Add(reportTreeNode);
            }

            // Compute the expansion indicator
            if (rootNode.Nodes.Count > 0)
            {
                rootNode.Override.ShowExpansionIndicator = ShowExpansionIndicator.Always;
            }
            else
            {
                rootNode.Override.ShowExpansionIndicator = ShowExpansionIndicator.Never;
            }
        }

        /// <summary>
        /// Rebuilds the reports of one My Reports category from the layouts saved locally for each
        /// configuration the server lists. Existing report nodes are removed first; sub-category
        /// nodes are kept. Configurations with no saved layouts are skipped. A single layout
        /// becomes one leaf node; several become a folder node tagged with the configuration,
        /// holding one leaf per layout.
        /// </summary>
        private void BuildMyReportsForCategory(string reportCategory)
        {
            if (!Directory.Exists(Program.MyReportsFolder))
            {
                return;
            }

            UltraTreeNode rootNode = GetLeafNodeForPath(treeMyReports, null, reportCategory, true);
            if (rootNode == null)
            {
                return;
            }

            // Remove all the reports for this category (leaving the sub-categories)
            RemoveAllReportNodes(rootNode);

            // Rebuild the list of reports for this category
            ReportConfigurations reportConfigurations = ProtractorReportAPI.GetReportList(this, reportCategory);
            if (reportConfigurations == null)
            {
                reportConfigurations = new ReportConfigurations();
            }

            Guid layoutReportID = Guid.Empty;
            string layoutReportName = string.Empty;
            string guidText;
            string displayText;

            foreach (ReportConfiguration reportConfiguration in reportConfigurations.ReportConfigurationCollection)
            {
                // Find any report layouts for this report configuration
                ReportLayouts reportLayouts = ReportLayouts.ReadLayouts(Program.MyReportsFolder, reportConfiguration.Header.DisplayID);
                // ReadLayouts is keyed by DisplayID, the same id DeleteReportLayout uses to build
                // the file name.
                if (reportLayouts == null ||
                    reportLayouts.ReportLayoutCollection.Count == 0)
                {
                    continue;
                }

                // If there is only 1 layout, let us display it as a leaf node
                if (reportLayouts.ReportLayoutCollection.Count == 1)
                {
                    ReportLayout reportLayout = reportLayouts.ReportLayoutCollection[0];

                    // Construct a new data object that combines both the Configuration and the Layout
                    layoutReportID = reportConfiguration.Header.ReportID;
                    layoutReportName = reportLayout.ReportName;

                    // A single-layout leaf always uses index 0, so its key is the ReportID in "N"
                    // format followed by "-0".
                    guidText = layoutReportID.ToString("N") + "-" + "0";
                    ReportData reportData = new ReportData();
                    reportData.Configuration = reportConfiguration;
                    reportData.Layout = reportLayout;

                    UltraTreeNode reportTreeNode = new UltraTreeNode(guidText, layoutReportName);
                    reportTreeNode.Override.NodeAppearance.Image = ResourceLibrary.Report_16;
                    reportTreeNode.Tag = reportData;

                    rootNode.Nodes.Add(reportTreeNode);
                    continue;
                }

                // Create a node for the report configuration and add it to the tree
                layoutReportID = reportConfiguration.Header.ReportID;
                layoutReportName = reportConfiguration.Header.Name;

                guidText = layoutReportID.ToString("N");
                displayText = layoutReportName;

                // The folder key is the bare ReportID, so it cannot clash with its layout keys,
                // which carry a "-index" suffix.
                UltraTreeNode folderNode = new UltraTreeNode(layoutReportID.ToString("N"), displayText);
                folderNode.Override.NodeAppearance.Image = ResourceLibrary.Folder_Document_16;
                folderNode.Tag = reportConfiguration;

                rootNode.Nodes.Add(folderNode);
                // The folder's layout children sort with ReportNodeSort in ascending order.
                folderNode.Nodes.Override.SortComparer = new ReportNodeSort();
                folderNode.Nodes.Override.Sort = SortType.Ascending;

                int layoutIndex = 0;
                foreach (ReportLayout reportLayout in reportLayouts.ReportLayoutCollection)
                {
                    // Construct a new data object that combines both the Configuration and the Layout
                    layoutReportID = reportConfiguration.Header.ReportID;
                    layoutReportName = reportLayout.ReportName;

                    // With three layouts the keys end in -0, -1 and -2 in collection order, while
                    // the display order comes from sorting by layout name.
                    guidText = layoutReportID.ToString("N") + "-" + layoutIndex.ToString();
                    displayText = layoutReportName;

                    ReportData reportData = new ReportData();
                    reportData.Configuration = reportConfiguration;
                    reportData.Layout = reportLayout;

                    UltraTreeNode reportTreeNode = new UltraTreeNode(guidText, displayText);
                    reportTreeNode.Override.NodeAppearance.Image = ResourceLibrary.Report_16;
                    reportTreeNode.Tag = reportData;
                    folderNode.Nodes.Add(reportTreeNode);

                    layoutIndex++;
                }
            }

            // Compute the expansion indicator
            if (rootNode.Nodes.Count > 0)
            {
                rootNode.Override.ShowExpansionIndicator = ShowExpansionIndicator.Always;
            }
            else
            {
                rootNode.Override.ShowExpansionIndicator = ShowExpansionIndicator.Never;
            }
        }

        /// <summary>
        /// Recomputes the Create and Delete tools from the selected node of the visible group. Both
        /// start disabled with the generic tooltip. Any ReportData node enables Create, with its
        /// name and description in the tooltip, and only a node carrying a saved layout also
        /// enables Delete. The node goes into the tools' Tag, which CreateNewReport and
        /// DeleteReportLayout read back.
        /// </summary>
        private void DisplaySelectedReport()
        {
            UltraTreeNode selectedNode = null;

            // Disable all the create/delete micro apps
            toolbarReportManager.Tools["Create Report"].SharedProps.ToolTipTitle = UserInterface.Ribbon_Create_New_Report_TooltipTitle;
            toolbarReportManager.Tools["Create Report"].SharedProps.ToolTipText = UserInterface.Ribbon_Create_New_Report_TooltipText;
            toolbarReportManager.Tools["Create Report"].SharedProps.Enabled = false;
            toolbarReportManager.Tools["Create Report"].SharedProps.Tag = null;

            toolbarReportManager.Tools["Delete Report"].SharedProps.Enabled = false;
            toolbarReportManager.Tools["Delete Report"].SharedProps.Tag = null;

            if (explorerBarReportList.SelectedGroup != null)
            {
                if (explorerBarReportList.SelectedGroup.Key == "My Reports")
                {
                    if (treeMyReports.SelectedNodes.Count > 0)
                    {
                        selectedNode = treeMyReports.SelectedNodes[0];
                    }
                }
                else if (explorerBarReportList.SelectedGroup.Key == "All Reports")
                {
                    if (treeAllReports.SelectedNodes.Count > 0)
                    {
                        selectedNode = treeAllReports.SelectedNodes[0];
                    }
                }
            }

            if (selectedNode == null)
            {
                return;
            }

            ReportData reportData = selectedNode.Tag as ReportData;
            if (reportData == null)
            {
                return;
            }

            if (reportData.Layout == null)
            {
                toolbarReportManager.Tools["Create Report"].SharedProps.ToolTipTitle = String.Format(UserInterface.Ribbon_Create_New_Report_With_Report_Name, reportData.Configuration.Header.Name);
                toolbarReportManager.Tools["Create Report"].SharedProps.ToolTipText = reportData.Configuration.Header.Description;

                toolbarReportManager.Tools["Delete Report"].SharedProps.Enabled = false;
                toolbarReportManager.Tools["Delete Report"].SharedProps.Tag = null;
            }
            else
            {
                toolbarReportManager.Tools["Create Report"].SharedProps.ToolTipTitle = String.Format(UserInterface.Ribbon_Create_New_Report_With_Report_Name, reportData.Layout.ReportName);
                toolbarReportManager.Tools["Create Report"].SharedProps.ToolTipText = reportData.Layout.ReportDescription;

                toolbarReportManager.Tools["Delete Report"].SharedProps.Enabled = true;
                toolbarReportManager.Tools["Delete Report"].SharedProps.Tag = selectedNode;
            }
            toolbarReportManager.Tools["Create Report"].SharedProps.Tag = selectedNode;
            toolbarReportManager.Tools["Create Report"].SharedProps.Enabled = true;
        }

        /// <summary>
        /// Opens the options dialog modally and disposes it when it closes.
        /// </summary>
        private void SetupReportOptions()
        {
            using (ReportManagerOptionsForm options = new ReportManagerOptionsForm())
            {
                options.ShowDialog();
            }
        }

        /// <summary>
        /// Asks for confirmation, naming the window by its text, and closes the child only on Yes.
        /// </summary>
        private void CloseChildWindow(Form form)
        {
            if (ModalMessageBox.Show(this, string.Format(Messages.Close_Confirmation, form.Text), this.Text,
                                     MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            // Close the specified form
            form.Close();
        }

        private void CloseAllChildWindows()
        {
            if (ModalMessageBox.Show(this, Messages.Close_All_Windows_Confirmation, this.Text,
                                     MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            // MdiChildren returns an array, so closing children while looping over it does not
            // change what is being iterated.
            Form[] childs = this.MdiChildren;
            foreach (Form child in childs)
            {
                child.Close();
            }
        }

        /// <summary>
        /// Strips report nodes (single layouts, and multi-layout folders together with everything
        /// below them) from a node and all its category descendants, keeping the category
        /// structure. Matches are collected first and removed after the loop, because removing
        /// inside the enumeration of node.Nodes would change the collection being walked. The
        /// recursion then runs only over what remains.
        /// </summary>
        private void RemoveAllReportNodes(UltraTreeNode node)
        {
            List<UltraTreeNode> removeReportNodes = new List<UltraTreeNode>();

            // Remove the leaf nodes first ...
            foreach (UltraTreeNode subNode in node.Nodes)
            {
                if (ReportNodeSort.IsTreeNodeReportNode(subNode))
                {
                    removeReportNodes.Add(subNode);
                }
            }

            foreach (UltraTreeNode removeReportNode in removeReportNodes)
            {
                node.Nodes.Remove(removeReportNode);
            }

            // Remove the remaining folders ...
            foreach (UltraTreeNode subNode in node.Nodes)
            {
                RemoveAllReportNodes(subNode);
            }
        }

        /// <summary>
        /// Walks or builds the chain of category nodes for a "/"-separated path and returns the
        /// last one. Each level's key is the full path so far, joined with the tree's PathSeparator
        /// ("/" for both trees), so "Sales/Monthly" looks for key "Sales" at the top and then
        /// "Sales/Monthly" below it. Empty segments are dropped, so "/Sales//Monthly/" gives the
        /// same result. A path with no segments returns rootNode unchanged. Without
        /// createPathNodes, a missing level returns null.
        /// </summary>
        private UltraTreeNode GetLeafNodeForPath(UltraTree treeControl, UltraTreeNode rootNode, string path, bool createPathNodes)
        {
            UltraTreeNode subNode = null;
            UltraTreeNode parentNode = rootNode;
            TreeNodesCollection nodesCollection = null;
            if (parentNode == null)
            {
                nodesCollection = treeControl.Nodes;
            }
            else
            {
                nodesCollection = parentNode.Nodes;
            }

            string[] segments = path.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            string searchKey = string.Empty;

            foreach (string segment in segments)
            {
                if (searchKey.Length > 0)
                {
                    searchKey += treeControl.PathSeparator;
                }

                searchKey += segment;

                subNode = null;
                if (nodesCollection.Exists(searchKey))
                {
                    subNode = nodesCollection[searchKey];
                }

                if (subNode == null)
                {
                    if (createPathNodes == false)
                    {
                        return null;
                    }

                    // New category nodes get folder images and sort their own children with
                    // ReportNodeSort.
                    subNode = new UltraTreeNode(searchKey, segment);
                    subNode.Override.NodeAppearance.Image = ResourceLibrary.Folder_Closed_16;
                    subNode.Override.ExpandedNodeAppearance.Image = ResourceLibrary.Folder_Open_16;
                    subNode.Nodes.Override.SortComparer = new ReportNodeSort();
                    subNode.Nodes.Override.Sort = SortType.Ascending;
                    nodesCollection.Add(subNode);

                    // Only supposed to execute this once after construction since Nodes is a special collection
                    if (nodesCollection.Override.SortComparer == null)
                    {
                        // The collection receiving the new node, the tree's top-level Nodes
                        // included, gets the same comparer the first time it is found without one.
                        nodesCollection.Override.SortComparer = new ReportNodeSort();
                        nodesCollection.Override.Sort = SortType.Ascending;
                    }
                }

                parentNode = subNode;
                nodesCollection = subNode.Nodes;
            }

            return parentNode;
        }

        /// <summary>
        /// Gets the report node that represents the specified reportID looking from parentNode downward
        /// Note: If layoutName is null, it will just match on ReportID, otherwise it will look for both
        /// ReportID and LayoutName
        /// </summary>
        /// <param name="parentNode"></param>
        /// <param name="reportID"></param>
        /// <param name="layoutName"></param>
        /// <returns></returns>
        private UltraTreeNode GetReportNode(UltraTreeNode parentNode, Guid reportID, string layoutName)
        {
            // Searches depth-first, checking each child's whole subtree before the child itself,
            // and returns the first node in that order whose ReportData matches. Nodes without
            // ReportData are only descended into.
            foreach (UltraTreeNode treeNode in parentNode.Nodes)
            {
                UltraTreeNode foundNode = GetReportNode(treeNode, reportID, layoutName);
                if (foundNode != null)
                {
                    return foundNode;
                }

                ReportData reportData = treeNode.Tag as ReportData;
                if (reportData == null ||
                    reportData.Configuration == null ||
                    reportData.Configuration.Header.ReportID != reportID)
                {
                    continue;
                }

                // A null layoutName accepts any node of that report, with or without a layout.
                // Otherwise the node must carry a layout of exactly that name.
                if ((layoutName == null) ||
                    ((reportData.Layout != null) &&
                     (reportData.Layout.ReportName == layoutName)))
                {
                    return treeNode;
                }
            }

            return null;
        }

        /// <summary>
        /// Let us open a Protractor data file and display the report as a modeless ReportForm window
        /// </summary>
        private void OpenReportData()
        {
            // ReadData fills all four parts, and they go unchanged to the new ReportForm, so the
            // saved result set is shown without running the report again.
            ReportConfiguration reportConfiguration = null;
            ReportParameters reportParameters = null;
            ReportLayout reportLayout = null;
            ReportResultSet reportResultSet = null;

            string path = string.Empty;

            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.DefaultExt = UserInterface.File_Filter_Default_Extension_Protractor_Report_Data;
                dialog.Filter = UserInterface.File_Filter_Protractor_Report_Data;
                dialog.Title = UserInterface.Open_File_Dialog_Title;
                dialog.FileName = string.Empty;

                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                path = dialog.FileName;
            }

            try
            {
                ReportReadWriteData readWriteData = new ReportReadWriteData();
                // A false return shows the invalid-data message. An exception goes to the
                // failed-read message, which includes the path.
                if (!readWriteData.ReadData(path, out reportConfiguration, out reportLayout, out reportParameters, out reportResultSet))
                {
                    ModalMessageBox.Show(this, Messages.Invalid_Report_Data, Messages.Import, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }

                ReportForm reportForm = new ReportForm();
                // The text starts empty here, while CreateNewReport uses the tree node's text.
                reportForm.Text = String.Empty;
                reportForm.MdiParent = this;
                reportForm.ReportConfiguration = reportConfiguration;
                reportForm.ReportLayout = reportLayout;
                reportForm.ReportResultSet = reportResultSet;
                reportForm.DisplayParameterValues = reportParameters;
                reportForm.Show();
            }
            catch
            {
                ModalMessageBox.Show(this, String.Format(Messages.Failed_To_Read_Report_Data, path), Messages.Import, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Let us open the report of the specified tree node as a modeless ReportForm window
        /// </summary>
        private void CreateNewReport(UltraTreeNode treeNode)
        {
            // A null node comes from the ribbon and is taken from the Create Report tool's Tag,
            // which DisplaySelectedReport sets whenever it enables that tool. The node must carry
            // ReportData. The new child starts with no result set, unlike one opened from a data
            // file.
            using (new WaitCursor())
            {
                if ((treeNode == null) &&
                    (toolbarReportManager.Tools["Create Report"].SharedProps.Tag is UltraTreeNode))
                {
                    treeNode = toolbarReportManager.Tools["Create Report"].SharedProps.Tag as UltraTreeNode;
                }

                if (!(treeNode.Tag is ReportData))
                {
                    return;
                }

                ReportData reportData = treeNode.Tag as ReportData;
                ReportForm reportForm = new ReportForm();
                reportForm.Text = treeNode.Text;
                reportForm.MdiParent = this;
                reportForm.ReportConfiguration = reportData.Configuration;
                reportForm.ReportLayout = reportData.Layout;
                reportForm.ReportResultSet = null;

                // Show the new report form ...
                reportForm.Show();
            }
        }

        /// <summary>
        /// Deletes the saved layout of the node stored in the Delete Report tool's Tag, after a
        /// confirmation that defaults to No. The layouts are re-read from disk and this one is
        /// removed by name; the file is then deleted if none remain, or rewritten otherwise. A
        /// failure there shows a message, but the tree is still updated.
        /// </summary>
        private void DeleteReportLayout()
        {
            UltraTreeNode treeNode = toolbarReportManager.Tools["Delete Report"].SharedProps.Tag as UltraTreeNode;
            if (treeNode == null)
            {
                return;
            }

            ReportData reportData = treeNode.Tag as ReportData;
            if (reportData == null)
            {
                return;
            }

            // Only operate on report nodes ...
            if (reportData.Layout == null)
            {
                return;
            }

            // Get confirmation before we actually delete anything ...
            if (ModalMessageBox.Show(this, Messages.Report_Layout_Delete_Confirmation, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            {
                return;
            }

            using (new WaitCursor(this))
            {
                // Verify whether we need to remove the file or not before we attempt to remove it
                ReportLayouts reportLayouts = ReportLayouts.ReadLayouts(Program.MyReportsFolder, reportData.Configuration.Header.DisplayID);
                if (reportLayouts == null)
                {
                    reportLayouts = new ReportLayouts();
                }

                // Remove this layout from the configuration
                ReportLayout layoutToRemove = reportLayouts[reportData.Layout.ReportName];
                if (layoutToRemove != null)
                {
                    reportLayouts.ReportLayoutCollection.Remove(layoutToRemove);
                }

                // Cause the report configuration to be removed
                try
                {
                    if (reportLayouts.ReportLayoutCollection.Count <= 0)
                    {
                        // The file name is the DisplayID in "N" format plus ".xml", inside the My
                        // Reports folder.
                        File.Delete(Path.Combine(Program.MyReportsFolder, string.Format("{0}.xml", reportData.Configuration.Header.DisplayID.ToString("N"))));
                    }
                    else
                    {
                        // Save the layout ...
                        reportLayouts.SaveLayouts(Program.MyReportsFolder, reportData.Configuration.Header.DisplayID);
                    }
                }
                catch
                {
                    ModalMessageBox.Show(this, Messages.Failed_To_Remove_Report_Configuration, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }

                // Remove the specified report layout nodes
                UltraTreeNode parentTreeNode = treeNode.Parent;
                // Tree clean-up follows the node shapes built by BuildMyReportsForCategory. A
                // folder left with no layouts is removed, and a folder left with one layout is
                // replaced by that layout moved up to the category, matching the single-layout
                // leaf form. A single-layout leaf's parent is a category node with a string Tag,
                // so neither branch applies to it.
                treeNode.Remove();

                // If its the last layout in the report configuration
                if ((parentTreeNode.Tag is ReportConfiguration) &&
                    (parentTreeNode.Nodes.Count == 0))
                {
                    // Remove the item from the tree.
                    parentTreeNode.Remove();
                    return;
                }

                // If there is only one layout left ...
                if ((parentTreeNode.Tag is ReportConfiguration) &&
                    (parentTreeNode.Nodes.Count == 1))
                {
                    //   Remove the layout node for this one
                    treeNode = parentTreeNode.Nodes[0];
                    // Reposition moves the remaining layout into the folder's parent collection
                    // before the folder is removed; removing the folder first would take the
                    // layout with it.
                    treeNode.Reposition(parentTreeNode.Parent.Nodes);

                    //   Remove the report configuration node
                    parentTreeNode.Remove();
                }
            }
        }

        /// <summary>
        /// Opens the layout manager modally with the cached category list.
        /// </summary>
        private void ManageReportLayout()
        {
            using (new WaitCursor(this))
            {
                using (ReportLayoutManagerForm form = new ReportLayoutManagerForm())
                {
                    form.ReportCategories = _reportCategories;
                    form.ShowDialog(this);
                }
            }
        }

        /// <summary>
        /// The dialog edits a clone, so cancelling leaves the current settings untouched. On OK the
        /// edited set is written to disk and then adopted, even when saving shows an error.
        /// </summary>
        private void PrinterSetup()
        {
            using (PrinterSetupForm printerSetupForm = new PrinterSetupForm())
            {
                printerSetupForm.PrinterConfigurations = _printerConfigurations.Clone() as PrinterConfigurations;

                if (printerSetupForm.ShowDialog() == DialogResult.OK)
                {
                    SavePrinterConfigurations(printerSetupForm.PrinterConfigurations);
                    _printerConfigurations = printerSetupForm.PrinterConfigurations;
                }
            }
        }

        /// <summary>
        /// Preview passes showUI as false, so it never shows the print settings dialog and uses the
        /// default printer configuration.
        /// </summary>
        private void PrintPreview(ReportForm reportForm)
        {
            if (reportForm == null)
            {
                return;
            }

            PrintReport(this, reportForm, false, true);
        }

        /// <summary>
        /// A null form is ignored; otherwise the call goes to PrintReport without preview.
        /// </summary>
        private void Print(ReportForm reportForm, bool showUI)
        {
            if (reportForm == null)
            {
                return;
            }

            PrintReport(this, reportForm, showUI, false);
        }

        /// <summary>
        /// Resets to an empty configuration set, then reads the XML file from the application data
        /// folder if it exists. Read errors are written to the event log with message and stack
        /// trace and leave the empty set in place. A null result from deserialization is replaced
        /// by an empty set, so the field ends non-null.
        /// </summary>
        private void LoadPrinterConfigurations()
        {
            _printerConfigurations = new PrinterConfigurations();

            string printerConfigurationsPath = Path.Combine(Program.ApplicationDataFolder, Settings.Default.PrinterConfigurationsFile);
            if (!File.Exists(printerConfigurationsPath))
            {
                return;
            }

            FileStream fileStream = null;

            try
            {
                fileStream = new FileStream(printerConfigurationsPath, FileMode.Open, FileAccess.Read, FileShare.Read);
                _printerConfigurations = PrinterConfigurations.DeserializeXml(fileStream);
                fileStream.Close();
            }
            catch (Exception ex)
            {
                string message = string.Format("Unhandled exception when loading printer configuration file!\n\n{0}\n\n{1}", ex.Message, ex.StackTrace);
                EventLogger.StaticInstance.WriteEntry(EventLogEntryType.Error, message);
            }
            finally
            {
                try
                {
                    fileStream.Dispose();
                }
                catch { }
            }

            if (_printerConfigurations == null)
            {
                _printerConfigurations = new PrinterConfigurations();
            }
        }

        /// <summary>
        /// Writes the set as indented XML and replaces any existing file, since FileMode.Create
        /// truncates it. Errors show a message and are not rethrown. The writer and stream are
        /// closed again in finally, with their own errors suppressed.
        /// </summary>
        private void SavePrinterConfigurations(PrinterConfigurations printerConfigurations)
        {
            string printerConfigurationsPath = Path.Combine(Program.ApplicationDataFolder, Settings.Default.PrinterConfigurationsFile);

            // Saving!
            XmlWriterSettings xmlWriterSettings = new XmlWriterSettings();
            xmlWriterSettings.Indent = true;

            XmlWriter xmlWriter = null;
            FileStream fileStream = null;

            try
            {
                fileStream = new FileStream(printerConfigurationsPath, FileMode.Create, FileAccess.Write, FileShare.Write);
                xmlWriter = XmlWriter.Create(fileStream, xmlWriterSettings);
                printerConfigurations.SerializeXml(xmlWriter);
                xmlWriter.Close();
                fileStream.Close();
            }
            catch
            {
                ModalMessageBox.Show(this, Messages.Unable_To_Save_The_Printer_Setup, Messages.Printer_Setup, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            finally
            {
                try
                {
                    if (xmlWriter != null)
                    {
                        xmlWriter.Close();
                    }
                }
                catch
                {
                    // Suppress
                }

                try
                {
                    fileStream.Dispose();
                }
                catch { }
            }
        }

        /// <summary>
        /// Prints or previews a ReportForm. With showUI, the user picks the printer, configuration
        /// and fit-to-pages in PrintSettingsForm, and cancelling returns without printing. Without
        /// it, the default printer configuration is applied to a new document's settings and
        /// fit-to-pages stays 0. The document is disposed in finally, after printing or after the
        /// preview dialog closes.
        /// </summary>
        public void PrintReport(Form parent, ReportForm reportForm, bool showUI, bool preview)
        {
            using (new WaitCursor(parent))
            {
                // Check whether we have a reportForm
                if (reportForm == null)
                {
                    return;
                }

                // Retrieve the printer settings
                ReportPrintDocument printDocument = null;
                PrinterConfiguration printerConfiguration = null;
                int fitWidthToPages = 0;

                try
                {
                    if (showUI)
                    {
                        using (PrintSettingsForm printForm = new PrintSettingsForm())
                        {
                            printForm.PrinterConfigurations = _printerConfigurations.Clone() as PrinterConfigurations;
                            printForm.Title = reportForm.ReportTitle;
                            if (printForm.ShowDialog() != DialogResult.OK)
                            {
                                return;
                            }

                            printDocument = new ReportPrintDocument();
                            printDocument.PrinterSettings = printForm.PrinterSettings;
                            printerConfiguration = printForm.PrinterConfiguration;
                            fitWidthToPages = printForm.FitWidthToPages;
                        }
                    }
                    else
                    {
                        printDocument = new ReportPrintDocument();
                        printerConfiguration = _printerConfigurations.ApplyDefaultPrinterSettings(printDocument.PrinterSettings);
                    }

                    // Fail-safe to print something
                    if (printerConfiguration == null)
                    {
                        // A null configuration falls back to a new PrinterConfiguration, so the
                        // header and footer come from that object.
                        printerConfiguration = new PrinterConfiguration();
                    }

                    // Check the printSettings before we continue
                    if ((printDocument == null) ||
                        (printerConfiguration == null))
                    {
                        ModalMessageBox.Show(this, Messages.Unable_To_Obtain_The_Printer_Settings, Messages.Print, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return;
                    }

                    // Print the document
                    try
                    {
                        printDocument.ReportForm = reportForm;
                        printDocument.Header = printerConfiguration.Header;
                        printDocument.Footer = printerConfiguration.Footer;
                        printDocument.FitToPages = fitWidthToPages;

                        if (preview)
                        {
                            using (PrintPreviewForm form = new PrintPreviewForm())
                            {
                                form.PrintDocument = printDocument;
                                form.ShowDialog();
                            }
                        }
                        else
                        {
                            printDocument.Print();
                        }
                    }
                    catch
                    {
                        // Errors during printing or preview show a message; the outer finally
                        // still disposes the document.
                        ModalMessageBox.Show(this, Messages.Error_While_Printing_Report, Messages.Print, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                }
                finally
                {
                    if (printDocument != null)
                    {
                        printDocument.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Asks for a file name and exports the form's grid with its title and description.
        /// Cancelling the dialog exports nothing, and any export error shows a message naming the
        /// path.
        /// </summary>
        private void ExportToExcel(ReportForm reportForm, bool exportHiddenFields)
        {
            if (reportForm == null)
            {
                return;
            }

            string path = string.Empty;

            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.DefaultExt = UserInterface.File_Filter_Default_Extension_Excel;
                dialog.Filter = UserInterface.File_Filter_Excel;
                dialog.Title = UserInterface.Save_File_Dialog_Title_Export_To_Excel;
                dialog.FileName = string.Empty;

                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                path = dialog.FileName;
            }

            try
            {
                using (new WaitCursor())
                {
                    ReportColumns exportHiddenColumns = new ReportColumns();

                    // Export hidden fields
                    if (exportHiddenFields)
                    {
                        // Hidden columns are taken from the configuration's column list, but their
                        // positions come from the form's actual result set, looked up by key. Each
                        // one found is cloned and given that index, leaving the configuration's
                        // own column unchanged. A hidden column keyed "Cost" at index 5 of the
                        // result is exported from result column 5; one absent from the result
                        // (index -1) is skipped.
                        foreach (ReportColumn remoteColumn in reportForm.ReportConfiguration.ReportResultSet.Result.Columns.ColumnCollection)
                        {
                            if (remoteColumn.Hidden)
                            {
                                int columnIndex = reportForm.ReportResultSet.Result.Columns.GetIndex(remoteColumn.Key);
                                if (columnIndex >= 0)
                                {
                                    ReportColumn remoteColumnCopy = (ReportColumn)remoteColumn.Clone();
                                    remoteColumnCopy.ResultColumnIndex = columnIndex;

                                    exportHiddenColumns.ColumnCollection.Add(remoteColumnCopy);
                                }
                            }
                        }
                    }

                    // Do the export thing ...
                    using (ReportExportExcel export = new ReportExportExcel())
                    {
                        export.Grid = reportForm.GridReport;
                        export.Title = reportForm.ReportTitle;
                        export.Description = reportForm.ReportDescription;
                        export.ExportHiddenColumns = exportHiddenColumns;
                        export.ExportToExcel(path);

                        ModalMessageBox.Show(this, String.Format(Messages.Successfully_Export_To_File, Path.GetFileName(path)), Messages.Export, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch
            {
                ModalMessageBox.Show(this, String.Format(Messages.Error_Exporting_To_File, path), Messages.Export, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Asks for a PDF file name, builds the report with settings from the printer
        /// configurations, and publishes it there.
        /// </summary>
        private void ExportToPDF(ReportForm reportForm)
        {
            if (reportForm == null)
            {
                return;
            }

            string path = string.Empty;

            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.DefaultExt = UserInterface.File_Filter_Default_Extension_PDF;
                dialog.Filter = UserInterface.File_Filter_PDF;
                dialog.Title = UserInterface.Save_File_Dialog_Title_Export_To_PDF;
                dialog.FileName = string.Empty;

                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }

                path = dialog.FileName;
            }

            try
            {
                ReportGenerator reportGenerator = new ReportGenerator();

                // Get the right PDFEngine for the responsibility of printing a .PDF file (useful information)
                PrinterConfiguration printerProperties = _printerConfigurations["!PDFEngine"];

                // Orientation, margins, header and footer come from the printer configuration
                // stored under that key. When the configuration, its default paper source or its
                // default paper setting is null, the generator keeps its own values for those
                // parts.
                if (printerProperties != null)
                {
                    //  Portrait or Landscape
                    PrinterPaperSource printerPaperSource = printerProperties.PaperSources.DefaultPaperSource;

                    if (printerPaperSource != null)
                    {
                        reportGenerator.Landscape = printerPaperSource.Landscape;

                        //  Margin inches
                        PrinterPaperSetting printerPaperSetting = printerPaperSource.PaperSettings.DefaultPaperSetting;

                        if (printerPaperSetting != null)
                        {
                            // Margins are stored in inches and converted to points at 72 per inch,
                            // so a 0.5 inch margin becomes 36.
                            reportGenerator.PageMargins.Left = Convert.ToSingle(printerPaperSetting.MarginLeft * 72);
                            reportGenerator.PageMargins.Right = Convert.ToSingle(printerPaperSetting.MarginRight * 72);
                            reportGenerator.PageMargins.Top = Convert.ToSingle(printerPaperSetting.MarginTop * 72);
                            reportGenerator.PageMargins.Bottom = Convert.ToSingle(printerPaperSetting.MarginBottom * 72);
                        }
                    }

                    //  Header and footer properties
                    reportGenerator.Header = printerProperties.Header;
                    reportGenerator.Footer = printerProperties.Footer;
                }

                // Generates the report from the form and publishes it as PDF straight to the
                // chosen path. The success box appears only after Publish returns.
                reportGenerator.GenerateReport(reportForm, 0).Publish(path, Infragistics.Documents.Reports.Report.FileFormat.PDF);

                ModalMessageBox.Show(this, String.Format(Messages.Successfully_Export_To_File, Path.GetFileName(path)), Messages.Export, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch
            {
                ModalMessageBox.Show(this, String.Format(Messages.Error_Exporting_To_File, path), Messages.Export, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Saves the form's parameters and result set to a data file that OpenReportData can read
        /// back. A form without parameter values or a result set gets a warning and no save dialog.
        /// </summary>
        private void ExportToData(ReportForm reportForm)
        {
            if (reportForm == null)
            {
                return;
            }

            if (reportForm.ReportParameterValues == null ||
                reportForm.ReportResultSet == null)
            {
                ModalMessageBox.Show(this, Messages.Nothing_To_Export, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            string path = string.Empty;

            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.DefaultExt = UserInterface.File_Filter_Default_Extension_Protractor_Report_Data;
                dialog.Filter = UserInterface.File_Filter_Protractor_Report_Data;
                dialog.Title = UserInterface.Save_File_Dialog_Export_To_Data;
                dialog.FileName = string.Empty;

                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                path = dialog.FileName;
            }

            try
            {
                ReportReadWriteData readWriteData = new ReportReadWriteData();
                readWriteData.ReportForm = reportForm;
                readWriteData.WriteData(path);
            }
            catch
            {
                ModalMessageBox.Show(this, String.Format(Messages.Failed_To_Export_Report_Data, path), Messages.Export, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        #endregion Private Routines

        #region Report Configurations Cache

        /// <summary>
        /// Looks up a configuration by ReportID under the cache lock. For an unknown id, the result
        /// is whatever the Dictionary2 indexer returns.
        /// </summary>
        public ReportConfiguration GetReportConfigurationFromCache(Guid reportID)
        {
            lock (_reportConfigurationsCache.SyncRoot)
            {
                return _reportConfigurationsCache[reportID];
            }
        }

        /// <summary>
        /// Stores or replaces the entry under the configuration's ReportID; null is ignored.
        /// </summary>
        public void AddReportConfigurationToCache(ReportConfiguration reportConfiguration)
        {
            if (reportConfiguration == null)
            {
                return;
            }

            lock (_reportConfigurationsCache.SyncRoot)
            {
                _reportConfigurationsCache[reportConfiguration.Header.ReportID] = reportConfiguration;
            }
        }

        /// <summary>
        /// Empties the configuration cache under its lock; UpdateNetworkStatus calls this when the
        /// connection is not valid.
        /// </summary>
        public void ClearReportConfiguratonCache()
        {
            lock (_reportConfigurationsCache.SyncRoot)
            {
                _reportConfigurationsCache.Clear();
            }
        }

        #endregion Report Configurations Cache

        #region Report Parameter Values Cache

        /// <summary>
        /// Looks up a parameter set by key under the cache lock, with the same indexer behaviour as
        /// the configuration cache.
        /// </summary>
        public NameValuePairs GetReportParameterValuesFromCache(string key)
        {
            lock (_reportParameterValuesCache.SyncRoot)
            {
                return _reportParameterValuesCache[key];
            }
        }

        /// <summary>
        /// Stores or replaces the entry for the key; a null key or null values are ignored.
        /// </summary>
        public void AddReportParameterValuesToCache(string key, NameValuePairs reportParameterValues)
        {
            if ((key == null) ||
                (reportParameterValues == null))
            {
                return;
            }

            lock (_reportParameterValuesCache.SyncRoot)
            {
                _reportParameterValuesCache[key] = reportParameterValues;
            }
        }

        /// <summary>
        /// Empties the parameter cache under its lock; it is cleared together with the
        /// configuration cache when offline.
        /// </summary>
        public void ClearReportParameterValuesCache()
        {
            lock (_reportParameterValuesCache.SyncRoot)
            {
                _reportParameterValuesCache.Clear();
            }
        }

        #endregion Report Parameter Values Cache

        #region Helper Classes

        /// <summary>
        /// Lets WorkOffline-style re-entry and the connect thread run DisplayLogonDialog on the UI
        /// thread.
        /// </summary>
        private delegate void DisplayLogonDialogDelegate();
        /// <summary>
        /// Opens the session off the UI thread. Run sets this thread's UI culture to the program's,
        /// so messages come out localized, then calls InitiateSession and hands the result back
        /// through Invoke: success shows the logon dialog, failure goes offline. The form reference
        /// and certificate are fixed at construction.
        /// </summary>
        private class AsynchronousConnectThread : TaskThreadBase
        {
            #region Public Constructors
            public AsynchronousConnectThread(ReportManagerForm managerForm, ConnectionCertificate connectionCertificate)
            {
                _managerForm = managerForm;
                _connectionCertificate = connectionCertificate;
            }
            #endregion Public Constructors

            #region TaskThreadBase abstract implementation
            protected override void Run()
            {
                Thread.CurrentThread.CurrentUICulture = Program.CurrentUICulture;

                try
                {
                    if (ProtractorReportAPI.InitiateSession(_managerForm, _connectionCertificate))
                    {
                        _managerForm.Invoke(new DisplayLogonDialogDelegate(_managerForm.DisplayLogonDialog));
                    }
                    else
                    {
                        _managerForm.Invoke(new WorkOfflineDelegate(_managerForm.WorkOffline));
                    }
                }
                catch (Exception ex)
                {
                    // In the exception path WorkOffline is called directly; its InvokeRequired
                    // check moves it onto the UI thread.
                    _managerForm.WorkOffline();
                    ExceptionDisplayForm.ShowException(_managerForm, Messages.Unable_To_Establish_Session, ex);
                }

            }
            #endregion TaskThreadBase abstract implementation

            #region Private Class Members
            /// <summary>
            /// The form that receives the outcome and the certificate the session is opened with.
            /// </summary>
            private ReportManagerForm _managerForm = null;
            private ConnectionCertificate _connectionCertificate = null;
            #endregion Private Class Members
        }

        /// <summary>
        /// Used by Reconnect to re-enter itself on the UI thread.
        /// </summary>
        private delegate void ReconnectDelegat();

        /// <summary>
        /// Used by WorkOffline and the connect thread to run WorkOffline on the UI thread.
        /// </summary>
        private delegate void WorkOfflineDelegate();

        #endregion Helper Classes
    }
}
