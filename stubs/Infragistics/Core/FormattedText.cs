// Stands in for the Infragistics WinForms controls: the formatted-text label and tooltips, which
// show a small markup (<b>, <br/>, entities) as wrapped text with bold runs.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Infragistics.Win
{
    /// <summary>Reads the markup into words with a bold flag, and lays them out in a width.</summary>
    internal static class FormattedTextLayout
    {
        private static readonly Regex Token = new Regex(@"<\s*(/?)\s*(\w+)[^>]*>|[^<\s]+|\s+", RegexOptions.Compiled);

        internal struct Word
        {
            public string Text;
            public bool Bold;
            public bool LineBreak;
        }

        internal static List<Word> Parse(string markup)
        {
            var words = new List<Word>();
            bool bold = false;
            foreach (Match m in Token.Matches(markup ?? string.Empty))
            {
                if (m.Groups[2].Success)
                {
                    string tag = m.Groups[2].Value.ToLowerInvariant();
                    bool closing = m.Groups[1].Value == "/";
                    // Only b, strong, br and a closing p change the output in this stub; every
                    // other tag, such as i, u, span or a, is dropped and only its inner text is
                    // kept, whereas the Infragistics formatted text also renders italics,
                    // underline, colours and links.
                    if (tag == "b" || tag == "strong")
                        bold = !closing;
                    else if (tag == "br" || (tag == "p" && closing))
                        words.Add(new Word { LineBreak = true });
                }
                else if (!string.IsNullOrWhiteSpace(m.Value))
                {
                    words.Add(new Word { Text = System.Net.WebUtility.HtmlDecode(m.Value), Bold = bold });
                }
            }
            return words;
        }

        /// <summary>The markup as plain text, one line per line break.</summary>
        internal static string ToPlainText(string markup)
        {
            var sb = new System.Text.StringBuilder();
            bool lineStart = true;
            foreach (Word w in Parse(markup))
            {
                if (w.LineBreak)
                {
                    sb.AppendLine();
                    lineStart = true;
                    continue;
                }
                if (!lineStart)
                    sb.Append(' ');
                sb.Append(w.Text);
                lineStart = false;
            }
            return sb.ToString().TrimEnd();
        }

        /// <summary>Lays the words out from the origin, wrapping at maxWidth; draws them when g is given.</summary>
        internal static Size Layout(Graphics g, string markup, Font font, Color color, Point origin, int maxWidth)
        {
            using (Font boldFont = new Font(font, font.Style | FontStyle.Bold))
            {
                int space = TextRenderer.MeasureText("a a", font).Width - TextRenderer.MeasureText("aa", font).Width;
                int lineHeight = TextRenderer.MeasureText("Xg", boldFont).Height;
                int x = 0, y = 0, widest = 0;
                bool any = false;
                TextFormatFlags flags = TextFormatFlags.NoPadding | TextFormatFlags.NoPrefix;
                foreach (Word w in Parse(markup))
                {
                    if (w.LineBreak)
                    {
                        x = 0;
                        y += lineHeight;
                        continue;
                    }
                    Font f = w.Bold ? boldFont : font;
                    int width = TextRenderer.MeasureText(w.Text, f, Size.Empty, flags).Width;
                    if (x > 0 && maxWidth > 0 && x + space + width > maxWidth)
                    {
                        x = 0;
                        y += lineHeight;
                    }
                    else if (x > 0)
                    {
                        x += space;
                    }
                    if (g != null)
                        TextRenderer.DrawText(g, w.Text, f, new Point(origin.X + x, origin.Y + y), color, flags);
                    x += width;
                    widest = Math.Max(widest, x);
                    any = true;
                }
                return any || y > 0 ? new Size(widest, y + lineHeight) : Size.Empty;
            }
        }
    }
}

namespace Infragistics.Win.FormattedLinkLabel
{
    /// <summary>A label that shows formatted text, wrapped to its width.</summary>
    public class UltraFormattedLinkLabel : Control
    {
        private readonly AppearanceSlot appearance;
        private string value = string.Empty;
        private Size padding;

        public UltraFormattedLinkLabel()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
            appearance = new AppearanceSlot(() => { appearance.Peek?.ApplyTo(this); Invalidate(); });
        }

        public Appearance Appearance { get { return appearance.Value; } set { appearance.Value = value; } }

        /// <summary>The formatted text (markup).</summary>
        public string Value
        {
            get { return value; }
            set
            {
                this.value = value ?? string.Empty;
                Text = FormattedTextLayout.ToPlainText(this.value);
                Invalidate();
            }
        }

