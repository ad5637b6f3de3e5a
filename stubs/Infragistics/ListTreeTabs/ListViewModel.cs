// Stands in for the Infragistics WinForms controls: the list view's items, sub-items, columns,
// groups and settings (the control itself, in UltraListView.cs, shows them in a WinForms ListView).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace Infragistics.Win.UltraWinListView
{
    public enum UltraListViewStyle { Details, List }
    public enum CheckBoxStyle { None, CheckBox }
    public enum SelectionType { Default, Single }
    public enum Sorting { None, Ascending, Descending }

    [Flags]
    public enum ColumnAutoSizeMode { None = 0, Header = 1, AllItems = 2 }

    public class UltraListViewSubItem
    {
        private object value;

        /// <summary>
        /// The appearance argument is ignored in this stub, whereas in Infragistics it becomes the
        /// sub-item's Appearance.
        /// </summary>
        public UltraListViewSubItem(object value, Appearance appearance)
        {
            this.value = value;
        }

        internal UltraListViewItem Item { get; set; }

        public object Value
        {
            get { return value; }
            set { this.value = value; Item?.Changed(); }
        }

        public string Text
        {
            get { return value == null ? string.Empty : value.ToString(); }
            set { Value = value; }
        }
    }

    /// <summary>Sub-items by column key; values given by position follow the columns' order.</summary>
    public class UltraListViewSubItemsCollection
    {
        private readonly UltraListViewItem item;
        private readonly List<UltraListViewSubItem> byPosition = new List<UltraListViewSubItem>();
        private readonly Dictionary<string, UltraListViewSubItem> byKey = new Dictionary<string, UltraListViewSubItem>();

        internal UltraListViewSubItemsCollection(UltraListViewItem item)
        {
            this.item = item;
        }

        internal void AddPositional(UltraListViewSubItem subItem)
        {
            subItem.Item = item;
            byPosition.Add(subItem);
        }

        public UltraListViewSubItem this[string key]
        {
            get
            {
                UltraListViewSubItem subItem;
                if (byKey.TryGetValue(key, out subItem))
                    return subItem;
                int position = item.Control == null ? -1 : item.Control.SubItemColumns.IndexOf(key);
                if (position >= 0 && position < byPosition.Count)
                {
                    subItem = byPosition[position];
                }
                else
                {
                    subItem = new UltraListViewSubItem(null, null);
                    subItem.Item = item;
                }
                byKey[key] = subItem;
                return subItem;
            }
        }
    }

    public class UltraListViewItem
    {
        private object value;
        private string key;
        private UltraListViewGroup group;
        private readonly AppearanceSlot appearance;

        public UltraListViewItem()
        {
            SubItems = new UltraListViewSubItemsCollection(this);
            appearance = new AppearanceSlot(Changed);
        }

        public UltraListViewItem(string key)
            : this()
        {
            this.key = key;
        }

        public UltraListViewItem(string key, UltraListViewSubItem[] subItems, Appearance appearance)
            : this(key)
        {
            if (subItems != null)
            {
                foreach (UltraListViewSubItem subItem in subItems)
                    SubItems.AddPositional(subItem ?? new UltraListViewSubItem(null, null));
            }
            if (appearance != null)
                this.appearance.Value = appearance;
        }

        public UltraListViewItem(string key, object[] subItemValues)
            : this(key)
        {
            if (subItemValues != null)
            {
                foreach (object v in subItemValues)
                    SubItems.AddPositional(new UltraListViewSubItem(v, null));
            }
        }

        internal UltraListView Control { get; set; }
        internal bool IsChecked { get; set; }
        internal bool IsSelected { get; set; }

        public UltraListViewSubItemsCollection SubItems { get; private set; }
        public object Tag { get; set; }
        public string Key { get { return key; } set { key = value; Changed(); } }

        /// <summary>The main column's value; the key shows while no value is set.</summary>
        public object Value
        {
            get { return value ?? key; }
            set { this.value = value; Changed(); }
        }

        public string Text
        {
            get { object v = Value; return v == null ? string.Empty : v.ToString(); }
            set { Value = value; }
        }

        public Appearance Appearance { get { return appearance.Value; } set { appearance.Value = value; } }

        internal Appearance AppearanceIfSet
        {
            get { return appearance.Peek; }
        }

        public UltraListViewGroup Group
        {
            get { return group; }
            set { group = value; Changed(); }
        }

        public void BringIntoView()
        {
            Control?.EnsureVisible(this);
        }

        internal void Changed()
        {
            Control?.UpdateItem(this);
        }
    }

    public class UltraListViewItemsCollection : IEnumerable
    {
        private readonly UltraListView owner;
        private readonly List<UltraListViewItem> items = new List<UltraListViewItem>();

        internal UltraListViewItemsCollection(UltraListView owner)
        {
            this.owner = owner;
        }

        internal List<UltraListViewItem> List
        {
            get { return items; }
        }

        public int Count
        {
            get { return items.Count; }
        }

        public UltraListViewItem this[int index]
        {
            get { return items[index]; }
        }

        public void Add(UltraListViewItem item)
        {
            item.Control = owner;
            items.Add(item);
            owner.ItemAdded(item);
        }

        public UltraListViewItem Add(object key, string value)
        {
            var item = new UltraListViewItem(key == null ? null : key.ToString()) { Value = value };
            Add(item);
            return item;
        }

        public void AddRange(UltraListViewItem[] range)
        {
            foreach (UltraListViewItem item in range)
                Add(item);
        }

        public void Remove(UltraListViewItem item)
        {
            if (items.Remove(item))
            {
                owner.ItemRemoved(item);
                item.Control = null;
            }
        }

        public void Clear()
        {
            foreach (UltraListViewItem item in items)
                item.Control = null;
            items.Clear();
            owner.ItemsCleared();
        }

        /// <summary>Position of an item, or of the first item with the given key.</summary>
        public int IndexOf(object itemOrKey)
        {
            UltraListViewItem item = itemOrKey as UltraListViewItem;
            if (item != null)
                return items.IndexOf(item);
            string key = itemOrKey == null ? null : itemOrKey.ToString();
            return items.FindIndex(i => i.Key == key);
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public class UltraListViewSelectedItemsCollection : IEnumerable
    {
        private readonly UltraListView owner;

        internal UltraListViewSelectedItemsCollection(UltraListView owner)
        {
            this.owner = owner;
        }

        private List<UltraListViewItem> Snapshot
        {
            get { return owner.Items.List.FindAll(i => i.IsSelected); }
        }

        public int Count
        {
            get { return Snapshot.Count; }
        }

        public UltraListViewItem this[int index]
        {
            get { return Snapshot[index]; }
        }

        public void Add(UltraListViewItem item)
        {
            owner.SetSelected(item, true);
        }

        public void Clear()
        {
            owner.ClearSelection();
        }

        public IEnumerator GetEnumerator()
        {
            return Snapshot.GetEnumerator();
        }
    }

    public class UltraListViewCheckedItemsCollection : IEnumerable
    {
        private readonly UltraListView owner;

        internal UltraListViewCheckedItemsCollection(UltraListView owner)
        {
            this.owner = owner;
        }

        private List<UltraListViewItem> Snapshot
        {
            get { return owner.Items.List.FindAll(i => i.IsChecked); }
        }

        public int Count
        {
            get { return Snapshot.Count; }
        }

        public UltraListViewItem this[int index]
        {
            get { return Snapshot[index]; }
        }

        public IEnumerator GetEnumerator()
        {
            return Snapshot.GetEnumerator();
        }
    }

    public class UltraListViewGroup
    {
        private string text;

        internal UltraListView Control { get; set; }
        internal System.Windows.Forms.ListViewGroup Native { get; set; }

        public string Key { get; set; }

        public string Text
        {
            get { return text; }
            set
            {
                text = value;
                if (Native != null)
                    Native.Header = value ?? string.Empty;
            }
        }
    }

    public class UltraListViewGroupsCollection : IEnumerable
    {
        private readonly UltraListView owner;
        private readonly List<UltraListViewGroup> groups = new List<UltraListViewGroup>();

        internal UltraListViewGroupsCollection(UltraListView owner)
        {
            this.owner = owner;
        }

        internal List<UltraListViewGroup> List
        {
            get { return groups; }
        }

        public UltraListViewGroup this[string key]
        {
            get { return groups.Find(g => g.Key == key); }
        }

        public bool Exists(string key)
        {
            return this[key] != null;
        }

        public void Add(UltraListViewGroup group)
        {
            group.Control = owner;
            groups.Add(group);
            owner.GroupsChanged();
        }

        public UltraListViewGroup Add(string key, string text)
        {
            var group = new UltraListViewGroup { Key = key, Text = text };
            Add(group);
            return group;
        }

        public void AddRange(UltraListViewGroup[] range)
        {
            foreach (UltraListViewGroup group in range)
            {
                group.Control = owner;
                groups.Add(group);
            }
            owner.GroupsChanged();
        }

        public void Clear()
        {
            groups.Clear();
            owner.GroupsChanged();
        }

        /// <summary>Orders the groups by their text.</summary>
        public void Sort(Sorting sorting)
        {
            if (sorting == Sorting.None)
                return;
            groups.Sort((a, b) => string.Compare(a.Text, b.Text, StringComparison.CurrentCulture) * (sorting == Sorting.Descending ? -1 : 1));
            owner.GroupsChanged();
        }

        public IEnumerator GetEnumerator()
        {
            return groups.GetEnumerator();
        }
    }

    /// <summary>Properties shared by the main column and the sub-item columns.</summary>
    public abstract class UltraListViewColumnBase
    {
        private string key, text;
        private int width = 100;
        private Sorting sorting;
        private object sortComparer;

        internal UltraListView Control { get; set; }

        public string Key { get { return key; } set { key = value; Control?.ColumnsChanged(); } }
        public string Text { get { return text; } set { text = value; Control?.ColumnsChanged(); } }
        public int Width { get { return width; } set { width = value; Control?.ColumnWidthSet(this); } }
        public Type DataType { get; set; }
        public int VisiblePositionInDetailsView { get; set; }
        public DefaultableBoolean AllowSorting { get; set; }

        /// <summary>Sorting the list by this column.</summary>
        public Sorting Sorting
        {
            get { return sorting; }
            set { sorting = value; Control?.SortBy(this); }
        }

        /// <summary>An IComparer of list view items used when sorting by this column.</summary>
        public object SortComparer
        {
            get { return sortComparer; }
            set { sortComparer = value; if (sorting != Sorting.None) Control?.SortBy(this); }
        }

        internal string HeaderText
        {
            get { return text ?? key ?? string.Empty; }
        }
    }

    public class UltraListViewMainColumn : UltraListViewColumnBase
    {
        public DefaultableBoolean AllowMoving { get; set; }
        public DefaultableBoolean AllowSizing { get; set; }
    }

    public class UltraListViewSubItemColumn : UltraListViewColumnBase
    {
        private DefaultableBoolean visibleInDetailsView;

        public UltraListViewSubItemColumn()
        {
        }

        public UltraListViewSubItemColumn(string key)
        {
            Key = key;
        }

        public ColumnAutoSizeMode AutoSizeMode { get; set; }
        public DefaultableBoolean ShowSortIndicators { get; set; }
        public DefaultableBoolean VisibleInTilesView { get; set; }

        public DefaultableBoolean VisibleInDetailsView
        {
            get { return visibleInDetailsView; }
            set { visibleInDetailsView = value; Control?.ColumnsChanged(); }
        }

        /// <summary>Fits the width to the header text and/or the values shown in the column.</summary>
        public void PerformAutoResize(ColumnAutoSizeMode mode)
        {
            Control?.AutoResize(this, mode);
        }
    }

    public class UltraListViewSubItemColumnsCollection : IEnumerable
    {
        private readonly UltraListView owner;
        private readonly List<UltraListViewSubItemColumn> columns = new List<UltraListViewSubItemColumn>();

        internal UltraListViewSubItemColumnsCollection(UltraListView owner)
        {
            this.owner = owner;
        }

        internal List<UltraListViewSubItemColumn> List
        {
            get { return columns; }
        }

        internal int IndexOf(string key)
        {
            return columns.FindIndex(c => c.Key == key);
        }

        public UltraListViewSubItemColumn this[string key]
        {
            get { return columns.Find(c => c.Key == key); }
        }

        public bool Exists(string key)
        {
            return IndexOf(key) >= 0;
        }

        public void AddRange(UltraListViewSubItemColumn[] range)
        {
            foreach (UltraListViewSubItemColumn column in range)
            {
                column.Control = owner;
                columns.Add(column);
            }
            owner.ColumnsChanged();
        }

        public IEnumerator GetEnumerator()
        {
            return columns.GetEnumerator();
        }
    }

    public class UltraListViewDetailsSettings
    {
        private readonly Action changed;
        private bool allowColumnMoving = true, fullRowSelect, allowColumnSizing = true, allowColumnSorting = true;
        private CheckBoxStyle checkBoxStyle;

        internal UltraListViewDetailsSettings(Action changed)
        {
            this.changed = changed;
        }

        public bool AllowColumnMoving { get { return allowColumnMoving; } set { allowColumnMoving = value; changed(); } }
        public bool FullRowSelect { get { return fullRowSelect; } set { fullRowSelect = value; changed(); } }
        public bool AllowColumnSizing { get { return allowColumnSizing; } set { allowColumnSizing = value; changed(); } }
        public bool AllowColumnSorting { get { return allowColumnSorting; } set { allowColumnSorting = value; changed(); } }
        public CheckBoxStyle CheckBoxStyle { get { return checkBoxStyle; } set { checkBoxStyle = value; changed(); } }
        public bool ColumnsShowSortIndicators { get; set; }
    }

    public class UltraListViewItemSettings
    {
        private readonly Action changed;
        private DefaultableBoolean allowEdit;
        private bool hideSelection = true;
        private SelectionType selectionType;
        private Image defaultImage;

        internal UltraListViewItemSettings(Action changed)
        {
            this.changed = changed;
        }

        public DefaultableBoolean AllowEdit { get { return allowEdit; } set { allowEdit = value; changed(); } }
        public bool HideSelection { get { return hideSelection; } set { hideSelection = value; changed(); } }
        public SelectionType SelectionType { get { return selectionType; } set { selectionType = value; changed(); } }
        public Image DefaultImage { get { return defaultImage; } set { defaultImage = value; changed(); } }
    }

    public class UltraListViewListSettings
    {
        private readonly Action changed;
        private Size imageSize = new Size(16, 16);
        private bool multiColumn = true;

        internal UltraListViewListSettings(Action changed)
        {
            this.changed = changed;
        }

        public Size ImageSize { get { return imageSize; } set { imageSize = value; changed(); } }
        public bool MultiColumn { get { return multiColumn; } set { multiColumn = value; changed(); } }
    }

    public class ItemSelectionChangedEventArgs : EventArgs
    {
        public ItemSelectionChangedEventArgs(UltraListViewSelectedItemsCollection selectedItems)
        {
            SelectedItems = selectedItems;
        }

        public UltraListViewSelectedItemsCollection SelectedItems { get; private set; }
    }

    public class ItemDoubleClickEventArgs : EventArgs
    {
        public ItemDoubleClickEventArgs(UltraListViewItem item)
        {
            Item = item;
        }

        public UltraListViewItem Item { get; private set; }
    }

    public class ItemCheckStateChangedEventArgs : EventArgs
    {
        public ItemCheckStateChangedEventArgs(UltraListViewItem item)
        {
            Item = item;
        }

        public UltraListViewItem Item { get; private set; }
    }

    public delegate void ItemSelectionChangedEventHandler(object sender, ItemSelectionChangedEventArgs e);
    public delegate void ItemDoubleClickEventHandler(object sender, ItemDoubleClickEventArgs e);
    public delegate void ItemCheckStateChangedEventHandler(object sender, ItemCheckStateChangedEventArgs e);
}
