namespace Protractor.Client.ReportManager.Security
{
    partial class ProtractorPermissionListForm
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
            Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem1 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Report: Report A", new Infragistics.Win.UltraWinListView.UltraListViewSubItem[] {
            new Infragistics.Win.UltraWinListView.UltraListViewSubItem("Allow", null),
            new Infragistics.Win.UltraWinListView.UltraListViewSubItem("User", null)}, null);
            Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem2 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Report: Report B", new Infragistics.Win.UltraWinListView.UltraListViewSubItem[] {
            new Infragistics.Win.UltraWinListView.UltraListViewSubItem("Deny", null),
            new Infragistics.Win.UltraWinListView.UltraListViewSubItem("Role 1", null)}, null);
            Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem3 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Report Category: X\\Y\\Z", new Infragistics.Win.UltraWinListView.UltraListViewSubItem[] {
            new Infragistics.Win.UltraWinListView.UltraListViewSubItem("Allow All Children", null),
            new Infragistics.Win.UltraWinListView.UltraListViewSubItem("Role 1", null)}, null);
            Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem4 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Report Location: Test", new Infragistics.Win.UltraWinListView.UltraListViewSubItem[] {
            new Infragistics.Win.UltraWinListView.UltraListViewSubItem("Allow", null),
            new Infragistics.Win.UltraWinListView.UltraListViewSubItem("Role 2", null)}, null);
            Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem5 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Report Location: Test 2", new Infragistics.Win.UltraWinListView.UltraListViewSubItem[] {
            new Infragistics.Win.UltraWinListView.UltraListViewSubItem("Allow", null),
            new Infragistics.Win.UltraWinListView.UltraListViewSubItem("Role 2", null)}, null);
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn1 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("Value");
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn2 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("Source");
            this.listPermissions = new Infragistics.Win.UltraWinListView.UltraListView();
            this.buttonOK = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.listPermissions)).BeginInit();
            this.SuspendLayout();
            // 
            // listPermissions
            // 
            this.listPermissions.Items.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewItem[] {
            ultraListViewItem1,
            ultraListViewItem2,
            ultraListViewItem3,
            ultraListViewItem4,
            ultraListViewItem5});
            this.listPermissions.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            this.listPermissions.Location = new System.Drawing.Point(12, 12);
            this.listPermissions.MainColumn.Key = "Name";
            this.listPermissions.MainColumn.Text = "Name";
            this.listPermissions.MainColumn.VisiblePositionInDetailsView = 0;
            this.listPermissions.MainColumn.Width = 300;
            this.listPermissions.Name = "listPermissions";
            this.listPermissions.Size = new System.Drawing.Size(572, 291);
            ultraListViewSubItemColumn1.AllowSorting = Infragistics.Win.DefaultableBoolean.False;
            ultraListViewSubItemColumn1.Key = "Value";
            ultraListViewSubItemColumn1.Text = "Value";
            ultraListViewSubItemColumn1.VisibleInDetailsView = Infragistics.Win.DefaultableBoolean.True;
            ultraListViewSubItemColumn1.VisiblePositionInDetailsView = 1;
            ultraListViewSubItemColumn1.Width = 140;
            ultraListViewSubItemColumn2.AutoSizeMode = ((Infragistics.Win.UltraWinListView.ColumnAutoSizeMode)((Infragistics.Win.UltraWinListView.ColumnAutoSizeMode.Header | Infragistics.Win.UltraWinListView.ColumnAutoSizeMode.AllItems)));
            ultraListViewSubItemColumn2.Key = "Source";
            ultraListViewSubItemColumn2.VisiblePositionInDetailsView = 2;
            ultraListViewSubItemColumn2.Width = 100;
            this.listPermissions.SubItemColumns.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn[] {
            ultraListViewSubItemColumn1,
            ultraListViewSubItemColumn2});
            this.listPermissions.TabIndex = 2;
            this.listPermissions.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            this.listPermissions.ViewSettingsDetails.AllowColumnMoving = false;
            this.listPermissions.ViewSettingsDetails.AllowColumnSizing = false;
            this.listPermissions.ViewSettingsDetails.FullRowSelect = true;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonOK.Location = new System.Drawing.Point(494, 312);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(90, 23);
            this.buttonOK.TabIndex = 3;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.buttonOK.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // ProtractorPermissionListForm
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.CancelButton = this.buttonOK;
            this.ClientSize = new System.Drawing.Size(596, 347);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.listPermissions);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(604, 380);
            this.Name = "ProtractorPermissionListForm";
            this.PersistFormState = true;
            this.PersistentFormStateArea = ((Protractor.Common.Toolkit.Windows.PersistentFormState.Area)((Protractor.Common.Toolkit.Windows.PersistentFormState.Area.Location | Protractor.Common.Toolkit.Windows.PersistentFormState.Area.Size)));
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Permissions";
            this.Load += new System.EventHandler(this.ProtractorPermissionListForm_Load);
            this.Resize += new System.EventHandler(this.ProtractorPermissionListForm_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.listPermissions)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinListView.UltraListView listPermissions;
        private Infragistics.Win.Misc.UltraButton buttonOK;
    }
}
