/*
 * A three-page wizard builds one new Permission. The first page lists permission types read from
 * an embedded XML resource, and each list item carries its PermissionType in Tag. The second page
 * hosts a target-picker control made by the caller's CreateTargetBrowserDelegate, and is visited
 * only when the chosen type requires a target. The third page offers the type's allowed values.
 * Tab changes build the browser and the value list, while Next and Back move between pages using
 * the shared fields _permissionType, _targetBrowser and _permissionTarget. Finish fills
 * Permission, which stays null until Apply succeeds.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTabControl;

using Protractor.Client.ReportManager.i18n;
using Protractor.Client.ReportManager.Properties;
using Resources = Protractor.Client.ReportManager.Properties.Resources;
using Protractor.Common.Toolkit.Windows;
using Protractor.Shared.Security;



#endregion

namespace Protractor.Client.ReportManager.Security
{
	/// <inheritdoc />
	public partial class ProtractorPermissionAddWizard : EditorForm
	{
		#region Private Fields

		/// <summary>
		/// Called with the chosen type's template Permission to build the Target page control; it
		/// must be set before a target-requiring type reaches that page, or the tab change throws
		/// NotSupportedException.
		/// </summary>
		private ProtractorSecurityPermissionCreateTargetBrowser _createTargetBrowserDelegate;

		private List<string> _applicableServiceModules = new List<string>();

		/// <summary>
		/// Kept across Back and Next so a target selection survives, disposed and nulled when a
		/// different permission type is chosen, and disposed again when the form closes.
		/// </summary>
		private Control _targetBrowser;
		/// <summary>
		/// Type chosen on the first page; it decides whether the Target page is visited, which
		/// values are offered and which template Apply copies from.
		/// </summary>
		private PermissionType _permissionType;
		/// <summary>
		/// Target taken from the browser, or an empty Permission when the type needs no target or
		/// the browser gives none; Apply copies its TargetReference and TargetDisplayText.
		/// </summary>
		private Permission _permissionTarget;
		/// <summary>
		/// Result of the wizard, created on the first successful Apply and reused on later ones.
		/// </summary>
		private Permission _permission;

		#endregion

		#region Constructors

		/// <summary>
		/// Constructor (default)
		/// </summary>
		public ProtractorPermissionAddWizard()
		{
            InitializeComponent();
            i18nHelper.i18nForm(this);

            // Restores and saves the form's location and size, per the designer's
            // PersistentFormStateArea setting.
            _persistentFormState = new PersistentFormState(this, Settings.Default.PersistentFormStateRegistryKey);
		}

        #endregion

        #region Public Properties

        public List<string> ApplicableServiceModules
        {
            get { return _applicableServiceModules; }
            set { _applicableServiceModules = value; }
        }



		public ProtractorSecurityPermissionCreateTargetBrowser CreateTargetBrowserDelegate
		{
			get { return _createTargetBrowserDelegate; }
			set { _createTargetBrowserDelegate = value; }
		}

        public Permission Permission
        {
            get { return _permission; }
        }

        #endregion

        #region Form Events

        private void ProtractorPermissionAddWizard_Load(object sender, EventArgs e)
		{
			InitializeUI();
		}

		private void ProtractorPermissionAddWizard_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (_targetBrowser != null)
			{
				_targetBrowser.Dispose();
			}
		}
		#endregion

		#region Control Events
		/// <summary>
		/// Each tab change first resets Back to enabled and Next to its plain label, and the page
		/// cases below then adjust both.
		/// </summary>
		private void tabPermissions_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
		{
			buttonBack.Enabled = true;
			buttonNext.Text = UserInterface.Next_Menu;

			switch (e.Tab.Key)
			{
				case "Permission":
					{
						buttonBack.Enabled = false;
						break;
					}
				case "Target":
					{
						// A browser is only built when none is kept, so returning to Target with
						// the same type keeps the earlier selection.
						if (_targetBrowser == null && _permissionType != null)
						{
							using (new WaitCursor(this))
							{
								if (_createTargetBrowserDelegate == null)
								{
									throw new NotSupportedException("CreateTargetBrowserDelegate is null!");
								}


								if (_targetBrowser != null)
								{
									_targetBrowser.Dispose();
								}
								_targetBrowser = _createTargetBrowserDelegate(_permissionType.Permission);

								// A null control from the delegate leaves the panel empty, and
								// Next then falls back to an empty target Permission.
								if (_targetBrowser != null)
								{
									panelPermissionTarget.Controls.Clear();
									panelPermissionTarget.Controls.Add(_targetBrowser);
									_targetBrowser.Visible = true;
								}
								else
								{
									panelPermissionTarget.Controls.Clear();
								}
							}
						}
						break;
					}
				case "Value":
					{
						// On the last page Next becomes Finish and the value list is refreshed for
						// the current target.
						buttonNext.Text = UserInterface.Finish_Menu;
						BuildPermissionValue();
						break;
					}
			}
		}
        /// <summary>
        /// Selects exactly the clicked item and advances as if Next were pressed, moving to Target
        /// or Value depending on the type.
        /// </summary>
        private void listPermissions_ItemDoubleClick(object sender, ItemDoubleClickEventArgs e)
        {
            listPermissions.SelectedItems.Clear();
            listPermissions.SelectedItems.Add(e.Item);
            this.buttonNext_Click(this.buttonNext, EventArgs.Empty);
        }
		private void listPermissions_ItemSelectionChanged(object sender, ItemSelectionChangedEventArgs e)
		{
			// An empty selection returns early and keeps the previous description text.
			if (e.SelectedItems.Count <= 0)
			{
				return;
			}

			PermissionType permissionType = e.SelectedItems[0].Tag as PermissionType;
			if (permissionType == null)
			{
				labelPermissionDescription.Text = string.Empty;
				return;
			}

			Permission permission = permissionType.Permission;
			if (permission == null)
			{
				labelPermissionDescription.Text = string.Empty;
				return;
			}

			// Set the notes on the label.
			labelPermissionDescription.Text = PermissionHelper.GetPermissionDescription(permission);
		}

		private void buttonBack_Click(object sender, EventArgs e)
		{
			GoToPreviousPage();
		}

		/// <summary>
		/// Do our finishing work here!
		/// </summary>
		private void buttonNext_Click(object sender, EventArgs e)
		{
			// On the Value page Next finishes; a false result from Apply keeps the dialog open,
			// and on any other page it advances.
			switch (tabPermissions.SelectedTab.Key)
			{
				case "Value":
					{
						if (Apply() == true)
						{
							DialogResult = DialogResult.OK;
						}
						break;
					}
				default:
					{
						GoToNextPage();
						break;
					}
			}
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}
		#endregion

		#region InitializeUI

		/// <summary>
		/// Called from the Load handler, so the list is built once the form is loading.
		/// </summary>
		protected override void InitializeUI()
		{
			BuildPermissionList();
		}

		private void BuildPermissionList()
		{
			// Clear the label.
			labelPermissionDescription.Text = string.Empty;

			// Clear the list.
			listPermissions.Items.Clear();
			listPermissions.Groups.Clear();

			// Load the XML defined permission types.
			Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(typeof(IPermissionTargetBrowser), "PermissionTypes.xml");
			if (stream == null)
			{
				return;
			}

			foreach (PermissionType permissionType in PermissionTypes.LoadXML(stream).ItemCollection)
			{
				Permission permission = permissionType.Permission;
				if (permission == null)
				{
					// Types without a template Permission are skipped because naming, description
					// and Apply all read from it.
					continue;
				}

				// Item
				UltraListViewItem permissionItem = new UltraListViewItem();
				listPermissions.Items.Add(permissionItem);
				// Item Appearance
				permissionItem.Appearance.Image = Resources.Scroll_16;
				// Item Text
				permissionItem.Value = PermissionHelper.GetPermissionName(permission);
				// Item Tag
				permissionItem.Tag = permissionType;

				// Groups are created on first use, keyed by GroupName; for example two types with
				// the same GroupName share one group, which the first creates and the second looks
				// up. An empty GroupName leaves the item ungrouped.
				if (!string.IsNullOrEmpty(permission.GroupName))
				{
					if (!listPermissions.Groups.Exists(permission.GroupName))
					{
						UltraListViewGroup group = new UltraListViewGroup();
						group.Key = permission.GroupName;
						group.Text = PermissionHelper.GetPermissionGroupName(permission); 
						listPermissions.Groups.Add(group);
						permissionItem.Group = group;
					}
					else
					{
						permissionItem.Group = listPermissions.Groups[permission.GroupName];
					}
				}
			}
		}

		#endregion

		/// <summary>
		/// Change to the previous page to create a permission.
		/// </summary>
		private void GoToPreviousPage()
		{
			switch (tabPermissions.SelectedTab.Key)
			{
				case "Target":
					{
						tabPermissions.SelectedTab = tabPermissions.Tabs["Permission"];
						break;
					}
				case "Value":
					{
						// Back from Value returns to Target only when the type requires one,
						// mirroring the skip taken by GoToNextPage.
						if (_permissionType != null && _permissionType.TargetRequired == true)
						{
							tabPermissions.SelectedTab = tabPermissions.Tabs["Target"];
						}
						else
						{
							tabPermissions.SelectedTab = tabPermissions.Tabs["Permission"];
						}
						break;
					}
			}
		}

		/// <summary>
		/// Change to the next page to create a permission.
		/// </summary>
		private void GoToNextPage()
		{
			switch (tabPermissions.SelectedTab.Key)
			{
				case "Permission":
					{
						if (listPermissions.SelectedItems.Count > 0)
						{
							PermissionType permissionType = listPermissions.SelectedItems[0].Tag as PermissionType;

							// A different type discards the kept browser so the Target page builds
							// a fresh one for it.
							if (permissionType != _permissionType)
							{
								if (_targetBrowser != null)
								{
									_targetBrowser.Dispose();
									_targetBrowser = null;
								}
							}
							_permissionType = permissionType;
						}
						else
						{
							return;
						}

						// A Tag that is not a PermissionType leaves nothing to advance with.
						if (_permissionType == null)
						{
							return;
						}

						if (_permissionType.TargetRequired == true)
						{
							tabPermissions.SelectedTab = tabPermissions.Tabs["Target"];
						}
						else
						{
							// Types without a target skip the Target page and use an empty
							// Permission as the target.
							_permissionTarget = new Permission();
							tabPermissions.SelectedTab = tabPermissions.Tabs["Value"];
						}
						break;
					}

				case "Target":
					{
						// Reset first so a previous target is never reused; a null browser or one
						// not implementing IPermissionTargetBrowser ends with an empty Permission.
						_permissionTarget = null;
						if (_targetBrowser != null)
						{
							IPermissionTargetBrowser target = _targetBrowser as IPermissionTargetBrowser;
							if (target != null)
							{
								// With no valid selection, the user is told, focus returns to the
								// browser and the wizard stays on Target.
								if (target.IsValidTargetSelected() == false)
								{
									MessageBox.Show(this,
                                        Messages.Security_Permission_Missing_Target,
										Text,
										MessageBoxButtons.OK,
										MessageBoxIcon.Information);
									ControlHelper.FocusSelectControl(_targetBrowser);
									return;
								}
								else
								{
									_permissionTarget = target.Permission;
								}
							}
						}
						if (_permissionTarget == null)
						{
							_permissionTarget = new Permission();
						}
						tabPermissions.SelectedTab = tabPermissions.Tabs["Value"];
						break;
					}
			}
		}

		private void BuildPermissionValue()
		{
			// Make sure we got what we need.
			if (_permissionType == null)
			{
				optionSetPermissionValue.Items.Clear();
				return;
			}

			// Assume the worst.
			if (_targetBrowser == null || _permissionTarget == null)
			{
				optionSetPermissionValue.Items.Clear();
				optionSetPermissionValue.Tag = null;

				foreach (string permissionValue in _permissionType.AllowedValues.ValueCollection)
				{
					// Define a value item.
					ValueListItem item = new ValueListItem(permissionValue, permissionValue);

					// Add it to our OptionSet.
					optionSetPermissionValue.Items.Add(item);
				}
			}
			else
			{
				// Tag remembers the TargetReference the list was built for, and the list is
				// rebuilt only when it changes, so a picked value survives Back and Next with the
				// same target; a null reference rebuilds every time.
				string targetReference = _permissionTarget.TargetReference;
				string targetReferenceTag = optionSetPermissionValue.Tag as string;
				if (targetReferenceTag == null || targetReference != targetReferenceTag)
				{
					optionSetPermissionValue.Items.Clear();

					foreach (string permissionValue in _permissionType.AllowedValues.ValueCollection)
					{
						// Create a permission value for purposes of requesting the text.
						Permission permission = new Permission();
						permission.Value = permissionValue;

						// Define a value item.
						ValueListItem item = new ValueListItem(permissionValue, PermissionHelper.GetPermissionValueText(permission));

						// Add it to our OptionSet.
						optionSetPermissionValue.Items.Add(item);
					}

					optionSetPermissionValue.Tag = targetReference;
				}
			}
		}

		private bool Apply()
		{
			// With no value chosen, the user is told, focus moves to the option set and the dialog
			// stays open.
			if (optionSetPermissionValue.Value == null)
			{
				MessageBox.Show(this,
                    Messages.Security_Permission_Missing_Value,
					Text,
					MessageBoxButtons.OK,
					MessageBoxIcon.Information);
				ControlHelper.FocusSelectControl(optionSetPermissionValue);
				return false;
			}

			if (_permission == null)
			{
				_permission = new Permission();
			}

			// Copies the template's Dirty flag onto the result header.
			_permission.Header.Dirty = _permissionType.Permission.Header.Dirty;

			// Each successful Apply gives the result a fresh ID, even when the same object is
			// reused.
			_permission.ID = Guid.NewGuid();
			_permission.ServiceModule = _permissionType.Permission.ServiceModule;
			_permission.Class = _permissionType.Permission.Class;
			_permission.Category = _permissionType.Permission.Category;
			_permission.Name = _permissionType.Permission.Name;
			// Target fields come from _permissionTarget, which is an empty Permission when no
			// target applies.
			_permission.TargetReference = _permissionTarget.TargetReference;
			_permission.TargetDisplayText = _permissionTarget.TargetDisplayText;
			_permission.Value = optionSetPermissionValue.Value.ToString();
			return true;
		}
	}
}
