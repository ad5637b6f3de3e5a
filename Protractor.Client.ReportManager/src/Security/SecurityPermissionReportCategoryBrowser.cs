/*
 * Lets the user pick a report category as the target of a permission. On Load, the categories from
 * ProtractorReportAPI are laid out as folder nodes under a single root node shown as a backslash,
 * and each category's own node is tagged with its full path. Nothing is loaded lazily: the tree
 * holds only categories, and Permission builds the target from the first selected node's text and
 * Tag.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Protractor.Client.ReportManager.Properties;
using Protractor.Shared.Security;

namespace Protractor.Client.ReportManager.Security
{
	public class SecurityPermissionReportCategoryBrowser : UserControl, IPermissionTargetBrowser
	{
		private System.ComponentModel.IContainer components = null;
		private UltraTree treeReportCategories;

		public SecurityPermissionReportCategoryBrowser()
		{
			this.InitializeComponent();
		}

		private void SecurityPermissionReportCategoryBrowser_Load(object sender, EventArgs e)
		{
			string[] Categories = ProtractorReportAPI.GetCategories(this);

			//	Create 'Root' node.
			this.treeReportCategories.Nodes.Clear();
			// The root has an empty key and an empty string Tag, so IsValidTargetSelected accepts
			// it and Permission gives it an empty TargetReference.
			UltraTreeNode nodeRoot = new UltraTreeNode(string.Empty, "\\");
			nodeRoot.Tag = string.Empty;
			this.treeReportCategories.Nodes.Add(nodeRoot);
			nodeRoot.Override.NodeAppearance.Image = Resources.Folder_Closed_16;
			nodeRoot.Override.ExpandedNodeAppearance.Image = Resources.Folder_Open_16;
			nodeRoot.Override.Sort = SortType.Ascending;

			if (Categories == null)
				return;

			lock (Categories)
			{
				if ((Categories == null) || (Categories.Length == 0))
					return;

				foreach (string Category in Categories)
				{
					// Because nodeRoot is passed in, every key starts with "/": category
					// "Sales/Monthly" gets the keys "/Sales" and "/Sales/Monthly".
					UltraTreeNode node = this.GetLeafNodeForPath(this.treeReportCategories, nodeRoot, Category, true);
					node.Override.ShowExpansionIndicator = ShowExpansionIndicator.CheckOnDisplay;
					// The Tag holds the category path as given, without the leading slash used in
					// the key.
					node.Tag = Category;
				}
			}
		}

		public bool IsValidTargetSelected()
		{
			if (this.treeReportCategories.SelectedNodes.Count > 0)
			{
				// Folder nodes created only as part of a longer path have no Tag, so they are not
				// valid targets.
				if (this.treeReportCategories.SelectedNodes[0].Tag is string)
					return true;
			}

			return false;
		}

		public Permission Permission
		{
			get
			{
				// Only an empty selection throws here; the type of the Tag is not checked.
				if (this.treeReportCategories.SelectedNodes.Count <= 0)
					throw new Exception("No target selected!");

				return new Permission()
				{
					TargetDisplayText = this.treeReportCategories.SelectedNodes[0].Text,
					TargetReference = this.treeReportCategories.SelectedNodes[0].Tag.ToString(),
				};
			}
		}

		/// <summary>
		/// Creates or finds one node per '/' segment, keyed by the path up to that segment. Returns
		/// null when a segment is missing and createPathNodes is false.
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
				// With rootNode null the first key has no leading slash; with a root node, the
				// root's key plus "/" comes first.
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
					nodeCollection.Override.Sort = SortType.Ascending;

					if (parentNode != null)
						parentNode.Expanded = true;
				}

				parentNode = retNode;
				nodeCollection = retNode.Nodes;
			}

			// Returns the last node on the path, or rootNode itself when the path has no segments.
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
			this.treeReportCategories = new UltraTree();
			((System.ComponentModel.ISupportInitialize)(this.treeReportCategories)).BeginInit();
			this.SuspendLayout();
			//
			// treeReportCategories
			//
			this.treeReportCategories.DisplayStyle = UltraTreeDisplayStyle.WindowsVista;
			this.treeReportCategories.Dock = DockStyle.Fill;
			this.treeReportCategories.FullRowSelect = true;
			this.treeReportCategories.HideSelection = false;
			this.treeReportCategories.Location = new System.Drawing.Point(0, 0);
			this.treeReportCategories.Name = "treeReportCategories";
			_override1.SelectionType = SelectType.Single;
			this.treeReportCategories.Override = _override1;
			this.treeReportCategories.PathSeparator = "/";
			this.treeReportCategories.Size = new System.Drawing.Size(594, 302);
			this.treeReportCategories.TabIndex = 0;
			//
			// SecurityPermissionReportCategoryBrowser
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.treeReportCategories);
			this.Name = "SecurityPermissionReportCategoryBrowser";
			this.Size = new System.Drawing.Size(594, 302);
			this.Load += new EventHandler(this.SecurityPermissionReportCategoryBrowser_Load);
			((System.ComponentModel.ISupportInitialize)(this.treeReportCategories)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
