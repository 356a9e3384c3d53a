// Stand-in for the DevComponents control suite: the tree with cells and check boxes that the UI
// shows its COSEM object trees, capture-object lists and A-XDR data in. Code-behind builds nodes,
// adds cells after the node's own text (Cells[0] is the node text, so added cells are Cells[1],
// Cells[2], ...), checks and unchecks nodes, reads SelectedNode/SelectedNodes and handles
// AfterCheck (with the mouse, keyboard or code as the cause) and AfterNodeSelect. It is a
// TreeView: a node shows its cells side by side, and the tree turns on check boxes as soon as a
// node asks for one.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.AdvTree
{
    public class AdvTreeCellEventArgs : EventArgs
    {
        public AdvTreeCellEventArgs(eTreeAction action, Cell cell)
        {
            Action = action;
            Cell = cell;
        }

        public eTreeAction Action { get; }
        public Cell Cell { get; }
    }

    public delegate void AdvTreeCellEventHandler(object sender, AdvTreeCellEventArgs e);

    public class AdvTreeNodeEventArgs : EventArgs
    {
        public AdvTreeNodeEventArgs(eTreeAction action, Node node)
        {
            Action = action;
            Node = node;
        }

        public eTreeAction Action { get; }
        public Node Node { get; }
    }

    public delegate void AdvTreeNodeEventHandler(object sender, AdvTreeNodeEventArgs e);

    public class ColumnWidth
    {
        public int Absolute { get; set; }
        public bool AutoSize { get; set; }
    }

    public class ColumnHeader
    {
        public ColumnHeader() { }
        public ColumnHeader(string text) { Text = text; }

        public string Name { get; set; }
        public string Text { get; set; }
        public ColumnWidth Width { get; } = new ColumnWidth();
    }

    public class ColumnHeaderCollection : Collection<ColumnHeader> { }

    public class ElementStyleCollection : Collection<ElementStyle> { }

    public class NodeConnector
    {
        public Color LineColor { get; set; }
    }

    public class Cell
    {
        private string mText;

        public Cell() { }
        public Cell(string text) { mText = text; }

        public Node Parent { get; internal set; }

        public string Text
        {
            get { return mText; }
            set
            {
                mText = value;
                if (Parent != null) Parent.ShowCells();
            }
        }
    }

    public class CellCollection : Collection<Cell>
    {
        private readonly Node mNode;

        internal CellCollection(Node node)
        {
            mNode = node;
        }

        protected override void InsertItem(int index, Cell item)
        {
            base.InsertItem(index, item);
            item.Parent = mNode;
            mNode.ShowCells();
        }

        protected override void SetItem(int index, Cell item)
        {
            base.SetItem(index, item);
            item.Parent = mNode;
            mNode.ShowCells();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Parent = null;
            base.RemoveItem(index);
            mNode.ShowCells();
        }
    }

    /// <summary>The child nodes of a tree or node, kept in the TreeView's own node list.</summary>
    public class NodeCollection : IEnumerable<Node>
    {
        private readonly TreeNodeCollection mNodes;

        internal NodeCollection(TreeNodeCollection nodes)
        {
            mNodes = nodes;
        }

        public int Count { get { return mNodes.Count; } }
        public Node this[int index] { get { return (Node)mNodes[index]; } }

        public int Add(Node node)
        {
            int index = mNodes.Add(node);
            Attached(node);
            return index;
        }

        public void AddRange(Node[] nodes)
        {
            foreach (Node node in nodes) Add(node);
        }

        public void Insert(int index, Node node)
        {
            mNodes.Insert(index, node);
            Attached(node);
        }

        public void Remove(Node node) { mNodes.Remove(node); }
        public int IndexOf(Node node) { return mNodes.IndexOf(node); }
        public bool Contains(Node node) { return mNodes.Contains(node); }
        public void Clear() { mNodes.Clear(); }
        public IEnumerator<Node> GetEnumerator() { return mNodes.Cast<Node>().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

        /// <summary>A node that arrives in a tree with a check box turns the tree's check boxes on.</summary>
        private static void Attached(Node node)
        {
            AdvTree tree = node.TreeView as AdvTree;
            if (tree != null && !tree.CheckBoxes && node.AnyCheckBox()) tree.CheckBoxes = true;
        }
    }

    public class Node : TreeNode
    {
        private NodeCollection mNodes;
        private bool mCheckBoxVisible;

        public Node()
        {
            Cells = new CellCollection(this);
            Cells.Add(new Cell());
        }

        public Node(string text) : this()
        {
            Text = text;
        }

        public CellCollection Cells { get; }
        public new NodeCollection Nodes { get { return mNodes ?? (mNodes = new NodeCollection(base.Nodes)); } }
        public new Node Parent { get { return base.Parent as Node; } }
        public new string Text { get { return Cells[0].Text; } set { Cells[0].Text = value; } }
        public string Tooltip { get { return ToolTipText; } set { ToolTipText = value; } }
        /// <summary>
        /// Only stored, so check boxes have two states here, unlike DevComponents, where this gives
        /// the node a third, indeterminate state.
        /// </summary>
        public bool CheckBoxThreeState { get; set; }
        /// <summary>
        /// Only stored, so the node's look does not change, unlike DevComponents, which draws the
        /// node with this style.
        /// </summary>
        public ElementStyle Style { get; set; }

        /// <summary>Setting the same state again changes nothing and raises no AfterCheck.</summary>
        public new bool Checked
        {
            get { return base.Checked; }
            set { if (base.Checked != value) base.Checked = value; }
        }

        public bool Expanded
        {
            get { return IsExpanded; }
            set { if (value) Expand(); else Collapse(); }
        }

        public bool CheckBoxVisible
        {
            get { return mCheckBoxVisible; }
            set
            {
                mCheckBoxVisible = value;
                AdvTree tree = TreeView as AdvTree;
                if (value && tree != null) tree.CheckBoxes = true;
            }
        }

        internal bool AnyCheckBox()
        {
            if (mCheckBoxVisible) return true;
            foreach (Node node in Nodes)
            {
                if (node.AnyCheckBox()) return true;
            }
            return false;
        }

        /// <summary>Shows the node's text followed by its other cells.</summary>
        internal void ShowCells()
        {
            // The cells are joined into one line of text, so Columns give no headers or widths
            // here, unlike the DevComponents tree, which lays cells out under its column headers.
            base.Text = string.Join("  |  ", Cells.Select(c => c.Text ?? string.Empty));
        }
    }

    public class AdvTree : TreeView, ISupportInitialize
    {
        private bool mMouseCheck;

        public AdvTree()
        {
            Nodes = new NodeCollection(base.Nodes);
            HideSelection = false;
            ShowNodeToolTips = true;
        }

        public new NodeCollection Nodes { get; }
        public ColumnHeaderCollection Columns { get; } = new ColumnHeaderCollection();
        public ElementStyleCollection Styles { get; } = new ElementStyleCollection();
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle CellStyleSelected { get; set; }
        public ElementStyle NodeStyle { get; set; }
        public ElementStyle NodeStyleSelected { get; set; }
        public NodeConnector NodesConnector { get; set; }
        public Image CheckBoxImageChecked { get; set; }
        public Image CheckBoxImageUnChecked { get; set; }
        /// <summary>
        /// Only stored, so no node can be dragged here, while in DevComponents this lets the user
        /// drag nodes to move them.
        /// </summary>
        public bool DragDropEnabled { get; set; }
        public bool DragDropNodeCopyEnabled { get; set; }
        public new event AdvTreeCellEventHandler AfterCheck;
        public event AdvTreeNodeEventHandler AfterNodeSelect;

        public new Node SelectedNode
        {
            get { return base.SelectedNode as Node; }
            set { base.SelectedNode = value; }
        }

        public ReadOnlyCollection<Node> SelectedNodes
        {
            // Holds at most the one selected node, since a TreeView selects only one, while the
            // DevComponents AdvTree can select several nodes when MultiSelect is on.
            get { return new ReadOnlyCollection<Node>(SelectedNode == null ? new Node[0] : new[] { SelectedNode }); }
        }

        private static eTreeAction Cause(TreeViewAction action)
        {
            return action == TreeViewAction.ByMouse ? eTreeAction.Mouse
                : action == TreeViewAction.ByKeyboard ? eTreeAction.Keyboard : eTreeAction.Code;
        }

        /// <summary>A click on a check box, or with the right button, also selects its node.</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            TreeViewHitTestInfo hit = HitTest(e.Location);
            mMouseCheck = hit.Location == TreeViewHitTestLocations.StateImage;
            if ((mMouseCheck || e.Button == MouseButtons.Right) && hit.Node != null) base.SelectedNode = hit.Node;
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            mMouseCheck = false;
        }

        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);
            eTreeAction action = mMouseCheck ? eTreeAction.Mouse : Cause(e.Action);
            Node node = e.Node as Node;
            if (AfterCheck != null) AfterCheck(this, new AdvTreeCellEventArgs(action, node == null ? null : node.Cells[0]));
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            if (AfterNodeSelect != null) AfterNodeSelect(this, new AdvTreeNodeEventArgs(Cause(e.Action), e.Node as Node));
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
