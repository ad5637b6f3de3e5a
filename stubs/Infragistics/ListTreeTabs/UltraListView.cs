// Stands in for the Infragistics WinForms controls: the list view, showing its items, keyed
// sub-item columns, groups, check boxes and images in a plain WinForms ListView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListView
{
    /// <summary>
    /// Mirrors its own item, group and column models into a hosted WinForms ListView, and a syncing
    /// flag stops the changes it pushes from being read back as user actions; this stub can
    /// therefore show only what a ListView can show, unlike the Infragistics list view, which draws
    /// its items itself.
    /// </summary>
    public class UltraListView : Control, ISupportInitialize
    {
        private readonly ListView list = new ListView();
        private readonly Dictionary<UltraListViewItem, ListViewItem> natives = new Dictionary<UltraListViewItem, ListViewItem>();
        private readonly Dictionary<Image, string> imageKeys = new Dictionary<Image, string>();
        private readonly List<UltraListViewColumnBase> shownColumns = new List<UltraListViewColumnBase>();
        private UltraListViewStyle view;
        private UIElementBorderStyle borderStyle;
        private UltraListViewColumnBase sortColumn;
        private int updating;
        private bool syncing;

        public UltraListView()
        {
            Items = new UltraListViewItemsCollection(this);
            SelectedItems = new UltraListViewSelectedItemsCollection(this);
            CheckedItems = new UltraListViewCheckedItemsCollection(this);
            Groups = new UltraListViewGroupsCollection(this);
            SubItemColumns = new UltraListViewSubItemColumnsCollection(this);
            MainColumn = new UltraListViewMainColumn { Control = this };
            ViewSettingsDetails = new UltraListViewDetailsSettings(ApplySettings);
            ItemSettings = new UltraListViewItemSettings(ApplySettings);
            ViewSettingsList = new UltraListViewListSettings(ApplySettings);
            GroupHeaderMargins = new ItemMargins();

            list.Dock = DockStyle.Fill;
            list.SmallImageList = new ImageList { ColorDepth = ColorDepth.Depth32Bit, ImageSize = new Size(16, 16) };
            list.SelectedIndexChanged += (s, e) => SyncSelectionFromList();
            list.ItemChecked += OnNativeItemChecked;
            list.MouseDoubleClick += OnNativeDoubleClick;
            list.ColumnClick += OnNativeColumnClick;
            list.ColumnWidthChanged += OnNativeColumnWidthChanged;
            list.ColumnWidthChanging += (s, e) => { if (!ViewSettingsDetails.AllowColumnSizing && !syncing) { e.Cancel = true; e.NewWidth = list.Columns[e.ColumnIndex].Width; } };
            list.MouseClick += (s, e) => OnMouseClick(e);
            list.MouseDown += (s, e) => OnMouseDown(e);
            list.MouseUp += (s, e) => OnMouseUp(e);
            list.KeyDown += (s, e) => OnKeyDown(e);
            // Under Mono a window gets no focus back when a dialog over it closes: the list shows its
            // selection while it is its form's active control, as it would with the focus back.
            list.Enter += (s, e) => list.HideSelection = false;
            list.Leave += (s, e) => list.HideSelection = ItemSettings.HideSelection;
            Controls.Add(list);
            ApplySettings();
            ColumnsChanged();
        }

        public event ItemSelectionChangedEventHandler ItemSelectionChanged;
        public event ItemDoubleClickEventHandler ItemDoubleClick;
        public event ItemCheckStateChangedEventHandler ItemCheckStateChanged;

        public UltraListViewItemsCollection Items { get; private set; }
        public UltraListViewSelectedItemsCollection SelectedItems { get; private set; }
        public UltraListViewCheckedItemsCollection CheckedItems { get; private set; }
        public UltraListViewGroupsCollection Groups { get; private set; }
        public UltraListViewSubItemColumnsCollection SubItemColumns { get; private set; }
        public UltraListViewMainColumn MainColumn { get; private set; }
        public UltraListViewDetailsSettings ViewSettingsDetails { get; private set; }
        public UltraListViewItemSettings ItemSettings { get; private set; }
        public UltraListViewListSettings ViewSettingsList { get; private set; }
        public ItemMargins GroupHeaderMargins { get; private set; }
        public DefaultableBoolean GroupHeadersVisible { get; set; }

        public UltraListViewStyle View
        {
            get { return view; }
            set { view = value; ApplySettings(); }
        }

        public bool ShowGroups
        {
            get { return list.ShowGroups; }
            set { list.ShowGroups = value; }
        }

        public UIElementBorderStyle BorderStyle
        {
            get { return borderStyle; }
            // Every border style but None is shown as a single line in this stub, unlike
            // Infragistics, which draws each UIElementBorderStyle (inset, raised, rounded and so
            // on) as named.
            set { borderStyle = value; list.BorderStyle = value == UIElementBorderStyle.None ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }

        public void BeginUpdate()
        {
            if (updating++ == 0)
                list.BeginUpdate();
        }

        public void EndUpdate()
        {
            if (updating > 0 && --updating == 0)
            {
                if (sortColumn != null)
                    ApplySort();
                list.EndUpdate();
            }
        }

        public void BeginInit()
        {
            BeginUpdate();
        }

        public void EndInit()
        {
            EndUpdate();
        }

        // ---- settings and columns ----

        private void ApplySettings()
        {
            // Every view but List is shown as Details in this stub, unlike Infragistics, which
            // draws its Icons, Tiles and Thumbnails views as such.
            list.View = view == UltraListViewStyle.List ? System.Windows.Forms.View.List : System.Windows.Forms.View.Details;
            list.FullRowSelect = ViewSettingsDetails.FullRowSelect;
            list.AllowColumnReorder = ViewSettingsDetails.AllowColumnMoving;
            list.CheckBoxes = ViewSettingsDetails.CheckBoxStyle == CheckBoxStyle.CheckBox;
            list.HideSelection = ItemSettings.HideSelection;
            list.MultiSelect = ItemSettings.SelectionType != SelectionType.Single;
            list.LabelEdit = ItemSettings.AllowEdit == DefaultableBoolean.True;
            list.HeaderStyle = ViewSettingsDetails.AllowColumnSorting ? ColumnHeaderStyle.Clickable : ColumnHeaderStyle.Nonclickable;
            Size imageSize = view == UltraListViewStyle.List ? ViewSettingsList.ImageSize : new Size(16, 16);
            if (imageSize.Width <= 0 || imageSize.Height <= 0)
            {
                list.SmallImageList = null;
            }
            else if (list.SmallImageList == null || list.SmallImageList.ImageSize != imageSize)
            {
                list.SmallImageList = new ImageList { ColorDepth = ColorDepth.Depth32Bit, ImageSize = imageSize };
                imageKeys.Clear();
            }
            if (natives.Count > 0)
                RefreshAllItems();
        }

        internal void ColumnsChanged()
        {
            syncing = true;
            try
            {
                shownColumns.Clear();
                shownColumns.Add(MainColumn);
                var subColumns = SubItemColumns.List.FindAll(c => c.VisibleInDetailsView != DefaultableBoolean.False);
                subColumns.Sort((a, b) => a.VisiblePositionInDetailsView.CompareTo(b.VisiblePositionInDetailsView));
                shownColumns.AddRange(subColumns);
                list.Columns.Clear();
                foreach (UltraListViewColumnBase column in shownColumns)
                    list.Columns.Add(column.Key, column.HeaderText, column.Width);
            }
            finally
            {
                syncing = false;
            }
            RefreshAllItems();
        }

        internal void ColumnWidthSet(UltraListViewColumnBase column)
        {
            int index = shownColumns.IndexOf(column);
            if (index >= 0 && index < list.Columns.Count && list.Columns[index].Width != column.Width)
            {
                syncing = true;
                list.Columns[index].Width = column.Width;
                syncing = false;
            }
        }

        private void OnNativeColumnWidthChanged(object sender, ColumnWidthChangedEventArgs e)
        {
            if (syncing || e.ColumnIndex >= shownColumns.Count)
                return;
            syncing = true;
            shownColumns[e.ColumnIndex].Width = list.Columns[e.ColumnIndex].Width;
            syncing = false;
        }

        internal void AutoResize(UltraListViewSubItemColumn column, ColumnAutoSizeMode mode)
        {
            int width = 0;
            if ((mode & ColumnAutoSizeMode.Header) != 0)
                width = TextRenderer.MeasureText(column.HeaderText, Font).Width + 16;
            if ((mode & ColumnAutoSizeMode.AllItems) != 0)
            {
                foreach (UltraListViewItem item in Items.List)
                    width = Math.Max(width, TextRenderer.MeasureText(item.SubItems[column.Key].Text, Font).Width + 12);
            }
            if (width > 0)
                column.Width = width;
        }

        // ---- items ----

        internal void ItemAdded(UltraListViewItem item)
        {
            var native = new ListViewItem { Tag = item };
            natives[item] = native;
            int index = list.Items.Count;
            if (sortColumn != null)
            {
                // A sorted list takes the new item at its place.
                Comparison<UltraListViewItem> compare = SortComparison();
                Items.List.Remove(item);
                index = Items.List.FindIndex(other => compare(item, other) < 0);
                if (index < 0)
                    index = Items.List.Count;
                Items.List.Insert(index, item);
            }
            syncing = true;
            list.Items.Insert(Math.Min(index, list.Items.Count), native);
            syncing = false;
            Fill(native, item);
        }

        internal void ItemRemoved(UltraListViewItem item)
        {
            ListViewItem native;
            if (natives.TryGetValue(item, out native))
            {
                natives.Remove(item);
                syncing = true;
                native.Remove();
                syncing = false;
            }
        }

        internal void ItemsCleared()
        {
            natives.Clear();
            syncing = true;
            list.Items.Clear();
            syncing = false;
        }

        internal void UpdateItem(UltraListViewItem item)
        {
            ListViewItem native;
            if (natives.TryGetValue(item, out native))
                Fill(native, item);
        }

        private void RefreshAllItems()
        {
            foreach (KeyValuePair<UltraListViewItem, ListViewItem> pair in natives)
                Fill(pair.Value, pair.Key);
        }

        private void Fill(ListViewItem native, UltraListViewItem item)
        {
            bool wasSyncing = syncing;
            syncing = true;
            try
            {
                native.Text = item.Text;
                while (native.SubItems.Count > 1)
                    native.SubItems.RemoveAt(1);
                for (int i = 1; i < shownColumns.Count; i++)
                    native.SubItems.Add(item.SubItems[shownColumns[i].Key].Text);
                Appearance a = item.AppearanceIfSet;
                Image image = a != null && a.ImageObject != null ? a.ImageObject : ItemSettings.DefaultImage;
                native.ImageKey = ImageKey(image);
                if (a != null && !a.ForeColor.IsEmpty)
                    native.ForeColor = a.ForeColor;
                if (a != null && !a.BackColor.IsEmpty && a.BackColor.A == 255)
                    native.BackColor = a.BackColor;
                native.Group = item.Group == null ? null : NativeGroup(item.Group);
                native.Checked = item.IsChecked;
                native.Selected = item.IsSelected;
            }
            finally
            {
                syncing = wasSyncing;
            }
        }

        private string ImageKey(Image image)
        {
            if (image == null || list.SmallImageList == null)
                return string.Empty;
            string key;
            if (!imageKeys.TryGetValue(image, out key))
            {
                key = "i" + imageKeys.Count;
                imageKeys[image] = key;
                list.SmallImageList.Images.Add(key, image);
            }
            return key;
        }

        internal void EnsureVisible(UltraListViewItem item)
        {
            ListViewItem native;
            if (natives.TryGetValue(item, out native) && native.ListView != null)
                native.EnsureVisible();
        }

        // ---- groups ----

        private ListViewGroup NativeGroup(UltraListViewGroup group)
        {
            if (group.Native == null)
                group.Native = new ListViewGroup(group.Key, group.Text ?? string.Empty);
            if (!list.Groups.Contains(group.Native))
                list.Groups.Add(group.Native);
            return group.Native;
        }

        internal void GroupsChanged()
        {
            syncing = true;
            try
            {
                list.Groups.Clear();
                foreach (UltraListViewGroup group in Groups.List)
                    NativeGroup(group);
            }
            finally
            {
                syncing = false;
            }
            RefreshAllItems();
        }

        // ---- selection, checks, clicks ----

        internal void SetSelected(UltraListViewItem item, bool selected)
        {
            if (item.IsSelected == selected)
                return;
            if (selected && ItemSettings.SelectionType == SelectionType.Single)
            {
                foreach (UltraListViewItem other in Items.List)
                    Select(other, false);
            }
            Select(item, selected);
            ItemSelectionChanged?.Invoke(this, new ItemSelectionChangedEventArgs(SelectedItems));
        }

        internal void ClearSelection()
        {
            bool changed = false;
            foreach (UltraListViewItem item in Items.List)
                changed |= Select(item, false);
            if (changed)
                ItemSelectionChanged?.Invoke(this, new ItemSelectionChangedEventArgs(SelectedItems));
        }

        private bool Select(UltraListViewItem item, bool selected)
        {
            if (item.IsSelected == selected)
                return false;
            item.IsSelected = selected;
            ListViewItem native;
            if (natives.TryGetValue(item, out native))
            {
                syncing = true;
                native.Selected = selected;
                syncing = false;
            }
            return true;
        }

        private void SyncSelectionFromList()
        {
            if (syncing)
                return;
            bool changed = false;
            foreach (KeyValuePair<UltraListViewItem, ListViewItem> pair in natives)
            {
                if (pair.Key.IsSelected != pair.Value.Selected)
                {
                    pair.Key.IsSelected = pair.Value.Selected;
                    changed = true;
                }
            }
            if (changed)
                ItemSelectionChanged?.Invoke(this, new ItemSelectionChangedEventArgs(SelectedItems));
        }

        private void OnNativeItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (syncing)
                return;
            UltraListViewItem item = e.Item.Tag as UltraListViewItem;
            if (item == null || item.IsChecked == e.Item.Checked)
                return;
            item.IsChecked = e.Item.Checked;
            ItemCheckStateChanged?.Invoke(this, new ItemCheckStateChangedEventArgs(item));
        }

        private void OnNativeDoubleClick(object sender, MouseEventArgs e)
        {
            ListViewItem native = list.GetItemAt(e.X, e.Y);
            if (native != null && native.Tag is UltraListViewItem)
                ItemDoubleClick?.Invoke(this, new ItemDoubleClickEventArgs((UltraListViewItem)native.Tag));
            OnMouseDoubleClick(e);
        }

        private void OnNativeColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (!ViewSettingsDetails.AllowColumnSorting || e.Column >= shownColumns.Count)
                return;
            UltraListViewColumnBase column = shownColumns[e.Column];
            if (column.AllowSorting == DefaultableBoolean.False)
                return;
            column.Sorting = column == sortColumn && column.Sorting == Sorting.Ascending ? Sorting.Descending : Sorting.Ascending;
        }

        // ---- sorting ----

        internal void SortBy(UltraListViewColumnBase column)
        {
            sortColumn = column.Sorting == Sorting.None ? null : column;
            ApplySort();
        }

        private void ApplySort()
        {
            if (sortColumn == null)
                return;
            Comparison<UltraListViewItem> compare = SortComparison();
            // A stable sort of the model, then the list view follows the model's order.
            List<UltraListViewItem> ordered = new List<UltraListViewItem>(Items.List);
            Dictionary<UltraListViewItem, int> before = IndexMap(ordered);
            ordered.Sort((a, b) => { int c = compare(a, b); return c != 0 ? c : before[a].CompareTo(before[b]); });
            Items.List.Clear();
            Items.List.AddRange(ordered);
            // The list view (and each group) shows items in the order they were added.
            syncing = true;
            list.BeginUpdate();
            try
            {
                foreach (ListViewItem native in natives.Values)
                    native.Group = null;
                list.Items.Clear();
                foreach (UltraListViewItem item in ordered)
                {
                    ListViewItem native = natives[item];
                    list.Items.Add(native);
                    Fill(native, item);
                }
            }
            finally
            {
                list.EndUpdate();
                syncing = false;
            }
        }

        /// <summary>Compares items by the sort column: its comparer, else its values (or their text).</summary>
        private Comparison<UltraListViewItem> SortComparison()
        {
            UltraListViewColumnBase column = sortColumn;
            IComparer custom = column.SortComparer as IComparer;
            int direction = column.Sorting == Sorting.Descending ? -1 : 1;
            return (a, b) =>
            {
                if (custom != null)
                    return direction * custom.Compare(a, b);
                object va = column == MainColumn ? a.Value : a.SubItems[column.Key].Value;
                object vb = column == MainColumn ? b.Value : b.SubItems[column.Key].Value;
                if (va is IComparable && vb != null && va.GetType() == vb.GetType())
                    return direction * ((IComparable)va).CompareTo(vb);
                return direction * string.Compare(va == null ? string.Empty : va.ToString(), vb == null ? string.Empty : vb.ToString(), StringComparison.CurrentCulture);
            };
        }

        private static Dictionary<UltraListViewItem, int> IndexMap(List<UltraListViewItem> items)
        {
            var map = new Dictionary<UltraListViewItem, int>();
            for (int i = 0; i < items.Count; i++)
                map[items[i]] = i;
            return map;
        }
    }
}
