/*
 * Entry point: reads an OEM value from the registry to choose branding, handles the "/update",
 * "/restart" and "/initOnly" switches, then runs the single-instance LauncherApplication with the
 * same arguments. Registry failures are swallowed and leave ApplicationType empty, which the forms
 * treat as Protractor branding. ApplicationDataFolder is a shared static path under the common
 * application data folder, used by the launcher, the installer steps and initialisation.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using Protractor.AutoUpdater.Shared;
using Application = System.Windows.Forms.Application;

namespace Protractor.Launcher.ShopManager
{
	#region Program Entry

	static class Program
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			try
			{
				// Assigning SecurityProtocol replaces the enabled protocol set, so on Windows
				// versions below 10 server calls go out with TLS 1.2 only.
				if (Environment.OSVersion.Version.Major < 10)
					System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

				string oemKey = "Software\\Protractor Software\\Protractor.Net\\Protractor.Client.ShopManager\\";
				object oemValue = null;

				// find oem value
				using (RegistryKey oemRegKey = Registry.LocalMachine.OpenSubKey(oemKey))
				{
					if (oemRegKey != null)
						oemValue = oemRegKey.GetValue("OEM", null);
				}
				// The second lookup reads the explicit 32-bit registry view, where a value written
				// by a 32-bit installer lives on 64-bit Windows.
				if (oemValue == null)
				{
					using (RegistryKey baseRegKey = RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, RegistryView.Registry32))
					{
						using (RegistryKey oemRegKey = baseRegKey.OpenSubKey(oemKey))
						{
							if (oemRegKey != null)
								oemValue = oemRegKey.GetValue("OEM", null);
						}
					}
				}

				// did we find anything?
				if (oemValue != null)
					ApplicationType = oemValue.ToString();
			}
			catch
			{ }

			// get ready to launch
			foreach (string arg in args)
			{
				// Only the first recognised switch is acted on. After "/update", if no update
				// happens, Main goes on to a normal start, and the leftover switch is not a
				// "/cert=" argument, so the Launcher ignores it.
				if (String.Compare(arg.Trim(), "/update", StringComparison.OrdinalIgnoreCase) == 0)
				{
					System.Threading.Thread.Sleep(1000);
					UpdateLauncher();
					break;
				}
				else if (String.Compare(arg.Trim(), "/restart", StringComparison.OrdinalIgnoreCase) == 0)
				{
					// The one-second pause gives the process that started this one time to exit
					// after its Start call; otherwise, as a single instance, this start could be
					// handed to that still-running process.
					System.Threading.Thread.Sleep(1000);
					break;
				}
				else if (String.Compare(arg.Trim(), "/initOnly", StringComparison.OrdinalIgnoreCase) == 0)
				{
					Initialize();
					Environment.Exit(0);
				}
			}
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);

			// Launch
			LauncherApplication launcher = new LauncherApplication();
			// Run gets the original arguments, including switches, which OnCreateMainForm inspects
			// again.
			launcher.Run(args);
		}

		#region Private Initialization Methods

		/// <summary>
		/// Performs startup initialization
		/// </summary>
		private static void Initialize()
		{
			try
			{
				Protractor.Common.Toolkit.Application.EventLogger.StaticInstance.Initialize(Properties.Settings.Default.EventLogName, Properties.Settings.Default.EventLogSource);
			}
			catch
			{ }

			// Make sure application data folder exists.
			try
			{
				string applicationRootFolder = ApplicationDataFolder;
				if (!Directory.Exists(applicationRootFolder))
					Directory.CreateDirectory(applicationRootFolder);

				System.Security.AccessControl.DirectorySecurity security = Directory.GetAccessControl(applicationRootFolder);
				// Grants the local Users group full control, inherited by files and subfolders, so
				// that installations under the shared folder can be written without elevation; any
				// failure is ignored.
				security.AddAccessRule(new System.Security.AccessControl.FileSystemAccessRule("Users", System.Security.AccessControl.FileSystemRights.FullControl, System.Security.AccessControl.InheritanceFlags.ObjectInherit | System.Security.AccessControl.InheritanceFlags.ContainerInherit, System.Security.AccessControl.PropagationFlags.None, System.Security.AccessControl.AccessControlType.Allow));
				Directory.SetAccessControl(applicationRootFolder, security);
			}
			catch
			{ }
		}

		#endregion
		#region Private Helper Methods
		public static bool IsAdministrator()
		{
			System.Security.Principal.WindowsPrincipal pricipal = new System.Security.Principal.WindowsPrincipal(System.Security.Principal.WindowsIdentity.GetCurrent());
			return pricipal.IsInRole(System.Security.Principal.WindowsBuiltInRole.Administrator);
		}

		private static void UpdateLauncher()
		{
			// Without elevation, the update is skipped after the message and Main continues with a
			// normal start.
			if (!IsAdministrator())
			{
				MessageBox.Show("Shop Manager launcher must be updated with administrative rights!", "Shop Manager Central", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				return;
			}
			try
			{
				ProductVersion productVersion = Protractor.Launcher.ShopManager.Helper.LauncherHelper.GetVersionInformationForLauncher();
				if (productVersion != null && productVersion.GetVersion() != null && productVersion.GetVersion() > System.Reflection.Assembly.GetExecutingAssembly().GetName().Version)
				{
					string launcherInstallFolder = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);

					// The new launcher is written over the running launcher's own folder; on
					// success a new process is started with "/restart" and this one exits, while
					// on failure or an exception Main carries on as before.
					if (Protractor.Launcher.ShopManager.Helper.UpdateHelper.Update(Properties.Settings.Default.ProductLauncherName, productVersion.GetVersion().ToString(), launcherInstallFolder, string.Empty, null, false))
					{
						Process launcherProcess = new Process();
						launcherProcess.StartInfo.FileName = System.Reflection.Assembly.GetExecutingAssembly().Location;
						launcherProcess.StartInfo.WorkingDirectory = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
						launcherProcess.StartInfo.Arguments = "/restart";
						launcherProcess.StartInfo.UseShellExecute = false;
						launcherProcess.Start();

						Environment.Exit(0);
					}
				}
			}
			catch
			{ }
		}
		#endregion
		#region Internal Data Members

		/// <summary>
		/// Backslashes in the setting are replaced with the platform separator before the path is
		/// combined.
		/// </summary>
		public static string ApplicationDataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), Properties.Settings.Default.ApplicationDataRoot.Replace('\\', Path.DirectorySeparatorChar));
		public static string ApplicationType = string.Empty;

		#endregion
	}
	#endregion
}
