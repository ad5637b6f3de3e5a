/*
 * Renders an Infragistics UltraGrid band, or a chart control, into an Infragistics Documents
 * report section. For a grid, BuildReportColumnInformation collects the visible columns, sizes
 * them and sorts them by on-screen order. BuildReportColumnSections then packs them into page-wide
 * column sections, which an optional fit-to-pages pass shrinks. Each section becomes its own
 * report grid with a repeating header, followed by rows that ExportGridRows and ExportGridRow walk
 * recursively through group-by rows, data rows and summary rows. The text styles and backgrounds
 * are instance state shared by every export, and resizing changes the style fonts in place, so the
 * scaling carries over to later exports on the same instance.
 */
using System;
using System.Collections.Generic;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Documents.Reports.Document;
using Infragistics.Documents.Reports.Graphics;
using Infragistics.Documents.Reports.Report;
using Infragistics.Documents.Reports.Report.Grid;
using Infragistics.Documents.Reports.Report.Section;
using Infragistics.Documents.Reports.Report.Text;
using Protractor.Client.ReportManager.Controls;

namespace Protractor.Client.ReportManager.Export
{
  internal class ReportExporter
  {
    #region Private Members

    /// <summary>
    /// Multiplier applied to every grid column and header dimension when it becomes a report size,
    /// so a column 100 wide becomes 75 wide in the report.
    /// </summary>
    private const float _gridSizeFactor = 0.75f;
    private Style _styleHeaderText;
    private Style _styleGroupByText;
    private Style _styleSummaryText;
    private Style _styleCellText;
    private Background _backgroundHeader;
    private Background _backgroundGroupByRow;
    private Background _backgroundSummaryRow;
    private Background _backgroundDataRow;

    /// <summary>
    /// Layout data for one grid export: all printable columns in display order, plus their split
    /// into column sections keyed 0, 1, 2 … in page order.
    /// </summary>
    private class GridPrintData
    {
      public ColumnPrintDataCollection Columns = new ColumnPrintDataCollection();
      public Dictionary<int, ColumnPrintDataCollection> ColumnSections = new Dictionary<int, ColumnPrintDataCollection>();

      public GridPrintData()
      {
        // Key 0 must exist before packing starts, because BuildReportColumnSections adds the first
        // column to section 0 without checking for it.
        this.ResetColumnSections();
      }

      /// <summary>
      /// Sum of each column's wider extent, header or cell. This matches the width
      /// BuildReportColumnSections uses when packing, so the fit-to-pages factor is computed on the
      /// same basis.
      /// </summary>
      public float TotalWidth
      {
        get
        {
          float result = 0;
          foreach (ColumnPrintData data in this.Columns)
            result += Math.Max(data.HeaderSize.Width, data.CellSize.Width);
          return result;
        }
      }

      public void ResetColumnSections()
      {
        this.ColumnSections.Clear();
        this.ColumnSections.Add(0, new ColumnPrintDataCollection());
      }
    }

    /// <summary>
    /// Per-column print geometry. Sizes and paddings are mutated in place by every resize pass, and
    /// ScaleFactor keeps the product of all resize factors applied so far.
    /// </summary>
    private class ColumnPrintData
    {
      public UltraGridColumn Column;
      public int SectionIndex;
      public Infragistics.Documents.Reports.Graphics.Size HeaderSize = new Infragistics.Documents.Reports.Graphics.Size();
      public Infragistics.Documents.Reports.Graphics.Size CellSize = new Infragistics.Documents.Reports.Graphics.Size();
      public Paddings Paddings = new Paddings();
      public float ScaleFactor = 1;
    }

    private class ColumnPrintDataCollection : List<ColumnPrintData>
    {
      public ColumnPrintDataCollection()
        : base()
      {
      }
    }

    #endregion //Private Members

    #region Constructor

