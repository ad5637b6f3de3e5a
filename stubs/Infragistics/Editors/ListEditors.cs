// Stands in for the Infragistics WinForms controls: the combo editor (a WinForms ComboBox over a
// value list), the option set (radio buttons over a value list), check editor, date editor and
// track bar.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    /// <summary>
    /// Imitates the Infragistics list-style editors with standard WinForms controls. The combo
    /// editor wraps a ComboBox, the option set builds one RadioButton per item, and the check, date
    /// and track bar editors derive from CheckBox, DateTimePicker and TrackBar. The combo editor
    /// and the option set each own a ValueList and rebuild their inner controls whenever its item
    /// collection raises Changed. While a BeginUpdate count is open that rebuild is skipped, and
    /// the EndUpdate that brings the count to zero does it. Value on both editors is matched to an
    /// item through FindByDataValue. ValueChanged comes from the inner control's events, or from a
    /// rebuild that drops the selected item.
    /// </summary>
    public enum TrackBarViewStyle { Default, UltraTabbedViewStyle }

    public class UltraComboEditor : Control, ISupportInitialize
    {
        private readonly ComboBox combo = new ComboBox();
        private readonly ValueList valueList = new ValueList();
        private readonly AppearanceSlot appearance;
        private DropDownStyle dropDownStyle;
        private int dropDownListWidth, updating;
        private bool readOnly, syncing;
        private string nullText = string.Empty;

        public UltraComboEditor()
        {
            appearance = new AppearanceSlot(ApplyAppearance);
            combo.Dock = DockStyle.Fill;
            combo.DrawMode = DrawMode.OwnerDrawFixed;
            combo.DrawItem += DrawComboItem;
            combo.SelectedIndexChanged += (s, e) => { if (!syncing) OnValueChanged(); };
            combo.TextUpdate += (s, e) => OnValueChanged();
            combo.DropDown += (s, e) => SizeDropDown();
            combo.DropDownClosed += (s, e) => AfterCloseUp?.Invoke(this, EventArgs.Empty);
            combo.KeyDown += (s, e) => OnKeyDown(e);
            valueList.ValueListItems.Changed += (s, e) => SyncItems();
            Controls.Add(combo);
            DropDownStyle = DropDownStyle.Default;
            Size = new Size(144, combo.PreferredHeight);
        }

        public event EventHandler ValueChanged;
        public event EventHandler AfterCloseUp;

        public ValueListItemsCollection Items
        {
            get { return valueList.ValueListItems; }
        }

        public Appearance Appearance { get { return appearance.Value; } set { appearance.Value = value; } }
        /// <summary>
        /// DisplayStyle, UseOsThemes, DropDownButtonDisplayStyle and SyncWithCurrencyManager are
        /// only stored, and nothing in this stub reads them. In Infragistics they change how the
        /// editor is drawn and themed, and SyncWithCurrencyManager ties the selection to the bound
        /// currency manager's position.
        /// </summary>
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public ButtonDisplayStyle DropDownButtonDisplayStyle { get; set; }
        public bool SyncWithCurrencyManager { get; set; }

        public DropDownStyle DropDownStyle
        {
            get { return dropDownStyle; }
            set
            {
                dropDownStyle = value;
                combo.DropDownStyle = value == DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
            }
        }

        /// <summary>Width of the drop-down list; -1 fits the widest item.</summary>
        public int DropDownListWidth
        {
            get { return dropDownListWidth; }
            set { dropDownListWidth = value; }
        }

        /// <summary>A read-only editor shows its value but takes no changes.</summary>
        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; combo.Enabled = Enabled && !value; }
        }

        /// <summary>Shown while no item is selected.</summary>
        public string NullText
        {
            get { return nullText; }
            set { nullText = value ?? string.Empty; combo.Invalidate(); }
        }

        public ValueListItem SelectedItem
        {
            get { return combo.SelectedItem as ValueListItem; }
            set
            {
                FlushUpdate();
                combo.SelectedIndex = value == null ? -1 : combo.Items.IndexOf(value);
            }
        }

        public int SelectedIndex
        {
            get { return combo.SelectedIndex; }
            set
            {
                FlushUpdate();
                combo.SelectedIndex = value;
            }
        }

        /// <summary>The selected item's data value, or the typed text when no item matches.</summary>
        public object Value
        {
            get
            {
                ValueListItem item = SelectedItem;
                if (item != null)
                    return item.DataValue;
                return dropDownStyle == DropDownStyle.DropDownList || combo.Text.Length == 0 ? null : combo.Text;
            }
            set
            {
                ValueListItem item = valueList.FindByDataValue(value);
                SelectedItem = item;
                if (item == null && dropDownStyle != DropDownStyle.DropDownList)
                    combo.Text = value == null ? string.Empty : value.ToString();
            }
        }

        public override string Text
        {
            get { return combo.Text; }
            set { combo.Text = value; }
        }

        /// <summary>Clears the value: no item selected and no text.</summary>
        public void Clear()
        {
            combo.SelectedIndex = -1;
            if (dropDownStyle != DropDownStyle.DropDownList)
                combo.Text = string.Empty;
        }

        public void BeginUpdate()
        {
            updating++;
        }

        public void EndUpdate()
        {
            if (updating > 0 && --updating == 0)
                SyncItems();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private void FlushUpdate()
        {
            if (updating > 0 && combo.Items.Count != Items.Count)
            {
                int saved = updating;
                updating = 0;
                SyncItems();
                updating = saved;
            }
        }

        /// <summary>Copies the value list into the combo box, keeping the selection where it can.</summary>
        private void SyncItems()
        {
            if (updating > 0)
                return;
            object selected = combo.SelectedItem;
            syncing = true;
            try
            {
                combo.BeginUpdate();
                combo.Items.Clear();
                foreach (ValueListItem item in Items)
                    combo.Items.Add(item);
                combo.SelectedIndex = selected == null ? -1 : combo.Items.IndexOf(selected);
                combo.EndUpdate();
            }
            finally
            {
                syncing = false;
            }
            if (selected != null && combo.SelectedItem == null)
                OnValueChanged();
        }

        private void SizeDropDown()
        {
            int width = dropDownListWidth;
            if (width < 0)
            {
                width = combo.Width;
                foreach (ValueListItem item in Items)
                    width = Math.Max(width, TextRenderer.MeasureText(item.DisplayText, combo.Font).Width + SystemInformation.VerticalScrollBarWidth + 8);
            }
            if (width > 0)
                combo.DropDownWidth = Math.Max(width, combo.Width);
        }

        private void DrawComboItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            bool empty = e.Index < 0;
            string text = empty ? nullText : ((ValueListItem)combo.Items[e.Index]).DisplayText;
            Color color = empty ? SystemColors.GrayText : (e.State & DrawItemState.Selected) != 0 ? SystemColors.HighlightText : combo.ForeColor;
            TextRenderer.DrawText(e.Graphics, text, e.Font ?? combo.Font, e.Bounds, color, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.NoPrefix);
            e.DrawFocusRectangle();
        }

        private void OnValueChanged()
        {
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        private void ApplyAppearance()
        {
            Appearance a = appearance.Peek;
            if (a == null)
                return;
            a.ApplyTo(combo, Font);
        }

        /// <summary>Set explicitly, the colour goes to the combo box; else it keeps the window colour.</summary>
        public override Color BackColor
        {
            get { return base.BackColor; }
            set { base.BackColor = value; combo.BackColor = value; }
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            combo.Enabled = Enabled && !readOnly;
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            combo.Focus();
        }
    }

    /// <summary>A set of radio buttons, one per value list item, laid out in columns.</summary>
    public class UltraOptionSet : Control, ISupportInitialize
    {
        private readonly ValueList valueList = new ValueList();
        private readonly AppearanceSlot appearance;
        private int checkedIndex = -1, itemSpacingVertical, itemSpacingHorizontal, updating;
        private UIElementBorderStyle borderStyle;

        public UltraOptionSet()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw, true);
            appearance = new AppearanceSlot(() => { appearance.Peek?.ApplyTo(this); Invalidate(); });
            valueList.ValueListItems.Changed += (s, e) => Rebuild();
            BackColor = Color.Transparent;
        }

        public event EventHandler ValueChanged;

        public ValueListItemsCollection Items
        {
            get { return valueList.ValueListItems; }
        }

        public Appearance Appearance { get { return appearance.Value; } set { appearance.Value = value; } }
        /// <summary>
        /// UseOsThemes is only stored here and nothing reads it, while in Infragistics it decides
        /// whether the radio buttons use operating system theming.
        /// </summary>
        public DefaultableBoolean UseOsThemes { get; set; }
        public Color BackColorInternal { get { return BackColor; } set { BackColor = value; } }
        public UIElementBorderStyle BorderStyle { get { return borderStyle; } set { borderStyle = value; Invalidate(); } }
        public int ItemSpacingVertical { get { return itemSpacingVertical; } set { itemSpacingVertical = value; PerformLayout(); } }
        public int ItemSpacingHorizontal { get { return itemSpacingHorizontal; } set { itemSpacingHorizontal = value; PerformLayout(); } }

        public int CheckedIndex
        {
            get { return checkedIndex < Items.Count ? checkedIndex : -1; }
            set { SetChecked(value); }
        }

        /// <summary>The checked item's data value; setting it checks the item holding that value.</summary>
        public object Value
        {
            get { return CheckedIndex >= 0 ? Items[CheckedIndex].DataValue : null; }
            set
            {
                ValueListItem item = valueList.FindByDataValue(value);
                SetChecked(item == null ? -1 : Items.IndexOf(item));
            }
        }

        public override string Text
        {
            get { return CheckedIndex >= 0 ? Items[CheckedIndex].DisplayText : base.Text; }
            set { base.Text = value; }
        }

        public void BeginUpdate()
        {
            updating++;
        }

        public void EndUpdate()
        {
            if (updating > 0 && --updating == 0)
                Rebuild();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private void SetChecked(int index)
        {
            if (index < -1 || (Items.Count > 0 && index >= Items.Count))
                throw new ArgumentOutOfRangeException("value");
            bool changed = index != checkedIndex;
            checkedIndex = index;
            for (int i = 0; i < Controls.Count; i++)
                ((RadioButton)Controls[i]).Checked = i == index;
            if (changed)
                ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        private void Rebuild()
        {
            if (updating > 0)
                return;
            SuspendLayout();
            while (Controls.Count > 0)
                Controls[0].Dispose();
            for (int i = 0; i < Items.Count; i++)
            {
                int index = i;
                var radio = new RadioButton
                {
                    Text = Items[i].DisplayText,
                    AutoSize = true,
                    AutoCheck = false,
                    Checked = i == checkedIndex,
                    BackColor = Color.Transparent,
                    UseMnemonic = true,
                };
                radio.Click += (s, e) => { if (Enabled) SetChecked(index); };
                Controls.Add(radio);
            }
            ResumeLayout(true);
            if (checkedIndex >= Items.Count)
            {
                checkedIndex = -1;
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            int edge = borderStyle == UIElementBorderStyle.None || borderStyle == UIElementBorderStyle.Default ? 0 : 2;
            // Items keep their own size (a scaled form stretches them over each other) and close up
            // where the control is too low for them at its spacing; those that still do not fit
            // start a new column (a control one item high puts its items side by side).
            int count = Controls.Count, spacing = itemSpacingVertical;
            if (count > 1)
                spacing = Math.Max(0, Math.Min(spacing, (Height - 2 * edge - count * Controls[0].GetPreferredSize(Size.Empty).Height) / (count - 1)));
            int x = edge, y = edge, columnWidth = 0;
            foreach (Control radio in Controls)
            {
                Size size = radio.GetPreferredSize(Size.Empty);
                if (y > edge && y + size.Height > Height - edge)
                {
                    x += columnWidth + Math.Max(itemSpacingHorizontal, 4);
                    y = edge;
                    columnWidth = 0;
                }
                radio.Bounds = new Rectangle(new Point(x, y), size);
                y += size.Height + spacing;
                columnWidth = Math.Max(columnWidth, size.Width);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (borderStyle == UIElementBorderStyle.Solid || borderStyle == UIElementBorderStyle.Formfield || borderStyle == UIElementBorderStyle.Rounded4Thick)
            {
                Color border = appearance.Peek != null && !appearance.Peek.BorderColor.IsEmpty ? appearance.Peek.BorderColor : SystemColors.ControlDark;
                using (Pen pen = new Pen(border))
                    e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            }
        }
    }

    public class UltraCheckEditor : CheckBox, ISupportInitialize
    {
        private UIElementButtonStyle buttonStyle;

        public UltraCheckEditor()
        {
            BackColor = Color.Transparent;
        }

        public DefaultableBoolean UseOsThemes { get; set; }
        public bool UseMnemonics { get { return UseMnemonic; } set { UseMnemonic = value; } }

        /// <summary>A toggle-button style shows the check box as a push button that stays down.</summary>
        public UIElementButtonStyle ButtonStyle
        {
            get { return buttonStyle; }
            set
            {
                buttonStyle = value;
                Appearance = value == UIElementButtonStyle.VistaToggleButton ? System.Windows.Forms.Appearance.Button : System.Windows.Forms.Appearance.Normal;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class UltraDateTimeEditor : DateTimePicker
    {
        private readonly AppearanceSlot appearance;
        private bool readOnly;

        public UltraDateTimeEditor()
        {
            appearance = new AppearanceSlot(() => appearance.Peek?.ApplyTo(this));
            Format = DateTimePickerFormat.Short;
        }

        public Appearance Appearance { get { return appearance.Value; } set { appearance.Value = value; } }
        /// <summary>
        /// DisplayStyle is only stored and has no effect on drawing in this stub, unlike
        /// Infragistics, where it picks the editor's visual style.
        /// </summary>
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }

        /// <summary>Culture the date is shown in; the short date pattern of this culture is used.</summary>
        public System.Globalization.CultureInfo FormatProvider
        {
            get { return formatProvider; }
            set
            {
                formatProvider = value;
                if (value != null)
                {
                    Format = DateTimePickerFormat.Custom;
                    CustomFormat = value.DateTimeFormat.ShortDatePattern;
                }
            }
        }

        private System.Globalization.CultureInfo formatProvider;

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; base.Enabled = !value; }
        }

        public new object Value
        {
            get { return base.Value; }
            set { base.Value = value == null || value is DBNull ? DateTime.Now : Convert.ToDateTime(value); }
        }
    }

    public class UltraTrackBar : TrackBar
    {
        public UltraTrackBar()
        {
            AutoSize = false;
            TickStyle = TickStyle.None;
        }

        public int MinValue { get { return Minimum; } set { Minimum = value; } }
        public int MaxValue { get { return Maximum; } set { Maximum = value; } }
        /// <summary>
        /// ViewStyle is only stored, so the bar always keeps the plain TrackBar look set in the
        /// constructor, whereas in Infragistics the view style changes how the bar is drawn.
        /// </summary>
        public TrackBarViewStyle ViewStyle { get; set; }

        public object ValueObject
        {
            get { return Value; }
            set { Value = Convert.ToInt32(value); }
        }
    }
}
