/*
 * Edits one security principal, a user or a role: its name and description, its password, Windows
 * and scanned credentials, its role memberships and its permissions. The caller fills Principal,
 * Credentials, Roles, Permissions, RolesAll, APIClient and the other properties before showing the
 * form. The Load handler copies them into the controls and draws a bar code of the principal's ID.
 * Role and permission edits change the caller's collections at once through dirty flags, and
 * Cancel does nothing to revert them. Credential edits stay in three private fields until OK runs
 * Apply, which validates, rebuilds the credential collection, sends the whole identity through the
 * API client and closes the dialog only on success.
 */
using System;
using System.IO;
using System.Text;
using System.Drawing;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Security.Cryptography;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.Misc;
using Protractor.Client.ReportManager.API;
using Protractor.Client.ReportManager.i18n;
using Protractor.Shared.Security;
using Protractor.Common.Toolkit.Security;
using Protractor.Common.Toolkit.Windows;
using Protractor.Common.Toolkit.Data;

namespace Protractor.Client.ReportManager.Security
{
	/// <summary>
	/// Runs as a modal dialog: buttonOK sets DialogResult only after Apply succeeds, while
	/// buttonCancel also carries DialogResult.Cancel from the designer.
	/// </summary>
	public class ProtractorPrincipalEditorForm : Form
	{
		/// <summary>
		/// Working credential of each kind, loaded from Credentials in InitializeUI. The Clear
		/// buttons null the Windows and scanned ones, and the Browse and Scan dialogs create them
		/// when missing. Apply adds whichever are non-null back into Credentials.
		/// </summary>
		private Credential _passwordCredential;
		private Credential _windowsCredential;
		private Credential _scannedCredential;

		/// <summary>
		/// Used by AddRole for the administrator flags and role lookups, and by Apply to send the
		/// update.
		/// </summary>
		private ProtractorAPIClient _apiClient;

		/// <summary>
		/// Handed unchanged to the permission wizard in AddPermission.
		/// </summary>
		private ProtractorSecurityPermissionCreateTargetBrowser _createTargetBrowserDelegate;

		/// <summary>
		/// Pixel width at which the Code 128 set A image of the ID could be drawn. It stays 0 when
		/// no width up to 1025 worked, and ExportScannerBarcode then refuses to export.
		/// </summary>
		private int _barCodeWidth;

		/// <summary>
		/// Passed to the permission wizard; starts as an empty list.
		/// </summary>
		private List<string> _applicableServiceModules = new List<string>();

		/// <summary>
		/// Default empty objects let the form load even when the caller sets none of them; Apply
		/// mutates whichever instances are set when it runs.
		/// </summary>
		private Principal _principal = new Principal();
		private Credentials _credentials = new Credentials();
		private Principals _roles = new Principals();
		private Permissions _permissinos = new Permissions();

		/// <summary>
		/// Full set of roles offered by the role picker in AddRole.
		/// </summary>
		private Principals _rolesAll = new Principals();

		private System.ComponentModel.IContainer components = null;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl tabPrincipal;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage tabPageShared;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageGeneral;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageRoles;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPagePermissions;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageWindows;
		private Infragistics.Win.Misc.UltraButton buttonCancel;
		private Infragistics.Win.Misc.UltraButton buttonOK;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor textName;
		private Infragistics.Win.Misc.UltraLabel labelPrincipalType;
		private System.Windows.Forms.PictureBox pictureIcon;
		private Infragistics.Win.Misc.UltraLabel labelDescription;
		private Infragistics.Win.Misc.UltraLabel labelName;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor textDescription;
		private Infragistics.Win.UltraWinListView.UltraListView listRoles;
		private Infragistics.Win.Misc.UltraLabel labelRoles;
		private Infragistics.Win.Misc.UltraGroupBox groupWindowsAuthentication;
		private Infragistics.Win.Misc.UltraLabel labelWindowsAccountName;
		private Infragistics.Win.Misc.UltraLabel labelWindowsAccountSID;
		private Infragistics.Win.Misc.UltraLabel labelWindowsAccountSIDValue;
		private Infragistics.Win.Misc.UltraLabel labelWindowsAccountNameValue;
		private Infragistics.Win.Misc.UltraButton buttonWindowsAccountBrowse;
		private Infragistics.Win.Misc.UltraButton buttonWindowsAccountClear;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageScanner;
		private Infragistics.Win.Misc.UltraGroupBox groupScannerAuthentication;
		private Infragistics.Win.Misc.UltraButton buttonScannerDataClear;
		private Infragistics.Win.Misc.UltraButton buttonScannerScan;
		private Infragistics.Win.Misc.UltraLabel labelScannerBarCode;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor textScannerData;
		private Infragistics.Win.Misc.UltraButton buttonScannerBarCodeExport;
		private Infragistics.Win.Misc.UltraLabel labelScannerData;
		private Infragistics.Win.Misc.UltraButton buttonRoleRemove;
		private Infragistics.Win.Misc.UltraButton buttonRoleAdd;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageSecurity;
		private Infragistics.Win.Misc.UltraGroupBox groupPasswordAuthentication;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor textPasswordConfirmPassword;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor textPasswordNewPassword;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor textPasswordUserName;
		private Infragistics.Win.Misc.UltraLabel labelPasswordConfirmPassword;
		private Infragistics.Win.Misc.UltraLabel labelPasswordNewPassword;
		private Infragistics.Win.Misc.UltraLabel labelPasswordUserName;
		private Infragistics.Win.Misc.UltraButton buttonPermissionRemove;
		private Infragistics.Win.Misc.UltraButton buttonPermissionAdd;
		private Infragistics.Win.UltraWinListView.UltraListView listPermissions;
		private Infragistics.Win.Misc.UltraLabel labelPermissions;
		private Infragistics.Win.Misc.UltraButton buttonViewConsolidatedPermissions;
		private System.Windows.Forms.PictureBox pictureBarcode;

		public ProtractorPrincipalEditorForm()
		{
			InitializeComponent();
			// Runs after InitializeComponent so the controls it works on already exist;
			// InitializeUI later overwrites the designer texts with principal data.
			i18nHelper.i18nForm(this);
		}

		public List<string> ApplicableServiceModules
		{
			get { return _applicableServiceModules; }
			set { _applicableServiceModules = value; }
		}

		public Principal Principal
		{
			get { return _principal; }
			set { _principal = value; }
		}

		public Credentials Credentials
		{
			get { return _credentials; }
			set { _credentials = value; }
		}

		public Principals Roles
		{
			get { return _roles; }
			set { _roles = value; }
		}

		public Permissions Permissions
		{
			get { return _permissinos; }
			set { _permissinos = value; }
		}

		public Principals RolesAll
		{
			get { return _rolesAll; }
			set { _rolesAll = value; }
		}

		/// <summary>
		/// Write-only, and it must be set before AddRole or Apply run, since both dereference it
		/// directly.
		/// </summary>
		public ProtractorAPIClient APIClient
		{
			set { _apiClient = value; }
		}

		public ProtractorSecurityPermissionCreateTargetBrowser CreateTargetBrowserDelegate
		{
			get { return _createTargetBrowserDelegate; }
			set { _createTargetBrowserDelegate = value; }
		}

		private void ProtractorPrincipalEditorForm_Load(object sender, EventArgs e)
		{
			this.InitializeUI();
		}

		private void buttonWindowsAccountBrowse_Click(object sender, EventArgs e)
		{
			this.AssociateWindowsAccount();
		}

		private void buttonWindowsAccountClear_Click(object sender, EventArgs e)
		{
			_windowsCredential = null;
			this.DisplayWindowsCredential(_windowsCredential);
		}

		private void buttonScannerScan_Click(object sender, EventArgs e)
		{
			ScannerScanData();
		}

		private void buttonScannerDataClear_Click(object sender, EventArgs e)
		{
			_scannedCredential = null;
			this.DisplayScannedCredential(_scannedCredential);
		}

		private void buttonScannerBarCodeExport_Click(object sender, EventArgs e)
		{
			ExportScannerBarcode();
		}

		private void buttonRoleAdd_Click(object sender, EventArgs e)
		{
			this.AddRole();
		}

		private void buttonRoleRemove_Click(object sender, EventArgs e)
		{
			this.RemoveRole();
		}

		private void buttonPermissinoAdd_Click(object sender, EventArgs e)
		{
			this.AddPermission();
		}

		private void buttonPermissionRemove_Click(object sender, EventArgs e)
		{
			this.RemovePermission();
		}

		private void buttonViewConsolidatedPermissions_Click(object sender, EventArgs e)
		{
			this.ViewConsolidatedPermissions();
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			// When Apply returns false the dialog stays open, so the user can correct the field it
			// focused.
			if (this.Apply())
			{
				this.DialogResult = DialogResult.OK;
			}
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}

