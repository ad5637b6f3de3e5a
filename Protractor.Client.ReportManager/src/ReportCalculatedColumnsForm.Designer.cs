using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTree;
using Infragistics.Shared;
using Infragistics.Win;
using Protractor.Client.ReportManager.i18n;
using Protractor.Client.ReportManager.Properties;
using Protractor.Common.Toolkit.Windows;
using Protractor.Server.ReportServer.Shared;

namespace Protractor.Client.ReportManager
{
    public class ReportCalculatedColumnsForm : Form
    {
        private PersistentFormState _persistentFormState;
        private UltraGrid _grid;
        private List<UltraGridColumn> _columns;
        private ReportCalculatedColumns _calculatedColumns;
 
        public ReportCalculatedColumnsForm()
        {
            InitializeComponent();

            i18nHelper.i18nForm(this);

            _persistentFormState = new PersistentFormState(this, Settings.Default.PersistentFormStateRegistryKey);
        }

        public ReportCalculatedColumnsForm(UltraGrid grid)
            : this()
        {
            _grid = grid;
            _columns = UIHelper.GetGridColumns(grid.DisplayLayout.Bands[0], true, true);
        }

        public ReportCalculatedColumns CalculatedColumns
        {
            get { return _calculatedColumns; }
        }

        #region Events

        private void ReportCalculatedColumnForm_Load(object sender, EventArgs e)
        {
            _persistentFormState.RestoreFormState(PersistentFormState.Area.SizeAndState);

            InitializeUI();
        }

        private void ReportCalculatedColumnForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            _persistentFormState.SaveFormState();
        }

        private void listColumns_ItemSelectionChanged(object sender, ItemSelectionChangedEventArgs e)
        {
            if (listColumns.SelectedItems.Count > 0)
                buttonRemove.Enabled = true;
            else
                buttonRemove.Enabled = false;
        }

