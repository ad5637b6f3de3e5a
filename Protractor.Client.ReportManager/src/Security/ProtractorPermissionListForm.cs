/*
 * Shows a read-only dialog listing the permissions in the Permissions property. The Load event
 * calls InitializeUI, which rebuilds the list once, so Permissions must be set before the form is
 * shown. Each permission not marked deleted becomes a row with its value text, its owning
 * principal and its target, placed in a group when it has a group name. The Resize handler keeps
 * the OK button in the bottom-right corner and lets the list fill the space above it.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinListView;

using Protractor.Client.ReportManager.i18n;
using Protractor.Client.ReportManager.Properties;

using Protractor.Shared.Security;

namespace Protractor.Client.ReportManager.Security
{
    public partial class ProtractorPermissionListForm : Common.Toolkit.Windows.EditorForm
    {
        public ProtractorPermissionListForm()
        {
            InitializeComponent();

            i18nHelper.i18nForm(this);

            _persistentFormState = new Common.Toolkit.Windows.PersistentFormState(this, Settings.Default.PersistentFormStateRegistryKey);
        }

        #region Private members
        /// <summary>
        /// Starts as an empty collection, so an unset property gives an empty list. Setting it
        /// after Load does not refresh the rows.
        /// </summary>
        private Permissions _permissions = new Permissions();
        #endregion
        #region Public properties
        public Permissions Permissions
        {
            get { return _permissions; }
            set { _permissions = value; }
        }
        #endregion


        #region Private methods

        private void ProtractorPermissionListForm_Load(object sender, EventArgs e)
        {
            InitializeUI();
        }

        private void ProtractorPermissionListForm_Resize(object sender, EventArgs e)
        {
            // Keeps 12-pixel margins. At the designer's 596x347 client size with a 90x23 button,
            // this gives Left 494 and Top 312. The list then gets width 596-12-12=572 and height
            // 312-12-9=291, which are the designer values.
            this.buttonOK.Left = ClientSize.Width - buttonOK.Width - 12;
            this.buttonOK.Top = ClientSize.Height - buttonOK.Height - 12;
            
            this.listPermissions.Width = ClientSize.Width - this.listPermissions.Left - 12;
            this.listPermissions.Height = this.buttonOK.Top - this.listPermissions.Top - 9;
        }
        
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // The designer gives this button DialogResult.Cancel; a click replaces it with OK.
            this.DialogResult = DialogResult.OK;            
        }

        protected override void InitializeUI()
        {
            DisplayPermissions();
        }

        #endregion

        #region Private helper methods

        private void DisplayPermissions()
        {
            // Clearing items, groups and selection first makes each rebuild start fresh and
            // removes the designer's sample rows.
            listPermissions.Items.Clear();
            listPermissions.Groups.Clear();
            listPermissions.SelectedItems.Clear();

            foreach (Permission permission in Permissions.ItemCollection)
            {
                if (!permission.Header.IsDataDeleted)
                {
                    UltraListViewItem item = new UltraListViewItem(permission.ID.ToString());
                    listPermissions.Items.Add(item);
                    item.Appearance.Image = Resources.Scroll_16;
                    item.SubItems["Value"].Value = PermissionHelper.GetPermissionValueText(permission);
                    if (permission.OwnerPrincipal != null)
                    {
                        item.SubItems["Source"].Value = permission.OwnerPrincipal.Name;
                    }
                    else
                    {
                        item.SubItems["Source"].Value = string.Empty;
                    }
                    // Row text joins the permission name and its target, e.g. "Report: Report A".
                    item.Value = PermissionHelper.GetPermissionName(permission) + ": " + permission.TargetDisplayText;
                    item.Tag = permission;

                    if (!string.IsNullOrEmpty(permission.GroupName))
                    {
                        // Groups are keyed by GroupName and created on their first permission.
                        // Later permissions with the same name reuse that group.
                        if (!listPermissions.Groups.Exists(permission.GroupName))
                        {
                            UltraListViewGroup group = new UltraListViewGroup();
                            group.Key = permission.GroupName;
                            group.Text = PermissionHelper.GetPermissionGroupName(permission);
                            listPermissions.Groups.Add(group);
                            item.Group = group;
                        }
                        else
                        {
                            item.Group = listPermissions.Groups[permission.GroupName];
                        }
                    }
                }
            }

            listPermissions.Groups.Sort(Sorting.Ascending);
            listPermissions.MainColumn.Sorting = Sorting.Ascending;

            // Sizes the Source column to fit its header and all items, then keeps it at least 100
            // pixels wide.
            listPermissions.SubItemColumns["Source"].PerformAutoResize(listPermissions.SubItemColumns["Source"].AutoSizeMode);
            if (listPermissions.SubItemColumns["Source"].Width < 100)
            {
                listPermissions.SubItemColumns["Source"].Width = 100;
            }
        }

        #endregion
    }
}
