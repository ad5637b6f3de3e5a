namespace Protractor.Client.ReportManager
{
	partial class PrinterSetupForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrinterSetupForm));
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			this.groupPrinter = new Infragistics.Win.Misc.UltraGroupBox();
			this.checkDefaultPrinter = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.buttonPageSetup = new Infragistics.Win.Misc.UltraButton();
			this.labelPrinters = new Infragistics.Win.Misc.UltraLabel();
			this.comboPrinters = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.labelPrinterStatus = new Infragistics.Win.Misc.UltraLabel();
			this.labelPrinterPortText = new Infragistics.Win.Misc.UltraLabel();
			this.labelPrinterStatusText = new Infragistics.Win.Misc.UltraLabel();
			this.labelPrinterPort = new Infragistics.Win.Misc.UltraLabel();
			this.labelPrinterDriver = new Infragistics.Win.Misc.UltraLabel();
			this.labelPrinterDriverText = new Infragistics.Win.Misc.UltraLabel();
			this.groupPaper = new Infragistics.Win.Misc.UltraGroupBox();
			this.labelPaperSource = new Infragistics.Win.Misc.UltraLabel();
			this.comboPaperSource = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.labelPaperSize = new Infragistics.Win.Misc.UltraLabel();
			this.comboPaperSize = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.buttonOK = new Infragistics.Win.Misc.UltraButton();
			this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
			this.groupOrientation = new Infragistics.Win.Misc.UltraGroupBox();
			this.pictureOrientation = new System.Windows.Forms.PictureBox();
			this.optionSetLandscape = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			((System.ComponentModel.ISupportInitialize)(this.groupPrinter)).BeginInit();
			this.groupPrinter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.comboPrinters)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupPaper)).BeginInit();
			this.groupPaper.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.comboPaperSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboPaperSize)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupOrientation)).BeginInit();
			this.groupOrientation.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureOrientation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.optionSetLandscape)).BeginInit();
			this.SuspendLayout();
			// 
			// groupPrinter
			// 
			this.groupPrinter.Controls.Add(this.checkDefaultPrinter);
			this.groupPrinter.Controls.Add(this.buttonPageSetup);
			this.groupPrinter.Controls.Add(this.labelPrinters);
			this.groupPrinter.Controls.Add(this.comboPrinters);
			this.groupPrinter.Controls.Add(this.labelPrinterStatus);
			this.groupPrinter.Controls.Add(this.labelPrinterPortText);
			this.groupPrinter.Controls.Add(this.labelPrinterStatusText);
			this.groupPrinter.Controls.Add(this.labelPrinterPort);
			this.groupPrinter.Controls.Add(this.labelPrinterDriver);
			this.groupPrinter.Controls.Add(this.labelPrinterDriverText);
			this.groupPrinter.Location = new System.Drawing.Point(8, 10);
			this.groupPrinter.Name = "groupPrinter";
			this.groupPrinter.Size = new System.Drawing.Size(474, 138);
			this.groupPrinter.TabIndex = 0;
			this.groupPrinter.Tag = "";
			this.groupPrinter.Text = "Printer";
			// 
			// checkDefaultPrinter
			// 
			this.checkDefaultPrinter.Enabled = false;
			this.checkDefaultPrinter.Location = new System.Drawing.Point(366, 107);
			this.checkDefaultPrinter.Name = "checkDefaultPrinter";
			this.checkDefaultPrinter.Size = new System.Drawing.Size(102, 23);
			this.checkDefaultPrinter.TabIndex = 9;
			this.checkDefaultPrinter.Text = "&Default Printer";
			this.checkDefaultPrinter.UseMnemonics = true;
			this.checkDefaultPrinter.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
			this.checkDefaultPrinter.CheckedChanged += new System.EventHandler(this.checkDefaultPrinter_CheckedChanged);
			// 
			// buttonPageSetup
			// 
			this.buttonPageSetup.Location = new System.Drawing.Point(366, 25);
			this.buttonPageSetup.Name = "buttonPageSetup";
			this.buttonPageSetup.Size = new System.Drawing.Size(90, 23);
			this.buttonPageSetup.TabIndex = 8;
			this.buttonPageSetup.Text = "Page &Setup";
			this.buttonPageSetup.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.buttonPageSetup.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
			this.buttonPageSetup.Click += new System.EventHandler(this.buttonPageSetup_Click);
			// 
			// labelPrinters
			// 
			appearance1.TextVAlignAsString = "Middle";
			this.labelPrinters.Appearance = appearance1;
			this.labelPrinters.Location = new System.Drawing.Point(17, 25);
			this.labelPrinters.Name = "labelPrinters";
			this.labelPrinters.Size = new System.Drawing.Size(70, 20);
			this.labelPrinters.TabIndex = 0;
			this.labelPrinters.Text = "Name";
			// 
			// comboPrinters
			// 
			this.comboPrinters.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
			this.comboPrinters.DropDownListWidth = -1;
			this.comboPrinters.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.comboPrinters.Location = new System.Drawing.Point(93, 26);
			this.comboPrinters.Name = "comboPrinters";
			this.comboPrinters.Size = new System.Drawing.Size(259, 21);
			this.comboPrinters.SyncWithCurrencyManager = false;
			this.comboPrinters.TabIndex = 1;
			this.comboPrinters.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
			this.comboPrinters.ValueChanged += new System.EventHandler(this.comboPrinters_ValueChanged);
			// 
			// labelPrinterStatus
			// 
			appearance2.TextVAlignAsString = "Middle";
			this.labelPrinterStatus.Appearance = appearance2;
			this.labelPrinterStatus.Location = new System.Drawing.Point(17, 53);
			this.labelPrinterStatus.Name = "labelPrinterStatus";
			this.labelPrinterStatus.Size = new System.Drawing.Size(70, 20);
			this.labelPrinterStatus.TabIndex = 2;
			this.labelPrinterStatus.Text = "Stauts";
			// 
			// labelPrinterPortText
			// 
			appearance3.TextHAlignAsString = "Left";
			appearance3.TextVAlignAsString = "Middle";
			this.labelPrinterPortText.Appearance = appearance3;
			this.labelPrinterPortText.Location = new System.Drawing.Point(93, 108);
			this.labelPrinterPortText.Name = "labelPrinterPortText";
			this.labelPrinterPortText.Size = new System.Drawing.Size(259, 20);
			this.labelPrinterPortText.TabIndex = 7;
			this.labelPrinterPortText.Text = "Port Name";
			// 
			// labelPrinterStatusText
			// 
			appearance4.TextHAlignAsString = "Left";
			appearance4.TextVAlignAsString = "Middle";
			this.labelPrinterStatusText.Appearance = appearance4;
			this.labelPrinterStatusText.Location = new System.Drawing.Point(93, 54);
			this.labelPrinterStatusText.Name = "labelPrinterStatusText";
			this.labelPrinterStatusText.Size = new System.Drawing.Size(259, 20);
			this.labelPrinterStatusText.TabIndex = 3;
			this.labelPrinterStatusText.Text = "Idle";
			// 
			// labelPrinterPort
			// 
			appearance5.TextVAlignAsString = "Middle";
			this.labelPrinterPort.Appearance = appearance5;
			this.labelPrinterPort.Location = new System.Drawing.Point(17, 107);
			this.labelPrinterPort.Name = "labelPrinterPort";
			this.labelPrinterPort.Size = new System.Drawing.Size(70, 20);
			this.labelPrinterPort.TabIndex = 6;
			this.labelPrinterPort.Text = "Port";
			// 
			// labelPrinterDriver
			// 
			appearance6.TextVAlignAsString = "Middle";
			this.labelPrinterDriver.Appearance = appearance6;
			this.labelPrinterDriver.Location = new System.Drawing.Point(17, 80);
			this.labelPrinterDriver.Name = "labelPrinterDriver";
			this.labelPrinterDriver.Size = new System.Drawing.Size(70, 20);
			this.labelPrinterDriver.TabIndex = 4;
			this.labelPrinterDriver.Text = "Driver";
			// 
			// labelPrinterDriverText
			// 
			appearance7.TextHAlignAsString = "Left";
			appearance7.TextVAlignAsString = "Middle";
			this.labelPrinterDriverText.Appearance = appearance7;
			this.labelPrinterDriverText.Location = new System.Drawing.Point(93, 81);
			this.labelPrinterDriverText.Name = "labelPrinterDriverText";
			this.labelPrinterDriverText.Size = new System.Drawing.Size(259, 20);
			this.labelPrinterDriverText.TabIndex = 5;
			this.labelPrinterDriverText.Text = "Driver Name";
			// 
			// groupPaper
			// 
			this.groupPaper.Controls.Add(this.labelPaperSource);
			this.groupPaper.Controls.Add(this.comboPaperSource);
			this.groupPaper.Controls.Add(this.labelPaperSize);
			this.groupPaper.Controls.Add(this.comboPaperSize);
			this.groupPaper.Location = new System.Drawing.Point(8, 154);
			this.groupPaper.Name = "groupPaper";
			this.groupPaper.Size = new System.Drawing.Size(274, 96);
			this.groupPaper.TabIndex = 1;
			this.groupPaper.Text = "Paper";
			// 
			// labelPaperSource
			// 
			appearance8.TextHAlignAsString = "Left";
			appearance8.TextVAlignAsString = "Middle";
			this.labelPaperSource.Appearance = appearance8;
			this.labelPaperSource.Location = new System.Drawing.Point(17, 28);
			this.labelPaperSource.Name = "labelPaperSource";
			this.labelPaperSource.Size = new System.Drawing.Size(70, 20);
			this.labelPaperSource.TabIndex = 0;
			this.labelPaperSource.Text = "Source";
			// 
			// comboPaperSource
			// 
			this.comboPaperSource.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
			this.comboPaperSource.DropDownListWidth = -1;
			this.comboPaperSource.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.comboPaperSource.Location = new System.Drawing.Point(93, 28);
			this.comboPaperSource.Name = "comboPaperSource";
			this.comboPaperSource.Size = new System.Drawing.Size(167, 21);
			this.comboPaperSource.SyncWithCurrencyManager = false;
			this.comboPaperSource.TabIndex = 1;
			this.comboPaperSource.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
			this.comboPaperSource.ValueChanged += new System.EventHandler(this.comboPaperSource_ValueChanged);
			// 
			// labelPaperSize
			// 
			appearance9.TextHAlignAsString = "Left";
			appearance9.TextVAlignAsString = "Middle";
			this.labelPaperSize.Appearance = appearance9;
			this.labelPaperSize.Location = new System.Drawing.Point(17, 62);
			this.labelPaperSize.Name = "labelPaperSize";
			this.labelPaperSize.Size = new System.Drawing.Size(70, 20);
			this.labelPaperSize.TabIndex = 2;
			this.labelPaperSize.Text = "Size";
			// 
			// comboPaperSize
			// 
			this.comboPaperSize.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
			this.comboPaperSize.DropDownListWidth = -1;
			this.comboPaperSize.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.comboPaperSize.Location = new System.Drawing.Point(93, 62);
			this.comboPaperSize.Name = "comboPaperSize";
			this.comboPaperSize.Size = new System.Drawing.Size(167, 21);
			this.comboPaperSize.SyncWithCurrencyManager = false;
			this.comboPaperSize.TabIndex = 3;
			this.comboPaperSize.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
			this.comboPaperSize.ValueChanged += new System.EventHandler(this.comboPaperSize_ValueChanged);
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new System.Drawing.Point(296, 256);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(90, 23);
			this.buttonOK.TabIndex = 4;
			this.buttonOK.Text = "OK";
			this.buttonOK.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.buttonOK.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Location = new System.Drawing.Point(392, 256);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(90, 23);
			this.buttonCancel.TabIndex = 5;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.buttonCancel.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// groupOrientation
			// 
			this.groupOrientation.Controls.Add(this.pictureOrientation);
			this.groupOrientation.Controls.Add(this.optionSetLandscape);
			this.groupOrientation.Location = new System.Drawing.Point(288, 154);
			this.groupOrientation.Name = "groupOrientation";
			this.groupOrientation.Size = new System.Drawing.Size(194, 96);
			this.groupOrientation.TabIndex = 2;
			this.groupOrientation.Text = "Orientation";
			// 
			// pictureOrientation
			// 
			this.pictureOrientation.Image = ((System.Drawing.Image)(resources.GetObject("pictureOrientation.Image")));
			this.pictureOrientation.Location = new System.Drawing.Point(15, 35);
			this.pictureOrientation.Name = "pictureOrientation";
			this.pictureOrientation.Size = new System.Drawing.Size(40, 40);
			this.pictureOrientation.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureOrientation.TabIndex = 2;
			this.pictureOrientation.TabStop = false;
			// 
			// optionSetLandscape
			// 
			this.optionSetLandscape.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.optionSetLandscape.CheckedIndex = 0;
			valueListItem1.DataValue = false;
			valueListItem1.DisplayText = "Portrait";
			valueListItem2.DataValue = true;
			valueListItem2.DisplayText = "Landscape";
			this.optionSetLandscape.Items.AddRange(new Infragistics.Win.ValueListItem[] {
			valueListItem1,
			valueListItem2});
			this.optionSetLandscape.ItemSpacingVertical = 18;
			this.optionSetLandscape.Location = new System.Drawing.Point(66, 24);
			this.optionSetLandscape.Name = "optionSetLandscape";
			this.optionSetLandscape.Size = new System.Drawing.Size(110, 64);
			this.optionSetLandscape.TabIndex = 1;
			this.optionSetLandscape.Text = "Portrait";
			this.optionSetLandscape.ValueChanged += new System.EventHandler(this.optionSetOrientation_ValueChanged);
			// 
			// PrinterSetupForm
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(494, 291);
			this.Controls.Add(this.groupOrientation);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.groupPaper);
			this.Controls.Add(this.groupPrinter);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PrinterSetupForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Printer Setup";
			this.Load += new System.EventHandler(this.PrinterSetupForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.groupPrinter)).EndInit();
			this.groupPrinter.ResumeLayout(false);
			this.groupPrinter.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.comboPrinters)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupPaper)).EndInit();
			this.groupPaper.ResumeLayout(false);
			this.groupPaper.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.comboPaperSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboPaperSize)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupOrientation)).EndInit();
			this.groupOrientation.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureOrientation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.optionSetLandscape)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		private Infragistics.Win.Misc.UltraGroupBox groupPrinter;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkDefaultPrinter;
		private Infragistics.Win.Misc.UltraButton buttonPageSetup;
		private Infragistics.Win.Misc.UltraLabel labelPrinters;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor comboPrinters;
		private Infragistics.Win.Misc.UltraLabel labelPrinterStatus;
		private Infragistics.Win.Misc.UltraLabel labelPrinterPortText;
		private Infragistics.Win.Misc.UltraLabel labelPrinterStatusText;
		private Infragistics.Win.Misc.UltraLabel labelPrinterPort;
		private Infragistics.Win.Misc.UltraLabel labelPrinterDriver;
		private Infragistics.Win.Misc.UltraLabel labelPrinterDriverText;
		private Infragistics.Win.Misc.UltraGroupBox groupPaper;
		private Infragistics.Win.Misc.UltraLabel labelPaperSource;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor comboPaperSource;
		private Infragistics.Win.Misc.UltraLabel labelPaperSize;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor comboPaperSize;
		private Infragistics.Win.Misc.UltraButton buttonOK;
		private Infragistics.Win.Misc.UltraButton buttonCancel;
		private Infragistics.Win.Misc.UltraGroupBox groupOrientation;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet optionSetLandscape;
		private System.Windows.Forms.PictureBox pictureOrientation;
	}
}
