namespace Protractor.Connection.Test
{
    partial class MainForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.textResult = new System.Windows.Forms.TextBox();
            this.buttonTest = new System.Windows.Forms.Button();
            this.labelDns = new System.Windows.Forms.Label();
            this.pictureDns1 = new System.Windows.Forms.PictureBox();
            this.panelDns = new System.Windows.Forms.Panel();
            this.labelDnsStatus = new System.Windows.Forms.LinkLabel();
            this.pictureDns2 = new System.Windows.Forms.PictureBox();
            this.panelPing = new System.Windows.Forms.Panel();
            this.labelPingStatus = new System.Windows.Forms.LinkLabel();
            this.labelPing = new System.Windows.Forms.Label();
            this.picturePing2 = new System.Windows.Forms.PictureBox();
            this.picturePing1 = new System.Windows.Forms.PictureBox();
            this.panelTraceRoute = new System.Windows.Forms.Panel();
            this.labelTraceRouteStatus = new System.Windows.Forms.LinkLabel();
            this.labelTraceRoute = new System.Windows.Forms.Label();
            this.pictureTraceRoute1 = new System.Windows.Forms.PictureBox();
            this.panelHttp = new System.Windows.Forms.Panel();
            this.labelHttpStatus = new System.Windows.Forms.LinkLabel();
            this.labelHttp = new System.Windows.Forms.Label();
            this.pictureHttp4 = new System.Windows.Forms.PictureBox();
            this.pictureHttp3 = new System.Windows.Forms.PictureBox();
            this.pictureHttp2 = new System.Windows.Forms.PictureBox();
            this.pictureHttp1 = new System.Windows.Forms.PictureBox();
            this.panelTcp = new System.Windows.Forms.Panel();
            this.labelTcpStatus = new System.Windows.Forms.LinkLabel();
            this.labelTcp = new System.Windows.Forms.Label();
            this.pictureTcp2 = new System.Windows.Forms.PictureBox();
            this.pictureTcp1 = new System.Windows.Forms.PictureBox();
            this.panelApi = new System.Windows.Forms.Panel();
            this.labelApiStatus = new System.Windows.Forms.LinkLabel();
            this.labelApi = new System.Windows.Forms.Label();
            this.pictureApi2 = new System.Windows.Forms.PictureBox();
            this.pictureApi1 = new System.Windows.Forms.PictureBox();
            this.labelMessage = new System.Windows.Forms.Label();
            this.panelEditor = new System.Windows.Forms.Panel();
            this.progressTest = new System.Windows.Forms.ProgressBar();
            this.toolTipTestResult = new System.Windows.Forms.ToolTip(this.components);
            this.buttonDetails = new System.Windows.Forms.Button();
            this.panelAction = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureDns1)).BeginInit();
            this.panelDns.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureDns2)).BeginInit();
            this.panelPing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picturePing2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picturePing1)).BeginInit();
            this.panelTraceRoute.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTraceRoute1)).BeginInit();
            this.panelHttp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHttp4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHttp3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHttp2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHttp1)).BeginInit();
            this.panelTcp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTcp2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTcp1)).BeginInit();
            this.panelApi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureApi2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureApi1)).BeginInit();
            this.panelEditor.SuspendLayout();
            this.panelAction.SuspendLayout();
            this.SuspendLayout();
            // 
            // textResult
            // 
            this.textResult.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textResult.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.textResult.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textResult.Location = new System.Drawing.Point(9, 262);
            this.textResult.Multiline = true;
            this.textResult.Name = "textResult";
            this.textResult.ReadOnly = true;
            this.textResult.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textResult.Size = new System.Drawing.Size(563, 250);
            this.textResult.TabIndex = 7;
            // 
            // buttonTest
            // 
            this.buttonTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonTest.Location = new System.Drawing.Point(472, 6);
            this.buttonTest.Name = "buttonTest";
            this.buttonTest.Size = new System.Drawing.Size(100, 26);
            this.buttonTest.TabIndex = 0;
            this.buttonTest.Text = "&Test";
            this.buttonTest.UseVisualStyleBackColor = true;
            this.buttonTest.Click += new System.EventHandler(this.buttonTest_Click);
            // 
            // labelDns
            // 
            this.labelDns.Location = new System.Drawing.Point(3, 4);
            this.labelDns.Name = "labelDns";
            this.labelDns.Size = new System.Drawing.Size(250, 19);
            this.labelDns.TabIndex = 0;
            this.labelDns.Text = "Hostname resolution";
            // 
            // pictureDns1
            // 
            this.pictureDns1.BackColor = System.Drawing.Color.LightGreen;
            this.pictureDns1.Location = new System.Drawing.Point(259, 1);
            this.pictureDns1.Name = "pictureDns1";
            this.pictureDns1.Size = new System.Drawing.Size(24, 24);
            this.pictureDns1.TabIndex = 3;
            this.pictureDns1.TabStop = false;
            // 
            // panelDns
            // 
            this.panelDns.Controls.Add(this.labelDnsStatus);
            this.panelDns.Controls.Add(this.labelDns);
            this.panelDns.Controls.Add(this.pictureDns2);
            this.panelDns.Controls.Add(this.pictureDns1);
            this.panelDns.Location = new System.Drawing.Point(9, 70);
            this.panelDns.Name = "panelDns";
            this.panelDns.Size = new System.Drawing.Size(563, 26);
            this.panelDns.TabIndex = 1;
            // 
            // labelDnsStatus
            // 
            this.labelDnsStatus.LinkColor = System.Drawing.Color.Black;
            this.labelDnsStatus.Location = new System.Drawing.Point(434, 4);
            this.labelDnsStatus.Name = "labelDnsStatus";
            this.labelDnsStatus.Size = new System.Drawing.Size(100, 17);
            this.labelDnsStatus.TabIndex = 4;
            this.labelDnsStatus.TabStop = true;
            this.labelDnsStatus.Text = "In Progress";
            // 
            // pictureDns2
            // 
            this.pictureDns2.BackColor = System.Drawing.Color.LightGreen;
            this.pictureDns2.Location = new System.Drawing.Point(289, 1);
            this.pictureDns2.Name = "pictureDns2";
            this.pictureDns2.Size = new System.Drawing.Size(24, 24);
            this.pictureDns2.TabIndex = 3;
            this.pictureDns2.TabStop = false;
            // 
            // panelPing
            // 
            this.panelPing.Controls.Add(this.labelPingStatus);
            this.panelPing.Controls.Add(this.labelPing);
            this.panelPing.Controls.Add(this.picturePing2);
            this.panelPing.Controls.Add(this.picturePing1);
            this.panelPing.Location = new System.Drawing.Point(9, 102);
            this.panelPing.Name = "panelPing";
            this.panelPing.Size = new System.Drawing.Size(563, 26);
            this.panelPing.TabIndex = 2;
            // 
            // labelPingStatus
            // 
            this.labelPingStatus.LinkColor = System.Drawing.Color.Black;
            this.labelPingStatus.Location = new System.Drawing.Point(434, 4);
            this.labelPingStatus.Name = "labelPingStatus";
            this.labelPingStatus.Size = new System.Drawing.Size(100, 17);
            this.labelPingStatus.TabIndex = 1;
            this.labelPingStatus.TabStop = true;
            this.labelPingStatus.Text = "In Progress";
            // 
            // labelPing
            // 
            this.labelPing.Location = new System.Drawing.Point(3, 4);
            this.labelPing.Name = "labelPing";
            this.labelPing.Size = new System.Drawing.Size(250, 17);
            this.labelPing.TabIndex = 0;
            this.labelPing.Text = "Ping";
            // 
            // picturePing2
            // 
            this.picturePing2.BackColor = System.Drawing.Color.LightGreen;
            this.picturePing2.Location = new System.Drawing.Point(289, 1);
            this.picturePing2.Name = "picturePing2";
            this.picturePing2.Size = new System.Drawing.Size(24, 24);
            this.picturePing2.TabIndex = 3;
            this.picturePing2.TabStop = false;
            // 
            // picturePing1
            // 
            this.picturePing1.BackColor = System.Drawing.Color.LightGreen;
            this.picturePing1.Location = new System.Drawing.Point(259, 1);
            this.picturePing1.Name = "picturePing1";
            this.picturePing1.Size = new System.Drawing.Size(24, 24);
            this.picturePing1.TabIndex = 3;
            this.picturePing1.TabStop = false;
            // 
            // panelTraceRoute
            // 
            this.panelTraceRoute.Controls.Add(this.labelTraceRouteStatus);
            this.panelTraceRoute.Controls.Add(this.labelTraceRoute);
            this.panelTraceRoute.Controls.Add(this.pictureTraceRoute1);
            this.panelTraceRoute.Location = new System.Drawing.Point(9, 134);
            this.panelTraceRoute.Name = "panelTraceRoute";
            this.panelTraceRoute.Size = new System.Drawing.Size(563, 26);
            this.panelTraceRoute.TabIndex = 3;
            // 
            // labelTraceRouteStatus
            // 
            this.labelTraceRouteStatus.LinkColor = System.Drawing.Color.Black;
            this.labelTraceRouteStatus.Location = new System.Drawing.Point(434, 4);
            this.labelTraceRouteStatus.Name = "labelTraceRouteStatus";
            this.labelTraceRouteStatus.Size = new System.Drawing.Size(100, 17);
            this.labelTraceRouteStatus.TabIndex = 1;
            this.labelTraceRouteStatus.TabStop = true;
            this.labelTraceRouteStatus.Text = "In Progress";
            // 
            // labelTraceRoute
            // 
            this.labelTraceRoute.Location = new System.Drawing.Point(3, 4);
            this.labelTraceRoute.Name = "labelTraceRoute";
            this.labelTraceRoute.Size = new System.Drawing.Size(250, 17);
            this.labelTraceRoute.TabIndex = 0;
            this.labelTraceRoute.Text = "Routing";
            // 
            // pictureTraceRoute1
            // 
            this.pictureTraceRoute1.BackColor = System.Drawing.Color.LightGreen;
            this.pictureTraceRoute1.Location = new System.Drawing.Point(259, 0);
            this.pictureTraceRoute1.Name = "pictureTraceRoute1";
            this.pictureTraceRoute1.Size = new System.Drawing.Size(24, 24);
            this.pictureTraceRoute1.TabIndex = 3;
            this.pictureTraceRoute1.TabStop = false;
            // 
            // panelHttp
            // 
            this.panelHttp.Controls.Add(this.labelHttpStatus);
            this.panelHttp.Controls.Add(this.labelHttp);
            this.panelHttp.Controls.Add(this.pictureHttp4);
            this.panelHttp.Controls.Add(this.pictureHttp3);
            this.panelHttp.Controls.Add(this.pictureHttp2);
            this.panelHttp.Controls.Add(this.pictureHttp1);
            this.panelHttp.Location = new System.Drawing.Point(9, 166);
            this.panelHttp.Name = "panelHttp";
            this.panelHttp.Size = new System.Drawing.Size(563, 26);
            this.panelHttp.TabIndex = 4;
            // 
            // labelHttpStatus
            // 
            this.labelHttpStatus.LinkColor = System.Drawing.Color.Black;
            this.labelHttpStatus.Location = new System.Drawing.Point(434, 4);
            this.labelHttpStatus.Name = "labelHttpStatus";
            this.labelHttpStatus.Size = new System.Drawing.Size(100, 17);
            this.labelHttpStatus.TabIndex = 1;
            this.labelHttpStatus.TabStop = true;
            this.labelHttpStatus.Text = "In Progress";
            // 
            // labelHttp
            // 
            this.labelHttp.Location = new System.Drawing.Point(3, 4);
            this.labelHttp.Name = "labelHttp";
            this.labelHttp.Size = new System.Drawing.Size(250, 17);
            this.labelHttp.TabIndex = 0;
            this.labelHttp.Text = "Web / HTTP access";
            // 
            // pictureHttp4
            // 
            this.pictureHttp4.BackColor = System.Drawing.Color.LightGreen;
            this.pictureHttp4.Location = new System.Drawing.Point(349, 1);
            this.pictureHttp4.Name = "pictureHttp4";
            this.pictureHttp4.Size = new System.Drawing.Size(24, 24);
            this.pictureHttp4.TabIndex = 3;
            this.pictureHttp4.TabStop = false;
            // 
            // pictureHttp3
            // 
            this.pictureHttp3.BackColor = System.Drawing.Color.LightSalmon;
            this.pictureHttp3.Location = new System.Drawing.Point(319, 1);
            this.pictureHttp3.Name = "pictureHttp3";
            this.pictureHttp3.Size = new System.Drawing.Size(24, 24);
            this.pictureHttp3.TabIndex = 3;
            this.pictureHttp3.TabStop = false;
            // 
            // pictureHttp2
            // 
            this.pictureHttp2.BackColor = System.Drawing.Color.Bisque;
            this.pictureHttp2.Location = new System.Drawing.Point(289, 1);
            this.pictureHttp2.Name = "pictureHttp2";
            this.pictureHttp2.Size = new System.Drawing.Size(24, 24);
            this.pictureHttp2.TabIndex = 3;
            this.pictureHttp2.TabStop = false;
            // 
            // pictureHttp1
            // 
            this.pictureHttp1.BackColor = System.Drawing.Color.LightGreen;
            this.pictureHttp1.Location = new System.Drawing.Point(259, 1);
            this.pictureHttp1.Name = "pictureHttp1";
            this.pictureHttp1.Size = new System.Drawing.Size(24, 24);
            this.pictureHttp1.TabIndex = 3;
            this.pictureHttp1.TabStop = false;
            // 
            // panelTcp
            // 
            this.panelTcp.Controls.Add(this.labelTcpStatus);
            this.panelTcp.Controls.Add(this.labelTcp);
            this.panelTcp.Controls.Add(this.pictureTcp2);
            this.panelTcp.Controls.Add(this.pictureTcp1);
            this.panelTcp.Location = new System.Drawing.Point(9, 198);
            this.panelTcp.Name = "panelTcp";
            this.panelTcp.Size = new System.Drawing.Size(563, 26);
            this.panelTcp.TabIndex = 5;
            // 
            // labelTcpStatus
            // 
            this.labelTcpStatus.LinkColor = System.Drawing.Color.Black;
            this.labelTcpStatus.Location = new System.Drawing.Point(434, 4);
            this.labelTcpStatus.Name = "labelTcpStatus";
            this.labelTcpStatus.Size = new System.Drawing.Size(100, 17);
            this.labelTcpStatus.TabIndex = 1;
            this.labelTcpStatus.TabStop = true;
            this.labelTcpStatus.Text = "In Progress";
            // 
            // labelTcp
            // 
            this.labelTcp.Location = new System.Drawing.Point(3, 4);
            this.labelTcp.Name = "labelTcp";
            this.labelTcp.Size = new System.Drawing.Size(250, 17);
            this.labelTcp.TabIndex = 0;
            this.labelTcp.Text = "TCP connection";
            // 
            // pictureTcp2
            // 
            this.pictureTcp2.BackColor = System.Drawing.Color.LightGreen;
            this.pictureTcp2.Location = new System.Drawing.Point(289, 1);
            this.pictureTcp2.Name = "pictureTcp2";
            this.pictureTcp2.Size = new System.Drawing.Size(24, 24);
            this.pictureTcp2.TabIndex = 3;
            this.pictureTcp2.TabStop = false;
            // 
            // pictureTcp1
            // 
            this.pictureTcp1.BackColor = System.Drawing.Color.LightGreen;
            this.pictureTcp1.Location = new System.Drawing.Point(259, 1);
            this.pictureTcp1.Name = "pictureTcp1";
            this.pictureTcp1.Size = new System.Drawing.Size(24, 24);
            this.pictureTcp1.TabIndex = 3;
            this.pictureTcp1.TabStop = false;
            // 
            // panelApi
            // 
            this.panelApi.Controls.Add(this.labelApiStatus);
            this.panelApi.Controls.Add(this.labelApi);
            this.panelApi.Controls.Add(this.pictureApi2);
            this.panelApi.Controls.Add(this.pictureApi1);
            this.panelApi.Location = new System.Drawing.Point(9, 230);
            this.panelApi.Name = "panelApi";
            this.panelApi.Size = new System.Drawing.Size(563, 26);
            this.panelApi.TabIndex = 6;
            // 
            // labelApiStatus
            // 
            this.labelApiStatus.LinkColor = System.Drawing.Color.Black;
            this.labelApiStatus.Location = new System.Drawing.Point(434, 4);
            this.labelApiStatus.Name = "labelApiStatus";
            this.labelApiStatus.Size = new System.Drawing.Size(100, 17);
            this.labelApiStatus.TabIndex = 1;
            this.labelApiStatus.TabStop = true;
            this.labelApiStatus.Text = "In Progress";
            // 
            // labelApi
            // 
            this.labelApi.Location = new System.Drawing.Point(3, 4);
            this.labelApi.Name = "labelApi";
            this.labelApi.Size = new System.Drawing.Size(250, 17);
            this.labelApi.TabIndex = 0;
            this.labelApi.Text = "API call";
            // 
            // pictureApi2
            // 
            this.pictureApi2.BackColor = System.Drawing.Color.LightGreen;
            this.pictureApi2.Location = new System.Drawing.Point(289, 1);
            this.pictureApi2.Name = "pictureApi2";
            this.pictureApi2.Size = new System.Drawing.Size(24, 24);
            this.pictureApi2.TabIndex = 3;
            this.pictureApi2.TabStop = false;
            // 
            // pictureApi1
            // 
            this.pictureApi1.BackColor = System.Drawing.Color.LightGreen;
            this.pictureApi1.Location = new System.Drawing.Point(259, 1);
            this.pictureApi1.Name = "pictureApi1";
            this.pictureApi1.Size = new System.Drawing.Size(24, 24);
            this.pictureApi1.TabIndex = 3;
            this.pictureApi1.TabStop = false;
            // 
            // labelMessage
            // 
            this.labelMessage.Location = new System.Drawing.Point(12, 12);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(560, 55);
            this.labelMessage.TabIndex = 0;
            this.labelMessage.Text = "Click on the 'Test' button bellow to begin a series of tests that may aid in determining network connectivity issue(s).";
            // 
            // panelEditor
            // 
            this.panelEditor.AutoScroll = true;
            this.panelEditor.Controls.Add(this.labelMessage);
            this.panelEditor.Controls.Add(this.panelApi);
            this.panelEditor.Controls.Add(this.textResult);
            this.panelEditor.Controls.Add(this.panelDns);
            this.panelEditor.Controls.Add(this.panelTcp);
            this.panelEditor.Controls.Add(this.panelPing);
            this.panelEditor.Controls.Add(this.panelHttp);
            this.panelEditor.Controls.Add(this.panelTraceRoute);
            this.panelEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEditor.Location = new System.Drawing.Point(0, 0);
            this.panelEditor.Name = "panelEditor";
            this.panelEditor.Size = new System.Drawing.Size(584, 523);
            this.panelEditor.TabIndex = 0;
            // 
            // progressTest
            // 
            this.progressTest.Location = new System.Drawing.Point(15, 9);
            this.progressTest.Name = "progressTest";
            this.progressTest.Size = new System.Drawing.Size(247, 20);
            this.progressTest.TabIndex = 2;
            this.progressTest.Value = 50;
            this.progressTest.Visible = false;
            // 
            // buttonDetails
            // 
            this.buttonDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDetails.Location = new System.Drawing.Point(366, 6);
            this.buttonDetails.Name = "buttonDetails";
            this.buttonDetails.Size = new System.Drawing.Size(100, 26);
            this.buttonDetails.TabIndex = 1;
            this.buttonDetails.Text = "Details";
            this.buttonDetails.UseVisualStyleBackColor = true;
            this.buttonDetails.Click += new System.EventHandler(this.buttonDetails_Click);
            // 
            // panelAction
            // 
            this.panelAction.Controls.Add(this.progressTest);
            this.panelAction.Controls.Add(this.buttonTest);
            this.panelAction.Controls.Add(this.buttonDetails);
            this.panelAction.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelAction.Location = new System.Drawing.Point(0, 523);
            this.panelAction.Name = "panelAction";
            this.panelAction.Size = new System.Drawing.Size(584, 38);
            this.panelAction.TabIndex = 1;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(584, 561);
            this.Controls.Add(this.panelEditor);
            this.Controls.Add(this.panelAction);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 200);
            this.Name = "MainForm";
            this.Text = "Connection Test";
            ((System.ComponentModel.ISupportInitialize)(this.pictureDns1)).EndInit();
            this.panelDns.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureDns2)).EndInit();
            this.panelPing.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picturePing2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picturePing1)).EndInit();
            this.panelTraceRoute.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureTraceRoute1)).EndInit();
            this.panelHttp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureHttp4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHttp3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHttp2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHttp1)).EndInit();
            this.panelTcp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureTcp2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTcp1)).EndInit();
            this.panelApi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureApi2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureApi1)).EndInit();
            this.panelEditor.ResumeLayout(false);
            this.panelEditor.PerformLayout();
            this.panelAction.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TextBox textResult;
        private System.Windows.Forms.Button buttonTest;
        private System.Windows.Forms.Label labelDns;
        private System.Windows.Forms.PictureBox pictureDns1;
        private System.Windows.Forms.Panel panelDns;
        private System.Windows.Forms.PictureBox pictureDns2;
        private System.Windows.Forms.Panel panelPing;
        private System.Windows.Forms.Label labelPing;
        private System.Windows.Forms.PictureBox picturePing2;
        private System.Windows.Forms.PictureBox picturePing1;
        private System.Windows.Forms.Panel panelTraceRoute;
        private System.Windows.Forms.Label labelTraceRoute;
        private System.Windows.Forms.PictureBox pictureTraceRoute1;
        private System.Windows.Forms.Panel panelHttp;
        private System.Windows.Forms.Label labelHttp;
        private System.Windows.Forms.PictureBox pictureHttp1;
        private System.Windows.Forms.PictureBox pictureHttp4;
        private System.Windows.Forms.PictureBox pictureHttp3;
        private System.Windows.Forms.PictureBox pictureHttp2;
        private System.Windows.Forms.Panel panelTcp;
        private System.Windows.Forms.Label labelTcp;
        private System.Windows.Forms.PictureBox pictureTcp1;
        private System.Windows.Forms.Panel panelApi;
        private System.Windows.Forms.Label labelApi;
        private System.Windows.Forms.PictureBox pictureApi1;
        private System.Windows.Forms.LinkLabel labelDnsStatus;
        private System.Windows.Forms.LinkLabel labelPingStatus;
        private System.Windows.Forms.LinkLabel labelTraceRouteStatus;
        private System.Windows.Forms.LinkLabel labelHttpStatus;
        private System.Windows.Forms.LinkLabel labelTcpStatus;
        private System.Windows.Forms.LinkLabel labelApiStatus;
        private System.Windows.Forms.Label labelMessage;
        private System.Windows.Forms.Panel panelEditor;
        private System.Windows.Forms.ToolTip toolTipTestResult;
        private System.Windows.Forms.Button buttonDetails;
        private System.Windows.Forms.ProgressBar progressTest;
        private System.Windows.Forms.Panel panelAction;
        private System.Windows.Forms.PictureBox pictureTcp2;
        private System.Windows.Forms.PictureBox pictureApi2;
    }
}
