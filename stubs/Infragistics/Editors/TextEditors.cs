// Stands in for the Infragistics WinForms controls: the text, numeric and currency editors, each
// a plain WinForms TextBox hosted in a control that parses, limits and formats the value.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    /// <summary>
    /// Imitates the Infragistics text, numeric and currency editors by docking a WinForms TextBox
    /// in a host control. The host forwards the box's key, click, double-click and text events and
    /// applies the appearance to the box. The numeric and currency editors share NumberEditorHost,
    /// which keeps the value apart from the box text. Typing updates the value only when the text
    /// parses within Minimum and Maximum. Setting RawValue clamps or wraps the number, then
    /// reformats the box. Unless the editor is read-only, the arrow keys and the mouse wheel step
    /// the value by one. Subclasses supply the number type through FromNumber, along with the
    /// limits and the display format.
    /// </summary>
    public enum NumericType { Integer, Double }

    /// <summary>Hosts the text box of an editor and applies the editor's appearance to it.</summary>
    public abstract class EditorTextHost : Control, ISupportInitialize
    {
        private readonly AppearanceSlot appearance;
        internal readonly TextBox Box = new TextBox();

        protected EditorTextHost()
        {
            appearance = new AppearanceSlot(ApplyAppearance);
            Box.Dock = DockStyle.Fill;
            Box.BorderStyle = BorderStyle.FixedSingle;
            Box.TextChanged += (s, e) => OnBoxTextChanged();
            Box.KeyDown += (s, e) => OnKeyDown(e);
            Box.KeyPress += (s, e) => OnKeyPress(e);
            Box.KeyUp += (s, e) => OnKeyUp(e);
            Box.Click += (s, e) => OnClick(e);
            Box.DoubleClick += (s, e) => OnDoubleClick(e);
            Controls.Add(Box);
            Size = new Size(100, Box.PreferredHeight);
        }

        public Appearance Appearance { get { return appearance.Value; } set { appearance.Value = value; } }
        /// <summary>
        /// DisplayStyle and UseOsThemes are only stored and nothing here reads them, while
        /// Infragistics uses them to choose the editor's drawing style and theming.
        /// </summary>
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public bool ReadOnly { get { return Box.ReadOnly; } set { Box.ReadOnly = value; } }

        public override string Text
        {
            get { return Box.Text; }
            set { Box.Text = value; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected virtual void OnBoxTextChanged()
        {
            OnTextChanged(EventArgs.Empty);
        }

        private void ApplyAppearance()
        {
            Appearance a = appearance.Peek;
            if (a == null)
                return;
            a.ApplyTo(Box, Font);
            ContentAlignment align = a.TextAlign(ContentAlignment.MiddleLeft);
            Box.TextAlign = ((int)align & 0x444) != 0 ? HorizontalAlignment.Right : ((int)align & 0x222) != 0 ? HorizontalAlignment.Center : HorizontalAlignment.Left;
        }

        /// <summary>Set explicitly, the colour goes to the text box; else the box keeps the window colour.</summary>
        public override Color BackColor
        {
            get { return base.BackColor; }
            set { base.BackColor = value; Box.BackColor = value; }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Box.Focus();
        }
    }

    public class UltraTextEditor : EditorTextHost
    {
        public event EventHandler ValueChanged;

        public int MaxLength { get { return Box.MaxLength; } set { Box.MaxLength = value; } }
        public bool Multiline { get { return Box.Multiline; } set { Box.Multiline = value; } }
        public char PasswordChar { get { return Box.PasswordChar; } set { Box.PasswordChar = value; } }
        public ScrollBars Scrollbars { get { return Box.ScrollBars; } set { Box.ScrollBars = value; } }
        public bool HideSelection { get { return Box.HideSelection; } set { Box.HideSelection = value; } }
        public bool WordWrap { get { return Box.WordWrap; } set { Box.WordWrap = value; } }
        public bool AlwaysInEditMode { get; set; }
        public int SelectionStart { get { return Box.SelectionStart; } set { Box.SelectionStart = value; } }

        public string Value
        {
            get { return Box.Text; }
            set { Box.Text = value; }
        }

        public void SelectAll()
        {
            Box.SelectAll();
        }

        protected override void OnBoxTextChanged()
        {
            base.OnBoxTextChanged();
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>Shared number handling of the numeric and currency editors: parse while typing,
    /// keep within the limits, format on leaving, step with the arrow keys and the wheel.</summary>
    public abstract class NumberEditorHost : EditorTextHost
    {
        private object value;
        private bool updatingText;

        protected NumberEditorHost()
        {
            Box.KeyDown += (s, e) =>
            {
                if (ReadOnly || (e.KeyCode != Keys.Up && e.KeyCode != Keys.Down))
                    return;
                Step(e.KeyCode == Keys.Up ? 1 : -1);
                e.Handled = true;
            };
            Box.MouseWheel += (s, e) =>
            {
                if (!ReadOnly && Box.Focused)
                    Step(Math.Sign(e.Delta));
            };
            Box.Leave += (s, e) => ShowValue();
        }

        public event EventHandler ValueChanged;

        /// <summary>
        /// PromptChar, MaskDisplayMode and SpinButtonDisplayStyle are only stored, and MaskInput
        /// only sets how many decimals the numeric editor shows. No input mask is enforced and no
        /// spin buttons appear, so stepping works only by keys and wheel. Infragistics, by
        /// contrast, shows spin buttons according to SpinButtonDisplayStyle.
        /// </summary>
        public char PromptChar { get; set; }
        public string MaskInput { get; set; }
        public UltraWinMaskedEdit.MaskMode MaskDisplayMode { get; set; }
        public ButtonDisplayStyle SpinButtonDisplayStyle { get; set; }
        public bool SpinWrap { get; set; }
        public CultureInfo FormatProvider { get; set; }
        public bool Nullable { get; set; }

        private CultureInfo Culture
        {
            get { return FormatProvider ?? CultureInfo.CurrentCulture; }
        }

        /// <summary>The value in the editor's own number type (null when empty).</summary>
        protected object RawValue
        {
            get { return value; }
            set
            {
                object converted = value == null || value is DBNull ? null : Limit(Convert.ToDecimal(value, CultureInfo.InvariantCulture));
                bool changed = !Equals(converted, this.value);
                this.value = converted;
                ShowValue();
                if (changed)
                    ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>The number as the editor's type, from a decimal (or a double beyond decimal).</summary>
        protected abstract object FromNumber(decimal number);

        protected abstract decimal Minimum { get; }
        protected abstract decimal Maximum { get; }
        protected abstract string DisplayFormat { get; }

        private object Limit(decimal number)
        {
            if (number < Minimum) number = SpinWrap ? Maximum : Minimum;
            if (number > Maximum) number = SpinWrap ? Minimum : Maximum;
            return FromNumber(number);
        }

        private void ShowValue()
        {
            updatingText = true;
            try
            {
                Box.Text = value == null ? string.Empty : ((IFormattable)value).ToString(DisplayFormat, Culture);
            }
            finally
            {
                updatingText = false;
            }
        }

        private void Step(int direction)
        {
            decimal current = value == null ? 0m : Convert.ToDecimal(value, CultureInfo.InvariantCulture);
            decimal next = current + direction;
            if (SpinWrap && next > Maximum) next = Minimum;
            else if (SpinWrap && next < Minimum) next = Maximum;
            RawValue = next;
        }

        protected override void OnBoxTextChanged()
        {
            base.OnBoxTextChanged();
            if (updatingText)
                return;
            decimal number;
            string text = Box.Text.Trim();
            if (text.Length == 0)
            {
                if (Nullable && value != null)
                {
                    value = null;
                    ValueChanged?.Invoke(this, EventArgs.Empty);
                }
            }
            else if (decimal.TryParse(text, NumberStyles.Number | NumberStyles.AllowCurrencySymbol, Culture, out number)
                && number >= Minimum && number <= Maximum)
            {
                object parsed = FromNumber(number);
                if (!Equals(parsed, value))
                {
                    value = parsed;
                    ValueChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            if (!Nullable && value == null)
                RawValue = Math.Max(Minimum, Math.Min(Maximum, 0m));
            ShowValue();
            base.OnValidating(e);
        }
    }

    public class UltraNumericEditor : NumberEditorHost
    {
        private NumericType numericType;
        private object minValue, maxValue;

        public UltraNumericEditor()
        {
            RawValue = 0;
        }

        public NumericType NumericType
        {
            get { return numericType; }
            set { numericType = value; RawValue = RawValue; }
        }

        public object MinValue { get { return minValue; } set { minValue = value; RawValue = RawValue; } }
        public object MaxValue { get { return maxValue; } set { maxValue = value; RawValue = RawValue; } }

        /// <summary>Display format, e.g. "0.00"; the mask input decides the decimals otherwise.</summary>
        public string FormatString { get; set; }

        public object Value
        {
            get { return RawValue; }
            set { RawValue = value; }
        }

        protected override decimal Minimum
        {
            get { return Bound(minValue, numericType == NumericType.Integer ? int.MinValue : decimal.MinValue); }
        }

        protected override decimal Maximum
        {
            get { return Bound(maxValue, numericType == NumericType.Integer ? int.MaxValue : decimal.MaxValue); }
        }

        private static decimal Bound(object limit, decimal fallback)
        {
            if (limit == null)
                return fallback;
            double d = Convert.ToDouble(limit, CultureInfo.InvariantCulture);
            if (d >= (double)decimal.MaxValue) return decimal.MaxValue;
            if (d <= (double)decimal.MinValue) return decimal.MinValue;
            return Convert.ToDecimal(limit, CultureInfo.InvariantCulture);
        }

        protected override object FromNumber(decimal number)
        {
            if (numericType == NumericType.Double)
                return (double)number;
            decimal whole = Math.Round(number, 0, MidpointRounding.AwayFromZero);
            return whole >= int.MinValue && whole <= int.MaxValue ? (object)(int)whole : (long)whole;
        }

        protected override string DisplayFormat
        {
            get
            {
                if (!string.IsNullOrEmpty(FormatString))
                    return FormatString;
                if (numericType == NumericType.Integer)
                    return "0";
                int dot = MaskInput == null ? -1 : MaskInput.IndexOf('.');
                return dot < 0 ? "0.##########" : "0." + new string('0', MaskInput.Length - dot - 1);
            }
        }
    }

    public class UltraCurrencyEditor : NumberEditorHost
    {
        public UltraCurrencyEditor()
        {
            RawValue = 0m;
        }

        public decimal Value
        {
            get { return RawValue == null ? 0m : (decimal)RawValue; }
            set { RawValue = value; }
        }

        protected override decimal Minimum { get { return decimal.MinValue; } }
        protected override decimal Maximum { get { return decimal.MaxValue; } }

        protected override object FromNumber(decimal number)
        {
            return Math.Round(number, 2, MidpointRounding.AwayFromZero);
        }

        protected override string DisplayFormat
        {
            get { return "C2"; }
        }
    }
}
