namespace Protractor.Client.ReportManager.Controls
{
    partial class ReportChartControl : global::System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportChartControl));
            this.chartReportChart = new C1.Win.C1Chart.C1Chart();
            this.tooltipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.tooltipPlaceHolder = new TooltipPlaceHolder();
            ((System.ComponentModel.ISupportInitialize)(this.chartReportChart)).BeginInit();
            this.SuspendLayout();
            // 
            // chartReportChart
            // 
            this.chartReportChart.BackColor = System.Drawing.Color.Transparent;
            this.chartReportChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartReportChart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chartReportChart.Location = new System.Drawing.Point(0, 0);
            this.chartReportChart.Name = "chartReportChart";
            this.chartReportChart.PropBag = resources.GetString("chartReportChart.PropBag");
            this.chartReportChart.Size = new System.Drawing.Size(800, 600);
            this.chartReportChart.TabIndex = 0;
            this.chartReportChart.TabStop = false;
            this.chartReportChart.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chartReportChart_MouseClick);
            this.chartReportChart.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chartReportChart_MouseMove);
            // 
            // tooltipManager
            // 
            this.tooltipManager.ContainingControl = this;
            this.tooltipManager.DisplayStyle = Infragistics.Win.ToolTipDisplayStyle.BalloonTip;
            // 
            // tooltipPlaceHolder
            // 
            this.tooltipPlaceHolder.BackColor = System.Drawing.Color.Transparent;
            this.tooltipPlaceHolder.Location = new System.Drawing.Point(681, 549);
            this.tooltipPlaceHolder.Name = "tooltipPlaceHolder";
            this.tooltipPlaceHolder.Size = new System.Drawing.Size(25, 25);
            this.tooltipPlaceHolder.TabIndex = 1;
            this.tooltipPlaceHolder.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tooltipPlaceHolder_MouseClick);
            // 
            // ReportChartControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tooltipPlaceHolder);
            this.Controls.Add(this.chartReportChart);
            this.Name = "ReportChartControl";
            this.Size = new System.Drawing.Size(800, 600);
            ((System.ComponentModel.ISupportInitialize)(this.chartReportChart)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private C1.Win.C1Chart.C1Chart chartReportChart;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager tooltipManager;
        private TooltipPlaceHolder tooltipPlaceHolder;
    }
}
