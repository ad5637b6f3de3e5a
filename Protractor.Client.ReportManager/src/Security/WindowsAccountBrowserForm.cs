using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.Security.Principal;

using System.Windows.Forms;

using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;

using Protractor.Common.Toolkit.Windows;
using Protractor.Shared.Security;

namespace Protractor.Client.ReportManager.Security
{
	/// <summary>
	/// A form used to browse local machine or domain Windows Users and Groups.
	/// </summary>
	public partial class WindowsAccountBrowserForm : EditorForm
	{
		#region Constants
		/// <summary>
		/// Machine type location, used to browse Windows Users or Groups on the machine.
		/// </summary>
		public const string TypeMachine = "Machine";

		/// <summary>
		/// Domain type location, used to browse Windows Users or Groups on a Windows Active Directory Domain.
		/// </summary>
		public const string TypeDomain = "Domain";

		/// <summary>
		/// Windows Group type to select.
		/// </summary>
		public const string TypeGroup = "Group";

		/// <summary>
		/// Windows User type to select.
		/// </summary>
		public const string TypeUser = "User";
		#endregion


		#region Private instance variables
		private string _objectType = TypeGroup;

		private bool _updatingAccountInformation = false;
		private string _currentAccountName = string.Empty;
		private string _currentAccountDescription = string.Empty;
		private string _currentAccountSid = string.Empty;
		private WindowsReference _windowsAccount = null;
		#endregion


		#region Construction
		/// <summary>
		/// Initializes a new instance of the <see cref="WindowsAccountBrowserForm"></see> class.
		/// </summary>
		public WindowsAccountBrowserForm()
		{
			// Required for designer support.
			InitializeComponent();
			Protractor.Client.ReportManager.i18n.i18nHelper.i18nForm(this);

			// Because this form will get instantiated from other code, a static
			// constructor will end up getting called to set up persistence.
			// However, in other frameworks this doesn't always happen (it has
			// to do with the same assembly initializing the persistence point
			// from where the form is being instantiated) so we'll explicitly
			// specify persistence for this one here.
			this._persistentFormState = new PersistentFormState(
				this, Properties.Settings.Default.PersistentFormStateRegistryKey);
		}
		#endregion


		#region Properties
		/// <summary>
		/// Gets or sets the type of Windows object to browse.
		/// </summary>
		public string ObjectType 
		{
			get { return this._objectType; }
			set { this._objectType = value; }
		}

		/// <summary>
		/// Gets the object that contains the fully qualified Windows account name in Domain\Name format (ex. Company\JohnDoe) and the corresponding SID.
		/// </summary>
		public WindowsReference WindowsAccount
		{
			get { return this._windowsAccount; }
		}

		/// <summary>
		/// Gets a value that indicates if the current account info is valid.
		/// </summary>
		public bool IsAccountValid
		{
			// Stays false until Apply succeeds, so a cancelled dialog returns no account.
			get { return (this._windowsAccount != null); }
		}
		#endregion


		#region Form Overrides
		/// <summary>
		/// Prepares the user interface when the form is loaded.
		/// </summary>
		/// <param name="sender">The object from which the event originated.</param>
		/// <param name="e">Event arguments</param>
		private void WindowsAccountBrowserForm_Load(object sender, System.EventArgs e)
		{
			InitializeUI();
		}

		/// <summary>
		/// Occurs when the size of the form is changing.
		/// </summary>
		/// <param name="sender">The object from which the event originated.</param>
		/// <param name="e">Event arguments.</param>
		private void WindowsAccountBrowserForm_Resize(object sender, System.EventArgs e)
		{
			LayoutForm();
		}
		#endregion


		#region Event Handlers
		/// <summary>
		/// Handles the changing of the account name.
		/// </summary>
		/// <param name="sender">The object from which the event originates.</param>
		/// <param name="e">Event arguments.</param>
		private void textAccountName_ValueChanged(object sender, System.EventArgs e)
		{
			// Set while DisplayCurrentAccountInformation writes the text box, so that the change
			// it causes does not wipe the account it is showing.
			if (this._updatingAccountInformation) return;

			// Any edit by the user invalidates the verified SID, so Apply must run
			// VerifyAccountName again before accepting the typed name.
			this._currentAccountName = string.Empty;
			this._currentAccountDescription = string.Empty;
			this._currentAccountSid = string.Empty;
			this.labelDescription.Text = string.Empty;
			this.labelSID.Text = string.Empty;
		}

