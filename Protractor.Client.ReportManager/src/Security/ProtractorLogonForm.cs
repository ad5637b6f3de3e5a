/*
 * Runs a modal logon dialog with two tab pages, keyed "Password" and "Scanner". It turns what the
 * user enters, the current Windows identity, or scanned data into a Credential and passes it to
 * the caller-supplied PerformLogonDelegate. On success it sets DialogResult to OK; on failure it
 * shows an error on whichever tab is selected. An optional user list is fetched on a worker thread
 * through UserListGetDelegate, and its display is marshalled back to the UI thread. Options
 * expansion, last user name, the Windows authentication flag and the selected tab are persisted
 * through _persistentFormState. PerformLogonDelegate must be set before any logon attempt runs.
 */
using System;
using System.Security.Principal;
using System.Windows.Forms;

using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;

using Protractor.Common.Toolkit;
using Protractor.Common.Toolkit.Drawing;
using Protractor.Common.Toolkit.Security;
using Protractor.Common.Toolkit.Windows;
using Protractor.Client.ReportManager.i18n;
using Protractor.Client.ReportManager.Properties;
using Protractor.Shared.Security;

namespace Protractor.Client.ReportManager.Security
{
  /// <summary>
  /// Logon dialog.
  /// </summary>
  public class ProtractorLogonForm : Common.Toolkit.Windows.EditorForm
  {
    #region Local Variables
    /// <summary>
    /// Used only to build the persistent state key; when empty, the default key is used instead.
    /// </summary>
    private string _applicationName = string.Empty;
    /// <summary>
    /// Copied into the domain box on init, on toggles and on list selection, and used as the Domain
    /// of Windows and scanned credentials.
    /// </summary>
    private string _defaultDomain = string.Empty;
    /// <summary>
    /// Required: LogonUser throws NotSupportedException when this is null, so callers must set
    /// PerformLogonDelegate before the dialog can log anyone on.
    /// </summary>
    private ProtractorLogonPerformLogonDelegate _performLogonDelegate = null;
    /// <summary>
    /// Optional; when null, BuildUserList hides the user list panel instead of requesting users.
    /// </summary>
    private ProtractorLogonUserListGetDelegate _userListGetDelegate = null;
    /// <summary>
    /// Replaced as a whole by BuildUserListCallBack on a worker thread, then read by
    /// DisplayUserList on the UI thread.
    /// </summary>
    private Principals _userList = new Principals();
    /// <summary>
    /// Flipped by the Options button, loaded by RestoreFormState and saved by SaveFormState.
    /// </summary>
    private bool _showOptionsExpanded = false;
    /// <summary>
    /// Set once from the constructor and read by InitializeUI.
    /// </summary>
    private bool _showUserList = false;
    #endregion Local Variables

    #region Designer Variables
    /// <summary>
    /// Disposed in Dispose when disposing is true.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// Its tab keys, "Password" and "Scanner", are the strings every tab switch in this class
    /// compares against.
    /// </summary>
    private Infragistics.Win.UltraWinTabControl.UltraTabControl tabLogon;
    private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage tabPageShared;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPagePassword;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageScanner;
    private System.Windows.Forms.Panel panelUserList;
    private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar explorerBarUserList;
    private System.Windows.Forms.Panel panelLogon;
    private System.Windows.Forms.Panel panelLogonInput;
    /// <summary>
    /// Error label for the password tab; labelErrorMessageScanner serves the scanner tab, and
    /// LogonUser hides both before each attempt.
    /// </summary>
    private Infragistics.Win.Misc.UltraLabel labelErrorMessage;
    private Infragistics.Win.Misc.UltraButton buttonOptions;
    private Infragistics.Win.Misc.UltraButton buttonCancel;
    private Infragistics.Win.Misc.UltraButton buttonOK;
    private Infragistics.Win.Misc.UltraLabel labelDomain;
    private Infragistics.Win.Misc.UltraLabel labelPassword;
    private Infragistics.Win.Misc.UltraLabel labelUserName;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor textDomain;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor textPassword;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor textUserName;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkWindowsAuthentication;
    private Infragistics.Win.Misc.UltraGroupBox groupBanner;
    private System.Windows.Forms.PictureBox pictureBanner;
    private Infragistics.Win.Misc.UltraLabel labelBanner;
    /// <summary>
    /// Raises DataReceived with the scanned text, which starts a scanner logon.
    /// </summary>
    private Controls.KeyboardScannerInput keyboardScannerInput;
    private Infragistics.Win.Misc.UltraLabel labelErrorMessageScanner;
    private Controls.UltraLinkButton buttonSwitchToScannerInput;
    private Controls.UltraLinkButton buttonSwitchToPasswordInput;
    #endregion Designer Variables

    #region Methods
    #region Constructor/Finalizer
    /// <summary>
    /// Private constructor to prevent calls to base type (EditorForm) default constructor
    /// </summary>
    private ProtractorLogonForm()
    {
      // Client of this class MUST pass proper parameter values to constructor
      throw new NotSupportedException();
    }

