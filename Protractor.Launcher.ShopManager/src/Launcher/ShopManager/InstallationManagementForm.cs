/*
 * Lets the user remove an installed client version. On load it fills the list view from
 * LauncherHelper's sorted installations and tags each row with its ClientInstallation. Remove is
 * enabled only while a row is selected. After a confirmed removal the list is reloaded, whether or
 * not the removal worked. The row Tag is the only link between what is shown and what gets
 * removed.
 */
using System;
using System.Windows.Forms;

using Protractor.AutoUpdater.Shared;
using Protractor.Launcher.ShopManager.Helper;

namespace Protractor.Launcher.ShopManager
{
    /// <summary>
    /// Lists the client installations on this machine and removes the one the user picks.
    /// </summary>
    public partial class InstallationManagementForm : Form
    {
        #region Constructors

        public InstallationManagementForm()
        {
            InitializeComponent();

            // The Quarovel application type keeps the form's default icon; every other type gets
            // the Protractor icon.
            if (Program.ApplicationType != "Quarovel")
                this.Icon = Properties.Resources.ProtractorIcon;
        }

        #endregion

        #region Event Handlers

        private void InstallationManagementForm_Load(object sender, EventArgs e)
        {
            this.LoadInstallations();
        }

        private void listInstallations_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.buttonRemove.Enabled = this.listInstallations.SelectedItems.Count > 0;
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            // The list is single-select, so item 0 is the chosen row. This guard covers a click
            // with nothing selected.
            if (this.listInstallations.SelectedItems.Count <= 0)
                return;

            ClientInstallation clientInstallation = (ClientInstallation)this.listInstallations.SelectedItems[0].Tag;
            // Button2 makes No the default, so pressing Enter does not remove anything.
            if (MessageBox.Show(this,
                string.Format("Are you sure you want to remove version {0}?", clientInstallation.Version),
                this.Text,
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                return;

            if (!LauncherHelper.RemoveClientInstallation(clientInstallation))
                MessageBox.Show(this, string.Format("Unable to remove version {0}!", clientInstallation.Version), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

            // Reloads even after a failed removal, so the list shows what is on disk and Remove is
            // disabled again.
            this.LoadInstallations();
        }

        #endregion

        #region Private Operation Helpers

        /// <summary>
        /// Used to (re)load the list of client installations...
        /// </summary>
        private void LoadInstallations()
        {
            ClientInstallations clientInstallations = LauncherHelper.LoadClientInstallations();
            clientInstallations.Sort();

            // BeginUpdate and EndUpdate keep the list from repainting once for every added row.
            this.listInstallations.BeginUpdate();
            this.listInstallations.Items.Clear();
            foreach (ClientInstallation clientInstallation in clientInstallations.ItemCollection)
            {
                // Values follow the column order Version, Folder, Last Launched. A LastLaunched of
                // DateTime.MinValue shows as blank; any other time uses the culture's short "g"
                // format.
                ListViewItem item = new ListViewItem(new string[] {
                    clientInstallation.Version,
                    clientInstallation.Path,
                    clientInstallation.LastLaunched == DateTime.MinValue ? string.Empty : clientInstallation.LastLaunched.ToString("g") });
                item.Tag = clientInstallation;
                this.listInstallations.Items.Add(item);
            }
            this.listInstallations.EndUpdate();

            // Clearing the items drops the selection, so Remove stays off until a row is picked
            // again.
            this.buttonRemove.Enabled = false;
        }

        #endregion

        #region Private Designer Entries

        private ListView listInstallations;
        private ColumnHeader columnVersion;
        private ColumnHeader columnPath;
        private ColumnHeader columnLastLaunched;
        private Button buttonRemove;
        private Button buttonClose;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.listInstallations = new System.Windows.Forms.ListView();
            this.columnVersion = new System.Windows.Forms.ColumnHeader();
            this.columnPath = new System.Windows.Forms.ColumnHeader();
            this.columnLastLaunched = new System.Windows.Forms.ColumnHeader();
            this.buttonRemove = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listInstallations
            // 
            this.listInstallations.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.listInstallations.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnVersion,
            this.columnPath,
            this.columnLastLaunched});
            this.listInstallations.FullRowSelect = true;
            this.listInstallations.HideSelection = false;
            this.listInstallations.Location = new System.Drawing.Point(12, 12);
            this.listInstallations.MultiSelect = false;
            this.listInstallations.Name = "listInstallations";
            this.listInstallations.Size = new System.Drawing.Size(440, 200);
            this.listInstallations.TabIndex = 0;
            this.listInstallations.View = System.Windows.Forms.View.Details;
            this.listInstallations.SelectedIndexChanged += new System.EventHandler(this.listInstallations_SelectedIndexChanged);
            // 
            // columnVersion
            // 
            this.columnVersion.Text = "Version";
            this.columnVersion.Width = 110;
            // 
            // columnPath
            // 
            this.columnPath.Text = "Folder";
            this.columnPath.Width = 150;
            // 
            // columnLastLaunched
            // 
            this.columnLastLaunched.Text = "Last Launched";
            this.columnLastLaunched.Width = 160;
            // 
            // buttonRemove
            // 
            this.buttonRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRemove.Enabled = false;
            this.buttonRemove.Location = new System.Drawing.Point(266, 222);
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Size = new System.Drawing.Size(90, 28);
            this.buttonRemove.TabIndex = 1;
            this.buttonRemove.Text = "&Remove";
            this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Location = new System.Drawing.Point(362, 222);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(90, 28);
            this.buttonClose.TabIndex = 2;
            this.buttonClose.Text = "&Close";
            // 
            // InstallationManagementForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(241)))), ((int)(((byte)(251)))));
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(464, 262);
            this.Controls.Add(this.listInstallations);
            this.Controls.Add(this.buttonRemove);
            this.Controls.Add(this.buttonClose);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InstallationManagementForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Shop Manager Installations";
            this.Load += new System.EventHandler(this.InstallationManagementForm_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
