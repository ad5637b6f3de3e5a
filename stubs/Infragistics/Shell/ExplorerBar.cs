// Stands in for the Infragistics WinForms explorer bar (UltraWinExplorerBar): keyed groups shown as
// header buttons with the selected group's items or container control below. The Outlook navigation
// pane style adds the current group's header, expand/collapse and the overflow area; the list bar
// style stacks the group headers around the selected group. State-button and sidebar items are checked
// one at a time per group and raise ItemCheckStateChanged.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinExplorerBar
{
    public enum GroupStyle { Default, ControlContainer, Sidebar, SmallImages, SmallImagesWithText }
    public enum ItemHotTrackStyle { Default, HighlightEntireItem, Underline, UnderlineOnHover }
    public enum ItemStyle { Default, StateButton, Label, Sidebar }
    public enum UltraExplorerBarViewStyle { Default, Office2003, Office2007, Windows7 }
    public enum NavigationPaneExpandedState { Expanded, Collapsed }
    public enum UltraExplorerBarStyle { Default, Listbar, OutlookNavigationPane }
    public enum NavigationPaneExpansionMode { Default, OnButtonClick }

    public delegate void ItemCheckStateChangedEventHandler(object sender, ItemEventArgs e);
    public delegate void SelectedGroupChangedEventHandler(object sender, GroupEventArgs e);

    public class ItemEventArgs : EventArgs
    {
        public ItemEventArgs(UltraExplorerBarItem item)
        {
            Item = item;
        }

        public UltraExplorerBarItem Item { get; private set; }
    }

    public class GroupEventArgs : EventArgs
    {
        /// <summary>
        /// No group is carried here, unlike the Infragistics GroupEventArgs, whose Group property
        /// names the group the event is about.
        /// </summary>
        internal GroupEventArgs()
        {
        }
    }

    public class CancelableContextMenuInitializingEventArgs : CancelEventArgs
    {
        public CancelableContextMenuInitializingEventArgs(ContextMenu contextMenu)
        {
            ContextMenu = contextMenu;
        }

        public ContextMenu ContextMenu { get; private set; }
    }

    public class AppearancesLarge
    {
        public Appearance HeaderAppearance { get; set; }
    }

    public class AppearancesSmall
    {
        public Appearance CheckedAppearance { get; set; }
        public Appearance HotTrackAppearance { get; set; }
    }

    /// <summary>
    /// Of these settings a group's own ItemAreaOuterMargins, header image in AppearancesLarge and
    /// AllowItemUncheck are read, and the bar's GroupSettings also supplies HeaderVisible. Style,
    /// editing, dragging, dropping, hot tracking, tooltips, the ink button and
    /// NavigationPaneCollapsedGroupAreaText are stored only, though Infragistics acts on them. A
    /// group shows its container whenever Container is set, whatever Style says.
    /// </summary>
    public class UltraExplorerBarGroupSettings
    {
        public UltraExplorerBarGroupSettings()
        {
            ItemAreaOuterMargins = new ItemMargins();
            AppearancesLarge = new AppearancesLarge();
        }

        public ItemMargins ItemAreaOuterMargins { get; private set; }
        public AppearancesLarge AppearancesLarge { get; private set; }
        public GroupStyle Style { get; set; }
        public DefaultableBoolean AllowEdit { get; set; }
        public DefaultableBoolean AllowItemDrop { get; set; }
        public DefaultableBoolean AllowItemUncheck { get; set; }
        public DefaultableBoolean AllowDrag { get; set; }
        public DefaultableBoolean HeaderVisible { get; set; }
        public DefaultableBoolean HotTracking { get; set; }
        public DefaultableBoolean ShowToolTips { get; set; }
        public ShowInkButton ShowInkButton { get; set; }
        public string NavigationPaneCollapsedGroupAreaText { get; set; }
    }

    /// <summary>
    /// Style, HotTrackStyle, HotTracking and ShowToolTips are read from an item and then from the
    /// bar's ItemSettings, but Height and AppearancesSmall come only from the bar's.
    /// ReserveImageSpace, UseDefaultImage and ShowInkButton are stored only, and items draw no
    /// image, unlike Infragistics.
    /// </summary>
    public class UltraExplorerBarItemSettings
    {
        public UltraExplorerBarItemSettings()
        {
            AppearancesSmall = new AppearancesSmall();
        }

        public AppearancesSmall AppearancesSmall { get; private set; }
        public ItemStyle Style { get; set; }
        public int Height { get; set; }
        public ItemHotTrackStyle HotTrackStyle { get; set; }
        public DefaultableBoolean HotTracking { get; set; }
        public DefaultableBoolean ReserveImageSpace { get; set; }
        public DefaultableBoolean ShowToolTips { get; set; }
        public DefaultableBoolean UseDefaultImage { get; set; }
        public ShowInkButton ShowInkButton { get; set; }
    }

    public class UltraExplorerBarItem
    {
        private string text;
        private bool isChecked;

        internal UltraExplorerBarGroup Group;

        public UltraExplorerBarItem()
            : this(null)
        {
        }

        public UltraExplorerBarItem(string key)
        {
            Key = key;
            Settings = new UltraExplorerBarItemSettings();
        }

        public string Key { get; set; }
        public object Tag { get; set; }
        public string ToolTipText { get; set; }
        public UltraExplorerBarItemSettings Settings { get; private set; }
        public string Text { get { return text; } set { text = value; Changed(); } }

        /// <summary>Checking an item unchecks the other checked item of its group; each change raises ItemCheckStateChanged.</summary>
        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value)
                    return;
                isChecked = value;
                UltraExplorerBar bar = Group == null ? null : Group.Bar;
                if (value && Group != null)
                {
                    foreach (UltraExplorerBarItem other in Group.Items)
                    {
                        if (other != this && other.isChecked)
                            other.Checked = false;
                    }
                }
                Changed();
                if (bar != null)
                    bar.OnItemCheckStateChanged(this);
            }
        }

        private void Changed()
        {
            // The item views sit in the content panel (Mono's Invalidate(true) reaches one level down).
            if (Group != null && Group.Bar != null)
                Group.Bar.content.Invalidate(true);
        }
    }

    public class UltraExplorerBarItemsCollection : ShellKeyedCollection<UltraExplorerBarItem>
    {
        private readonly UltraExplorerBarGroup owner;

        internal UltraExplorerBarItemsCollection(UltraExplorerBarGroup owner)
        {
            this.owner = owner;
        }

        internal override string KeyOf(UltraExplorerBarItem item)
        {
            return item.Key;
        }

        internal override void OnAdded(UltraExplorerBarItem item)
        {
            item.Group = owner;
        }

        internal override void OnChanged()
        {
            if (owner.Bar != null)
                owner.Bar.RebuildView();
        }

        public void Add(UltraExplorerBarItem item)
        {
            AddItem(item);
            OnChanged();
        }

        public void Clear()
        {
            foreach (UltraExplorerBarItem item in List)
                item.Group = null;
            List.Clear();
            OnChanged();
        }
    }

    public class UltraExplorerBarGroup
    {
        private string text;

        internal UltraExplorerBar Bar;

        public UltraExplorerBarGroup()
        {
            Items = new UltraExplorerBarItemsCollection(this);
            Settings = new UltraExplorerBarGroupSettings();
        }

        public string Key { get; set; }
        public string ToolTipText { get; set; }
        public UltraExplorerBarItemsCollection Items { get; private set; }
        public UltraExplorerBarGroupSettings Settings { get; private set; }
        public UltraExplorerBarContainerControl Container { get; set; }

        public string Text
        {
            get { return text; }
            set
            {
                text = value;
                if (Bar != null)
                    Bar.RebuildView();
            }
        }
    }

    public class UltraExplorerBarGroupsCollection : ShellKeyedCollection<UltraExplorerBarGroup>
    {
        private readonly UltraExplorerBar owner;

        internal UltraExplorerBarGroupsCollection(UltraExplorerBar owner)
        {
            this.owner = owner;
        }

        internal override string KeyOf(UltraExplorerBarGroup item)
        {
            return item.Key;
        }

        internal override void OnAdded(UltraExplorerBarGroup item)
        {
            item.Bar = owner;
        }

        internal override void OnChanged()
        {
            owner.RebuildView();
        }
    }

    /// <summary>Holds the controls of a control-container group.</summary>
    public class UltraExplorerBarContainerControl : Control
    {
    }

    public class UltraExplorerBar : Control, ISupportInitialize
    {
        private const int GroupButtonHeight = 30, CollapsedWidth = 34;

        internal readonly Panel content = new Panel();
        private readonly Panel header = new Panel();
        private readonly Label headerText = new Label();
        private readonly Button expandButton = new Button();
        private readonly ToolStrip overflow = new ToolStrip();
        private readonly ToolTip toolTip = new ToolTip();
        private readonly List<Control> built = new List<Control>();
        private UltraExplorerBarGroup selectedGroup;
        private NavigationPaneExpandedState expandedState;
        private UltraExplorerBarStyle style;
        private IUIElementCreationFilter creationFilter;
        private int expandedWidth;
        private int updateDepth;
        private bool initializing;

        public UltraExplorerBar()
        {
            Groups = new UltraExplorerBarGroupsCollection(this);
            GroupSettings = new UltraExplorerBarGroupSettings();
            ItemSettings = new UltraExplorerBarItemSettings();
            NavigationCurrentGroupAreaHeaderVisible = true;
            content.Dock = DockStyle.Fill;
            content.AutoScroll = true;
            header.Dock = DockStyle.Top;
            header.Height = 24;
            headerText.Dock = DockStyle.Fill;
            headerText.TextAlign = ContentAlignment.MiddleLeft;
            headerText.Font = new Font(Font, FontStyle.Bold);
            expandButton.Dock = DockStyle.Right;
            expandButton.Width = 28;
            expandButton.FlatStyle = FlatStyle.Flat;
            expandButton.Click += delegate
            {
                NavigationPaneExpandedState = expandedState == NavigationPaneExpandedState.Expanded ? NavigationPaneExpandedState.Collapsed : NavigationPaneExpandedState.Expanded;
            };
            header.Controls.Add(headerText);
            header.Controls.Add(expandButton);
            overflow.GripStyle = ToolStripGripStyle.Hidden;
            overflow.Dock = DockStyle.Bottom;
            Controls.Add(content);
            Controls.Add(header);
            Controls.Add(overflow);
        }

        public event ItemCheckStateChangedEventHandler ItemCheckStateChanged;
        public event SelectedGroupChangedEventHandler SelectedGroupChanged;

        public UltraExplorerBarGroupsCollection Groups { get; private set; }
        public UltraExplorerBarGroupSettings GroupSettings { get; private set; }
        public UltraExplorerBarItemSettings ItemSettings { get; private set; }
        /// <summary>
        /// NavigationAllowGroupReorder, ShowDefaultContextMenu, ViewStyle and BorderStyle are
        /// stored only. Groups cannot be dragged into a new order, no context menu appears and the
        /// look does not change with them, whereas Infragistics acts on each.
        /// </summary>
        public bool NavigationAllowGroupReorder { get; set; }
        public bool ShowDefaultContextMenu { get; set; }
        public UltraExplorerBarViewStyle ViewStyle { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public NavigationPaneExpansionMode NavigationPaneExpansionMode { get; set; }
        public bool NavigationCurrentGroupAreaHeaderVisible { get; set; }

        public UltraExplorerBarStyle Style
        {
            get { return style; }
            set
            {
                style = value;
                RebuildView();
            }
        }

        /// <summary>Runs over the bar's elements before they are shown; an element it removes is not shown.</summary>
        public IUIElementCreationFilter CreationFilter
        {
            get { return creationFilter; }
            set
            {
                creationFilter = value;
                RebuildView();
            }
        }

        public UltraExplorerBarGroup SelectedGroup
        {
            get
            {
                if (selectedGroup == null || !Groups.List.Contains(selectedGroup))
                    selectedGroup = Groups.Count > 0 ? Groups[0] : null;
                return selectedGroup;
            }
            set
            {
                if (value == SelectedGroup)
                    return;
                selectedGroup = value;
                RebuildView();
                if (!initializing && SelectedGroupChanged != null)
                    SelectedGroupChanged(this, new GroupEventArgs());
            }
        }

        /// <summary>Collapsing narrows the navigation pane to its group images; expanding restores the width it had.</summary>
        public NavigationPaneExpandedState NavigationPaneExpandedState
        {
            get { return expandedState; }
            set
            {
                if (value == expandedState)
                    return;
                expandedState = value;
                if (value == NavigationPaneExpandedState.Collapsed)
                {
                    expandedWidth = Width;
                    // Collapsing sets a fixed width of 34 pixels and shows no group content,
                    // whereas Infragistics keeps a narrow collapsed group area showing
                    // NavigationPaneCollapsedGroupAreaText.
                    Width = CollapsedWidth;
                }
                else if (expandedWidth > 0)
                    Width = expandedWidth;
                RebuildView();
            }
        }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            RebuildView();
        }

        public void BeginUpdate()
        {
            updateDepth++;
        }

        public void EndUpdate()
        {
            if (updateDepth > 0)
                updateDepth--;
            RebuildView();
        }

        internal void OnItemCheckStateChanged(UltraExplorerBarItem item)
        {
            if (ItemCheckStateChanged != null)
                ItemCheckStateChanged(this, new ItemEventArgs(item));
        }

        private static bool IsTrue(DefaultableBoolean value, DefaultableBoolean fallback, bool defaultValue)
        {
            DefaultableBoolean resolved = value != DefaultableBoolean.Default ? value : fallback;
            return resolved == DefaultableBoolean.Default ? defaultValue : resolved == DefaultableBoolean.True;
        }

        internal ItemStyle StyleOf(UltraExplorerBarItem item)
        {
            return item.Settings.Style != ItemStyle.Default ? item.Settings.Style : ItemSettings.Style;
        }

        internal bool CanUncheck(UltraExplorerBarItem item)
        {
            return IsTrue(item.Group == null ? DefaultableBoolean.Default : item.Group.Settings.AllowItemUncheck, GroupSettings.AllowItemUncheck, true);
        }

        /// <summary>Shows the groups again: header buttons, the selected group's items or container, the overflow area.</summary>
        internal void RebuildView()
        {
            if (initializing || updateDepth > 0)
                return;
            SuspendLayout();
            foreach (Control control in built)
                control.Dispose();
            built.Clear();

            UltraExplorerBarGroup selected = SelectedGroup;
            bool navigationPane = style == UltraExplorerBarStyle.OutlookNavigationPane;
            bool collapsed = navigationPane && expandedState == NavigationPaneExpandedState.Collapsed;
            bool headersVisible = navigationPane || IsTrue(GroupSettings.HeaderVisible, DefaultableBoolean.Default, true);

            header.Visible = navigationPane && NavigationCurrentGroupAreaHeaderVisible;
            headerText.Text = collapsed || selected == null ? string.Empty : selected.Text;
            expandButton.Text = collapsed ? ">>" : "<<";
            expandButton.Visible = NavigationPaneExpansionMode == NavigationPaneExpansionMode.OnButtonClick || navigationPane;

            foreach (UltraExplorerBarGroup group in Groups)
            {
                if (group.Container != null && (group != selected || collapsed))
                    group.Container.Visible = false;
            }
            if (selected != null && !collapsed)
            {
                if (selected.Container != null)
                {
                    selected.Container.Parent = content;
                    selected.Container.Dock = DockStyle.Fill;
                    selected.Container.Visible = true;
                }
                else
                    ShowItems(selected);
            }

            // Docking order, outermost first: bottom edge, then top edge, then the header and the content.
            List<Control> order = new List<Control>();
            bool afterSelected = false;
            List<Control> top = new List<Control>(), bottom = new List<Control>();
            foreach (UltraExplorerBarGroup group in Groups)
            {
                if (!headersVisible)
                    break;
                Control button = CreateGroupButton(group, collapsed);
                // In the navigation pane every group gets a full header button at the bottom, and
                // there is no splitter to move headers into the overflow area as Infragistics has.
                if (navigationPane || afterSelected)
                {
                    button.Dock = DockStyle.Bottom;
                    bottom.Insert(0, button);
                }
                else
                {
                    button.Dock = DockStyle.Top;
                    top.Add(button);
                }
                if (group == selected)
                    afterSelected = true;
            }
            overflow.Visible = navigationPane && !collapsed && ShowOverflow(selected);
            order.Add(overflow);
            order.AddRange(bottom);
            order.AddRange(top);
            order.Add(header);
            order.Add(content);
            foreach (Control control in order)
            {
                if (!Controls.Contains(control))
                    Controls.Add(control);
            }
            for (int i = 0; i < order.Count; i++)
                Controls.SetChildIndex(order[i], order.Count - 1 - i);
            ResumeLayout(true);
            Invalidate(true);
        }

        private Control CreateGroupButton(UltraExplorerBarGroup group, bool collapsed)
        {
            Button button = new Button();
            button.FlatStyle = FlatStyle.Flat;
            button.Height = GroupButtonHeight;
            button.TextAlign = ContentAlignment.MiddleLeft;
            button.ImageAlign = ContentAlignment.MiddleLeft;
            button.TextImageRelation = TextImageRelation.ImageBeforeText;
            button.Text = collapsed ? string.Empty : group.Text;
            Appearance appearance = group.Settings.AppearancesLarge.HeaderAppearance;
            Image image = appearance == null ? null : appearance.ImageObject;
            if (image != null)
                button.Image = new Bitmap(image, new Size(Math.Min(24, image.Width), Math.Min(24, image.Height)));
            if (group == SelectedGroup)
                button.BackColor = SystemColors.ControlLight;
            if (!string.IsNullOrEmpty(group.ToolTipText))
                toolTip.SetToolTip(button, group.ToolTipText);
            UltraExplorerBarGroup shown = group;
            button.Click += delegate { SelectedGroup = shown; };
            built.Add(button);
            return button;
        }

        private void ShowItems(UltraExplorerBarGroup group)
        {
            ItemMargins margins = group.Settings.ItemAreaOuterMargins;
            ItemMargins barMargins = GroupSettings.ItemAreaOuterMargins;
            content.Padding = new Padding(Math.Max(margins.Left, barMargins.Left), Math.Max(margins.Top, barMargins.Top),
                Math.Max(margins.Right, barMargins.Right), Math.Max(margins.Bottom, barMargins.Bottom));
            // Top-docked controls stack from the last added, so the items are added last to first.
            for (int i = group.Items.Count - 1; i >= 0; i--)
            {
                ItemView view = new ItemView(this, group.Items[i]);
                view.Dock = DockStyle.Top;
                view.Height = ItemSettings.Height > 0 ? ItemSettings.Height : 22;
                UltraExplorerBarItem item = group.Items[i];
                bool tips = IsTrue(item.Settings.ShowToolTips, ItemSettings.ShowToolTips, true);
                if (tips && !string.IsNullOrEmpty(item.ToolTipText))
                    toolTip.SetToolTip(view, item.ToolTipText);
                content.Controls.Add(view);
                built.Add(view);
            }
        }

        /// <summary>Fills the overflow area: a quick-customize button listing the groups, unless the creation filter removes it.</summary>
        private bool ShowOverflow(UltraExplorerBarGroup selected)
        {
            ToolStripItem[] old = new ToolStripItem[overflow.Items.Count];
            overflow.Items.CopyTo(old, 0);
            overflow.Items.Clear();
            foreach (ToolStripItem item in old)
                item.Dispose();
            UIElement area = new UIElement();
            area.Rect = ClientRectangle;
            UIElement button = new NavigationOverflowQuickCustomizeButtonUIElement(area);
            // Only these two elements pass through the filter, the area and its quick-customize
            // button, whereas Infragistics offers every element of the bar to its creation filter
            // as the element tree is built.
            if (creationFilter != null)
            {
                creationFilter.BeforeCreateChildElements(area);
                creationFilter.BeforeCreateChildElements(button);
                creationFilter.AfterCreateChildElements(area);
            }
            if (!area.ChildElements.Contains(button))
                return false;
            // Only the quick-customize button is made, and its menu lists every group so one can
            // be selected. Infragistics also places the images of groups that do not fit in this
            // area, and its customize menu offers showing more or fewer buttons and pane options.
            ToolStripDropDownButton customize = new ToolStripDropDownButton(">>");
            customize.Alignment = ToolStripItemAlignment.Right;
            foreach (UltraExplorerBarGroup group in Groups)
            {
                UltraExplorerBarGroup shown = group;
                ToolStripMenuItem item = new ToolStripMenuItem(group.Text);
                item.Checked = group == selected;
                item.Click += delegate { SelectedGroup = shown; };
                customize.DropDownItems.Add(item);
            }
            overflow.Items.Add(customize);
            return true;
        }

        /// <summary>One item: its text over the checked or hot-tracked appearance; a click checks state-button and sidebar items.</summary>
        private sealed class ItemView : Control
        {
            private readonly UltraExplorerBar bar;
            private readonly UltraExplorerBarItem item;
            private bool hot;

            public ItemView(UltraExplorerBar bar, UltraExplorerBarItem item)
            {
                this.bar = bar;
                this.item = item;
                SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            }

            private bool Checkable
            {
                get
                {
                    ItemStyle style = bar.StyleOf(item);
                    return style == ItemStyle.StateButton || style == ItemStyle.Sidebar;
                }
            }

            protected override void OnMouseEnter(EventArgs e)
            {
                base.OnMouseEnter(e);
                hot = bar.StyleOf(item) != ItemStyle.Label;
                Invalidate();
            }

            protected override void OnMouseLeave(EventArgs e)
            {
                base.OnMouseLeave(e);
                hot = false;
                Invalidate();
            }

            protected override void OnClick(EventArgs e)
            {
                base.OnClick(e);
                if (!Checkable)
                    return;
                if (!item.Checked)
                    item.Checked = true;
                else if (bar.CanUncheck(item))
                    item.Checked = false;
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                AppearancesSmall appearances = bar.ItemSettings.AppearancesSmall;
                Appearance appearance = item.Checked && Checkable ? appearances.CheckedAppearance
                    : hot && IsTrue(item.Settings.HotTracking, bar.ItemSettings.HotTracking, true) ? appearances.HotTrackAppearance : null;
                if (appearance != null)
                    appearance.PaintBackground(e.Graphics, ClientRectangle, Enabled);
                else if (item.Checked && Checkable)
                    e.Graphics.FillRectangle(SystemBrushes.Highlight, ClientRectangle);
                Color fore = item.Checked && Checkable && appearance == null ? SystemColors.HighlightText : Enabled ? ForeColor : SystemColors.GrayText;
                ItemHotTrackStyle hotStyle = item.Settings.HotTrackStyle != ItemHotTrackStyle.Default ? item.Settings.HotTrackStyle : bar.ItemSettings.HotTrackStyle;
                Font font = hot && (hotStyle == ItemHotTrackStyle.Underline || hotStyle == ItemHotTrackStyle.UnderlineOnHover) ? new Font(Font, FontStyle.Underline) : Font;
                Rectangle text = new Rectangle(4, 0, Math.Max(0, Width - 8), Height);
                TextRenderer.DrawText(e.Graphics, item.Text, font, text, fore, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
                if (font != Font)
                    font.Dispose();
            }
        }
    }
}