        private void treeOperands_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            buttonInsert_Click(buttonInsert, EventArgs.Empty);
        }

        private void treeFunctions_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            buttonInsert_Click(buttonInsert, EventArgs.Empty);
        }
        
        private void buttonRemove_Click(object sender, EventArgs e)
        {
            RemoveCalculatedColumn();
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            AddNewCalculatedColumn();

            if (textColumnHeader.CanFocus)
                textColumnHeader.Focus();
        }

        private void buttonInsert_Click(object sender, EventArgs e)
        {
            InsertFormulaParts();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            Apply();

            this.DialogResult = DialogResult.OK;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void buttonClearAll_Click(object sender, EventArgs e)
        {
            listColumns.Items.Clear();
        }

        #endregion // Events

        #region UI

        private void InitializeUI()
        {
            // List View

            listColumns.Items.Clear();

            // Operands

            BuildOperands();

            treeOperands.Nodes["Operands"].ExpandAll();

            // Fuctions

            BuildFunctions();

            // Calculated Columns

            BuildCalculatedColumns();

            // Data Type Editor

            comboDataType.Items.Clear();
            comboDataType.Items.Add("System.Int32");
            comboDataType.Items.Add("System.Double");
            comboDataType.Items.Add("System.Decimal");
            comboDataType.Items.Add("System.Boolean");
            comboDataType.Items.Add("System.DateTime");
            comboDataType.Items.Add("System.String");

            // Clear controls

            ResetCalculatedColumnInput();
        }

        private void BuildCalculatedColumns()
        {
            listColumns.Items.Clear();

            foreach (UltraGridColumn column in _grid.DisplayLayout.Bands[0].Columns)
            {
                ReportCalculatedColumn calculatedColumn = column.Tag as ReportCalculatedColumn;

                if (calculatedColumn != null)
                    AddCalculatedColumn(calculatedColumn);
            }
        }

        private void BuildOperands()
        {
            treeOperands.Nodes.Clear();

            // Cube Columns

            UltraTreeNode node = treeOperands.Nodes.Add("Operands", i18n.UserInterface.Calculated_Columns_Operands);

            node.Override.NodeAppearance.Image = Resources.Folder_Closed_16;
            node.Override.ExpandedNodeAppearance.Image = Resources.Folder_Open_16;

            foreach (UltraGridColumn column in _columns)
            {
                ReportCalculatedColumn calculatedColumn = column.Tag as ReportCalculatedColumn;

                if (calculatedColumn == null)
                {
                    UltraTreeNode childNode = node.Nodes.Add(column.Key, column.Header.Caption);

                    childNode.Override.NodeAppearance.Image = Resources.Field_Menu_16;
                }
            }

            // Calculated Columns

            foreach (UltraListViewItem item in listColumns.Items)
            {
                if (!node.Nodes.Exists(item.Key))
                {
                    UltraTreeNode childNode = node.Nodes.Add(item.Key, item.Value.ToString());

                    childNode.Override.NodeAppearance.Image = Resources.Field_Menu_Function_16;
                }
            }
        }

        private void BuildFunctions()
        {
            UltraTreeNode node = null;

            treeFunctions.Nodes.Clear();

            // Logical

            node = treeFunctions.Nodes.Add("FunctionsLogical", i18n.UserInterface.Calculated_Columns_Functions_Logical);

            node.Override.NodeAppearance.Image = Resources.Functions_Logical_16;

            AddFunction(node, "If()", "If(Boolean_Test, True_Result, False_Result)");
            AddFunction(node, "And()", "And(Boolean1, Boolean2, ...)");
            AddFunction(node, "Or()", "Or(Boolean1, Boolean2, ...)");
            AddFunction(node, "Not()", "Not(Boolean)");
            AddFunction(node, "True()", "True()");
            AddFunction(node, "False()", "False()");

            // Text

            node = treeFunctions.Nodes.Add("FunctionsText", i18n.UserInterface.Calculated_Columns_Functions_Text);

            node.Override.NodeAppearance.Image = Resources.Functions_Text_16;

            AddFunction(node, "Left()", "Left(Text, Length)");
            AddFunction(node, "Right()", "Right(Text, Length)");
            AddFunction(node, "Mid()", "Mid(Text, Start, Length)");
            AddFunction(node, "Trim()", "Trim(Text)");
            AddFunction(node, "Upper()", "Upper(Text)");
            AddFunction(node, "Lower()", "Lower(Text)");
            AddFunction(node, "Value()", "Value(Text)");
            AddFunction(node, "Len()", "Len(Text)");
            AddFunction(node, "Concatenate()", "Concatenate(Text1, Text2, ...)");
            AddFunction(node, "Find()", "Find(Text_To_Find, Text_To_Search[, Starting])");
            AddFunction(node, "Replace()", "Replace(Text, Start, Length, New_Text)");

            // Date Time

            node = treeFunctions.Nodes.Add("FunctionsDateTime", i18n.UserInterface.Calculated_Columns_Functions_Date_Time);

            node.Override.NodeAppearance.Image = Resources.Functions_Date_16;

            AddFunction(node, "Year()", "Year(Date)");
            AddFunction(node, "Month()", "Month(Date)");
            AddFunction(node, "Day()", "Day(Date)");
            AddFunction(node, "Today()", "Today()");
            AddFunction(node, "Hour()", "Hour(Time)");
            AddFunction(node, "Minute()", "Minute(Time)");
            AddFunction(node, "Second()", "Second(Time)");
            AddFunction(node, "Now()", "Now()");
            AddFunction(node, "Date()", "Date(Year, Month, Day)");
            AddFunction(node, "DateValue()", "DateValue(Text)");
            AddFunction(node, "Time()", "Time(Hour, Minute, Second)");
            AddFunction(node, "TimeValue()", "TimeValue(Text)");
            AddFunction(node, "DateAdd()", "DateAdd(Interval, Number, Date)");
            AddFunction(node, "DateDiff()", "DateDiff(Interval, Date1, Date2[, DayOfWeek[, WeekOfYear]])");

            // Math

            node = treeFunctions.Nodes.Add("FunctionsMath", i18n.UserInterface.Calculated_Columns_Functions_Math);

            node.Override.NodeAppearance.Image = Resources.Functions_Math_16;

            AddFunction(node, "Int()", "Int(Number)");
            AddFunction(node, "Round()", "Round(Number, Number_Of_Digits)");
            AddFunction(node, "Trunc()", "Trunc(Number, Number_Of_Digits)");
            AddFunction(node, "Ceiling()", "Ceiling(Number)");
            AddFunction(node, "Floor()", "Floor(Number)");
            AddFunction(node, "Mod()", "Mod(Numerator, Denominator)");
            AddFunction(node, "Quotient()", "Quotient(Numerator, Denominator)");
            AddFunction(node, "Power()", "Power(Value, Exponent)");
            AddFunction(node, "Sqrt()", "Sqrt(Value)");
            AddFunction(node, "Product()", "Product(Value1, Value2, ...)");
            AddFunction(node, "Exp()", "Exp(Number)");
            AddFunction(node, "Ln()", "Ln(Number)");
            AddFunction(node, "Log()", "Log(Number)");
            AddFunction(node, "Log10()", "Log10(Number)");
            AddFunction(node, "Pi()", "Pi()");
            AddFunction(node, "Rand()", "Rand()");
            AddFunction(node, "Sum()", "Sum(Value1, Value2, ...)");
            AddFunction(node, "Average()", "Average(Value1, Value2, ...)");
            AddFunction(node, "Count()", "Count(Value1, Value2, ...)");
            AddFunction(node, "Max()", "Max(Value1, Value2, ...)");
            AddFunction(node, "Min()", "Min(Value1, Value2, ...)");
            AddFunction(node, "Median()", "Median(Value1, Value2, ...)");
            AddFunction(node, "Var()", "Var(Value1, Value2, ...)");
            AddFunction(node, "Stdev()", "Stdev(Value1, Value2, ...)");

            // Information

            node = treeFunctions.Nodes.Add("FunctionsInformation", i18n.UserInterface.Calculated_Columns_Functions_Information);

            node.Override.NodeAppearance.Image = Resources.Functions_Recent_16;

            AddFunction(node, "IsText()", "IsText(Value)");
            AddFunction(node, "IsNonText()", "IsNonText(Value)");
            AddFunction(node, "IsNumber()", "IsNumber(Value)");
            AddFunction(node, "IsEven()", "IsEven(Value)");
            AddFunction(node, "IsOdd()", "IsOdd(Value)");
            AddFunction(node, "IsLogical()", "IsLogical(Value)");
            AddFunction(node, "IsBlank()", "IsBlank(Value)");
            AddFunction(node, "IsError()", "IsError(Value)");
            AddFunction(node, "IsNull()", "IsNull(Value)");
        }

        private void AddFunction(UltraTreeNode parentNode, string text, string functionText)
        {
            UltraTreeNode node = new UltraTreeNode();

            node.Text = text;
            node.Tag = functionText;

            node.Override.NodeAppearance.Image = Resources.Function_16;

            parentNode.Nodes.Add(node);
        }

        private void ResetCalculatedColumnInput()
        {
            textColumnName.Text = string.Empty;
            textColumnHeader.Text = string.Empty;
            comboDataType.SelectedIndex = 0;
            textFormat.Text = string.Empty;
            textFormula.Text = string.Empty;
        }

        private void AddNewCalculatedColumn()
        {
            ReportCalculatedColumn calculatedColumn = new ReportCalculatedColumn();

            calculatedColumn.Key = textColumnName.Text.Trim();
            calculatedColumn.Text = textColumnHeader.Text.Trim();
            calculatedColumn.DataType = comboDataType.SelectedItem != null ? comboDataType.SelectedItem.DataValue.ToString() : string.Empty;
            calculatedColumn.Format = textFormat.Text.Trim();
            calculatedColumn.Formula = textFormula.Text.Trim();

            foreach (UltraGridColumn column in _columns)
            {
                if ((column.Key == calculatedColumn.Key) && !(column.Tag is ReportCalculatedColumn))
                {
                    MessageBox.Show(Messages.Error_Column_Name_Conflict, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);

                    if (textColumnName.CanFocus)
                        textColumnName.Focus();

                    if (textColumnName.CanSelect)
                        textColumnName.SelectAll();

                    return;
                }
            }

            foreach (UltraListViewItem item in listColumns.Items)
            {
                if (item.Key == calculatedColumn.Key)
                {
                    MessageBox.Show(Messages.Error_Column_Name_Conflict, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);

                    if (textColumnName.CanFocus)
                        textColumnName.Focus();

                    if (textColumnName.CanSelect)
                        textColumnName.SelectAll();

                    return;
                }
            }

            if (calculatedColumn.Key.Length <= 0)
            {
                MessageBox.Show(Messages.Invalid_Calculated_Column_Setting, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);

                if (textColumnName.CanFocus)
                    textColumnName.Focus();

                return;
            }

            if (calculatedColumn.Text.Length <= 0)
            {
                MessageBox.Show(Messages.Invalid_Calculated_Column_Setting, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);

                if (textColumnHeader.CanFocus)
                    textColumnHeader.Focus();

                return;
            }

            if (calculatedColumn.DataType.Length <= 0)
            {
                MessageBox.Show(Messages.Invalid_Calculated_Column_Setting, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);

                if (comboDataType.CanFocus)
                    comboDataType.Focus();

                return;
            }

            if (calculatedColumn.Formula.Length <= 0)
            {
                MessageBox.Show(Messages.Invalid_Calculated_Column_Setting, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);

                if (textFormula.CanFocus)
                    textFormula.Focus();

                return;
            }

            AddCalculatedColumn(calculatedColumn);

            ResetCalculatedColumnInput();
        }

        private void AddCalculatedColumn(ReportCalculatedColumn calculatedColumn)
        {
            UltraListViewItem item = new UltraListViewItem(calculatedColumn.Key);

            item.Value = calculatedColumn.Key;

            listColumns.Items.Add(item);

            item.SubItems["Header"].Value = calculatedColumn.Text;
            item.SubItems["DataType"].Value = calculatedColumn.DataType;
            item.SubItems["Format"].Value = calculatedColumn.Format;
            item.SubItems["Formula"].Value = calculatedColumn.Formula;

            item.Tag = calculatedColumn;

            if (!treeOperands.Nodes["Operands"].Nodes.Exists(calculatedColumn.Key))
            {
                UltraTreeNode node =
                    treeOperands.Nodes["Operands"].Nodes.Add(calculatedColumn.Key, calculatedColumn.Text);

                node.Override.NodeAppearance.Image = Resources.Field_Menu_Function_16;
            }
        }

        private void RemoveCalculatedColumn()
        {
            foreach (UltraListViewItem item in listColumns.SelectedItems)
            {
                ReportCalculatedColumn calculatedColumn = item.Tag as ReportCalculatedColumn;

                if (calculatedColumn != null)
                {
                    // Add calculated column to the input fields

                    textColumnName.Text = calculatedColumn.Key;
                    textColumnHeader.Text = calculatedColumn.Text;

                    if (comboDataType.Items.ValueList.FindByDataValue(calculatedColumn.DataType) != null)
                        comboDataType.SelectedItem = comboDataType.Items.ValueList.FindByDataValue(calculatedColumn.DataType);

                    textFormat.Text = calculatedColumn.Format;
                    textFormula.Text = calculatedColumn.Formula;
                }

                listColumns.Items.Remove(item);

                if (treeOperands.Nodes["Operands"].Nodes.Exists(calculatedColumn.Key))
                    treeOperands.Nodes["Operands"].Nodes.Remove(treeOperands.Nodes["Operands"].Nodes[calculatedColumn.Key]);
            }
        }
        
        private void InsertFormulaParts()
        {
            if (tabFormula.SelectedTab == tabPageOperands.Tab)
            {
                if (treeOperands.SelectedNodes.Count <= 0)
                    return;

                if (treeOperands.SelectedNodes[0].Parent != treeOperands.Nodes["Operands"] )
                    return;

                int position = textFormula.SelectionStart;
                string text = textFormula.Text;
                string addedText = string.Format("[{0}]", treeOperands.SelectedNodes[0].Key);

                if (position > 0)
                {
                    if (position >= text.Length)
                    {
                        textFormula.Text = text + addedText;
                    }
                    else
                    {
                        textFormula.Text = 
                            text.Remove(position) + addedText + text.Substring(position);
                    }

                    textFormula.SelectionStart = position + addedText.Length;
                }
                else
                {
                    textFormula.Text = addedText + text;

                    textFormula.SelectionStart = addedText.Length;
                }
            }
            else if (tabFormula.SelectedTab == tabPageFunctions.Tab)
            {
                if (treeFunctions.SelectedNodes.Count <= 0)
                    return;

                if (treeFunctions.SelectedNodes[0].Key.StartsWith("Functions"))
                    return;

                if (string.IsNullOrEmpty(treeFunctions.SelectedNodes[0].Tag as string))
                    return;

                int position = textFormula.SelectionStart;
                string text = textFormula.Text;
                string addedText = treeFunctions.SelectedNodes[0].Tag.ToString();

                if (position > 0)
                {
                    if (position >= text.Length)
                    {
                        textFormula.Text = text + addedText;
                    }
                    else
                    {
                        textFormula.Text =
                            text.Remove(position) + addedText + text.Substring(position);
                    }

                    textFormula.SelectionStart = position + addedText.Length;
                }
                else
                {
                    textFormula.Text = addedText + text;

                    textFormula.SelectionStart = addedText.Length;
                }
            }

            if (textFormula.CanFocus)
                textFormula.Focus();
        }

        private void Apply()
        {
            _calculatedColumns = new ReportCalculatedColumns();

            foreach (UltraListViewItem item in listColumns.Items)
            {
                ReportCalculatedColumn calculatedColumn = item.Tag as ReportCalculatedColumn;

                if (calculatedColumn != null)
                    _calculatedColumns.ColumnCollection.Add(calculatedColumn);
            }
        }

        #endregion // UI

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTree.Override _override1 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.UltraWinTree.Override _override2 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem1 = new Infragistics.Win.UltraWinListView.UltraListViewItem("GrossProfitPercent", new Infragistics.Win.UltraWinListView.UltraListViewSubItem[] {
                new Infragistics.Win.UltraWinListView.UltraListViewSubItem("GP %", null),
                new Infragistics.Win.UltraWinListView.UltraListViewSubItem("System.Double", null),
                new Infragistics.Win.UltraWinListView.UltraListViewSubItem("p2", null),
                new Infragistics.Win.UltraWinListView.UltraListViewSubItem("[Total] - [Cost] / [Total]", null)}, null);
            Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem2 = new Infragistics.Win.UltraWinListView.UltraListViewItem("GosssProfit", new Infragistics.Win.UltraWinListView.UltraListViewSubItem[] {
                new Infragistics.Win.UltraWinListView.UltraListViewSubItem("GP $", null),
                new Infragistics.Win.UltraWinListView.UltraListViewSubItem("System.Double", null),
                new Infragistics.Win.UltraWinListView.UltraListViewSubItem("c", null),
                new Infragistics.Win.UltraWinListView.UltraListViewSubItem("[Total] - [Cost]", null)}, null);
            Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem3 = new Infragistics.Win.UltraWinListView.UltraListViewItem("PartsPercent", new Infragistics.Win.UltraWinListView.UltraListViewSubItem[] {
                new Infragistics.Win.UltraWinListView.UltraListViewSubItem("Parts %", null),
                new Infragistics.Win.UltraWinListView.UltraListViewSubItem("System.Double", null),
                new Infragistics.Win.UltraWinListView.UltraListViewSubItem("p2", null),
                new Infragistics.Win.UltraWinListView.UltraListViewSubItem("[PartsTotal] / [Total]", null)}, null);
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn1 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("Header");
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn2 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("DataType");
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn3 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("Format");
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn4 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("Formula");
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.tabPageOperands = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.treeOperands = new Infragistics.Win.UltraWinTree.UltraTree();
            this.tabPageFunctions = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.treeFunctions = new Infragistics.Win.UltraWinTree.UltraTree();
            this.listColumns = new Infragistics.Win.UltraWinListView.UltraListView();
            this.buttonRemove = new Infragistics.Win.Misc.UltraButton();
            this.buttonClearAll = new Infragistics.Win.Misc.UltraButton();
            this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
            this.buttonOK = new Infragistics.Win.Misc.UltraButton();
            this.groupFilterCriteria = new Infragistics.Win.Misc.UltraGroupBox();
            this.tabFormula = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.tabPageShared = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.comboDataType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.buttonInsert = new Infragistics.Win.Misc.UltraButton();
            this.buttonAdd = new Infragistics.Win.Misc.UltraButton();
            this.labelFormula = new Infragistics.Win.Misc.UltraLabel();
            this.textFormula = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.labelFormat = new Infragistics.Win.Misc.UltraLabel();
            this.labelDataType = new Infragistics.Win.Misc.UltraLabel();
            this.labelColumnHeader = new Infragistics.Win.Misc.UltraLabel();
            this.textFormat = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.textColumnHeader = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.labelColumnName = new Infragistics.Win.Misc.UltraLabel();
            this.textColumnName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.ultraTabControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.tabPageOperands.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeOperands)).BeginInit();
            this.tabPageFunctions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeFunctions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupFilterCriteria)).BeginInit();
            this.groupFilterCriteria.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabFormula)).BeginInit();
            this.tabFormula.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboDataType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFormula)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textColumnHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textColumnName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl2)).BeginInit();
            this.SuspendLayout();
            // 
            // tabPageOperands
            // 
            this.tabPageOperands.Controls.Add(this.treeOperands);
            this.tabPageOperands.Location = new System.Drawing.Point(-10000, -10000);
            this.tabPageOperands.Name = "tabPageOperands";
            this.tabPageOperands.Size = new System.Drawing.Size(356, 199);
            // 
            // treeOperands
            // 
            this.treeOperands.DisplayStyle = Infragistics.Win.UltraWinTree.UltraTreeDisplayStyle.WindowsVista;
            this.treeOperands.FullRowSelect = true;
            this.treeOperands.HideSelection = false;
            this.treeOperands.Location = new System.Drawing.Point(10, 10);
            this.treeOperands.Margin = new System.Windows.Forms.Padding(10);
            this.treeOperands.Name = "treeOperands";
            _override1.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Single;
            this.treeOperands.Override = _override1;
            this.treeOperands.PathSeparator = "/";
            this.treeOperands.Size = new System.Drawing.Size(336, 179);
            this.treeOperands.TabIndex = 0;
            this.treeOperands.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.treeOperands_MouseDoubleClick);
            // 
            // tabPageFunctions
            // 
            this.tabPageFunctions.Controls.Add(this.treeFunctions);
            this.tabPageFunctions.Location = new System.Drawing.Point(2, 21);
            this.tabPageFunctions.Name = "tabPageFunctions";
            this.tabPageFunctions.Size = new System.Drawing.Size(356, 199);
            // 
            // treeFunctions
            // 
            this.treeFunctions.DisplayStyle = Infragistics.Win.UltraWinTree.UltraTreeDisplayStyle.WindowsVista;
            this.treeFunctions.FullRowSelect = true;
            this.treeFunctions.HideSelection = false;
            this.treeFunctions.Location = new System.Drawing.Point(10, 10);
            this.treeFunctions.Margin = new System.Windows.Forms.Padding(10);
            this.treeFunctions.Name = "treeFunctions";
            _override2.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Single;
            this.treeFunctions.Override = _override2;
            this.treeFunctions.PathSeparator = "/";
            this.treeFunctions.Size = new System.Drawing.Size(336, 179);
            this.treeFunctions.TabIndex = 0;
            this.treeFunctions.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.treeFunctions_MouseDoubleClick);
            // 
            // listColumns
            // 
            this.listColumns.Items.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewItem[] {
            ultraListViewItem1,
            ultraListViewItem2,
            ultraListViewItem3});
            this.listColumns.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            this.listColumns.ItemSettings.DefaultImage = Resources.Field_Menu_Function_16;
            this.listColumns.ItemSettings.SelectionType = Infragistics.Win.UltraWinListView.SelectionType.Single;
            this.listColumns.Location = new System.Drawing.Point(12, 12);
            this.listColumns.MainColumn.AllowMoving = Infragistics.Win.DefaultableBoolean.False;
            this.listColumns.MainColumn.AllowSizing = Infragistics.Win.DefaultableBoolean.False;
            this.listColumns.MainColumn.AllowSorting = Infragistics.Win.DefaultableBoolean.False;
            this.listColumns.MainColumn.Key = "ColumnName";
            this.listColumns.MainColumn.Text = "Column";
            this.listColumns.MainColumn.Width = 150;
            this.listColumns.Name = "listColumns";
            this.listColumns.ShowGroups = false;
            this.listColumns.Size = new System.Drawing.Size(760, 150);
            ultraListViewSubItemColumn1.Key = "Header";
            ultraListViewSubItemColumn1.Text = "Header";
            ultraListViewSubItemColumn1.Width = 150;
            ultraListViewSubItemColumn2.Key = "DataType";
            ultraListViewSubItemColumn2.Text = "Data Type";
            ultraListViewSubItemColumn2.Width = 100;
            ultraListViewSubItemColumn3.Key = "Format";
            ultraListViewSubItemColumn3.Text = "Format";
            ultraListViewSubItemColumn3.Width = 100;
            ultraListViewSubItemColumn4.Key = "Formula";
            ultraListViewSubItemColumn4.Text = "Formula";
            ultraListViewSubItemColumn4.Width = 230;
            this.listColumns.SubItemColumns.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn[] {
            ultraListViewSubItemColumn1,
            ultraListViewSubItemColumn2,
            ultraListViewSubItemColumn3,
            ultraListViewSubItemColumn4});
            this.listColumns.TabIndex = 0;
            this.listColumns.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            this.listColumns.ViewSettingsDetails.AllowColumnMoving = false;
            this.listColumns.ViewSettingsDetails.AllowColumnSizing = false;
            this.listColumns.ViewSettingsDetails.AllowColumnSorting = false;
            this.listColumns.ViewSettingsDetails.FullRowSelect = true;
            this.listColumns.ItemSelectionChanged += new Infragistics.Win.UltraWinListView.ItemSelectionChangedEventHandler(this.listColumns_ItemSelectionChanged);
            // 
            // buttonRemove
            // 
            this.buttonRemove.Enabled = false;
            this.buttonRemove.Location = new System.Drawing.Point(682, 167);
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Size = new System.Drawing.Size(90, 23);
            this.buttonRemove.TabIndex = 1;
            this.buttonRemove.Text = "&Remove";
            this.buttonRemove.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.buttonRemove.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
            // 
            // buttonClearAll
            // 
            this.buttonClearAll.Location = new System.Drawing.Point(682, 483);
            this.buttonClearAll.Name = "buttonClearAll";
            this.buttonClearAll.Size = new System.Drawing.Size(90, 23);
            this.buttonClearAll.TabIndex = 5;
            this.buttonClearAll.Text = "&Clear All";
            this.buttonClearAll.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.buttonClearAll.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.buttonClearAll.Click += new System.EventHandler(this.buttonClearAll_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(586, 483);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(90, 23);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.buttonCancel.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(490, 483);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(90, 23);
            this.buttonOK.TabIndex = 3;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.buttonOK.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // groupFilterCriteria
            // 
            this.groupFilterCriteria.Controls.Add(this.tabFormula);
            this.groupFilterCriteria.Controls.Add(this.comboDataType);
            this.groupFilterCriteria.Controls.Add(this.buttonInsert);
            this.groupFilterCriteria.Controls.Add(this.buttonAdd);
            this.groupFilterCriteria.Controls.Add(this.labelFormula);
            this.groupFilterCriteria.Controls.Add(this.textFormula);
            this.groupFilterCriteria.Controls.Add(this.labelFormat);
            this.groupFilterCriteria.Controls.Add(this.labelDataType);
            this.groupFilterCriteria.Controls.Add(this.labelColumnHeader);
            this.groupFilterCriteria.Controls.Add(this.textFormat);
            this.groupFilterCriteria.Controls.Add(this.textColumnHeader);
            this.groupFilterCriteria.Controls.Add(this.labelColumnName);
            this.groupFilterCriteria.Controls.Add(this.textColumnName);
            this.groupFilterCriteria.Location = new System.Drawing.Point(12, 197);
            this.groupFilterCriteria.Name = "groupFilterCriteria";
            this.groupFilterCriteria.Size = new System.Drawing.Size(760, 280);
            this.groupFilterCriteria.TabIndex = 2;
            this.groupFilterCriteria.Text = "Define formula";
            // 
            // tabFormula
            // 
            this.tabFormula.Controls.Add(this.tabPageShared);
            this.tabFormula.Controls.Add(this.tabPageOperands);
            this.tabFormula.Controls.Add(this.tabPageFunctions);
            this.tabFormula.Location = new System.Drawing.Point(387, 23);
            this.tabFormula.Name = "tabFormula";
            this.tabFormula.SharedControlsPage = this.tabPageShared;
            this.tabFormula.Size = new System.Drawing.Size(360, 222);
            this.tabFormula.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.PropertyPage;
            this.tabFormula.TabIndex = 11;
            ultraTab1.Key = "Operands";
            ultraTab1.TabPage = this.tabPageOperands;
            ultraTab1.Text = "Operands";
            ultraTab2.Key = "Functions";
            ultraTab2.TabPage = this.tabPageFunctions;
            ultraTab2.Text = "Functions";
            this.tabFormula.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // tabPageShared
            // 
            this.tabPageShared.Location = new System.Drawing.Point(-10000, -10000);
            this.tabPageShared.Name = "tabPageShared";
            this.tabPageShared.Size = new System.Drawing.Size(356, 199);
            // 
            // comboDataType
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            this.comboDataType.Appearance = appearance1;
            this.comboDataType.BackColor = System.Drawing.Color.White;
            this.comboDataType.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.comboDataType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.comboDataType.Location = new System.Drawing.Point(166, 72);
            this.comboDataType.Name = "comboDataType";
            this.comboDataType.Size = new System.Drawing.Size(204, 21);
            this.comboDataType.SyncWithCurrencyManager = false;
            this.comboDataType.TabIndex = 5;
            // 
            // buttonInsert
            // 
            this.buttonInsert.Location = new System.Drawing.Point(657, 251);
            this.buttonInsert.Name = "buttonInsert";
            this.buttonInsert.Size = new System.Drawing.Size(90, 23);
            this.buttonInsert.TabIndex = 12;
            this.buttonInsert.Text = "&Insert";
            this.buttonInsert.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.buttonInsert.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.buttonInsert.Click += new System.EventHandler(this.buttonInsert_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(280, 251);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(90, 23);
            this.buttonAdd.TabIndex = 10;
            this.buttonAdd.Text = "&Add";
            this.buttonAdd.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.buttonAdd.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // labelFormula
            // 
            this.labelFormula.Location = new System.Drawing.Point(10, 131);
            this.labelFormula.Name = "labelFormula";
            this.labelFormula.Size = new System.Drawing.Size(150, 16);
            this.labelFormula.TabIndex = 8;
            this.labelFormula.Text = "Formula";
            // 
            // textFormula
            // 
            this.textFormula.AlwaysInEditMode = true;
            appearance2.BackColor = System.Drawing.Color.White;
            this.textFormula.Appearance = appearance2;
            this.textFormula.BackColor = System.Drawing.Color.White;
            this.textFormula.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.textFormula.HideSelection = false;
            this.textFormula.Location = new System.Drawing.Point(10, 153);
            this.textFormula.Multiline = true;
            this.textFormula.Name = "textFormula";
            this.textFormula.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.textFormula.Size = new System.Drawing.Size(360, 92);
            this.textFormula.TabIndex = 9;
            // 
            // labelFormat
            // 
            this.labelFormat.Location = new System.Drawing.Point(10, 104);
            this.labelFormat.Name = "labelFormat";
            this.labelFormat.Size = new System.Drawing.Size(150, 16);
            this.labelFormat.TabIndex = 6;
            this.labelFormat.Text = "Format";
            // 
            // labelDataType
            // 
            this.labelDataType.Location = new System.Drawing.Point(10, 77);
            this.labelDataType.Name = "labelDataType";
            this.labelDataType.Size = new System.Drawing.Size(150, 16);
            this.labelDataType.TabIndex = 4;
            this.labelDataType.Text = "Data Type";
            // 
            // labelColumnHeader
            // 
            this.labelColumnHeader.Location = new System.Drawing.Point(10, 50);
            this.labelColumnHeader.Name = "labelColumnHeader";
            this.labelColumnHeader.Size = new System.Drawing.Size(150, 16);
            this.labelColumnHeader.TabIndex = 2;
            this.labelColumnHeader.Text = "Column Header";
            // 
            // textFormat
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            this.textFormat.Appearance = appearance3;
            this.textFormat.BackColor = System.Drawing.Color.White;
            this.textFormat.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.textFormat.Location = new System.Drawing.Point(166, 99);
            this.textFormat.Name = "textFormat";
            this.textFormat.Size = new System.Drawing.Size(204, 21);
            this.textFormat.TabIndex = 7;
            // 
            // textColumnHeader
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            this.textColumnHeader.Appearance = appearance4;
            this.textColumnHeader.BackColor = System.Drawing.Color.White;
            this.textColumnHeader.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.textColumnHeader.Location = new System.Drawing.Point(166, 46);
            this.textColumnHeader.Name = "textColumnHeader";
            this.textColumnHeader.Size = new System.Drawing.Size(204, 21);
            this.textColumnHeader.TabIndex = 3;
            // 
            // labelColumnName
            // 
            this.labelColumnName.Location = new System.Drawing.Point(10, 23);
            this.labelColumnName.Name = "labelColumnName";
            this.labelColumnName.Size = new System.Drawing.Size(150, 16);
            this.labelColumnName.TabIndex = 0;
            this.labelColumnName.Text = "Column Name";
            // 
            // textColumnName
            // 
            appearance5.BackColor = System.Drawing.Color.White;
            this.textColumnName.Appearance = appearance5;
            this.textColumnName.BackColor = System.Drawing.Color.White;
            this.textColumnName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.textColumnName.Location = new System.Drawing.Point(166, 19);
            this.textColumnName.Name = "textColumnName";
            this.textColumnName.Size = new System.Drawing.Size(204, 21);
            this.textColumnName.TabIndex = 1;
            // 
            // ultraButton1
            // 
            this.ultraButton1.Location = new System.Drawing.Point(361, 153);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(90, 23);
            this.ultraButton1.TabIndex = 10;
            this.ultraButton1.Text = "&Add";
            this.ultraButton1.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.ultraButton1.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.ultraButton1.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(200, 100);
            this.ultraTabControl1.TabIndex = 0;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(1, 20);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(196, 77);
            // 
            // ultraButton2
            // 
            this.ultraButton2.Location = new System.Drawing.Point(563, 251);
            this.ultraButton2.Name = "ultraButton2";
            this.ultraButton2.Size = new System.Drawing.Size(90, 23);
            this.ultraButton2.TabIndex = 10;
            this.ultraButton2.Text = "&Add";
            this.ultraButton2.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.ultraButton2.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.ultraButton2.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // ultraTabControl2
            // 
            this.ultraTabControl2.Location = new System.Drawing.Point(0, 0);
            this.ultraTabControl2.Name = "ultraTabControl2";
            this.ultraTabControl2.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.ultraTabControl2.Size = new System.Drawing.Size(200, 100);
            this.ultraTabControl2.TabIndex = 0;
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(1, 20);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(196, 77);
            // 
            // ReportCalculatedColumnsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(784, 518);
            this.Controls.Add(this.buttonClearAll);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.groupFilterCriteria);
            this.Controls.Add(this.buttonRemove);
            this.Controls.Add(this.listColumns);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReportCalculatedColumnsForm";
            this.ShowIcon = false;
            this.Text = "Calculated Columns";
            this.Load += new System.EventHandler(this.ReportCalculatedColumnForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ReportCalculatedColumnForm_FormClosed);
            this.tabPageOperands.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeOperands)).EndInit();
            this.tabPageFunctions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeFunctions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupFilterCriteria)).EndInit();
            this.groupFilterCriteria.ResumeLayout(false);
            this.groupFilterCriteria.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabFormula)).EndInit();
            this.tabFormula.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboDataType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFormula)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textColumnHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textColumnName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl2)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.UltraWinListView.UltraListView listColumns;
        private Infragistics.Win.Misc.UltraButton buttonRemove;
        private Infragistics.Win.Misc.UltraButton buttonClearAll;
        private Infragistics.Win.Misc.UltraButton buttonCancel;
        private Infragistics.Win.Misc.UltraButton buttonOK;
        private Infragistics.Win.Misc.UltraGroupBox groupFilterCriteria;
        private Infragistics.Win.Misc.UltraButton buttonAdd;
        private Infragistics.Win.Misc.UltraLabel labelColumnName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor textColumnName;
        private Infragistics.Win.Misc.UltraLabel labelFormula;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor textFormula;
        private Infragistics.Win.Misc.UltraLabel labelColumnHeader;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor textColumnHeader;
        private Infragistics.Win.Misc.UltraLabel labelFormat;
        private Infragistics.Win.Misc.UltraLabel labelDataType;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor textFormat;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor comboDataType;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabFormula;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage tabPageShared;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageOperands;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageFunctions;
        private Infragistics.Win.Misc.UltraButton buttonInsert;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.Misc.UltraButton ultraButton2;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.UltraWinTree.UltraTree treeOperands;
        private Infragistics.Win.UltraWinTree.UltraTree treeFunctions;

        #endregion
    }
}