		/// <summary>
		/// Handles the selection of an item.
		/// </summary>
		/// <param name="sender">The object from which the event originates.</param>
		/// <param name="e">Event arguments</param>
		private void listResult_ItemSelectionChanged(object sender, ItemSelectionChangedEventArgs e)
		{
			// With single selection this also fires when the selection is cleared, which leaves
			// the current account untouched.
			if (this.listResult.SelectedItems.Count <= 0) return;

			UltraListViewItem item = this.listResult.SelectedItems[0];
			string locationName = item.Tag.ToString();
			string itemName = item.Text;
			this._currentAccountName = string.Format("{0}\\{1}", locationName, itemName);
			this._currentAccountDescription = item.SubItems["Description"].Text;
			this._currentAccountSid = item.SubItems["SID"].Text;
			DisplayCurrentAccountInformation();
		}

		/// <summary>
		/// Handles the double click of an item.
		/// </summary>
		/// <param name="sender">The object from which the event originates.</param>
		/// <param name="e">Event arguments</param>
		private void listResult_ItemDoubleClick(object sender, ItemDoubleClickEventArgs e)
		{
			string locationName = e.Item.Tag.ToString();
			string itemName = e.Item.Text;
			this._currentAccountName = string.Format("{0}\\{1}", locationName, itemName);
			this._currentAccountDescription = e.Item.SubItems["Description"].Text;
			this._currentAccountSid = e.Item.SubItems["SID"].Text;
			DisplayCurrentAccountInformation();

			// Close the form
			buttonOK_Click(this.buttonOK, EventArgs.Empty);
		}

		/// <summary>
		/// Handles the click of the verify button.
		/// </summary>
		/// <param name="sender">Event sender</param>
		/// <param name="e">Event arguments</param>
		private void buttonVerify_Click(object sender, System.EventArgs e)
		{
			this.VerifyAccountName();
		}

		/// <summary>
		/// Handles the click of the find button
		/// </summary>
		/// <param name="sender">Event sender</param>
		/// <param name="e">Event arguments</param>
		private void buttonFindNow_Click(object sender, System.EventArgs e)
		{
			this.Search();
		}

		/// <summary>
		/// The OK button event handler.
		/// </summary>
		/// <param name="sender">Event sender</param>
		/// <param name="e">Event arguments</param>
		private void buttonOK_Click(object sender, EventArgs e)
		{
			// The dialog stays open when Apply fails, so the user can correct the name after the
			// error message.
			if (this.Apply())
				this.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// The Cancel button event handler.
		/// </summary>
		/// <param name="sender">Event sender</param>
		/// <param name="e">Event arguments</param>
		private void buttonCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}
		#endregion


		#region UI Routines
		/// <summary>
		/// Prepares the UI for usage.
		/// </summary>
		protected override void InitializeUI()
		{
			switch (this.ObjectType)
			{
				case TypeGroup:
					this.Text = Protractor.Client.ReportManager.i18n.UserInterface.Windows_Account_Select_Group;
					break;
				case TypeUser:
					this.Text = Protractor.Client.ReportManager.i18n.UserInterface.Windows_Account_Select_User;
					break;
				default:
					// Any value other than Group or User is replaced with User, so later WinNT
					// class comparisons and WindowsReference.Type only ever see one of the two.
					this.ObjectType = TypeUser;
					this.Text = Protractor.Client.ReportManager.i18n.UserInterface.Windows_Account_Select_User;
					break;
			}

			this.BuildSearchLocations();
			this.LayoutForm();

			this.labelDescription.Text = string.Empty;
			this.labelSID.Text = string.Empty;
		}

		/// <summary>
		/// Lays out the form
		/// </summary>
		private void LayoutForm()
		{
			this.SuspendLayout();

			// Buttons
			this.buttonVerify.Left = this.ClientSize.Width - this.buttonVerify.Width - 12;
			this.buttonFindNow.Left = this.ClientSize.Width - this.buttonFindNow.Width - 12;
			this.buttonCancel.Top = this.ClientSize.Height - this.buttonCancel.Height - 12;
			this.buttonCancel.Left = this.ClientSize.Width - this.buttonCancel.Width - 12;
			this.buttonOK.Top = this.ClientSize.Height - this.buttonOK.Height - 12;
			// OK sits to the left of Cancel, separated by Cancel's left margin; both are anchored
			// 12 pixels from the bottom right.
			this.buttonOK.Left = (this.buttonCancel.Left - this.buttonOK.Width) - this.buttonCancel.Margin.Left;

			// Fields
			int fieldWidth = (this.buttonFindNow.Left - this.buttonFindNow.Margin.Left) - this.textAccountName.Left;
			this.labelAccountName.Width = fieldWidth;
			this.textAccountName.Width = fieldWidth;
			this.labelDescription.Width = fieldWidth;
			this.labelSID.Width = fieldWidth;
			this.labelLocation.Width = fieldWidth;
			this.comboLocation.Width = fieldWidth;

			// List
			this.listResult.Width = this.ClientSize.Width - 12 - this.listResult.Left;
			// The list fills the space down to the Cancel button, less its top margin and a
			// 6-pixel gap.
			this.listResult.Height = (this.buttonCancel.Top - this.listResult.Top) - this.buttonCancel.Margin.Top - 6;

			this.ResumeLayout();
		}

