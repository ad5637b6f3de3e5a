/*
 * A modal dialog for building And-combined filter conditions on the first band of an UltraGrid.
 * The constructor fills the column combo and loads the band's existing AdvancedFilterCondition
 * entries. Choosing a column rebuilds the operator combo for that column's data type. Add parses
 * the typed value into a new condition, and Remove drops the selected one. Only OK writes back: it
 * clears the band's filters and re-adds the pending list. Cancel leaves the grid untouched.
 */
#region

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Protractor.Client.ReportManager.i18n;
using Protractor.Client.ReportManager.Objects;
using Protractor.Common.Toolkit.Data;
using Protractor.Server.ReportServer.Shared;

#endregion

namespace Protractor.Client.ReportManager
{
    /// <summary>
    /// Edits the report grid's filter criteria: each one a column, a condition and a value,
    /// kept as AdvancedFilterCondition entries on the first band, all combined with And.
    /// </summary>
    public class ReportFilterForm : Form
    {
        #region declarations

        /// <summary>
        /// The grid whose band 0 filters are read in the constructor and replaced on OK.
        /// </summary>
        private readonly UltraGrid _grid;
        /// <summary>
        /// Kept index-aligned with listCriteria.Items: entry i of one describes entry i of the
        /// other. AddCondition and buttonRemove_Click both depend on this.
        /// </summary>
        private readonly List<AdvancedFilterCondition> _conditions = new List<AdvancedFilterCondition>();
        private UltraLabel labelColumn;
        private UltraComboEditor comboColumn;
        private UltraLabel labelCondition;
        private UltraComboEditor comboCondition;
        private UltraLabel labelValue;
        private UltraTextEditor textValue;
        private UltraButton buttonAdd;
        private UltraLabel labelCriteria;
        private ListBox listCriteria;
        private UltraButton buttonRemove;
        private UltraButton buttonOK;
        private UltraButton buttonCancel;

        #endregion declarations

        #region constructors

        public ReportFilterForm(UltraGrid grid)
        {
            // Assigned before anything else because selecting the first column below raises
            // ValueChanged, and its handler reads the grid through SelectedColumn.
            _grid = grid;
            InitializeComponent();
            i18nHelper.i18nForm(this);

            UltraGridBand band = _grid.DisplayLayout.Bands[0];
            foreach (UltraGridColumn column in band.Columns)
            {
                // Hidden columns and columns whose type cannot be resolved are not offered for new
                // conditions. Existing conditions on such columns are still loaded below.
                if (!column.Hidden && GetDataType(column) != null)
                {
                    // The item value is the column key and the display text is the caption;
                    // SelectedColumn looks the key back up.
                    comboColumn.Items.Add(column.Key, column.Header.Caption);
                }
            }
            foreach (ColumnFilter columnFilter in band.ColumnFilters)
            {
                foreach (FilterCondition filterCondition in columnFilter.FilterConditions)
                {
                    // Only advanced conditions are carried over. OK clears every filter on the
                    // band, so any other kind of condition is lost when the user confirms.
                    if (filterCondition is AdvancedFilterCondition)
                    {
                        AddCondition((AdvancedFilterCondition)filterCondition);
                    }
                }
            }
            if (comboColumn.Items.Count > 0)
            {
                // This raises ValueChanged, which fills the operator combo. With no filterable
                // columns, both combos stay empty and Add does nothing.
                comboColumn.SelectedIndex = 0;
            }
        }

        #endregion constructors

        #region private methods

        /// <summary>
        /// The data type a column's ReportColumn or ReportCalculatedColumn tag names, or null for
        /// other columns, which cannot be filtered.
        /// </summary>
        private static Type GetDataType(UltraGridColumn column)
        {
            // For example, a ReportColumn tag whose DataType is "System.Int32" gives typeof(int).
            // Type.GetType returns null for a name it cannot resolve, so such columns count as
            // unfilterable too.
            string dataType = column.Tag is ReportColumn ? ((ReportColumn)column.Tag).DataType
                : column.Tag is ReportCalculatedColumn ? ((ReportCalculatedColumn)column.Tag).DataType : null;
            return string.IsNullOrEmpty(dataType) ? null : Type.GetType(dataType);
        }

        private void AddCondition(AdvancedFilterCondition condition)
        {
            _conditions.Add(condition);
            // Renders caption, operator and value separated by spaces. Trim removes the trailing
            // space when the value string is empty, as it can be for the null and empty checks.
            listCriteria.Items.Add(string.Format("{0} {1} {2}", condition.Column.Header.Caption, condition.ComparisonOperatorString, condition.CompareValueString).Trim());
        }