    /// <summary>
    /// Public constructor.
    /// </summary>
    /// <param name="applicationName">Name of the CBR application.</param>
    /// <param name="defaultDomain">Name of the CBR default domain.</param>
    /// <param name="showUserList">show user list if true</param>
    public ProtractorLogonForm(string applicationName, string defaultDomain, 
      bool showUserList)
    {
      // Fields are stored before InitializeComponent so they are already in place when later setup
      // reads them.
      _applicationName = applicationName;
      _defaultDomain = defaultDomain;
      _showUserList = showUserList;

      // Controls must exist before the form is passed to the i18n helper and before persistent
      // state is attached.
      InitializeComponent();
      i18n.i18nHelper.i18nForm(this);

      // With a name, the state is stored under a per-application key; for example, applicationName
      // "Reports" gives "ReportsLogonForm".
      if (!string.IsNullOrEmpty(_applicationName))
      {
        _persistentFormState = new PersistentFormState(
          this, 
          Protractor.Client.ReportManager.Properties.Settings.Default.PersistentFormStateRegistryKey, 
          _applicationName + "LogonForm");
      }
      else
      {
        // Without a name, the overload taking only the registry key is used.
        _persistentFormState = new PersistentFormState(
          this, 
          Protractor.Client.ReportManager.Properties.Settings.Default.PersistentFormStateRegistryKey);
      }
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      // The container is disposed only on an explicit Dispose, not from a finalizer path.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    #endregion Constructor/Finalizer

    #region Public Properties
    /// <summary>
    /// Delegate method.
    /// </summary>
    public ProtractorLogonPerformLogonDelegate PerformLogonDelegate
    {
      // The delegate returns true on success and can hand back an alternate detail message through
      // its out parameter.
      get { return _performLogonDelegate; }
      set { _performLogonDelegate = value; }
    }

    /// <summary>
    /// Delegate method.
    /// </summary>
    public ProtractorLogonUserListGetDelegate UserListGetDelegate
    {
      // When this is set, BuildUserList invokes it asynchronously and passes the returned
      // Principals to DisplayUserList.
      get { return _userListGetDelegate; }
      set { _userListGetDelegate = value; }
    }
    #endregion Public Properties

    #region Event Handlers        
    #region Form
    /// <summary>
    /// Logon_form loaded.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void ProtractorLogonForm_Load(object sender, EventArgs e)
    {
      // Sets field values, visibility and layout before the form is first shown.
      InitializeUI();
    }

    /// <summary>
    /// Logon_form shown.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void ProtractorLogonForm_Shown(object sender, EventArgs e)
    {
      // Focus is set at Shown rather than Load because CanFocus is false until the controls are
      // visible.
      LogonTabActivated(tabLogon.SelectedTab);
    }
    #endregion Form

    #region Tabs
    /// <summary>
    /// Selected tab changed.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void tabLogon_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
    {
      // Each tab change re-runs the focus setup for the newly selected page.
      LogonTabActivated(e.Tab);
    }

    /// <summary>
    /// Resize the scanner UI child controls.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void tabPageScanner_Resize(object sender, EventArgs e)
    {
      // Centers each control horizontally; with a page 554 wide and an input 200 wide, Left
      // becomes (554 - 200) / 2 = 177.
      keyboardScannerInput.Left = (tabPageScanner.Width - keyboardScannerInput.Width) / 2;
      labelErrorMessageScanner.Left = (tabPageScanner.Width - labelErrorMessageScanner.Width) / 2;
      buttonSwitchToPasswordInput.Left = (tabPageScanner.Width - buttonSwitchToPasswordInput.Width) / 2;
    }
    #endregion Tabs

    #region Panels
    /// <summary>
    /// Resize the password UI child controls.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void panelLogon_Resize(object sender, EventArgs e)
    {
      // Centers the input block; with a panel 414 wide and an input block 395 wide, Left becomes
      // (414 - 395) / 2 = 9.
      panelLogonInput.Left = (panelLogon.Width - panelLogonInput.Width) / 2;
      buttonSwitchToScannerInput.Left = (panelLogon.Width - buttonSwitchToScannerInput.Width) / 2;
    }
    #endregion Panels

    #region Textboxes
    /// <summary>
    /// User name textbox key pressed.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void textUserName_KeyDown(object sender, KeyEventArgs e)
    {
      // Logon is queued with BeginInvoke so it runs after this key handler returns, and
      // SuppressKeyPress keeps the Return key from reaching the editor.
      if (e.KeyCode == Keys.Return)
      {
        BeginInvoke(new LogonDelegate(Logon));
        e.Handled = true;
        e.SuppressKeyPress = true;
      }
    }

    /// <summary>
    /// Password textbox key pressed.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void textPassword_KeyDown(object sender, KeyEventArgs e)
    {
      // Same Return handling as the user name box, so Return in any field submits.
      if (e.KeyCode == Keys.Return)
      {
        BeginInvoke(new LogonDelegate(Logon));
        e.Handled = true;
        e.SuppressKeyPress = true;
      }
    }

    /// <summary>
    /// Domain textbox key pressed.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void textDomain_KeyDown(object sender, KeyEventArgs e)
    {
      // Same Return handling as the other text boxes.
      if (e.KeyCode == Keys.Return)
      {
        BeginInvoke(new LogonDelegate(Logon));
        e.Handled = true;
        e.SuppressKeyPress = true;
      }
    }
    #endregion Textboxes
    
    #region Checkboxes
    /// <summary>
    /// Use windows authentication checkbox check state changed.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void checkWindowsAuthentication_CheckedChanged(object sender, EventArgs e)
    {
      // Checking the box fills in and locks the inputs; unchecking clears and unlocks them.
      ToggleWindowsAuthentication(checkWindowsAuthentication.Checked);
    }
    #endregion Checkboxes
    
    #region Lists
    private void explorerBarUserList_ItemCheckStateChanged(object sender, Infragistics.Win.UltraWinExplorerBar.ItemEventArgs e)
    {
      // Only newly checked items are handled; uncheck events are ignored, and the designer also
      // disallows unchecking.
      if (!e.Item.Checked)
      {
        return;
      }

      // Only items built by DisplayUserList carry a Principal in Tag; the waiting placeholder has
      // none, so selecting it does nothing.
      Principal user = e.Item.Tag as Principal;
      if (user == null)
      {
        return;
      }

      // Users without a password credential are ignored, because the user name comes from that
      // credential.
      Credential userCredential = user.Credentials[Credential.ItemTypeEnum.PasswordCredential];
      if ((userCredential == null)
        || (userCredential.Item == null)
        || !(userCredential.Item is PasswordCredential))
      {
        return;
      }

      // Selecting a user resets the domain, clears any typed password and moves focus to the
      // password box.
      textDomain.Text = _defaultDomain;
      textUserName.Text = ((PasswordCredential)userCredential.Item).UserName.Trim();
      textPassword.Text = string.Empty;
      if (textPassword.CanFocus)
      {
        textPassword.Focus();
      }
    }
    #endregion Lists

    #region Links
    /// <summary>
    /// Switch To Scanner Input button clicked.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void buttonSwitchToScannerInput_Click(object sender, EventArgs e)
    {
      // Changing SelectedTab raises SelectedTabChanged, which runs LogonTabActivated for the new
      // tab.
      tabLogon.SelectedTab = tabLogon.Tabs["Scanner"];
    }

    /// <summary>
    /// Switch To Password Input button clicked.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void buttonSwitchToPasswordInput_Click(object sender, EventArgs e)
    {
      tabLogon.SelectedTab = tabLogon.Tabs["Password"];
    }
    #endregion Links

    #region Buttons
    /// <summary>
    /// OK button clicked.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void buttonOK_Click(object sender, EventArgs e)
    {
      BeginInvoke(new LogonDelegate(Logon));
    }

    /// <summary>
    /// Cancel button clicked.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void buttonCancel_Click(object sender, EventArgs e)
    {
      // Setting DialogResult closes the modal dialog with Cancel.
      DialogResult = DialogResult.Cancel;
    }    

    /// <summary>
    /// Logon options button clicked.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void buttonOptions_Click(object sender, EventArgs e)
    {
      // The flipped value is also what SaveFormState persists.
      _showOptionsExpanded = !_showOptionsExpanded;
      ToggleLogonOptions(_showOptionsExpanded);
    }
    #endregion Buttons

    #region Scanner Input
    /// <summary>
    /// Scanned data is ready for use.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void keyboardScannerInput_DataReceived(object sender, Controls.KeyboardScannerInputDataReceivedEventArgs e)
    {
      // The scanned text is handed to ScannerLogon through BeginInvoke, so the logon runs after
      // the scanner control's event has finished.
      BeginInvoke(new ScannerLogonDelegate(ScannerLogon), new object[] { e.Data });
    }
    #endregion Scanner Input
    #endregion Event Handlers

    #region Overridden Behaviors
    /// <summary>
    /// Restore persisted form state.
    /// </summary>
    protected override void RestoreFormState()
    {
      // Get base state first
      base.RestoreFormState();

      // Get options visibility
      object showOptionsExpandedObject = _persistentFormState.Provider.GetSetting("ShowOptionsExpanded", typeof(bool), null);
      // The is-checks tolerate a missing setting (null) or one stored with another type, so the
      // current value is kept.
      if (showOptionsExpandedObject is bool)
      {
        _showOptionsExpanded = (bool)showOptionsExpandedObject;
      }

      // Get logon user name
      object lastUserNameObject = _persistentFormState.Provider.GetSetting("LastUserName", typeof(string), null);
      // When no user name was saved, the designer's placeholder text is replaced with an empty
      // string.
      if (lastUserNameObject is string)
      {
        textUserName.Text = ((string)lastUserNameObject).Trim();
      }
      else
      {
        textUserName.Text = string.Empty;
      }

      // Get last logon method
      object logonMethodObject = _persistentFormState.Provider.GetSetting("LogonMethod", typeof(string), null);
      if (logonMethodObject is string)
      {
        // Only a saved key that matches an existing tab is applied; anything else leaves the tab
        // selection unchanged.
        if (tabLogon.Tabs.Exists((string)logonMethodObject))
        {
          tabLogon.SelectedTab = tabLogon.Tabs[(string)logonMethodObject];
        }
      }
    }

    /// <summary>
    /// Save current form state.
    /// </summary>
    protected override void SaveFormState()
    {
      // Save base state
      base.SaveFormState();

      // Save logon user name
      _persistentFormState.Provider.SetSetting("ShowOptionsExpanded", _showOptionsExpanded);
      // Stored trimmed so that RestoreFormState and the focus logic see the same text.
      _persistentFormState.Provider.SetSetting("LastUserName", textUserName.Text.Trim());
      _persistentFormState.Provider.SetSetting("UseWindowsAuthentication", checkWindowsAuthentication.Checked);
      // The tab key is saved here, and RestoreFormState checks it with Tabs.Exists before using
      // it.
      _persistentFormState.Provider.SetSetting("LogonMethod", tabLogon.SelectedTab.Key);
    }

    /// <summary>
    /// Initialize the form display.
    /// </summary>
    protected override void InitializeUI()
    {
      // The password is never restored, so the designer's placeholder text is cleared here.
      textPassword.Text = string.Empty;
      textDomain.Text = _defaultDomain;
      // Applies the options layout using _showOptionsExpanded, which RestoreFormState may have
      // loaded.
      ToggleLogonOptions(_showOptionsExpanded);

      // With the list shown, a waiting entry appears at once and the real users arrive
      // asynchronously.
      if (_showUserList)
      {
        // Populate the User List
        BuildUserList();
        panelUserList.Visible = true;
      }
      else
      {
        panelUserList.Visible = false;
      }

      // Centering is applied once explicitly because a Resize event may not occur before the form
      // is first shown.
      panelLogon_Resize(null, EventArgs.Empty);
      tabPageScanner_Resize(null, EventArgs.Empty);

      // A missing or mistyped setting counts as false.
      bool useWindowsAuthentication = false;
      object useWindowsAuthenticationObject = _persistentFormState.Provider.GetSetting("UseWindowsAuthentication", typeof(bool), null);
      if (useWindowsAuthenticationObject is bool)
      {
        useWindowsAuthentication = (bool)useWindowsAuthenticationObject;
      }

      // The box is set only when the flag is true; that raises CheckedChanged, which replaces the
      // user name with the Windows identity and disables the inputs. When the flag is false, the
      // restored user name is kept.
      if (useWindowsAuthentication)
      {
        checkWindowsAuthentication.Checked = useWindowsAuthentication;
      }
    }
    #endregion Overridden Behaviors

    #region Utilities
    /// <summary>
    /// Setup the login UI for whichever tab is currently active.
    /// </summary>
    /// <param name="tab"></param>
    private void LogonTabActivated(UltraTab tab)
    {
      // Keys other than "Password" and "Scanner" leave focus unchanged.
      switch(tab.Key)
      {
        case "Password":
        {
          // Setup the focus
          if (checkWindowsAuthentication.Checked)
          {
            // With Windows authentication the text inputs are disabled, so focus goes to OK
            // instead.
            if (buttonOK.CanFocus)
            {
              buttonOK.Focus();
            }
            break;
          }

          // A remembered user name sends focus to the password box, otherwise to the user name
          // box; if the target cannot take focus, focus is left where it is.
          if (textUserName.Text.Length > 0)
          {
            if (textPassword.CanFocus)
            {
              textPassword.Focus();
              break;
            }
          }
          else
          {
            if (textUserName.CanFocus)
            {
              textUserName.Focus();
              break;
            }
          }

          break;
        }
        case "Scanner":
        {
          if (keyboardScannerInput.CanFocus)
          {
            keyboardScannerInput.Focus();
          }
          break;
        }
      }
    }

    /// <summary>
    /// Toggle the cloaking of the domain name textbox.
    /// </summary>
    private void ToggleLogonOptions(bool showOptionsExpanded)
    {
      // Controls are stacked with 12 px gaps. Expanded: the domain box bottom is 57 + 21 = 78, so
      // the checkbox top is 90, the buttons are at 122 and the error label at 157. Collapsed: the
      // password box bottom is 51, so the checkbox top is 63, the buttons are at 95 and the error
      // label at 130.
      if (showOptionsExpanded)
      {
        labelDomain.Visible = true;
        textDomain.Visible = true;
        // NOTE: Windows Authentication checkbox is below the domain row
        checkWindowsAuthentication.Top = textDomain.Bottom+12;
        // NOTE: Logon button is below the Windows Authentication checkbox
        buttonOK.Top = checkWindowsAuthentication.Bottom+12;
        // NOTE: Cancel button is below the Windows Authentication checkbox
        buttonCancel.Top = checkWindowsAuthentication.Bottom+12;
        // NOTE: Options button is below the Windows Authentication checkbox
        buttonOptions.Top = checkWindowsAuthentication.Bottom+12;
        // The button caption reflects the current state using localized text.
        buttonOptions.Text = UserInterface.Protractor_Logon_Options_Expanded;
        // NOTE: Error Message label is below the options button
        labelErrorMessage.Top = buttonOptions.Bottom+12;
      }
      else
      {
        labelDomain.Visible = false;
        textDomain.Visible = false;
        // NOTE: Windows Authentication checkbox is below the last enabled row
        checkWindowsAuthentication.Top = textPassword.Bottom+12;
        // NOTE: Logon button is below the Windows Authentication checkbox
        buttonOK.Top = checkWindowsAuthentication.Bottom+12;
        // NOTE: Cancel button is below the Windows Authentication checkbox
        buttonCancel.Top = checkWindowsAuthentication.Bottom+12;
        // NOTE: Options button is below the Windows Authentication checkbox
        buttonOptions.Top = checkWindowsAuthentication.Bottom+12;
        buttonOptions.Text = UserInterface.Protractor_Logon_Options_Collapsed;
        // NOTE: Error Message label is below the options button
        labelErrorMessage.Top = buttonOptions.Bottom+12;
      }
    }

    /// <summary>
    /// Toggle the cloaking of the username and password fields when using 
    /// Integrated Windows Security.
    /// </summary>
    /// <param name="useWindowsAuthentication"></param>
    private void ToggleWindowsAuthentication(bool useWindowsAuthentication)
    {
      if (useWindowsAuthentication)
      {
        if (Environment.UserDomainName.Length > 0)
        {
          textUserName.Text = string.Format("{0}\\{1}", Environment.UserDomainName, Environment.UserName);
        }
        else
        {
          textUserName.Text = Environment.UserName;
        }
        textPassword.Text = string.Empty;
        textDomain.Text = _defaultDomain;

        textUserName.Enabled = false;
        textPassword.Enabled = false;
        textDomain.Enabled = false;
        explorerBarUserList.Enabled = false;

        return;
      }

      // Unchecking discards any user name, including one that was restored or picked from the
      // list.
      textUserName.Text = string.Empty;
      textPassword.Text = string.Empty;
      textDomain.Text = _defaultDomain;

      textUserName.Enabled = true;
      textPassword.Enabled = true;
      textDomain.Enabled = true;
      explorerBarUserList.Enabled = true;
    }

    /// <summary>
    /// Show a waiting entry and request the user list.
    /// </summary>
    private void BuildUserList()
    {
      // Old items are cleared and a non-clickable waiting label is added until the real list
      // arrives.
      explorerBarUserList.Groups["Users"].Items.Clear();

      Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem umiExplorerBarWaiting = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
      umiExplorerBarWaiting.Settings.Style = Infragistics.Win.UltraWinExplorerBar.ItemStyle.Label;
      umiExplorerBarWaiting.Text = UserInterface.Protractor_Logon_User_List_Waiting;
      umiExplorerBarWaiting.Settings.ShowToolTips = Infragistics.Win.DefaultableBoolean.False;
      explorerBarUserList.Groups["Users"].Items.Add(umiExplorerBarWaiting);

      // Delegate BeginInvoke runs the getter on a thread-pool thread and calls
      // BuildUserListCallBack there when it finishes.
      if (UserListGetDelegate != null)
      {
        UserListGetDelegate.BeginInvoke(BuildUserListCallBack, null);
        return;
      }

      // With no getter, the panel is hidden even though InitializeUI just made it visible.
      panelUserList.Visible = false;
    }

    /// <summary>
    /// Get the user list, this is called from a BeginInvoke.
    /// </summary>
    /// <param name="asyncResult"></param>
    private void BuildUserListCallBack(IAsyncResult asyncResult)
    {
      // EndInvoke rethrows any exception from the getter, and it is caught here so it does not
      // escape on the worker thread.
      try
      {
        // Runs on the worker thread; DisplayUserList marshals itself to the UI thread.
        _userList = UserListGetDelegate.EndInvoke(asyncResult);
        DisplayUserList();
      }
      catch(System.Exception e)
      {
        // Failures are reported to the user and the waiting entry stays in the list.
        ExceptionDisplayForm.ShowException(null, null, e);
      }
    }

    /// <summary>
    /// Display the User List
    /// </summary>
    private void DisplayUserList()
    {
      // Re-queues the call on the UI thread when it arrives from the worker callback.
      if (InvokeRequired)
      {
        BeginInvoke(new DisplayUserListDelegate(DisplayUserList));
        return;
      }

      // The form may have closed while the list was loading, so disposed controls are not touched.
      if (IsDisposed)
      {
        return;
      }

      explorerBarUserList.Groups["Users"].Items.Clear();
      // Each user becomes a state-button item keyed by its ID in "N" format, with the Principal in
      // Tag for the check handler.
      foreach (Principal user in _userList.ItemCollection)
      {
        Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem newItem 
          = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem(
          user.ID.ToString("N"));
      
        newItem.Text = user.Name;
        newItem.ToolTipText = user.Description;
        newItem.Tag = user;
        explorerBarUserList.Groups["Users"].Items.Add(newItem);
      }
    }

    /// <summary>
    /// Attempt the logon.
    /// </summary>
    private void Logon()
    {
      // Windows authentication takes priority over the password path whenever the box is checked.
      using (new WaitCursor())
      {
        if (checkWindowsAuthentication.Checked)
        {
          WindowsAuthenticationLogon();
          return;
        }

        PasswordLogon();
      }
    }

    /// <summary>
    /// Handle logon attempts that are with username/password.
    /// </summary>
    private void PasswordLogon()
    {
      // These guards repeat the caller's checks so the method does nothing when called for the
      // wrong tab or mode.
      if (tabLogon.SelectedTab.Key != "Password")
      {
        return;
      }

      if (checkWindowsAuthentication.Checked)
      {
        return;
      }

      // An empty password is rejected locally without calling the delegate; an empty user name is
      // not checked here.
      if (textPassword.Text.Length <= 0)
      {
        MessageAlert.Warning();
        labelErrorMessage.Text = UserInterface.Protractor_Logon_No_Password;
        labelErrorMessage.Visible = true;
        if (textPassword.CanFocus)
        {
          textPassword.Focus();
        }
        return;
      }

      // The password is hashed together with the trimmed user name, while the password text itself
      // is not trimmed; the credential carries only the hash.
      Credential userCredential = new Credential(
        new PasswordCredential()
        {
          Domain = textDomain.Text.Trim(),
          UserName = textUserName.Text.Trim(),
          PasswordHash = Cryptography.GetProtractorPasswordHash(textUserName.Text.Trim(), textPassword.Text),
        }
      );

      // Both password and Windows logons end in LogonUser, which sets the dialog result or shows
      // the error.
      LogonUser(userCredential);
    }

    /// <summary>
    /// Handle logon attempts that are with windows authentication.
    /// </summary>
    private void WindowsAuthenticationLogon()
    {
      // Runs only on the password tab with the Windows box checked.
      if (tabLogon.SelectedTab.Key != "Password")
      {
        return;
      }

      if (!checkWindowsAuthentication.Checked)
      {
        return;
      }

      WindowsCredential windowsCredential = null;
      using (new WaitCursor(this))
      {
        // Reads the identity of the current process user rather than the displayed user name text.
        System.Security.Principal.WindowsIdentity windowsIdentity = System.Security.Principal.WindowsIdentity.GetCurrent();
        if (windowsIdentity == null)
        {
          return;
        }

        windowsCredential = new WindowsCredential();
        // The domain comes from the configured default, not from the Windows identity.
        windowsCredential.Domain = _defaultDomain;
        windowsCredential.Identity = new WindowsReference()
          {
            Type = "User",
            Name = windowsIdentity.Name,
            ReferenceID = windowsIdentity.User.Value,
          };

        // Each group SID is translated to an account name; a group that cannot be translated
        // throws, and the empty catch leaves that group out of Roles.
        foreach (IdentityReference groupReference in windowsIdentity.Groups)
        {
          WindowsReference referenceItem = new WindowsReference();
          referenceItem.Type = "Group";
          try
          {
            NTAccount groupAccount = (NTAccount)groupReference.Translate(typeof(NTAccount));
            referenceItem.Name = groupAccount.Value;
            referenceItem.ReferenceID = groupReference.Value;
            windowsCredential.Roles.ItemCollection.Add(referenceItem);
          }
          catch
          {
          }
        }
      }

      // Built after the WaitCursor scope ends, so the cursor is restored before LogonUser sets its
      // own.
      Credential userCredential = new Credential(windowsCredential);
      LogonUser(userCredential);
    }

    /// <summary>
    /// Handle logon attempts that are created from a scanner.
    /// </summary>
    /// <param name="data"></param>
    private void ScannerLogon(string data)
    {
      // Scans that arrive while the password tab is selected are ignored.
      if (tabLogon.SelectedTab.Key != "Scanner")
      {
        return;
      }

      // The raw scanned text is sent with an empty Type and the default domain.
      Credential userCredential = new Credential(
        new ScannedCredential()
        {
          Domain = _defaultDomain,
          Type = string.Empty,
          Data = data,
        }
      );

      LogonUser(userCredential);
      // After a failed attempt the scanner input is reset so the next scan starts fresh; on
      // success the dialog closes instead.
      if (DialogResult != DialogResult.OK)
      {
        keyboardScannerInput.Reset();
      }
    }

    /// <summary>
    /// Handle dialog display depending on whether the credentials were valid or not.
    /// </summary>
    /// <param name="credential"></param>
    private void LogonUser(Credential credential)
    {
      // logonAlternateDetail receives an optional server message that replaces the generic failure
      // text.
      bool logonSucceeded = false;
      string logonAlternateDetail = string.Empty;

      // Throws instead of failing silently; because Logon runs through BeginInvoke, the exception
      // surfaces on the UI thread's message loop.
      if (PerformLogonDelegate == null)
      {
        throw new NotSupportedException("PerformLogonDelegate is not set!");
      }

      // Both error labels are cleared so a message from an earlier attempt or the other tab is not
      // left showing.
      labelErrorMessage.Text = string.Empty;
      labelErrorMessage.Visible = false;
      labelErrorMessageScanner.Text = string.Empty;
      labelErrorMessageScanner.Visible = false;

      using (new WaitCursor())
      {
        // The form is passed to the delegate along with the credential.
        logonSucceeded = PerformLogonDelegate(this, credential, out logonAlternateDetail);
      }

      // Setting OK closes the modal dialog and ends the method.
      if (logonSucceeded)
      {
        DialogResult = DialogResult.OK;
        return;
      }

      // The error sound plays before the message is shown on the active tab.
      MessageAlert.Error();
      switch(tabLogon.SelectedTab.Key)
      {
        case "Password":
        {
          if (string.IsNullOrEmpty(logonAlternateDetail))
          {
            labelErrorMessage.Text = UserInterface.Protractor_Logon_Logon_Failed;
          }
          else
          {
            labelErrorMessage.Text = logonAlternateDetail;
          }
          // The label grows to fit wrapped or longer detail text.
          labelErrorMessage.Height = DrawHelper.GetDesiredHeight(labelErrorMessage);
          labelErrorMessage.Visible = true;

          // The password is selected and focused so the user can retype it at once.
          if (textPassword.CanSelect)
          {
            textPassword.SelectAll();
          }

          if (textPassword.CanFocus)
          {
            textPassword.Focus();
          }

          break;
        }
        case "Scanner":
        {
          if (string.IsNullOrEmpty(logonAlternateDetail))
          {
            labelErrorMessageScanner.Text = UserInterface.Protractor_Logon_Logon_Failed;
          }
          else
          {
            labelErrorMessageScanner.Text = logonAlternateDetail;
          }
          labelErrorMessageScanner.Height = DrawHelper.GetDesiredHeight(labelErrorMessageScanner);
          labelErrorMessageScanner.Visible = true;
          if (keyboardScannerInput.CanFocus)
          {
            keyboardScannerInput.Focus();
          }
          break;
        }
      }
    }
    #endregion Utilities

    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support.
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
      Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
      Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
      Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
      Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
      Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem4 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
      Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProtractorLogonForm));
      this.tabPagePassword = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.panelLogon = new System.Windows.Forms.Panel();
      this.buttonSwitchToScannerInput = new Controls.UltraLinkButton();
      this.panelLogonInput = new System.Windows.Forms.Panel();
      this.checkWindowsAuthentication = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.labelErrorMessage = new Infragistics.Win.Misc.UltraLabel();
      this.buttonOptions = new Infragistics.Win.Misc.UltraButton();
      this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
      this.buttonOK = new Infragistics.Win.Misc.UltraButton();
      this.labelDomain = new Infragistics.Win.Misc.UltraLabel();
      this.labelPassword = new Infragistics.Win.Misc.UltraLabel();
      this.labelUserName = new Infragistics.Win.Misc.UltraLabel();
      this.textDomain = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.textPassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.textUserName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.panelUserList = new System.Windows.Forms.Panel();
      this.explorerBarUserList = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
      this.groupBanner = new Infragistics.Win.Misc.UltraGroupBox();
      this.labelBanner = new Infragistics.Win.Misc.UltraLabel();
      this.pictureBanner = new System.Windows.Forms.PictureBox();
      this.tabPageScanner = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.buttonSwitchToPasswordInput = new Controls.UltraLinkButton();
      this.labelErrorMessageScanner = new Infragistics.Win.Misc.UltraLabel();
      this.keyboardScannerInput = new Controls.KeyboardScannerInput();
      this.tabLogon = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
      this.tabPageShared = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
      this.tabPagePassword.SuspendLayout();
      this.panelLogon.SuspendLayout();
      this.panelLogonInput.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.checkWindowsAuthentication)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textDomain)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textPassword)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textUserName)).BeginInit();
      this.panelUserList.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.explorerBarUserList)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupBanner)).BeginInit();
      this.groupBanner.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBanner)).BeginInit();
      this.tabPageScanner.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tabLogon)).BeginInit();
      this.tabLogon.SuspendLayout();
      this.tabPageShared.SuspendLayout();
      this.SuspendLayout();
      // 
      // tabPagePassword
      // 
      this.tabPagePassword.Controls.Add(this.panelLogon);
      this.tabPagePassword.Controls.Add(this.panelUserList);
      this.tabPagePassword.Controls.Add(this.groupBanner);
      this.tabPagePassword.Location = new System.Drawing.Point(0, 0);
      this.tabPagePassword.Name = "tabPagePassword";
      this.tabPagePassword.Size = new System.Drawing.Size(554, 319);
      // 
      // panelLogon
      // 
      this.panelLogon.BackColor = System.Drawing.Color.Transparent;
      this.panelLogon.Controls.Add(this.buttonSwitchToScannerInput);
      this.panelLogon.Controls.Add(this.panelLogonInput);
      this.panelLogon.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panelLogon.Location = new System.Drawing.Point(0, 60);
      this.panelLogon.Name = "panelLogon";
      this.panelLogon.Size = new System.Drawing.Size(414, 259);
      this.panelLogon.TabIndex = 4;
      this.panelLogon.Resize += new System.EventHandler(this.panelLogon_Resize);
      // 
      // buttonSwitchToScannerInput
      // 
      appearance1.BackColor = System.Drawing.Color.Transparent;
      appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
      appearance1.BorderAlpha = Infragistics.Win.Alpha.Transparent;
      appearance1.BorderColor = System.Drawing.Color.Transparent;
      appearance1.Cursor = System.Windows.Forms.Cursors.Hand;
      appearance1.FontData.BoldAsString = "True";
      appearance1.FontData.UnderlineAsString = "True";
      appearance1.ForeColor = System.Drawing.Color.FromArgb(21, 71, 140);
      appearance1.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
      this.buttonSwitchToScannerInput.Appearance = appearance1;
      this.buttonSwitchToScannerInput.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
      appearance2.BorderColor = System.Drawing.Color.Transparent;
      appearance2.FontData.UnderlineAsString = "True";
      this.buttonSwitchToScannerInput.HotTrackAppearance = appearance2;
      this.buttonSwitchToScannerInput.Location = new System.Drawing.Point(139, 224);
      this.buttonSwitchToScannerInput.Name = "buttonSwitchToScannerInput";
      appearance3.BorderColor = System.Drawing.Color.Transparent;
      this.buttonSwitchToScannerInput.PressedAppearance = appearance3;
      this.buttonSwitchToScannerInput.ShowOutline = false;
      this.buttonSwitchToScannerInput.Size = new System.Drawing.Size(135, 20);
      this.buttonSwitchToScannerInput.TabIndex = 1;
      this.buttonSwitchToScannerInput.Text = "Scanner Input";
      this.buttonSwitchToScannerInput.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
      this.buttonSwitchToScannerInput.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
      this.buttonSwitchToScannerInput.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      this.buttonSwitchToScannerInput.Click += new System.EventHandler(this.buttonSwitchToScannerInput_Click);
      // 
      // panelLogonInput
      // 
      this.panelLogonInput.Controls.Add(this.checkWindowsAuthentication);
      this.panelLogonInput.Controls.Add(this.labelErrorMessage);
      this.panelLogonInput.Controls.Add(this.buttonOptions);
      this.panelLogonInput.Controls.Add(this.buttonCancel);
      this.panelLogonInput.Controls.Add(this.buttonOK);
      this.panelLogonInput.Controls.Add(this.labelDomain);
      this.panelLogonInput.Controls.Add(this.labelPassword);
      this.panelLogonInput.Controls.Add(this.labelUserName);
      this.panelLogonInput.Controls.Add(this.textDomain);
      this.panelLogonInput.Controls.Add(this.textPassword);
      this.panelLogonInput.Controls.Add(this.textUserName);
      this.panelLogonInput.Location = new System.Drawing.Point(9, 35);
      this.panelLogonInput.Margin = new System.Windows.Forms.Padding(0);
      this.panelLogonInput.Name = "panelLogonInput";
      this.panelLogonInput.Size = new System.Drawing.Size(395, 170);
      this.panelLogonInput.TabIndex = 0;
      // 
      // checkWindowsAuthentication
      // 
      this.checkWindowsAuthentication.Location = new System.Drawing.Point(110, 84);
      this.checkWindowsAuthentication.Name = "checkWindowsAuthentication";
      this.checkWindowsAuthentication.Size = new System.Drawing.Size(282, 20);
      this.checkWindowsAuthentication.TabIndex = 10;
      this.checkWindowsAuthentication.Text = "Use Windows Integrated Authentication";
      this.checkWindowsAuthentication.CheckedChanged += new System.EventHandler(this.checkWindowsAuthentication_CheckedChanged);
      // 
      // labelErrorMessage
      // 
      appearance4.FontData.BoldAsString = "True";
      appearance4.ForeColor = System.Drawing.Color.Crimson;
      appearance4.TextHAlignAsString = "Center";
      this.labelErrorMessage.Appearance = appearance4;
      this.labelErrorMessage.Location = new System.Drawing.Point(110, 145);
      this.labelErrorMessage.Name = "labelErrorMessage";
      this.labelErrorMessage.Size = new System.Drawing.Size(282, 14);
      this.labelErrorMessage.TabIndex = 9;
      this.labelErrorMessage.Text = "Logon failed...";
      this.labelErrorMessage.Visible = false;
      // 
      // buttonOptions
      // 
      this.buttonOptions.Location = new System.Drawing.Point(302, 110);
      this.buttonOptions.Name = "buttonOptions";
      this.buttonOptions.Size = new System.Drawing.Size(90, 23);
      this.buttonOptions.TabIndex = 8;
      this.buttonOptions.Text = "&Options <<";
      this.buttonOptions.Click += new System.EventHandler(this.buttonOptions_Click);
      // 
      // buttonCancel
      // 
      this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.buttonCancel.Location = new System.Drawing.Point(206, 110);
      this.buttonCancel.Name = "buttonCancel";
      this.buttonCancel.Size = new System.Drawing.Size(90, 23);
      this.buttonCancel.TabIndex = 7;
      this.buttonCancel.Text = "Cancel";
      this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
      // 
      // buttonOK
      // 
      this.buttonOK.Location = new System.Drawing.Point(110, 110);
      this.buttonOK.Name = "buttonOK";
      this.buttonOK.Size = new System.Drawing.Size(90, 23);
      this.buttonOK.TabIndex = 6;
      this.buttonOK.Text = "OK";
      this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
      // 
      // labelDomain
      // 
      this.labelDomain.Location = new System.Drawing.Point(4, 61);
      this.labelDomain.Name = "labelDomain";
      this.labelDomain.Size = new System.Drawing.Size(100, 14);
      this.labelDomain.TabIndex = 4;
      this.labelDomain.Text = "Domain";
      // 
      // labelPassword
      // 
      this.labelPassword.Location = new System.Drawing.Point(4, 34);
      this.labelPassword.Name = "labelPassword";
      this.labelPassword.Size = new System.Drawing.Size(100, 14);
      this.labelPassword.TabIndex = 2;
      this.labelPassword.Text = "Password";
      // 
      // labelUserName
      // 
      this.labelUserName.Location = new System.Drawing.Point(4, 7);
      this.labelUserName.Name = "labelUserName";
      this.labelUserName.Size = new System.Drawing.Size(100, 14);
      this.labelUserName.TabIndex = 0;
      this.labelUserName.Text = "User Name";
      // 
      // textDomain
      // 
      appearance5.BackColor = System.Drawing.Color.White;
      appearance5.BackColorDisabled = System.Drawing.Color.FromArgb(245, 248, 252);
      appearance5.ForeColorDisabled = System.Drawing.Color.Black;
      this.textDomain.Appearance = appearance5;
      this.textDomain.BackColor = System.Drawing.Color.White;
      this.textDomain.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.textDomain.Location = new System.Drawing.Point(110, 57);
      this.textDomain.Name = "textDomain";
      this.textDomain.Size = new System.Drawing.Size(282, 21);
      this.textDomain.TabIndex = 5;
      this.textDomain.Text = "Domain";
      this.textDomain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textDomain_KeyDown);
      // 
      // textPassword
      // 
      appearance6.BackColor = System.Drawing.Color.White;
      appearance6.BackColorDisabled = System.Drawing.Color.FromArgb(245, 248, 252);
      appearance6.ForeColorDisabled = System.Drawing.Color.Black;
      this.textPassword.Appearance = appearance6;
      this.textPassword.BackColor = System.Drawing.Color.White;
      this.textPassword.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.textPassword.Location = new System.Drawing.Point(110, 30);
      this.textPassword.Name = "textPassword";
      this.textPassword.PasswordChar = '●';
      this.textPassword.Size = new System.Drawing.Size(282, 21);
      this.textPassword.TabIndex = 3;
      this.textPassword.Text = "Password";
      this.textPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textPassword_KeyDown);
      // 
      // textUserName
      // 
      appearance7.BackColor = System.Drawing.Color.White;
      appearance7.BackColorDisabled = System.Drawing.Color.FromArgb(245, 248, 252);
      appearance7.ForeColorDisabled = System.Drawing.Color.Black;
      this.textUserName.Appearance = appearance7;
      this.textUserName.BackColor = System.Drawing.Color.White;
      this.textUserName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.textUserName.Location = new System.Drawing.Point(110, 3);
      this.textUserName.Name = "textUserName";
      this.textUserName.Size = new System.Drawing.Size(282, 21);
      this.textUserName.TabIndex = 1;
      this.textUserName.Text = "User Name";
      this.textUserName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textUserName_KeyDown);
      // 
      // panelUserList
      // 
      this.panelUserList.BackColor = System.Drawing.Color.Transparent;
      this.panelUserList.Controls.Add(this.explorerBarUserList);
      this.panelUserList.Dock = System.Windows.Forms.DockStyle.Right;
      this.panelUserList.Location = new System.Drawing.Point(414, 60);
      this.panelUserList.Name = "panelUserList";
      this.panelUserList.Size = new System.Drawing.Size(140, 259);
      this.panelUserList.TabIndex = 3;
      this.panelUserList.Visible = false;
      // 
      // explorerBarUserList
      // 
      this.explorerBarUserList.Dock = System.Windows.Forms.DockStyle.Fill;
      ultraExplorerBarItem1.Checked = true;
      ultraExplorerBarItem1.Text = "User 1";
      ultraExplorerBarItem2.Text = "User 2";
      ultraExplorerBarItem3.Text = "User 3";
      ultraExplorerBarItem4.Text = "User 4";
      ultraExplorerBarGroup1.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] {
            ultraExplorerBarItem1,
            ultraExplorerBarItem2,
            ultraExplorerBarItem3,
            ultraExplorerBarItem4});
      ultraExplorerBarGroup1.Key = "Users";
      ultraExplorerBarGroup1.Text = "Users";
      this.explorerBarUserList.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
            ultraExplorerBarGroup1});
      this.explorerBarUserList.GroupSettings.AllowDrag = Infragistics.Win.DefaultableBoolean.False;
      this.explorerBarUserList.GroupSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
      this.explorerBarUserList.GroupSettings.AllowItemDrop = Infragistics.Win.DefaultableBoolean.False;
      this.explorerBarUserList.GroupSettings.AllowItemUncheck = Infragistics.Win.DefaultableBoolean.False;
      this.explorerBarUserList.GroupSettings.HeaderVisible = Infragistics.Win.DefaultableBoolean.False;
      this.explorerBarUserList.GroupSettings.HotTracking = Infragistics.Win.DefaultableBoolean.False;
      this.explorerBarUserList.GroupSettings.ItemAreaOuterMargins.Bottom = 2;
      this.explorerBarUserList.GroupSettings.ItemAreaOuterMargins.Left = 2;
      this.explorerBarUserList.GroupSettings.ItemAreaOuterMargins.Right = 2;
      this.explorerBarUserList.GroupSettings.ItemAreaOuterMargins.Top = 2;
      this.explorerBarUserList.GroupSettings.ShowInkButton = Infragistics.Win.ShowInkButton.Never;
      this.explorerBarUserList.GroupSettings.ShowToolTips = Infragistics.Win.DefaultableBoolean.False;
      this.explorerBarUserList.GroupSettings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.SmallImages;
      appearance8.BackColor = System.Drawing.Color.FromArgb(242, 187, 109);
      appearance8.BackColor2 = System.Drawing.Color.FromArgb(242, 202, 121);
      appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
      appearance8.FontData.UnderlineAsString = "False";
      this.explorerBarUserList.ItemSettings.AppearancesSmall.CheckedAppearance = appearance8;
      appearance9.BackColor = System.Drawing.Color.FromArgb(255, 252, 217);
      appearance9.BackColor2 = System.Drawing.Color.FromArgb(255, 240, 166);
      appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
      appearance9.FontData.UnderlineAsString = "False";
      this.explorerBarUserList.ItemSettings.AppearancesSmall.HotTrackAppearance = appearance9;
      this.explorerBarUserList.ItemSettings.Height = 24;
      this.explorerBarUserList.ItemSettings.HotTracking = Infragistics.Win.DefaultableBoolean.True;
      this.explorerBarUserList.ItemSettings.HotTrackStyle = Infragistics.Win.UltraWinExplorerBar.ItemHotTrackStyle.HighlightEntireItem;
      this.explorerBarUserList.ItemSettings.ReserveImageSpace = Infragistics.Win.DefaultableBoolean.False;
      this.explorerBarUserList.ItemSettings.ShowInkButton = Infragistics.Win.ShowInkButton.Never;
      this.explorerBarUserList.ItemSettings.Style = Infragistics.Win.UltraWinExplorerBar.ItemStyle.StateButton;
      this.explorerBarUserList.ItemSettings.UseDefaultImage = Infragistics.Win.DefaultableBoolean.False;
      this.explorerBarUserList.Location = new System.Drawing.Point(0, 0);
      this.explorerBarUserList.Name = "explorerBarUserList";
      this.explorerBarUserList.NavigationAllowGroupReorder = false;
      this.explorerBarUserList.NavigationCurrentGroupAreaHeaderVisible = false;
      this.explorerBarUserList.ShowDefaultContextMenu = false;
      this.explorerBarUserList.Size = new System.Drawing.Size(140, 259);
      this.explorerBarUserList.Style = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarStyle.Listbar;
      this.explorerBarUserList.TabIndex = 0;
      this.explorerBarUserList.ViewStyle = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarViewStyle.Office2007;
      this.explorerBarUserList.ItemCheckStateChanged += new Infragistics.Win.UltraWinExplorerBar.ItemCheckStateChangedEventHandler(this.explorerBarUserList_ItemCheckStateChanged);
      // 
      // groupBanner
      // 
      appearance10.BackColor = System.Drawing.Color.FromArgb(149, 183, 229);
      appearance10.BackColor2 = System.Drawing.Color.FromArgb(195, 220, 255);
      appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      this.groupBanner.Appearance = appearance10;
      this.groupBanner.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
      this.groupBanner.Controls.Add(this.labelBanner);
      this.groupBanner.Controls.Add(this.pictureBanner);
      this.groupBanner.Dock = System.Windows.Forms.DockStyle.Top;
      this.groupBanner.Location = new System.Drawing.Point(0, 0);
      this.groupBanner.Name = "groupBanner";
      this.groupBanner.Size = new System.Drawing.Size(554, 60);
      this.groupBanner.TabIndex = 0;
      // 
      // labelBanner
      // 
      appearance11.BackColor = System.Drawing.Color.Transparent;
      appearance11.FontData.BoldAsString = "True";
      appearance11.FontData.SizeInPoints = 12F;
      appearance11.TextVAlignAsString = "Middle";
      this.labelBanner.Appearance = appearance11;
      this.labelBanner.Location = new System.Drawing.Point(60, 15);
      this.labelBanner.Name = "labelBanner";
      this.labelBanner.Size = new System.Drawing.Size(465, 30);
      this.labelBanner.TabIndex = 0;
      this.labelBanner.Text = "Log On To Progractor.Net";
      // 
      // pictureBanner
      // 
      this.pictureBanner.Image = Properties.Resources.Users_48;
      this.pictureBanner.Location = new System.Drawing.Point(6, 6);
      this.pictureBanner.Name = "pictureBanner";
      this.pictureBanner.Size = new System.Drawing.Size(48, 48);
      this.pictureBanner.TabIndex = 0;
      this.pictureBanner.TabStop = false;
      // 
      // tabPageScanner
      // 
      this.tabPageScanner.Controls.Add(this.buttonSwitchToPasswordInput);
      this.tabPageScanner.Controls.Add(this.labelErrorMessageScanner);
      this.tabPageScanner.Controls.Add(this.keyboardScannerInput);
      this.tabPageScanner.Location = new System.Drawing.Point(-10000, -10000);
      this.tabPageScanner.Name = "tabPageScanner";
      this.tabPageScanner.Size = new System.Drawing.Size(554, 319);
      this.tabPageScanner.Resize += new System.EventHandler(this.tabPageScanner_Resize);
      // 
      // buttonSwitchToPasswordInput
      // 
      appearance12.BackColor = System.Drawing.Color.Transparent;
      appearance12.BorderColor = System.Drawing.Color.Transparent;
      appearance12.Cursor = System.Windows.Forms.Cursors.Hand;
      appearance12.FontData.BoldAsString = "True";
      appearance12.FontData.UnderlineAsString = "True";
      appearance12.ForeColor = System.Drawing.Color.FromArgb(21, 71, 140);
      this.buttonSwitchToPasswordInput.Appearance = appearance12;
      this.buttonSwitchToPasswordInput.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
      appearance13.BorderColor = System.Drawing.Color.Transparent;
      appearance13.FontData.UnderlineAsString = "True";
      this.buttonSwitchToPasswordInput.HotTrackAppearance = appearance13;
      this.buttonSwitchToPasswordInput.Location = new System.Drawing.Point(210, 284);
      this.buttonSwitchToPasswordInput.Name = "buttonSwitchToPasswordInput";
      appearance14.BorderColor = System.Drawing.Color.Transparent;
      this.buttonSwitchToPasswordInput.PressedAppearance = appearance14;
      this.buttonSwitchToPasswordInput.ShowOutline = false;
      this.buttonSwitchToPasswordInput.Size = new System.Drawing.Size(135, 20);
      this.buttonSwitchToPasswordInput.TabIndex = 3;
      this.buttonSwitchToPasswordInput.Text = "Password Input";
      this.buttonSwitchToPasswordInput.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
      this.buttonSwitchToPasswordInput.UseHotTracking = Infragistics.Win.DefaultableBoolean.False;
      this.buttonSwitchToPasswordInput.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      this.buttonSwitchToPasswordInput.Click += new System.EventHandler(this.buttonSwitchToPasswordInput_Click);
      // 
      // labelErrorMessageScanner
      // 
      appearance15.BackColor = System.Drawing.Color.Transparent;
      appearance15.FontData.BoldAsString = "True";
      appearance15.ForeColor = System.Drawing.Color.Crimson;
      appearance15.TextHAlignAsString = "Center";
      this.labelErrorMessageScanner.Appearance = appearance15;
      this.labelErrorMessageScanner.Location = new System.Drawing.Point(136, 223);
      this.labelErrorMessageScanner.Name = "labelErrorMessageScanner";
      this.labelErrorMessageScanner.Size = new System.Drawing.Size(282, 14);
      this.labelErrorMessageScanner.TabIndex = 2;
      this.labelErrorMessageScanner.Text = "Logon failed...";
      this.labelErrorMessageScanner.Visible = false;
      // 
      // keyboardScannerInput
      // 
      this.keyboardScannerInput.BackColor = System.Drawing.Color.Transparent;
      this.keyboardScannerInput.Location = new System.Drawing.Point(177, 112);
      this.keyboardScannerInput.MinimumSize = new System.Drawing.Size(200, 80);
      this.keyboardScannerInput.Name = "keyboardScannerInput";
      this.keyboardScannerInput.Size = new System.Drawing.Size(200, 105);
      this.keyboardScannerInput.TabIndex = 1;
      this.keyboardScannerInput.DataReceived += new Controls.KeyboardScannerInput.DataReceivedHandler(this.keyboardScannerInput_DataReceived);
      // 
      // tabLogon
      // 
      appearance16.BackColor = System.Drawing.Color.FromArgb(195, 220, 255);
      appearance16.BackColor2 = System.Drawing.Color.White;
      appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
      this.tabLogon.Appearance = appearance16;
      this.tabLogon.Controls.Add(this.tabPageShared);
      this.tabLogon.Controls.Add(this.tabPagePassword);
      this.tabLogon.Controls.Add(this.tabPageScanner);
      this.tabLogon.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tabLogon.Location = new System.Drawing.Point(0, 0);
      this.tabLogon.Name = "tabLogon";
      this.tabLogon.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.groupBanner});
      this.tabLogon.SharedControlsPage = this.tabPageShared;
      this.tabLogon.Size = new System.Drawing.Size(554, 319);
      this.tabLogon.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
      this.tabLogon.TabIndex = 0;
      ultraTab1.Key = "Password";
      ultraTab1.TabPage = this.tabPagePassword;
      ultraTab1.Text = "Password";
      ultraTab2.Key = "Scanner";
      ultraTab2.TabPage = this.tabPageScanner;
      ultraTab2.Text = "Scanner";
      this.tabLogon.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
      this.tabLogon.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabLogon_SelectedTabChanged);
      // 
      // tabPageShared
      // 
      this.tabPageShared.Controls.Add(this.groupBanner);
      this.tabPageShared.Location = new System.Drawing.Point(-10000, -10000);
      this.tabPageShared.Name = "tabPageShared";
      this.tabPageShared.Size = new System.Drawing.Size(554, 319);
      // 
      // ProtractorLogonForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.SystemColors.ControlLightLight;
      this.ClientSize = new System.Drawing.Size(554, 319);
      this.Controls.Add(this.tabLogon);
      this.Cursor = System.Windows.Forms.Cursors.Default;
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "ProtractorLogonForm";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Log On To Protractor.Net";
      this.Load += new System.EventHandler(this.ProtractorLogonForm_Load);
      this.Shown += new System.EventHandler(this.ProtractorLogonForm_Shown);
      this.tabPagePassword.ResumeLayout(false);
      this.panelLogon.ResumeLayout(false);
      this.panelLogonInput.ResumeLayout(false);
      this.panelLogonInput.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.checkWindowsAuthentication)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textDomain)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textPassword)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textUserName)).EndInit();
      this.panelUserList.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.explorerBarUserList)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupBanner)).EndInit();
      this.groupBanner.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pictureBanner)).EndInit();
      this.tabPageScanner.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.tabLogon)).EndInit();
      this.tabLogon.ResumeLayout(false);
      this.tabPageShared.ResumeLayout(false);
      this.ResumeLayout(false);
    }
    #endregion Windows Form Designer generated code
    #endregion Methods

    #region Nested Types
    /// <summary>
    /// Delegate types used with Control.BeginInvoke to queue logon and list display work on the UI
    /// thread.
    /// </summary>
    private delegate void LogonDelegate();
    private delegate void ScannerLogonDelegate(string data);
    private delegate void DisplayUserListDelegate();
    #endregion Nested Types
  }
}
