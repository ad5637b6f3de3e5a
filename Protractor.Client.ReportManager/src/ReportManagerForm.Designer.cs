namespace Protractor.Client.ReportManager
{
    partial class ReportManagerForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinTree.Override override1 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.UltraWinTree.Override override2 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Application Report Options");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Application Printer Setup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("File Open");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Print Menu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Export Menu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("File Close");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("File Close All");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Connect");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Work Offline");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Exit");
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab1 = new Infragistics.Win.UltraWinToolbars.RibbonTab("Home");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup1 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Report");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Create Report");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete Report");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Execute Report");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Manage Layout");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup2 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Printing");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Quick Print");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print Preview");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup3 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Export");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Export Excel");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export PDF");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export Data");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Help");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Exit");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Printer Setup");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print Preview");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export PDF");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Execute Report");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Quick Print");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Create Report");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete Report");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Report Context Menu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Create Report");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete Report");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export Data");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("File Open");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Work Offline");
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Connect");
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Application Report Options");
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool35 = new Infragistics.Win.UltraWinToolbars.ButtonTool("File Close");
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("File Close All");
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Print Menu");
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool1 = new Infragistics.Win.UltraWinToolbars.LabelTool("Print Menu Header");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool37 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Application Print");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool38 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Application Quick Print");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool39 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Application Print Preview");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool40 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Application Print");
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool41 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Application Quick Print");
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool42 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Application Print Preview");
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool2 = new Infragistics.Win.UltraWinToolbars.LabelTool("Print Menu Header");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Export Menu");
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool3 = new Infragistics.Win.UltraWinToolbars.LabelTool("Export Menu Header");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool43 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Application Export Excel");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool44 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Application Export PDF");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool45 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Application Export Data");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool4 = new Infragistics.Win.UltraWinToolbars.LabelTool("Export Menu Header");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool46 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Application Export Data");
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool47 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Application Export Excel");
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool48 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Application Export PDF");
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool49 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Application Printer Setup");
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool50 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Help");
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool51 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Manage Layout");
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool7 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Export Excel");
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool52 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export Excel All");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool53 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export Excel All");
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportManagerForm));
            this.containerMyReports = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.treeMyReports = new Infragistics.Win.UltraWinTree.UltraTree();
            this.containerAllReports = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.treeAllReports = new Infragistics.Win.UltraWinTree.UltraTree();
            this.tabbedMdiManager = new Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager(this.components);
            this.dockManager = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._ReportManagerUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._ReportManagerUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._ReportManagerUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._ReportManagerUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._ReportManagerAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.explorerBarReportList = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
            this.splitterReportManager = new System.Windows.Forms.Splitter();
            this.toolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.statusReportManager = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this._ReportManagerForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.toolbarReportManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ReportManagerForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ReportManagerForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ReportManagerForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.containerMyReports.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeMyReports)).BeginInit();
            this.containerAllReports.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeAllReports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedMdiManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.explorerBarReportList)).BeginInit();
            this.explorerBarReportList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusReportManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarReportManager)).BeginInit();
            this.SuspendLayout();
            // 
            // containerMyReports
            // 
            this.containerMyReports.Controls.Add(this.treeMyReports);
            this.containerMyReports.Location = new System.Drawing.Point(1, 26);
            this.containerMyReports.Name = "containerMyReports";
            this.containerMyReports.Size = new System.Drawing.Size(177, 269);
            this.containerMyReports.TabIndex = 0;
            // 
            // treeMyReports
            // 
            this.treeMyReports.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.treeMyReports.DisplayStyle = Infragistics.Win.UltraWinTree.UltraTreeDisplayStyle.WindowsVista;
            this.treeMyReports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeMyReports.FullRowSelect = true;
            this.treeMyReports.HideSelection = false;
            this.treeMyReports.Location = new System.Drawing.Point(0, 0);
            this.treeMyReports.Name = "treeMyReports";
            override1.SelectionType = Infragistics.Win.UltraWinTree.SelectType.None;
            this.treeMyReports.Override = override1;
            this.treeMyReports.PathSeparator = "/";
            this.treeMyReports.Size = new System.Drawing.Size(177, 269);
            this.treeMyReports.TabIndex = 0;
            this.treeMyReports.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.treeMyReports_AfterSelect);
            this.treeMyReports.BeforeExpand += new Infragistics.Win.UltraWinTree.BeforeNodeChangedEventHandler(this.treeMyReports_BeforeExpand);
            this.treeMyReports.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.treeMyReports_MouseEnterElement);
            this.treeMyReports.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.treeMyReports_MouseLeaveElement);
            this.treeMyReports.MouseClick += new System.Windows.Forms.MouseEventHandler(this.treeMyReports_MouseClick);
            this.treeMyReports.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.treeMyReports_MouseDoubleClick);
            // 
            // containerAllReports
            // 
            this.containerAllReports.Controls.Add(this.treeAllReports);
            this.containerAllReports.Location = new System.Drawing.Point(-10000, -10000);
            this.containerAllReports.Name = "containerAllReports";
            this.containerAllReports.Size = new System.Drawing.Size(177, 281);
            this.containerAllReports.TabIndex = 1;
            this.containerAllReports.Visible = false;
            // 
            // treeAllReports
            // 
            this.treeAllReports.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.treeAllReports.DisplayStyle = Infragistics.Win.UltraWinTree.UltraTreeDisplayStyle.WindowsVista;
            this.treeAllReports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeAllReports.FullRowSelect = true;
            this.treeAllReports.HideSelection = false;
            this.treeAllReports.Location = new System.Drawing.Point(0, 0);
            this.treeAllReports.Name = "treeAllReports";
            override2.SelectionType = Infragistics.Win.UltraWinTree.SelectType.None;
            this.treeAllReports.Override = override2;
            this.treeAllReports.PathSeparator = "/";
            this.treeAllReports.Size = new System.Drawing.Size(177, 281);
            this.treeAllReports.TabIndex = 0;
            this.treeAllReports.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.treeAllReports_AfterSelect);
            this.treeAllReports.BeforeExpand += new Infragistics.Win.UltraWinTree.BeforeNodeChangedEventHandler(this.treeAllReports_BeforeExpand);
            this.treeAllReports.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.treeAllReports_MouseEnterElement);
            this.treeAllReports.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.treeAllReports_MouseLeaveElement);
            this.treeAllReports.MouseClick += new System.Windows.Forms.MouseEventHandler(this.treeAllReports_MouseClick);
            this.treeAllReports.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.treeAllReports_MouseDoubleClick);
            // 
            // tabbedMdiManager
            // 
            this.tabbedMdiManager.AllowNestedTabGroups = Infragistics.Win.DefaultableBoolean.False;
            this.tabbedMdiManager.MdiParent = this;
            this.tabbedMdiManager.TabGroupSettings.CloseButtonLocation = Infragistics.Win.UltraWinTabs.TabCloseButtonLocation.Tab;
            this.tabbedMdiManager.TabGroupSettings.ShowTabListButton = Infragistics.Win.DefaultableBoolean.True;
            this.tabbedMdiManager.TabSettings.AllowDrag = Infragistics.Win.UltraWinTabbedMdi.MdiTabDragStyle.WithinAndAcrossGroups;
            this.tabbedMdiManager.ViewStyle = Infragistics.Win.UltraWinTabbedMdi.ViewStyle.Office2007;
            this.tabbedMdiManager.TabClosed += new Infragistics.Win.UltraWinTabbedMdi.MdiTabEventHandler(this.tabbedMdiManager_TabClosed);
            this.tabbedMdiManager.TabActivated += new Infragistics.Win.UltraWinTabbedMdi.MdiTabEventHandler(this.tabbedMdiManager_TabActivated);
            // 
            // dockManager
            // 
            this.dockManager.CaptionStyle = Infragistics.Win.UltraWinDock.CaptionStyle.Office2007;
            this.dockManager.HostControl = this;
            this.dockManager.LayoutStyle = Infragistics.Win.UltraWinDock.DockAreaLayoutStyle.FillContainer;
            this.dockManager.ShowCloseButton = false;
            this.dockManager.UnpinnedTabStyle = Infragistics.Win.UltraWinTabs.TabStyle.Office2007;
            this.dockManager.WindowStyle = Infragistics.Win.UltraWinDock.WindowStyle.Office2007;
            // 
            // _ReportManagerUnpinnedTabAreaLeft
            // 
            this._ReportManagerUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._ReportManagerUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ReportManagerUnpinnedTabAreaLeft.Location = new System.Drawing.Point(8, 159);
            this._ReportManagerUnpinnedTabAreaLeft.Name = "_ReportManagerUnpinnedTabAreaLeft";
            this._ReportManagerUnpinnedTabAreaLeft.Owner = this.dockManager;
            this._ReportManagerUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 414);
            this._ReportManagerUnpinnedTabAreaLeft.TabIndex = 24;
            // 
            // _ReportManagerUnpinnedTabAreaRight
            // 
            this._ReportManagerUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._ReportManagerUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ReportManagerUnpinnedTabAreaRight.Location = new System.Drawing.Point(792, 159);
            this._ReportManagerUnpinnedTabAreaRight.Name = "_ReportManagerUnpinnedTabAreaRight";
            this._ReportManagerUnpinnedTabAreaRight.Owner = this.dockManager;
            this._ReportManagerUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 414);
            this._ReportManagerUnpinnedTabAreaRight.TabIndex = 25;
            // 
            // _ReportManagerUnpinnedTabAreaTop
            // 
            this._ReportManagerUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._ReportManagerUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ReportManagerUnpinnedTabAreaTop.Location = new System.Drawing.Point(8, 159);
            this._ReportManagerUnpinnedTabAreaTop.Name = "_ReportManagerUnpinnedTabAreaTop";
            this._ReportManagerUnpinnedTabAreaTop.Owner = this.dockManager;
            this._ReportManagerUnpinnedTabAreaTop.Size = new System.Drawing.Size(784, 0);
            this._ReportManagerUnpinnedTabAreaTop.TabIndex = 0;
            // 
            // _ReportManagerUnpinnedTabAreaBottom
            // 
            this._ReportManagerUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._ReportManagerUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ReportManagerUnpinnedTabAreaBottom.Location = new System.Drawing.Point(8, 573);
            this._ReportManagerUnpinnedTabAreaBottom.Name = "_ReportManagerUnpinnedTabAreaBottom";
            this._ReportManagerUnpinnedTabAreaBottom.Owner = this.dockManager;
            this._ReportManagerUnpinnedTabAreaBottom.Size = new System.Drawing.Size(784, 0);
            this._ReportManagerUnpinnedTabAreaBottom.TabIndex = 27;
            // 
            // _ReportManagerAutoHideControl
            // 
            this._ReportManagerAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ReportManagerAutoHideControl.Location = new System.Drawing.Point(23, 22);
            this._ReportManagerAutoHideControl.Name = "_ReportManagerAutoHideControl";
            this._ReportManagerAutoHideControl.Owner = this.dockManager;
            this._ReportManagerAutoHideControl.Size = new System.Drawing.Size(15, 487);
            this._ReportManagerAutoHideControl.TabIndex = 28;
            // 
            // explorerBarReportList
            // 
            this.explorerBarReportList.Controls.Add(this.containerAllReports);
            this.explorerBarReportList.Controls.Add(this.containerMyReports);
            this.explorerBarReportList.Dock = System.Windows.Forms.DockStyle.Left;
            ultraExplorerBarGroup1.Container = this.containerMyReports;
            ultraExplorerBarGroup1.Key = "My Reports";
            appearance1.Image = global::Protractor.Client.ReportManager.Properties.Resources.Users_32;
            ultraExplorerBarGroup1.Settings.AppearancesLarge.HeaderAppearance = appearance1;
            ultraExplorerBarGroup1.Settings.NavigationPaneCollapsedGroupAreaText = "";
            ultraExplorerBarGroup1.Settings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.ControlContainer;
            ultraExplorerBarGroup1.Text = "My Reports";
            ultraExplorerBarGroup2.Container = this.containerAllReports;
            ultraExplorerBarGroup2.Key = "All Reports";
            appearance2.Image = global::Protractor.Client.ReportManager.Properties.Resources.Folder_Document_32;
            ultraExplorerBarGroup2.Settings.AppearancesLarge.HeaderAppearance = appearance2;
            ultraExplorerBarGroup2.Settings.NavigationPaneCollapsedGroupAreaText = "";
            ultraExplorerBarGroup2.Settings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.ControlContainer;
            ultraExplorerBarGroup2.Text = "All Reports";
            this.explorerBarReportList.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
            ultraExplorerBarGroup1,
            ultraExplorerBarGroup2});
            this.explorerBarReportList.GroupSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            this.explorerBarReportList.GroupSettings.AllowItemDrop = Infragistics.Win.DefaultableBoolean.False;
            this.explorerBarReportList.GroupSettings.AllowItemUncheck = Infragistics.Win.DefaultableBoolean.False;
            this.explorerBarReportList.Location = new System.Drawing.Point(8, 159);
            this.explorerBarReportList.Name = "explorerBarReportList";
            this.explorerBarReportList.NavigationAllowGroupReorder = false;
            this.explorerBarReportList.NavigationPaneExpansionMode = Infragistics.Win.UltraWinExplorerBar.NavigationPaneExpansionMode.OnButtonClick;
            this.explorerBarReportList.ShowDefaultContextMenu = false;
            this.explorerBarReportList.Size = new System.Drawing.Size(179, 414);
            this.explorerBarReportList.Style = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarStyle.OutlookNavigationPane;
            this.explorerBarReportList.TabIndex = 0;
            this.explorerBarReportList.ViewStyle = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarViewStyle.Office2007;
            this.explorerBarReportList.SelectedGroupChanged += new Infragistics.Win.UltraWinExplorerBar.SelectedGroupChangedEventHandler(this.explorerBarReportList_SelectedGroupChanged);
            this.explorerBarReportList.Resize += new System.EventHandler(this.explorerBarReportList_Resize);
            // 
            // splitterReportManager
            // 
            this.splitterReportManager.Location = new System.Drawing.Point(187, 159);
            this.splitterReportManager.Name = "splitterReportManager";
            this.splitterReportManager.Size = new System.Drawing.Size(3, 414);
            this.splitterReportManager.TabIndex = 34;
            this.splitterReportManager.TabStop = false;
            // 
            // toolTipManager
            // 
            this.toolTipManager.ContainingControl = this;
            this.toolTipManager.DisplayStyle = Infragistics.Win.ToolTipDisplayStyle.Office2007;
            // 
            // statusReportManager
            // 
            this.statusReportManager.BorderStylePanel = Infragistics.Win.UIElementBorderStyle.Rounded4Thick;
            this.statusReportManager.Location = new System.Drawing.Point(0, 573);
            this.statusReportManager.Name = "statusReportManager";
            ultraStatusPanel1.Key = "Status";
            ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            ultraStatusPanel2.Key = "User";
            ultraStatusPanel3.Key = "Online";
            this.statusReportManager.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2,
            ultraStatusPanel3});
            this.statusReportManager.Size = new System.Drawing.Size(800, 27);
            this.statusReportManager.TabIndex = 1;
            this.statusReportManager.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2007;
            // 
            // _ReportManagerForm_Toolbars_Dock_Area_Left
            // 
            this._ReportManagerForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ReportManagerForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._ReportManagerForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ReportManagerForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ReportManagerForm_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 8;
            this._ReportManagerForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 159);
            this._ReportManagerForm_Toolbars_Dock_Area_Left.Name = "_ReportManagerForm_Toolbars_Dock_Area_Left";
            this._ReportManagerForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(8, 414);
            this._ReportManagerForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.toolbarReportManager;
            // 
            // toolbarReportManager
            // 
            this.toolbarReportManager.Cursor = System.Windows.Forms.Cursors.Hand;
            this.toolbarReportManager.DesignerFlags = 1;
            this.toolbarReportManager.DockWithinContainer = this;
            this.toolbarReportManager.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.toolbarReportManager.IsGlassSupported = false;
            this.toolbarReportManager.LockToolbars = true;
            this.toolbarReportManager.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.Slide;
            this.toolbarReportManager.Office2007UICompatibility = false;
            this.toolbarReportManager.Ribbon.ApplicationMenu.FooterToolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2});
            this.toolbarReportManager.Ribbon.ApplicationMenu.ToolAreaLeft.MaxWidth = 200;
            popupMenuTool1.InstanceProps.IsFirstInGroup = true;
            buttonTool4.InstanceProps.IsFirstInGroup = true;
            buttonTool6.InstanceProps.IsFirstInGroup = true;
            buttonTool7.InstanceProps.IsFirstInGroup = true;
            buttonTool8.InstanceProps.IsFirstInGroup = true;
            this.toolbarReportManager.Ribbon.ApplicationMenu.ToolAreaLeft.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool3,
            popupMenuTool1,
            popupMenuTool2,
            buttonTool4,
            buttonTool5,
            buttonTool6,
            buttonTool7,
            buttonTool8});
            this.toolbarReportManager.Ribbon.ApplicationMenu.ToolAreaRight.MaxWidth = 400;
            this.toolbarReportManager.Ribbon.ApplicationMenu.ToolAreaRight.MinWidth = 300;
            this.toolbarReportManager.Ribbon.ApplicationMenuButtonImage = global::Protractor.Client.ReportManager.Properties.Resources.Protractor_Ribbon_32;
            ribbonTab1.Caption = "Home";
            ribbonGroup1.Caption = "Report";
            buttonTool9.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Normal;
            buttonTool9.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool10.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Normal;
            buttonTool10.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool11.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Normal;
            buttonTool11.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool12.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Normal;
            buttonTool12.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool9,
            buttonTool10,
            buttonTool11,
            buttonTool12});
            ribbonGroup2.Caption = "Printing";
            ribbonGroup2.DialogBoxLauncherKey = "Printer Setup";
            buttonTool13.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool14.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool15.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool13,
            buttonTool14,
            buttonTool15});
            ribbonGroup3.Caption = "Export";
            popupMenuTool3.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool16.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool17.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool3,
            buttonTool16,
            buttonTool17});
            ribbonTab1.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup1,
            ribbonGroup2,
            ribbonGroup3});
            this.toolbarReportManager.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] {
            ribbonTab1});
            this.toolbarReportManager.Ribbon.QuickAccessToolbar.Visible = false;
            this.toolbarReportManager.Ribbon.TabItemToolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool18});
            this.toolbarReportManager.Ribbon.Visible = true;
            this.toolbarReportManager.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.toolbarReportManager.ShowFullMenusDelay = 500;
            this.toolbarReportManager.ShowQuickCustomizeButton = false;
            this.toolbarReportManager.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            this.toolbarReportManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this.toolbarReportManager.ToolbarSettings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            this.toolbarReportManager.ToolbarSettings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
            this.toolbarReportManager.ToolbarSettings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
            this.toolbarReportManager.ToolbarSettings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
            this.toolbarReportManager.ToolbarSettings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            this.toolbarReportManager.ToolbarSettings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            appearance3.Image = global::Protractor.Client.ReportManager.Properties.Resources.Close_32;
            buttonTool19.SharedPropsInternal.AppearancesLarge.Appearance = appearance3;
            appearance4.Image = global::Protractor.Client.ReportManager.Properties.Resources.Close_32;
            buttonTool19.SharedPropsInternal.AppearancesSmall.Appearance = appearance4;
            buttonTool19.SharedPropsInternal.Caption = "E&xit Application";
            buttonTool19.SharedPropsInternal.Category = "Application Menu";
            buttonTool19.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            buttonTool19.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.AltF4;
            appearance5.Image = global::Protractor.Client.ReportManager.Properties.Resources.Print_Options_32;
            buttonTool20.SharedPropsInternal.AppearancesLarge.Appearance = appearance5;
            appearance6.Image = global::Protractor.Client.ReportManager.Properties.Resources.Print_Options_16;
            buttonTool20.SharedPropsInternal.AppearancesSmall.Appearance = appearance6;
            buttonTool20.SharedPropsInternal.Caption = "Printer Setup";
            buttonTool20.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            appearance7.Image = global::Protractor.Client.ReportManager.Properties.Resources.Print_Preview_32;
            buttonTool21.SharedPropsInternal.AppearancesLarge.Appearance = appearance7;
            appearance8.Image = global::Protractor.Client.ReportManager.Properties.Resources.Print_Preview_16;
            buttonTool21.SharedPropsInternal.AppearancesSmall.Appearance = appearance8;
            buttonTool21.SharedPropsInternal.Caption = "Print Preview";
            appearance9.Image = global::Protractor.Client.ReportManager.Properties.Resources.Print_32;
            buttonTool22.SharedPropsInternal.AppearancesLarge.Appearance = appearance9;
            appearance10.Image = global::Protractor.Client.ReportManager.Properties.Resources.Print_16;
            buttonTool22.SharedPropsInternal.AppearancesSmall.Appearance = appearance10;
            buttonTool22.SharedPropsInternal.Caption = "Print...";
            appearance11.Image = global::Protractor.Client.ReportManager.Properties.Resources.Export_PDF_32;
            buttonTool23.SharedPropsInternal.AppearancesLarge.Appearance = appearance11;
            appearance12.Image = global::Protractor.Client.ReportManager.Properties.Resources.Export_PDF_32;
            buttonTool23.SharedPropsInternal.AppearancesSmall.Appearance = appearance12;
            buttonTool23.SharedPropsInternal.Caption = "Export To PDF...";
            appearance13.Image = global::Protractor.Client.ReportManager.Properties.Resources.Report_Execute_32;
            buttonTool24.SharedPropsInternal.AppearancesLarge.Appearance = appearance13;
            appearance14.Image = global::Protractor.Client.ReportManager.Properties.Resources.Report_Execute_32;
            buttonTool24.SharedPropsInternal.AppearancesSmall.Appearance = appearance14;
            buttonTool24.SharedPropsInternal.Caption = "Execute";
            appearance15.Image = global::Protractor.Client.ReportManager.Properties.Resources.Print_Quick_32;
            buttonTool25.SharedPropsInternal.AppearancesLarge.Appearance = appearance15;
            appearance16.Image = global::Protractor.Client.ReportManager.Properties.Resources.Print_Quick_16;
            buttonTool25.SharedPropsInternal.AppearancesSmall.Appearance = appearance16;
            buttonTool25.SharedPropsInternal.Caption = "Quick Print";
            appearance17.Image = global::Protractor.Client.ReportManager.Properties.Resources.Document_New_32;
            buttonTool26.SharedPropsInternal.AppearancesLarge.Appearance = appearance17;
            appearance18.Image = global::Protractor.Client.ReportManager.Properties.Resources.Document_New_32;
            buttonTool26.SharedPropsInternal.AppearancesSmall.Appearance = appearance18;
            buttonTool26.SharedPropsInternal.Caption = "Create New";
            appearance19.Image = global::Protractor.Client.ReportManager.Properties.Resources.Document_Delete_32;
            buttonTool27.SharedPropsInternal.AppearancesLarge.Appearance = appearance19;
            appearance20.Image = global::Protractor.Client.ReportManager.Properties.Resources.Document_Delete_32;
            buttonTool27.SharedPropsInternal.AppearancesSmall.Appearance = appearance20;
            buttonTool27.SharedPropsInternal.Caption = "Delete";
            popupMenuTool4.SharedPropsInternal.Caption = "Report Context Menu";
            buttonTool29.InstanceProps.IsFirstInGroup = true;
            popupMenuTool4.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool28,
            buttonTool29});
            appearance21.Image = global::Protractor.Client.ReportManager.Properties.Resources.Export_Data_32;
            buttonTool30.SharedPropsInternal.AppearancesLarge.Appearance = appearance21;
            appearance22.Image = global::Protractor.Client.ReportManager.Properties.Resources.Export_Data_32;
            buttonTool30.SharedPropsInternal.AppearancesSmall.Appearance = appearance22;
            buttonTool30.SharedPropsInternal.Caption = "Export Data";
            appearance23.Image = global::Protractor.Client.ReportManager.Properties.Resources.File_Open_32;
            buttonTool31.SharedPropsInternal.AppearancesLarge.Appearance = appearance23;
            appearance24.Image = global::Protractor.Client.ReportManager.Properties.Resources.File_Open_16;
            buttonTool31.SharedPropsInternal.AppearancesSmall.Appearance = appearance24;
            buttonTool31.SharedPropsInternal.Caption = "&Open";
            buttonTool31.SharedPropsInternal.Category = "Application Menu";
            buttonTool31.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlO;
            appearance25.Image = global::Protractor.Client.ReportManager.Properties.Resources.Client_Network_Error_32;
            buttonTool32.SharedPropsInternal.AppearancesLarge.Appearance = appearance25;
            appearance26.Image = global::Protractor.Client.ReportManager.Properties.Resources.Client_Network_Error_16;
            buttonTool32.SharedPropsInternal.AppearancesSmall.Appearance = appearance26;
            buttonTool32.SharedPropsInternal.Caption = "&Work Offline";
            appearance27.Image = global::Protractor.Client.ReportManager.Properties.Resources.Client_Network_32;
            buttonTool33.SharedPropsInternal.AppearancesLarge.Appearance = appearance27;
            appearance28.Image = global::Protractor.Client.ReportManager.Properties.Resources.Client_Network_16;
            buttonTool33.SharedPropsInternal.AppearancesSmall.Appearance = appearance28;
            buttonTool33.SharedPropsInternal.Caption = "Co&nnect...";
            buttonTool33.SharedPropsInternal.Category = "Application Menu";
            appearance29.Image = global::Protractor.Client.ReportManager.Properties.Resources.Options_32;
            buttonTool34.SharedPropsInternal.AppearancesLarge.Appearance = appearance29;
            appearance30.Image = global::Protractor.Client.ReportManager.Properties.Resources.Options_16;
            buttonTool34.SharedPropsInternal.AppearancesSmall.Appearance = appearance30;
            buttonTool34.SharedPropsInternal.Caption = "Report Opt&ions";
            buttonTool34.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            appearance31.Image = global::Protractor.Client.ReportManager.Properties.Resources.File_Close_32;
            buttonTool35.SharedPropsInternal.AppearancesLarge.Appearance = appearance31;
            appearance32.Image = global::Protractor.Client.ReportManager.Properties.Resources.File_Close_16;
            buttonTool35.SharedPropsInternal.AppearancesSmall.Appearance = appearance32;
            buttonTool35.SharedPropsInternal.Caption = "&Close";
            buttonTool35.SharedPropsInternal.Category = "Application Menu";
            appearance33.Image = global::Protractor.Client.ReportManager.Properties.Resources.File_Close_32;
            buttonTool36.SharedPropsInternal.AppearancesLarge.Appearance = appearance33;
            appearance34.Image = global::Protractor.Client.ReportManager.Properties.Resources.File_Close_16;
            buttonTool36.SharedPropsInternal.AppearancesSmall.Appearance = appearance34;
            buttonTool36.SharedPropsInternal.Caption = "Close &All";
            buttonTool36.SharedPropsInternal.Category = "Application Menu";
            popupMenuTool5.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            popupMenuTool5.Settings.LabelDisplayStyle = Infragistics.Win.UltraWinToolbars.LabelMenuDisplayStyle.Header;
            appearance35.Image = global::Protractor.Client.ReportManager.Properties.Resources.Print_32;
            popupMenuTool5.SharedPropsInternal.AppearancesLarge.Appearance = appearance35;
            appearance36.Image = global::Protractor.Client.ReportManager.Properties.Resources.Print_16;
            popupMenuTool5.SharedPropsInternal.AppearancesSmall.Appearance = appearance36;
            popupMenuTool5.SharedPropsInternal.Caption = "&Print";
            popupMenuTool5.SharedPropsInternal.Category = "Application Menu";
            popupMenuTool5.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
            popupMenuTool5.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            labelTool1,
            buttonTool37,
            buttonTool38,
            buttonTool39});
            appearance37.Image = global::Protractor.Client.ReportManager.Properties.Resources.Print_32;
            buttonTool40.SharedPropsInternal.AppearancesLarge.Appearance = appearance37;
            appearance38.Image = global::Protractor.Client.ReportManager.Properties.Resources.Print_16;
            buttonTool40.SharedPropsInternal.AppearancesSmall.Appearance = appearance38;
            buttonTool40.SharedPropsInternal.Caption = "&Print...";
            buttonTool40.SharedPropsInternal.Category = "Application Menu";
            buttonTool40.SharedPropsInternal.DescriptionOnMenu = "Allow you to choose the printer, number of copies, and other options before printing.";
            appearance39.Image = global::Protractor.Client.ReportManager.Properties.Resources.Print_Quick_32;
            buttonTool41.SharedPropsInternal.AppearancesLarge.Appearance = appearance39;
            appearance40.Image = global::Protractor.Client.ReportManager.Properties.Resources.Print_Quick_16;
            buttonTool41.SharedPropsInternal.AppearancesSmall.Appearance = appearance40;
            buttonTool41.SharedPropsInternal.Caption = "&Quick Print";
            buttonTool41.SharedPropsInternal.Category = "Application Menu";
            buttonTool41.SharedPropsInternal.DescriptionOnMenu = "Send directly to the default printer using the default settings.";
            appearance41.Image = global::Protractor.Client.ReportManager.Properties.Resources.Print_Preview_32;
            buttonTool42.SharedPropsInternal.AppearancesLarge.Appearance = appearance41;
            appearance42.Image = global::Protractor.Client.ReportManager.Properties.Resources.Print_Preview_16;
            buttonTool42.SharedPropsInternal.AppearancesSmall.Appearance = appearance42;
            buttonTool42.SharedPropsInternal.Caption = "Print Pre&view";
            buttonTool42.SharedPropsInternal.Category = "Application Menu";
            buttonTool42.SharedPropsInternal.DescriptionOnMenu = "Preview and make changes to the pages before printing.";
            labelTool2.SharedPropsInternal.Caption = "Preview and print the document";
            labelTool2.SharedPropsInternal.Category = "Application Menu";
            popupMenuTool6.Settings.LabelDisplayStyle = Infragistics.Win.UltraWinToolbars.LabelMenuDisplayStyle.Header;
            appearance43.Image = global::Protractor.Client.ReportManager.Properties.Resources.Export_32;
            popupMenuTool6.SharedPropsInternal.AppearancesLarge.Appearance = appearance43;
            appearance44.Image = global::Protractor.Client.ReportManager.Properties.Resources.Export_32;
            popupMenuTool6.SharedPropsInternal.AppearancesSmall.Appearance = appearance44;
            popupMenuTool6.SharedPropsInternal.Caption = "&Export";
            popupMenuTool6.SharedPropsInternal.Category = "Application Menu";
            popupMenuTool6.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            labelTool3,
            buttonTool43,
            buttonTool44,
            buttonTool45});
            labelTool4.SharedPropsInternal.Caption = "Export the document into other format";
            labelTool4.SharedPropsInternal.Category = "Application Menu";
            appearance45.Image = global::Protractor.Client.ReportManager.Properties.Resources.Export_Data_32;
            buttonTool46.SharedPropsInternal.AppearancesLarge.Appearance = appearance45;
            appearance46.Image = global::Protractor.Client.ReportManager.Properties.Resources.Export_Data_32;
            buttonTool46.SharedPropsInternal.AppearancesSmall.Appearance = appearance46;
            buttonTool46.SharedPropsInternal.Caption = "Export &Data";
            buttonTool46.SharedPropsInternal.Category = "Application Menu";
            buttonTool46.SharedPropsInternal.DescriptionOnMenu = "Export the current document to a data file that can be loaded later.";
            appearance47.Image = global::Protractor.Client.ReportManager.Properties.Resources.Export_Excel_32;
            buttonTool47.SharedPropsInternal.AppearancesLarge.Appearance = appearance47;
            appearance48.Image = global::Protractor.Client.ReportManager.Properties.Resources.Export_Excel_16;
            buttonTool47.SharedPropsInternal.AppearancesSmall.Appearance = appearance48;
            buttonTool47.SharedPropsInternal.Caption = "Export To &Excel...";
            buttonTool47.SharedPropsInternal.Category = "Application Menu";
            buttonTool47.SharedPropsInternal.DescriptionOnMenu = "Export the current document to Microsoft Excel format.";
            appearance49.Image = global::Protractor.Client.ReportManager.Properties.Resources.Export_PDF_32;
            buttonTool48.SharedPropsInternal.AppearancesLarge.Appearance = appearance49;
            appearance50.Image = global::Protractor.Client.ReportManager.Properties.Resources.Export_PDF_16;
            buttonTool48.SharedPropsInternal.AppearancesSmall.Appearance = appearance50;
            buttonTool48.SharedPropsInternal.Caption = "Export To &PDF...";
            buttonTool48.SharedPropsInternal.Category = "Application Menu";
            buttonTool48.SharedPropsInternal.DescriptionOnMenu = "Export the current document to Adobe PDF format.";
            appearance51.Image = global::Protractor.Client.ReportManager.Properties.Resources.Print_Options_32;
            buttonTool49.SharedPropsInternal.AppearancesLarge.Appearance = appearance51;
            appearance52.Image = global::Protractor.Client.ReportManager.Properties.Resources.Print_Options_16;
            buttonTool49.SharedPropsInternal.AppearancesSmall.Appearance = appearance52;
            buttonTool49.SharedPropsInternal.Caption = "Printer &Setup";
            buttonTool49.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            appearance53.Image = global::Protractor.Client.ReportManager.Properties.Resources.Help_32;
            buttonTool50.SharedPropsInternal.AppearancesLarge.Appearance = appearance53;
            appearance54.Image = global::Protractor.Client.ReportManager.Properties.Resources.Help_16;
            buttonTool50.SharedPropsInternal.AppearancesSmall.Appearance = appearance54;
            buttonTool50.SharedPropsInternal.Caption = "Help";
            appearance55.Image = global::Protractor.Client.ReportManager.Properties.Resources.Design_Manage_32;
            buttonTool51.SharedPropsInternal.AppearancesLarge.Appearance = appearance55;
            buttonTool51.SharedPropsInternal.Caption = "Manage Layout";
            popupMenuTool7.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            appearance56.Image = global::Protractor.Client.ReportManager.Properties.Resources.Export_Excel_32;
            popupMenuTool7.SharedPropsInternal.AppearancesLarge.Appearance = appearance56;
            appearance57.Image = global::Protractor.Client.ReportManager.Properties.Resources.Export_Excel_16;
            popupMenuTool7.SharedPropsInternal.AppearancesSmall.Appearance = appearance57;
            popupMenuTool7.SharedPropsInternal.Caption = "Export To Excel...";
            popupMenuTool7.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool52});
            appearance58.Image = global::Protractor.Client.ReportManager.Properties.Resources.Export_Excel_32;
            buttonTool53.SharedPropsInternal.AppearancesLarge.Appearance = appearance58;
            appearance59.Image = global::Protractor.Client.ReportManager.Properties.Resources.Export_Excel_32;
            buttonTool53.SharedPropsInternal.AppearancesSmall.Appearance = appearance59;
            buttonTool53.SharedPropsInternal.Caption = "With Hidden Fields";
            this.toolbarReportManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool19,
            buttonTool20,
            buttonTool21,
            buttonTool22,
            buttonTool23,
            buttonTool24,
            buttonTool25,
            buttonTool26,
            buttonTool27,
            popupMenuTool4,
            buttonTool30,
            buttonTool31,
            buttonTool32,
            buttonTool33,
            buttonTool34,
            buttonTool35,
            buttonTool36,
            popupMenuTool5,
            buttonTool40,
            buttonTool41,
            buttonTool42,
            labelTool2,
            popupMenuTool6,
            labelTool4,
            buttonTool46,
            buttonTool47,
            buttonTool48,
            buttonTool49,
            buttonTool50,
            buttonTool51,
            popupMenuTool7,
            buttonTool53});
            this.toolbarReportManager.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.toolbarReportManager.BeforeToolbarListDropdown += new Infragistics.Win.UltraWinToolbars.BeforeToolbarListDropdownEventHandler(this.toolbarReportManager_BeforeToolbarListDropdown);
            this.toolbarReportManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.toolbarReportManager_ToolClick);
            // 
            // _ReportManagerForm_Toolbars_Dock_Area_Right
            // 
            this._ReportManagerForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ReportManagerForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._ReportManagerForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ReportManagerForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ReportManagerForm_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 8;
            this._ReportManagerForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(792, 159);
            this._ReportManagerForm_Toolbars_Dock_Area_Right.Name = "_ReportManagerForm_Toolbars_Dock_Area_Right";
            this._ReportManagerForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(8, 414);
            this._ReportManagerForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.toolbarReportManager;
            // 
            // _ReportManagerForm_Toolbars_Dock_Area_Top
            // 
            this._ReportManagerForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ReportManagerForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._ReportManagerForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ReportManagerForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ReportManagerForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ReportManagerForm_Toolbars_Dock_Area_Top.Name = "_ReportManagerForm_Toolbars_Dock_Area_Top";
            this._ReportManagerForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(800, 159);
            this._ReportManagerForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.toolbarReportManager;
            // 
            // _ReportManagerForm_Toolbars_Dock_Area_Bottom
            // 
            this._ReportManagerForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ReportManagerForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._ReportManagerForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ReportManagerForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ReportManagerForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 573);
            this._ReportManagerForm_Toolbars_Dock_Area_Bottom.Name = "_ReportManagerForm_Toolbars_Dock_Area_Bottom";
            this._ReportManagerForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(800, 0);
            this._ReportManagerForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.toolbarReportManager;
            // 
            // ReportManagerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this._ReportManagerAutoHideControl);
            this.Controls.Add(this.splitterReportManager);
            this.Controls.Add(this.explorerBarReportList);
            this.Controls.Add(this._ReportManagerUnpinnedTabAreaTop);
            this.Controls.Add(this._ReportManagerUnpinnedTabAreaBottom);
            this.Controls.Add(this._ReportManagerUnpinnedTabAreaRight);
            this.Controls.Add(this._ReportManagerUnpinnedTabAreaLeft);
            this.Controls.Add(this._ReportManagerForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ReportManagerForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ReportManagerForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this.statusReportManager);
            this.Controls.Add(this._ReportManagerForm_Toolbars_Dock_Area_Top);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Name = "ReportManagerForm";
            this.Text = "Protractor .NET Report Manager";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ReportManagerForm_FormClosed);
            this.Load += new System.EventHandler(this.ReportManagerForm_Load);
            this.Shown += new System.EventHandler(this.ReportManagerForm_Shown);
            this.containerMyReports.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeMyReports)).EndInit();
            this.containerAllReports.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeAllReports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedMdiManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.explorerBarReportList)).EndInit();
            this.explorerBarReportList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.statusReportManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarReportManager)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager tabbedMdiManager;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ReportManagerForm_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager toolbarReportManager;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ReportManagerForm_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ReportManagerForm_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ReportManagerForm_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinDock.AutoHideControl _ReportManagerAutoHideControl;
        private Infragistics.Win.UltraWinDock.UltraDockManager dockManager;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ReportManagerUnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ReportManagerUnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ReportManagerUnpinnedTabAreaLeft;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ReportManagerUnpinnedTabAreaRight;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar explorerBarReportList;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl containerAllReports;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl containerMyReports;
        private Infragistics.Win.UltraWinTree.UltraTree treeMyReports;
        private Infragistics.Win.UltraWinTree.UltraTree treeAllReports;
        private System.Windows.Forms.Splitter splitterReportManager;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager toolTipManager;
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar statusReportManager;
    }
}