		/// <summary>
		/// Displays the current account info on the form.
		/// </summary>
		private void DisplayCurrentAccountInformation()
		{
			// Guards the ValueChanged handler against clearing the fields that are being
			// displayed; it must be reset afterwards or user edits would no longer invalidate the
			// account.
			this._updatingAccountInformation = true;
			this.textAccountName.Text = this._currentAccountName;
			if (string.IsNullOrEmpty(this._currentAccountDescription))
			{
				this.labelDescription.Text = Protractor.Client.ReportManager.i18n.UserInterface.Windows_Account_No_Description;
			}
			else
			{
				this.labelDescription.Text = this._currentAccountDescription;
			}
			this.labelSID.Text = this._currentAccountSid;
			this._updatingAccountInformation = false;
		}
		#endregion


		#region Windows Searching Routines
		/// <summary>
		/// Builds the computers and domains to search in the combo.
		/// </summary>
		private void BuildSearchLocations()
		{
			Guid dummyGuid = Guid.Empty;

			this.comboLocation.Items.Clear();

			try
			{
				using (new WaitCursor(this))
				{
					// The local machine is always the first entry and is selected by default.
					// Domain enumeration can fail partway, but the entries added before the
					// failure are kept.
					this.comboLocation.Items.Add(TypeMachine, Environment.MachineName);

					DirectoryEntry rootDirectoryEntry = new DirectoryEntry("WinNT:");
					foreach (DirectoryEntry winNTObject in rootDirectoryEntry.Children)
					{
						// Poor man's way to filter only for valid items that have GUIDs.
						try
						{
							// Reading Guid throws for children that cannot be bound, so those
							// entries are skipped rather than ending the loop.
							dummyGuid = winNTObject.Guid;
						}
						catch
						{
							continue;
						}

						try
						{
							// Only Domain children of the WinNT root become search locations;
							// other schema classes are skipped.
							if (winNTObject.SchemaClassName != TypeDomain) continue;
							this.comboLocation.Items.Add(TypeDomain, winNTObject.Name);
						}
						catch
						{
							continue;
						}
					}
				}
			}
			catch
			{
			}

			if (this.comboLocation.Items.Count > 0) this.comboLocation.SelectedIndex = 0;
		}

		/// <summary>
		/// Searches for the objects in the specified location based on the filter configuration.
		/// </summary>
		private void Search()
		{
			string objectSid = string.Empty;
			string objectDescription = string.Empty;

			this.listResult.Items.Clear();

			try
			{
				using (new WaitCursor(this))
				{
					string locationName = this.comboLocation.Text.Trim();
					// The combo is editable, so the location may be typed in, such as another
					// machine name, as well as picked from the list.
					DirectoryEntry locationDirectoryEntry = new DirectoryEntry(string.Format("WinNT://{0}", locationName));
					foreach (DirectoryEntry winNTObject in locationDirectoryEntry.Children)
					{
						if (winNTObject.SchemaClassName == TypeUser || winNTObject.SchemaClassName == TypeGroup)
						{
							// The class filter above admits both users and groups; this narrows
							// the list to the requested ObjectType, ignoring case.
							if (string.Compare(winNTObject.SchemaClassName, this.ObjectType, StringComparison.OrdinalIgnoreCase) != 0) continue;
							objectSid = string.Empty;
							if (winNTObject.Properties.Contains("objectSid"))
							{
								// objectSid comes back as the binary SID; converting from offset 0
								// gives the "S-1-..." string form stored in the SID column and
								// returned in ReferenceID.
								objectSid = new SecurityIdentifier((byte[])winNTObject.Properties["objectSid"].Value, 0).ToString();
							}
							objectDescription = string.Empty;
							if (winNTObject.Properties.Contains("Description") &&
								winNTObject.Properties["Description"] != null)
							{
								objectDescription = winNTObject.Properties["Description"].Value.ToString();
							}
							
							UltraListViewItem item = new UltraListViewItem(winNTObject.Name,
								new object[] { objectDescription, objectSid });
							// The location is stored on each item so that a selection builds
							// "Location\Name" from the place it was found, even if the combo text
							// changes later.
							item.Tag = locationName;
							switch (winNTObject.SchemaClassName)
							{
								case TypeUser:
									item.Appearance.Image = Protractor.Client.ReportManager.Properties.Resources.User_16;
									break;
								case TypeGroup:
									item.Appearance.Image = Protractor.Client.ReportManager.Properties.Resources.Users_16;
									break;
								default:
									break;
							}
							this.listResult.Items.Add(item);
						}
					}
				}
			}
			catch (Exception exc)
			{
				ExceptionDisplayForm.ShowException(this,
					Protractor.Client.ReportManager.i18n.UserInterface.Exception_Message_Error_Browsing_Windows_Accounts,
					Protractor.Client.ReportManager.i18n.UserInterface.Exception_Message_Error_Browsing_Windows_Accounts_Note,
					exc);
			}
		}

