// Stand-in for the DevComponents control suite: the two tab controls of the UI's forms. Designers
// add the panels to Controls, then the items to Tabs, and only then attach each panel to its item
// and give it its text and visibility; code-behind creates tabs (CreateTab), takes them off the
// strip and inserts them again (Tabs.Remove/Insert/Contains), shows and hides them through
// Visible, and reads and sets SelectedTabIndex, which counts every item in Tabs, shown or not.
// Both are a plain TabControl whose pages follow the visible items of Tabs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>An item of a tab strip; its AttachedControl is the page shown under the tab.</summary>
    public class TabItemBase : BaseItem
    {
        private Control mAttached;

        /// <summary>The tab's text is the page's text, so a page translated in place keeps its text.</summary>
        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                if (mAttached != null) mAttached.Text = value;
            }
        }

        public Control AttachedControl
        {
            get { return mAttached; }
            set
            {
                mAttached = value;
                if (value != null && Text != null) value.Text = Text;
                Apply();
            }
        }

        protected override void Apply()
        {
            TabHost host = Owner as TabHost;
            if (host != null) host.SyncPages();
        }
    }

    /// <summary>The TabControl under both tab controls: keeps TabPages in step with the items.</summary>
    public abstract class TabHost : System.Windows.Forms.TabControl, ISupportInitialize, IItemHost
    {
        private bool mInitializing;
        private bool mSyncing;
        private int mPendingIndex = -2;
        private TabItemBase mSelected;

        internal abstract IList ItemList { get; }

        public Font SelectedTabFont { get; set; }

        void IItemHost.ItemsChanged()
        {
            SyncPages();
        }

        internal void SyncPages()
        {
            if (mInitializing || mSyncing) return;
            mSyncing = true;
            try
            {
                List<TabPage> pages = new List<TabPage>();
                foreach (TabItemBase item in ItemList)
                {
                    TabPage page = item.AttachedControl as TabPage;
                    if (page != null && item.Visible) pages.Add(page);
                }
                bool same = pages.Count == TabPages.Count;
                for (int i = 0; same && i < pages.Count; i++) same = TabPages[i] == pages[i];
                if (!same)
                {
                    TabPage selected = base.SelectedTab;
                    TabPages.Clear();
                    TabPages.AddRange(pages.ToArray());
                    if (selected != null && pages.Contains(selected)) base.SelectedTab = selected;
                }
                if (mPendingIndex > -2)
                {
                    SelectedTabIndex = mPendingIndex;
                    mPendingIndex = -2;
                }
            }
            finally
            {
                mSyncing = false;
            }
            CheckSelection();
        }

        /// <summary>Index in Tabs of the selected item; -1 when none is selected.</summary>
        public int SelectedTabIndex
        {
            get { return mSelected == null ? -1 : ItemList.IndexOf(mSelected); }
            set
            {
                if (mInitializing)
                {
                    mPendingIndex = value;
                    return;
                }
                TabPage page = value >= 0 && value < ItemList.Count ? ((TabItemBase)ItemList[value]).AttachedControl as TabPage : null;
                if (page != null && TabPages.Contains(page)) base.SelectedTab = page;
                CheckSelection();
            }
        }

        internal TabItemBase SelectedItem
        {
            get { return mSelected; }
            set
            {
                TabPage page = value == null ? null : value.AttachedControl as TabPage;
                if (page != null && TabPages.Contains(page)) base.SelectedTab = page;
                CheckSelection();
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!mSyncing) CheckSelection();
        }

        /// <summary>Follows the selected page back to its item and tells when that item changed.</summary>
        private void CheckSelection()
        {
            TabItemBase selected = null;
            TabPage page = base.SelectedTab;
            foreach (TabItemBase item in ItemList)
            {
                if (page != null && item.AttachedControl == page) selected = item;
            }
            if (selected == mSelected) return;
            mSelected = selected;
            OnSelectedTabChanged();
        }

        internal abstract void OnSelectedTabChanged();

        public void BeginInit() { mInitializing = true; }

        public void EndInit()
        {
            mInitializing = false;
            SyncPages();
        }
    }

    public class SuperTabItem : TabItemBase
    {
        public bool GlobalItem { get; set; }
        public eTabItemColor PredefinedColor { get; set; }
    }

    public class SuperTabControlPanel : TabPage
    {
        public SuperTabItem TabItem { get; set; }
    }

    public class SuperTabStripSelectedTabChangedEventArgs : EventArgs { }

    public class SuperTabControl : TabHost
    {
        public SuperTabControl()
        {
            Tabs = new SubItemsCollection(this);
        }

        public SubItemsCollection Tabs { get; }
        internal override IList ItemList { get { return Tabs; } }
        public SuperTabControlBox ControlBox { get; } = new SuperTabControlBox();
        public bool ReorderTabsEnabled { get; set; }
        public Font TabFont { get; set; }
        public eSuperTabStyle TabStyle { get; set; }
        public event EventHandler<SuperTabStripSelectedTabChangedEventArgs> SelectedTabChanged;

        /// <summary>Adds a new tab with an empty panel at the end of the strip.</summary>
        public SuperTabItem CreateTab(string text)
        {
            SuperTabItem item = new SuperTabItem { Text = text };
            item.AttachedControl = new SuperTabControlPanel { TabItem = item, Dock = DockStyle.Fill };
            Tabs.Add(item);
            return item;
        }

        internal override void OnSelectedTabChanged()
        {
            if (SelectedTabChanged != null) SelectedTabChanged(this, new SuperTabStripSelectedTabChangedEventArgs());
        }
    }

    public class TabItem : TabItemBase
    {
        public TabItem(IContainer container)
        {
            if (container != null) container.Add(this);
        }
    }

    public class TabsCollection : ItemCollection<TabItem>
    {
        internal TabsCollection(IItemHost owner) : base(owner) { }
    }

    public class TabControlPanel : TabPage
    {
        public PanelStyle Style { get; } = new PanelStyle();
        public TabItem TabItem { get; set; }
        public Color DisabledBackColor { get; set; }
        public SmoothingMode SmoothingMode { get; set; }
    }

    public class TabStripTabChangedEventArgs : EventArgs { }

    public class TabStrip : Control
    {
        public delegate void SelectedTabChangedEventHandler(object sender, TabStripTabChangedEventArgs e);
    }

    public class TabControl : TabHost
    {
        public TabControl()
        {
            Tabs = new TabsCollection(this);
        }

        public TabsCollection Tabs { get; }
        internal override IList ItemList { get { return Tabs; } }
        public bool CanReorderTabs { get; set; }
        public eTabStripStyle Style { get; set; }
        public eTabLayoutType TabLayoutType { get; set; }
        public event TabStrip.SelectedTabChangedEventHandler SelectedTabChanged;

        public new TabItem SelectedTab
        {
            get { return SelectedItem as TabItem; }
            set { SelectedItem = value; }
        }

        internal override void OnSelectedTabChanged()
        {
            if (SelectedTabChanged != null) SelectedTabChanged(this, new TabStripTabChangedEventArgs());
        }
    }
}
