using System;
using System.ComponentModel;
using System.Windows.Forms;


namespace Protractor.Client.ReportManager
{
  partial class HelpForm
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HelpForm));
      this.controlBrowser = new System.Windows.Forms.WebBrowser();
      this.SuspendLayout();
      // 
      // controlBrowser
      // 
      this.controlBrowser.AllowWebBrowserDrop = false;
      this.controlBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
      this.controlBrowser.Location = new System.Drawing.Point(0, 0);
      this.controlBrowser.MinimumSize = new System.Drawing.Size(20, 20);
      this.controlBrowser.Name = "controlBrowser";
      this.controlBrowser.ScriptErrorsSuppressed = true;
      this.controlBrowser.Size = new System.Drawing.Size(434, 639);
      this.controlBrowser.TabIndex = 0;
      // 
      // HelpForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(434, 639);
      this.Controls.Add(this.controlBrowser);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MinimumSize = new System.Drawing.Size(300, 300);
      this.Name = "HelpForm";
      this.Text = "Protractor Help";
      this.Load += new System.EventHandler(this.HelpForm_Load);
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.HelpForm_FormClosed);
      this.ResumeLayout(false);

    }

    #endregion

    private WebBrowser controlBrowser;
  }
}
