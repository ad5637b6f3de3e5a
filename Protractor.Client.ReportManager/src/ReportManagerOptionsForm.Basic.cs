/*
 * Runs the options dialog: a list of settings on the left picks the tab on the right with the same
 * key, and the tabs cover language choice, the security editor, connection certificates and an
 * About text. Load restores the saved window state, fills the controls and runs the manual layout
 * once, and FormClosed saves the window state again. OK calls Apply, which sets the chosen culture
 * on the current thread, re-localizes every open form (non-MDI forms first, then MDI containers)
 * and stores the locale name in the application settings. Cancel only closes the dialog, so
 * nothing chosen is kept.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Protractor.Client.ReportManager.i18n;
using Protractor.Client.ReportManager.Security;
using Protractor.Client.ReportManager.Objects;
using Protractor.Common.Toolkit.Windows;
using Protractor.Shared.Connection;
using Protractor.Common.Toolkit.Application;

namespace Protractor.Client.ReportManager
{
    public partial class ReportManagerOptionsForm : Form, Ii18nizableForm
    {
        /// <summary>
        /// Prefix for the combo entry showing the system culture when that culture is not among the
        /// supported locales, so the entry reads "* " followed by the culture's display name.
        /// </summary>
        private const	    string                          _symbolForSystemLocale 	    = "* ";
        
        /// <summary>
        /// Created in the constructor, restored on Load and saved on FormClosed, so both handlers
        /// rely on it being non-null.
        /// </summary>
        private             PersistentFormState             _persistentFormState        = null;

		public ReportManagerOptionsForm()
        {
            InitializeComponent();
            // Localizes the designer texts right after they are created, before the form is first
            // shown.
            i18nHelper.i18nForm(this);

            _persistentFormState = new PersistentFormState(this, Properties.Settings.Default.PersistentFormStateRegistryKey);
        }

        public object GetComponent(string name)
        {
            return null;
        }

        /// <summary>
        /// Called from Applyi18n for every open form implementing Ii18nizableForm, this one
        /// included; from a non-UI thread it re-enters itself through Invoke so the controls are
        /// only touched on their own thread.
        /// </summary>
        public void ChangeFormi18n(System.Globalization.CultureInfo cultureInfo)
        {
            if (InvokeRequired)
            {
                Invoke(new ChangeFormi18nDelegate(ChangeFormi18n), new object[] { cultureInfo });
            }
            else
            {
                // only set culture if a new culture is set
                if (Thread.CurrentThread.CurrentCulture.Name != cultureInfo.Name && cultureInfo.IsNeutralCulture == false)
                    Thread.CurrentThread.CurrentCulture = cultureInfo;

                // The UI culture accepts neutral cultures, so only the name is compared here,
                // unlike the formatting culture above.
                if (Thread.CurrentThread.CurrentUICulture.Name != cultureInfo.Name)
                    Thread.CurrentThread.CurrentUICulture = cultureInfo;
                
                i18nHelper.i18nForm(this);
                // The About texts are built at runtime with String.Format, so they are rebuilt
                // after the form texts.
                UpdateAbout();
            }
        }

        private void ReportManagerOptionsForm_Load(object sender, EventArgs e)
        {
            // Restored before InitializeUI and the layout call below, so the manual layout uses
            // the restored client size.
            _persistentFormState.RestoreFormState(PersistentFormState.Area.LocationSizeWindowState);

            // setup UI
            InitializeUI();

            // update runtime i18n elements
            ReportManagerOptionsForm_Resize(this, EventArgs.Empty);
        }

        private void ReportManagerOptionsForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            _persistentFormState.SaveFormState();
        }

        /// <summary>
        /// Lays out by hand: the tab control fills the area right of the list, and the buttons sit
        /// 9 pixels below it, right-aligned. With the default client size 584x381, Left 164, Top 12
        /// and button height 23: width 584-164-12 = 408, height 381-12-23-9-12 = 325, Cancel top
        /// 12+325+9 = 346, Cancel left 164+408-90 = 482, OK left 482-90-3 = 389.
        /// </summary>
        private void ReportManagerOptionsForm_Resize(object sender, EventArgs e)
        {
            panelSettingList.Height = this.ClientSize.Height - panelSettingList.Top - buttonOK.Height - 9 - 12;

            tabSettings.Width = this.ClientSize.Width - tabSettings.Left - 3 - 3 - 3 - 3;
            tabSettings.Height = this.ClientSize.Height - tabSettings.Top - buttonOK.Height - 9 - 12;

            // buttons
            buttonCancel.Top = tabSettings.Bottom + 9;
            buttonCancel.Left = tabSettings.Right - buttonCancel.Width;
            
            buttonOK.Left = buttonCancel.Left - buttonOK.Width - 3;
            buttonOK.Top = tabSettings.Bottom + 9;
        }

        /// <summary>
        /// Explorer bar items and tabs share the keys Language, Security, Connections and About, so
        /// a checked item selects the tab with the same key. Unchecking is ignored, and Exists
        /// skips any key that has no tab.
        /// </summary>
        private void explorerBarSettingList_ItemCheckStateChanged(object sender, Infragistics.Win.UltraWinExplorerBar.ItemEventArgs e)
        {
            if (e.Item.Checked)
            {                
                if (tabSettings.Tabs.Exists(e.Item.Key))
                {
                    tabSettings.SelectedTab = tabSettings.Tabs[e.Item.Key];
                }
            }
        }

        /// <summary>
        /// Each tab page handler stretches its group box to the page width, less the group's left
        /// offset and its right margin.
        /// </summary>
        private void tabPageLanguage_Resize(object sender, EventArgs e)
        {
            groupLanguage.Width = tabPageLanguage.ClientSize.Width - groupLanguage.Left - groupLanguage.Margin.Right;
        }

        private void tabPageSecurity_Resize(object sender, EventArgs e)
        {
            groupSecurity.Width = tabPageSecurity.ClientSize.Width - groupSecurity.Left - groupSecurity.Margin.Right;
        }

        private void tabPageConnections_Resize(object sender, EventArgs e)
        {
            groupConnections.Width = tabPageConnections.ClientSize.Width - groupConnections.Left - groupConnections.Margin.Right;
        }

        private void tabPageAbout_Resize(object sender, EventArgs e)
        {
            groupAbout.Width = tabPageAbout.ClientSize.Width - groupAbout.Left - groupAbout.Margin.Right;
        }

        private void buttonSecurityOptions_Click(object sender, EventArgs e)
        {
            // run security editor
            SetupSecurityOptions();
        }

        private void buttonConnectionsSetDefault_Click(object sender, EventArgs e)
        {
            // import a connection certificate as the default connection
            SetupDefaultConnection();
        }

        private void buttonConnectionsSetupAlternative_Click(object sender, EventArgs e)
        {
            // create shortcut for an alternative connection certificate
            SetupAlternativeConnection();
        }

        /// <summary>
        /// Apply runs before DialogResult is set, because setting DialogResult closes the modal
        /// dialog.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // apply changes
            Apply();

            DialogResult = DialogResult.OK;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // cancel changes
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Checking the Language item raises ItemCheckStateChanged, which selects the Language tab;
        /// the tab is also selected directly below.
        /// </summary>
        private void InitializeUI()
        {
            // select the language setting
            explorerBarSettingList.Groups["Settings"].Items["Language"].Checked = true;
            tabSettings.SelectedTab = tabPageLanguage.Tab;

            BuildLanguages();

            // enable/disable button based on user security
            if (ProtractorReportAPI.API.Security.IsEnterpriseAdministrator || ProtractorReportAPI.API.Security.IsAdministrator)
            {
                // The security editor is offered only to administrators and enterprise
                // administrators; other users see the disabled description instead.
                buttonSecurityOptions.Enabled = true;
                labelSecurity.Text = UserInterface.Report_Manager_Options_Security_Description;
            }
            else
            {
                buttonSecurityOptions.Enabled = false;
                labelSecurity.Text = UserInterface.Report_Manager_Options_Security_Description_Disabled;
            }

            UpdateAbout();
        }

        /// <summary>
        /// Fills the combo from the pipe-separated SupportedLocales setting and drops empty
        /// entries. For example, "en-US|de-DE" with a current culture of en-GB gives the starred
        /// en-GB entry first, then en-US and de-DE, and selects en-GB.
        /// </summary>
        private void BuildLanguages()
        {
            CultureInfo cultureInfo = null;

            comboLanguage.Items.Clear();

            string[] locales = Properties.Settings.Default.SupportedLocales.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);

            // check if the current culture is one of the supported locale cultures, if not; it could be a en-GB or a de-AT like overide, add the system culture first with a leading star (*) symbol...
            bool supportedCulture = false;
            // Uses an exact, case-sensitive name match, so "en-us" in the setting would not count
            // as "en-US".
            foreach (string locale in locales)
            {
                if (locale == CultureInfo.CurrentCulture.Name)
                {
                    supportedCulture = true;
                    break;
                }
            }

            // treat the pseudo locale as supported when we are in debug mode...
            if (Program.Debug && CultureInfo.CurrentCulture.Name == "en-TT")
            {
                // In debug mode en-TT is appended below, so marking it supported keeps it from
                // also appearing as a starred entry.
                supportedCulture = true;
            }

            // when our current culture is not supported, add it to the top with the symbol so the user can see what we are using (for reporting problems)
            if (supportedCulture == false)
            {
                cultureInfo = CultureInfo.CurrentCulture;
                comboLanguage.Items.Add(cultureInfo.Name, _symbolForSystemLocale + cultureInfo.DisplayName).Tag = cultureInfo;
            }

            // add the supported languages...
            foreach (string locale in locales)
            {
                // The CultureInfo constructor throws for a name it does not know, so one bad entry
                // in the setting stops the list from being built.
                cultureInfo = new CultureInfo(locale);
                comboLanguage.Items.Add(cultureInfo.Name, cultureInfo.DisplayName).Tag = cultureInfo;
            }           
            
            // add additional pseudo loc for testing only
            if (Program.Debug)
            {
                cultureInfo = new CultureInfo("en-TT");
                comboLanguage.Items.Add(cultureInfo.Name, cultureInfo.DisplayName).Tag = cultureInfo;
            }
            
            // select the current culture
            if (comboLanguage.Items.ValueList.FindByDataValue(Thread.CurrentThread.CurrentCulture.Name) != null)
            {
                // Item data values are culture names, so this finds the entry for the thread
                // culture. If there is none, the first item is chosen, which is the starred entry
                // whenever the current culture is unsupported.
                comboLanguage.SelectedItem = comboLanguage.Items.ValueList.FindByDataValue(Thread.CurrentThread.CurrentCulture.Name);
            }
            else
            {
                // default to the first
                if (comboLanguage.Items.Count > 0)
                    comboLanguage.SelectedIndex = 0;
            }

        }

        private void UpdateAbout()
        {
            groupAbout.Text = String.Format(UserInterface.Help_About_Header, UserInterface.Protractor_Net_Report_Manager);
            // The version comes from the executing assembly, so it shows this assembly's version
            // and not the designer text.
            labelAbout.Text = String.Format(UserInterface.Help_About_Version, UserInterface.Protractor_Net_Report_Manager, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
        }

        /// <summary>
        /// Only a selected item whose Tag is a CultureInfo is applied; with no selection nothing is
        /// changed or saved.
        /// </summary>
        private void Apply()
        {
            if (comboLanguage.SelectedItem != null)
            {
                object tag = comboLanguage.SelectedItem.Tag;

                if (tag is CultureInfo)
                {
                    CultureInfo cultureInfo = (CultureInfo)tag;

                    // capture the selected locale and set it as the current culture...
                    Applyi18n(cultureInfo);

                    // save the culture...
                    ApplicationSettings.Provider.SetSetting("ApplicationLocale", cultureInfo.Name);
                    // Written under "ApplicationLocale" and flushed right away, so the choice
                    // persists even if the application later ends abnormally.
                    ApplicationSettings.Provider.Flush();
                }
            }
        }

        private void Applyi18n(CultureInfo cultureInfo)
        {
            // update system
            if (cultureInfo.IsNeutralCulture == false)
                Thread.CurrentThread.CurrentCulture = cultureInfo;

            // A neutral culture is set only as the UI culture; the formatting culture keeps its
            // previous value.
            Thread.CurrentThread.CurrentUICulture = cultureInfo;

            // save and update the current UI thread culture
            Program.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;

            // update i18n environment
            i18nHelper.i18nInfragistics();

            // update non-mdi parent forms first (ie. login form)
            foreach (Form form in Application.OpenForms)
            {
                // Forms that do not implement Ii18nizableForm get only the generic i18nForm pass.
                // This dialog is itself non-MDI, so its ChangeFormi18n finds the culture already
                // set and only re-localizes.
                if (form.IsMdiContainer == false)
                {
                    if (form is Ii18nizableForm)
                        ((Ii18nizableForm)form).ChangeFormi18n(cultureInfo);
                    else
                        i18nHelper.i18nForm(form);
                }
            }

            // update mdi parent forms (ie. Report Manager interface)
            foreach (Form form in Application.OpenForms)
            {
                if (form.IsMdiContainer)
                {
                    if (form is Ii18nizableForm)
                        ((Ii18nizableForm)form).ChangeFormi18n(cultureInfo);
                    else
                        i18nHelper.i18nForm(form);
                }
            }
        }

        private void SetupSecurityOptions()
        {
            // The principal list is modal and is disposed when it closes. It gets the domain and
            // API from the current security principal, plus a callback that builds the browser
            // control for each permission.
            using (ProtractorPrincipalListForm frm = new ProtractorPrincipalListForm())
            {
                frm.Domain                      = ProtractorReportAPI.API.Security.Principal.Domain;
                frm.APIClient                   = ProtractorReportAPI.API;
                frm.CreateTargetBrowserDelegate = CreateSecurityPermissionTargetBrowser;
                frm.ShowDialog(this);
            }
        }

        /// <summary>
        /// Maps a permission name to its browser control and returns null for any other name, so
        /// callers must handle a null control.
        /// </summary>
        private Control CreateSecurityPermissionTargetBrowser(Protractor.Shared.Security.Permission permission)
        {
            switch (permission.Name)
            {
                case "ReportCategory":
                    return new SecurityPermissionReportCategoryBrowser();

                case "Report":
                    return new SecurityPermissionReportBrowser();

                case "ReportLocation":
                    return new SecurityPermissionReportLocationBrowser();

                default:
                    return null;
            }
        }

        private void SetupDefaultConnection()
        {
            // The confirmation appears only when the import reports success; otherwise nothing is
            // shown here.
            if (UIHelper.ImportConnectionCertificateAsDefault(this))
            {
                ModalMessageBox.Show(this, Messages.Connection_Certificate_Imported_Warning, Messages.Caption_Network_Connection, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Cancelling either file dialog returns without changes. The chosen certificate is loaded
        /// and checked before the shortcut location is asked for, so an invalid or expired
        /// certificate never produces a shortcut.
        /// </summary>
        private void SetupAlternativeConnection()
        {
            string filename = String.Empty;
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.DefaultExt       = UserInterface.File_Filter_Default_Extension_Xml;
                dialog.Filter           = UserInterface.File_Filter_Connection_Certificate;
                dialog.Title            = UserInterface.Open_Connection_Certificate_Dialog_Title;
                dialog.FileName         = String.Empty;
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;

                filename                = dialog.FileName;
            }

            // validate connection certificate...
            ConnectionCertificate connectionCertificate     = new ConnectionCertificate();
            connectionCertificate.Load(filename);

            if (connectionCertificate.Valid == false || connectionCertificate.Expired == true)
            {
                ModalMessageBox.Show(this, Messages.Invalid_Connection_Certificate, Messages.Caption_Network_Connection, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            string shortcutFilename                         = String.Empty;
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                // The save dialog starts on the desktop, and RestoreDirectory puts the working
                // directory back afterwards.
                dialog.InitialDirectory                     = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                dialog.DefaultExt                           = UserInterface.File_Filter_Default_Extension_Shortcut;
                dialog.Filter                               = UserInterface.File_Filter_Shortcut;
                dialog.Title                                = UserInterface.Save_Shortcut_As_Dialog_Title;
                dialog.FileName                             = String.Empty;
                dialog.OverwritePrompt                      = true;
                dialog.RestoreDirectory                     = true;
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;
                
                shortcutFilename                            = dialog.FileName;
            }

            // The shortcut starts the entry assembly from the application folder with
            // /cert="<certificate path>". The quotes keep a path containing spaces as one
            // argument. A failure in creating the shortcut is shown in the exception form, and the
            // success message is skipped.
            try
            {
                // create shortcut to launch Report Manager...
                FileHelper.CreateShortcut(shortcutFilename, System.Reflection.Assembly.GetEntryAssembly().Location, String.Format("/cert=\"{0}\"", filename), Program.ApplicationFolder, Messages.Report_Manager_Shortcut_Alternative_Connection_Description);
                                
                ModalMessageBox.Show(this, String.Format(Messages.Successfully_Created_Shortcut, Path.GetFileNameWithoutExtension(shortcutFilename)), Messages.Caption_Network_Connection, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                ExceptionDisplayForm.ShowException(this, Messages.Unable_To_Save_Report_Manager_Shortcut, ex);
            }
        }
    }
}
