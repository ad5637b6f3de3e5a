/*
 * Dialog that edits up to four sort levels on the first band of an UltraGrid and writes them back
 * to that grid. On load it restores the saved window state, fills four column combo boxes with the
 * band's columns plus a leading "(None)" entry, resets them, and then copies the band's current
 * non-group-by sorted columns into the rows. Picking a column in one row enables the next row, and
 * picking "(None)" disables the rows below it. OK replaces the band's non-group-by sort columns
 * with the chosen ones in row order, while Cancel leaves the grid unchanged. In each direction
 * option set, true means descending and false means ascending.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Protractor.Common.Toolkit.Windows;

namespace Protractor.Client.ReportManager
{
  public class ReportSortForm : System.Windows.Forms.Form
  {
    /// <summary>
    /// Restores window placement on load and saves it on close, under the registry key from the
    /// application settings.
    /// </summary>
    private PersistentFormState _persistentFormState;
    private UltraGrid _grid = null;
    /// <summary>
    /// Columns offered in every combo; a grid sort column that is not in this list cannot be shown
    /// by ReadSortColumnsFromGrid.
    /// </summary>
    private List<UltraGridColumn> _columns = null;
   
    #region constructor
    private ReportSortForm()
    {
      InitializeComponent();
      i18n.i18nHelper.i18nForm(this);

      // Create the persistent form state object.
      _persistentFormState = new PersistentFormState(this, Properties.Settings.Default.PersistentFormStateRegistryKey);
    }

    /// <summary>
    /// Only band 0 of the grid is read and changed by this form.
    /// </summary>
    public ReportSortForm(UltraGrid grid): this()
    {
      _grid = grid;
      _columns = UIHelper.GetGridColumns(_grid.DisplayLayout.Bands[0], true, true);
    }
    #endregion constructor

    #region events
    private void ReportSortForm_Load(object sender, EventArgs e)
    {
      // Runs before InitializeUI, so the sort rows are filled after the window state is restored.
      _persistentFormState.RestoreFormState(PersistentFormState.Area.All);
      InitializeUI();
    }

    private void ReportSortForm_FormClosed(object sender, FormClosedEventArgs e)
    {
      _persistentFormState.SaveFormState();
    }

    private void comboSortColumn_ValueChanged(object sender, EventArgs e)
    {
      var comboSortColumn = sender as UltraComboEditor;
      if (comboSortColumn == null)
        return;

      // Tag holds the row number as a string, "0" to "3", set in InitializeComponent.
      Int32 index = Convert.ToInt32(comboSortColumn.Tag);

      // An empty selection changes nothing about the rows below.
      if (comboSortColumn.SelectedItem == null)
        return;

      // The "(None)" entry carries a null DataValue, so this test tells a real column apart from
      // no choice.
      if (comboSortColumn.SelectedItem.DataValue is UltraGridColumn)
      {
        // Opening the next row starts it at "(None)", with its direction set to the true item,
        // which is shown as Descending.
        if (GetSortColumnControlByIndex(index + 1) != null && !GetSortColumnControlByIndex(index + 1).Enabled)
        {
          GetSortColumnControlByIndex(index + 1).SelectedIndex = 0;
          GetSortColumnControlByIndex(index + 1).Enabled = true;
        }
        if (GetSortDirectionControlByIndex(index + 1) != null &&
            !GetSortDirectionControlByIndex(index + 1).Enabled)
        {
          GetSortDirectionControlByIndex(index + 1).Value = true;
          GetSortDirectionControlByIndex(index + 1).Enabled = true;
        }
      }
      else
      {
        // Resetting the next combo to "(None)" raises that combo's own ValueChanged when its value
        // changes, so its handler then disables the row after it in turn.
        for (int i = index; i < 4; i++)
        {
          if (GetSortColumnControlByIndex(index + 1) != null)
          {
            GetSortColumnControlByIndex(index + 1).SelectedIndex = 0;
            GetSortColumnControlByIndex(index + 1).Enabled = false;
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
      // Setting DialogResult on a modal form closes it, so Apply must finish first.
      DialogResult = DialogResult.OK;
    }

    private void buttonCancel_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.Cancel;
    }

    private void buttonClearAll_Click(object sender, EventArgs e)
    {
      // Resets only the controls; the grid is not touched until OK is pressed.
      ResetSortedColumns();
    }
    #endregion events

    #region methods
    /// <summary>
    /// The order matters: rows must be filled before they are reset, and reset before the grid's
    /// sort is read in, because reading relies on each selection enabling the next row.
    /// </summary>
    private void InitializeUI()
    {
      BuildSortColumns();
      ResetSortedColumns();
      ReadSortColumnsFromGrid();
    }

    private void BuildSortColumns()
    {
      ValueListItem valueItem = null;

      comboSortColumn0.Items.Clear();
      comboSortColumn1.Items.Clear();
      comboSortColumn2.Items.Clear();
      comboSortColumn2.Items.Clear();

      valueItem = (new ValueListItem(null, i18n.UserInterface.Selection_None_Bracket));
      comboSortColumn0.Items.Add(valueItem);

      valueItem = (new ValueListItem(null, i18n.UserInterface.Selection_None_Bracket));
      comboSortColumn1.Items.Add(valueItem);

      valueItem = (new ValueListItem(null, i18n.UserInterface.Selection_None_Bracket));
      comboSortColumn2.Items.Add(valueItem);

      valueItem = (new ValueListItem(null, i18n.UserInterface.Selection_None_Bracket));
      comboSortColumn3.Items.Add(valueItem);

      // Each combo gets its own ValueListItem for the same column, with the column as DataValue,
      // so FindByDataValue can match a grid column later.
      foreach (UltraGridColumn col in _columns)
      {
        valueItem = (new ValueListItem(col, col.Header.Caption));
        comboSortColumn0.Items.Add(valueItem);

        valueItem = (new ValueListItem(col, col.Header.Caption));
        comboSortColumn1.Items.Add(valueItem);

        valueItem = (new ValueListItem(col, col.Header.Caption));
        comboSortColumn2.Items.Add(valueItem);

        valueItem = (new ValueListItem(col, col.Header.Caption));
        comboSortColumn3.Items.Add(valueItem);
      }
    }

    private void ResetSortedColumns()
    {
      // Row 0 is never disabled; selecting "(None)" here raises ValueChanged, which disables row
      // 1.
      comboSortColumn0.SelectedIndex = 0;
      optionSortDirection0.Value = true;

      comboSortColumn1.SelectedIndex = 0;
      comboSortColumn1.Enabled = false;
      optionSortDirection1.CheckedIndex = -1;
      optionSortDirection1.Enabled = false;

      comboSortColumn2.SelectedIndex = 0;
      comboSortColumn2.Enabled = false;
      optionSortDirection2.CheckedIndex = -1;
      optionSortDirection2.Enabled = false;

      comboSortColumn3.SelectedIndex = 0;
      comboSortColumn3.Enabled = false;
      optionSortDirection3.CheckedIndex = -1;
      optionSortDirection3.Enabled = false;
    }

    private void ReadSortColumnsFromGrid()
    {
      int index = 0;

      // The same SyncRoot lock is taken in Apply around changes to this collection.
      lock (_grid.DisplayLayout.Bands[0].SortedColumns.SyncRoot)
      {
        foreach (UltraGridColumn col in _grid.DisplayLayout.Bands[0].SortedColumns)
        {
          // Group-by columns also appear in SortedColumns, but they are not shown as sort rows.
          if (col.IsGroupByColumn)
            continue;

          var cbx = GetSortColumnControlByIndex(index);
          var opt = GetSortDirectionControlByIndex(index);
          if (cbx == null)
            break;

          if (opt == null)
            return;

          // A null result means the column was not offered in the combo; the row index is not
          // advanced, so the next sorted column fills the same row.
          var valueItem = cbx.Items.ValueList.FindByDataValue(col);
          if (valueItem != null)
          {
            // Selecting the item raises ValueChanged, which enables the next row so the next
            // sorted column can fill it.
            cbx.SelectedItem = valueItem;
            if (col.SortIndicator == SortIndicator.Ascending)
              opt.Value = false;
            else if (col.SortIndicator == SortIndicator.Descending)
              opt.Value = true;
            index++;
            // At most four sort rows exist, so further sorted columns are ignored.
            if (index >= 4)
              return;
          }
        }
      }
    }

    private void Apply()
    {
      using (new WaitCursor(this))
      {
        lock (_grid.DisplayLayout.Bands[0].SortedColumns.SyncRoot)
        {
          // Removal is done from a separate list because the collection cannot be changed while it
          // is being enumerated.
          var columns = new List<UltraGridColumn>();

          foreach (UltraGridColumn col in _grid.DisplayLayout.Bands[0].SortedColumns)
          {
            if(!col.IsGroupByColumn)
              columns.Add(col);
          }

          // Remove the existing sorted columns (keep the group by columns).
          foreach(UltraGridColumn col in columns)
          {
            _grid.DisplayLayout.Bands[0].SortedColumns.Remove(col);
          }

          // Rows are applied in order 0 to 3, which sets the sort precedence in the grid.
          if (comboSortColumn0.SelectedItem.DataValue is UltraGridColumn)
          {
            var col = comboSortColumn0.SelectedItem.DataValue as UltraGridColumn;
            // After the removal above, Contains is true only for a group-by column or for a column
            // already added by an earlier row. In that case only its direction is changed. For
            // example, if rows 0 and 2 both pick the same column, row 2 only changes its
            // direction.
            if (_grid.DisplayLayout.Bands[0].SortedColumns.Contains(col))
            {
              if ((bool)optionSortDirection0.Value)
                col.SortIndicator = SortIndicator.Descending;
              else
                col.SortIndicator = SortIndicator.Ascending;
            }
            else
              _grid.DisplayLayout.Bands[0].SortedColumns.Add(col, (bool)optionSortDirection0.Value, false);
          }

          if (comboSortColumn1.SelectedItem.DataValue is UltraGridColumn)
          {
            var col = comboSortColumn1.SelectedItem.DataValue as UltraGridColumn;
            if (_grid.DisplayLayout.Bands[0].SortedColumns.Contains(col))
            {
              if ((bool)optionSortDirection1.Value)
                col.SortIndicator = SortIndicator.Descending;
              else
                col.SortIndicator = SortIndicator.Ascending;
            }
            else
              _grid.DisplayLayout.Bands[0].SortedColumns.Add(col, (bool)optionSortDirection1.Value, false);
          }

          if (comboSortColumn2.SelectedItem.DataValue is UltraGridColumn)
          {
            var col = comboSortColumn2.SelectedItem.DataValue as UltraGridColumn;
            if (_grid.DisplayLayout.Bands[0].SortedColumns.Contains(col))
            {
              if ((bool)optionSortDirection2.Value)
                col.SortIndicator = SortIndicator.Descending;
              else
                col.SortIndicator = SortIndicator.Ascending;
            }
            else
              _grid.DisplayLayout.Bands[0].SortedColumns.Add(col, (bool)optionSortDirection2.Value, false);
          }

          if (comboSortColumn3.SelectedItem.DataValue is UltraGridColumn)
          {
            var col = comboSortColumn3.SelectedItem.DataValue as UltraGridColumn;
            if (_grid.DisplayLayout.Bands[0].SortedColumns.Contains(col))
            {
              if ((bool)optionSortDirection3.Value)
                col.SortIndicator = SortIndicator.Descending;
              else
                col.SortIndicator = SortIndicator.Ascending;
            }
            else
              _grid.DisplayLayout.Bands[0].SortedColumns.Add(col, (bool)optionSortDirection3.Value, false);
          }
        }
      }
    }

    /// <summary>
    /// Maps a row number to its column combo; any number outside 0 to 3 yields null, which callers
    /// treat as past the last row.
    /// </summary>
    private UltraComboEditor GetSortColumnControlByIndex(int index)
    {
      switch (index)
      {
        case 0:
          return comboSortColumn0;
        case 1:
          return comboSortColumn1;
        case 2:
          return comboSortColumn2;
        case 3:
          return comboSortColumn3;
        default:
          return null;
      }
    }

    /// <summary>
    /// Same mapping as GetSortColumnControlByIndex, for the direction option sets.
    /// </summary>
    private UltraOptionSet GetSortDirectionControlByIndex(int index)
    {
      switch (index)
      {
        case 0:
          return optionSortDirection0;
        case 1:
          return optionSortDirection1;
        case 2:
          return optionSortDirection2;
        case 3:
          return optionSortDirection3;
        default:
          return null;
      }
    }
    #endregion methods

    #region Windows Form Designer generated code
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      // Managed components are disposed only on an explicit Dispose, not from the finalizer.
      if( disposing )
      {
        if (components != null) 
        {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }
    #region Designer generated code
    /// <summary>
    /// The four group boxes each hold one combo and one option set with the same row number, set in
    /// their Tag.
    /// </summary>
    private Infragistics.Win.Misc.UltraGroupBox groupSortBy1;
    private Infragistics.Win.UltraWinEditors.UltraOptionSet optionSortDirection0;
    private Infragistics.Win.UltraWinEditors.UltraComboEditor comboSortColumn0;
    private Infragistics.Win.Misc.UltraGroupBox groupSortBy2;
    private Infragistics.Win.UltraWinEditors.UltraOptionSet optionSortDirection1;
    private Infragistics.Win.UltraWinEditors.UltraComboEditor comboSortColumn1;
    private Infragistics.Win.Misc.UltraGroupBox groupSortBy3;
    private Infragistics.Win.UltraWinEditors.UltraOptionSet optionSortDirection2;
    private Infragistics.Win.UltraWinEditors.UltraComboEditor comboSortColumn2;
    private Infragistics.Win.Misc.UltraGroupBox groupSortBy4;
    private Infragistics.Win.UltraWinEditors.UltraOptionSet optionSortDirection3;
    private Infragistics.Win.UltraWinEditors.UltraComboEditor comboSortColumn3;
    private Infragistics.Win.Misc.UltraButton buttonOK;
    private Infragistics.Win.Misc.UltraButton buttonCancel;
    private Infragistics.Win.Misc.UltraButton buttonClearAll;
    /// <summary>
    /// Container for designer components; it is disposed in Dispose when not null.
    /// </summary>
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
      Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
      Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
      Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
      this.groupSortBy1 = new Infragistics.Win.Misc.UltraGroupBox();
      this.optionSortDirection0 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
      this.comboSortColumn0 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.groupSortBy2 = new Infragistics.Win.Misc.UltraGroupBox();
      this.optionSortDirection1 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
      this.comboSortColumn1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.groupSortBy3 = new Infragistics.Win.Misc.UltraGroupBox();
      this.optionSortDirection2 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
      this.comboSortColumn2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.groupSortBy4 = new Infragistics.Win.Misc.UltraGroupBox();
      this.optionSortDirection3 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
      this.comboSortColumn3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.buttonOK = new Infragistics.Win.Misc.UltraButton();
      this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
      this.buttonClearAll = new Infragistics.Win.Misc.UltraButton();

      ((System.ComponentModel.ISupportInitialize)(this.groupSortBy1)).BeginInit();
      this.groupSortBy1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.optionSortDirection0)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboSortColumn0)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupSortBy2)).BeginInit();
      this.groupSortBy2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.optionSortDirection1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboSortColumn1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupSortBy3)).BeginInit();
      this.groupSortBy3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.optionSortDirection2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboSortColumn2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupSortBy4)).BeginInit();
      this.groupSortBy4.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.optionSortDirection3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboSortColumn3)).BeginInit();
      this.SuspendLayout();
      // 
      // groupSortBy1
      // 
      this.groupSortBy1.Controls.Add(this.optionSortDirection0);
      this.groupSortBy1.Controls.Add(this.comboSortColumn0);
      this.groupSortBy1.Location = new System.Drawing.Point(12, 12);
      this.groupSortBy1.Name = "groupSortBy1";
      this.groupSortBy1.Size = new System.Drawing.Size(380, 65);
      this.groupSortBy1.TabIndex = 0;
      this.groupSortBy1.Text = "&Sort items by";
      // 
      // optionSortDirection0
      // 
      appearance1.BackColorDisabled = System.Drawing.Color.Transparent;
      this.optionSortDirection0.Appearance = appearance1;
      this.optionSortDirection0.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.optionSortDirection0.CheckedIndex = 0;
      valueListItem1.DataValue = false;
      valueListItem1.DisplayText = "Ascending";
      valueListItem2.DataValue = true;
      valueListItem2.DisplayText = "Descending";
      this.optionSortDirection0.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
      this.optionSortDirection0.ItemSpacingVertical = 5;
      this.optionSortDirection0.Location = new System.Drawing.Point(243, 16);
      this.optionSortDirection0.Name = "optionSortDirection0";
      this.optionSortDirection0.Size = new System.Drawing.Size(126, 41);
      this.optionSortDirection0.TabIndex = 1;
      this.optionSortDirection0.Tag = "0";
      this.optionSortDirection0.Text = "Ascending";
      // 
      // comboSortColumn0
      // 
      appearance3.BackColor = System.Drawing.Color.White;
      this.comboSortColumn0.Appearance = appearance3;
      this.comboSortColumn0.BackColor = System.Drawing.Color.White;
      this.comboSortColumn0.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.StandardAlternate;
      this.comboSortColumn0.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
      this.comboSortColumn0.Location = new System.Drawing.Point(10, 26);
      this.comboSortColumn0.Name = "comboSortColumn0";
      this.comboSortColumn0.Size = new System.Drawing.Size(227, 21);
      this.comboSortColumn0.SyncWithCurrencyManager = false;
      this.comboSortColumn0.TabIndex = 0;
      this.comboSortColumn0.Tag = "0";
      this.comboSortColumn0.ValueChanged += new System.EventHandler(this.comboSortColumn_ValueChanged);
      // 
      // groupSortBy2
      // 
      this.groupSortBy2.Controls.Add(this.optionSortDirection1);
      this.groupSortBy2.Controls.Add(this.comboSortColumn1);
      this.groupSortBy2.Location = new System.Drawing.Point(12, 83);
      this.groupSortBy2.Name = "groupSortBy2";
      this.groupSortBy2.Size = new System.Drawing.Size(380, 65);
      this.groupSortBy2.TabIndex = 1;
      this.groupSortBy2.Text = "&Then by";
      // 
      // optionSortDirection1
      // 
      appearance23.BackColorDisabled = System.Drawing.Color.Transparent;
      this.optionSortDirection1.Appearance = appearance23;
      this.optionSortDirection1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.optionSortDirection1.CheckedIndex = 0;
      valueListItem3.DataValue = false;
      valueListItem3.DisplayText = "Ascending";
      valueListItem4.DataValue = true;
      valueListItem4.DisplayText = "Descending";
      this.optionSortDirection1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4});
      this.optionSortDirection1.ItemSpacingVertical = 5;
      this.optionSortDirection1.Location = new System.Drawing.Point(243, 16);
      this.optionSortDirection1.Name = "optionSortDirection1";
      this.optionSortDirection1.Size = new System.Drawing.Size(126, 41);
      this.optionSortDirection1.TabIndex = 1;
      this.optionSortDirection1.Tag = "1";
      this.optionSortDirection1.Text = "Ascending";
      // 
      // comboSortColumn1
      // 
      appearance26.BackColor = System.Drawing.Color.White;
      this.comboSortColumn1.Appearance = appearance26;
      this.comboSortColumn1.BackColor = System.Drawing.Color.White;
      this.comboSortColumn1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.StandardAlternate;
      this.comboSortColumn1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
      this.comboSortColumn1.Location = new System.Drawing.Point(10, 26);
      this.comboSortColumn1.Name = "comboSortColumn1";
      this.comboSortColumn1.Size = new System.Drawing.Size(227, 21);
      this.comboSortColumn1.SyncWithCurrencyManager = false;
      this.comboSortColumn1.TabIndex = 0;
      this.comboSortColumn1.Tag = "1";
      this.comboSortColumn1.ValueChanged += new System.EventHandler(this.comboSortColumn_ValueChanged);
      // 
      // groupSortBy3
      // 
      this.groupSortBy3.Controls.Add(this.optionSortDirection2);
      this.groupSortBy3.Controls.Add(this.comboSortColumn2);
      this.groupSortBy3.Location = new System.Drawing.Point(12, 154);
      this.groupSortBy3.Name = "groupSortBy3";
      this.groupSortBy3.Size = new System.Drawing.Size(380, 65);
      this.groupSortBy3.TabIndex = 2;
      this.groupSortBy3.Text = "Then &by";
      // 
      // optionSortDirection2
      // 
      appearance27.BackColorDisabled = System.Drawing.Color.Transparent;
      this.optionSortDirection2.Appearance = appearance27;
      this.optionSortDirection2.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.optionSortDirection2.CheckedIndex = 0;
      valueListItem5.DataValue = false;
      valueListItem5.DisplayText = "Ascending";
      valueListItem6.DataValue = true;
      valueListItem6.DisplayText = "Descending";
      this.optionSortDirection2.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem5,
            valueListItem6});
      this.optionSortDirection2.ItemSpacingVertical = 5;
      this.optionSortDirection2.Location = new System.Drawing.Point(243, 16);
      this.optionSortDirection2.Name = "optionSortDirection2";
      this.optionSortDirection2.Size = new System.Drawing.Size(126, 41);
      this.optionSortDirection2.TabIndex = 1;
      this.optionSortDirection2.Tag = "2";
      this.optionSortDirection2.Text = "Ascending";
      // 
      // comboSortColumn2
      // 
      appearance29.BackColor = System.Drawing.Color.White;
      this.comboSortColumn2.Appearance = appearance29;
      this.comboSortColumn2.BackColor = System.Drawing.Color.White;
      this.comboSortColumn2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.StandardAlternate;
      this.comboSortColumn2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
      this.comboSortColumn2.Location = new System.Drawing.Point(10, 26);
      this.comboSortColumn2.Name = "comboSortColumn2";
      this.comboSortColumn2.Size = new System.Drawing.Size(227, 21);
      this.comboSortColumn2.SyncWithCurrencyManager = false;
      this.comboSortColumn2.TabIndex = 0;
      this.comboSortColumn2.Tag = "2";
      this.comboSortColumn2.ValueChanged += new System.EventHandler(this.comboSortColumn_ValueChanged);
      // 
      // groupSortBy4
      // 
      this.groupSortBy4.Controls.Add(this.optionSortDirection3);
      this.groupSortBy4.Controls.Add(this.comboSortColumn3);
      this.groupSortBy4.Location = new System.Drawing.Point(12, 225);
      this.groupSortBy4.Name = "groupSortBy4";
      this.groupSortBy4.Size = new System.Drawing.Size(380, 65);
      this.groupSortBy4.TabIndex = 3;
      this.groupSortBy4.Text = "Then b&y";
      // 
      // optionSortDirection3
      // 
      appearance31.BackColorDisabled = System.Drawing.Color.Transparent;
      this.optionSortDirection3.Appearance = appearance31;
      this.optionSortDirection3.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.optionSortDirection3.CheckedIndex = 0;
      valueListItem7.DataValue = false;
      valueListItem7.DisplayText = "Ascending";
      valueListItem8.DataValue = true;
      valueListItem8.DisplayText = "Descending";
      this.optionSortDirection3.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem7,
            valueListItem8});
      this.optionSortDirection3.ItemSpacingVertical = 5;
      this.optionSortDirection3.Location = new System.Drawing.Point(243, 16);
      this.optionSortDirection3.Name = "optionSortDirection3";
      this.optionSortDirection3.Size = new System.Drawing.Size(126, 41);
      this.optionSortDirection3.TabIndex = 1;
      this.optionSortDirection3.Tag = "3";
      this.optionSortDirection3.Text = "Ascending";
      // 
      // comboSortColumn3
      // 
      appearance32.BackColor = System.Drawing.Color.White;
      this.comboSortColumn3.Appearance = appearance32;
      this.comboSortColumn3.BackColor = System.Drawing.Color.White;
      this.comboSortColumn3.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.StandardAlternate;
      this.comboSortColumn3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
      this.comboSortColumn3.Location = new System.Drawing.Point(10, 26);
      this.comboSortColumn3.Name = "comboSortColumn3";
      this.comboSortColumn3.Size = new System.Drawing.Size(227, 21);
      this.comboSortColumn3.SyncWithCurrencyManager = false;
      this.comboSortColumn3.TabIndex = 0;
      this.comboSortColumn3.Tag = "3";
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
      // ReportSortForm
      //
      this.AcceptButton = this.buttonOK;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.SystemColors.ControlLightLight;
      this.CancelButton = this.buttonCancel;
      this.ClientSize = new System.Drawing.Size(500, 302);
      this.Controls.Add(this.buttonClearAll);
      this.Controls.Add(this.buttonCancel);
      this.Controls.Add(this.buttonOK);
      this.Controls.Add(this.groupSortBy4);
      this.Controls.Add(this.groupSortBy3);
      this.Controls.Add(this.groupSortBy2);
      this.Controls.Add(this.groupSortBy1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "ReportSortForm";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.Text = "Sort";
      this.Load += new System.EventHandler(this.ReportSortForm_Load);
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ReportSortForm_FormClosed);
      ((System.ComponentModel.ISupportInitialize)(this.groupSortBy1)).EndInit();
      this.groupSortBy1.ResumeLayout(false);
      this.groupSortBy1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.optionSortDirection0)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboSortColumn0)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupSortBy2)).EndInit();
      this.groupSortBy2.ResumeLayout(false);
      this.groupSortBy2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.optionSortDirection1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboSortColumn1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupSortBy3)).EndInit();
      this.groupSortBy3.ResumeLayout(false);
      this.groupSortBy3.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.optionSortDirection2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboSortColumn2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupSortBy4)).EndInit();
      this.groupSortBy4.ResumeLayout(false);
      this.groupSortBy4.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.optionSortDirection3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboSortColumn3)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion
    #endregion
  }
}
