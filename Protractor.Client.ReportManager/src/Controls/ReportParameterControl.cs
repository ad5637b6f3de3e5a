/*
 * Builds one row of a report parameter form: a right-aligned caption label inside a group box,
 * plus one editor control chosen by parameter type. CreateEditorControl makes an Infragistics
 * editor with shared styling and a width of 175, installs it through the EditorControl setter and
 * returns it, so the caller can fill or read it. The setter owns the current editor. Replacing it
 * removes the old one from the group box and disposes it, then places the new one to the right of
 * the label, so the control holds at most one editor at a time.
 */
using System.Windows.Forms;
namespace Protractor.Client.ReportManager.Controls
{
    public partial class ReportParameterControl : UserControl
    {
        /// <summary>
        /// Selects the editor kind; the six Numeric members all produce an UltraNumericEditor and
        /// differ only in numeric type and range.
        /// </summary>
        public enum EditorControlType
        {
            Combo,
            Text,
            Date,
            Check,
            Currency,
            NumericDecimal,
            NumericDouble,
            NumericByte,
            NumericInt16,
            NumericInt32,
            NumericInt64
        }
        private Control _editorControl = null;
        /// <summary>
        /// Every editor is given this same Name; the setter keeps just one in the group box at a
        /// time.
        /// </summary>
        private const string editorControlName = "controlEditor";
        public ReportParameterControl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The designer's label has UseMnemonic off, so an ampersand in a parameter name is shown
        /// literally; long names are trimmed with an ellipsis.
        /// </summary>
        public string ParameterLabel
        {
            get
            {
                return labelParameter.Text;
            }
            set
            {
                labelParameter.Text = value;
            }
        }
        public Control EditorControl
        {
            get
            {
                return _editorControl;
            }
            set
            {
                // The previous editor is disposed, so a caller must stop using any reference kept
                // from an earlier CreateEditorControl call once the editor is replaced.
                if (_editorControl != null)
                {
                    groupParameter.Controls.Remove(_editorControl);
                    _editorControl.Dispose();
                }
                _editorControl = value;
                // The value must be non-null, because its Left is set right away. The label sits
                // at x 3 and is 150 wide in the designer, so the editor starts at 153 plus the
                // group box's right margin, level with the label's top.
                _editorControl.Left = labelParameter.Right + groupParameter.Margin.Right;
                _editorControl.Top = labelParameter.Top;
                groupParameter.Controls.Add(_editorControl);
            }
        }
        /// <summary>
        /// Throws ArgumentOutOfRangeException for values outside the enum, such as a cast integer.
        /// Every other path replaces the current editor before returning the new one.
        /// </summary>
        public Control CreateEditorControl(EditorControlType editorControlType)
        {
            switch (editorControlType)
            {
                case EditorControlType.Combo:
                    // DropDownList limits the combo to picking from its items, so the caller must
                    // add them to the returned control.
                    var controlCombo = new Infragistics.Win.UltraWinEditors.UltraComboEditor
                    {
                        Name = editorControlName,
                        Appearance = { BackColor = System.Drawing.Color.White },
                        DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007,
                        DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList,
                        Width = 175,
                        DropDownListWidth = -1
                    };
                    EditorControl = controlCombo;
                    return controlCombo;
                case EditorControlType.Text:
                    var controlText = new Infragistics.Win.UltraWinEditors.UltraTextEditor
                    {
                        Name = editorControlName,
                        Appearance = { BackColor = System.Drawing.Color.White },
                        DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007,
                        Width = 175
                    };
                    EditorControl = controlText;
                    return controlText;
                case EditorControlType.Date:
                    var controlDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor
                    {
                        Name = editorControlName,
                        Appearance = { BackColor = System.Drawing.Color.White },
                        DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007,
                        Width = 175
                    };
                    EditorControl = controlDate;
                    return controlDate;
                case EditorControlType.Check:
                    // The empty Text leaves no caption beside the box, since the row's label
                    // already names the parameter.
                    var controlCheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor
                    {
                        Name = editorControlName,
                        Text = "",
                        Width = 175
                    };
                    EditorControl = controlCheckBox;
                    return controlCheckBox;
                case EditorControlType.Currency:
                    var controlCurrency = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor
                    {
                        Name = editorControlName,
                        Appearance = { BackColor = System.Drawing.Color.White },
                        DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007,
                        MaskInput = "{currency:-9.2}",
                        PromptChar = '\0',
                        Width = 175
                    };
                    EditorControl = controlCurrency;
                    return controlCurrency;
                case EditorControlType.NumericDecimal:
                case EditorControlType.NumericDouble:
                case EditorControlType.NumericByte:
                case EditorControlType.NumericInt16:
                case EditorControlType.NumericInt32:
                case EditorControlType.NumericInt64:
                    // Nullable is false, so the editor's value cannot be left null. The inner
                    // switch below sets the type and bounds for the chosen member.
                    var controlNumeric = new Infragistics.Win.UltraWinEditors.UltraNumericEditor
                    {
                        Name = editorControlName,
                        Appearance = { BackColor = System.Drawing.Color.White },
                        DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007,
                        Nullable = false,
                        PromptChar = '\0',
                        Width = 175
                    };
                    switch (editorControlType)
                    {
                        case EditorControlType.NumericDouble:
                            controlNumeric.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
                            controlNumeric.MaxValue = double.MaxValue;
                            controlNumeric.MinValue = double.MinValue;
                            break;
                        case EditorControlType.NumericDecimal:
                            // Decimal is also edited as Double, and only its bounds differ:
                            // decimal.MaxValue and decimal.MinValue, about plus or minus 7.9e28,
                            // well inside the Double range.
                            controlNumeric.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
                            controlNumeric.MaxValue = decimal.MaxValue;
                            controlNumeric.MinValue = decimal.MinValue;
                            break;
                        case EditorControlType.NumericByte:
                            // The integer members share NumericType.Integer and take their limits
                            // from the matching .NET type, so NumericByte allows 0 to 255 and
                            // NumericInt16 allows -32768 to 32767.
                            controlNumeric.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
                            controlNumeric.MaxValue = byte.MaxValue;
                            controlNumeric.MinValue = byte.MinValue;
                            break;
                        case EditorControlType.NumericInt16:
                            controlNumeric.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
                            controlNumeric.MaxValue = System.Int16.MaxValue;
                            controlNumeric.MinValue = System.Int16.MinValue;
                            break;
                        case EditorControlType.NumericInt32:
                            controlNumeric.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
                            controlNumeric.MaxValue = System.Int32.MaxValue;
                            controlNumeric.MinValue = System.Int32.MinValue;
                            break;
                        case EditorControlType.NumericInt64:
                            controlNumeric.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
                            controlNumeric.MaxValue = System.Int64.MaxValue;
                            controlNumeric.MinValue = System.Int64.MinValue;
                            break;
                    }
                    EditorControl = controlNumeric;
                    return controlNumeric;
                default:
                    throw new System.ArgumentOutOfRangeException("editorControlType", "Unsupported editor control type!");
            }
        }
    }
}
