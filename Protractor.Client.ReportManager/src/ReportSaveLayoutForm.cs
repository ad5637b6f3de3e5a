/*
 * Collects a name and description for saving a report layout, plus whether parameter values are
 * saved with it. A caller sets ReportHeader to fill the two text boxes and shows the form as a
 * dialog. On OK, the caller reads the typed values back from that same header object and the
 * choice from SaveParameterValues. The OK handler keeps the dialog open until a non-blank name is
 * entered.
 */
#region

using System;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Protractor.Client.ReportManager.i18n;
using Protractor.Server.ReportServer.Shared;

#endregion

namespace Protractor.Client.ReportManager
{
    /// <summary>
    /// Asks for the name and description under which a report layout is saved, and whether the
    /// current parameter values are saved with it.
    /// </summary>
    public class ReportSaveLayoutForm : Form
    {
        #region declarations

        private UltraLabel labelName;
        private UltraTextEditor textName;
        private UltraLabel labelDescription;
        private UltraTextEditor textDescription;
        private UltraCheckEditor checkSaveParameterValues;
        private UltraButton buttonOK;
        private UltraButton buttonCancel;
        private ReportConfigurationHeader _reportHeader;

        #endregion declarations

        #region constructors

        public ReportSaveLayoutForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it works on the controls that method creates.
            i18nHelper.i18nForm(this);
        }

        #endregion constructors

        #region properties

        /// <summary>
        /// The header shown in the dialog; on OK its Name and Description hold what was typed.
        /// </summary>
        public ReportConfigurationHeader ReportHeader
        {
            get { return _reportHeader; }
            set
            {
                _reportHeader = value;
                // A null header clears both boxes instead of failing, and OK then writes nothing
                // back.
                textName.Value = value == null ? string.Empty : value.Name;
                textDescription.Value = value == null ? string.Empty : value.Description;
            }
        }

        public bool SaveParameterValues
        {
            // Reads the check box live, so the result is whatever is ticked when asked;
            // InitializeComponent starts it ticked.
            get { return checkSaveParameterValues.Checked; }
            set { checkSaveParameterValues.Checked = value; }
        }

        #endregion properties

        #region event processing

        private void buttonOK_Click(object sender, EventArgs e)
        {
            string name = (textName.Value ?? string.Empty).Trim();
            // Blank or all-space names are refused: returning without setting DialogResult keeps
            // the dialog open with the name box focused.
            if (name.Length == 0)
            {
                MessageBox.Show(this, string.Format(Messages.Required_Input_Field_Prompt, UserInterface.Report_Save_Layout_Name), Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textName.Focus();
                return;
            }
            // Read into the header here, so ReportHeader.Name is set even when the header was
            // changed after it was shown.
            if (_reportHeader != null)
            {
                _reportHeader.Name = name;
                _reportHeader.Description = (textDescription.Value ?? string.Empty).Trim();
            }
            // buttonOK has no DialogResult of its own, so this assignment is what closes the modal
            // dialog; Cancel closes through the DialogResult set on buttonCancel.
            DialogResult = DialogResult.OK;
        }

        #endregion event processing

        #region private methods

        private void InitializeComponent()
        {
            labelName = new UltraLabel { Name = "labelName", Text = UserInterface.Report_Save_Layout_Name, Location = new System.Drawing.Point(12, 15), Size = new System.Drawing.Size(100, 20) };
            textName = new UltraTextEditor { Name = "textName", Location = new System.Drawing.Point(118, 12), Size = new System.Drawing.Size(290, 21) };
            labelDescription = new UltraLabel { Name = "labelDescription", Text = UserInterface.Report_Save_Layout_Description, Location = new System.Drawing.Point(12, 44), Size = new System.Drawing.Size(100, 20) };
            textDescription = new UltraTextEditor { Name = "textDescription", Location = new System.Drawing.Point(118, 41), Size = new System.Drawing.Size(290, 60), Multiline = true };
            checkSaveParameterValues = new UltraCheckEditor { Name = "checkSaveParameterValues", Text = UserInterface.Report_Save_Layout_Save_Parameter_Values, Location = new System.Drawing.Point(118, 108), Size = new System.Drawing.Size(290, 20), Checked = true };
            buttonOK = new UltraButton { Name = "buttonOK", Text = UserInterface.OK, Location = new System.Drawing.Point(252, 140), Size = new System.Drawing.Size(75, 25) };
            buttonCancel = new UltraButton { Name = "buttonCancel", Text = UserInterface.Cancel, Location = new System.Drawing.Point(333, 140), Size = new System.Drawing.Size(75, 25), DialogResult = DialogResult.Cancel };
            buttonOK.Click += new EventHandler(buttonOK_Click);

            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            ClientSize = new System.Drawing.Size(420, 177);
            Controls.AddRange(new Control[] { labelName, textName, labelDescription, textDescription, checkSaveParameterValues, buttonOK, buttonCancel });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ReportSaveLayoutForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = UserInterface.Report_Save_Layout;
        }

        #endregion private methods
    }
}