		private void InitializeUI()
		{
			// Principal.Type is compared with the literal strings "User" and "Role". Any other
			// value keeps the designer title and icon and leaves every tab visible.
			if (this.Principal.Type == "User")
			{
				this.Text = UserInterface.Security_User;
				this.labelPrincipalType.Text = UserInterface.Security_User;
				this.pictureIcon.Image = Properties.Resources.User_48;
			}
			else if (this.Principal.Type == "Role")
			{
				this.Text = UserInterface.Security_Role;
				this.labelPrincipalType.Text = UserInterface.Security_Role;
				this.pictureIcon.Image = Properties.Resources.Users_48;
				// A role edits no password, scanned credential or memberships, so those tabs are
				// hidden. Apply likewise skips the password checks and the password credential for
				// non-users. Tabs are found by the keys set in InitializeComponent.
				this.tabPrincipal.Tabs["Security"].Visible = false;
				this.tabPrincipal.Tabs["Scanner"].Visible = false;
				this.tabPrincipal.Tabs["Roles"].Visible = false;
				this.buttonViewConsolidatedPermissions.Visible = false;
			}

			this.textName.Text = this.Principal.Name;
			this.textDescription.Text = this.Principal.Description;

			// The Credentials indexer picks the credential of one kind. Each Display method blanks
			// its fields when the result or its item is null or of another type.
			this._passwordCredential = this.Credentials[Credential.ItemTypeEnum.PasswordCredential];
			this.DisplayPasswordCredential(_passwordCredential);

			this._windowsCredential = this.Credentials[Credential.ItemTypeEnum.WindowsCredential];
			this.DisplayWindowsCredential(_windowsCredential);

			this._scannedCredential = this.Credentials[Credential.ItemTypeEnum.ScannedCredential];
			this.DisplayScannedCredential(_scannedCredential);

			//Find the narrowest bar code image that can be drawn.
			int desiredWidth = 250;
			// Tries widths 250, 275 and so on until DrawCode128A stops throwing. A failure at 1000
			// widens to 1025, and a failure there passes the >1000 check, clears the image and
			// leaves _barCodeWidth at 0. That makes 32 attempts at most.
			while (_barCodeWidth <= 0)
			{
				try
				{
					// The "N" format gives the GUID as 32 hex digits without hyphens. Code 128 set
					// A has no lowercase letters, so the digits are uppercased first.
					pictureBarcode.Image = BarCodeHelper.DrawCode128A(this.Principal.ID.ToString("N").ToUpper(), desiredWidth, this.pictureBarcode.Height);
				}
				catch
				{
					if (desiredWidth > 1000) // Prevent endless loop.
					{
						this.pictureBarcode.Image = null;
						break;
					}

					desiredWidth = desiredWidth + 25; // Widen the image.
					continue;
				}

				// Recording the width ends the loop and enables export, which draws again at this
				// width.
				_barCodeWidth = desiredWidth;
				break;
			}
			
			this.DisplayPrincipalRoles();
			this.DisplayPermissions();
		}

		/// <summary>
		/// Both password boxes are always emptied, so a blank New Password in Apply means the
		/// password stays unchanged; only the user name is shown.
		/// </summary>
		private void DisplayPasswordCredential(Credential credential)
		{
			if (credential != null && credential.Item != null && credential.Item is PasswordCredential)
			{
				this.textPasswordUserName.Text = ((PasswordCredential)credential.Item).UserName;
				this.textPasswordNewPassword.Text = string.Empty;
				this.textPasswordConfirmPassword.Text = string.Empty;
			}
			else
			{
				this.textPasswordUserName.Text = string.Empty;
				this.textPasswordNewPassword.Text = string.Empty;
				this.textPasswordConfirmPassword.Text = string.Empty;
			}
		}

		/// <summary>
		/// Shows the account name, and the identity's ReferenceID in the SID label; blank labels
		/// mean no Windows account is linked.
		/// </summary>
		private void DisplayWindowsCredential(Credential credential)
		{
			if (credential != null && credential.Item != null && credential.Item is WindowsCredential)
			{
				this.labelWindowsAccountNameValue.Text = ((WindowsCredential)credential.Item).Identity.Name;
				this.labelWindowsAccountSIDValue.Text = ((WindowsCredential)credential.Item).Identity.ReferenceID;
			}
			else
			{
				this.labelWindowsAccountNameValue.Text = string.Empty;
				this.labelWindowsAccountSIDValue.Text = string.Empty;
			}
		}

		private void DisplayScannedCredential(Credential credential)
		{
			if (credential != null && credential.Item != null && credential.Item is ScannedCredential)
			{
				this.textScannerData.Text = ((ScannedCredential)credential.Item).Data;
			}
			else
			{
				this.textScannerData.Text = string.Empty;
			}
		}

		/// <summary>
		/// Rebuilds the role list from Roles, skipping entries flagged deleted so a removed role
		/// disappears from view while still being sent on update. Each item is keyed by the role ID
		/// string and tagged with its Principal, which RemoveRole reads back. Administrator roles
		/// show a localized caption instead of their stored name.
		/// </summary>
		private void DisplayPrincipalRoles()
		{
			this.listRoles.Items.Clear();
			foreach (Principal role in this.Roles.ItemCollection)
			{
				if (!role.Header.IsDataDeleted)
				{
					UltraListViewItem item = new UltraListViewItem(role.ID.ToString());
					this.listRoles.Items.Add(item);
					if (role.IsSystemDefined)
					{
						item.Appearance.Image = Properties.Resources.Users_Locked_16;
					}
					else
					{
						item.Appearance.Image = Properties.Resources.Users_16;
					}
					if (role.IsEnterpriseAdministrators)
					{
						item.Value = UserInterface.Security_Principal_Role_Enterprise_Administrators;
					}
					else if (role.IsAdministrators)
					{
						item.Value = UserInterface.Security_Principal_Role_Administrators;
					}
					else
					{
						item.Value = role.Name;
					}
					item.Tag = role;
				}
			}
			// Ascending sort on the displayed text is reapplied after every rebuild.
			this.listRoles.MainColumn.Sorting = Sorting.Ascending;
		}

		/// <summary>
		/// Same pattern as DisplayPrincipalRoles, plus grouping. The first permission with a given
		/// GroupName creates a group keyed by that name, later ones join it, and permissions with
		/// an empty GroupName stay ungrouped.
		/// </summary>
		private void DisplayPermissions()
		{
			this.listPermissions.Items.Clear();
			this.listPermissions.Groups.Clear();
			this.listPermissions.SelectedItems.Clear();
			foreach (Permission permission in this.Permissions.ItemCollection)
			{
				if (!permission.Header.IsDataDeleted)
				{
					UltraListViewItem item = new UltraListViewItem(permission.ID.ToString());
					this.listPermissions.Items.Add(item);
					item.Appearance.Image = Properties.Resources.Scroll_16;
					item.SubItems["Value"].Value = PermissionHelper.GetPermissionValueText(permission);
					// Caption is the permission name, a colon and the target text; the Value
					// column gets the text PermissionHelper gives for the permission's value.
					item.Value = PermissionHelper.GetPermissionName(permission) + ": " + permission.TargetDisplayText;
					item.Tag = permission;
					if (!string.IsNullOrEmpty(permission.GroupName))
					{
						if (!this.listPermissions.Groups.Exists(permission.GroupName))
						{
							UltraListViewGroup group = new UltraListViewGroup();
							group.Key = permission.GroupName;
							group.Text = PermissionHelper.GetPermissionGroupName(permission);
							this.listPermissions.Groups.Add(group);
							item.Group = group;
						}
						else
						{
							item.Group = this.listPermissions.Groups[permission.GroupName];
						}
					}
				}
			}
			this.listPermissions.Groups.Sort(Sorting.Ascending);
			this.listPermissions.MainColumn.Sorting = Sorting.Ascending;
		}