		/// <summary>
		/// Verifies that a valid Windows account has been selected or specified as 'Domain\Username'.
		/// </summary>
		/// <returns>Returns true if the accoutn selected is valid Windows Account; false otherwise.</returns>
		private bool VerifyAccountName()
		{
			this._currentAccountName = string.Empty;
			this._currentAccountDescription = string.Empty;
			this._currentAccountSid = string.Empty;

			string locationName = Environment.MachineName;
			string accountName = string.Empty;

			// Both "\" and "/" separate location from name, and empty pieces are dropped.
			// "CORP\jdoe" gives location CORP and name jdoe; a bare "jdoe" keeps the local machine
			// name as location. Parts after the second are ignored.
			string[] accountNameParts = this.textAccountName.Text.Trim().Split(new string[]{"\\", "/"}, StringSplitOptions.RemoveEmptyEntries);
			if (accountNameParts.Length >= 2)
			{
				locationName = accountNameParts[0].Trim();
				accountName = accountNameParts[1].Trim();
			}
			else if (accountNameParts.Length == 1)
			{
				accountName = accountNameParts[0].Trim();
			}

			// Only the account name can end up empty here, e.g. for blank or separator-only input,
			// since the location defaults to the machine name.
			if (locationName.Length <= 0 || accountName.Length <= 0)
			{
				MessageBox.Show(this,
					Protractor.Client.ReportManager.i18n.Messages.Invalid_Windows_Account_Name_Format_Message,
					this.Text,
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
				if (this.textAccountName.CanSelect) this.textAccountName.SelectAll();
				if (this.textAccountName.CanFocus) this.textAccountName.Focus();
				return false;
			}

			try
			{
				using (new WaitCursor(this))
				{
					DirectoryEntry accountDirectoryEntry = new DirectoryEntry(
						string.Format("WinNT://{0}/{1},{2}",
						locationName, accountName, this.ObjectType));
					if (accountDirectoryEntry.Properties.Contains("objectSid"))
					{
						this._currentAccountSid = new SecurityIdentifier((byte[])accountDirectoryEntry.Properties["objectSid"].Value, 0).ToString();
					}
					if (accountDirectoryEntry.Properties.Contains("Description") &&
						accountDirectoryEntry.Properties["Description"] != null)
					{
						this._currentAccountDescription = accountDirectoryEntry.Properties["Description"].Value.ToString();
					}

					this._currentAccountName = string.Format("{0}\\{1}", locationName, accountName);
				}
			}
			catch
			{
				// Binding to a missing account typically throws when its properties are first
				// read, so a failure here means the account was not found.
				this._currentAccountSid = string.Empty;
			}

			// The SID is the sole proof of success: a lookup that throws, or an entry without
			// objectSid, leaves it empty and the name is rejected even if the description was
			// read.
			if (string.IsNullOrEmpty(this._currentAccountSid))
			{
				MessageBox.Show(this,
					Protractor.Client.ReportManager.i18n.Messages.Invalid_Windows_Account_Name_Message,
					this.Text,
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
				if (this.textAccountName.CanSelect) this.textAccountName.SelectAll();
				if (this.textAccountName.CanFocus) this.textAccountName.Focus();
				return false;
			}

			this.DisplayCurrentAccountInformation();

			return true;
		}

		/// <summary>
		/// Applies the specified Windows account, typically from a verify or find, to the form results.
		/// </summary>
		/// <returns>Returns true if the apply operation succeeded; false otherwise.</returns>
		private bool Apply()
		{
			// An empty SID means the text was typed or edited after the last selection or verify,
			// so it is checked now. A SID already present came from a list selection or a
			// successful verify.
			if (string.IsNullOrEmpty(this._currentAccountSid))
			{
				if (!this.VerifyAccountName()) return false;
			}

			this._windowsAccount = new WindowsReference();
			this._windowsAccount.Type = this.ObjectType;
			this._windowsAccount.Name = this._currentAccountName;
			this._windowsAccount.ReferenceID = this._currentAccountSid;

			return true;
		}
		#endregion
	}
}
