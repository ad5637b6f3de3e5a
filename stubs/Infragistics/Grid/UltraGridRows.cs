// Stands in for the Infragistics WinForms grid: the row tree (data rows, and group-by rows holding
// their child rows), cells, selection, and the builder that sorts, groups and filters the rows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using Infragistics.Win.UltraWinDataSource;

namespace Infragistics.Win.UltraWinGrid
{
    public class RowsCollection : IEnumerable<UltraGridRow>
    {
        private readonly UltraGridLayout _layout;
        private SummaryValuesCollection _summaryValues;
        internal readonly List<UltraGridRow> List = new List<UltraGridRow>();

        internal RowsCollection(UltraGridLayout layout) { _layout = layout; }

        internal UltraGridLayout Layout { get { return _layout; } }

        public UltraGridBand Band
        {
            get { return _layout.Bands.List.Count > 0 ? _layout.Bands.List[0] : null; }
        }

        /// <summary>The band's summaries worked out over the data rows of this collection.</summary>
        public SummaryValuesCollection SummaryValues
        {
            get { return _summaryValues ?? (_summaryValues = new SummaryValuesCollection(this)); }
        }

        /// <summary>ReloadData sorts, groups and filters the rows again; any action redraws.</summary>
        public void Refresh(RefreshRow action)
        {
            // Only ReloadData rebuilds the rows in this stub, and every other action,
            // FireInitializeRow included, just redraws. Infragistics raises InitializeRow for each
            // row on FireInitializeRow.
            _layout.Invalidate(action == RefreshRow.ReloadData);
            if (action == RefreshRow.ReloadData) _layout.EnsureRows();
        }

        public IEnumerator<UltraGridRow> GetEnumerator() { return List.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

        /// <summary>The data rows below this collection (through group-by rows) that no filter hides.</summary>
        internal IEnumerable<UltraGridRow> VisibleDataRows()
        {
            foreach (UltraGridRow row in List)
            {
                if (row.IsFilteredOut) continue;
                if (row.IsDataRow) yield return row;
                else if (row.ChildRows != null)
                    foreach (UltraGridRow child in row.ChildRows.VisibleDataRows()) yield return child;
            }
        }
    }

    public class UltraGridRow
    {
        private CellsCollection _cells;
        private ChildBandsCollection _childBands;

        /// <summary>A data row over one row of the data source.</summary>
        internal UltraGridRow(UltraGridBand band, UltraDataRow dataRow)
        {
            Band = band;
            ListObject = dataRow;
        }

        /// <summary>A group-by row for one value of a grouped column.</summary>
        internal UltraGridRow(UltraGridBand band, UltraGridColumn groupColumn, object groupValue, string path, RowsCollection childRows)
        {
            Band = band;
            GroupColumn = groupColumn;
            GroupValue = groupValue;
            GroupPath = path;
            ChildRows = childRows;
        }

        internal UltraGridBand Band { get; private set; }
        internal UltraGridColumn GroupColumn { get; private set; }
        internal object GroupValue { get; private set; }
        internal string GroupPath { get; private set; }
        internal RowsCollection ChildRows { get; private set; }
        internal int Level { get; set; }

        /// <summary>The UltraDataRow behind a data row; null for a group-by row.</summary>
        public object ListObject { get; private set; }

        public bool IsDataRow { get { return ListObject != null; } }

        public bool IsGroupByRow { get { return GroupColumn != null; } }

        public bool IsFilteredOut { get; internal set; }

        public ChildBandsCollection ChildBands
        {
            get { return _childBands ?? (_childBands = new ChildBandsCollection(this)); }
        }

        public bool HasChild() { return ChildRows != null && ChildRows.List.Count > 0; }

        public CellsCollection Cells { get { return _cells ?? (_cells = new CellsCollection(this)); } }

        /// <summary>The text of a group-by row: caption, value and the number of rows in the group.</summary>
        public string Description
        {
            get
            {
                if (!IsGroupByRow) return string.Empty;
                int count = 0;
                foreach (UltraGridRow child in ChildRows.List) if (!child.IsFilteredOut) count++;
                return string.Format(CultureInfo.CurrentCulture, "{0} : {1} ({2} {3})", GroupColumn.Header.Caption,
                    GroupValue == null ? "(empty)" : GroupColumn.FormatValue(GroupValue), count, count == 1 ? "item" : "items");
            }
        }