    /// <summary>
    /// Default look: bold white header text on dark gray, bold black summary text on a light gray,
    /// and plain black text for group-by rows and data cells, all in 8.25 pt Arial.
    /// </summary>
    public ReportExporter()
    {
      this._styleHeaderText = new Style(new Font("Arial", 8.25f, FontStyle.Bold), Brushes.White);
      this._styleGroupByText = new Style(new Font("Arial", 8.25f), Brushes.Black);
      this._styleSummaryText = new Style(new Font("Arial", 8.25f, FontStyle.Bold), Brushes.Black);
      this._styleCellText = new Style(new Font("Arial", 8.25f), Brushes.Black);
      this._backgroundHeader = new Background(new Color(System.Drawing.Color.DarkGray));
      this._backgroundGroupByRow = new Background(new Color(System.Drawing.Color.LightGray));
      this._backgroundSummaryRow = new Background(new Color(System.Drawing.Color.FromArgb(220,220,220)));
      this._backgroundDataRow = new Background(new Color(System.Drawing.Color.White));
    }

    #endregion //Constructor

    #region Public Properties

    /// <summary>
    /// Any style assigned here is the object whose font size BuildReportColumnSections later
    /// multiplies, so a shared style instance is resized along with the export.
    /// </summary>
    public Style HeaderTextStyle
    {
      get { return this._styleHeaderText; }
      set { this._styleHeaderText = value; }
    }

    public Style GroupByTextStyle
    {
      get { return this._styleGroupByText; }
      set { this._styleGroupByText = value; }
    }

    public Style SummaryTextStyle
    {
      get { return this._styleSummaryText; }
      set { this._styleSummaryText = value; }
    }

    public Style CellTextStyle
    {
      get { return this._styleCellText; }
      set { this._styleCellText = value; }
    }

    public Background HeaderBackground
    {
      get { return this._backgroundHeader; }
      set { this._backgroundHeader = value; }
    }

    public Background GroupByBackground
    {
      get { return this._backgroundGroupByRow; }
      set { this._backgroundGroupByRow = value; }
    }

    public Background SummaryBackground
    {
      get { return this._backgroundSummaryRow; }
      set { this._backgroundSummaryRow = value; }
    }

    public Background DataRowBackground
    {
      get { return this._backgroundDataRow; }
      set { this._backgroundDataRow = value; }
    }

    #endregion //Public Properties

    #region Public Methods

    /// <summary>
    /// Fits a chart into one page of the section: the page height minus the header, footer and a
    /// small margin, at the full printable width.
    /// </summary>
    public void ExportChartToSection(ISection section, ReportChartControl chartControl, float headerHeight, float footerHeight)
    {
      // The size change below is made on this separate control and never on chartControl itself.
      // The using block disposes it once the image has been taken.
      using (ReportChartControl innerControl = new ReportChartControl(chartControl))
      {
        System.Drawing.Size sectionPrintableSize = this.GetSectionPrintableSize(section);
        //adjust to height of page because we want to print the chart as a whole (avoid splitting rows or columns in two sections)
        sectionPrintableSize.Height -= (int)headerHeight;
        sectionPrintableSize.Height -= (int)footerHeight;
        sectionPrintableSize.Height -= 5;//avoid problems when the sectionPrintableSize has the exact height of the chart
        // Converts the printable points to pixels at 150 per 72 units. For example, 540 wide
        // becomes 540 / 72 * 150 = 1125 pixels.
        System.Drawing.Size chartSize = new System.Drawing.Size((int)(sectionPrintableSize.Width / 72f * 150), (int)(sectionPrintableSize.Height / 72f * 150));
        // The bitmap is rendered at three times the control size, 3375 pixels in the example
        // above, and then shrunk to the page width below for a sharper image.
        System.Drawing.Size imageSize = new System.Drawing.Size(chartSize.Width * 3, chartSize.Height * 3);
        innerControl.Size = chartSize;

        // Add the Image to the section.
        IImage image1 = section.AddImage(new Infragistics.Documents.Reports.Graphics.Image(innerControl.GetImage(imageSize)));
        // Fixing only the width while keeping the ratio lets the height follow the chart's
        // proportions.
        image1.KeepRatio = true;
        image1.Width = new FixedWidth(sectionPrintableSize.Width);
      }
    }

