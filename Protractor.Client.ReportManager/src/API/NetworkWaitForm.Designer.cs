using System;
namespace Protractor.Client.ReportManager.API
{
    partial class NetworkWaitForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NetworkWaitForm));
			this.pictureNetworkWait = new System.Windows.Forms.PictureBox();
			this.labelTitle = new Infragistics.Win.Misc.UltraLabel();
			this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
			this.progressNetworkWait = new System.Windows.Forms.ProgressBar();
			this.labelElapsed = new Infragistics.Win.Misc.UltraLabel();
			this.timerElapsed = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.pictureNetworkWait)).BeginInit();
			this.SuspendLayout();
			// 
			// pictureNetworkWait
			// 
			this.pictureNetworkWait.Image = Protractor.Client.ReportManager.Properties.Resources.Client_Server_Exchange_48;
			this.pictureNetworkWait.Location = new System.Drawing.Point(12, 12);
			this.pictureNetworkWait.Name = "pictureNetworkWait";
			this.pictureNetworkWait.Size = new System.Drawing.Size(48, 48);
			this.pictureNetworkWait.TabIndex = 0;
			this.pictureNetworkWait.TabStop = false;
			// 
			// labelTitle
			// 
			appearance1.FontData.BoldAsString = "True";
			appearance1.FontData.SizeInPoints = 12F;
			this.labelTitle.Appearance = appearance1;
			this.labelTitle.Location = new System.Drawing.Point(82, 12);
			this.labelTitle.Name = "labelTitle";
			this.labelTitle.Size = new System.Drawing.Size(400, 48);
			this.labelTitle.TabIndex = 0;
			this.labelTitle.Text = "The application is currently processeing your request...";
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(392, 134);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(90, 25);
			this.buttonCancel.TabIndex = 2;
			this.buttonCancel.Text = "&Cancel";
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// progressNetworkWait
			// 
			this.progressNetworkWait.Location = new System.Drawing.Point(82, 96);
			this.progressNetworkWait.Name = "progressNetworkWait";
			this.progressNetworkWait.Size = new System.Drawing.Size(398, 23);
			this.progressNetworkWait.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
			this.progressNetworkWait.TabIndex = 3;
			this.progressNetworkWait.Value = 50;
			// 
			// labelElapsed
			// 
			this.labelElapsed.Location = new System.Drawing.Point(82, 75);
			this.labelElapsed.Name = "labelElapsed";
			this.labelElapsed.Size = new System.Drawing.Size(400, 15);
			this.labelElapsed.TabIndex = 4;
			this.labelElapsed.Text = "Total Elapsed: 00:00:00";
			// 
			// timerElapsed
			// 
			this.timerElapsed.Interval = 250;
			this.timerElapsed.Tick += new System.EventHandler(this.timerElapsed_Tick);
			// 
			// NetworkWaitForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.ClientSize = new System.Drawing.Size(494, 171);
			this.ControlBox = false;
			this.Controls.Add(this.labelElapsed);
			this.Controls.Add(this.progressNetworkWait);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.labelTitle);
			this.Controls.Add(this.pictureNetworkWait);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "NetworkWaitForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Please Wait...";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.NetworkWaitForm_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NetworkWaitForm_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.pictureNetworkWait)).EndInit();
			this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.PictureBox pictureNetworkWait;
        private Infragistics.Win.Misc.UltraLabel labelTitle;
        private Infragistics.Win.Misc.UltraButton buttonCancel;
        private System.Windows.Forms.ProgressBar progressNetworkWait;
        private Infragistics.Win.Misc.UltraLabel labelElapsed;
        private System.Windows.Forms.Timer timerElapsed;
    }
}
