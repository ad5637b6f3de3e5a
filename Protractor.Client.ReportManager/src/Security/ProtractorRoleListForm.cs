/*
 * Shows a dialog that lists the roles in RolesAll and, when the user confirms, returns the chosen
 * ones in RolesSelected. The caller sets RolesAll and the two display flags before showing the
 * form, because the list is built only once, in the Load handler. OK, Enter and double-click all
 * end in Apply, which copies the Principal from each selected item's Tag into a new collection.
 * Cancel and Escape leave RolesSelected as it was.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Protractor.Client.ReportManager.i18n;
using Protractor.Shared.Security;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.Misc;

namespace Protractor.Client.ReportManager.Security
{
	public class ProtractorRoleListForm : Form
	{
		/// <summary>
		/// Both flags start false, so administrator and enterprise administrator roles stay hidden
		/// unless the caller turns them on.
		/// </summary>
		private bool _displayEnterpriseAdministrators;
		private bool _displayAdministrators;

		private System.ComponentModel.IContainer components = null;
		private UltraListView listRoles;
		private UltraButton buttonCancel;
		private UltraButton buttonOK;

		public ProtractorRoleListForm()
		{
			this.InitializeComponent();

			//	Localize UI.
			i18nHelper.i18nForm(this);
		}

		public Principals RolesAll
		{
			get { return _rolesAll; }
			set { _rolesAll = value; }
		}
		private Principals _rolesAll = new Principals();

		public Principals RolesSelected
		{
			get { return _rolesSelected; }
			set { _rolesSelected = value; }
		}
		private Principals _rolesSelected = new Principals();

		public bool DisplayEnterpriseAdministrators
		{
			get { return _displayEnterpriseAdministrators; }
			set { _displayEnterpriseAdministrators = value; }
		}

		public bool DisplayAdministrators
		{
			get { return _displayAdministrators; }
			set { _displayAdministrators = value; }
		}

		private void ProtractorRoleListForm_Load(object sender, EventArgs e)
		{
			this.InitializeUI();
		}

		private void listRoles_ItemDoubleClick(object sender, ItemDoubleClickEventArgs e)
		{
			// The selection is narrowed to the clicked item, so a double-click returns exactly
			// that one role whatever was selected before.
			this.listRoles.SelectedItems.Clear();
			this.listRoles.SelectedItems.Add(e.Item);

			this.buttonOK_Click(this.buttonOK, EventArgs.Empty);
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			this.Apply();
			this.DialogResult = DialogResult.OK;
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}

		private void InitializeUI()
		{
			this.DisplayRoles();
		}

		private void DisplayRoles()
		{
			// Clearing first also removes the three placeholder items that InitializeComponent
			// adds.
			this.listRoles.Items.Clear();

			foreach (Principal role in this.RolesAll.ItemCollection)
			{
				//	Do not display role if DisplayEnterpriseAdministrators == false and role.IsEnterpriseAdministrators == true.
				if (role.IsEnterpriseAdministrators && !this.DisplayEnterpriseAdministrators)
					continue;

				//	Do not display role if DisplayAdministrators == false and role.IsAdministrators == true.
				if (role.IsAdministrators && !this.DisplayAdministrators)
					continue;

				//	Add role as new item to the list.
				UltraListViewItem item = new UltraListViewItem();
				this.listRoles.Items.Add(item);

				if (role.IsSystemDefined)
					item.Appearance.Image = Protractor.Client.ReportManager.Properties.Resources.Users_Locked_16;
				else
					item.Appearance.Image = Protractor.Client.ReportManager.Properties.Resources.Users_16;

				item.Value = role.Name;
				item.SubItems["Description"].Value = role.Description;

				// Tag holds the Principal itself, which is what Apply reads back.
				item.Tag = role;
			}
		}

		private void Apply()
		{
			// A new collection replaces the old one, so a collection the caller got earlier from
			// RolesSelected is left unchanged. An empty selection gives an empty collection.
			this._rolesSelected = new Principals();

			foreach (UltraListViewItem item in this.listRoles.SelectedItems)
			{
				Principal role = item.Tag as Principal;

				if (role != null)
					this._rolesSelected.ItemCollection.Add(role);
			}
		}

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
			UltraListViewItem ultraListViewItem1 = new UltraListViewItem("Test1", new UltraListViewSubItem[] { new UltraListViewSubItem("This is test user #1", null) }, null);
			UltraListViewItem ultraListViewItem2 = new UltraListViewItem("Test2", new UltraListViewSubItem[] { new UltraListViewSubItem("This is test user #2", null) }, null);
			UltraListViewItem ultraListViewItem3 = new UltraListViewItem("Test3", new UltraListViewSubItem[] { new UltraListViewSubItem("This is test user #3", null) }, null);
			UltraListViewSubItemColumn ultraListViewSubItemColumn1 = new UltraListViewSubItemColumn("Description");
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProtractorRoleListForm));
			this.listRoles = new UltraListView();
			this.buttonCancel = new UltraButton();
			this.buttonOK = new UltraButton();
			((System.ComponentModel.ISupportInitialize)(this.listRoles)).BeginInit();
			this.SuspendLayout();
			//
			// listRoles
			//
			this.listRoles.Items.AddRange(new UltraListViewItem[] { ultraListViewItem1, ultraListViewItem2, ultraListViewItem3 });
			this.listRoles.Location = new System.Drawing.Point(12, 12);
			this.listRoles.MainColumn.Key = "Name";
			this.listRoles.MainColumn.Text = "Name";
			this.listRoles.MainColumn.Width = 150;
			this.listRoles.Name = "listRoles";
			this.listRoles.Size = new System.Drawing.Size(483, 336);
			ultraListViewSubItemColumn1.Key = "Description";
			ultraListViewSubItemColumn1.Text = "Description";
			ultraListViewSubItemColumn1.Width = 300;
			this.listRoles.SubItemColumns.AddRange(new UltraListViewSubItemColumn[] { ultraListViewSubItemColumn1 });
			this.listRoles.TabIndex = 1;
			this.listRoles.View = UltraListViewStyle.Details;
			this.listRoles.ViewSettingsDetails.AllowColumnMoving = false;
			this.listRoles.ViewSettingsDetails.FullRowSelect = true;
			this.listRoles.ItemDoubleClick += new ItemDoubleClickEventHandler(this.listRoles_ItemDoubleClick);
			//
			// buttonCancel
			//
			this.buttonCancel.DialogResult = DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(405, 357);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(90, 23);
			this.buttonCancel.TabIndex = 4;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.buttonCancel.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
			this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
			//
			// buttonOK
			//
			this.buttonOK.Location = new System.Drawing.Point(309, 357);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(90, 23);
			this.buttonOK.TabIndex = 3;
			this.buttonOK.Text = "OK";
			this.buttonOK.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.buttonOK.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
			this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
			//
			// ProtractorRoleListForm
			//
			this.AcceptButton = this.buttonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(507, 392);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.listRoles);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ProtractorRoleListForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Roles";
			this.Load += new EventHandler(this.ProtractorRoleListForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.listRoles)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
