/*
 * Lets the user pick one of the system printers and choose copies, page range, page scaling and
 * orientation, then hands the result back through the read-only properties once OK succeeds. On
 * Load the form queries the printers through the PrinterManagement singleton and fills the combo.
 * Each combo item carries its Printer as DataValue and its PrinterConfiguration from the caller's
 * PrinterConfigurations as Tag. Selecting a printer shows its details and makes a PrinterSettings
 * object current. The Properties button and OK both clone that current object, apply the
 * configuration's defaults and then the UI values. PrinterConfigurations must be assigned before
 * the form loads.
 */
namespace Protractor.Client.ReportManager
{
    #region Using directives

    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using Protractor.Common.Toolkit.Collection;
    using Protractor.Common.Toolkit.Management;
    using PrinterStatus = Protractor.Common.Toolkit.Management.Printer.PrinterStatus;
    using Protractor.Common.Toolkit.Windows;

    #endregion

    /// <summary>
    /// Dialog that lets the user choose a printer and the settings to print with.
    /// </summary>
    public class PrintSettingsForm : Form
    {
        #region Private fields

        /// <summary>
        /// Supplied by the caller and must be set before Load. BuildPrinterList looks printers up
        /// in it by name, and CreatePrinterConfiguration appends new entries to its
        /// ConfigurationCollection, so the caller's object gains a configuration for each printer
        /// the user selects that had none, even if the dialog is cancelled.
        /// </summary>
        private PrinterConfigurations        _printerConfigurations;
        /// <summary>
        /// Result of the dialog, assigned only by ApplyChanges; it stays null until OK has
        /// succeeded.
        /// </summary>
        private System.Drawing.Printing.PrinterSettings     _printerSettings;
        /// <summary>
        /// The configuration of the printer that was selected when OK succeeded; null before that.
        /// </summary>
        private PrinterConfiguration         _printerConfiguration;
        /// <summary>
        /// Zero when "Normal" scaling was chosen, otherwise the "Fit to" count, which numericFitTo
        /// limits to 1..99.
        /// </summary>
        private int                          _fitWidthToPages;
        /// <summary>
        /// Working settings for the selected printer, replaced only by DisplayPrinterSettings. The
        /// Properties button and ApplyChanges clone it as their starting point, and the page-range
        /// validators read MinimumPage and MaximumPage from it.
        /// </summary>
        private System.Drawing.Printing.PrinterSettings     _currentPrinterSettings;

        #endregion

        #region User-defined fields

        /// <summary>
        /// Passed as the fMode argument of the second DocumentProperties call in
        /// OpenPrinterPropertiesDialog, the call that shows the driver dialog and fills the output
        /// buffer.
        /// </summary>
        private const int      DM_OUT_BUFFER       = 14;

        #endregion

        #region User-defined methods

