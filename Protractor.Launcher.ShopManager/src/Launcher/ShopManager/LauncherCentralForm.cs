using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using Protractor.AutoUpdater.Shared;
using Protractor.Client.Shared;
using Protractor.Common.Toolkit.Application;
using Protractor.Launcher.ShopManager.Helper;
using Protractor.Shared20.Management;

namespace Protractor.Launcher.ShopManager
{
    public partial class LauncherCentralForm : Form
    {
        #region Private Data

        /// <summary>
        /// Designer container; Dispose releases the context menu, tray icon and timer through it,
        /// so components created here must be registered with it.
        /// </summary>
        private IContainer components;
        private ContextMenuStrip menuNotify;
        private ToolStripMenuItem menuItemInstallaionManager;
        private ToolStripSeparator menuSeparatorInstallation;
        private ToolStripMenuItem menuItemExit;
        private NotifyIcon notifyIcon;
        private Timer timerBackgroundOperation;
        private ToolStripMenuItem menuItemInformation;
        private ToolStripMenuItem menuItemConnection;
        private ToolStripMenuItem menuItemDefaultConnection;
        private ToolStripSeparator menuSeparatorExit;

        #endregion

        #region Private Data
        
        /// <summary>
        /// Processes started by the launcher, pruned of exited ones by UpdateLaunchedProcesses;
        /// read and written only under SyncRoot.
        /// </summary>
        private List<LaunchedProcess> _launchedProcesses = new List<LaunchedProcess>();
        /// <summary>
        /// FIFO of pending client downloads; the timer tick takes one item at a time from the
        /// front, so requests run one after another in queue order.
        /// </summary>
        private List<UpdateRequest> _updateRequestQueue = new List<UpdateRequest>();
        /// <summary>
        /// Connection IDs in order of last use, newest at the end; each ID appears at most once
        /// because a relaunch removes it before re-adding.
        /// </summary>
        private List<Guid> _usedConnectionIDs = new List<Guid>();

        /// <summary>
        /// MinValue means no background check has run yet, which makes the first idle tick start
        /// one at once.
        /// </summary>
        private DateTime _productUpdateCheckTimestamp = DateTime.MinValue;
        /// <summary>
        /// Single lock for the process list, the update queue and the used-ID list; these are
        /// touched both from the UI thread and from delegate worker threads.
        /// </summary>
        private volatile object SyncRoot = new object();
        private ToolStripMenuItem menuItemAlternateConnection;
        private ToolStripMenuItem menuItemStartShopManager;
        private ToolStripSeparator menuSeparatorStartShopManager;
        private ToolStripMenuItem menuItemStartShopManagerUsing;
        private ToolStripSeparator menuSeparatorConnectionSetup;
        #endregion

        #region Constructors

        public LauncherCentralForm()
        {
            InitializeComponent();

            // For any application type other than this one, the designer images are replaced with
            // the Protractor logo and icon.
            if (Program.ApplicationType != "Quarovel")
            {
                this.menuItemInstallaionManager.Image = global::Protractor.Launcher.ShopManager.Properties.Resources.ProtractorLogo;
                this.notifyIcon.Icon = global::Protractor.Launcher.ShopManager.Properties.Resources.ProtractorIcon;
            }
        }

        #endregion

        #region Event Handlers

        private void LauncherMain_Load(object sender, EventArgs e)
        {
            // Hidden until BeginOperation shows a status message; EndOperation hides it again.
            this.menuItemInformation.Visible = false;
            this.MinimizeToTray();
        }

        private void notifyIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Start shop manager launcher...
            this.StartShopManager(false);
        }

        private void menuItemStartShopManager_Click(object sender, EventArgs e)
        {
            // Start shop manager launcher...
            this.StartShopManager(false);
        }

        private void menuItemStartShopManagerUsing_Click(object sender, EventArgs e)
        {
            // Start shop manager launcher using a different connection certificate...
            this.StartShopManager(true);
        }

        private void menuItemDefaultConnection_Click(object sender, EventArgs e)
        {
            // Used to set the default connection that is used...

            // Set the default connection...
            this.SetDefaultConnection();
        }

        private void menuItemAlternateConnection_Click(object sender, EventArgs e)
        {
            // Used to setup an alternate connection that can co-exisit along the default connection...

            // Setup the alternate connection...
            this.SetupAlternateConnection();
        }

        private void menuItemInstallaionManager_Click(object sender, EventArgs e)
        {
            // Show the installation manager...
            this.ShowInstallationManager();
        }

