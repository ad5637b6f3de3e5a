/*
 * Shows saved report layouts in a checkable list grouped by report category, and lets the user
 * import, export and delete them. When the form loads it restores its window, ribbon and column
 * state, then starts a background load. For each entry in ReportCategories, the load asks
 * ProtractorReportAPI for that category's reports and reads each report's layout file from
 * Program.MyReportsFolder. Results go back to the UI thread through Invoke, with a progress value
 * of 0 to clear, 1 to 99 to add one category, and 100 to finish. The same load fills the
 * display-ID-to-category map, and import uses that map to accept only layouts for known reports.
 * Import and delete rewrite per-report layout files, then ask the owning ReportManagerForm to
 * refresh; state is saved on close.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Shared;
using Protractor.Client.ReportManager.i18n;
using Protractor.Server.ReportServer.Shared;
using Protractor.Common.Toolkit.Windows;
using Protractor.Common.Toolkit.Collection;

namespace Protractor.Client.ReportManager
{
	/// <summary>
	/// Summary description for ReportLayoutManagerForm.
	/// </summary>
	public class ReportLayoutManagerForm : System.Windows.Forms.Form, Ii18nizableForm
	{
		/// <summary>
		/// Categories to load, set by the caller before the form loads. An empty array means
		/// LoadReportLayouts starts nothing, so the list stays empty with the status at Ready.
		/// </summary>
		private string[] _reportCategories = new string[] {};
		//map of Guid / category		
		private Dictionary2<Guid, string> _reportCategoryMapping = new Dictionary2<Guid, string>();

		private PersistentFormState _persistentFormState;

		/// <summary>
		/// Serializes runs of LoadReportLayoutAsync. A reload started after an import waits for any
		/// running load, so the clear, fill and finish steps of two runs never interleave in the
		/// list.
		/// </summary>
		private volatile Object SyncLoadReportLayouts = new Object();

		private System.ComponentModel.IContainer components;
		private UltraToolbarsManager toolbarLayoutManager;
		private System.Windows.Forms.Panel LayoutManagerForm_Fill_Panel;
		private UltraToolbarsDockArea _LayoutManagerForm_Toolbars_Dock_Area_Left;
		private UltraToolbarsDockArea _LayoutManagerForm_Toolbars_Dock_Area_Right;
		private UltraToolbarsDockArea _LayoutManagerForm_Toolbars_Dock_Area_Top;
		private UltraToolbarsDockArea _LayoutManagerForm_Toolbars_Dock_Area_Bottom;
		private UltraListView listLayouts;
		private UltraStatusBar statusLayoutManager;

		/// <summary>
		/// InitializeComponent must come first, because the i18n pass and PersistentFormState both
		/// work on the controls it creates; the state object is used later by RestoreFormState and
		/// SaveFormState.
		/// </summary>
		public ReportLayoutManagerForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            //
            // Set i18n on this form
            //
            i18nHelper.i18nForm(this);

			//
			// Restore persistent states
			//
			_persistentFormState = new PersistentFormState(this, Properties.Settings.Default.PersistentFormStateRegistryKey);
		}

		#region Ii18nizableForm Members

        /// <summary>
        /// Gives out the toolbar manager only for the exact name "toolbarLayoutManager"; any other
        /// name yields null.
        /// </summary>
        public object GetComponent(string name)
        {
            if (name == "toolbarLayoutManager")
                return toolbarLayoutManager;
            else
                return null;
        }

		public void ChangeFormi18n(CultureInfo cultureInfo)
		{
			// When called from another thread, the call is re-run on the UI thread and this one
			// returns, so everything below runs only on the UI thread.
			if (InvokeRequired)
			{
				Invoke(new i18n.ChangeFormi18nDelegate(ChangeFormi18n), new object[] { cultureInfo });
                return;
			}

			//
			// Sets this form's culture
			//
			if (System.Threading.Thread.CurrentThread.CurrentCulture.Name != cultureInfo.Name
				&& !cultureInfo.IsNeutralCulture)
				System.Threading.Thread.CurrentThread.CurrentCulture = cultureInfo;
			// The formatting culture above is changed only for specific cultures, whereas the UI
			// culture used for resource lookup also accepts a neutral one.
			if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name != cultureInfo.Name)
				System.Threading.Thread.CurrentThread.CurrentUICulture = cultureInfo;

			//
			// Re-builds this form
			//
			i18nHelper.i18nForm(this);

            //
            // ToolbarsManager does not respect the change to RibbonTab on the fly
            // Got to save the tab indext and restore it after the invoke!!!
            //
            RibbonTab ribbonTab = toolbarLayoutManager.Ribbon.SelectedTab;
			toolbarLayoutManager.RefreshMerge();
            toolbarLayoutManager.Ribbon.SelectedTab = ribbonTab;
		}

		#endregion

		/// <summary>
		/// Read when the form loads; changing it afterwards has no effect until LoadReportLayouts
		/// runs again after an import.
		/// </summary>
		public string[] ReportCategories
		{
			get { return _reportCategories; }
			set { _reportCategories = value; }
		}

		#region Form events

		/// <summary>
		/// State is restored before InitializeUI, so saved column widths are already in place when
		/// the background load starts filling the list.
		/// </summary>
		private void LayoutManagerForm_Load(object sender, System.EventArgs e)
		{
			RestoreFormState();

			InitializeUI();
		}

		/// <summary>
		/// Writes the same settings that RestoreFormState reads back on the next open.
		/// </summary>
		private void LayoutManagerForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
            SaveFormState();
        }

        #endregion

		#region Menu & Toolbar events

		/// <summary>
		/// Keys are the ButtonTool keys created in InitializeComponent, shared by the ribbon
		/// buttons and the toolbar manager's tools. A click on either routes here, and unknown keys
		/// are ignored.
		/// </summary>
		private void toolbarLayoutManager_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			switch (e.Tool.Key)
			{
				case "Import Layout":
					ImportLayout();
					break;

				case "Export Layout":
					ExportLayout();
					break;

				case "Delete Layout":
					DeleteLayout();
					break;

				case "Close":
					Close();
					break;
			}
		}

		#endregion

		#region Selection management

		private void listLayouts_ItemCheckStateChanged(object sender, Infragistics.Win.UltraWinListView.ItemCheckStateChangedEventArgs e)
		{
			// Export and Delete are enabled only while at least one item is checked; InitializeUI
			// disables them at start because nothing is checked yet.
			if (listLayouts.CheckedItems.Count > 0)
			{
				toolbarLayoutManager.Tools["Export Layout"].SharedProps.Enabled = true;
				toolbarLayoutManager.Tools["Delete Layout"].SharedProps.Enabled = true;
			}
			else
			{
				toolbarLayoutManager.Tools["Export Layout"].SharedProps.Enabled = false;
				toolbarLayoutManager.Tools["Delete Layout"].SharedProps.Enabled = false;
			}
		}

		#endregion

		#region State management

		/// <summary>
		/// Each setting is applied only when the provider returns a value of the expected type, so
		/// a missing or mistyped entry leaves the designer defaults: ribbon expanded, Name 300 and
		/// Description 450 wide.
		/// </summary>
		private void RestoreFormState()
		{
			//
			// Restore form size and location
			//
			_persistentFormState.RestoreFormState(PersistentFormState.Area.Size | PersistentFormState.Area.Location);

			//
			// Ribbon
			//
			object result = _persistentFormState.Provider.GetSetting("RibbonMinimized", typeof(bool), null);
			if (result is bool)
				toolbarLayoutManager.Ribbon.IsMinimized = (bool)result;

			//
			// List View Column Width
			//
			result = null;
			result = _persistentFormState.Provider.GetSetting("ListViewLayoutsNameColumnWidth", typeof(int), null);
			if (result is int)
				listLayouts.MainColumn.Width = (int)result;
			result = null;
			result = _persistentFormState.Provider.GetSetting("ListViewLayoutsDescriptionColumnWidth", typeof(int), null);
			if (result is int)
				listLayouts.SubItemColumns["Description"].Width = (int)result;
		}

		/// <summary>
		/// Setting names must stay identical to those in RestoreFormState, or saved values are
		/// never read back.
		/// </summary>
		private void SaveFormState()
		{
			//
			// Form size and location
			//
			_persistentFormState.SaveFormState();

			//
			// Ribbon
			//
			_persistentFormState.Provider.SetSetting("RibbonMinimized", toolbarLayoutManager.Ribbon.IsMinimized);

			//
			// List View Column Width
			//
			_persistentFormState.Provider.SetSetting("ListViewLayoutsNameColumnWidth", listLayouts.MainColumn.Width);
			_persistentFormState.Provider.SetSetting("ListViewLayoutsDescriptionColumnWidth", listLayouts.SubItemColumns["Description"].Width);
		}

		#endregion

		#region UI initialization & processing

		/// <summary>
		/// The wait cursor covers only this synchronous part, because LoadReportLayouts returns at
		/// once. Progress after that is shown by LoadReportLayoutResult through the status bar.
		/// </summary>
		private void InitializeUI()
		{
			//
			// Main form
			//
			this.UseWaitCursor = true;

            //
            // Edit menu
            //
            toolbarLayoutManager.Tools["Export Layout"].SharedProps.Enabled = false;
            toolbarLayoutManager.Tools["Delete Layout"].SharedProps.Enabled = false;

            //
            // Status bar
            //
            statusLayoutManager.Panels["Status"].Text = i18n.UserInterface.Report_Layout_Manager_Status_Ready;
            statusLayoutManager.Panels["Progress"].Visible = false;

            //
            // Data
            //
			listLayouts.Items.Clear();
			// Clearing the items first also removes the three placeholder items added by the
			// designer.
			LoadReportLayouts();

			this.UseWaitCursor = false;
		}

		#endregion

		private void LoadReportLayouts()
		{
			// BeginInvoke runs LoadReportLayoutAsync on a thread-pool thread with no callback, so
			// this method returns immediately.
			if (_reportCategories.Length > 0)
				new LoadReportLayoutAsynDelegate(LoadReportLayoutAsync).BeginInvoke(_reportCategories, null, null);
		}

		delegate void LoadReportLayoutAsynDelegate(string[] reportCategories);
		/// <summary>
		/// Runs off the UI thread. Each Invoke blocks until LoadReportLayoutResult has run on the
		/// UI thread. If any Invoke throws, for example once the form's handle is gone, the run
		/// ends silently without the final 100 call.
		/// </summary>
		private void LoadReportLayoutAsync(string[] reportCategories)
		{
			lock (SyncLoadReportLayouts)
			{
				// Makes sure the per-user layout folder exists before layout files are read from
				// it.
				if (!Directory.Exists(Program.MyReportsFolder))
					Directory.CreateDirectory(Program.MyReportsFolder);

				try
				{
					Invoke(new LoadReportLayoutResultDelegate(LoadReportLayoutResult), new object[] { null, null, 0 });
				}
				catch
				{
					return;
				}

				int categoryCounter = 0;

				foreach (string category in reportCategories)
				{
					// A null report list is treated as empty; the category then adds nothing but
					// still counts toward progress.
					ReportConfigurations reportConfigurations = ProtractorReportAPI.GetReportList(this, category);
					if (reportConfigurations == null)
						reportConfigurations = new ReportConfigurations();

					ReportLayouts categoryReportLayouts = new ReportLayouts();
					foreach (ReportConfiguration reportConfiguration in reportConfigurations.ReportConfigurationCollection)
					{
						//
						// Populates the report category mapping
						// so we can quickly find which category
						// the report belongs to
						//
						_reportCategoryMapping[reportConfiguration.Header.DisplayID] = category;
						
						//
						// Reads any inividual report layout file
						//
						ReportLayouts reportLayouts = ReportLayouts.ReadLayouts(Program.MyReportsFolder, reportConfiguration.Header.DisplayID);
						// Reports without a layout file, or with an empty one, contribute nothing
						// to the category.
						if (reportLayouts != null && reportLayouts.ReportLayoutCollection.Count > 0)
							categoryReportLayouts.ReportLayoutCollection.AddRange(reportLayouts.ReportLayoutCollection);
					}
					
					categoryCounter++;
					// 100 is reserved for the final finish call, so a category step is capped at
					// 99. With 3 categories the steps are 33, 66 and 100, which is capped to 99.
					int progress = (int)(((double)categoryCounter/(double)reportCategories.Length)*100);
					if (progress >= 100)
						progress = 99;

					try
					{
						Invoke(new LoadReportLayoutResultDelegate(LoadReportLayoutResult), new object[] {category, categoryReportLayouts, progress});
					}
					catch
					{
						return;
					}
				}

				try
				{
					// The finish call resets and hides the progress bar and puts the status back
					// to Ready.
					Invoke(new LoadReportLayoutResultDelegate(LoadReportLayoutResult), new object[] { null, null, 100 });
				}
				catch
				{
					return;
				}
			}
		}

		delegate void LoadReportLayoutResultDelegate(string category, ReportLayouts reportLayouts, int progress);
        /// <summary>
        /// Always runs on the UI thread via Invoke. The start and finish calls pass a null
        /// category, so only the per-category calls add items. Items are added before the progress
        /// branch, and a category with no layouts gets no group at all.
        /// </summary>
        private void LoadReportLayoutResult(string category, ReportLayouts reportLayouts, int progress)
		{
			if (this.IsDisposed)
				return;

			//
			// Report Layouts
			//
			if (category != null && reportLayouts != null
				&& reportLayouts.ReportLayoutCollection.Count > 0)
			{
				UltraListViewGroup group = listLayouts.Groups.Add(category, category);
				foreach (ReportLayout layout in reportLayouts.ReportLayoutCollection)
				{
					UltraListViewItem item = new UltraListViewItem(layout.ReportName, new object[] { layout.ReportDescription });
					// The Tag keeps the ReportLayout so that export and delete can get the layout
					// back from a checked item.
					item.Tag = layout;
					listLayouts.Items.Add(item);
					item.Group = group;
				}

				listLayouts.MainColumn.Sorting = Sorting.Ascending;
			}

			//
			// Progress
			//
			if (progress == 0)
			{
				// The start call wipes the list, its groups and the category map. The background
				// thread refills the map only after this Invoke returns, so the clear cannot erase
				// fresh entries.
				listLayouts.Items.Clear();
				listLayouts.Groups.Clear();

				//
				// Change status bar - Progress
				//
				statusLayoutManager.Panels["Status"].Text = i18n.UserInterface.Report_Layout_Manager_Status_Loading;
				statusLayoutManager.Panels["Progress"].ProgressBarInfo.Value = progress;
				statusLayoutManager.Panels["Progress"].Visible = true;

				_reportCategoryMapping.Clear();
			}
			else if (progress == 100)
			{
				//
				// Change status bar - Ready
				//
                statusLayoutManager.Panels["Status"].Text = i18n.UserInterface.Report_Layout_Manager_Status_Ready;
				statusLayoutManager.Panels["Progress"].ProgressBarInfo.Value = 0;
                statusLayoutManager.Panels["Progress"].Visible = false;
			}
			else
			{
				//
				// Change status bar - Progress
				//
				statusLayoutManager.Panels["Status"].Text = i18n.UserInterface.Report_Layout_Manager_Status_Loading;
				statusLayoutManager.Panels["Progress"].ProgressBarInfo.Value = progress;
				statusLayoutManager.Panels["Progress"].Visible = true;
			}
		}

		#region Import, Export & Delete layout

		/// <summary>
		/// Each layout in the chosen file is imported only when the map gives a category for its
		/// ReportDisplayID, meaning the report was seen by the last load. Layouts for other reports
		/// are skipped without any message.
		/// </summary>
		private void ImportLayout()
        {
			//
			// Choose file
			//
			string fileName = string.Empty;
			OpenFileDialog dlgOpen = new OpenFileDialog();
			dlgOpen.DefaultExt = UserInterface.File_Filter_Default_Extension_Xml;
			dlgOpen.Filter = UserInterface.File_Filter_Report_Layout;
			dlgOpen.Title = UserInterface.Open_File_Dialog_Title_Import_Report_Layout;
			dlgOpen.FileName = string.Empty;
            // The dialog is disposed on both the cancel and the OK path.
            if (dlgOpen.ShowDialog() != DialogResult.OK)
            {
                dlgOpen.Dispose();
                return;
            }
            fileName = dlgOpen.FileName;
            dlgOpen.Dispose();

			//
			// Read layouts from file
			//
			ReportLayouts layouts = ReportLayouts.ReadLayouts(fileName);
			// If the file cannot be read into layouts, the import ends with no message.
			if (layouts == null)
                return;

            //
            // Import layouts
            // Check if new report layout is applicable to current system
			// based on the Report Display ID (every machine has the same one, but everything else could be different)
			//
			int totalImported = 0;
            foreach(ReportLayout layout in layouts.ReportLayoutCollection)
            {
				string category = _reportCategoryMapping[layout.ReportDisplayID];
				if (category != null)
				{
					//
					// Loads existing layouts for this report
					//
					ReportLayouts existingReportLayouts = ReportLayouts.ReadLayouts(Program.MyReportsFolder, layout.ReportDisplayID);
                    if (existingReportLayouts == null)
                        existingReportLayouts = new ReportLayouts();

					//
					// Checks if there's a duplicated report layout
					//
					string reportLayoutName = layout.ReportName;
					// Duplicates are detected by layout name within the existing layouts for the
					// same report.
					ReportLayout existingLayout = existingReportLayouts[reportLayoutName];
					if (existingLayout != null)
					{
						//
						// Show overwrite dialog
						//
						DialogResult overwriteResult = MessageBox.Show(string.Format(Messages.Report_Layout_Manager_Import_Overwrite_Confirmation, layout.ReportName), this.Text,
							MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button3);
						// Yes replaces the existing layout, No imports under a new name, and
						// Cancel (the default button) skips only this layout; the loop goes on
						// with the next one.
						if (overwriteResult == DialogResult.Yes)
						{
							//
							// Overwrites existing report layout
							//
							existingReportLayouts.ReportLayoutCollection.Remove(existingLayout);
						}
						else if (overwriteResult == DialogResult.No)
						{
							//
							// Change report layout name
							//
							int reportLayoutNameCounter = 2;
							// The first free numbered name is used. For example, importing "Sales"
							// when "Sales" and "Sales 2" already exist gives "Sales 3". The
							// imported layout object itself is renamed.
							reportLayoutName  = string.Format("{0} {1}", layout.ReportName, reportLayoutNameCounter);
							while (existingReportLayouts[reportLayoutName] != null)
							{
								reportLayoutNameCounter++;
								reportLayoutName = string.Format("{0} {1}", layout.ReportName, reportLayoutNameCounter);
							}

							layout.ReportName = reportLayoutName;
						}
						else
							continue;
					}
					
					//
					// Add imported report layout
					//
					existingReportLayouts.ReportLayoutCollection.Add(layout);

					//
					// Save
					//
					existingReportLayouts.SaveLayouts(Program.MyReportsFolder, layout.ReportDisplayID);
					// The file is saved once per imported layout, so layouts already imported stay
					// saved even if the user cancels later ones.
					totalImported++;
				}
            }

			// Reload and owner refresh happen only when something was imported. The reload is
			// asynchronous, so the success message can appear before the list has been filled
			// again.
			if (totalImported > 0)
			{
				//
				// Reload new report layouts
				//
				LoadReportLayouts();

				//
				// Refresh report manager form
				//
				ReportManagerForm reportManagerForm = Owner as ReportManagerForm;
				if (reportManagerForm != null)
					reportManagerForm.RefreshMyReportList();

				//
				// Successful message
				//
				MessageBox.Show(string.Format(Messages.Report_Layout_Manager_Layout_Imported_Successfully, totalImported), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
        }

        /// <summary>
        /// Exports the ReportLayout objects held in the checked items' Tags as loaded by the last
        /// load, not re-read from disk. The count excludes items without a ReportLayout Tag.
        /// </summary>
        private void ExportLayout()
        {
			//
			// No item to export... check
			//
			if (listLayouts.CheckedItems.Count <= 0)
			{
				MessageBox.Show(Messages.Report_Layout_Manager_Select_Item_Prompt, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			//
			// Create list of report layouts to export
			//
			ReportLayouts exportReportLayouts = new ReportLayouts();
			int totalExported = 0;
			foreach (UltraListViewItem item in listLayouts.CheckedItems)
			{
				ReportLayout layout = item.Tag as ReportLayout;
				if (layout != null)
				{
					exportReportLayouts.ReportLayoutCollection.Add(layout);
					totalExported++;
				}
			}

			//
			// Choose file
			//
			string fileName = string.Empty;
			SaveFileDialog dlgSave = new SaveFileDialog();
			dlgSave.DefaultExt = UserInterface.File_Filter_Default_Extension_Xml;
			dlgSave.Filter = UserInterface.File_Filter_Report_Layout;
			dlgSave.Title = UserInterface.Save_File_Dialog_Title_Export_Report_Layout;
			dlgSave.FileName = string.Empty;
            if (dlgSave.ShowDialog() != DialogResult.OK)
            {
                dlgSave.Dispose();
                return;
            }
			fileName = dlgSave.FileName;
            dlgSave.Dispose();

			//
			// Writes report layouts to file
			//
			exportReportLayouts.SaveLayouts(fileName);

			// Success is reported only if the file exists after the write.
			if (File.Exists(fileName))
				MessageBox.Show(string.Format(Messages.Report_Layout_Manager_Layout_Exported_Successfully, totalExported, fileName), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>
		/// For each checked layout, the report's layout file is re-read, the layout is removed by
		/// name and the file is saved again. Several checked layouts of the same report therefore
		/// each read the version saved by the previous one, so the removals add up.
		/// </summary>
		private void DeleteLayout()
		{
			//
			// No item to delete... check
			//
			if (listLayouts.CheckedItems.Count <= 0)
			{
				MessageBox.Show(Messages.Report_Layout_Manager_Select_Item_Prompt, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			//
			// Deleting confirmation
			//
			if (MessageBox.Show(string.Format(Messages.Report_Layout_Manager_Delete_Confirmation, listLayouts.CheckedItems.Count), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
				MessageBoxDefaultButton.Button2) != DialogResult.Yes)
				return;
			
			//
			// Deletes report layout
			//
			foreach (UltraListViewItem item in listLayouts.CheckedItems)
			{
				ReportLayout layout = item.Tag as ReportLayout;
				if (layout != null)
				{
					ReportLayouts layouts = ReportLayouts.ReadLayouts(Program.MyReportsFolder, layout.ReportDisplayID);
					if (layouts != null)
					{
						ReportLayout existingLayout = layouts[layout.ReportName];
						if (existingLayout != null)
							layouts.ReportLayoutCollection.Remove(existingLayout);
						layouts.SaveLayouts(Program.MyReportsFolder, layout.ReportDisplayID);
					}
				}
			}

			//
			// Remove from view
			//
			while (listLayouts.CheckedItems.Count > 0)
			{
				// Removing the first checked item each time works because a removed item leaves
				// CheckedItems; a foreach over CheckedItems would change the collection it is
				// walking.
				listLayouts.Items.Remove(listLayouts.CheckedItems[0]);
			}

			//
			// Refresh report manager form
			//
			ReportManagerForm reportManagerForm = Owner as ReportManagerForm;
			if (reportManagerForm != null)
				reportManagerForm.RefreshMyReportList();
		}

		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
        {
            // The designer container owns toolbarLayoutManager, which was constructed with it, so
            // disposing the container disposes the toolbar manager too.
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
		/// Designer-built layout. Other methods look up the tool keys "Import Layout", "Export
		/// Layout", "Delete Layout" and "Close", the panel keys "Status" and "Progress", and the
		/// column key "Description" by name. Each tool key is created twice: one instance on the
		/// ribbon group and one in the manager's Tools collection carrying the shared caption and
		/// images. The placeholder items, "Loading..." text and progress value 50 are replaced at
		/// run time.
		/// </summary>
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab1 = new Infragistics.Win.UltraWinToolbars.RibbonTab("Layout");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup1 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Action");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolImport = new Infragistics.Win.UltraWinToolbars.ButtonTool("Import Layout");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolExport = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export Layout");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolDelete = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete Layout");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolClose = new Infragistics.Win.UltraWinToolbars.ButtonTool("Close");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolCloseMenu = new Infragistics.Win.UltraWinToolbars.ButtonTool("Close");
            Infragistics.Win.Appearance appearanceClose32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceClose16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolDeleteMenu = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete Layout");
            Infragistics.Win.Appearance appearanceDelete32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceDelete16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolExportMenu = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export Layout");
            Infragistics.Win.Appearance appearanceExport32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceExport16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolImportMenu = new Infragistics.Win.UltraWinToolbars.ButtonTool("Import Layout");
            Infragistics.Win.Appearance appearanceImport32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceImport16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinListView.UltraListViewItem listViewItem1 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Item 1", new Infragistics.Win.UltraWinListView.UltraListViewSubItem[] {
            new Infragistics.Win.UltraWinListView.UltraListViewSubItem("Description 1", null)}, null);
            Infragistics.Win.UltraWinListView.UltraListViewItem listViewItem2 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Item 2", new Infragistics.Win.UltraWinListView.UltraListViewSubItem[] {
            new Infragistics.Win.UltraWinListView.UltraListViewSubItem("Description 2", null)}, null);
            Infragistics.Win.UltraWinListView.UltraListViewItem listViewItem3 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Item 3", new Infragistics.Win.UltraWinListView.UltraListViewSubItem[] {
            new Infragistics.Win.UltraWinListView.UltraListViewSubItem("Description 3", null)}, null);
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn listViewColumnDescriptionDetails = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("Description");
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanelStatus = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanelProgress = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            this.toolbarLayoutManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.LayoutManagerForm_Fill_Panel = new System.Windows.Forms.Panel();
            this.listLayouts = new Infragistics.Win.UltraWinListView.UltraListView();
            this.statusLayoutManager = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this._LayoutManagerForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._LayoutManagerForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._LayoutManagerForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._LayoutManagerForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarLayoutManager)).BeginInit();
            this.LayoutManagerForm_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listLayouts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusLayoutManager)).BeginInit();
            this.SuspendLayout();
            // 
            // toolbarLayoutManager
            // 
            this.toolbarLayoutManager.DesignerFlags = 1;
            this.toolbarLayoutManager.DockWithinContainer = this;
            this.toolbarLayoutManager.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.toolbarLayoutManager.IsGlassSupported = false;
            this.toolbarLayoutManager.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.Slide;
            this.toolbarLayoutManager.Office2007UICompatibility = false;
            this.toolbarLayoutManager.Ribbon.FileMenuStyle = Infragistics.Win.UltraWinToolbars.FileMenuStyle.Default;
            ribbonTab1.Caption = "Layout";
            ribbonGroup1.Caption = "Action";
            buttonToolImport.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Normal;
            buttonToolImport.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonToolExport.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Normal;
            buttonToolExport.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonToolDelete.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Normal;
            buttonToolDelete.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonToolClose.InstanceProps.IsFirstInGroup = true;
            buttonToolClose.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Normal;
            buttonToolClose.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonToolImport,
            buttonToolExport,
            buttonToolDelete,
            buttonToolClose});
            ribbonTab1.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup1});
            this.toolbarLayoutManager.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] {
            ribbonTab1});
            this.toolbarLayoutManager.Ribbon.QuickAccessToolbar.Visible = false;
            this.toolbarLayoutManager.Ribbon.Visible = true;
            this.toolbarLayoutManager.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.toolbarLayoutManager.ShowFullMenusDelay = 500;
            this.toolbarLayoutManager.ShowQuickCustomizeButton = false;
            this.toolbarLayoutManager.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            appearanceClose32.Image = global::Protractor.Client.ReportManager.Properties.Resources.Close_32;
            buttonToolCloseMenu.SharedPropsInternal.AppearancesLarge.Appearance = appearanceClose32;
            appearanceClose16.Image = global::Protractor.Client.ReportManager.Properties.Resources.Close_16;
            buttonToolCloseMenu.SharedPropsInternal.AppearancesSmall.Appearance = appearanceClose16;
            buttonToolCloseMenu.SharedPropsInternal.Caption = "Close";
            appearanceDelete32.Image = global::Protractor.Client.ReportManager.Properties.Resources.Design_Delete_32;
            buttonToolDeleteMenu.SharedPropsInternal.AppearancesLarge.Appearance = appearanceDelete32;
            appearanceDelete16.Image = global::Protractor.Client.ReportManager.Properties.Resources.Design_Delete_16;
            buttonToolDeleteMenu.SharedPropsInternal.AppearancesSmall.Appearance = appearanceDelete16;
            buttonToolDeleteMenu.SharedPropsInternal.Caption = "Delete Layout";
            appearanceExport32.Image = global::Protractor.Client.ReportManager.Properties.Resources.Design_Export_32;
            buttonToolExportMenu.SharedPropsInternal.AppearancesLarge.Appearance = appearanceExport32;
            appearanceExport16.Image = global::Protractor.Client.ReportManager.Properties.Resources.Design_Export_16;
            buttonToolExportMenu.SharedPropsInternal.AppearancesSmall.Appearance = appearanceExport16;
            buttonToolExportMenu.SharedPropsInternal.Caption = "Export Layout";
            appearanceImport32.Image = global::Protractor.Client.ReportManager.Properties.Resources.Design_Import_32;
            buttonToolImportMenu.SharedPropsInternal.AppearancesLarge.Appearance = appearanceImport32;
            appearanceImport16.Image = global::Protractor.Client.ReportManager.Properties.Resources.Design_Import_16;
            buttonToolImportMenu.SharedPropsInternal.AppearancesSmall.Appearance = appearanceImport16;
            buttonToolImportMenu.SharedPropsInternal.Caption = "Import Layout";
            this.toolbarLayoutManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonToolCloseMenu,
            buttonToolDeleteMenu,
            buttonToolExportMenu,
            buttonToolImportMenu});
            this.toolbarLayoutManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.toolbarLayoutManager_ToolClick);
            // 
            // LayoutManagerForm_Fill_Panel
            // 
            this.LayoutManagerForm_Fill_Panel.Controls.Add(this.listLayouts);
            this.LayoutManagerForm_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.LayoutManagerForm_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LayoutManagerForm_Fill_Panel.Location = new System.Drawing.Point(8, 157);
            this.LayoutManagerForm_Fill_Panel.Name = "LayoutManagerForm_Fill_Panel";
            this.LayoutManagerForm_Fill_Panel.Size = new System.Drawing.Size(784, 420);
            this.LayoutManagerForm_Fill_Panel.TabIndex = 0;
            // 
            // listLayouts
            // 
            this.listLayouts.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.listLayouts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listLayouts.GroupHeaderMargins.Top = 10;
            this.listLayouts.GroupHeadersVisible = Infragistics.Win.DefaultableBoolean.True;
            this.listLayouts.Items.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3});
            this.listLayouts.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            this.listLayouts.ItemSettings.DefaultImage = global::Protractor.Client.ReportManager.Properties.Resources.Report_16;
            this.listLayouts.ItemSettings.SelectionType = Infragistics.Win.UltraWinListView.SelectionType.Single;
            this.listLayouts.Location = new System.Drawing.Point(0, 0);
            this.listLayouts.MainColumn.DataType = typeof(string);
            this.listLayouts.MainColumn.Key = "Name";
            this.listLayouts.MainColumn.Text = "Name";
            this.listLayouts.MainColumn.VisiblePositionInDetailsView = 0;
            this.listLayouts.MainColumn.Width = 300;
            this.listLayouts.Name = "listLayouts";
            this.listLayouts.Size = new System.Drawing.Size(784, 420);
            listViewColumnDescriptionDetails.DataType = typeof(string);
            listViewColumnDescriptionDetails.Key = "Description";
            listViewColumnDescriptionDetails.Text = "Description";
            listViewColumnDescriptionDetails.VisiblePositionInDetailsView = 0;
            listViewColumnDescriptionDetails.Width = 450;
            this.listLayouts.SubItemColumns.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn[] {
            listViewColumnDescriptionDetails});
            this.listLayouts.TabIndex = 0;
            this.listLayouts.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            this.listLayouts.ViewSettingsDetails.AllowColumnMoving = false;
            this.listLayouts.ViewSettingsDetails.CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
            this.listLayouts.ViewSettingsDetails.FullRowSelect = true;
            this.listLayouts.ItemCheckStateChanged += new Infragistics.Win.UltraWinListView.ItemCheckStateChangedEventHandler(this.listLayouts_ItemCheckStateChanged);
            // 
            // statusLayoutManager
            // 
            this.statusLayoutManager.Location = new System.Drawing.Point(0, 577);
            this.statusLayoutManager.Name = "statusLayoutManager";
            ultraStatusPanelStatus.Key = "Status";
            ultraStatusPanelStatus.MinWidth = 50;
            ultraStatusPanelStatus.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            ultraStatusPanelStatus.Text = "Loading...";
            ultraStatusPanelProgress.Key = "Progress";
            ultraStatusPanelProgress.ProgressBarInfo.ShowLabel = false;
            ultraStatusPanelProgress.ProgressBarInfo.Value = 50;
            ultraStatusPanelProgress.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            ultraStatusPanelProgress.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Progress;
            ultraStatusPanelProgress.Width = 200;
            this.statusLayoutManager.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanelStatus,
            ultraStatusPanelProgress});
            this.statusLayoutManager.Size = new System.Drawing.Size(800, 23);
            this.statusLayoutManager.TabIndex = 0;
            this.statusLayoutManager.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2007;
            // 
            // _LayoutManagerForm_Toolbars_Dock_Area_Left
            // 
            this._LayoutManagerForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._LayoutManagerForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._LayoutManagerForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._LayoutManagerForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._LayoutManagerForm_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 8;
            this._LayoutManagerForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 157);
            this._LayoutManagerForm_Toolbars_Dock_Area_Left.Name = "_LayoutManagerForm_Toolbars_Dock_Area_Left";
            this._LayoutManagerForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(8, 420);
            this._LayoutManagerForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.toolbarLayoutManager;
            // 
            // _LayoutManagerForm_Toolbars_Dock_Area_Right
            // 
            this._LayoutManagerForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._LayoutManagerForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._LayoutManagerForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._LayoutManagerForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._LayoutManagerForm_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 8;
            this._LayoutManagerForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(792, 157);
            this._LayoutManagerForm_Toolbars_Dock_Area_Right.Name = "_LayoutManagerForm_Toolbars_Dock_Area_Right";
            this._LayoutManagerForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(8, 420);
            this._LayoutManagerForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.toolbarLayoutManager;
            // 
            // _LayoutManagerForm_Toolbars_Dock_Area_Top
            // 
            this._LayoutManagerForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._LayoutManagerForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._LayoutManagerForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._LayoutManagerForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._LayoutManagerForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._LayoutManagerForm_Toolbars_Dock_Area_Top.Name = "_LayoutManagerForm_Toolbars_Dock_Area_Top";
            this._LayoutManagerForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(800, 157);
            this._LayoutManagerForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.toolbarLayoutManager;
            // 
            // _LayoutManagerForm_Toolbars_Dock_Area_Bottom
            // 
            this._LayoutManagerForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._LayoutManagerForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._LayoutManagerForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._LayoutManagerForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._LayoutManagerForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 577);
            this._LayoutManagerForm_Toolbars_Dock_Area_Bottom.Name = "_LayoutManagerForm_Toolbars_Dock_Area_Bottom";
            this._LayoutManagerForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(800, 0);
            this._LayoutManagerForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.toolbarLayoutManager;
            // 
            // ReportLayoutManagerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.ControlBox = false;
            this.Controls.Add(this.LayoutManagerForm_Fill_Panel);
            this.Controls.Add(this._LayoutManagerForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._LayoutManagerForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._LayoutManagerForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this.statusLayoutManager);
            this.Controls.Add(this._LayoutManagerForm_Toolbars_Dock_Area_Top);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "ReportLayoutManagerForm";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "Report Layout Manager";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LayoutManagerForm_FormClosed);
            this.Load += new System.EventHandler(this.LayoutManagerForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.toolbarLayoutManager)).EndInit();
            this.LayoutManagerForm_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listLayouts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusLayoutManager)).EndInit();
            this.ResumeLayout(false);

        }
	}
}
