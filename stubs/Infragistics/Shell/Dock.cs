// Stands in for the Infragistics WinForms dock manager (UltraWinDock): keyed control panes docked at
// an edge of the host form beside its client area. A pinned pane shows in the docking area of its edge
// under a caption bar with a pin button; an unpinned pane collapses to a tab in the unpinned tab area
// of its edge and flies out over the form (FlyoutSize) while its tab is pressed.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabs;

namespace Infragistics.Win.UltraWinDock
{
    public enum CaptionStyle { Default, VisualStudio2005, Office2007 }
    public enum WindowStyle { Default, VisualStudio2005, Office2007 }
    public enum DockAreaLayoutStyle { Default, FillContainer }
    /// <summary>
    /// No floating location exists here, so a pane only ever docks at one of the four edges, while
    /// Infragistics also lets panes float in a window of their own.
    /// </summary>
    public enum DockedLocation { DockedLeft, DockedTop, DockedRight, DockedBottom }
    public enum PaneDoubleClickAction { Default, None }

    /// <summary>
    /// Each setting is only stored here, and the layout reads just Appearance, for the caption text
    /// alignment. Infragistics uses the Allow settings to permit or block closing, docking at each
    /// edge, tabbing, dragging, floating, maximizing and minimizing, and uses DoubleClickAction to
    /// choose what a caption double-click does.
    /// </summary>
    public class DockablePaneSettings
    {
        public DefaultableBoolean AllowClose { get; set; }
        public DefaultableBoolean AllowDockAsTab { get; set; }
        public DefaultableBoolean AllowDockBottom { get; set; }
        public DefaultableBoolean AllowDockLeft { get; set; }
        public DefaultableBoolean AllowDockRight { get; set; }
        public DefaultableBoolean AllowDockTop { get; set; }
        public DefaultableBoolean AllowDragging { get; set; }
        public DefaultableBoolean AllowFloating { get; set; }
        public DefaultableBoolean AllowMaximize { get; set; }
        public DefaultableBoolean AllowMinimize { get; set; }
        public Appearance Appearance { get; set; }
        public PaneDoubleClickAction DoubleClickAction { get; set; }
    }

    public abstract class DockablePaneBase
    {
        internal UltraDockManager Manager;

        public string Key { get; set; }

        internal void Changed()
        {
            if (Manager != null)
                Manager.PerformPaneLayout();
        }
    }

    public class DockableControlPane : DockablePaneBase
    {
        private string text;
        private bool pinned = true;
        private Size flyoutSize = new Size(-1, -1);

        internal DockAreaPane Area;
        internal DockableWindow Window;

        /// <summary>
        /// The ids and indexes are ignored here, and the pane's place comes only from the dock area
        /// whose Panes it is added to, whereas in Infragistics they tie the pane to its docked and
        /// floating parents.
        /// </summary>
        public DockableControlPane(Guid id, Guid floatingParentId, int floatingIndex, Guid dockedParentId, int dockedIndex)
        {
            Settings = new DockablePaneSettings();
        }

        public DockablePaneSettings Settings { get; private set; }
        public Control Control { get; set; }
        public Rectangle OriginalControlBounds { get; set; }
        public Size Size { get; set; }
        public string Text { get { return text; } set { text = value; Changed(); } }
        public bool Pinned { get { return pinned; } set { pinned = value; Changed(); } }

        /// <summary>Size of the pane while it flies out unpinned; -1 takes the length of its edge.</summary>
        public Size FlyoutSize { get { return flyoutSize; } set { flyoutSize = value; Changed(); } }

        public void Pin()
        {
            Pinned = true;
        }
    }

    public class DockablePanesCollection : ShellKeyedCollection<DockablePaneBase>
    {
        private readonly DockAreaPane owner;

        internal DockablePanesCollection(DockAreaPane owner)
        {
            this.owner = owner;
        }

        internal override string KeyOf(DockablePaneBase item)
        {
            return item.Key;
        }

        internal override void OnAdded(DockablePaneBase item)
        {
            DockableControlPane pane = item as DockableControlPane;
            if (pane != null)
                pane.Area = owner;
            item.Manager = owner.Manager;
        }

        internal override void OnChanged()
        {
            owner.Changed();
        }
    }

    public class DockAreaPane : DockablePaneBase
    {
        private Size size;

        public DockAreaPane(DockedLocation location, Guid id)
        {
            DockedLocation = location;
            Panes = new DockablePanesCollection(this);
        }

