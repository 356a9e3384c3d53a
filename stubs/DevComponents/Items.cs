// Stand-in for the DevComponents control suite: items that sit on bars, in context menus and on
// tile panels. The UI's designers create them, put them into Items/SubItems collections and hook
// their Click events; code-behind switches their Text, Enabled and Visible, reads check boxes,
// switches and text boxes on the Protocol Test toolbar, starts and stops the progress items and
// marshals through ProgressBarItem.Invoke. Each item shows itself as the plain ToolStrip item that
// does the same job; a Bar is a ToolStrip and a context menu bar hands a ContextMenuStrip to the
// control it serves.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Metro;

namespace DevComponents.DotNetBar
{
    /// <summary>Something that shows a collection of items and has to follow its changes.</summary>
    internal interface IItemHost
    {
        void ItemsChanged();
    }

    /// <summary>A list of items that tells its owner whenever it changes.</summary>
    public class ItemCollection<T> : Collection<T> where T : BaseItem
    {
        private readonly IItemHost mOwner;

        internal ItemCollection(IItemHost owner)
        {
            mOwner = owner;
        }

        public void AddRange(T[] items)
        {
            foreach (T item in items) Items.Add(item);
            foreach (T item in items) item.Owner = mOwner;
            mOwner.ItemsChanged();
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            item.Owner = mOwner;
            mOwner.ItemsChanged();
        }

        protected override void SetItem(int index, T item)
        {
            this[index].Owner = null;
            base.SetItem(index, item);
            item.Owner = mOwner;
            mOwner.ItemsChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Owner = null;
            base.RemoveItem(index);
            mOwner.ItemsChanged();
        }

        protected override void ClearItems()
        {
            foreach (T item in this) item.Owner = null;
            base.ClearItems();
            mOwner.ItemsChanged();
        }
    }

    public class SubItemsCollection : ItemCollection<BaseItem>
    {
        internal SubItemsCollection(IItemHost owner) : base(owner) { }
    }

    public class BaseItem : Component, IItemHost
    {
        /// <summary>The ToolStrip item that shows this item on a bar or in a menu (none for tabs and tiles).</summary>
        internal readonly ToolStripItem View;
        internal IItemHost Owner;
        private string mText;
        private string mTooltip;
        private bool mVisible = true;
        private bool mEnabled = true;
        private bool mBeginGroup;
        private Image mImage;

        public BaseItem() : this(null) { }

        internal BaseItem(ToolStripItem view)
        {
            View = view;
            SubItems = new SubItemsCollection(this);
            if (view != null) view.Click += (s, e) => OnClick(e);
        }

        public string Name { get; set; }
        public SubItemsCollection SubItems { get; }
        public event EventHandler Click;

        public virtual string Text { get { return mText; } set { mText = value; Apply(); } }
        public bool Visible { get { return mVisible; } set { mVisible = value; Apply(); } }
        public bool Enabled { get { return mEnabled; } set { mEnabled = value; Apply(); } }
        public string Tooltip { get { return mTooltip; } set { mTooltip = value; Apply(); } }
        public Image Image { get { return mImage; } set { mImage = value; Apply(); } }

        /// <summary>A separator goes before the item.</summary>
        public bool BeginGroup
        {
            get { return mBeginGroup; }
            set { mBeginGroup = value; if (Owner != null) Owner.ItemsChanged(); }
        }

        protected virtual void OnClick(EventArgs e)
        {
            if (Click != null) Click(this, e);
        }

        /// <summary>Shows the item's state on its view.</summary>
        protected virtual void Apply()
        {
            if (View == null) return;
            View.Text = Text;
            View.Visible = mVisible;
            View.Enabled = mEnabled;
            View.ToolTipText = mTooltip;
            if (mImage != null) View.Image = mImage;
        }

        void IItemHost.ItemsChanged()
        {
            ToolStripMenuItem menu = View as ToolStripMenuItem;
            if (menu != null) Fill(menu.DropDownItems, SubItems);
            if (Owner != null) Owner.ItemsChanged();
        }

