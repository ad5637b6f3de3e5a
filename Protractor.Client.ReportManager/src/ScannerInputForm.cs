/*
 * Shows a small dialog that waits for a scan from the embedded keyboard scanner control and
 * returns the scanned text through Data. Each scan is stored and then passed to the optional
 * DataReceivedDelegate. A null delegate or a true result sets DialogResult to OK, while false
 * resets the control so the user can scan again. Cancel empties Data before returning Cancel.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Protractor.Client.ReportManager.Controls;
using Protractor.Client.ReportManager.i18n;

#endregion

namespace Protractor.Client.ReportManager
{
    public class ScannerInputForm : Form
    {
        #region declarations

        /// <summary>
        /// Optional validator; when it is null, every scan is accepted.
        /// </summary>
        private ProtractorScannerInputDataReceivedDelegate _dataReceived;
        private IContainer components;
        private UltraGroupBox groupScannerInput;
        private KeyboardScannerInput keyboardScannerInput;
        private UltraButton buttonCancel;
		/// <summary>
		/// Holds the last scan received, even a rejected one, until Cancel clears it.
		/// </summary>
		private string _data = string.Empty;		

        #endregion declarations

        #region constructors

        public ScannerInputForm()
        {
            InitializeComponent();
            i18nHelper.i18nForm(this);
        } //ScannerInputForm

        #endregion constructors

        #region properties

        public string Data
        {
            get { return _data; }
        }

        #endregion properties

        #region events

        private void ScannerInputForm_Shown(object sender, EventArgs e)
        {
            // Focuses the scanner control once the form is visible, so that typed input reaches
            // it.
            if (keyboardScannerInput.CanFocus)
                keyboardScannerInput.Focus();
        } //ScannerInputForm_Shown
        
        public ProtractorScannerInputDataReceivedDelegate DataReceivedDelegate
        {
            get { return _dataReceived; }
            set { _dataReceived = value; }
        }

        #endregion events

        #region event processing

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			_data = string.Empty;
			DialogResult = DialogResult.Cancel;
		}
        
		#endregion event processing	
		
        #region private methods

        private void keyboardScannerInput_DataReceived(object sender, KeyboardScannerInputDataReceivedEventArgs e)
        {
			// Stored before validation, so the delegate can also read it through Data on the form
			// it receives.
			_data = e.Data;

			if (DataReceivedDelegate == null)
            { 
                DialogResult = DialogResult.OK;
            }
            else if (DataReceivedDelegate(this, e.Data))
            {            
                DialogResult = DialogResult.OK;
            } //if
            else
            {
				// For a rejected scan, the form stays open and the control is reset for another
				// attempt.
				Reset();
            } //else
        } //keyboardScannerInput_DataReceived

		#region invoke delegate

		private delegate void ResetDelegate();

		/// <summary>
		/// Invoke method for new threads to reset keyboard event buffering
		/// </summary>
		public void Reset()
		{
			// Reset is public and may be called from another thread, so Invoke reruns it
			// synchronously on the UI thread.
			if (this.InvokeRequired)
			{
				this.Invoke(new ResetDelegate(Reset));
				return;
			}
            keyboardScannerInput.Reset();
        } //Reset()

		#endregion invoke delegate

		#region full cleanup

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null) )
				components.Dispose();

            base.Dispose(disposing);
		}

		#endregion full cleanup

		#endregion private methods

		#region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.groupScannerInput = new UltraGroupBox();
            this.buttonCancel = new UltraButton();
            this.keyboardScannerInput = new KeyboardScannerInput();
            ((ISupportInitialize)(this.groupScannerInput)).BeginInit();
            this.groupScannerInput.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupScannerInput
            // 
            appearance1.BackColor = Color.FromArgb(195, 220, 255);
            appearance1.BackColor2 = Color.White;
            appearance1.BackGradientStyle = GradientStyle.BackwardDiagonal;
            this.groupScannerInput.Appearance = appearance1;
            this.groupScannerInput.Controls.Add(this.buttonCancel);
            this.groupScannerInput.Controls.Add(this.keyboardScannerInput);
            this.groupScannerInput.Dock = DockStyle.Fill;
            this.groupScannerInput.HeaderBorderStyle = UIElementBorderStyle.None;
            this.groupScannerInput.Location = new Point(0, 0);
            this.groupScannerInput.Name = "groupScannerInput";
            this.groupScannerInput.Size = new Size(244, 219);
            this.groupScannerInput.TabIndex = 0;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(77, 184);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(90, 23);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseHotTracking = DefaultableBoolean.True;
            this.buttonCancel.UseOsThemes = DefaultableBoolean.True;
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            // 
            // keyboardScannerInput
            // 
            this.keyboardScannerInput.BackColor = Color.Transparent;
            this.keyboardScannerInput.Location = new Point(22, 40);
            this.keyboardScannerInput.MinimumSize = new Size(200, 80);
            this.keyboardScannerInput.Name = "keyboardScannerInput";
            this.keyboardScannerInput.Size = new Size(200, 105);
            this.keyboardScannerInput.TabIndex = 0;
            this.keyboardScannerInput.DataReceived += new KeyboardScannerInput.DataReceivedHandler(this.keyboardScannerInput_DataReceived);
            // 
            // ScannerInputForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(244, 219);
            this.Controls.Add(this.groupScannerInput);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ScannerInputForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Scan...";
            this.TopMost = true;
            this.Shown += new EventHandler(this.ScannerInputForm_Shown);
            ((ISupportInitialize)(this.groupScannerInput)).EndInit();
            this.groupScannerInput.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Windows Form Designer generated code
    }
}
