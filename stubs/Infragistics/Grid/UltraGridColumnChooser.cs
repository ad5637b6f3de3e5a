// Stands in for the Infragistics WinForms grid: UltraGridColumnChooser, a checked list of the source
// grid's columns; checking a column shows it in the grid, unchecking hides it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridColumnChooser : Control, ISupportInitialize
    {
        private readonly CheckedListBox _list;
        private UltraGrid _sourceGrid;
        private ColumnDisplayOrder _columnDisplayOrder;
        private bool _filling;

        private sealed class Item
        {
            internal UltraGridColumn Column;
            public override string ToString() { return Column.Header.Caption; }
        }

        public UltraGridColumnChooser()
        {
            DisplayLayout = new UltraGridLayout(null);
            _list = new CheckedListBox();
            _list.Dock = DockStyle.Fill;
            _list.CheckOnClick = true;
            _list.IntegralHeight = false;
            _list.BorderStyle = BorderStyle.None;
            _list.ItemCheck += OnItemCheck;
            Controls.Add(_list);
        }

        /// <summary>The chooser's own layout; its Appearance colours the list.</summary>
        public UltraGridLayout DisplayLayout { get; private set; }

        public ColumnDisplayOrder ColumnDisplayOrder
        {
            get { return _columnDisplayOrder; }
            set { _columnDisplayOrder = value; Fill(); }
        }

        /// <summary>
        /// MultipleBandSupport, Style, StyleLibraryName and StyleSetName are only stored in this
        /// stub and the chooser itself never reads them: the list always holds every band 0 column
        /// with a check box. In Infragistics these settings decide which bands and columns the
        /// chooser offers and how it is styled.
        /// </summary>
        public MultipleBandSupport MultipleBandSupport { get; set; }
        public ColumnChooserStyle Style { get; set; }
        public string StyleLibraryName { get; set; }
        public string StyleSetName { get; set; }

        /// <summary>The grid whose band 0 columns are listed.</summary>
        public UltraGrid SourceGrid
        {
            get { return _sourceGrid; }
            set
            {
                if (_sourceGrid != null) _sourceGrid.DisplayRefreshed -= OnGridRefreshed;
                _sourceGrid = value;
                if (_sourceGrid != null) _sourceGrid.DisplayRefreshed += OnGridRefreshed;
                Fill();
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { Fill(); }

        private void OnGridRefreshed(object sender, EventArgs e) { Fill(); }

        /// <summary>Lists the columns (alphabetically or in grid order), checked when shown; unchanged lists are left alone.</summary>
        private void Fill()
        {
            Appearance appearance = DisplayLayout.Appearance as Appearance;
            if (appearance != null) appearance.ApplyTo(_list, Font);
            List<UltraGridColumn> columns = new List<UltraGridColumn>();
            if (_sourceGrid != null) _sourceGrid.EnsureColumns();
            if (_sourceGrid != null && _sourceGrid.DisplayLayout.Bands.List.Count > 0)
            {
                columns = _sourceGrid.DisplayLayout.Bands.List[0].Columns.InVisibleOrder();
            }
            if (_columnDisplayOrder == ColumnDisplayOrder.Alphabetical)
                columns.Sort((a, b) => string.Compare(a.Header.Caption, b.Header.Caption, StringComparison.CurrentCultureIgnoreCase));

            bool same = _list.Items.Count == columns.Count;
            for (int i = 0; same && i < columns.Count; i++)
                same = ((Item)_list.Items[i]).Column == columns[i] && _list.GetItemChecked(i) == !columns[i].Hidden
                    && _list.Items[i].ToString() == columns[i].Header.Caption;
            if (same) return;

            _filling = true;
            try
            {
                int top = _list.TopIndex;
                _list.BeginUpdate();
                _list.Items.Clear();
                foreach (UltraGridColumn column in columns) _list.Items.Add(new Item { Column = column }, !column.Hidden);
                _list.EndUpdate();
                if (top < _list.Items.Count) _list.TopIndex = top;
            }
            finally
            {
                _filling = false;
            }
        }

        private void OnItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (_filling) return;
            ((Item)_list.Items[e.Index]).Column.Hidden = e.NewValue != CheckState.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) SourceGrid = null;
            base.Dispose(disposing);
        }
    }
}
