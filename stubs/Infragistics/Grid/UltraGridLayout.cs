// Stands in for the Infragistics WinForms grid: the display layout, its bands and their column model
// (key, caption, visible position, hidden, width, format, row-layout sizes) that the grid shows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridLayout
    {
        private readonly RowsCollection _rows;
        private bool _rowsDirty = true;
        private AppearanceBase _appearance;
        private UltraGridOverride _override;
        private GroupByBox _groupByBox;
        private UltraGridUIElement _uiElement;

        /// <summary>Paths of the group-by rows the user expanded; they stay expanded across rebuilds.</summary>
        internal readonly HashSet<string> ExpandedGroups = new HashSet<string>();
        /// <summary>Grows on every change, so cached summary values know when they are stale.</summary>
        internal int Version;

        internal UltraGridLayout(UltraGrid grid)
        {
            Grid = grid;
            Bands = new BandsCollection(this);
            BandsSerializer = new BandsSerializer(this);
            _rows = new RowsCollection(this);
        }

        internal UltraGrid Grid { get; private set; }

        public BandsCollection Bands { get; private set; }

        public UltraGridOverride Override
        {
            get { return _override ?? (_override = new UltraGridOverride()); }
        }

        /// <summary>The row tree the grid shows: data rows, or group-by rows when columns are grouped.</summary>
        public RowsCollection Rows
        {
            get { EnsureRows(); return _rows; }
        }

        public AppearanceBase Appearance
        {
            get { return _appearance ?? (_appearance = new Appearance()); }
            set { _appearance = value; }
        }

        public GroupByBox GroupByBox
        {
            get { return _groupByBox ?? (_groupByBox = new GroupByBox()); }
        }

        public BandsSerializer BandsSerializer { get; private set; }

        public RowConnectorStyle RowConnectorStyle { get; set; }
        public AutoFitStyle AutoFitStyle { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public DefaultableBoolean CaptionVisible { get; set; }
        public int InterBandSpacing { get; set; }
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public Color RowConnectorColor { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public Image SummaryButtonImage { get; set; }
        public TabNavigation TabNavigation { get; set; }
        public ViewStyle ViewStyle { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }

        /// <summary>The element of the whole grid; ElementFromPoint finds the row under a point.</summary>
        public UIElement UIElement
        {
            get
            {
                if (_uiElement == null) _uiElement = new UltraGridUIElement(this);
                _uiElement.Update();
                return _uiElement;
            }
        }

        /// <summary>Marks the layout changed; with rows = true the row tree is rebuilt on next use.</summary>
        internal void Invalidate(bool rows)
        {
            Version++;
            if (rows) _rowsDirty = true;
            if (Grid != null) Grid.RequestDisplayRefresh();
        }

        internal void EnsureRows()
        {
            if (Grid != null) Grid.EnsureColumns();
            if (Grid != null && Grid.CalcManager != null) Grid.CalcManager.CalculateIfDue(Grid);
            if (!_rowsDirty) return;
            _rowsDirty = false;
            Version++;
            RowTreeBuilder.Build(this, _rows);
        }
    }

    public class UltraGridOverride
    {
        private Appearance _formulaError, _groupByRow, _groupBySummaryValue, _header, _rowAlternate, _row,
            _rowSelector, _selectedRow, _summaryFooter, _summaryFooterCaption, _summaryValue;

        internal UltraGridOverride() { }

        public SummaryDisplayAreas SummaryDisplayArea { get; set; }
        public AllowColMoving AllowColMoving { get; set; }
        public AllowColSizing AllowColSizing { get; set; }
        public RowLayoutSizing AllowRowLayoutCellSizing { get; set; }
        public RowLayoutSizing AllowRowLayoutLabelSizing { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public DefaultableBoolean RowSelectors { get; set; }
        public SelectType SelectTypeCell { get; set; }
        public SelectType SelectTypeCol { get; set; }
        public SelectType SelectTypeRow { get; set; }
        public AllowAddNew AllowAddNew { get; set; }
        public DefaultableBoolean AllowDelete { get; set; }
        public DefaultableBoolean AllowGroupBy { get; set; }
        public Infragistics.Win.Layout.GridBagLayoutAllowSpanSizing AllowRowLayoutCellSpanSizing { get; set; }
        public Infragistics.Win.Layout.GridBagLayoutAllowMoving AllowRowLayoutColMoving { get; set; }
        public Infragistics.Win.Layout.GridBagLayoutAllowSpanSizing AllowRowLayoutLabelSpanSizing { get; set; }
        public DefaultableBoolean AllowUpdate { get; set; }
        public int CellPadding { get; set; }
        public ShowExpansionIndicator ExpansionIndicator { get; set; }
        public FormulaRowIndexSource FormulaRowIndexSource { get; set; }
        public GroupBySummaryDisplayStyle GroupBySummaryDisplayStyle { get; set; }
        public int RowSelectorWidth { get; set; }
        public RowSizing RowSizing { get; set; }
        public int RowSpacingBefore { get; set; }
        public DefaultableBoolean ShowCalculatingText { get; set; }
        public DefaultableBoolean SummaryFooterCaptionVisible { get; set; }
        public int SummaryFooterSpacingBefore { get; set; }

        public Appearance FormulaErrorAppearance { get { return Get(ref _formulaError); } set { _formulaError = value; } }
        public Appearance GroupByRowAppearance { get { return Get(ref _groupByRow); } set { _groupByRow = value; } }
        public Appearance GroupBySummaryValueAppearance { get { return Get(ref _groupBySummaryValue); } set { _groupBySummaryValue = value; } }
        public Appearance HeaderAppearance { get { return Get(ref _header); } set { _header = value; } }
        public Appearance RowAlternateAppearance { get { return Get(ref _rowAlternate); } set { _rowAlternate = value; } }
        public Appearance RowAppearance { get { return Get(ref _row); } set { _row = value; } }
        public Appearance RowSelectorAppearance { get { return Get(ref _rowSelector); } set { _rowSelector = value; } }
        public Appearance SelectedRowAppearance { get { return Get(ref _selectedRow); } set { _selectedRow = value; } }
        public Appearance SummaryFooterAppearance { get { return Get(ref _summaryFooter); } set { _summaryFooter = value; } }
        public Appearance SummaryFooterCaptionAppearance { get { return Get(ref _summaryFooterCaption); } set { _summaryFooterCaption = value; } }
        public Appearance SummaryValueAppearance { get { return Get(ref _summaryValue); } set { _summaryValue = value; } }

        private static Appearance Get(ref Appearance appearance)
        {
            return appearance ?? (appearance = new Appearance());
        }
    }

    public class GroupByBox
    {
        private Appearance _appearance, _promptAppearance;

        internal GroupByBox() { }

        public Appearance Appearance { get { return _appearance ?? (_appearance = new Appearance()); } set { _appearance = value; } }
        public Appearance PromptAppearance { get { return _promptAppearance ?? (_promptAppearance = new Appearance()); } set { _promptAppearance = value; } }

        /// <summary>The text shown while no column is grouped.</summary>
        public string Prompt { get; set; }
    }

    public class BandsCollection
    {
        private readonly UltraGridLayout _layout;
        internal readonly List<UltraGridBand> List = new List<UltraGridBand>();

        internal BandsCollection(UltraGridLayout layout) { _layout = layout; }

        public UltraGridBand this[int index]
        {
            get
            {
                if (_layout.Grid != null) _layout.Grid.EnsureColumns();
                return List[index];
            }
        }

        public UltraGridBand this[string key]
        {
            get
            {
                int i = IndexOf(key);
                if (i < 0) throw new ArgumentException("No band with key '" + key + "'.", "key");
                return List[i];
            }
        }

        public bool Exists(string key) { return IndexOf(key) >= 0; }

        internal int IndexOf(string key)
        {
            for (int i = 0; i < List.Count; i++)
                if (string.Equals(List[i].Key, key, StringComparison.OrdinalIgnoreCase)) return i;
            return -1;
        }

        /// <summary>Adds a band; a band with the same key takes the old one's place.</summary>
        internal void Add(UltraGridBand band)
        {
            band.Layout = _layout;
            int i = IndexOf(band.Key);
            if (i >= 0) List[i] = band; else List.Add(band);
            if (_layout.Grid != null) _layout.Grid.MarkColumnsDirty(); else _layout.Invalidate(true);
        }
    }

    /// <summary>Takes the bands the designer declares.</summary>
    public class BandsSerializer
    {
        private readonly UltraGridLayout _layout;

        internal BandsSerializer(UltraGridLayout layout) { _layout = layout; }

        public void Add(UltraGridBand band) { _layout.Bands.Add(band); }
    }

    public class UltraGridBand
    {
        private RowLayoutStyle _rowLayoutStyle;

        /// <summary>
        /// parentIndex is ignored in this stub, so no band gets a parent band. In Infragistics it
        /// places the new band under the band at that index.
        /// </summary>
        public UltraGridBand(string key, int parentIndex)
        {
            Key = key;
            Columns = new ColumnsCollection(this);
            SortedColumns = new SortedColumnsCollection(this);
            Summaries = new SummarySettingsCollection(this);
            ColumnFilters = new ColumnFiltersCollection(this);
        }

        internal string Key { get; private set; }

        public UltraGridLayout Layout { get; internal set; }

        public ColumnsCollection Columns { get; private set; }

        public SortedColumnsCollection SortedColumns { get; private set; }

        public SummarySettingsCollection Summaries { get; private set; }

        public ColumnFiltersCollection ColumnFilters { get; private set; }

        public RowLayoutStyle RowLayoutStyle
        {
            get { return _rowLayoutStyle; }
            set { _rowLayoutStyle = value; Changed(false); }
        }

        internal void Changed(bool rows)
        {
            if (Layout != null) Layout.Invalidate(rows);
        }
    }

    public class ColumnsCollection : IEnumerable<UltraGridColumn>
    {
        private readonly UltraGridBand _band;
        internal readonly List<UltraGridColumn> List = new List<UltraGridColumn>();

        internal ColumnsCollection(UltraGridBand band) { _band = band; }

        public UltraGridColumn this[string key]
        {
            get
            {
                int i = IndexOf(key);
                if (i < 0) throw new ArgumentException("No column with key '" + key + "'.", "key");
                return List[i];
            }
        }

        public bool Exists(string key) { return IndexOf(key) >= 0; }

        internal int IndexOf(string key)
        {
            for (int i = 0; i < List.Count; i++)
                if (string.Equals(List[i].Key, key, StringComparison.OrdinalIgnoreCase)) return i;
            return -1;
        }

        /// <summary>The columns in VisiblePosition order (ties keep the band order).</summary>
        internal List<UltraGridColumn> InVisibleOrder()
        {
            List<UltraGridColumn> list = new List<UltraGridColumn>(List);
            list.Sort((x, y) =>
            {
                int c = x.Header.VisiblePosition.CompareTo(y.Header.VisiblePosition);
                return c != 0 ? c : List.IndexOf(x).CompareTo(List.IndexOf(y));
            });
            return list;
        }

        public IEnumerator<UltraGridColumn> GetEnumerator() { return List.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class UltraGridColumn
    {
        private string _format, _formula;
        private bool _hidden;
        private int _width = 100;
        private SortIndicator _sortIndicator;
        private Appearance _cellAppearance;
        private DefaultableBoolean _cellMultiLine;

        /// <summary>The bound data column with this key, set when the grid takes in the data source's columns.</summary>
        internal Infragistics.Win.UltraWinDataSource.UltraDataColumn DataColumn;

        /// <summary>The data rows whose formula for this column failed at the last calculation.</summary>
        internal readonly HashSet<Infragistics.Win.UltraWinDataSource.UltraDataRow> FormulaErrors = new HashSet<Infragistics.Win.UltraWinDataSource.UltraDataRow>();

        internal UltraGridColumn(UltraGridBand band, string key, Type dataType)
        {
            Band = band;
            Key = key;
            DataType = dataType;
            Header = new ColumnHeader(this);
            RowLayoutColumnInfo = new RowLayoutColumnInfo(this);
        }

        public string Key { get; private set; }

        public UltraGridBand Band { get; private set; }

        public ColumnHeader Header { get; private set; }

        public RowLayoutColumnInfo RowLayoutColumnInfo { get; private set; }

        public Type DataType { get; internal set; }

        public object Tag { get; set; }

        public int Index { get { return Band.Columns.List.IndexOf(this); } }

        /// <summary>A .NET format string used for the cell text, the summaries and the exports.</summary>
        public string Format
        {
            get { return _format; }
            set { _format = value; Band.Changed(false); }
        }

        /// <summary>A formula the grid's UltraCalcManager evaluates for every row into this column.</summary>
        public string Formula
        {
            get { return _formula; }
            set
            {
                _formula = value;
                UltraGrid grid = Band.Layout != null ? Band.Layout.Grid : null;
                if (grid != null && grid.CalcManager != null) grid.CalcManager.FormulaChanged(grid);
                Band.Changed(true);
            }
        }

        public bool Hidden
        {
            get { return _hidden; }
            set { _hidden = value; Band.Changed(false); }
        }

        /// <summary>The cell width; in a row layout it is also the width of ActualCellSize.</summary>
        public int Width
        {
            get { return _width; }
            set
            {
                _width = Math.Max(0, value);
                RowLayoutColumnInfo.LabelWidth = 0;
                Band.Changed(false);
            }
        }

        internal void SetCellWidth(int width) { _width = Math.Max(0, width); }

        /// <summary>Ascending or Descending while the column is in SortedColumns; setting it resorts.</summary>
        public SortIndicator SortIndicator
        {
            get { return _sortIndicator; }
            // In this stub, a column that is not yet in SortedColumns only keeps the new value and
            // is not sorted by it. In Infragistics, setting SortIndicator to Ascending or
            // Descending also adds the column to the band's SortedColumns.
            set
            {
                _sortIndicator = value;
                if (Band.SortedColumns.Contains(this)) Band.Changed(true);
            }
        }

        internal void SetSort(SortIndicator indicator, bool groupBy)
        {
            _sortIndicator = indicator;
            IsGroupByColumn = groupBy;
        }

        public bool IsGroupByColumn { get; private set; }

        public Appearance CellAppearance
        {
            get { return _cellAppearance ?? (_cellAppearance = new Appearance()); }
        }

        public DefaultableBoolean CellMultiLine
        {
            get { return _cellMultiLine; }
            set { _cellMultiLine = value; Band.Changed(false); }
        }

        /// <summary>The text of a value as this column shows it, through Format when one is set.</summary>
        internal string FormatValue(object value)
        {
            if (value == null || value is DBNull) return string.Empty;
            IFormattable formattable = value as IFormattable;
            if (formattable != null && !string.IsNullOrEmpty(_format))
            {
                try { return formattable.ToString(_format, null); }
                catch (FormatException) { }
            }
            return Convert.ToString(value);
        }
    }

    public class ColumnHeader
    {
        private readonly UltraGridColumn _column;
        private string _caption;
        private int _visiblePosition;

        internal ColumnHeader(UltraGridColumn column)
        {
            _column = column;
            _visiblePosition = column.Band.Columns.List.Count;
        }

        /// <summary>The header text; the column key until a caption is set.</summary>
        public string Caption
        {
            get { return _caption ?? _column.Key; }
            set { _caption = value; _column.Band.Changed(false); }
        }

        public int VisiblePosition
        {
            get { return _visiblePosition; }
            set { _visiblePosition = value; _column.Band.Changed(false); }
        }

        public int Height { get { return _column.RowLayoutColumnInfo.ActualLabelSize.Height; } }
    }

    /// <summary>Where a column sits in a row layout and how big its label and cell are.</summary>
    public class RowLayoutColumnInfo
    {
        private const int DefaultHeight = 20;
        private readonly UltraGridColumn _column;
        private int _labelHeight = DefaultHeight, _cellHeight = DefaultHeight;

        internal RowLayoutColumnInfo(UltraGridColumn column)
        {
            _column = column;
            Reset();
        }

        /// <summary>The label width; 0 follows the column width.</summary>
        internal int LabelWidth;

        public int OriginX { get; set; }
        public int OriginY { get; set; }
        public int SpanX { get; set; }
        public int SpanY { get; set; }

        public Size ActualLabelSize
        {
            get { return new Size(LabelWidth > 0 ? LabelWidth : _column.Width, _labelHeight); }
            set { LabelWidth = value.Width; _labelHeight = value.Height; _column.Band.Changed(false); }
        }

        public Size ActualCellSize
        {
            get { return new Size(_column.Width, _cellHeight); }
            set { _column.SetCellWidth(value.Width); _cellHeight = value.Height; _column.Band.Changed(false); }
        }

        /// <summary>
        /// The column's x origin in the layout: OriginX when set, else placed after the visible
        /// column before it; -1 for a hidden column.
        /// </summary>
        public int OriginXResolved
        {
            get
            {
                if (_column.Hidden) return -1;
                int next = 0;
                foreach (UltraGridColumn column in _column.Band.Columns.InVisibleOrder())
                {
                    if (column.Hidden) continue;
                    RowLayoutColumnInfo info = column.RowLayoutColumnInfo;
                    int x = info.OriginX >= 0 ? info.OriginX : next;
                    if (column == _column) return x;
                    next = x + Math.Max(1, info.SpanX);
                }
                return -1;
            }
        }

        /// <summary>Back to a relative origin, the default span and label/cell sizes that follow the width.</summary>
        public void Reset()
        {
            OriginX = OriginY = -1;
            SpanX = SpanY = 2;
            LabelWidth = 0;
            _labelHeight = _cellHeight = DefaultHeight;
        }
    }
}
