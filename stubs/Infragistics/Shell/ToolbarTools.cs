// Stands in for the Infragistics WinForms toolbars (UltraWinToolbars): the tools, their shared and
// per-instance properties and the keyed tool collections. Every instance of a tool reads its
// SharedProps from the tool of the same key in the manager's Tools, so a change reaches every place
// the tool is shown.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    /// <summary>Keyed list behind the collections of the toolbars, dock, status and explorer bar stand-ins.</summary>
    public abstract class ShellKeyedCollection<T> : IEnumerable<T> where T : class
    {
        internal readonly List<T> List = new List<T>();

        internal abstract string KeyOf(T item);

        internal virtual void OnAdded(T item)
        {
        }

        internal virtual void OnChanged()
        {
        }

        public int Count
        {
            get { return List.Count; }
        }

        public T this[int index]
        {
            get { return List[index]; }
        }

        public T this[string key]
        {
            get
            {
                T item = Find(key);
                if (item == null)
                    throw new KeyNotFoundException("No item has the key '" + key + "'.");
                return item;
            }
        }

        public bool Exists(string key)
        {
            return Find(key) != null;
        }

        internal T Find(string key)
        {
            return key == null ? null : List.Find(item => string.Equals(KeyOf(item), key, StringComparison.OrdinalIgnoreCase));
        }

        public void AddRange(T[] items)
        {
            foreach (T item in items)
                AddItem(item);
            OnChanged();
        }

        internal void AddItem(T item)
        {
            List.Add(item);
            OnAdded(item);
        }

        public IEnumerator<T> GetEnumerator()
        {
            return List.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}

namespace Infragistics.Win.UltraWinToolbars
{
    public enum RibbonToolSize { Default, ImageOnly, Normal, Large }
    public enum ToolDisplayStyle { Default, ImageAndText, ImageOnlyOnToolbars }
    public enum DropDownArrowStyle { Default, Segmented }
    public enum LabelMenuDisplayStyle { Default, Header }

    /// <summary>Whatever holds a tools collection and can name the manager it belongs to.</summary>
    internal interface IToolsOwner
    {
        UltraToolbarsManager Manager { get; }
    }

    public class AppearancesLarge
    {
        public Appearance Appearance { get; set; }
    }

    public class AppearancesSmall
    {
        public Appearance Appearance { get; set; }
    }

    /// <summary>Properties shared by every instance of a tool; each shown item is kept up to date.</summary>
    public class SharedProps
    {
        private readonly List<ToolStripItem> items = new List<ToolStripItem>();
        private string caption, toolTipText, toolTipTitle;
        private bool enabled = true, visible = true;

        public SharedProps()
        {
            AppearancesLarge = new AppearancesLarge();
            AppearancesSmall = new AppearancesSmall();
        }

        public string Caption { get { return caption; } set { caption = value; Refresh(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Refresh(); } }
        public bool Visible { get { return visible; } set { visible = value; Refresh(); } }
        public string ToolTipText { get { return toolTipText; } set { toolTipText = value; Refresh(); } }
        public string ToolTipTitle { get { return toolTipTitle; } set { toolTipTitle = value; Refresh(); } }
        /// <summary>
        /// Never read in this stub, so formatted tooltip text is not shown. The tooltip is built
        /// only from ToolTipTitle and ToolTipText, falling back to DescriptionOnMenu on menu items.
        /// </summary>
        public string ToolTipTextFormatted { get; set; }
        public string DescriptionOnMenu { get; set; }
        public string Category { get; set; }
        public object Tag { get; set; }
        public ToolDisplayStyle DisplayStyle { get; set; }
        public Shortcut Shortcut { get; set; }
        public bool AllowMultipleInstances { get; set; }
        public AppearancesLarge AppearancesLarge { get; set; }
        public AppearancesSmall AppearancesSmall { get; set; }

        /// <summary>Shows this tool's properties on an item and keeps them there until the item is disposed.</summary>
        internal void Bind(ToolStripItem item)
        {
            items.Add(item);
            item.Disposed += delegate { items.Remove(item); };
            Apply(item);
        }

        internal void Refresh()
        {
            foreach (ToolStripItem item in items.ToArray())
                Apply(item);
        }

        private void Apply(ToolStripItem item)
        {
            item.Text = caption;
            item.Enabled = enabled;
            item.Available = visible;
            string tip = string.IsNullOrEmpty(toolTipTitle) ? toolTipText
                : string.IsNullOrEmpty(toolTipText) ? toolTipTitle : toolTipTitle + Environment.NewLine + toolTipText;
            if (string.IsNullOrEmpty(tip) && item is ToolStripMenuItem)
                tip = DescriptionOnMenu;
            if (!string.IsNullOrEmpty(tip))
            {
                item.AutoToolTip = false;
                item.ToolTipText = tip;
            }
            // Large ribbon items are made with unscaled images; every other item takes the small image.
            bool large = item.ImageScaling == ToolStripItemImageScaling.None;
            Image small = ImageOf(AppearancesSmall), big = ImageOf(AppearancesLarge);
            item.Image = large ? big ?? small : small ?? big;
            ToolStripMenuItem menuItem = item as ToolStripMenuItem;
            if (DisplayStyle == ToolDisplayStyle.ImageOnlyOnToolbars && menuItem == null && item.Image != null)
                item.DisplayStyle = ToolStripItemDisplayStyle.Image;
            // Here only items shown as menu items get the shortcut, through ShortcutKeys. Toolbar
            // buttons and ribbon items get none, whereas Infragistics handles a tool's shortcut
            // key whatever the tool is shown as.
            if (menuItem != null && Shortcut != Shortcut.None)
                menuItem.ShortcutKeys = (Keys)Shortcut;
            StateButtonTool state = item.Tag as StateButtonTool;
            if (state != null)
            {
                if (item is ToolStripButton)
                    ((ToolStripButton)item).Checked = state.Checked;
                else if (menuItem != null)
                    menuItem.Checked = state.Checked;
            }
        }

        private static Image ImageOf(AppearancesLarge appearances)
        {
            return appearances == null || appearances.Appearance == null ? null : appearances.Appearance.ImageObject;
        }

        private static Image ImageOf(AppearancesSmall appearances)
        {
            return appearances == null || appearances.Appearance == null ? null : appearances.Appearance.ImageObject;
        }
    }

    /// <summary>Properties of one placement of a tool.</summary>
    public class InstanceProps
    {
        public RibbonToolSize PreferredSizeOnRibbon { get; set; }
        public RibbonToolSize MinimumSizeOnRibbon { get; set; }
        public bool IsFirstInGroup { get; set; }
    }

    public abstract class ToolBase : IToolsOwner
    {
        private readonly SharedProps sharedPropsInternal = new SharedProps();
        private readonly InstanceProps instanceProps = new InstanceProps();

        protected ToolBase(string key)
        {
            Key = key;
        }

        public string Key { get; private set; }

        /// <summary>Belongs to this instance only (the root tool and each placement have their own).</summary>
        public object Tag { get; set; }

        public SharedProps SharedPropsInternal
        {
            get { return sharedPropsInternal; }
        }

        /// <summary>The shared properties of the tool with this key in the manager, or this tool's own until it is placed.</summary>
        public SharedProps SharedProps
        {
            get { return (Root ?? this).sharedPropsInternal; }
        }

        public InstanceProps InstanceProps
        {
            get { return instanceProps; }
        }

        /// <summary>What holds this instance: a ribbon group, a popup menu, the manager or a ribbon tool area.</summary>
        public object Owner
        {
            get { return Parent == null ? null : Parent.Owner; }
        }

        internal ToolsCollection Parent;

        internal UltraToolbarsManager Manager
        {
            get { return Parent == null ? null : Parent.Manager; }
        }

        UltraToolbarsManager IToolsOwner.Manager
        {
            get { return Manager; }
        }

        /// <summary>The tool of the same key in the manager's Tools (the tool itself when it is the root).</summary>
        internal ToolBase Root
        {
            get
            {
                UltraToolbarsManager manager = Manager;
                return manager == null ? null : manager.Tools.Find(Key);
            }
        }

        internal abstract ToolBase CreateInstance();
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key)
            : base(key)
        {
        }

        internal override ToolBase CreateInstance()
        {
            return new ButtonTool(Key);
        }
    }

    public class LabelTool : ToolBase
    {
        public LabelTool(string key)
            : base(key)
        {
        }

        internal override ToolBase CreateInstance()
        {
            return new LabelTool(Key);
        }
    }

    public class StateButtonTool : ToolBase
    {
        private bool isChecked;

        /// <summary>
        /// The option set key is ignored: every instance reads and toggles only its root tool's
        /// Checked flag. In Infragistics, checking a state button in an option set unchecks the
        /// others in that set; here nothing else changes.
        /// </summary>
        public StateButtonTool(string key, string optionSetKey)
            : base(key)
        {
        }

        /// <summary>Shared by every instance; a click on any of them toggles it.</summary>
        public bool Checked
        {
            get { return (Root as StateButtonTool ?? this).isChecked; }
            set
            {
                StateButtonTool root = Root as StateButtonTool ?? this;
                root.isChecked = value;
                root.SharedProps.Refresh();
            }
        }

        internal override ToolBase CreateInstance()
        {
            return new StateButtonTool(Key, string.Empty);
        }
    }

    public class PopupMenuSettings
    {
        public LabelMenuDisplayStyle LabelDisplayStyle { get; set; }
    }

    public class PopupMenuTool : ToolBase
    {
        private readonly ToolsCollection tools;
        private readonly PopupMenuSettings settings = new PopupMenuSettings();

        public PopupMenuTool(string key)
            : base(key)
        {
            tools = new ToolsCollection(this);
        }

        /// <summary>The menu's tools; every instance shows those of the root tool.</summary>
        public ToolsCollection Tools
        {
            get { return (Root as PopupMenuTool ?? this).tools; }
        }

        public PopupMenuSettings Settings
        {
            get { return (Root as PopupMenuTool ?? this).settings; }
        }

        public DropDownArrowStyle DropDownArrowStyle { get; set; }

        internal override ToolBase CreateInstance()
        {
            return new PopupMenuTool(Key);
        }
    }

    public class GalleryToolItemSettings
    {
        public Appearance Appearance { get; set; } = new Appearance();
    }

    public class GalleryToolItem
    {
        public GalleryToolItem(string key)
            : this(key, null)
        {
        }

        public GalleryToolItem(string key, string title)
        {
            Key = key;
            Title = title;
            Settings = new GalleryToolItemSettings();
        }

        public string Key { get; private set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string ToolTipText { get; set; }
        public string ToolTipTextFormatted { get; set; }
        public string ToolTipTitle { get; set; }
        public object Tag { get; set; }
        public GalleryToolItemSettings Settings { get; private set; }
    }

    /// <summary>A captioned group of gallery items, named by their keys.</summary>
    public class GalleryToolItemGroup
    {
        internal readonly string Key;
        internal readonly string[] ItemKeys;

        public GalleryToolItemGroup(string key, string text, string[] itemKeys)
        {
            Key = key;
            Text = text;
            ItemKeys = itemKeys ?? new string[0];
        }

        public string Text { get; set; }
    }

    public class GalleryToolItemsCollection : ShellKeyedCollection<GalleryToolItem>
    {
        internal override string KeyOf(GalleryToolItem item)
        {
            return item.Key;
        }

        public void Add(GalleryToolItem item)
        {
            AddItem(item);
        }
    }

    public class GalleryToolItemGroupsCollection : ShellKeyedCollection<GalleryToolItemGroup>
    {
        internal override string KeyOf(GalleryToolItemGroup item)
        {
            return item.Key;
        }
    }

    public class PopupGalleryTool : ToolBase
    {
        private readonly GalleryToolItemsCollection items = new GalleryToolItemsCollection();
        private readonly GalleryToolItemGroupsCollection groups = new GalleryToolItemGroupsCollection();
        private readonly ToolsCollection tools;

        public PopupGalleryTool(string key)
            : base(key)
        {
            tools = new ToolsCollection(this);
            GroupItemAreaPadding = new ItemMargins();
        }

        public GalleryToolItemsCollection ItemsInternal { get { return items; } }
        public GalleryToolItemGroupsCollection GroupsInternal { get { return groups; } }

        /// <summary>The gallery's items, groups and tools; every instance shows those of the root tool.</summary>
        public GalleryToolItemsCollection Items { get { return (Root as PopupGalleryTool ?? this).items; } }
        public GalleryToolItemGroupsCollection Groups { get { return (Root as PopupGalleryTool ?? this).groups; } }
        public ToolsCollection Tools { get { return (Root as PopupGalleryTool ?? this).tools; } }

        public ItemMargins GroupItemAreaPadding { get; private set; }
        /// <summary>
        /// These gallery settings are only stored. The drop-down shows the items as a plain list of
        /// menu items, not the resizable, filterable grid of columns Infragistics draws.
        /// </summary>
        public bool AllowResizeDropDown { get; set; }
        public bool ShowFilterBar { get; set; }
        public bool ShowPreviewInRibbon { get; set; }
        public int MaxDropDownColumns { get; set; }
        public int MaxPreviewColumns { get; set; }
        public int MinDropDownColumns { get; set; }
        public int PreferredDropDownColumns { get; set; }

        internal override ToolBase CreateInstance()
        {
            return new PopupGalleryTool(Key);
        }
    }

    /// <summary>Tools placed in a ribbon group, a menu or a ribbon tool area.</summary>
    public class ToolsCollection : ShellKeyedCollection<ToolBase>
    {
        internal readonly object Owner;

        internal ToolsCollection(object owner)
        {
            Owner = owner;
        }

        internal UltraToolbarsManager Manager
        {
            get
            {
                IToolsOwner owner = Owner as IToolsOwner;
                return owner == null ? null : owner.Manager;
            }
        }

        internal override string KeyOf(ToolBase item)
        {
            return item.Key;
        }

        internal override void OnAdded(ToolBase item)
        {
            item.Parent = this;
        }

        internal override void OnChanged()
        {
            UltraToolbarsManager manager = Manager;
            if (manager != null)
                manager.RequestBuild();
        }

        /// <summary>Places a new instance of the manager's tool with this key.</summary>
        public ToolBase AddTool(string key)
        {
            UltraToolbarsManager manager = Manager;
            ToolBase root = manager == null ? null : manager.Tools.Find(key);
            if (root == null)
                throw new ArgumentException("The manager has no tool with the key '" + key + "'.");
            ToolBase instance = root.CreateInstance();
            AddItem(instance);
            OnChanged();
            return instance;
        }
    }

    /// <summary>The manager's registry of tools, one per key.</summary>
    public class RootToolsCollection : ToolsCollection
    {
        internal RootToolsCollection(UltraToolbarsManager manager)
            : base(manager)
        {
        }

        public void Add(ToolBase tool)
        {
            AddItem(tool);
            OnChanged();
        }
    }
}
