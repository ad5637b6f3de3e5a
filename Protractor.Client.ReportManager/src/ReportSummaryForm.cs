/*
 * Presents a modal dialog where the user picks one summary type per column of the first band of a
 * given UltraGrid, and chooses where the summaries are shown. The constructor captures the grid
 * and its column list. On load, the form fills the summary list from the band's existing
 * summaries, fills the column combo with only the columns that do not yet have a summary, and
 * selects the grid's current display area. Adding, removing or clearing entries always rebuilds
 * the column combo and resets the inputs, so a column is never offered twice. OK runs Apply, which
 * builds a new ReportSummarySettings from the list for the caller to read through the property;
 * the shown code only reads the grid and never changes it.
 */
namespace Protractor.Client.ReportManager
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Infragistics.Shared;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinListView;
    using Infragistics.Win.UltraWinTabControl;
    using Infragistics.Win.UltraWinEditors;
    using Protractor.Common.Toolkit.Windows;
    using Protractor.Server.ReportServer.Shared;

    using i18nHelper = Protractor.Client.ReportManager.i18n.i18nHelper;

    #endregion Using Directives

    public class ReportSummaryForm : Form
    {
        #region fields
        private Protractor.Common.Toolkit.Windows.PersistentFormState _persistentFormState;
        private Infragistics.Win.UltraWinGrid.UltraGrid _grid;
        /// <summary>
        /// Columns of band 0 from UIHelper.GetGridColumns. They feed the column combo, and each
        /// column's position here becomes a list item's hidden "Index" sort key.
        /// </summary>
        private List<UltraGridColumn> _columns;
        /// <summary>
        /// Stays null until Apply runs on OK, unless a caller assigns it through the property.
        /// </summary>
        private ReportSummarySettings _reportSummarySettings;
        #endregion fields

        private ReportSummaryForm()
        {
            // Controls must exist before i18nForm can localize them, so this call comes first.
            InitializeComponent();

            i18nHelper.i18nForm(this);

            _persistentFormState = new PersistentFormState(this, Properties.Settings.Default.PersistentFormStateRegistryKey);
        }
        /// <summary>
        /// Chains to the private constructor so the controls exist before the columns are read; the
        /// grid must have at least one band.
        /// </summary>
        public ReportSummaryForm(UltraGrid grid) : this()
        {
            _grid = grid;
            _columns = UIHelper.GetGridColumns(grid.DisplayLayout.Bands[0], true, true);
        }

        #region Events
        private void ReportSummaryForm_Load(object sender, EventArgs e)
        {
            // Restores only the saved window location; the fixed dialog size is not restored.
            _persistentFormState.RestoreFormState(Protractor.Common.Toolkit.Windows.PersistentFormState.Area.Location);

            // Runs at load rather than in the constructor, so the designer's sample list items and
            // combo texts are replaced before the form is shown.
            InitializeUI();
        }
        private void ReportSummaryForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            _persistentFormState.SaveFormState();
        }
        private void listSummaries_ItemSelectionChanged(object sender, ItemSelectionChangedEventArgs e)
        {
            // Remove is enabled only while at least one list item is selected.
            if (listSummaries.SelectedItems.Count > 0)
            {
                buttonRemove.Enabled = true;
            }
            else
            {
                buttonRemove.Enabled = false;
            }
        }
        private void comboColumn_ValueChanged(object sender, EventArgs e)
        {
            // Add starts disabled and is re-enabled only if the chosen column yields at least one
            // summary type.
            buttonAdd.Enabled = false;

            if (comboColumn.SelectedItem == null) return;

            // The Tag is set to the column itself in BuildSummaryColumns.
            UltraGridColumn gridColumn = comboColumn.SelectedItem.Tag as UltraGridColumn;
            if (gridColumn == null) return;

            BuildSummaryTypes(gridColumn.DataType);

            // A column whose data type matches no case in BuildSummaryTypes (for example
            // System.Boolean) leaves comboType empty, so Add stays disabled.
            if (comboType.Items.Count > 0)
            {
                comboType.SelectedIndex = 0;

                buttonAdd.Enabled = true;
            }
        }
        private void buttonRemove_Click(object sender, EventArgs e)
        {
            RemoveSummary();
        }
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            AddNewSummary();

            // Returns focus to the column combo so the next summary can be entered at once.
            if (comboColumn.CanFocus) comboColumn.Focus();
        }
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Apply must run before DialogResult is set, because setting it closes the modal
            // dialog and the caller then reads ReportSummarySettings.
            Apply();

            this.DialogResult = DialogResult.OK;
        }
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Leaves _reportSummarySettings unchanged, so a cancelled dialog yields whatever the
            // property held before.
            this.DialogResult = DialogResult.Cancel;
        }
        private void buttonClearAll_Click(object sender, System.EventArgs e)
        {
            // Clears only the summary list; the display location choice is kept, and rebuilding
            // makes every column selectable again.
            listSummaries.Items.Clear();

            BuildSummaryColumns();

            ResetSummaryInputs();
        }

        #endregion Events

        #region Methods

        /// <summary>
        /// The order matters: the list must be filled first because BuildSummaryColumns skips
        /// columns already listed, and ResetSummaryInputs runs last to select the first offered
        /// column; when that selection changes, comboColumn_ValueChanged refills comboType.
        /// </summary>
        private void InitializeUI()
        {
            BuildListSummaries();

            BuildSummaryColumns();

            BuildSummaryDisplayLocation();

            SetUpSummaryDisplayAreaFields(_grid.DisplayLayout.Override.SummaryDisplayArea);

            ResetSummaryInputs();
        }
        private void BuildListSummaries()
        {
            // Clearing first removes the three sample items that the designer adds.
            listSummaries.Items.Clear();

            // Reads the band's existing summaries under the collection's SyncRoot, the same lock
            // Apply takes.
            lock (_grid.DisplayLayout.Bands[0].Summaries.SyncRoot)
            {
                foreach (SummarySettings ss in _grid.DisplayLayout.Bands[0].Summaries)
                {
                    ReportSummaryColumn summaryColumn = new ReportSummaryColumn();
                    summaryColumn.Name = ss.SourceColumn.Key;
                    summaryColumn.Type = UIHelper.SummaryTypeToString(ss.SummaryType);

                    AddSummaryItem(ss.SourceColumn, summaryColumn);
                }
            }
        }
        private void BuildSummaryColumns()
        {
            comboColumn.Items.Clear();

            foreach (UltraGridColumn gridColumn in _columns)
            {
                // Skip creating an item for the column that is added to the listSummaries, as it 
                // currently allows only one summary setting per column.
                if (listSummaries.Items.IndexOf(gridColumn.Key) >= 0) continue;

                // The column object is the item's data value, which AddNewSummary reads, and it is
                // also the Tag, which comboColumn_ValueChanged reads.
                ValueListItem item = comboColumn.Items.Add(gridColumn, gridColumn.Header.Caption);
                item.Tag = gridColumn; // store reference to UltraGridColumn object
            }
        }
        private void BuildSummaryTypes(Type dataType)
        {
            comboType.Items.Clear();

            // Matches on the type's full name, so a nullable column such as int? has a name
            // starting with System.Nullable and gets no summary types.
            switch (dataType.FullName)
            {
                case "System.Byte":
                case "System.SByte":
                case "System.Int16":
                case "System.UInt16":
                case "System.Int32":
                case "System.UInt32":
                case "System.Int64":
                case "System.UInt64":
                case "System.Single":
                case "System.Double":
                case "System.Decimal":
                    // Data values are the untranslated type keys that end up in
                    // ReportSummaryColumn.Type; only the display text is localized.
                    comboType.Items.Add("Sum", UIHelper.SummaryTypeToDisplayText("Sum", false));
                    comboType.Items.Add("Count", UIHelper.SummaryTypeToDisplayText("Count", false));
                    comboType.Items.Add("Maximum", UIHelper.SummaryTypeToDisplayText("Maximum", false));
                    comboType.Items.Add("Minimum", UIHelper.SummaryTypeToDisplayText("Minimum", false));
                    comboType.Items.Add("Average", UIHelper.SummaryTypeToDisplayText("Average", false));
                    break;
                // Strings and dates cannot be summed or averaged, so only Count, Maximum and
                // Minimum are offered.
                case "System.String":
                case "System.DateTime":
                    comboType.Items.Add("Count", UIHelper.SummaryTypeToDisplayText("Count", false));
                    comboType.Items.Add("Maximum", UIHelper.SummaryTypeToDisplayText("Maximum", false));
                    comboType.Items.Add("Minimum", UIHelper.SummaryTypeToDisplayText("Minimum", false));
                    break;
            }
        }
        private void BuildSummaryDisplayLocation()
        {
            comboSummaryDisplayLocation.BeginUpdate();

            comboSummaryDisplayLocation.Items.Clear();
            // The empty data value stands for no summary display and stays at index 0, which
            // SetUpSummaryDisplayAreaFields uses as its fallback.
            comboSummaryDisplayLocation.Items.Add("", i18n.UserInterface.Selection_None_Bracket);
            comboSummaryDisplayLocation.Items.Add("GrandSummaryBottom", i18n.UserInterface.Report_Summary_Location_Grand_Summary_Bottom);
            comboSummaryDisplayLocation.Items.Add("GrandSummaryTop", i18n.UserInterface.Report_Summary_Location_Grand_Summary_Top);
            comboSummaryDisplayLocation.Items.Add("GrandSummaryBottomWithGroupBy", i18n.UserInterface.Report_Summary_Location_Grand_Summary_Bottom_With_GroupBy);
            comboSummaryDisplayLocation.Items.Add("GrandSummaryTopWithGroupBy", i18n.UserInterface.Report_Summary_Location_Grand_Summary_Top_With_GroupBy);
            comboSummaryDisplayLocation.Items.Add("GroupBySummaryOnly", i18n.UserInterface.Report_Summary_Location_Group_By_Summary_Only);

            comboSummaryDisplayLocation.EndUpdate();
        }
        private void SetUpSummaryDisplayAreaFields(SummaryDisplayAreas summaryDisplayAreas)
        {
            // Defaults to the first entry, so a null or unmatched display area string leaves that
            // entry selected.
            comboSummaryDisplayLocation.SelectedIndex = 0;

            string summaryDisplayAreaStr = UIHelper.SummaryDisplayAreasToString(_grid.DisplayLayout.Override.SummaryDisplayArea);

            if (summaryDisplayAreaStr == null)
            {
                comboSummaryDisplayLocation.SelectedIndex = 0;
            }
            else
            {
                // Selects the entry whose data value equals the grid's current display area
                // string.
                if (comboSummaryDisplayLocation.Items.ValueList.FindByDataValue(summaryDisplayAreaStr) != null)
                    comboSummaryDisplayLocation.SelectedItem = comboSummaryDisplayLocation.Items.ValueList.FindByDataValue(summaryDisplayAreaStr);
            }
        }
        private void ResetSummaryInputs()
        {
            // Once every column has a summary, the combo is empty and Add is disabled.
            if (comboColumn.Items.Count > 0)
            {
                comboColumn.SelectedIndex = 0;

                buttonAdd.Enabled = true;
            }
            else
            {
                buttonAdd.Enabled = false;
            }

            if (comboType.Items.Count > 0) comboType.SelectedIndex = 0;
        }
        /// <summary>
        /// Appends the chosen column and type as a new list entry, selects it and scrolls it into
        /// view, then rebuilds the column combo so that column cannot be chosen again.
        /// </summary>
        private void AddNewSummary()
        {
            if (comboColumn.SelectedItem == null) return;

            UltraGridColumn gridColumn = comboColumn.SelectedItem.DataValue as UltraGridColumn;
            if (gridColumn == null) return;

            if (comboType.SelectedItem == null) return;

            ReportSummaryColumn reportSummary = new ReportSummaryColumn();
            reportSummary.Name = gridColumn.Key;
            reportSummary.Type = comboType.SelectedItem.DataValue.ToString();

            var lvItem = AddSummaryItem(gridColumn, reportSummary);

            // Sorting on the hidden Index subitem keeps the list in grid column order; for
            // example, adding the column at position 2 after one at position 5 places it above
            // that entry.
            listSummaries.SubItemColumns["Index"].Sorting = Sorting.Ascending;
            listSummaries.SelectedItems.Clear();
            listSummaries.SelectedItems.Add(lvItem);

            lvItem.BringIntoView();

            // Rebuild columns and reset inputs
            BuildSummaryColumns();
            ResetSummaryInputs();
        }
        private void RemoveSummary()
        {
            // Copies the selection into a separate list first, so the loop does not remove items
            // from the collection it is enumerating.
            List<UltraListViewItem> itemsToRemove = new List<UltraListViewItem>();
            foreach (UltraListViewItem item in listSummaries.SelectedItems)
            {
                itemsToRemove.Add(item);
            }

            foreach (UltraListViewItem item in itemsToRemove)
            {
                listSummaries.Items.Remove(item);
            }

            listSummaries.SelectedItems.Clear();

            BuildSummaryColumns();

            ResetSummaryInputs();
        }
        private UltraListViewItem AddSummaryItem(UltraGridColumn gridColumn, ReportSummaryColumn reportSummary)
        {
            // The item key is the column key, which BuildSummaryColumns matches against to hide
            // columns that already have a summary.
            UltraListViewItem listViewItem = new UltraListViewItem(gridColumn.Key);

            listSummaries.Items.Add(listViewItem);
            listViewItem.Value = gridColumn.Header.Caption;
            listViewItem.SubItems["Type"].Value = UIHelper.SummaryTypeToDisplayText(reportSummary.Type, false);
            // List<T>.IndexOf returns -1 if the column is not in _columns, which would sort that
            // entry first.
            listViewItem.SubItems["Index"].Value = _columns.IndexOf(gridColumn);
            // The Tag carries the ReportSummaryColumn that Apply collects.
            listViewItem.Tag = reportSummary;

            return listViewItem;
        }
        /// <summary>
        /// Builds a new settings object and only replaces the field at the end, so an earlier
        /// result is overwritten only by a completed Apply.
        /// </summary>
        private void Apply()
        {
            using (new WaitCursor(this))
            {
                lock (_grid.DisplayLayout.Bands[0].Summaries.SyncRoot)
                {
                    ReportSummarySettings reportSummarySettings = new ReportSummarySettings();

                    foreach (UltraListViewItem item in listSummaries.Items)
                    {
                        ReportSummaryColumn reportSummary = item.Tag as ReportSummaryColumn;
                        // Entries are collected in list order; an item whose Tag is not a
                        // ReportSummaryColumn is skipped.
                        if (reportSummary != null) reportSummarySettings.Columns.ColumnCollection.Add(reportSummary);
                    }

                    // The data value is the location key chosen in the combo, or an empty string
                    // for the none entry, which UIHelper converts back to SummaryDisplayAreas.
                    SummaryDisplayAreas summaryDisplayAreas = 
                        UIHelper.StringToSummaryDisplayArea(comboSummaryDisplayLocation.SelectedItem.DataValue.ToString());

                    reportSummarySettings.Locations = UIHelper.SummaryDisplayAreasToReportSummaryLocations(summaryDisplayAreas);

                    _reportSummarySettings = reportSummarySettings;
                }
            }
        }

        #endregion methods

        #region Desinger

        #region Properties
        /// <summary>
        /// Read by the caller after the dialog returns OK; a value set here is replaced when Apply
        /// runs.
        /// </summary>
        public ReportSummarySettings ReportSummarySettings
        {
            get { return _reportSummarySettings; }
            set { _reportSummarySettings = value; }
        }
        #endregion Properties

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private UltraButton buttonClearAll;
        private UltraButton buttonAdd;
        private UltraButton buttonCancel;
        private UltraButton buttonOK;
        private UltraButton buttonRemove;
        private UltraGroupBox groupSummarySetting;
        private UltraLabel labelType;
        private UltraLabel labelColumn;
        private UltraComboEditor comboType;
        private UltraComboEditor comboColumn;
        private UltraListView listSummaries;
        private UltraGroupBox groupSummaryDisplay;

        private UltraTabControl tabChartSettings;
        private UltraTabSharedControlsPage tabPageShared;
        private UltraLabel labelSummaryDispalyLocation;
        private UltraComboEditor comboSummaryDisplayLocation;

        /// <summary>
        /// The sample list items and English combo texts set here are placeholders:
        /// BuildListSummaries and BuildSummaryDisplayLocation replace them at load, and comboType's
        /// items are replaced whenever a column is selected.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem1 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Name", new Infragistics.Win.UltraWinListView.UltraListViewSubItem[] {
            new Infragistics.Win.UltraWinListView.UltraListViewSubItem("Count", null),
            null}, null);
            Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem2 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Total", new Infragistics.Win.UltraWinListView.UltraListViewSubItem[] {
            new Infragistics.Win.UltraWinListView.UltraListViewSubItem("Sum", null),
            null}, null);
            Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem3 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Cost", new Infragistics.Win.UltraWinListView.UltraListViewSubItem[] {
            new Infragistics.Win.UltraWinListView.UltraListViewSubItem("Maximum", null),
            null}, null);
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn1 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("Type");
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn2 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("Index");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            this.buttonClearAll = new Infragistics.Win.Misc.UltraButton();
            this.buttonAdd = new Infragistics.Win.Misc.UltraButton();
            this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
            this.buttonOK = new Infragistics.Win.Misc.UltraButton();
            this.buttonRemove = new Infragistics.Win.Misc.UltraButton();
            this.groupSummarySetting = new Infragistics.Win.Misc.UltraGroupBox();
            this.labelType = new Infragistics.Win.Misc.UltraLabel();
            this.labelColumn = new Infragistics.Win.Misc.UltraLabel();
            this.comboType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.comboColumn = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.listSummaries = new Infragistics.Win.UltraWinListView.UltraListView();
            this.groupSummaryDisplay = new Infragistics.Win.Misc.UltraGroupBox();
            this.labelSummaryDispalyLocation = new Infragistics.Win.Misc.UltraLabel();
            this.comboSummaryDisplayLocation = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.tabChartSettings = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.tabPageShared = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            ((System.ComponentModel.ISupportInitialize)(this.groupSummarySetting)).BeginInit();
            this.groupSummarySetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboColumn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listSummaries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSummaryDisplay)).BeginInit();
            this.groupSummaryDisplay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboSummaryDisplayLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabChartSettings)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonClearAll
            // 
            this.buttonClearAll.Location = new System.Drawing.Point(320, 404);
            this.buttonClearAll.Name = "buttonClearAll";
            this.buttonClearAll.Size = new System.Drawing.Size(90, 23);
            this.buttonClearAll.TabIndex = 7;
            this.buttonClearAll.Text = "&Clear All";
            this.buttonClearAll.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.buttonClearAll.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.buttonClearAll.Click += new System.EventHandler(this.buttonClearAll_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Enabled = false;
            this.buttonAdd.Location = new System.Drawing.Point(293, 76);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(90, 23);
            this.buttonAdd.TabIndex = 4;
            this.buttonAdd.Text = "&Add";
            this.buttonAdd.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.buttonAdd.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(224, 404);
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
            this.buttonOK.Location = new System.Drawing.Point(128, 404);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(90, 23);
            this.buttonOK.TabIndex = 5;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.buttonOK.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonRemove
            // 
            this.buttonRemove.Enabled = false;
            this.buttonRemove.Location = new System.Drawing.Point(320, 174);
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Size = new System.Drawing.Size(90, 23);
            this.buttonRemove.TabIndex = 1;
            this.buttonRemove.Text = "&Remove";
            this.buttonRemove.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.buttonRemove.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
            // 
            // groupSummarySetting
            // 
            this.groupSummarySetting.Controls.Add(this.buttonAdd);
            this.groupSummarySetting.Controls.Add(this.labelType);
            this.groupSummarySetting.Controls.Add(this.labelColumn);
            this.groupSummarySetting.Controls.Add(this.comboType);
            this.groupSummarySetting.Controls.Add(this.comboColumn);
            this.groupSummarySetting.Location = new System.Drawing.Point(12, 203);
            this.groupSummarySetting.Name = "groupSummarySetting";
            this.groupSummarySetting.Size = new System.Drawing.Size(398, 110);
            this.groupSummarySetting.TabIndex = 2;
            this.groupSummarySetting.Text = "Define summary setting";
            // 
            // labelType
            // 
            this.labelType.Location = new System.Drawing.Point(228, 23);
            this.labelType.Name = "labelType";
            this.labelType.Size = new System.Drawing.Size(155, 16);
            this.labelType.TabIndex = 2;
            this.labelType.Text = "Type";
            // 
            // labelColumn
            // 
            this.labelColumn.Location = new System.Drawing.Point(10, 23);
            this.labelColumn.Name = "labelColumn";
            this.labelColumn.Size = new System.Drawing.Size(212, 16);
            this.labelColumn.TabIndex = 0;
            this.labelColumn.Text = "Column";
            // 
            // comboType
            // 
            appearance11.BackColor = System.Drawing.Color.White;
            this.comboType.Appearance = appearance11;
            this.comboType.BackColor = System.Drawing.Color.White;
            this.comboType.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.comboType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem1.DataValue = "Sum";
            valueListItem1.DisplayText = "Sum";
            valueListItem2.DataValue = "Count";
            valueListItem2.DisplayText = "Count";
            valueListItem3.DataValue = "Maximum";
            valueListItem3.DisplayText = "Maximum";
            valueListItem4.DataValue = "Minimum";
            valueListItem4.DisplayText = "Minimum";
            valueListItem5.DataValue = "Average";
            valueListItem5.DisplayText = "Average";
            this.comboType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5});
            this.comboType.Location = new System.Drawing.Point(228, 45);
            this.comboType.Name = "comboType";
            this.comboType.Size = new System.Drawing.Size(155, 21);
            this.comboType.SyncWithCurrencyManager = false;
            this.comboType.TabIndex = 3;
            // 
            // comboColumn
            // 
            appearance12.BackColor = System.Drawing.Color.White;
            this.comboColumn.Appearance = appearance12;
            this.comboColumn.BackColor = System.Drawing.Color.White;
            this.comboColumn.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.comboColumn.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.comboColumn.Location = new System.Drawing.Point(10, 45);
            this.comboColumn.Name = "comboColumn";
            this.comboColumn.Size = new System.Drawing.Size(212, 21);
            this.comboColumn.SyncWithCurrencyManager = false;
            this.comboColumn.TabIndex = 1;
            this.comboColumn.ValueChanged += new System.EventHandler(this.comboColumn_ValueChanged);
            // 
            // listSummaries
            // 
            this.listSummaries.Items.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewItem[] {
            ultraListViewItem1,
            ultraListViewItem2,
            ultraListViewItem3});
            this.listSummaries.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            this.listSummaries.ItemSettings.DefaultImage = global::Protractor.Client.ReportManager.Properties.Resources.Sum_16;
            this.listSummaries.Location = new System.Drawing.Point(12, 12);
            this.listSummaries.MainColumn.AllowMoving = Infragistics.Win.DefaultableBoolean.False;
            this.listSummaries.MainColumn.AllowSizing = Infragistics.Win.DefaultableBoolean.False;
            this.listSummaries.MainColumn.AllowSorting = Infragistics.Win.DefaultableBoolean.False;
            this.listSummaries.MainColumn.DataType = typeof(string);
            this.listSummaries.MainColumn.Key = "Column";
            this.listSummaries.MainColumn.Text = "Column";
            this.listSummaries.MainColumn.VisiblePositionInDetailsView = 0;
            this.listSummaries.MainColumn.Width = 225;
            this.listSummaries.Name = "listSummaries";
            this.listSummaries.ShowGroups = false;
            this.listSummaries.Size = new System.Drawing.Size(398, 150);
            ultraListViewSubItemColumn1.DataType = typeof(string);
            ultraListViewSubItemColumn1.Key = "Type";
            ultraListViewSubItemColumn1.Text = "Type";
            ultraListViewSubItemColumn1.VisiblePositionInDetailsView = 1;
            ultraListViewSubItemColumn1.Width = 145;
            ultraListViewSubItemColumn2.Key = "Index";
            ultraListViewSubItemColumn2.Text = "#";
            ultraListViewSubItemColumn2.VisibleInDetailsView = Infragistics.Win.DefaultableBoolean.False;
            ultraListViewSubItemColumn2.VisibleInTilesView = Infragistics.Win.DefaultableBoolean.False;
            ultraListViewSubItemColumn2.VisiblePositionInDetailsView = 2;
            this.listSummaries.SubItemColumns.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn[] {
            ultraListViewSubItemColumn1,
            ultraListViewSubItemColumn2});
            this.listSummaries.TabIndex = 0;
            this.listSummaries.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            this.listSummaries.ViewSettingsDetails.AllowColumnMoving = false;
            this.listSummaries.ViewSettingsDetails.AllowColumnSizing = false;
            this.listSummaries.ViewSettingsDetails.AllowColumnSorting = false;
            this.listSummaries.ViewSettingsDetails.ColumnsShowSortIndicators = false;
            this.listSummaries.ViewSettingsDetails.FullRowSelect = true;
            this.listSummaries.ItemSelectionChanged += new Infragistics.Win.UltraWinListView.ItemSelectionChangedEventHandler(this.listSummaries_ItemSelectionChanged);
            // 
            // groupSummaryDisplay
            // 
            this.groupSummaryDisplay.Controls.Add(this.labelSummaryDispalyLocation);
            this.groupSummaryDisplay.Controls.Add(this.comboSummaryDisplayLocation);
            this.groupSummaryDisplay.Location = new System.Drawing.Point(12, 318);
            this.groupSummaryDisplay.Name = "groupSummaryDisplay";
            this.groupSummaryDisplay.Size = new System.Drawing.Size(398, 77);
            this.groupSummaryDisplay.TabIndex = 3;
            this.groupSummaryDisplay.Text = "Summary options";
            // 
            // labelSummaryDispalyLocation
            // 
            this.labelSummaryDispalyLocation.Location = new System.Drawing.Point(10, 23);
            this.labelSummaryDispalyLocation.Name = "labelSummaryDispalyLocation";
            this.labelSummaryDispalyLocation.Size = new System.Drawing.Size(373, 16);
            this.labelSummaryDispalyLocation.TabIndex = 2;
            this.labelSummaryDispalyLocation.Text = "Display summary at:";
            // 
            // comboSummaryDisplayLocation
            // 
            appearance13.BackColor = System.Drawing.Color.White;
            this.comboSummaryDisplayLocation.Appearance = appearance13;
            this.comboSummaryDisplayLocation.BackColor = System.Drawing.Color.White;
            this.comboSummaryDisplayLocation.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.comboSummaryDisplayLocation.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem6.DataValue = "";
            valueListItem6.DisplayText = "None";
            valueListItem7.DataValue = "GrandSummaryBottom";
            valueListItem7.DisplayText = "Grand summary on bottom";
            valueListItem8.DataValue = "GrandSummaryTop";
            valueListItem8.DisplayText = "Grand summary on top";
            valueListItem9.DataValue = "GrandSummaryBottomWithGroupBy";
            valueListItem9.DisplayText = "Grand summary on bottom with group by summary";
            valueListItem10.DataValue = "GrandSummaryTopWithGroupBy";
            valueListItem10.DisplayText = "Grand summary on top with group by summary";
            valueListItem11.DataValue = "GroupBySummaryOnly";
            valueListItem11.DisplayText = "Group by summary only";
            this.comboSummaryDisplayLocation.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem6,
            valueListItem7,
            valueListItem8,
            valueListItem9,
            valueListItem10,
            valueListItem11});
            this.comboSummaryDisplayLocation.Location = new System.Drawing.Point(10, 45);
            this.comboSummaryDisplayLocation.Name = "comboSummaryDisplayLocation";
            this.comboSummaryDisplayLocation.Size = new System.Drawing.Size(373, 21);
            this.comboSummaryDisplayLocation.SyncWithCurrencyManager = false;
            this.comboSummaryDisplayLocation.TabIndex = 3;
            // 
            // tabChartSettings
            // 
            this.tabChartSettings.Location = new System.Drawing.Point(0, 0);
            this.tabChartSettings.Name = "tabChartSettings";
            this.tabChartSettings.SharedControlsPage = this.tabPageShared;
            this.tabChartSettings.Size = new System.Drawing.Size(200, 100);
            this.tabChartSettings.TabIndex = 0;
            // 
            // tabPageShared
            // 
            this.tabPageShared.Location = new System.Drawing.Point(1, 20);
            this.tabPageShared.Name = "tabPageShared";
            this.tabPageShared.Size = new System.Drawing.Size(196, 77);
            // 
            // ReportSummaryForm
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(424, 439);
            this.Controls.Add(this.groupSummaryDisplay);
            this.Controls.Add(this.buttonClearAll);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonRemove);
            this.Controls.Add(this.groupSummarySetting);
            this.Controls.Add(this.listSummaries);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReportSummaryForm";
            this.ShowIcon = false;
            this.Text = "Summary Setting";
            this.Load += new System.EventHandler(this.ReportSummaryForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ReportSummaryForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.groupSummarySetting)).EndInit();
            this.groupSummarySetting.ResumeLayout(false);
            this.groupSummarySetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboColumn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listSummaries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSummaryDisplay)).EndInit();
            this.groupSummaryDisplay.ResumeLayout(false);
            this.groupSummaryDisplay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboSummaryDisplayLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabChartSettings)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion Windows Form Designer generated code
        #endregion Desinger
    }
}