        /// <summary>Space between the edge and the text.</summary>
        public new Size Padding { get { return padding; } set { padding = value; Invalidate(); } }

        public override Size GetPreferredSize(Size proposedSize)
        {
            int width = Width > 0 ? Width : proposedSize.Width;
            Size text = FormattedTextLayout.Layout(null, value, Font, ForeColor, Point.Empty, width > 0 ? width - 2 * padding.Width : 0);
            return new Size(text.Width + 2 * padding.Width, text.Height + 2 * padding.Height);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            appearance.Peek?.PaintBackground(e.Graphics, ClientRectangle, Enabled);
            FormattedTextLayout.Layout(e.Graphics, value, Font, Enabled ? ForeColor : SystemColors.GrayText,
                new Point(padding.Width, padding.Height), Width - 2 * padding.Width);
        }
    }
}

namespace Infragistics.Win.UltraWinToolTip
{
    public class UltraToolTipInfo
    {
        public UltraToolTipInfo()
        {
            Enabled = DefaultableBoolean.Default;
        }

        public UltraToolTipInfo(string toolTipText, ToolTipImage toolTipImage, string toolTipTitle, DefaultableBoolean enabled)
        {
            ToolTipText = toolTipText;
            ToolTipImage = toolTipImage;
            ToolTipTitle = toolTipTitle;
            Enabled = enabled;
        }

        public string ToolTipText { get; set; }
        /// <summary>
        /// Formatted tooltip text reaches the screen only through DisplayText, as plain text with
        /// its markup stripped, so bold runs are lost, unlike the Infragistics tooltip, which
        /// renders the formatting.
        /// </summary>
        public string ToolTipTextFormatted { get; set; }
        public string ToolTipTitle { get; set; }
        /// <summary>
        /// The image is stored but never shown by the manager in this stub, whereas the
        /// Infragistics tooltip draws the chosen icon beside the text.
        /// </summary>
        public ToolTipImage ToolTipImage { get; set; }
        public DefaultableBoolean Enabled { get; set; }

        internal string DisplayText
        {
            get { return string.IsNullOrEmpty(ToolTipTextFormatted) ? ToolTipText : FormattedTextLayout.ToPlainText(ToolTipTextFormatted); }
        }
    }

    /// <summary>Shows the tooltip set for each control, on hover or on request, through a WinForms tooltip.</summary>
    public class UltraToolTipManager : Component
    {
        private readonly ToolTip toolTip = new ToolTip();
        private readonly Dictionary<Control, UltraToolTipInfo> infos = new Dictionary<Control, UltraToolTipInfo>();
        private Control shownOn;

        public UltraToolTipManager()
        {
            toolTip.Popup += (sender, e) =>
            {
                UltraToolTipInfo info;
                toolTip.ToolTipTitle = e.AssociatedControl != null && infos.TryGetValue(e.AssociatedControl, out info) ? info.ToolTipTitle ?? string.Empty : string.Empty;
            };
        }

        public UltraToolTipManager(IContainer container)
            : this()
        {
            container?.Add(this);
        }

        /// <summary>The form or control whose controls get tooltips.</summary>
        public object ContainingControl { get; set; }

        private ToolTipDisplayStyle displayStyle;

        public ToolTipDisplayStyle DisplayStyle
        {
            get { return displayStyle; }
            set { displayStyle = value; toolTip.IsBalloon = value == ToolTipDisplayStyle.BalloonTip; }
        }

        public void SetUltraToolTip(object control, UltraToolTipInfo info)
        {
            Control c = control as Control;
            if (c == null)
                return;
            if (info == null || info.Enabled == DefaultableBoolean.False)
            {
                infos.Remove(c);
                toolTip.SetToolTip(c, null);
                return;
            }
            infos[c] = info;
            toolTip.SetToolTip(c, info.DisplayText);
        }

        /// <summary>Shows the control's tooltip at once, at the given screen point.</summary>
        public void ShowToolTip(Control control, Rectangle exclusionRect, Point location)
        {
            UltraToolTipInfo info;
            if (control == null || !infos.TryGetValue(control, out info) || string.IsNullOrEmpty(info.DisplayText))
                return;
            HideToolTip();
            toolTip.ToolTipTitle = info.ToolTipTitle ?? string.Empty;
            shownOn = control;
            toolTip.Show(info.DisplayText, control, control.PointToClient(location));
        }

        public void HideToolTip()
        {
            if (shownOn != null)
            {
                toolTip.Hide(shownOn);
                shownOn = null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
