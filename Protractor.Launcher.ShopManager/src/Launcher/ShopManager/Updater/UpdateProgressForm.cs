/*
 * Shows the progress of a package update run by ProductUpdater. On Load it passes its manifest,
 * paths and logger to a new updater and starts it, and the updater reports back through
 * UpdateProgress, which may be called from other threads. The form closes itself on completion or
 * on the first error code, which it keeps in ReturnCode, so the properties must be set before it
 * is shown.
 */
using System;
using System.Windows.Forms;
using Protractor.AutoUpdater.Shared;

namespace Protractor.Launcher.ShopManager.Updater
{
	public partial class UpdateProgressForm : Form
	{
		#region Properties

		public PackageManifest Manifest
		{ get; set; }
		public Protractor.Common.Toolkit.Application.FileLogger Logger
		{ get; set; }

		public string ReferencePath { get; set; } = string.Empty;

		public string TargetPath { get; set; } = string.Empty;

		public bool ShowConfirmation
		{ get; set; }

		public int ReturnCode
		{ get; private set; }
		#endregion

		public UpdateProgressForm()
		{
			InitializeComponent();

			if (Program.ApplicationType != "Quarovel")
			{
				this.pictureLauncher.Image = Properties.Resources.ProtractorLogo;
				this.Icon = Properties.Resources.ProtractorIcon;
			}
		}

		#region Form events

		private void UpdateProgressForm_Load(object sender, EventArgs e)
		{
			// The bar starts at 0 with an OK code, so the form stays open.
			UpdateProgress("Initializing...", 0, false, ReturnCodes.OK);

			ProductUpdater updater = new ProductUpdater();
			updater.ProgressForm = this;
			updater.Manifest = this.Manifest;
			updater.ReferencePath = this.ReferencePath;
			updater.TargetPath = this.TargetPath;
			updater.Logger = this.Logger;
			updater.BeginUpdate();
		}
		#endregion

		#region Update Progress Methods

		private delegate void UpdateProgressDelegate(string message, int value, bool completed, int errorCode);
		public void UpdateProgress(string message, int value, bool completed, int errorCode)
		{
			if (this.InvokeRequired)
			{
				// Invoke is synchronous: a worker thread calling here waits until the UI thread
				// has applied the update.
				Invoke(new UpdateProgressDelegate(this.UpdateProgress), message, value, completed, errorCode);
				return;
			}

			if (message != null)
				this.labelProgress.Text = message;

			// The bar only moves forward, with 0 as a reset; 40 followed by 30 leaves it at 40.
			if (value == 0 || value > this.progressBarStatus.Value)
				this.progressBarStatus.Value = value;

			if (completed)
				this.progressBarStatus.Value = 100;

			if (errorCode != ReturnCodes.OK)
			{
				// ReturnCode is set only here, on an error code; a successful completion leaves it
				// unchanged.
				this.ReturnCode = errorCode;
				if (ShowConfirmation)
					MessageBox.Show(this, string.Format("Automatic update failed!\n\n{1} ({0})", errorCode, message), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);

				this.Close();
				return;
			}
			else if (completed)
			{
				if (ShowConfirmation)
					MessageBox.Show(this, "Automatic update completed successfully!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);

				this.Close();
				return;
			}
		}
		#endregion
	}
}
