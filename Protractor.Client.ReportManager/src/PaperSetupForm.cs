/*
 * Shows a paper setup dialog that edits a PrinterConfiguration supplied by the caller: paper
 * source and size, blank paper versus preprinted form, margins in inches, and header and footer
 * content. On load, InitializeUI hides the groups whose flags are clear in EnabledAreas. For a
 * named printer it fills the source combo, and that selection cascades through the size combo into
 * a cloned working copy of the paper settings held in printerPaperSettings. For an internal
 * printer it reads the configuration's default source instead. Margin editors are clamped to
 * printableArea and saved into the working copy on leave. Header and footer edits go straight into
 * the configuration's objects, while paper changes reach the configuration only through
 * ApplyChanges when OK is clicked.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Protractor.Common.Toolkit;
using Protractor.Common.Toolkit.Collection;
using Protractor.Common.Toolkit.Management;
using Protractor.Common.Toolkit.Windows;
using UserInterface=Protractor.Client.ReportManager.i18n.UserInterface;

#endregion

namespace Protractor.Client.ReportManager
{
  public class PaperSetupForm : Form
  {
    /// <summary>
    /// Marked as flags so areas can be combined with bitwise OR; InitializeUI tests each bit
    /// separately to decide which groups stay visible.
    /// </summary>
    [Flags()]
    public enum PaperSetupArea
    {
      None = 0x0,
      PaperSource = 0x1,
      PaperSelection = 0x2,
      PaperMargins = 0x4,
      HeaderFooter = 0x8,
      /// <summary>
      /// 0xf sets all four area bits (1 + 2 + 4 + 8).
      /// </summary>
      All = 0xf,
      /// <summary>
      /// 0xE is PaperSelection | PaperMargins | HeaderFooter (2 + 4 + 8), so it leaves out only
      /// PaperSource.
      /// </summary>
      PrinterSetup = 0xE
    }

    #region Member Variables

    /// <summary>
    /// Configuration supplied by the caller. Its Header, Footer and PaperSources are read during
    /// Load, and the header/footer handlers and ApplyChanges write to them.
    /// </summary>
    PrinterConfiguration printerConfiguration;
    /// <summary>
    /// If never set, this stays None (0), so every bit test in InitializeUI fails and all four
    /// groups are hidden.
    /// </summary>
    PaperSetupArea enabledAreas;
    /// <summary>
    /// Chooses between the path that looks up a named printer and the path that uses the
    /// configuration's default paper source with no printer.
    /// </summary>
    bool internalPrinter;

    /// <summary>
    /// Resolved from the configuration name only when the printer is not internal. Otherwise it
    /// stays null, which makes the paper source and paper size handlers return early.
    /// </summary>
    Printer printer;
    /// <summary>
    /// Working copy cloned from the selected or default paper source. Margin and selection edits
    /// land here, and ApplyChanges copies its collection and default back to the selected source.
    /// </summary>
    PrinterPaperSettings printerPaperSettings;
    /// <summary>
    /// Bounds for margin clamping, in hundredths of an inch. Set from PageSettings when a paper
    /// size is chosen, or to 0,0,1000,1000 for an internal printer.
    /// </summary>
    RectangleF printableArea;
    
    /// <summary>
    /// The parameterless Margins constructor gives 100 (one inch) on each side. It is replaced by
    /// the chosen paper size's margins and used when CreatePaperSettings has to build new settings.
    /// </summary>
    Margins defaultMargins = new Margins();

    /// <summary>
    /// True while code itself changes the header or footer type combos, so their ValueChanged
    /// handlers do not write that programmatic selection back into a PrinterHeaderFooter.
    /// </summary>
    bool initializingHeaderFooterValue;

    private System.ComponentModel.IContainer components;
    private Infragistics.Win.UltraWinEditors.UltraComboEditor comboFooterLocation;
    private Infragistics.Win.UltraWinEditors.UltraComboEditor comboFooter;
    private Infragistics.Win.UltraWinEditors.UltraComboEditor comboHeader;
    private Infragistics.Win.Misc.UltraGroupBox groupPaperSource;
    private Infragistics.Win.Misc.UltraLabel labelPaperSource;
    private Infragistics.Win.UltraWinEditors.UltraComboEditor comboPaperSource;
    private Infragistics.Win.Misc.UltraLabel labelPaperSize;
    private Infragistics.Win.UltraWinEditors.UltraComboEditor comboPaperSize;
    private Infragistics.Win.UltraWinEditors.UltraComboEditor comboHeaderLocation;
    private Infragistics.Win.Misc.UltraLabel lableFooter;
    private Infragistics.Win.Misc.UltraLabel labelHeader;
    private Infragistics.Win.Misc.UltraGroupBox groupHeaderFooter;
    private Infragistics.Win.Misc.UltraButton buttonOK;
    private Infragistics.Win.Misc.UltraButton buttonCancel;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
    private Infragistics.Win.Misc.UltraGroupBox groupMargins;
    private Infragistics.Win.Misc.UltraLabel labelMarginsLeft;
    private Infragistics.Win.UltraWinEditors.UltraNumericEditor numericMarginLeft;
    private Infragistics.Win.Misc.UltraLabel labelMarginsBottom;
    private Infragistics.Win.UltraWinEditors.UltraNumericEditor numericMarginBottom;
    private Infragistics.Win.UltraWinEditors.UltraNumericEditor numericMarginRight;
    private Infragistics.Win.Misc.UltraLabel labelMarginsRight;
    private Infragistics.Win.Misc.UltraLabel labelMarginsTop;
    private Infragistics.Win.UltraWinEditors.UltraNumericEditor numericMarginTop;
    private Infragistics.Win.UltraWinEditors.UltraOptionSet optionSetPaperSelection;
    private Infragistics.Win.Misc.UltraGroupBox groupPaperSelection;
    #endregion

    #region Constructor
    public PaperSetupForm()
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
      // Runs after InitializeComponent so the controls it processes already exist.
      Protractor.Client.ReportManager.i18n.i18nHelper.i18nForm(this);
    }
    #endregion

    #region Properties

    /// <summary>
    /// Gets or sets the printer configuration containing the settings to use.
    /// </summary>
    public PrinterConfiguration PrinterConfiguration
    {
      // Must be assigned before the form loads, because InitializeUI and InitializeHeaderFooterUI
      // dereference it.
      get { return this.printerConfiguration; }
      set { this.printerConfiguration = value; }
    }

    /// <summary>
    /// Gets or sets which areas on the dialog are enabled.
    /// </summary>
    public PaperSetupArea EnabledAreas
    {
      get { return this.enabledAreas; }
      // Read only during Load, so changing it afterwards does not lay out the dialog again.
      set { this.enabledAreas = value; }
    }

    /// <summary>
    /// Gets or sets whether the printer is internal or not.
    /// </summary>
    public bool InternalPrinter
    {
      get { return this.internalPrinter; }
      // Read both in InitializeUI and in ApplyChanges, whose two branches expect the state that
      // the matching InitializeUI branch prepared.
      set { this.internalPrinter = value; }
    }
    #endregion

    #region Event Handlers

    /// <summary>
    /// Paper layout and data are built before the header/footer combos. Both run under a wait
    /// cursor that the using block restores when it is disposed.
    /// </summary>
    private void ReportPaperSetupDialog_Load(object sender, EventArgs e)
    {
      using (new WaitCursor())
      {
        this.InitializeUI();

        this.InitializeHeaderFooterUI();
      }
    }

    /// <summary>
    /// Runs when a source is selected, including the selection made by BuildPaperSources. It makes
    /// sure the item carries a PrinterPaperSource, then rebuilds the size list for that source.
    /// </summary>
    private void comboPaperSource_ValueChanged(object sender, EventArgs e)
    {
      // Internal printers never resolve a printer, so nothing cascades from here for them.
      if (this.printer == null)
        return;

      ValueListItem valueListItem = this.comboPaperSource.SelectedItem;

      if (valueListItem == null)
        return;

      // Get the value associated with the selection.
      PaperSource paperSource = valueListItem.DataValue as PaperSource;
      if (paperSource == null)
        return;

      // Get and/or create the printer paper source.
      PrinterPaperSource printerPaperSource = valueListItem.Tag as PrinterPaperSource;
      // Tag is null for sources the configuration has no entry for. The created object is cached
      // on the item so that later selections of the same source reuse it. CreatePaperSource can
      // return null, which leaves Tag null.
      if (printerPaperSource == null)
      {
        printerPaperSource = this.CreatePaperSource(paperSource);

        valueListItem.Tag = printerPaperSource;
      }

      // Build the printer paper sizes
      this.BuildPaperSizes(this.printer, printerPaperSource);
    }

    /// <summary>
    /// Recomputes the printable area and default margins for the selected size. It then reloads the
    /// working settings from the selected source and shows that source's default setting.
    /// </summary>
    private void comboPaperSize_ValueChanged(object sender, EventArgs e)
    {
      if (this.printer == null)
        return;

      // Get the selected item from the combo editor
      ValueListItem valueListItem = this.comboPaperSource.SelectedItem;

      if (valueListItem == null)
        return;

      // Get the value of the selected item. It should be the printer paper source.
      PrinterPaperSource printerPaperSource = valueListItem.Tag as PrinterPaperSource;
      if (printerPaperSource == null)
        return;

      // Get the selected item from the combo editor.
      valueListItem = this.comboPaperSize.SelectedItem;

      if (valueListItem == null)
        return;

      // Get the value of the selected item. It should be the paper size.
      PaperSize paperSize = valueListItem.DataValue as PaperSize;
      if (paperSize == null)
        return;

      // The PageSettings is built on a PrinterSettings named for this printer, so its
      // PrintableArea and Margins reflect that printer with the chosen paper size.
      PrinterSettings printerSettings = new PrinterSettings();
      printerSettings.PrinterName = this.printer.Name;
      
      PageSettings pageSettings = new PageSettings(printerSettings);
      pageSettings.PaperSize = paperSize;

      // Update the printable area
      this.printableArea = new RectangleF(pageSettings.PrintableArea.Location, pageSettings.PrintableArea.Size);

      // Update the default margins
      this.defaultMargins = (Margins)pageSettings.Margins.Clone();

      // Set the printer paper settings
      this.printerPaperSettings = (PrinterPaperSettings)printerPaperSource.PaperSettings.Clone();
 
      // The working copy was just cloned from the source, so reselecting a size replaces any
      // margin edits saved into the previous working copy with the source's stored values.
      PrinterPaperSetting printerPaperSetting = this.printerPaperSettings.DefaultPaperSetting;
      if (printerPaperSetting == null)
      {
        // Adds BlankPaper and PreprintedForm entries from defaultMargins, which were updated above
        // for this size, and makes BlankPaper the default so the retry below finds it.
        this.CreatePaperSettings(this.printerPaperSettings);

        // Get a new default paper setting
        printerPaperSetting = this.printerPaperSettings.DefaultPaperSetting;
        if (printerPaperSetting == null)
          return;
      }

      this.DisplayPaperSetting(printerPaperSetting);
    }

    /// <summary>
    /// Selecting Left, Center or Right shows that position's stored type in comboHeader, and the
    /// flag stops comboHeader_ValueChanged from writing it back. A type that is not in the list
    /// falls back to index 0, the blank entry.
    /// </summary>
    private void comboHeaderLocation_ValueChanged(object sender, EventArgs e)
    {
      PrinterHeaderFooter viewHeaderFooter = this.comboHeaderLocation.SelectedItem.DataValue as PrinterHeaderFooter;
      
      if (viewHeaderFooter == null)
        return;

      this.initializingHeaderFooterValue = true;

      if (this.comboHeader.Items.ValueList.FindByDataValue(viewHeaderFooter.Type) != null)
        this.comboHeader.SelectedItem = this.comboHeader.Items.ValueList.FindByDataValue(viewHeaderFooter.Type);
      else
        this.comboHeader.SelectedIndex = 0;

      
      this.initializingHeaderFooterValue = false;
    }

    /// <summary>
    /// Writes the chosen key (empty, Title, DateTime, PageNumber or Custom) into the
    /// PrinterHeaderFooter of the selected position.
    /// </summary>
    private void comboHeader_ValueChanged(object sender, EventArgs e)
    {
      if (this.comboHeaderLocation.SelectedItem == null)
        return;

      PrinterHeaderFooter viewHeaderFooter = this.comboHeaderLocation.SelectedItem.DataValue as PrinterHeaderFooter;
      
      if (viewHeaderFooter == null)
        return;
      
      if (this.comboHeader.SelectedItem == null)
        return;

      // Skips changes made by comboHeaderLocation_ValueChanged or InitializeHeaderFooterUI.
      if (this.initializingHeaderFooterValue == true)
        return;

      viewHeaderFooter.Type = this.comboHeader.SelectedItem.DataValue.ToString();
    }

    /// <summary>
    /// Runs each time the dropdown closes while Custom is selected, so picking Custom again lets
    /// the user edit the text even when the value itself did not change.
    /// </summary>
    private void comboHeader_AfterCloseUp(object sender, EventArgs e)
    {
      if (this.comboHeaderLocation.SelectedItem == null)
        return;

      PrinterHeaderFooter viewHeaderFooter = this.comboHeaderLocation.SelectedItem.DataValue as PrinterHeaderFooter;
      
      if (viewHeaderFooter == null)
        return;

      if (this.comboHeader.SelectedItem == null)
        return;

      // Compares the data value, not the localized display text.
      if (this.comboHeader.SelectedItem.DataValue.ToString() == "Custom")
        this.GetCustomHeaderFooterText(viewHeaderFooter);
    }

    /// <summary>
    /// Footer counterpart of comboHeaderLocation_ValueChanged, using the same flag and the same
    /// fallback to the blank entry.
    /// </summary>
    private void comboFooterLocation_ValueChanged(object sender, EventArgs e)
    {
      PrinterHeaderFooter viewHeaderFooter = this.comboFooterLocation.SelectedItem.DataValue as PrinterHeaderFooter;
      
      if (viewHeaderFooter == null)
        return;

      this.initializingHeaderFooterValue = true;

      if (this.comboFooter.Items.ValueList.FindByDataValue(viewHeaderFooter.Type) != null)
        this.comboFooter.SelectedItem = this.comboFooter.Items.ValueList.FindByDataValue(viewHeaderFooter.Type);
      else
        this.comboFooter.SelectedIndex = 0;
    
      this.initializingHeaderFooterValue = false;
    }

    /// <summary>
    /// Footer counterpart of comboHeader_ValueChanged; it writes the chosen key into the footer
    /// position selected in comboFooterLocation.
    /// </summary>
    private void comboFooter_ValueChanged(object sender, EventArgs e)
    {
      if (this.comboFooterLocation.SelectedItem == null)
        return;

      PrinterHeaderFooter viewHeaderFooter = this.comboFooterLocation.SelectedItem.DataValue as PrinterHeaderFooter;
      
      if (viewHeaderFooter == null)
        return;
      
      if (this.comboFooter.SelectedItem == null)
        return;

      if (this.initializingHeaderFooterValue == true)
        return;

      viewHeaderFooter.Type = this.comboFooter.SelectedItem.DataValue.ToString();
    }

    /// <summary>
    /// Footer counterpart of comboHeader_AfterCloseUp; it opens the custom text dialog for the
    /// selected footer position.
    /// </summary>
    private void comboFooter_AfterCloseUp(object sender, EventArgs e)
    {
      if (this.comboFooter.SelectedItem == null)
        return;

      PrinterHeaderFooter viewHeaderFooter = this.comboFooterLocation.SelectedItem.DataValue as PrinterHeaderFooter;
      
      if (viewHeaderFooter == null)
        return;

      if (this.comboFooter.SelectedItem == null)
        return;

      if (this.comboFooter.SelectedItem.DataValue.ToString() == "Custom")
        this.GetCustomHeaderFooterText(viewHeaderFooter);
    }

    /// <summary>
    /// Clamps all four editors, not only the sender, to printableArea. It never sets e.Cancel, so
    /// focus is never held in the editor.
    /// </summary>
    private void numericMargin_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      this.ValidateMargins();
    }

    /// <summary>
    /// Copies all four editor values into the working setting that matches the current radio
    /// choice.
    /// </summary>
    private void numericMargin_Leave(object sender, EventArgs e)
    {
      this.SavePaperSettings();
    }

    /// <summary>
    /// Switching between Blank Paper and Preprinted Form changes the working copy's default, then
    /// shows the margins stored for that choice.
    /// </summary>
    private void optionSetPaperSelection_ValueChanged(object sender, EventArgs e)
    {
      // Get the selected item from the combo editor
      ValueListItem valueListItem = this.comboPaperSource.SelectedItem;

      if (valueListItem == null)
        return;

      // Get the value of the selected item. It should be the printer paper source.
      if (!(valueListItem.Tag is PrinterPaperSource))
        return;

      // Set the default value
      this.printerPaperSettings.Default = this.optionSetPaperSelection.Value.ToString();

      // Get the default paper setting
      PrinterPaperSetting printerPaperSetting = this.printerPaperSettings.DefaultPaperSetting;

      // No paper setting found
      if (printerPaperSetting == null)
      {
        // CreatePaperSettings resets Default to BlankPaper. So if neither entry existed, choosing
        // PreprintedForm here ends up displaying the BlankPaper setting and selecting Blank Paper
        // again.
        this.CreatePaperSettings(this.printerPaperSettings);

        // Get the default paper setting
        printerPaperSetting = this.printerPaperSettings.DefaultPaperSetting;
        if (printerPaperSetting == null)
          return;
      }

      // Found an existing printer config, display the paper setting
      this.DisplayPaperSetting(printerPaperSetting);
    }

    /// <summary>
    /// Changes are written before DialogResult is set, because setting DialogResult on a modal form
    /// closes it.
    /// </summary>
    private void buttonOK_Click(object sender, EventArgs e)
    {
      // Apply the changes
      this.ApplyChanges();
      
      // Set the dialog results
      this.DialogResult = DialogResult.OK;
    }

    /// <summary>
    /// Only sets the result; nothing from the working copy is copied back.
    /// </summary>
    private void buttonCancel_Click(object sender, EventArgs e)
    {
      // Set the dialog results
      this.DialogResult = DialogResult.Cancel;
    }
    #endregion

    #region Methods

    /// <summary>
    /// Hides each group whose flag is clear and moves everything below it up by that group's height
    /// plus a 6-pixel gap, shrinking the form by the same amount. Example: without PaperSource, the
    /// 96-pixel group is removed, so the selection group moves from 110 to 8 and the form loses 102
    /// pixels. Paper data is then loaded according to the printer type.
    /// </summary>
    private void InitializeUI()
    {
      // The source
      if ((this.enabledAreas & PaperSetupArea.PaperSource) == 0)
      {
        this.comboPaperSource.Enabled = false;
        this.comboPaperSize.Enabled = false;

        this.groupPaperSource.Visible = false;

        // Move up
        this.groupPaperSelection.Top -= this.groupPaperSource.Height + 6;
        this.groupMargins.Top -= this.groupPaperSource.Height + 6;
        this.groupHeaderFooter.Top -= this.groupPaperSource.Height + 6;
        this.buttonOK.Top -= this.groupPaperSource.Height + 6;
        this.buttonCancel.Top -= this.groupPaperSource.Height + 6;

        this.Height -= this.groupPaperSource.Height + 6;
      }

      // The paper selection
      if ((this.enabledAreas & PaperSetupArea.PaperSelection) == 0)
      {
        this.optionSetPaperSelection.Enabled = false;

        this.groupPaperSelection.Visible = false;

        // Move up
        this.groupMargins.Top -= this.groupPaperSelection.Height + 6;
        this.groupHeaderFooter.Top -= this.groupPaperSelection.Height + 6;
        this.buttonOK.Top -= this.groupPaperSelection.Height + 6;
        this.buttonCancel.Top -= this.groupPaperSelection.Height + 6;

        this.Height -= this.groupPaperSelection.Height + 6;
      }

      // The margins
      if ((this.enabledAreas & PaperSetupArea.PaperMargins) == 0)
      {
        this.numericMarginLeft.Enabled = false;
        this.numericMarginRight.Enabled = false;
        this.numericMarginTop.Enabled = false;
        this.numericMarginBottom.Enabled = false;

        this.groupMargins.Visible = false;

        // Move up
        this.groupHeaderFooter.Top -= this.groupMargins.Height + 6;
        this.buttonOK.Top -= this.groupMargins.Height + 6;
        this.buttonCancel.Top -= this.groupMargins.Height + 6;

        this.Height -= this.groupMargins.Height + 6;
      }

      // The header/footer
      if ((this.enabledAreas & PaperSetupArea.HeaderFooter) == 0)
      {
        this.comboHeaderLocation.Enabled = false;
        this.comboHeader.Enabled = false;
        this.comboFooterLocation.Enabled = false;
        this.comboFooter.Enabled = false;

        this.groupHeaderFooter.Visible = false;

        // Move up
        this.buttonOK.Top -= this.groupHeaderFooter.Height + 6;
        this.buttonCancel.Top -= this.groupHeaderFooter.Height + 6;

        this.Height -= this.groupHeaderFooter.Height + 6;
      }

      // Named printer: it is looked up by configuration name. If none is found, the paper combos
      // stay empty and no margins are displayed.
      if (this.internalPrinter == false)
      {
        // Get the printer
        this.printer = Singleton<PrinterManagement>.Instance[this.printerConfiguration.Name];
        if (this.printer == null)
          return;

        // Build the printer sources
        this.BuildPaperSources(this.printer, this.printerConfiguration.PaperSources);
      }
      else
      {
        // Clear the combos
        this.comboPaperSource.Clear();
        // Internal printers have no sources or sizes to list, so both combos are emptied and
        // disabled.
        this.comboPaperSource.Enabled = false;
        this.comboPaperSize.Clear();
        this.comboPaperSize.Enabled = false;

        // Remove the preprinted form selection (it can't be used internally!)
        this.optionSetPaperSelection.Items.Remove(1);

        // Set the printable area
        this.printableArea = new RectangleF(0, 0, 1000, 1000);

        // With printableArea at 1000 hundredths, ValidateMargins clamps every margin to 0 through
        // 10 inches. Items.Remove(1) above drops the second option, Preprinted Form. The default
        // source's settings are cloned and shown.
        PrinterPaperSource internalPrinterPaperSource = this.printerConfiguration.PaperSources.DefaultPaperSource;
        if (internalPrinterPaperSource == null)
          return;

        this.printerPaperSettings = (PrinterPaperSettings)internalPrinterPaperSource.PaperSettings.Clone();

        PrinterPaperSetting printerPaperSetting = this.printerPaperSettings.DefaultPaperSetting;
        if (printerPaperSetting == null)
          return;

        this.DisplayPaperSetting(printerPaperSetting);
      }
    }

    /// <summary>
    /// Fills the type combos with fixed keys, and fills the location combos with items whose data
    /// values are the configuration's Header or Footer Left, Center and Right objects. The flag is
    /// raised while the lists are built and cleared at the end.
    /// </summary>
    private void InitializeHeaderFooterUI()
    {
      
      this.initializingHeaderFooterValue = true;
      
      // The header combo
      this.comboHeader.Items.Clear();

      this.comboHeader.Items.Add(string.Empty, UserInterface.Header_Footer_Blank);
      this.comboHeader.Items.Add("Title", UserInterface.Header_Footer_Report_Name);
      this.comboHeader.Items.Add("DateTime", UserInterface.Header_Footer_Date_Time);
      this.comboHeader.Items.Add("PageNumber", UserInterface.Header_Footer_Page_Number);
      this.comboHeader.Items.Add("Custom", UserInterface.Header_Footer_Custom);

      this.comboHeader.SelectedIndex = 0;

      // The header location combo
      this.comboHeaderLocation.Items.Clear();

      // Location items hold the PrinterHeaderFooter objects themselves, so edits made through them
      // change the configuration directly.
      this.comboHeaderLocation.Items.Add(this.printerConfiguration.Header.Left, UserInterface.Left);
      this.comboHeaderLocation.Items.Add(this.printerConfiguration.Header.Center, UserInterface.Center);
      this.comboHeaderLocation.Items.Add(this.printerConfiguration.Header.Right, UserInterface.Right);

      this.comboHeaderLocation.SelectedIndex = 0;

      // The footer combo
      this.comboFooter.Items.Clear();

      this.comboFooter.Items.Add(string.Empty, UserInterface.Header_Footer_Blank);
      this.comboFooter.Items.Add("Title", UserInterface.Header_Footer_Report_Name);
      this.comboFooter.Items.Add("DateTime", UserInterface.Header_Footer_Date_Time);
      this.comboFooter.Items.Add("PageNumber", UserInterface.Header_Footer_Page_Number);
      this.comboFooter.Items.Add("Custom", UserInterface.Header_Footer_Custom);

      this.comboFooter.SelectedIndex = 0;

      // The footer location combo
      this.comboFooterLocation.Items.Clear();

      this.comboFooterLocation.Items.Add(this.printerConfiguration.Footer.Left, UserInterface.Left);
      this.comboFooterLocation.Items.Add(this.printerConfiguration.Footer.Center, UserInterface.Center);
      this.comboFooterLocation.Items.Add(this.printerConfiguration.Footer.Right, UserInterface.Right);

      this.comboFooterLocation.SelectedIndex = 0;

      this.comboHeaderLocation.SelectedIndex = 0;
      this.comboHeaderLocation.SelectedIndex = 0;

      this.initializingHeaderFooterValue = false;
    }

    /// <summary>
    /// Lists the printer's sources and tags each one with the configuration's saved entry, keyed by
    /// RawKind as text. The source matching the saved Default is selected even if it comes later.
    /// Otherwise the first source whose RawKind equals the printer's default paper size RawKind is
    /// selected, and otherwise the first item.
    /// </summary>
    private void BuildPaperSources(Printer printer, PrinterPaperSources printerPaperSources)
    {
      using (new WaitCursor(this))
      {
        // A null collection is replaced by an empty one so the loop can index it and compare
        // against its Default.
        if (printerPaperSources == null)
          printerPaperSources = new PrinterPaperSources();

        this.comboPaperSource.Items.Clear();

        ValueListItem defaultValueListItem = null;

        foreach (PaperSource paperSource in printer.PaperSources)
        {
          ValueListItem valueListItem = new ValueListItem(paperSource, paperSource.SourceName);

          valueListItem.Tag = printerPaperSources[paperSource.RawKind.ToString()];

          this.comboPaperSource.Items.Add(valueListItem);

          if ((paperSource.RawKind.ToString() == printerPaperSources.Default) ||
            ((defaultValueListItem == null) && (paperSource.RawKind == printer.DefaultPaperSize.RawKind)))
            defaultValueListItem = valueListItem;
        }

        // Changing the selection is what drives comboPaperSource_ValueChanged, which builds the
        // size list.
        if (defaultValueListItem != null)
          this.comboPaperSource.SelectedItem = defaultValueListItem;
        else
        {
          // Select the first element
          if (this.comboPaperSource.Items.Count > 0)
            this.comboPaperSource.SelectedIndex = 0;
        }
      }
    }

    /// <summary>
    /// Uses the same selection rule as BuildPaperSources: the size matching the source's saved
    /// PaperSize key wins, then the printer's default size, then the first item. The selection
    /// drives comboPaperSize_ValueChanged.
    /// </summary>
    private void BuildPaperSizes(Printer printer, PrinterPaperSource printerPaperSource)
    {
      using (new WaitCursor(this))
      {
        if (printerPaperSource == null)
          printerPaperSource = new PrinterPaperSource();

        this.comboPaperSize.Items.Clear();

        ValueListItem defaultValueListItem = null;

        foreach (PaperSize paperSize in printer.PaperSizes)
        {
          ValueListItem valueListItem = new ValueListItem(paperSize, paperSize.PaperName);

          this.comboPaperSize.Items.Add(valueListItem);

          if ((paperSize.RawKind.ToString() == printerPaperSource.PaperSize) ||
            ((defaultValueListItem == null) && (paperSize.RawKind == printer.DefaultPaperSize.RawKind)))
            defaultValueListItem = valueListItem;
        }

        if (defaultValueListItem != null)
          this.comboPaperSize.SelectedItem = defaultValueListItem;
        else
        {
          // Select the first element
          if (this.comboPaperSize.Items.Count > 0)
            this.comboPaperSize.SelectedIndex = 0;
        }
      }
    }

    /// <summary>
    /// Gets the existing printer paper source for the specified paper source, or creates a new one.
    /// </summary>
    private PrinterPaperSource CreatePaperSource(PaperSource paperSource)
    {
      if (this.printerConfiguration == null)
        return null;

      if (this.printer == null)
        return null;

      // Get an existing printer paper source
      PrinterPaperSource printerPaperSource = this.printerConfiguration.PaperSources[paperSource.RawKind.ToString()];
      if (printerPaperSource != null)
        return printerPaperSource;

      // Create a new paper source
      printerPaperSource = new PrinterPaperSource();
      // Keys are RawKind rendered as text, which matches the lookups in BuildPaperSources and
      // ApplyChanges.
      printerPaperSource.PaperSource = paperSource.RawKind.ToString();
      // A new source starts with the printer's default paper size, in portrait.
      printerPaperSource.PaperSize = this.printer.DefaultPaperSize.RawKind.ToString();
      printerPaperSource.Landscape = false;

      // The new source is not added to the configuration here; ApplyChanges adds it if OK is
      // pressed while this source is selected.
      return printerPaperSource;
    }

    /// <summary>
    /// Makes sure both BlankPaper and PreprintedForm entries exist. Missing ones are created from
    /// defaultMargins, converted from hundredths of an inch to inches (100 becomes 1.0). Default is
    /// always reset to BlankPaper.
    /// </summary>
    private void CreatePaperSettings(PrinterPaperSettings printerPaperSettings)
    {
      PrinterPaperSetting printerPaperSetting = null;

      // Get the blank paper setting
      printerPaperSetting = printerPaperSettings["BlankPaper"];

      // No blank paper setting
      if (printerPaperSetting == null)
      {
        // Create a new printer paper setting
        printerPaperSetting = new PrinterPaperSetting();
        printerPaperSetting.Value = "BlankPaper";
        printerPaperSetting.MarginLeft = this.defaultMargins.Left / 100f;
        printerPaperSetting.MarginRight = this.defaultMargins.Right / 100f;
        printerPaperSetting.MarginTop = this.defaultMargins.Top / 100f;
        printerPaperSetting.MarginBottom = this.defaultMargins.Bottom / 100f;

        // Add it to the paper settings
        printerPaperSettings.PaperSettingCollection.Add(printerPaperSetting);
      }

      // Get the preprinted form setting
      printerPaperSetting = printerPaperSettings["PreprintedForm"];

      // No preprinted form paper setting
      if (printerPaperSetting == null)
      {
        // Create a new printer paper setting
        printerPaperSetting = new PrinterPaperSetting();
        printerPaperSetting.Value = "PreprintedForm";
        printerPaperSetting.MarginLeft = this.defaultMargins.Left / 100f;
        printerPaperSetting.MarginRight = this.defaultMargins.Right / 100f;
        printerPaperSetting.MarginTop = this.defaultMargins.Top / 100f;
        printerPaperSetting.MarginBottom = this.defaultMargins.Bottom / 100f;

        // Add it to the paper settings
        printerPaperSettings.PaperSettingCollection.Add(printerPaperSetting);
      }

      // Set the default
      printerPaperSettings.Default = "BlankPaper";
    }

    /// <summary>
    /// Writes the editor values into the working setting keyed by the radio value. If that key is
    /// missing, nothing is saved.
    /// </summary>
    private void SavePaperSettings()
    {
      // Get the selected radio value
      string s = this.optionSetPaperSelection.Value.ToString();

      // Get the printer paper setting
      PrinterPaperSetting printerPaperSetting = this.printerPaperSettings[s];

      // No paper setting found
      if (printerPaperSetting == null)
        return;

      // Found an existing paper setting, save
      
      printerPaperSetting.MarginLeft = (double)this.numericMarginLeft.Value;
      printerPaperSetting.MarginRight = (double)this.numericMarginRight.Value;
      printerPaperSetting.MarginTop = (double)this.numericMarginTop.Value;
      printerPaperSetting.MarginBottom = (double)this.numericMarginBottom.Value;
    }

    /// <summary>
    /// Any value other than PreprintedForm selects Blank Paper. The margins are clamped after being
    /// shown, so stored values outside the printable area are corrected on display.
    /// </summary>
    private void DisplayPaperSetting(PrinterPaperSetting printerPaperSetting)
    {
       // Set the radio button value

      if (printerPaperSetting.Value == "PreprintedForm")
        this.optionSetPaperSelection.Value = "PreprintedForm";
      else
        this.optionSetPaperSelection.Value = "BlankPaper";

      // Set the margins
      this.numericMarginLeft.Value = printerPaperSetting.MarginLeft;
      this.numericMarginRight.Value = printerPaperSetting.MarginRight;
      this.numericMarginTop.Value = printerPaperSetting.MarginTop;
      this.numericMarginBottom.Value = printerPaperSetting.MarginBottom;

      this.ValidateMargins();
    }

    /// <summary>
    /// Left and right margins share the range between the printable area's left and right edges;
    /// top and bottom share the range between its top and bottom edges.
    /// </summary>
    private void ValidateMargins()
    {
      this.ValidateMarginValue(this.numericMarginLeft, this.printableArea.Left, this.printableArea.Right);
      this.ValidateMarginValue(this.numericMarginRight, this.printableArea.Left, this.printableArea.Right);
      this.ValidateMarginValue(this.numericMarginTop, this.printableArea.Top, this.printableArea.Bottom);
      this.ValidateMarginValue(this.numericMarginBottom, this.printableArea.Top, this.printableArea.Bottom);
    }

    /// <summary>
    /// Bounds arrive in hundredths of an inch and are divided by 100 to compare with the inch
    /// values in the editor. Example: left 25 and right 825 give a range of 0.25 to 8.25, so 0.1
    /// becomes 0.25 and 9 becomes 8.25. The upper check runs last, so it wins if min exceeds max.
    /// </summary>
    private void ValidateMarginValue(UltraNumericEditor editor, double minMargins, double maxMargins)
    {
      if ((double)editor.Value < (minMargins / 100))
        editor.Value = (minMargins / 100);

      if ((double)editor.Value > (maxMargins / 100))
        editor.Value = (maxMargins / 100);
    }

    /// <summary>
    /// Opens the custom text dialog prefilled with the current text. Only OK updates Type and Text;
    /// any other result leaves both unchanged.
    /// </summary>
    private void GetCustomHeaderFooterText(PrinterHeaderFooter printerHeaderFooter)
    {
      using (CustomHeaderFooterForm customHeaderFooterDialog = new CustomHeaderFooterForm())
      {
        customHeaderFooterDialog.Input = printerHeaderFooter.Text;

        if (customHeaderFooterDialog.ShowDialog() != DialogResult.OK)
          return;

        printerHeaderFooter.Type = "Custom";
        printerHeaderFooter.Text = customHeaderFooterDialog.Input;
      }
    }
    
    /// <summary>
    /// Internal printer: the editor values go straight into the default setting of the
    /// configuration's default source, without using the working copy. Named printer: the selected
    /// source receives the working collection and default, is added to the configuration if its key
    /// is absent, and becomes the default source.
    /// </summary>
    private void ApplyChanges()
    {
      using (new WaitCursor(this))
      {
        if (this.internalPrinter == true)
        {
          PrinterPaperSource internalPrinterPaperSource = this.printerConfiguration.PaperSources.DefaultPaperSource;
          if (internalPrinterPaperSource == null)
            return;

          // Get the default paper setting
          PrinterPaperSetting printerPaperSetting = internalPrinterPaperSource.PaperSettings.DefaultPaperSetting;
          if (printerPaperSetting == null)
            return;

          // Set the paper setting values
          printerPaperSetting.MarginTop = System.Convert.ToDouble(this.numericMarginTop.Value);
          printerPaperSetting.MarginBottom = System.Convert.ToDouble(this.numericMarginBottom.Value);
          printerPaperSetting.MarginLeft = System.Convert.ToDouble(this.numericMarginLeft.Value);
          printerPaperSetting.MarginRight = System.Convert.ToDouble(this.numericMarginRight.Value);
        }
        else
        {
          // Get the selected item from the combo editor
          ValueListItem valueListItem = this.comboPaperSource.SelectedItem;

          if (valueListItem == null)
            return;

          // Get the value of the selected item. It should be the printer paper source.
          PrinterPaperSource printerPaperSource = valueListItem.Tag as PrinterPaperSource;
          if (printerPaperSource == null)
            return;

          // Set the printer paper settings
          printerPaperSource.PaperSettings.PaperSettingCollection = this.printerPaperSettings.PaperSettingCollection;
          printerPaperSource.PaperSettings.Default = this.printerPaperSettings.Default;

          // Add the paper source to the printer paper sources
          if (this.printerConfiguration.PaperSources[printerPaperSource.PaperSource] == null)
            this.printerConfiguration.PaperSources.PaperSourceCollection.Add(printerPaperSource);

          // Set the default printer paper source
          this.printerConfiguration.PaperSources.Default = printerPaperSource.PaperSource;
        }
      }
    }
    #endregion

    #region Dispose
    /// <summary>
    /// Disposes the designer container when called with disposing true, before the base form cleans
    /// up.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }
    #endregion

    #region Windows Form Designer generated code
    /// <summary>
    /// Group tops 8, 110, 172 and 274 leave 6-pixel gaps, matching the shifts in InitializeUI. The
    /// option set's data values BlankPaper and PreprintedForm are the keys used by
    /// CreatePaperSettings and SavePaperSettings.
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
      this.comboFooterLocation = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.comboFooter = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.comboHeader = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.groupPaperSource = new Infragistics.Win.Misc.UltraGroupBox();
      this.labelPaperSource = new Infragistics.Win.Misc.UltraLabel();
      this.comboPaperSource = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.labelPaperSize = new Infragistics.Win.Misc.UltraLabel();
      this.comboPaperSize = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.comboHeaderLocation = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.lableFooter = new Infragistics.Win.Misc.UltraLabel();
      this.labelHeader = new Infragistics.Win.Misc.UltraLabel();
      this.groupHeaderFooter = new Infragistics.Win.Misc.UltraGroupBox();
      this.buttonOK = new Infragistics.Win.Misc.UltraButton();
      this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
      this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.groupMargins = new Infragistics.Win.Misc.UltraGroupBox();
      this.labelMarginsBottom = new Infragistics.Win.Misc.UltraLabel();
      this.numericMarginBottom = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
      this.numericMarginRight = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
      this.labelMarginsRight = new Infragistics.Win.Misc.UltraLabel();
      this.labelMarginsTop = new Infragistics.Win.Misc.UltraLabel();
      this.numericMarginTop = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
      this.numericMarginLeft = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
      this.labelMarginsLeft = new Infragistics.Win.Misc.UltraLabel();
      this.optionSetPaperSelection = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
      this.groupPaperSelection = new Infragistics.Win.Misc.UltraGroupBox();
      ((System.ComponentModel.ISupportInitialize)(this.comboFooterLocation)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboFooter)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboHeader)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupPaperSource)).BeginInit();
      this.groupPaperSource.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.comboPaperSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboPaperSize)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboHeaderLocation)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupHeaderFooter)).BeginInit();
      this.groupHeaderFooter.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.groupMargins)).BeginInit();
      this.groupMargins.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numericMarginBottom)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericMarginRight)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericMarginTop)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericMarginLeft)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.optionSetPaperSelection)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupPaperSelection)).BeginInit();
      this.groupPaperSelection.SuspendLayout();
      this.SuspendLayout();
      // 
      // comboFooterLocation
      // 
      this.comboFooterLocation.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.comboFooterLocation.DropDownListWidth = -1;
      this.comboFooterLocation.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
      this.comboFooterLocation.Location = new System.Drawing.Point(146, 50);
      this.comboFooterLocation.Name = "comboFooterLocation";
      this.comboFooterLocation.Size = new System.Drawing.Size(81, 21);
      this.comboFooterLocation.SyncWithCurrencyManager = false;
      this.comboFooterLocation.TabIndex = 4;
      this.comboFooterLocation.ValueChanged += new System.EventHandler(this.comboFooterLocation_ValueChanged);
      // 
      // comboFooter
      // 
      this.comboFooter.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.comboFooter.DropDownListWidth = -1;
      this.comboFooter.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
      this.comboFooter.Location = new System.Drawing.Point(146, 76);
      this.comboFooter.Name = "comboFooter";
      this.comboFooter.Size = new System.Drawing.Size(99, 21);
      this.comboFooter.SyncWithCurrencyManager = false;
      this.comboFooter.TabIndex = 5;
      this.comboFooter.AfterCloseUp += new System.EventHandler(this.comboFooter_AfterCloseUp);
      this.comboFooter.ValueChanged += new System.EventHandler(this.comboFooter_ValueChanged);
      // 
      // comboHeader
      // 
      this.comboHeader.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.comboHeader.DropDownListWidth = -1;
      this.comboHeader.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
      this.comboHeader.Location = new System.Drawing.Point(15, 76);
      this.comboHeader.Name = "comboHeader";
      this.comboHeader.Size = new System.Drawing.Size(99, 21);
      this.comboHeader.SyncWithCurrencyManager = false;
      this.comboHeader.TabIndex = 2;
      this.comboHeader.AfterCloseUp += new System.EventHandler(this.comboHeader_AfterCloseUp);
      this.comboHeader.ValueChanged += new System.EventHandler(this.comboHeader_ValueChanged);
      // 
      // groupPaperSource
      // 
      this.groupPaperSource.Controls.Add(this.labelPaperSource);
      this.groupPaperSource.Controls.Add(this.comboPaperSource);
      this.groupPaperSource.Controls.Add(this.labelPaperSize);
      this.groupPaperSource.Controls.Add(this.comboPaperSize);
      this.groupPaperSource.Location = new System.Drawing.Point(14, 8);
      this.groupPaperSource.Name = "groupPaperSource";
      this.groupPaperSource.Size = new System.Drawing.Size(266, 96);
      this.groupPaperSource.TabIndex = 0;
      this.groupPaperSource.Text = "Paper";
      // 
      // labelPaperSource
      // 
      appearance1.TextHAlignAsString = "Left";
      appearance1.TextVAlignAsString = "Middle";
      this.labelPaperSource.Appearance = appearance1;
      this.labelPaperSource.Location = new System.Drawing.Point(17, 28);
      this.labelPaperSource.Name = "labelPaperSource";
      this.labelPaperSource.Size = new System.Drawing.Size(70, 20);
      this.labelPaperSource.TabIndex = 0;
      this.labelPaperSource.Text = "Source";
      // 
      // comboPaperSource
      // 
      this.comboPaperSource.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.comboPaperSource.DropDownListWidth = -1;
      this.comboPaperSource.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
      this.comboPaperSource.Location = new System.Drawing.Point(93, 27);
      this.comboPaperSource.Name = "comboPaperSource";
      this.comboPaperSource.Size = new System.Drawing.Size(159, 21);
      this.comboPaperSource.SyncWithCurrencyManager = false;
      this.comboPaperSource.TabIndex = 1;
      this.comboPaperSource.ValueChanged += new System.EventHandler(this.comboPaperSource_ValueChanged);
      // 
      // labelPaperSize
      // 
      appearance2.TextHAlignAsString = "Left";
      appearance2.TextVAlignAsString = "Middle";
      this.labelPaperSize.Appearance = appearance2;
      this.labelPaperSize.Location = new System.Drawing.Point(17, 62);
      this.labelPaperSize.Name = "labelPaperSize";
      this.labelPaperSize.Size = new System.Drawing.Size(70, 20);
      this.labelPaperSize.TabIndex = 2;
      this.labelPaperSize.Text = "Size";
      // 
      // comboPaperSize
      // 
      this.comboPaperSize.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.comboPaperSize.DropDownListWidth = -1;
      this.comboPaperSize.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
      this.comboPaperSize.Location = new System.Drawing.Point(93, 61);
      this.comboPaperSize.Name = "comboPaperSize";
      this.comboPaperSize.Size = new System.Drawing.Size(157, 21);
      this.comboPaperSize.SyncWithCurrencyManager = false;
      this.comboPaperSize.TabIndex = 3;
      this.comboPaperSize.ValueChanged += new System.EventHandler(this.comboPaperSize_ValueChanged);
      // 
      // comboHeaderLocation
      // 
      this.comboHeaderLocation.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.comboHeaderLocation.DropDownListWidth = -1;
      this.comboHeaderLocation.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
      this.comboHeaderLocation.Location = new System.Drawing.Point(15, 50);
      this.comboHeaderLocation.Name = "comboHeaderLocation";
      this.comboHeaderLocation.Size = new System.Drawing.Size(81, 21);
      this.comboHeaderLocation.SyncWithCurrencyManager = false;
      this.comboHeaderLocation.TabIndex = 1;
      this.comboHeaderLocation.ValueChanged += new System.EventHandler(this.comboHeaderLocation_ValueChanged);
      // 
      // lableFooter
      // 
      appearance3.TextHAlignAsString = "Left";
      appearance3.TextVAlignAsString = "Middle";
      this.lableFooter.Appearance = appearance3;
      this.lableFooter.Location = new System.Drawing.Point(146, 22);
      this.lableFooter.Name = "lableFooter";
      this.lableFooter.Size = new System.Drawing.Size(99, 21);
      this.lableFooter.TabIndex = 3;
      this.lableFooter.Text = "&Footer";
      // 
      // labelHeader
      // 
      appearance4.TextHAlignAsString = "Left";
      appearance4.TextVAlignAsString = "Middle";
      this.labelHeader.Appearance = appearance4;
      this.labelHeader.Location = new System.Drawing.Point(15, 22);
      this.labelHeader.Name = "labelHeader";
      this.labelHeader.Size = new System.Drawing.Size(99, 21);
      this.labelHeader.TabIndex = 0;
      this.labelHeader.Text = "&Header";
      // 
      // groupHeaderFooter
      // 
      this.groupHeaderFooter.Controls.Add(this.comboFooterLocation);
      this.groupHeaderFooter.Controls.Add(this.comboFooter);
      this.groupHeaderFooter.Controls.Add(this.comboHeader);
      this.groupHeaderFooter.Controls.Add(this.comboHeaderLocation);
      this.groupHeaderFooter.Controls.Add(this.lableFooter);
      this.groupHeaderFooter.Controls.Add(this.labelHeader);
      this.groupHeaderFooter.Location = new System.Drawing.Point(14, 274);
      this.groupHeaderFooter.Name = "groupHeaderFooter";
      this.groupHeaderFooter.Size = new System.Drawing.Size(266, 106);
      this.groupHeaderFooter.TabIndex = 3;
      this.groupHeaderFooter.Text = "Header And Footer";
      // 
      // buttonOK
      // 
      this.buttonOK.Location = new System.Drawing.Point(96, 388);
      this.buttonOK.Name = "buttonOK";
      this.buttonOK.Size = new System.Drawing.Size(90, 23);
      this.buttonOK.TabIndex = 4;
      this.buttonOK.Text = "Ok";
      this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
      // 
      // buttonCancel
      // 
      this.buttonCancel.Location = new System.Drawing.Point(192, 388);
      this.buttonCancel.Name = "buttonCancel";
      this.buttonCancel.Size = new System.Drawing.Size(90, 23);
      this.buttonCancel.TabIndex = 5;
      this.buttonCancel.Text = "Cancel";
      // 
      // ultraTabPageControl3
      // 
      this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
      this.ultraTabPageControl3.Name = "ultraTabPageControl3";
      this.ultraTabPageControl3.Size = new System.Drawing.Size(320, 337);
      // 
      // groupMargins
      // 
      this.groupMargins.Controls.Add(this.labelMarginsBottom);
      this.groupMargins.Controls.Add(this.numericMarginBottom);
      this.groupMargins.Controls.Add(this.numericMarginRight);
      this.groupMargins.Controls.Add(this.labelMarginsRight);
      this.groupMargins.Controls.Add(this.labelMarginsTop);
      this.groupMargins.Controls.Add(this.numericMarginTop);
      this.groupMargins.Controls.Add(this.numericMarginLeft);
      this.groupMargins.Controls.Add(this.labelMarginsLeft);
      this.groupMargins.Location = new System.Drawing.Point(14, 172);
      this.groupMargins.Name = "groupMargins";
      this.groupMargins.Size = new System.Drawing.Size(266, 96);
      this.groupMargins.TabIndex = 2;
      this.groupMargins.Text = "Margins (Inches)";
      // 
      // labelMarginsBottom
      // 
      appearance5.TextHAlignAsString = "Left";
      appearance5.TextVAlignAsString = "Middle";
      this.labelMarginsBottom.Appearance = appearance5;
      this.labelMarginsBottom.Location = new System.Drawing.Point(146, 64);
      this.labelMarginsBottom.Name = "labelMarginsBottom";
      this.labelMarginsBottom.Size = new System.Drawing.Size(49, 20);
      this.labelMarginsBottom.TabIndex = 6;
      this.labelMarginsBottom.Text = "&Bottom";
      // 
      // numericMarginBottom
      // 
      this.numericMarginBottom.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.numericMarginBottom.FormatString = "0.##";
      this.numericMarginBottom.Location = new System.Drawing.Point(201, 63);
      this.numericMarginBottom.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
      this.numericMarginBottom.MinValue = 0;
      this.numericMarginBottom.Name = "numericMarginBottom";
      this.numericMarginBottom.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
      this.numericMarginBottom.PromptChar = ' ';
      this.numericMarginBottom.Size = new System.Drawing.Size(50, 21);
      this.numericMarginBottom.TabIndex = 7;
      this.numericMarginBottom.Validating += new System.ComponentModel.CancelEventHandler(this.numericMargin_Validating);
      this.numericMarginBottom.Leave += new System.EventHandler(this.numericMargin_Leave);
      // 
      // numericMarginRight
      // 
      this.numericMarginRight.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.numericMarginRight.FormatString = "0.##";
      this.numericMarginRight.Location = new System.Drawing.Point(201, 29);
      this.numericMarginRight.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
      this.numericMarginRight.MinValue = 0;
      this.numericMarginRight.Name = "numericMarginRight";
      this.numericMarginRight.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
      this.numericMarginRight.PromptChar = ' ';
      this.numericMarginRight.Size = new System.Drawing.Size(50, 21);
      this.numericMarginRight.TabIndex = 3;
      this.numericMarginRight.Validating += new System.ComponentModel.CancelEventHandler(this.numericMargin_Validating);
      this.numericMarginRight.Leave += new System.EventHandler(this.numericMargin_Leave);
      // 
      // labelMarginsRight
      // 
      appearance6.TextHAlignAsString = "Left";
      appearance6.TextVAlignAsString = "Middle";
      this.labelMarginsRight.Appearance = appearance6;
      this.labelMarginsRight.Location = new System.Drawing.Point(146, 30);
      this.labelMarginsRight.Name = "labelMarginsRight";
      this.labelMarginsRight.Size = new System.Drawing.Size(49, 20);
      this.labelMarginsRight.TabIndex = 2;
      this.labelMarginsRight.Text = "&Right";
      // 
      // labelMarginsTop
      // 
      appearance7.TextHAlignAsString = "Left";
      appearance7.TextVAlignAsString = "Middle";
      this.labelMarginsTop.Appearance = appearance7;
      this.labelMarginsTop.Location = new System.Drawing.Point(17, 64);
      this.labelMarginsTop.Name = "labelMarginsTop";
      this.labelMarginsTop.Size = new System.Drawing.Size(49, 20);
      this.labelMarginsTop.TabIndex = 4;
      this.labelMarginsTop.Text = "&Top";
      // 
      // numericMarginTop
      // 
      this.numericMarginTop.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.numericMarginTop.FormatString = "0.##";
      this.numericMarginTop.Location = new System.Drawing.Point(72, 63);
      this.numericMarginTop.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
      this.numericMarginTop.MinValue = 0;
      this.numericMarginTop.Name = "numericMarginTop";
      this.numericMarginTop.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
      this.numericMarginTop.PromptChar = ' ';
      this.numericMarginTop.Size = new System.Drawing.Size(50, 21);
      this.numericMarginTop.TabIndex = 5;
      this.numericMarginTop.Validating += new System.ComponentModel.CancelEventHandler(this.numericMargin_Validating);
      this.numericMarginTop.Leave += new System.EventHandler(this.numericMargin_Leave);
      // 
      // numericMarginLeft
      // 
      this.numericMarginLeft.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.numericMarginLeft.FormatString = "0.##";
      this.numericMarginLeft.Location = new System.Drawing.Point(72, 29);
      this.numericMarginLeft.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
      this.numericMarginLeft.MinValue = 0;
      this.numericMarginLeft.Name = "numericMarginLeft";
      this.numericMarginLeft.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
      this.numericMarginLeft.PromptChar = ' ';
      this.numericMarginLeft.Size = new System.Drawing.Size(50, 21);
      this.numericMarginLeft.TabIndex = 1;
      this.numericMarginLeft.Validating += new System.ComponentModel.CancelEventHandler(this.numericMargin_Validating);
      this.numericMarginLeft.Leave += new System.EventHandler(this.numericMargin_Leave);
      // 
      // labelMarginsLeft
      // 
      appearance8.TextHAlignAsString = "Left";
      appearance8.TextVAlignAsString = "Middle";
      this.labelMarginsLeft.Appearance = appearance8;
      this.labelMarginsLeft.Location = new System.Drawing.Point(17, 30);
      this.labelMarginsLeft.Name = "labelMarginsLeft";
      this.labelMarginsLeft.Size = new System.Drawing.Size(49, 20);
      this.labelMarginsLeft.TabIndex = 0;
      this.labelMarginsLeft.Text = "&Left";
      // 
      // optionSetPaperSelection
      // 
      appearance9.BackColorDisabled = System.Drawing.SystemColors.ControlLightLight;
      this.optionSetPaperSelection.Appearance = appearance9;
      this.optionSetPaperSelection.BackColor = System.Drawing.Color.Transparent;
      this.optionSetPaperSelection.BackColorInternal = System.Drawing.Color.Transparent;
      this.optionSetPaperSelection.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
      this.optionSetPaperSelection.CheckedIndex = 0;
      valueListItem1.DataValue = "BlankPaper";
      valueListItem1.DisplayText = "Blank Paper";
      valueListItem2.DataValue = "PreprintedForm";
      valueListItem2.DisplayText = "Preprinted Form";
      this.optionSetPaperSelection.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
      this.optionSetPaperSelection.ItemSpacingHorizontal = 15;
      this.optionSetPaperSelection.ItemSpacingVertical = 10;
      this.optionSetPaperSelection.Location = new System.Drawing.Point(17, 22);
      this.optionSetPaperSelection.MinimumSize = new System.Drawing.Size(50, 0);
      this.optionSetPaperSelection.Name = "optionSetPaperSelection";
      this.optionSetPaperSelection.Size = new System.Drawing.Size(233, 24);
      this.optionSetPaperSelection.TabIndex = 0;
      this.optionSetPaperSelection.Text = "Blank Paper";
      this.optionSetPaperSelection.ValueChanged += new System.EventHandler(this.optionSetPaperSelection_ValueChanged);
      // 
      // groupPaperSelection
      // 
      this.groupPaperSelection.Controls.Add(this.optionSetPaperSelection);
      this.groupPaperSelection.Location = new System.Drawing.Point(14, 110);
      this.groupPaperSelection.Name = "groupPaperSelection";
      this.groupPaperSelection.Size = new System.Drawing.Size(266, 56);
      this.groupPaperSelection.TabIndex = 1;
      this.groupPaperSelection.Text = "Paper Selection";
      // 
      // PaperSetupForm
      // 
      this.AcceptButton = this.buttonOK;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.SystemColors.ControlLightLight;
      this.CancelButton = this.buttonCancel;
      this.ClientSize = new System.Drawing.Size(294, 419);
      this.Controls.Add(this.groupPaperSelection);
      this.Controls.Add(this.groupMargins);
      this.Controls.Add(this.groupPaperSource);
      this.Controls.Add(this.groupHeaderFooter);
      this.Controls.Add(this.buttonCancel);
      this.Controls.Add(this.buttonOK);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "PaperSetupForm";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Paper Setup";
      this.Load += new System.EventHandler(this.ReportPaperSetupDialog_Load);
      ((System.ComponentModel.ISupportInitialize)(this.comboFooterLocation)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboFooter)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboHeader)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupPaperSource)).EndInit();
      this.groupPaperSource.ResumeLayout(false);
      this.groupPaperSource.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.comboPaperSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboPaperSize)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboHeaderLocation)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupHeaderFooter)).EndInit();
      this.groupHeaderFooter.ResumeLayout(false);
      this.groupHeaderFooter.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.groupMargins)).EndInit();
      this.groupMargins.ResumeLayout(false);
      this.groupMargins.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numericMarginBottom)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericMarginRight)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericMarginTop)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericMarginLeft)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.optionSetPaperSelection)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupPaperSelection)).EndInit();
      this.groupPaperSelection.ResumeLayout(false);
      this.ResumeLayout(false);
    }
    #endregion
  }
}
