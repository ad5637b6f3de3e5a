/*
 * Shows an Infragistics column chooser for a report grid in a small tool window, where the grid's
 * columns are listed alphabetically with checkboxes. The public constructor chains to the private
 * one, which builds the controls, passes the form to i18nHelper and creates the state store. Load
 * restores size and position from that store, and FormClosed saves them and then disposes the
 * form.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace Protractor.Client.ReportManager
{
	/// <summary>
	/// Summary description for ReportColumnChooserForm.
	/// </summary>
	public class ReportColumnChooserForm : System.Windows.Forms.Form
	{
		private Protractor.Common.Toolkit.Windows.PersistentFormState _persistentFormState;
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinGrid.UltraGridColumnChooser gridColumnChooser;
	
		/// <summary>
		/// Private, so every instance must be built with a source grid and an owner.
		/// </summary>
		private ReportColumnChooserForm()
		{
			InitializeComponent();

			// Update Text
			Protractor.Client.ReportManager.i18n.i18nHelper.i18nForm(this);

			#region Setup PersistentFormState
			// Created after InitializeComponent so that the form and its controls already exist.
			_persistentFormState = new Protractor.Common.Toolkit.Windows.PersistentFormState(this, Protractor.Client.ReportManager.Properties.Settings.Default.PersistentFormStateRegistryKey);
			#endregion // Setup PersistentFormState
		}

		public ReportColumnChooserForm(Infragistics.Win.UltraWinGrid.UltraGrid grid, Form owner): this()
		{
			Owner = owner;
			gridColumnChooser.SourceGrid = grid;
			// Uses a clone so that the chooser and the source grid do not share one appearance
			// object.
			gridColumnChooser.DisplayLayout.Appearance = grid.DisplayLayout.Appearance.Clone() as Infragistics.Win.AppearanceBase;;
		}

		public Infragistics.Win.UltraWinGrid.UltraGridColumnChooser ColumnChooser
		{
			get{return this.gridColumnChooser;}
		}

		private void ReportColumnChooserForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			//Save Form State
			this._persistentFormState.SaveFormState();
			// Because the form disposes itself on close, an instance cannot be shown again, even
			// after ShowDialog.
			Dispose();
		}

		private void ReportColumnChooserForm_Load(object sender, System.EventArgs e)
		{
			//Restore Form State
			this._persistentFormState.RestoreFormState(Protractor.Common.Toolkit.Windows.PersistentFormState.Area.SizePosition);
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.gridColumnChooser = new Infragistics.Win.UltraWinGrid.UltraGridColumnChooser();
			((System.ComponentModel.ISupportInitialize)(this.gridColumnChooser)).BeginInit();
			this.SuspendLayout();
			// 
			// gridColumnChooser
			// 
			this.gridColumnChooser.ColumnDisplayOrder = Infragistics.Win.UltraWinGrid.ColumnDisplayOrder.Alphabetical;
			this.gridColumnChooser.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			this.gridColumnChooser.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			this.gridColumnChooser.DisplayLayout.MaxColScrollRegions = 1;
			this.gridColumnChooser.DisplayLayout.MaxRowScrollRegions = 1;
			this.gridColumnChooser.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
			this.gridColumnChooser.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
			this.gridColumnChooser.DisplayLayout.Override.AllowRowLayoutCellSizing = Infragistics.Win.UltraWinGrid.RowLayoutSizing.None;
			this.gridColumnChooser.DisplayLayout.Override.AllowRowLayoutLabelSizing = Infragistics.Win.UltraWinGrid.RowLayoutSizing.None;
			this.gridColumnChooser.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.gridColumnChooser.DisplayLayout.Override.CellPadding = 2;
			this.gridColumnChooser.DisplayLayout.Override.ExpansionIndicator = Infragistics.Win.UltraWinGrid.ShowExpansionIndicator.Never;
			this.gridColumnChooser.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.Select;
			this.gridColumnChooser.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.gridColumnChooser.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
			this.gridColumnChooser.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.gridColumnChooser.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.gridColumnChooser.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.gridColumnChooser.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
			this.gridColumnChooser.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
			this.gridColumnChooser.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.gridColumnChooser.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridColumnChooser.Location = new System.Drawing.Point(0, 0);
			this.gridColumnChooser.MultipleBandSupport = Infragistics.Win.UltraWinGrid.MultipleBandSupport.SynchronizeHierarchy;
			this.gridColumnChooser.Name = "gridColumnChooser";
			this.gridColumnChooser.Size = new System.Drawing.Size(192, 274);
			this.gridColumnChooser.Style = Infragistics.Win.UltraWinGrid.ColumnChooserStyle.AllColumnsWithCheckBoxes;
			this.gridColumnChooser.StyleLibraryName = "";
			this.gridColumnChooser.StyleSetName = "";
			this.gridColumnChooser.TabIndex = 0;
			// 
			// ReportColumnChooserForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.ClientSize = new System.Drawing.Size(192, 274);
			this.Controls.Add(this.gridColumnChooser);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ReportColumnChooserForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Column Chooser";
			this.Load += new System.EventHandler(this.ReportColumnChooserForm_Load);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ReportColumnChooserForm_FormClosed);
			((System.ComponentModel.ISupportInitialize)(this.gridColumnChooser)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