        /// <summary>Group-by rows start collapsed; the layout remembers the ones expanded.</summary>
        public bool IsExpanded
        {
            get { return IsGroupByRow && Band.Layout.ExpandedGroups.Contains(GroupPath); }
            set
            {
                if (!IsGroupByRow) return;
                if (value) Band.Layout.ExpandedGroups.Add(GroupPath); else Band.Layout.ExpandedGroups.Remove(GroupPath);
                Band.Layout.Invalidate(false);
            }
        }

        public bool Selected
        {
            get { UltraGrid grid = Band.Layout.Grid; return grid != null && grid.Selected.Rows.List.Contains(this); }
            set { UltraGrid grid = Band.Layout.Grid; if (grid != null) grid.SetRowSelected(this, value); }
        }

        public object GetCellValue(UltraGridColumn column)
        {
            if (column == null) return null;
            if (IsGroupByRow) return column == GroupColumn ? GroupValue : null;
            UltraDataRow dataRow = (UltraDataRow)ListObject;
            UltraDataColumn dataColumn = column.DataColumn;
            if (dataColumn == null || dataColumn.Band != dataRow.Band)
            {
                int index = dataRow.Band.Columns.IndexOf(column.Key);
                if (index < 0) return null;
                dataColumn = dataRow.Band.Columns[index];
            }
            return dataRow.GetValue(dataColumn);
        }
    }

    public class ChildBandsCollection
    {
        private readonly UltraGridRow _row;
        private UltraGridChildBand _childBand;

        internal ChildBandsCollection(UltraGridRow row) { _row = row; }

        /// <summary>
        /// In this stub only a group-by row has a child band, which holds its group's rows, and a
        /// data row always reports none. In Infragistics a data row whose band has child bands
        /// holds those bands' rows.
        /// </summary>
        public int Count { get { return _row.ChildRows != null ? 1 : 0; } }

        public UltraGridChildBand this[int index]
        {
            get
            {
                if (index != 0 || _row.ChildRows == null) throw new ArgumentOutOfRangeException("index");
                return _childBand ?? (_childBand = new UltraGridChildBand(_row));
            }
        }
    }

    public class UltraGridChildBand
    {
        private readonly UltraGridRow _row;

        internal UltraGridChildBand(UltraGridRow row) { _row = row; }

        public RowsCollection Rows { get { return _row.ChildRows; } }

        public UltraGridBand Band { get { return _row.Band; } }
    }

    public class CellsCollection
    {
        private readonly UltraGridRow _row;

        internal CellsCollection(UltraGridRow row) { _row = row; }

        public UltraGridCell this[UltraGridColumn column] { get { return new UltraGridCell(_row, column); } }
    }

    public class UltraGridCell
    {
        private readonly UltraGridRow _row;

        internal UltraGridCell(UltraGridRow row, UltraGridColumn column)
        {
            _row = row;
            Column = column;
        }

        public UltraGridColumn Column { get; private set; }

        public object Value { get { return _row.GetCellValue(Column); } }

        /// <summary>The value as the column shows it (through its Format).</summary>
        public string Text { get { return Column.FormatValue(Value); } }
    }

    public class Selected
    {
        internal Selected(UltraGrid grid) { Rows = new SelectedRowsCollection(grid); }

        public SelectedRowsCollection Rows { get; private set; }
    }

    public class SelectedRowsCollection
    {
        private readonly UltraGrid _grid;
        internal readonly List<UltraGridRow> List = new List<UltraGridRow>();

        internal SelectedRowsCollection(UltraGrid grid) { _grid = grid; }

        public int Count { get { return List.Count; } }

        public UltraGridRow this[int index] { get { return List[index]; } }

        public void Clear() { _grid.ClearSelection(); }
    }

    public class RowScrollRegion
    {
        private readonly UltraGrid _grid;

        internal RowScrollRegion(UltraGrid grid) { _grid = grid; }

        /// <summary>
        /// The action is ignored, so every call scrolls to the top. Infragistics scrolls by line,
        /// by page or to the bottom as the RowScrollAction says.
        /// </summary>
        public void Scroll(RowScrollAction action) { _grid.ScrollToTop(); }
    }

