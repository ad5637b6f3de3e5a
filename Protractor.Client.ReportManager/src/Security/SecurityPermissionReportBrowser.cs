/*
 * Lets the user pick a single report as the target of a permission, browsing reports grouped by
 * their category paths. On Load, the category list from ProtractorReportAPI becomes a tree of
 * folder nodes, one per '/' segment, and each category's own node is tagged with its path string.
 * Reports are fetched only when a category node is first expanded, and each report node holds its
 * ReportConfiguration in Tag. Clicking a node shows that report's name and description beside the
 * tree, and IsValidTargetSelected and Permission both read the first selected node's Tag.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTree;
using Protractor.Common.Toolkit;
using Protractor.Common.Toolkit.Drawing;
using Protractor.Common.Toolkit.Windows;
using Protractor.Shared.Security;
using Protractor.Client.ReportManager.Properties;
using Resources = Protractor.Client.ReportManager.Properties.Resources;
using Protractor.Server.ReportServer.Shared;

namespace Protractor.Client.ReportManager.Security
{
	public class SecurityPermissionReportBrowser : UserControl, IPermissionTargetBrowser
	{
		private System.ComponentModel.IContainer components = null;
		private UltraTree treeReport;
		private UltraLabel labelReportTitle;
		private UltraLabel labelReportDescription;

		public SecurityPermissionReportBrowser()
		{
			this.InitializeComponent();
		}

		private void SecurityPermissionReportBrowser_Load(object sender, EventArgs e)
		{
			string[] Categories = ProtractorReportAPI.GetCategories(this);

			this.treeReport.Nodes.Clear();
			this.labelReportTitle.Text = String.Empty;
			this.labelReportDescription.Text = String.Empty;

			if (Categories == null)
				return;

			lock (Categories)
			{
				if ((Categories == null) || (Categories.Length == 0))
					return;

				foreach (string Category in Categories)
				{
					UltraTreeNode node = this.GetLeafNodeForPath(this.treeReport, null, Category, true);
					// CheckOnExpand marks a category whose reports are not loaded yet.
					// BeforeExpand tests it, and the build step replaces it with Always or Never,
					// so each category is fetched once.
					node.Override.ShowExpansionIndicator = ShowExpansionIndicator.CheckOnExpand;
					// BeforeExpand passes the full category path, not just the last segment, to
					// the report list call.
					node.Tag = Category;
				}
			}
		}

		private void treeReport_BeforeExpand(object sender, CancelableNodeEventArgs e)
		{
			// Categories that are already loaded, and path folders that are not themselves
			// categories, have another indicator and are skipped.
			if (e.TreeNode.Override.ShowExpansionIndicator != ShowExpansionIndicator.CheckOnExpand)
				return;

			if (!(e.TreeNode.Tag is string)) return;
			string category = e.TreeNode.Tag as string;

			if (String.IsNullOrEmpty(category)) return;

			using (new WaitCursor())
			{
				this.BuildReportTreeForCategory(category, e.TreeNode);
			}
		}

		private void treeReport_MouseClick(object sender, MouseEventArgs e)
		{
			// The node under the pointer becomes the only selection, so the labels and later
			// Permission reads match what was clicked.
			UltraTreeNode node = this.treeReport.GetNodeFromPoint(e.Location);

			if (node == null)
				return;

			this.treeReport.SelectedNodes.Clear();
			node.Selected = true;

			//	Display report configuration header information.
			if (!(node.Tag is ReportConfiguration))
			{
				this.labelReportTitle.Text = String.Empty;
				this.labelReportDescription.Text = String.Empty;
				return;
			}

			ReportConfiguration reportConfiguration = node.Tag as ReportConfiguration;

			this.labelReportTitle.Text = reportConfiguration.Header.Name;
			this.labelReportDescription.Text = reportConfiguration.Header.Description;

			// The title is resized to fit its text and the description is placed 12 pixels under
			// it, reaching down to the tree's bottom. At the designer size, a 36 pixel title puts
			// the description at Top 48 with Height 302 - 48 = 254.
			this.labelReportTitle.Height = DrawHelper.GetDesiredHeight(this.labelReportTitle);

			this.labelReportDescription.Top = this.treeReport.Top + this.labelReportTitle.Height + 12;
			this.labelReportDescription.Height = this.treeReport.Bottom - this.labelReportDescription.Top;
		}

		public bool IsValidTargetSelected()
		{
			if (this.treeReport.SelectedNodes.Count > 0)
			{
				if (this.treeReport.SelectedNodes[0].Tag is ReportConfiguration)
					return true;
			}

			return false;
		}

		public Permission Permission
		{
			get
			{
				// Only a report node is a valid target, so any other selection throws;
				// IsValidTargetSelected gives the same test without the exception.
				if ((this.treeReport.SelectedNodes.Count <= 0) || !(this.treeReport.SelectedNodes[0].Tag is ReportConfiguration))
					throw new Exception("No target selected!");

				ReportConfiguration reportConfiguration = this.treeReport.SelectedNodes[0].Tag as ReportConfiguration;

				// The permission refers to the report by Header.DisplayID, not by the ReportID
				// used for the tree node key.
				return new Permission()
				{
					TargetDisplayText = reportConfiguration.Header.Name,
					TargetReference = reportConfiguration.Header.DisplayID.ToString(),
				};
			}
		}

		private void BuildReportTreeForCategory(string reportCategory, UltraTreeNode parentNode)
		{
			if (parentNode == null)
				return;

			ReportConfigurations reportList = ProtractorReportAPI.GetReportList(this, reportCategory);

			// A null answer is treated as an empty list, so the category is still marked as loaded
			// below.
			if (reportList == null)
				reportList = new ReportConfigurations();

			foreach (ReportConfiguration reportConfiguration in reportList.ReportConfigurationCollection)
			{
				Guid reportId = reportConfiguration.Header.ReportID;
				string reportName = reportConfiguration.Header.Name;

				// Format "N" writes the ReportID as 32 hex digits without hyphens, and that string
				// is the node key.
				UltraTreeNode nodeReport = new UltraTreeNode(reportId.ToString("N"), reportName);
				nodeReport.Override.NodeAppearance.Image = Resources.Report_16;
				nodeReport.Tag = reportConfiguration;

				parentNode.Nodes.Add(nodeReport);
			}

			// The count includes any subcategory folders already under this node, so a category
			// with subfolders but no reports still gets Always.
			if (parentNode.Nodes.Count > 0)
			{
				parentNode.Override.ShowExpansionIndicator = ShowExpansionIndicator.Always;
				parentNode.ExpandAll();
			}
			else
			{
				parentNode.Override.ShowExpansionIndicator = ShowExpansionIndicator.Never;
			}
		}

		/// <summary>
		/// Walks the path one '/' segment at a time from rootNode, or from the top level when
		/// rootNode is null, and matches children by their path key. Empty segments are dropped, so
		/// "A//B/" gives A then B. Returns rootNode when the path has no segments.
		/// </summary>
		private UltraTreeNode GetLeafNodeForPath(UltraTree treeControl, UltraTreeNode rootNode, string path, bool createPathNodes)
		{
			UltraTreeNode retNode = null;
			UltraTreeNode parentNode = rootNode;
			TreeNodesCollection nodeCollection = null;

			if (parentNode == null)
				nodeCollection = treeControl.Nodes;
			else
				nodeCollection = parentNode.Nodes;

			foreach (string pathSegment in path.Split(new char[] { '/', }, StringSplitOptions.RemoveEmptyEntries))
			{
				retNode = null;
				// Keys build up the full path. With rootNode null, "Sales/Monthly" gives the key
				// "Sales" and then "Sales/Monthly", so equal segment names under different parents
				// stay distinct.
				string nodeKey = (parentNode == null ? string.Empty : parentNode.Key + "/") + pathSegment;

				if (nodeCollection.Exists(nodeKey))
					retNode = nodeCollection[nodeKey];

				if (retNode == null)
				{
					if (!createPathNodes)
						return null;

					retNode = new UltraTreeNode(nodeKey, pathSegment);
					retNode.Override.NodeAppearance.Image = Resources.Folder_Closed_16;
					retNode.Override.ExpandedNodeAppearance.Image = Resources.Folder_Open_16;

					nodeCollection.Add(retNode);
					// Sort is set on the collection each time a node is created, which keeps
					// siblings in ascending order.
					nodeCollection.Override.Sort = SortType.Ascending;

					if (parentNode != null)
						parentNode.Expanded = true;
				}

				parentNode = retNode;
				nodeCollection = retNode.Nodes;
			}

			// After the loop, parentNode is the deepest node found or created.
			return parentNode;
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
			Override _override1 = new Override();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			this.treeReport = new UltraTree();
			this.labelReportTitle = new UltraLabel();
			this.labelReportDescription = new UltraLabel();
			((System.ComponentModel.ISupportInitialize)(this.treeReport)).BeginInit();
			this.SuspendLayout();
			//
			// treeReport
			//
			this.treeReport.DisplayStyle = UltraTreeDisplayStyle.WindowsVista;
			this.treeReport.Dock = DockStyle.Left;
			this.treeReport.FullRowSelect = true;
			this.treeReport.HideSelection = false;
			this.treeReport.Location = new System.Drawing.Point(0, 0);
			this.treeReport.Name = "treeReport";
			_override1.SelectionType = SelectType.Single;
			this.treeReport.Override = _override1;
			this.treeReport.PathSeparator = "/";
			this.treeReport.Size = new System.Drawing.Size(277, 302);
			this.treeReport.TabIndex = 0;
			this.treeReport.MouseClick += new MouseEventHandler(this.treeReport_MouseClick);
			this.treeReport.BeforeExpand += new BeforeNodeChangedEventHandler(this.treeReport_BeforeExpand);
			//
			// labelReportTitle
			//
			appearance1.FontData.BoldAsString = "True";
			this.labelReportTitle.Appearance = appearance1;
			this.labelReportTitle.Location = new System.Drawing.Point(283, 0);
			this.labelReportTitle.Name = "labelReportTitle";
			this.labelReportTitle.Size = new System.Drawing.Size(299, 36);
			this.labelReportTitle.TabIndex = 1;
			this.labelReportTitle.Text = "Report Title";
			//
			// labelReportDescription
			//
			this.labelReportDescription.Location = new System.Drawing.Point(283, 42);
			this.labelReportDescription.Name = "labelReportDescription";
			this.labelReportDescription.Size = new System.Drawing.Size(299, 260);
			this.labelReportDescription.TabIndex = 2;
			this.labelReportDescription.Text = "Report Description";
			//
			// SecurityPermissionReportBrowser
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.labelReportDescription);
			this.Controls.Add(this.labelReportTitle);
			this.Controls.Add(this.treeReport);
			this.Name = "SecurityPermissionReportBrowser";
			this.Size = new System.Drawing.Size(594, 302);
			this.Load += new EventHandler(this.SecurityPermissionReportBrowser_Load);
			((System.ComponentModel.ISupportInitialize)(this.treeReport)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
