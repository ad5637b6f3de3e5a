// Stands in for the Infragistics WinForms controls: label, button, group box and flow layout
// manager of the Misc library, built on plain System.Windows.Forms controls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    /// <summary>A self-drawn control that applies its appearance (colours, font, cursor).</summary>
    public class ControlBase : Control
    {
        private readonly AppearanceSlot appearance;

        public ControlBase()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
            appearance = new AppearanceSlot(ApplyAppearance);
        }

        public Appearance Appearance
        {
            get { return appearance.Value; }
            set { appearance.Value = value; }
        }

        internal Appearance AppearanceIfSet
        {
            get { return appearance.Peek; }
        }

        protected virtual void ApplyAppearance()
        {
            appearance.Peek?.ApplyTo(this);
            Invalidate();
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (appearance.Peek != null)
                ApplyAppearance();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            appearance.Peek?.PaintBackground(e.Graphics, ClientRectangle, Enabled);
        }
    }

    public class UltraLabel : ControlBase
    {
        private Size padding;
        private bool wrapText = true, useMnemonic = true;

        public UltraLabel()
        {
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
            // Labels show the background (a group box's gradient, say) of what they sit on.
            BackColor = Color.Transparent;
        }

        /// <summary>Space between the border and the text.</summary>
        public new Size Padding { get { return padding; } set { padding = value; Invalidate(); } }
        public bool WrapText { get { return wrapText; } set { wrapText = value; Invalidate(); } }
        public bool UseMnemonic { get { return useMnemonic; } set { useMnemonic = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Appearance a = AppearanceIfSet;
            Rectangle rect = new Rectangle(padding.Width, padding.Height, Width - 2 * padding.Width, Height - 2 * padding.Height);
            Image image = a == null ? null : a.ImageObject;
            if (image != null)
            {
                e.Graphics.DrawImage(image, rect.Left, rect.Top + Math.Max(0, (rect.Height - image.Height) / 2), image.Width, image.Height);
                rect = new Rectangle(rect.Left + image.Width + 3, rect.Top, rect.Width - image.Width - 3, rect.Height);
            }
            Color color = Enabled ? ForeColor : (a != null && !a.ForeColorDisabled.IsEmpty ? a.ForeColorDisabled : SystemColors.GrayText);
            TextFormatFlags flags = TextFlags.For(a == null ? ContentAlignment.TopLeft : a.TextAlign(ContentAlignment.TopLeft), a == null ? TextTrimming.Default : a.TextTrimming);
            if (wrapText)
                flags |= TextFormatFlags.WordBreak;
            else
                flags |= TextFormatFlags.SingleLine;
            if (!useMnemonic)
                flags |= TextFormatFlags.NoPrefix;
            TextRenderer.DrawText(e.Graphics, Text, Font, rect, color, flags);
        }
    }

    public class UltraButton : Button
    {
        private readonly AppearanceSlot appearance, hotTrackAppearance, pressedAppearance;
        private DefaultableBoolean useFlatMode;
        private UIElementButtonStyle buttonStyle;
        private bool hot, pressed;

        public UltraButton()
        {
            appearance = new AppearanceSlot(ApplyAppearance);
            hotTrackAppearance = new AppearanceSlot(ApplyAppearance);
            pressedAppearance = new AppearanceSlot(ApplyAppearance);
            ShowFocusRect = true;
        }

        public Appearance Appearance { get { return appearance.Value; } set { appearance.Value = value; } }
        public Appearance HotTrackAppearance { get { return hotTrackAppearance.Value; } set { hotTrackAppearance.Value = value; } }
        public Appearance PressedAppearance { get { return pressedAppearance.Value; } set { pressedAppearance.Value = value; } }
        public DefaultableBoolean UseHotTracking { get; set; }
        /// <summary>
        /// UseOsThemes is stored but never read in this stub, so it has no effect on drawing,
        /// unlike the Infragistics button, which draws with the operating system's themes when it
        /// is on.
        /// </summary>
        public DefaultableBoolean UseOsThemes { get; set; }
        public DefaultableBoolean UseFlatMode { get { return useFlatMode; } set { useFlatMode = value; ApplyAppearance(); } }
        public UIElementButtonStyle ButtonStyle { get { return buttonStyle; } set { buttonStyle = value; ApplyAppearance(); } }
        public bool ShowOutline { get; set; }
        public bool ShowFocusRect { get; set; }

        protected override bool ShowFocusCues
        {
            get { return ShowFocusRect && base.ShowFocusCues; }
        }

        private void ApplyAppearance()
        {
            ResetBackColor();
            ResetForeColor();
            ResetCursor();
            ResetFont();
            Font font = Font;
            Appearance state = pressed ? pressedAppearance.Peek : null;
            if (state == null && hot && UseHotTracking != DefaultableBoolean.False)
                state = hotTrackAppearance.Peek;
            Appearance[] layers = { appearance.Peek, state };
            foreach (Appearance a in layers)
            {
                if (a == null)
                    continue;
                a.ApplyTo(this, font);
                font = a.FontFor(font);
                if (a.ImageObject != null)
                {
                    Image = a.ImageObject;
                    TextImageRelation = string.IsNullOrEmpty(Text) ? TextImageRelation.Overlay : TextImageRelation.ImageBeforeText;
                }
                if (a.ImageHAlign != HAlign.Default)
                    ImageAlign = a.ImageHAlign == HAlign.Left ? ContentAlignment.MiddleLeft : a.ImageHAlign == HAlign.Right ? ContentAlignment.MiddleRight : ContentAlignment.MiddleCenter;
                TextAlign = a.TextAlign(TextAlign);
            }
            Appearance normal = appearance.Peek;
            // Of the button styles, only FlatBorderless and Borderless change the look here,
            // giving a flat button with no border; every other style draws as a standard WinForms
            // button, whereas Infragistics draws each style in its own way.
            bool borderless = buttonStyle == UIElementButtonStyle.FlatBorderless || buttonStyle == UIElementButtonStyle.Borderless;
            if (useFlatMode == DefaultableBoolean.True || borderless)
            {
                FlatStyle = FlatStyle.Flat;
                bool noBorder = borderless || (normal != null && normal.BorderAlpha == Alpha.Transparent);
                FlatAppearance.BorderSize = noBorder ? 0 : 1;
                if (normal != null && !normal.BorderColor.IsEmpty && normal.BorderColor.A == 255)
                    FlatAppearance.BorderColor = normal.BorderColor;
            }
            else
            {
                FlatStyle = FlatStyle.Standard;
            }
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            ApplyAppearance();
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            hot = true;
            if (hotTrackAppearance.Peek != null)
                ApplyAppearance();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            hot = false;
            pressed = false;
            if (hotTrackAppearance.Peek != null || pressedAppearance.Peek != null)
                ApplyAppearance();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            pressed = mevent.Button == MouseButtons.Left;
            if (pressedAppearance.Peek != null)
                ApplyAppearance();
            base.OnMouseDown(mevent);
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            pressed = false;
            if (pressedAppearance.Peek != null)
                ApplyAppearance();
            base.OnMouseUp(mevent);
        }
    }

    public class UltraGroupBox : Control, ISupportInitialize
    {
        private readonly AppearanceSlot appearance, headerAppearance;
        private GroupBoxBorderStyle borderStyle;
        private UIElementBorderStyle headerBorderStyle;

        public UltraGroupBox()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, false);
            appearance = new AppearanceSlot(ApplyAppearance);
            headerAppearance = new AppearanceSlot(ApplyAppearance);
        }

        public Appearance Appearance { get { return appearance.Value; } set { appearance.Value = value; } }
        public Appearance HeaderAppearance { get { return headerAppearance.Value; } set { headerAppearance.Value = value; } }
        public GroupBoxBorderStyle BorderStyle { get { return borderStyle; } set { borderStyle = value; PerformLayout(); Invalidate(); } }
        /// <summary>
        /// HeaderBorderStyle is stored but never read when painting in this stub, so the header
        /// gets no border of its own, unlike the Infragistics group box, which draws the header
        /// border in the chosen style.
        /// </summary>
        public UIElementBorderStyle HeaderBorderStyle { get { return headerBorderStyle; } set { headerBorderStyle = value; Invalidate(); } }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private void ApplyAppearance()
        {
            // The background is painted inside the border (see OnPaint); the rest applies as usual.
            Appearance a = appearance.Peek;
            if (a != null)
            {
                if (!a.ForeColor.IsEmpty)
                    ForeColor = a.ForeColor;
                if (a.Cursor != null)
                    Cursor = a.Cursor;
            }
            PerformLayout();
            Invalidate();
        }

        private Font HeaderFont
        {
            get { return headerAppearance.Peek == null ? Font : headerAppearance.Peek.FontFor(Font); }
        }

        private int HeaderHeight
        {
            get { return string.IsNullOrEmpty(Text) ? 0 : TextRenderer.MeasureText("Xg", HeaderFont).Height; }
        }

        private bool HasBorder
        {
            // Every border style other than None draws the same single-line frame in this stub,
            // broken around the header text, whereas the Infragistics group box draws each style,
            // such as rounded or header-only frames, in its own way.
            get { return borderStyle != GroupBoxBorderStyle.None; }
        }

        /// <summary>Children docked inside keep clear of the header and the border.</summary>
        public override Rectangle DisplayRectangle
        {
            get
            {
                int edge = HasBorder ? 3 : 0;
                int top = Math.Max(edge, HeaderHeight + 2);
                return new Rectangle(edge + Padding.Left, top + Padding.Top,
                    Math.Max(0, Width - 2 * edge - Padding.Horizontal), Math.Max(0, Height - top - edge - Padding.Vertical));
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            PerformLayout();
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Font headerFont = HeaderFont;
            int header = HeaderHeight;
            int inside = HasBorder ? header / 2 : 0;
            appearance.Peek?.PaintBackground(e.Graphics, new Rectangle(0, inside, Width, Height - inside), Enabled);
            Size textSize = string.IsNullOrEmpty(Text) ? Size.Empty : TextRenderer.MeasureText(Text, headerFont);
            if (HasBorder)
            {
                Color border = appearance.Peek != null && !appearance.Peek.BorderColor.IsEmpty ? appearance.Peek.BorderColor : SystemColors.ControlDark;
                int top = header / 2;
                using (Pen pen = new Pen(border))
                {
                    e.Graphics.DrawLine(pen, 0, top, 0, Height - 1);
                    e.Graphics.DrawLine(pen, 0, Height - 1, Width - 1, Height - 1);
                    e.Graphics.DrawLine(pen, Width - 1, top, Width - 1, Height - 1);
                    int gapStart = textSize.Width > 0 ? 6 : 0, gapEnd = textSize.Width > 0 ? 10 + textSize.Width : 0;
                    e.Graphics.DrawLine(pen, 0, top, gapStart, top);
                    e.Graphics.DrawLine(pen, Math.Max(gapEnd, gapStart), top, Width - 1, top);
                }
            }
            if (textSize.Width > 0)
            {
                Color color = headerAppearance.Peek != null && !headerAppearance.Peek.ForeColor.IsEmpty ? headerAppearance.Peek.ForeColor : ForeColor;
                if (!Enabled)
                    color = SystemColors.GrayText;
                TextRenderer.DrawText(e.Graphics, Text, headerFont, new Point(HasBorder ? 8 : 0, 0), color);
            }
        }
    }

    /// <summary>Lays the controls of its container out in rows, wrapping at the container's width.</summary>
    public class UltraFlowLayoutManager : Component, ISupportInitialize
    {
        private Control containerControl;
        private int horizontalGap = 5, verticalGap = 5;
        private bool initializing, arranging;

        public UltraFlowLayoutManager()
        {
        }

        public UltraFlowLayoutManager(IContainer container)
            : this()
        {
            container?.Add(this);
        }

        public Control ContainerControl
        {
            get { return containerControl; }
            set
            {
                if (containerControl != null)
                    containerControl.Layout -= OnContainerLayout;
                containerControl = value;
                if (containerControl != null)
                    containerControl.Layout += OnContainerLayout;
                Arrange();
            }
        }

        public Layout.DefaultableFlowLayoutAlignment HorizontalAlignment { get; set; }
        /// <summary>
        /// VerticalAlignment is stored but never read by Arrange in this stub, so every control in
        /// a row is placed at the row's top, unlike the Infragistics flow layout manager, which
        /// aligns controls vertically within their row.
        /// </summary>
        public Layout.DefaultableFlowLayoutAlignment VerticalAlignment { get; set; }
        public int HorizontalGap { get { return horizontalGap; } set { horizontalGap = value; Arrange(); } }
        public int VerticalGap { get { return verticalGap; } set { verticalGap = value; Arrange(); } }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            Arrange();
        }

        private void OnContainerLayout(object sender, LayoutEventArgs e)
        {
            Arrange();
        }

        private void Arrange()
        {
            if (initializing || arranging || containerControl == null)
                return;
            arranging = true;
            try
            {
                Rectangle area = containerControl.DisplayRectangle;
                int x = area.Left + horizontalGap, y = area.Top + verticalGap, rowHeight = 0;
                var row = new System.Collections.Generic.List<Control>();
                foreach (Control c in containerControl.Controls)
                {
                    if (!c.Visible && containerControl.Visible)
                        continue;
                    if (row.Count > 0 && x + c.Width + horizontalGap > area.Right)
                    {
                        FinishRow(row, area, x);
                        x = area.Left + horizontalGap;
                        y += rowHeight + verticalGap;
                        rowHeight = 0;
                    }
                    c.Location = new Point(x, y);
                    row.Add(c);
                    x += c.Width + horizontalGap;
                    rowHeight = Math.Max(rowHeight, c.Height);
                }
                FinishRow(row, area, x);
            }
            finally
            {
                arranging = false;
            }
        }

        /// <summary>Shifts a finished row for centre or far alignment.</summary>
        private void FinishRow(System.Collections.Generic.List<Control> row, Rectangle area, int rowEnd)
        {
            int free = area.Right - rowEnd;
            int shift = HorizontalAlignment == Layout.DefaultableFlowLayoutAlignment.Center ? free / 2
                : HorizontalAlignment == Layout.DefaultableFlowLayoutAlignment.Far ? free : 0;
            if (shift > 0)
            {
                foreach (Control c in row)
                    c.Left += shift;
            }
            row.Clear();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                ContainerControl = null;
            base.Dispose(disposing);
        }
    }

    /// <summary>Text drawing flags from an appearance's alignment and trimming.</summary>
    internal static class TextFlags
    {
        internal static TextFormatFlags For(ContentAlignment align, TextTrimming trimming)
        {
            TextFormatFlags flags = TextFormatFlags.Default;
            int bit = (int)align;
            if ((bit & 0x777) == 0) bit = 1;
            if ((bit & 0x111) != 0) flags |= TextFormatFlags.Left;
            else if ((bit & 0x222) != 0) flags |= TextFormatFlags.HorizontalCenter;
            else flags |= TextFormatFlags.Right;
            if (bit < 16) flags |= TextFormatFlags.Top;
            else if (bit < 256) flags |= TextFormatFlags.VerticalCenter;
            else flags |= TextFormatFlags.Bottom;
            if (trimming == TextTrimming.EllipsisCharacter) flags |= TextFormatFlags.EndEllipsis;
            else if (trimming == TextTrimming.EllipsisWord) flags |= TextFormatFlags.WordEllipsis;
            else if (trimming == TextTrimming.EllipsisPath) flags |= TextFormatFlags.PathEllipsis;
            return flags;
        }
    }
}
