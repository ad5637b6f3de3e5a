// Stands in for the Infragistics WinForms grid: UltraGrid, shown on a plain DataGridView. It binds an
// UltraDataSource band, shows the row tree of its layout (sorted, grouped into expandable group-by
// rows, filtered) with summary rows, sorts on header clicks and keeps its selection in Selected.Rows.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinCalcManager;
using Infragistics.Win.UltraWinDataSource;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGrid : Control, ISupportInitialize
    {
        private enum LineKind { Data, Group, GroupSummary, Summary }

        /// <summary>One displayed line: a data row, a group-by row or a row of summaries of a rows collection.</summary>
        private sealed class Line
        {
            internal LineKind Kind;
            internal UltraGridRow Row;
            internal RowsCollection Rows;
        }

        private readonly GridView _view;
        private readonly Label _groupByBox;
        private readonly UltraGridLayout _layout;
        private readonly Selected _selected;
        private readonly RowScrollRegion _scrollRegion;
        private readonly Dictionary<UltraDataRow, UltraGridRow> _rowObjects = new Dictionary<UltraDataRow, UltraGridRow>();
        private List<Line> _lines = new List<Line>();
        private readonly List<int> _tallRows = new List<int>();
        private object _dataSource;
        private string _dataMember;
        private UltraDataSource _boundSource;
        private UltraCalcManager _calcManager;
        private int _initCount, _updateCount;
        private bool _columnsDirty = true, _refreshPending, _syncingView;
        private DataGridViewCellStyle _summaryStyle = new DataGridViewCellStyle(), _groupSummaryStyle = new DataGridViewCellStyle(), _errorStyle = new DataGridViewCellStyle();
        private Font _groupFont;

        public event BandEventHandler AfterSortChange;
        public event BeforeColumnChooserDisplayedEventHandler BeforeColumnChooserDisplayed;

        /// <summary>Raised after the shown columns and rows were rebuilt (the column chooser follows it).</summary>
        internal event EventHandler DisplayRefreshed;

        public UltraGrid()
        {
            _layout = new UltraGridLayout(this);
            _selected = new Selected(this);
            _scrollRegion = new RowScrollRegion(this);

            _view = new GridView();
            _view.Owner = this;
            _view.Dock = DockStyle.Fill;
            _view.VirtualMode = true;
            // Cells here are always read-only, unlike the Infragistics UltraGrid, whose cells can
            // be edited unless the layout's AllowUpdate setting turns editing off.
            _view.ReadOnly = true;
            _view.AllowUserToAddRows = false;
            _view.AllowUserToDeleteRows = false;
            _view.AllowUserToResizeRows = false;
            _view.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            _view.RowHeadersVisible = false;
            _view.BackgroundColor = SystemColors.Window;
            _view.BorderStyle = BorderStyle.None;
            _view.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            _view.CellValueNeeded += OnCellValueNeeded;
            _view.CellFormatting += OnCellFormatting;
            _view.RowPostPaint += OnRowPostPaint;
            _view.CellMouseClick += OnCellMouseClick;
            _view.CellMouseDoubleClick += OnCellMouseDoubleClick;
            _view.ColumnHeaderMouseClick += OnColumnHeaderMouseClick;
            _view.SelectionChanged += OnViewSelectionChanged;
            _view.ColumnWidthChanged += OnViewColumnWidthChanged;
            _view.ColumnDisplayIndexChanged += OnViewColumnDisplayIndexChanged;
            _view.MouseDown += (s, e) => OnMouseDown(Translate(e));
            _view.MouseUp += (s, e) => OnMouseUp(Translate(e));

            _groupByBox = new Label();
            _groupByBox.Dock = DockStyle.Top;
            _groupByBox.Height = 26;
            _groupByBox.TextAlign = ContentAlignment.MiddleLeft;
            _groupByBox.Padding = new Padding(6, 0, 0, 0);
            _groupByBox.BackColor = SystemColors.ControlDark;
            _groupByBox.ForeColor = SystemColors.ControlLightLight;
            _groupByBox.Visible = false;

            Controls.Add(_view);
            Controls.Add(_groupByBox);
        }

        public UltraGridLayout DisplayLayout { get { return _layout; } }

        public Selected Selected { get { return _selected; } }

        public RowScrollRegion ActiveRowScrollRegion { get { return _scrollRegion; } }

        /// <summary>An UltraDataSource; DataMember names the band to show.</summary>
        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                if (_boundSource != null) _boundSource.Changed -= OnDataSourceChanged;
                _dataSource = value;
                // Only an UltraDataSource is bound in this stub; any other value, such as a
                // DataTable, DataSet or IList, shows no columns or rows, unlike the Infragistics
                // UltraGrid, which binds those sources directly.
                _boundSource = value as UltraDataSource;
                if (_boundSource != null) _boundSource.Changed += OnDataSourceChanged;
                _rowObjects.Clear();
                MarkColumnsDirty();
            }
        }

        public string DataMember
        {
            get { return _dataMember; }
            set { _dataMember = value; MarkColumnsDirty(); }
        }

        /// <summary>Works out the formulas set on this grid's columns.</summary>
        public UltraCalcManager CalcManager
        {
            get { return _calcManager; }
            set
            {
                if (_calcManager != null) _calcManager.Unregister(this);
                _calcManager = value;
                if (_calcManager != null) _calcManager.Register(this);
            }
        }

        /// <summary>Asked to adjust the elements the grid builds (003 pads the summary text through it).</summary>
        public IUIElementCreationFilter CreationFilter { get; set; }

        /// <summary>Kept for callers; this grid draws through its DataGridView and does not consult it.</summary>
        public IUIElementDrawFilter DrawFilter { get; set; }

        public void BeginInit() { _initCount++; }

        public void EndInit()
        {
            if (_initCount > 0) _initCount--;
            if (_initCount == 0) RequestDisplayRefresh();
        }

        public void BeginUpdate() { _updateCount++; }

        public void EndUpdate()
        {
            if (_updateCount > 0) _updateCount--;
            if (_updateCount == 0) RequestDisplayRefresh();
        }

        /// <summary>Takes in changed columns and rows now and redraws.</summary>
        public override void Refresh()
        {
            RefreshDisplay();
            base.Refresh();
        }

        internal UltraDataBand BoundDataBand
        {
            get
            {
                if (_boundSource == null) return null;
                return string.IsNullOrEmpty(_dataMember) ? _boundSource.Band : _boundSource.GetBandByKey(_dataMember);
            }
        }

        internal void MarkColumnsDirty()
        {
            _columnsDirty = true;
            _layout.Invalidate(true);
        }

        private void OnDataSourceChanged(bool schema)
        {
            if (schema) _columnsDirty = true;
            if (_calcManager != null) _calcManager.FormulaChanged(this);
            _layout.Invalidate(true);
        }

        /// <summary>Gives band 0 one column per column of the bound band, keeping the settings of columns that stay.</summary>
        internal void EnsureColumns()
        {
            // Only band 0 gets columns and rows in this stub, so child bands of the data source
            // are never shown, unlike the Infragistics UltraGrid, which shows child bands as
            // expandable rows under their parent rows.
            UltraDataBand dataBand = BoundDataBand;
            if (!_columnsDirty || dataBand == null) return;
            if (_layout.Bands.List.Count == 0) _layout.Bands.Add(new UltraGridBand(dataBand.Key, -1));
            _columnsDirty = false;
            UltraGridBand band = _layout.Bands.List[0];
            List<UltraGridColumn> columns = new List<UltraGridColumn>();
            int nextPosition = 0;
            foreach (UltraGridColumn column in band.Columns.List)
                if (dataBand.Columns.Exists(column.Key)) nextPosition = Math.Max(nextPosition, column.Header.VisiblePosition + 1);
            foreach (UltraDataColumn dataColumn in dataBand.Columns)
            {
                int i = band.Columns.IndexOf(dataColumn.Key);
                UltraGridColumn column = i >= 0 ? band.Columns.List[i] : null;
                if (column == null)
                {
                    column = new UltraGridColumn(band, dataColumn.Key, dataColumn.DataType);
                    column.Header.VisiblePosition = nextPosition++;
                }
                column.DataType = dataColumn.DataType;
                column.DataColumn = dataColumn;
                columns.Add(column);
            }
            foreach (UltraGridColumn removed in band.Columns.List)
            {
                if (columns.Contains(removed)) continue;
                band.SortedColumns.List.Remove(removed);
                band.ColumnFilters.Forget(removed);
                band.Summaries.Forget(removed);
            }
            band.Columns.List.Clear();
            band.Columns.List.AddRange(columns);
            _layout.Invalidate(true);
        }

        /// <summary>The grid rows over the bound band's rows; a data row keeps its grid row while it exists.</summary>
        internal List<UltraGridRow> DataRowsFor(UltraGridBand band, UltraDataBand dataBand)
        {
            List<UltraGridRow> rows = new List<UltraGridRow>();
            Dictionary<UltraDataRow, UltraGridRow> seen = new Dictionary<UltraDataRow, UltraGridRow>();
            foreach (UltraDataRow dataRow in dataBand.Rows.List)
            {
                UltraGridRow row;
                if (!_rowObjects.TryGetValue(dataRow, out row) || row.Band != band) row = new UltraGridRow(band, dataRow);
                seen[dataRow] = row;
                rows.Add(row);
            }
            _rowObjects.Clear();
            foreach (KeyValuePair<UltraDataRow, UltraGridRow> pair in seen) _rowObjects.Add(pair.Key, pair.Value);
            _selected.Rows.List.RemoveAll(r => r.IsDataRow && !_rowObjects.ContainsKey((UltraDataRow)r.ListObject));
            return rows;
        }

        internal void RequestDisplayRefresh()
        {
            if (_initCount > 0 || _updateCount > 0 || _refreshPending || !IsHandleCreated || IsDisposed || Disposing) return;
            _refreshPending = true;
            BeginInvoke(new MethodInvoker(RefreshDisplay));
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            RefreshDisplay();
        }

        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            base.OnContextMenuStripChanged(e);
            _view.ContextMenuStrip = ContextMenuStrip;
        }

        /// <summary>Shows the layout: columns in visible order, then the lines of the row tree.</summary>
        private void RefreshDisplay()
        {
            _refreshPending = false;
            if (IsDisposed) return;
            _layout.EnsureRows();
            UltraGridBand band = _layout.Bands.List.Count > 0 ? _layout.Bands.List[0] : null;
            UltraGridOverride ov = _layout.Override;
            _syncingView = true;
            try
            {
                List<UltraGridColumn> visible = VisibleColumns(band);
                ShowColumns(visible, ov);

                _lines = BuildLines(band, ov);
                int first = _view.FirstDisplayedScrollingRowIndex;
                if (_view.RowCount != _lines.Count) _view.RowCount = _lines.Count;
                int lineHeight = _view.RowTemplate.Height;
                foreach (int i in _tallRows) if (i < _view.RowCount) _view.Rows[i].Height = lineHeight;
                _tallRows.Clear();
                int summaryLines = 1;
                if (band != null) foreach (SummarySettings s in band.Summaries) summaryLines = Math.Max(summaryLines, s.Lines);
                for (int i = 0; i < _lines.Count && summaryLines > 1; i++)
                {
                    if (_lines[i].Kind != LineKind.Summary && _lines[i].Kind != LineKind.GroupSummary) continue;
                    _view.Rows[i].Height = lineHeight * summaryLines;
                    _tallRows.Add(i);
                }
                if (first >= 0 && first < _lines.Count) _view.FirstDisplayedScrollingRowIndex = first;

                // Row selectors show here only when RowSelectors is set to True, so the Default
                // setting hides them, unlike the Infragistics UltraGrid, which shows row selectors
                // by default.
                _view.RowHeadersVisible = ov.RowSelectors == DefaultableBoolean.True;
                if (ov.RowSelectorWidth > 0) _view.RowHeadersWidth = Math.Max(4, ov.RowSelectorWidth);
                _view.MultiSelect = ov.SelectTypeRow != SelectType.None;
                _view.AllowUserToOrderColumns = ov.AllowColMoving != AllowColMoving.NotAllowed;
                _view.AllowUserToResizeColumns = ov.AllowColSizing != AllowColSizing.None;
                ApplyStyle(_view.ColumnHeadersDefaultCellStyle, ov.HeaderAppearance);
                _view.EnableHeadersVisualStyles = ov.HeaderAppearance.BackColor.IsEmpty;
                ApplyStyle(_view.DefaultCellStyle, ov.RowAppearance);
                ApplyStyle(_view.AlternatingRowsDefaultCellStyle, ov.RowAlternateAppearance);
                Appearance selected = ov.SelectedRowAppearance;
                if (!selected.BackColor.IsEmpty) _view.DefaultCellStyle.SelectionBackColor = selected.BackColor;
                if (!selected.ForeColor.IsEmpty) _view.DefaultCellStyle.SelectionForeColor = selected.ForeColor;
                Appearance gridAppearance = _layout.Appearance as Appearance;
                if (gridAppearance != null && !gridAppearance.BackColor.IsEmpty) _view.BackgroundColor = gridAppearance.BackColor;

                Size padding = SummaryPadding();
                _summaryStyle = SummaryStyle(ov.SummaryFooterAppearance, ov.SummaryValueAppearance, padding);
                _groupSummaryStyle = SummaryStyle(ov.GroupByRowAppearance, ov.GroupBySummaryValueAppearance, padding);
                _errorStyle = new DataGridViewCellStyle();
                ApplyStyle(_errorStyle, ov.FormulaErrorAppearance);
                _groupFont = ov.GroupByRowAppearance.FontFor(Font);
                ShowGroupByBox(band);

                ShowSelection();
            }
            finally
            {
                _syncingView = false;
            }
            _view.Invalidate();
            EventHandler handler = DisplayRefreshed;
            if (handler != null) handler(this, EventArgs.Empty);
        }

        /// <summary>The shown columns: in VisiblePosition order, or by their x origin in a row layout.</summary>
        private static List<UltraGridColumn> VisibleColumns(UltraGridBand band)
        {
            List<UltraGridColumn> visible = new List<UltraGridColumn>();
            if (band == null) return visible;
            foreach (UltraGridColumn column in band.Columns.InVisibleOrder())
                if (!column.Hidden) visible.Add(column);
            if (band.RowLayoutStyle != RowLayoutStyle.None)
            {
                Dictionary<UltraGridColumn, int> origin = new Dictionary<UltraGridColumn, int>();
                foreach (UltraGridColumn column in visible) origin[column] = column.RowLayoutColumnInfo.OriginXResolved;
                List<UltraGridColumn> order = new List<UltraGridColumn>(visible);
                visible.Sort((x, y) => origin[x] != origin[y] ? origin[x].CompareTo(origin[y]) : order.IndexOf(x).CompareTo(order.IndexOf(y)));
            }
            return visible;
        }

        private void ShowColumns(List<UltraGridColumn> visible, UltraGridOverride ov)
        {
            bool same = _view.Columns.Count == visible.Count;
            for (int i = 0; same && i < visible.Count; i++)
                same = _view.Columns[i].Tag == visible[i] && _view.Columns[i].DisplayIndex == i;
            if (!same)
            {
                _view.Columns.Clear();
                foreach (UltraGridColumn column in visible)
                {
                    DataGridViewTextBoxColumn viewColumn = new DataGridViewTextBoxColumn();
                    viewColumn.Name = column.Key;
                    viewColumn.Tag = column;
                    viewColumn.SortMode = DataGridViewColumnSortMode.Programmatic;
                    _view.Columns.Add(viewColumn);
                }
            }
            for (int i = 0; i < visible.Count; i++)
            {
                UltraGridColumn column = visible[i];
                DataGridViewColumn viewColumn = _view.Columns[i];
                viewColumn.HeaderText = column.Header.Caption;
                viewColumn.Width = Math.Max(viewColumn.MinimumWidth, Math.Max(column.Width, column.RowLayoutColumnInfo.ActualLabelSize.Width));
                viewColumn.HeaderCell.SortGlyphDirection = !column.Band.SortedColumns.Contains(column) ? SortOrder.None
                    : column.SortIndicator == SortIndicator.Descending ? SortOrder.Descending : SortOrder.Ascending;
                DataGridViewCellStyle style = viewColumn.DefaultCellStyle;
                style.WrapMode = column.CellMultiLine == DefaultableBoolean.True ? DataGridViewTriState.True : DataGridViewTriState.NotSet;
                bool number = column.DataType != null && column.DataType.IsPrimitive && column.DataType != typeof(bool) && column.DataType != typeof(char)
                    || column.DataType == typeof(decimal);
                style.Alignment = number ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
                ApplyStyle(style, column.CellAppearance);
            }
        }

        private List<Line> BuildLines(UltraGridBand band, UltraGridOverride ov)
        {
            List<Line> lines = new List<Line>();
            if (band == null) return lines;
            SummaryDisplayAreas areas = ov.SummaryDisplayArea;
            bool summaries = band.Summaries.Count > 0;
            bool rootTop = summaries && (areas & (SummaryDisplayAreas.Top | SummaryDisplayAreas.TopFixed)) != 0;
            bool rootBottom = summaries && (areas & (SummaryDisplayAreas.Bottom | SummaryDisplayAreas.BottomFixed | SummaryDisplayAreas.Default)) != 0;
            bool groupFooters = summaries && (areas & SummaryDisplayAreas.RootRowsFootersOnly) == 0
                && (areas & (SummaryDisplayAreas.GroupByRowsFooter | SummaryDisplayAreas.Bottom | SummaryDisplayAreas.Top | SummaryDisplayAreas.Default)) != 0;
            bool inGroupRows = summaries && (areas & SummaryDisplayAreas.InGroupByRows) != 0;

            RowsCollection root = _layout.Rows;
            if (rootTop) lines.Add(new Line { Kind = LineKind.Summary, Rows = root });
            AddLines(lines, root, inGroupRows, groupFooters);
            if (rootBottom) lines.Add(new Line { Kind = LineKind.Summary, Rows = root });
            return lines;
        }

        private static void AddLines(List<Line> lines, RowsCollection rows, bool inGroupRows, bool groupFooters)
        {
            foreach (UltraGridRow row in rows.List)
            {
                if (row.IsFilteredOut) continue;
                if (!row.IsGroupByRow)
                {
                    lines.Add(new Line { Kind = LineKind.Data, Row = row });
                    continue;
                }
                lines.Add(new Line { Kind = LineKind.Group, Row = row });
                if (inGroupRows) lines.Add(new Line { Kind = LineKind.GroupSummary, Row = row, Rows = row.ChildRows });
                if (!row.IsExpanded) continue;
                AddLines(lines, row.ChildRows, inGroupRows, groupFooters);
                if (groupFooters) lines.Add(new Line { Kind = LineKind.Summary, Rows = row.ChildRows });
            }
        }

        /// <summary>The padding of summary text: the creation filter may set it on the text element of a summary value.</summary>
        private Size SummaryPadding()
        {
            if (CreationFilter == null) return Size.Empty;
            SummaryValueUIElement summary = new SummaryValueUIElement(null);
            if (!CreationFilter.BeforeCreateChildElements(summary)) new TextUIElement(summary, string.Empty);
            CreationFilter.AfterCreateChildElements(summary);
            TextUIElement text = summary.GetDescendant(typeof(TextUIElement)) as TextUIElement;
            return text != null ? text.Padding : Size.Empty;
        }

        private void ShowGroupByBox(UltraGridBand band)
        {
            bool show = _layout.ViewStyleBand == ViewStyleBand.OutlookGroupBy;
            _groupByBox.Visible = show;
            if (!show) return;
            List<string> captions = new List<string>();
            if (band != null)
                foreach (UltraGridColumn column in band.SortedColumns.List)
                    if (column.IsGroupByColumn) captions.Add(column.Header.Caption + (column.SortIndicator == SortIndicator.Descending ? " \u25BC" : " \u25B2"));
            _groupByBox.Text = captions.Count > 0 ? string.Join("  \u203A  ", captions.ToArray()) : _layout.GroupByBox.Prompt ?? string.Empty;
            _layout.GroupByBox.Appearance.ApplyTo(_groupByBox, Font);
            if (captions.Count == 0) _layout.GroupByBox.PromptAppearance.ApplyTo(_groupByBox, Font);
        }

        /// <summary>The look of a summary line: the footer (or group-by row) appearance, then the value appearance.</summary>
        private DataGridViewCellStyle SummaryStyle(Appearance footer, Appearance value, Size padding)
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            style.BackColor = SystemColors.Control;
            ApplyStyle(style, footer);
            ApplyStyle(style, value);
            style.WrapMode = DataGridViewTriState.True;
            style.Padding = new Padding(padding.Width, padding.Height, padding.Width, padding.Height);
            style.SelectionBackColor = style.BackColor;
            style.SelectionForeColor = style.ForeColor.IsEmpty ? SystemColors.ControlText : style.ForeColor;
            return style;
        }

        private void ApplyStyle(DataGridViewCellStyle style, Appearance appearance)
        {
            if (appearance == null) return;
            if (!appearance.BackColor.IsEmpty) style.BackColor = appearance.BackColor;
            if (!appearance.ForeColor.IsEmpty) style.ForeColor = appearance.ForeColor;
            Font font = appearance.FontFor(Font);
            if (font != Font) style.Font = font;
        }

        private void OnCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= _lines.Count || e.ColumnIndex < 0) return;
            Line line = _lines[e.RowIndex];
            UltraGridColumn column = (UltraGridColumn)_view.Columns[e.ColumnIndex].Tag;
            switch (line.Kind)
            {
                case LineKind.Data:
                    e.Value = column.FormulaErrors.Contains((UltraDataRow)line.Row.ListObject) ? "#ERROR"
                        : column.FormatValue(line.Row.GetCellValue(column));
                    break;
                case LineKind.Group:
                    e.Value = string.Empty;
                    break;
                default:
                    SummarySettings summary = column.Band.Summaries.ForColumn(column);
                    e.Value = summary == null ? string.Empty : line.Rows.SummaryValues[summary].SummaryText;
                    break;
            }
        }

        private void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= _lines.Count || e.ColumnIndex < 0) return;
            Line line = _lines[e.RowIndex];
            if (line.Kind == LineKind.Summary) e.CellStyle.ApplyStyle(_summaryStyle);
            else if (line.Kind == LineKind.GroupSummary) e.CellStyle.ApplyStyle(_groupSummaryStyle);
            else if (line.Kind == LineKind.Data && ((UltraGridColumn)_view.Columns[e.ColumnIndex].Tag).FormulaErrors.Contains((UltraDataRow)line.Row.ListObject))
                e.CellStyle.ApplyStyle(_errorStyle);
        }

        /// <summary>Draws a group-by row across the whole row: indent, expansion sign and description.</summary>
        private void OnRowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= _lines.Count || _lines[e.RowIndex].Kind != LineKind.Group) return;
            UltraGridRow row = _lines[e.RowIndex].Row;
            Rectangle bounds = e.RowBounds;
            if (_view.RowHeadersVisible) { bounds.X += _view.RowHeadersWidth; bounds.Width -= _view.RowHeadersWidth; }
            bounds.Width = Math.Max(bounds.Width, _view.ClientSize.Width - bounds.X);
            Appearance appearance = _layout.Override.GroupByRowAppearance;
            using (Brush back = new SolidBrush(SystemColors.Control)) e.Graphics.FillRectangle(back, bounds);
            appearance.PaintBackground(e.Graphics, bounds, Enabled);
            bool selected = _selected.Rows.List.Contains(row);
            Color fore = selected ? SystemColors.HighlightText : appearance.ForeColor.IsEmpty ? SystemColors.ControlText : appearance.ForeColor;
            if (selected) using (Brush b = new SolidBrush(SystemColors.Highlight)) e.Graphics.FillRectangle(b, bounds);
            int x = bounds.X + 4 + row.Level * 16 - _view.HorizontalScrollingOffset;
            Rectangle sign = new Rectangle(x, bounds.Y + (bounds.Height - 9) / 2, 9, 9);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, sign);
            e.Graphics.DrawLine(SystemPens.ControlText, sign.X + 2, sign.Y + 4, sign.Right - 2, sign.Y + 4);
            if (!row.IsExpanded) e.Graphics.DrawLine(SystemPens.ControlText, sign.X + 4, sign.Y + 2, sign.X + 4, sign.Bottom - 2);
            Rectangle text = new Rectangle(sign.Right + 6, bounds.Y, Math.Max(0, bounds.Right - sign.Right - 6), bounds.Height);
            TextRenderer.DrawText(e.Graphics, row.Description, _groupFont ?? Font, text, fore,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            using (Pen line = new Pen(_view.GridColor)) e.Graphics.DrawLine(line, bounds.Left, bounds.Bottom - 1, bounds.Right, bounds.Bottom - 1);
        }

        private void OnCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex == -1 && e.ColumnIndex == -1 && e.Button == MouseButtons.Left)
            {
                ShowColumnChooser();
                return;
            }
            if (e.RowIndex < 0 || e.RowIndex >= _lines.Count || _lines[e.RowIndex].Kind != LineKind.Group) return;
            UltraGridRow row = _lines[e.RowIndex].Row;
            Rectangle cell = _view.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
            int x = cell.X + e.X - (_view.RowHeadersVisible ? _view.RowHeadersWidth : 0) + _view.HorizontalScrollingOffset;
            if (x < 4 + row.Level * 16 + 14) row.IsExpanded = !row.IsExpanded;
        }

        private void OnCellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= _lines.Count || _lines[e.RowIndex].Kind != LineKind.Group) return;
            UltraGridRow row = _lines[e.RowIndex].Row;
            row.IsExpanded = !row.IsExpanded;
        }

        /// <summary>A header click sorts by that column (Ctrl adds it to the sort); group-by columns stay.</summary>
        private void OnColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || e.ColumnIndex < 0) return;
            HeaderClickAction action = _layout.Override.HeaderClickAction;
            if (action == HeaderClickAction.Select) return;
            UltraGridColumn column = (UltraGridColumn)_view.Columns[e.ColumnIndex].Tag;
            SortedColumnsCollection sorted = column.Band.SortedColumns;
            bool descending = sorted.Contains(column) && column.SortIndicator == SortIndicator.Ascending;
            bool groupBy = column.IsGroupByColumn;
            if (!groupBy && (ModifierKeys & Keys.Control) == 0)
                foreach (UltraGridColumn other in new List<UltraGridColumn>(sorted.List))
                    if (!other.IsGroupByColumn && other != column) sorted.Remove(other);
            if (sorted.Contains(column)) { column.SortIndicator = descending ? SortIndicator.Descending : SortIndicator.Ascending; }
            else sorted.Add(column, descending, groupBy);
            _layout.EnsureRows();
            BandEventHandler handler = AfterSortChange;
            if (handler != null) handler(this, new BandEventArgs(column.Band));
        }

        /// <summary>Raises BeforeColumnChooserDisplayed and, unless cancelled, shows a column chooser.</summary>
        private void ShowColumnChooser()
        {
            BeforeColumnChooserDisplayedEventArgs args = new BeforeColumnChooserDisplayedEventArgs();
            BeforeColumnChooserDisplayedEventHandler handler = BeforeColumnChooserDisplayed;
            if (handler != null) handler(this, args);
            if (args.Cancel) return;
            Form form = new Form();
            form.Text = "Column Chooser";
            form.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            form.ShowInTaskbar = false;
            form.ClientSize = new Size(200, 280);
            UltraGridColumnChooser chooser = new UltraGridColumnChooser();
            chooser.Dock = DockStyle.Fill;
            chooser.SourceGrid = this;
            form.Controls.Add(chooser);
            form.Show(FindForm());
        }

        private void OnViewSelectionChanged(object sender, EventArgs e)
        {
            if (_syncingView) return;
            if (_view.UserActions == 0)
            {
                // The view moved its selection by itself (binding, focus): show the grid's own again.
                if (IsHandleCreated && !IsDisposed) BeginInvoke(new MethodInvoker(ShowSelection));
                return;
            }
            List<UltraGridRow> rows = new List<UltraGridRow>();
            foreach (DataGridViewRow viewRow in _view.SelectedRows)
            {
                if (viewRow.Index < 0 || viewRow.Index >= _lines.Count) continue;
                Line line = _lines[viewRow.Index];
                if (line.Kind == LineKind.Data || line.Kind == LineKind.Group) rows.Add(line.Row);
            }
            rows.Sort((a, b) => IndexOfLine(a).CompareTo(IndexOfLine(b)));
            _selected.Rows.List.Clear();
            _selected.Rows.List.AddRange(rows);
        }

        /// <summary>Selects in the view the selected rows still shown; the others leave the selection.</summary>
        private void ShowSelection()
        {
            bool syncing = _syncingView;
            _syncingView = true;
            try
            {
                if (_view.CurrentCell != null && _selected.Rows.List.Count == 0) _view.CurrentCell = null;
                _view.ClearSelection();
                List<UltraGridRow> stillShown = new List<UltraGridRow>();
                for (int i = 0; i < _lines.Count; i++)
                {
                    Line line = _lines[i];
                    if (line.Row != null && line.Kind != LineKind.GroupSummary && _selected.Rows.List.Contains(line.Row))
                    {
                        _view.Rows[i].Selected = true;
                        stillShown.Add(line.Row);
                    }
                }
                _selected.Rows.List.Clear();
                _selected.Rows.List.AddRange(stillShown);
            }
            finally
            {
                _syncingView = syncing;
            }
        }

        private int IndexOfLine(UltraGridRow row)
        {
            return _lines.FindIndex(l => l.Row == row && l.Kind != LineKind.GroupSummary);
        }

        internal void SetRowSelected(UltraGridRow row, bool selected)
        {
            if (selected && !_selected.Rows.List.Contains(row)) _selected.Rows.List.Add(row);
            if (!selected) _selected.Rows.List.Remove(row);
            int index = IndexOfLine(row);
            if (index < 0) return;
            _syncingView = true;
            try { _view.Rows[index].Selected = selected; }
            finally { _syncingView = false; }
        }

        internal void ClearSelection()
        {
            _selected.Rows.List.Clear();
            _syncingView = true;
            try { _view.ClearSelection(); }
            finally { _syncingView = false; }
        }

        internal void ScrollToTop()
        {
            if (_view.RowCount > 0) _view.FirstDisplayedScrollingRowIndex = 0;
        }

        private void OnViewColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (_syncingView) return;
            UltraGridColumn column = e.Column.Tag as UltraGridColumn;
            if (column != null && column.Width != e.Column.Width) column.Width = e.Column.Width;
        }

        /// <summary>After the user drags a column, the visible columns take their new order; hidden ones keep their slots.</summary>
        private void OnViewColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (_syncingView || _layout.Bands.List.Count == 0) return;
            List<UltraGridColumn> order = _layout.Bands.List[0].Columns.InVisibleOrder();
            List<DataGridViewColumn> shown = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn viewColumn in _view.Columns) shown.Add(viewColumn);
            shown.Sort((a, b) => a.DisplayIndex.CompareTo(b.DisplayIndex));
            int next = 0;
            for (int i = 0; i < order.Count && next < shown.Count; i++)
                if (!order[i].Hidden) order[i] = (UltraGridColumn)shown[next++].Tag;
            int x = 0;
            foreach (DataGridViewColumn viewColumn in shown)
            {
                RowLayoutColumnInfo info = ((UltraGridColumn)viewColumn.Tag).RowLayoutColumnInfo;
                if (_layout.Bands.List[0].RowLayoutStyle != RowLayoutStyle.None) info.OriginX = x;
                x += Math.Max(1, info.SpanX);
            }
            for (int i = 0; i < order.Count; i++) order[i].Header.VisiblePosition = i;
        }

        private MouseEventArgs Translate(MouseEventArgs e)
        {
            return new MouseEventArgs(e.Button, e.Clicks, e.X + _view.Left, e.Y + _view.Top, e.Delta);
        }

        /// <summary>Rebuilds the element tree: one RowUIElement per displayed row, in grid client coordinates.</summary>
        internal void BuildElements(UIElement layoutElement)
        {
            layoutElement.Rect = ClientRectangle;
            layoutElement.ChildElements.Clear();
            if (!IsHandleCreated || _view.RowCount == 0) return;
            int first = Math.Max(0, _view.FirstDisplayedScrollingRowIndex);
            int count = _view.DisplayedRowCount(true);
            for (int i = first; i < Math.Min(_lines.Count, first + count); i++)
            {
                if (_lines[i].Row == null || _lines[i].Kind == LineKind.GroupSummary) continue;
                Rectangle rect = _view.GetRowDisplayRectangle(i, true);
                rect.Offset(_view.Location);
                new RowUIElement(layoutElement, _lines[i].Row) { Rect = rect };
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                DataSource = null;
                CalcManager = null;
            }
            base.Dispose(disposing);
        }

        /// <summary>A DataGridView whose selection counts only when the user makes it (mouse or keys).</summary>
        private sealed class GridView : DataGridView
        {
            internal GridView() { DoubleBuffered = true; }

            internal UltraGrid Owner;
            internal int UserActions;

            protected override void OnMouseDown(MouseEventArgs e)
            {
                UserActions++;
                try { base.OnMouseDown(e); }
                finally { UserActions--; }
            }

            protected override bool ProcessDataGridViewKey(KeyEventArgs e)
            {
                UserActions++;
                try { return base.ProcessDataGridViewKey(e); }
                finally { UserActions--; }
            }
        }
    }

    /// <summary>The element of a whole grid; its children are the displayed rows.</summary>
    internal sealed class UltraGridUIElement : UIElement
    {
        private readonly UltraGridLayout _layout;

        internal UltraGridUIElement(UltraGridLayout layout) { _layout = layout; }

        internal void Update()
        {
            if (_layout.Grid != null) _layout.Grid.BuildElements(this);
        }
    }

    /// <summary>The element of one displayed row; its context is the UltraGridRow.</summary>
    public class RowUIElement : UIElement
    {
        internal RowUIElement(UIElement parent, UltraGridRow row) : base(parent) { Context = row; }
    }

    /// <summary>The element of one summary value; its text element carries the padding.</summary>
    public class SummaryValueUIElement : UIElement
    {
        internal SummaryValueUIElement(UIElement parent) : base(parent) { }
    }
}