        private void comboColumn_ValueChanged(object sender, EventArgs e)
        {
            // Cleared first so that switching columns never leaves operators meant for the
            // previous column's type.
            comboCondition.Items.Clear();
            UltraGridColumn column = SelectedColumn;
            if (column == null)
            {
                return;
            }
            Type type = GetDataType(column);
            // Strings get text operators, and booleans get only equality. Every other type,
            // including DateTime, falls to the comparison branch.
            if (type == typeof(string))
            {
                comboCondition.Items.Add(FilterComparisionOperator.Equals, UserInterface.Filter_Operator_String_Equal);
                comboCondition.Items.Add(FilterComparisionOperator.NotEquals, UserInterface.Filter_Operator_String_Not_Equal);
                comboCondition.Items.Add(FilterComparisionOperator.Contains, UserInterface.Filter_Operator_Contains);
                comboCondition.Items.Add(FilterComparisionOperator.DoesNotContain, UserInterface.Filter_Operator_Does_Not_Contain);
                comboCondition.Items.Add(FilterComparisionOperator.StartsWith, UserInterface.Filter_Operator_Starts_With);
                comboCondition.Items.Add(FilterComparisionOperator.DoesNotStartWith, UserInterface.Filter_Operator_Does_Not_Start_With);
                comboCondition.Items.Add(FilterComparisionOperator.EndsWith, UserInterface.Filter_Operator_Ends_With);
                comboCondition.Items.Add(FilterComparisionOperator.DoesNotEndWith, UserInterface.Filter_Operator_Does_Not_End_With);
                comboCondition.Items.Add(FilterComparisionOperator.Like, UserInterface.Filter_Operator_Like);
                comboCondition.Items.Add(FilterComparisionOperator.NotLike, UserInterface.Filter_Operator_Not_Like);
                // These item values are not FilterComparisionOperator members. buttonAdd_Click
                // tells the two kinds apart by checking the value's runtime type.
                comboCondition.Items.Add(AdvancedFilterCondition.OperatorIsEmpty, UserInterface.Filter_Operator_Is_Empty);
                comboCondition.Items.Add(AdvancedFilterCondition.OperatorIsNotEmpty, UserInterface.Filter_Operator_Is_Not_Empty);
            }
            else if (type == typeof(bool))
            {
                comboCondition.Items.Add(FilterComparisionOperator.Equals, UserInterface.Filter_Operator_Boolean_Equal);
                comboCondition.Items.Add(FilterComparisionOperator.NotEquals, UserInterface.Filter_Operator_Boolean_Not_Equal);
            }
            else
            {
                bool date = type == typeof(DateTime);
                // Only dates get localized labels; numbers and any other types show the bare
                // symbols.
                comboCondition.Items.Add(FilterComparisionOperator.Equals, date ? UserInterface.Filter_Operator_Date_Equal : "=");
                comboCondition.Items.Add(FilterComparisionOperator.NotEquals, date ? UserInterface.Filter_Operator_Date_Not_Equal : "!=");
                comboCondition.Items.Add(FilterComparisionOperator.LessThan, date ? UserInterface.Filter_Operator_Date_Less_Than : "<");
                comboCondition.Items.Add(FilterComparisionOperator.LessThanOrEqualTo, date ? UserInterface.Filter_Operator_Date_Less_Than_Equal : "<=");
                comboCondition.Items.Add(FilterComparisionOperator.GreaterThan, date ? UserInterface.Filter_Operator_Date_Greater_Than : ">");
                comboCondition.Items.Add(FilterComparisionOperator.GreaterThanOrEqualTo, date ? UserInterface.Filter_Operator_Date_Greater_Than_Equal : ">=");
            }
            // The null checks are added for every data type.
            comboCondition.Items.Add(AdvancedFilterCondition.OperatorIsNull, UserInterface.Filter_Operator_Is_Null);
            comboCondition.Items.Add(AdvancedFilterCondition.OperatorIsNotNull, UserInterface.Filter_Operator_Is_Not_Null);
            // Selecting the first item means comboCondition.Value is set whenever a column is
            // chosen.
            comboCondition.SelectedIndex = 0;
        }

