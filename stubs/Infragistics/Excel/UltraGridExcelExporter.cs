// Stands in for the Infragistics grid Excel exporter: writes a grid's column headers, its visible
// rows (group-by rows with their child rows) and summary rows into a workbook, raising an event
// for each header cell, header row, cell, row and summary cell, then saves the workbook file.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Infragistics.Documents.Excel;

namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
    public delegate void ExportStartedEventHandler(object sender, ExportStartedEventArgs e);
    public delegate void HeaderCellExportedEventHandler(object sender, HeaderCellExportedEventArgs e);
    public delegate void HeaderRowExportedEventHandler(object sender, HeaderRowExportedEventArgs e);
    public delegate void CellExportedEventHandler(object sender, CellExportedEventArgs e);
    public delegate void RowExportedEventHandler(object sender, RowExportedEventArgs e);
    public delegate void SummaryCellExportedEventHandler(object sender, SummaryCellExportedEventArgs e);

    public class ExportStartedEventArgs : EventArgs
    {
        internal ExportStartedEventArgs(Workbook workbook) { Workbook = workbook; }
        public Workbook Workbook { get; }
    }

    public class HeaderCellExportedEventArgs : EventArgs
    {
        internal HeaderCellExportedEventArgs(Worksheet sheet, int row, int column) { CurrentWorksheet = sheet; CurrentRowIndex = row; CurrentColumnIndex = column; }
        public Worksheet CurrentWorksheet { get; }
        public int CurrentRowIndex { get; }
        public int CurrentColumnIndex { get; }
    }

    public class HeaderRowExportedEventArgs : EventArgs
    {
        internal HeaderRowExportedEventArgs(Worksheet sheet, int row) { CurrentWorksheet = sheet; CurrentRowIndex = row; }
        public Worksheet CurrentWorksheet { get; }
        public int CurrentRowIndex { get; }
    }

    public class CellExportedEventArgs : EventArgs
    {
        internal CellExportedEventArgs(Worksheet sheet, int row, int column, UltraGridColumn gridColumn) { CurrentWorksheet = sheet; CurrentRowIndex = row; CurrentColumnIndex = column; GridColumn = gridColumn; }
        public Worksheet CurrentWorksheet { get; }
        public int CurrentRowIndex { get; }
        public int CurrentColumnIndex { get; }
        public UltraGridColumn GridColumn { get; }
    }

    public class SummaryCellExportedEventArgs : EventArgs
    {
        internal SummaryCellExportedEventArgs(Worksheet sheet, int row, int column) { CurrentWorksheet = sheet; CurrentRowIndex = row; CurrentColumnIndex = column; }
        public Worksheet CurrentWorksheet { get; }
        public int CurrentRowIndex { get; }
        public int CurrentColumnIndex { get; }
    }

    /// <summary>Raised after a row, with the index already past it; a handler may move the export on to another sheet and row.</summary>
    public class RowExportedEventArgs : EventArgs
    {
        internal RowExportedEventArgs(Workbook workbook, Worksheet sheet, int row, UltraGridRow gridRow) { Workbook = workbook; CurrentWorksheet = sheet; CurrentRowIndex = row; GridRow = gridRow; }
        public Workbook Workbook { get; }
        public Worksheet CurrentWorksheet { get; set; }
        public int CurrentRowIndex { get; set; }
        public UltraGridRow GridRow { get; }
    }

    public class UltraGridExcelExporter : Component
    {
        private Workbook _workbook;
        private Worksheet _sheet;
        private int _row;
        private List<UltraGridColumn> _columns;
        private UltraGridBand _band;

        /// <summary>
        /// This stub stores the palette mode but never reads it, while Infragistics applies it to
        /// the palette of the exported workbook.
        /// </summary>
        public WorkbookPaletteMode DefaultWorkbookPaletteMode { get; set; } = WorkbookPaletteMode.Standard;
        /// <summary>
        /// Only the "Exported" events are raised here, each one after its element is written;
        /// Infragistics also raises the matching "Exporting" events, which a handler can cancel.
        /// </summary>
        public event ExportStartedEventHandler ExportStarted;
        public event HeaderCellExportedEventHandler HeaderCellExported;
        public event HeaderRowExportedEventHandler HeaderRowExported;
        public event CellExportedEventHandler CellExported;
        public event RowExportedEventHandler RowExported;
        public event SummaryCellExportedEventHandler SummaryCellExported;

        /// <summary>Exports the first band's visible columns in their shown order, and saves the file (.xlsx, else .xls).</summary>
        public void Export(UltraGrid grid, string fileName)
        {
            _workbook = new Workbook();
            _sheet = _workbook.Worksheets.Add("Sheet1");
            _row = 0;
            ExportStarted?.Invoke(this, new ExportStartedEventArgs(_workbook));

            // Only the first band and the children of its group-by rows are written here, while
            // Infragistics also exports the rows of child bands in a hierarchical grid.
            _band = grid.DisplayLayout.Bands[0];
            _columns = new List<UltraGridColumn>();
            foreach (UltraGridColumn column in _band.Columns) if (!column.Hidden) _columns.Add(column);
            _columns.Sort((x, y) => x.Header.VisiblePosition.CompareTo(y.Header.VisiblePosition));

            for (int i = 0; i < _columns.Count; i++)
            {
                _sheet.Rows[_row].Cells[i].Value = _columns[i].Header.Caption;
                // Screen pixels to 1/256 of a character, at about 7 pixels a character.
                _sheet.Columns[i].Width = _columns[i].Width * 256 / 7;
                HeaderCellExported?.Invoke(this, new HeaderCellExportedEventArgs(_sheet, _row, i));
            }
            _row++;
            HeaderRowExported?.Invoke(this, new HeaderRowExportedEventArgs(_sheet, _row));

            SummaryDisplayAreas areas = _band.Layout.Override.SummaryDisplayArea;
            RowsCollection rows = _band.Layout.Rows;
            if ((areas & (SummaryDisplayAreas.Top | SummaryDisplayAreas.TopFixed)) != 0) ExportSummaries(rows);
            ExportRows(rows, (areas & SummaryDisplayAreas.GroupByRowsFooter) != 0);
            if ((areas & (SummaryDisplayAreas.Default | SummaryDisplayAreas.Bottom | SummaryDisplayAreas.BottomFixed)) != 0) ExportSummaries(rows);

            _workbook.Save(fileName);
        }

        private void ExportRows(RowsCollection rows, bool groupFooters)
        {
            foreach (UltraGridRow row in rows)
            {
                if (row.IsFilteredOut) continue;
                if (row.IsGroupByRow)
                {
                    _sheet.Rows[_row].Cells[0].Value = row.Description;
                    RowDone(row);
                    if (row.HasChild())
                    {
                        ExportRows(row.ChildBands[0].Rows, groupFooters);
                        if (groupFooters) ExportSummaries(row.ChildBands[0].Rows);
                    }
                }
                else if (row.IsDataRow)
                {
                    for (int i = 0; i < _columns.Count; i++)
                    {
                        object value = row.Cells[_columns[i]].Value;
                        _sheet.Rows[_row].Cells[i].Value = value is DBNull ? null : value;
                        CellExported?.Invoke(this, new CellExportedEventArgs(_sheet, _row, i, _columns[i]));
                    }
                    RowDone(row);
                }
            }
        }

        private void RowDone(UltraGridRow row)
        {
            _row++;
            var args = new RowExportedEventArgs(_workbook, _sheet, _row, row);
            RowExported?.Invoke(this, args);
            _sheet = args.CurrentWorksheet;
            _row = args.CurrentRowIndex;
        }

        /// <summary>One row with the summary text under each column that has a summary.</summary>
        private void ExportSummaries(RowsCollection rows)
        {
            if (rows.SummaryValues.Count <= 0) return;
            for (int i = 0; i < _columns.Count; i++)
            {
                if (!_band.Summaries.Exists(_columns[i].Key)) continue;
                SummaryValue value = rows.SummaryValues[_band.Summaries[_columns[i].Key]];
                if (value == null) continue;
                _sheet.Rows[_row].Cells[i].Value = value.SummaryText;
                SummaryCellExported?.Invoke(this, new SummaryCellExportedEventArgs(_sheet, _row, i));
            }
            _row++;
        }
    }
}
