/*
 * Lets the user pick a printer, paper tray, paper size and orientation, and writes each choice
 * straight into the caller's PrinterConfigurations object as the controls change, not when OK is
 * pressed. On load, the system printers from the PrinterManagement singleton fill the printer
 * combo, followed by one internal "!PDFEngine" entry. Each printer item carries the Printer or the
 * name string as its DataValue and its PrinterConfiguration as its Tag. Choosing a printer fills
 * the trays, choosing a tray fills the sizes, and each of these selections fires the next handler
 * in turn. PrinterConfigurations must be assigned before the form loads, because BuildPrinterList
 * indexes it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Infragistics.Win;
using Protractor.Client.ReportManager.i18n;
using Protractor.Common.Toolkit.Collection;
using Protractor.Common.Toolkit.Management;
using Protractor.Common.Toolkit.Windows;
using Protractor.Client.ReportManager.Properties;

namespace Protractor.Client.ReportManager
{
	public partial class PrinterSetupForm : Form
	{
		#region Private constant fields
		/// <summary>
		/// Both prefixes are four characters long, so printer names stay aligned whether or not
		/// they carry the default marker.
		/// </summary>
		private const string _symbolForDefaultPrinter = "(X) ";
		private const string _symbolForNormalPrinter = "    ";
		#endregion
		#region Private fields
		/// <summary>
		/// Caller-owned object that every handler reads and changes in place; it stays null until
		/// the property is set.
		/// </summary>
		private PrinterConfigurations _printerConfigurations = null;
		/// <summary>
		/// Turns the numeric status codes 1 to 7 into localized text; DisplayPrinterInformation
		/// hands it to Printer.StatusToString.
		/// </summary>
		private Dictionary<int, string> _printerStatusMapping = new Dictionary<int, string>();
		#endregion
		#region Constructors
		public PrinterSetupForm()
		{
			InitializeComponent();
			// Called after InitializeComponent, once the form's controls exist.
			i18nHelper.i18nForm(this);

			// Setup the mapping of printer status
			_printerStatusMapping.Add(1, UserInterface.Printer_Status_Other );
			_printerStatusMapping.Add(2, UserInterface.Printer_Status_Unknown);
			_printerStatusMapping.Add(3, UserInterface.Printer_Status_Idle   );
			_printerStatusMapping.Add(4, UserInterface.Printer_Status_Printing);
			_printerStatusMapping.Add(5, UserInterface.Printer_Status_Warmup);
			_printerStatusMapping.Add(6, UserInterface.Printer_Status_Stopped);
			_printerStatusMapping.Add(7, UserInterface.Printer_Status_Offline);
		}
		#endregion

		#region Public properties
		/// <summary>
		/// Set this before showing the form; after the dialog closes, the same object holds the
		/// user's edits.
		/// </summary>
		public PrinterConfigurations PrinterConfigurations
		{
			get
			{
				return _printerConfigurations;
			}
			set
			{
				_printerConfigurations = value; 
			}
		}
		#endregion

		#region Form EventHandler
		/// <summary>
		/// Selecting the starting printer inside BuildPrinterList fires comboPrinters_ValueChanged,
		/// which fills the tray and size combos under the same wait cursor.
		/// </summary>
		private void PrinterSetupForm_Load(object sender, EventArgs e)
		{
			using (new WaitCursor())
			{
				BuildPrinterList();
			}
		}
		#endregion

		#region Each control EventHandler
		/// <summary>
		/// Handles two kinds of items: a Printer for a system printer, or a string for the internal
		/// engine. In both cases a missing configuration is created once and stored on the item's
		/// Tag, so selecting the item again reuses it instead of adding another one to
		/// ConfigurationCollection.
		/// </summary>
		private void comboPrinters_ValueChanged(object sender, EventArgs e)
		{
			using (new WaitCursor(this)) 
			{
				if (comboPrinters.SelectedItem == null)
				{
					return;
				}
				ValueListItem valueListItem = comboPrinters.SelectedItem;
				if (valueListItem.DataValue is Printer)
				{
					// Get the printer from ComboBox
					Printer printer = valueListItem.DataValue as Printer;
					if (printer == null)
					{
						return;
					}
					// Get the printer configuration from ComboBoxItem tag
					PrinterConfiguration printerConfiguration =  valueListItem.Tag as PrinterConfiguration;
					if (printerConfiguration ==  null) 
					{
						// Create a new PrinterConfiguration
						printerConfiguration = CreatePrinterConfiguration(printer);
						valueListItem.Tag = printerConfiguration;
						// Check default printer checkbox
						if (printerConfiguration != null && _printerConfigurations.Default == String.Empty)
						{
							// This runs only when no default has been saved yet; ticking the box
							// fires checkDefaultPrinter_CheckedChanged, which makes the selected
							// system-default printer the saved default.
							if (printer.Default)
							{ 
								checkDefaultPrinter.Checked = true;
							}
						}
					}
					// Clear the previous printer's trays so the orientation shown below is not saved on them
					comboPaperSource.Items.Clear();
					// Display printer information
					DisplayPrinterInformation(printer, printerConfiguration);
					// Enable paper source and paper size
					comboPaperSource.Enabled = true;
					// The BuildPaperSources call below selects a tray, and that selection fires
					// comboPaperSource_ValueChanged, which fills the size list.
					comboPaperSize.Enabled = true;
					// Build paper source and paper size
					BuildPaperSources(printer, printerConfiguration.PaperSources);
				}
				else if (valueListItem.DataValue is String)
				{
					// Get the printer name from ComboBox
					string printerName = valueListItem.DataValue as String;
					if (printerName == null)
					{
						return;
					}
					// Get the printer configuration from ComboBoxItem tag
					PrinterConfiguration printerConfiguration = valueListItem.Tag as PrinterConfiguration;
					if (printerConfiguration == null)
					{
						// Create a new PrinterConfiguration
						printerConfiguration = CreatePrinterConfiguration(printerName);
						// The internal engine's new configuration already has a default paper
						// source, so the orientation saved for it has somewhere to go.
						valueListItem.Tag = printerConfiguration;
					}
					// Display printer information
					DisplayPrinterInformation(null, printerConfiguration);
					// Clear paper source and paper size
					comboPaperSource.Clear();
					// This entry has no PaperSource or PaperSize objects, so both lists are
					// emptied and locked; its orientation is saved on the configuration's default
					// paper source instead.
					comboPaperSource.Enabled = false;
					comboPaperSize.Clear();
					comboPaperSize.Enabled = false;
				}
			}
		}

		/// <summary>
		/// Needs a selected system printer that has a configuration and a tray. It records the tray
		/// as the configuration's default using its RawKind as a string (for example, RawKind 7
		/// becomes "7"), then rebuilds the size list for that tray.
		/// </summary>
		private void comboPaperSource_ValueChanged(object sender, EventArgs e)
		{
			using (new WaitCursor(this))
			{
				// Get the selected printer
				ValueListItem valueListItem = comboPrinters.SelectedItem;
				if (valueListItem == null)
				{ 
					return;
				}
				Printer printer = valueListItem.DataValue as Printer;
				if (printer == null)
				{
					return;
				}
				// Get the printer configuration
				PrinterConfiguration printerConfiguration = valueListItem.Tag as PrinterConfiguration;
				if (printerConfiguration == null) 
				{
					return;
				}
				// Get the selected paper source
				ValueListItem valueListItem0 = comboPaperSource.SelectedItem;
				if (valueListItem0 == null)
				{
					return;
				}
				PaperSource paperSource = valueListItem0.DataValue as PaperSource;
				if (paperSource == null)
				{
					return;
				}
				PrinterPaperSource printerPaperSource = valueListItem0.Tag as PrinterPaperSource;
				if (printerPaperSource == null)
				{
					// Create a new PrinterPaperSource
					printerPaperSource = CreatePaperSource(paperSource);
					// The checks above are the same ones CreatePaperSource makes, so it returns a
					// tray entry here. The Tag is stored before the orientation is set below,
					// because that change fires optionSetOrientation_ValueChanged, which reads the
					// Tag.
					valueListItem0.Tag = printerPaperSource;
				}

				// Set printing orientation
				SetPrintingOrientation(printerPaperSource.Landscape);
				// Set printer default paper source
				printerConfiguration.PaperSources.Default = paperSource.RawKind.ToString();

				// Build paper size
				BuildPaperSizes(printer, printerPaperSource);
			}
		}

		/// <summary>
		/// Size items have no Tag; the chosen size is stored as a RawKind string on the selected
		/// tray's PrinterPaperSource. BuildPaperSizes sets SelectedItem, so its automatic pick is
		/// saved here as well.
		/// </summary>
		private void comboPaperSize_ValueChanged(object sender, EventArgs e)
		{
			// Get the selected paper source
			ValueListItem valueListItem0 = comboPaperSource.SelectedItem;
			if (valueListItem0 == null)
			{ 
				return;
			}
			PrinterPaperSource printerPaperSource = valueListItem0.Tag as PrinterPaperSource;
			if (printerPaperSource == null)
			{ 
				return;
			}
			// Get the selected paper size
			ValueListItem valueListItem1 = comboPaperSize.SelectedItem;
			if (valueListItem1 == null)
			{
				return;
			}
			PaperSize paperSize = valueListItem1.DataValue as PaperSize;
			if (paperSize == null)
			{ 
				return;
			}
			// Set printer paper size
			printerPaperSource.PaperSize = paperSize.RawKind.ToString();
		}

		/// <summary>
		/// Acts only when the box becomes checked; unchecking it from DisplayPrinterInformation
		/// does nothing. The internal engine entry is skipped because its DataValue is not a
		/// Printer.
		/// </summary>
		private void checkDefaultPrinter_CheckedChanged(object sender, System.EventArgs e)
		{
			if (checkDefaultPrinter.Checked)
			{
				Printer newDefaultPrinter = null;

				// Reset all the default printer list items in printer combo box
				foreach (ValueListItem valueListItem in comboPrinters.Items)
				{
					newDefaultPrinter = valueListItem.DataValue as Printer;
					if (newDefaultPrinter != null)
					{
						if (comboPrinters.SelectedItem == valueListItem)
						{
							// Indicate new default printer
							valueListItem.DisplayText = _symbolForDefaultPrinter + newDefaultPrinter.Name;
							// Change printer configurations of _printerConfigurations.Default
							_printerConfigurations.Default = newDefaultPrinter.Name;
						}
						else 
						{
							valueListItem.DisplayText = _symbolForNormalPrinter + newDefaultPrinter.Name;
						}
					}
				}
				// Redraws the combo so the changed prefixes appear right away.
				comboPrinters.Refresh();
				// Disable Check Box
				checkDefaultPrinter.Enabled = false;
			}
		}

		/// <summary>
		/// Also fires when SetPrintingOrientation changes the value from code, so showing a
		/// printer's orientation saves it to whichever tray is selected at that moment. The cast
		/// works because the two option items hold false and true as their DataValue.
		/// </summary>
		private void optionSetOrientation_ValueChanged(object sender, EventArgs e)
		{
			// Save printing orientation to printer configuration
			if ((bool)optionSetLandscape.Value)
			{ 
				pictureOrientation.Image = Resources.Print_Landscape_32;
			}
			else
			{
				pictureOrientation.Image = Resources.Print_Portrait_32;
			}

			if (comboPrinters.SelectedItem == null)
			{ 
				return;
			}
			if (comboPrinters.SelectedItem.DataValue is Printer)
			{
				// Get the selected paper source
				ValueListItem valueListItem = comboPaperSource.SelectedItem;
				if (valueListItem == null)
				{ 
					return;
				}
				PrinterPaperSource printerPaperSource = valueListItem.Tag as PrinterPaperSource;
				if (printerPaperSource == null)
				{ 
					return;
				}
				// For a system printer, orientation is stored per tray.
				printerPaperSource.Landscape = (bool)optionSetLandscape.Value;
			}
			else if (comboPrinters.SelectedItem.DataValue is String)
			{
				PrinterConfiguration printerConfiguration = comboPrinters.SelectedItem.Tag as PrinterConfiguration;
				if (printerConfiguration == null)
				{
					return;
				}
				PrinterPaperSource printerPaperSource = printerConfiguration.PaperSources.DefaultPaperSource;
				if (printerPaperSource == null)
				{
					return;
				}
				// For the internal engine, orientation is stored on the default paper source that
				// CreatePrinterConfiguration(string) added.
				printerPaperSource.Landscape = (bool)optionSetLandscape.Value;
			}
		}

		/// <summary>
		/// This only closes the dialog; the configuration edits were already made while the
		/// controls changed.
		/// </summary>
		private void buttonOK_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Edits made before Cancel remain in the PrinterConfigurations object; this handler only
		/// sets the result.
		/// </summary>
		private void buttonCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}
	
		/// <summary>
		/// Opens PaperSetupForm on the same configuration object, so its edits also go straight
		/// into PrinterConfigurations. For the internal engine, only the margin and header/footer
		/// areas are enabled and InternalPrinter is set; system printers get the PrinterSetup area.
		/// The dialog's result is not used.
		/// </summary>
		private void buttonPageSetup_Click(object sender, EventArgs e)
		{
			// Get selected ComboItem StringValue
			ValueListItem valueListItem = comboPrinters.SelectedItem;
			if (valueListItem == null)
			{
				return;
			}
			// Get printer configuration from ComboItem Tag
			PrinterConfiguration printerConfiguration = valueListItem.Tag as PrinterConfiguration;
			if (printerConfiguration == null) 
			{
				return;
			}
			// Decide PaperSetupForm enabled areas
			PaperSetupForm.PaperSetupArea enabledAreas = PaperSetupForm.PaperSetupArea.PrinterSetup;
			bool internalPrinter = false;
			if (valueListItem.DataValue is String)
			{
				enabledAreas =  PaperSetupForm.PaperSetupArea.PaperMargins | 
					PaperSetupForm.PaperSetupArea.HeaderFooter;
				internalPrinter = true;
			}
			// Show up PageSetupPage dialog
			using (PaperSetupForm paperSetupForm = new PaperSetupForm())
			{
				paperSetupForm.PrinterConfiguration = printerConfiguration;
				paperSetupForm.EnabledAreas = enabledAreas;
				paperSetupForm.InternalPrinter = internalPrinter;
				paperSetupForm.ShowDialog();
			}
		}
		#endregion

		#region Private methods
		/// <summary>
		/// Rebuilds the printer list and chooses the starting selection. A printer whose name
		/// matches the saved Default wins; otherwise the first printer flagged as system default is
		/// chosen. Example: with A as system default, B listed after it, and Default "B", A is
		/// picked first and then replaced by B.
		/// </summary>
		private void BuildPrinterList()
		{
			// Clear printer list in printer combo box
			comboPrinters.Items.Clear();

			// Initialization
			Printer printer = null;
			ValueListItem valueListItem = null;
			// Query system printers
			Singleton<PrinterManagement>.Instance.QuerySystemPrinters();
			foreach (Printer p in Singleton<PrinterManagement>.Instance.Printers)
			{
				ValueListItem newValueListItem  = new ValueListItem(p, _symbolForNormalPrinter + p.Name);
				// The Tag may be null; comboPrinters_ValueChanged creates the configuration the
				// first time the printer is selected.
				newValueListItem.Tag = _printerConfigurations[p.Name];
				comboPrinters.Items.Add(newValueListItem);
				if (p.Name == this.PrinterConfigurations.Default || (printer == null && p.Default))
				{
					valueListItem = newValueListItem;
					printer = p;
				}
			}
			// Create Protractor Internal printer
			ValueListItem valueListItem0 = new ValueListItem("!PDFEngine", "    *PDF Engine");
			valueListItem0.Tag = _printerConfigurations["!PDFEngine"];
			comboPrinters.Items.Add(valueListItem0);

			// Mark printer default 
			if (printer != null && valueListItem != null)
			{
				// Indicate printer default
				valueListItem.DisplayText = _symbolForDefaultPrinter + printer.Name;
				// Select printer default
				comboPrinters.SelectedItem = valueListItem;
				// If nothing matched, nothing is selected, and the tray and size combos stay as
				// they were.
				comboPrinters.Refresh();
			}
		}

		/// <summary>
		/// Fills the tray combo from the printer. The saved default tray key wins; otherwise the
		/// printer's own default tray is used; failing both, the first tray is chosen. Any
		/// selection fires comboPaperSource_ValueChanged. A null collection is replaced by an empty
		/// one, so only the printer's defaults can match.
		/// </summary>
		private void BuildPaperSources(Printer printer, PrinterPaperSources printerPaperSources)
		{
			if (printerPaperSources == null)
			{
				printerPaperSources = new PrinterPaperSources();
			}

			// Clear paper source
			comboPaperSource.Items.Clear();

			ValueListItem valueListItem = null;
			foreach (PaperSource paperSource in printer.PaperSources)
			{
				ValueListItem v = new ValueListItem(paperSource, paperSource.SourceName);
				// Tray settings are looked up by the RawKind string; a null result is created
				// later by CreatePaperSource.
				v.Tag = printerPaperSources[paperSource.RawKind.ToString()];
				comboPaperSource.Items.Add(v);
				if (paperSource.RawKind.ToString() == printerPaperSources.Default ||
					(valueListItem == null && paperSource.RawKind == printer.DefaultPaperSource.RawKind))
				{
					valueListItem = v;
				}
			}

			if (valueListItem != null)
			{
				comboPaperSource.SelectedItem = valueListItem;
			}
			else
			{
				if (comboPaperSource.Items.Count > 0)
				{
					comboPaperSource.SelectedIndex = 0;
				}
			}
		}
	
		/// <summary>
		/// Same selection rule as BuildPaperSources: the tray's saved size key, then the printer's
		/// default size, then the first size. The selection fires comboPaperSize_ValueChanged,
		/// which saves the pick onto the tray.
		/// </summary>
		private void BuildPaperSizes(Printer printer, PrinterPaperSource printerPaperSource)
		{
			if (printerPaperSource == null)
			{
				printerPaperSource = new PrinterPaperSource();
			}

			//  Clear paper size
			comboPaperSize.Items.Clear();

			ValueListItem valueListItem = null;
			foreach (PaperSize paperSize in printer.PaperSizes)
			{
				ValueListItem v = new ValueListItem(paperSize, paperSize.PaperName);
				comboPaperSize.Items.Add(v);
				if (paperSize.RawKind.ToString() == printerPaperSource.PaperSize || 
					(valueListItem == null && paperSize.RawKind == printer.DefaultPaperSize.RawKind))
				{
					valueListItem = v;
				}
			}
			if (valueListItem != null)
			{
				comboPaperSize.SelectedItem = valueListItem;
			}
			else
			{
				if (comboPaperSize.Items.Count > 0)
				{
					comboPaperSize.SelectedIndex = 0;
				}
			}
		}
		
		/// <summary>
		/// A null printer means the internal engine: the detail labels are cleared and the
		/// default-printer box is hidden. In both cases the orientation comes from the
		/// configuration's default paper source, or portrait if there is none.
		/// </summary>
		private void DisplayPrinterInformation(Printer printer, PrinterConfiguration printerConfiguration)
		{
			if (printer == null)
			{
				labelPrinterPortText.Text = String.Empty;
				labelPrinterDriverText.Text = String.Empty;
				labelPrinterStatusText.Text = String.Empty;

				if (printerConfiguration != null)
				{
					if (printerConfiguration.PaperSources.DefaultPaperSource != null)
					{
						SetPrintingOrientation(printerConfiguration.PaperSources.DefaultPaperSource.Landscape);
					}
					else 
					{
						SetPrintingOrientation(false);
					}
				}
				else 
				{
					SetPrintingOrientation(false);
				}

				checkDefaultPrinter.Checked = false;
				checkDefaultPrinter.Enabled = false;
				checkDefaultPrinter.Visible = false;
			}
			else
			{
				// Refresh printer status
				printer.RefreshStatus();
				// Display printer information
				labelPrinterPortText.Text = printer.Port;
				labelPrinterDriverText.Text = printer.Driver;
				// Status is shown after RefreshStatus, so it reflects the printer's state when it
				// is selected.
				labelPrinterStatusText.Text = printer.StatusToString(printer.Status, _printerStatusMapping);

				if (printerConfiguration != null)
				{
					if (printerConfiguration.PaperSources.DefaultPaperSource != null)
					{
						SetPrintingOrientation(printerConfiguration.PaperSources.DefaultPaperSource.Landscape);
					}
					else 
					{
						SetPrintingOrientation(false);
					}
				}
				else 
				{	
					SetPrintingOrientation(false);
				}

				if (_printerConfigurations.Default == printer.Name)
				{
					// The saved default printer gets a ticked, locked box; any other printer gets
					// an enabled box so it can be made the default.
					checkDefaultPrinter.Checked = true;
					checkDefaultPrinter.Enabled = false;
					checkDefaultPrinter.Visible = true;
				}
				else 
				{
					checkDefaultPrinter.Checked = false;
					checkDefaultPrinter.Enabled = true;
					checkDefaultPrinter.Visible = true;
				}
			}
		}
		
		/// <summary>
		/// Changing the value fires optionSetOrientation_ValueChanged, which stores the orientation
		/// on the current tray or paper source.
		/// </summary>
		private void SetPrintingOrientation(bool landscape)
		{
			if (landscape)
			{
				optionSetLandscape.Value = true;
			}
			else 
			{
				optionSetLandscape.Value = false;
			}
		}

		/// <summary>
		/// The configuration carries only the printer name; tray entries are added later by
		/// CreatePaperSource as trays are selected.
		/// </summary>
		private PrinterConfiguration CreatePrinterConfiguration(Printer printer)
		{
			// Create a new PrinterConfiguration
			PrinterConfiguration printerConfiguration = new PrinterConfiguration();
			if (printer != null)
			{
				printerConfiguration.Name = printer.Name;
			}
			// Add PrinterConfiguration
			_printerConfigurations.ConfigurationCollection.Add(printerConfiguration);
			// Return PrinterConfiguration
			return printerConfiguration;
		}

		/// <summary>
		/// Builds the internal engine's configuration with a single portrait paper source, keyed
		/// "0" with size "1" and set as the default. That source holds one "BlankPaper" setting
		/// with 0.5 on all four margins, also set as its default.
		/// </summary>
		private PrinterConfiguration CreatePrinterConfiguration(string printerName)
		{
			// Create a new PrinterConfiguration
			PrinterConfiguration printerConfiguration = new PrinterConfiguration();
			if (printerName != null)
			{
				printerConfiguration.Name = printerName;
			}
			// Add new PrinterPaperSource
			PrinterPaperSource printerPaperSource = new PrinterPaperSource();
			printerPaperSource.Landscape = false;
			printerPaperSource.PaperSource = "0";
			printerPaperSource.PaperSize = "1";
			printerConfiguration.PaperSources.PaperSourceCollection.Add(printerPaperSource);
			printerConfiguration.PaperSources.Default = "0";
			// Add new PrinterPaperSetting
			PrinterPaperSetting printerPaperSetting = new PrinterPaperSetting();
			printerPaperSetting.Value = "BlankPaper";
			printerPaperSetting.MarginLeft = 0.5;
			printerPaperSetting.MarginRight = 0.5;
			printerPaperSetting.MarginTop = 0.5;
			printerPaperSetting.MarginBottom = 0.5;
			printerPaperSource.PaperSettings.PaperSettingCollection.Add(printerPaperSetting);
			printerPaperSource.PaperSettings.Default = "BlankPaper";
			// Add PrinterConfiguration
			_printerConfigurations.ConfigurationCollection.Add(printerConfiguration);
			// Return PrinterConfiguration
			return printerConfiguration;
		}

		/// <summary>
		/// Returns null unless a system printer with a configuration is selected. If the tray
		/// already exists under its RawKind key, that entry is returned; otherwise a portrait entry
		/// using the printer's default paper size is added and returned.
		/// </summary>
		private PrinterPaperSource CreatePaperSource(PaperSource paperSource)
		{
			// Get current printer
			ValueListItem valueListItem = comboPrinters.SelectedItem;
			if (valueListItem == null)
			{
				return null;
			}
			Printer printer = valueListItem.DataValue as Printer;
			if (printer == null)
			{
				return null;
			}
			PrinterConfiguration printerConfiguration = valueListItem.Tag as PrinterConfiguration;
			if (printerConfiguration == null)
			{
				return null;
			}
			// Check whether or not the PrinterPaperSource is already available in PrinterPaperSources
			PrinterPaperSource printerPaperSource = printerConfiguration.PaperSources[paperSource.RawKind.ToString()];
			if (printerPaperSource != null)
			{
				return printerPaperSource;
			}
			// Create PrinterPaperSource
			printerPaperSource = new PrinterPaperSource();
			printerPaperSource.PaperSource = paperSource.RawKind.ToString();
			printerPaperSource.PaperSize = printer.DefaultPaperSize.RawKind.ToString();
			printerPaperSource.Landscape = false;
			// Add PrinterPaperSource
			printerConfiguration.PaperSources.PaperSourceCollection.Add(printerPaperSource);
			// Return new PrinterPaperSource
			return printerPaperSource;
		}
		#endregion
	}
}