    /// <summary>
    /// fitToPages of 0 or less disables shrinking. Otherwise the columns are scaled down until they
    /// span no more than that many column sections, but they are never scaled up.
    /// </summary>
    public void ExportGridBandToSection(ISection section, UltraGridBand gridBand, bool exportCollapsedRows, int fitToPages, float headerHeight, float footerHeight)
    {
      GridPrintData gridPrintData = this.BuildReportColumnInformation(section, gridBand.Columns);
      //the case when gridPrintData.TotalWidth is less than the page width has to be covered in order not to scale up the grid in those cases
      if (fitToPages > 0 && gridPrintData.ColumnSections.Count > fitToPages)
      {
        float pageWidth = this.GetSectionPrintableSizeF(section).Width;
        pageWidth *= fitToPages;
        // For example, a page 500 wide with fitToPages 2 and a TotalWidth of 1500 gives a factor
        // of 1000 / 1500 ≈ 0.67, applied to the already built sizes.
        float resizeFactor = pageWidth / gridPrintData.TotalWidth;
        this.BuildReportColumnSections(section, gridPrintData, resizeFactor);
        // Each retry multiplies the current, already shrunk sizes and fonts by 0.95, so the scale
        // compounds until the section count fits. The count can overshoot here because packing
        // uses a truncated page width minus 2, while the factor used the exact float width.
        while (gridPrintData.ColumnSections.Count > fitToPages)//just in case there is a rounding issue
          this.BuildReportColumnSections(section, gridPrintData, .95f); //try with 95% of current scale
      }
      // Sections are read by index from 0 to Count-1, which relies on the packing step creating
      // contiguous keys.
      for (int i = 0; i < gridPrintData.ColumnSections.Keys.Count; i++)
      {
        // Add a grid to the section.
        IGrid grid = section.AddGrid();
        // Set the grid header to repeat on each grid page.
        grid.Header.Repeat = true;
        // Create the grid requisite column number.
        foreach (ColumnPrintData colData in gridPrintData.ColumnSections[i])
          grid.AddColumn().Width = new FixedWidth(colData.HeaderSize.Width);
        // Create the grid header.
        foreach (ColumnPrintData colData in gridPrintData.ColumnSections[i])
        {
          // Create a Header Cell.
          IGridCell cell = grid.Header.AddCell();
          cell.Paddings = colData.Paddings;
          cell.Height = new FixedHeight(colData.HeaderSize.Height);
          cell.Background = this._backgroundHeader;
          cell.Alignment.Horizontal = Alignment.Left;
          cell.Alignment.Vertical = Alignment.Middle;
          cell.Borders.All = new Border(new Pen(new Color(System.Drawing.Color.Black)));
          // Set the Cell Content.
          IText text = cell.AddText();
          text.Style = this._styleHeaderText;
          text.Width = new FixedWidth(colData.HeaderSize.Width - cell.Paddings.Left - cell.Paddings.Right);
          // Trims the caption until it fits the header height left after the top and bottom
          // paddings.
          AddTextContentFitHeight(text, colData.Column.Header.Caption, (colData.HeaderSize.Height - cell.Paddings.Top - cell.Paddings.Bottom));
          text.Height = new FixedHeight(colData.HeaderSize.Height - cell.Paddings.Top - cell.Paddings.Bottom);
        }
        // Every column section repeats all the rows, showing only that section's columns, and a
        // page break separates one section from the next.
        this.ExportGridRows(grid, gridBand, gridPrintData.ColumnSections[i], exportCollapsedRows);
        if (i < gridPrintData.ColumnSections.Keys.Count - 1)
          section.AddPageBreak();
      }
    }

    #endregion //Public Methods

    #region Private Methods

    /// <summary>
    /// Exports the grid records content.
    /// </summary>
    /// <param name="exportCollapsedRows">if true, the collapsed rows will be exported as well</param>
    private void ExportGridRows(IGrid grid, UltraGridBand gridBand, ColumnPrintDataCollection columns, bool exportCollapsedRows)
    {
      // The layout's summary area flags decide whether the band-level summary row is printed
      // before the rows, after them, or both.
      SummaryDisplayAreas summaryDisplayArea = gridBand.Layout.Override.SummaryDisplayArea;
      //Print summaries above the field element if needed
      if ((summaryDisplayArea & SummaryDisplayAreas.TopFixed) > 0)
        this.ExportGridSummaryRow(grid, gridBand.Layout.Rows, columns);

      foreach (UltraGridRow gridRow in gridBand.Layout.Rows)
        this.ExportGridRow(grid, gridRow, columns, exportCollapsedRows);
      
      //Print summaries below the field element if needed
      if ((summaryDisplayArea & SummaryDisplayAreas.BottomFixed) > 0)
        this.ExportGridSummaryRow(grid, gridBand.Layout.Rows, columns);
    }