        internal DockedLocation DockedLocation;

        public DockablePanesCollection Panes { get; private set; }

        /// <summary>Size of the docking area while one of its panes is pinned.</summary>
        public Size Size { get { return size; } set { size = value; Changed(); } }
    }

    public class DockAreasCollection : ShellKeyedCollection<DockAreaPane>
    {
        private readonly UltraDockManager owner;

        internal DockAreasCollection(UltraDockManager owner)
        {
            this.owner = owner;
        }

        internal override string KeyOf(DockAreaPane item)
        {
            return item.Key;
        }

        internal override void OnAdded(DockAreaPane item)
        {
            item.Manager = owner;
            foreach (DockablePaneBase pane in item.Panes)
                pane.Manager = owner;
        }

        internal override void OnChanged()
        {
            owner.PerformPaneLayout();
        }
    }

    public class ControlPanesCollection : ShellKeyedCollection<DockableControlPane>
    {
        internal override string KeyOf(DockableControlPane item)
        {
            return item.Key;
        }
    }

    /// <summary>Base of the controls the dock manager places on the host form.</summary>
    public abstract class DockControlBase : Control
    {
        private UltraDockManager owner;

        public UltraDockManager Owner
        {
            get { return owner; }
            set
            {
                if (owner != null)
                    owner.DockControls.Remove(this);
                owner = value;
                if (value != null)
                {
                    value.DockControls.Add(this);
                    value.PerformPaneLayout();
                }
            }
        }
    }

    /// <summary>Holds the pinned panes of one edge.</summary>
    public class WindowDockingArea : DockControlBase
    {
    }

    /// <summary>Holds the tabs of the unpinned panes of one edge.</summary>
    public class UnpinnedTabArea : DockControlBase
    {
        internal readonly ToolStrip Tabs = new ToolStrip();

        public UnpinnedTabArea()
        {
            Tabs.GripStyle = ToolStripGripStyle.Hidden;
            Tabs.Dock = DockStyle.Fill;
            Controls.Add(Tabs);
        }
    }

    /// <summary>The flyout in which an unpinned pane shows over the form.</summary>
    public class AutoHideControl : DockControlBase
    {
        public AutoHideControl()
        {
            Visible = false;
        }

        internal DockableControlPane Shown;
    }

    /// <summary>A pane's window: a caption bar with the pane's text and pin button over the pane's control.</summary>
    public class DockableWindow : DockControlBase
    {
        private readonly Panel caption = new Panel();
        private readonly Label captionText = new Label();
        private readonly Button pinButton = new Button();
        private DockableControlPane pane;

        public DockableWindow()
        {
            caption.Dock = DockStyle.Top;
            caption.Height = 20;
            caption.BackColor = SystemColors.ActiveCaption;
            captionText.Dock = DockStyle.Fill;
            captionText.ForeColor = SystemColors.ActiveCaptionText;
            pinButton.Dock = DockStyle.Right;
            pinButton.Width = 22;
            pinButton.FlatStyle = FlatStyle.Flat;
            pinButton.Click += delegate
            {
                if (pane != null)
                    pane.Pinned = !pane.Pinned;
            };
            caption.Controls.Add(captionText);
            caption.Controls.Add(pinButton);
            Controls.Add(caption);
        }

        internal void Present(DockableControlPane shownPane)
        {
            pane = shownPane;
            captionText.Text = shownPane.Text;
            Appearance appearance = shownPane.Settings.Appearance;
            captionText.TextAlign = appearance == null ? ContentAlignment.MiddleLeft : appearance.TextAlign(ContentAlignment.MiddleLeft);
            // The pin button shows a plain "-" when pinned and "+" when unpinned, in place of the
            // pin glyph that Infragistics draws.
            pinButton.Text = shownPane.Pinned ? "-" : "+";
            if (shownPane.Control != null && shownPane.Control.Parent != this)
                Controls.Add(shownPane.Control);
            if (shownPane.Control != null)
            {
                shownPane.Control.Dock = DockStyle.Fill;
                shownPane.Control.BringToFront();
            }
        }
    }

    public class UltraDockManager : Component, ISupportInitialize
    {
        private const int TabAreaThickness = 21;

        internal readonly List<DockControlBase> DockControls = new List<DockControlBase>();
        private Form hostControl;
        private bool initializing, layingOut;
        private int updateDepth;

