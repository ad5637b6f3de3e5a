namespace Protractor.Launcher.ShopManager.Updater
{
	partial class UpdateProgressForm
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

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpdateProgressForm));
			this.progressBarStatus = new System.Windows.Forms.ProgressBar();
			this.labelProgress = new System.Windows.Forms.Label();
			this.panelMain = new System.Windows.Forms.Panel();
			this.pictureLauncher = new System.Windows.Forms.PictureBox();
			this.panelMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureLauncher)).BeginInit();
			this.SuspendLayout();
			// 
			// progressBarStatus
			// 
			this.progressBarStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.progressBarStatus.Location = new System.Drawing.Point(12, 66);
			this.progressBarStatus.Name = "progressBarStatus";
			this.progressBarStatus.Size = new System.Drawing.Size(370, 26);
			this.progressBarStatus.TabIndex = 2;
			// 
			// labelProgress
			// 
			this.labelProgress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.labelProgress.Location = new System.Drawing.Point(66, 12);
			this.labelProgress.Margin = new System.Windows.Forms.Padding(3);
			this.labelProgress.Name = "labelProgress";
			this.labelProgress.Size = new System.Drawing.Size(316, 48);
			this.labelProgress.TabIndex = 3;
			this.labelProgress.Text = "Progress";
			// 
			// panelMain
			// 
			this.panelMain.Controls.Add(this.pictureLauncher);
			this.panelMain.Controls.Add(this.labelProgress);
			this.panelMain.Controls.Add(this.progressBarStatus);
			this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelMain.Location = new System.Drawing.Point(0, 0);
			this.panelMain.Name = "panelMain";
			this.panelMain.Size = new System.Drawing.Size(394, 104);
			this.panelMain.TabIndex = 4;
			// 
			// pictureLauncher
			// 
			this.pictureLauncher.Image = global::Protractor.Launcher.ShopManager.Properties.Resources.Client_Network_48;
			this.pictureLauncher.Location = new System.Drawing.Point(12, 12);
			this.pictureLauncher.Name = "pictureLauncher";
			this.pictureLauncher.Size = new System.Drawing.Size(48, 48);
			this.pictureLauncher.TabIndex = 6;
			this.pictureLauncher.TabStop = false;
			// 
			// UpdateProgressForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(241)))), ((int)(((byte)(251)))));
			this.ClientSize = new System.Drawing.Size(394, 104);
			this.ControlBox = false;
			this.Controls.Add(this.panelMain);
			this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "UpdateProgressForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Automatic Update";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.UpdateProgressForm_Load);
			this.panelMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureLauncher)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.ProgressBar progressBarStatus;
		private System.Windows.Forms.Label labelProgress;
		private System.Windows.Forms.Panel panelMain;
		private System.Windows.Forms.PictureBox pictureLauncher;
	}
}
