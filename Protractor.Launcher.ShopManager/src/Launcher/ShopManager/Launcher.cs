/*
 * Resolves a connection certificate from a "/cert=" argument or the configured default, then
 * either brings a client already running for that connection to the front, or makes sure an
 * allowed client version is installed and intact and starts it. Launch runs from the Shown
 * handler, so the dialog is visible while it blocks the UI thread, and SetStatus repaints the
 * status label between slow steps. LauncherHelper supplies the allowed version range and the
 * installation records. MainForm must be set before the dialog is shown, because Launch uses it to
 * find running clients, queue background downloads and record launches.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

using Protractor.AutoUpdater.Shared;
using Protractor.Client.Shared;
using Protractor.Launcher.ShopManager.Helper;
using Protractor.Shared20.Management;

namespace Protractor.Launcher.ShopManager
{
    /// <summary>
    /// Launches the shop manager client for one connection: installs or repairs the best version
    /// allowed for the connection, then starts it (or brings a running one to the front) and closes.
    /// </summary>
    public partial class Launcher : Form
    {
        #region Public Properties

        /// <summary>
        /// Command line arguments; "/cert=&lt;file&gt;" selects the connection, otherwise the default
        /// connection file is used.
        /// </summary>
        public List<string> Arguments { get; set; } = new List<string>();

        /// <summary>
        /// The tray form that keeps track of launched clients and queued updates.
        /// </summary>
        public LauncherCentralForm MainForm { get; set; }

        #endregion

        #region Constructors

        public Launcher()
        {
            InitializeComponent();

            // ApplicationType is set from the OEM registry value in Program and stays empty when
            // none is found, so every value other than "Quarovel" swaps the designer image and
            // icon for the Protractor ones.
            if (Program.ApplicationType != "Quarovel")
            {
                this.pictureLauncher.Image = Properties.Resources.ProtractorLogo;
                this.Icon = Properties.Resources.ProtractorIcon;
            }
        }

        #endregion

        #region Event Handlers

        private void Launcher_Shown(object sender, EventArgs e)
        {
            // Every failure is shown to the user; the dialog closes in any case.
            try
            {
                // Any exception thrown during resolution, installation or start surfaces here as
                // its Message text.
                this.Launch();
            }
            catch (Exception exception)
            {
                MessageBox.Show(this, exception.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                ControlHelper.BeginCloseForm(this);
            }
        }

        #endregion

        #region Private Operation Helpers

        /// <summary>
        /// Used to show the current step...
        /// </summary>
        private void SetStatus(string message)
        {
            this.labelStatus.Text = message;
            // Refresh forces an immediate repaint, because Launch keeps the UI thread busy and the
            // message loop would not otherwise draw the new text before the next blocking step.
            this.labelStatus.Refresh();
        }

        /// <summary>
        /// Used to launch the client for the connection given by the arguments...
        /// </summary>
        private void Launch()
        {
            // Pick the connection certificate...
            string connectionFile = null;
            // The last matching argument wins; the prefix is matched case-insensitively and
            // surrounding quotes are removed, so /cert="C:\certs\shop.cert" gives
            // C:\certs\shop.cert.
            foreach (string argument in this.Arguments)
                if (argument.Trim().StartsWith("/cert=", StringComparison.OrdinalIgnoreCase))
                    connectionFile = argument.Trim().Substring("/cert=".Length).Trim('"');

            if (string.IsNullOrEmpty(connectionFile))
            {
                // A relative default is resolved under the application data folder.
                connectionFile = Properties.Settings.Default.ConnectionFile;
                if (!Path.IsPathRooted(connectionFile))
                    connectionFile = Path.Combine(Program.ApplicationDataFolder, connectionFile);
            }
            // A relative "/cert=" value is resolved against the current directory here; the full
            // path is used both in the error text and in the argument handed to the client.
            connectionFile = Path.GetFullPath(connectionFile);

            if (!File.Exists(connectionFile))
                throw new FileNotFoundException(string.Format("Connection certificate '{0}' not found!\n\nUse 'Set Default Connection' to import one.", connectionFile));

            // Validates the connection...
            ConnectionCertificate connectionCertificate = new ConnectionCertificate();
            connectionCertificate.Load(connectionFile, null, false);
            // An empty ConnectionID is treated as a certificate that did not load properly.
            if (connectionCertificate.ConnectionID == Guid.Empty)
                throw new InvalidDataException("Invalid connection certificate!");

            // A client already running for this connection is brought to the front instead...
            Process runningProcess = this.MainForm.GetProcessLaunched(connectionCertificate);
            // The tray form is asked for a process it recorded for this certificate; when one
            // exists, nothing is checked, installed or started.
            if (runningProcess != null)
            {
                try
                {
                    LauncherHelper.BringProcessToForeground(runningProcess);
                }
                catch (Exception)
                {
                    // user32 is missing off Windows: the running client is then left where it is.
                }
                return;
            }

            // Ask the server which versions this connection may use...
            this.SetStatus(string.Format("Checking version for '{0}'...", connectionCertificate.Name));
            ProductVersionResult productVersionResult;
            Version minimumVersion;
            Version maximumVersion;
            // productVersionResult carries the versions the server offers; minimumVersion and
            // maximumVersion bound what this connection may run.
            LauncherHelper.GetVersionInformationForConnection(connectionCertificate.ConnectionID, out productVersionResult, out minimumVersion, out maximumVersion);

            // The data folder must exist before the installation list is loaded and before a
            // version folder is created inside it.
            Directory.CreateDirectory(Program.ApplicationDataFolder);
            ClientInstallations clientInstallations = LauncherHelper.LoadClientInstallations();
            ClientInstallation clientInstallation = clientInstallations.GetBestInstallation(minimumVersion, maximumVersion);
            // The installed and the offered versions are both picked within the same minimum to
            // maximum range, so the comparison below is between like choices.
            ProductVersion productVersion = productVersionResult.AvailableVersions.GetBestVersion(minimumVersion, maximumVersion);

            // An install happens when the server offers an in-range version and nothing in range
            // is installed or the offered one is newer; for example, installed 5.2 and offered 5.3
            // installs 5.3, while installed 5.3 and offered 5.3 goes on to verification.
            if (productVersion != null && (clientInstallation == null || productVersion.GetVersion() > clientInstallation.GetVersion()))
            {
                // Install the best version in its own folder, copying unchanged files from the nearest installation...
                Version version = productVersion.GetVersion();
                ClientInstallation newInstallation = new ClientInstallation();
                newInstallation.Version = version.ToString();
                newInstallation.Path = version.ToString();

                this.SetStatus(string.Format("Installing version {0}...", version));
                if (!UpdateHelper.Update(Properties.Settings.Default.ProductName, newInstallation.Version,
                    Path.Combine(Program.ApplicationDataFolder, newInstallation.Path),
                    LauncherHelper.GetReferencePath(clientInstallations, version), null, true))
                    throw new IOException(string.Format("Unable to install version {0}!\n\nSee the update log in '{1}'.", version, Program.ApplicationDataFolder));

                // The new record becomes the installation that is started below and is persisted
                // by UpdateClientInstallation after the start.
                clientInstallation = newInstallation;
            }
            else if (clientInstallation == null)
                throw new InvalidOperationException("No Shop Manager version is available for this connection!");
            else if (!UpdateHelper.Verify(Path.Combine(Program.ApplicationDataFolder, clientInstallation.Path)))
            {
                // Repair the installation from the server...
                this.SetStatus(string.Format("Repairing version {0}...", clientInstallation.Version));
                // Reached when no newer in-range version is offered but the installed folder fails
                // Verify; the same version is reinstalled in place with an empty reference path.
                if (!UpdateHelper.Update(Properties.Settings.Default.ProductName, clientInstallation.Version,
                    Path.Combine(Program.ApplicationDataFolder, clientInstallation.Path), string.Empty, null, true))
                    throw new IOException(string.Format("Unable to repair version {0}!\n\nSee the update log in '{1}'.", clientInstallation.Version, Program.ApplicationDataFolder));
            }

            // A forced version beyond the allowed range is downloaded ahead in the background...
            ProductVersion prepareAheadVersion = LauncherHelper.GetPrepareAheadProductVerion(productVersionResult, maximumVersion);
            // A version already present in the installation list is not queued again.
            if (prepareAheadVersion != null && clientInstallations.ItemByVersion(prepareAheadVersion.GetVersion()) == null)
                this.MainForm.QueueProductVersionToUpdate(clientInstallation, prepareAheadVersion, false);

            // Start the client with the connection...
            this.SetStatus(string.Format("Starting Shop Manager {0}...", clientInstallation.Version));
            string installationPath = Path.Combine(Program.ApplicationDataFolder, clientInstallation.Path);
            Process process = new Process();
            process.StartInfo.FileName = Path.Combine(installationPath, Properties.Settings.Default.ApplicationExecutable);
            process.StartInfo.WorkingDirectory = installationPath;
            // The whole argument is quoted so that a certificate path with spaces reaches the
            // client as one argument.
            process.StartInfo.Arguments = string.Format("\"/cert={0}\"", connectionFile);
            // With shell execution off, the executable is started directly from the version folder
            // that is also its working directory.
            process.StartInfo.UseShellExecute = false;
            process.Start();

            // Record the launch...
            clientInstallation.LastLaunched = DateTime.Now;
            // LastLaunched holds local time.
            LauncherHelper.UpdateClientInstallation(clientInstallation);
            // Registering the process lets a later launch for the same connection find it through
            // GetProcessLaunched and only bring it forward.
            this.MainForm.ClientInstallationLaunched(clientInstallation, process, connectionCertificate);
        }

        #endregion

        #region Private Designer Entries

        private PictureBox pictureLauncher;
        private Label labelStatus;
        private ProgressBar progressBarStatus;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureLauncher = new System.Windows.Forms.PictureBox();
            this.labelStatus = new System.Windows.Forms.Label();
            this.progressBarStatus = new System.Windows.Forms.ProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.pictureLauncher)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureLauncher
            // 
            this.pictureLauncher.Image = global::Protractor.Launcher.ShopManager.Properties.Resources.Client_Network_48;
            this.pictureLauncher.Location = new System.Drawing.Point(12, 12);
            this.pictureLauncher.Name = "pictureLauncher";
            this.pictureLauncher.Size = new System.Drawing.Size(48, 48);
            this.pictureLauncher.TabStop = false;
            // 
            // labelStatus
            // 
            this.labelStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelStatus.Location = new System.Drawing.Point(66, 12);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(316, 48);
            this.labelStatus.Text = "Launching...";
            // 
            // progressBarStatus
            // 
            this.progressBarStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBarStatus.Location = new System.Drawing.Point(12, 66);
            this.progressBarStatus.Name = "progressBarStatus";
            this.progressBarStatus.Size = new System.Drawing.Size(370, 26);
            this.progressBarStatus.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            // 
            // Launcher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(241)))), ((int)(((byte)(251)))));
            this.ClientSize = new System.Drawing.Size(394, 104);
            this.ControlBox = false;
            this.Controls.Add(this.pictureLauncher);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.progressBarStatus);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Launcher";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Shop Manager Launcher";
            this.Shown += new System.EventHandler(this.Launcher_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureLauncher)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