    /// <summary>
    /// Overload for the rows under a group-by row. When the GroupByRowsFooter flag is set, the
    /// group's summary row is printed before its rows.
    /// </summary>
    private void ExportGridRows(IGrid grid, UltraGridChildBand gridBand, ColumnPrintDataCollection columns, bool exportCollapsedRows)
    {
      if ((gridBand.Band.Layout.Override.SummaryDisplayArea & SummaryDisplayAreas.GroupByRowsFooter) > 0)
      {
        this.ExportGridSummaryRow(grid, gridBand.Rows, columns);
      }
      foreach (UltraGridRow gridRow in gridBand.Rows)
        this.ExportGridRow(grid, gridRow, columns, exportCollapsedRows);
    }

    private void ExportGridRow(IGrid grid, UltraGridRow gridRow, ColumnPrintDataCollection columns, bool exportCollapsedRows)
    {
      // Filtered-out rows, and so any children of a filtered-out group, are skipped entirely.
      if (gridRow.IsFilteredOut)
        return;
      if (gridRow.IsGroupByRow)
      {
        // A group-by row becomes a single cell that spans every column of the current section,
        // sized and padded like the section's first column.
        IGridCell groupByCell = grid.AddRow().AddCell();
        groupByCell.ColSpan = columns.Count;
        groupByCell.Paddings = columns[0].Paddings;
        groupByCell.Height = new FixedHeight(columns[0].CellSize.Height);
        groupByCell.Background = this._backgroundGroupByRow;
        groupByCell.Alignment.Horizontal = Alignment.Left;
        groupByCell.Alignment.Vertical = Alignment.Middle;
        groupByCell.Borders.All = new Border(new Pen(new Color(System.Drawing.Color.Black)));
        IText groupByText = groupByCell.AddText();
        groupByText.Style = this._styleGroupByText;
        AddTextContentFitHeight(groupByText, gridRow.Description, columns[0].CellSize.Height - groupByCell.Paddings.Top - groupByCell.Paddings.Bottom);
        groupByText.Height = new FixedHeight(columns[0].CellSize.Height - groupByCell.Paddings.Top - groupByCell.Paddings.Bottom);
        // Only the first child band is walked, and only when collapsed rows are requested or the
        // group is expanded in the grid.
        if (gridRow.HasChild() && (exportCollapsedRows || gridRow.IsExpanded))
          this.ExportGridRows(grid, gridRow.ChildBands[0], columns, exportCollapsedRows);
      }
      else if (gridRow.IsDataRow)
      {
        IGridRow dataGridRow = grid.AddRow();
        foreach (ColumnPrintData colData in columns)
        {
          // Looks up the cell by the column object, so each section prints only its own columns in
          // section order.
          UltraGridCell gridCell = gridRow.Cells[colData.Column];
          IGridCell dataGridCell = dataGridRow.AddCell();
          dataGridCell.Paddings = colData.Paddings;
          dataGridCell.Height = new FixedHeight(colData.CellSize.Height);
          dataGridCell.Background = this._backgroundDataRow;
          dataGridCell.Alignment.Horizontal = Alignment.Left;
          dataGridCell.Alignment.Vertical = Alignment.Middle;
          dataGridCell.Borders.All = new Border(new Pen(new Color(System.Drawing.Color.Black)));
          //Boolean columns as a check box

          if (gridCell.Column.DataType.FullName == "System.Boolean")
          {
            dataGridCell.Alignment.Horizontal = Alignment.Center;
            dataGridCell.Alignment.Vertical = Alignment.Middle;
            if (Convert.ToBoolean(gridCell.Value))
            {
              IImage imageCheckBox = dataGridCell.AddImage(new Infragistics.Documents.Reports.Graphics.Image(Protractor.Client.ReportManager.Properties.Resources.Check_Box_Checked_16));
              imageCheckBox.KeepRatio = true;
              imageCheckBox.Width = new FixedWidth(10);
              imageCheckBox.Height = new FixedHeight(10);
              imageCheckBox.Paddings = new Paddings(0, 0, 1, 0);
            }
            else
            {
              IImage checkBox = dataGridCell.AddImage(new Infragistics.Documents.Reports.Graphics.Image(Protractor.Client.ReportManager.Properties.Resources.Check_Box_Unchecked_16));
              checkBox.KeepRatio = true;
              checkBox.Width = new FixedWidth(10);
              checkBox.Height = new FixedHeight(10);
              checkBox.Paddings = new Paddings(0, 0, 1, 0);
            }
          }
          else
          {
            // The text width is the cell width minus the horizontal paddings, so measuring in
            // AddTextContentFitHeight wraps at the real cell width.
            IText dataCellText = dataGridCell.AddText();
            dataCellText.Style = this._styleCellText;
            dataCellText.Width = new FixedWidth(colData.CellSize.Width - dataGridCell.Paddings.Left - dataGridCell.Paddings.Right);
            AddTextContentFitHeight(dataCellText, gridCell.Text, (colData.CellSize.Height - dataGridCell.Paddings.Top - dataGridCell.Paddings.Bottom));
            dataCellText.Height = new FixedHeight(colData.CellSize.Height - dataGridCell.Paddings.Top - dataGridCell.Paddings.Bottom);
          }
        }          
      }
    }

