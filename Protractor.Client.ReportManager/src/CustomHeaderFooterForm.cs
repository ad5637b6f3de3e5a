/*
 * Shows a fixed-size dialog that asks for one line of header or footer text. Its OK and Cancel
 * buttons close it through their DialogResult values, and Enter and Escape press those buttons.
 * Input seeds and reads the text box.
 */
#region

using System;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Protractor.Client.ReportManager.i18n;

#endregion

namespace Protractor.Client.ReportManager
{
    /// <summary>
    /// Asks for the custom text of a page header or footer.
    /// </summary>
    public class CustomHeaderFooterForm : Form
    {
        #region declarations

        private UltraLabel labelPrompt;
        private UltraTextEditor textInput;
        private UltraButton buttonOK;
        private UltraButton buttonCancel;

        #endregion declarations

        #region constructors

        public CustomHeaderFooterForm()
        {
            InitializeComponent();
            // Called after InitializeComponent so that every control already exists on the form.
            i18nHelper.i18nForm(this);
        }

        #endregion constructors

        #region properties

        public string Input
        {
            // An empty editor reads as an empty string rather than null.
            get { return textInput.Value ?? string.Empty; }
            // Null is stored as an empty string.
            set { textInput.Value = value ?? string.Empty; }
        }

        #endregion properties

        #region private methods

        private void InitializeComponent()
        {
            labelPrompt = new UltraLabel { Name = "labelPrompt", Text = UserInterface.Header_Footer_Custom_Form_Prompt, Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(396, 20) };
            textInput = new UltraTextEditor { Name = "textInput", Location = new System.Drawing.Point(12, 36), Size = new System.Drawing.Size(396, 21) };
            buttonOK = new UltraButton { Name = "buttonOK", Text = UserInterface.OK, Location = new System.Drawing.Point(252, 68), Size = new System.Drawing.Size(75, 25), DialogResult = DialogResult.OK };
            buttonCancel = new UltraButton { Name = "buttonCancel", Text = UserInterface.Cancel, Location = new System.Drawing.Point(333, 68), Size = new System.Drawing.Size(75, 25), DialogResult = DialogResult.Cancel };

            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            ClientSize = new System.Drawing.Size(420, 105);
            Controls.AddRange(new Control[] { labelPrompt, textInput, buttonOK, buttonCancel });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CustomHeaderFooterForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = UserInterface.Header_Footer_Custom;
        }

        #endregion private methods
    }
}