        /// <summary>
        /// Get printer handle.
        /// </summary>
        /// <param name="pPrinterName">The pointer to printer name.</param>
        /// <param name="phPrinter">The pointer to printer handle.</param>
        /// <param name="pDefault">The pointer to default printing settings.</param>
        [DllImport("winspool.Drv", EntryPoint = "OpenPrinterW", SetLastError = true, CharSet = CharSet.Unicode, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        private static extern bool OpenPrinter([MarshalAs(UnmanagedType.LPWStr)] string pPrinterName, out IntPtr phPrinter, IntPtr pDefault);

        /// <summary>
        /// Close printer.
        /// </summary>
        /// <param name="phPrinter">The pointer to printer handle.</param>
        [DllImport("winspool.Drv", EntryPoint = "ClosePrinter", SetLastError = true, CharSet = CharSet.Unicode, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        private static extern bool ClosePrinter(IntPtr phPrinter);

        /// <summary>
        /// The document property.
        /// </summary>
        /// <param name="hwnd">The handle to window.</param>
        /// <param name="hPrinter">The printer handle.</param>
        /// <param name="pDeviceName">Name of the printer device.</param>
        /// <param name="pDevModeOutput">The pointer to output data.</param>
        /// <param name="pDevModeInput">The pointer to input data.</param>
        /// <param name="fMode">The mode number.</param>
        [DllImport("winspool.Drv", EntryPoint = "DocumentPropertiesW", SetLastError = true, CharSet = CharSet.Unicode, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        private static extern int DocumentProperties(IntPtr hwnd, IntPtr hPrinter, [MarshalAs(UnmanagedType.LPWStr)] string pDeviceName, IntPtr pDevModeOutput, IntPtr pDevModeInput, int fMode);

        /// <summary>
        /// Lock the global memory object and returns a pointer to the first byte of the memory block.
        /// </summary>
        /// <param name="hMem">Handle to the global memory object.</param>
        [DllImport("kernel32.dll")]
        private static extern IntPtr GlobalLock(IntPtr hMem);

        /// <summary>
        /// Decrements the lock count associated with a memory object that was allocated with GMEM_MOVEABLE.
        /// </summary>
        /// <param name="hMem">Handle to the global memory object.</param>
        [DllImport("kernel32.dll")]
        private static extern bool GlobalUnlock( IntPtr hMem );

        /// <summary>
        /// Frees the specified global memory object and invalidates its handle.
        /// </summary>
        /// <param name="hMem">Handle to the global memory object.</param>
        [DllImport("kernel32.dll")]
        private static extern bool GlobalFree(IntPtr hMem);
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the PrintSettingsForm class.
        /// </summary>
        public PrintSettingsForm()
        {
            // Must run first, because the localization call and every handler need the
            // designer-created controls to exist.
            InitializeComponent();

            Protractor.Client.ReportManager.i18n.i18nHelper.i18nForm(this);

            // Maps each printer status code to localized text for StatusToString in
            // DisplayPrinterInformation. The Ready status is shown with the "Idle" text.
            this._printerStatusMapping.Add((int)PrinterStatus.Other,   Protractor.Client.ReportManager.i18n.UserInterface.Printer_Status_Other);
            this._printerStatusMapping.Add((int)PrinterStatus.Unknown, Protractor.Client.ReportManager.i18n.UserInterface.Printer_Status_Unknown);
            this._printerStatusMapping.Add((int)PrinterStatus.Ready,   Protractor.Client.ReportManager.i18n.UserInterface.Printer_Status_Idle);
            this._printerStatusMapping.Add((int)PrinterStatus.Printing, Protractor.Client.ReportManager.i18n.UserInterface.Printer_Status_Printing);
            this._printerStatusMapping.Add((int)PrinterStatus.WarmingUp, Protractor.Client.ReportManager.i18n.UserInterface.Printer_Status_Warmup);
            this._printerStatusMapping.Add((int)PrinterStatus.StoppedPrinting, Protractor.Client.ReportManager.i18n.UserInterface.Printer_Status_Stopped);
            this._printerStatusMapping.Add((int)PrinterStatus.Offline, Protractor.Client.ReportManager.i18n.UserInterface.Printer_Status_Offline);
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Gets or sets the printer configurations.
        /// </summary>
        /// <value>The printer configurations.</value>
        public PrinterConfigurations PrinterConfigurations
        {
            get { return this._printerConfigurations; }
            set { this._printerConfigurations = value; }
        }

        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        /// <value>The title.</value>
        public string Title
        {
            get { return this._title; }
            set { this._title = value; }
        }

        /// <summary>
        /// Gets the printer settings.
        /// </summary>
        /// <value>The printer settings.</value>
        public System.Drawing.Printing.PrinterSettings PrinterSettings
        {
            // Null unless the dialog was closed with OK and ApplyChanges succeeded.
            get { return this._printerSettings; }
        }

        /// <summary>
        /// Gets the printer configuration.
        /// </summary>
        /// <value>The printer configuration.</value>
        public PrinterConfiguration PrinterConfiguration
        {
            get { return this._printerConfiguration;  }
        }

        /// <summary>
        /// Gets the selected print scaling.
        /// </summary>
        /// <value>The selected print scaling.</value>
        public int FitWidthToPages
        {
            // For example, a "Fit to" value of 3 gives 3, and "Normal" gives 0.
            get { return this._fitWidthToPages; }
        }

        #endregion

        #region User-defined methods

        /// <summary>
        /// InitializeUI runs before BuildPrinterList so the dependent editors match their option
        /// sets before selecting the default printer fires comboPrinters_ValueChanged and loads
        /// that printer's settings into the UI.
        /// </summary>
        private void ReportPrintDialog_Load(object sender, EventArgs e)
        {
            // Initialize the page scaling, page range and copies controls.
            this.InitializeUI();

            // Fill printer list.
            this.BuildPrinterList();
        }

        /// <summary>
        /// Fires when BuildPrinterList selects the default printer and whenever the user picks
        /// another one. A missing configuration is created here and stored in the item's Tag, so
        /// the Properties, Paper Setup and OK handlers can later rely on Tag being set.
        /// </summary>
        private void comboPrinters_ValueChanged(object sender, EventArgs e)
        {
            using (new WaitCursor(this))
            {
                if (this.comboPrinters.SelectedItem == null)
                {
                    return;
                }

                ValueListItem uepValueListItem = this.comboPrinters.SelectedItem;
                Printer printer = uepValueListItem.DataValue as Printer;
                if (printer == null)
                {
                    return;
                }

                PrinterConfiguration printerConfiguration = uepValueListItem.Tag as PrinterConfiguration;
                if (printerConfiguration == null)
                {
                    // We need to create a default printer configuration for the selected printer ...
                    printerConfiguration = this.CreatePrinterConfiguration(printer);
                    // Caches the new configuration on the item so that selecting this printer
                    // again reuses it and does not add a duplicate to the collection.
                    uepValueListItem.Tag = printerConfiguration;
                }

                // Display printer information ...
                this.DisplayPrinterInformation(printer, printerConfiguration);
            }
        }

        private void optionSetPageRange_ValueChanged(object sender, EventArgs e)
        {
            // Value is the DataValue string set on the designer items ("All" or "Pages"). Any
            // other value leaves the editors unchanged.
            string uepPageRange = this.optionSetPageRange.Value.ToString();
            switch (uepPageRange)
            {
                case "All":
                {
                    // Nullable is switched on only while the editors are disabled, so a null page
                    // number can exist only in "All" mode. ApplyPrinterSettingsFromUI ignores
                    // these editors in that mode.
                    this.numericPageFrom.Nullable = true;
                    this.numericPageFrom.Value    = null;
                    this.numericPageFrom.Enabled  = false;
                    this.numericPageTo.Nullable   = true;
                    this.numericPageTo.Value      = null;
                    this.numericPageTo.Enabled    = false;
                    break;
                }
                case "Pages":
                {
                    // Switching to "Pages" always resets both bounds to 1, whatever they held
                    // before.
                    this.numericPageFrom.Nullable = false;
                    this.numericPageFrom.Value    = 1;
                    this.numericPageFrom.Enabled  = true;
                    this.numericPageTo.Nullable   = false;
                    this.numericPageTo.Value      = 1;
                    this.numericPageTo.Enabled    = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Cancels leaving the editor while the From page lies outside MinimumPage..MaximumPage of
        /// the current settings. For example, with MaximumPage 10, typing 12 keeps the focus in the
        /// editor. The check is skipped when no printer settings exist yet or when the value is
        /// null ("All" mode).
        /// </summary>
        private void numericPageFrom_Validating(object sender, CancelEventArgs e)
        {
            if (this._currentPrinterSettings == null)
            {
                return;
            }

            if (this.numericPageFrom.Value == null)
            {
                return;
            }

            if ((int)this.numericPageFrom.Value > this._currentPrinterSettings.MaximumPage)
            {
                e.Cancel = true;
                return;
            }

            if ((int)this.numericPageFrom.Value < this._currentPrinterSettings.MinimumPage)
            {
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Applies the same MinimumPage..MaximumPage rule as numericPageFrom_Validating to the To
        /// page, with the same early exits for missing settings and null values.
        /// </summary>
        private void numericPageTo_Validating(object sender, CancelEventArgs e)
        {
            if (this._currentPrinterSettings == null)
            {
                return;
            }

            if (this.numericPageTo.Value == null)
            {
                return;
            }

            if ((int)this.numericPageTo.Value > this._currentPrinterSettings.MaximumPage)
            {
                e.Cancel = true;
                return;
            }

            if ((int)this.numericPageTo.Value < this._currentPrinterSettings.MinimumPage)
            {
                e.Cancel = true;
                return;
            }
        }

        private void optionSetPageScaling_ValueChanged(object sender, EventArgs e)
        {
            // Value is "Normal" or "FitTo" from the designer items. "FitTo" enables numericFitTo
            // and resets it to 1. ApplyChanges reads the editor only in that mode.
            string uepPageScaling = this.optionSetPageScaling.Value.ToString();
            switch (uepPageScaling )
            {
                case "Normal":
                {
                    this.numericFitTo.Nullable = true;
                    this.numericFitTo.Value    = null;
                    this.numericFitTo.Enabled  = false;
                    break;
                }
                case "FitTo":
                {
                    this.numericFitTo.Nullable = false;
                    this.numericFitTo.Value    = 1;
                    this.numericFitTo.Enabled  = true;
                    break;
                }
            }
        }

        private void numericCopies_ValueChanged(object sender, EventArgs e)
        {
            // Collation only matters for more than one copy. At 1 copy the box is also unchecked,
            // so ApplyPrinterSettingsFromUI writes Collate false and the CheckedChanged handler
            // switches the picture to the "off" image.
            if ((int)this.numericCopies.Value > 1)
            {
                this.checkCopiesCollate.Enabled = true;
            }
            else
            {
                this.checkCopiesCollate.Checked = false;
                this.checkCopiesCollate.Enabled = false;
            }
        }

        private void checkCopiesCollate_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the illustration in step with the checkbox, whether the change came from the
            // user, numericCopies_ValueChanged or DisplayPrinterSettings.
            if (this.checkCopiesCollate.Checked)
            {
                this.pictureCopiesCollate.Image = Properties.Resources.Print_Collate_On;
            }
            else
            {
                this.pictureCopiesCollate.Image = Properties.Resources.Print_Collate_Off;
            }
        }

        private void optionSetOrientation_ValueChanged(object sender, EventArgs e)
        {
            // The option items carry bool DataValues (false for Portrait, true for Landscape), so
            // the cast depends on an item being selected. The designer starts with CheckedIndex 0.
            if ((bool)this.optionSetLandscape.Value)
            {
                this.pictureOrientation.Image = Properties.Resources.Print_Landscape_32;
            }
            else
            {
                this.pictureOrientation.Image = Properties.Resources.Print_Portrait_32;
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // On failure the message is shown and DialogResult is left unset, so the dialog stays
            // open and the result properties keep their previous values.
            if (this.ApplyChanges() == false)
            {
                ModalMessageBox.Show(this, Protractor.Client.ReportManager.i18n.Messages.Error_Applying_Printer_Settings, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            this.DialogResult = DialogResult.OK;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Builds settings the same way ApplyChanges does, then opens the printer driver's own
        /// properties dialog on that clone. Only if that dialog returns OK are the driver's choices
        /// written back into the configuration and made the current settings. Otherwise the clone
        /// is discarded and nothing changes.
        /// </summary>
        private void buttonProperties_Click(object sender, EventArgs e)
        {
            using (new WaitCursor(this))
            {
                ValueListItem uepValueListItem = this.comboPrinters.SelectedItem;
                if (uepValueListItem == null)
                {
                    return;
                }

                Printer printer = uepValueListItem.DataValue as Printer;
                if (printer == null)
                {
                    return;
                }

                PrinterConfiguration printerConfiguration = uepValueListItem.Tag as PrinterConfiguration;
                if (printerConfiguration == null)
                {
                    return;
                }

                System.Drawing.Printing.PrinterSettings printerSettings = (System.Drawing.Printing.PrinterSettings)this._currentPrinterSettings.Clone();
                printerConfiguration.ApplyDefaultPrinterSettings(printerSettings, printer.PaperSources, printer.PaperSizes);
                // UI values are applied after the configuration defaults, so the driver dialog
                // opens with what the form currently shows.
                ApplyPrinterSettingsFromUI(printerSettings);

                if (this.OpenPrinterPropertiesDialog(printerSettings, this.Handle) != DialogResult.OK)
                {
                    return;
                }

                // Records the paper source chosen in the driver dialog as the configuration's
                // default, stored as the RawKind number in string form.
                printerConfiguration.PaperSources.Default = printerSettings.DefaultPageSettings.PaperSource.RawKind.ToString();
                PrinterPaperSource paperSource = printerConfiguration.PaperSources.DefaultPaperSource;
                //
                // There is no default paper source name in Printer Properties window, save the PaperSize and Landscape.
                //
                if (paperSource != null)
                {
                    paperSource.PaperSize = printerSettings.DefaultPageSettings.PaperSize.RawKind.ToString();
                    paperSource.Landscape = printerSettings.DefaultPageSettings.Landscape;
                }

                // Makes the driver-edited settings current, so copies, collation and orientation
                // in the form show what the user picked in the driver dialog.
                this.DisplayPrinterSettings(printerSettings);
            }
        }

        /// <summary>
        /// Edits the selected printer's configuration in place through PaperSetupForm. The dialog
        /// result is ignored and the form is not refreshed afterwards, so changes show up only
        /// through later selections or ApplyChanges.
        /// </summary>
        private void buttonPageSetup_Click(object sender, EventArgs e)
        {
            ValueListItem valueListItem = this.comboPrinters.SelectedItem;
            if (valueListItem == null)
            {
                return;
            }

            PrinterConfiguration printerConfiguration = valueListItem.Tag as PrinterConfiguration;
            if (printerConfiguration == null)
            {
                return;
            }

            using (PaperSetupForm paperSetupForm = new PaperSetupForm())
            {
                paperSetupForm.PrinterConfiguration = printerConfiguration;
                paperSetupForm.EnabledAreas         = PaperSetupForm.PaperSetupArea.All;
                paperSetupForm.InternalPrinter      = false;
                paperSetupForm.ShowDialog();
            }
        }

        /// <summary>
        /// Calls the change handlers directly so the enabled and null states of the dependent
        /// editors match the option sets' starting values.
        /// </summary>
        private void InitializeUI()
        {
            this.optionSetPageScaling_ValueChanged(this.optionSetPageScaling, EventArgs.Empty);
            this.optionSetPageRange_ValueChanged(this.optionSetPageRange, EventArgs.Empty);
            this.numericCopies_ValueChanged(this.numericCopies, EventArgs.Empty);
        }

        /// <summary>
        /// Rebuilds the combo from a fresh system query. The configured default name takes priority
        /// over the system default printer: if A is the system default and the configuration names
        /// B, A is picked first and B then replaces it. If the configured name matches no printer,
        /// the first system default found is used, and if neither exists nothing is selected.
        /// </summary>
        private void BuildPrinterList()
        {
            string symbolForDefaultPrinter = this._symbolForDefaultPrinter;
            string symbolForNormalPrinter  = this._symbolForNormalPrinter;

            this.comboPrinters.Items.Clear();

            Printer defaultPrinter      = null;
            Infragistics.Win.ValueListItem defaultPrinterValueListItem = null;

            Singleton<PrinterManagement>.Instance.QuerySystemPrinters();
            foreach (Printer printer in Singleton<PrinterManagement>.Instance.Printers)
            {
                // Every name gets a four-character prefix of spaces, which the chosen default
                // later swaps for the same-width "(X) " marker so names stay aligned.
                ValueListItem valueListItem = new ValueListItem(printer, symbolForNormalPrinter + printer.Name);
                // Whatever the configuration indexer returns for this name is stored. A null is
                // later treated by comboPrinters_ValueChanged as "no configuration yet".
                valueListItem.Tag = this._printerConfigurations[printer.Name];

                this.comboPrinters.Items.Add(valueListItem);

                if (printer.Name == this.PrinterConfigurations.Default)
                {
                    defaultPrinterValueListItem = valueListItem;
                    defaultPrinter              = printer;
                }
                else if ((printer.Default == true) && (defaultPrinter == null))
                {
                    defaultPrinterValueListItem = valueListItem;
                    defaultPrinter              = printer;
                }
            }

            if ((defaultPrinter != null) && (defaultPrinterValueListItem != null))
            {
                defaultPrinterValueListItem.DisplayText = symbolForDefaultPrinter + defaultPrinter.Name;

                // Setting SelectedItem raises ValueChanged, which shows this printer's details and
                // settings.
                this.comboPrinters.SelectedItem = defaultPrinterValueListItem;
                this.comboPrinters.Refresh();
            }
        }

        /// <summary>
        /// Refreshes the printer's status before showing port, driver and status text. Orientation
        /// is first reset to portrait, then taken from the configuration's default paper source if
        /// it has one. New PrinterSettings are built only when the printer differs from the current
        /// one, so settings picked earlier in the driver dialog survive reselecting the same
        /// printer.
        /// </summary>
        private void DisplayPrinterInformation(Printer printer, PrinterConfiguration printerConfiguration)
        {
            printer.RefreshStatus();

            this.labelPrinterPortText.Text    = printer.Port;
            this.labelPrinterDriverText.Text  = printer.Driver;
            this.labelPrinterStatusText.Text  = printer.StatusToString(printer.Status, this._printerStatusMapping);

            // Set default printing orientation ...
            this.SetPrintingOrientation(false);

            // Set printing orientation ...
            if ((printerConfiguration != null) && (printerConfiguration.PaperSources.DefaultPaperSource != null))
            {
                this.SetPrintingOrientation(printerConfiguration.PaperSources.DefaultPaperSource.Landscape);
            }

            // Display printer settings ...
            if ((this._currentPrinterSettings == null) || (printer.Name != this._currentPrinterSettings.PrinterName))
            {
                System.Drawing.Printing.PrinterSettings printerSettings = new System.Drawing.Printing.PrinterSettings();
                printerSettings.PrinterName = printer.Name;
                // The new settings take the orientation just set from the configuration, so
                // DisplayPrinterSettings writes the same orientation back to the UI.
                printerSettings.DefaultPageSettings.Landscape = (bool)this.optionSetLandscape.Value;
                this.DisplayPrinterSettings(printerSettings);
            }
        }

        /// <summary>
        /// Makes the given settings current and copies them into the UI. Copies are set first
        /// because that raises numericCopies_ValueChanged, which enables the Collate box only above
        /// 1. Collation is copied only in that case, because at 1 copy the box has just been
        /// cleared and disabled.
        /// </summary>
        private void DisplayPrinterSettings(System.Drawing.Printing.PrinterSettings printerSettings)
        {
            this._currentPrinterSettings = printerSettings;

            this.numericCopies.Value = Convert.ToInt32(this._currentPrinterSettings.Copies);
            if (this._currentPrinterSettings.Copies > 1)
            {
                this.checkCopiesCollate.Checked = this._currentPrinterSettings.Collate;
            }

            this.optionSetLandscape.Value = this._currentPrinterSettings.DefaultPageSettings.Landscape;
        }

        private void SetPrintingOrientation(bool landscape)
        {
            if (landscape)
            {
                this.optionSetLandscape.Value = true;
            }
            else
            {
                this.optionSetLandscape.Value = false;
            }
        }

        /// <summary>
        /// Creates an empty configuration named after the printer and appends it to the caller's
        /// collection. The caller caches the result in the combo item's Tag.
        /// </summary>
        private PrinterConfiguration CreatePrinterConfiguration(Printer printer)
        {
            PrinterConfiguration printerConfiguration = new PrinterConfiguration();
            printerConfiguration.Name = printer.Name;
            this._printerConfigurations.ConfigurationCollection.Add(printerConfiguration);

            return printerConfiguration;
        }

        /// <summary>
        /// Shows the driver's document properties dialog, parented to the given window, for the
        /// printer in printerSettings. The first DocumentProperties call, with no output buffer and
        /// mode 0, returns the size the output buffer needs. The second call fills a buffer of that
        /// size and writes the result into both the settings and their default page settings. A
        /// return of 1 maps to OK. Any failure or exception gives Cancel, and the finally block
        /// releases every handle that was obtained.
        /// </summary>
        private DialogResult OpenPrinterPropertiesDialog(System.Drawing.Printing.PrinterSettings printerSettings, IntPtr handle)
        {
            IntPtr hPrinter   = IntPtr.Zero;
            IntPtr hDevModeIn = printerSettings.GetHdevmode();
            IntPtr pDevModeIn = IntPtr.Zero;
            IntPtr hDevModeOut = IntPtr.Zero;

            try
            {
                if (!OpenPrinter(printerSettings.PrinterName, out hPrinter, IntPtr.Zero))
                {
                    return DialogResult.Cancel;
                }

                pDevModeIn = GlobalLock(hDevModeIn);
                int iBufferSize = DocumentProperties(handle, hPrinter, printerSettings.PrinterName, IntPtr.Zero, pDevModeIn, 0);
                // A negative size means the driver call failed, so no buffer is allocated.
                if (iBufferSize < 0)
                {
                    return DialogResult.Cancel;
                }

                hDevModeOut = System.Runtime.InteropServices.Marshal.AllocHGlobal(iBufferSize);
                int iReturnValue = DocumentProperties(handle, hPrinter, printerSettings.PrinterName, hDevModeOut, pDevModeIn, DM_OUT_BUFFER);
                printerSettings.SetHdevmode(hDevModeOut);
                printerSettings.DefaultPageSettings.SetHdevmode(hDevModeOut);
                // Closed here and zeroed so the finally block does not close the same handle a
                // second time.
                ClosePrinter(hPrinter);
                hPrinter = IntPtr.Zero;

                if (iReturnValue == 1)
                {
                    return DialogResult.OK;
                }
                else
                {
                    return DialogResult.Cancel;
                }
            }
            catch
            {
                return DialogResult.Cancel;
            }
            finally
            {
                if (hPrinter != IntPtr.Zero)
                {
                    ClosePrinter(hPrinter);
                }

                // The unlock and free run only if GlobalLock returned a pointer. The handle from
                // GetHdevmode is released here on every path.
                if (pDevModeIn != IntPtr.Zero)
                {
                    try
                    {
                        GlobalUnlock(hDevModeIn);
                        GlobalFree(hDevModeIn);
                    }
                    catch
                    {
                    }
                }

                // Frees the output buffer from AllocHGlobal after it has been applied to the
                // settings, or after a failure.
                if (hDevModeOut != IntPtr.Zero)
                {
                    try
                    {
                        System.Runtime.InteropServices.Marshal.FreeHGlobal(hDevModeOut);
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Clones the current settings, applies the configuration's paper defaults, then the UI
        /// values, so UI choices win. For example, a configuration default of landscape with
        /// Portrait selected in the form yields portrait. Returns false without changing any result
        /// field if there is no selected printer or configuration.
        /// </summary>
        private bool ApplyChanges()
        {
            using (new WaitCursor(this))
            {
                ValueListItem valueListItem = this.comboPrinters.SelectedItem;
                if (valueListItem == null)
                {
                    return false;
                }

                Printer printer = valueListItem.DataValue as Printer;
                if (printer == null)
                {
                    return false;
                }

                PrinterConfiguration printerConfiguration = valueListItem.Tag as PrinterConfiguration;
                if (printerConfiguration == null)
                {
                    return false;
                }

                System.Drawing.Printing.PrinterSettings printerSettings = (System.Drawing.Printing.PrinterSettings)this._currentPrinterSettings.Clone();
                printerConfiguration.ApplyDefaultPrinterSettings(printerSettings, printer.PaperSources, printer.PaperSizes);
                this.ApplyPrinterSettingsFromUI(printerSettings);

                this._printerSettings      = printerSettings;
                this._printerConfiguration = printerConfiguration;

                // The string test matches the "FitTo" DataValue of the designer's scaling option
                // item.
                if (this.optionSetPageScaling.Value.ToString() == "FitTo")
                {
                    this._fitWidthToPages = Convert.ToInt32(this.numericFitTo.Value);
                }
                else
                {
                    this._fitWidthToPages = 0;
                }

                return true;
            }
        }

        /// <summary>
        /// Writes copies, collation, orientation and page range from the controls into the given
        /// settings. Copies fits Int16 because numericCopies is limited to 1..99. "All" gives
        /// AllPages with both bounds 0. "Pages" 2 to 5 gives SomePages, FromPage 2 and ToPage 5.
        /// </summary>
        private void ApplyPrinterSettingsFromUI(System.Drawing.Printing.PrinterSettings printerSettings)
        {
            // Set copies ...
            printerSettings.Copies  = Convert.ToInt16(this.numericCopies.Value);
            printerSettings.Collate = this.checkCopiesCollate.Checked;

            // Set orientation ...
            if ((bool)this.optionSetLandscape.Value)
            {
                printerSettings.DefaultPageSettings.Landscape = true;
            }
            else
            {
                printerSettings.DefaultPageSettings.Landscape = false;
            }

            // Set page range ...
            if (this.optionSetPageRange.Value.ToString() == "All")
            {
                printerSettings.PrintRange = System.Drawing.Printing.PrintRange.AllPages;
                printerSettings.FromPage   = 0;
                printerSettings.ToPage     = 0;
            }
            else
            {
                printerSettings.PrintRange = System.Drawing.Printing.PrintRange.SomePages;
                printerSettings.FromPage   = Convert.ToInt32(this.numericPageFrom.Value);
                printerSettings.ToPage     = Convert.ToInt32(this.numericPageTo.Value);
            }
        }

        private string        _title = string.Empty;
        /// <summary>
        /// Both prefixes are four characters wide, so marking the default printer does not shift
        /// the printer names in the combo.
        /// </summary>
        private readonly string _symbolForDefaultPrinter = "(X) ";
        private readonly string _symbolForNormalPrinter  = "    ";
        /// <summary>
        /// Filled once in the constructor and passed to Printer.StatusToString to turn status codes
        /// into display text.
        /// </summary>
        private System.Collections.Generic.Dictionary<int, string> _printerStatusMapping = new System.Collections.Generic.Dictionary<int, string>();

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Disposes the designer's component container before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls and wires their handlers. The option items' DataValues
        /// ("Normal"/"FitTo", "All"/"Pages", false/true) are the values the handlers and
        /// ApplyChanges compare against, so changing them here breaks those comparisons.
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
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            this.groupBoxPrinterNameList = new Infragistics.Win.Misc.UltraGroupBox();
            this.buttonProperties = new Infragistics.Win.Misc.UltraButton();
            this.buttonPageSetup = new Infragistics.Win.Misc.UltraButton();
            this.labelPrinters = new Infragistics.Win.Misc.UltraLabel();
            this.comboPrinters = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.labelPrinterStatus = new Infragistics.Win.Misc.UltraLabel();
            this.labelPrinterPortText = new Infragistics.Win.Misc.UltraLabel();
            this.labelPrinterStatusText = new Infragistics.Win.Misc.UltraLabel();
            this.labelPrinterPort = new Infragistics.Win.Misc.UltraLabel();
            this.labelPrinterDriver = new Infragistics.Win.Misc.UltraLabel();
            this.labelPrinterDriverText = new Infragistics.Win.Misc.UltraLabel();
            this.groupBoxPageScaling = new Infragistics.Win.Misc.UltraGroupBox();
            this.labelPagesWide = new Infragistics.Win.Misc.UltraLabel();
            this.numericFitTo = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.optionSetPageScaling = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.groupBoxCopies = new Infragistics.Win.Misc.UltraGroupBox();
            this.pictureCopiesCollate = new System.Windows.Forms.PictureBox();
            this.checkCopiesCollate = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.numericCopies = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.labelCopies = new Infragistics.Win.Misc.UltraLabel();
            this.groupBoxPageRange = new Infragistics.Win.Misc.UltraGroupBox();
            this.numericPageTo = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.numericPageFrom = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.labelPageTo = new Infragistics.Win.Misc.UltraLabel();
            this.labelPageFrom = new Infragistics.Win.Misc.UltraLabel();
            this.optionSetPageRange = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
            this.buttonOK = new Infragistics.Win.Misc.UltraButton();
            this.groupBoxOrientation = new Infragistics.Win.Misc.UltraGroupBox();
            this.pictureOrientation = new System.Windows.Forms.PictureBox();
            this.optionSetLandscape = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxPrinterNameList)).BeginInit();
            this.groupBoxPrinterNameList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboPrinters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxPageScaling)).BeginInit();
            this.groupBoxPageScaling.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericFitTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optionSetPageScaling)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).BeginInit();
            this.groupBoxCopies.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureCopiesCollate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericCopies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxPageRange)).BeginInit();
            this.groupBoxPageRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericPageTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPageFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optionSetPageRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxOrientation)).BeginInit();
            this.groupBoxOrientation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureOrientation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optionSetLandscape)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxPrinterNameList
            // 
            this.groupBoxPrinterNameList.Controls.Add(this.buttonProperties);
            this.groupBoxPrinterNameList.Controls.Add(this.buttonPageSetup);
            this.groupBoxPrinterNameList.Controls.Add(this.labelPrinters);
            this.groupBoxPrinterNameList.Controls.Add(this.comboPrinters);
            this.groupBoxPrinterNameList.Controls.Add(this.labelPrinterStatus);
            this.groupBoxPrinterNameList.Controls.Add(this.labelPrinterPortText);
            this.groupBoxPrinterNameList.Controls.Add(this.labelPrinterStatusText);
            this.groupBoxPrinterNameList.Controls.Add(this.labelPrinterPort);
            this.groupBoxPrinterNameList.Controls.Add(this.labelPrinterDriver);
            this.groupBoxPrinterNameList.Controls.Add(this.labelPrinterDriverText);
            this.groupBoxPrinterNameList.Location = new System.Drawing.Point(12, 12);
            this.groupBoxPrinterNameList.Name = "groupBoxPrinterNameList";
            this.groupBoxPrinterNameList.Size = new System.Drawing.Size(517, 138);
            this.groupBoxPrinterNameList.TabIndex = 0;
            this.groupBoxPrinterNameList.Tag = "";
            this.groupBoxPrinterNameList.Text = "Printer";
            // 
            // buttonProperties
            // 
            this.buttonProperties.Location = new System.Drawing.Point(409, 26);
            this.buttonProperties.Name = "buttonProperties";
            this.buttonProperties.Size = new System.Drawing.Size(90, 23);
            this.buttonProperties.TabIndex = 8;
            this.buttonProperties.Text = "&Properties";
            this.buttonProperties.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.buttonProperties.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.buttonProperties.Click += new System.EventHandler(this.buttonProperties_Click);
            // 
            // buttonPageSetup
            // 
            this.buttonPageSetup.Location = new System.Drawing.Point(409, 106);
            this.buttonPageSetup.Name = "buttonPageSetup";
            this.buttonPageSetup.Size = new System.Drawing.Size(90, 23);
            this.buttonPageSetup.TabIndex = 9;
            this.buttonPageSetup.Text = "Paper &Setup";
            this.buttonPageSetup.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.buttonPageSetup.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.buttonPageSetup.Click += new System.EventHandler(this.buttonPageSetup_Click);
            // 
            // labelPrinters
            // 
            appearance1.TextVAlignAsString = "Middle";
            this.labelPrinters.Appearance = appearance1;
            this.labelPrinters.Location = new System.Drawing.Point(17, 25);
            this.labelPrinters.Name = "labelPrinters";
            this.labelPrinters.Size = new System.Drawing.Size(70, 20);
            this.labelPrinters.TabIndex = 0;
            this.labelPrinters.Text = "Name";
            // 
            // comboPrinters
            // 
            this.comboPrinters.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.comboPrinters.DropDownListWidth = -1;
            this.comboPrinters.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.comboPrinters.Location = new System.Drawing.Point(93, 26);
            this.comboPrinters.Name = "comboPrinters";
            this.comboPrinters.Size = new System.Drawing.Size(300, 21);
            this.comboPrinters.SyncWithCurrencyManager = false;
            this.comboPrinters.TabIndex = 1;
            this.comboPrinters.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.comboPrinters.ValueChanged += new System.EventHandler(this.comboPrinters_ValueChanged);
            // 
            // labelPrinterStatus
            // 
            appearance2.TextVAlignAsString = "Middle";
            this.labelPrinterStatus.Appearance = appearance2;
            this.labelPrinterStatus.Location = new System.Drawing.Point(17, 53);
            this.labelPrinterStatus.Name = "labelPrinterStatus";
            this.labelPrinterStatus.Size = new System.Drawing.Size(70, 20);
            this.labelPrinterStatus.TabIndex = 2;
            this.labelPrinterStatus.Text = "Stauts";
            // 
            // labelPrinterPortText
            // 
            appearance3.TextHAlignAsString = "Left";
            appearance3.TextVAlignAsString = "Middle";
            this.labelPrinterPortText.Appearance = appearance3;
            this.labelPrinterPortText.Location = new System.Drawing.Point(93, 108);
            this.labelPrinterPortText.Name = "labelPrinterPortText";
            this.labelPrinterPortText.Size = new System.Drawing.Size(300, 20);
            this.labelPrinterPortText.TabIndex = 7;
            this.labelPrinterPortText.Text = "123";
            // 
            // labelPrinterStatusText
            // 
            appearance4.TextHAlignAsString = "Left";
            appearance4.TextVAlignAsString = "Middle";
            this.labelPrinterStatusText.Appearance = appearance4;
            this.labelPrinterStatusText.Location = new System.Drawing.Point(93, 54);
            this.labelPrinterStatusText.Name = "labelPrinterStatusText";
            this.labelPrinterStatusText.Size = new System.Drawing.Size(300, 20);
            this.labelPrinterStatusText.TabIndex = 3;
            this.labelPrinterStatusText.Text = "134123";
            // 
            // labelPrinterPort
            // 
            appearance5.TextVAlignAsString = "Middle";
            this.labelPrinterPort.Appearance = appearance5;
            this.labelPrinterPort.Location = new System.Drawing.Point(17, 107);
            this.labelPrinterPort.Name = "labelPrinterPort";
            this.labelPrinterPort.Size = new System.Drawing.Size(70, 20);
            this.labelPrinterPort.TabIndex = 6;
            this.labelPrinterPort.Text = "Port";
            // 
            // labelPrinterDriver
            // 
            appearance6.TextVAlignAsString = "Middle";
            this.labelPrinterDriver.Appearance = appearance6;
            this.labelPrinterDriver.Location = new System.Drawing.Point(17, 80);
            this.labelPrinterDriver.Name = "labelPrinterDriver";
            this.labelPrinterDriver.Size = new System.Drawing.Size(70, 20);
            this.labelPrinterDriver.TabIndex = 4;
            this.labelPrinterDriver.Text = "Driver";
            // 
            // labelPrinterDriverText
            // 
            appearance7.TextHAlignAsString = "Left";
            appearance7.TextVAlignAsString = "Middle";
            this.labelPrinterDriverText.Appearance = appearance7;
            this.labelPrinterDriverText.Location = new System.Drawing.Point(93, 81);
            this.labelPrinterDriverText.Name = "labelPrinterDriverText";
            this.labelPrinterDriverText.Size = new System.Drawing.Size(300, 20);
            this.labelPrinterDriverText.TabIndex = 5;
            this.labelPrinterDriverText.Text = "1234";
            // 
            // groupBoxPageScaling
            // 
            this.groupBoxPageScaling.Controls.Add(this.labelPagesWide);
            this.groupBoxPageScaling.Controls.Add(this.numericFitTo);
            this.groupBoxPageScaling.Controls.Add(this.optionSetPageScaling);
            this.groupBoxPageScaling.Location = new System.Drawing.Point(12, 284);
            this.groupBoxPageScaling.Name = "groupBoxPageScaling";
            this.groupBoxPageScaling.Size = new System.Drawing.Size(281, 96);
            this.groupBoxPageScaling.TabIndex = 3;
            this.groupBoxPageScaling.Text = "Page Scaling";
            // 
            // labelPagesWide
            // 
            appearance8.TextHAlignAsString = "Left";
            appearance8.TextVAlignAsString = "Middle";
            this.labelPagesWide.Appearance = appearance8;
            this.labelPagesWide.Location = new System.Drawing.Point(158, 62);
            this.labelPagesWide.Name = "labelPagesWide";
            this.labelPagesWide.Size = new System.Drawing.Size(112, 21);
            this.labelPagesWide.TabIndex = 2;
            this.labelPagesWide.Text = "pages(s) wide";
            // 
            // numericFitTo
            // 
            appearance9.TextVAlignAsString = "Middle";
            this.numericFitTo.Appearance = appearance9;
            this.numericFitTo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.numericFitTo.Location = new System.Drawing.Point(105, 61);
            this.numericFitTo.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.numericFitTo.MaxValue = 99;
            this.numericFitTo.MinValue = 1;
            this.numericFitTo.Name = "numericFitTo";
            this.numericFitTo.PromptChar = ' ';
            this.numericFitTo.Size = new System.Drawing.Size(47, 21);
            this.numericFitTo.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.numericFitTo.TabIndex = 1;
            this.numericFitTo.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.numericFitTo.Value = 1;
            // 
            // optionSetPageScaling
            // 
            this.optionSetPageScaling.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.optionSetPageScaling.CheckedIndex = 0;
            valueListItem1.DataValue = "Normal";
            valueListItem1.DisplayText = "Normal";
            valueListItem2.DataValue = "FitTo";
            valueListItem2.DisplayText = "Fit to:";
            this.optionSetPageScaling.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.optionSetPageScaling.ItemSpacingVertical = 18;
            this.optionSetPageScaling.Location = new System.Drawing.Point(15, 24);
            this.optionSetPageScaling.Name = "optionSetPageScaling";
            this.optionSetPageScaling.Size = new System.Drawing.Size(84, 64);
            this.optionSetPageScaling.TabIndex = 0;
            this.optionSetPageScaling.Text = "Normal";
            this.optionSetPageScaling.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.optionSetPageScaling.ValueChanged += new System.EventHandler(this.optionSetPageScaling_ValueChanged);
            // 
            // groupBoxCopies
            // 
            this.groupBoxCopies.Controls.Add(this.pictureCopiesCollate);
            this.groupBoxCopies.Controls.Add(this.checkCopiesCollate);
            this.groupBoxCopies.Controls.Add(this.numericCopies);
            this.groupBoxCopies.Controls.Add(this.labelCopies);
            this.groupBoxCopies.Location = new System.Drawing.Point(299, 154);
            this.groupBoxCopies.Name = "groupBoxCopies";
            this.groupBoxCopies.Size = new System.Drawing.Size(230, 122);
            this.groupBoxCopies.TabIndex = 2;
            this.groupBoxCopies.Text = "Copies";
            // 
            // pictureCopiesCollate
            // 
            this.pictureCopiesCollate.Image = global::Protractor.Client.ReportManager.Properties.Resources.Print_Collate_Off;
            this.pictureCopiesCollate.Location = new System.Drawing.Point(15, 48);
            this.pictureCopiesCollate.Name = "pictureCopiesCollate";
            this.pictureCopiesCollate.Size = new System.Drawing.Size(110, 60);
            this.pictureCopiesCollate.TabIndex = 5;
            this.pictureCopiesCollate.TabStop = false;
            // 
            // checkCopiesCollate
            // 
            this.checkCopiesCollate.Location = new System.Drawing.Point(140, 48);
            this.checkCopiesCollate.Name = "checkCopiesCollate";
            this.checkCopiesCollate.Size = new System.Drawing.Size(77, 20);
            this.checkCopiesCollate.TabIndex = 4;
            this.checkCopiesCollate.Text = "Collate";
            this.checkCopiesCollate.UseMnemonics = true;
            this.checkCopiesCollate.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.checkCopiesCollate.CheckedChanged += new System.EventHandler(this.checkCopiesCollate_CheckedChanged);
            // 
            // numericCopies
            // 
            this.numericCopies.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.numericCopies.Location = new System.Drawing.Point(140, 22);
            this.numericCopies.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.numericCopies.MaxValue = 99;
            this.numericCopies.MinValue = 1;
            this.numericCopies.Name = "numericCopies";
            this.numericCopies.PromptChar = ' ';
            this.numericCopies.Size = new System.Drawing.Size(77, 21);
            this.numericCopies.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.numericCopies.TabIndex = 1;
            this.numericCopies.Value = 1;
            this.numericCopies.ValueChanged += new System.EventHandler(this.numericCopies_ValueChanged);
            // 
            // labelCopies
            // 
            appearance10.TextVAlignAsString = "Middle";
            this.labelCopies.Appearance = appearance10;
            this.labelCopies.Location = new System.Drawing.Point(15, 22);
            this.labelCopies.Name = "labelCopies";
            this.labelCopies.Size = new System.Drawing.Size(132, 21);
            this.labelCopies.TabIndex = 0;
            this.labelCopies.Text = "Number of copies:";
            // 
            // groupBoxPageRange
            // 
            this.groupBoxPageRange.Controls.Add(this.numericPageTo);
            this.groupBoxPageRange.Controls.Add(this.numericPageFrom);
            this.groupBoxPageRange.Controls.Add(this.labelPageTo);
            this.groupBoxPageRange.Controls.Add(this.labelPageFrom);
            this.groupBoxPageRange.Controls.Add(this.optionSetPageRange);
            this.groupBoxPageRange.Location = new System.Drawing.Point(12, 154);
            this.groupBoxPageRange.Name = "groupBoxPageRange";
            this.groupBoxPageRange.Size = new System.Drawing.Size(281, 122);
            this.groupBoxPageRange.TabIndex = 1;
            this.groupBoxPageRange.Text = "Page Range";
            // 
            // numericPageTo
            // 
            this.numericPageTo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.numericPageTo.Location = new System.Drawing.Point(234, 66);
            this.numericPageTo.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.numericPageTo.MinValue = 0;
            this.numericPageTo.Name = "numericPageTo";
            this.numericPageTo.PromptChar = ' ';
            this.numericPageTo.Size = new System.Drawing.Size(36, 21);
            this.numericPageTo.TabIndex = 4;
            this.numericPageTo.Validating += new System.ComponentModel.CancelEventHandler(this.numericPageTo_Validating);
            // 
            // numericPageFrom
            // 
            this.numericPageFrom.Location = new System.Drawing.Point(141, 66);
            this.numericPageFrom.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.numericPageFrom.MinValue = 0;
            this.numericPageFrom.Name = "numericPageFrom";
            this.numericPageFrom.PromptChar = ' ';
            this.numericPageFrom.Size = new System.Drawing.Size(36, 21);
            this.numericPageFrom.TabIndex = 2;
            this.numericPageFrom.Validating += new System.ComponentModel.CancelEventHandler(this.numericPageFrom_Validating);
            // 
            // labelPageTo
            // 
            appearance11.TextHAlignAsString = "Right";
            appearance11.TextVAlignAsString = "Middle";
            this.labelPageTo.Appearance = appearance11;
            this.labelPageTo.Location = new System.Drawing.Point(183, 66);
            this.labelPageTo.Name = "labelPageTo";
            this.labelPageTo.Size = new System.Drawing.Size(45, 21);
            this.labelPageTo.TabIndex = 3;
            this.labelPageTo.Text = "To";
            this.labelPageTo.WrapText = false;
            // 
            // labelPageFrom
            // 
            appearance12.TextHAlignAsString = "Right";
            appearance12.TextVAlignAsString = "Middle";
            this.labelPageFrom.Appearance = appearance12;
            this.labelPageFrom.Location = new System.Drawing.Point(90, 66);
            this.labelPageFrom.Name = "labelPageFrom";
            this.labelPageFrom.Size = new System.Drawing.Size(45, 21);
            this.labelPageFrom.TabIndex = 1;
            this.labelPageFrom.Text = "From";
            this.labelPageFrom.WrapText = false;
            // 
            // optionSetPageRange
            // 
            this.optionSetPageRange.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.optionSetPageRange.CheckedIndex = 0;
            valueListItem3.DataValue = "All";
            valueListItem3.DisplayText = "All";
            valueListItem4.DataValue = "Pages";
            valueListItem4.DisplayText = "Pages";
            this.optionSetPageRange.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4});
            this.optionSetPageRange.ItemSpacingVertical = 18;
            this.optionSetPageRange.Location = new System.Drawing.Point(14, 28);
            this.optionSetPageRange.Name = "optionSetPageRange";
            this.optionSetPageRange.Size = new System.Drawing.Size(70, 64);
            this.optionSetPageRange.TabIndex = 0;
            this.optionSetPageRange.Text = "All";
            this.optionSetPageRange.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.optionSetPageRange.ValueChanged += new System.EventHandler(this.optionSetPageRange_ValueChanged);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(439, 394);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(90, 23);
            this.buttonCancel.TabIndex = 6;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.buttonCancel.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(343, 394);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(90, 23);
            this.buttonOK.TabIndex = 5;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.buttonOK.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // groupBoxOrientation
            // 
            this.groupBoxOrientation.Controls.Add(this.pictureOrientation);
            this.groupBoxOrientation.Controls.Add(this.optionSetLandscape);
            this.groupBoxOrientation.Location = new System.Drawing.Point(299, 284);
            this.groupBoxOrientation.Name = "groupBoxOrientation";
            this.groupBoxOrientation.Size = new System.Drawing.Size(230, 96);
            this.groupBoxOrientation.TabIndex = 4;
            this.groupBoxOrientation.Text = "Orientation";
            // 
            // pictureOrientation
            // 
            this.pictureOrientation.Image = global::Protractor.Client.ReportManager.Properties.Resources.Print_Portrait_32;
            this.pictureOrientation.Location = new System.Drawing.Point(15, 35);
            this.pictureOrientation.Name = "pictureOrientation";
            this.pictureOrientation.Size = new System.Drawing.Size(40, 40);
            this.pictureOrientation.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureOrientation.TabIndex = 3;
            this.pictureOrientation.TabStop = false;
            // 
            // optionSetLandscape
            // 
            this.optionSetLandscape.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.optionSetLandscape.CheckedIndex = 0;
            valueListItem5.DataValue = false;
            valueListItem5.DisplayText = "Portrait";
            valueListItem6.DataValue = true;
            valueListItem6.DisplayText = "Landscape";
            this.optionSetLandscape.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem5,
            valueListItem6});
            this.optionSetLandscape.ItemSpacingVertical = 18;
            this.optionSetLandscape.Location = new System.Drawing.Point(66, 24);
            this.optionSetLandscape.Name = "optionSetLandscape";
            this.optionSetLandscape.Size = new System.Drawing.Size(110, 64);
            this.optionSetLandscape.TabIndex = 1;
            this.optionSetLandscape.Text = "Portrait";
            this.optionSetLandscape.ValueChanged += new System.EventHandler(this.optionSetOrientation_ValueChanged);
            // 
            // PrintSettingsForm
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(541, 429);
            this.Controls.Add(this.groupBoxOrientation);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.groupBoxPageScaling);
            this.Controls.Add(this.groupBoxCopies);
            this.Controls.Add(this.groupBoxPageRange);
            this.Controls.Add(this.groupBoxPrinterNameList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PrintSettingsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Print...";
            this.Load += new System.EventHandler(this.ReportPrintDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxPrinterNameList)).EndInit();
            this.groupBoxPrinterNameList.ResumeLayout(false);
            this.groupBoxPrinterNameList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboPrinters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxPageScaling)).EndInit();
            this.groupBoxPageScaling.ResumeLayout(false);
            this.groupBoxPageScaling.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericFitTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optionSetPageScaling)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).EndInit();
            this.groupBoxCopies.ResumeLayout(false);
            this.groupBoxCopies.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureCopiesCollate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericCopies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxPageRange)).EndInit();
            this.groupBoxPageRange.ResumeLayout(false);
            this.groupBoxPageRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericPageTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPageFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optionSetPageRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxOrientation)).EndInit();
            this.groupBoxOrientation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureOrientation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optionSetLandscape)).EndInit();
            this.ResumeLayout(false);

        }

        private UltraGroupBox groupBoxPrinterNameList;
        private UltraButton buttonPageSetup;
        private UltraLabel labelPrinters;
        /// <summary>
        /// Each item holds a Printer in DataValue and that printer's PrinterConfiguration, possibly
        /// null, in Tag.
        /// </summary>
        private UltraComboEditor comboPrinters;
        private UltraLabel labelPrinterStatus;
        private UltraLabel labelPrinterPortText;
        private UltraLabel labelPrinterStatusText;
        private UltraLabel labelPrinterPort;
        private UltraLabel labelPrinterDriver;
        private UltraLabel labelPrinterDriverText;
        private UltraButton buttonProperties;
        private UltraGroupBox groupBoxPageScaling;
        private UltraLabel labelPagesWide;
        private UltraNumericEditor numericFitTo;
        private UltraOptionSet optionSetPageScaling;
        private UltraGroupBox groupBoxCopies;
        private UltraCheckEditor checkCopiesCollate;
        private UltraNumericEditor numericCopies;
        private UltraLabel labelCopies;
        private UltraGroupBox groupBoxPageRange;
        private UltraNumericEditor numericPageTo;
        private UltraNumericEditor numericPageFrom;
        private UltraLabel labelPageTo;
        private UltraLabel labelPageFrom;
        private UltraOptionSet optionSetPageRange;
        private UltraButton buttonCancel;
        private UltraButton buttonOK;
        private UltraGroupBox groupBoxOrientation;
        /// <summary>
        /// Its Value is the bool DataValue of the selected item and is cast directly to bool by the
        /// orientation code.
        /// </summary>
        private UltraOptionSet optionSetLandscape;
        private PictureBox pictureCopiesCollate;
        private PictureBox pictureOrientation;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion
    }
}