        /// <summary>Runs the delegate on the thread of the bar that shows the item.</summary>
        public object Invoke(Delegate method, params object[] args)
        {
            Control host = View == null ? null : View.Owner;
            if (host != null && host.IsHandleCreated && host.InvokeRequired) return host.Invoke(method, args);
            return method.DynamicInvoke(args);
        }

        /// <summary>Puts the views of the items into a ToolStrip list, a separator before each group.</summary>
        internal static void Fill(ToolStripItemCollection target, IEnumerable<BaseItem> items)
        {
            target.Clear();
            foreach (BaseItem item in items)
            {
                if (item.View == null) continue;
                if (item.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                target.Add(item.View);
            }
        }

        internal static ToolStripItemAlignment Align(eItemAlignment alignment)
        {
            return alignment == eItemAlignment.Far ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
        }
    }

    public class ButtonItem : BaseItem
    {
        public ButtonItem() : base(new ToolStripMenuItem()) { }

        public bool AutoExpandOnClick { get; set; }
    }

    public class ColorPickerDropDown : ButtonItem { }

    public class LabelItem : BaseItem
    {
        public LabelItem() : base(new ToolStripLabel()) { }
    }

    public class CheckBoxChangeEventArgs : EventArgs { }

    public delegate void CheckBoxChangeEventHandler(object sender, CheckBoxChangeEventArgs e);

    public class CheckBoxItem : BaseItem
    {
        public CheckBoxItem() : base(new ToolStripButton { CheckOnClick = true })
        {
            Button.CheckedChanged += (s, e) => { if (CheckedChanged != null) CheckedChanged(this, new CheckBoxChangeEventArgs()); };
        }

        private ToolStripButton Button { get { return (ToolStripButton)View; } }
        public event CheckBoxChangeEventHandler CheckedChanged;
        public bool Checked { get { return Button.Checked; } set { Button.Checked = value; } }
        public CheckState CheckState { get { return Button.CheckState; } set { Button.CheckState = value; } }
    }

    public class SwitchButtonItem : BaseItem
    {
        public SwitchButtonItem() : base(new ToolStripButton { CheckOnClick = true }) { }

        /// <summary>
        /// The switch is a checkable toolbar button in this stub, and Value is its checked state,
        /// unlike DevComponents, which draws an on/off switch.
        /// </summary>
        public bool Value { get { return ((ToolStripButton)View).Checked; } set { ((ToolStripButton)View).Checked = value; } }
    }

    public class TextBoxItem : BaseItem
    {
        public TextBoxItem() : base(new ToolStripTextBox())
        {
            Box.KeyPress += (s, e) => { if (KeyPress != null) KeyPress(this, e); };
        }

        private ToolStripTextBox Box { get { return (ToolStripTextBox)View; } }
        public event KeyPressEventHandler KeyPress;
        public override string Text { get { return Box.Text; } set { Box.Text = value; } }
        public int MaxLength { get { return Box.MaxLength; } set { Box.MaxLength = value; } }
        public int TextBoxWidth { get { return Box.Width; } set { Box.Size = new Size(value, Box.Height); } }
        /// <summary>
        /// WatermarkColor is only stored in this stub and the text box shows no watermark, unlike
        /// DevComponents, whose TextBoxItem draws its watermark text in this colour.
        /// </summary>
        public Color WatermarkColor { get; set; }
    }

    public class ProgressBarItem : BaseItem
    {
        private eProgressItemType mType;
        private eItemAlignment mAlignment;

        public ProgressBarItem() : base(new ToolStripProgressBar()) { }

        private ToolStripProgressBar Bar { get { return (ToolStripProgressBar)View; } }
        public ElementStyle BackStyle { get; } = new ElementStyle();
        public float ChunkGradientAngle { get; set; }
        public eMenuVisibility MenuVisibility { get; set; }
        public bool RecentlyUsed { get; set; }
        public int Width { get { return Bar.Width; } set { Bar.Size = new Size(value, Bar.Height); } }

