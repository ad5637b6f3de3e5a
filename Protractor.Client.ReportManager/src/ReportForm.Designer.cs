namespace Protractor.Client.ReportManager
{
  partial class ReportForm
  {
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ReportData", -1);
      Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinDock.DockAreaPane paneDockInputParameters = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedTop, new System.Guid("8dbe6608-24d2-4bef-be0a-3e11829bb46b"));
      Infragistics.Win.UltraWinDock.DockableControlPane controlContainerInputParameters = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("28ca2482-79b9-490a-9d2b-d1a91f85f176"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("8dbe6608-24d2-4bef-be0a-3e11829bb46b"), -1);
      Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab(true);
      Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.ContextualTabGroup contextualTabGroupReportTools = new Infragistics.Win.UltraWinToolbars.ContextualTabGroup("Report Tools");
      Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTabReport = new Infragistics.Win.UltraWinToolbars.RibbonTab("Report");
      Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroupReport = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Report");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolExecuteReport = new Infragistics.Win.UltraWinToolbars.ButtonTool("Execute Report");
      Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuToolDrillDownReports = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Drill Down Reports");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolSaveLayout = new Infragistics.Win.UltraWinToolbars.ButtonTool("Save Layout");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolSaveLayoutAs = new Infragistics.Win.UltraWinToolbars.ButtonTool("Save Layout As");
      Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroupEditReport = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Edit");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolColumnChooserReport = new Infragistics.Win.UltraWinToolbars.ButtonTool("Column Chooser");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolResetColumns = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reset Columns");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolCalculatedColumns = new Infragistics.Win.UltraWinToolbars.ButtonTool("Calculated Columns");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolSetSummary = new Infragistics.Win.UltraWinToolbars.ButtonTool("Set Summary");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolSetSortOrder = new Infragistics.Win.UltraWinToolbars.ButtonTool("Set Sort Order");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolSetGroupBy = new Infragistics.Win.UltraWinToolbars.ButtonTool("Set Group By");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolSetFilter = new Infragistics.Win.UltraWinToolbars.ButtonTool("Set Filter");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolClearSortOrder = new Infragistics.Win.UltraWinToolbars.ButtonTool("Clear Sort Order");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolClearGroupBy = new Infragistics.Win.UltraWinToolbars.ButtonTool("Clear Group By");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolClearFilter = new Infragistics.Win.UltraWinToolbars.ButtonTool("Clear Filter");
      Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTabChart = new Infragistics.Win.UltraWinToolbars.RibbonTab("Chart");
      Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroupInsertChart = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Insert");
      Infragistics.Win.UltraWinToolbars.PopupGalleryTool popupGalleryToolChartTypeColumn = new Infragistics.Win.UltraWinToolbars.PopupGalleryTool("Column Chart Gallery");
      Infragistics.Win.UltraWinToolbars.PopupGalleryTool popupGalleryToolChartTypeBar = new Infragistics.Win.UltraWinToolbars.PopupGalleryTool("Bar Chart Gallery");
      Infragistics.Win.UltraWinToolbars.PopupGalleryTool popupGalleryToolChartTypePie = new Infragistics.Win.UltraWinToolbars.PopupGalleryTool("Pie Chart Gallery");
      Infragistics.Win.UltraWinToolbars.PopupGalleryTool popupGalleryToolChartTypeArea = new Infragistics.Win.UltraWinToolbars.PopupGalleryTool("Area Chart Gallery");
      Infragistics.Win.UltraWinToolbars.PopupGalleryTool popupGalleryToolChartTypeLine = new Infragistics.Win.UltraWinToolbars.PopupGalleryTool("Line Chart Gallery");
      Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroupEditChart = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Edit");
      Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuToolChangeChartTypeRibbon = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Change Chart Type");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolEditChartRibbon = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit Chart");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolRemoveChartRibbon = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remove Chart");
      Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuToolReport = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Report");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolSaveLayoutReport = new Infragistics.Win.UltraWinToolbars.ButtonTool("Save Layout");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolColumnChooserReport1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Column Chooser");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolExecuteReport1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Execute Report");
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolSaveLayout1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Save Layout");
      Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolColumnChooser = new Infragistics.Win.UltraWinToolbars.ButtonTool("Column Chooser");
      Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolClearSortOrder1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Clear Sort Order");
      Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuToolDrillDownReports1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Drill Down Reports");
      Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuToolGridContextMenuReport = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Grid Context Menu");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolSetSortOrder1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Set Sort Order");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolSetGroupBy1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Set Group By");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolSetFilter1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Set Filter");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolColumnChooser1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Column Chooser");
      Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuToolDrillDownReports2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Drill Down Reports");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolSetSortOrder2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Set Sort Order");
      Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolClearFilter1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Clear Filter");
      Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolSetFilter2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Set Filter");
      Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolSetGroupBy2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Set Group By");
      Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolClearGroupBy1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Clear Group By");
      Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolResetColumns1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reset Columns");
      Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolEditChart = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit Chart");
      Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolRemoveChart = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remove Chart");
      Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.PopupGalleryTool popupGalleryToolChartTypeColumn1 = new Infragistics.Win.UltraWinToolbars.PopupGalleryTool("Column Chart Gallery");
      Infragistics.Win.UltraWinToolbars.GalleryToolItemGroup galleryToolItemGroup1 = new Infragistics.Win.UltraWinToolbars.GalleryToolItemGroup("2D Column", "2-D Column", new string[] {
            "Column",
            "Column Stacked",
            "Column Stacked Complete"});
      Infragistics.Win.UltraWinToolbars.GalleryToolItemGroup galleryToolItemGroup2 = new Infragistics.Win.UltraWinToolbars.GalleryToolItemGroup("3D Column", "3-D Column", new string[] {
            "Column 3D",
            "Stacked Column 3D",
            "Stacked Column Complete 3D"});
      Infragistics.Win.UltraWinToolbars.GalleryToolItemGroup galleryToolItemGroup3 = new Infragistics.Win.UltraWinToolbars.GalleryToolItemGroup("Cylinder", "Cylinder", new string[] {
            "Cylinder",
            "Cylinder Stacked",
            "Cylinder Stacked Complete"});
      Infragistics.Win.UltraWinToolbars.GalleryToolItemGroup galleryToolItemGroup4 = new Infragistics.Win.UltraWinToolbars.GalleryToolItemGroup("Cone", "Cone", new string[] {
            "Cone",
            "Cone Stacked",
            "Cone Stacked Complete"});
      Infragistics.Win.UltraWinToolbars.GalleryToolItemGroup galleryToolItemGroup5 = new Infragistics.Win.UltraWinToolbars.GalleryToolItemGroup("Pyramid", "Pyramid", new string[] {
            "Pyramid",
            "Pyramid Stacked",
            "Pyramid Stacked Complete"});
      Infragistics.Win.UltraWinToolbars.GalleryToolItem galleryToolItemColumn = new Infragistics.Win.UltraWinToolbars.GalleryToolItem("Column");
      Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.GalleryToolItem galleryToolItemColumnStacked = new Infragistics.Win.UltraWinToolbars.GalleryToolItem("Column Stacked");
      Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.GalleryToolItem galleryToolItemColumnStackedComplete = new Infragistics.Win.UltraWinToolbars.GalleryToolItem("Column Stacked Complete");
      Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.GalleryToolItem galleryToolItemColumn3D = new Infragistics.Win.UltraWinToolbars.GalleryToolItem("Column 3D");
      Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.GalleryToolItem galleryToolItemColumnStacked3D = new Infragistics.Win.UltraWinToolbars.GalleryToolItem("Stacked Column 3D");
      Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.GalleryToolItem galleryToolItemColumnStackedComplete3D = new Infragistics.Win.UltraWinToolbars.GalleryToolItem("Stacked Column Complete 3D");
      Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.GalleryToolItem galleryToolItemCylinder = new Infragistics.Win.UltraWinToolbars.GalleryToolItem("Cylinder");
      Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.GalleryToolItem galleryToolItemCylinderStacked = new Infragistics.Win.UltraWinToolbars.GalleryToolItem("Cylinder Stacked");
      Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.GalleryToolItem galleryToolItemCylinderStackedComplete = new Infragistics.Win.UltraWinToolbars.GalleryToolItem("Cylinder Stacked Complete");
      Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.GalleryToolItem galleryToolItemCone = new Infragistics.Win.UltraWinToolbars.GalleryToolItem("Cone");
      Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.GalleryToolItem galleryToolItemConeStacked = new Infragistics.Win.UltraWinToolbars.GalleryToolItem("Cone Stacked");
      Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.GalleryToolItem galleryToolItemConeStackedComplete = new Infragistics.Win.UltraWinToolbars.GalleryToolItem("Cone Stacked Complete");
      Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.GalleryToolItem galleryToolItemPyramid = new Infragistics.Win.UltraWinToolbars.GalleryToolItem("Pyramid");
      Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.GalleryToolItem galleryToolItemPyramidStacked = new Infragistics.Win.UltraWinToolbars.GalleryToolItem("Pyramid Stacked");
      Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.GalleryToolItem galleryToolItemPyramidStackedComplete = new Infragistics.Win.UltraWinToolbars.GalleryToolItem("Pyramid Stacked Complete");
      Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolSaveLayoutAs1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Save Layout As");
      Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.PopupGalleryTool popupGalleryToolChartTypeBar1 = new Infragistics.Win.UltraWinToolbars.PopupGalleryTool("Bar Chart Gallery");
      Infragistics.Win.UltraWinToolbars.GalleryToolItemGroup galleryToolItemGroup6 = new Infragistics.Win.UltraWinToolbars.GalleryToolItemGroup("2D Bar", "2-D Bar", new string[] {
            "Bar",
            "Bar Stacked",
            "Bar Stacked Complete"});
      Infragistics.Win.UltraWinToolbars.GalleryToolItemGroup galleryToolItemGroup7 = new Infragistics.Win.UltraWinToolbars.GalleryToolItemGroup("3D Bar", "3-D Bar", new string[] {
            "Bar 3D",
            "Bar Stacked 3D",
            "Bar Stacked Complete 3D"});
      Infragistics.Win.UltraWinToolbars.GalleryToolItemGroup galleryToolItemGroup8 = new Infragistics.Win.UltraWinToolbars.GalleryToolItemGroup("Cylinder", "Cylinder", new string[] {
            "Horizontal Cylinder",
            "Horizontal Cylinder Stacked",
            "Horizontal Cylinder Stacked Complete"});
      Infragistics.Win.UltraWinToolbars.GalleryToolItemGroup galleryToolItemGroup9 = new Infragistics.Win.UltraWinToolbars.GalleryToolItemGroup("Cone", "Cone", new string[] {
            "Horizontal Cone",
            "Horizontal Cone Stacked",
            "Horizontal Cone Stacked Complete"});
      Infragistics.Win.UltraWinToolbars.GalleryToolItemGroup galleryToolItemGroup10 = new Infragistics.Win.UltraWinToolbars.GalleryToolItemGroup("Pyramid", "Pyramid", new string[] {
            "Horizontal Pyramid",
            "Horizontal Pyramid Horizontal",
            "Horizontal Pyramid Stacked Complete"});
      Infragistics.Win.UltraWinToolbars.GalleryToolItem galleryToolItemBar = new Infragistics.Win.UltraWinToolbars.GalleryToolItem("Bar");
      Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.GalleryToolItem galleryToolItemBarStacked = new Infragistics.Win.UltraWinToolbars.GalleryToolItem("Bar Stacked");
      Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.GalleryToolItem galleryToolItemBarStackedComplete = new Infragistics.Win.UltraWinToolbars.GalleryToolItem("Bar Stacked Complete");
      Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.GalleryToolItem galleryToolItemBar3D = new Infragistics.Win.UltraWinToolbars.GalleryToolItem("Bar 3D");
      Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.GalleryToolItem galleryToolItemBarStacked3D = new Infragistics.Win.UltraWinToolbars.GalleryToolItem("Bar Stacked 3D");
      Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.GalleryToolItem galleryToolItemBarStackedComplete3D = new Infragistics.Win.UltraWinToolbars.GalleryToolItem("Bar Stacked Complete 3D");
      Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.GalleryToolItem galleryToolItemHorizontalCylinder = new Infragistics.Win.UltraWinToolbars.GalleryToolItem("Horizontal Cylinder");
      Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.GalleryToolItem galleryToolItemHorizontalCylinderStacked = new Infragistics.Win.UltraWinToolbars.GalleryToolItem("Horizontal Cylinder Stacked");
      Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.GalleryToolItem galleryToolItemHorizontalCylinderStackedComplete = new Infragistics.Win.UltraWinToolbars.GalleryToolItem("Horizontal Cylinder Stacked Complete");
      Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.GalleryToolItem galleryToolItemHorizontalCone = new Infragistics.Win.UltraWinToolbars.GalleryToolItem("Horizontal Cone");
      Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.GalleryToolItem galleryToolItemHorizontalConeStacked = new Infragistics.Win.UltraWinToolbars.GalleryToolItem("Horizontal Cone Stacked");
      Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.GalleryToolItem galleryToolItemHorizontalConeStackedComplete = new Infragistics.Win.UltraWinToolbars.GalleryToolItem("Horizontal Cone Stacked Complete");
      Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.GalleryToolItem galleryToolItemHorizontalPyramid = new Infragistics.Win.UltraWinToolbars.GalleryToolItem("Horizontal Pyramid");
      Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.GalleryToolItem galleryToolItemHorizontalPyramidStacked = new Infragistics.Win.UltraWinToolbars.GalleryToolItem("Horizontal Pyramid Horizontal");
      Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.GalleryToolItem galleryToolItemHorizontalPyramidStackedComplete = new Infragistics.Win.UltraWinToolbars.GalleryToolItem("Horizontal Pyramid Stacked Complete");
      Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.PopupGalleryTool popupGalleryToolChartTypePie1 = new Infragistics.Win.UltraWinToolbars.PopupGalleryTool("Pie Chart Gallery");
      Infragistics.Win.UltraWinToolbars.GalleryToolItemGroup galleryToolItemGroup11 = new Infragistics.Win.UltraWinToolbars.GalleryToolItemGroup("Pie", "Pie", new string[] {
            "Pie",
            "Pie 3D"});
      Infragistics.Win.UltraWinToolbars.GalleryToolItemGroup galleryToolItemGroup12 = new Infragistics.Win.UltraWinToolbars.GalleryToolItemGroup("Doughnut", "Doughnut", new string[] {
            "Doughnut",
            "Doughnut 3D"});
      Infragistics.Win.UltraWinToolbars.GalleryToolItem galleryToolItemPie = new Infragistics.Win.UltraWinToolbars.GalleryToolItem("Pie");
      Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.GalleryToolItem galleryToolItemPie3D = new Infragistics.Win.UltraWinToolbars.GalleryToolItem("Pie 3D");
      Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.GalleryToolItem galleryToolItemDoughnut = new Infragistics.Win.UltraWinToolbars.GalleryToolItem("Doughnut");
      Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.GalleryToolItem galleryToolItemDoughnut3D = new Infragistics.Win.UltraWinToolbars.GalleryToolItem("Doughnut 3D");
      Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.PopupGalleryTool popupGalleryToolChartTypeLine1 = new Infragistics.Win.UltraWinToolbars.PopupGalleryTool("Line Chart Gallery");
      Infragistics.Win.UltraWinToolbars.GalleryToolItemGroup galleryToolItemGroup13 = new Infragistics.Win.UltraWinToolbars.GalleryToolItemGroup("2D Line", "2-D Line", new string[] {
            "Line",
            "Line Stacked"});
      Infragistics.Win.UltraWinToolbars.GalleryToolItemGroup galleryToolItemGroup14 = new Infragistics.Win.UltraWinToolbars.GalleryToolItemGroup("3D Line", "3-D Line", new string[] {
            "Line 3D",
            "Line Stacked 3D"});
      Infragistics.Win.UltraWinToolbars.GalleryToolItem galleryToolItemLine = new Infragistics.Win.UltraWinToolbars.GalleryToolItem("Line");
      Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.GalleryToolItem galleryToolItemLineStacked = new Infragistics.Win.UltraWinToolbars.GalleryToolItem("Line Stacked");
      Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.GalleryToolItem galleryToolItemLine3D = new Infragistics.Win.UltraWinToolbars.GalleryToolItem("Line 3D");
      Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.GalleryToolItem galleryToolItemLineStacked3D = new Infragistics.Win.UltraWinToolbars.GalleryToolItem("Line Stacked 3D");
      Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.PopupGalleryTool popupGalleryToolChartTypeArea1 = new Infragistics.Win.UltraWinToolbars.PopupGalleryTool("Area Chart Gallery");
      Infragistics.Win.UltraWinToolbars.GalleryToolItemGroup galleryToolItemGroup15 = new Infragistics.Win.UltraWinToolbars.GalleryToolItemGroup("2D Area", "2-D Area", new string[] {
            "Area",
            "Area Stacked",
            "Area Stacked Complete"});
      Infragistics.Win.UltraWinToolbars.GalleryToolItemGroup galleryToolItemGroup16 = new Infragistics.Win.UltraWinToolbars.GalleryToolItemGroup("3D Area", "3-D Area", new string[] {
            "Area 3D",
            "Area Stacked 3D",
            "Area Stacked Complete 3D"});
      Infragistics.Win.UltraWinToolbars.GalleryToolItem galleryToolItemArea = new Infragistics.Win.UltraWinToolbars.GalleryToolItem("Area");
      Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.GalleryToolItem galleryToolItemAreaStacked = new Infragistics.Win.UltraWinToolbars.GalleryToolItem("Area Stacked");
      Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.GalleryToolItem galleryToolItemAreaStackedComplete = new Infragistics.Win.UltraWinToolbars.GalleryToolItem("Area Stacked Complete");
      Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.GalleryToolItem galleryToolItemArea3D = new Infragistics.Win.UltraWinToolbars.GalleryToolItem("Area 3D");
      Infragistics.Win.Appearance appearance96 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.GalleryToolItem galleryToolItemAreaStacked3D = new Infragistics.Win.UltraWinToolbars.GalleryToolItem("Area Stacked 3D");
      Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.GalleryToolItem galleryToolItemAreaStackedComplete3D = new Infragistics.Win.UltraWinToolbars.GalleryToolItem("Area Stacked Complete 3D");
      Infragistics.Win.Appearance appearance98 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance99 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance100 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolSetSummary1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Set Summary");
      Infragistics.Win.Appearance appearance101 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance102 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuToolChartContextMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Chart Context Menu");
      Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuToolChangeChartType = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Change Chart Type");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolEditChart1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit Chart");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolRemoveChart1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remove Chart");
      Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuToolChangeChartTypeMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Change Chart Type");
      Infragistics.Win.Appearance appearance103 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance104 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.PopupGalleryTool popupGalleryToolChartTypeColumn2 = new Infragistics.Win.UltraWinToolbars.PopupGalleryTool("Column Chart Gallery");
      Infragistics.Win.UltraWinToolbars.PopupGalleryTool popupGalleryToolChartTypeBar2 = new Infragistics.Win.UltraWinToolbars.PopupGalleryTool("Bar Chart Gallery");
      Infragistics.Win.UltraWinToolbars.PopupGalleryTool popupGalleryToolChartTypePie2 = new Infragistics.Win.UltraWinToolbars.PopupGalleryTool("Pie Chart Gallery");
      Infragistics.Win.UltraWinToolbars.PopupGalleryTool popupGalleryToolChartTypeArea2 = new Infragistics.Win.UltraWinToolbars.PopupGalleryTool("Area Chart Gallery");
      Infragistics.Win.UltraWinToolbars.PopupGalleryTool popupGalleryToolChartTypeLine2 = new Infragistics.Win.UltraWinToolbars.PopupGalleryTool("Line Chart Gallery");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolCalculatedColumnsReport = new Infragistics.Win.UltraWinToolbars.ButtonTool("Calculated Columns");
      Infragistics.Win.Appearance appearance105 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance106 = new Infragistics.Win.Appearance();
      this.inputParametersPanel = new System.Windows.Forms.Panel();
      this.tabPageReport = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.panelGrid = new System.Windows.Forms.Panel();
      this.gridReport = new Infragistics.Win.UltraWinGrid.UltraGrid();
      this.calcManager = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
      this.dataSourceReport = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
      this.panelInformationBar = new System.Windows.Forms.Panel();
      this.labelInformationBar = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
      this.dockManager = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
      this._ReportFormUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
      this._ReportFormUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
      this._ReportFormUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
      this._ReportFormUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
      this._ReportFormAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
      this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
      this.layoutManager = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
      this.tooltipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
      this.tabReport = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
      this.tabPageShared = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
      this._ReportForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this.toolbarReport = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
      this._ReportForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this._ReportForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this._ReportForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
      this.tabPageReport.SuspendLayout();
      this.panelGrid.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridReport)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.calcManager)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dataSourceReport)).BeginInit();
      this.panelInformationBar.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dockManager)).BeginInit();
      this._ReportFormAutoHideControl.SuspendLayout();
      this.dockableWindow1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.layoutManager)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tabReport)).BeginInit();
      this.tabReport.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.toolbarReport)).BeginInit();
      this.SuspendLayout();
      // 
      // inputParametersPanel
      // 
      this.inputParametersPanel.AutoScroll = true;
      this.inputParametersPanel.BackColor = System.Drawing.SystemColors.ControlLightLight;
      this.inputParametersPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.inputParametersPanel.Location = new System.Drawing.Point(0, 18);
      this.inputParametersPanel.Name = "inputParametersPanel";
      this.inputParametersPanel.Size = new System.Drawing.Size(792, 214);
      this.inputParametersPanel.TabIndex = 0;
      // 
      // tabPageReport
      // 
      this.tabPageReport.Controls.Add(this.panelGrid);
      this.tabPageReport.Controls.Add(this.panelInformationBar);
      this.tabPageReport.Location = new System.Drawing.Point(1, 1);
      this.tabPageReport.Name = "tabPageReport";
      this.tabPageReport.Size = new System.Drawing.Size(782, 389);
      // 
      // panelGrid
      // 
      this.panelGrid.BackColor = System.Drawing.Color.Transparent;
      this.panelGrid.Controls.Add(this.gridReport);
      this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panelGrid.Location = new System.Drawing.Point(0, 30);
      this.panelGrid.Name = "panelGrid";
      this.panelGrid.Size = new System.Drawing.Size(782, 359);
      this.panelGrid.TabIndex = 0;
      // 
      // gridReport
      // 
      this.gridReport.CalcManager = this.calcManager;
      this.toolbarReport.SetContextMenuUltra(this.gridReport, "Grid Context Menu");
      this.gridReport.DataMember = "ReportData";
      this.gridReport.DataSource = this.dataSourceReport;
      appearance42.BackColor = System.Drawing.Color.White;
      appearance42.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(220)))), ((int)(((byte)(255)))));
      appearance42.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
      this.gridReport.DisplayLayout.Appearance = appearance42;
      ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
      this.gridReport.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
      this.gridReport.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
      appearance43.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(220)))), ((int)(((byte)(255)))));
      this.gridReport.DisplayLayout.GroupByBox.Appearance = appearance43;
      appearance44.BackColor = System.Drawing.Color.Transparent;
      appearance44.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(71)))), ((int)(((byte)(140)))));
      this.gridReport.DisplayLayout.GroupByBox.PromptAppearance = appearance44;
      this.gridReport.DisplayLayout.InterBandSpacing = 10;
      this.gridReport.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
      this.gridReport.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
      this.gridReport.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
      this.gridReport.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
      this.gridReport.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.True;
      this.gridReport.DisplayLayout.Override.AllowRowLayoutCellSizing = Infragistics.Win.UltraWinGrid.RowLayoutSizing.Both;
      this.gridReport.DisplayLayout.Override.AllowRowLayoutCellSpanSizing = Infragistics.Win.Layout.GridBagLayoutAllowSpanSizing.None;
      this.gridReport.DisplayLayout.Override.AllowRowLayoutColMoving = Infragistics.Win.Layout.GridBagLayoutAllowMoving.WithinGroup;
      this.gridReport.DisplayLayout.Override.AllowRowLayoutLabelSizing = Infragistics.Win.UltraWinGrid.RowLayoutSizing.Both;
      this.gridReport.DisplayLayout.Override.AllowRowLayoutLabelSpanSizing = Infragistics.Win.Layout.GridBagLayoutAllowSpanSizing.None;
      this.gridReport.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
      this.gridReport.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
      appearance45.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
      this.gridReport.DisplayLayout.Override.FormulaErrorAppearance = appearance45;
      this.gridReport.DisplayLayout.Override.FormulaRowIndexSource = Infragistics.Win.UltraWinGrid.FormulaRowIndexSource.RowIndex;
      appearance46.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
      this.gridReport.DisplayLayout.Override.GroupByRowAppearance = appearance46;
      this.gridReport.DisplayLayout.Override.GroupBySummaryDisplayStyle = Infragistics.Win.UltraWinGrid.GroupBySummaryDisplayStyle.SummaryCellsAlwaysBelowDescription;
      appearance47.BorderAlpha = Infragistics.Win.Alpha.Transparent;
      this.gridReport.DisplayLayout.Override.GroupBySummaryValueAppearance = appearance47;
      appearance48.BackColor = System.Drawing.Color.White;
      appearance48.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(220)))), ((int)(((byte)(255)))));
      appearance48.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance48.TextHAlignAsString = "Left";
      appearance48.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
      this.gridReport.DisplayLayout.Override.HeaderAppearance = appearance48;
      this.gridReport.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      appearance49.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(248)))), ((int)(((byte)(255)))));
      this.gridReport.DisplayLayout.Override.RowAlternateAppearance = appearance49;
      appearance50.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(220)))), ((int)(((byte)(255)))));
      this.gridReport.DisplayLayout.Override.RowAppearance = appearance50;
      appearance51.BackColor = System.Drawing.Color.White;
      appearance51.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(220)))), ((int)(((byte)(255)))));
      appearance51.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      this.gridReport.DisplayLayout.Override.RowSelectorAppearance = appearance51;
      this.gridReport.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      this.gridReport.DisplayLayout.Override.RowSelectorWidth = 20;
      this.gridReport.DisplayLayout.Override.RowSpacingBefore = 2;
      appearance52.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(220)))), ((int)(((byte)(255)))));
      appearance52.ForeColor = System.Drawing.Color.Black;
      this.gridReport.DisplayLayout.Override.SelectedRowAppearance = appearance52;
      this.gridReport.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
      this.gridReport.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
      this.gridReport.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
      this.gridReport.DisplayLayout.Override.ShowCalculatingText = Infragistics.Win.DefaultableBoolean.False;
      appearance53.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(233)))), ((int)(((byte)(255)))));
      appearance53.BackGradientStyle = Infragistics.Win.GradientStyle.None;
      appearance53.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(220)))), ((int)(((byte)(255)))));
      this.gridReport.DisplayLayout.Override.SummaryFooterAppearance = appearance53;
      appearance56.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(233)))), ((int)(((byte)(255)))));
      appearance56.BackGradientStyle = Infragistics.Win.GradientStyle.None;
      appearance56.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(220)))), ((int)(((byte)(255)))));
      this.gridReport.DisplayLayout.Override.SummaryFooterCaptionAppearance = appearance56;
      this.gridReport.DisplayLayout.Override.SummaryFooterSpacingBefore = 5;
      appearance54.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(233)))), ((int)(((byte)(255)))));
      appearance54.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(220)))), ((int)(((byte)(255)))));
      this.gridReport.DisplayLayout.Override.SummaryValueAppearance = appearance54;
      this.gridReport.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(220)))), ((int)(((byte)(255)))));
      this.gridReport.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
      this.gridReport.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControlOnLastCell;
      this.gridReport.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
      this.gridReport.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
      this.gridReport.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridReport.Location = new System.Drawing.Point(0, 0);
      this.gridReport.Name = "gridReport";
      this.gridReport.Size = new System.Drawing.Size(782, 359);
      this.gridReport.TabIndex = 0;
      this.gridReport.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.gridReport_AfterSortChange);
      this.gridReport.BeforeColumnChooserDisplayed += new Infragistics.Win.UltraWinGrid.BeforeColumnChooserDisplayedEventHandler(this.gridReport_BeforeColumnChooserDisplayed);
      this.gridReport.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridReport_MouseDown);
      // 
      // calcManager
      // 
      this.calcManager.CalcFrequency = Infragistics.Win.UltraWinCalcManager.CalcFrequency.Asynchronous;
      this.calcManager.ContainingControl = this;
      this.calcManager.DeferredCalculationsEnabled = false;
      // 
      // dataSourceReport
      // 
      this.dataSourceReport.Band.Key = "ReportData";
      this.dataSourceReport.Band.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
      // 
      // panelInformationBar
      // 
      this.panelInformationBar.BackColor = System.Drawing.Color.Transparent;
      this.panelInformationBar.Controls.Add(this.labelInformationBar);
      this.panelInformationBar.Dock = System.Windows.Forms.DockStyle.Top;
      this.panelInformationBar.Location = new System.Drawing.Point(0, 0);
      this.panelInformationBar.Name = "panelInformationBar";
      this.panelInformationBar.Size = new System.Drawing.Size(782, 30);
      this.panelInformationBar.TabIndex = 0;
      this.panelInformationBar.Visible = false;
      // 
      // labelInformationBar
      // 
      appearance55.FontData.SizeInPoints = 9F;
      appearance55.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(71)))), ((int)(((byte)(140)))));
      appearance55.TextVAlignAsString = "Middle";
      this.labelInformationBar.Appearance = appearance55;
      this.labelInformationBar.Dock = System.Windows.Forms.DockStyle.Fill;
      this.labelInformationBar.Location = new System.Drawing.Point(0, 0);
      this.labelInformationBar.Name = "labelInformationBar";
      this.labelInformationBar.Padding = new System.Drawing.Size(5, 5);
      this.labelInformationBar.Size = new System.Drawing.Size(782, 30);
      this.labelInformationBar.TabIndex = 0;
      this.labelInformationBar.TabStop = true;
      this.labelInformationBar.Value = "<b>Information Bar...</b>";
      // 
      // dockManager
      // 
      this.dockManager.CaptionStyle = Infragistics.Win.UltraWinDock.CaptionStyle.VisualStudio2005;
      //
      // paneDockInputParameters
      //
      paneDockInputParameters.Key = "Input Parameters";
      //
      // controlContainerInputParameters
      //
      controlContainerInputParameters.Control = this.inputParametersPanel;
      controlContainerInputParameters.FlyoutSize = new System.Drawing.Size(-1, 232);
      controlContainerInputParameters.Key = "Input Parameters";
      controlContainerInputParameters.OriginalControlBounds = new System.Drawing.Rectangle(0, 24, 718, 218);
      controlContainerInputParameters.Pinned = false;
      controlContainerInputParameters.Settings.AllowClose = Infragistics.Win.DefaultableBoolean.False;
      controlContainerInputParameters.Settings.AllowDockAsTab = Infragistics.Win.DefaultableBoolean.False;
      controlContainerInputParameters.Settings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
      controlContainerInputParameters.Settings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
      controlContainerInputParameters.Settings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
      controlContainerInputParameters.Settings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
      controlContainerInputParameters.Settings.AllowDragging = Infragistics.Win.DefaultableBoolean.False;
      controlContainerInputParameters.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
      controlContainerInputParameters.Settings.AllowMaximize = Infragistics.Win.DefaultableBoolean.False;
      controlContainerInputParameters.Settings.AllowMinimize = Infragistics.Win.DefaultableBoolean.False;
      appearance57.TextHAlignAsString = "Center";
      controlContainerInputParameters.Settings.Appearance = appearance57;
      controlContainerInputParameters.Settings.DoubleClickAction = Infragistics.Win.UltraWinDock.PaneDoubleClickAction.None;
      controlContainerInputParameters.Size = new System.Drawing.Size(100, 100);
      controlContainerInputParameters.Text = "Input Parameters";
      paneDockInputParameters.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            controlContainerInputParameters});
      paneDockInputParameters.Size = new System.Drawing.Size(792, 232);
      this.dockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            paneDockInputParameters});
      this.dockManager.HostControl = this;
      this.dockManager.LayoutStyle = Infragistics.Win.UltraWinDock.DockAreaLayoutStyle.FillContainer;
      this.dockManager.ShowCloseButton = false;
      this.dockManager.ShowDisabledButtons = false;
      this.dockManager.WindowStyle = Infragistics.Win.UltraWinDock.WindowStyle.VisualStudio2005;
      // 
      // _ReportFormUnpinnedTabAreaLeft
      // 
      this._ReportFormUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
      this._ReportFormUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this._ReportFormUnpinnedTabAreaLeft.Location = new System.Drawing.Point(8, 159);
      this._ReportFormUnpinnedTabAreaLeft.Name = "_ReportFormUnpinnedTabAreaLeft";
      this._ReportFormUnpinnedTabAreaLeft.Owner = this.dockManager;
      this._ReportFormUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 433);
      this._ReportFormUnpinnedTabAreaLeft.TabIndex = 1;
      // 
      // _ReportFormUnpinnedTabAreaRight
      // 
      this._ReportFormUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
      this._ReportFormUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this._ReportFormUnpinnedTabAreaRight.Location = new System.Drawing.Point(792, 159);
      this._ReportFormUnpinnedTabAreaRight.Name = "_ReportFormUnpinnedTabAreaRight";
      this._ReportFormUnpinnedTabAreaRight.Owner = this.dockManager;
      this._ReportFormUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 433);
      this._ReportFormUnpinnedTabAreaRight.TabIndex = 2;
      // 
      // _ReportFormUnpinnedTabAreaTop
      // 
      this._ReportFormUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
      this._ReportFormUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this._ReportFormUnpinnedTabAreaTop.Location = new System.Drawing.Point(8, 159);
      this._ReportFormUnpinnedTabAreaTop.Name = "_ReportFormUnpinnedTabAreaTop";
      this._ReportFormUnpinnedTabAreaTop.Owner = this.dockManager;
      this._ReportFormUnpinnedTabAreaTop.Size = new System.Drawing.Size(784, 21);
      this._ReportFormUnpinnedTabAreaTop.TabIndex = 3;
      // 
      // _ReportFormUnpinnedTabAreaBottom
      // 
      this._ReportFormUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this._ReportFormUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this._ReportFormUnpinnedTabAreaBottom.Location = new System.Drawing.Point(8, 592);
      this._ReportFormUnpinnedTabAreaBottom.Name = "_ReportFormUnpinnedTabAreaBottom";
      this._ReportFormUnpinnedTabAreaBottom.Owner = this.dockManager;
      this._ReportFormUnpinnedTabAreaBottom.Size = new System.Drawing.Size(784, 0);
      this._ReportFormUnpinnedTabAreaBottom.TabIndex = 4;
      // 
      // _ReportFormAutoHideControl
      // 
      this._ReportFormAutoHideControl.Controls.Add(this.dockableWindow1);
      this._ReportFormAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this._ReportFormAutoHideControl.Location = new System.Drawing.Point(4, 171);
      this._ReportFormAutoHideControl.Name = "_ReportFormAutoHideControl";
      this._ReportFormAutoHideControl.Owner = this.dockManager;
      this._ReportFormAutoHideControl.Size = new System.Drawing.Size(792, 17);
      this._ReportFormAutoHideControl.TabIndex = 5;
      // 
      // dockableWindow1
      // 
      this.dockableWindow1.Controls.Add(this.inputParametersPanel);
      this.dockableWindow1.Location = new System.Drawing.Point(0, 0);
      this.dockableWindow1.Name = "dockableWindow1";
      this.dockableWindow1.Owner = this.dockManager;
      this.dockableWindow1.Size = new System.Drawing.Size(792, 232);
      this.dockableWindow1.TabIndex = 10;
      // 
      // layoutManager
      // 
      this.layoutManager.ContainerControl = this.inputParametersPanel;
      this.layoutManager.HorizontalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Near;
      this.layoutManager.HorizontalGap = 10;
      this.layoutManager.VerticalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Near;
      // 
      // tooltipManager
      // 
      this.tooltipManager.ContainingControl = this;
      // 
      // tabReport
      // 
      this.tabReport.AllowTabClosing = false;
      this.tabReport.AllowTabMoving = true;
      this.tabReport.Controls.Add(this.tabPageShared);
      this.tabReport.Controls.Add(this.tabPageReport);
      this.tabReport.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tabReport.Location = new System.Drawing.Point(8, 180);
      this.tabReport.MinTabWidth = 80;
      this.tabReport.Name = "tabReport";
      this.tabReport.SharedControlsPage = this.tabPageShared;
      this.tabReport.ShowTabListButton = Infragistics.Win.DefaultableBoolean.True;
      this.tabReport.Size = new System.Drawing.Size(784, 412);
      this.tabReport.TabCloseButtonVisibility = Infragistics.Win.UltraWinTabs.TabCloseButtonVisibility.Never;
      this.tabReport.TabIndex = 0;
      this.tabReport.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.BottomLeft;
      ultraTab1.AllowMoving = Infragistics.Win.DefaultableBoolean.False;
      appearance58.Image = global::Protractor.Client.ReportManager.Properties.Resources.Document_16;
      ultraTab1.Appearance = appearance58;
      ultraTab1.Key = "Report";
      ultraTab1.TabPage = this.tabPageReport;
      ultraTab1.Text = "Report";
      this.tabReport.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1});
      this.tabReport.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
      this.tabReport.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabReport_SelectedTabChanged);
      this.tabReport.TabMoving += new Infragistics.Win.UltraWinTabControl.TabMovingEventHandler(this.tabReport_TabMoving);
      this.tabReport.TabMoved += new Infragistics.Win.UltraWinTabControl.TabMovedEventHandler(this.tabReport_TabMoved);
      // 
      // tabPageShared
      // 
      this.tabPageShared.Location = new System.Drawing.Point(-10000, -10000);
      this.tabPageShared.Name = "tabPageShared";
      this.tabPageShared.Size = new System.Drawing.Size(782, 389);
      // 
      // _ReportForm_Toolbars_Dock_Area_Left
      // 
      this._ReportForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._ReportForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
      this._ReportForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
      this._ReportForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
      this._ReportForm_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 8;
      this._ReportForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 159);
      this._ReportForm_Toolbars_Dock_Area_Left.Name = "_ReportForm_Toolbars_Dock_Area_Left";
      this._ReportForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(8, 433);
      this._ReportForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.toolbarReport;
      // 
      // toolbarReport
      // 
      this.toolbarReport.Cursor = System.Windows.Forms.Cursors.Hand;
      this.toolbarReport.DesignerFlags = 1;
      this.toolbarReport.DockWithinContainer = this;
      this.toolbarReport.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
      this.toolbarReport.HideToolbars = true;
      this.toolbarReport.IsGlassSupported = false;
      this.toolbarReport.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.Unfold;
      this.toolbarReport.Office2007UICompatibility = false;
      this.toolbarReport.Ribbon.FileMenuStyle = Infragistics.Win.UltraWinToolbars.FileMenuStyle.Default;
      contextualTabGroupReportTools.Caption = "Report Tools";
      contextualTabGroupReportTools.Key = "Report Tools";
      this.toolbarReport.Ribbon.NonInheritedContextualTabGroups.AddRange(new Infragistics.Win.UltraWinToolbars.ContextualTabGroup[] {
            contextualTabGroupReportTools});
      ribbonTabReport.Caption = "Report";
      ribbonTabReport.ContextualTabGroupKey = "Report Tools";
      ribbonGroupReport.Caption = "Report";
      buttonToolExecuteReport.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Normal;
      buttonToolExecuteReport.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
      popupMenuToolDrillDownReports.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Normal;
      popupMenuToolDrillDownReports.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
      buttonToolSaveLayout.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Normal;
      buttonToolSaveLayout.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
      buttonToolSaveLayoutAs.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Normal;
      buttonToolSaveLayoutAs.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
      ribbonGroupReport.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonToolExecuteReport,
            popupMenuToolDrillDownReports,
            buttonToolSaveLayout,
            buttonToolSaveLayoutAs});
      ribbonGroupEditReport.Caption = "Edit";
      buttonToolColumnChooserReport.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Normal;
      buttonToolColumnChooserReport.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
      buttonToolResetColumns.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Normal;
      buttonToolResetColumns.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
      buttonToolCalculatedColumns.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Normal;
      buttonToolCalculatedColumns.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
      buttonToolSetSummary.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Normal;
      buttonToolSetSummary.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
      buttonToolSetSortOrder.InstanceProps.IsFirstInGroup = true;
      buttonToolSetSortOrder.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Normal;
      buttonToolSetSortOrder.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
      buttonToolSetGroupBy.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Normal;
      buttonToolSetGroupBy.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
      buttonToolSetFilter.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Normal;
      buttonToolSetFilter.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
      buttonToolClearSortOrder.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Normal;
      buttonToolClearSortOrder.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Normal;
      buttonToolClearGroupBy.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Normal;
      buttonToolClearGroupBy.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Normal;
      buttonToolClearFilter.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Normal;
      buttonToolClearFilter.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Normal;
      ribbonGroupEditReport.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonToolColumnChooserReport,
            buttonToolResetColumns,
            buttonToolCalculatedColumns,
            buttonToolSetSummary,
            buttonToolSetSortOrder,
            buttonToolSetGroupBy,
            buttonToolSetFilter,
            buttonToolClearSortOrder,
            buttonToolClearGroupBy,
            buttonToolClearFilter});
      ribbonTabReport.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroupReport,
            ribbonGroupEditReport});
      ribbonTabChart.Caption = "Chart";
      ribbonTabChart.ContextualTabGroupKey = "Report Tools";
      ribbonGroupInsertChart.Caption = "Insert";
      popupGalleryToolChartTypeColumn.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Normal;
      popupGalleryToolChartTypeColumn.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
      popupGalleryToolChartTypeBar.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Normal;
      popupGalleryToolChartTypeBar.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
      popupGalleryToolChartTypePie.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Normal;
      popupGalleryToolChartTypePie.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
      popupGalleryToolChartTypeArea.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Normal;
      popupGalleryToolChartTypeArea.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
      popupGalleryToolChartTypeLine.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Normal;
      popupGalleryToolChartTypeLine.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
      ribbonGroupInsertChart.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupGalleryToolChartTypeColumn,
            popupGalleryToolChartTypeBar,
            popupGalleryToolChartTypePie,
            popupGalleryToolChartTypeArea,
            popupGalleryToolChartTypeLine});
      ribbonGroupEditChart.Caption = "Edit";
      popupMenuToolChangeChartTypeRibbon.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Normal;
      popupMenuToolChangeChartTypeRibbon.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
      buttonToolEditChartRibbon.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Normal;
      buttonToolEditChartRibbon.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
      buttonToolRemoveChartRibbon.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Normal;
      buttonToolRemoveChartRibbon.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
      ribbonGroupEditChart.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuToolChangeChartTypeRibbon,
            buttonToolEditChartRibbon,
            buttonToolRemoveChartRibbon});
      ribbonTabChart.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroupInsertChart,
            ribbonGroupEditChart});
      this.toolbarReport.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] {
            ribbonTabReport,
            ribbonTabChart});
      this.toolbarReport.Ribbon.QuickAccessToolbar.Visible = false;
      this.toolbarReport.Ribbon.Visible = true;
      this.toolbarReport.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
      this.toolbarReport.ShowFullMenusDelay = 500;
      this.toolbarReport.ShowQuickCustomizeButton = false;
      this.toolbarReport.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
      this.toolbarReport.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
      this.toolbarReport.ToolbarSettings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
      this.toolbarReport.ToolbarSettings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
      this.toolbarReport.ToolbarSettings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
      this.toolbarReport.ToolbarSettings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
      this.toolbarReport.ToolbarSettings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
      this.toolbarReport.ToolbarSettings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
      popupMenuToolReport.SharedPropsInternal.Caption = "Report";
      popupMenuToolReport.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonToolSaveLayoutReport,
            buttonToolColumnChooserReport1});
      buttonToolExecuteReport1.SharedPropsInternal.AllowMultipleInstances = false;
      appearance2.Image = global::Protractor.Client.ReportManager.Properties.Resources.Report_Execute_32;
      buttonToolExecuteReport1.SharedPropsInternal.AppearancesLarge.Appearance = appearance2;
      appearance3.Image = global::Protractor.Client.ReportManager.Properties.Resources.Report_Execute_32;
      buttonToolExecuteReport1.SharedPropsInternal.AppearancesSmall.Appearance = appearance3;
      buttonToolExecuteReport1.SharedPropsInternal.Caption = "Execute";
      buttonToolExecuteReport1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
      appearance4.Image = global::Protractor.Client.ReportManager.Properties.Resources.Design_Save_32;
      buttonToolSaveLayout1.SharedPropsInternal.AppearancesLarge.Appearance = appearance4;
      appearance5.Image = global::Protractor.Client.ReportManager.Properties.Resources.Design_Save_16;
      buttonToolSaveLayout1.SharedPropsInternal.AppearancesSmall.Appearance = appearance5;
      buttonToolSaveLayout1.SharedPropsInternal.Caption = "Save Layout";
      appearance6.Image = global::Protractor.Client.ReportManager.Properties.Resources.Field_Chooser_32;
      buttonToolColumnChooser.SharedPropsInternal.AppearancesLarge.Appearance = appearance6;
      appearance7.Image = global::Protractor.Client.ReportManager.Properties.Resources.Field_Chooser_16;
      buttonToolColumnChooser.SharedPropsInternal.AppearancesSmall.Appearance = appearance7;
      buttonToolColumnChooser.SharedPropsInternal.Caption = "Column Chooser";
      appearance8.Image = global::Protractor.Client.ReportManager.Properties.Resources.Sort_Clear_32;
      buttonToolClearSortOrder1.SharedPropsInternal.AppearancesLarge.Appearance = appearance8;
      appearance9.Image = global::Protractor.Client.ReportManager.Properties.Resources.Sort_Clear_16;
      buttonToolClearSortOrder1.SharedPropsInternal.AppearancesSmall.Appearance = appearance9;
      buttonToolClearSortOrder1.SharedPropsInternal.Caption = "Clear Sort Order";
      appearance10.Image = global::Protractor.Client.ReportManager.Properties.Resources.Report_Execute_Drilldown_32;
      popupMenuToolDrillDownReports1.SharedPropsInternal.AppearancesLarge.Appearance = appearance10;
      appearance11.Image = global::Protractor.Client.ReportManager.Properties.Resources.Report_Execute_Drilldown_32;
      popupMenuToolDrillDownReports1.SharedPropsInternal.AppearancesSmall.Appearance = appearance11;
      popupMenuToolDrillDownReports1.SharedPropsInternal.Caption = "Drill Down Reports";
      popupMenuToolGridContextMenuReport.SharedPropsInternal.Caption = "Grid Context Menu";
      popupMenuToolGridContextMenuReport.SharedPropsInternal.Category = "Menu";
      buttonToolColumnChooser1.InstanceProps.IsFirstInGroup = true;
      popupMenuToolDrillDownReports2.InstanceProps.IsFirstInGroup = true;
      popupMenuToolGridContextMenuReport.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonToolSetSortOrder1,
            buttonToolSetGroupBy1,
            buttonToolSetFilter1,
            buttonToolColumnChooser1,
            popupMenuToolDrillDownReports2});
      appearance.Image = global::Protractor.Client.ReportManager.Properties.Resources.Sort_Up_32;
      buttonToolSetSortOrder2.SharedPropsInternal.AppearancesLarge.Appearance = appearance;
      appearance1.Image = global::Protractor.Client.ReportManager.Properties.Resources.Sort_Up_16;
      buttonToolSetSortOrder2.SharedPropsInternal.AppearancesSmall.Appearance = appearance1;
      buttonToolSetSortOrder2.SharedPropsInternal.Caption = "Sort";
      appearance12.Image = global::Protractor.Client.ReportManager.Properties.Resources.Filter_Clear_32;
      buttonToolClearFilter1.SharedPropsInternal.AppearancesLarge.Appearance = appearance12;
      appearance13.Image = global::Protractor.Client.ReportManager.Properties.Resources.Filter_Clear_16;
      buttonToolClearFilter1.SharedPropsInternal.AppearancesSmall.Appearance = appearance13;
      buttonToolClearFilter1.SharedPropsInternal.Caption = "Clear Filter";
      appearance14.Image = global::Protractor.Client.ReportManager.Properties.Resources.Filter_32;
      buttonToolSetFilter2.SharedPropsInternal.AppearancesLarge.Appearance = appearance14;
      appearance15.Image = global::Protractor.Client.ReportManager.Properties.Resources.Filter_16;
      buttonToolSetFilter2.SharedPropsInternal.AppearancesSmall.Appearance = appearance15;
      buttonToolSetFilter2.SharedPropsInternal.Caption = "Filter";
      appearance16.Image = global::Protractor.Client.ReportManager.Properties.Resources.Group_By_32;
      buttonToolSetGroupBy2.SharedPropsInternal.AppearancesLarge.Appearance = appearance16;
      appearance17.Image = global::Protractor.Client.ReportManager.Properties.Resources.Group_By_16;
      buttonToolSetGroupBy2.SharedPropsInternal.AppearancesSmall.Appearance = appearance17;
      buttonToolSetGroupBy2.SharedPropsInternal.Caption = "Group By";
      appearance18.Image = global::Protractor.Client.ReportManager.Properties.Resources.Group_By_Clear_32;
      buttonToolClearGroupBy1.SharedPropsInternal.AppearancesLarge.Appearance = appearance18;
      appearance19.Image = global::Protractor.Client.ReportManager.Properties.Resources.Group_By_Clear_16;
      buttonToolClearGroupBy1.SharedPropsInternal.AppearancesSmall.Appearance = appearance19;
      buttonToolClearGroupBy1.SharedPropsInternal.Caption = "Clear Group By";
      appearance20.Image = global::Protractor.Client.ReportManager.Properties.Resources.Field_Menu_32;
      buttonToolResetColumns1.SharedPropsInternal.AppearancesLarge.Appearance = appearance20;
      appearance21.Image = global::Protractor.Client.ReportManager.Properties.Resources.Field_Menu_16;
      buttonToolResetColumns1.SharedPropsInternal.AppearancesSmall.Appearance = appearance21;
      buttonToolResetColumns1.SharedPropsInternal.Caption = "Reset Columns";
      appearance22.Image = global::Protractor.Client.ReportManager.Properties.Resources.Properties_32;
      buttonToolEditChart.SharedPropsInternal.AppearancesLarge.Appearance = appearance22;
      appearance23.Image = global::Protractor.Client.ReportManager.Properties.Resources.Properties_16;
      buttonToolEditChart.SharedPropsInternal.AppearancesSmall.Appearance = appearance23;
      buttonToolEditChart.SharedPropsInternal.Caption = "Edit";
      appearance24.Image = global::Protractor.Client.ReportManager.Properties.Resources.Chart_Delete_32;
      buttonToolRemoveChart.SharedPropsInternal.AppearancesLarge.Appearance = appearance24;
      appearance25.Image = global::Protractor.Client.ReportManager.Properties.Resources.Chart_Delete_16;
      buttonToolRemoveChart.SharedPropsInternal.AppearancesSmall.Appearance = appearance25;
      buttonToolRemoveChart.SharedPropsInternal.Caption = "Remove";
      popupGalleryToolChartTypeColumn1.AllowResizeDropDown = false;
      popupGalleryToolChartTypeColumn1.GroupItemAreaPadding.Bottom = 3;
      popupGalleryToolChartTypeColumn1.GroupItemAreaPadding.Left = 3;
      popupGalleryToolChartTypeColumn1.GroupItemAreaPadding.Right = 3;
      popupGalleryToolChartTypeColumn1.GroupItemAreaPadding.Top = 3;
      popupGalleryToolChartTypeColumn1.GroupsInternal.AddRange(new Infragistics.Win.UltraWinToolbars.GalleryToolItemGroup[] {
            galleryToolItemGroup1,
            galleryToolItemGroup2,
            galleryToolItemGroup3,
            galleryToolItemGroup4,
            galleryToolItemGroup5});
      appearance26.Image = global::Protractor.Client.ReportManager.Properties.Resources.Chart_Type_Column_48;
      galleryToolItemColumn.Settings.Appearance = appearance26;
      galleryToolItemColumn.Tag = "Column";
      galleryToolItemColumn.Title = "";
      appearance27.Image = global::Protractor.Client.ReportManager.Properties.Resources.Chart_Type_Column_Stacked_48;
      galleryToolItemColumnStacked.Settings.Appearance = appearance27;
      galleryToolItemColumnStacked.Tag = "ColumnStacked";
      galleryToolItemColumnStacked.Title = "";
      appearance28.Image = global::Protractor.Client.ReportManager.Properties.Resources.Chart_Type_Column_Stacked_Complete_48;
      galleryToolItemColumnStackedComplete.Settings.Appearance = appearance28;
      galleryToolItemColumnStackedComplete.Tag = "ColumnStackedComplete";
      galleryToolItemColumnStackedComplete.Title = "";
      appearance29.Image = global::Protractor.Client.ReportManager.Properties.Resources.Chart_Type_Column_3D_48;
      galleryToolItemColumn3D.Settings.Appearance = appearance29;
      galleryToolItemColumn3D.Tag = "Column3D";
      galleryToolItemColumn3D.Title = "";
      appearance30.Image = global::Protractor.Client.ReportManager.Properties.Resources.Chart_Type_Column_Stacked_3D_48;
      galleryToolItemColumnStacked3D.Settings.Appearance = appearance30;
      galleryToolItemColumnStacked3D.Tag = "ColumnStacked3D";
      galleryToolItemColumnStacked3D.Title = "";
      appearance31.Image = global::Protractor.Client.ReportManager.Properties.Resources.Chart_Type_Column_Stacked_Complete_3D_48;
      galleryToolItemColumnStackedComplete3D.Settings.Appearance = appearance31;
      galleryToolItemColumnStackedComplete3D.Tag = "ColumnStackedComplete3D";
      galleryToolItemColumnStackedComplete3D.Title = "";
      appearance32.Image = global::Protractor.Client.ReportManager.Properties.Resources.Chart_Type_Cylinder_3D_48;
      galleryToolItemCylinder.Settings.Appearance = appearance32;
      galleryToolItemCylinder.Tag = "Cylinder";
      galleryToolItemCylinder.Title = "";
      appearance33.Image = global::Protractor.Client.ReportManager.Properties.Resources.Chart_Type_Cylinder_Stacked_3D_48;
      galleryToolItemCylinderStacked.Settings.Appearance = appearance33;
      galleryToolItemCylinderStacked.Tag = "CylinderStacked";
      galleryToolItemCylinderStacked.Title = "";
      appearance34.Image = global::Protractor.Client.ReportManager.Properties.Resources.Chart_Type_Cylinder_Stacked_Complete_3D_48;
      galleryToolItemCylinderStackedComplete.Settings.Appearance = appearance34;
      galleryToolItemCylinderStackedComplete.Tag = "CylinderStackedComplete";
      galleryToolItemCylinderStackedComplete.Title = "";
      appearance35.Image = global::Protractor.Client.ReportManager.Properties.Resources.Chart_Type_Cone_3D_48;
      galleryToolItemCone.Settings.Appearance = appearance35;
      galleryToolItemCone.Tag = "Cone";
      galleryToolItemCone.Title = "";
      appearance36.Image = global::Protractor.Client.ReportManager.Properties.Resources.Chart_Type_Cone_Stacked_3D_48;
      galleryToolItemConeStacked.Settings.Appearance = appearance36;
      galleryToolItemConeStacked.Tag = "ConeStacked";
      galleryToolItemConeStacked.Title = "";
      appearance37.Image = global::Protractor.Client.ReportManager.Properties.Resources.Chart_Type_Cone_Stacked_Complete_3D_48;
      galleryToolItemConeStackedComplete.Settings.Appearance = appearance37;
      galleryToolItemConeStackedComplete.Tag = "ConeStackedComplete";
      galleryToolItemConeStackedComplete.Title = "";
      appearance38.Image = global::Protractor.Client.ReportManager.Properties.Resources.Chart_Type_Pyramid_3D_48;
      galleryToolItemPyramid.Settings.Appearance = appearance38;
      galleryToolItemPyramid.Tag = "Pyramid";
      galleryToolItemPyramid.Title = "";
      appearance39.Image = global::Protractor.Client.ReportManager.Properties.Resources.Chart_Type_Pyramid_Stacked_3D_48;
      galleryToolItemPyramidStacked.Settings.Appearance = appearance39;
      galleryToolItemPyramidStacked.Tag = "PyramidStacked";
      galleryToolItemPyramidStacked.Title = "";
      appearance40.Image = global::Protractor.Client.ReportManager.Properties.Resources.Chart_Type_Pyramid_Stacked_Complete_3D_48;
      galleryToolItemPyramidStackedComplete.Settings.Appearance = appearance40;
      galleryToolItemPyramidStackedComplete.Tag = "PyramidStackedComplete";
      galleryToolItemPyramidStackedComplete.Title = "";
      popupGalleryToolChartTypeColumn1.ItemsInternal.AddRange(new Infragistics.Win.UltraWinToolbars.GalleryToolItem[] {
            galleryToolItemColumn,
            galleryToolItemColumnStacked,
            galleryToolItemColumnStackedComplete,
            galleryToolItemColumn3D,
            galleryToolItemColumnStacked3D,
            galleryToolItemColumnStackedComplete3D,
            galleryToolItemCylinder,
            galleryToolItemCylinderStacked,
            galleryToolItemCylinderStackedComplete,
            galleryToolItemCone,
            galleryToolItemConeStacked,
            galleryToolItemConeStackedComplete,
            galleryToolItemPyramid,
            galleryToolItemPyramidStacked,
            galleryToolItemPyramidStackedComplete});
      popupGalleryToolChartTypeColumn1.MaxDropDownColumns = 6;
      popupGalleryToolChartTypeColumn1.MaxPreviewColumns = 6;
      popupGalleryToolChartTypeColumn1.MinDropDownColumns = 3;
      popupGalleryToolChartTypeColumn1.PreferredDropDownColumns = 3;
      appearance60.Image = global::Protractor.Client.ReportManager.Properties.Resources.Chart_Column_32;
      popupGalleryToolChartTypeColumn1.SharedPropsInternal.AppearancesLarge.Appearance = appearance60;
      appearance61.Image = global::Protractor.Client.ReportManager.Properties.Resources.Chart_Column_16;
      popupGalleryToolChartTypeColumn1.SharedPropsInternal.AppearancesSmall.Appearance = appearance61;
      popupGalleryToolChartTypeColumn1.SharedPropsInternal.Caption = "Column";
      popupGalleryToolChartTypeColumn1.ShowFilterBar = false;
      popupGalleryToolChartTypeColumn1.ShowPreviewInRibbon = false;
      appearance62.Image = global::Protractor.Client.ReportManager.Properties.Resources.Design_Save_32;
      buttonToolSaveLayoutAs1.SharedPropsInternal.AppearancesLarge.Appearance = appearance62;
      appearance63.Image = global::Protractor.Client.ReportManager.Properties.Resources.Design_Save_16;
      buttonToolSaveLayoutAs1.SharedPropsInternal.AppearancesSmall.Appearance = appearance63;
      buttonToolSaveLayoutAs1.SharedPropsInternal.Caption = "Save Layout As";
      popupGalleryToolChartTypeBar1.AllowResizeDropDown = false;
      popupGalleryToolChartTypeBar1.GroupItemAreaPadding.Bottom = 3;
      popupGalleryToolChartTypeBar1.GroupItemAreaPadding.Left = 3;
      popupGalleryToolChartTypeBar1.GroupItemAreaPadding.Right = 3;
      popupGalleryToolChartTypeBar1.GroupItemAreaPadding.Top = 3;
      popupGalleryToolChartTypeBar1.GroupsInternal.AddRange(new Infragistics.Win.UltraWinToolbars.GalleryToolItemGroup[] {
            galleryToolItemGroup6,
            galleryToolItemGroup7,
            galleryToolItemGroup8,
            galleryToolItemGroup9,
            galleryToolItemGroup10});
      appearance64.Image = global::Protractor.Client.ReportManager.Properties.Resources.Chart_Type_Bar_48;
      galleryToolItemBar.Settings.Appearance = appearance64;
      galleryToolItemBar.Tag = "Bar";
      galleryToolItemBar.Title = "";
      appearance65.Image = global::Protractor.Client.ReportManager.Properties.Resources.Chart_Type_Bar_Stacked_48;
      galleryToolItemBarStacked.Settings.Appearance = appearance65;
      galleryToolItemBarStacked.Tag = "BarStacked";
      galleryToolItemBarStacked.Title = "";
      appearance66.Image = global::Protractor.Client.ReportManager.Properties.Resources.Chart_Type_Bar_Stacked_Complete_48;
      galleryToolItemBarStackedComplete.Settings.Appearance = appearance66;
      galleryToolItemBarStackedComplete.Tag = "BarStackedComplete";
      galleryToolItemBarStackedComplete.Title = "";
      appearance67.Image = global::Protractor.Client.ReportManager.Properties.Resources.Chart_Type_Bar_3D_48;
      galleryToolItemBar3D.Settings.Appearance = appearance67;
      galleryToolItemBar3D.Tag = "Bar3D";
      galleryToolItemBar3D.Title = "";
      appearance68.Image = global::Protractor.Client.ReportManager.Properties.Resources.Chart_Type_Bar_Stacked_3D_48;
      galleryToolItemBarStacked3D.Settings.Appearance = appearance68;
      galleryToolItemBarStacked3D.Tag = "BarStacked3D";
      galleryToolItemBarStacked3D.Title = "";
      appearance69.Image = global::Protractor.Client.ReportManager.Properties.Resources.Chart_Type_Bar_Stacked_Complete_3D_48;
      galleryToolItemBarStackedComplete3D.Settings.Appearance = appearance69;
      galleryToolItemBarStackedComplete3D.Tag = "BarStackedComplete3D";
      galleryToolItemBarStackedComplete3D.Title = "";
      appearance70.Image = global::Protractor.Client.ReportManager.Properties.Resources.Chart_Type_Horizontal_Cylinder_3D_48;
      galleryToolItemHorizontalCylinder.Settings.Appearance = appearance70;
      galleryToolItemHorizontalCylinder.Tag = "HorizontalCylinder";
      galleryToolItemHorizontalCylinder.Title = "";
      appearance71.Image = global::Protractor.Client.ReportManager.Properties.Resources.Chart_Type_Horizontal_Cylinder_Stacked_3D_48;
      galleryToolItemHorizontalCylinderStacked.Settings.Appearance = appearance71;
      galleryToolItemHorizontalCylinderStacked.Tag = "HorizontalCylinderStacked";
      galleryToolItemHorizontalCylinderStacked.Title = "";
      appearance72.Image = global::Protractor.Client.ReportManager.Properties.Resources.Chart_Type_Horizontal_Cylinder_Stacked_Complete_3D_48;
      galleryToolItemHorizontalCylinderStackedComplete.Settings.Appearance = appearance72;
      galleryToolItemHorizontalCylinderStackedComplete.Tag = "HorizontalCylinderStackedComplete";
      galleryToolItemHorizontalCylinderStackedComplete.Title = "";
      appearance73.Image = global::Protractor.Client.ReportManager.Properties.Resources.Chart_Type_Horizontal_Cone_3D_48;
      galleryToolItemHorizontalCone.Settings.Appearance = appearance73;
      galleryToolItemHorizontalCone.Tag = "HorizontalCone";
      galleryToolItemHorizontalCone.Title = "";
      appearance74.Image = global::Protractor.Client.ReportManager.Properties.Resources.Chart_Type_Horizontal_Cone_Stacked_3D_48;
      galleryToolItemHorizontalConeStacked.Settings.Appearance = appearance74;
      galleryToolItemHorizontalConeStacked.Tag = "HorizontalConeStacked";
      galleryToolItemHorizontalConeStacked.Title = "";
      appearance75.Image = global::Protractor.Client.ReportManager.Properties.Resources.Chart_Type_Horizontal_Cone_Stacked_Complete_3D_48;
      galleryToolItemHorizontalConeStackedComplete.Settings.Appearance = appearance75;
      galleryToolItemHorizontalConeStackedComplete.Tag = "HorizontalConeStackedComplete";
      galleryToolItemHorizontalConeStackedComplete.Title = "";
      appearance76.Image = global::Protractor.Client.ReportManager.Properties.Resources.Chart_Type_Horizontal_Pyramid_3D_48;
      galleryToolItemHorizontalPyramid.Settings.Appearance = appearance76;
      galleryToolItemHorizontalPyramid.Tag = "HorizontalPyramid";
      galleryToolItemHorizontalPyramid.Title = "";
      appearance77.Image = global::Protractor.Client.ReportManager.Properties.Resources.Chart_Type_Horizontal_Pyramid_Stacked_3D_48;
      galleryToolItemHorizontalPyramidStacked.Settings.Appearance = appearance77;
      galleryToolItemHorizontalPyramidStacked.Tag = "HorizontalPyramidStacked";
      galleryToolItemHorizontalPyramidStacked.Title = "";
      appearance78.Image = global::Protractor.Client.ReportManager.Properties.Resources.Chart_Type_Horizontal_Pyramid_Stacked_Complete_3D_48;
      galleryToolItemHorizontalPyramidStackedComplete.Settings.Appearance = appearance78;
      galleryToolItemHorizontalPyramidStackedComplete.Tag = "HorizontalPyramidStackedComplete";
      galleryToolItemHorizontalPyramidStackedComplete.Title = "";
      popupGalleryToolChartTypeBar1.ItemsInternal.AddRange(new Infragistics.Win.UltraWinToolbars.GalleryToolItem[] {
            galleryToolItemBar,
            galleryToolItemBarStacked,
            galleryToolItemBarStackedComplete,
            galleryToolItemBar3D,
            galleryToolItemBarStacked3D,
            galleryToolItemBarStackedComplete3D,
            galleryToolItemHorizontalCylinder,
            galleryToolItemHorizontalCylinderStacked,
            galleryToolItemHorizontalCylinderStackedComplete,
            galleryToolItemHorizontalCone,
            galleryToolItemHorizontalConeStacked,
            galleryToolItemHorizontalConeStackedComplete,
            galleryToolItemHorizontalPyramid,
            galleryToolItemHorizontalPyramidStacked,
            galleryToolItemHorizontalPyramidStackedComplete});
      popupGalleryToolChartTypeBar1.MaxDropDownColumns = 6;
      popupGalleryToolChartTypeBar1.MaxPreviewColumns = 6;
      popupGalleryToolChartTypeBar1.MinDropDownColumns = 3;
      popupGalleryToolChartTypeBar1.PreferredDropDownColumns = 3;
      appearance79.Image = global::Protractor.Client.ReportManager.Properties.Resources.Chart_Bar_32;
      popupGalleryToolChartTypeBar1.SharedPropsInternal.AppearancesLarge.Appearance = appearance79;
      appearance80.Image = global::Protractor.Client.ReportManager.Properties.Resources.Chart_Bar_16;
      popupGalleryToolChartTypeBar1.SharedPropsInternal.AppearancesSmall.Appearance = appearance80;
      popupGalleryToolChartTypeBar1.SharedPropsInternal.Caption = "Bar";
      popupGalleryToolChartTypeBar1.ShowFilterBar = false;
      popupGalleryToolChartTypeBar1.ShowPreviewInRibbon = false;
      popupGalleryToolChartTypePie1.AllowResizeDropDown = false;
      popupGalleryToolChartTypePie1.GroupItemAreaPadding.Bottom = 3;
      popupGalleryToolChartTypePie1.GroupItemAreaPadding.Left = 3;
      popupGalleryToolChartTypePie1.GroupItemAreaPadding.Right = 3;
      popupGalleryToolChartTypePie1.GroupItemAreaPadding.Top = 3;
      popupGalleryToolChartTypePie1.GroupsInternal.AddRange(new Infragistics.Win.UltraWinToolbars.GalleryToolItemGroup[] {
            galleryToolItemGroup11,
            galleryToolItemGroup12});
      appearance81.Image = global::Protractor.Client.ReportManager.Properties.Resources.Chart_Type_Pie_48;
      galleryToolItemPie.Settings.Appearance = appearance81;
      galleryToolItemPie.Tag = "Pie";
      galleryToolItemPie.Title = "";
      appearance82.Image = global::Protractor.Client.ReportManager.Properties.Resources.Chart_Type_Pie_3D_48;
      galleryToolItemPie3D.Settings.Appearance = appearance82;
      galleryToolItemPie3D.Tag = "Pie3D";
      galleryToolItemPie3D.Title = "";
      appearance83.Image = global::Protractor.Client.ReportManager.Properties.Resources.Chart_Type_Doughnut_48;
      galleryToolItemDoughnut.Settings.Appearance = appearance83;
      galleryToolItemDoughnut.Tag = "Doughnut";
      galleryToolItemDoughnut.Title = "";
      appearance84.Image = global::Protractor.Client.ReportManager.Properties.Resources.Chart_Type_Doughnut_3D_48;
      galleryToolItemDoughnut3D.Settings.Appearance = appearance84;
      galleryToolItemDoughnut3D.Tag = "Doughnut3D";
      galleryToolItemDoughnut3D.Title = "";
      popupGalleryToolChartTypePie1.ItemsInternal.AddRange(new Infragistics.Win.UltraWinToolbars.GalleryToolItem[] {
            galleryToolItemPie,
            galleryToolItemPie3D,
            galleryToolItemDoughnut,
            galleryToolItemDoughnut3D});
      popupGalleryToolChartTypePie1.MaxDropDownColumns = 4;
      popupGalleryToolChartTypePie1.MaxPreviewColumns = 4;
      popupGalleryToolChartTypePie1.MinDropDownColumns = 2;
      popupGalleryToolChartTypePie1.PreferredDropDownColumns = 2;
      appearance85.Image = global::Protractor.Client.ReportManager.Properties.Resources.Chart_Pie_32;
      popupGalleryToolChartTypePie1.SharedPropsInternal.AppearancesLarge.Appearance = appearance85;
      appearance86.Image = global::Protractor.Client.ReportManager.Properties.Resources.Chart_Pie_16;
      popupGalleryToolChartTypePie1.SharedPropsInternal.AppearancesSmall.Appearance = appearance86;
      popupGalleryToolChartTypePie1.SharedPropsInternal.Caption = "Pie";
      popupGalleryToolChartTypePie1.ShowFilterBar = false;
      popupGalleryToolChartTypePie1.ShowPreviewInRibbon = false;
      popupGalleryToolChartTypeLine1.AllowResizeDropDown = false;
      popupGalleryToolChartTypeLine1.GroupItemAreaPadding.Bottom = 3;
      popupGalleryToolChartTypeLine1.GroupItemAreaPadding.Left = 3;
      popupGalleryToolChartTypeLine1.GroupItemAreaPadding.Right = 3;
      popupGalleryToolChartTypeLine1.GroupItemAreaPadding.Top = 3;
      popupGalleryToolChartTypeLine1.GroupsInternal.AddRange(new Infragistics.Win.UltraWinToolbars.GalleryToolItemGroup[] {
            galleryToolItemGroup13,
            galleryToolItemGroup14});
      appearance87.Image = global::Protractor.Client.ReportManager.Properties.Resources.Chart_Type_Line_48;
      galleryToolItemLine.Settings.Appearance = appearance87;
      galleryToolItemLine.Tag = "Line";
      galleryToolItemLine.Title = "";
      appearance88.Image = global::Protractor.Client.ReportManager.Properties.Resources.Chart_Type_Line_Stacked_48;
      galleryToolItemLineStacked.Settings.Appearance = appearance88;
      galleryToolItemLineStacked.Tag = "LineStacked";
      galleryToolItemLineStacked.Title = "";
      appearance89.Image = global::Protractor.Client.ReportManager.Properties.Resources.Chart_Type_Line_3D_48;
      galleryToolItemLine3D.Settings.Appearance = appearance89;
      galleryToolItemLine3D.Tag = "Line3D";
      galleryToolItemLine3D.Title = "";
      appearance90.Image = global::Protractor.Client.ReportManager.Properties.Resources.Chart_Type_Line_Stacked_3D_48;
      galleryToolItemLineStacked3D.Settings.Appearance = appearance90;
      galleryToolItemLineStacked3D.Tag = "LineStacked3D";
      galleryToolItemLineStacked3D.Title = "";
      popupGalleryToolChartTypeLine1.ItemsInternal.AddRange(new Infragistics.Win.UltraWinToolbars.GalleryToolItem[] {
            galleryToolItemLine,
            galleryToolItemLineStacked,
            galleryToolItemLine3D,
            galleryToolItemLineStacked3D});
      popupGalleryToolChartTypeLine1.MaxDropDownColumns = 4;
      popupGalleryToolChartTypeLine1.MaxPreviewColumns = 4;
      popupGalleryToolChartTypeLine1.MinDropDownColumns = 2;
      popupGalleryToolChartTypeLine1.PreferredDropDownColumns = 2;
      appearance91.Image = global::Protractor.Client.ReportManager.Properties.Resources.Chart_Line_32;
      popupGalleryToolChartTypeLine1.SharedPropsInternal.AppearancesLarge.Appearance = appearance91;
      appearance92.Image = global::Protractor.Client.ReportManager.Properties.Resources.Chart_Line_16;
      popupGalleryToolChartTypeLine1.SharedPropsInternal.AppearancesSmall.Appearance = appearance92;
      popupGalleryToolChartTypeLine1.SharedPropsInternal.Caption = "Line";
      popupGalleryToolChartTypeLine1.ShowFilterBar = false;
      popupGalleryToolChartTypeLine1.ShowPreviewInRibbon = false;
      popupGalleryToolChartTypeArea1.AllowResizeDropDown = false;
      popupGalleryToolChartTypeArea1.GroupItemAreaPadding.Bottom = 3;
      popupGalleryToolChartTypeArea1.GroupItemAreaPadding.Left = 3;
      popupGalleryToolChartTypeArea1.GroupItemAreaPadding.Right = 3;
      popupGalleryToolChartTypeArea1.GroupItemAreaPadding.Top = 3;
      popupGalleryToolChartTypeArea1.GroupsInternal.AddRange(new Infragistics.Win.UltraWinToolbars.GalleryToolItemGroup[] {
            galleryToolItemGroup15,
            galleryToolItemGroup16});
      appearance93.Image = global::Protractor.Client.ReportManager.Properties.Resources.Chart_Type_Area_48;
      galleryToolItemArea.Settings.Appearance = appearance93;
      galleryToolItemArea.Tag = "Area";
      galleryToolItemArea.Title = "";
      appearance94.Image = global::Protractor.Client.ReportManager.Properties.Resources.Chart_Type_Area_Stacked_48;
      galleryToolItemAreaStacked.Settings.Appearance = appearance94;
      galleryToolItemAreaStacked.Tag = "AreaStacked";
      galleryToolItemAreaStacked.Title = "";
      appearance95.Image = global::Protractor.Client.ReportManager.Properties.Resources.Chart_Type_Area_Stacked_Complete_48;
      galleryToolItemAreaStackedComplete.Settings.Appearance = appearance95;
      galleryToolItemAreaStackedComplete.Tag = "AreaStackedComplete";
      galleryToolItemAreaStackedComplete.Title = "";
      appearance96.Image = global::Protractor.Client.ReportManager.Properties.Resources.Chart_Type_Area_3D_48;
      galleryToolItemArea3D.Settings.Appearance = appearance96;
      galleryToolItemArea3D.Tag = "Area3D";
      galleryToolItemArea3D.Title = "";
      appearance97.Image = global::Protractor.Client.ReportManager.Properties.Resources.Chart_Type_Area_Stacked_3D_48;
      galleryToolItemAreaStacked3D.Settings.Appearance = appearance97;
      galleryToolItemAreaStacked3D.Tag = "AreaStacked3D";
      galleryToolItemAreaStacked3D.Title = "";
      appearance98.Image = global::Protractor.Client.ReportManager.Properties.Resources.Chart_Type_Area_Stacked_Complete_3D_48;
      galleryToolItemAreaStackedComplete3D.Settings.Appearance = appearance98;
      galleryToolItemAreaStackedComplete3D.Tag = "AreaStackedComplete3D";
      galleryToolItemAreaStackedComplete3D.Title = "";
      popupGalleryToolChartTypeArea1.ItemsInternal.AddRange(new Infragistics.Win.UltraWinToolbars.GalleryToolItem[] {
            galleryToolItemArea,
            galleryToolItemAreaStacked,
            galleryToolItemAreaStackedComplete,
            galleryToolItemArea3D,
            galleryToolItemAreaStacked3D,
            galleryToolItemAreaStackedComplete3D});
      popupGalleryToolChartTypeArea1.MaxDropDownColumns = 6;
      popupGalleryToolChartTypeArea1.MaxPreviewColumns = 6;
      popupGalleryToolChartTypeArea1.MinDropDownColumns = 3;
      popupGalleryToolChartTypeArea1.PreferredDropDownColumns = 3;
      appearance99.Image = global::Protractor.Client.ReportManager.Properties.Resources.Chart_Area_32;
      popupGalleryToolChartTypeArea1.SharedPropsInternal.AppearancesLarge.Appearance = appearance99;
      appearance100.Image = global::Protractor.Client.ReportManager.Properties.Resources.Chart_Area_16;
      popupGalleryToolChartTypeArea1.SharedPropsInternal.AppearancesSmall.Appearance = appearance100;
      popupGalleryToolChartTypeArea1.SharedPropsInternal.Caption = "Area";
      popupGalleryToolChartTypeArea1.ShowFilterBar = false;
      popupGalleryToolChartTypeArea1.ShowPreviewInRibbon = false;
      appearance101.Image = global::Protractor.Client.ReportManager.Properties.Resources.Sum_32;
      buttonToolSetSummary1.SharedPropsInternal.AppearancesLarge.Appearance = appearance101;
      appearance102.Image = global::Protractor.Client.ReportManager.Properties.Resources.Sum_16;
      buttonToolSetSummary1.SharedPropsInternal.AppearancesSmall.Appearance = appearance102;
      buttonToolSetSummary1.SharedPropsInternal.Caption = "Summary";
      popupMenuToolChartContextMenu.SharedPropsInternal.Caption = "Chart Context Menu";
      buttonToolEditChart1.InstanceProps.IsFirstInGroup = true;
      buttonToolRemoveChart1.InstanceProps.IsFirstInGroup = true;
      popupMenuToolChartContextMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuToolChangeChartType,
            buttonToolEditChart1,
            buttonToolRemoveChart1});
      appearance103.Image = global::Protractor.Client.ReportManager.Properties.Resources.Chart_Other_32;
      popupMenuToolChangeChartTypeMenu.SharedPropsInternal.AppearancesLarge.Appearance = appearance103;
      appearance104.Image = global::Protractor.Client.ReportManager.Properties.Resources.Chart_Other_16;
      popupMenuToolChangeChartTypeMenu.SharedPropsInternal.AppearancesSmall.Appearance = appearance104;
      popupMenuToolChangeChartTypeMenu.SharedPropsInternal.Caption = "Change Chart Type";
      popupMenuToolChangeChartTypeMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupGalleryToolChartTypeColumn2,
            popupGalleryToolChartTypeBar2,
            popupGalleryToolChartTypePie2,
            popupGalleryToolChartTypeArea2,
            popupGalleryToolChartTypeLine2});
      appearance105.Image = global::Protractor.Client.ReportManager.Properties.Resources.Field_Menu_Function_32;
      buttonToolCalculatedColumnsReport.SharedPropsInternal.AppearancesLarge.Appearance = appearance105;
      appearance106.Image = global::Protractor.Client.ReportManager.Properties.Resources.Field_Menu_Function_16;
      buttonToolCalculatedColumnsReport.SharedPropsInternal.AppearancesSmall.Appearance = appearance106;
      buttonToolCalculatedColumnsReport.SharedPropsInternal.Caption = "Calculated Columns";
      this.toolbarReport.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuToolReport,
            buttonToolExecuteReport1,
            buttonToolSaveLayout1,
            buttonToolColumnChooser,
            buttonToolClearSortOrder1,
            popupMenuToolDrillDownReports1,
            popupMenuToolGridContextMenuReport,
            buttonToolSetSortOrder2,
            buttonToolClearFilter1,
            buttonToolSetFilter2,
            buttonToolSetGroupBy2,
            buttonToolClearGroupBy1,
            buttonToolResetColumns1,
            buttonToolEditChart,
            buttonToolRemoveChart,
            popupGalleryToolChartTypeColumn1,
            buttonToolSaveLayoutAs1,
            popupGalleryToolChartTypeBar1,
            popupGalleryToolChartTypePie1,
            popupGalleryToolChartTypeLine1,
            popupGalleryToolChartTypeArea1,
            buttonToolSetSummary1,
            popupMenuToolChartContextMenu,
            popupMenuToolChangeChartTypeMenu,
            buttonToolCalculatedColumnsReport});
      this.toolbarReport.GalleryToolItemClick += new Infragistics.Win.UltraWinToolbars.GalleryToolItemEventHandler(this.toolbarReport_GalleryToolItemClick);
      this.toolbarReport.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.toolbarReport_ToolClick);
      // 
      // _ReportForm_Toolbars_Dock_Area_Right
      // 
      this._ReportForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._ReportForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
      this._ReportForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
      this._ReportForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
      this._ReportForm_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 8;
      this._ReportForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(792, 159);
      this._ReportForm_Toolbars_Dock_Area_Right.Name = "_ReportForm_Toolbars_Dock_Area_Right";
      this._ReportForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(8, 433);
      this._ReportForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.toolbarReport;
      // 
      // _ReportForm_Toolbars_Dock_Area_Top
      // 
      this._ReportForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._ReportForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
      this._ReportForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
      this._ReportForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
      this._ReportForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
      this._ReportForm_Toolbars_Dock_Area_Top.Name = "_ReportForm_Toolbars_Dock_Area_Top";
      this._ReportForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(800, 159);
      this._ReportForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.toolbarReport;
      // 
      // _ReportForm_Toolbars_Dock_Area_Bottom
      // 
      this._ReportForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._ReportForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
      this._ReportForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
      this._ReportForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
      this._ReportForm_Toolbars_Dock_Area_Bottom.InitialResizeAreaExtent = 8;
      this._ReportForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 592);
      this._ReportForm_Toolbars_Dock_Area_Bottom.Name = "_ReportForm_Toolbars_Dock_Area_Bottom";
      this._ReportForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(800, 8);
      this._ReportForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.toolbarReport;
      // 
      // windowDockingArea1
      // 
      this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Top;
      this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.windowDockingArea1.Location = new System.Drawing.Point(4, 168);
      this.windowDockingArea1.Name = "windowDockingArea1";
      this.windowDockingArea1.Owner = this.dockManager;
      this.windowDockingArea1.Size = new System.Drawing.Size(792, 237);
      this.windowDockingArea1.TabIndex = 0;
      //
      // ReportForm
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(800, 600);
      this.Controls.Add(this._ReportFormAutoHideControl);
      this.Controls.Add(this.tabReport);
      this.Controls.Add(this.windowDockingArea1);
      this.Controls.Add(this._ReportFormUnpinnedTabAreaBottom);
      this.Controls.Add(this._ReportFormUnpinnedTabAreaTop);
      this.Controls.Add(this._ReportFormUnpinnedTabAreaLeft);
      this.Controls.Add(this._ReportFormUnpinnedTabAreaRight);
      this.Controls.Add(this._ReportForm_Toolbars_Dock_Area_Left);
      this.Controls.Add(this._ReportForm_Toolbars_Dock_Area_Right);
      this.Controls.Add(this._ReportForm_Toolbars_Dock_Area_Bottom);
      this.Controls.Add(this._ReportForm_Toolbars_Dock_Area_Top);
      this.Name = "ReportForm";
      this.Text = "Report";
      this.Activated += new System.EventHandler(this.ReportForm_Activated);
      this.Deactivate += new System.EventHandler(this.ReportForm_Deactivate);
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ReportForm_FormClosed);
      this.Load += new System.EventHandler(this.ReportForm_Load);
      this.Resize += new System.EventHandler(this.ReportForm_Resize);
      this.tabPageReport.ResumeLayout(false);
      this.panelGrid.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gridReport)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.calcManager)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dataSourceReport)).EndInit();
      this.panelInformationBar.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dockManager)).EndInit();
      this._ReportFormAutoHideControl.ResumeLayout(false);
      this.dockableWindow1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.layoutManager)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tabReport)).EndInit();
      this.tabReport.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.toolbarReport)).EndInit();
      this.ResumeLayout(false);

    }
  }

  
}
