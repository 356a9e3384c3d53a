// Stand-in for the DevComponents control suite: the diagram tree that OBIS Management previews a
// project in. Code-behind walks and builds its nodes by text, hangs a control on a node
// (HostedControl) and calls Refresh; the hosted ControlOBIS asks GetLayoutRectangle for its place.
// It is a scrolling control that lays its nodes out one per row, indented by depth, with the
// hosted controls placed on their rows and lines joining each node to its parent.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.Tree
{
    public class NodeCollection : Collection<Node>
    {
        private readonly Node mParent;
        private readonly TreeGX mTree;

        internal NodeCollection(Node parent, TreeGX tree)
        {
            mParent = parent;
            mTree = tree;
        }

        public void AddRange(Node[] nodes)
        {
            foreach (Node node in nodes) Add(node);
        }

        protected override void InsertItem(int index, Node item)
        {
            base.InsertItem(index, item);
            item.Parent = mParent;
            item.Owner = mTree;
            Changed();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Parent = null;
            this[index].Owner = null;
            base.RemoveItem(index);
            Changed();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Changed();
        }

        private void Changed()
        {
            TreeGX tree = mParent == null ? mTree : mParent.Tree;
            if (tree != null) tree.LayoutNodes();
        }
    }

    public class Node
    {
        private string mText;
        private Control mHosted;

        public Node()
        {
            Nodes = new NodeCollection(this, null);
        }

        public string Name { get; set; }
        /// <summary>
        /// Expanded is stored but never read: Place lays out and Paint draws every child whatever
        /// its value, where the real tree hides the children of a collapsed node.
        /// </summary>
        public bool Expanded { get; set; }
        public NodeCollection Nodes { get; }
        internal Node Parent { get; set; }
        internal TreeGX Owner { get; set; }
        internal TreeGX Tree { get { return Parent == null ? Owner : Parent.Tree; } }
        internal Rectangle Bounds { get; set; }

        public string Text
        {
            get { return mText; }
            set { mText = value; if (Tree != null) Tree.Invalidate(); }
        }

        /// <summary>A control shown on the node's row in place of its text.</summary>
        public Control HostedControl
        {
            get { return mHosted; }
            set
            {
                mHosted = value;
                if (Tree != null) Tree.LayoutNodes();
            }
        }
    }

    public class TreeGX : ScrollableControl, ISupportInitialize
    {
        private const int Indent = 24;
        private const int Gap = 6;
        private bool mLayingOut;

        public TreeGX()
        {
            Nodes = new NodeCollection(null, this);
            AutoScroll = true;
            DoubleBuffered = true;
            BackColor = SystemColors.Window;
        }

        public NodeCollection Nodes { get; }
        public ElementStyleCollection Styles { get; } = new ElementStyleCollection();
        public ElementStyle NodeStyle { get; set; }
        /// <summary>
        /// NodesConnector and RootConnector are stored but not used: Paint always draws plain lines
        /// in SystemPens.ControlDark, unlike the real tree, which draws its connectors as these
        /// properties set them.
        /// </summary>
        public NodeConnector NodesConnector { get; set; }
        public NodeConnector RootConnector { get; set; }
        public string PathSeparator { get; set; }
        /// <summary>
        /// SuspendPaint is stored and never read, so painting goes on while it is true, whereas the
        /// real tree holds off painting until it is cleared.
        /// </summary>
        public bool SuspendPaint { get; set; }
        public int CommandBackColorGradientAngle { get; set; }
        public eColorSchemePart CommandMouseOverBackColor2SchemePart { get; set; }
        public int CommandMouseOverBackColorGradientAngle { get; set; }
        public eColorSchemePart ExpandLineColorSchemePart { get; set; }

        /// <summary>The rectangle in the tree's layout (unscrolled) coordinates.</summary>
        public Rectangle GetLayoutRectangle(Rectangle rectangle)
        {
            rectangle.Offset(-AutoScrollPosition.X, -AutoScrollPosition.Y);
            return rectangle;
        }

        public override void Refresh()
        {
            LayoutNodes();
            base.Refresh();
        }

        /// <summary>Places every node on its row and every hosted control on its node.</summary>
        internal void LayoutNodes()
        {
            if (mLayingOut) return;
            mLayingOut = true;
            try
            {
                int y = Gap, width = 0;
                foreach (Node node in Nodes) Place(node, 0, ref y, ref width);
                AutoScrollMinSize = new Size(width + Gap, y);
            }
            finally
            {
                mLayingOut = false;
            }
            Invalidate();
        }

        private void Place(Node node, int depth, ref int y, ref int width)
        {
            int x = Gap + depth * Indent;
            Control hosted = node.HostedControl;
            Size size = hosted != null ? hosted.Size : TextRenderer.MeasureText(node.Text ?? string.Empty, Font);
            node.Bounds = new Rectangle(x, y, size.Width, size.Height);
            if (hosted != null)
            {
                if (hosted.Parent != this) Controls.Add(hosted);
                hosted.Location = new Point(x + AutoScrollPosition.X, y + AutoScrollPosition.Y);
            }
            y += size.Height + Gap;
            width = Math.Max(width, x + size.Width);
            foreach (Node child in node.Nodes) Place(child, depth + 1, ref y, ref width);
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            e.Control.SizeChanged += HostedSizeChanged;
        }

        protected override void OnControlRemoved(ControlEventArgs e)
        {
            e.Control.SizeChanged -= HostedSizeChanged;
            base.OnControlRemoved(e);
        }

        private void HostedSizeChanged(object sender, EventArgs e)
        {
            LayoutNodes();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);
            foreach (Node node in Nodes) Paint(e.Graphics, node);
        }

        private void Paint(Graphics g, Node node)
        {
            Rectangle b = node.Bounds;
            if (node.HostedControl == null) TextRenderer.DrawText(g, node.Text, Font, b.Location, ForeColor);
            foreach (Node child in node.Nodes)
            {
                Rectangle c = child.Bounds;
                int x = b.X + Indent / 2;
                g.DrawLine(SystemPens.ControlDark, x, b.Bottom, x, c.Y + c.Height / 2);
                g.DrawLine(SystemPens.ControlDark, x, c.Y + c.Height / 2, c.X, c.Y + c.Height / 2);
                Paint(g, child);
            }
        }

        public void BeginInit() { }
        public void EndInit() { LayoutNodes(); }
    }
}