    /// <summary>Builds the row tree: sorts the data rows, groups them by the group-by columns and marks filtered rows.</summary>
    internal static class RowTreeBuilder
    {
        internal static void Build(UltraGridLayout layout, RowsCollection root)
        {
            root.List.Clear();
            UltraGridBand band = layout.Bands.List.Count > 0 ? layout.Bands.List[0] : null;
            UltraDataBand dataBand = layout.Grid != null ? layout.Grid.BoundDataBand : null;
            if (band == null || dataBand == null) return;

            List<UltraGridRow> rows = layout.Grid.DataRowsFor(band, dataBand);
            foreach (UltraGridRow row in rows) row.IsFilteredOut = !PassesFilters(band, row);

            List<UltraGridColumn> sorted = new List<UltraGridColumn>(band.SortedColumns.List);
            if (sorted.Count > 0)
            {
                Dictionary<UltraGridRow, int> order = new Dictionary<UltraGridRow, int>();
                for (int i = 0; i < rows.Count; i++) order[rows[i]] = i;
                rows.Sort((x, y) =>
                {
                    foreach (UltraGridColumn column in sorted)
                    {
                        int c = CompareValues(x.GetCellValue(column), y.GetCellValue(column));
                        if (c != 0) return column.SortIndicator == SortIndicator.Descending ? -c : c;
                    }
                    return order[x].CompareTo(order[y]);
                });
            }

            List<UltraGridColumn> groupBy = sorted.FindAll(c => c.IsGroupByColumn);
            Fill(layout, band, root, rows, groupBy, 0, string.Empty);
        }

        private static void Fill(UltraGridLayout layout, UltraGridBand band, RowsCollection target, List<UltraGridRow> rows,
            List<UltraGridColumn> groupBy, int level, string path)
        {
            if (level >= groupBy.Count)
            {
                foreach (UltraGridRow row in rows) row.Level = level;
                target.List.AddRange(rows);
                return;
            }
            UltraGridColumn column = groupBy[level];
            int start = 0;
            while (start < rows.Count)
            {
                object value = rows[start].GetCellValue(column);
                int end = start + 1;
                while (end < rows.Count && CompareValues(value, rows[end].GetCellValue(column)) == 0) end++;

                string groupPath = path + "/" + column.Key + "=" + Convert.ToString(value, CultureInfo.InvariantCulture);
                RowsCollection children = new RowsCollection(layout);
                UltraGridRow groupRow = new UltraGridRow(band, column, value, groupPath, children);
                groupRow.Level = level;
                Fill(layout, band, children, rows.GetRange(start, end - start), groupBy, level + 1, groupPath);
                groupRow.IsFilteredOut = children.List.TrueForAll(r => r.IsFilteredOut);
                target.List.Add(groupRow);
                start = end;
            }
        }

        /// <summary>
        /// The band's column filters joined by the band's LogicalOperator; within a column the
        /// conditions are joined by that filter's LogicalOperator. Each condition decides through
        /// MeetsCriteria, so a subclass's override is honoured.
        /// </summary>
        internal static bool PassesFilters(UltraGridBand band, UltraGridRow row)
        {
            bool any = false, andResult = true, orResult = false;
            foreach (ColumnFilter filter in band.ColumnFilters.Filters())
            {
                if (filter.FilterConditions.List.Count == 0) continue;
                bool passes = filter.Meets(row);
                any = true;
                andResult &= passes;
                orResult |= passes;
            }
            if (!any) return true;
            return band.ColumnFilters.LogicalOperator == FilterLogicalOperator.Or ? orResult : andResult;
        }

        /// <summary>Orders cell values: empty first, then by the values' own order, numbers across types, else text.</summary>
        internal static int CompareValues(object x, object y)
        {
            if (x is DBNull) x = null;
            if (y is DBNull) y = null;
            if (x == null || y == null) return x == null ? (y == null ? 0 : -1) : 1;
            if (x.GetType() == y.GetType() && x is IComparable) return ((IComparable)x).CompareTo(y);
            if (IsNumber(x) && IsNumber(y))
                return Convert.ToDouble(x, CultureInfo.InvariantCulture).CompareTo(Convert.ToDouble(y, CultureInfo.InvariantCulture));
            return string.Compare(Convert.ToString(x, CultureInfo.CurrentCulture), Convert.ToString(y, CultureInfo.CurrentCulture), StringComparison.CurrentCultureIgnoreCase);
        }

        internal static bool IsNumber(object value)
        {
            return value is int || value is long || value is short || value is byte || value is sbyte || value is uint
                || value is ulong || value is ushort || value is double || value is float || value is decimal;
        }
    }
}