        private UltraGridColumn SelectedColumn
        {
            get
            {
                string key = comboColumn.Value as string;
                // The key is null when no column is selected, and then no column is looked up.
                return key == null ? null : _grid.DisplayLayout.Bands[0].Columns[key];
            }
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            UltraGridColumn column = SelectedColumn;
            if (column == null || comboCondition.Value == null)
            {
                return;
            }
            // The null and empty checks are Custom conditions named by their range and take no
            // value.
            if (comboCondition.Value is string)
            {
                AddCondition(new AdvancedFilterCondition(column, FilterComparisionOperator.Custom, null, (string)comboCondition.Value));
                return;
            }
            object value;
            try
            {
                // Any exception from the conversion is treated the same as a null result.
                value = ConvertHelper.FromString(textValue.Value, GetDataType(column));
            }
            catch
            {
                value = null;
            }
            if (value == null)
            {
                // For example, typing "abc" for an integer column shows this message and adds
                // nothing.
                MessageBox.Show(this, Messages.Invalid_Filter_Value, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Here the combo value is an enum member, so it is cast and passed with the parsed
            // value.
            AddCondition(new AdvancedFilterCondition(column, (FilterComparisionOperator)comboCondition.Value, value));
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            int index = listCriteria.SelectedIndex;
            // SelectedIndex is -1 when nothing is selected, so the click is then ignored.
            if (index >= 0)
            {
                // The same index is removed from both lists to keep them aligned.
                _conditions.RemoveAt(index);
                listCriteria.Items.RemoveAt(index);
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            UltraGridBand band = _grid.DisplayLayout.Bands[0];
            // Holding SyncRoot keeps the clear and re-add together as one step for any other code
            // that locks the same object.
            lock (band.ColumnFilters.SyncRoot)
            {
                band.ColumnFilters.ClearAllFilters();
                // The band-level And combines conditions across columns. The per-column And below
                // combines several conditions on one column, so "Amount > 10" and "Amount < 100"
                // must both hold.
                band.ColumnFilters.LogicalOperator = FilterLogicalOperator.And;
                foreach (AdvancedFilterCondition condition in _conditions)
                {
                    band.ColumnFilters[condition.Column].FilterConditions.Add(condition);
                    band.ColumnFilters[condition.Column].LogicalOperator = FilterLogicalOperator.And;
                }
            }
            // Setting DialogResult closes the modal dialog and reports OK to the caller.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Builds and places the controls in code and wires their events. AcceptButton lets Enter
        /// trigger OK. The Cancel button's own DialogResult closes the dialog without touching the
        /// grid.
        /// </summary>
        private void InitializeComponent()
        {
            labelColumn = new UltraLabel { Name = "labelColumn", Text = UserInterface.Filter_Column, Location = new System.Drawing.Point(12, 15), Size = new System.Drawing.Size(80, 20) };
            comboColumn = new UltraComboEditor { Name = "comboColumn", DropDownStyle = DropDownStyle.DropDownList, Location = new System.Drawing.Point(98, 12), Size = new System.Drawing.Size(310, 21) };
            labelCondition = new UltraLabel { Name = "labelCondition", Text = UserInterface.Filter_Condition, Location = new System.Drawing.Point(12, 42), Size = new System.Drawing.Size(80, 20) };
            comboCondition = new UltraComboEditor { Name = "comboCondition", DropDownStyle = DropDownStyle.DropDownList, Location = new System.Drawing.Point(98, 39), Size = new System.Drawing.Size(310, 21) };
            labelValue = new UltraLabel { Name = "labelValue", Text = UserInterface.Filter_Value, Location = new System.Drawing.Point(12, 69), Size = new System.Drawing.Size(80, 20) };
            textValue = new UltraTextEditor { Name = "textValue", Location = new System.Drawing.Point(98, 66), Size = new System.Drawing.Size(229, 21) };
            buttonAdd = new UltraButton { Name = "buttonAdd", Text = UserInterface.Add_Menu, Location = new System.Drawing.Point(333, 64), Size = new System.Drawing.Size(75, 25) };
            labelCriteria = new UltraLabel { Name = "labelCriteria", Text = UserInterface.Report_Filter_Form_Filter_Criteria, Location = new System.Drawing.Point(12, 98), Size = new System.Drawing.Size(396, 20) };
            listCriteria = new ListBox { Name = "listCriteria", Location = new System.Drawing.Point(12, 120), Size = new System.Drawing.Size(315, 120) };
            buttonRemove = new UltraButton { Name = "buttonRemove", Text = UserInterface.Remove_Menu, Location = new System.Drawing.Point(333, 120), Size = new System.Drawing.Size(75, 25) };
            buttonOK = new UltraButton { Name = "buttonOK", Text = UserInterface.OK, Location = new System.Drawing.Point(252, 252), Size = new System.Drawing.Size(75, 25) };
            buttonCancel = new UltraButton { Name = "buttonCancel", Text = UserInterface.Cancel, Location = new System.Drawing.Point(333, 252), Size = new System.Drawing.Size(75, 25), DialogResult = DialogResult.Cancel };
            comboColumn.ValueChanged += new EventHandler(comboColumn_ValueChanged);
            buttonAdd.Click += new EventHandler(buttonAdd_Click);
            buttonRemove.Click += new EventHandler(buttonRemove_Click);
            buttonOK.Click += new EventHandler(buttonOK_Click);

            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            ClientSize = new System.Drawing.Size(420, 289);
            Controls.AddRange(new Control[] { labelColumn, comboColumn, labelCondition, comboCondition, labelValue, textValue, buttonAdd, labelCriteria, listCriteria, buttonRemove, buttonOK, buttonCancel });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ReportFilterForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = UserInterface.Filter;
        }

        #endregion private methods
    }
}
