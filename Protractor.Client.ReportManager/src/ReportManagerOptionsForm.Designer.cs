namespace Protractor.Client.ReportManager
{
    partial class ReportManagerOptionsForm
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
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem4 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            this.tabPageLanguage = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.groupLanguage = new Infragistics.Win.Misc.UltraGroupBox();
            this.comboLanguage = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.labelLanugage = new Infragistics.Win.Misc.UltraLabel();
            this.tabPageSecurity = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.groupSecurity = new Infragistics.Win.Misc.UltraGroupBox();
            this.buttonSecurityOptions = new Infragistics.Win.Misc.UltraButton();
            this.labelSecurity = new Infragistics.Win.Misc.UltraLabel();
            this.tabPageConnections = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.groupConnections = new Infragistics.Win.Misc.UltraGroupBox();
            this.buttonConnectionsSetupAlternative = new Infragistics.Win.Misc.UltraButton();
            this.buttonConnectionsSetDefault = new Infragistics.Win.Misc.UltraButton();
            this.labelConnections = new Infragistics.Win.Misc.UltraLabel();
            this.tabPageAbout = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.groupAbout = new Infragistics.Win.Misc.UltraGroupBox();
            this.labelAbout = new Infragistics.Win.Misc.UltraLabel();
            this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
            this.buttonOK = new Infragistics.Win.Misc.UltraButton();
            this.tabSettings = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.tabPageShared = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.panelSettingList = new System.Windows.Forms.Panel();
            this.explorerBarSettingList = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
            this.tabPageLanguage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupLanguage)).BeginInit();
            this.groupLanguage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboLanguage)).BeginInit();
            this.tabPageSecurity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupSecurity)).BeginInit();
            this.groupSecurity.SuspendLayout();
            this.tabPageConnections.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupConnections)).BeginInit();
            this.groupConnections.SuspendLayout();
            this.tabPageAbout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupAbout)).BeginInit();
            this.groupAbout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabSettings)).BeginInit();
            this.tabSettings.SuspendLayout();
            this.panelSettingList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.explorerBarSettingList)).BeginInit();
            this.SuspendLayout();
            // 
            // tabPageLanguage
            // 
            this.tabPageLanguage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPageLanguage.Controls.Add(this.groupLanguage);
            this.tabPageLanguage.Location = new System.Drawing.Point(-10000, -10000);
            this.tabPageLanguage.Name = "tabPageLanguage";
            this.tabPageLanguage.Size = new System.Drawing.Size(416, 325);
            this.tabPageLanguage.Resize += new System.EventHandler(this.tabPageLanguage_Resize);
            // 
            // groupLanguage
            // 
            this.groupLanguage.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.groupLanguage.Controls.Add(this.comboLanguage);
            this.groupLanguage.Controls.Add(this.labelLanugage);
            appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(220)))), ((int)(((byte)(255)))));
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(71)))), ((int)(((byte)(140)))));
            this.groupLanguage.HeaderAppearance = appearance9;
            this.groupLanguage.Location = new System.Drawing.Point(28, 3);
            this.groupLanguage.Name = "groupLanguage";
            this.groupLanguage.Size = new System.Drawing.Size(383, 102);
            this.groupLanguage.TabIndex = 0;
            this.groupLanguage.Text = "Choose user interface language";
            // 
            // comboLanguage
            // 
            appearance13.BackColor = System.Drawing.Color.White;
            this.comboLanguage.Appearance = appearance13;
            this.comboLanguage.BackColor = System.Drawing.Color.White;
            this.comboLanguage.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.comboLanguage.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.comboLanguage.Location = new System.Drawing.Point(4, 69);
            this.comboLanguage.Name = "comboLanguage";
            this.comboLanguage.Size = new System.Drawing.Size(370, 21);
            this.comboLanguage.SyncWithCurrencyManager = false;
            this.comboLanguage.TabIndex = 1;
            // 
            // labelLanugage
            // 
            this.labelLanugage.Location = new System.Drawing.Point(4, 19);
            this.labelLanugage.Name = "labelLanugage";
            this.labelLanugage.Size = new System.Drawing.Size(370, 44);
            this.labelLanugage.TabIndex = 0;
            this.labelLanugage.Text = "Select a language that the program will use to display user interfaces such as me" +
                "nu and dialogs. This does not affect data entered by the user.";
            // 
            // tabPageSecurity
            // 
            this.tabPageSecurity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPageSecurity.Controls.Add(this.groupSecurity);
            this.tabPageSecurity.Location = new System.Drawing.Point(-10000, -10000);
            this.tabPageSecurity.Name = "tabPageSecurity";
            this.tabPageSecurity.Size = new System.Drawing.Size(416, 325);
            this.tabPageSecurity.Resize += new System.EventHandler(this.tabPageSecurity_Resize);
            // 
            // groupSecurity
            // 
            this.groupSecurity.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.groupSecurity.Controls.Add(this.buttonSecurityOptions);
            this.groupSecurity.Controls.Add(this.labelSecurity);
            appearance15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(220)))), ((int)(((byte)(255)))));
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(71)))), ((int)(((byte)(140)))));
            this.groupSecurity.HeaderAppearance = appearance15;
            this.groupSecurity.Location = new System.Drawing.Point(28, 3);
            this.groupSecurity.Name = "groupSecurity";
            this.groupSecurity.Size = new System.Drawing.Size(383, 102);
            this.groupSecurity.TabIndex = 0;
            this.groupSecurity.Text = "Edit security settings";
            // 
            // buttonSecurityOptions
            // 
            this.buttonSecurityOptions.Location = new System.Drawing.Point(114, 69);
            this.buttonSecurityOptions.Name = "buttonSecurityOptions";
            this.buttonSecurityOptions.Size = new System.Drawing.Size(150, 23);
            this.buttonSecurityOptions.TabIndex = 1;
            this.buttonSecurityOptions.Text = "&Security Options";
            this.buttonSecurityOptions.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.buttonSecurityOptions.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.buttonSecurityOptions.Click += new System.EventHandler(this.buttonSecurityOptions_Click);
            // 
            // labelSecurity
            // 
            this.labelSecurity.Location = new System.Drawing.Point(4, 19);
            this.labelSecurity.Name = "labelSecurity";
            this.labelSecurity.Size = new System.Drawing.Size(370, 44);
            this.labelSecurity.TabIndex = 0;
            this.labelSecurity.Text = "Lauch the security editor to edit users, roles, assign credentials and assign per" +
                "missions.";
            // 
            // tabPageConnections
            // 
            this.tabPageConnections.Controls.Add(this.groupConnections);
            this.tabPageConnections.Location = new System.Drawing.Point(-10000, -10000);
            this.tabPageConnections.Name = "tabPageConnections";
            this.tabPageConnections.Size = new System.Drawing.Size(416, 325);
            this.tabPageConnections.Paint += new System.Windows.Forms.PaintEventHandler(this.tabPageConnections_Resize);
            this.tabPageConnections.Resize += new System.EventHandler(this.tabPageConnections_Resize);
            // 
            // groupConnections
            // 
            this.groupConnections.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.groupConnections.Controls.Add(this.buttonConnectionsSetupAlternative);
            this.groupConnections.Controls.Add(this.buttonConnectionsSetDefault);
            this.groupConnections.Controls.Add(this.labelConnections);
            appearance17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(220)))), ((int)(((byte)(255)))));
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(71)))), ((int)(((byte)(140)))));
            this.groupConnections.HeaderAppearance = appearance17;
            this.groupConnections.Location = new System.Drawing.Point(28, 3);
            this.groupConnections.Name = "groupConnections";
            this.groupConnections.Size = new System.Drawing.Size(383, 119);
            this.groupConnections.TabIndex = 0;
            this.groupConnections.Text = "Connection settings";
            // 
            // buttonConnectionsSetupAlternative
            // 
            this.buttonConnectionsSetupAlternative.Location = new System.Drawing.Point(192, 83);
            this.buttonConnectionsSetupAlternative.Name = "buttonConnectionsSetupAlternative";
            this.buttonConnectionsSetupAlternative.Size = new System.Drawing.Size(150, 23);
            this.buttonConnectionsSetupAlternative.TabIndex = 2;
            this.buttonConnectionsSetupAlternative.Text = "Setup &Alternative";
            this.buttonConnectionsSetupAlternative.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.buttonConnectionsSetupAlternative.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.buttonConnectionsSetupAlternative.Click += new System.EventHandler(this.buttonConnectionsSetupAlternative_Click);
            // 
            // buttonConnectionsSetDefault
            // 
            this.buttonConnectionsSetDefault.Location = new System.Drawing.Point(36, 83);
            this.buttonConnectionsSetDefault.Name = "buttonConnectionsSetDefault";
            this.buttonConnectionsSetDefault.Size = new System.Drawing.Size(150, 23);
            this.buttonConnectionsSetDefault.TabIndex = 1;
            this.buttonConnectionsSetDefault.Text = "&Default Connection";
            this.buttonConnectionsSetDefault.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.buttonConnectionsSetDefault.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.buttonConnectionsSetDefault.Click += new System.EventHandler(this.buttonConnectionsSetDefault_Click);
            // 
            // labelConnections
            // 
            this.labelConnections.Location = new System.Drawing.Point(4, 19);
            this.labelConnections.Name = "labelConnections";
            this.labelConnections.Size = new System.Drawing.Size(370, 58);
            this.labelConnections.TabIndex = 0;
            this.labelConnections.Text = "Import connection certificate used by the Report Manager as the default connectio" +
                "n certificate. Or create a new shortcut to launch the Report Manager using an al" +
                "ternative connection certificate.";
            // 
            // tabPageAbout
            // 
            this.tabPageAbout.Controls.Add(this.groupAbout);
            this.tabPageAbout.Location = new System.Drawing.Point(0, 0);
            this.tabPageAbout.Name = "tabPageAbout";
            this.tabPageAbout.Size = new System.Drawing.Size(416, 325);
            this.tabPageAbout.Resize += new System.EventHandler(this.tabPageAbout_Resize);
            // 
            // groupAbout
            // 
            this.groupAbout.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.groupAbout.Controls.Add(this.labelAbout);
            appearance18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(220)))), ((int)(((byte)(255)))));
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(71)))), ((int)(((byte)(140)))));
            this.groupAbout.HeaderAppearance = appearance18;
            this.groupAbout.Location = new System.Drawing.Point(28, 3);
            this.groupAbout.Name = "groupAbout";
            this.groupAbout.Size = new System.Drawing.Size(383, 102);
            this.groupAbout.TabIndex = 0;
            this.groupAbout.Text = "About Protractor .NET Report Manager";
            // 
            // labelAbout
            // 
            this.labelAbout.Location = new System.Drawing.Point(4, 19);
            this.labelAbout.Name = "labelAbout";
            this.labelAbout.Size = new System.Drawing.Size(370, 44);
            this.labelAbout.TabIndex = 0;
            this.labelAbout.Text = "Protractor .NET Report Manager (1.0.1.4)";
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(485, 346);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(90, 23);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.buttonCancel.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(389, 346);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(90, 23);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.buttonOK.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // tabSettings
            // 
            this.tabSettings.Controls.Add(this.tabPageShared);
            this.tabSettings.Controls.Add(this.tabPageLanguage);
            this.tabSettings.Controls.Add(this.tabPageSecurity);
            this.tabSettings.Controls.Add(this.tabPageConnections);
            this.tabSettings.Controls.Add(this.tabPageAbout);
            this.tabSettings.Location = new System.Drawing.Point(164, 12);
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.SharedControlsPage = this.tabPageShared;
            this.tabSettings.Size = new System.Drawing.Size(416, 325);
            this.tabSettings.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.ExcelOnLineTab;
            this.tabSettings.TabIndex = 0;
            ultraTab1.Key = "Language";
            ultraTab1.TabPage = this.tabPageLanguage;
            ultraTab1.Text = "Language";
            ultraTab2.Key = "Security";
            ultraTab2.TabPage = this.tabPageSecurity;
            ultraTab2.Text = "Security";
            ultraTab3.Key = "Connections";
            ultraTab3.TabPage = this.tabPageConnections;
            ultraTab3.Text = "Connections";
            ultraTab4.Key = "About";
            ultraTab4.TabPage = this.tabPageAbout;
            ultraTab4.Text = "About";
            this.tabSettings.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4});
            // 
            // tabPageShared
            // 
            this.tabPageShared.Location = new System.Drawing.Point(-10000, -10000);
            this.tabPageShared.Name = "tabPageShared";
            this.tabPageShared.Size = new System.Drawing.Size(416, 325);
            // 
            // panelSettingList
            // 
            this.panelSettingList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelSettingList.Controls.Add(this.explorerBarSettingList);
            this.panelSettingList.Location = new System.Drawing.Point(12, 12);
            this.panelSettingList.Name = "panelSettingList";
            this.panelSettingList.Size = new System.Drawing.Size(140, 325);
            this.panelSettingList.TabIndex = 0;
            // 
            // explorerBarSettingList
            // 
            this.explorerBarSettingList.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.explorerBarSettingList.Dock = System.Windows.Forms.DockStyle.Fill;
            ultraExplorerBarItem1.Key = "Language";
            ultraExplorerBarItem1.Text = "Language";
            ultraExplorerBarItem2.Key = "Security";
            ultraExplorerBarItem2.Text = "Security";
            ultraExplorerBarItem3.Key = "Connections";
            ultraExplorerBarItem3.Text = "Connections";
            ultraExplorerBarItem4.Checked = true;
            ultraExplorerBarItem4.Key = "About";
            ultraExplorerBarItem4.Text = "About...";
            ultraExplorerBarGroup1.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] {
            ultraExplorerBarItem1,
            ultraExplorerBarItem2,
            ultraExplorerBarItem3,
            ultraExplorerBarItem4});
            ultraExplorerBarGroup1.Key = "Settings";
            ultraExplorerBarGroup1.Text = "Settings";
            this.explorerBarSettingList.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
            ultraExplorerBarGroup1});
            this.explorerBarSettingList.GroupSettings.AllowDrag = Infragistics.Win.DefaultableBoolean.False;
            this.explorerBarSettingList.GroupSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            this.explorerBarSettingList.GroupSettings.AllowItemDrop = Infragistics.Win.DefaultableBoolean.False;
            this.explorerBarSettingList.GroupSettings.AllowItemUncheck = Infragistics.Win.DefaultableBoolean.False;
            this.explorerBarSettingList.GroupSettings.HeaderVisible = Infragistics.Win.DefaultableBoolean.False;
            this.explorerBarSettingList.GroupSettings.HotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.explorerBarSettingList.GroupSettings.ItemAreaOuterMargins.Bottom = 2;
            this.explorerBarSettingList.GroupSettings.ItemAreaOuterMargins.Left = 2;
            this.explorerBarSettingList.GroupSettings.ItemAreaOuterMargins.Right = 2;
            this.explorerBarSettingList.GroupSettings.ItemAreaOuterMargins.Top = 2;
            this.explorerBarSettingList.GroupSettings.ShowInkButton = Infragistics.Win.ShowInkButton.WhenInkAvailable;
            this.explorerBarSettingList.GroupSettings.ShowToolTips = Infragistics.Win.DefaultableBoolean.False;
            this.explorerBarSettingList.GroupSettings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.SmallImagesWithText;
            appearance27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(187)))), ((int)(((byte)(109)))));
            appearance27.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(202)))), ((int)(((byte)(121)))));
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance27.FontData.UnderlineAsString = "False";
            this.explorerBarSettingList.ItemSettings.AppearancesSmall.CheckedAppearance = appearance27;
            appearance30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(217)))));
            appearance30.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(166)))));
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance30.FontData.UnderlineAsString = "False";
            this.explorerBarSettingList.ItemSettings.AppearancesSmall.HotTrackAppearance = appearance30;
            this.explorerBarSettingList.ItemSettings.Height = 24;
            this.explorerBarSettingList.ItemSettings.HotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.explorerBarSettingList.ItemSettings.HotTrackStyle = Infragistics.Win.UltraWinExplorerBar.ItemHotTrackStyle.Underline;
            this.explorerBarSettingList.ItemSettings.ReserveImageSpace = Infragistics.Win.DefaultableBoolean.False;
            this.explorerBarSettingList.ItemSettings.ShowToolTips = Infragistics.Win.DefaultableBoolean.False;
            this.explorerBarSettingList.ItemSettings.Style = Infragistics.Win.UltraWinExplorerBar.ItemStyle.StateButton;
            this.explorerBarSettingList.ItemSettings.UseDefaultImage = Infragistics.Win.DefaultableBoolean.False;
            this.explorerBarSettingList.Location = new System.Drawing.Point(0, 0);
            this.explorerBarSettingList.Name = "explorerBarSettingList";
            this.explorerBarSettingList.NavigationAllowGroupReorder = false;
            this.explorerBarSettingList.NavigationCurrentGroupAreaHeaderVisible = false;
            this.explorerBarSettingList.ShowDefaultContextMenu = false;
            this.explorerBarSettingList.Size = new System.Drawing.Size(138, 323);
            this.explorerBarSettingList.Style = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarStyle.Listbar;
            this.explorerBarSettingList.TabIndex = 0;
            this.explorerBarSettingList.ViewStyle = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarViewStyle.Windows7;
            this.explorerBarSettingList.ItemCheckStateChanged += new Infragistics.Win.UltraWinExplorerBar.ItemCheckStateChangedEventHandler(this.explorerBarSettingList_ItemCheckStateChanged);
            // 
            // ReportManagerOptionsForm
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(584, 381);
            this.Controls.Add(this.panelSettingList);
            this.Controls.Add(this.tabSettings);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(600, 5000);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(600, 400);
            this.Name = "ReportManagerOptionsForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "Report Manager Options";
            this.Load += new System.EventHandler(this.ReportManagerOptionsForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ReportManagerOptionsForm_FormClosed);
            this.Resize += new System.EventHandler(this.ReportManagerOptionsForm_Resize);
            this.tabPageLanguage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupLanguage)).EndInit();
            this.groupLanguage.ResumeLayout(false);
            this.groupLanguage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboLanguage)).EndInit();
            this.tabPageSecurity.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupSecurity)).EndInit();
            this.groupSecurity.ResumeLayout(false);
            this.tabPageConnections.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupConnections)).EndInit();
            this.groupConnections.ResumeLayout(false);
            this.tabPageAbout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupAbout)).EndInit();
            this.groupAbout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabSettings)).EndInit();
            this.tabSettings.ResumeLayout(false);
            this.panelSettingList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.explorerBarSettingList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraButton buttonCancel;
        private Infragistics.Win.Misc.UltraButton buttonOK;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabSettings;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage tabPageShared;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageLanguage;
        private System.Windows.Forms.Panel panelSettingList;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar explorerBarSettingList;
        private Infragistics.Win.Misc.UltraGroupBox groupLanguage;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor comboLanguage;
        private Infragistics.Win.Misc.UltraLabel labelLanugage;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageSecurity;
        private Infragistics.Win.Misc.UltraGroupBox groupSecurity;
        private Infragistics.Win.Misc.UltraButton buttonSecurityOptions;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageConnections;
        private Infragistics.Win.Misc.UltraGroupBox groupConnections;
        private Infragistics.Win.Misc.UltraButton buttonConnectionsSetDefault;
        private Infragistics.Win.Misc.UltraLabel labelConnections;
        private Infragistics.Win.Misc.UltraButton buttonConnectionsSetupAlternative;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageAbout;
        private Infragistics.Win.Misc.UltraGroupBox groupAbout;
        private Infragistics.Win.Misc.UltraLabel labelAbout;
        private Infragistics.Win.Misc.UltraLabel labelSecurity;
    }
}