        private void menuItemExit_Click(object sender, EventArgs e)
        {
            // Ask for confirmation...
            if (MessageBox.Show(this,
                "Are you sure you want to exit?",
                this.Text,
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            {
                // Get out of here...
                return;
            }

            // Hide the notify icon...
            this.notifyIcon.Visible = false;

            // Exit...
            Environment.Exit(0);
        }

        /// <summary>
        /// Drives all background work: one tick either starts one queued download or a periodic
        /// check, never both. The timer stays disabled while work runs, and EndOperation re-enables
        /// it, so two operations never overlap.
        /// </summary>
        private void timerCheckUpdate_Tick(object sender, EventArgs e)
        {
            bool isBeginingOperation = false;

            // Any failure here still reaches finally, so the timer is restarted and the menus are
            // re-enabled.
            try
            {
                // Stop counter...
                this.timerBackgroundOperation.Enabled = false;

                // See if we have any pending update...
                UpdateRequest updateRequest = null;
                // Dequeue under the lock because worker threads add to the queue at the same time.
                lock (this.SyncRoot)
                {
                    // See if there's anything we need to update...
                    if (this._updateRequestQueue.Count > 0)
                    {
                        // Taking from index 0 keeps requests in the order they were queued.
                        updateRequest = this._updateRequestQueue[0];
                        this._updateRequestQueue.RemoveAt(0);
                    }
                }

                // Do we have something to update...
                if (updateRequest != null)
                {
                    // Begin product update...
                    new PerformProductUpdateDelegate(this.PerformProductUpdate).BeginInvoke(updateRequest, null, null);

                    // This is begining operation...
                    isBeginingOperation = true;
                }
                else if (this._productUpdateCheckTimestamp == DateTime.MinValue ||
                    DateTime.Now - this._productUpdateCheckTimestamp > Protractor.Launcher.ShopManager.Properties.Settings.Default.ProductUpdateCheckInterval)
                {
                    // Perform a backup ground update task...
                    new PerformBackupGroundUpdateTaskDelegate(this.PerformBackupGroundUpdateTask).BeginInvoke(null, null);

                    // This is begining operation...
                    isBeginingOperation = true;
                }
            }
            catch
            {
            }
            finally
            {
                // The operation is not being begin...
                if (!isBeginingOperation)
                    // End the operation...
                    this.EndOperation();
            }
        }

        #endregion

        #region Launcher Operation Helpers
        
        /// <summary>
        /// Used to notify that the specified client installation had launched...
        /// </summary>
        /// <param name="clientInstallation">The client installation that has been launched...</param>
        /// <param name="process">The process that has been launched...</param>
        /// <param name="connectionCertificate">The connection certificate that is used for launching the client installation...</param>
        public void ClientInstallationLaunched (ClientInstallation clientInstallation, Process process, ConnectionCertificate connectionCertificate)
        {
            // Validates...
            if (clientInstallation == null || process == null || connectionCertificate == null)
                // Get out of here...
                return;

            // Synchronize access...
            lock (SyncRoot)
            {
                // Setup a launched process information...
                LaunchedProcess launchedProcess = new LaunchedProcess();
                // Recorded so GetProcessLaunched can find a running client by its connection ID.
                launchedProcess.ClientInstallation = clientInstallation;
                launchedProcess.Process = process;
                launchedProcess.ConnectionCertificate = connectionCertificate;

                // Add to the list of launchded process info...
                this._launchedProcesses.Add(launchedProcess);

                // Update the list of used connection IDs...
                this._usedConnectionIDs.Remove(connectionCertificate.ConnectionID);
                // Remove then Add moves the ID to the end, so the last five entries are the five
                // most recently launched distinct connections.
                this._usedConnectionIDs.Add(connectionCertificate.ConnectionID);

                // Update the product update check timestamp...
                this._productUpdateCheckTimestamp = DateTime.Now;
            }
        }

        /// <summary>
        /// Used to queue the specified product version for update...
        /// </summary>
        /// <param name="clientInstallation">The client installation that is currently in use..</param>
        /// <param name="productVersion">The product version that needs to be updated...</param>
        /// <param name="updateForCurrentClient">True if the requested update is for the current client...</param>
        public void QueueProductVersionToUpdate(ClientInstallation clientInstallation, ProductVersion productVersion, bool updateForCurrentClient)
        {
            // Synchronize access...
            lock (this.SyncRoot)
            {
                // Setup a request...
                UpdateRequest updateRequest = new UpdateRequest();
                // The client installation passed in is not stored; only the version and the notify
                // flag reach PerformProductUpdate.
                updateRequest.ProductVersionToUpdate = productVersion;
                // When true, a successful download shows the "restart your application" balloon;
                // prepare-ahead downloads pass false and stay silent.
                updateRequest.UpdateForCurrentClient = updateForCurrentClient;

                // Add to the queue...
                this._updateRequestQueue.Add(updateRequest);
            }
        }

        /// <summary>
        /// Used to get a process that is associated with a connection...
        /// </summary>
        /// <param name="connectionCertificate"></param>
        /// <returns></returns>
        public Process GetProcessLaunched(ConnectionCertificate connectionCertificate)
        {
            // Update the launched processes...
            this.UpdateLaunchedProcesses();

            // Synchronize access...
            lock (SyncRoot)
            {
                // Find this particular process that might be running...
                foreach (LaunchedProcess launchedProcess in this._launchedProcesses)
                    if (launchedProcess.ConnectionCertificate.ConnectionID == connectionCertificate.ConnectionID)
                        // Get out of loop...
                        return launchedProcess.Process;
            }

            // Unable to find the process...
            return null;
        }

        /// <summary>
        /// Used to update the list of launched processes...
        /// </summary>
        private void UpdateLaunchedProcesses()
        {
            // Iterates backwards so RemoveAt does not shift entries that have not been checked
            // yet.
            lock (SyncRoot)
            {
                // Loop through each process that has been launched...
                for (int i = this._launchedProcesses.Count - 1; i >= 0; i--)
                {
                    // HasExited can throw, for example on a process that cannot be queried; such
                    // entries are kept and checked again next time.
                    LaunchedProcess launchedProcess = this._launchedProcesses[i];
                    // A failure on one process must not stop the pruning of the others.
                    try
                    {
                        // Is this process past running...?
                        if (launchedProcess.Process.HasExited)
                            // Remove this from the list...
                            this._launchedProcesses.RemoveAt(i);
                    }
                    catch
                    {
                    }
                }
            }
        }

        #endregion

        #region Public Operation Helpers

        /// <summary>
        /// Used to notify that a new operation has begin...
        /// </summary>
        /// <param name="message">The operation message...</param>
        public void BeginOperation(string message)
        {
            // Do we have to do thread synchronization...?
            if (this.InvokeRequired)
                // Begin operation on main thread...
                this.Invoke(new BeginProductUpdateDelegate(this.BeginOperation), new object[] { message });
            else
            {
                // Stop counter...
                this.timerBackgroundOperation.Enabled = false;

                // Update UI...
                this.menuItemInformation.Visible = true;
                // Text shown in the disabled status item at the top of the tray menu, e.g.
                // "Updating to 1.2.3.4...".
                this.menuItemInformation.Text = message;
                // Connection and installation actions are blocked while an operation runs so they
                // cannot compete with a download or launch.
                this.menuItemConnection.Enabled = false;
                this.menuItemInstallaionManager.Enabled = false;
            }
        }

        /// <summary>
        /// Used to notify that the current operation has ended...
        /// </summary>
        public void EndOperation()
        {
            // Do we have to do thread synchronization...?
            if (this.InvokeRequired)
                // Completes operation on main thread...
                this.Invoke(new EndProductUpdateDelegate(this.EndOperation));
            else
            {
                // Update UI...
                this.menuItemInformation.Visible = false;
                // Every BeginOperation must be paired with exactly one EndOperation; this is what
                // restarts the background timer.
                this.menuItemInformation.Text = string.Empty;
                this.menuItemConnection.Enabled = true;
                this.menuItemInstallaionManager.Enabled = true;

                // Synchronize access...
                lock (this.SyncRoot)
                    // See if we have complete all activities...
                    if (this._updateRequestQueue.Count > 0)
                        // Restart timer again after a second...
                        this.timerBackgroundOperation.Interval = 1000;
                    else
                        // Restart timer again after 10 seconds...
                        this.timerBackgroundOperation.Interval = 10000;

                // Run timer again...
                this.timerBackgroundOperation.Enabled = true;
            }
        }

        /// <summary>
        /// Used to notify that the client software has been updated...
        /// </summary>
        /// <param name="version">The version that has been updated...</param>
        public void ClientVersionUpdated (Version version)
        {
            // Do we have to do thread synchronization...?
            if (this.InvokeRequired)
                // Notifies that the client software has updated...
                this.Invoke(new ClientVersionUpdatedDelegate(this.ClientVersionUpdated), new object[] { version });
            else
            {
                // Notify the client software that the update...
                this.notifyIcon.BalloonTipIcon = ToolTipIcon.Info;
                this.notifyIcon.BalloonTipTitle = "Shop manager client updated...";
                this.notifyIcon.BalloonTipText = string.Format("Your Shop Manager client has been updated to version {0}. Restart your application now to start using it.", version.ToString());
                // Timeout in milliseconds (30 s); Windows may clamp the actual display time.
                this.notifyIcon.ShowBalloonTip(30000);
            }
        }

        /// <summary>
        /// Used to notify that the launcher has been updated...
        /// </summary>
        /// <param name="version">The version that has been updated...</param>
        public void LauncherUpdated(Version version)
        {
            // Do we have to do thread synchronization...?
            if (this.InvokeRequired)
                // Notifies that the launcher has updated...
                this.Invoke(new LauncherUpdatedDelegate(this.LauncherUpdated), new object[] { version });
            else
            {
                // Notify about the launcher update...
                this.notifyIcon.BalloonTipIcon = ToolTipIcon.Info;
                this.notifyIcon.BalloonTipTitle = "Shop manager launcher updated...";
                this.notifyIcon.BalloonTipText = string.Format("Your Shop Manager launcher has been updated to version {0}.", version.ToString());
                // 1 s timeout; the shown time is subject to the same system limits as above.
                this.notifyIcon.ShowBalloonTip(1000);
            }
        }

        #endregion

        #region Private Operation Helpers

        /// <summary>
        /// Used to perform product updates...
        /// </summary>
        /// <param name="updateRequest"></param>
        private void PerformProductUpdate(UpdateRequest updateRequest)
        {
            // Runs on a worker thread started by BeginInvoke; the finally always calls
            // EndOperation, including on early return or exception, so the timer is always
            // restarted.
            try
            {
                // Get the version to update...
                Version versionToUpdate = updateRequest.ProductVersionToUpdate.GetVersion();

                // Begin the operation...
                this.BeginOperation(string.Format("Updating to {0}...", versionToUpdate.ToString()));

                // Load client software installations...
                ClientInstallations clientInstallations = LauncherHelper.LoadClientInstallations();

                // See if this version is already installed...
                if (clientInstallations.ItemByVersion(versionToUpdate) != null)
                    // Seems like its already on this machine...
                    return;

                // Setup a client installation info to install the new update...
                ClientInstallation clientInstallation = new ClientInstallation();
                clientInstallation.Version = versionToUpdate.ToString();
                clientInstallation.Path = versionToUpdate.ToString();
                // Starts the 120-day unused period from the download time, so
                // CleanupOldInstallation does not remove a fresh download.
                clientInstallation.LastLaunched = DateTime.Now;

                // Get the location for the installation...
                string installationLocation = Path.Combine(Program.ApplicationDataFolder, clientInstallation.Path);

                // Get the reference path for patching...
                string patchReferencePath = LauncherHelper.GetReferencePath(clientInstallations, versionToUpdate);

                // Perform the update...
                if (!UpdateHelper.Update(Properties.Settings.Default.ProductName, versionToUpdate.ToString(), installationLocation, patchReferencePath, null, false))
                    // Failed...
                    clientInstallation = null;

                // Succeeded...?
                if (clientInstallation != null)
                {
                    // Update client installation...
                    LauncherHelper.UpdateClientInstallation(clientInstallation);

                    // Do we need to notify...
                    if (updateRequest.UpdateForCurrentClient)
                        this.ClientVersionUpdated(updateRequest.ProductVersionToUpdate.GetVersion());
                }
            }
            finally
            {
                // End operation...
                this.EndOperation();
            }
        }

        /// <summary>
        /// Used to perform prepare ahead product updates...
        /// </summary>
        private void PerformBackupGroundUpdateTask()
        {
            // Periodic worker-thread task: queue newer client versions, self-update the launcher,
            // then clean up. The finally resets the check timestamp even on failure, so the next
            // check waits a full interval.
            try
            {
                // Begin operation...
                this.BeginOperation("Checking...");

                // Get the last use of connection ID...
                List<Guid> lastUsedConnectionIDs = new List<Guid>();
                // Copies the last five used IDs under the lock, e.g. seven entries gives Skip(2);
                // with fewer than five, Math.Max keeps the skip at 0.
                lock (this.SyncRoot)
                {
                    // Add it...
                    lastUsedConnectionIDs.AddRange(this._usedConnectionIDs.Skip(Math.Max(0, this._usedConnectionIDs.Count() - 5)));
                }

                // We didn't manage any client installation used by the launcher...?
                if (lastUsedConnectionIDs.Count <= 0)
                    try
                    {
                        // See if the main connection is existing...
                        string path = Protractor.Launcher.ShopManager.Properties.Settings.Default.ConnectionFile;
                        // Falls back to the default connection file when nothing has been launched
                        // in this session; a relative path is resolved under the application data
                        // folder.
                        if (!Path.IsPathRooted(path))
                            // Setup the full path...
                            path = Path.Combine(Program.ApplicationDataFolder, Protractor.Launcher.ShopManager.Properties.Settings.Default.ConnectionFile);

                        // Do we have this file...
                        if (File.Exists(path))
                        {
                            // Create a connection certificate...
                            ConnectionCertificate connectionCertificate = new ConnectionCertificate();
                            // An unreadable or invalid certificate leaves ConnectionID empty and
                            // is skipped; exceptions here are swallowed.
                            connectionCertificate.Load(path, null, false);

                            // Valid...?
                            if (connectionCertificate.ConnectionID != Guid.Empty)
                                // Add to list...
                                lastUsedConnectionIDs.Add(connectionCertificate.ConnectionID);
                        }
                    }
                    catch
                    {
                    }

                // Load all known client installations...
                ClientInstallations clientInstallations = LauncherHelper.LoadClientInstallations();

                // Loop each connection id and try to see if there's any newer version out there...
                foreach (Guid connectionID in lastUsedConnectionIDs)
                {
                    // One connection failing to report versions must not stop checks for the rest.
                    try
                    {
                        // Get version information for this connection...
                        ProductVersionResult productVersionResult;
                        Version currentVersion;
                        Version allowedMaximumVersion;
                        // Current and maximum allowed versions limit which installation and which
                        // available version are chosen.
                        LauncherHelper.GetVersionInformationForConnection(connectionID, out productVersionResult, out currentVersion, out allowedMaximumVersion);

                        // Get the best client installation to use...
                        ClientInstallation clientInstallationToUse = clientInstallations.GetBestInstallation(currentVersion, allowedMaximumVersion);

                        // Get the best variant of product version for this connection...
                        ProductVersion productVersion = productVersionResult.AvailableVersions.GetBestVersion(currentVersion, allowedMaximumVersion);

                        // Do we really need this client installation...
                        if (productVersion != null && clientInstallationToUse != null && productVersion.GetVersion() > clientInstallationToUse.GetVersion() && 
                            clientInstallations.ItemByVersion(productVersion.GetVersion()) == null)
                        {
                            // Queue this for update...
                            this.QueueProductVersionToUpdate(clientInstallationToUse, productVersion, true);
                        }

                        // Get the variant of product version that must be prepared ahead...
                        ProductVersion prepareAheadVersion = LauncherHelper.GetPrepareAheadProductVerion(productVersionResult, allowedMaximumVersion);

                        // Do this client installation is available...
                        if (prepareAheadVersion != null && clientInstallations.ItemByVersion(prepareAheadVersion.GetVersion()) == null)
                        {
                            // Queue this for update...
                            this.QueueProductVersionToUpdate(clientInstallationToUse, prepareAheadVersion, false);
                        }
                    }
                    catch
                    {
                        // Ignore any exception here...
                    }
                }

                // Update the launcher itself...
                try
                {
                    // Get the current product version available for update...
                    ProductVersion productVersion = LauncherHelper.GetVersionInformationForLauncher();

                    // Make sure we have a valid version...
                    if (productVersion != null && productVersion.GetVersion() != null &&
                        productVersion.GetVersion() > typeof(LauncherCentralForm).Assembly.GetName().Version)
                    {
                        // Determine if we need to perform this update...
                        bool performUpdate = true;

                        // We need to prompt the user for permission if we are not a system administrator...
                        if (!Program.IsAdministrator())
                        {
                            // Non-administrators are asked first, because the elevated "runas"
                            // restart brings up a UAC prompt.
                            performUpdate = false;
                            if (MessageBox.Show("There's a new version of Shop Manager launcher.\nWould you like to perform the update now?\n\nThe update processes will have to be run with administrative rights.",
                                "Shop Manager Central", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                performUpdate = true;
                        }

                        // So..?
                        if (performUpdate)
                        {
                            // Run the update...
                            Process process = new Process();
                            // Restarts this same executable with /update under elevation, then
                            // exits so its files are not held open.
                            process.StartInfo.FileName = typeof(LauncherCentralForm).Assembly.Location;
                            process.StartInfo.WorkingDirectory = Path.GetDirectoryName(typeof(LauncherCentralForm).Assembly.Location);
                            process.StartInfo.Arguments = "/update";
                            process.StartInfo.Verb = "runas";
                            process.Start();

                            // Hide the notify icon on the form's thread, then close...
                            this.Invoke((MethodInvoker)delegate { this.notifyIcon.Visible = false; });
                            Environment.Exit(0);
                        }
                    }
                }
                catch
                {
                }

                // Perform a backup cleaning...
                this.CleanupBackupFiles(clientInstallations);
                // Runs after the downloads are queued, and the set it works on is the one loaded
                // before them, so installations queued in this run are not touched.
                this.CleanupOldInstallation(clientInstallations);
            }
            finally
            {
                // Update the last update time stamp...
                this._productUpdateCheckTimestamp = DateTime.Now;

                // End operation...
                this.EndOperation();
            }
        }

        /// <summary>
        /// Used to cleanup backup files...
        /// </summary>
        /// <param name="clientInstallations"></param>
        private void CleanupBackupFiles (ClientInstallations clientInstallations)
        {
            // Deletes *.backup files under the launcher folder and every installation folder. A
            // missing installation folder throws out to the outer catch and skips the remaining
            // installations.
            try
            {
                // Clean up backup files on launchers path...
                foreach (string file in Directory.GetFiles(Path.GetDirectoryName(typeof(LauncherCentralForm).Assembly.Location), "*.backup", SearchOption.AllDirectories))
                {
                    // A locked file is skipped so the remaining files are still deleted.
                    try
                    {
                        // Delete the file...
                        File.Delete(file);
                    }
                    catch
                    {
                    }
                }

                // Clean up backup files on client installations path...
                foreach (ClientInstallation clientInstallation in clientInstallations.ItemCollection)
                    foreach (string file in Directory.GetFiles(Path.Combine(Program.ApplicationDataFolder, clientInstallation.Path), "*.backup", SearchOption.AllDirectories))
                    {
                        try
                        {
                            // Delete the file...
                            File.Delete(file);
                        }
                        catch
                        {
                        }
                    }
            }
            catch
            {
                // Ignore any exception..
            }
        }

        /// <summary>
        /// Used to cleanup old client installation...
        /// </summary>
        /// <param name="clientInstallations"></param>
        private void CleanupOldInstallation(ClientInstallations clientInstallations)
        {
            // Loop through each installation...
            foreach (ClientInstallation clientInstallation in clientInstallations.ItemCollection)
            {
                // Installations whose LastLaunched is more than 120 days old are removed; each
                // removal is isolated so one failure does not stop the rest.
                try
                {
                    // Check if it was expired yet...
                    if ((DateTime.Now - clientInstallation.LastLaunched).TotalDays > 120d)
                        // Get this folder gone...
                        LauncherHelper.RemoveClientInstallation(clientInstallation);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Used to start shop manager...
        /// </summary>
        /// <param name="promptForConnectionCertificate">True to prompt for connection certificate to use...</param>
        private void StartShopManager(bool promptForConnectionCertificate)
        {
            // List of arguments to pass when using custom connection...
            List<string> arguments = new List<string>();

            // Do we need to prompt user for connection certificate
            if (promptForConnectionCertificate)
            {
                // No connection certificate selected yet...
                string connectionCertificatePath = string.Empty;

                // Create open dialog...
                using (OpenFileDialog openTemplateDialog = new OpenFileDialog())
                {
                    // Setup the open dialog...
                    openTemplateDialog.DefaultExt = "xml";
                    // The certificate is loaded only to check it; the client gets the path itself
                    // through /cert=.
                    openTemplateDialog.Filter = "Connection Certificate (*.xml)|*.xml|All Files (*.*)|*.*";
                    openTemplateDialog.Title = "Open Connection Certificate....";
                    openTemplateDialog.FileName = string.Empty;

                    // Determine if we must go further...
                    if (openTemplateDialog.ShowDialog(this) != DialogResult.OK)
                        return;

                    // Pickup the selection...
                    connectionCertificatePath = openTemplateDialog.FileName;
                }

                // Validates the connection first...
                ConnectionCertificate connectionCertificate = new ConnectionCertificate();
                // Load leaves ConnectionID empty for an invalid file, which the check below
                // rejects.
                connectionCertificate.Load(connectionCertificatePath, null, false);

                // Make sure we have valid certificate...
                if (connectionCertificate.ConnectionID == Guid.Empty)
                {
                    // Show message...
                    MessageBox.Show(this, "Invalid connection certificate!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    // Get out of here...
                    return;
                }

                // Setup the connection to launch...
                arguments.Add(string.Format("/cert={0}", connectionCertificatePath));
            }

            // Create the launcher form...
            Launcher launcher = new global::Protractor.Launcher.ShopManager.Launcher();
            // With no arguments the launcher uses the default connection.
            launcher.Arguments = arguments;
            // Gives the launcher access to this form, e.g. for ClientInstallationLaunched and
            // QueueProductVersionToUpdate.
            launcher.MainForm = this;

            // When no background operation is running, the modal launch runs between Begin and
            // EndOperation so the background timer stays stopped throughout.
            bool ownsOperation = this.timerBackgroundOperation.Enabled;
            try
            {
                // Begin launching operation...
                if (ownsOperation)
                    this.BeginOperation("Launching...");

                // Show the launcher dialog...
                launcher.ShowDialog();
            }
            finally
            {
                // End launching operation...
                if (ownsOperation)
                    this.EndOperation();
            }
        }

        /// <summary>
        /// Used to set default connection...
        /// </summary>
        private void SetDefaultConnection()
        {
            // Import the default connection certificate..
            if (Helper.ConnectionHelper.ImportConnectionCertificateAsDefault(this))
                // Show message...
                MessageBox.Show(this, 
                    "A new default connection certificate has been imported. Please restart the application to reflect the changes.",
                    this.Text, 
                    MessageBoxButtons.OK, 
                    MessageBoxIcon.Information);
        }

        /// <summary>
        /// Used to setup alternate connection...
        /// </summary>
        private void SetupAlternateConnection()
        {
            // Determine where is the connection certificate we want to import...
            string connectionCertificatePath = string.Empty;

            // Create open dialog...
            using (OpenFileDialog openTemplateDialog = new OpenFileDialog())
            {
                // Setup the open dialog...
                openTemplateDialog.DefaultExt = "xml";
                // The same certificate check as in StartShopManager, done before a shortcut is
                // created.
                openTemplateDialog.Filter = "Connection Certificate (*.xml)|*.xml|All Files (*.*)|*.*";
                openTemplateDialog.Title = "Open Connection Certificate....";
                openTemplateDialog.FileName = string.Empty;

                // Determine if we must go further...
                if (openTemplateDialog.ShowDialog(this) != DialogResult.OK)
                    return;

                // Pickup the selection...
                connectionCertificatePath = openTemplateDialog.FileName;
            }

            // Validates the connection first...
            ConnectionCertificate connectionCertificate = new ConnectionCertificate();
            // An invalid file leaves ConnectionID empty and is rejected below before any shortcut
            // is written.
            connectionCertificate.Load(connectionCertificatePath, null, false);

            // Make sure we have valid certificate...
            if (connectionCertificate.ConnectionID == Guid.Empty)
            {
                // Show message...
                MessageBox.Show(this, "Invalid connection certificate!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                // Get out of here...
                return;
            }

            // Determine where to save the shortcut...
            string shortcutPath = string.Empty;

            // Create open dialog...
            using (SaveFileDialog saveTemplateDialog = new SaveFileDialog())
            {
                // Setup the open dialog...
                saveTemplateDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                // Offered on the desktop by default; overwrite is confirmed by the dialog.
                saveTemplateDialog.DefaultExt = "lnk";
                saveTemplateDialog.Filter = "Shortcut (*.lnk)|*.lnk";
                saveTemplateDialog.Title = "Save Shortcut As....";
                saveTemplateDialog.FileName = string.Empty;
                saveTemplateDialog.OverwritePrompt = true;
                saveTemplateDialog.RestoreDirectory = true;

                // Determine if we must go further...
                if (saveTemplateDialog.ShowDialog() != DialogResult.OK)
                    return;

                // Pickup the selection...
                shortcutPath = saveTemplateDialog.FileName;
            }

            // Any shortcut failure is reported to the user instead of being thrown.
            try
            {
                // Create a shortcut for the alternate connection...
                string IconPath = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "Manager.ico");
                // An empty icon path is passed when Manager.ico is missing next to the executable.
                if (!File.Exists(IconPath)) IconPath = string.Empty;

                // Create shortcut...
                FileHelper.CreateShortcut(shortcutPath,
                    Assembly.GetEntryAssembly().Location,
                    string.Format("\"/cert={0}\"", connectionCertificatePath),
                    Path.GetDirectoryName(Assembly.GetEntryAssembly().Location),
                    "Launches Shop Manager...",
                    IconPath);

                // Show message...
                MessageBox.Show(this, 
                    string.Format("Shortcut '{0}' is created successfully.", Path.GetFileNameWithoutExtension(shortcutPath)), 
                    this.Text,
                    MessageBoxButtons.OK, 
                    MessageBoxIcon.Information);
            }
            catch
            {
                // Show message...
                MessageBox.Show(this,
                    "Unable to create shortcut for the alternate connection.",
                    this.Text,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Used to show the installation manager...
        /// </summary>
        private void ShowInstallationManager()
        {
            // Create installation management form...
            using (InstallationManagementForm form = new InstallationManagementForm())
            {
                // Show the form...
                form.ShowDialog(this);
            }
        }

        /// <summary>
        /// Used to minimize the main form to the tray...
        /// </summary>
        private void MinimizeToTray()
        {
            // Each property is set only when it differs, so no setter runs needlessly; the form
            // stays hidden and only the tray icon is shown.
            if (this.WindowState != FormWindowState.Minimized)
                this.WindowState = FormWindowState.Minimized;

            if (this.ShowInTaskbar)
                this.ShowInTaskbar = false;

            if (this.Visible)
                this.Visible = false;

            // The tray icon is the only user interface while the form is hidden.
            this.notifyIcon.Visible = true;
        }

        #endregion

        #region Protected Operation Helpers

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposing the container also removes the tray icon and stops the timer.
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        #endregion
        
        #region Private Designer Entries

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LauncherCentralForm));
            this.menuNotify = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemInformation = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemConnection = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemStartShopManager = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSeparatorStartShopManager = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemStartShopManagerUsing = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSeparatorConnectionSetup = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemDefaultConnection = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemAlternateConnection = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSeparatorInstallation = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemInstallaionManager = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSeparatorExit = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemExit = new System.Windows.Forms.ToolStripMenuItem();
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.timerBackgroundOperation = new System.Windows.Forms.Timer(this.components);
            this.menuNotify.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuNotify
            // 
            this.menuNotify.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemInformation,
            this.menuItemConnection,
            this.menuSeparatorInstallation,
            this.menuItemInstallaionManager,
            this.menuSeparatorExit,
            this.menuItemExit});
            this.menuNotify.Name = "menuNotify";
            this.menuNotify.Size = new System.Drawing.Size(179, 104);
            // 
            // menuItemInformation
            // 
            this.menuItemInformation.Image = global::Protractor.Launcher.ShopManager.Properties.Resources.Information_16;
            this.menuItemInformation.Name = "menuItemInformation";
            this.menuItemInformation.Size = new System.Drawing.Size(178, 22);
            this.menuItemInformation.Text = "Information";
            // 
            // menuItemConnection
            // 
            this.menuItemConnection.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemStartShopManager,
            this.menuSeparatorStartShopManager,
            this.menuItemStartShopManagerUsing,
            this.menuSeparatorConnectionSetup,
            this.menuItemDefaultConnection,
            this.menuItemAlternateConnection});
            this.menuItemConnection.Name = "menuItemConnection";
            this.menuItemConnection.Size = new System.Drawing.Size(178, 22);
            this.menuItemConnection.Text = "Connection";
            // 
            // menuItemStartShopManager
            // 
            this.menuItemStartShopManager.Name = "menuItemStartShopManager";
            this.menuItemStartShopManager.Size = new System.Drawing.Size(220, 22);
            this.menuItemStartShopManager.Text = "Start Shop Manager...";
            this.menuItemStartShopManager.Click += new System.EventHandler(this.menuItemStartShopManager_Click);
            // 
            // menuSeparatorStartShopManager
            // 
            this.menuSeparatorStartShopManager.Name = "menuSeparatorStartShopManager";
            this.menuSeparatorStartShopManager.Size = new System.Drawing.Size(217, 6);
            // 
            // menuItemStartShopManagerUsing
            // 
            this.menuItemStartShopManagerUsing.Name = "menuItemStartShopManagerUsing";
            this.menuItemStartShopManagerUsing.Size = new System.Drawing.Size(220, 22);
            this.menuItemStartShopManagerUsing.Text = "Start Shop Manager Using...";
            this.menuItemStartShopManagerUsing.Click += new System.EventHandler(this.menuItemStartShopManagerUsing_Click);
            // 
            // menuSeparatorConnectionSetup
            // 
            this.menuSeparatorConnectionSetup.Name = "menuSeparatorConnectionSetup";
            this.menuSeparatorConnectionSetup.Size = new System.Drawing.Size(217, 6);
            // 
            // menuItemDefaultConnection
            // 
            this.menuItemDefaultConnection.Name = "menuItemDefaultConnection";
            this.menuItemDefaultConnection.Size = new System.Drawing.Size(220, 22);
            this.menuItemDefaultConnection.Text = "Set Default Connection";
            this.menuItemDefaultConnection.Click += new System.EventHandler(this.menuItemDefaultConnection_Click);
            // 
            // menuItemAlternateConnection
            // 
            this.menuItemAlternateConnection.Name = "menuItemAlternateConnection";
            this.menuItemAlternateConnection.Size = new System.Drawing.Size(220, 22);
            this.menuItemAlternateConnection.Text = "Setup Alternate Connection";
            this.menuItemAlternateConnection.Click += new System.EventHandler(this.menuItemAlternateConnection_Click);
            // 
            // menuSeparatorInstallation
            // 
            this.menuSeparatorInstallation.Name = "menuSeparatorInstallation";
            this.menuSeparatorInstallation.Size = new System.Drawing.Size(175, 6);
            // 
            // menuItemInstallaionManager
            // 
            this.menuItemInstallaionManager.Image = global::Protractor.Launcher.ShopManager.Properties.Resources.Options_16;
            this.menuItemInstallaionManager.Name = "menuItemInstallaionManager";
            this.menuItemInstallaionManager.Size = new System.Drawing.Size(178, 22);
            this.menuItemInstallaionManager.Text = "Show Installations...";
            this.menuItemInstallaionManager.Click += new System.EventHandler(this.menuItemInstallaionManager_Click);
            // 
            // menuSeparatorExit
            // 
            this.menuSeparatorExit.Name = "menuSeparatorExit";
            this.menuSeparatorExit.Size = new System.Drawing.Size(175, 6);
            // 
            // menuItemExit
            // 
            this.menuItemExit.Name = "menuItemExit";
            this.menuItemExit.Size = new System.Drawing.Size(178, 22);
            this.menuItemExit.Text = "E&xit";
            this.menuItemExit.Click += new System.EventHandler(this.menuItemExit_Click);
            // 
            // notifyIcon
            // 
            this.notifyIcon.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.notifyIcon.ContextMenuStrip = this.menuNotify;
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Text = "Shop Manager Central";
            this.notifyIcon.Visible = true;
            this.notifyIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseDoubleClick);
            // 
            // timerBackgroundOperation
            // 
            this.timerBackgroundOperation.Enabled = true;
            this.timerBackgroundOperation.Interval = 1000;
            this.timerBackgroundOperation.Tick += new System.EventHandler(this.timerCheckUpdate_Tick);
            // 
            // LauncherCentralForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(241)))), ((int)(((byte)(251)))));
            this.ClientSize = new System.Drawing.Size(116, 100);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "LauncherCentralForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Shop Manager Central";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.Load += new System.EventHandler(this.LauncherMain_Load);
            this.menuNotify.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
