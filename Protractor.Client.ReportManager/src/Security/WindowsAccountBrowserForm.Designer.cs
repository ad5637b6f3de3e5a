namespace Protractor.Client.ReportManager.Security
{
	partial class WindowsAccountBrowserForm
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
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn1 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("Description");
			Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn2 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("SID");
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WindowsAccountBrowserForm));
			this.labelLocation = new Infragistics.Win.Misc.UltraLabel();
			this.comboLocation = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.labelAccountName = new Infragistics.Win.Misc.UltraLabel();
			this.textAccountName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.listResult = new Infragistics.Win.UltraWinListView.UltraListView();
			this.buttonFindNow = new Infragistics.Win.Misc.UltraButton();
			this.buttonVerify = new Infragistics.Win.Misc.UltraButton();
			this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
			this.buttonOK = new Infragistics.Win.Misc.UltraButton();
			this.labelDescription = new Infragistics.Win.Misc.UltraLabel();
			this.labelSID = new Infragistics.Win.Misc.UltraLabel();
			((System.ComponentModel.ISupportInitialize)(this.comboLocation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textAccountName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.listResult)).BeginInit();
			this.SuspendLayout();
			// 
			// labelLocation
			// 
			this.labelLocation.Location = new System.Drawing.Point(12, 105);
			this.labelLocation.Name = "labelLocation";
			this.labelLocation.Size = new System.Drawing.Size(512, 16);
			this.labelLocation.TabIndex = 5;
			this.labelLocation.Text = "Search in this location";
			// 
			// comboLocation
			// 
			appearance1.BackColor = System.Drawing.Color.White;
			this.comboLocation.Appearance = appearance1;
			this.comboLocation.BackColor = System.Drawing.Color.White;
			this.comboLocation.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.comboLocation.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.comboLocation.Location = new System.Drawing.Point(12, 127);
			this.comboLocation.Name = "comboLocation";
			this.comboLocation.Size = new System.Drawing.Size(512, 21);
			this.comboLocation.SyncWithCurrencyManager = false;
			this.comboLocation.TabIndex = 6;
			// 
			// labelAccountName
			// 
			this.labelAccountName.Location = new System.Drawing.Point(12, 12);
			this.labelAccountName.Name = "labelAccountName";
			this.labelAccountName.Size = new System.Drawing.Size(512, 16);
			this.labelAccountName.TabIndex = 0;
			this.labelAccountName.Text = "Specify the account name";
			// 
			// textAccountName
			// 
			appearance2.BackColor = System.Drawing.Color.White;
			this.textAccountName.Appearance = appearance2;
			this.textAccountName.BackColor = System.Drawing.Color.White;
			this.textAccountName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.textAccountName.Location = new System.Drawing.Point(12, 34);
			this.textAccountName.Name = "textAccountName";
			this.textAccountName.Size = new System.Drawing.Size(512, 21);
			this.textAccountName.TabIndex = 1;
			this.textAccountName.ValueChanged += new System.EventHandler(this.textAccountName_ValueChanged);
			// 
			// listResult
			// 
			this.listResult.ItemSettings.HideSelection = false;
			this.listResult.ItemSettings.SelectionType = Infragistics.Win.UltraWinListView.SelectionType.Single;
			this.listResult.Location = new System.Drawing.Point(12, 156);
			this.listResult.MainColumn.Key = "Name";
			this.listResult.MainColumn.Width = 200;
			this.listResult.Name = "listResult";
			this.listResult.Size = new System.Drawing.Size(608, 248);
			ultraListViewSubItemColumn1.Key = "Description";
			ultraListViewSubItemColumn1.Text = "Description";
			ultraListViewSubItemColumn1.Width = 175;
			ultraListViewSubItemColumn2.Key = "SID";
			ultraListViewSubItemColumn2.Text = "SID";
			ultraListViewSubItemColumn2.Width = 200;
			this.listResult.SubItemColumns.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn[] {
				ultraListViewSubItemColumn1,
				ultraListViewSubItemColumn2});
			this.listResult.TabIndex = 8;
			this.listResult.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
			this.listResult.ViewSettingsDetails.AllowColumnMoving = false;
			this.listResult.ViewSettingsDetails.FullRowSelect = true;
			this.listResult.ItemSelectionChanged += new Infragistics.Win.UltraWinListView.ItemSelectionChangedEventHandler(this.listResult_ItemSelectionChanged);
			this.listResult.ItemDoubleClick += new Infragistics.Win.UltraWinListView.ItemDoubleClickEventHandler(this.listResult_ItemDoubleClick);
			// 
			// buttonFindNow
			// 
			this.buttonFindNow.Location = new System.Drawing.Point(530, 125);
			this.buttonFindNow.Name = "buttonFindNow";
			this.buttonFindNow.Size = new System.Drawing.Size(90, 25);
			this.buttonFindNow.TabIndex = 7;
			this.buttonFindNow.Text = "&Find Now";
			this.buttonFindNow.Click += new System.EventHandler(this.buttonFindNow_Click);
			// 
			// buttonVerify
			// 
			this.buttonVerify.Location = new System.Drawing.Point(530, 32);
			this.buttonVerify.Name = "buttonVerify";
			this.buttonVerify.Size = new System.Drawing.Size(90, 25);
			this.buttonVerify.TabIndex = 2;
			this.buttonVerify.Text = "&Verify";
			this.buttonVerify.Click += new System.EventHandler(this.buttonVerify_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(530, 410);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(90, 25);
			this.buttonCancel.TabIndex = 10;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new System.Drawing.Point(434, 410);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(90, 25);
			this.buttonOK.TabIndex = 9;
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// labelDescription
			// 
			this.labelDescription.Location = new System.Drawing.Point(12, 61);
			this.labelDescription.Name = "labelDescription";
			this.labelDescription.Size = new System.Drawing.Size(512, 16);
			this.labelDescription.TabIndex = 3;
			this.labelDescription.Text = "Account description";
			// 
			// labelSID
			// 
			this.labelSID.Location = new System.Drawing.Point(12, 83);
			this.labelSID.Name = "labelSID";
			this.labelSID.Size = new System.Drawing.Size(512, 16);
			this.labelSID.TabIndex = 4;
			this.labelSID.Text = "S-1-2-34-56789";
			// 
			// WindowsAccountBrowserForm
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(632, 447);
			this.Controls.Add(this.labelSID);
			this.Controls.Add(this.labelDescription);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonVerify);
			this.Controls.Add(this.buttonFindNow);
			this.Controls.Add(this.listResult);
			this.Controls.Add(this.textAccountName);
			this.Controls.Add(this.labelAccountName);
			this.Controls.Add(this.comboLocation);
			this.Controls.Add(this.labelLocation);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(640, 480);
			this.Name = "WindowsAccountBrowserForm";
			this.PersistFormState = true;
			this.PersistentFormStateArea = Protractor.Common.Toolkit.Windows.PersistentFormState.Area.All;
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.Text = "Select Users";
			this.Load += new System.EventHandler(this.WindowsAccountBrowserForm_Load);
			this.Resize += new System.EventHandler(this.WindowsAccountBrowserForm_Resize);
			((System.ComponentModel.ISupportInitialize)(this.comboLocation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textAccountName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.listResult)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private Infragistics.Win.Misc.UltraLabel labelLocation;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor comboLocation;
		private Infragistics.Win.Misc.UltraLabel labelAccountName;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor textAccountName;
		private Infragistics.Win.UltraWinListView.UltraListView listResult;
		private Infragistics.Win.Misc.UltraButton buttonFindNow;
		private Infragistics.Win.Misc.UltraButton buttonVerify;
		private Infragistics.Win.Misc.UltraButton buttonCancel;
		private Infragistics.Win.Misc.UltraButton buttonOK;
		private Infragistics.Win.Misc.UltraLabel labelDescription;
		private Infragistics.Win.Misc.UltraLabel labelSID;
	}
}