    /// <summary>
    /// Shortens textContent one trailing character at a time, measuring after each try, until its
    /// height is at most height. For example, "Quarterly" that is too tall is retried as
    /// "Quarterl", "Quarter" and so on. If even the empty string is too tall, the loop clears the
    /// text and leaves it without content. The width must already be set for the measuring to wrap
    /// correctly.
    /// </summary>
    private void AddTextContentFitHeight(IText text, string textContent, float height)
    {      
      text.AddContent(textContent);
      Infragistics.Documents.Reports.Graphics.Size contentSize;      
      int lengthReduction = 0;
      for (contentSize = text.Measure(); contentSize.Height > height; contentSize = text.Measure())
      {                
        text.Clear();        
        lengthReduction++;        
        if (lengthReduction > textContent.Length)
          break;
        text.AddContent(textContent.Remove(textContent.Length - lengthReduction));        
      }
    }

    private void ExportGridSummaryRow(IGrid grid, RowsCollection rows, ColumnPrintDataCollection columns)
    {
      // Rows without any summary values get no summary row.
      if (rows.SummaryValues.Count <= 0)
        return;

      // The row height is the tallest summary's line count times the cell height. For example,
      // summaries of 1 and 3 lines with cells 15 high give a row 45 high.
      int lines = 1;//minimum lines         
      for (int i = 0; i < rows.Band.Summaries.Count; i++)
      {
        if (rows.Band.Summaries[i].Lines > lines)
          lines = rows.Band.Summaries[i].Lines;
      }

      IGridRow summaryRow = grid.AddRow();
      foreach (ColumnPrintData colData in columns)
      {
        // Add summary row
        IGridCell dataGridCell = summaryRow.AddCell();
        dataGridCell.Paddings = colData.Paddings;
        // The cell keeps the single-line height, while its text is allowed the multi-line height
        // set below.
        dataGridCell.Height = new FixedHeight(colData.CellSize.Height);
        dataGridCell.Background = this._backgroundSummaryRow;
        dataGridCell.Alignment.Horizontal = Alignment.Left;
        dataGridCell.Alignment.Vertical = Alignment.Middle;
        dataGridCell.Borders.All = new Border(new Pen(new Color(System.Drawing.Color.Black)));
        IText dataCellText = dataGridCell.AddText();        
        dataCellText.Style = this._styleSummaryText;
        dataCellText.Width = new FixedWidth(colData.CellSize.Width - dataGridCell.Paddings.Left - dataGridCell.Paddings.Right);
        dataCellText.Height = new FixedHeight(colData.CellSize.Height * lines - dataGridCell.Paddings.Top - dataGridCell.Paddings.Bottom);        
        // Summaries are matched to columns by column key, so a column without a summary under its
        // own key prints a blank cell.
        if (!rows.Band.Summaries.Exists(colData.Column.Key))
        {
          dataCellText.AddContent(" ");//add whitespace as without a text, an exception would appear
        }
        else
        {
          SummarySettings summaryDeSettings = rows.Band.Summaries[colData.Column.Key];
          SummaryValue summaryValue = rows.SummaryValues[summaryDeSettings];

          if (summaryValue == null)
          {
            dataCellText.AddContent(" ");//add whitespace as without a text, an exception would appear
          }
          else
          {
            dataCellText.AddContent(summaryValue.SummaryText);
            // The text height is shrunk to the measured content height where possible. A failed
            // measure is ignored and the multi-line height stays in place.
            try
            {
              Infragistics.Documents.Reports.Graphics.Size textSize = dataCellText.Measure();
              dataCellText.Height = new Infragistics.Documents.Reports.Report.FixedHeight(textSize.Height);
            }
            catch { }
          }
        }
      }
      // The whole row takes the first column's cell height times the line count.
      summaryRow.Height = new FixedHeight(columns[0].CellSize.Height * lines);
    }

