/*
 * Modal dialog that edits a report chart object in place, offering the columns of the first band
 * of a grid as label and data sources. The public constructor stores the grid and chart and takes
 * a working copy of the chart's data columns. Load fills every combo and list, then copies the
 * chart's values into the controls. Adding and removing data columns only change the working copy
 * and rebuild the two lists from it. OK validates name, label column and data columns, then Apply
 * writes every control value back into the same chart before DialogResult is set; Cancel skips
 * Apply.
 */
using Infragistics.Win;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Protractor.Client.ReportManager {
	#region [Class] : ReportChartSettingsForm
	public class ReportChartSettingsForm : Form {
		#region [Declarations]
		/// <summary>
		/// Restores the window size on Load and saves the form state on FormClosed, keyed by the
		/// registry key from the application settings.
		/// </summary>
		private Common.Toolkit.Windows.PersistentFormState _persistentFormState;
		/// <summary>
		/// Working list of data column keys that Add and Remove edit; the public constructor
		/// replaces this empty instance with a clone of the chart's own columns, so edits reach the
		/// chart only when Apply copies them over.
		/// </summary>
		private Server.ReportServer.Shared.ReportChartDataColumns _selectedDataColumns = new Server.ReportServer.Shared.ReportChartDataColumns();
		/// <summary>
		/// Grid whose first band (Bands[0]) supplies every column offered as label or data column;
		/// deeper bands are never read.
		/// </summary>
		private Infragistics.Win.UltraWinGrid.UltraGrid _grid;
		/// <summary>
		/// Chart edited in place: the constructor may reset it to defaults and Apply overwrites its
		/// fields, so the caller sees changes through its own reference.
		/// </summary>
		private Server.ReportServer.Shared.ReportChart _reportChart;
		/// <summary>
		/// Designer component container, disposed together with the form in Dispose.
		/// </summary>
		private IContainer components;
		private Infragistics.Win.Misc.UltraButton buttonOK;
		private Infragistics.Win.Misc.UltraButton buttonCancel;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl tabChartSettings;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage tabPageShared;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageGeneral;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageAdvanced;
		private Infragistics.Win.Misc.UltraGroupBox groupGeneralSettings;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor textChartName;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor textChartHeader;
		private Infragistics.Win.Misc.UltraLabel labelChartHeader;
		private Infragistics.Win.Misc.UltraLabel labelName;
		private Infragistics.Win.Misc.UltraLabel labelChartTitle;
		private Infragistics.Win.Misc.UltraLabel labelChartName;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkPrintWithReport;
		private Infragistics.Win.Misc.UltraLabel labelPrintWithReport;
		private Infragistics.Win.Misc.UltraGroupBox groupChartData;
		private Infragistics.Win.Misc.UltraLabel labelChartLabelColumn;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor comboChartLabelColumn;
		private Infragistics.Win.UltraWinListView.UltraListView listSourceDataColumns;
		private Infragistics.Win.UltraWinListView.UltraListView listSelectedDataColumns;
		private Infragistics.Win.Misc.UltraButton buttonRemoveColumn;
		private Infragistics.Win.Misc.UltraButton buttonAddColumn;
		private Infragistics.Win.Misc.UltraLabel labelSelectedDataColumns;
		private Infragistics.Win.Misc.UltraLabel labelSourceDataColumns;
		private Infragistics.Win.Misc.UltraGroupBox groupAxisX;
		private Infragistics.Win.Misc.UltraLabel labelRotationX;
		private Infragistics.Win.Misc.UltraLabel labelShowSeries;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkShowLabel;
		private Infragistics.Win.Misc.UltraLabel labelShowLabelX;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor numericSpacingX;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor numericRoatationX;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor comboLegendLocation;
		private Infragistics.Win.Misc.UltraLabel lableShowValueOnChart;
		private Infragistics.Win.Misc.UltraLabel lableLegendLocation;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkShowValueOnChart;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor textChartFooter;
		private Infragistics.Win.Misc.UltraLabel labelChartFooter;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor comboChartType;
		private PictureBox pictureChartType;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor numericMinimumX;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkAutoMinimumX;
		private Infragistics.Win.Misc.UltraLabel labelMinimumX;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor numericMaximumX;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkAutoMaximumX;
		private Infragistics.Win.Misc.UltraLabel labelMaximumX;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor numericOriginX;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkAutoOriginX;
		private Infragistics.Win.Misc.UltraLabel labelOriginX;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkReversedX;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkLogarithmicX;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor comboFormatX;
		private Infragistics.Win.Misc.UltraLabel labelFormatX;
		private Infragistics.Win.Misc.UltraLabel labelReversedX;
		private Infragistics.Win.Misc.UltraLabel labelLogarithmicX;
		private Infragistics.Win.Misc.UltraGroupBox groupAxisY;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor comboFormatY;
		private Infragistics.Win.Misc.UltraLabel labelFormatY;
		private Infragistics.Win.Misc.UltraLabel labelReversedY;
		private Infragistics.Win.Misc.UltraLabel labelLogarithmicY;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkReversedY;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkLogarithmicY;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor numericOriginY;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkAutoOriginY;
		private Infragistics.Win.Misc.UltraLabel labelOriginY;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor numericMaximumY;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkAutoMaximumY;
		private Infragistics.Win.Misc.UltraLabel labelMaximumY;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor numericMinimumY;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkAutoMinimumY;
		private Infragistics.Win.Misc.UltraLabel labelMinimumY;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor numericRotationY;
		private Infragistics.Win.Misc.UltraLabel labelRotationY;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageDisplay;
		private Infragistics.Win.Misc.UltraGroupBox groupChartOptions;
		private Infragistics.Win.UltraWinEditors.UltraTrackBar trackbarColorAlaph;
		private Infragistics.Win.UltraWinEditors.UltraTrackBar trackbar3DDepth;
		private Infragistics.Win.Misc.UltraLabel label3DDepth;
		private Infragistics.Win.Misc.UltraLabel laelColorAlaph;
		private Infragistics.Win.Misc.UltraLabel labelColorAlaphText;
		private Infragistics.Win.Misc.UltraLabel label3DDepthText;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor comboDataLabel;
		private Infragistics.Win.Misc.UltraLabel labelDataLabel;
		#endregion
		#region [Constructors (2)]
		#region (private) ReportChartSettingsForm()
		/// <summary>
		/// Shared setup for the public constructor; InitializeComponent must run first so the i18n
		/// helper and the persistent state find the controls already created.
		/// </summary>
		private ReportChartSettingsForm() {
			InitializeComponent();
			i18n.i18nHelper.i18nForm(this);
			_persistentFormState = new Common.Toolkit.Windows.PersistentFormState(this, Properties.Settings.Default.PersistentFormStateRegistryKey);
		}
		#endregion

		#region (public) ReportChartSettingsForm(UltraGrid, ReportChart)
		/// <summary>
		/// Instantiates a new ReportChartSettingsForm object.
		/// </summary>
		public ReportChartSettingsForm(Infragistics.Win.UltraWinGrid.UltraGrid grid, Server.ReportServer.Shared.ReportChart reportChart)
			: this() {

			// Only the chart is checked for null; a null grid is accepted here but fails later
			// when Load enumerates its columns.
			if(reportChart == null) {
				throw new ArgumentNullException("reportChart");
			}

			this._grid = grid;
			this._reportChart = reportChart;

			// Cloning keeps the chart's own column list untouched while the user adds and removes
			// columns; Apply later rebuilds the chart's list from the selected list view.
			_selectedDataColumns = reportChart.DataColumns.Clone() as Server.ReportServer.Shared.ReportChartDataColumns;

			// An empty ID is treated as a new chart: its settings are reset to defaults while the
			// chosen Type is kept, because InitializeToDefault would otherwise overwrite it.
			if(reportChart.ID == Guid.Empty) {
				string reportChartType = reportChart.Type;
				reportChart.InitializeToDefault();
				reportChart.Type = reportChartType;

				// 3D pie and doughnut charts get a depth of 10 instead of the default, which later
				// becomes the starting 3D depth trackbar position.
				switch(reportChart.Type) {
					case "Pie3D":
					case "Doughnut3D":
						reportChart.Settings.View3DDepth = 10;
						break;
				}

				// Locks the chart type for new charts; the type passed in by the caller is the one
				// that gets saved.
				comboChartType.ReadOnly = true;
			}
		} 
		#endregion
		#endregion 

		#region [Event Handlers] (17)

		#region (private) ReportChartSettingsForm_Load(Object, EventArgs)
		/// <summary>
		/// Size is restored before the controls are filled, and InitializeUI runs under a wait
		/// cursor because it enumerates the grid columns several times.
		/// </summary>
		private void ReportChartSettingsForm_Load(object sender, EventArgs e) {

			_persistentFormState.RestoreFormState(Common.Toolkit.Windows.PersistentFormState.Area.Size);

			using(new Common.Toolkit.Windows.WaitCursor()) {
				InitializeUI();
			}
		} 
		#endregion

		#region (private) ReportChartSettingsForm_FormClosed(Object, FormClosedEventArgs)
		/// <summary>
		/// Saves the window state however the dialog closes, whether by OK, Cancel or the close
		/// box.
		/// </summary>
		private void ReportChartSettingsForm_FormClosed(object sender, FormClosedEventArgs e) {
			_persistentFormState.SaveFormState();
		} 
		#endregion

		#region (private) comboChartType_ValueChanged(Object, EventArgs)
		/// <summary>
		/// Runs whenever the chart type combo changes, including when DisplayChartSetting selects
		/// the stored type during Load. The Advanced tab is made visible first and hidden again
		/// only for pie and doughnut types, so switching between types always leaves it in the
		/// right state.
		/// </summary>
		private void comboChartType_ValueChanged(object sender, EventArgs e) {

			tabChartSettings.Tabs["Advanced"].Visible = true;

			// With no selected item, as when the stored type is not in the list, the Advanced tab
			// stays visible and the data label row keeps its current visibility.
			if(comboChartType.SelectedItem != null) {
				switch(comboChartType.SelectedItem.DataValue.ToString()) {
					case "Pie":
					case "Pie3D":
					case "Doughnut":
					case "Doughnut3D":
						tabChartSettings.Tabs["Advanced"].Visible = false;
						// The data label choice is offered only for pie and doughnut types; for
						// every other type it is hidden.
						labelDataLabel.Visible = true;
						comboDataLabel.Visible = true;
						break;
					default:
						labelDataLabel.Visible = false;
						comboDataLabel.Visible = false;
						groupChartOptions.Height = groupChartOptions.Height - (comboDataLabel.Height + comboDataLabel.Margin.Vertical);
						break;
				}
			}
		}
		#endregion

		#region (private) trackbarColorAlaph_ValueChanged(Object, EventArgs)
		/// <summary>
		/// Trackbar runs from 0 to 100; dividing by 100 and formatting with "p0" shows a whole
		/// percentage in the current culture, e.g. 90 becomes 0.9 and is shown as 90 percent.
		/// </summary>
		private void trackbarColorAlaph_ValueChanged(object sender, EventArgs e) {
			labelColorAlaphText.Text = string.Format("{0:p0}", (Convert.ToDouble(trackbarColorAlaph.Value) / 100));
		} 
		#endregion

		#region (private) trackbar3DDepth_ValueChanged(Object, EventArgs)
		/// <summary>
		/// Shows the depth as a plain integer, e.g. 5 for the designer default.
		/// </summary>
		private void trackbar3DDepth_ValueChanged(object sender, EventArgs e) {
			label3DDepthText.Text = string.Format("{0:d}", trackbar3DDepth.Value);
		}
		#endregion

		#region (private) checkAutoMinimumX_CheckedChanged(Object, EventArgs)
		/// <summary>
		/// When Auto is on the manual value is reset to 0 and locked, so Apply stores 0 alongside
		/// AutoMinimum = true; unchecking only unlocks the field and leaves it at 0.
		/// </summary>
		private void checkAutoMinimumX_CheckedChanged(object sender, EventArgs e) {
			if(checkAutoMinimumX.Checked) {
				numericMinimumX.Value = 0;
				numericMinimumX.Enabled = false;
			}
			else {
				numericMinimumX.Enabled = true;
			}
		}
		#endregion

		#region (private) checkAutoMaximumX_CheckedChanged(Object, EventArgs)
		/// <summary>
		/// Same pattern as the X minimum: Auto zeroes and disables the maximum field, unchecking
		/// re-enables it.
		/// </summary>
		private void checkAutoMaximumX_CheckedChanged(object sender, EventArgs e) {
			if(checkAutoMaximumX.Checked) {
				numericMaximumX.Value = 0;
				numericMaximumX.Enabled = false;
			}
			else {
				numericMaximumX.Enabled = true;
			}
		}
		#endregion

		#region (private) checkAutoOriginX_CheckedChanged(Object, EventArgs)
		/// <summary>
		/// Same pattern for the X origin: Auto zeroes and disables the field.
		/// </summary>
		private void checkAutoOriginX_CheckedChanged(object sender, EventArgs e) {
			if(checkAutoOriginX.Checked) {
				numericOriginX.Value = 0;
				numericOriginX.Enabled = false;
			}
			else {
				numericOriginX.Enabled = true;
			}
		}
		#endregion

		#region (private) checkAutoMinimumY_CheckedChanged(Object, EventArgs)
		/// <summary>
		/// Y-axis counterpart of the X minimum handler: Auto zeroes and disables the field.
		/// </summary>
		private void checkAutoMinimumY_CheckedChanged(object sender, EventArgs e) {
			if(checkAutoMinimumY.Checked) {
				numericMinimumY.Value = 0;
				numericMinimumY.Enabled = false;
			} else {
				numericMinimumY.Enabled = true;
			}
		} 
		#endregion

		#region (private) checkAutoMaximumY_CheckedChanged(Object, EventArgs)
		/// <summary>
		/// Y-axis counterpart of the X maximum handler.
		/// </summary>
		private void checkAutoMaximumY_CheckedChanged(object sender, EventArgs e) {
			if(checkAutoMaximumY.Checked) {
				numericMaximumY.Value = 0;
				numericMaximumY.Enabled = false;
			} else {
				numericMaximumY.Enabled = true;
			}
		}
		#endregion

		#region (private) checkAutoOriginY_CheckedChanged(Object, EventArgs)
		/// <summary>
		/// Y-axis counterpart of the X origin handler.
		/// </summary>
		private void checkAutoOriginY_CheckedChanged(object sender, EventArgs e) {
			if(checkAutoOriginY.Checked) {
				numericOriginY.Value = 0;
				numericOriginY.Enabled = false;
			} else {
				numericOriginY.Enabled = true;
			}
		}
		#endregion

		#region (private) listSourceDataColumns_ItemSelectionChanged(Object, ItemSelectionChangedEventArgs)
		/// <summary>
		/// Selecting in the source list clears the selection in the other list, so the Add button
		/// reflects only the source list's current selection.
		/// </summary>
		private void listSourceDataColumns_ItemSelectionChanged(object sender, Infragistics.Win.UltraWinListView.ItemSelectionChangedEventArgs e) {
			buttonAddColumn.Enabled = false;
			listSelectedDataColumns.SelectedItems.Clear();

			if(listSourceDataColumns.SelectedItems.Count > 0) {
				buttonAddColumn.Enabled = true;
			}
		}
		#endregion

		#region (private) listSelectedDataColumns_ItemSelectionChanged(Object, ItemSelectionChangedEventArgs)
		/// <summary>
		/// Mirror of the source handler: selecting here clears the source selection, and Remove is
		/// enabled only while something here is selected.
		/// </summary>
		private void listSelectedDataColumns_ItemSelectionChanged(object sender, Infragistics.Win.UltraWinListView.ItemSelectionChangedEventArgs e) {
			buttonRemoveColumn.Enabled = false;
			listSourceDataColumns.SelectedItems.Clear();

			if(listSelectedDataColumns.SelectedItems.Count > 0) {
				buttonRemoveColumn.Enabled = true;
			}
		}
		#endregion

		#region (private) buttonAddColumn_Click(Object, EventArgs)
		/// <summary>
		/// Contains guards against adding a key twice, so selecting an already present column is a
		/// no-op for that key.
		/// </summary>
		private void buttonAddColumn_Click(object sender, EventArgs e) {
			foreach(Infragistics.Win.UltraWinListView.UltraListViewItem item in listSourceDataColumns.SelectedItems) {
				if(!_selectedDataColumns.ColumnCollection.Contains(item.Key)) {
					_selectedDataColumns.ColumnCollection.Add(item.Key);
				}
			}
			
			// Rebuilding both lists moves the added columns out of the source list, which excludes
			// selected keys, and into the selected list.
			BuildSourceDataColumnList();
			BuildSelectedDataColumnList();

			// The rebuild leaves nothing selected in the source list, so Add is disabled until the
			// user picks again.
			buttonAddColumn.Enabled = false;
		}
		#endregion

		#region (private) buttonRemoveColumn_Click(Object, EventArgs)
		/// <summary>
		/// Removes each selected key from the working copy; Contains skips keys that are already
		/// gone.
		/// </summary>
		private void buttonRemoveColumn_Click(object sender, EventArgs e) {
			foreach(Infragistics.Win.UltraWinListView.UltraListViewItem item in listSelectedDataColumns.SelectedItems) {
				if(_selectedDataColumns.ColumnCollection.Contains(item.Key)) {
					_selectedDataColumns.ColumnCollection.Remove(item.Key);
				}
			}

			// After removal the keys reappear in the source list, provided their grid column has a
			// numeric type.
			BuildSourceDataColumnList();
			BuildSelectedDataColumnList();

			buttonRemoveColumn.Enabled = false;
		}
		#endregion

		#region (private) buttonOK_Click(Object, EventArgs)
		/// <summary>
		/// Each failed check switches to the General tab, warns, focuses the offending field and
		/// returns without setting DialogResult, so the dialog stays open and nothing is applied.
		/// </summary>
		private void buttonOK_Click(object sender, EventArgs e) {
			using(new Common.Toolkit.Windows.WaitCursor(this)) {
				#region [Validation]

				if(string.IsNullOrEmpty(textChartName.Text)) {
					tabChartSettings.SelectedTab = tabChartSettings.Tabs["General"];
					Common.Toolkit.Windows.ModalMessageBox.Show(this, string.Format(
						Protractor.Client.ReportManager.i18n.Messages.Required_Input_Field_Prompt,
							Protractor.Client.ReportManager.i18n.UserInterface.Report_Chart_Settings_Name),
						this.Text,
						MessageBoxButtons.OK,
						MessageBoxIcon.Warning
					);
					if(textChartName.CanFocus) {
						textChartName.Focus();
					}
					return;
				}

				// Catches the case of no selected item at all; index 0 is the None entry, which
				// counts as selected here.
				if(comboChartLabelColumn.SelectedItem == null) {
					tabChartSettings.SelectedTab = tabChartSettings.Tabs["General"];
					Common.Toolkit.Windows.ModalMessageBox.Show(this, string.Format(
						Protractor.Client.ReportManager.i18n.Messages.Required_Input_Field_Prompt,
							Protractor.Client.ReportManager.i18n.UserInterface.Report_Chart_Settings_Label_Column),
						this.Text,
						MessageBoxButtons.OK,
						MessageBoxIcon.Warning
					);
					if(comboChartLabelColumn.CanFocus) {
						comboChartLabelColumn.Focus();
					}
					return;
				}

				// Checks the list view, not the working copy, because Apply reads the data columns
				// from the list view's items.
				if(listSelectedDataColumns.Items.Count == 0) {
					tabChartSettings.SelectedTab = tabChartSettings.Tabs["General"];
					Common.Toolkit.Windows.ModalMessageBox.Show(this, string.Format(
						Protractor.Client.ReportManager.i18n.Messages.Required_Input_Field_Prompt,
							Protractor.Client.ReportManager.i18n.UserInterface.Report_Chart_Settings_Data_Column),
						this.Text,
						MessageBoxButtons.OK,
						MessageBoxIcon.Warning
					);
					// Focus goes to the source list since that is where a column must be picked
					// and added from.
					if(listSourceDataColumns.CanFocus) {
						listSourceDataColumns.Focus();
					}
					return;
				}

				#endregion

				// Apply must complete before DialogResult is set, because setting DialogResult on
				// a modal form closes it.
				Apply();

				this.DialogResult = DialogResult.OK;
			}
		}
		#endregion

		#region (private) buttonCancel_Click(Object, EventArgs)
		private void buttonCancel_Click(object sender, EventArgs e) {
			// Designer also sets this button's DialogResult to Cancel, so the form closes without
			// Apply either way.
			this.DialogResult = DialogResult.Cancel;
		}
		#endregion

		#endregion

		#region (private) InitializeUI()
		/// <summary>
		/// Order matters: every Build method fills its combo or list before DisplayChartSetting
		/// looks up the stored values by data value, otherwise each lookup finds nothing and falls
		/// back to index 0.
		/// </summary>
		private void InitializeUI() {
			buttonAddColumn.Enabled = false;
			buttonRemoveColumn.Enabled = false;

			BuildReportChartTypes();
			BuildLabelColumns();
			BuildLegendLocations();
			BuildDataLabels();
			BuildReportLabelFormats();
			DisplayChartSetting();
		}
		#endregion

		#region (private) BuildReportChartTypes()
		/// <summary>
		/// Fills the chart type combo from the UIHelper identifier list, with the type string as
		/// data value and DisplayText as the shown text.
		/// </summary>
		private void BuildReportChartTypes() {
			comboChartType.Items.Clear();

			foreach(UIHelper.ReportChartIdentifier identifier in UIHelper.ReportIdentifiers) {
				comboChartType.Items.Add(identifier.Type, identifier.DisplayText);
			}
		} 
		#endregion

		#region (private) BuildLegendLocations()
		/// <summary>
		/// Data values are the strings stored in Settings.LegendLocation; the empty string stands
		/// for None and is the default selection.
		/// </summary>
		private void BuildLegendLocations() {
			comboLegendLocation.Items.Clear();
			comboLegendLocation.Items.Add("", Protractor.Client.ReportManager.i18n.UserInterface.Selection_None);
			comboLegendLocation.Items.Add(
				"Top",
				Protractor.Client.ReportManager.i18n.UserInterface.Legend_Location_Top
			);
			comboLegendLocation.Items.Add(
				"Bottom",
				Protractor.Client.ReportManager.i18n.UserInterface.Legend_Location_Bottom
			);
			comboLegendLocation.Items.Add(
				"Left",
				Protractor.Client.ReportManager.i18n.UserInterface.Legend_Location_Left
			);
			comboLegendLocation.Items.Add(
				"Right",
				Protractor.Client.ReportManager.i18n.UserInterface.Legend_Location_Right
			);
			comboLegendLocation.SelectedIndex = 0;
		}
		#endregion

		#region (private) BuildDataLabels()
		/// <summary>
		/// Data values are the strings stored in Settings.DataLabel, with the empty string as None.
		/// </summary>
		private void BuildDataLabels() {
			comboDataLabel.Items.Clear();
			comboDataLabel.Items.Add("", Protractor.Client.ReportManager.i18n.UserInterface.Selection_None);
			comboDataLabel.Items.Add(
				"Data",
				Protractor.Client.ReportManager.i18n.UserInterface.Chart_Data_Label_Data_Only
			);
			comboDataLabel.Items.Add(
				"SeriesAndData",
				Protractor.Client.ReportManager.i18n.UserInterface.Chart_Data_Label_Series_And_Data
			);
			comboDataLabel.SelectedIndex = 0;
		}
		#endregion

		#region (private) BuildReportLabelFormats()
		/// <summary>
		/// Clearing first replaces the items the designer placed in both combos; the X list
		/// additionally offers "Label", which the Y list does not.
		/// </summary>
		private void BuildReportLabelFormats() {
			comboFormatX.Items.Clear();
			comboFormatY.Items.Clear();

			#region [comboFormatX]
			comboFormatX.Items.Add("", Protractor.Client.ReportManager.i18n.UserInterface.Selection_None);
			comboFormatX.Items.Add(
				"Label",
				Protractor.Client.ReportManager.i18n.UserInterface.Chart_Label_Format_Label
			);
			comboFormatX.Items.Add(
				"Number",
				Protractor.Client.ReportManager.i18n.UserInterface.Chart_Label_Format_Number
			);
			comboFormatX.Items.Add(
				"Currency",
				Protractor.Client.ReportManager.i18n.UserInterface.Chart_Label_Format_Currency
			);
			comboFormatX.Items.Add(
				"Date",
				Protractor.Client.ReportManager.i18n.UserInterface.Chart_Label_Format_Date
			);
			comboFormatX.SelectedIndex = 0;
			#endregion

			#region [comboFormatY]
			comboFormatY.Items.Add("", Protractor.Client.ReportManager.i18n.UserInterface.Selection_None);
			comboFormatY.Items.Add(
				"Number",
				Protractor.Client.ReportManager.i18n.UserInterface.Chart_Label_Format_Number
			);
			comboFormatY.Items.Add(
				"Currency",
				Protractor.Client.ReportManager.i18n.UserInterface.Chart_Label_Format_Currency
			);
			comboFormatY.Items.Add(
				"Date",
				Protractor.Client.ReportManager.i18n.UserInterface.Chart_Label_Format_Date
			);
			comboFormatY.SelectedIndex = 0;
			#endregion
		} 
		#endregion

		#region (private) DisplayChartSetting()
		/// <summary>
		/// Copies the chart into the controls; each combo is first set to index 0 (None) and then
		/// moved to the stored value only if FindByDataValue finds it, so unknown stored values
		/// show as None and are saved as such on OK.
		/// </summary>
		private void DisplayChartSetting() {
			#region [Window Text]
			if(_reportChart.ID == Guid.Empty) {
				this.Text = Protractor.Client.ReportManager.i18n.UserInterface.Report_New_Chart;
			} else {
				this.Text = Protractor.Client.ReportManager.i18n.UserInterface.Report_Chart_Settings;
			}
			#endregion

			#region [General]
			#region [Chart Type]
			// The large icon is taken from the identifier found for the chart's type string.
			UIHelper.ReportChartIdentifier identifier = UIHelper.GetChartIdentifierByType(_reportChart.Type);
			pictureChartType.Image = identifier.IconLarge;

			// If the stored type is not one of the combo's items, nothing is selected and NullText
			// displays the identifier's text instead, and Apply then keeps the chart's existing
			// Type.
			if(comboChartType.Items.ValueList.FindByDataValue(_reportChart.Type) != null) {
				comboChartType.SelectedItem = comboChartType.Items.ValueList.FindByDataValue(_reportChart.Type);
			} else {
				comboChartType.NullText = identifier.DisplayText;
			}
			#endregion

			#region [Chart Setting]
			textChartName.Text = _reportChart.Name;
			textChartHeader.Text = _reportChart.Settings.HeaderText;
			textChartFooter.Text = _reportChart.Settings.FooterText;
			checkPrintWithReport.Checked = _reportChart.PrintWithReport;
			#endregion

			#region [Label Column & Selected Data Columns]
			// Reset to None first so a label column that no longer exists in the grid, or is no
			// longer a string or date column, falls back to None.
			comboChartLabelColumn.SelectedIndex = 0;
			if(comboChartLabelColumn.Items.ValueList.FindByDataValue(_reportChart.LabelColumn) != null) {
				comboChartLabelColumn.SelectedItem = comboChartLabelColumn.Items.ValueList.FindByDataValue(_reportChart.LabelColumn);
			}

			// Both lists are built from the working copy cloned in the constructor, so they show
			// the chart's columns as they stood when the dialog opened.
			BuildSourceDataColumnList();
			BuildSelectedDataColumnList();
			#endregion

			#region [Legend Location]
			comboLegendLocation.SelectedIndex = 0;
			if(comboLegendLocation.Items.ValueList.FindByDataValue(_reportChart.Settings.LegendLocation) != null) {
				comboLegendLocation.SelectedItem = comboLegendLocation.Items.ValueList.FindByDataValue(_reportChart.Settings.LegendLocation);
			} 
			#endregion
			#endregion

			#region [Display]
			// Converts the stored alpha from 0–255 to the 0–100 trackbar. For example, 230 / 255 *
			// 100 = 90.2, which rounds to 90. Apply then saves 90 * 255 / 100 = 229.5 rounded to 230,
			// so confirming the dialog again does not keep lowering the value.
			trackbarColorAlaph.Value = (int)Math.Round((_reportChart.Settings.ViewColorAlpha / 255f) * 100, MidpointRounding.AwayFromZero);
			// Depth is copied unconverted; the trackbar allows 1 to 50, the range set in the
			// designer.
			trackbar3DDepth.Value = _reportChart.Settings.View3DDepth;
			comboDataLabel.SelectedIndex = 0;
			if(comboDataLabel.Items.ValueList.FindByDataValue(_reportChart.Settings.DataLabel) != null) {
				comboDataLabel.SelectedItem = comboDataLabel.Items.ValueList.FindByDataValue(_reportChart.Settings.DataLabel);
			}
			#endregion

			#region [Advanced]
			#region [X-Axis]
			#region [Minumum | Maximum | Origin]
			// When Auto is set, checking the box raises the handler, which zeroes and disables the
			// field; otherwise the box is cleared first and the stored value is written into the
			// enabled field.
			if(_reportChart.Axis.X.AutoMinimum) {
				checkAutoMinimumX.Checked = true;
			} else {
				checkAutoMinimumX.Checked = false;
				numericMinimumX.Value = _reportChart.Axis.X.Minimum;
			}

			if(_reportChart.Axis.X.AutoMaximum) {
				checkAutoMaximumX.Checked = true;
			} else {
				checkAutoMaximumX.Checked = false;
				numericMaximumX.Value = _reportChart.Axis.X.Maximum;
			}

			if(_reportChart.Axis.X.AutoOrigin) {
				checkAutoOriginX.Checked = true;
			} else {
				checkAutoOriginX.Checked = false;
				numericOriginX.Value = _reportChart.Axis.X.Origin;
			}
			#endregion

			// Logarithmic toggles are hidden in the designer but still loaded here and saved by
			// Apply, so stored values round-trip unchanged.
			checkLogarithmicX.Checked = _reportChart.Axis.X.Logarithmic;
			checkReversedX.Checked = _reportChart.Axis.X.ReverseValues;

			comboFormatX.SelectedIndex = 0;
			if(comboFormatX.Items.ValueList.FindByDataValue(_reportChart.Axis.X.LabelFormat) != null) {
				comboFormatX.SelectedItem = comboFormatX.Items.ValueList.FindByDataValue(_reportChart.Axis.X.LabelFormat);
			}
			// Rotation editors accept 0 to 359 degrees according to their designer settings.
			numericRoatationX.Value = _reportChart.Axis.X.LabelRotation;
			#endregion

			#region [Y-Axis]
			#region [Minumum | Maximum | Origin]
			// Same Auto handling as the X axis, for the Y minimum, maximum and origin.
			if(_reportChart.Axis.Y.AutoMinimum) {
				checkAutoMinimumY.Checked = true;
			} else {
				checkAutoMinimumY.Checked = false;
				numericMinimumY.Value = _reportChart.Axis.Y.Minimum;
			}

			if(_reportChart.Axis.Y.AutoMaximum) {
				checkAutoMaximumY.Checked = true;
			} else {
				checkAutoMaximumY.Checked = false;
				numericMaximumY.Value = _reportChart.Axis.Y.Maximum;
			}

			if(_reportChart.Axis.Y.AutoOrigin) {
				checkAutoOriginY.Checked = true;
			} else {
				checkAutoOriginY.Checked = false;
				numericOriginY.Value = _reportChart.Axis.Y.Origin;
			}
			#endregion 

			checkLogarithmicY.Checked = _reportChart.Axis.Y.Logarithmic;
			checkReversedY.Checked = _reportChart.Axis.Y.ReverseValues;

			comboFormatY.SelectedIndex = 0;
			if(comboFormatY.Items.ValueList.FindByDataValue(_reportChart.Axis.Y.LabelFormat) != null) {
				comboFormatY.SelectedItem = comboFormatY.Items.ValueList.FindByDataValue(_reportChart.Axis.Y.LabelFormat);
			}
			numericRotationY.Value = _reportChart.Axis.Y.LabelRotation;
			#endregion
			#endregion

			// Refreshes both value labels directly so their text matches the trackbars even when
			// assigning Value raised no change event, e.g. when the stored value equals the
			// designer default.
			trackbar3DDepth_ValueChanged(trackbar3DDepth, EventArgs.Empty);
			trackbarColorAlaph_ValueChanged(trackbarColorAlaph, EventArgs.Empty);
		}
		#endregion

		#region (private) BuildLabelColumns()
		/// <summary>
		/// Offers a None entry plus every first-band grid column of type String or DateTime that is
		/// not already a data column; BeginUpdate and EndUpdate bracket the changes so the combo
		/// repaints once.
		/// </summary>
		private void BuildLabelColumns() {
			comboChartLabelColumn.BeginUpdate();
			comboChartLabelColumn.Items.Clear();

			ValueListItem emptyValue = new ValueListItem("", Protractor.Client.ReportManager.i18n.UserInterface.Selection_None);
			comboChartLabelColumn.Items.Add(emptyValue);
			foreach(Infragistics.Win.UltraWinGrid.UltraGridColumn column in _grid.DisplayLayout.Bands[0].Columns) {
				if(!_selectedDataColumns.ColumnCollection.Contains(column.Key)) {
					switch(column.DataType.FullName) {
						#region [Valid Label Column Data Type]
						case "System.String":
						case "System.DateTime":
							// Stores the column key as data value and shows the column header
							// caption.
							comboChartLabelColumn.Items.Add(column.Key, column.Header.Caption);
							break;
						#endregion
					}
				}
			}
			comboChartLabelColumn.EndUpdate();

			// The None entry is always present, so this selects None until DisplayChartSetting
			// picks the stored label column.
			if(comboChartLabelColumn.Items.Count > 0) {
				comboChartLabelColumn.SelectedIndex = 0;
			}
		}
		#endregion

		#region (private) BuildSourceDataColumnList()
		/// <summary>
		/// Lists every first-band grid column with an integer, floating point or decimal type that
		/// is not yet in the working copy, in grid column order; other types are never offered as
		/// data.
		/// </summary>
		private void BuildSourceDataColumnList() {
			listSourceDataColumns.BeginUpdate();
			listSourceDataColumns.Items.Clear();
			foreach(Infragistics.Win.UltraWinGrid.UltraGridColumn column in _grid.DisplayLayout.Bands[0].Columns) {
				if(!_selectedDataColumns.ColumnCollection.Contains(column.Key)) {
					switch(column.DataType.FullName) {
						#region [Valid Source Data Columns Data Types]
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
							listSourceDataColumns.Items.Add(column.Key, column.Header.Caption);
							break;
						#endregion
					}
				}
			}
			listSourceDataColumns.EndUpdate();
		}
		#endregion

		#region (private) BuildSelectedDataColumnList()
		/// <summary>
		/// Lists the working copy in its own order, so the chart's data columns keep the order in
		/// which they were added.
		/// </summary>
		private void BuildSelectedDataColumnList() {
			listSelectedDataColumns.BeginUpdate();
			listSelectedDataColumns.Items.Clear();

			Infragistics.Win.UltraWinGrid.UltraGridColumn column;
			foreach(string key in _selectedDataColumns.ColumnCollection) {
				// Keys with no matching grid column are skipped, so they are not shown and, since
				// Apply reads from this list, they are dropped from the chart on OK.
				if(_grid.DisplayLayout.Bands[0].Columns.Exists(key)) {
					column = _grid.DisplayLayout.Bands[0].Columns[key];
					listSelectedDataColumns.Items.Add(column.Key, column.Header.Caption);
				}
			}

			listSelectedDataColumns.EndUpdate();
		}
		#endregion

		#region (private) Apply()
		/// <summary>
		/// Writes every control back into the chart; it is only called after buttonOK_Click's
		/// validation, which guarantees a selected label column item.
		/// </summary>
		private void Apply() {
			using(new Common.Toolkit.Windows.WaitCursor(this)) {
				#region [General]
				#region [Type]
				if(comboChartType.SelectedItem != null) {
					_reportChart.Type = comboChartType.SelectedItem.DataValue.ToString();
				}
				#endregion

				#region [Chart Settings]
				// Name, header and footer are trimmed, so leading and trailing spaces are never
				// stored.
				_reportChart.Name = textChartName.Text.Trim();
				_reportChart.Settings.HeaderText = textChartHeader.Text.Trim();
				_reportChart.Settings.FooterText = textChartFooter.Text.Trim();
				_reportChart.PrintWithReport = checkPrintWithReport.Checked;
				#endregion

				#region [Chart Data]
				// Selecting None stores the empty string as label column.
				_reportChart.LabelColumn = comboChartLabelColumn.SelectedItem.DataValue.ToString();

				// The chart's list is cleared and refilled from the list view, so its order
				// follows the selected list; empty keys are skipped.
				_reportChart.DataColumns.ColumnCollection.Clear();
				foreach(Infragistics.Win.UltraWinListView.UltraListViewItem item in listSelectedDataColumns.Items) {
					if(!string.IsNullOrEmpty(item.Key)) {
						_reportChart.DataColumns.ColumnCollection.Add(item.Key);
					}
				}

				#endregion

				#region [Legend Location]
				// Choosing None stores the empty string as the legend location.
				if(comboLegendLocation.SelectedItem != null) {
					_reportChart.Settings.LegendLocation = comboLegendLocation.SelectedItem.DataValue.ToString();
				}
				#endregion
				#endregion

				#region [Display]
				// Inverse of the load conversion, scaling 0 to 100 back to 0 to 255: e.g. 50 gives
				// 50 * 255 / 100 = 127.5, rounded away from zero to 128, which reloads as 128 /
				// 255 * 100 = 50.2, shown as 50.
				_reportChart.Settings.ViewColorAlpha = (int)Math.Round((((double)trackbarColorAlaph.Value) * 255) / 100, MidpointRounding.AwayFromZero);
				_reportChart.Settings.View3DDepth = trackbar3DDepth.Value;
				if(comboDataLabel.SelectedItem != null) {
					_reportChart.Settings.DataLabel = comboDataLabel.SelectedItem.DataValue.ToString();
				}
				#endregion

				#region [Advanced]
				#region [X-Axis]
				#region [Minimum | Maximum | Origin]
				// Each numeric value is saved even when Auto is set; in that case the handler has
				// already forced it to 0.
				_reportChart.Axis.X.Minimum = Convert.ToDouble(numericMinimumX.Value);
				_reportChart.Axis.X.AutoMinimum = checkAutoMinimumX.Checked;

				_reportChart.Axis.X.Maximum = Convert.ToDouble(numericMaximumX.Value);
				_reportChart.Axis.X.AutoMaximum = checkAutoMaximumX.Checked;

				_reportChart.Axis.X.Origin = Convert.ToDouble(numericOriginX.Value);
				_reportChart.Axis.X.AutoOrigin = checkAutoOriginX.Checked;
				#endregion

				_reportChart.Axis.X.Logarithmic = checkLogarithmicX.Checked;
				_reportChart.Axis.X.ReverseValues = checkReversedX.Checked;

				if(comboFormatX.SelectedItem != null) {
					_reportChart.Axis.X.LabelFormat = comboFormatX.SelectedItem.DataValue.ToString();
				}

				// Convert.ToInt32 turns the editor's boxed value into the whole-degree rotation
				// stored on the axis.
				_reportChart.Axis.X.LabelRotation = Convert.ToInt32(numericRoatationX.Value);
				#endregion

				#region [Y-Axis]
				#region [Minimum | Maximum | Origin]
				// Y-axis values are saved exactly like the X axis: numeric value first, then its
				// Auto flag.
				_reportChart.Axis.Y.Minimum = Convert.ToDouble(numericMinimumY.Value);
				_reportChart.Axis.Y.AutoMinimum = checkAutoMinimumY.Checked;

				_reportChart.Axis.Y.Maximum = Convert.ToDouble(numericMaximumY.Value);
				_reportChart.Axis.Y.AutoMaximum = checkAutoMaximumY.Checked;

				_reportChart.Axis.Y.Origin = Convert.ToDouble(numericOriginY.Value);
				_reportChart.Axis.Y.AutoOrigin = checkAutoOriginY.Checked;
				#endregion

				_reportChart.Axis.Y.Logarithmic = checkLogarithmicY.Checked;
				_reportChart.Axis.Y.ReverseValues = checkReversedY.Checked;

				if(comboFormatY.SelectedItem != null) {
					_reportChart.Axis.Y.LabelFormat = comboFormatY.SelectedItem.DataValue.ToString();
				}

				_reportChart.Axis.Y.LabelRotation = Convert.ToInt32(numericRotationY.Value);
				#endregion
				#endregion
			}
		}
		#endregion

		#region [Methods] (2)

		#region (protected) Dispose(bool)
		/// <summary>
		/// Disposes the designer container when called from Dispose() rather than from the
		/// finalizer, then lets the base form release its controls.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region (private) InitializeComponent()
		/// <summary>
		/// Designer-generated layout. The tab keys "General", "Display" and "Advanced" set here are
		/// the keys the handlers and validation use to find tabs, and all event handlers are wired
		/// here. The legend-style items added to both format combos are replaced at runtime by
		/// BuildReportLabelFormats, and the chart type combo starts read-only.
		/// </summary>
		private void InitializeComponent() {
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			this.tabPageGeneral = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.groupChartData = new Infragistics.Win.Misc.UltraGroupBox();
			this.labelChartLabelColumn = new Infragistics.Win.Misc.UltraLabel();
			this.comboChartLabelColumn = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.listSourceDataColumns = new Infragistics.Win.UltraWinListView.UltraListView();
			this.listSelectedDataColumns = new Infragistics.Win.UltraWinListView.UltraListView();
			this.buttonRemoveColumn = new Infragistics.Win.Misc.UltraButton();
			this.buttonAddColumn = new Infragistics.Win.Misc.UltraButton();
			this.labelSelectedDataColumns = new Infragistics.Win.Misc.UltraLabel();
			this.labelSourceDataColumns = new Infragistics.Win.Misc.UltraLabel();
			this.groupGeneralSettings = new Infragistics.Win.Misc.UltraGroupBox();
			this.comboChartType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.pictureChartType = new System.Windows.Forms.PictureBox();
			this.labelChartFooter = new Infragistics.Win.Misc.UltraLabel();
			this.textChartFooter = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.checkPrintWithReport = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.labelPrintWithReport = new Infragistics.Win.Misc.UltraLabel();
			this.textChartName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.textChartHeader = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.labelChartHeader = new Infragistics.Win.Misc.UltraLabel();
			this.labelName = new Infragistics.Win.Misc.UltraLabel();
			this.tabPageDisplay = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.groupChartOptions = new Infragistics.Win.Misc.UltraGroupBox();
			this.comboDataLabel = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.labelDataLabel = new Infragistics.Win.Misc.UltraLabel();
			this.label3DDepthText = new Infragistics.Win.Misc.UltraLabel();
			this.labelColorAlaphText = new Infragistics.Win.Misc.UltraLabel();
			this.laelColorAlaph = new Infragistics.Win.Misc.UltraLabel();
			this.trackbar3DDepth = new Infragistics.Win.UltraWinEditors.UltraTrackBar();
			this.label3DDepth = new Infragistics.Win.Misc.UltraLabel();
			this.trackbarColorAlaph = new Infragistics.Win.UltraWinEditors.UltraTrackBar();
			this.comboLegendLocation = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.lableLegendLocation = new Infragistics.Win.Misc.UltraLabel();
			this.tabPageAdvanced = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.groupAxisY = new Infragistics.Win.Misc.UltraGroupBox();
			this.comboFormatY = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.labelFormatY = new Infragistics.Win.Misc.UltraLabel();
			this.labelReversedY = new Infragistics.Win.Misc.UltraLabel();
			this.labelLogarithmicY = new Infragistics.Win.Misc.UltraLabel();
			this.checkReversedY = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.checkLogarithmicY = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.numericOriginY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.checkAutoOriginY = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.labelOriginY = new Infragistics.Win.Misc.UltraLabel();
			this.numericMaximumY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.checkAutoMaximumY = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.labelMaximumY = new Infragistics.Win.Misc.UltraLabel();
			this.numericMinimumY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.checkAutoMinimumY = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.labelMinimumY = new Infragistics.Win.Misc.UltraLabel();
			this.numericRotationY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.labelRotationY = new Infragistics.Win.Misc.UltraLabel();
			this.groupAxisX = new Infragistics.Win.Misc.UltraGroupBox();
			this.comboFormatX = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.labelFormatX = new Infragistics.Win.Misc.UltraLabel();
			this.labelReversedX = new Infragistics.Win.Misc.UltraLabel();
			this.labelLogarithmicX = new Infragistics.Win.Misc.UltraLabel();
			this.checkReversedX = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.checkLogarithmicX = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.numericOriginX = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.checkAutoOriginX = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.labelOriginX = new Infragistics.Win.Misc.UltraLabel();
			this.numericMaximumX = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.checkAutoMaximumX = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.labelMaximumX = new Infragistics.Win.Misc.UltraLabel();
			this.numericMinimumX = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.checkAutoMinimumX = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.labelMinimumX = new Infragistics.Win.Misc.UltraLabel();
			this.numericRoatationX = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.labelRotationX = new Infragistics.Win.Misc.UltraLabel();
			this.buttonOK = new Infragistics.Win.Misc.UltraButton();
			this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
			this.tabChartSettings = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.tabPageShared = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.labelChartTitle = new Infragistics.Win.Misc.UltraLabel();
			this.labelChartName = new Infragistics.Win.Misc.UltraLabel();
			this.labelShowSeries = new Infragistics.Win.Misc.UltraLabel();
			this.checkShowLabel = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.labelShowLabelX = new Infragistics.Win.Misc.UltraLabel();
			this.numericSpacingX = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.lableShowValueOnChart = new Infragistics.Win.Misc.UltraLabel();
			this.checkShowValueOnChart = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.tabPageGeneral.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupChartData)).BeginInit();
			this.groupChartData.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.comboChartLabelColumn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.listSourceDataColumns)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.listSelectedDataColumns)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupGeneralSettings)).BeginInit();
			this.groupGeneralSettings.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.comboChartType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureChartType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textChartFooter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textChartName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textChartHeader)).BeginInit();
			this.tabPageDisplay.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupChartOptions)).BeginInit();
			this.groupChartOptions.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.comboDataLabel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboLegendLocation)).BeginInit();
			this.tabPageAdvanced.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupAxisY)).BeginInit();
			this.groupAxisY.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.comboFormatY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericOriginY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericMaximumY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericMinimumY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericRotationY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupAxisX)).BeginInit();
			this.groupAxisX.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.comboFormatX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericOriginX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericMaximumX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericMinimumX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericRoatationX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tabChartSettings)).BeginInit();
			this.tabChartSettings.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericSpacingX)).BeginInit();
			this.SuspendLayout();
			// 
			// tabPageGeneral
			// 
			this.tabPageGeneral.Controls.Add(this.groupChartData);
			this.tabPageGeneral.Controls.Add(this.groupGeneralSettings);
			this.tabPageGeneral.Location = new System.Drawing.Point(-10000, -10000);
			this.tabPageGeneral.Name = "tabPageGeneral";
			this.tabPageGeneral.Size = new System.Drawing.Size(616, 440);
			// 
			// groupChartData
			// 
			appearance1.BackColor = System.Drawing.Color.Transparent;
			this.groupChartData.Appearance = appearance1;
			this.groupChartData.Controls.Add(this.labelChartLabelColumn);
			this.groupChartData.Controls.Add(this.comboChartLabelColumn);
			this.groupChartData.Controls.Add(this.listSourceDataColumns);
			this.groupChartData.Controls.Add(this.listSelectedDataColumns);
			this.groupChartData.Controls.Add(this.buttonRemoveColumn);
			this.groupChartData.Controls.Add(this.buttonAddColumn);
			this.groupChartData.Controls.Add(this.labelSelectedDataColumns);
			this.groupChartData.Controls.Add(this.labelSourceDataColumns);
			this.groupChartData.Location = new System.Drawing.Point(15, 194);
			this.groupChartData.Name = "groupChartData";
			this.groupChartData.Size = new System.Drawing.Size(586, 230);
			this.groupChartData.TabIndex = 1;
			this.groupChartData.Text = "Chart data";
			// 
			// labelChartLabelColumn
			// 
			this.labelChartLabelColumn.Location = new System.Drawing.Point(14, 28);
			this.labelChartLabelColumn.Name = "labelChartLabelColumn";
			this.labelChartLabelColumn.Size = new System.Drawing.Size(115, 16);
			this.labelChartLabelColumn.TabIndex = 0;
			this.labelChartLabelColumn.Text = "Label Column";
			// 
			// comboChartLabelColumn
			// 
			appearance6.BackColor = System.Drawing.Color.White;
			this.comboChartLabelColumn.Appearance = appearance6;
			this.comboChartLabelColumn.BackColor = System.Drawing.Color.White;
			this.comboChartLabelColumn.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.comboChartLabelColumn.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.comboChartLabelColumn.Location = new System.Drawing.Point(137, 24);
			this.comboChartLabelColumn.Name = "comboChartLabelColumn";
			this.comboChartLabelColumn.Size = new System.Drawing.Size(200, 21);
			this.comboChartLabelColumn.SyncWithCurrencyManager = false;
			this.comboChartLabelColumn.TabIndex = 1;
			// 
			// listSourceDataColumns
			// 
			this.listSourceDataColumns.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
			this.listSourceDataColumns.ItemSettings.HideSelection = false;
			this.listSourceDataColumns.Location = new System.Drawing.Point(14, 89);
			this.listSourceDataColumns.MainColumn.AllowMoving = Infragistics.Win.DefaultableBoolean.False;
			this.listSourceDataColumns.MainColumn.AllowSizing = Infragistics.Win.DefaultableBoolean.False;
			this.listSourceDataColumns.MainColumn.AllowSorting = Infragistics.Win.DefaultableBoolean.False;
			this.listSourceDataColumns.MainColumn.DataType = typeof(string);
			this.listSourceDataColumns.MainColumn.Key = "Column";
			this.listSourceDataColumns.MainColumn.Text = "Column";
			this.listSourceDataColumns.MainColumn.Width = 225;
			this.listSourceDataColumns.Name = "listSourceDataColumns";
			this.listSourceDataColumns.ShowGroups = false;
			this.listSourceDataColumns.Size = new System.Drawing.Size(225, 130);
			this.listSourceDataColumns.TabIndex = 3;
			this.listSourceDataColumns.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
			this.listSourceDataColumns.ViewSettingsList.ImageSize = new System.Drawing.Size(0, 0);
			this.listSourceDataColumns.ViewSettingsList.MultiColumn = false;
			this.listSourceDataColumns.ItemSelectionChanged += new Infragistics.Win.UltraWinListView.ItemSelectionChangedEventHandler(this.listSourceDataColumns_ItemSelectionChanged);
			// 
			// listSelectedDataColumns
			// 
			this.listSelectedDataColumns.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
			this.listSelectedDataColumns.ItemSettings.HideSelection = false;
			this.listSelectedDataColumns.Location = new System.Drawing.Point(347, 89);
			this.listSelectedDataColumns.MainColumn.AllowMoving = Infragistics.Win.DefaultableBoolean.False;
			this.listSelectedDataColumns.MainColumn.AllowSizing = Infragistics.Win.DefaultableBoolean.False;
			this.listSelectedDataColumns.MainColumn.AllowSorting = Infragistics.Win.DefaultableBoolean.False;
			this.listSelectedDataColumns.MainColumn.DataType = typeof(string);
			this.listSelectedDataColumns.MainColumn.Key = "Column";
			this.listSelectedDataColumns.MainColumn.Text = "Column";
			this.listSelectedDataColumns.MainColumn.Width = 225;
			this.listSelectedDataColumns.Name = "listSelectedDataColumns";
			this.listSelectedDataColumns.ShowGroups = false;
			this.listSelectedDataColumns.Size = new System.Drawing.Size(225, 130);
			this.listSelectedDataColumns.TabIndex = 7;
			this.listSelectedDataColumns.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
			this.listSelectedDataColumns.ViewSettingsList.ImageSize = new System.Drawing.Size(0, 0);
			this.listSelectedDataColumns.ViewSettingsList.MultiColumn = false;
			this.listSelectedDataColumns.ItemSelectionChanged += new Infragistics.Win.UltraWinListView.ItemSelectionChangedEventHandler(this.listSelectedDataColumns_ItemSelectionChanged);
			// 
			// buttonRemoveColumn
			// 
			appearance7.Image = global::Protractor.Client.ReportManager.Properties.Resources.Arrow_Blue_Left_16;
			appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
			this.buttonRemoveColumn.Appearance = appearance7;
			this.buttonRemoveColumn.Enabled = false;
			this.buttonRemoveColumn.Location = new System.Drawing.Point(273, 163);
			this.buttonRemoveColumn.Name = "buttonRemoveColumn";
			this.buttonRemoveColumn.Size = new System.Drawing.Size(40, 23);
			this.buttonRemoveColumn.TabIndex = 5;
			this.buttonRemoveColumn.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.buttonRemoveColumn.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
			this.buttonRemoveColumn.Click += new System.EventHandler(this.buttonRemoveColumn_Click);
			// 
			// buttonAddColumn
			// 
			appearance8.Image = global::Protractor.Client.ReportManager.Properties.Resources.Arrow_Blue_Right_16;
			appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
			this.buttonAddColumn.Appearance = appearance8;
			this.buttonAddColumn.Enabled = false;
			this.buttonAddColumn.Location = new System.Drawing.Point(273, 123);
			this.buttonAddColumn.Name = "buttonAddColumn";
			this.buttonAddColumn.Size = new System.Drawing.Size(40, 23);
			this.buttonAddColumn.TabIndex = 4;
			this.buttonAddColumn.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.buttonAddColumn.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
			this.buttonAddColumn.Click += new System.EventHandler(this.buttonAddColumn_Click);
			// 
			// labelSelectedDataColumns
			// 
			this.labelSelectedDataColumns.Location = new System.Drawing.Point(347, 67);
			this.labelSelectedDataColumns.Name = "labelSelectedDataColumns";
			this.labelSelectedDataColumns.Size = new System.Drawing.Size(225, 16);
			this.labelSelectedDataColumns.TabIndex = 6;
			this.labelSelectedDataColumns.Text = "Selected Data Columns";
			// 
			// labelSourceDataColumns
			// 
			this.labelSourceDataColumns.Location = new System.Drawing.Point(14, 67);
			this.labelSourceDataColumns.Name = "labelSourceDataColumns";
			this.labelSourceDataColumns.Size = new System.Drawing.Size(225, 16);
			this.labelSourceDataColumns.TabIndex = 2;
			this.labelSourceDataColumns.Text = "Source Data Columns";
			// 
			// groupGeneralSettings
			// 
			appearance2.BackColor = System.Drawing.Color.Transparent;
			this.groupGeneralSettings.Appearance = appearance2;
			this.groupGeneralSettings.Controls.Add(this.comboChartType);
			this.groupGeneralSettings.Controls.Add(this.pictureChartType);
			this.groupGeneralSettings.Controls.Add(this.labelChartFooter);
			this.groupGeneralSettings.Controls.Add(this.textChartFooter);
			this.groupGeneralSettings.Controls.Add(this.checkPrintWithReport);
			this.groupGeneralSettings.Controls.Add(this.labelPrintWithReport);
			this.groupGeneralSettings.Controls.Add(this.textChartName);
			this.groupGeneralSettings.Controls.Add(this.textChartHeader);
			this.groupGeneralSettings.Controls.Add(this.labelChartHeader);
			this.groupGeneralSettings.Controls.Add(this.labelName);
			this.groupGeneralSettings.Location = new System.Drawing.Point(15, 15);
			this.groupGeneralSettings.Name = "groupGeneralSettings";
			this.groupGeneralSettings.Size = new System.Drawing.Size(586, 173);
			this.groupGeneralSettings.TabIndex = 0;
			this.groupGeneralSettings.Text = "General settings";
			// 
			// comboChartType
			// 
			appearance3.BackColor = System.Drawing.Color.White;
			appearance3.BackColorDisabled = System.Drawing.Color.White;
			this.comboChartType.Appearance = appearance3;
			this.comboChartType.BackColor = System.Drawing.Color.White;
			this.comboChartType.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.comboChartType.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.comboChartType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.comboChartType.Location = new System.Drawing.Point(137, 35);
			this.comboChartType.Name = "comboChartType";
			this.comboChartType.ReadOnly = true;
			this.comboChartType.Size = new System.Drawing.Size(200, 21);
			this.comboChartType.SyncWithCurrencyManager = false;
			this.comboChartType.TabIndex = 0;
			this.comboChartType.ValueChanged += new System.EventHandler(this.comboChartType_ValueChanged);
			// 
			// pictureChartType
			// 
			this.pictureChartType.Image = global::Protractor.Client.ReportManager.Properties.Resources.Chart_Column_32;
			this.pictureChartType.Location = new System.Drawing.Point(14, 24);
			this.pictureChartType.Name = "pictureChartType";
			this.pictureChartType.Size = new System.Drawing.Size(32, 32);
			this.pictureChartType.TabIndex = 11;
			this.pictureChartType.TabStop = false;
			// 
			// labelChartFooter
			// 
			this.labelChartFooter.Location = new System.Drawing.Point(14, 120);
			this.labelChartFooter.Name = "labelChartFooter";
			this.labelChartFooter.Size = new System.Drawing.Size(115, 16);
			this.labelChartFooter.TabIndex = 5;
			this.labelChartFooter.Text = "Footer";
			// 
			// textChartFooter
			// 
			appearance10.BackColor = System.Drawing.Color.White;
			this.textChartFooter.Appearance = appearance10;
			this.textChartFooter.BackColor = System.Drawing.Color.White;
			this.textChartFooter.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.textChartFooter.Location = new System.Drawing.Point(137, 116);
			this.textChartFooter.Name = "textChartFooter";
			this.textChartFooter.Size = new System.Drawing.Size(435, 21);
			this.textChartFooter.TabIndex = 6;
			this.textChartFooter.Text = "Chart Footer";
			// 
			// checkPrintWithReport
			// 
			this.checkPrintWithReport.Location = new System.Drawing.Point(137, 143);
			this.checkPrintWithReport.Name = "checkPrintWithReport";
			this.checkPrintWithReport.Size = new System.Drawing.Size(200, 20);
			this.checkPrintWithReport.TabIndex = 8;
			// 
			// labelPrintWithReport
			// 
			this.labelPrintWithReport.Location = new System.Drawing.Point(14, 143);
			this.labelPrintWithReport.Name = "labelPrintWithReport";
			this.labelPrintWithReport.Size = new System.Drawing.Size(115, 16);
			this.labelPrintWithReport.TabIndex = 7;
			this.labelPrintWithReport.Text = "Print With Report";
			// 
			// textChartName
			// 
			appearance11.BackColor = System.Drawing.Color.White;
			this.textChartName.Appearance = appearance11;
			this.textChartName.BackColor = System.Drawing.Color.White;
			this.textChartName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.textChartName.Location = new System.Drawing.Point(137, 62);
			this.textChartName.Name = "textChartName";
			this.textChartName.Size = new System.Drawing.Size(200, 21);
			this.textChartName.TabIndex = 2;
			this.textChartName.Text = "Chart Name";
			// 
			// textChartHeader
			// 
			appearance12.BackColor = System.Drawing.Color.White;
			this.textChartHeader.Appearance = appearance12;
			this.textChartHeader.BackColor = System.Drawing.Color.White;
			this.textChartHeader.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.textChartHeader.Location = new System.Drawing.Point(137, 89);
			this.textChartHeader.Name = "textChartHeader";
			this.textChartHeader.Size = new System.Drawing.Size(435, 21);
			this.textChartHeader.TabIndex = 4;
			this.textChartHeader.Text = "Chart Header";
			// 
			// labelChartHeader
			// 
			this.labelChartHeader.Location = new System.Drawing.Point(14, 93);
			this.labelChartHeader.Name = "labelChartHeader";
			this.labelChartHeader.Size = new System.Drawing.Size(115, 16);
			this.labelChartHeader.TabIndex = 3;
			this.labelChartHeader.Text = "Header";
			// 
			// labelName
			// 
			this.labelName.Location = new System.Drawing.Point(14, 65);
			this.labelName.Name = "labelName";
			this.labelName.Size = new System.Drawing.Size(115, 16);
			this.labelName.TabIndex = 1;
			this.labelName.Text = "Name";
			// 
			// tabPageDisplay
			// 
			this.tabPageDisplay.Controls.Add(this.groupChartOptions);
			this.tabPageDisplay.Location = new System.Drawing.Point(-10000, -10000);
			this.tabPageDisplay.Name = "tabPageDisplay";
			this.tabPageDisplay.Size = new System.Drawing.Size(616, 440);
			// 
			// groupChartOptions
			// 
			appearance13.BackColor = System.Drawing.Color.Transparent;
			this.groupChartOptions.Appearance = appearance13;
			this.groupChartOptions.Controls.Add(this.comboDataLabel);
			this.groupChartOptions.Controls.Add(this.labelDataLabel);
			this.groupChartOptions.Controls.Add(this.label3DDepthText);
			this.groupChartOptions.Controls.Add(this.labelColorAlaphText);
			this.groupChartOptions.Controls.Add(this.laelColorAlaph);
			this.groupChartOptions.Controls.Add(this.trackbar3DDepth);
			this.groupChartOptions.Controls.Add(this.label3DDepth);
			this.groupChartOptions.Controls.Add(this.trackbarColorAlaph);
			this.groupChartOptions.Controls.Add(this.comboLegendLocation);
			this.groupChartOptions.Controls.Add(this.lableLegendLocation);
			this.groupChartOptions.Location = new System.Drawing.Point(15, 15);
			this.groupChartOptions.Name = "groupChartOptions";
			this.groupChartOptions.Size = new System.Drawing.Size(586, 248);
			this.groupChartOptions.TabIndex = 0;
			this.groupChartOptions.Text = "Chart options";
			// 
			// comboDataLabel
			// 
			appearance14.BackColor = System.Drawing.Color.White;
			this.comboDataLabel.Appearance = appearance14;
			this.comboDataLabel.BackColor = System.Drawing.Color.White;
			this.comboDataLabel.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.comboDataLabel.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.comboDataLabel.Location = new System.Drawing.Point(133, 211);
			this.comboDataLabel.Name = "comboDataLabel";
			this.comboDataLabel.Size = new System.Drawing.Size(150, 21);
			this.comboDataLabel.SyncWithCurrencyManager = false;
			this.comboDataLabel.TabIndex = 9;
			// 
			// labelDataLabel
			// 
			this.labelDataLabel.Location = new System.Drawing.Point(14, 215);
			this.labelDataLabel.Name = "labelDataLabel";
			this.labelDataLabel.Size = new System.Drawing.Size(113, 16);
			this.labelDataLabel.TabIndex = 8;
			this.labelDataLabel.Text = "Data Label";
			// 
			// label3DDepthText
			// 
			appearance18.TextHAlignAsString = "Center";
			this.label3DDepthText.Appearance = appearance18;
			this.label3DDepthText.Location = new System.Drawing.Point(14, 184);
			this.label3DDepthText.Name = "label3DDepthText";
			this.label3DDepthText.Size = new System.Drawing.Size(555, 16);
			this.label3DDepthText.TabIndex = 7;
			this.label3DDepthText.Text = "5";
			// 
			// labelColorAlaphText
			// 
			appearance19.TextHAlignAsString = "Center";
			this.labelColorAlaphText.Appearance = appearance19;
			this.labelColorAlaphText.Location = new System.Drawing.Point(14, 111);
			this.labelColorAlaphText.Name = "labelColorAlaphText";
			this.labelColorAlaphText.Size = new System.Drawing.Size(555, 16);
			this.labelColorAlaphText.TabIndex = 4;
			this.labelColorAlaphText.Text = "90 %";
			// 
			// laelColorAlaph
			// 
			this.laelColorAlaph.Location = new System.Drawing.Point(14, 60);
			this.laelColorAlaph.Name = "laelColorAlaph";
			this.laelColorAlaph.Size = new System.Drawing.Size(555, 16);
			this.laelColorAlaph.TabIndex = 2;
			this.laelColorAlaph.Text = "Color Transparency";
			// 
			// trackbar3DDepth
			// 
			this.trackbar3DDepth.LargeChange = 10;
			this.trackbar3DDepth.Location = new System.Drawing.Point(14, 155);
			this.trackbar3DDepth.MaxValue = 50;
			this.trackbar3DDepth.MinValue = 1;
			this.trackbar3DDepth.Name = "trackbar3DDepth";
			this.trackbar3DDepth.Size = new System.Drawing.Size(555, 23);
			this.trackbar3DDepth.TabIndex = 6;
			this.trackbar3DDepth.Value = 5;
			this.trackbar3DDepth.ValueObject = 5;
			this.trackbar3DDepth.ViewStyle = Infragistics.Win.UltraWinEditors.TrackBarViewStyle.UltraTabbedViewStyle;
			this.trackbar3DDepth.ValueChanged += new System.EventHandler(this.trackbar3DDepth_ValueChanged);
			// 
			// label3DDepth
			// 
			this.label3DDepth.Location = new System.Drawing.Point(14, 133);
			this.label3DDepth.Name = "label3DDepth";
			this.label3DDepth.Size = new System.Drawing.Size(555, 16);
			this.label3DDepth.TabIndex = 5;
			this.label3DDepth.Text = "3D Depth";
			// 
			// trackbarColorAlaph
			// 
			this.trackbarColorAlaph.LargeChange = 10;
			this.trackbarColorAlaph.Location = new System.Drawing.Point(14, 82);
			this.trackbarColorAlaph.MaxValue = 100;
			this.trackbarColorAlaph.Name = "trackbarColorAlaph";
			this.trackbarColorAlaph.Size = new System.Drawing.Size(555, 23);
			this.trackbarColorAlaph.TabIndex = 3;
			this.trackbarColorAlaph.Value = 90;
			this.trackbarColorAlaph.ValueObject = 90;
			this.trackbarColorAlaph.ViewStyle = Infragistics.Win.UltraWinEditors.TrackBarViewStyle.UltraTabbedViewStyle;
			this.trackbarColorAlaph.ValueChanged += new System.EventHandler(this.trackbarColorAlaph_ValueChanged);
			// 
			// comboLegendLocation
			// 
			appearance20.BackColor = System.Drawing.Color.White;
			this.comboLegendLocation.Appearance = appearance20;
			this.comboLegendLocation.BackColor = System.Drawing.Color.White;
			this.comboLegendLocation.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.comboLegendLocation.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.comboLegendLocation.Location = new System.Drawing.Point(133, 24);
			this.comboLegendLocation.Name = "comboLegendLocation";
			this.comboLegendLocation.Size = new System.Drawing.Size(150, 21);
			this.comboLegendLocation.SyncWithCurrencyManager = false;
			this.comboLegendLocation.TabIndex = 1;
			// 
			// lableLegendLocation
			// 
			this.lableLegendLocation.Location = new System.Drawing.Point(12, 27);
			this.lableLegendLocation.Name = "lableLegendLocation";
			this.lableLegendLocation.Size = new System.Drawing.Size(115, 16);
			this.lableLegendLocation.TabIndex = 0;
			this.lableLegendLocation.Text = "Legend Location";
			// 
			// tabPageAdvanced
			// 
			this.tabPageAdvanced.Controls.Add(this.groupAxisY);
			this.tabPageAdvanced.Controls.Add(this.groupAxisX);
			this.tabPageAdvanced.Location = new System.Drawing.Point(2, 21);
			this.tabPageAdvanced.Name = "tabPageAdvanced";
			this.tabPageAdvanced.Size = new System.Drawing.Size(616, 440);
			// 
			// groupAxisY
			// 
			appearance4.BackColor = System.Drawing.Color.Transparent;
			this.groupAxisY.Appearance = appearance4;
			this.groupAxisY.Controls.Add(this.comboFormatY);
			this.groupAxisY.Controls.Add(this.labelFormatY);
			this.groupAxisY.Controls.Add(this.labelReversedY);
			this.groupAxisY.Controls.Add(this.labelLogarithmicY);
			this.groupAxisY.Controls.Add(this.checkReversedY);
			this.groupAxisY.Controls.Add(this.checkLogarithmicY);
			this.groupAxisY.Controls.Add(this.numericOriginY);
			this.groupAxisY.Controls.Add(this.checkAutoOriginY);
			this.groupAxisY.Controls.Add(this.labelOriginY);
			this.groupAxisY.Controls.Add(this.numericMaximumY);
			this.groupAxisY.Controls.Add(this.checkAutoMaximumY);
			this.groupAxisY.Controls.Add(this.labelMaximumY);
			this.groupAxisY.Controls.Add(this.numericMinimumY);
			this.groupAxisY.Controls.Add(this.checkAutoMinimumY);
			this.groupAxisY.Controls.Add(this.labelMinimumY);
			this.groupAxisY.Controls.Add(this.numericRotationY);
			this.groupAxisY.Controls.Add(this.labelRotationY);
			this.groupAxisY.Location = new System.Drawing.Point(311, 15);
			this.groupAxisY.Name = "groupAxisY";
			this.groupAxisY.Size = new System.Drawing.Size(290, 214);
			this.groupAxisY.TabIndex = 1;
			this.groupAxisY.Text = "Data Axis";
			// 
			// comboFormatY
			// 
			appearance21.BackColor = System.Drawing.Color.White;
			this.comboFormatY.Appearance = appearance21;
			this.comboFormatY.BackColor = System.Drawing.Color.White;
			this.comboFormatY.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.comboFormatY.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			valueListItem1.DataValue = "";
			valueListItem1.DisplayText = "None";
			valueListItem2.DataValue = "Top";
			valueListItem2.DisplayText = "Top";
			valueListItem3.DataValue = "Bottom";
			valueListItem3.DisplayText = "Bottom";
			valueListItem4.DataValue = "Left";
			valueListItem4.DisplayText = "Left";
			valueListItem5.DataValue = "Right";
			valueListItem5.DisplayText = "Right";
			this.comboFormatY.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5});
			this.comboFormatY.Location = new System.Drawing.Point(116, 153);
			this.comboFormatY.Name = "comboFormatY";
			this.comboFormatY.Size = new System.Drawing.Size(159, 21);
			this.comboFormatY.SyncWithCurrencyManager = false;
			this.comboFormatY.TabIndex = 14;
			// 
			// labelFormatY
			// 
			this.labelFormatY.Location = new System.Drawing.Point(10, 157);
			this.labelFormatY.Name = "labelFormatY";
			this.labelFormatY.Size = new System.Drawing.Size(100, 16);
			this.labelFormatY.TabIndex = 13;
			this.labelFormatY.Text = "Format";
			// 
			// labelReversedY
			// 
			this.labelReversedY.Location = new System.Drawing.Point(10, 131);
			this.labelReversedY.Name = "labelReversedY";
			this.labelReversedY.Size = new System.Drawing.Size(100, 16);
			this.labelReversedY.TabIndex = 11;
			this.labelReversedY.Text = "Reversed";
			// 
			// labelLogarithmicY
			// 
			this.labelLogarithmicY.Location = new System.Drawing.Point(10, 105);
			this.labelLogarithmicY.Name = "labelLogarithmicY";
			this.labelLogarithmicY.Size = new System.Drawing.Size(100, 16);
			this.labelLogarithmicY.TabIndex = 9;
			this.labelLogarithmicY.Text = "Logarithmic";
			this.labelLogarithmicY.Visible = false;
			// 
			// checkReversedY
			// 
			this.checkReversedY.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VistaToggleButton;
			this.checkReversedY.Location = new System.Drawing.Point(116, 127);
			this.checkReversedY.Name = "checkReversedY";
			this.checkReversedY.Size = new System.Drawing.Size(84, 20);
			this.checkReversedY.TabIndex = 12;
			// 
			// checkLogarithmicY
			// 
			this.checkLogarithmicY.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VistaToggleButton;
			this.checkLogarithmicY.Location = new System.Drawing.Point(116, 101);
			this.checkLogarithmicY.Name = "checkLogarithmicY";
			this.checkLogarithmicY.Size = new System.Drawing.Size(84, 20);
			this.checkLogarithmicY.TabIndex = 10;
			this.checkLogarithmicY.Visible = false;
			// 
			// numericOriginY
			// 
			appearance15.BackColor = System.Drawing.Color.White;
			this.numericOriginY.Appearance = appearance15;
			this.numericOriginY.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.numericOriginY.Location = new System.Drawing.Point(116, 74);
			this.numericOriginY.MaskInput = "{double:-9.2}";
			this.numericOriginY.Name = "numericOriginY";
			this.numericOriginY.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.numericOriginY.Size = new System.Drawing.Size(84, 21);
			this.numericOriginY.TabIndex = 7;
			// 
			// checkAutoOriginY
			// 
			this.checkAutoOriginY.Location = new System.Drawing.Point(206, 75);
			this.checkAutoOriginY.Name = "checkAutoOriginY";
			this.checkAutoOriginY.Size = new System.Drawing.Size(84, 20);
			this.checkAutoOriginY.TabIndex = 8;
			this.checkAutoOriginY.Text = "Auto";
			this.checkAutoOriginY.CheckedChanged += new System.EventHandler(this.checkAutoOriginY_CheckedChanged);
			// 
			// labelOriginY
			// 
			this.labelOriginY.Location = new System.Drawing.Point(10, 78);
			this.labelOriginY.Name = "labelOriginY";
			this.labelOriginY.Size = new System.Drawing.Size(100, 16);
			this.labelOriginY.TabIndex = 6;
			this.labelOriginY.Text = "Origin";
			// 
			// numericMaximumY
			// 
			appearance16.BackColor = System.Drawing.Color.White;
			this.numericMaximumY.Appearance = appearance16;
			this.numericMaximumY.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.numericMaximumY.Location = new System.Drawing.Point(116, 47);
			this.numericMaximumY.MaskInput = "{double:-9.2}";
			this.numericMaximumY.Name = "numericMaximumY";
			this.numericMaximumY.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.numericMaximumY.Size = new System.Drawing.Size(84, 21);
			this.numericMaximumY.TabIndex = 4;
			// 
			// checkAutoMaximumY
			// 
			this.checkAutoMaximumY.Location = new System.Drawing.Point(206, 48);
			this.checkAutoMaximumY.Name = "checkAutoMaximumY";
			this.checkAutoMaximumY.Size = new System.Drawing.Size(84, 20);
			this.checkAutoMaximumY.TabIndex = 5;
			this.checkAutoMaximumY.Text = "Auto";
			this.checkAutoMaximumY.CheckedChanged += new System.EventHandler(this.checkAutoMaximumY_CheckedChanged);
			// 
			// labelMaximumY
			// 
			this.labelMaximumY.Location = new System.Drawing.Point(10, 51);
			this.labelMaximumY.Name = "labelMaximumY";
			this.labelMaximumY.Size = new System.Drawing.Size(100, 16);
			this.labelMaximumY.TabIndex = 3;
			this.labelMaximumY.Text = "Maximum";
			// 
			// numericMinimumY
			// 
			appearance17.BackColor = System.Drawing.Color.White;
			this.numericMinimumY.Appearance = appearance17;
			this.numericMinimumY.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.numericMinimumY.Location = new System.Drawing.Point(116, 24);
			this.numericMinimumY.MaskInput = "{double:-9.2}";
			this.numericMinimumY.Name = "numericMinimumY";
			this.numericMinimumY.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.numericMinimumY.Size = new System.Drawing.Size(84, 21);
			this.numericMinimumY.TabIndex = 1;
			// 
			// checkAutoMinimumY
			// 
			this.checkAutoMinimumY.Location = new System.Drawing.Point(206, 25);
			this.checkAutoMinimumY.Name = "checkAutoMinimumY";
			this.checkAutoMinimumY.Size = new System.Drawing.Size(69, 20);
			this.checkAutoMinimumY.TabIndex = 2;
			this.checkAutoMinimumY.Text = "Auto";
			this.checkAutoMinimumY.CheckedChanged += new System.EventHandler(this.checkAutoMinimumY_CheckedChanged);
			// 
			// labelMinimumY
			// 
			this.labelMinimumY.Location = new System.Drawing.Point(10, 28);
			this.labelMinimumY.Name = "labelMinimumY";
			this.labelMinimumY.Size = new System.Drawing.Size(100, 16);
			this.labelMinimumY.TabIndex = 0;
			this.labelMinimumY.Text = "Minimum";
			// 
			// numericRotationY
			// 
			appearance9.BackColor = System.Drawing.Color.White;
			this.numericRotationY.Appearance = appearance9;
			this.numericRotationY.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.numericRotationY.Location = new System.Drawing.Point(116, 180);
			this.numericRotationY.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			this.numericRotationY.MaskInput = "nnn";
			this.numericRotationY.MaxValue = 359;
			this.numericRotationY.MinValue = 0;
			this.numericRotationY.Name = "numericRotationY";
			this.numericRotationY.Size = new System.Drawing.Size(84, 21);
			this.numericRotationY.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.numericRotationY.SpinWrap = true;
			this.numericRotationY.TabIndex = 16;
			this.numericRotationY.Value = 50;
			// 
			// labelRotationY
			// 
			this.labelRotationY.Location = new System.Drawing.Point(10, 184);
			this.labelRotationY.Name = "labelRotationY";
			this.labelRotationY.Size = new System.Drawing.Size(100, 16);
			this.labelRotationY.TabIndex = 15;
			this.labelRotationY.Text = "Rotation";
			// 
			// groupAxisX
			// 
			appearance5.BackColor = System.Drawing.Color.Transparent;
			this.groupAxisX.Appearance = appearance5;
			this.groupAxisX.Controls.Add(this.comboFormatX);
			this.groupAxisX.Controls.Add(this.labelFormatX);
			this.groupAxisX.Controls.Add(this.labelReversedX);
			this.groupAxisX.Controls.Add(this.labelLogarithmicX);
			this.groupAxisX.Controls.Add(this.checkReversedX);
			this.groupAxisX.Controls.Add(this.checkLogarithmicX);
			this.groupAxisX.Controls.Add(this.numericOriginX);
			this.groupAxisX.Controls.Add(this.checkAutoOriginX);
			this.groupAxisX.Controls.Add(this.labelOriginX);
			this.groupAxisX.Controls.Add(this.numericMaximumX);
			this.groupAxisX.Controls.Add(this.checkAutoMaximumX);
			this.groupAxisX.Controls.Add(this.labelMaximumX);
			this.groupAxisX.Controls.Add(this.numericMinimumX);
			this.groupAxisX.Controls.Add(this.checkAutoMinimumX);
			this.groupAxisX.Controls.Add(this.labelMinimumX);
			this.groupAxisX.Controls.Add(this.numericRoatationX);
			this.groupAxisX.Controls.Add(this.labelRotationX);
			this.groupAxisX.Location = new System.Drawing.Point(15, 15);
			this.groupAxisX.Name = "groupAxisX";
			this.groupAxisX.Size = new System.Drawing.Size(290, 214);
			this.groupAxisX.TabIndex = 0;
			this.groupAxisX.Text = "Series Axis";
			// 
			// comboFormatX
			// 
			appearance23.BackColor = System.Drawing.Color.White;
			this.comboFormatX.Appearance = appearance23;
			this.comboFormatX.BackColor = System.Drawing.Color.White;
			this.comboFormatX.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.comboFormatX.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			valueListItem6.DataValue = "";
			valueListItem6.DisplayText = "None";
			valueListItem7.DataValue = "Top";
			valueListItem7.DisplayText = "Top";
			valueListItem8.DataValue = "Bottom";
			valueListItem8.DisplayText = "Bottom";
			valueListItem9.DataValue = "Left";
			valueListItem9.DisplayText = "Left";
			valueListItem10.DataValue = "Right";
			valueListItem10.DisplayText = "Right";
			this.comboFormatX.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem6,
            valueListItem7,
            valueListItem8,
            valueListItem9,
            valueListItem10});
			this.comboFormatX.Location = new System.Drawing.Point(116, 153);
			this.comboFormatX.Name = "comboFormatX";
			this.comboFormatX.Size = new System.Drawing.Size(159, 21);
			this.comboFormatX.SyncWithCurrencyManager = false;
			this.comboFormatX.TabIndex = 14;
			// 
			// labelFormatX
			// 
			this.labelFormatX.Location = new System.Drawing.Point(10, 157);
			this.labelFormatX.Name = "labelFormatX";
			this.labelFormatX.Size = new System.Drawing.Size(100, 16);
			this.labelFormatX.TabIndex = 13;
			this.labelFormatX.Text = "Format";
			// 
			// labelReversedX
			// 
			this.labelReversedX.Location = new System.Drawing.Point(10, 131);
			this.labelReversedX.Name = "labelReversedX";
			this.labelReversedX.Size = new System.Drawing.Size(100, 16);
			this.labelReversedX.TabIndex = 11;
			this.labelReversedX.Text = "Reversed";
			// 
			// labelLogarithmicX
			// 
			this.labelLogarithmicX.Location = new System.Drawing.Point(10, 105);
			this.labelLogarithmicX.Name = "labelLogarithmicX";
			this.labelLogarithmicX.Size = new System.Drawing.Size(100, 16);
			this.labelLogarithmicX.TabIndex = 9;
			this.labelLogarithmicX.Text = "Logarithmic";
			this.labelLogarithmicX.Visible = false;
			// 
			// checkReversedX
			// 
			this.checkReversedX.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VistaToggleButton;
			this.checkReversedX.Location = new System.Drawing.Point(116, 127);
			this.checkReversedX.Name = "checkReversedX";
			this.checkReversedX.Size = new System.Drawing.Size(84, 20);
			this.checkReversedX.TabIndex = 12;
			// 
			// checkLogarithmicX
			// 
			this.checkLogarithmicX.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VistaToggleButton;
			this.checkLogarithmicX.Location = new System.Drawing.Point(116, 101);
			this.checkLogarithmicX.Name = "checkLogarithmicX";
			this.checkLogarithmicX.Size = new System.Drawing.Size(84, 20);
			this.checkLogarithmicX.TabIndex = 10;
			this.checkLogarithmicX.Visible = false;
			// 
			// numericOriginX
			// 
			appearance24.BackColor = System.Drawing.Color.White;
			this.numericOriginX.Appearance = appearance24;
			this.numericOriginX.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.numericOriginX.Location = new System.Drawing.Point(116, 74);
			this.numericOriginX.MaskInput = "{double:-9.2}";
			this.numericOriginX.Name = "numericOriginX";
			this.numericOriginX.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.numericOriginX.Size = new System.Drawing.Size(84, 21);
			this.numericOriginX.TabIndex = 7;
			// 
			// checkAutoOriginX
			// 
			this.checkAutoOriginX.Location = new System.Drawing.Point(206, 75);
			this.checkAutoOriginX.Name = "checkAutoOriginX";
			this.checkAutoOriginX.Size = new System.Drawing.Size(84, 20);
			this.checkAutoOriginX.TabIndex = 8;
			this.checkAutoOriginX.Text = "Auto";
			this.checkAutoOriginX.CheckedChanged += new System.EventHandler(this.checkAutoOriginX_CheckedChanged);
			// 
			// labelOriginX
			// 
			this.labelOriginX.Location = new System.Drawing.Point(10, 78);
			this.labelOriginX.Name = "labelOriginX";
			this.labelOriginX.Size = new System.Drawing.Size(100, 16);
			this.labelOriginX.TabIndex = 6;
			this.labelOriginX.Text = "Origin";
			// 
			// numericMaximumX
			// 
			appearance25.BackColor = System.Drawing.Color.White;
			this.numericMaximumX.Appearance = appearance25;
			this.numericMaximumX.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.numericMaximumX.Location = new System.Drawing.Point(116, 47);
			this.numericMaximumX.MaskInput = "{double:-9.2}";
			this.numericMaximumX.Name = "numericMaximumX";
			this.numericMaximumX.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.numericMaximumX.Size = new System.Drawing.Size(84, 21);
			this.numericMaximumX.TabIndex = 4;
			// 
			// checkAutoMaximumX
			// 
			this.checkAutoMaximumX.Location = new System.Drawing.Point(206, 48);
			this.checkAutoMaximumX.Name = "checkAutoMaximumX";
			this.checkAutoMaximumX.Size = new System.Drawing.Size(84, 20);
			this.checkAutoMaximumX.TabIndex = 5;
			this.checkAutoMaximumX.Text = "Auto";
			this.checkAutoMaximumX.CheckedChanged += new System.EventHandler(this.checkAutoMaximumX_CheckedChanged);
			// 
			// labelMaximumX
			// 
			this.labelMaximumX.Location = new System.Drawing.Point(10, 51);
			this.labelMaximumX.Name = "labelMaximumX";
			this.labelMaximumX.Size = new System.Drawing.Size(100, 16);
			this.labelMaximumX.TabIndex = 3;
			this.labelMaximumX.Text = "Maximum";
			// 
			// numericMinimumX
			// 
			appearance22.BackColor = System.Drawing.Color.White;
			this.numericMinimumX.Appearance = appearance22;
			this.numericMinimumX.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.numericMinimumX.Location = new System.Drawing.Point(116, 24);
			this.numericMinimumX.MaskInput = "{double:-9.2}";
			this.numericMinimumX.Name = "numericMinimumX";
			this.numericMinimumX.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.numericMinimumX.Size = new System.Drawing.Size(84, 21);
			this.numericMinimumX.TabIndex = 1;
			// 
			// checkAutoMinimumX
			// 
			this.checkAutoMinimumX.Location = new System.Drawing.Point(206, 25);
			this.checkAutoMinimumX.Name = "checkAutoMinimumX";
			this.checkAutoMinimumX.Size = new System.Drawing.Size(69, 20);
			this.checkAutoMinimumX.TabIndex = 2;
			this.checkAutoMinimumX.Text = "Auto";
			this.checkAutoMinimumX.CheckedChanged += new System.EventHandler(this.checkAutoMinimumX_CheckedChanged);
			// 
			// labelMinimumX
			// 
			this.labelMinimumX.Location = new System.Drawing.Point(10, 28);
			this.labelMinimumX.Name = "labelMinimumX";
			this.labelMinimumX.Size = new System.Drawing.Size(100, 16);
			this.labelMinimumX.TabIndex = 0;
			this.labelMinimumX.Text = "Minimum";
			// 
			// numericRoatationX
			// 
			appearance26.BackColor = System.Drawing.Color.White;
			this.numericRoatationX.Appearance = appearance26;
			this.numericRoatationX.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.numericRoatationX.Location = new System.Drawing.Point(116, 180);
			this.numericRoatationX.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			this.numericRoatationX.MaskInput = "nnn";
			this.numericRoatationX.MaxValue = 359;
			this.numericRoatationX.MinValue = 0;
			this.numericRoatationX.Name = "numericRoatationX";
			this.numericRoatationX.Size = new System.Drawing.Size(84, 21);
			this.numericRoatationX.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.numericRoatationX.SpinWrap = true;
			this.numericRoatationX.TabIndex = 16;
			this.numericRoatationX.Value = 50;
			// 
			// labelRotationX
			// 
			this.labelRotationX.Location = new System.Drawing.Point(10, 184);
			this.labelRotationX.Name = "labelRotationX";
			this.labelRotationX.Size = new System.Drawing.Size(100, 16);
			this.labelRotationX.TabIndex = 15;
			this.labelRotationX.Text = "Rotation";
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new System.Drawing.Point(446, 484);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(90, 23);
			this.buttonOK.TabIndex = 1;
			this.buttonOK.Text = "OK";
			this.buttonOK.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.buttonOK.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(542, 484);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(90, 23);
			this.buttonCancel.TabIndex = 2;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.buttonCancel.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// tabChartSettings
			// 
			this.tabChartSettings.Controls.Add(this.tabPageShared);
			this.tabChartSettings.Controls.Add(this.tabPageGeneral);
			this.tabChartSettings.Controls.Add(this.tabPageAdvanced);
			this.tabChartSettings.Controls.Add(this.tabPageDisplay);
			this.tabChartSettings.Location = new System.Drawing.Point(12, 12);
			this.tabChartSettings.Name = "tabChartSettings";
			this.tabChartSettings.SharedControlsPage = this.tabPageShared;
			this.tabChartSettings.Size = new System.Drawing.Size(620, 463);
			this.tabChartSettings.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.VisualStudio2005;
			this.tabChartSettings.TabIndex = 0;
			ultraTab1.Key = "General";
			ultraTab1.TabPage = this.tabPageGeneral;
			ultraTab1.Text = "General";
			ultraTab2.Key = "Display";
			ultraTab2.TabPage = this.tabPageDisplay;
			ultraTab2.Text = "Display";
			ultraTab3.Key = "Advanced";
			ultraTab3.TabPage = this.tabPageAdvanced;
			ultraTab3.Text = "Advanced";
			this.tabChartSettings.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
			// 
			// tabPageShared
			// 
			this.tabPageShared.Location = new System.Drawing.Point(-10000, -10000);
			this.tabPageShared.Name = "tabPageShared";
			this.tabPageShared.Size = new System.Drawing.Size(616, 440);
			// 
			// labelChartTitle
			// 
			this.labelChartTitle.Location = new System.Drawing.Point(10, 54);
			this.labelChartTitle.Name = "labelChartTitle";
			this.labelChartTitle.Size = new System.Drawing.Size(106, 16);
			this.labelChartTitle.TabIndex = 2;
			this.labelChartTitle.Text = "Title";
			// 
			// labelChartName
			// 
			this.labelChartName.Location = new System.Drawing.Point(10, 27);
			this.labelChartName.Name = "labelChartName";
			this.labelChartName.Size = new System.Drawing.Size(106, 16);
			this.labelChartName.TabIndex = 0;
			this.labelChartName.Text = "Name";
			// 
			// labelShowSeries
			// 
			this.labelShowSeries.Location = new System.Drawing.Point(10, 77);
			this.labelShowSeries.Name = "labelShowSeries";
			this.labelShowSeries.Size = new System.Drawing.Size(106, 16);
			this.labelShowSeries.TabIndex = 14;
			this.labelShowSeries.Text = "Show Series";
			// 
			// checkShowLabel
			// 
			this.checkShowLabel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VistaToggleButton;
			this.checkShowLabel.Location = new System.Drawing.Point(132, 51);
			this.checkShowLabel.Name = "checkShowLabel";
			this.checkShowLabel.Size = new System.Drawing.Size(84, 20);
			this.checkShowLabel.TabIndex = 13;
			// 
			// labelShowLabelX
			// 
			this.labelShowLabelX.Location = new System.Drawing.Point(10, 51);
			this.labelShowLabelX.Name = "labelShowLabelX";
			this.labelShowLabelX.Size = new System.Drawing.Size(106, 16);
			this.labelShowLabelX.TabIndex = 12;
			this.labelShowLabelX.Text = "Show Label";
			// 
			// numericSpacingX
			// 
			this.numericSpacingX.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.numericSpacingX.Location = new System.Drawing.Point(132, 24);
			this.numericSpacingX.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			this.numericSpacingX.MaxValue = 500;
			this.numericSpacingX.MinValue = 50;
			this.numericSpacingX.Name = "numericSpacingX";
			this.numericSpacingX.Size = new System.Drawing.Size(84, 21);
			this.numericSpacingX.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.numericSpacingX.TabIndex = 0;
			this.numericSpacingX.Value = 50;
			// 
			// lableShowValueOnChart
			// 
			this.lableShowValueOnChart.Location = new System.Drawing.Point(12, 54);
			this.lableShowValueOnChart.Name = "lableShowValueOnChart";
			this.lableShowValueOnChart.Size = new System.Drawing.Size(115, 16);
			this.lableShowValueOnChart.TabIndex = 2;
			this.lableShowValueOnChart.Text = "Show Value";
			// 
			// checkShowValueOnChart
			// 
			this.checkShowValueOnChart.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VistaToggleButton;
			this.checkShowValueOnChart.Location = new System.Drawing.Point(133, 51);
			this.checkShowValueOnChart.Name = "checkShowValueOnChart";
			this.checkShowValueOnChart.Size = new System.Drawing.Size(88, 20);
			this.checkShowValueOnChart.TabIndex = 3;
			// 
			// ReportChartSettingsForm
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(644, 519);
			this.Controls.Add(this.tabChartSettings);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ReportChartSettingsForm";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Chart Settings";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.ReportChartSettingsForm_Load);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ReportChartSettingsForm_FormClosed);
			this.tabPageGeneral.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupChartData)).EndInit();
			this.groupChartData.ResumeLayout(false);
			this.groupChartData.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.comboChartLabelColumn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.listSourceDataColumns)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.listSelectedDataColumns)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupGeneralSettings)).EndInit();
			this.groupGeneralSettings.ResumeLayout(false);
			this.groupGeneralSettings.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.comboChartType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureChartType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textChartFooter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textChartName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textChartHeader)).EndInit();
			this.tabPageDisplay.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupChartOptions)).EndInit();
			this.groupChartOptions.ResumeLayout(false);
			this.groupChartOptions.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.comboDataLabel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboLegendLocation)).EndInit();
			this.tabPageAdvanced.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupAxisY)).EndInit();
			this.groupAxisY.ResumeLayout(false);
			this.groupAxisY.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.comboFormatY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericOriginY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericMaximumY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericMinimumY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericRotationY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupAxisX)).EndInit();
			this.groupAxisX.ResumeLayout(false);
			this.groupAxisX.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.comboFormatX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericOriginX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericMaximumX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericMinimumX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericRoatationX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tabChartSettings)).EndInit();
			this.tabChartSettings.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numericSpacingX)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		#endregion 
	}
	#endregion
}
