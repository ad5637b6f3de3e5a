/*
 * Lets the user pick up to four group-by levels for the first band of an UltraGrid, each a column
 * plus a direction, and writes them back to the band's sorted columns on OK. On load the four
 * combos are filled with a none entry followed by each column, then reset so only the first slot
 * is enabled, then preloaded from the grid's current group-by columns. Choosing a column in a slot
 * enables the next slot through the shared ValueChanged handler, and choosing none disables the
 * slot after it. The slot number travels as the controls' Tag text, and the two index lookups map
 * it to that slot's combo and option set.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Protractor.Common.Toolkit.Windows;

namespace Protractor.Client.ReportManager
{
    public class ReportGroupByForm : Form
    {
        #region Private Fields (3) 

        /// <summary>
        /// Restores the saved location on load and saves the state on close, keyed by the registry
        /// key from application settings.
        /// </summary>
        private PersistentFormState _persistentFormState;
        private UltraGrid _grid;
        /// <summary>
        /// Columns offered in every combo, in the order the helper returns them; filled once in the
        /// public constructor.
        /// </summary>
        private List<UltraGridColumn> _columns;
        #endregion Private Fields 

        /// <summary>
        /// Runs designer setup before localisation so translated texts land on controls that
        /// already exist; reachable only through the public constructor, which supplies the grid.
        /// </summary>
        private ReportGroupByForm()
        {
            InitializeComponent();
            i18n.i18nHelper.i18nForm(this);

            _persistentFormState = new PersistentFormState(this, Properties.Settings.Default.PersistentFormStateRegistryKey);
        }

        #region Constructors (1) 

        public ReportGroupByForm(UltraGrid grid)
            : this()
        {
            _grid = grid;
            // Only the first band's columns are offered, the same band that Apply and
            // ReadGroupByColumnsFromGrid edit.
            _columns = UIHelper.GetGridColumns(grid.DisplayLayout.Bands[0], true, true);
        }

        #endregion Constructors 

        #region Event Handlers (6) 

        private void ReportGroupByForm_Load(object sender, EventArgs e)
        {
            _persistentFormState.RestoreFormState(PersistentFormState.Area.Location);

            InitializeUI();
        }

        private void ReportGroupByForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            _persistentFormState.SaveFormState();
        }

        /// <summary>
        /// Attached by the designer to the first three combos only. Tag holds the slot number as
        /// text, so Tag "1" gives index 1 and the next slot is 2. A column choice enables the next
        /// slot only if it is disabled, so a slot the user already set is left alone; at index 3
        /// the lookup for 4 returns null and nothing happens.
        /// </summary>
        private void comboGroupByColumn_ValueChanged(object sender, EventArgs e)
        {
            UltraComboEditor control = sender as UltraComboEditor;
            if (control == null)
                return;

            int index = Convert.ToInt32(control.Tag);
            // No selected item means there is nothing to act on.
            if (control.SelectedItem == null)
                return;

            if (control.SelectedItem.DataValue is UltraGridColumn)
            {
                if (GetGroupByColumnControlByIndex(index + 1) != null && GetGroupByColumnControlByIndex(index + 1).Enabled == false)
                {
                    GetGroupByColumnControlByIndex(index + 1).SelectedIndex = 0;
                    GetGroupByColumnControlByIndex(index + 1).Enabled = true;
                }

                if (GetSortDirectionControlByIndex(index + 1) != null && GetSortDirectionControlByIndex(index + 1).Enabled == false)
                {
                    // Value true is the item the designer labels Descending.
                    GetSortDirectionControlByIndex(index + 1).Value = true;
                    GetSortDirectionControlByIndex(index + 1).Enabled = true;
                }
            }
            else
            {
                // Choosing none resets the following slot to none and disables it together with
                // its direction.
                for (int i = index; i < 4; i++)
                {
                    if (GetGroupByColumnControlByIndex(index + 1) != null)
                    {
                        GetGroupByColumnControlByIndex(index + 1).SelectedIndex = 0;
                        GetGroupByColumnControlByIndex(index + 1).Enabled = false;
                    }

                    if (GetSortDirectionControlByIndex(index + 1) != null)
                    {
                        GetSortDirectionControlByIndex(index + 1).CheckedIndex = -1;
                        GetSortDirectionControlByIndex(index + 1).Enabled = false;
                    }
                }
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            Apply();

            // Apply runs before DialogResult is set, so the grid is already updated when the
            // caller sees OK.
            DialogResult = DialogResult.OK;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void buttonClearAll_Click(object sender, EventArgs e)
        {
            // Only the dialog controls change; the grid is untouched until OK.
            ResetGroupByColumns();
        }

        #endregion Event Handlers 

        #region Methods (7) 

        // Private Methods (7) 

        private void InitializeUI()
        {
            // Order matters: the combos need their none item before the reset selects index 0, and
            // the reset disables slots 1 to 3 so that each selection made while reading the grid
            // enables just the slot after it through ValueChanged.
            BuildGroupByColumns();
            ResetGroupByColumns();
            ReadGroupByColumnsFromGrid();
        }

        private void BuildGroupByColumns()
        {
            ValueListItem li = null;
            comboGroupByColumn0.Items.Clear();
            comboGroupByColumn1.Items.Clear();
            comboGroupByColumn2.Items.Clear();
            comboGroupByColumn2.Items.Clear();

            // The none entry carries a null DataValue, which is how the handler and Apply tell it
            // apart from a column; each combo gets its own ValueListItem instances.
            li = new ValueListItem(null, i18n.UserInterface.Selection_None_Bracket);
            comboGroupByColumn0.Items.Add(li);
            li = new ValueListItem(null, i18n.UserInterface.Selection_None_Bracket);
            comboGroupByColumn1.Items.Add(li);
            li = new ValueListItem(null, i18n.UserInterface.Selection_None_Bracket);
            comboGroupByColumn2.Items.Add(li);
            li = new ValueListItem(null, i18n.UserInterface.Selection_None_Bracket);
            comboGroupByColumn3.Items.Add(li);

            foreach (UltraGridColumn column in _columns)
            {
                li = new ValueListItem(column, column.Header.Caption);

                comboGroupByColumn0.Items.Add(li);

                li = new ValueListItem(column, column.Header.Caption);
                comboGroupByColumn1.Items.Add(li);

                li = new ValueListItem(column, column.Header.Caption);
                comboGroupByColumn2.Items.Add(li);

                li = new ValueListItem(column, column.Header.Caption);
                comboGroupByColumn3.Items.Add(li);
            }
        }

        /// <summary>
        /// Slot 0 stays enabled with Descending checked; slots 1 to 3 get none and no checked
        /// direction, and are disabled.
        /// </summary>
        private void ResetGroupByColumns()
        {
            comboGroupByColumn0.SelectedIndex = 0;
            optionSortDirection0.Value = true;

            comboGroupByColumn1.SelectedIndex = 0;
            comboGroupByColumn1.Enabled = false;
            optionSortDirection1.CheckedIndex = -1;
            optionSortDirection1.Enabled = false;

            comboGroupByColumn2.SelectedIndex = 0;
            comboGroupByColumn2.Enabled = false;
            optionSortDirection2.CheckedIndex = -1;
            optionSortDirection2.Enabled = false;

            comboGroupByColumn3.SelectedIndex = 0;
            comboGroupByColumn3.Enabled = false;
            optionSortDirection3.CheckedIndex = -1;
            optionSortDirection3.Enabled = false;
        }

        /// <summary>
        /// Walks the band's sorted columns in collection order and copies each group-by column into
        /// the next free slot. A column not found in the combo is skipped without using a slot, and
        /// the walk stops after four slots. Example: group-by columns A ascending and B descending
        /// put A with Ascending in slot 0, which enables slot 1, then B with Descending in slot 1.
        /// </summary>
        private void ReadGroupByColumnsFromGrid()
        {
            int count = 0;
            UltraComboEditor uce;
            UltraOptionSet uos;

            SortedColumnsCollection sortedColumns = _grid.DisplayLayout.Bands[0].SortedColumns;
            lock (sortedColumns.SyncRoot)
            {
                foreach (UltraGridColumn column in sortedColumns)
                {
                    if (column.IsGroupByColumn)
                    {
                        uce = GetGroupByColumnControlByIndex(count);
                        uos = GetSortDirectionControlByIndex(count);
                        if (uce == null)
                            return;
                        if (uos == null)
                            return;

                        ValueListItem result = uce.Items.ValueList.FindByDataValue(column);
                        if (result != null)
                        {
                            uce.SelectedItem = result;
                            // A sort indicator other than ascending or descending leaves the
                            // direction as the reset or the handler set it.
                            if (column.SortIndicator == SortIndicator.Ascending)
                                uos.Value = false;
                            else if (column.SortIndicator == SortIndicator.Descending)
                                uos.Value = true;

                            count++;
                            if (count >= 4)
                                return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes every existing group-by column first, then adds the chosen ones in slot order,
        /// so slot order becomes group-by order. In each Add the second argument is the descending
        /// flag read from the option set and the third marks the column as group-by.
        /// </summary>
        private void Apply()
        {
            using (new WaitCursor(this))
            {
                SortedColumnsCollection sortedColumns = _grid.DisplayLayout.Bands[0].SortedColumns;
                lock (sortedColumns.SyncRoot)
                {
                    // Collected into a list first so the removal does not alter the collection
                    // being enumerated.
                    List<UltraGridColumn> list = new List<UltraGridColumn>();
                    foreach (UltraGridColumn column in sortedColumns)
                    {
                        if (column.IsGroupByColumn)
                            list.Add(column);
                    }

                    foreach (UltraGridColumn column in list)
                    {
                        sortedColumns.Remove(column);
                    }

                    // Commit changes
                    if (comboGroupByColumn0.SelectedItem.DataValue is UltraGridColumn)
                    {
                        // A column still present as a plain sort column is removed before being
                        // added back as group-by. If the same column is picked in two slots, the
                        // later slot removes it and adds it again at the end, so it takes the
                        // later position.
                        UltraGridColumn column = comboGroupByColumn0.SelectedItem.DataValue as UltraGridColumn;

                        // Find first and remove
                        if (sortedColumns.Contains(column))
                            sortedColumns.Remove(column);

                        // Parses the option's value text: true is the Descending item, false the
                        // Ascending one.
                        sortedColumns.Add(column, bool.Parse(optionSortDirection0.Value.ToString()), true);
                    }

                    if (comboGroupByColumn1.SelectedItem.DataValue is UltraGridColumn)
                    {
                        UltraGridColumn column = comboGroupByColumn1.SelectedItem.DataValue as UltraGridColumn;

                        // Find first and remove
                        if (sortedColumns.Contains(column))
                            sortedColumns.Remove(column);

                        sortedColumns.Add(column, bool.Parse(optionSortDirection1.Value.ToString()), true);
                    }

                    if (comboGroupByColumn2.SelectedItem.DataValue is UltraGridColumn)
                    {
                        UltraGridColumn column = comboGroupByColumn2.SelectedItem.DataValue as UltraGridColumn;

                        // Find first and remove
                        if (sortedColumns.Contains(column))
                            sortedColumns.Remove(column);

                        sortedColumns.Add(column, bool.Parse(optionSortDirection2.Value.ToString()), true);
                    }

                    if (comboGroupByColumn3.SelectedItem.DataValue is UltraGridColumn)
                    {
                        UltraGridColumn column = comboGroupByColumn3.SelectedItem.DataValue as UltraGridColumn;

                        // Find first and remove
                        if (sortedColumns.Contains(column))
                            sortedColumns.Remove(column);

                        sortedColumns.Add(column, bool.Parse(optionSortDirection3.Value.ToString()), true);
                    }
                }
            }
        }

        /// <summary>
        /// Returns null outside 0 to 3, which callers treat as past the last slot.
        /// </summary>
        private UltraComboEditor GetGroupByColumnControlByIndex(int index)
        {
            switch (index)
            {
                case 0: return comboGroupByColumn0;
                case 1: return comboGroupByColumn1;
                case 2: return comboGroupByColumn2;
                case 3: return comboGroupByColumn3;
                default: break;
            }

            return null;
        }

        private UltraOptionSet GetSortDirectionControlByIndex(int index)
        {
            switch (index)
            {
                case 0: return optionSortDirection0;
                case 1: return optionSortDirection1;
                case 2: return optionSortDirection2;
                case 3: return optionSortDirection3;
                default: break;
            }

            return null;
        }
        #endregion Methods 

        #region Protected Methods (1) 

        /// <summary>
        /// Disposes the designer's component container before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Protected Methods 

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        private UltraGroupBox groupGroupBy1;
        private UltraOptionSet optionSortDirection0;
        private UltraComboEditor comboGroupByColumn0;
        private UltraGroupBox groupGroupBy4;
        private UltraOptionSet optionSortDirection3;
        private UltraComboEditor comboGroupByColumn3;
        private UltraGroupBox groupGroupBy3;
        private UltraOptionSet optionSortDirection2;
        private UltraComboEditor comboGroupByColumn2;
        private UltraGroupBox groupGroupBy2;
        private UltraOptionSet optionSortDirection1;
        private UltraComboEditor comboGroupByColumn1;
        private UltraButton buttonClearAll;
        private UltraButton buttonCancel;
        private UltraButton buttonOK;

        /// <summary>
        /// Designer layout: each combo and option set's Tag holds its slot number as text for the
        /// ValueChanged handler, and each option set offers false as Ascending and true as
        /// Descending.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            ValueListItem valueListItem9 = new ValueListItem();
            ValueListItem valueListItem10 = new ValueListItem();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            ValueListItem valueListItem13 = new ValueListItem();
            ValueListItem valueListItem14 = new ValueListItem();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            ValueListItem valueListItem17 = new ValueListItem();
            ValueListItem valueListItem18 = new ValueListItem();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            ValueListItem valueListItem21 = new ValueListItem();
            ValueListItem valueListItem22 = new ValueListItem();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            this.groupGroupBy1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.optionSortDirection0 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.comboGroupByColumn0 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.groupGroupBy4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.optionSortDirection3 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.comboGroupByColumn3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.groupGroupBy3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.optionSortDirection2 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.comboGroupByColumn2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.groupGroupBy2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.optionSortDirection1 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.comboGroupByColumn1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.buttonClearAll = new Infragistics.Win.Misc.UltraButton();
            this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
            this.buttonOK = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupGroupBy1)).BeginInit();
            this.groupGroupBy1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.optionSortDirection0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboGroupByColumn0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGroupBy4)).BeginInit();
            this.groupGroupBy4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.optionSortDirection3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboGroupByColumn3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGroupBy3)).BeginInit();
            this.groupGroupBy3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.optionSortDirection2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboGroupByColumn2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGroupBy2)).BeginInit();
            this.groupGroupBy2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.optionSortDirection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboGroupByColumn1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupGroupBy1
            // 
            this.groupGroupBy1.Controls.Add(this.optionSortDirection0);
            this.groupGroupBy1.Controls.Add(this.comboGroupByColumn0);
            this.groupGroupBy1.Location = new System.Drawing.Point(12, 12);
            this.groupGroupBy1.Name = "groupGroupBy1";
            this.groupGroupBy1.Size = new System.Drawing.Size(380, 65);
            this.groupGroupBy1.TabIndex = 0;
            this.groupGroupBy1.Text = "&Group items by";
            // 
            // optionSortDirection0
            // 
            appearance8.BackColorDisabled = System.Drawing.Color.Transparent;
            this.optionSortDirection0.Appearance = appearance8;
            this.optionSortDirection0.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.optionSortDirection0.CheckedIndex = 0;
            valueListItem9.DataValue = false;
            valueListItem9.DisplayText = "Ascending";
            valueListItem10.DataValue = true;
            valueListItem10.DisplayText = "Descending";
            this.optionSortDirection0.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem9,
            valueListItem10});
            this.optionSortDirection0.ItemSpacingVertical = 5;
            this.optionSortDirection0.Location = new System.Drawing.Point(243, 16);
            this.optionSortDirection0.Name = "optionSortDirection0";
            this.optionSortDirection0.Size = new System.Drawing.Size(126, 41);
            this.optionSortDirection0.TabIndex = 1;
            this.optionSortDirection0.Tag = "0";
            this.optionSortDirection0.Text = "Ascending";
            // 
            // comboGroupByColumn0
            // 
            appearance10.BackColor = System.Drawing.Color.White;
            this.comboGroupByColumn0.Appearance = appearance10;
            this.comboGroupByColumn0.BackColor = System.Drawing.Color.White;
            this.comboGroupByColumn0.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.comboGroupByColumn0.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.comboGroupByColumn0.Location = new System.Drawing.Point(10, 26);
            this.comboGroupByColumn0.Name = "comboGroupByColumn0";
            this.comboGroupByColumn0.Size = new System.Drawing.Size(227, 21);
            this.comboGroupByColumn0.SyncWithCurrencyManager = false;
            this.comboGroupByColumn0.TabIndex = 0;
            this.comboGroupByColumn0.Tag = "0";
            this.comboGroupByColumn0.ValueChanged += new System.EventHandler(this.comboGroupByColumn_ValueChanged);
            // 
            // groupGroupBy4
            // 
            this.groupGroupBy4.Controls.Add(this.optionSortDirection3);
            this.groupGroupBy4.Controls.Add(this.comboGroupByColumn3);
            this.groupGroupBy4.Location = new System.Drawing.Point(12, 225);
            this.groupGroupBy4.Name = "groupGroupBy4";
            this.groupGroupBy4.Size = new System.Drawing.Size(380, 65);
            this.groupGroupBy4.TabIndex = 3;
            this.groupGroupBy4.Text = "Then b&y";
            // 
            // optionSortDirection3
            // 
            appearance14.BackColorDisabled = System.Drawing.Color.Transparent;
            this.optionSortDirection3.Appearance = appearance14;
            this.optionSortDirection3.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.optionSortDirection3.CheckedIndex = 0;
            valueListItem13.DataValue = false;
            valueListItem13.DisplayText = "Ascending";
            valueListItem14.DataValue = true;
            valueListItem14.DisplayText = "Descending";
            this.optionSortDirection3.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem13,
            valueListItem14});
            this.optionSortDirection3.ItemSpacingVertical = 5;
            this.optionSortDirection3.Location = new System.Drawing.Point(243, 16);
            this.optionSortDirection3.Name = "optionSortDirection3";
            this.optionSortDirection3.Size = new System.Drawing.Size(126, 41);
            this.optionSortDirection3.TabIndex = 1;
            this.optionSortDirection3.Tag = "3";
            this.optionSortDirection3.Text = "Ascending";
            // 
            // comboGroupByColumn3
            // 
            appearance17.BackColor = System.Drawing.Color.White;
            this.comboGroupByColumn3.Appearance = appearance17;
            this.comboGroupByColumn3.BackColor = System.Drawing.Color.White;
            this.comboGroupByColumn3.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.comboGroupByColumn3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.comboGroupByColumn3.Location = new System.Drawing.Point(10, 26);
            this.comboGroupByColumn3.Name = "comboGroupByColumn3";
            this.comboGroupByColumn3.Size = new System.Drawing.Size(227, 21);
            this.comboGroupByColumn3.SyncWithCurrencyManager = false;
            this.comboGroupByColumn3.TabIndex = 0;
            this.comboGroupByColumn3.Tag = "3";
            // 
            // groupGroupBy3
            // 
            this.groupGroupBy3.Controls.Add(this.optionSortDirection2);
            this.groupGroupBy3.Controls.Add(this.comboGroupByColumn2);
            this.groupGroupBy3.Location = new System.Drawing.Point(12, 154);
            this.groupGroupBy3.Name = "groupGroupBy3";
            this.groupGroupBy3.Size = new System.Drawing.Size(380, 65);
            this.groupGroupBy3.TabIndex = 2;
            this.groupGroupBy3.Text = "Then &by";
            // 
            // optionSortDirection2
            // 
            appearance18.BackColorDisabled = System.Drawing.Color.Transparent;
            this.optionSortDirection2.Appearance = appearance18;
            this.optionSortDirection2.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.optionSortDirection2.CheckedIndex = 0;
            valueListItem17.DataValue = false;
            valueListItem17.DisplayText = "Ascending";
            valueListItem18.DataValue = true;
            valueListItem18.DisplayText = "Descending";
            this.optionSortDirection2.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem17,
            valueListItem18});
            this.optionSortDirection2.ItemSpacingVertical = 5;
            this.optionSortDirection2.Location = new System.Drawing.Point(243, 16);
            this.optionSortDirection2.Name = "optionSortDirection2";
            this.optionSortDirection2.Size = new System.Drawing.Size(126, 41);
            this.optionSortDirection2.TabIndex = 1;
            this.optionSortDirection2.Tag = "2";
            this.optionSortDirection2.Text = "Ascending";
            // 
            // comboGroupByColumn2
            // 
            appearance21.BackColor = System.Drawing.Color.White;
            this.comboGroupByColumn2.Appearance = appearance21;
            this.comboGroupByColumn2.BackColor = System.Drawing.Color.White;
            this.comboGroupByColumn2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.comboGroupByColumn2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.comboGroupByColumn2.Location = new System.Drawing.Point(10, 26);
            this.comboGroupByColumn2.Name = "comboGroupByColumn2";
            this.comboGroupByColumn2.Size = new System.Drawing.Size(227, 21);
            this.comboGroupByColumn2.SyncWithCurrencyManager = false;
            this.comboGroupByColumn2.TabIndex = 0;
            this.comboGroupByColumn2.Tag = "2";
            this.comboGroupByColumn2.ValueChanged += new System.EventHandler(this.comboGroupByColumn_ValueChanged);
            // 
            // groupGroupBy2
            // 
            this.groupGroupBy2.Controls.Add(this.optionSortDirection1);
            this.groupGroupBy2.Controls.Add(this.comboGroupByColumn1);
            this.groupGroupBy2.Location = new System.Drawing.Point(12, 83);
            this.groupGroupBy2.Name = "groupGroupBy2";
            this.groupGroupBy2.Size = new System.Drawing.Size(380, 65);
            this.groupGroupBy2.TabIndex = 1;
            this.groupGroupBy2.Text = "&Then by";
            // 
            // optionSortDirection1
            // 
            appearance22.BackColorDisabled = System.Drawing.Color.Transparent;
            this.optionSortDirection1.Appearance = appearance22;
            this.optionSortDirection1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.optionSortDirection1.CheckedIndex = 0;
            valueListItem21.DataValue = false;
            valueListItem21.DisplayText = "Ascending";
            valueListItem22.DataValue = true;
            valueListItem22.DisplayText = "Descending";
            this.optionSortDirection1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem21,
            valueListItem22});
            this.optionSortDirection1.ItemSpacingVertical = 5;
            this.optionSortDirection1.Location = new System.Drawing.Point(243, 16);
            this.optionSortDirection1.Name = "optionSortDirection1";
            this.optionSortDirection1.Size = new System.Drawing.Size(126, 41);
            this.optionSortDirection1.TabIndex = 1;
            this.optionSortDirection1.Tag = "1";
            this.optionSortDirection1.Text = "Ascending";
            // 
            // comboGroupByColumn1
            // 
            appearance25.BackColor = System.Drawing.Color.White;
            this.comboGroupByColumn1.Appearance = appearance25;
            this.comboGroupByColumn1.BackColor = System.Drawing.Color.White;
            this.comboGroupByColumn1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.comboGroupByColumn1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.comboGroupByColumn1.Location = new System.Drawing.Point(10, 26);
            this.comboGroupByColumn1.Name = "comboGroupByColumn1";
            this.comboGroupByColumn1.Size = new System.Drawing.Size(227, 21);
            this.comboGroupByColumn1.SyncWithCurrencyManager = false;
            this.comboGroupByColumn1.TabIndex = 0;
            this.comboGroupByColumn1.Tag = "1";
            this.comboGroupByColumn1.ValueChanged += new System.EventHandler(this.comboGroupByColumn_ValueChanged);
            // 
            // buttonClearAll
            // 
            this.buttonClearAll.Location = new System.Drawing.Point(398, 78);
            this.buttonClearAll.Name = "buttonClearAll";
            this.buttonClearAll.Size = new System.Drawing.Size(90, 23);
            this.buttonClearAll.TabIndex = 6;
            this.buttonClearAll.Text = "&Clear All";
            this.buttonClearAll.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.buttonClearAll.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.buttonClearAll.Click += new System.EventHandler(this.buttonClearAll_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(398, 49);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(90, 23);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.buttonCancel.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(398, 20);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(90, 23);
            this.buttonOK.TabIndex = 4;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.buttonOK.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // ReportGroupByForm
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(498, 300);
            this.Controls.Add(this.buttonClearAll);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.groupGroupBy4);
            this.Controls.Add(this.groupGroupBy1);
            this.Controls.Add(this.groupGroupBy3);
            this.Controls.Add(this.groupGroupBy2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReportGroupByForm";
            this.ShowIcon = false;
            this.Text = "Group By";
            this.Load += new System.EventHandler(this.ReportGroupByForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ReportGroupByForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.groupGroupBy1)).EndInit();
            this.groupGroupBy1.ResumeLayout(false);
            this.groupGroupBy1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.optionSortDirection0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboGroupByColumn0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGroupBy4)).EndInit();
            this.groupGroupBy4.ResumeLayout(false);
            this.groupGroupBy4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.optionSortDirection3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboGroupByColumn3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGroupBy3)).EndInit();
            this.groupGroupBy3.ResumeLayout(false);
            this.groupGroupBy3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.optionSortDirection2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboGroupByColumn2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGroupBy2)).EndInit();
            this.groupGroupBy2.ResumeLayout(false);
            this.groupGroupBy2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.optionSortDirection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboGroupByColumn1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
