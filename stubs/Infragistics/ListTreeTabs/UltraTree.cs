// Stands in for the Infragistics WinForms controls: the tree, with keyed nodes, per-node images,
// expansion indicators that load children lazily through BeforeExpand, and sorted node
// collections, shown in a plain WinForms TreeView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    public enum ShowExpansionIndicator { Default, Always, CheckOnDisplay, CheckOnExpand, Never }
    public enum SortType { Default, None, Ascending, Descending }
    public enum SelectType { Default, None, Single }
    public enum UltraTreeDisplayStyle { Default, WindowsVista }

    /// <summary>Settings for a node, the nodes of a collection, or the whole tree; unset values
    /// fall back from node to collection to tree.</summary>
    public class Override
    {
        private readonly AppearanceSlot nodeAppearance, expandedNodeAppearance;
        private ShowExpansionIndicator showExpansionIndicator;
        private SortType sort;
        private object sortComparer;

        public Override()
        {
            nodeAppearance = new AppearanceSlot(OnChanged);
            expandedNodeAppearance = new AppearanceSlot(OnChanged);
        }

        internal Action Changed { get; set; }
        internal Action SortChanged { get; set; }

        private void OnChanged()
        {
            Changed?.Invoke();
        }

        public Appearance NodeAppearance { get { return nodeAppearance.Value; } set { nodeAppearance.Value = value; } }
        public Appearance ExpandedNodeAppearance { get { return expandedNodeAppearance.Value; } set { expandedNodeAppearance.Value = value; } }
        internal Appearance NodeAppearanceIfSet { get { return nodeAppearance.Peek; } }
        internal Appearance ExpandedNodeAppearanceIfSet { get { return expandedNodeAppearance.Peek; } }

        public ShowExpansionIndicator ShowExpansionIndicator
        {
            get { return showExpansionIndicator; }
            set { showExpansionIndicator = value; OnChanged(); }
        }

        /// <summary>
        /// SelectionType is only stored in this stub and never limits selection, whereas in
        /// Infragistics SelectType.None stops nodes from being selected.
        /// </summary>
        public SelectType SelectionType { get; set; }

        public SortType Sort
        {
            get { return sort; }
            set { sort = value; SortChanged?.Invoke(); }
        }

        /// <summary>An IComparer of tree nodes used when sorting.</summary>
        public object SortComparer
        {
            get { return sortComparer; }
            set { sortComparer = value; SortChanged?.Invoke(); }
        }
    }

    public class UltraTreeNode
    {
        private readonly Override nodeOverride = new Override();

        public UltraTreeNode()
            : this(null, null)
        {
        }

        public UltraTreeNode(string key, string text)
        {
            Native = new TreeNode(text ?? string.Empty) { Name = key ?? string.Empty, Tag = this };
            Nodes = new TreeNodesCollection(Native.Nodes, this, null);
            nodeOverride.Changed = () => Tree?.RefreshNode(this);
        }

        internal TreeNode Native { get; private set; }
        internal TreeNodesCollection Owner { get; set; }

        internal UltraTree Tree
        {
            get { return Native.TreeView is UltraTree.NodeView ? ((UltraTree.NodeView)Native.TreeView).Owner : (Owner == null ? null : Owner.Tree); }
        }

        public TreeNodesCollection Nodes { get; private set; }
        public Override Override { get { return nodeOverride; } }
        public object Tag { get; set; }
        public string Key { get { return Native.Name; } set { Native.Name = value ?? string.Empty; } }
        public string Text { get { return Native.Text; } set { Native.Text = value ?? string.Empty; } }

        public UltraTreeNode Parent
        {
            get { return Native.Parent == null ? null : Native.Parent.Tag as UltraTreeNode; }
        }

        public UltraTree Control
        {
            get { return Tree; }
        }

        public bool Expanded
        {
            get { return Native.IsExpanded; }
            set
            {
                if (value)
                    Native.Expand();
                else
                    Native.Collapse();
            }
        }

        public bool Selected
        {
            get { return Native.TreeView != null && Native.TreeView.SelectedNode == Native; }
            set
            {
                if (Native.TreeView == null)
                    return;
                if (value)
                    Native.TreeView.SelectedNode = Native;
                else if (Native.TreeView.SelectedNode == Native)
                    Native.TreeView.SelectedNode = null;
            }
        }

        public void Remove()
        {
            if (Owner != null)
                Owner.Remove(this);
            else
                Native.Remove();
        }

        public void ExpandAll()
        {
            Native.ExpandAll();
        }

        public void BringIntoView()
        {
            Native.EnsureVisible();
        }

        /// <summary>Moves the node to the end of another collection.</summary>
        public void Reposition(TreeNodesCollection nodes)
        {
            Remove();
            nodes.Add(this);
        }
    }

    public class TreeNodesCollection : IEnumerable
    {
        private readonly TreeNodeCollection natives;
        private readonly UltraTreeNode parentNode;
        private readonly UltraTree tree;
        private readonly Override collectionOverride = new Override();

        internal TreeNodesCollection(TreeNodeCollection natives, UltraTreeNode parentNode, UltraTree tree)
        {
            this.natives = natives;
            this.parentNode = parentNode;
            this.tree = tree;
            collectionOverride.Changed = () => { foreach (UltraTreeNode n in Nodes) Tree?.RefreshNode(n); };
            collectionOverride.SortChanged = ApplySort;
        }

        internal UltraTree Tree
        {
            get { return tree ?? (parentNode == null ? null : parentNode.Tree); }
        }

        internal UltraTreeNode ParentNode
        {
            get { return parentNode; }
        }

        /// <summary>The real nodes, without the placeholder that shows an expansion indicator.</summary>
        private List<UltraTreeNode> Nodes
        {
            get
            {
                var nodes = new List<UltraTreeNode>();
                foreach (TreeNode n in natives)
                {
                    UltraTreeNode node = n.Tag as UltraTreeNode;
                    if (node != null)
                        nodes.Add(node);
                }
                return nodes;
            }
        }

        public Override Override { get { return collectionOverride; } }

        public int Count
        {
            get { return Nodes.Count; }
        }

        public UltraTreeNode this[int index]
        {
            get { return Nodes[index]; }
        }

        public UltraTreeNode this[string key]
        {
            // A key that no node in this collection has gives null in this stub, whereas the
            // Infragistics keyed node collections throw for an unknown key.
            get { return Nodes.Find(n => n.Key == key); }
        }

        public bool Exists(object keyOrNode)
        {
            UltraTreeNode node = keyOrNode as UltraTreeNode;
            if (node != null)
                return node.Owner == this;
            string key = keyOrNode == null ? null : keyOrNode.ToString();
            return Nodes.Exists(n => n.Key == key);
        }

        public void Add(UltraTreeNode node)
        {
            node.Owner = this;
            UltraTree.RemovePlaceholder(natives);
            IComparer comparer = Comparer;
            int index = natives.Count;
            if (comparer != null)
            {
                List<UltraTreeNode> nodes = Nodes;
                index = nodes.FindIndex(n => comparer.Compare(node, n) < 0);
                if (index < 0)
                    index = nodes.Count;
            }
            natives.Insert(index, node.Native);
            Tree?.RefreshTree(node);
            if (parentNode != null)
                Tree?.RefreshNode(parentNode);
        }

        public UltraTreeNode Add(string key, string text)
        {
            var node = new UltraTreeNode(key, text);
            Add(node);
            return node;
        }

        public void Remove(UltraTreeNode node)
        {
            if (node.Native.Parent == (parentNode == null ? null : parentNode.Native) && natives.Contains(node.Native))
            {
                natives.Remove(node.Native);
                node.Owner = null;
                if (parentNode != null)
                    Tree?.RefreshNode(parentNode);
            }
        }

        public void Clear()
        {
            foreach (UltraTreeNode node in Nodes)
                node.Owner = null;
            natives.Clear();
            if (parentNode != null)
                Tree?.RefreshNode(parentNode);
        }

        public IEnumerator GetEnumerator()
        {
            return Nodes.GetEnumerator();
        }

        /// <summary>The comparer that orders this collection, or null when it is not sorted.</summary>
        private IComparer Comparer
        {
            get
            {
                Override tOverride = Tree == null ? null : Tree.Override;
                SortType sort = collectionOverride.Sort != SortType.Default ? collectionOverride.Sort : tOverride != null ? tOverride.Sort : SortType.Default;
                if (sort != SortType.Ascending && sort != SortType.Descending)
                    return null;
                IComparer custom = (collectionOverride.SortComparer ?? (tOverride == null ? null : tOverride.SortComparer)) as IComparer;
                return new NodeComparer(custom, sort == SortType.Descending);
            }
        }

        internal void ApplySort()
        {
            IComparer comparer = Comparer;
            if (comparer == null)
                return;
            List<UltraTreeNode> nodes = Nodes;
            List<UltraTreeNode> sorted = new List<UltraTreeNode>(nodes);
            var position = new Dictionary<UltraTreeNode, int>();
            for (int i = 0; i < sorted.Count; i++)
                position[sorted[i]] = i;
            sorted.Sort((a, b) => { int c = comparer.Compare(a, b); return c != 0 ? c : position[a].CompareTo(position[b]); });
            for (int i = 0; i < sorted.Count; i++)
            {
                if (sorted[i] != nodes[i])
                {
                    Reorder(sorted);
                    return;
                }
            }
        }

        private void Reorder(List<UltraTreeNode> sorted)
        {
            TreeView view = sorted[0].Native.TreeView;
            TreeNode selected = view == null ? null : view.SelectedNode;
            var expanded = new List<TreeNode>();
            foreach (UltraTreeNode n in sorted)
                Collect(n.Native, expanded);
            view?.BeginUpdate();
            foreach (UltraTreeNode n in sorted)
                natives.Remove(n.Native);
            foreach (UltraTreeNode n in sorted)
                natives.Add(n.Native);
            foreach (TreeNode n in expanded)
                n.Expand();
            if (view != null && selected != null && selected.TreeView == view)
                view.SelectedNode = selected;
            view?.EndUpdate();
        }

        private static void Collect(TreeNode node, List<TreeNode> expanded)
        {
            if (node.IsExpanded)
                expanded.Add(node);
            foreach (TreeNode child in node.Nodes)
                Collect(child, expanded);
        }

        private sealed class NodeComparer : IComparer
        {
            private readonly IComparer custom;
            private readonly bool descending;

            public NodeComparer(IComparer custom, bool descending)
            {
                this.custom = custom;
                this.descending = descending;
            }

            public int Compare(object x, object y)
            {
                int c = custom != null ? custom.Compare(x, y)
                    : string.Compare(((UltraTreeNode)x).Text, ((UltraTreeNode)y).Text, StringComparison.CurrentCulture);
                return descending ? -c : c;
            }
        }
    }

    public class SelectedNodesCollection : IEnumerable
    {
        private readonly UltraTree tree;

        internal SelectedNodesCollection(UltraTree tree)
        {
            this.tree = tree;
        }

        /// <summary>
        /// The list holds at most the one node that the underlying TreeView has selected. The
        /// Infragistics tree can keep several nodes selected at once when its selection type allows
        /// it.
        /// </summary>
        private List<UltraTreeNode> Snapshot
        {
            get
            {
                var nodes = new List<UltraTreeNode>();
                UltraTreeNode node = tree.View.SelectedNode == null ? null : tree.View.SelectedNode.Tag as UltraTreeNode;
                if (node != null)
                    nodes.Add(node);
                return nodes;
            }
        }

        public int Count
        {
            get { return Snapshot.Count; }
        }

        public UltraTreeNode this[int index]
        {
            get { return Snapshot[index]; }
        }

        public void Clear()
        {
            tree.View.SelectedNode = null;
        }

        public IEnumerator GetEnumerator()
        {
            return Snapshot.GetEnumerator();
        }
    }

    public class CancelableNodeEventArgs : CancelEventArgs
    {
        public CancelableNodeEventArgs(UltraTreeNode node)
        {
            TreeNode = node;
        }

        public UltraTreeNode TreeNode { get; private set; }
    }

    public class SelectEventArgs : EventArgs
    {
        public SelectEventArgs(SelectedNodesCollection newSelections)
        {
            NewSelections = newSelections;
        }

        public SelectedNodesCollection NewSelections { get; private set; }
    }

    /// <summary>The text of a node under the mouse (reported by MouseEnterElement/MouseLeaveElement).</summary>
    public class NodeTextUIElement : UIElement
    {
        public NodeTextUIElement(UIElement parent, UltraTreeNode node)
            : base(parent)
        {
            Context = node;
        }
    }

    public delegate void BeforeNodeChangedEventHandler(object sender, CancelableNodeEventArgs e);
    public delegate void AfterNodeSelectEventHandler(object sender, SelectEventArgs e);

    public class UltraTree : Control, ISupportInitialize
    {
        /// <summary>Tag of the child that makes a node show an expansion indicator before it has children.</summary>
        private static readonly object Placeholder = new object();

        internal sealed class NodeView : TreeView
        {
            public UltraTree Owner;
        }

        internal readonly NodeView View = new NodeView();
        private readonly Dictionary<Image, string> imageKeys = new Dictionary<Image, string>();
        private Override treeOverride = new Override();
        private UIElementBorderStyle borderStyle;
        private TreeNode hovered;
        private NodeTextUIElement hoveredElement;

        public UltraTree()
        {
            View.Owner = this;
            View.Dock = DockStyle.Fill;
            View.ImageList = new ImageList { ColorDepth = ColorDepth.Depth32Bit, ImageSize = new Size(16, 16) };
            View.ImageList.Images.Add(string.Empty, new Bitmap(16, 16));
            View.ImageKey = string.Empty;
            View.SelectedImageKey = string.Empty;
            View.HideSelection = false;
            View.BeforeExpand += OnNativeBeforeExpand;
            View.AfterExpand += (s, e) => RefreshNode(e.Node.Tag as UltraTreeNode);
            View.AfterCollapse += (s, e) => RefreshNode(e.Node.Tag as UltraTreeNode);
            View.AfterSelect += (s, e) => AfterSelect?.Invoke(this, new SelectEventArgs(SelectedNodes));
            View.MouseMove += OnNativeMouseMove;
            View.MouseLeave += (s, e) => SetHovered(null);
            View.MouseClick += (s, e) => OnMouseClick(e);
            View.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
            View.MouseDown += (s, e) =>
            {
                // A right click selects the node under the mouse, as a click does.
                TreeNode n = View.GetNodeAt(e.Location);
                if (e.Button == MouseButtons.Right && n != null)
                    View.SelectedNode = n;
                OnMouseDown(e);
            };
            View.MouseUp += (s, e) => OnMouseUp(e);
            View.KeyDown += (s, e) => OnKeyDown(e);
            Controls.Add(View);
            Nodes = new TreeNodesCollection(View.Nodes, null, this);
            SelectedNodes = new SelectedNodesCollection(this);
            Override = treeOverride;
            BorderStyle = UIElementBorderStyle.Solid;
        }

        public event BeforeNodeChangedEventHandler BeforeExpand;
        public event AfterNodeSelectEventHandler AfterSelect;
        public event UIElementEventHandler MouseEnterElement;
        public event UIElementEventHandler MouseLeaveElement;

        public TreeNodesCollection Nodes { get; private set; }
        public SelectedNodesCollection SelectedNodes { get; private set; }
        /// <summary>Settings for all nodes, where a node or its collection sets none.</summary>
        public Override Override
        {
            get { return treeOverride; }
            set
            {
                treeOverride = value ?? new Override();
                treeOverride.Changed = () => RefreshAll(View.Nodes);
                treeOverride.SortChanged = () => SortAll(Nodes);
                RefreshAll(View.Nodes);
                SortAll(Nodes);
            }
        }

        /// <summary>
        /// DisplayStyle is only stored in this stub and the tree always looks like a plain WinForms
        /// TreeView. In Infragistics, WindowsVista changes how nodes and expansion indicators are
        /// drawn.
        /// </summary>
        public UltraTreeDisplayStyle DisplayStyle { get; set; }
        public string PathSeparator { get { return View.PathSeparator; } set { View.PathSeparator = value; } }
        public bool FullRowSelect { get { return View.FullRowSelect; } set { View.FullRowSelect = value; } }
        public bool HideSelection { get { return View.HideSelection; } set { View.HideSelection = value; } }

        public UIElementBorderStyle BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; View.BorderStyle = value == UIElementBorderStyle.None ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }

        public UltraTreeNode GetNodeFromPoint(Point point)
        {
            TreeNode n = View.GetNodeAt(point);
            return n == null ? null : n.Tag as UltraTreeNode;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        // ---- node display ----

        private T Resolve<T>(UltraTreeNode node, Func<Override, T> get, Func<T, bool> isSet)
        {
            T value = get(node.Override);
            if (isSet(value))
                return value;
            if (node.Owner != null)
            {
                value = get(node.Owner.Override);
                if (isSet(value))
                    return value;
            }
            return get(treeOverride);
        }

        /// <summary>Applies image and expansion indicator to a node and its subtree.</summary>
        internal void RefreshTree(UltraTreeNode node)
        {
            RefreshNode(node);
            foreach (UltraTreeNode child in node.Nodes)
                RefreshTree(child);
        }

        private void RefreshAll(TreeNodeCollection natives)
        {
            foreach (TreeNode n in natives)
            {
                UltraTreeNode node = n.Tag as UltraTreeNode;
                if (node != null)
                    RefreshTree(node);
            }
        }

        private void SortAll(TreeNodesCollection nodes)
        {
            nodes.ApplySort();
            foreach (UltraTreeNode node in nodes)
                SortAll(node.Nodes);
        }

        internal void RefreshNode(UltraTreeNode node)
        {
            if (node == null)
                return;
            Image image = null;
            if (node.Expanded)
            {
                Appearance expanded = Resolve(node, o => o.ExpandedNodeAppearanceIfSet, a => a != null && a.ImageObject != null);
                image = expanded == null ? null : expanded.ImageObject;
            }
            if (image == null)
            {
                Appearance normal = Resolve(node, o => o.NodeAppearanceIfSet, a => a != null && a.ImageObject != null);
                image = normal == null ? null : normal.ImageObject;
            }
            string key = ImageKey(image);
            if (node.Native.ImageKey != key)
            {
                node.Native.ImageKey = key;
                node.Native.SelectedImageKey = key;
            }
            ShowExpansionIndicator indicator = Resolve(node, o => o.ShowExpansionIndicator, v => v != ShowExpansionIndicator.Default);
            bool hasChildren = node.Nodes.Count > 0;
            bool wantsPlaceholder = !hasChildren && (indicator == ShowExpansionIndicator.Always || indicator == ShowExpansionIndicator.CheckOnExpand || indicator == ShowExpansionIndicator.CheckOnDisplay);
            bool hasPlaceholder = node.Native.Nodes.Count > 0 && node.Native.Nodes[0].Tag == Placeholder;
            if (wantsPlaceholder && !hasPlaceholder)
                node.Native.Nodes.Add(new TreeNode { Tag = Placeholder });
            else if (!wantsPlaceholder && hasPlaceholder)
                RemovePlaceholder(node.Native.Nodes);
        }

        internal static void RemovePlaceholder(TreeNodeCollection natives)
        {
            for (int i = natives.Count - 1; i >= 0; i--)
            {
                if (natives[i].Tag == Placeholder)
                    natives.RemoveAt(i);
            }
        }

        private string ImageKey(Image image)
        {
            if (image == null)
                return string.Empty;
            string key;
            if (!imageKeys.TryGetValue(image, out key))
            {
                key = "i" + imageKeys.Count;
                imageKeys[image] = key;
                View.ImageList.Images.Add(key, image);
            }
            return key;
        }

        // ---- events ----

        private void OnNativeBeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            UltraTreeNode node = e.Node.Tag as UltraTreeNode;
            if (node == null)
                return;
            var args = new CancelableNodeEventArgs(node);
            BeforeExpand?.Invoke(this, args);
            if (args.Cancel)
            {
                e.Cancel = true;
                return;
            }
            // Children loaded by the handler replace the placeholder; with none, CheckOnExpand
            // drops the indicator.
            RemovePlaceholder(e.Node.Nodes);
            RefreshNode(node);
            node.Nodes.ApplySort();
        }

        private void OnNativeMouseMove(object sender, MouseEventArgs e)
        {
            TreeNode n = View.GetNodeAt(e.Location);
            if (n != null && !n.Bounds.Contains(e.Location))
                n = null;
            SetHovered(n);
            OnMouseMove(e);
        }

        private void SetHovered(TreeNode n)
        {
            if (n == hovered)
                return;
            if (hoveredElement != null)
                MouseLeaveElement?.Invoke(this, new UIElementEventArgs(hoveredElement));
            hovered = n;
            hoveredElement = null;
            UltraTreeNode node = n == null ? null : n.Tag as UltraTreeNode;
            if (node != null)
            {
                Point offset = View.Location;
                Rectangle bounds = n.Bounds;
                bounds.Offset(offset);
                // Only node text is ever reported to MouseEnterElement and MouseLeaveElement, as
                // an element with no parent. In Infragistics these events fire for every element
                // under the mouse, and each element sits in a parent chain under the control's
                // main element.
                hoveredElement = new NodeTextUIElement(null, node) { Rect = bounds };
                MouseEnterElement?.Invoke(this, new UIElementEventArgs(hoveredElement));
            }
        }
    }
}