    /// <summary>
    /// Builds the column list for a band, then packs it once at scale 1. That first pass already
    /// clamps over-wide columns to the page width.
    /// </summary>
    private GridPrintData BuildReportColumnInformation(ISection section, ColumnsCollection gridColumns)
    {
      GridPrintData result = new GridPrintData();
      foreach (UltraGridColumn column in gridColumns)
      {
        // Hidden columns are left out of the print data completely.
        if (column.Hidden)
          continue;
        ColumnPrintData colPrintData = new ColumnPrintData();
        colPrintData.Column = column;
        // Without a row layout, the header and the cell both take the column width and the header
        // height. With a row layout, the resolved label and cell sizes are used instead.
        if (column.Band.RowLayoutStyle == RowLayoutStyle.None)
        {
          colPrintData.HeaderSize = new Infragistics.Documents.Reports.Graphics.Size(column.Width * _gridSizeFactor, column.Header.Height * _gridSizeFactor);
          colPrintData.CellSize = new Infragistics.Documents.Reports.Graphics.Size(column.Width * _gridSizeFactor, column.Header.Height * _gridSizeFactor);
        }
        else
        {
          colPrintData.HeaderSize = new Infragistics.Documents.Reports.Graphics.Size(column.RowLayoutColumnInfo.ActualLabelSize.Width * _gridSizeFactor, column.RowLayoutColumnInfo.ActualLabelSize.Height * _gridSizeFactor);
          colPrintData.CellSize = new Infragistics.Documents.Reports.Graphics.Size(column.RowLayoutColumnInfo.ActualCellSize.Width * _gridSizeFactor, column.RowLayoutColumnInfo.ActualCellSize.Height * _gridSizeFactor);
        }
        colPrintData.Paddings = new Paddings(4, 4, 2, 2);
        colPrintData.ScaleFactor = 1;
        colPrintData.SectionIndex = 0; //Default is first section page
        result.Columns.Add(colPrintData);
      }

      // Sorting must run before packing, because sections are filled left to right in list order.
      result.Columns.Sort(this.CompareColumnPrintDataByVisibleOrder);
      this.BuildReportColumnSections(section, result, 1);
      return result;
    }