        public UltraDockManager()
        {
            DockAreas = new DockAreasCollection(this);
        }

        public UltraDockManager(IContainer container)
            : this()
        {
            container.Add(this);
        }

        public DockAreasCollection DockAreas { get; private set; }
        /// <summary>
        /// CaptionStyle, LayoutStyle, ShowCloseButton, ShowDisabledButtons, WindowStyle and
        /// UnpinnedTabStyle are only stored, and every caption gets the same plain bar with a pin
        /// button and no close button. Infragistics draws captions, windows and tabs by these
        /// styles and shows a close button when ShowCloseButton is set.
        /// </summary>
        public CaptionStyle CaptionStyle { get; set; }
        public DockAreaLayoutStyle LayoutStyle { get; set; }
        public bool ShowCloseButton { get; set; }
        public bool ShowDisabledButtons { get; set; }
        public WindowStyle WindowStyle { get; set; }
        public TabStyle UnpinnedTabStyle { get; set; }

        public Form HostControl
        {
            get { return hostControl; }
            set
            {
                hostControl = value;
                PerformPaneLayout();
            }
        }

        /// <summary>The control panes of every dock area, by key.</summary>
        public ControlPanesCollection ControlPanes
        {
            get
            {
                ControlPanesCollection panes = new ControlPanesCollection();
                foreach (DockAreaPane area in DockAreas)
                {
                    foreach (DockablePaneBase pane in area.Panes)
                    {
                        if (pane is DockableControlPane)
                            panes.AddItem((DockableControlPane)pane);
                    }
                }
                return panes;
            }
        }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            PerformPaneLayout();
        }

        public void BeginUpdate()
        {
            updateDepth++;
        }

        public void EndUpdate()
        {
            if (updateDepth > 0)
                updateDepth--;
            PerformPaneLayout();
        }

        private static DockStyle DockOf(DockedLocation location)
        {
            return location == DockedLocation.DockedTop ? DockStyle.Top : location == DockedLocation.DockedBottom ? DockStyle.Bottom
                : location == DockedLocation.DockedLeft ? DockStyle.Left : DockStyle.Right;
        }

        private T Find<T>(DockStyle dock) where T : DockControlBase, new()
        {
            foreach (DockControlBase control in DockControls)
            {
                if (control is T && !control.IsDisposed && (dock == DockStyle.None || control.Dock == dock))
                    return (T)control;
            }
            T created = new T();
            created.Dock = dock;
            created.Owner = this;
            hostControl.Controls.Add(created);
            return created;
        }

        /// <summary>Places every pane: pinned ones in the docking area of their edge, unpinned ones as tabs.</summary>
        internal void PerformPaneLayout()
        {
            if (initializing || layingOut || updateDepth > 0 || hostControl == null)
                return;
            layingOut = true;
            hostControl.SuspendLayout();
            try
            {
                LayOutPanes();
            }
            finally
            {
                hostControl.ResumeLayout(true);
                layingOut = false;
            }
        }

        private void LayOutPanes()
        {
            AutoHideControl flyout = null;
            foreach (DockControlBase control in DockControls)
            {
                if (control is AutoHideControl)
                    flyout = (AutoHideControl)control;
                else if (control is UnpinnedTabArea)
                {
                    UnpinnedTabArea tabArea = (UnpinnedTabArea)control;
                    ClearTabs(tabArea);
                    SetThickness(tabArea, 0);
                }
                else if (control is WindowDockingArea)
                    control.Visible = false;
            }
            foreach (DockAreaPane area in DockAreas)
            {
                DockStyle dock = DockOf(area.DockedLocation);
                foreach (DockablePaneBase basePane in area.Panes)
                {
                    DockableControlPane pane = basePane as DockableControlPane;
                    if (pane == null)
                        continue;
                    if (pane.Window == null)
                        pane.Window = FindWindow(pane);
                    pane.Window.Present(pane);
                    if (pane.Pinned)
                    {
                        WindowDockingArea dockingArea = Find<WindowDockingArea>(dock);
                        pane.Window.Parent = dockingArea;
                        pane.Window.Dock = DockStyle.Fill;
                        SetThickness(dockingArea, dock == DockStyle.Top || dock == DockStyle.Bottom ? area.Size.Height : area.Size.Width);
                        dockingArea.Visible = true;
                        if (flyout != null && flyout.Shown == pane)
                            HideFlyout(flyout);
                    }
                    else
                    {
                        UnpinnedTabArea tabArea = Find<UnpinnedTabArea>(dock);
                        AddTab(tabArea, pane);
                        flyout = Find<AutoHideControl>(DockStyle.None);
                        // Kept in its (hidden) flyout at flyout size, so the pane's control has its flyout height.
                        if (flyout.Shown == null || flyout.Shown == pane)
                            PlaceFlyout(flyout, tabArea, pane, flyout.Shown == pane);
                    }
                }
            }
        }

