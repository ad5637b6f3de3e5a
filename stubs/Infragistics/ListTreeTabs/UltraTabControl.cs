// Stands in for the Infragistics WinForms controls: the tab control with keyed tabs, their pages,
// controls shared by all pages, a header strip (none in wizard style) and tab moving by dragging.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabCloseButtonLocation { None, Tab }
    public enum TabCloseButtonVisibility { Default, Never }
    public enum TabOrientation { Default, TopLeft, BottomLeft }
    public enum TabStyle { Default, Office2007 }
}

namespace Infragistics.Win.UltraWinTabControl
{
    public enum UltraTabControlStyle { Default, Wizard, ExcelOnLineTab, PropertyPage, PropertyPage2003, VisualStudio2005 }
    public enum ViewStyle { Default, Office2007, VisualStudio2005 }
    public enum RelativePosition { BeforeTab, AfterTab }

    public class UltraTabPageControl : Panel
    {
        public UltraTab Tab { get; internal set; }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            UltraTabControl owner = Parent as UltraTabControl;
            owner?.AppearanceIfSet?.PaintBackground(e.Graphics, ClientRectangle, Enabled);
        }
    }

    public class UltraTabSharedControlsPage : Panel
    {
    }

    public class UltraTabSharedControlsCollection : IEnumerable
    {
        private readonly List<Control> controls = new List<Control>();

        public void AddRange(Control[] range)
        {
            foreach (Control c in range)
            {
                if (!controls.Contains(c))
                    controls.Add(c);
            }
        }

        internal void Add(Control c)
        {
            if (!controls.Contains(c))
                controls.Add(c);
        }

        public IEnumerator GetEnumerator()
        {
            return controls.GetEnumerator();
        }
    }

    public class UltraTab : IDisposable
    {
        private readonly AppearanceSlot appearance;
        private UltraTabPageControl tabPage;
        private string text;
        private bool visible = true;

        public UltraTab()
            : this(false)
        {
        }

        /// <summary>Creates a tab; with createTabPage a page of its own comes with it.</summary>
        public UltraTab(bool createTabPage)
        {
            appearance = new AppearanceSlot(() => Control?.Invalidate());
            if (createTabPage)
                TabPage = new UltraTabPageControl();
        }

        internal UltraTabControl Control { get; set; }

        public string Key { get; set; }
        public object Tag { get; set; }
        public DefaultableBoolean AllowMoving { get; set; }
        public Appearance Appearance { get { return appearance.Value; } set { appearance.Value = value; } }

        internal Appearance AppearanceIfSet
        {
            get { return appearance.Peek; }
        }

        public string Text
        {
            get { return text; }
            set { text = value; Control?.LayoutTabs(); }
        }

        public UltraTabPageControl TabPage
        {
            get { return tabPage; }
            set
            {
                tabPage = value;
                if (tabPage != null)
                {
                    tabPage.Tab = this;
                    Control?.AttachPage(tabPage);
                }
            }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Control?.TabVisibilityChanged(this); }
        }

        public int Index
        {
            get { return Control == null ? -1 : Control.Tabs.IndexOf(this); }
        }

        public void Dispose()
        {
            if (Control != null && Control.Tabs.Contains(this))
                Control.Tabs.Remove(this);
            tabPage?.Dispose();
        }
    }

    public class UltraTabsCollection : IEnumerable
    {
        private readonly UltraTabControl owner;
        private readonly List<UltraTab> tabs = new List<UltraTab>();

        internal UltraTabsCollection(UltraTabControl owner)
        {
            this.owner = owner;
        }

        internal List<UltraTab> List
        {
            get { return tabs; }
        }

        public int Count
        {
            get { return tabs.Count; }
        }

        public UltraTab this[int index]
        {
            get { return tabs[index]; }
        }

        public UltraTab this[string key]
        {
            // A key that no tab has gives null in this stub, whereas the Infragistics keyed
            // collections throw for an unknown key, which is why callers there check Exists first.
            get { return tabs.Find(t => t.Key == key); }
        }

        public bool Exists(string key)
        {
            return this[key] != null;
        }

        public bool Contains(UltraTab tab)
        {
            return tabs.Contains(tab);
        }

        internal int IndexOf(UltraTab tab)
        {
            return tabs.IndexOf(tab);
        }

        public UltraTab Add(string key, string text)
        {
            var tab = new UltraTab(true) { Key = key, Text = text };
            AddRange(new[] { tab });
            return tab;
        }

        public void AddRange(UltraTab[] range)
        {
            foreach (UltraTab tab in range)
            {
                tab.Control = owner;
                tabs.Add(tab);
                if (tab.TabPage != null)
                    owner.AttachPage(tab.TabPage);
            }
            owner.TabsChanged();
        }

        public void Remove(UltraTab tab)
        {
            if (!tabs.Remove(tab))
                return;
            tab.Control = null;
            if (tab.TabPage != null && tab.TabPage.Parent == owner)
            {
                tab.TabPage.Visible = false;
                owner.Controls.Remove(tab.TabPage);
            }
            owner.TabRemoved(tab);
        }

        public IEnumerator GetEnumerator()
        {
            return tabs.GetEnumerator();
        }
    }

    public class SelectedTabChangedEventArgs : EventArgs
    {
        public SelectedTabChangedEventArgs(UltraTab previousSelectedTab, UltraTab tab)
        {
            PreviousSelectedTab = previousSelectedTab;
            Tab = tab;
        }

        public UltraTab PreviousSelectedTab { get; private set; }
        public UltraTab Tab { get; private set; }
    }

    public class TabMovingEventArgs : CancelEventArgs
    {
        public TabMovingEventArgs(UltraTab tab, UltraTab relativeTab, RelativePosition relativePosition)
        {
            Tab = tab;
            RelativeTab = relativeTab;
            RelativePosition = relativePosition;
        }

        public UltraTab Tab { get; private set; }
        public UltraTab RelativeTab { get; private set; }
        public RelativePosition RelativePosition { get; private set; }
    }

    public class TabMovedEventArgs : EventArgs
    {
        public TabMovedEventArgs(UltraTab tab, UltraTab relativeTab, RelativePosition relativePosition)
        {
            Tab = tab;
            RelativeTab = relativeTab;
            RelativePosition = relativePosition;
        }

        public UltraTab Tab { get; private set; }
        public UltraTab RelativeTab { get; private set; }
        public RelativePosition RelativePosition { get; private set; }
    }

    public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);
    public delegate void TabMovingEventHandler(object sender, TabMovingEventArgs e);
    public delegate void TabMovedEventHandler(object sender, TabMovedEventArgs e);

    public class UltraTabControl : Control, ISupportInitialize
    {
        private readonly AppearanceSlot appearance;
        private readonly Dictionary<UltraTab, Rectangle> headers = new Dictionary<UltraTab, Rectangle>();
        private UltraTab selectedTab, dragTab;
        private UltraTabSharedControlsPage sharedControlsPage;
        private UltraTabControlStyle style;
        private UltraWinTabs.TabOrientation tabOrientation;
        private int minTabWidth, updating;
        private bool initializing;

        public UltraTabControl()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
            appearance = new AppearanceSlot(() => { Invalidate(true); });
            Tabs = new UltraTabsCollection(this);
            SharedControls = new UltraTabSharedControlsCollection();
            Size = new Size(200, 100);
        }

        public event SelectedTabChangedEventHandler SelectedTabChanged;
        public event TabMovingEventHandler TabMoving;
        public event TabMovedEventHandler TabMoved;

        public UltraTabsCollection Tabs { get; private set; }
        public UltraTabSharedControlsCollection SharedControls { get; private set; }
        public Appearance Appearance { get { return appearance.Value; } set { appearance.Value = value; } }
        /// <summary>
        /// ViewStyle, AllowTabClosing, ShowTabListButton and TabCloseButtonVisibility are only
        /// stored in this stub, so they change neither drawing nor behavior. In Infragistics they
        /// set the visual style, the close buttons on tabs and the drop-down list of tabs.
        /// </summary>
        public ViewStyle ViewStyle { get; set; }
        public bool AllowTabClosing { get; set; }
        public bool AllowTabMoving { get; set; }
        public DefaultableBoolean ShowTabListButton { get; set; }
        public UltraWinTabs.TabCloseButtonVisibility TabCloseButtonVisibility { get; set; }

        internal Appearance AppearanceIfSet
        {
            get { return appearance.Peek; }
        }

        public UltraTabSharedControlsPage SharedControlsPage
        {
            get { return sharedControlsPage; }
            set
            {
                sharedControlsPage = value;
                if (value != null)
                    value.Visible = false;
                LayoutTabs();
            }
        }

        /// <summary>Wizard style shows no tab headers; the code moves between pages.</summary>
        public UltraTabControlStyle Style
        {
            get { return style; }
            // Only Wizard has any effect in this stub, where it hides the header strip. Every
            // other style draws the same plain headers here, while Infragistics draws each style
            // in its own way.
            set { style = value; LayoutTabs(); }
        }

        public UltraWinTabs.TabOrientation TabOrientation
        {
            get { return tabOrientation; }
            set { tabOrientation = value; LayoutTabs(); }
        }

        public int MinTabWidth
        {
            get { return minTabWidth; }
            set { minTabWidth = value; LayoutTabs(); }
        }

        public UltraTab SelectedTab
        {
            get { return selectedTab; }
            set { Select(value, true); }
        }

        public void BeginUpdate()
        {
            updating++;
        }

        public void EndUpdate()
        {
            if (updating > 0 && --updating == 0)
                LayoutTabs();
        }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            if (selectedTab == null)
                Select(FirstVisible(), false);
            LayoutTabs();
        }

        // ---- pages and selection ----

        internal void AttachPage(UltraTabPageControl page)
        {
            if (page.Parent != this)
                Controls.Add(page);
            page.Visible = page.Tab != null && page.Tab == selectedTab;
        }

        internal void TabsChanged()
        {
            if (selectedTab == null && !initializing)
                Select(FirstVisible(), false);
            LayoutTabs();
        }

        internal void TabRemoved(UltraTab tab)
        {
            if (tab == selectedTab)
            {
                selectedTab = null;
                Select(FirstVisible(), true);
            }
            LayoutTabs();
        }

        internal void TabVisibilityChanged(UltraTab tab)
        {
            if (!tab.Visible && tab == selectedTab)
                Select(FirstVisible(), true);
            else if (tab.Visible && selectedTab == null)
                Select(tab, true);
            LayoutTabs();
        }

        private UltraTab FirstVisible()
        {
            return Tabs.List.Find(t => t.Visible);
        }

        private void Select(UltraTab tab, bool raise)
        {
            if (tab == selectedTab)
                return;
            UltraTab previous = selectedTab;
            selectedTab = tab;
            LayoutTabs();
            if (raise && !initializing)
                SelectedTabChanged?.Invoke(this, new SelectedTabChangedEventArgs(previous, tab));
        }

        /// <summary>The area the pages fill: all of it in wizard style, else below (or above) the headers.</summary>
        private Rectangle PageArea
        {
            get
            {
                if (style == UltraTabControlStyle.Wizard)
                    return ClientRectangle;
                int header = HeaderHeight;
                bool bottom = tabOrientation == UltraWinTabs.TabOrientation.BottomLeft;
                return new Rectangle(1, bottom ? 1 : header + 1, Math.Max(0, Width - 2), Math.Max(0, Height - header - 2));
            }
        }

        private int HeaderHeight
        {
            get { return style == UltraTabControlStyle.Wizard ? 0 : TextRenderer.MeasureText("Xg", Font).Height + 8; }
        }

        internal void LayoutTabs()
        {
            if (updating > 0)
                return;
            Rectangle area = PageArea;
            foreach (UltraTab tab in Tabs.List)
            {
                UltraTabPageControl page = tab.TabPage;
                if (page == null)
                    continue;
                bool show = tab == selectedTab;
                if (show)
                {
                    page.Bounds = area;
                    MoveSharedControls(page);
                    page.BringToFront();
                }
                page.Visible = show;
            }
            headers.Clear();
            if (style != UltraTabControlStyle.Wizard)
            {
                int x = 2, height = HeaderHeight;
                int y = tabOrientation == UltraWinTabs.TabOrientation.BottomLeft ? Height - height : 0;
                foreach (UltraTab tab in Tabs.List)
                {
                    if (!tab.Visible)
                        continue;
                    Image image = tab.AppearanceIfSet == null ? null : tab.AppearanceIfSet.ImageObject;
                    int width = TextRenderer.MeasureText(tab.Text ?? string.Empty, Font).Width + 16 + (image == null ? 0 : 20);
                    width = Math.Max(width, minTabWidth);
                    headers[tab] = new Rectangle(x, y, width, height);
                    x += width + 1;
                }
            }
            Invalidate();
        }

        /// <summary>Controls shared by all pages move onto the page being shown.</summary>
        private void MoveSharedControls(UltraTabPageControl page)
        {
            if (sharedControlsPage != null)
            {
                foreach (Control c in new List<Control>(EnumerateControls(sharedControlsPage)))
                    SharedControls.Add(c);
            }
            foreach (Control c in SharedControls)
            {
                if (c.Parent != page)
                {
                    page.Controls.Add(c);
                    c.SendToBack();
                }
            }
        }

        private static IEnumerable<Control> EnumerateControls(Control parent)
        {
            foreach (Control c in parent.Controls)
                yield return c;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutTabs();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            LayoutTabs();
        }

        // ---- painting and mouse ----

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            appearance.Peek?.PaintBackground(e.Graphics, ClientRectangle, Enabled);
            if (style == UltraTabControlStyle.Wizard)
                return;
            Rectangle area = PageArea;
            e.Graphics.DrawRectangle(SystemPens.ControlDark, area.X - 1, area.Y - 1, area.Width + 1, area.Height + 1);
            foreach (KeyValuePair<UltraTab, Rectangle> pair in headers)
            {
                Rectangle r = pair.Value;
                bool selected = pair.Key == selectedTab;
                e.Graphics.FillRectangle(selected ? SystemBrushes.Window : SystemBrushes.Control, r);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
                int textX = r.X + 8;
                Image image = pair.Key.AppearanceIfSet == null ? null : pair.Key.AppearanceIfSet.ImageObject;
                if (image != null)
                {
                    e.Graphics.DrawImage(image, new Rectangle(r.X + 6, r.Y + (r.Height - 16) / 2, 16, 16));
                    textX += 20;
                }
                Font font = selected ? new Font(Font, FontStyle.Bold) : Font;
                TextRenderer.DrawText(e.Graphics, pair.Key.Text ?? string.Empty, font, new Rectangle(textX, r.Y, r.Right - textX, r.Height), ForeColor,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis);
                if (selected)
                    font.Dispose();
            }
        }

        private UltraTab HeaderAt(Point p)
        {
            foreach (KeyValuePair<UltraTab, Rectangle> pair in headers)
            {
                if (pair.Value.Contains(p))
                    return pair.Key;
            }
            return null;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            UltraTab tab = HeaderAt(e.Location);
            if (tab == null || e.Button != MouseButtons.Left)
                return;
            Select(tab, true);
            dragTab = AllowTabMoving && tab.AllowMoving != DefaultableBoolean.False ? tab : null;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            UltraTab moving = dragTab;
            dragTab = null;
            UltraTab target = HeaderAt(e.Location);
            if (moving == null || target == null || target == moving)
                return;
            Rectangle r = headers[target];
            RelativePosition position = e.X < r.X + r.Width / 2 ? RelativePosition.BeforeTab : RelativePosition.AfterTab;
            var moveArgs = new TabMovingEventArgs(moving, target, position);
            TabMoving?.Invoke(this, moveArgs);
            if (moveArgs.Cancel)
                return;
            Tabs.List.Remove(moving);
            int index = Tabs.List.IndexOf(target) + (position == RelativePosition.AfterTab ? 1 : 0);
            Tabs.List.Insert(index, moving);
            LayoutTabs();
            TabMoved?.Invoke(this, new TabMovedEventArgs(moving, target, position));
        }
    }
}