    /// <summary>
    /// Multiplies every column size, padding and the header, group-by and cell font sizes by
    /// resizeFactor, then greedily packs the columns into page-wide sections. A factor of 1 only
    /// clamps and repacks.
    /// </summary>
    private void BuildReportColumnSections(ISection section, GridPrintData gridPrintData, float resizeFactor)
    {
      float printablePageWidth;
      int columnSectionIndex;
      float columnSectionSize;

      System.Drawing.Size printablePageSize = this.GetSectionPrintableSize(section);
      // The truncated page width minus 2 leaves a small margin against rounding in the rendered
      // widths.
      printablePageWidth = printablePageSize.Width - 2; //subtract a little in order to avoid cut when rounding

      // Initialize the column print section dictionary.
      gridPrintData.ResetColumnSections();

      //Resize fonts
      this._styleHeaderText.Font.Size = this._styleHeaderText.Font.Size * resizeFactor;
      this._styleGroupByText.Font.Size = this._styleGroupByText.Font.Size * resizeFactor;
      this._styleCellText.Font.Size = this._styleCellText.Font.Size * resizeFactor;

      foreach (ColumnPrintData column in gridPrintData.Columns)
      {
        column.HeaderSize.Width = column.HeaderSize.Width * resizeFactor;
        column.HeaderSize.Height = column.HeaderSize.Height * resizeFactor;
        column.CellSize.Width = column.CellSize.Width * resizeFactor;
        column.CellSize.Height = column.CellSize.Height * resizeFactor;
        column.Paddings.Left = column.Paddings.Left * resizeFactor;
        column.Paddings.Right = column.Paddings.Right * resizeFactor;
        column.Paddings.Top = column.Paddings.Top * resizeFactor;
        column.Paddings.Bottom = column.Paddings.Bottom * resizeFactor;
        column.ScaleFactor = column.ScaleFactor * resizeFactor;
        // Clamping makes any single column fit on a page, so the first column always fits in
        // section 0 and no section is ever left empty.
        if (column.HeaderSize.Width > printablePageWidth)
          column.HeaderSize.Width = printablePageWidth;
        if (column.CellSize.Width > printablePageWidth)
          column.CellSize.Width = printablePageWidth;
      }

      // Count the columns sections.	      
      columnSectionIndex = 0;
      columnSectionSize = 0;
      foreach (ColumnPrintData column in gridPrintData.Columns)
      {
        float columnWidth = Math.Max(column.HeaderSize.Width, column.CellSize.Width);
        // Check the current sectionm size to add the column to it.
        if (columnSectionSize + columnWidth <= printablePageWidth)
        {
          column.SectionIndex = columnSectionIndex;
          gridPrintData.ColumnSections[columnSectionIndex].Add(column);
          columnSectionSize += columnWidth;
        }
        else
        {
          columnSectionIndex++;
          gridPrintData.ColumnSections.Add(columnSectionIndex, new ColumnPrintDataCollection());
          column.SectionIndex = columnSectionIndex;
          gridPrintData.ColumnSections[columnSectionIndex].Add(column);
          columnSectionSize = columnWidth;
        }
      }
    }

    /// <summary>
    /// The layout style is read from x's band only, which assumes both columns come from the same
    /// band, as in BuildReportColumnInformation.
    /// </summary>
    private int CompareColumnPrintDataByVisibleOrder(ColumnPrintData x, ColumnPrintData y)
    {
      if (x.Column.Band.RowLayoutStyle == RowLayoutStyle.None)
        return x.Column.Header.VisiblePosition.CompareTo(y.Column.Header.VisiblePosition);
      else
        return x.Column.RowLayoutColumnInfo.OriginXResolved.CompareTo(y.Column.RowLayoutColumnInfo.OriginXResolved);
    }

    /// <summary>
    /// Gets the page printable size.
    /// </summary>
    /// <param name="section">The document section</param>
    private System.Drawing.Size GetSectionPrintableSize(ISection section)
    {
      return this.GetSectionPrintableSizeF(section).ToSize();
    }     

    /// <summary>
    /// Gets the page printable size.
    /// </summary>
    /// <param name="section">The document section</param>
    private System.Drawing.SizeF GetSectionPrintableSizeF(ISection section)
    {
      float printablePageWidth = 0.0f;
      float printablePageHeight = 0.0f;

      if (section.PageOrientation == PageOrientation.Portrait)
      {
        printablePageWidth = section.PageSize.Width;
        printablePageHeight = section.PageSize.Height;
      }
      else
      {
        printablePageWidth = section.PageSize.Height;
        printablePageHeight = section.PageSize.Width;
      }
      printablePageWidth -= section.PageMargins.Left;
      printablePageWidth -= section.PageMargins.Right;
      printablePageHeight -= section.PageMargins.Top;
      printablePageHeight -= section.PageMargins.Bottom;
      printablePageWidth -= section.PagePaddings.Left;
      printablePageWidth -= section.PagePaddings.Right;
      printablePageHeight -= section.PagePaddings.Top;
      printablePageHeight -= section.PagePaddings.Bottom;

      return new System.Drawing.SizeF(printablePageWidth, printablePageHeight);
    }

    #endregion //Private Methods
  }
}
