/*
 * A Windows Forms dialog for browsing the users or roles of a security domain through an API
 * client, and for creating, editing or deleting them. Checking an item in the explorer bar loads
 * that kind of principal into a cache (_users or _roles), which is kept until a refresh, and
 * renders it into the list view; the list's Tag records which kind is shown. Toolbar and
 * context-menu handlers read that Tag and the current selection. Create and edit go through a
 * modal ProtractorPrincipalEditorForm, after which the cached collection is patched and the list
 * is redrawn. APIClient should be set before the form loads, because the loaders return without
 * fetching when it is null.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Security.Permissions;
using System.Windows.Forms;

using Infragistics.Win;

using Protractor.Common.Toolkit.Windows;
using Protractor.Shared.Security;

namespace Protractor.Client.ReportManager.Security
{
	/// <summary>
	/// A form for presenting a list of principals.
	/// </summary>
	public class ProtractorPrincipalListForm : Common.Toolkit.Windows.EditorForm,
		i18n.Ii18nizableForm
	{
		/// <summary>
		/// Connection for every server call; while null, the user and role loaders and
		/// UpdatePrincipal return without doing anything.
		/// </summary>
		private API.ProtractorAPIClient _apiClient;
		/// <summary>
		/// Passed as-is to each editor form this dialog opens; it is not read here.
		/// </summary>
		private List<string> _applicableServiceModules = new List<string>();
		/// <summary>
		/// When null or empty, the connection's "Security"/"Domain" property is used instead, both
		/// when loading lists and when creating a principal.
		/// </summary>
		private string _domain;

		/// <summary>
		/// Cached user list. It is null until the first successful load, and loads with refresh
		/// false reuse it instead of calling the server.
		/// </summary>
		private Principals _users;
		/// <summary>
		/// Cached role list. Besides being displayed, it is handed to each editor form as RolesAll
		/// so roles can be assigned.
		/// </summary>
		private Principals _roles;

		/// <summary>
		/// Forwarded unchanged to each editor form.
		/// </summary>
		private ProtractorSecurityPermissionCreateTargetBrowser _createTargetBrowserDelegate;

		public ProtractorPrincipalListForm()
		{
			// Designer controls must exist before i18nForm can translate their text.
			InitializeComponent();
			i18n.i18nHelper.i18nForm(this);

			// The designer turns on PersistFormState with the Location and Size areas, so this
			// object keeps those values under the registry key from settings.
			_persistentFormState = new Common.Toolkit.Windows.PersistentFormState(this,
				Properties.Settings.Default.PersistentFormStateRegistryKey);
		}

		/// <summary>
		/// Gets a component of this form by name.
		/// </summary>
		public object GetComponent(string name)
		{
			// Only this one name is recognised; any other name, including null, yields null.
			if (name == "toolbarPrincipalList")
			{
				return this.toolbarPrincipalList;
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Programatically changes the culture and UI culture of this
		/// form.
		/// </summary>
		/// <param name="cultureInfo">The culture info</param>
		public void ChangeFormi18n(CultureInfo cultureInfo)
		{
			// Re-invokes itself on the thread that owns the form and returns, so the culture
			// change and re-translation run once, on the UI thread.
			if (this.InvokeRequired == true)
			{
				this.Invoke(new i18n.ChangeFormi18nDelegate(ChangeFormi18n), new object[] { cultureInfo });
				return;
			}

			// CurrentCulture is assigned only a specific (non-neutral) culture; a neutral culture
			// still updates CurrentUICulture below.
			if (System.Threading.Thread.CurrentThread.CurrentCulture.Name !=
				cultureInfo.Name && cultureInfo.IsNeutralCulture == false)
			{
				System.Threading.Thread.CurrentThread.CurrentCulture = cultureInfo;
			}
			if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name !=
				cultureInfo.Name)
			{
				System.Threading.Thread.CurrentThread.CurrentUICulture = cultureInfo;
			}
			// Re-applies translated text to the controls using the culture just set.
			i18n.i18nHelper.i18nForm(this);
		}

		/// <summary>
		/// Gets/sets the API client used to connect with a report server.
		/// </summary>
		public API.ProtractorAPIClient APIClient
		{
			get { return _apiClient; }
			set { _apiClient = value; }
		}

		/// <summary>
		/// Gets/sets the domain of these principals.
		/// </summary>
		public string Domain
		{
			get { return _domain; }
			set { _domain = value; }
		}

		/// <summary>
		/// Gets/sets the applicable service modules.
		/// </summary>
		public List<string> ApplicableServiceModules
		{
			get { return _applicableServiceModules; }
			set { _applicableServiceModules = value; }
		}

		/// <summary>
		/// Gets/sets the client delegate for creating a targeted browser
		/// control.
		/// </summary>
		public ProtractorSecurityPermissionCreateTargetBrowser CreateTargetBrowserDelegate
		{
			get { return _createTargetBrowserDelegate; }
			set { _createTargetBrowserDelegate = value; }
		}

		private void ProtractorPrincipalListForm_Load(object sender, EventArgs e)
		{
			// All state resets here, so each time the form loads it starts with no principal type
			// chosen.
			InitializeUI();
		}

		/// <summary>
		/// Lays out manually: Close is pinned 12 px from the bottom-right corner, and both panels
		/// stretch to 6 px above it. For a 632x447 client area and a 90x23 button, this gives Left
		/// 530, Top 412, and a type panel height of 412 - 12 - 6 = 394. The principals panel width
		/// is 632 - 164 - 12 = 456.
		/// </summary>
		private void ProtractorPrincipalListForm_Resize(object sender, EventArgs e)
		{
			this.buttonClose.Left = ClientSize.Width - this.buttonClose.Width - 12;
			this.buttonClose.Top = ClientSize.Height - this.buttonClose.Height - 12;

			this.panelPrincipalType.Height = this.buttonClose.Top - this.panelPrincipalType.Top - 6;

			this.panelPrincipals.Width = ClientSize.Width - this.panelPrincipals.Left - 12;
			this.panelPrincipals.Height = this.buttonClose.Top - this.panelPrincipals.Top - 6;
		}

		/// <summary>
		/// Fires on uncheck as well as check. Only the newly checked item triggers a load, so
		/// switching between Users and Roles reuses the cache unless it is still null.
		/// </summary>
		void explorerBarPrincipalType_ItemCheckStateChanged(object sender, Infragistics.Win.UltraWinExplorerBar.ItemEventArgs e)
		{
			if (e.Item.Checked == false)
			{
				return;
			}

			// A key other than "Users" or "Roles" loads nothing but still refreshes the menu state
			// below.
			switch (e.Item.Key)
			{
				case "Users":
					UserListGet(false);
					DisplayUsers();
					break;
				case "Roles":
					RoleListGet(false);
					DisplayRoles();
					break;
			}

			UpdatePrincipalListContextMenu();
		}

		#region "Principal Event Handlers"

		/// <summary>
		/// Handles both toolbar and context-menu clicks by tool key. Both "New" keys share one path
		/// because NewPrincipal takes the principal type from the list's Tag, not from the tool.
		/// </summary>
		private void toolbarPrincipalList_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			switch (e.Tool.Key)
			{
				case "New User":
				case "New Role":
					NewPrincipal();
					break;
				case "Update Principal":
					// Update and Delete act only on the first selected item; with no selection the
					// click does nothing.
					if (this.listPrincipals.SelectedItems.Count == 0)
					{
						break;
					}

					UpdatePrincipal(this.listPrincipals.SelectedItems[0]);

					break;
				case "Delete Principal":
					if (this.listPrincipals.SelectedItems.Count == 0)
					{
						break;
					}

					DeletePrincipal(this.listPrincipals.SelectedItems[0]);

					break;
				case "Refresh Principals":
					RefreshPrincipals();
					break;
			}
		}

		private void listPrincipals_ItemSelectionChanged(object sender, Infragistics.Win.UltraWinListView.ItemSelectionChangedEventArgs e)
		{
			UpdatePrincipalListContextMenu();
		}

		private void listPrincipals_ItemDoubleClick(object sender, Infragistics.Win.UltraWinListView.ItemDoubleClickEventArgs e)
		{
			UpdatePrincipal(e.Item);
		}

		#endregion

		#region "Button Event Handlers"

		private void buttonClose_Click(object sender, EventArgs e)
		{
			// Setting DialogResult on a modal form closes it, so the close button needs no other
			// handling.
			this.DialogResult = DialogResult.Cancel;
		}

		#endregion

		/// <summary>
		/// Unchecks both types and clears the list, which removes the sample items the designer
		/// adds, so nothing is shown until the user picks a type. Refresh stays disabled until a
		/// Display method enables it.
		/// </summary>
		protected override void InitializeUI()
		{
			this.explorerBarPrincipalType.Groups["Principals"].Items["Users"].Checked = false;
			this.explorerBarPrincipalType.Groups["Principals"].Items["Roles"].Checked = false;

			this.listPrincipals.Items.Clear();

			this.toolbarPrincipalList.Tools["New User"].SharedProps.Visible = false;
			this.toolbarPrincipalList.Tools["New Role"].SharedProps.Visible = false;

			this.toolbarPrincipalList.Tools["Refresh Principals"].SharedProps.Enabled = false;

			UpdatePrincipalListContextMenu();
			// Runs the resize layout once for the starting client size, since Resize may not fire
			// before the form is first shown.
			ProtractorPrincipalListForm_Resize(null, EventArgs.Empty);
		}

		/// <summary>
		/// Returns the cached users unless refresh is true. If the call throws, the error is shown
		/// and _users keeps its previous value, which may still be null.
		/// </summary>
		private void UserListGet(bool refresh)
		{
			if (_users != null && refresh == false)
			{
				return;
			}

			if (_apiClient == null)
			{
				return;
			}

			string domain = this.Domain;
			if(string.IsNullOrEmpty(domain) == true)
			{
				domain = _apiClient.ConnectionProperties.GetPropertyValue("Security", "Domain");
			}

			try
			{
				_users = _apiClient.Security.PrincipalsGetByDomain(this, domain, "User");
			}
			catch(Exception ex)
			{
				ExceptionDisplayForm.ShowException(this, (string)null, ex);
			}
		}

		/// <summary>
		/// Loads roles the same way as UserListGet, then rewrites each role in the cache before any
		/// display uses it.
		/// </summary>
		private void RoleListGet(bool refresh)
		{
			if (_roles != null && refresh == false)
			{
				return;
			}

			if (_apiClient == null)
			{
				return;
			}

			string domain = this.Domain;
			if(string.IsNullOrEmpty(domain) == true)
			{
				domain = _apiClient.ConnectionProperties.GetPropertyValue("Security", "Domain");
			}

			try
			{
				_roles = _apiClient.Security.PrincipalsGetByDomain(this, domain, "Role");

				foreach(Principal principal in _roles.ItemCollection)
				{
					principal.Permissions = null; // Needed to avoid permissions loop.
				}

				// The enterprise check comes first, so a role flagged both ways gets the
				// enterprise name and description. Both names and descriptions come from localized
				// resources rather than the server.
				foreach(Principal principal in _roles.ItemCollection)
				{
					if (principal.IsEnterpriseAdministrators == true)
					{
						principal.Name = i18n.UserInterface.Security_Principal_Role_Enterprise_Administrators;
						principal.Description = i18n.UserInterface.Security_Principal_Role_Enterprise_Administrators_Description;
					}
					else if (principal.IsAdministrators == true)
					{
						principal.Name = i18n.UserInterface.Security_Principal_Role_Administrators;
						principal.Description = i18n.UserInterface.Security_Principal_Role_Administrators_Description;
					}
				}
			}
			catch(Exception ex)
			{
				ExceptionDisplayForm.ShowException(this, (string)null, ex);
			}
		}

		/// <summary>
		/// Forces a server reload of whichever kind the list's Tag says is showing, then redraws
		/// it; any other Tag value does nothing.
		/// </summary>
		private void RefreshPrincipals()
		{
			if (this.listPrincipals.Tag.ToString() == "User")
			{
				UserListGet(true);
				DisplayUsers();
			}
			else if (this.listPrincipals.Tag.ToString() == "Role")
			{
				RoleListGet(true);
				DisplayRoles();
			}
		}

		/// <summary>
		/// Rebuilds the list from _users. Each item is keyed by the principal ID in "N" format (32
		/// hex digits without hyphens), and its Tag holds the Principal itself so later handlers
		/// can recover the object. When _users is null the list is left empty, and the Tag and
		/// toolbar are not changed.
		/// </summary>
		private void DisplayUsers()
		{
			this.listPrincipals.Items.Clear();

			if (_users == null)
			{
				return;
			}

			foreach (Principal principal in _users.ItemCollection)
			{
				Infragistics.Win.UltraWinListView.UltraListViewItem listViewItem =
					new Infragistics.Win.UltraWinListView.UltraListViewItem(principal.ID.ToString("N"));

				this.listPrincipals.Items.Add(listViewItem);

				listViewItem.Value = principal.Name;
				listViewItem.SubItems["Description"].Value = principal.Description;
				listViewItem.Appearance.Image = Properties.Resources.User_16;
				listViewItem.Tag = principal;
			}

			// Set only after a successful fill; RefreshPrincipals, NewPrincipal and
			// UpdatePrincipalListContextMenu all branch on this value.
			this.listPrincipals.Tag = "User";

			this.toolbarPrincipalList.Tools["New User"].SharedProps.Visible = true;
			this.toolbarPrincipalList.Tools["New Role"].SharedProps.Visible = false;

			this.toolbarPrincipalList.Tools["Refresh Principals"].SharedProps.Enabled = true;

			// The comparer needs each item's Tag to hold a Principal, which the loop above
			// ensures.
			this.listPrincipals.MainColumn.SortComparer = new PrincipalListViewSort();
			this.listPrincipals.MainColumn.Sorting = Infragistics.Win.UltraWinListView.Sorting.Ascending;
			this.listPrincipals.SubItemColumns["Description"].PerformAutoResize(this.listPrincipals.SubItemColumns["Description"].AutoSizeMode);
			// Auto-size can shrink the column to its content; this keeps a 200 px minimum. For
			// example, a 140 px auto-size result becomes 200, while 260 stays 260.
			if (this.listPrincipals.SubItemColumns["Description"].Width < 200)
			{
				this.listPrincipals.SubItemColumns["Description"].Width = 200;
			}
		}

		/// <summary>
		/// Same as DisplayUsers but for _roles. System-defined roles are skipped, so they never
		/// appear in the list and cannot be selected, edited or deleted from it.
		/// </summary>
		private void DisplayRoles()
		{
			this.listPrincipals.Items.Clear();

			if (_roles == null)
			{
				return;
			}

			foreach (Principal principal in _roles.ItemCollection)
			{
				if (principal.IsSystemDefined == true)
				{
					continue;
				}

				Infragistics.Win.UltraWinListView.UltraListViewItem listViewItem =
					new Infragistics.Win.UltraWinListView.UltraListViewItem(principal.ID.ToString("N"));

				this.listPrincipals.Items.Add(listViewItem);

				listViewItem.Value = principal.Name;
				listViewItem.SubItems["Description"].Value = principal.Description;
				listViewItem.Appearance.Image = Properties.Resources.Users_16;
				listViewItem.Tag = principal;
			}

			this.listPrincipals.Tag = "Role";

			this.toolbarPrincipalList.Tools["New User"].SharedProps.Visible = false;
			this.toolbarPrincipalList.Tools["New Role"].SharedProps.Visible = true;

			this.toolbarPrincipalList.Tools["Refresh Principals"].SharedProps.Enabled = true;

			this.listPrincipals.MainColumn.SortComparer = new PrincipalListViewSort();
			this.listPrincipals.MainColumn.Sorting = Infragistics.Win.UltraWinListView.Sorting.Ascending;
			this.listPrincipals.SubItemColumns["Description"].PerformAutoResize(this.listPrincipals.SubItemColumns["Description"].AutoSizeMode);
			if (this.listPrincipals.SubItemColumns["Description"].Width < 200)
			{
				this.listPrincipals.SubItemColumns["Description"].Width = 200;
			}
		}

		/// <summary>
		/// Sorts system-defined principals ahead of all others, and otherwise compares by item text
		/// with string.CompareTo, which is culture-sensitive.
		/// </summary>
		private class PrincipalListViewSort : IComparer
		{
			/// <summary>
			/// Treats a null item, or an item whose Tag is not a Principal, as not system-defined.
			/// </summary>
			public static bool IsListViewItemSystemDefined(Infragistics.Win.UltraWinListView.UltraListViewItem item)
			{
				if (item == null)
				{
					return false;
				}

				Principal principal = item.Tag as Principal;
				if (principal == null)
				{
					return false;
				}

				return principal.IsSystemDefined;
			}

			#region IComparer Members

			/// <summary>
			/// If x is system-defined and y is not, the result is -1 (x first); the reverse gives
			/// 1. When both have the same flag, the result is the text comparison, so "Alice" sorts
			/// before "Bob".
			/// </summary>
			public int Compare(object x, object y)
			{
				Infragistics.Win.UltraWinListView.UltraListViewItem itemX =
					x as Infragistics.Win.UltraWinListView.UltraListViewItem;
				Infragistics.Win.UltraWinListView.UltraListViewItem itemY =
					y as Infragistics.Win.UltraWinListView.UltraListViewItem;

				if (IsListViewItemSystemDefined(itemX) == true &&
					IsListViewItemSystemDefined(itemY) == false)
				{
					return -1;
				}
				else if (IsListViewItemSystemDefined(itemX) == false &&
					IsListViewItemSystemDefined(itemY) == true)
				{
					return 1;
				}
				else
				{
					return itemX.Text.CompareTo(itemY.Text);
				}
			}

			#endregion
		}

		/// <summary>
		/// Matches by reference on Tag. It must therefore be called after a Display method has
		/// tagged items with the same Principal objects; if none matches, the selection is left
		/// unchanged.
		/// </summary>
		private void SelectPrincipal(Principal principal)
		{
			foreach (Infragistics.Win.UltraWinListView.UltraListViewItem item in this.listPrincipals.Items)
			{
				if (item.Tag == principal)
				{
					this.listPrincipals.SelectedItems.Clear();
					this.listPrincipals.SelectedItems.Add(item);
					item.BringIntoView();
					break;
				}
			}
		}

		/// <summary>
		/// Hides all four tools first, then shows the New tool matching the Tag and, if any item is
		/// selected, Update and Delete. Refresh is not touched here.
		/// </summary>
		private void UpdatePrincipalListContextMenu()
		{
			this.toolbarPrincipalList.Tools["New User"].SharedProps.Visible = false;
			this.toolbarPrincipalList.Tools["New Role"].SharedProps.Visible = false;

			this.toolbarPrincipalList.Tools["Delete Principal"].SharedProps.Visible = false;
			this.toolbarPrincipalList.Tools["Update Principal"].SharedProps.Visible = false;

			if (this.listPrincipals.Tag != null && this.listPrincipals.Tag.ToString() == "User")
			{
				this.toolbarPrincipalList.Tools["New User"].SharedProps.Visible = true;
			}
			else if (this.listPrincipals.Tag != null && this.listPrincipals.Tag.ToString() == "Role")
			{
				this.toolbarPrincipalList.Tools["New Role"].SharedProps.Visible = true;
			}

			if (this.listPrincipals.SelectedItems.Count > 0)
			{
				this.toolbarPrincipalList.Tools["Delete Principal"].SharedProps.Visible = true;
				this.toolbarPrincipalList.Tools["Update Principal"].SharedProps.Visible = true;
			}
		}

		/// <summary>
		/// Loads roles first so the editor has the full role list even when only users were viewed.
		/// The new principal gets a fresh Guid, its type from the list's Tag, the resolved domain,
		/// and a dirty-new header.
		/// </summary>
		private void NewPrincipal()
		{
			RoleListGet(false);

			// There is no principal yet, so no need to get it from the server.
			Principal principal = new Principal();
			Credentials credentials = new Credentials();
			Principals roles = new Principals();
			Permissions permissions = new Permissions();

			principal.ID = Guid.NewGuid();
			principal.Type = this.listPrincipals.Tag.ToString();
			principal.Domain = string.IsNullOrEmpty(this.Domain) ? _apiClient.ConnectionProperties.GetPropertyValue("Security", "Domain") : this.Domain;
			principal.Header.SetDirtyNew();

			Identity identity = new Identity();
			using (ProtractorPrincipalEditorForm form = new ProtractorPrincipalEditorForm())
			{
				form.ApplicableServiceModules = ApplicableServiceModules;

				form.Principal = principal;
				form.Credentials = credentials;
				form.Roles = roles;
				form.Permissions = permissions;

				form.RolesAll = _roles;
				form.APIClient = _apiClient;
				form.CreateTargetBrowserDelegate = CreateTargetBrowserDelegate;

				// Cancelling leaves the caches and list untouched.
				if (form.ShowDialog(this) != DialogResult.OK)
				{
					return;
				}

				// On OK the saved principal is appended to the matching cache, and the list is
				// redrawn and scrolled to it.
				if (form.Principal.Type == "User")
				{
					_users.ItemCollection.Add(form.Principal);
					DisplayUsers();
					SelectPrincipal(form.Principal);
				}
				else if (form.Principal.Type == "Role")
				{
					_roles.ItemCollection.Add(form.Principal);
					DisplayRoles();
					SelectPrincipal(form.Principal);
				}
			}
		}

		/// <summary>
		/// Loads the identity fresh from the server instead of editing the list's object. The
		/// editor works on the identity's principal, credentials, roles and permissions, and the
		/// roles cache is loaded first so RolesAll is available.
		/// </summary>
		private void UpdatePrincipal(Infragistics.Win.UltraWinListView.UltraListViewItem principalItem)
		{
			RoleListGet(false);

			Principal principal = principalItem.Tag as Principal;
			if (principal == null)
			{
				return;
			}

			if (_apiClient == null)
			{
				return;
			}

			Identity identity = null;
			try
			{
				identity = _apiClient.Security.IdentityGetByPrincipalID(this,
					principal.ID);
				// A missing identity ends the edit silently, and a failed lookup shows the error;
				// neither changes the list.
				if (identity == null)
				{
					return;
				}
			}
			catch (Exception ex)
			{
				ExceptionDisplayForm.ShowException(this, (string)null, ex);
				return;
			}

			using (ProtractorPrincipalEditorForm form = new ProtractorPrincipalEditorForm())
			{
				form.ApplicableServiceModules = ApplicableServiceModules;

				form.Principal = identity.Principal;
				form.Credentials = identity.Principal.Credentials;
				form.Roles = identity.Roles;
				form.Permissions = identity.Principal.Permissions;

				form.RolesAll = _roles;
				form.APIClient = _apiClient;
				form.CreateTargetBrowserDelegate = CreateTargetBrowserDelegate;

				if (form.ShowDialog(this) != DialogResult.OK)
				{
					return;
				}

				// Branches on the type of the original list object. That object is swapped out of
				// the cache for the edited one, so the redrawn items are tagged with the new
				// instance.
				if (principal.Type == "User")
				{
					_users.ItemCollection.Remove(principal);
					_users.ItemCollection.Add(form.Principal);
					DisplayUsers();
					SelectPrincipal(form.Principal);
				}
				else if (principal.Type == "Role")
				{
					_roles.ItemCollection.Remove(principal);
					_roles.ItemCollection.Add(form.Principal);
					DisplayRoles();
					SelectPrincipal(form.Principal);
				}
			}
		}

		private void DeletePrincipal(Infragistics.Win.UltraWinListView.UltraListViewItem principalItem)
		{
			// Asks for confirmation and calls the server. Only after a successful delete does it
			// remove the principal from whichever cache holds it and drop the list item in place,
			// without a redraw.
			Principal principal = principalItem.Tag as Principal;
			if (principal == null)
			{
				return;
			}

			if (MessageBox.Show(this, i18n.Messages.Delete_Confirmation, this.Text,
				MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
			{
				return;
			}

			try
			{
				_apiClient.Security.PrincipalDelete(null, principal.ID);
			}
			catch (Exception ex)
			{
				ExceptionDisplayForm.ShowException(this,
					ExceptionDisplayForm.ExceptionSource.General, null, null, ex);
				return;
			}

			// Each principal lives in at most one cache, so each removal is guarded by its own
			// Contains check.
			if (_users != null && _users.ItemCollection.Contains(principal) == true)
			{
				_users.ItemCollection.Remove(principal);
			}

			if (_roles != null && _roles.ItemCollection.Contains(principal) == true)
			{
				_roles.ItemCollection.Remove(principal);
			}

			this.listPrincipals.Items.Remove(principalItem);
		}

		#region Windows Form Designer generated code

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panelPrincipalType;
		private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar explorerBarPrincipalType;
		private System.Windows.Forms.Panel panelPrincipals;
		private Infragistics.Win.UltraWinListView.UltraListView listPrincipals;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager toolbarPrincipalList;
		private System.Windows.Forms.Panel ProtractorPrincipalListForm_Fill_Panel;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ProtractorPrincipalListForm_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ProtractorPrincipalListForm_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ProtractorPrincipalListForm_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ProtractorPrincipalListForm_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.Misc.UltraButton buttonClose;

		/// <summary>
		/// Releases unmanaged and - optionally - managed resources
		/// </summary>
		/// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
		protected override void Dispose(bool disposing)
		{
			// components holds the toolbars manager, which is created with this container, so
			// disposing it here releases the toolbars as well.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem1 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Test1", new Infragistics.Win.UltraWinListView.UltraListViewSubItem[] {
            new Infragistics.Win.UltraWinListView.UltraListViewSubItem("This is test user #1", null)}, null);
			Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem2 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Test2", new Infragistics.Win.UltraWinListView.UltraListViewSubItem[] {
            new Infragistics.Win.UltraWinListView.UltraListViewSubItem("This is test user #2", null)}, null);
			Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem3 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Test3", new Infragistics.Win.UltraWinListView.UltraListViewSubItem[] {
            new Infragistics.Win.UltraWinListView.UltraListViewSubItem("This is test user #3", null)}, null);
			Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn2 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("Description");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Principal Type Conext Menu");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("New User");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("New Role");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh Principals");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Principals Context Menu");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Update Principal");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete Principal");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh Principals");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("New User");
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("New Role");
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Update Principal");
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete Principal");
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh Principals");
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProtractorPrincipalListForm));
			this.panelPrincipalType = new System.Windows.Forms.Panel();
			this.explorerBarPrincipalType = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
			this.panelPrincipals = new System.Windows.Forms.Panel();
			this.listPrincipals = new Infragistics.Win.UltraWinListView.UltraListView();
			this.buttonClose = new Infragistics.Win.Misc.UltraButton();
			this.ProtractorPrincipalListForm_Fill_Panel = new System.Windows.Forms.Panel();
			this._ProtractorPrincipalListForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.toolbarPrincipalList = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._ProtractorPrincipalListForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._ProtractorPrincipalListForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._ProtractorPrincipalListForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.panelPrincipalType.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.explorerBarPrincipalType)).BeginInit();
			this.panelPrincipals.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.listPrincipals)).BeginInit();
			this.ProtractorPrincipalListForm_Fill_Panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.toolbarPrincipalList)).BeginInit();
			this.SuspendLayout();
			// 
			// panelPrincipalType
			// 
			this.panelPrincipalType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelPrincipalType.Controls.Add(this.explorerBarPrincipalType);
			this.panelPrincipalType.Location = new System.Drawing.Point(12, 12);
			this.panelPrincipalType.Name = "panelPrincipalType";
			this.panelPrincipalType.Size = new System.Drawing.Size(140, 391);
			this.panelPrincipalType.TabIndex = 1;
			// 
			// explorerBarPrincipalType
			// 
			this.explorerBarPrincipalType.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.toolbarPrincipalList.SetContextMenuUltra(this.explorerBarPrincipalType, "Principal Type Conext Menu");
			this.explorerBarPrincipalType.Dock = System.Windows.Forms.DockStyle.Fill;
			ultraExplorerBarItem1.Checked = true;
			ultraExplorerBarItem1.Key = "Users";
			ultraExplorerBarItem1.Text = "Users";
			ultraExplorerBarItem2.Key = "Roles";
			ultraExplorerBarItem2.Text = "Roles";
			ultraExplorerBarGroup1.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] {
            ultraExplorerBarItem1,
            ultraExplorerBarItem2});
			ultraExplorerBarGroup1.Key = "Principals";
			ultraExplorerBarGroup1.Text = "Principals";
			this.explorerBarPrincipalType.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
            ultraExplorerBarGroup1});
			this.explorerBarPrincipalType.GroupSettings.AllowDrag = Infragistics.Win.DefaultableBoolean.False;
			this.explorerBarPrincipalType.GroupSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
			this.explorerBarPrincipalType.GroupSettings.AllowItemDrop = Infragistics.Win.DefaultableBoolean.False;
			this.explorerBarPrincipalType.GroupSettings.AllowItemUncheck = Infragistics.Win.DefaultableBoolean.False;
			this.explorerBarPrincipalType.GroupSettings.HeaderVisible = Infragistics.Win.DefaultableBoolean.False;
			this.explorerBarPrincipalType.GroupSettings.HotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.explorerBarPrincipalType.GroupSettings.ItemAreaOuterMargins.Bottom = 2;
			this.explorerBarPrincipalType.GroupSettings.ItemAreaOuterMargins.Left = 2;
			this.explorerBarPrincipalType.GroupSettings.ItemAreaOuterMargins.Right = 2;
			this.explorerBarPrincipalType.GroupSettings.ItemAreaOuterMargins.Top = 2;
			this.explorerBarPrincipalType.GroupSettings.ShowInkButton = Infragistics.Win.ShowInkButton.Auto;
			this.explorerBarPrincipalType.GroupSettings.ShowToolTips = Infragistics.Win.DefaultableBoolean.False;
			this.explorerBarPrincipalType.GroupSettings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.Sidebar;
			appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(187)))), ((int)(((byte)(109)))));
			appearance5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(202)))), ((int)(((byte)(121)))));
			appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
			appearance5.FontData.UnderlineAsString = "False";
			this.explorerBarPrincipalType.ItemSettings.AppearancesSmall.CheckedAppearance = appearance5;
			appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(217)))));
			appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(166)))));
			appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
			appearance6.FontData.UnderlineAsString = "False";
			this.explorerBarPrincipalType.ItemSettings.AppearancesSmall.HotTrackAppearance = appearance6;
			this.explorerBarPrincipalType.ItemSettings.Height = 24;
			this.explorerBarPrincipalType.ItemSettings.HotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.explorerBarPrincipalType.ItemSettings.HotTrackStyle = Infragistics.Win.UltraWinExplorerBar.ItemHotTrackStyle.UnderlineOnHover;
			this.explorerBarPrincipalType.ItemSettings.ReserveImageSpace = Infragistics.Win.DefaultableBoolean.False;
			this.explorerBarPrincipalType.ItemSettings.ShowToolTips = Infragistics.Win.DefaultableBoolean.False;
			this.explorerBarPrincipalType.ItemSettings.Style = Infragistics.Win.UltraWinExplorerBar.ItemStyle.Sidebar;
			this.explorerBarPrincipalType.ItemSettings.UseDefaultImage = Infragistics.Win.DefaultableBoolean.False;
			this.explorerBarPrincipalType.Location = new System.Drawing.Point(0, 0);
			this.explorerBarPrincipalType.Name = "explorerBarPrincipalType";
			this.explorerBarPrincipalType.NavigationAllowGroupReorder = false;
			this.explorerBarPrincipalType.NavigationCurrentGroupAreaHeaderVisible = false;
			this.explorerBarPrincipalType.ShowDefaultContextMenu = false;
			this.explorerBarPrincipalType.Size = new System.Drawing.Size(138, 389);
			this.explorerBarPrincipalType.Style = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarStyle.Listbar;
			this.explorerBarPrincipalType.TabIndex = 0;
			this.explorerBarPrincipalType.ViewStyle = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarViewStyle.Office2003;
			this.explorerBarPrincipalType.ItemCheckStateChanged += new Infragistics.Win.UltraWinExplorerBar.ItemCheckStateChangedEventHandler(this.explorerBarPrincipalType_ItemCheckStateChanged);
			// 
			// panelPrincipals
			// 
			this.panelPrincipals.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelPrincipals.Controls.Add(this.listPrincipals);
			this.panelPrincipals.Location = new System.Drawing.Point(164, 12);
			this.panelPrincipals.Name = "panelPrincipals";
			this.panelPrincipals.Size = new System.Drawing.Size(456, 391);
			this.panelPrincipals.TabIndex = 2;
			// 
			// listPrincipals
			// 
			this.listPrincipals.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.toolbarPrincipalList.SetContextMenuUltra(this.listPrincipals, "Principals Context Menu");
			this.listPrincipals.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listPrincipals.Items.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewItem[] {
            ultraListViewItem1,
            ultraListViewItem2,
            ultraListViewItem3});
			this.listPrincipals.Location = new System.Drawing.Point(0, 0);
			this.listPrincipals.MainColumn.Key = "Name";
			this.listPrincipals.MainColumn.Text = "Name";
			this.listPrincipals.MainColumn.Width = 200;
			this.listPrincipals.Name = "listPrincipals";
			this.listPrincipals.Size = new System.Drawing.Size(454, 389);
			ultraListViewSubItemColumn2.AutoSizeMode = Infragistics.Win.UltraWinListView.ColumnAutoSizeMode.Header | Infragistics.Win.UltraWinListView.ColumnAutoSizeMode.AllItems;
			ultraListViewSubItemColumn2.Key = "Description";
			ultraListViewSubItemColumn2.Text = "Description";
			ultraListViewSubItemColumn2.Width = 200;
			this.listPrincipals.SubItemColumns.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn[] {
            ultraListViewSubItemColumn2});
			this.listPrincipals.TabIndex = 0;
			this.listPrincipals.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
			this.listPrincipals.ViewSettingsDetails.AllowColumnMoving = false;
			this.listPrincipals.ViewSettingsDetails.AllowColumnSizing = false;
			this.listPrincipals.ViewSettingsDetails.FullRowSelect = true;
			this.listPrincipals.ItemSelectionChanged += new Infragistics.Win.UltraWinListView.ItemSelectionChangedEventHandler(this.listPrincipals_ItemSelectionChanged);
			this.listPrincipals.ItemDoubleClick += new Infragistics.Win.UltraWinListView.ItemDoubleClickEventHandler(this.listPrincipals_ItemDoubleClick);
			// 
			// buttonClose
			// 
			this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonClose.Location = new System.Drawing.Point(530, 412);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(90, 23);
			this.buttonClose.TabIndex = 9;
			this.buttonClose.Text = "&Close";
			this.buttonClose.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.buttonClose.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			// 
			// ProtractorPrincipalListForm_Fill_Panel
			// 
			this.ProtractorPrincipalListForm_Fill_Panel.BackColor = System.Drawing.Color.Transparent;
			this.ProtractorPrincipalListForm_Fill_Panel.Controls.Add(this.buttonClose);
			this.ProtractorPrincipalListForm_Fill_Panel.Controls.Add(this.panelPrincipals);
			this.ProtractorPrincipalListForm_Fill_Panel.Controls.Add(this.panelPrincipalType);
			this.ProtractorPrincipalListForm_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
			this.ProtractorPrincipalListForm_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ProtractorPrincipalListForm_Fill_Panel.Location = new System.Drawing.Point(0, 0);
			this.ProtractorPrincipalListForm_Fill_Panel.Name = "ProtractorPrincipalListForm_Fill_Panel";
			this.ProtractorPrincipalListForm_Fill_Panel.Size = new System.Drawing.Size(632, 447);
			this.ProtractorPrincipalListForm_Fill_Panel.TabIndex = 0;
			// 
			// _ProtractorPrincipalListForm_Toolbars_Dock_Area_Left
			// 
			this._ProtractorPrincipalListForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ProtractorPrincipalListForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this._ProtractorPrincipalListForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._ProtractorPrincipalListForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ProtractorPrincipalListForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
			this._ProtractorPrincipalListForm_Toolbars_Dock_Area_Left.Name = "_ProtractorPrincipalListForm_Toolbars_Dock_Area_Left";
			this._ProtractorPrincipalListForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 447);
			this._ProtractorPrincipalListForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.toolbarPrincipalList;
			// 
			// toolbarPrincipalList
			// 
			this.toolbarPrincipalList.DesignerFlags = 0;
			this.toolbarPrincipalList.DockWithinContainer = this;
			this.toolbarPrincipalList.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
			this.toolbarPrincipalList.ShowFullMenusDelay = 500;
			popupMenuTool1.SharedProps.Caption = "Principal Type Conext Menu";
			buttonTool2.InstanceProps.IsFirstInGroup = true;
			buttonTool3.InstanceProps.IsFirstInGroup = true;
			popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3});
			popupMenuTool2.SharedProps.Caption = "Principals Context Menu";
			buttonTool5.InstanceProps.IsFirstInGroup = true;
			buttonTool6.InstanceProps.IsFirstInGroup = true;
			popupMenuTool2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool4,
            buttonTool5,
            buttonTool6});
			appearance18.Image = global::Protractor.Client.ReportManager.Properties.Resources.User_32;
			buttonTool7.SharedProps.AppearancesLarge.Appearance = appearance18;
			appearance19.Image = global::Protractor.Client.ReportManager.Properties.Resources.User_16;
			buttonTool7.SharedProps.AppearancesSmall.Appearance = appearance19;
			buttonTool7.SharedProps.Caption = "New User...";
			appearance20.Image = global::Protractor.Client.ReportManager.Properties.Resources.Users_32;
			buttonTool8.SharedProps.AppearancesLarge.Appearance = appearance20;
			appearance21.Image = global::Protractor.Client.ReportManager.Properties.Resources.Users_16;
			buttonTool8.SharedProps.AppearancesSmall.Appearance = appearance21;
			buttonTool8.SharedProps.Caption = "New Role...";
			appearance22.Image = global::Protractor.Client.ReportManager.Properties.Resources.Properties_32;
			buttonTool9.SharedProps.AppearancesLarge.Appearance = appearance22;
			appearance23.Image = global::Protractor.Client.ReportManager.Properties.Resources.Properties_16;
			buttonTool9.SharedProps.AppearancesSmall.Appearance = appearance23;
			buttonTool9.SharedProps.Caption = "Properties";
			appearance24.Image = global::Protractor.Client.ReportManager.Properties.Resources.Delete_32;
			buttonTool10.SharedProps.AppearancesLarge.Appearance = appearance24;
			appearance25.Image = global::Protractor.Client.ReportManager.Properties.Resources.Delete_16;
			buttonTool10.SharedProps.AppearancesSmall.Appearance = appearance25;
			buttonTool10.SharedProps.Caption = "Delete";
			appearance26.Image = global::Protractor.Client.ReportManager.Properties.Resources.Refresh_32;
			buttonTool11.SharedProps.AppearancesLarge.Appearance = appearance26;
			appearance27.Image = global::Protractor.Client.ReportManager.Properties.Resources.Refresh_16;
			buttonTool11.SharedProps.AppearancesSmall.Appearance = appearance27;
			buttonTool11.SharedProps.Caption = "Refresh";
			this.toolbarPrincipalList.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            popupMenuTool2,
            buttonTool7,
            buttonTool8,
            buttonTool9,
            buttonTool10,
            buttonTool11});
			this.toolbarPrincipalList.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.toolbarPrincipalList_ToolClick);
			// 
			// _ProtractorPrincipalListForm_Toolbars_Dock_Area_Right
			// 
			this._ProtractorPrincipalListForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ProtractorPrincipalListForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this._ProtractorPrincipalListForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._ProtractorPrincipalListForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ProtractorPrincipalListForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(632, 0);
			this._ProtractorPrincipalListForm_Toolbars_Dock_Area_Right.Name = "_ProtractorPrincipalListForm_Toolbars_Dock_Area_Right";
			this._ProtractorPrincipalListForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 447);
			this._ProtractorPrincipalListForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.toolbarPrincipalList;
			// 
			// _ProtractorPrincipalListForm_Toolbars_Dock_Area_Top
			// 
			this._ProtractorPrincipalListForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ProtractorPrincipalListForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this._ProtractorPrincipalListForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._ProtractorPrincipalListForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ProtractorPrincipalListForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._ProtractorPrincipalListForm_Toolbars_Dock_Area_Top.Name = "_ProtractorPrincipalListForm_Toolbars_Dock_Area_Top";
			this._ProtractorPrincipalListForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(632, 0);
			this._ProtractorPrincipalListForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.toolbarPrincipalList;
			// 
			// _ProtractorPrincipalListForm_Toolbars_Dock_Area_Bottom
			// 
			this._ProtractorPrincipalListForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ProtractorPrincipalListForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this._ProtractorPrincipalListForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._ProtractorPrincipalListForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ProtractorPrincipalListForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 447);
			this._ProtractorPrincipalListForm_Toolbars_Dock_Area_Bottom.Name = "_ProtractorPrincipalListForm_Toolbars_Dock_Area_Bottom";
			this._ProtractorPrincipalListForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(632, 0);
			this._ProtractorPrincipalListForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.toolbarPrincipalList;
			// 
			// ProtractorPrincipalListForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.CancelButton = this.buttonClose;
			this.ClientSize = new System.Drawing.Size(632, 447);
			this.Controls.Add(this.ProtractorPrincipalListForm_Fill_Panel);
			this.Controls.Add(this._ProtractorPrincipalListForm_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._ProtractorPrincipalListForm_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._ProtractorPrincipalListForm_Toolbars_Dock_Area_Top);
			this.Controls.Add(this._ProtractorPrincipalListForm_Toolbars_Dock_Area_Bottom);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(640, 480);
			this.Name = "ProtractorPrincipalListForm";
			this.PersistFormState = true;
			this.PersistentFormStateArea = Protractor.Common.Toolkit.Windows.PersistentFormState.Area.Location | Protractor.Common.Toolkit.Windows.PersistentFormState.Area.Size;
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Users And Roles";
			this.Load += new System.EventHandler(this.ProtractorPrincipalListForm_Load);
			this.Resize += new System.EventHandler(this.ProtractorPrincipalListForm_Resize);
			this.panelPrincipalType.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.explorerBarPrincipalType)).EndInit();
			this.panelPrincipals.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.listPrincipals)).EndInit();
			this.ProtractorPrincipalListForm_Fill_Panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.toolbarPrincipalList)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
