namespace Protractor.Client.ReportManager.Controls
{
    partial class ReportParameterControl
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
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			this.groupParameter = new Infragistics.Win.Misc.UltraGroupBox();
			this.labelParameter = new Infragistics.Win.Misc.UltraLabel();
			((System.ComponentModel.ISupportInitialize)(this.groupParameter)).BeginInit();
			this.groupParameter.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupParameter
			// 
			this.groupParameter.Controls.Add(this.labelParameter);
			this.groupParameter.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupParameter.Location = new System.Drawing.Point(0, 0);
			this.groupParameter.Name = "groupParameter";
			this.groupParameter.Size = new System.Drawing.Size(350, 35);
			this.groupParameter.TabIndex = 0;
			// 
			// labelParameter
			// 
			appearance1.TextHAlignAsString = "Right";
			appearance1.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			appearance1.TextVAlignAsString = "Middle";
			this.labelParameter.Appearance = appearance1;
			this.labelParameter.Location = new System.Drawing.Point(3, 7);
			this.labelParameter.Name = "labelParameter";
			this.labelParameter.Size = new System.Drawing.Size(150, 20);
			this.labelParameter.TabIndex = 0;
			this.labelParameter.Text = "Parameter Name:";
			this.labelParameter.UseMnemonic = false;
			// 
			// ReportParameterControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.groupParameter);
			this.Name = "ReportParameterControl";
			this.Size = new System.Drawing.Size(350, 35);
			((System.ComponentModel.ISupportInitialize)(this.groupParameter)).EndInit();
			this.groupParameter.ResumeLayout(false);
			this.ResumeLayout(false);

        }
        #endregion
		private Infragistics.Win.Misc.UltraGroupBox groupParameter;
		private Infragistics.Win.Misc.UltraLabel labelParameter;
    }
}