		/// <summary>
		/// Opens the account picker filtered to users or groups to match the principal type, and
		/// returns with nothing changed when the picker is cancelled. An unknown type throws
		/// NotSupportedException before any dialog shows.
		/// </summary>
		private void AssociateWindowsAccount()
		{
			WindowsReference windowsAccount = null;
			using (WindowsAccountBrowserForm browser = new WindowsAccountBrowserForm())
			{
				if (this.Principal.Type == "User")
				{
					browser.ObjectType = "User";
				}
				else if (this.Principal.Type == "Role")
				{
					browser.ObjectType = "Group";
				}
				else
				{
					throw new NotSupportedException(string.Format("Invalid principal type '{0}'!", this.Principal.Type));
				}

				if (browser.ShowDialog(this) == DialogResult.OK)
				{
					windowsAccount = browser.WindowsAccount;
				}
				else
				{
					return;
				}
			}

			//Create a new Windows credential if the old Windows credential has been cleared.
			if (this._windowsCredential == null || this._windowsCredential.Item == null)
			{
				WindowsCredential credential = new WindowsCredential();
				this._windowsCredential = new Credential(credential);
				this._windowsCredential.Header.SetDirtyNew();
			}

			WindowsCredential c = this._windowsCredential.Item as WindowsCredential;
			if (c != null)
			{
				// PrincipalID and Domain come from the principal being edited. A fresh credential
				// is flagged new on its wrapper, and the item itself is then flagged modified
				// after its fields are filled.
				c.PrincipalID = this.Principal.ID;
				c.Domain = this.Principal.Domain;
				c.Identity.Type = windowsAccount.Type;
				c.Identity.Name = windowsAccount.Name;
				c.Identity.ReferenceID = windowsAccount.ReferenceID;
				c.Header.SetDirtyModified();
			}

			this.DisplayWindowsCredential(this._windowsCredential);
		}

		/// <summary>
		/// Same flow as AssociateWindowsAccount for the scanned credential: nothing changes unless
		/// the scanner dialog returns OK. A missing credential is created with type "External" and
		/// flagged new, and the scanned Data replaces any old value.
		/// </summary>
		private void ScannerScanData()
		{
			using (ScannerInputForm scanner = new ScannerInputForm())
			{
				scanner.DataReceivedDelegate = null;

				if (scanner.ShowDialog(this) == DialogResult.OK)
				{
					if (this._scannedCredential == null || this._scannedCredential.Item == null)
					{
						ScannedCredential credential = new ScannedCredential();
						credential.Type = "External";
						this._scannedCredential = new Credential(credential);
						this._scannedCredential.Header.SetDirtyNew();
					}

					ScannedCredential c = this._scannedCredential.Item as ScannedCredential;
					if (c != null)
					{
						c.PrincipalID = this.Principal.ID;
						c.Domain = this.Principal.Domain;
						c.Data = scanner.Data;
						c.Header.SetDirtyModified();
					}

					this.DisplayScannedCredential(this._scannedCredential);
				}
			}
		}

