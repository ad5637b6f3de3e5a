/*
 * A WinForms user control that lets the user pick a report location as a permission target. When
 * it loads, it fetches location name/value pairs from ProtractorReportAPI and fills a combo box
 * with them, then appends an "all locations" entry. Callers should check IsValidTargetSelected
 * before reading Permission, because the getter throws when nothing is selected.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Protractor.Client.ReportManager.i18n;
using Protractor.Server.ReportServer.Shared;
using Protractor.Shared.Security;

namespace Protractor.Client.ReportManager.Security
{
	public class SecurityPermissionReportLocationBrowser : UserControl, IPermissionTargetBrowser
	{
		private IContainer components;

		private UltraLabel labelReportLocation;

		private UltraComboEditor comboReportLocation;

		private UltraLabel labelReportLocationTitle;

		public SecurityPermissionReportLocationBrowser()
		{
			InitializeComponent();
			((Control)labelReportLocationTitle).Text = UserInterface.Report_Manager_Security_Location_Browser_Title;
			((Control)labelReportLocation).Text = UserInterface.Report_Manager_Security_Location_Browser_Report_Location;
		}

		private void SecurityPermissionReportLocationBrowser_Load(object sender, EventArgs e)
		{
			ReportParameter reportParameter = new ReportParameter();
			reportParameter.SubType = "LocationID";

			ReportParameter parameter = reportParameter;
			// Only SubType is set on the parameter; Guid.Empty is passed as the GUID argument.
			NameValuePairs parameterValues = ProtractorReportAPI.GetParameterValues(this, Guid.Empty, parameter);

			// The list is cleared before the null check, so a null result leaves it empty and
			// IsValidTargetSelected returns false.
			comboReportLocation.Items.Clear();
			if (parameterValues == null)
			{
				return;
			}

			lock (parameterValues)
			{
				foreach (NameValuePair item in ((CollectionBase)parameterValues.RowCollection))
				{
					ValueListItem valueListItem = new ValueListItem();
					valueListItem.DisplayText = item.Name;
					valueListItem.DataValue = item.Value;
					comboReportLocation.Items.Add(valueListItem);
				}
				// This entry is added last, after every fetched pair. Its value is Guid.Empty in
				// "D" format, the 36-character hyphenated string.
				ValueListItem valueListItem2 = new ValueListItem();
				valueListItem2.DisplayText = UserInterface.Report_Location_All;
				ValueListItem valueListItem3 = valueListItem2;
				Guid empty = Guid.Empty;
				valueListItem3.DataValue = empty.ToString("D");
				comboReportLocation.Items.Add(valueListItem2);
			}
		}

		/// <summary>
		/// Any selected row counts as valid, including the "all" entry.
		/// </summary>
		public bool IsValidTargetSelected()
		{
			if (comboReportLocation.SelectedIndex >= 0)
			{
				return true;
			}
			return false;
		}

		public Permission Permission
		{
			get
			{
				if (comboReportLocation.SelectedIndex < 0)
				{
					throw new Exception("No target selected!");
				}
				ValueListItem selectedItem = comboReportLocation.SelectedItem;
				Permission permission = new Permission();
				permission.TargetDisplayText = selectedItem.DisplayText;
				// If DataValue is not a string, "as" gives a null TargetReference.
				permission.TargetReference = selectedItem.DataValue as string;
				return permission;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The constructor replaces the label texts set here with localized strings.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
			labelReportLocation = new Infragistics.Win.Misc.UltraLabel();
			comboReportLocation = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			labelReportLocationTitle = new Infragistics.Win.Misc.UltraLabel();
			((System.ComponentModel.ISupportInitialize)comboReportLocation).BeginInit();
			SuspendLayout();
			((Control)labelReportLocation).Location = new System.Drawing.Point(45, 26);
			((Control)labelReportLocation).Name = "labelReportLocation";
			((Control)labelReportLocation).Size = new System.Drawing.Size(150, 17);
			((Control)labelReportLocation).TabIndex = 1;
			((Control)labelReportLocation).Text = "Report Location";
			comboReportLocation.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			comboReportLocation.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			((Control)comboReportLocation).Location = new System.Drawing.Point(201, 22);
			((Control)comboReportLocation).Name = "comboReportLocation";
			((Control)comboReportLocation).Size = new System.Drawing.Size(300, 21);
			comboReportLocation.SyncWithCurrencyManager = false;
			((Control)comboReportLocation).TabIndex = 2;
			appearance.BackColor = System.Drawing.Color.Transparent;
			((Infragistics.Win.Misc.ControlBase)labelReportLocationTitle).Appearance = appearance;
			((Control)labelReportLocationTitle).Location = new System.Drawing.Point(15, 0);
			((Control)labelReportLocationTitle).Name = "labelReportLocationTitle";
			((Control)labelReportLocationTitle).Size = new System.Drawing.Size(564, 20);
			((Control)labelReportLocationTitle).TabIndex = 0;
			((Control)labelReportLocationTitle).Text = "Please choose a location from the following list.";
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			BackColor = System.Drawing.Color.Transparent;
			Controls.Add(labelReportLocationTitle);
			Controls.Add(comboReportLocation);
			Controls.Add(labelReportLocation);
			base.Name = "SecurityPermissionReportLocationBrowser";
			base.Size = new System.Drawing.Size(586, 268);
			base.Load += new System.EventHandler(SecurityPermissionReportLocationBrowser_Load);
			((System.ComponentModel.ISupportInitialize)comboReportLocation).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
