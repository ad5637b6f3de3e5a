namespace Protractor.Client.ReportManager.Security
{
	partial class ProtractorPermissionAddWizard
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
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinListView.UltraListViewGroup ultraListViewGroup1 = new Infragistics.Win.UltraWinListView.UltraListViewGroup();
			Infragistics.Win.UltraWinListView.UltraListViewGroup ultraListViewGroup2 = new Infragistics.Win.UltraWinListView.UltraListViewGroup();
			Infragistics.Win.UltraWinListView.UltraListViewGroup ultraListViewGroup3 = new Infragistics.Win.UltraWinListView.UltraListViewGroup();
			Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem1 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Permission 1", null, null);
			Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem2 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Permission 2", null, null);
			Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem3 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Permission 3", null, null);
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProtractorPermissionAddWizard));
			this.tabPagePermissions = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.labelPermissionsHeader = new Infragistics.Win.Misc.UltraLabel();
			this.labelPermissionDescription = new Infragistics.Win.Misc.UltraLabel();
			this.labelPermissionDescriptionHeader = new Infragistics.Win.Misc.UltraLabel();
			this.listPermissions = new Infragistics.Win.UltraWinListView.UltraListView();
			this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
			this.buttonNext = new Infragistics.Win.Misc.UltraButton();
			this.buttonBack = new Infragistics.Win.Misc.UltraButton();
			this.tabPagePermissionTarget = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.panelPermissionTarget = new System.Windows.Forms.Panel();
			this.labelPermissionTargetHeader = new Infragistics.Win.Misc.UltraLabel();
			this.tabPagePermissionValue = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.labelPermissionValue = new Infragistics.Win.Misc.UltraLabel();
			this.optionSetPermissionValue = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.labelPermissionValueHeader = new Infragistics.Win.Misc.UltraLabel();
			this.tabPermissions = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.tabPageShared = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.tabPagePermissions.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.listPermissions)).BeginInit();
			this.tabPagePermissionTarget.SuspendLayout();
			this.tabPagePermissionValue.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.optionSetPermissionValue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tabPermissions)).BeginInit();
			this.tabPermissions.SuspendLayout();
			this.tabPageShared.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabPagePermissions
			// 
			this.tabPagePermissions.Controls.Add(this.labelPermissionsHeader);
			this.tabPagePermissions.Controls.Add(this.labelPermissionDescription);
			this.tabPagePermissions.Controls.Add(this.labelPermissionDescriptionHeader);
			this.tabPagePermissions.Controls.Add(this.listPermissions);
			this.tabPagePermissions.Controls.Add(this.buttonCancel);
			this.tabPagePermissions.Controls.Add(this.buttonNext);
			this.tabPagePermissions.Controls.Add(this.buttonBack);
			this.tabPagePermissions.Location = new System.Drawing.Point(0, 0);
			this.tabPagePermissions.Name = "tabPagePermissions";
			this.tabPagePermissions.Size = new System.Drawing.Size(621, 386);
			// 
			// labelPermissionsHeader
			// 
			appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(183)))), ((int)(((byte)(229)))));
			appearance1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(220)))), ((int)(((byte)(255)))));
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance1.FontData.BoldAsString = "True";
			appearance1.TextVAlignAsString = "Middle";
			this.labelPermissionsHeader.Appearance = appearance1;
			this.labelPermissionsHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelPermissionsHeader.Location = new System.Drawing.Point(0, 0);
			this.labelPermissionsHeader.Name = "labelPermissionsHeader";
			this.labelPermissionsHeader.Padding = new System.Drawing.Size(15, 0);
			this.labelPermissionsHeader.Size = new System.Drawing.Size(621, 25);
			this.labelPermissionsHeader.TabIndex = 0;
			this.labelPermissionsHeader.Text = "Please choose a security permission...";
			// 
			// labelPermissionDescription
			// 
			appearance2.BackColor = System.Drawing.Color.Transparent;
			this.labelPermissionDescription.Appearance = appearance2;
			this.labelPermissionDescription.Location = new System.Drawing.Point(321, 66);
			this.labelPermissionDescription.Name = "labelPermissionDescription";
			this.labelPermissionDescription.Size = new System.Drawing.Size(288, 275);
			this.labelPermissionDescription.TabIndex = 3;
			this.labelPermissionDescription.Text = "A detailed description of what the permission means";
			// 
			// labelPermissionDescriptionHeader
			// 
			appearance3.BackColor = System.Drawing.Color.Transparent;
			appearance3.FontData.BoldAsString = "True";
			this.labelPermissionDescriptionHeader.Appearance = appearance3;
			this.labelPermissionDescriptionHeader.Location = new System.Drawing.Point(321, 40);
			this.labelPermissionDescriptionHeader.Name = "labelPermissionDescriptionHeader";
			this.labelPermissionDescriptionHeader.Size = new System.Drawing.Size(288, 20);
			this.labelPermissionDescriptionHeader.TabIndex = 2;
			this.labelPermissionDescriptionHeader.Text = "Description";
			// 
			// listPermissions
			// 
			ultraListViewGroup1.Key = "1-A";
			ultraListViewGroup1.Text = "Class 1 - Category A";
			ultraListViewGroup2.Key = "1-B";
			ultraListViewGroup2.Text = "Class 1 - Category B";
			ultraListViewGroup3.Key = "2-X";
			ultraListViewGroup3.Text = "Class 2 - Category X";
			this.listPermissions.Groups.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewGroup[] {
            ultraListViewGroup1,
            ultraListViewGroup2,
            ultraListViewGroup3});
			this.listPermissions.Items.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewItem[] {
            ultraListViewItem1,
            ultraListViewItem2,
            ultraListViewItem3});
			this.listPermissions.ItemSettings.HideSelection = false;
			this.listPermissions.ItemSettings.SelectionType = Infragistics.Win.UltraWinListView.SelectionType.Single;
			this.listPermissions.Location = new System.Drawing.Point(15, 40);
			this.listPermissions.MainColumn.Key = "Permission";
			this.listPermissions.MainColumn.Text = "Permission";
			this.listPermissions.MainColumn.Width = 275;
			this.listPermissions.Name = "listPermissions";
			this.listPermissions.Size = new System.Drawing.Size(300, 301);
			this.listPermissions.TabIndex = 1;
			this.listPermissions.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
			this.listPermissions.ViewSettingsDetails.FullRowSelect = true;
			this.listPermissions.ItemSelectionChanged += new Infragistics.Win.UltraWinListView.ItemSelectionChangedEventHandler(this.listPermissions_ItemSelectionChanged);
			this.listPermissions.ItemDoubleClick += new Infragistics.Win.UltraWinListView.ItemDoubleClickEventHandler(this.listPermissions_ItemDoubleClick);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(519, 351);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(90, 23);
			this.buttonCancel.TabIndex = 6;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.buttonCancel.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// buttonNext
			// 
			this.buttonNext.Location = new System.Drawing.Point(417, 351);
			this.buttonNext.Name = "buttonNext";
			this.buttonNext.Size = new System.Drawing.Size(90, 23);
			this.buttonNext.TabIndex = 5;
			this.buttonNext.Text = "&Next";
			this.buttonNext.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.buttonNext.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
			this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
			// 
			// buttonBack
			// 
			this.buttonBack.Location = new System.Drawing.Point(321, 351);
			this.buttonBack.Name = "buttonBack";
			this.buttonBack.Size = new System.Drawing.Size(90, 23);
			this.buttonBack.TabIndex = 4;
			this.buttonBack.Text = "&Back";
			this.buttonBack.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.buttonBack.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
			this.buttonBack.Click += new System.EventHandler(this.buttonBack_Click);
			// 
			// tabPagePermissionTarget
			// 
			this.tabPagePermissionTarget.Controls.Add(this.panelPermissionTarget);
			this.tabPagePermissionTarget.Controls.Add(this.labelPermissionTargetHeader);
			this.tabPagePermissionTarget.Location = new System.Drawing.Point(-10000, -10000);
			this.tabPagePermissionTarget.Name = "tabPagePermissionTarget";
			this.tabPagePermissionTarget.Size = new System.Drawing.Size(621, 386);
			// 
			// panelPermissionTarget
			// 
			this.panelPermissionTarget.AutoScroll = true;
			this.panelPermissionTarget.BackColor = System.Drawing.Color.Transparent;
			this.panelPermissionTarget.Location = new System.Drawing.Point(15, 40);
			this.panelPermissionTarget.Name = "panelPermissionTarget";
			this.panelPermissionTarget.Size = new System.Drawing.Size(594, 302);
			this.panelPermissionTarget.TabIndex = 1;
			// 
			// labelPermissionTargetHeader
			// 
			appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(183)))), ((int)(((byte)(229)))));
			appearance4.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(220)))), ((int)(((byte)(255)))));
			appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance4.FontData.BoldAsString = "True";
			appearance4.TextVAlignAsString = "Middle";
			this.labelPermissionTargetHeader.Appearance = appearance4;
			this.labelPermissionTargetHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelPermissionTargetHeader.Location = new System.Drawing.Point(0, 0);
			this.labelPermissionTargetHeader.Name = "labelPermissionTargetHeader";
			this.labelPermissionTargetHeader.Padding = new System.Drawing.Size(15, 0);
			this.labelPermissionTargetHeader.Size = new System.Drawing.Size(621, 25);
			this.labelPermissionTargetHeader.TabIndex = 0;
			this.labelPermissionTargetHeader.Text = "Please choose what the permission applies to...";
			// 
			// tabPagePermissionValue
			// 
			this.tabPagePermissionValue.Controls.Add(this.labelPermissionValue);
			this.tabPagePermissionValue.Controls.Add(this.optionSetPermissionValue);
			this.tabPagePermissionValue.Controls.Add(this.labelPermissionValueHeader);
			this.tabPagePermissionValue.Location = new System.Drawing.Point(-10000, -10000);
			this.tabPagePermissionValue.Name = "tabPagePermissionValue";
			this.tabPagePermissionValue.Size = new System.Drawing.Size(621, 386);
			// 
			// labelPermissionValue
			// 
			appearance5.BackColor = System.Drawing.Color.Transparent;
			this.labelPermissionValue.Appearance = appearance5;
			this.labelPermissionValue.Location = new System.Drawing.Point(30, 40);
			this.labelPermissionValue.Name = "labelPermissionValue";
			this.labelPermissionValue.Size = new System.Drawing.Size(564, 20);
			this.labelPermissionValue.TabIndex = 1;
			this.labelPermissionValue.Text = "Please choose a permission value from the following list.";
			// 
			// optionSetPermissionValue
			// 
			this.optionSetPermissionValue.BackColor = System.Drawing.Color.Transparent;
			this.optionSetPermissionValue.BackColorInternal = System.Drawing.Color.Transparent;
			this.optionSetPermissionValue.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			valueListItem1.DataValue = "Allow";
			valueListItem1.DisplayText = "Allow";
			valueListItem2.DataValue = "Deny";
			valueListItem2.DisplayText = "Deny";
			valueListItem3.DataValue = "AllowAll";
			valueListItem3.DisplayText = "Allow All";
			valueListItem4.DataValue = "DenyAll";
			valueListItem4.DisplayText = "Deny All";
			valueListItem5.DataValue = "AllowAllChildren";
			valueListItem5.DisplayText = "Allow All Children";
			valueListItem6.DataValue = "DenyAllChildren";
			valueListItem6.DisplayText = "Deny All Children";
			this.optionSetPermissionValue.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6});
			this.optionSetPermissionValue.ItemSpacingVertical = 5;
			this.optionSetPermissionValue.Location = new System.Drawing.Point(60, 66);
			this.optionSetPermissionValue.Name = "optionSetPermissionValue";
			this.optionSetPermissionValue.Size = new System.Drawing.Size(549, 276);
			this.optionSetPermissionValue.TabIndex = 2;
			// 
			// labelPermissionValueHeader
			// 
			appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(183)))), ((int)(((byte)(229)))));
			appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(220)))), ((int)(((byte)(255)))));
			appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance6.FontData.BoldAsString = "True";
			appearance6.TextVAlignAsString = "Middle";
			this.labelPermissionValueHeader.Appearance = appearance6;
			this.labelPermissionValueHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelPermissionValueHeader.Location = new System.Drawing.Point(0, 0);
			this.labelPermissionValueHeader.Name = "labelPermissionValueHeader";
			this.labelPermissionValueHeader.Padding = new System.Drawing.Size(15, 0);
			this.labelPermissionValueHeader.Size = new System.Drawing.Size(621, 25);
			this.labelPermissionValueHeader.TabIndex = 0;
			this.labelPermissionValueHeader.Text = "Please choose a permission value...";
			// 
			// tabPermissions
			// 
			appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(220)))), ((int)(((byte)(255)))));
			appearance7.BackColor2 = System.Drawing.Color.White;
			appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
			this.tabPermissions.Appearance = appearance7;
			this.tabPermissions.Controls.Add(this.tabPageShared);
			this.tabPermissions.Controls.Add(this.tabPagePermissions);
			this.tabPermissions.Controls.Add(this.tabPagePermissionTarget);
			this.tabPermissions.Controls.Add(this.tabPagePermissionValue);
			this.tabPermissions.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabPermissions.Location = new System.Drawing.Point(0, 0);
			this.tabPermissions.Name = "tabPermissions";
			this.tabPermissions.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.buttonCancel,
            this.buttonNext,
            this.buttonBack});
			this.tabPermissions.SharedControlsPage = this.tabPageShared;
			this.tabPermissions.Size = new System.Drawing.Size(621, 386);
			this.tabPermissions.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
			this.tabPermissions.TabIndex = 0;
			ultraTab1.Key = "Permission";
			ultraTab1.TabPage = this.tabPagePermissions;
			ultraTab2.Key = "Target";
			ultraTab2.TabPage = this.tabPagePermissionTarget;
			ultraTab3.Key = "Value";
			ultraTab3.TabPage = this.tabPagePermissionValue;
			this.tabPermissions.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
			this.tabPermissions.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
			this.tabPermissions.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabPermissions_SelectedTabChanged);
			// 
			// tabPageShared
			// 
			this.tabPageShared.Controls.Add(this.buttonCancel);
			this.tabPageShared.Controls.Add(this.buttonNext);
			this.tabPageShared.Controls.Add(this.buttonBack);
			this.tabPageShared.Location = new System.Drawing.Point(-10000, -10000);
			this.tabPageShared.Name = "tabPageShared";
			this.tabPageShared.Size = new System.Drawing.Size(621, 386);
			// 
			// ProtractorPermissionAddWizard
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(621, 386);
			this.Controls.Add(this.tabPermissions);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ProtractorPermissionAddWizard";
			this.PersistFormState = true;
			this.PersistentFormStateArea = Protractor.Common.Toolkit.Windows.PersistentFormState.Area.LocationAndSize;
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Permissions Wizard";
			this.Load += new System.EventHandler(this.ProtractorPermissionAddWizard_Load);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ProtractorPermissionAddWizard_FormClosed);
			this.tabPagePermissions.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.listPermissions)).EndInit();
			this.tabPagePermissionTarget.ResumeLayout(false);
			this.tabPagePermissionValue.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.optionSetPermissionValue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tabPermissions)).EndInit();
			this.tabPermissions.ResumeLayout(false);
			this.tabPageShared.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private Infragistics.Win.UltraWinTabControl.UltraTabControl tabPermissions;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage tabPageShared;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPagePermissions;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPagePermissionTarget;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPagePermissionValue;
		private Infragistics.Win.Misc.UltraLabel labelPermissionDescription;
		private Infragistics.Win.Misc.UltraLabel labelPermissionDescriptionHeader;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet optionSetPermissionValue;
		private Infragistics.Win.Misc.UltraLabel labelPermissionValueHeader;
		private Infragistics.Win.Misc.UltraLabel labelPermissionsHeader;
		private Infragistics.Win.Misc.UltraLabel labelPermissionTargetHeader;
		private Infragistics.Win.Misc.UltraLabel labelPermissionValue;
		private Infragistics.Win.Misc.UltraButton buttonNext;
		private Infragistics.Win.Misc.UltraButton buttonBack;
		private System.Windows.Forms.Panel panelPermissionTarget;
		private Infragistics.Win.Misc.UltraButton buttonCancel;
		private Infragistics.Win.UltraWinListView.UltraListView listPermissions;
	}
}