        public eItemAlignment ItemAlignment
        {
            get { return mAlignment; }
            set { mAlignment = value; Bar.Alignment = Align(value); }
        }

        /// <summary>Marquee runs the busy animation; Standard shows the plain bar again.</summary>
        public eProgressItemType ProgressType
        {
            get { return mType; }
            set { mType = value; Bar.Style = value == eProgressItemType.Marquee ? ProgressBarStyle.Marquee : ProgressBarStyle.Blocks; }
        }
    }

    public class CircularProgressItem : BaseItem
    {
        private bool mRunning;
        private eItemAlignment mAlignment;

        public CircularProgressItem() : base(new ToolStripProgressBar { Size = new Size(60, 16) }) { }

        private ToolStripProgressBar Bar { get { return (ToolStripProgressBar)View; } }
        /// <summary>
        /// ProgressBarType and ProgressColor are only stored in this stub. The item is a plain 60
        /// by 16 progress bar whose marquee runs while IsRunning is true, whereas DevComponents
        /// draws a circular line or dot spinner in that colour.
        /// </summary>
        public eCircularProgressType ProgressBarType { get; set; }
        public Color ProgressColor { get; set; }

        public eItemAlignment ItemAlignment
        {
            get { return mAlignment; }
            set { mAlignment = value; Bar.Alignment = Align(value); }
        }

        public bool IsRunning
        {
            get { return mRunning; }
            set { mRunning = value; Bar.Style = value ? ProgressBarStyle.Marquee : ProgressBarStyle.Blocks; }
        }
    }

    /// <summary>
    /// An ItemContainer has no view in this stub, so Fill skips it together with its SubItems on a
    /// bar or in a menu, unlike DevComponents, where a container lays out and shows its items. Only
    /// MetroTilePanel reaches the tiles inside it, and BackgroundStyle, TitleText, FixedSize and
    /// MultiLine are only stored.
    /// </summary>
    public class ItemContainer : BaseItem
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyle { get; } = new ElementStyle();
        public string TitleText { get; set; }
        public Size FixedSize { get; set; }
        public eHorizontalItemsAlignment HorizontalItemAlignment { get; set; }
        public bool MultiLine { get; set; }
    }

    public class ControlBoxItem : BaseItem { }

    public class SuperTabControlBox : BaseItem
    {
        public ControlBoxItem CloseBox { get; } = new ControlBoxItem();
        public ControlBoxItem MenuBox { get; } = new ControlBoxItem();
    }

    /// <summary>A toolbar or status bar: a ToolStrip that shows the views of its Items.</summary>
    public class Bar : ToolStrip, ISupportInitialize, IItemHost
    {
        private bool mInitializing;

        public Bar()
        {
            Items = new SubItemsCollection(this);
            GripStyle = ToolStripGripStyle.Hidden;
            // Items that don't fit go on to a further row, rather than behind an overflow button.
            LayoutStyle = ToolStripLayoutStyle.Flow;
        }

        public new SubItemsCollection Items { get; }
        public bool AntiAlias { get; set; }
        public eBarType BarType { get; set; }
        public eDockSide DockSide { get; set; }
        public eGrabHandleStyle GrabHandleStyle { get; set; }
        public int PaddingTop { get; set; }
        public int PaddingBottom { get; set; }
        public int PaddingLeft { get; set; }
        public int PaddingRight { get; set; }
        public eDotNetBarStyle Style { get; set; }

        void IItemHost.ItemsChanged()
        {
            if (!mInitializing) BaseItem.Fill(base.Items, Items);
        }

        public void BeginInit() { mInitializing = true; }

        public void EndInit()
        {
            mInitializing = false;
            ((IItemHost)this).ItemsChanged();
        }
    }

    /// <summary>
    /// Holds items that are not shown on a bar of their own: SetContextMenuEx gives the control a
    /// context menu made of the item's SubItems.
    /// </summary>
    public class ContextMenuBar : Bar
    {
        public ContextMenuBar()
        {
            Visible = false;
        }