        private DockableWindow FindWindow(DockableControlPane pane)
        {
            foreach (DockControlBase control in DockControls)
            {
                if (control is DockableWindow && pane.Control != null && pane.Control.Parent == control)
                    return (DockableWindow)control;
            }
            DockableWindow window = new DockableWindow();
            window.Owner = this;
            return window;
        }

        private static void SetThickness(Control control, int thickness)
        {
            if (control.Dock == DockStyle.Top || control.Dock == DockStyle.Bottom)
                control.Height = thickness;
            else
                control.Width = thickness;
        }

        private static void ClearTabs(UnpinnedTabArea tabArea)
        {
            ToolStripItem[] old = new ToolStripItem[tabArea.Tabs.Items.Count];
            tabArea.Tabs.Items.CopyTo(old, 0);
            tabArea.Tabs.Items.Clear();
            foreach (ToolStripItem item in old)
                item.Dispose();
        }

        private void AddTab(UnpinnedTabArea tabArea, DockableControlPane pane)
        {
            bool vertical = tabArea.Dock == DockStyle.Left || tabArea.Dock == DockStyle.Right;
            tabArea.Tabs.LayoutStyle = vertical ? ToolStripLayoutStyle.VerticalStackWithOverflow : ToolStripLayoutStyle.HorizontalStackWithOverflow;
            ToolStripButton tab = new ToolStripButton(pane.Text);
            if (vertical)
                tab.TextDirection = ToolStripTextDirection.Vertical90;
            // The flyout opens and closes only on a tab click, while Infragistics also flies a
            // pane out when the pointer rests on its tab and slides it back when the pane loses
            // focus.
            tab.Click += delegate
            {
                AutoHideControl flyout = Find<AutoHideControl>(DockStyle.None);
                if (flyout.Visible && flyout.Shown == pane)
                    HideFlyout(flyout);
                else
                    PlaceFlyout(flyout, tabArea, pane, true);
            };
            tabArea.Tabs.Items.Add(tab);
            SetThickness(tabArea, TabAreaThickness);
        }

        /// <summary>Puts the unpinned pane in the flyout next to its tab, FlyoutSize long (-1: the length of the edge), shown or not.</summary>
        private static void PlaceFlyout(AutoHideControl flyout, UnpinnedTabArea tabArea, DockableControlPane pane, bool show)
        {
            flyout.Dock = DockStyle.None;
            pane.Window.Parent = flyout;
            pane.Window.Dock = DockStyle.Fill;
            Rectangle edge = tabArea.Bounds;
            int width = pane.FlyoutSize.Width > 0 ? pane.FlyoutSize.Width : edge.Width;
            int height = pane.FlyoutSize.Height > 0 ? pane.FlyoutSize.Height : edge.Height;
            switch (tabArea.Dock)
            {
                case DockStyle.Top:
                    flyout.SetBounds(edge.Left, edge.Bottom, width, Math.Max(pane.FlyoutSize.Height, 0));
                    break;
                case DockStyle.Bottom:
                    flyout.SetBounds(edge.Left, edge.Top - Math.Max(pane.FlyoutSize.Height, 0), width, Math.Max(pane.FlyoutSize.Height, 0));
                    break;
                case DockStyle.Left:
                    flyout.SetBounds(edge.Right, edge.Top, Math.Max(pane.FlyoutSize.Width, 0), height);
                    break;
                default:
                    flyout.SetBounds(edge.Left - Math.Max(pane.FlyoutSize.Width, 0), edge.Top, Math.Max(pane.FlyoutSize.Width, 0), height);
                    break;
            }
            if (!show)
                return;
            flyout.Shown = pane;
            flyout.Visible = true;
            flyout.BringToFront();
        }

        private static void HideFlyout(AutoHideControl flyout)
        {
            flyout.Visible = false;
            flyout.Shown = null;
        }
    }
}