		/// <summary>
		/// Refuses when the on-screen bar code could not be drawn, because export reuses the width
		/// found there. The file is a BMP drawn by DrawCode128 at that width, a fixed height of 50
		/// and the lowercase "N" form of the ID. Any exception from drawing or saving is shown, not
		/// thrown.
		/// </summary>
		private void ExportScannerBarcode()
		{
			if (_barCodeWidth <= 0)
			{
				MessageBox.Show(this, "Failed to export the barcode image!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}

			string fileName = string.Empty;
			using (SaveFileDialog saveDialog = new SaveFileDialog())
			{
				saveDialog.DefaultExt = UserInterface.File_Filter_Default_Extension_BMP;
				saveDialog.Filter = UserInterface.File_Filter_BMP;
				saveDialog.Title = UserInterface.Save_File_Dialog_Title_Export_Bar_Code;
				saveDialog.FileName = string.Empty;

				// Cancelling the save dialog ends the export with no message.
				if (saveDialog.ShowDialog(this) == DialogResult.OK)
				{
					fileName = saveDialog.FileName;
				}
				else
				{
					return;
				}
			}

			try
			{
				BarCodeHelper.DrawCode128(this.Principal.ID.ToString("N"), this._barCodeWidth, 50).Save(fileName, System.Drawing.Imaging.ImageFormat.Bmp);
				MessageBox.Show(this, string.Format(Messages.Barcode_Export_Success, Path.GetFileName(fileName)), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			catch (Exception ex)
			{
				ExceptionDisplayForm.ShowException(this, Messages.Barcode_Export_Error, ex);
			}
		}

		/// <summary>
		/// The role picker is told which administrator roles to offer from the API client's
		/// IsEnterpriseAdministrator and IsAdministrator flags. For each chosen role, one already
		/// in Roles is kept, or restored to unchanged if it was flagged deleted; otherwise the
		/// picker's object is added.
		/// </summary>
		private void AddRole()
		{
			using (ProtractorRoleListForm list = new ProtractorRoleListForm())
			{
				list.RolesAll = this._rolesAll;
				list.DisplayEnterpriseAdministrators = this._apiClient.Security.IsEnterpriseAdministrator;
				list.DisplayAdministrators = this._apiClient.Security.IsAdministrator;
				if (list.ShowDialog() == DialogResult.OK)
				{
					foreach (Principal newRole in list.RolesSelected.ItemCollection)
					{
						Principal existingRole = this._roles[newRole.ID];
						if (existingRole != null)
						{
							if (existingRole.Header.IsDataDeleted)
							{
								existingRole.Header.SetDirtyUnchanged();
							}
						}
						else
						{
							this._roles.ItemCollection.Add(newRole);
						}
						// A role without a permission list gets one downloaded by principal ID,
						// one server call per role, so each role in Roles carries its permissions
						// for ViewConsolidatedPermissions.
						if (newRole.Permissions == null)
						{
							//Download permissions
							Identity identity = this._apiClient.Security.IdentityGetByPrincipalID(this, newRole.ID);
							newRole.Permissions = identity.Principal.Permissions;
						}
					}

					this.DisplayPrincipalRoles();
				}
			}
		}

		/// <summary>
		/// Roles added in this session (IsDataNew) are dropped from the collection, since nothing
		/// is stored for them. Stored ones stay but are flagged deleted, so Apply sends the removal
		/// and the list hides them.
		/// </summary>
		private void RemoveRole()
		{
			foreach (UltraListViewItem selectedItem in this.listRoles.SelectedItems)
			{
				Principal r = selectedItem.Tag as Principal;
				if (r != null)
				{
					Principal u = this._roles[r.ID];
					if (u != null)
					{
						if (u.Header.IsDataNew)
						{
							this._roles.ItemCollection.Remove(u);
						}
						else
						{
							u.Header.SetDirtyDeleted();
						}
					}
				}
			}
			this.DisplayPrincipalRoles();
		}

		/// <summary>
		/// Adds the wizard's permission unless Permissions already holds one with the same service
		/// module, class, category and name and also equal TargetReference and Value. A match that
		/// is flagged deleted is revived to unchanged instead, so removing and re-adding the same
		/// permission does not create a second entry.
		/// </summary>
		private void AddPermission()
		{
			using (ProtractorPermissionAddWizard wizard = new ProtractorPermissionAddWizard())
			{
				wizard.ApplicableServiceModules = this.ApplicableServiceModules;
				wizard.CreateTargetBrowserDelegate = this.CreateTargetBrowserDelegate;
				if (wizard.ShowDialog() == DialogResult.OK)
				{
					Permission newOne = wizard.Permission;
					newOne.OwnerID = this._principal.ID; //Need to set owner reference first

					//Eliminate possible duplication
					Permissions existings = this._permissinos.GetPermissions(newOne.ServiceModule, newOne.Class, newOne.Category, newOne.Name);
					bool duplicated = false;
					foreach (Permission existing in existings.ItemCollection)
					{
						if (existing != null
							&& existing.TargetReference == newOne.TargetReference
							&& existing.Value == newOne.Value)
						{
							if (existing.Header.IsDataDeleted)
							{
								existing.Header.SetDirtyUnchanged();
							}
							duplicated = true;
						}
					}

					if (!duplicated)
					{
						this._permissinos.ItemCollection.Add(newOne);
					}

					this.DisplayPermissions();
				}
			}
		}

		/// <summary>
		/// Mirrors RemoveRole: permissions new in this session are removed, and stored ones are
		/// flagged deleted and hidden by DisplayPermissions.
		/// </summary>
		private void RemovePermission()
		{
			foreach (UltraListViewItem selectedItem in this.listPermissions.SelectedItems)
			{
				Permission p = selectedItem.Tag as Permission;
				if (p != null)
				{
					Permission u = this._permissinos[p.ID];
					if (u != null)
					{
						if (u.Header.IsDataNew)
						{
							this._permissinos.ItemCollection.Remove(u);
						}
						else
						{
							u.Header.SetDirtyDeleted();
						}
					}
				}
			}
			this.DisplayPermissions();
		}

		/// <summary>
		/// Shows Identity.GetConsolidatedPermissions for the principal and Roles as currently
		/// edited, unsaved changes included. The Identity is built only for this view and no form
		/// state changes.
		/// </summary>
		private void ViewConsolidatedPermissions()
		{
			Identity identity = new Identity();
			identity.Principal = this.Principal;
			identity.Roles = this.Roles;
			using (ProtractorPermissionListForm list = new ProtractorPermissionListForm())
			{
				list.Permissions = identity.GetConsolidatedPermissions();
				list.ShowDialog();
			}
		}

		/// <summary>
		/// Returns true only when the server update succeeds. For users only, validation runs
		/// first: a user name is required, a new principal needs a password, a changed user name
		/// needs a new password, and the two password boxes must match. Each failure shows a
		/// message, focuses the field and returns false before any data is changed.
		/// </summary>
		private bool Apply()
		{
			//Checking Normal Items
			if (this.Principal.Type == "User")
			{
				if (this.textPasswordUserName.Text.Trim().Length <= 0)
				{
					this.tabPrincipal.SelectedTab = this.tabPrincipal.Tabs["Security"];
					MessageBox.Show(this, Messages.Security_Missing_User_Name, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					if (this.textPasswordUserName.CanFocus) this.textPasswordUserName.Focus();
					return false;
				}
				else if (this.Principal.Header.IsDataNew && this.textPasswordNewPassword.Text.Length <= 0)
				{
					this.tabPrincipal.SelectedTab = this.tabPrincipal.Tabs["Security"];
					MessageBox.Show(this, Messages.Security_Missing_Password, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					if (this.textPasswordNewPassword.CanFocus) this.textPasswordNewPassword.Focus();
					return false;
				}
				//Changing user name requires new password to generate a new password hash.
				else if (this._passwordCredential != null)
				{	
					PasswordCredential c = this._passwordCredential.Item as PasswordCredential;
					// The hash below takes the user name as an input, so a renamed user cannot
					// keep the old hash.
					if (c != null && 
						c.UserName != this.textPasswordUserName.Text.Trim() && this.textPasswordNewPassword.Text.Length <= 0)
					{
						MessageBox.Show(this, Messages.Security_Change_User_Name_Password_Error, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
						if (this.textPasswordNewPassword.CanFocus) this.textPasswordNewPassword.Focus();
						return false;
					}
				}

				// Runs for every user, so text typed only into Confirm Password also blocks
				// saving.
				if (this.textPasswordNewPassword.Text != this.textPasswordConfirmPassword.Text)
				{
					this.tabPrincipal.SelectedTab = this.tabPrincipal.Tabs["Security"];
					MessageBox.Show(this, Messages.Security_Password_Mismatch, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					if (this.textPasswordNewPassword.CanSelect) this.textPasswordNewPassword.SelectAll();
					if (this.textPasswordNewPassword.CanFocus) this.textPasswordNewPassword.Focus();
					return false;
				}
			}

			//Adding credentials
			this._credentials.ItemCollection.Clear(); // Reset the collection. The mismatch between collection item and property item may occurs.

			//Assign other data except credentials.
			if (this.Principal.Name != this.textName.Text.Trim() || this.Principal.Description != this.textDescription.Text.Trim())
			{
				// Name and description are saved trimmed, and the dirty flag is raised only when a
				// trimmed value differs from the stored one.
				this.Principal.Name = this.textName.Text.Trim();
				this.Principal.Description = this.textDescription.Text.Trim();
				if (!this.Principal.Header.IsDataNew) //No need to declare new again.
				{
					this.Principal.Header.SetDirtyModified();
				}
			}

			//Assign virtual credential
			if (this.Principal.Type == "User")
			{
				// A user with no stored password credential gets a new one, flagged new and
				// carrying this principal's ID and domain.
				if (this._passwordCredential == null)
				{
					PasswordCredential credential = new PasswordCredential();
					this._passwordCredential = new Credential(credential);
					credential.PrincipalID = this.Principal.ID;
					credential.Domain = this.Principal.Domain;
					credential.Header.SetDirtyNew();
				}
				//Update user name and/or password hash.
				PasswordCredential p = this._passwordCredential.Item as PasswordCredential;
				if (p != null)
				{
					if (p.UserName != this.textPasswordUserName.Text.Trim())
					{
						p.UserName = this.textPasswordUserName.Text.Trim();
						p.Header.SetDirtyModified();
					}
					// A blank New Password leaves the stored hash and password untouched.
					// Otherwise both are recomputed from the trimmed user name and the untrimmed
					// password; the second goes through ProtractorEncrypt with a new
					// RijndaelManaged instance and then StringHelper.HexToString.
					if (this.textPasswordNewPassword.Text.Length > 0)
					{
						p.PasswordHash = Cryptography.GetProtractorPasswordHash(this.textPasswordUserName.Text.Trim(), this.textPasswordNewPassword.Text);
						p.Password = StringHelper.HexToString(Cryptography.ProtractorEncrypt(new RijndaelManaged(), Encoding.UTF8.GetBytes(this.textPasswordUserName.Text.Trim()), Encoding.UTF8.GetBytes(this.textPasswordNewPassword.Text)));
						p.Header.SetDirtyModified();
					}
				}
				// Credentials was emptied above, so it ends up holding only what the form now has;
				// a cleared Windows or scanned credential is simply left out.
				this._credentials.ItemCollection.Add(this._passwordCredential);
			}
			if (this._windowsCredential != null)
			{
				this._credentials.ItemCollection.Add(this._windowsCredential);
			}
			if (this._scannedCredential != null)
			{
				this._credentials.ItemCollection.Add(this._scannedCredential);
			}

			// Principal, credentials, permissions and roles go to the server together as one
			// Identity. Setting them through identity.Principal writes them onto the form's own
			// Principal object.
			Identity identity = new Identity();
			identity.ID = this.Principal.ID;
			identity.Principal = this.Principal;
			identity.Principal.Credentials = this.Credentials;
			identity.Principal.Permissions = this.Permissions;
			identity.Roles = this.Roles;

			Principals duplicatedPrincipals = null;
			bool success = false;
			using (new WaitCursor(this))
			{
				try
				{
					// The first argument is passed as null, and any conflicting principals come
					// back through the out parameter. An exception is shown and Apply returns
					// false, which leaves the dialog open.
					success = this._apiClient.Security.PrincipalUpdate(null, identity, out duplicatedPrincipals);
				}
				catch (Exception ex)
				{
					ExceptionDisplayForm.ShowException(this, ExceptionDisplayForm.ExceptionSource.General, null, null, ex);
					return false;
				}
			}

			// On a conflict, the first credential found on the conflicting principals decides the
			// tab, message and focus: password means the user name is taken, Windows means the
			// account, scanned means the data. If no credential of those kinds is present, the
			// method falls through and returns false.
			if (!success && duplicatedPrincipals != null) //Duplication
			{
				foreach (Principal dp in duplicatedPrincipals.ItemCollection)
				{
					foreach (Credential dc in dp.Credentials.ItemCollection)
					{
						switch (dc.ItemType)
						{
							case Credential.ItemTypeEnum.PasswordCredential:
								this.tabPrincipal.SelectedTab = this.tabPrincipal.Tabs["Security"];
								MessageBox.Show(this, Messages.Security_Duplicated_User_Name, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
								if (this.textPasswordUserName.CanSelect) this.textPasswordUserName.SelectAll();
								if (this.textPasswordUserName.CanFocus) this.textPasswordUserName.Focus();
								return false;

							case Credential.ItemTypeEnum.WindowsCredential:
								this.tabPrincipal.SelectedTab = this.tabPrincipal.Tabs["Windows"];
								MessageBox.Show(this, Messages.Windows_Duplicated_SID, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
								if (this.buttonWindowsAccountBrowse.CanFocus) this.buttonWindowsAccountBrowse.Focus();
								return false;

							case Credential.ItemTypeEnum.ScannedCredential:
								this.tabPrincipal.SelectedTab = this.tabPrincipal.Tabs["Scanner"];
								MessageBox.Show(this, Messages.Scanner_Duplicated_Data, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
								if (this.buttonScannerScan.CanFocus) this.buttonScannerScan.Focus();
								return false;
						}
					}
				}
			}

			return success;
		}

		protected override void Dispose(bool disposing)
		{
			// Disposes the designer's component container; base.Dispose disposes the form and its
			// child controls.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Designer-generated layout. The items and texts it puts into the lists and fields are
		/// overwritten at load, because the Display methods clear both lists and InitializeUI sets
		/// the name, description and credential fields. The tab keys General, Security, Windows,
		/// Scanner, Roles and Permissions set here are the strings the code uses to find tabs.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinListView.UltraListViewGroup ultraListViewGroup1 = new Infragistics.Win.UltraWinListView.UltraListViewGroup();
			Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem1 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Role 1", null, null);
			Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem2 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Role 2", null, null);
			Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem3 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Role 3", null, null);
			Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem4 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Role 4", null, null);
			Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem5 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Role 5", null, null);
			Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem6 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Role 6", null, null);
			Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem7 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Role 7", null, null);
			Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem8 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Role 8", null, null);
			Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem9 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Role 9", null, null);
			Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem10 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Role 10", null, null);
			Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem11 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Role 11", null, null);
			Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem12 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Role 12", null, null);
			Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem13 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Roel 13", null, null);
			Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem14 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Role 14", null, null);
			Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem15 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Role 15", null, null);
			Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem16 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Role 16", null, null);
			Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem17 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Role 17", null, null);
			Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem18 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Role 18", null, null);
			Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem19 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Role 19", null, null);
			Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem20 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Role 20", null, null);
			Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem21 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Report: Report A", new Infragistics.Win.UltraWinListView.UltraListViewSubItem[] { new Infragistics.Win.UltraWinListView.UltraListViewSubItem("Allow", null) }, null);
			Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem22 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Report: Report B", new Infragistics.Win.UltraWinListView.UltraListViewSubItem[] { new Infragistics.Win.UltraWinListView.UltraListViewSubItem("Deny", null) }, null);
			Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem23 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Report Category: X\\Y\\Z", new Infragistics.Win.UltraWinListView.UltraListViewSubItem[] { new Infragistics.Win.UltraWinListView.UltraListViewSubItem("Allow All Children", null) }, null);
			Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem24 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Report Location: Test", new Infragistics.Win.UltraWinListView.UltraListViewSubItem[] { new Infragistics.Win.UltraWinListView.UltraListViewSubItem("Allow", null) }, null);
			Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem25 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Report Location: Test 2", new Infragistics.Win.UltraWinListView.UltraListViewSubItem[] { new Infragistics.Win.UltraWinListView.UltraListViewSubItem("Allow", null) }, null);
			Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn1 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("Value");
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProtractorPrincipalEditorForm));
			this.tabPageGeneral = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.labelDescription = new Infragistics.Win.Misc.UltraLabel();
			this.labelName = new Infragistics.Win.Misc.UltraLabel();
			this.textDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.textName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.labelPrincipalType = new Infragistics.Win.Misc.UltraLabel();
			this.pictureIcon = new System.Windows.Forms.PictureBox();
			this.tabPageSecurity = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.groupPasswordAuthentication = new Infragistics.Win.Misc.UltraGroupBox();
			this.textPasswordConfirmPassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.textPasswordNewPassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.textPasswordUserName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.labelPasswordConfirmPassword = new Infragistics.Win.Misc.UltraLabel();
			this.labelPasswordNewPassword = new Infragistics.Win.Misc.UltraLabel();
			this.labelPasswordUserName = new Infragistics.Win.Misc.UltraLabel();
			this.tabPageWindows = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.groupWindowsAuthentication = new Infragistics.Win.Misc.UltraGroupBox();
			this.buttonWindowsAccountClear = new Infragistics.Win.Misc.UltraButton();
			this.buttonWindowsAccountBrowse = new Infragistics.Win.Misc.UltraButton();
			this.labelWindowsAccountSIDValue = new Infragistics.Win.Misc.UltraLabel();
			this.labelWindowsAccountNameValue = new Infragistics.Win.Misc.UltraLabel();
			this.labelWindowsAccountSID = new Infragistics.Win.Misc.UltraLabel();
			this.labelWindowsAccountName = new Infragistics.Win.Misc.UltraLabel();
			this.tabPageScanner = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.groupScannerAuthentication = new Infragistics.Win.Misc.UltraGroupBox();
			this.buttonScannerDataClear = new Infragistics.Win.Misc.UltraButton();
			this.buttonScannerScan = new Infragistics.Win.Misc.UltraButton();
			this.labelScannerBarCode = new Infragistics.Win.Misc.UltraLabel();
			this.textScannerData = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.buttonScannerBarCodeExport = new Infragistics.Win.Misc.UltraButton();
			this.labelScannerData = new Infragistics.Win.Misc.UltraLabel();
			this.tabPageRoles = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.buttonRoleRemove = new Infragistics.Win.Misc.UltraButton();
			this.buttonRoleAdd = new Infragistics.Win.Misc.UltraButton();
			this.listRoles = new Infragistics.Win.UltraWinListView.UltraListView();
			this.labelRoles = new Infragistics.Win.Misc.UltraLabel();
			this.tabPagePermissions = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.buttonViewConsolidatedPermissions = new Infragistics.Win.Misc.UltraButton();
			this.buttonPermissionRemove = new Infragistics.Win.Misc.UltraButton();
			this.buttonPermissionAdd = new Infragistics.Win.Misc.UltraButton();
			this.listPermissions = new Infragistics.Win.UltraWinListView.UltraListView();
			this.labelPermissions = new Infragistics.Win.Misc.UltraLabel();
			this.tabPrincipal = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.tabPageShared = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
			this.buttonOK = new Infragistics.Win.Misc.UltraButton();
			this.pictureBarcode = new System.Windows.Forms.PictureBox();
			this.tabPageGeneral.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureIcon)).BeginInit();
			this.tabPageSecurity.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupPasswordAuthentication)).BeginInit();
			this.groupPasswordAuthentication.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textPasswordConfirmPassword)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textPasswordNewPassword)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textPasswordUserName)).BeginInit();
			this.tabPageWindows.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupWindowsAuthentication)).BeginInit();
			this.groupWindowsAuthentication.SuspendLayout();
			this.tabPageScanner.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupScannerAuthentication)).BeginInit();
			this.groupScannerAuthentication.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textScannerData)).BeginInit();
			this.tabPageRoles.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.listRoles)).BeginInit();
			this.tabPagePermissions.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.listPermissions)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tabPrincipal)).BeginInit();
			this.tabPrincipal.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBarcode)).BeginInit();
			this.SuspendLayout();
			// 
			// tabPageGeneral
			// 
			this.tabPageGeneral.Controls.Add(this.labelDescription);
			this.tabPageGeneral.Controls.Add(this.labelName);
			this.tabPageGeneral.Controls.Add(this.textDescription);
			this.tabPageGeneral.Controls.Add(this.textName);
			this.tabPageGeneral.Controls.Add(this.labelPrincipalType);
			this.tabPageGeneral.Controls.Add(this.pictureIcon);
			this.tabPageGeneral.Location = new System.Drawing.Point(2, 21);
			this.tabPageGeneral.Name = "tabPageGeneral";
			this.tabPageGeneral.Size = new System.Drawing.Size(756, 482);
			// 
			// labelDescription
			// 
			this.labelDescription.Location = new System.Drawing.Point(16, 110);
			this.labelDescription.Name = "labelDescription";
			this.labelDescription.Size = new System.Drawing.Size(100, 17);
			this.labelDescription.TabIndex = 3;
			this.labelDescription.Text = "Description";
			// 
			// labelName
			// 
			this.labelName.Location = new System.Drawing.Point(16, 83);
			this.labelName.Name = "labelName";
			this.labelName.Size = new System.Drawing.Size(100, 17);
			this.labelName.TabIndex = 1;
			this.labelName.Text = "Name";
			// 
			// textDescription
			// 
			this.textDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			appearance1.BackColor = System.Drawing.Color.White;
			this.textDescription.Appearance = appearance1;
			this.textDescription.BackColor = System.Drawing.Color.White;
			this.textDescription.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.textDescription.Location = new System.Drawing.Point(121, 106);
			this.textDescription.MaxLength = 500;
			this.textDescription.Name = "textDescription";
			this.textDescription.Size = new System.Drawing.Size(619, 21);
			this.textDescription.TabIndex = 4;
			this.textDescription.Text = "Description";
			// 
			// textName
			// 
			this.textName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			appearance2.BackColor = System.Drawing.Color.White;
			this.textName.Appearance = appearance2;
			this.textName.BackColor = System.Drawing.Color.White;
			this.textName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.textName.Location = new System.Drawing.Point(121, 79);
			this.textName.MaxLength = 100;
			this.textName.Name = "textName";
			this.textName.Size = new System.Drawing.Size(619, 21);
			this.textName.TabIndex = 2;
			this.textName.Text = "Name";
			// 
			// labelPrincipalType
			// 
			appearance3.FontData.BoldAsString = "True";
			appearance3.FontData.SizeInPoints = 12F;
			appearance3.TextVAlignAsString = "Middle";
			this.labelPrincipalType.Appearance = appearance3;
			this.labelPrincipalType.Location = new System.Drawing.Point(70, 29);
			this.labelPrincipalType.Name = "labelPrincipalType";
			this.labelPrincipalType.Size = new System.Drawing.Size(522, 23);
			this.labelPrincipalType.TabIndex = 0;
			this.labelPrincipalType.Text = "Role";
			// 
			// pictureIcon
			// 
			this.pictureIcon.Image = Properties.Resources.Users_48;
			this.pictureIcon.Location = new System.Drawing.Point(16, 16);
			this.pictureIcon.Name = "pictureIcon";
			this.pictureIcon.Size = new System.Drawing.Size(48, 48);
			this.pictureIcon.TabIndex = 0;
			this.pictureIcon.TabStop = false;
			// 
			// tabPageSecurity
			// 
			this.tabPageSecurity.Controls.Add(this.groupPasswordAuthentication);
			this.tabPageSecurity.Location = new System.Drawing.Point(-10000, -10000);
			this.tabPageSecurity.Name = "tabPageSecurity";
			this.tabPageSecurity.Size = new System.Drawing.Size(756, 482);
			// 
			// groupPasswordAuthentication
			// 
			this.groupPasswordAuthentication.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.groupPasswordAuthentication.Controls.Add(this.textPasswordConfirmPassword);
			this.groupPasswordAuthentication.Controls.Add(this.textPasswordNewPassword);
			this.groupPasswordAuthentication.Controls.Add(this.textPasswordUserName);
			this.groupPasswordAuthentication.Controls.Add(this.labelPasswordConfirmPassword);
			this.groupPasswordAuthentication.Controls.Add(this.labelPasswordNewPassword);
			this.groupPasswordAuthentication.Controls.Add(this.labelPasswordUserName);
			this.groupPasswordAuthentication.Location = new System.Drawing.Point(16, 16);
			this.groupPasswordAuthentication.Name = "groupPasswordAuthentication";
			this.groupPasswordAuthentication.Size = new System.Drawing.Size(724, 116);
			this.groupPasswordAuthentication.TabIndex = 0;
			this.groupPasswordAuthentication.Text = "Password Authentication";
			// 
			// textPasswordConfirmPassword
			// 
			this.textPasswordConfirmPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			appearance4.BackColor = System.Drawing.Color.White;
			this.textPasswordConfirmPassword.Appearance = appearance4;
			this.textPasswordConfirmPassword.BackColor = System.Drawing.Color.White;
			this.textPasswordConfirmPassword.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.textPasswordConfirmPassword.Location = new System.Drawing.Point(172, 79);
			this.textPasswordConfirmPassword.MaxLength = 64;
			this.textPasswordConfirmPassword.Name = "textPasswordConfirmPassword";
			this.textPasswordConfirmPassword.PasswordChar = '●';
			this.textPasswordConfirmPassword.Size = new System.Drawing.Size(536, 21);
			this.textPasswordConfirmPassword.TabIndex = 5;
			this.textPasswordConfirmPassword.Text = "Password";
			// 
			// textPasswordNewPassword
			// 
			this.textPasswordNewPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			appearance5.BackColor = System.Drawing.Color.White;
			this.textPasswordNewPassword.Appearance = appearance5;
			this.textPasswordNewPassword.BackColor = System.Drawing.Color.White;
			this.textPasswordNewPassword.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.textPasswordNewPassword.Location = new System.Drawing.Point(172, 52);
			this.textPasswordNewPassword.MaxLength = 64;
			this.textPasswordNewPassword.Name = "textPasswordNewPassword";
			this.textPasswordNewPassword.PasswordChar = '●';
			this.textPasswordNewPassword.Size = new System.Drawing.Size(536, 21);
			this.textPasswordNewPassword.TabIndex = 3;
			this.textPasswordNewPassword.Text = "Password";
			// 
			// textPasswordUserName
			// 
			this.textPasswordUserName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			appearance6.BackColor = System.Drawing.Color.White;
			this.textPasswordUserName.Appearance = appearance6;
			this.textPasswordUserName.BackColor = System.Drawing.Color.White;
			this.textPasswordUserName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.textPasswordUserName.Location = new System.Drawing.Point(172, 25);
			this.textPasswordUserName.MaxLength = 64;
			this.textPasswordUserName.Name = "textPasswordUserName";
			this.textPasswordUserName.Size = new System.Drawing.Size(536, 21);
			this.textPasswordUserName.TabIndex = 1;
			this.textPasswordUserName.Text = "Name";
			// 
			// labelPasswordConfirmPassword
			// 
			this.labelPasswordConfirmPassword.Location = new System.Drawing.Point(16, 83);
			this.labelPasswordConfirmPassword.Name = "labelPasswordConfirmPassword";
			this.labelPasswordConfirmPassword.Size = new System.Drawing.Size(150, 17);
			this.labelPasswordConfirmPassword.TabIndex = 4;
			this.labelPasswordConfirmPassword.Text = "Confirm Password";
			// 
			// labelPasswordNewPassword
			// 
			this.labelPasswordNewPassword.Location = new System.Drawing.Point(16, 56);
			this.labelPasswordNewPassword.Name = "labelPasswordNewPassword";
			this.labelPasswordNewPassword.Size = new System.Drawing.Size(150, 17);
			this.labelPasswordNewPassword.TabIndex = 2;
			this.labelPasswordNewPassword.Text = "New Password";
			// 
			// labelPasswordUserName
			// 
			this.labelPasswordUserName.Location = new System.Drawing.Point(16, 29);
			this.labelPasswordUserName.Name = "labelPasswordUserName";
			this.labelPasswordUserName.Size = new System.Drawing.Size(150, 17);
			this.labelPasswordUserName.TabIndex = 0;
			this.labelPasswordUserName.Text = "User Name";
			// 
			// tabPageWindows
			// 
			this.tabPageWindows.Controls.Add(this.groupWindowsAuthentication);
			this.tabPageWindows.Location = new System.Drawing.Point(-10000, -10000);
			this.tabPageWindows.Name = "tabPageWindows";
			this.tabPageWindows.Size = new System.Drawing.Size(756, 482);
			// 
			// groupWindowsAuthentication
			// 
			this.groupWindowsAuthentication.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.groupWindowsAuthentication.Controls.Add(this.buttonWindowsAccountClear);
			this.groupWindowsAuthentication.Controls.Add(this.buttonWindowsAccountBrowse);
			this.groupWindowsAuthentication.Controls.Add(this.labelWindowsAccountSIDValue);
			this.groupWindowsAuthentication.Controls.Add(this.labelWindowsAccountNameValue);
			this.groupWindowsAuthentication.Controls.Add(this.labelWindowsAccountSID);
			this.groupWindowsAuthentication.Controls.Add(this.labelWindowsAccountName);
			this.groupWindowsAuthentication.Location = new System.Drawing.Point(16, 16);
			this.groupWindowsAuthentication.Name = "groupWindowsAuthentication";
			this.groupWindowsAuthentication.Size = new System.Drawing.Size(724, 117);
			this.groupWindowsAuthentication.TabIndex = 0;
			this.groupWindowsAuthentication.Text = "Windows Integrated Authentication";
			// 
			// buttonWindowsAccountClear
			// 
			this.buttonWindowsAccountClear.Location = new System.Drawing.Point(269, 78);
			this.buttonWindowsAccountClear.Name = "buttonWindowsAccountClear";
			this.buttonWindowsAccountClear.Size = new System.Drawing.Size(90, 23);
			this.buttonWindowsAccountClear.TabIndex = 5;
			this.buttonWindowsAccountClear.Text = "&Clear";
			this.buttonWindowsAccountClear.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.buttonWindowsAccountClear.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
			this.buttonWindowsAccountClear.Click += new System.EventHandler(this.buttonWindowsAccountClear_Click);
			// 
			// buttonWindowsAccountBrowse
			// 
			this.buttonWindowsAccountBrowse.Location = new System.Drawing.Point(173, 78);
			this.buttonWindowsAccountBrowse.Name = "buttonWindowsAccountBrowse";
			this.buttonWindowsAccountBrowse.Size = new System.Drawing.Size(90, 23);
			this.buttonWindowsAccountBrowse.TabIndex = 4;
			this.buttonWindowsAccountBrowse.Text = "&Browse";
			this.buttonWindowsAccountBrowse.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.buttonWindowsAccountBrowse.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
			this.buttonWindowsAccountBrowse.Click += new System.EventHandler(this.buttonWindowsAccountBrowse_Click);
			// 
			// labelWindowsAccountSIDValue
			// 
			this.labelWindowsAccountSIDValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.labelWindowsAccountSIDValue.Location = new System.Drawing.Point(172, 52);
			this.labelWindowsAccountSIDValue.Name = "labelWindowsAccountSIDValue";
			this.labelWindowsAccountSIDValue.Size = new System.Drawing.Size(536, 17);
			this.labelWindowsAccountSIDValue.TabIndex = 3;
			this.labelWindowsAccountSIDValue.Text = "S-1-2-34-56789";
			// 
			// labelWindowsAccountNameValue
			// 
			this.labelWindowsAccountNameValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.labelWindowsAccountNameValue.Location = new System.Drawing.Point(172, 29);
			this.labelWindowsAccountNameValue.Name = "labelWindowsAccountNameValue";
			this.labelWindowsAccountNameValue.Size = new System.Drawing.Size(536, 17);
			this.labelWindowsAccountNameValue.TabIndex = 1;
			this.labelWindowsAccountNameValue.Text = "DOMAIN\\User Name";
			// 
			// labelWindowsAccountSID
			// 
			this.labelWindowsAccountSID.Location = new System.Drawing.Point(16, 52);
			this.labelWindowsAccountSID.Name = "labelWindowsAccountSID";
			this.labelWindowsAccountSID.Size = new System.Drawing.Size(150, 17);
			this.labelWindowsAccountSID.TabIndex = 2;
			this.labelWindowsAccountSID.Text = "Account SID";
			// 
			// labelWindowsAccountName
			// 
			this.labelWindowsAccountName.Location = new System.Drawing.Point(16, 29);
			this.labelWindowsAccountName.Name = "labelWindowsAccountName";
			this.labelWindowsAccountName.Size = new System.Drawing.Size(150, 17);
			this.labelWindowsAccountName.TabIndex = 0;
			this.labelWindowsAccountName.Text = "Account Name";
			// 
			// tabPageScanner
			// 
			this.tabPageScanner.Controls.Add(this.groupScannerAuthentication);
			this.tabPageScanner.Location = new System.Drawing.Point(-10000, -10000);
			this.tabPageScanner.Name = "tabPageScanner";
			this.tabPageScanner.Size = new System.Drawing.Size(756, 482);
			// 
			// groupScannerAuthentication
			// 
			this.groupScannerAuthentication.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.groupScannerAuthentication.Controls.Add(this.pictureBarcode);
			this.groupScannerAuthentication.Controls.Add(this.buttonScannerDataClear);
			this.groupScannerAuthentication.Controls.Add(this.buttonScannerScan);
			this.groupScannerAuthentication.Controls.Add(this.labelScannerBarCode);
			this.groupScannerAuthentication.Controls.Add(this.textScannerData);
			this.groupScannerAuthentication.Controls.Add(this.buttonScannerBarCodeExport);
			this.groupScannerAuthentication.Controls.Add(this.labelScannerData);
			this.groupScannerAuthentication.Location = new System.Drawing.Point(16, 16);
			this.groupScannerAuthentication.Name = "groupScannerAuthentication";
			this.groupScannerAuthentication.Size = new System.Drawing.Size(724, 223);
			this.groupScannerAuthentication.TabIndex = 0;
			this.groupScannerAuthentication.Text = "Scanner Authentication";
			// 
			// buttonScannerDataClear
			// 
			this.buttonScannerDataClear.Location = new System.Drawing.Point(269, 103);
			this.buttonScannerDataClear.Name = "buttonScannerDataClear";
			this.buttonScannerDataClear.Size = new System.Drawing.Size(90, 23);
			this.buttonScannerDataClear.TabIndex = 3;
			this.buttonScannerDataClear.Text = "C&lear";
			this.buttonScannerDataClear.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.buttonScannerDataClear.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
			this.buttonScannerDataClear.Click += new System.EventHandler(this.buttonScannerDataClear_Click);
			// 
			// buttonScannerScan
			// 
			this.buttonScannerScan.Location = new System.Drawing.Point(173, 103);
			this.buttonScannerScan.Name = "buttonScannerScan";
			this.buttonScannerScan.Size = new System.Drawing.Size(90, 23);
			this.buttonScannerScan.TabIndex = 2;
			this.buttonScannerScan.Text = "&Scan";
			this.buttonScannerScan.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.buttonScannerScan.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
			this.buttonScannerScan.Click += new System.EventHandler(this.buttonScannerScan_Click);
			// 
			// labelScannerBarCode
			// 
			this.labelScannerBarCode.Location = new System.Drawing.Point(16, 135);
			this.labelScannerBarCode.Name = "labelScannerBarCode";
			this.labelScannerBarCode.Size = new System.Drawing.Size(150, 17);
			this.labelScannerBarCode.TabIndex = 4;
			this.labelScannerBarCode.Text = "Bar Code";
			// 
			// textScannerData
			// 
			this.textScannerData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			appearance7.BackColor = System.Drawing.Color.White;
			appearance7.BackColorDisabled = System.Drawing.Color.White;
			appearance7.ForeColorDisabled = System.Drawing.Color.Black;
			this.textScannerData.Appearance = appearance7;
			this.textScannerData.BackColor = System.Drawing.Color.White;
			this.textScannerData.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.textScannerData.Enabled = false;
			this.textScannerData.Location = new System.Drawing.Point(173, 27);
			this.textScannerData.MaxLength = 1000;
			this.textScannerData.Multiline = true;
			this.textScannerData.Name = "textScannerData";
			this.textScannerData.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
			this.textScannerData.Size = new System.Drawing.Size(535, 67);
			this.textScannerData.TabIndex = 1;
			this.textScannerData.Text = "Scanner Data";
			// 
			// buttonScannerBarCodeExport
			// 
			this.buttonScannerBarCodeExport.Location = new System.Drawing.Point(172, 184);
			this.buttonScannerBarCodeExport.Name = "buttonScannerBarCodeExport";
			this.buttonScannerBarCodeExport.Size = new System.Drawing.Size(90, 23);
			this.buttonScannerBarCodeExport.TabIndex = 6;
			this.buttonScannerBarCodeExport.Text = "E&xport";
			this.buttonScannerBarCodeExport.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.buttonScannerBarCodeExport.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
			this.buttonScannerBarCodeExport.Click += new System.EventHandler(this.buttonScannerBarCodeExport_Click);
			// 
			// labelScannerData
			// 
			this.labelScannerData.Location = new System.Drawing.Point(16, 29);
			this.labelScannerData.Name = "labelScannerData";
			this.labelScannerData.Size = new System.Drawing.Size(150, 17);
			this.labelScannerData.TabIndex = 0;
			this.labelScannerData.Text = "Scanner Data";
			// 
			// tabPageRoles
			// 
			this.tabPageRoles.Controls.Add(this.buttonRoleRemove);
			this.tabPageRoles.Controls.Add(this.buttonRoleAdd);
			this.tabPageRoles.Controls.Add(this.listRoles);
			this.tabPageRoles.Controls.Add(this.labelRoles);
			this.tabPageRoles.Location = new System.Drawing.Point(-10000, -10000);
			this.tabPageRoles.Name = "tabPageRoles";
			this.tabPageRoles.Size = new System.Drawing.Size(756, 482);
			// 
			// buttonRoleRemove
			// 
			this.buttonRoleRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buttonRoleRemove.Location = new System.Drawing.Point(112, 443);
			this.buttonRoleRemove.Name = "buttonRoleRemove";
			this.buttonRoleRemove.Size = new System.Drawing.Size(90, 23);
			this.buttonRoleRemove.TabIndex = 5;
			this.buttonRoleRemove.Text = "&Remove";
			this.buttonRoleRemove.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.buttonRoleRemove.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
			this.buttonRoleRemove.Click += new System.EventHandler(this.buttonRoleRemove_Click);
			// 
			// buttonRoleAdd
			// 
			this.buttonRoleAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buttonRoleAdd.Location = new System.Drawing.Point(16, 443);
			this.buttonRoleAdd.Name = "buttonRoleAdd";
			this.buttonRoleAdd.Size = new System.Drawing.Size(90, 23);
			this.buttonRoleAdd.TabIndex = 4;
			this.buttonRoleAdd.Text = "&Add";
			this.buttonRoleAdd.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.buttonRoleAdd.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
			this.buttonRoleAdd.Click += new System.EventHandler(this.buttonRoleAdd_Click);
			// 
			// listRoles
			// 
			this.listRoles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			ultraListViewGroup1.Text = "Test";
			this.listRoles.Groups.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewGroup[] {
			ultraListViewGroup1});
			this.listRoles.Items.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewItem[] {
			ultraListViewItem1,
			ultraListViewItem2,
			ultraListViewItem3,
			ultraListViewItem4,
			ultraListViewItem5,
			ultraListViewItem6,
			ultraListViewItem7,
			ultraListViewItem8,
			ultraListViewItem9,
			ultraListViewItem10,
			ultraListViewItem11,
			ultraListViewItem12,
			ultraListViewItem13,
			ultraListViewItem14,
			ultraListViewItem15,
			ultraListViewItem16,
			ultraListViewItem17,
			ultraListViewItem18,
			ultraListViewItem19,
			ultraListViewItem20});
			this.listRoles.ItemSettings.HideSelection = false;
			this.listRoles.Location = new System.Drawing.Point(16, 39);
			this.listRoles.Name = "listRoles";
			this.listRoles.Size = new System.Drawing.Size(724, 395);
			this.listRoles.TabIndex = 1;
			this.listRoles.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.List;
			// 
			// labelRoles
			// 
			this.labelRoles.Location = new System.Drawing.Point(16, 16);
			this.labelRoles.Name = "labelRoles";
			this.labelRoles.Size = new System.Drawing.Size(572, 17);
			this.labelRoles.TabIndex = 0;
			this.labelRoles.Text = "Member of";
			// 
			// tabPagePermissions
			// 
			this.tabPagePermissions.Controls.Add(this.buttonViewConsolidatedPermissions);
			this.tabPagePermissions.Controls.Add(this.buttonPermissionRemove);
			this.tabPagePermissions.Controls.Add(this.buttonPermissionAdd);
			this.tabPagePermissions.Controls.Add(this.listPermissions);
			this.tabPagePermissions.Controls.Add(this.labelPermissions);
			this.tabPagePermissions.Location = new System.Drawing.Point(-10000, -10000);
			this.tabPagePermissions.Name = "tabPagePermissions";
			this.tabPagePermissions.Size = new System.Drawing.Size(756, 482);
			// 
			// buttonViewConsolidatedPermissions
			// 
			this.buttonViewConsolidatedPermissions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buttonViewConsolidatedPermissions.Location = new System.Drawing.Point(208, 443);
			this.buttonViewConsolidatedPermissions.Name = "buttonViewConsolidatedPermissions";
			this.buttonViewConsolidatedPermissions.Size = new System.Drawing.Size(90, 23);
			this.buttonViewConsolidatedPermissions.TabIndex = 4;
			this.buttonViewConsolidatedPermissions.Text = "&View All";
			this.buttonViewConsolidatedPermissions.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.buttonViewConsolidatedPermissions.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
			this.buttonViewConsolidatedPermissions.Click += new System.EventHandler(this.buttonViewConsolidatedPermissions_Click);
			// 
			// buttonPermissionRemove
			// 
			this.buttonPermissionRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buttonPermissionRemove.Location = new System.Drawing.Point(112, 443);
			this.buttonPermissionRemove.Name = "buttonPermissionRemove";
			this.buttonPermissionRemove.Size = new System.Drawing.Size(90, 23);
			this.buttonPermissionRemove.TabIndex = 3;
			this.buttonPermissionRemove.Text = "&Remove";
			this.buttonPermissionRemove.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.buttonPermissionRemove.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
			this.buttonPermissionRemove.Click += new System.EventHandler(this.buttonPermissionRemove_Click);
			// 
			// buttonPermissionAdd
			// 
			this.buttonPermissionAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buttonPermissionAdd.Location = new System.Drawing.Point(16, 443);
			this.buttonPermissionAdd.Name = "buttonPermissionAdd";
			this.buttonPermissionAdd.Size = new System.Drawing.Size(90, 23);
			this.buttonPermissionAdd.TabIndex = 2;
			this.buttonPermissionAdd.Text = "&Add";
			this.buttonPermissionAdd.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.buttonPermissionAdd.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
			this.buttonPermissionAdd.Click += new System.EventHandler(this.buttonPermissinoAdd_Click);
			// 
			// listPermissions
			// 
			this.listPermissions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.listPermissions.Items.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewItem[] {
			ultraListViewItem21,
			ultraListViewItem22,
			ultraListViewItem23,
			ultraListViewItem24,
			ultraListViewItem25});
			this.listPermissions.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
			this.listPermissions.Location = new System.Drawing.Point(16, 39);
			this.listPermissions.MainColumn.Key = "Name";
			this.listPermissions.MainColumn.Text = "Name";
			this.listPermissions.MainColumn.VisiblePositionInDetailsView = 0;
			this.listPermissions.MainColumn.Width = 400;
			this.listPermissions.Name = "listPermissions";
			this.listPermissions.Size = new System.Drawing.Size(724, 395);
			ultraListViewSubItemColumn1.AllowSorting = Infragistics.Win.DefaultableBoolean.False;
			ultraListViewSubItemColumn1.Key = "Value";
			ultraListViewSubItemColumn1.ShowSortIndicators = Infragistics.Win.DefaultableBoolean.False;
			ultraListViewSubItemColumn1.Text = "Value";
			ultraListViewSubItemColumn1.VisibleInDetailsView = Infragistics.Win.DefaultableBoolean.True;
			ultraListViewSubItemColumn1.VisiblePositionInDetailsView = 1;
			ultraListViewSubItemColumn1.Width = 140;
			this.listPermissions.SubItemColumns.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn[] {
			ultraListViewSubItemColumn1});
			this.listPermissions.TabIndex = 1;
			this.listPermissions.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
			this.listPermissions.ViewSettingsDetails.AllowColumnMoving = false;
			this.listPermissions.ViewSettingsDetails.AllowColumnSizing = false;
			// 
			// labelPermissions
			// 
			this.labelPermissions.Location = new System.Drawing.Point(16, 16);
			this.labelPermissions.Name = "labelPermissions";
			this.labelPermissions.Size = new System.Drawing.Size(572, 17);
			this.labelPermissions.TabIndex = 0;
			this.labelPermissions.Text = "Permissions";
			// 
			// tabPrincipal
			// 
			this.tabPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.tabPrincipal.Controls.Add(this.tabPageShared);
			this.tabPrincipal.Controls.Add(this.tabPageGeneral);
			this.tabPrincipal.Controls.Add(this.tabPageRoles);
			this.tabPrincipal.Controls.Add(this.tabPagePermissions);
			this.tabPrincipal.Controls.Add(this.tabPageWindows);
			this.tabPrincipal.Controls.Add(this.tabPageScanner);
			this.tabPrincipal.Controls.Add(this.tabPageSecurity);
			this.tabPrincipal.Location = new System.Drawing.Point(12, 12);
			this.tabPrincipal.Name = "tabPrincipal";
			this.tabPrincipal.SharedControlsPage = this.tabPageShared;
			this.tabPrincipal.Size = new System.Drawing.Size(760, 505);
			this.tabPrincipal.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.PropertyPage2003;
			this.tabPrincipal.TabIndex = 0;
			ultraTab1.Key = "General";
			ultraTab1.TabPage = this.tabPageGeneral;
			ultraTab1.Text = "General";
			ultraTab2.Key = "Security";
			ultraTab2.TabPage = this.tabPageSecurity;
			ultraTab2.Text = "Security";
			ultraTab3.Key = "Windows";
			ultraTab3.TabPage = this.tabPageWindows;
			ultraTab3.Text = "Windows";
			ultraTab4.Key = "Scanner";
			ultraTab4.TabPage = this.tabPageScanner;
			ultraTab4.Text = "Scanner";
			ultraTab5.Key = "Roles";
			ultraTab5.TabPage = this.tabPageRoles;
			ultraTab5.Text = "Roles";
			ultraTab6.Key = "Permissions";
			ultraTab6.TabPage = this.tabPagePermissions;
			ultraTab6.Text = "Permissions";
			this.tabPrincipal.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
			ultraTab1,
			ultraTab2,
			ultraTab3,
			ultraTab4,
			ultraTab5,
			ultraTab6});
			this.tabPrincipal.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.VisualStudio2005;
			// 
			// tabPageShared
			// 
			this.tabPageShared.Location = new System.Drawing.Point(-10000, -10000);
			this.tabPageShared.Name = "tabPageShared";
			this.tabPageShared.Size = new System.Drawing.Size(756, 482);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(682, 526);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(90, 23);
			this.buttonCancel.TabIndex = 2;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.buttonCancel.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// buttonOK
			// 
			this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonOK.Location = new System.Drawing.Point(586, 526);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(90, 23);
			this.buttonOK.TabIndex = 1;
			this.buttonOK.Text = "OK";
			this.buttonOK.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.buttonOK.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// pictureBarcode
			// 
			this.pictureBarcode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.pictureBarcode.Location = new System.Drawing.Point(173, 135);
			this.pictureBarcode.Name = "pictureBarcode";
			this.pictureBarcode.Size = new System.Drawing.Size(535, 43);
			this.pictureBarcode.TabIndex = 7;
			this.pictureBarcode.TabStop = false;
			// 
			// ProtractorPrincipalEditorForm
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(784, 561);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.tabPrincipal);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ProtractorPrincipalEditorForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Security Principal";
			this.Load += new System.EventHandler(this.ProtractorPrincipalEditorForm_Load);
			this.tabPageGeneral.ResumeLayout(false);
			this.tabPageGeneral.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.textDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureIcon)).EndInit();
			this.tabPageSecurity.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupPasswordAuthentication)).EndInit();
			this.groupPasswordAuthentication.ResumeLayout(false);
			this.groupPasswordAuthentication.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.textPasswordConfirmPassword)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textPasswordNewPassword)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textPasswordUserName)).EndInit();
			this.tabPageWindows.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupWindowsAuthentication)).EndInit();
			this.groupWindowsAuthentication.ResumeLayout(false);
			this.tabPageScanner.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupScannerAuthentication)).EndInit();
			this.groupScannerAuthentication.ResumeLayout(false);
			this.groupScannerAuthentication.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.textScannerData)).EndInit();
			this.tabPageRoles.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.listRoles)).EndInit();
			this.tabPagePermissions.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.listPermissions)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tabPrincipal)).EndInit();
			this.tabPrincipal.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBarcode)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
