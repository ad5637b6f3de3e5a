// Stands in for the Infragistics WinForms toolbars (UltraWinToolbars): the toolbars manager and its
// dock areas. The ribbon is shown in the top dock area as plain WinForms tool strips (a tab row and
// one strip per group of the selected tab); popup menus, galleries and context menus are tool strip
// drop-downs. Clicks raise ToolClick / GalleryToolItemClick on the manager that owns the tool, also
// when an MDI child's ribbon is merged into its parent's.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum DockedPosition { Top, Bottom, Left, Right }
    public enum MenuAnimationStyle { Default, Unfold, Slide, FontFaceSlideDown }
    public enum RuntimeCustomizationOptions { Default, None }
    public enum ToolbarStyle { Default, Office2007 }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);
    public delegate void GalleryToolItemEventHandler(object sender, GalleryToolItemEventArgs e);
    public delegate void BeforeToolbarListDropdownEventHandler(object sender, BeforeToolbarListDropdownEventArgs e);

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool)
        {
            Tool = tool;
        }

        public ToolBase Tool { get; private set; }
    }

    public class GalleryToolItemEventArgs : EventArgs
    {
        public GalleryToolItemEventArgs(PopupGalleryTool galleryTool, GalleryToolItem item)
        {
            GalleryTool = galleryTool;
            Item = item;
        }

        public PopupGalleryTool GalleryTool { get; private set; }
        public GalleryToolItem Item { get; private set; }
    }

    public class BeforeToolbarListDropdownEventArgs : EventArgs
    {
        public BeforeToolbarListDropdownEventArgs()
        {
            ShowMinimizeRibbonMenuItem = true;
            ShowQuickAccessToolbarPositionMenuItem = true;
        }

        public bool ShowMinimizeRibbonMenuItem { get; set; }
        public bool ShowQuickAccessToolbarPositionMenuItem { get; set; }
    }

    public class ToolbarSettings
    {
        public DefaultableBoolean AllowCustomize { get; set; }
        public DefaultableBoolean AllowDockBottom { get; set; }
        public DefaultableBoolean AllowDockLeft { get; set; }
        public DefaultableBoolean AllowDockRight { get; set; }
        public DefaultableBoolean AllowDockTop { get; set; }
        public DefaultableBoolean AllowFloating { get; set; }
        public DefaultableBoolean AllowHiding { get; set; }
    }

    /// <summary>An edge of the form where the manager shows its ribbon (top) or nothing (the other edges).</summary>
    public class UltraToolbarsDockArea : Control
    {
        private DockedPosition dockedPosition;
        private UltraToolbarsManager toolbarsManager;

        public UltraToolbarsDockArea()
        {
            DockedPosition = DockedPosition.Top;
        }

        public DockedPosition DockedPosition
        {
            get { return dockedPosition; }
            set
            {
                dockedPosition = value;
                Dock = value == DockedPosition.Top ? DockStyle.Top : value == DockedPosition.Bottom ? DockStyle.Bottom
                    : value == DockedPosition.Left ? DockStyle.Left : DockStyle.Right;
            }
        }

        public UltraToolbarsManager ToolbarsManager
        {
            get { return toolbarsManager; }
            set
            {
                if (toolbarsManager != null)
                    toolbarsManager.DockAreas.Remove(this);
                toolbarsManager = value;
                if (value != null)
                {
                    value.DockAreas.Add(this);
                    value.RequestBuild();
                }
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (toolbarsManager != null && dockedPosition == DockedPosition.Top)
                toolbarsManager.OnRibbonAreaResized(Width);
        }

        public int InitialResizeAreaExtent { get; set; }
    }

    public class UltraToolbarsManager : Component, ISupportInitialize, IToolsOwner
    {
        private const int TabRowHeight = 25, GroupAreaHeight = 100, GroupCaptionHeight = 16;

        /// <summary>Managers by the form they dock in, so an MDI child finds its parent's and the parent the active child's.</summary>
        private static readonly Dictionary<Form, UltraToolbarsManager> managers = new Dictionary<Form, UltraToolbarsManager>();

        internal readonly List<UltraToolbarsDockArea> DockAreas = new List<UltraToolbarsDockArea>();
        private Form dockWithinContainer;
        private UltraToolbarsManager mergedChild;
        private ContextMenuStrip popupMenu;
        private bool initializing, buildPending, buildQueued, hideToolbars, disposed;
        private int updateDepth, preferredRibbonWidth;
        private bool shrunk;

        public UltraToolbarsManager()
        {
            Tools = new RootToolsCollection(this);
            Ribbon = new Ribbon(this);
            ToolbarSettings = new ToolbarSettings();
        }

        public UltraToolbarsManager(IContainer container)
            : this()
        {
            container.Add(this);
        }

        public event ToolClickEventHandler ToolClick;
        public event GalleryToolItemEventHandler GalleryToolItemClick;
        public event BeforeToolbarListDropdownEventHandler BeforeToolbarListDropdown;

        public RootToolsCollection Tools { get; private set; }
        public Ribbon Ribbon { get; private set; }
        public ToolbarSettings ToolbarSettings { get; private set; }
        /// <summary>
        /// Like Style, MenuAnimationStyle, IsGlassSupported, UseOsThemes,
        /// RuntimeCustomizationOptions and LockToolbars below, this is only stored and nothing in
        /// this stub reads it. In Infragistics these change how the toolbars look and what users
        /// may do with them.
        /// </summary>
        public int DesignerFlags { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        public int ShowFullMenusDelay { get; set; }
        public bool IsGlassSupported { get; set; }
        public MenuAnimationStyle MenuAnimationStyle { get; set; }
        public bool Office2007UICompatibility { get; set; }
        public RuntimeCustomizationOptions RuntimeCustomizationOptions { get; set; }
        public bool ShowQuickCustomizeButton { get; set; }
        public ToolbarStyle Style { get; set; }
        public Cursor Cursor { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public bool LockToolbars { get; set; }

        /// <summary>Hides this manager's own ribbon; an MDI child's ribbon still shows merged in its parent.</summary>
        public bool HideToolbars
        {
            get { return hideToolbars; }
            set
            {
                hideToolbars = value;
                RequestBuild();
            }
        }

        public Form DockWithinContainer
        {
            get { return dockWithinContainer; }
            set
            {
                if (dockWithinContainer != null)
                {
                    managers.Remove(dockWithinContainer);
                    dockWithinContainer.MdiChildActivate -= OnMdiChildActivate;
                }
                dockWithinContainer = value;
                if (value != null)
                {
                    managers[value] = this;
                    value.MdiChildActivate += OnMdiChildActivate;
                }
            }
        }

        /// <summary>The manager of the MDI parent of the form this manager docks in.</summary>
        public UltraToolbarsManager MdiParentManager
        {
            get
            {
                UltraToolbarsManager parent;
                Form form = dockWithinContainer == null ? null : dockWithinContainer.MdiParent;
                return form != null && managers.TryGetValue(form, out parent) ? parent : null;
            }
        }

        UltraToolbarsManager IToolsOwner.Manager
        {
            get { return this; }
        }

        internal UltraToolbarsManager MergedChild
        {
            get { return mergedChild != null && !mergedChild.disposed ? mergedChild : null; }
        }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            buildPending = true;
            RequestBuild();
        }

        public void BeginUpdate()
        {
            updateDepth++;
        }

        public void EndUpdate()
        {
            if (updateDepth > 0)
                updateDepth--;
            if (updateDepth == 0 && buildPending)
                RequestBuild();
        }

        /// <summary>Merges this form's ribbon again into its MDI parent's (or redraws its own).</summary>
        public void RefreshMerge()
        {
            UltraToolbarsManager parent = MdiParentManager;
            if (parent != null)
                parent.MergeActiveChild();
            Ribbon.Invalidate();
        }

        /// <summary>Gives the control a context menu showing the tools of the popup menu tool with this key.</summary>
        public void SetContextMenuUltra(object control, string key)
        {
            Control target = control as Control;
            if (target == null)
                return;
            if (string.IsNullOrEmpty(key))
            {
                target.ContextMenuStrip = null;
                return;
            }
            ContextMenuStrip menu = new ContextMenuStrip();
            menu.Opening += delegate(object sender, CancelEventArgs e) { e.Cancel = !FillPopup(menu, key); };
            target.ContextMenuStrip = menu;
        }

        /// <summary>Shows the popup menu tool with this key at the mouse position.</summary>
        public void ShowPopup(string key)
        {
            if (popupMenu == null)
                popupMenu = new ContextMenuStrip();
            if (FillPopup(popupMenu, key))
                popupMenu.Show(System.Windows.Forms.Cursor.Position);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && !disposed)
            {
                disposed = true;
                DockWithinContainer = null;
                foreach (UltraToolbarsManager manager in new List<UltraToolbarsManager>(managers.Values))
                {
                    if (manager.mergedChild == this)
                        manager.SetMergedChild(null);
                }
                if (popupMenu != null)
                    popupMenu.Dispose();
            }
            base.Dispose(disposing);
        }

        private void OnMdiChildActivate(object sender, EventArgs e)
        {
            MergeActiveChild();
        }

        private void MergeActiveChild()
        {
            UltraToolbarsManager child = null;
            Form active = dockWithinContainer == null ? null : dockWithinContainer.ActiveMdiChild;
            if (active != null && !active.IsDisposed)
            {
                managers.TryGetValue(active, out child);
                active.FormClosed -= OnMergedChildClosed;
                active.FormClosed += OnMergedChildClosed;
            }
            SetMergedChild(child == this ? null : child);
        }

        /// <summary>Once a closed child has left, the child active in its place (if any) is merged.</summary>
        private void OnMergedChildClosed(object sender, FormClosedEventArgs e)
        {
            if (dockWithinContainer != null && dockWithinContainer.IsHandleCreated)
                dockWithinContainer.BeginInvoke((MethodInvoker)MergeActiveChild);
        }

        private void SetMergedChild(UltraToolbarsManager child)
        {
            mergedChild = child;
            Ribbon.Invalidate();
        }

        /// <summary>Builds the ribbon again when its groups start or stop fitting the width.</summary>
        internal void OnRibbonAreaResized(int width)
        {
            if (preferredRibbonWidth > 0 && shrunk != preferredRibbonWidth > width)
                RequestBuild();
        }

        internal void RaiseToolClick(ToolBase tool)
        {
            StateButtonTool state = tool as StateButtonTool;
            if (state != null)
                state.Checked = !state.Checked;
            if (ToolClick != null)
                ToolClick(this, new ToolClickEventArgs(tool));
        }

        /// <summary>Rebuilds the shown ribbon, at once before the form shows, else once on the next message.</summary>
        internal void RequestBuild()
        {
            if (initializing || updateDepth > 0)
            {
                buildPending = true;
                return;
            }
            UltraToolbarsDockArea shown = DockAreas.Find(area => area.IsHandleCreated && !area.IsDisposed);
            if (shown == null)
                Build();
            else if (!buildQueued)
            {
                buildQueued = true;
                shown.BeginInvoke((MethodInvoker)delegate
                {
                    buildQueued = false;
                    Build();
                });
            }
            foreach (UltraToolbarsManager manager in managers.Values)
            {
                if (manager != this && manager.mergedChild == this)
                    manager.RequestBuild();
            }
        }

        private void Build()
        {
            buildPending = false;
            if (disposed)
                return;
            foreach (UltraToolbarsDockArea area in DockAreas.ToArray())
            {
                if (area.IsDisposed)
                    continue;
                Control[] old = new Control[area.Controls.Count];
                area.Controls.CopyTo(old, 0);
                area.Controls.Clear();
                foreach (Control control in old)
                    control.Dispose();
                if (area.DockedPosition == DockedPosition.Top && Ribbon.Visible && !hideToolbars)
                {
                    Control view = BuildRibbon(area.Width);
                    area.Height = view.Height;
                    view.Dock = DockStyle.Fill;
                    area.Controls.Add(view);
                }
                else if (area.DockedPosition == DockedPosition.Top || area.DockedPosition == DockedPosition.Bottom)
                    area.Height = 0;
                else
                    area.Width = 0;
            }
        }

        private Control BuildRibbon(int availableWidth)
        {
            Panel view = new Panel();
            ToolStrip header = new ToolStrip();
            header.GripStyle = ToolStripGripStyle.Hidden;
            header.Dock = DockStyle.Top;

            ApplicationMenu menu = Ribbon.ApplicationMenu;
            // The application menu is a single drop-down list here. The left and right tool areas
            // run together, and the footer tools follow a separator, whereas Infragistics shows
            // the two areas side by side with the footer along the bottom.
            if (menu.ToolAreaLeft.NonInheritedTools.Count + menu.ToolAreaRight.NonInheritedTools.Count + menu.FooterToolbar.NonInheritedTools.Count > 0)
            {
                Image image = Ribbon.ApplicationMenuButtonImage;
                ToolStripDropDownButton applicationMenu = new ToolStripDropDownButton(image == null ? "File" : null, image);
                FillItems(applicationMenu.DropDownItems, menu.ToolAreaLeft.NonInheritedTools, true);
                FillItems(applicationMenu.DropDownItems, menu.ToolAreaRight.NonInheritedTools, true);
                if (menu.FooterToolbar.NonInheritedTools.Count > 0)
                {
                    applicationMenu.DropDownItems.Add(new ToolStripSeparator());
                    FillItems(applicationMenu.DropDownItems, menu.FooterToolbar.NonInheritedTools, true);
                }
                header.Items.Add(applicationMenu);
            }

            RibbonTab selected = Ribbon.SelectedTab;
            string context = null;
            foreach (RibbonTab tab in Ribbon.Tabs)
            {
                if (!string.IsNullOrEmpty(tab.ContextualTabGroupKey) && tab.ContextualTabGroupKey != context)
                {
                    ContextualTabGroup group = Ribbon.ContextualTabGroups.Find(tab.ContextualTabGroupKey);
                    header.Items.Add(new ToolStripSeparator());
                    ToolStripLabel label = new ToolStripLabel(group == null ? tab.ContextualTabGroupKey : group.Caption);
                    label.ForeColor = Color.DarkOrange;
                    header.Items.Add(label);
                }
                context = tab.ContextualTabGroupKey;
                RibbonTab shownTab = tab;
                ToolStripButton button = new ToolStripButton(tab.Caption);
                button.Checked = tab == selected;
                button.DoubleClickEnabled = true;
                button.Click += delegate { Ribbon.SelectedTab = shownTab; };
                button.DoubleClick += delegate { Ribbon.IsMinimized = !Ribbon.IsMinimized; };
                header.Items.Add(button);
            }
            foreach (ToolBase tool in Ribbon.TabItemToolbar.NonInheritedTools)
            {
                ToolStripItem item = CreateItem(tool, false, false, false);
                item.Alignment = ToolStripItemAlignment.Right;
                header.Items.Add(item);
            }
            header.MouseUp += delegate(object sender, MouseEventArgs e)
            {
                if (e.Button == MouseButtons.Right)
                    ShowToolbarList(header, e.Location);
            };

            int height = TabRowHeight;
            if (!Ribbon.IsMinimized && selected != null)
            {
                FlowLayoutPanel groups = new FlowLayoutPanel();
                groups.Dock = DockStyle.Fill;
                groups.WrapContents = false;
                // Tools take their preferred ribbon size, or their minimum size when the groups would not fit.
                int width = 0;
                foreach (RibbonGroup group in selected.Groups)
                {
                    Control box = CreateGroupBox(group, false);
                    width += box.Width + box.Margin.Horizontal;
                    groups.Controls.Add(box);
                }
                shrunk = width > availableWidth;
                preferredRibbonWidth = width;
                // When the preferred sizes do not fit, every group is rebuilt at once with its
                // tools' minimum sizes, and no group is ever collapsed. Infragistics shrinks
                // groups step by step and can collapse a group into a single drop-down button.
                if (shrunk)
                {
                    Control[] preferred = new Control[groups.Controls.Count];
                    groups.Controls.CopyTo(preferred, 0);
                    groups.Controls.Clear();
                    foreach (Control box in preferred)
                        box.Dispose();
                    foreach (RibbonGroup group in selected.Groups)
                        groups.Controls.Add(CreateGroupBox(group, true));
                }
                view.Controls.Add(groups);
                height += GroupAreaHeight;
            }
            view.Controls.Add(header);
            view.Height = height;
            return view;
        }

        /// <summary>
        /// One ribbon group over its caption (with the dialog launcher if it has one): its tools in
        /// columns of tool strips, a large tool alone in its column, up to three smaller ones stacked.
        /// </summary>
        private Control CreateGroupBox(RibbonGroup group, bool minimumSizes)
        {
            List<ToolStrip> columns = new List<ToolStrip>();
            ToolStrip column = null;
            foreach (ToolBase tool in group.Tools)
            {
                RibbonToolSize size = minimumSizes && tool.InstanceProps.MinimumSizeOnRibbon != RibbonToolSize.Default
                    ? tool.InstanceProps.MinimumSizeOnRibbon : tool.InstanceProps.PreferredSizeOnRibbon;
                bool large = size == RibbonToolSize.Large;
                if (large || column == null || column.Items.Count == 3 || tool.InstanceProps.IsFirstInGroup)
                {
                    column = new ToolStrip();
                    column.GripStyle = ToolStripGripStyle.Hidden;
                    column.CanOverflow = false;
                    column.Dock = DockStyle.None;
                    column.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
                    columns.Add(column);
                }
                ToolStripItem item = CreateItem(tool, false, large, false);
                if (size == RibbonToolSize.ImageOnly && item.Image != null)
                    item.DisplayStyle = ToolStripItemDisplayStyle.Image;
                column.Items.Add(item);
                if (large)
                    column = null;
            }
            int stripHeight = GroupAreaHeight - GroupCaptionHeight - 8;
            int x = 0;
            foreach (ToolStrip strip in columns)
            {
                int stripWidth = strip.GetPreferredSize(Size.Empty).Width;
                foreach (ToolStripItem item in strip.Items)
                    stripWidth = Math.Max(stripWidth, item.GetPreferredSize(Size.Empty).Width + item.Margin.Horizontal + strip.Padding.Horizontal + 16);
                strip.AutoSize = false;
                strip.SetBounds(x, 0, stripWidth, stripHeight);
                x += stripWidth;
            }
            Label caption = new Label();
            caption.Text = group.Caption;
            caption.TextAlign = ContentAlignment.MiddleCenter;
            int width = Math.Max(x, TextRenderer.MeasureText(group.Caption ?? string.Empty, caption.Font).Width + 24);
            caption.SetBounds(0, stripHeight, width, GroupCaptionHeight);

            Panel box = new Panel();
            box.BorderStyle = BorderStyle.FixedSingle;
            box.Size = new Size(width + 2, stripHeight + GroupCaptionHeight + 2);
            box.Controls.AddRange(columns.ToArray());
            box.Controls.Add(caption);
            if (!string.IsNullOrEmpty(group.DialogBoxLauncherKey))
            {
                string key = group.DialogBoxLauncherKey;
                UltraToolbarsManager owner = group.Tools.Manager ?? this;
                Button launcher = new Button();
                launcher.FlatStyle = FlatStyle.Flat;
                launcher.Text = "...";
                launcher.Font = new Font(caption.Font.FontFamily, 6f);
                launcher.SetBounds(width - 20, stripHeight, 18, GroupCaptionHeight);
                launcher.Click += delegate
                {
                    ToolBase tool = owner.Tools.Find(key);
                    if (tool != null)
                        owner.RaiseToolClick(tool);
                };
                box.Controls.Add(launcher);
                launcher.BringToFront();
            }
            return box;
        }

        /// <summary>An item showing one tool instance: a button, label, menu item, or a drop-down for popup menus and galleries.</summary>
        private ToolStripItem CreateItem(ToolBase tool, bool onMenu, bool large, bool headerLabels)
        {
            ToolStripItem item;
            PopupMenuTool popup = tool as PopupMenuTool;
            if (tool is LabelTool)
            {
                item = new ToolStripLabel();
                if (headerLabels)
                    item.Font = new Font(item.Font, FontStyle.Bold);
            }
            else if (popup != null || tool is PopupGalleryTool)
            {
                // A segmented popup menu (set on the root tool) is also a button: its own click raises ToolClick.
                PopupMenuTool rootPopup = popup == null ? null : popup.Root as PopupMenuTool ?? popup;
                bool segmented = rootPopup != null && rootPopup.DropDownArrowStyle == DropDownArrowStyle.Segmented;
                ToolStripDropDownItem dropDown;
                if (onMenu)
                {
                    dropDown = new ToolStripMenuItem();
                    if (segmented)
                        dropDown.Click += delegate { Owner(tool).RaiseToolClick(tool); };
                }
                else if (segmented)
                {
                    ToolStripSplitButton split = new ToolStripSplitButton();
                    split.ButtonClick += delegate { Owner(tool).RaiseToolClick(tool); };
                    dropDown = split;
                }
                else
                    dropDown = new ToolStripDropDownButton();
                FillDropDown(dropDown, tool);
                dropDown.DropDownOpening += delegate { FillDropDown(dropDown, tool); };
                item = dropDown;
            }
            else
            {
                item = onMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
                item.Click += delegate { Owner(tool).RaiseToolClick(tool); };
            }
            item.Tag = tool;
            if (large)
            {
                item.TextImageRelation = TextImageRelation.ImageAboveText;
                item.ImageScaling = ToolStripItemImageScaling.None;
            }
            tool.SharedProps.Bind(item);
            return item;
        }

        private UltraToolbarsManager Owner(ToolBase tool)
        {
            return tool.Manager ?? this;
        }

        private void FillItems(ToolStripItemCollection target, ToolsCollection tools, bool headerLabels)
        {
            foreach (ToolBase tool in tools)
            {
                if (tool.InstanceProps.IsFirstInGroup && target.Count > 0)
                    target.Add(new ToolStripSeparator());
                target.Add(CreateItem(tool, true, false, headerLabels));
            }
        }

        private static void ClearItems(ToolStripItemCollection items)
        {
            ToolStripItem[] old = new ToolStripItem[items.Count];
            items.CopyTo(old, 0);
            items.Clear();
            foreach (ToolStripItem item in old)
                item.Dispose();
        }

        private void FillDropDown(ToolStripDropDownItem dropDown, ToolBase tool)
        {
            ClearItems(dropDown.DropDownItems);
            PopupGalleryTool gallery = tool as PopupGalleryTool;
            if (gallery == null)
            {
                PopupMenuTool popup = (PopupMenuTool)tool;
                FillItems(dropDown.DropDownItems, popup.Tools, popup.Settings.LabelDisplayStyle == LabelMenuDisplayStyle.Header);
                return;
            }
            dropDown.DropDown.ImageScalingSize = new Size(32, 32);
            List<GalleryToolItem> shown = new List<GalleryToolItem>();
            foreach (GalleryToolItemGroup group in gallery.Groups)
            {
                ToolStripLabel label = new ToolStripLabel(group.Text);
                label.Font = new Font(label.Font, FontStyle.Bold);
                dropDown.DropDownItems.Add(label);
                foreach (string key in group.ItemKeys)
                {
                    GalleryToolItem item = gallery.Items.Find(key);
                    if (item != null && !shown.Contains(item))
                    {
                        dropDown.DropDownItems.Add(CreateGalleryItem(gallery, item));
                        shown.Add(item);
                    }
                }
            }
            foreach (GalleryToolItem item in gallery.Items)
            {
                if (!shown.Contains(item))
                    dropDown.DropDownItems.Add(CreateGalleryItem(gallery, item));
            }
            if (gallery.Tools.Count > 0)
            {
                dropDown.DropDownItems.Add(new ToolStripSeparator());
                FillItems(dropDown.DropDownItems, gallery.Tools, false);
            }
        }

        private ToolStripItem CreateGalleryItem(PopupGalleryTool gallery, GalleryToolItem item)
        {
            Appearance appearance = item.Settings.Appearance;
            ToolStripMenuItem menuItem = new ToolStripMenuItem(item.Title, appearance == null ? null : appearance.ImageObject);
            string tip = string.IsNullOrEmpty(item.ToolTipTitle) ? item.ToolTipText : item.ToolTipTitle + Environment.NewLine + item.ToolTipText;
            if (string.IsNullOrEmpty(tip))
                tip = item.Description ?? (string.IsNullOrEmpty(item.Title) ? item.Key : item.Title);
            menuItem.AutoToolTip = false;
            menuItem.ToolTipText = tip;
            menuItem.Click += delegate
            {
                UltraToolbarsManager owner = Owner(gallery);
                if (owner.GalleryToolItemClick != null)
                    owner.GalleryToolItemClick(owner, new GalleryToolItemEventArgs(gallery, item));
            };
            return menuItem;
        }

        private bool FillPopup(ToolStrip menu, string key)
        {
            ClearItems(menu.Items);
            PopupMenuTool popup = Tools.Find(key) as PopupMenuTool;
            if (popup == null)
                return false;
            FillItems(menu.Items, popup.Tools, popup.Settings.LabelDisplayStyle == LabelMenuDisplayStyle.Header);
            return menu.Items.Count > 0;
        }

        /// <summary>The ribbon's right-click menu, whose items the BeforeToolbarListDropdown handlers may remove.</summary>
        private void ShowToolbarList(Control control, Point location)
        {
            BeforeToolbarListDropdownEventArgs args = new BeforeToolbarListDropdownEventArgs();
            if (BeforeToolbarListDropdown != null)
                BeforeToolbarListDropdown(this, args);
            // This stub's list holds only the minimize item, so hiding that item shows no menu at
            // all. ShowQuickAccessToolbarPositionMenuItem is never read, whereas Infragistics also
            // offers an item for moving the quick access toolbar.
            if (!args.ShowMinimizeRibbonMenuItem)
                return;
            ContextMenuStrip list = new ContextMenuStrip();
            ToolStripMenuItem minimize = new ToolStripMenuItem("Minimize the Ribbon");
            minimize.Checked = Ribbon.IsMinimized;
            minimize.Click += delegate { Ribbon.IsMinimized = !Ribbon.IsMinimized; };
            list.Items.Add(minimize);
            list.Closed += delegate { control.BeginInvoke((MethodInvoker)list.Dispose); };
            list.Show(control, location);
        }
    }
}
