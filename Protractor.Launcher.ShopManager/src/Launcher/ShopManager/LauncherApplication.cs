/*
 * Runs the launcher as a single-instance application on the Visual Basic application framework.
 * The first process creates the tray form and, unless started with "/restart" or "/startup", shows
 * a Launcher dialog for its own command line; later starts pass their command line to the running
 * process, which shows another Launcher dialog. While each dialog is open, the tray form is held
 * in an operation state.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.VisualBasic.ApplicationServices;

namespace Protractor.Launcher.ShopManager
{
	#region LauncherApplication Class

	internal class LauncherApplication : WindowsFormsApplicationBase
	{
		#region Constructor

		public LauncherApplication()
			: base()
		{
			// With IsSingleInstance set, a second start raises StartupNextInstance in the first
			// process instead of running by itself.
			this.IsSingleInstance = true;

			this.StartupNextInstance += new StartupNextInstanceEventHandler(Application_StartupNextInstance);
		}
		#endregion
		#region Events
		private void Application_StartupNextInstance(object sender, StartupNextInstanceEventArgs e)
		{
			// focus the existing form window
			LauncherCentralForm mainForm = this.MainForm as LauncherCentralForm;
			// No dialog is shown unless the main form is a LauncherCentralForm.
			if (mainForm == null)
				return;

			// build a list of command line arguments
			List<string> arguments = new List<string>();
			if (e.CommandLine.Count > 0)
				arguments.AddRange(e.CommandLine);

			// build launcher
			Launcher launcher = new Launcher();
			launcher.Arguments = arguments;
			launcher.MainForm = mainForm;

			try
			{
				// BeginOperation and EndOperation are paired in try/finally, so the tray form
				// leaves its operation state even when ShowDialog throws.
				mainForm.BeginOperation("Launching...");

				// Launch the application
				launcher.ShowDialog();
			}
			finally
			{
				// End Operation - Hide Progress
				mainForm.EndOperation();
			}
		}
		#endregion

		#region Form Creation Method

		protected override void OnCreateMainForm()
		{
			// create the application form
			LauncherCentralForm mainForm = new LauncherCentralForm();
			// MainForm is assigned before the switch check, so an early return still leaves the
			// tray form running as the application's main form.
			this.MainForm = mainForm;


			foreach (string arg in this.CommandLineArgs)
			{
				if (String.Compare(arg.Trim(), "/restart", StringComparison.OrdinalIgnoreCase) == 0)
				{
					// "/restart" is what UpdateLauncher in Program passes after replacing the
					// launcher; the new assembly version goes to the tray form and no launcher
					// dialog is shown.
					mainForm.LauncherUpdated(Assembly.GetExecutingAssembly().GetName().Version);
					return;
				}
				else if (String.Compare(arg.Trim(), "/startup", StringComparison.OrdinalIgnoreCase) == 0)
					return;
			}
			// build a list of command line arguments
			List<string> arguments = new List<string>();
			if (this.CommandLineArgs.Count > 0)
				arguments.AddRange(this.CommandLineArgs);

			// build launcher
			Launcher launcher = new Launcher();
			launcher.Arguments = arguments;
			launcher.MainForm = mainForm;

			try
			{
				mainForm.BeginOperation("Launching...");

				// Launch the application
				launcher.ShowDialog();
			}
			finally
			{
				// End Operation - Hide Progress
				mainForm.EndOperation();
			}
		}

		#endregion
	}
	#endregion
}
