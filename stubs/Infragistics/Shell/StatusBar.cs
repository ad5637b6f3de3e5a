// Stands in for the Infragistics WinForms status bar (UltraWinStatusBar): a bar docked at the bottom
// that draws its keyed panels side by side with their text, image and progress bar; spring panels
// share the width the other panels leave.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
    /// <summary>
    /// Panel, appearance and progress changes all end in the bar's Invalidate, and OnPaint lays
    /// visible panels out left to right with a 2-pixel gap. Fixed panels take the larger of Width
    /// and MinWidth, and spring panels split the remaining width evenly but never go below
    /// MinWidth. With no panels the bar's own Text is drawn; a Progress panel draws only its bar
    /// and optional percent label.
    /// </summary>
    public enum PanelSizingMode { Default, Spring }
    public enum PanelStyle { Default, Progress }
    public enum ViewStyle { Default, Office2007 }

    public class ProgressBarInfo
    {
        private readonly UltraStatusPanel panel;
        private int value;
        private bool showLabel = true;

        internal ProgressBarInfo(UltraStatusPanel panel)
        {
            this.panel = panel;
        }

        /// <summary>Percent done, 0 to 100.</summary>
        public int Value { get { return value; } set { this.value = Math.Max(0, Math.Min(100, value)); panel.Changed(); } }
        public bool ShowLabel { get { return showLabel; } set { showLabel = value; panel.Changed(); } }
    }

    public class UltraStatusPanel
    {
        private string text;
        private Appearance appearance;
        private bool visible = true;
        private int width = 100, minWidth;
        private PanelSizingMode sizingMode;
        private PanelStyle style;

        internal UltraStatusBar Bar;

        public UltraStatusPanel()
        {
            ProgressBarInfo = new ProgressBarInfo(this);
        }

        public string Key { get; set; }
        public ProgressBarInfo ProgressBarInfo { get; private set; }
        public string Text { get { return text; } set { text = value; Changed(); } }
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }
        public int Width { get { return width; } set { width = value; Changed(); } }
        public int MinWidth { get { return minWidth; } set { minWidth = value; Changed(); } }
        public PanelSizingMode SizingMode { get { return sizingMode; } set { sizingMode = value; Changed(); } }
        public PanelStyle Style { get { return style; } set { style = value; Changed(); } }

        public Appearance Appearance
        {
            get
            {
                if (appearance == null)
                {
                    appearance = new Appearance();
                    appearance.Changed += delegate { Changed(); };
                }
                return appearance;
            }
        }

        internal Appearance PeekAppearance
        {
            get { return appearance; }
        }

        internal void Changed()
        {
            if (Bar != null)
                Bar.Invalidate();
        }
    }

    public class StatusPanelsCollection : ShellKeyedCollection<UltraStatusPanel>
    {
        private readonly UltraStatusBar owner;

        internal StatusPanelsCollection(UltraStatusBar owner)
        {
            this.owner = owner;
        }

        internal override string KeyOf(UltraStatusPanel item)
        {
            return item.Key;
        }

        internal override void OnAdded(UltraStatusPanel item)
        {
            item.Bar = owner;
        }

        internal override void OnChanged()
        {
            owner.Invalidate();
        }
    }

    public class UltraStatusBar : Control, ISupportInitialize
    {
        private const int PanelGap = 2;

        public UltraStatusBar()
        {
            Panels = new StatusPanelsCollection(this);
            Dock = DockStyle.Bottom;
            Height = 23;
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public StatusPanelsCollection Panels { get; private set; }
        /// <summary>
        /// ViewStyle is only stored in this stub and never changes drawing, unlike Infragistics,
        /// where it selects the rendering style.
        /// </summary>
        public ViewStyle ViewStyle { get; set; }

        public UIElementBorderStyle BorderStylePanel
        {
            get { return borderStylePanel; }
            set
            {
                borderStylePanel = value;
                Invalidate();
            }
        }

        private UIElementBorderStyle borderStylePanel;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Invalidate();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle area = Rectangle.Inflate(ClientRectangle, -PanelGap, -PanelGap);
            if (Panels.Count == 0)
            {
                TextRenderer.DrawText(g, Text, Font, area, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                return;
            }
            int fixedWidth = 0, springs = 0;
            foreach (UltraStatusPanel panel in Panels)
            {
                if (!panel.Visible)
                    continue;
                if (panel.SizingMode == PanelSizingMode.Spring)
                    springs++;
                else
                    fixedWidth += Math.Max(panel.Width, panel.MinWidth) + PanelGap;
            }
            int springWidth = springs == 0 ? 0 : Math.Max(0, area.Width - fixedWidth - springs * PanelGap) / springs;
            int x = area.Left;
            foreach (UltraStatusPanel panel in Panels)
            {
                if (!panel.Visible)
                    continue;
                int width = panel.SizingMode == PanelSizingMode.Spring ? Math.Max(springWidth, panel.MinWidth) : Math.Max(panel.Width, panel.MinWidth);
                DrawPanel(g, panel, new Rectangle(x, area.Top, width, area.Height));
                x += width + PanelGap;
            }
        }

        private void DrawPanel(Graphics g, UltraStatusPanel panel, Rectangle bounds)
        {
            Appearance appearance = panel.PeekAppearance;
            if (appearance != null)
                appearance.PaintBackground(g, bounds, Enabled);
            // Every border style other than None draws the same solid dark border here, whereas
            // Infragistics draws the chosen style.
            if (borderStylePanel != UIElementBorderStyle.None)
                ControlPaint.DrawBorder(g, bounds, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            Rectangle inner = Rectangle.Inflate(bounds, -2, -1);
            if (panel.Style == PanelStyle.Progress)
            {
                Rectangle bar = Rectangle.Inflate(inner, -1, -2);
                g.FillRectangle(SystemBrushes.Window, bar);
                g.FillRectangle(SystemBrushes.Highlight, new Rectangle(bar.X, bar.Y, bar.Width * panel.ProgressBarInfo.Value / 100, bar.Height));
                g.DrawRectangle(SystemPens.ControlDark, bar);
                if (panel.ProgressBarInfo.ShowLabel)
                    TextRenderer.DrawText(g, panel.ProgressBarInfo.Value + "%", Font, bar, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                return;
            }
            Image image = appearance == null ? null : appearance.ImageObject;
            if (image != null)
            {
                int size = Math.Min(16, inner.Height);
                g.DrawImage(image, new Rectangle(inner.X, inner.Y + (inner.Height - size) / 2, size, size));
                inner = new Rectangle(inner.X + size + 2, inner.Y, Math.Max(0, inner.Width - size - 2), inner.Height);
            }
            Color fore = appearance != null && !appearance.ForeColor.IsEmpty ? appearance.ForeColor : ForeColor;
            TextRenderer.DrawText(g, panel.Text, Font, inner, fore, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
        }
    }
}
