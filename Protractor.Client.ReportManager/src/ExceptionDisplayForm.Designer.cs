namespace Protractor.Client.ReportManager
{
  partial class ExceptionDisplayForm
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExceptionDisplayForm));
      this.labelTitle = new Infragistics.Win.Misc.UltraLabel();
      this.labelDescription = new Infragistics.Win.Misc.UltraLabel();
      this.buttonRetry = new Infragistics.Win.Misc.UltraButton();
      this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
      this.buttonDetail = new Infragistics.Win.Misc.UltraButton();
      this.pictureException = new System.Windows.Forms.PictureBox();
      this.labelMessage = new Infragistics.Win.Misc.UltraLabel();
      this.labelExceptionMessage = new Infragistics.Win.Misc.UltraLabel();
      ((System.ComponentModel.ISupportInitialize)(this.pictureException)).BeginInit();
      this.SuspendLayout();
      // 
      // labelTitle
      // 
      appearance1.FontData.BoldAsString = "True";
      appearance1.FontData.SizeInPoints = 12F;
      this.labelTitle.Appearance = appearance1;
      this.labelTitle.Location = new System.Drawing.Point(82, 12);
      this.labelTitle.Name = "labelTitle";
      this.labelTitle.Size = new System.Drawing.Size(400, 48);
      this.labelTitle.TabIndex = 1;
      this.labelTitle.Text = "Error has occurred while performing the current task.";
      // 
      // labelDescription
      // 
      this.labelDescription.Location = new System.Drawing.Point(82, 120);
      this.labelDescription.Name = "labelDescription";
      this.labelDescription.Size = new System.Drawing.Size(400, 51);
      this.labelDescription.TabIndex = 2;
      this.labelDescription.Text = "Click on the \'Retry\' button to attempt to connect to the server and perform the o" +
          "peration again. Click on the \'Cancel\' button to cancel the current active opera" +
          "tion.";
      // 
      // buttonRetry
      // 
      this.buttonRetry.Location = new System.Drawing.Point(296, 177);
      this.buttonRetry.Name = "buttonRetry";
      this.buttonRetry.Size = new System.Drawing.Size(90, 25);
      this.buttonRetry.TabIndex = 4;
      this.buttonRetry.Text = "&Retry";
      this.buttonRetry.Click += new System.EventHandler(this.buttonRetry_Click);
      // 
      // buttonCancel
      // 
      this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.buttonCancel.Location = new System.Drawing.Point(392, 177);
      this.buttonCancel.Name = "buttonCancel";
      this.buttonCancel.Size = new System.Drawing.Size(90, 25);
      this.buttonCancel.TabIndex = 5;
      this.buttonCancel.Text = "&Cancel";
      this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
      // 
      // buttonDetail
      // 
      this.buttonDetail.Location = new System.Drawing.Point(200, 177);
      this.buttonDetail.Name = "buttonDetail";
      this.buttonDetail.Size = new System.Drawing.Size(90, 25);
      this.buttonDetail.TabIndex = 3;
      this.buttonDetail.Text = "&Detail";
      this.buttonDetail.Click += new System.EventHandler(this.buttonDetail_Click);
      // 
      // pictureException
      // 
      this.pictureException.Image = global::Protractor.Client.ReportManager.Properties.Resources.Exception_48;
      this.pictureException.Location = new System.Drawing.Point(12, 12);
      this.pictureException.Name = "pictureException";
      this.pictureException.Size = new System.Drawing.Size(48, 48);
      this.pictureException.TabIndex = 6;
      this.pictureException.TabStop = false;
      // 
      // labelMessage
      // 
      appearance2.FontData.BoldAsString = "True";
      this.labelMessage.Appearance = appearance2;
      this.labelMessage.Location = new System.Drawing.Point(82, 66);
      this.labelMessage.Name = "labelMessage";
      this.labelMessage.Size = new System.Drawing.Size(400, 17);
      this.labelMessage.TabIndex = 7;
      this.labelMessage.Text = "Message";
      // 
      // labelExceptionMessage
      // 
      this.labelExceptionMessage.Location = new System.Drawing.Point(82, 89);
      this.labelExceptionMessage.Name = "labelExceptionMessage";
      this.labelExceptionMessage.Size = new System.Drawing.Size(400, 25);
      this.labelExceptionMessage.TabIndex = 8;
      this.labelExceptionMessage.Text = "Exception message";
      // 
      // ExceptionDisplayForm
      // 
      this.AcceptButton = this.buttonRetry;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.SystemColors.ControlLightLight;
      this.CancelButton = this.buttonCancel;
      this.ClientSize = new System.Drawing.Size(494, 214);
      this.Controls.Add(this.labelExceptionMessage);
      this.Controls.Add(this.labelMessage);
      this.Controls.Add(this.pictureException);
      this.Controls.Add(this.buttonDetail);
      this.Controls.Add(this.buttonCancel);
      this.Controls.Add(this.buttonRetry);
      this.Controls.Add(this.labelDescription);
      this.Controls.Add(this.labelTitle);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "ExceptionDisplayForm";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Exception";
      this.TopMost = true;
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ExecutionErrorForm_FormClosing);
      this.Load += new System.EventHandler(this.ExecutionErrorForm_Load);
      ((System.ComponentModel.ISupportInitialize)(this.pictureException)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private Infragistics.Win.Misc.UltraLabel labelTitle;
    private Infragistics.Win.Misc.UltraLabel labelDescription;
    private Infragistics.Win.Misc.UltraButton buttonRetry;
    private Infragistics.Win.Misc.UltraButton buttonCancel;
    private Infragistics.Win.Misc.UltraButton buttonDetail;
    private System.Windows.Forms.PictureBox pictureException;
    private Infragistics.Win.Misc.UltraLabel labelMessage;
    private Infragistics.Win.Misc.UltraLabel labelExceptionMessage;
  }
}