        public void SetContextMenuEx(Control control, BaseItem item)
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            menu.Opening += (s, e) =>
            {
                BaseItem.Fill(menu.Items, item.SubItems);
                e.Cancel = menu.Items.Count == 0;
            };
            control.ContextMenuStrip = menu;
        }
    }

    /// <summary>The start screen's tile area: a flow of the tiles found in its Items and their containers.</summary>
    public class MetroTilePanel : FlowLayoutPanel, IItemHost
    {
        public MetroTilePanel()
        {
            Items = new SubItemsCollection(this);
            AutoScroll = true;
        }

        public SubItemsCollection Items { get; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public bool ContainerControlProcessDialogKey { get; set; }
        public bool DragDropSupport { get; set; }
        public eScrollBarAppearance ScrollBarAppearance { get; set; }

        void IItemHost.ItemsChanged()
        {
            SuspendLayout();
            Controls.Clear();
            AddTiles(Items);
            ResumeLayout();
        }

        private void AddTiles(IEnumerable<BaseItem> items)
        {
            foreach (BaseItem item in items)
            {
                MetroTileItem tile = item as MetroTileItem;
                if (tile != null) Controls.Add(tile.Tile);
                AddTiles(item.SubItems);
            }
        }
    }
}

namespace DevComponents.DotNetBar.Metro
{
    public class MetroTileFrame
    {
        public string Text { get; set; }
        public Image Image { get; set; }
        public Point ImageIndent { get; set; }
        public ContentAlignment ImageTextAlignment { get; set; }
        public eMetroTileColor TileColor { get; set; }
        public ElementStyle TileStyle { get; } = new ElementStyle();
    }

    /// <summary>A start-screen tile: a coloured button that raises the item's Click.</summary>
    public class MetroTileItem : BaseItem
    {
        internal readonly Button Tile = new Button
        {
            Size = new Size(170, 80),
            FlatStyle = FlatStyle.Flat,
            ForeColor = Color.White,
            TextAlign = ContentAlignment.BottomLeft,
            ImageAlign = ContentAlignment.MiddleLeft,
            Margin = new Padding(4),
        };
        private eMetroTileColor mColor;

        public MetroTileItem()
        {
            Tile.Click += (s, e) => OnClick(e);
            Apply();
        }

        /// <summary>
        /// Frames, AnimationEnabled and AutoRotateFramesInterval are only stored in this stub. The
        /// tile shows just the item's own Text, Image and colour, whereas DevComponents can rotate
        /// a tile through its frames.
        /// </summary>
        public List<MetroTileFrame> Frames { get; } = new List<MetroTileFrame>();
        public ElementStyle TileStyle { get; } = new ElementStyle();
        public int AnimationDuration { get; set; }
        public bool AnimationEnabled { get; set; }
        public bool AutoCollapseOnClick { get; set; }
        public int AutoRotateFramesInterval { get; set; }
        public Point ImageIndent { get; set; }
        public ContentAlignment ImageTextAlignment { get; set; }
        public ContentAlignment TitleTextAlignment { get; set; }
        public Color SymbolColor { get; set; }
        public Cursor Cursor { get { return Tile.Cursor; } set { Tile.Cursor = value; } }
        public eMetroTileColor TileColor { get { return mColor; } set { mColor = value; Apply(); } }

        protected override void Apply()
        {
            if (Tile == null) return;
            Tile.Text = Text;
            Tile.Visible = Visible;
            Tile.Enabled = Enabled;
            Tile.Image = Image;
            Tile.BackColor = mColor == eMetroTileColor.Blue ? Color.FromArgb(43, 87, 151)
                : mColor == eMetroTileColor.Green ? Color.FromArgb(0, 138, 0)
                : mColor == eMetroTileColor.Pink ? Color.FromArgb(216, 0, 115)
                : mColor == eMetroTileColor.Teal ? Color.FromArgb(0, 171, 169)
                : Color.FromArgb(45, 137, 239);
        }
    }
}
