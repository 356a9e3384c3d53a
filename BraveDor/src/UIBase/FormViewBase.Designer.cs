namespace BraveDor.UI.UIBase
{
    partial class FormViewBase
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormViewBase));
            this.panelExBase = new DevComponents.DotNetBar.PanelEx();
            this.panelExControlBase = new System.Windows.Forms.Panel();
            this.expandableSplitter2 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.panelExOutPut = new DevComponents.DotNetBar.PanelEx();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.newListViewCommandLog = new NewListView();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStripCmdLog = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.clearCmdLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabItemCommandLog = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.newListViewCommunicationLog = new NewListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStripCommLog = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.hexAsciiCommLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyCommLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearCommLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveLogCommLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabItemCommunicationLog = new DevComponents.DotNetBar.TabItem(this.components);
            this.barCommStatus = new DevComponents.DotNetBar.Bar();
            this.labelItemComm = new DevComponents.DotNetBar.LabelItem();
            this.progressBarItemCommStatus = new DevComponents.DotNetBar.ProgressBarItem();
            this.expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.expandablePanelTree = new DevComponents.DotNetBar.ExpandablePanel();
            this.cosemTreeBase = new COSEMTree(this.components);
            this.elementStyle1 = new DevComponents.DotNetBar.ElementStyle();
            this.contextMenuStripTreeBase = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.portSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.securitySetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.readToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.compareToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.writeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.circularProgressLoad = new DevComponents.DotNetBar.Controls.CircularProgress();
            this.node1 = new DevComponents.AdvTree.Node();
            this.nodeConnector1 = new DevComponents.AdvTree.NodeConnector();
            this.elementStyle2 = new DevComponents.DotNetBar.ElementStyle();
            this.barCommand = new DevComponents.DotNetBar.Bar();
            this.buttonItemRead = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemCompare = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemWrite = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemStop = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemCommSettings = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemSecuritySetup = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemSaveScheme = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemLoadScheme = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemXLSX = new DevComponents.DotNetBar.ButtonItem();
            this.panelExBase.SuspendLayout();
            this.panelExOutPut.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.contextMenuStripCmdLog.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.contextMenuStripCommLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barCommStatus)).BeginInit();
            this.expandablePanelTree.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cosemTreeBase)).BeginInit();
            this.cosemTreeBase.SuspendLayout();
            this.contextMenuStripTreeBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barCommand)).BeginInit();
            this.SuspendLayout();
            // 
            // panelExBase
            // 
            this.panelExBase.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelExBase.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelExBase.Controls.Add(this.panelExControlBase);
            this.panelExBase.Controls.Add(this.expandableSplitter2);
            this.panelExBase.Controls.Add(this.panelExOutPut);
            this.panelExBase.Controls.Add(this.barCommStatus);
            this.panelExBase.Controls.Add(this.expandableSplitter1);
            this.panelExBase.Controls.Add(this.expandablePanelTree);
            this.panelExBase.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelExBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelExBase.Location = new System.Drawing.Point(0, 0);
            this.panelExBase.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelExBase.Name = "panelExBase";
            this.panelExBase.Size = new System.Drawing.Size(1166, 625);
            this.panelExBase.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelExBase.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelExBase.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelExBase.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelExBase.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelExBase.Style.GradientAngle = 90;
            this.panelExBase.TabIndex = 0;
            // 
            // panelExControlBase
            // 
            this.panelExControlBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelExControlBase.Location = new System.Drawing.Point(392, 0);
            this.panelExControlBase.Name = "panelExControlBase";
            this.panelExControlBase.Size = new System.Drawing.Size(774, 365);
            this.panelExControlBase.TabIndex = 7;
            // 
            // expandableSplitter2
            // 
            this.expandableSplitter2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter2.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter2.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.expandableSplitter2.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter2.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter2.ExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter2.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter2.GripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter2.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter2.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter2.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter2.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(151)))), ((int)(((byte)(61)))));
            this.expandableSplitter2.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(184)))), ((int)(((byte)(94)))));
            this.expandableSplitter2.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.expandableSplitter2.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.expandableSplitter2.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter2.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter2.HotExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter2.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter2.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter2.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter2.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter2.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter2.Location = new System.Drawing.Point(392, 365);
            this.expandableSplitter2.Name = "expandableSplitter2";
            this.expandableSplitter2.Size = new System.Drawing.Size(774, 6);
            this.expandableSplitter2.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.expandableSplitter2.TabIndex = 6;
            this.expandableSplitter2.TabStop = false;
            // 
            // panelExOutPut
            // 
            this.panelExOutPut.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelExOutPut.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelExOutPut.Controls.Add(this.tabControl1);
            this.panelExOutPut.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelExOutPut.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelExOutPut.Location = new System.Drawing.Point(392, 371);
            this.panelExOutPut.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelExOutPut.Name = "panelExOutPut";
            this.panelExOutPut.Size = new System.Drawing.Size(774, 234);
            this.panelExOutPut.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelExOutPut.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelExOutPut.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelExOutPut.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelExOutPut.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelExOutPut.Style.GradientAngle = 90;
            this.panelExOutPut.TabIndex = 2;
            // 
            // tabControl1
            // 
            this.tabControl1.BackColor = System.Drawing.Color.White;
            this.tabControl1.CanReorderTabs = false;
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.ForeColor = System.Drawing.Color.Black;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(774, 234);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.Tabs.Add(this.tabItemCommandLog);
            this.tabControl1.Tabs.Add(this.tabItemCommunicationLog);
            this.tabControl1.Text = "tabControl1";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.newListViewCommandLog);
            this.tabControlPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(774, 208);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tabItemCommandLog;
            // 
            // newListViewCommandLog
            // 
            this.newListViewCommandLog.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader12});
            this.newListViewCommandLog.ContextMenuStrip = this.contextMenuStripCmdLog;
            this.newListViewCommandLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.newListViewCommandLog.FullRowSelect = true;
            this.newListViewCommandLog.Location = new System.Drawing.Point(1, 1);
            this.newListViewCommandLog.Name = "newListViewCommandLog";
            this.newListViewCommandLog.Size = new System.Drawing.Size(772, 206);
            this.newListViewCommandLog.TabIndex = 6;
            this.newListViewCommandLog.UseCompatibleStateImageBehavior = false;
            this.newListViewCommandLog.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "No.";
            this.columnHeader9.Width = 40;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Time";
            this.columnHeader10.Width = 150;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Action";
            this.columnHeader11.Width = 50;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "Log";
            this.columnHeader12.Width = 500;
            // 
            // contextMenuStripCmdLog
            // 
            this.contextMenuStripCmdLog.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStripCmdLog.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.contextMenuStripCmdLog.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clearCmdLogToolStripMenuItem});
            this.contextMenuStripCmdLog.Name = "contextMenuStripCmdLog";
            this.contextMenuStripCmdLog.Size = new System.Drawing.Size(133, 34);
            // 
            // clearCmdLogToolStripMenuItem
            // 
            this.clearCmdLogToolStripMenuItem.Image = global::BraveDor.Properties.Resources.Clear;
            this.clearCmdLogToolStripMenuItem.Name = "clearCmdLogToolStripMenuItem";
            this.clearCmdLogToolStripMenuItem.Size = new System.Drawing.Size(132, 30);
            this.clearCmdLogToolStripMenuItem.Text = "Clear Log";
            this.clearCmdLogToolStripMenuItem.Click += new System.EventHandler(this.clearCmdLog_Click);
            // 
            // tabItemCommandLog
            // 
            this.tabItemCommandLog.AttachedControl = this.tabControlPanel1;
            this.tabItemCommandLog.Name = "tabItemCommandLog";
            this.tabItemCommandLog.Text = "Command log";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.newListViewCommunicationLog);
            this.tabControlPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(774, 208);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tabItemCommunicationLog;
            // 
            // newListViewCommunicationLog
            // 
            this.newListViewCommunicationLog.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8});
            this.newListViewCommunicationLog.ContextMenuStrip = this.contextMenuStripCommLog;
            this.newListViewCommunicationLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.newListViewCommunicationLog.FullRowSelect = true;
            this.newListViewCommunicationLog.Location = new System.Drawing.Point(1, 1);
            this.newListViewCommunicationLog.Name = "newListViewCommunicationLog";
            this.newListViewCommunicationLog.Size = new System.Drawing.Size(772, 206);
            this.newListViewCommunicationLog.TabIndex = 5;
            this.newListViewCommunicationLog.UseCompatibleStateImageBehavior = false;
            this.newListViewCommunicationLog.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "No.";
            this.columnHeader5.Width = 40;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Time";
            this.columnHeader6.Width = 150;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Action";
            this.columnHeader7.Width = 50;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Log";
            this.columnHeader8.Width = 500;
            // 
            // contextMenuStripCommLog
            // 
            this.contextMenuStripCommLog.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStripCommLog.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.contextMenuStripCommLog.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hexAsciiCommLogToolStripMenuItem,
            this.copyCommLogToolStripMenuItem,
            this.clearCommLogToolStripMenuItem,
            this.saveLogCommLogToolStripMenuItem});
            this.contextMenuStripCommLog.Name = "contextMenuStripCommLog";
            this.contextMenuStripCommLog.Size = new System.Drawing.Size(141, 124);
            // 
            // hexAsciiCommLogToolStripMenuItem
            // 
            this.hexAsciiCommLogToolStripMenuItem.Image = global::BraveDor.Properties.Resources.Ascii;
            this.hexAsciiCommLogToolStripMenuItem.Name = "hexAsciiCommLogToolStripMenuItem";
            this.hexAsciiCommLogToolStripMenuItem.Size = new System.Drawing.Size(140, 30);
            this.hexAsciiCommLogToolStripMenuItem.Text = "Hex->Ascii";
            this.hexAsciiCommLogToolStripMenuItem.Click += new System.EventHandler(this.ASCIIandHEXCommLog_Click);
            // 
            // copyCommLogToolStripMenuItem
            // 
            this.copyCommLogToolStripMenuItem.Image = global::BraveDor.Properties.Resources.Copy;
            this.copyCommLogToolStripMenuItem.Name = "copyCommLogToolStripMenuItem";
            this.copyCommLogToolStripMenuItem.Size = new System.Drawing.Size(140, 30);
            this.copyCommLogToolStripMenuItem.Text = "Copy";
            this.copyCommLogToolStripMenuItem.Click += new System.EventHandler(this.copyCommLog_Click);
            // 
            // clearCommLogToolStripMenuItem
            // 
            this.clearCommLogToolStripMenuItem.Image = global::BraveDor.Properties.Resources.Clear;
            this.clearCommLogToolStripMenuItem.Name = "clearCommLogToolStripMenuItem";
            this.clearCommLogToolStripMenuItem.Size = new System.Drawing.Size(140, 30);
            this.clearCommLogToolStripMenuItem.Text = "Clear Log";
            this.clearCommLogToolStripMenuItem.Click += new System.EventHandler(this.clearCommLog_Click);
            // 
            // saveLogCommLogToolStripMenuItem
            // 
            this.saveLogCommLogToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveLogCommLogToolStripMenuItem.Image")));
            this.saveLogCommLogToolStripMenuItem.Name = "saveLogCommLogToolStripMenuItem";
            this.saveLogCommLogToolStripMenuItem.Size = new System.Drawing.Size(140, 30);
            this.saveLogCommLogToolStripMenuItem.Text = "Save Log";
            this.saveLogCommLogToolStripMenuItem.Click += new System.EventHandler(this.saveLogCommLog_Click);
            // 
            // tabItemCommunicationLog
            // 
            this.tabItemCommunicationLog.AttachedControl = this.tabControlPanel2;
            this.tabItemCommunicationLog.Name = "tabItemCommunicationLog";
            this.tabItemCommunicationLog.Text = "Communication log";
            // 
            // barCommStatus
            // 
            this.barCommStatus.AccessibleDescription = "DotNetBar Bar (barCommStatus)";
            this.barCommStatus.AccessibleName = "DotNetBar Bar";
            this.barCommStatus.AccessibleRole = System.Windows.Forms.AccessibleRole.StatusBar;
            this.barCommStatus.AntiAlias = true;
            this.barCommStatus.BarType = DevComponents.DotNetBar.eBarType.StatusBar;
            this.barCommStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barCommStatus.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.barCommStatus.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.barCommStatus.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.ResizeHandle;
            this.barCommStatus.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItemComm,
            this.progressBarItemCommStatus});
            this.barCommStatus.Location = new System.Drawing.Point(392, 605);
            this.barCommStatus.Name = "barCommStatus";
            this.barCommStatus.Size = new System.Drawing.Size(774, 20);
            this.barCommStatus.Stretch = true;
            this.barCommStatus.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.barCommStatus.TabIndex = 5;
            this.barCommStatus.TabStop = false;
            this.barCommStatus.Text = "bar1";
            // 
            // labelItemComm
            // 
            this.labelItemComm.Name = "labelItemComm";
            // 
            // progressBarItemCommStatus
            // 
            this.progressBarItemCommStatus.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressBarItemCommStatus.BeginGroup = true;
            this.progressBarItemCommStatus.ChunkGradientAngle = 0F;
            this.progressBarItemCommStatus.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.progressBarItemCommStatus.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.progressBarItemCommStatus.Name = "progressBarItemCommStatus";
            this.progressBarItemCommStatus.RecentlyUsed = false;
            this.progressBarItemCommStatus.Width = 300;
            // 
            // expandableSplitter1
            // 
            this.expandableSplitter1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter1.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.ExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.ForeColor = System.Drawing.Color.Black;
            this.expandableSplitter1.GripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter1.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(151)))), ((int)(((byte)(61)))));
            this.expandableSplitter1.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(184)))), ((int)(((byte)(94)))));
            this.expandableSplitter1.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.expandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.expandableSplitter1.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.Location = new System.Drawing.Point(385, 0);
            this.expandableSplitter1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.expandableSplitter1.Name = "expandableSplitter1";
            this.expandableSplitter1.Size = new System.Drawing.Size(7, 625);
            this.expandableSplitter1.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.expandableSplitter1.TabIndex = 1;
            this.expandableSplitter1.TabStop = false;
            // 
            // expandablePanelTree
            // 
            this.expandablePanelTree.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandablePanelTree.CollapseDirection = DevComponents.DotNetBar.eCollapseDirection.LeftToRight;
            this.expandablePanelTree.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.expandablePanelTree.Controls.Add(this.cosemTreeBase);
            this.expandablePanelTree.Controls.Add(this.barCommand);
            this.expandablePanelTree.DisabledBackColor = System.Drawing.Color.Empty;
            this.expandablePanelTree.Dock = System.Windows.Forms.DockStyle.Left;
            this.expandablePanelTree.HideControlsWhenCollapsed = true;
            this.expandablePanelTree.Location = new System.Drawing.Point(0, 0);
            this.expandablePanelTree.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.expandablePanelTree.Name = "expandablePanelTree";
            this.expandablePanelTree.Size = new System.Drawing.Size(385, 625);
            this.expandablePanelTree.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanelTree.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanelTree.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expandablePanelTree.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandablePanelTree.Style.GradientAngle = 90;
            this.expandablePanelTree.TabIndex = 0;
            this.expandablePanelTree.TitleHeight = 32;
            this.expandablePanelTree.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanelTree.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanelTree.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expandablePanelTree.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandablePanelTree.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandablePanelTree.TitleStyle.GradientAngle = 90;
            this.expandablePanelTree.TitleText = "Functions view";
            // 
            // cosemTreeBase
            // 
            this.cosemTreeBase.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.cosemTreeBase.AllowDrop = true;
            this.cosemTreeBase.BackColor = System.Drawing.SystemColors.Window;
            this.cosemTreeBase.BackgroundStyle.Class = "TreeBorderKey";
            this.cosemTreeBase.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cosemTreeBase.CellStyleSelected = this.elementStyle1;
            this.cosemTreeBase.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("cosemTreeBase.CheckBoxImageChecked")));
            this.cosemTreeBase.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("cosemTreeBase.CheckBoxImageUnChecked")));
            this.cosemTreeBase.ContextMenuStrip = this.contextMenuStripTreeBase;
            this.cosemTreeBase.Controls.Add(this.circularProgressLoad);
            this.cosemTreeBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cosemTreeBase.DragDropEnabled = false;
            this.cosemTreeBase.ImageIndex = 0;
            this.cosemTreeBase.Location = new System.Drawing.Point(0, 65);
            this.cosemTreeBase.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cosemTreeBase.Name = "cosemTreeBase";
            this.cosemTreeBase.Nodes.AddRange(new DevComponents.AdvTree.Node[] {
            this.node1});
            this.cosemTreeBase.NodesConnector = this.nodeConnector1;
            this.cosemTreeBase.NodeStyle = this.elementStyle1;
            this.cosemTreeBase.NodeStyleSelected = this.elementStyle2;
            this.cosemTreeBase.PathSeparator = ";";
            this.cosemTreeBase.Size = new System.Drawing.Size(385, 560);
            this.cosemTreeBase.Styles.Add(this.elementStyle1);
            this.cosemTreeBase.Styles.Add(this.elementStyle2);
            this.cosemTreeBase.TabIndex = 0;
            this.cosemTreeBase.AfterCheck += new DevComponents.AdvTree.AdvTreeCellEventHandler(this.cosemTreeBase_AfterCheck);
            this.cosemTreeBase.AfterNodeSelect += new DevComponents.AdvTree.AdvTreeNodeEventHandler(this.cosemTreeBase_AfterNodeSelect);
            // 
            // elementStyle1
            // 
            this.elementStyle1.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle1.Name = "elementStyle1";
            this.elementStyle1.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // contextMenuStripTreeBase
            // 
            this.contextMenuStripTreeBase.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStripTreeBase.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.contextMenuStripTreeBase.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.portSettingsToolStripMenuItem,
            this.securitySetupToolStripMenuItem,
            this.toolStripSeparator1,
            this.readToolStripMenuItem,
            this.compareToolStripMenuItem,
            this.writeToolStripMenuItem,
            this.stopToolStripMenuItem});
            this.contextMenuStripTreeBase.Name = "contextMenuStripTreeBase";
            this.contextMenuStripTreeBase.Size = new System.Drawing.Size(192, 190);
            // 
            // portSettingsToolStripMenuItem
            // 
            this.portSettingsToolStripMenuItem.Image = global::BraveDor.Properties.Resources.Port;
            this.portSettingsToolStripMenuItem.Name = "portSettingsToolStripMenuItem";
            this.portSettingsToolStripMenuItem.Size = new System.Drawing.Size(191, 30);
            this.portSettingsToolStripMenuItem.Text = "Channel Settings(F5)";
            this.portSettingsToolStripMenuItem.ToolTipText = "Channel Settings(F5)";
            this.portSettingsToolStripMenuItem.Click += new System.EventHandler(this.portSettings_Click);
            // 
            // securitySetupToolStripMenuItem
            // 
            this.securitySetupToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("securitySetupToolStripMenuItem.Image")));
            this.securitySetupToolStripMenuItem.Name = "securitySetupToolStripMenuItem";
            this.securitySetupToolStripMenuItem.Size = new System.Drawing.Size(191, 30);
            this.securitySetupToolStripMenuItem.Text = "Security Setup(F6)";
            this.securitySetupToolStripMenuItem.ToolTipText = "Security Setup(F6)";
            this.securitySetupToolStripMenuItem.Click += new System.EventHandler(this.securitySetup_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(188, 6);
            // 
            // readToolStripMenuItem
            // 
            this.readToolStripMenuItem.Image = global::BraveDor.Properties.Resources.Read;
            this.readToolStripMenuItem.Name = "readToolStripMenuItem";
            this.readToolStripMenuItem.Size = new System.Drawing.Size(191, 30);
            this.readToolStripMenuItem.Text = "Read(F1)";
            this.readToolStripMenuItem.ToolTipText = "Read(F1)";
            this.readToolStripMenuItem.Click += new System.EventHandler(this.read_Click);
            // 
            // compareToolStripMenuItem
            // 
            this.compareToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("compareToolStripMenuItem.Image")));
            this.compareToolStripMenuItem.Name = "compareToolStripMenuItem";
            this.compareToolStripMenuItem.Size = new System.Drawing.Size(191, 30);
            this.compareToolStripMenuItem.Text = "Compare(F2)";
            this.compareToolStripMenuItem.ToolTipText = "Read and Compare(F2)";
            this.compareToolStripMenuItem.Click += new System.EventHandler(this.compare_Click);
            // 
            // writeToolStripMenuItem
            // 
            this.writeToolStripMenuItem.Image = global::BraveDor.Properties.Resources.Write;
            this.writeToolStripMenuItem.Name = "writeToolStripMenuItem";
            this.writeToolStripMenuItem.Size = new System.Drawing.Size(191, 30);
            this.writeToolStripMenuItem.Text = "Write(F3)";
            this.writeToolStripMenuItem.ToolTipText = "Write(F3)";
            this.writeToolStripMenuItem.Click += new System.EventHandler(this.write_Click);
            // 
            // stopToolStripMenuItem
            // 
            this.stopToolStripMenuItem.Image = global::BraveDor.Properties.Resources.Stop;
            this.stopToolStripMenuItem.Name = "stopToolStripMenuItem";
            this.stopToolStripMenuItem.Size = new System.Drawing.Size(191, 30);
            this.stopToolStripMenuItem.Text = "Stop(F4)";
            this.stopToolStripMenuItem.ToolTipText = "Stop(F4)";
            this.stopToolStripMenuItem.Click += new System.EventHandler(this.stop_Click);
            // 
            // circularProgressLoad
            // 
            this.circularProgressLoad.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.circularProgressLoad.Location = new System.Drawing.Point(124, 260);
            this.circularProgressLoad.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.circularProgressLoad.Name = "circularProgressLoad";
            this.circularProgressLoad.ProgressBarType = DevComponents.DotNetBar.eCircularProgressType.Dot;
            this.circularProgressLoad.ProgressColor = System.Drawing.Color.DarkGreen;
            this.circularProgressLoad.Size = new System.Drawing.Size(58, 62);
            this.circularProgressLoad.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeXP;
            this.circularProgressLoad.TabIndex = 0;
            // 
            // node1
            // 
            this.node1.Expanded = true;
            this.node1.Name = "node1";
            this.node1.Style = this.elementStyle1;
            this.node1.Text = "node1";
            // 
            // nodeConnector1
            // 
            this.nodeConnector1.LineColor = System.Drawing.SystemColors.ControlText;
            // 
            // elementStyle2
            // 
            this.elementStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(253)))), ((int)(((byte)(215)))));
            this.elementStyle2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(249)))), ((int)(((byte)(111)))));
            this.elementStyle2.BackColorGradientAngle = 90;
            this.elementStyle2.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle2.BorderBottomWidth = 1;
            this.elementStyle2.BorderColor = System.Drawing.Color.DarkGray;
            this.elementStyle2.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle2.BorderLeftWidth = 1;
            this.elementStyle2.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle2.BorderRightWidth = 1;
            this.elementStyle2.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle2.BorderTopWidth = 1;
            this.elementStyle2.CornerDiameter = 4;
            this.elementStyle2.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle2.Description = "Lemon";
            this.elementStyle2.Name = "elementStyle2";
            this.elementStyle2.PaddingBottom = 1;
            this.elementStyle2.PaddingLeft = 1;
            this.elementStyle2.PaddingRight = 1;
            this.elementStyle2.PaddingTop = 1;
            this.elementStyle2.TextColor = System.Drawing.Color.Black;
            // 
            // barCommand
            // 
            this.barCommand.AccessibleDescription = "DotNetBar Bar (barCommand)";
            this.barCommand.AccessibleName = "DotNetBar Bar";
            this.barCommand.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.barCommand.AntiAlias = true;
            this.barCommand.Dock = System.Windows.Forms.DockStyle.Top;
            this.barCommand.DockSide = DevComponents.DotNetBar.eDockSide.Top;
            this.barCommand.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.barCommand.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.Office2003;
            this.barCommand.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemRead,
            this.buttonItemCompare,
            this.buttonItemWrite,
            this.buttonItemStop,
            this.buttonItemCommSettings,
            this.buttonItemSecuritySetup,
            this.buttonItemSaveScheme,
            this.buttonItemLoadScheme,
            this.buttonItemXLSX});
            this.barCommand.Location = new System.Drawing.Point(0, 32);
            this.barCommand.Name = "barCommand";
            this.barCommand.Size = new System.Drawing.Size(385, 33);
            this.barCommand.Stretch = true;
            this.barCommand.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.barCommand.TabIndex = 2;
            this.barCommand.TabStop = false;
            // 
            // buttonItemRead
            // 
            this.buttonItemRead.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemRead.Image")));
            this.buttonItemRead.Name = "buttonItemRead";
            this.buttonItemRead.Text = "Read(F1)";
            this.buttonItemRead.Tooltip = "Read(F1)";
            this.buttonItemRead.Click += new System.EventHandler(this.read_Click);
            // 
            // buttonItemCompare
            // 
            this.buttonItemCompare.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemCompare.Image")));
            this.buttonItemCompare.Name = "buttonItemCompare";
            this.buttonItemCompare.Text = "Compare(F2)";
            this.buttonItemCompare.Tooltip = "Read and Compare(F2)";
            this.buttonItemCompare.Click += new System.EventHandler(this.compare_Click);
            // 
            // buttonItemWrite
            // 
            this.buttonItemWrite.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemWrite.Image")));
            this.buttonItemWrite.Name = "buttonItemWrite";
            this.buttonItemWrite.Text = "Write(F3)";
            this.buttonItemWrite.Tooltip = "Write(F3)";
            this.buttonItemWrite.Click += new System.EventHandler(this.write_Click);
            // 
            // buttonItemStop
            // 
            this.buttonItemStop.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemStop.Image")));
            this.buttonItemStop.Name = "buttonItemStop";
            this.buttonItemStop.Text = "Stop(F4)";
            this.buttonItemStop.Tooltip = "Stop(F4)";
            this.buttonItemStop.Click += new System.EventHandler(this.stop_Click);
            // 
            // buttonItemCommSettings
            // 
            this.buttonItemCommSettings.BeginGroup = true;
            this.buttonItemCommSettings.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemCommSettings.Image")));
            this.buttonItemCommSettings.Name = "buttonItemCommSettings";
            this.buttonItemCommSettings.Text = "Channel Settings(F5)";
            this.buttonItemCommSettings.Tooltip = "Channel Settings(F5)";
            this.buttonItemCommSettings.Click += new System.EventHandler(this.portSettings_Click);
            // 
            // buttonItemSecuritySetup
            // 
            this.buttonItemSecuritySetup.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemSecuritySetup.Image")));
            this.buttonItemSecuritySetup.Name = "buttonItemSecuritySetup";
            this.buttonItemSecuritySetup.Text = "Security Setup(F6)";
            this.buttonItemSecuritySetup.Tooltip = "Security Setup(F6)";
            this.buttonItemSecuritySetup.Click += new System.EventHandler(this.securitySetup_Click);
            // 
            // buttonItemSaveScheme
            // 
            this.buttonItemSaveScheme.BeginGroup = true;
            this.buttonItemSaveScheme.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemSaveScheme.Image")));
            this.buttonItemSaveScheme.Name = "buttonItemSaveScheme";
            this.buttonItemSaveScheme.Text = "Save(F7)";
            this.buttonItemSaveScheme.Tooltip = "Save as a scheme file(F7)";
            this.buttonItemSaveScheme.Click += new System.EventHandler(this.saveScheme_Click);
            // 
            // buttonItemLoadScheme
            // 
            this.buttonItemLoadScheme.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemLoadScheme.Image")));
            this.buttonItemLoadScheme.Name = "buttonItemLoadScheme";
            this.buttonItemLoadScheme.Text = "Load(F8)";
            this.buttonItemLoadScheme.Tooltip = "Load a scheme file(F8)";
            this.buttonItemLoadScheme.Click += new System.EventHandler(this.loadScheme_Click);
            // 
            // buttonItemXLSX
            // 
            this.buttonItemXLSX.BeginGroup = true;
            this.buttonItemXLSX.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemXLSX.Image")));
            this.buttonItemXLSX.Name = "buttonItemXLSX";
            this.buttonItemXLSX.Text = "XLSX(F9)";
            this.buttonItemXLSX.Tooltip = "Save as a .xlsx file(F9)";
            this.buttonItemXLSX.Click += new System.EventHandler(this.saveXLSX_Click);
            // 
            // FormViewBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelExBase);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FormViewBase";
            this.Size = new System.Drawing.Size(1166, 625);
            this.Load += new System.EventHandler(this.FormViewBase_Load);
            this.panelExBase.ResumeLayout(false);
            this.panelExOutPut.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.contextMenuStripCmdLog.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.contextMenuStripCommLog.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barCommStatus)).EndInit();
            this.expandablePanelTree.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cosemTreeBase)).EndInit();
            this.cosemTreeBase.ResumeLayout(false);
            this.contextMenuStripTreeBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barCommand)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelExBase;
        private DevComponents.DotNetBar.ExpandablePanel expandablePanelTree;
        private DevComponents.AdvTree.Node node1;
        private DevComponents.AdvTree.NodeConnector nodeConnector1;
        private DevComponents.DotNetBar.ElementStyle elementStyle1;
        private DevComponents.DotNetBar.Controls.CircularProgress circularProgressLoad;
        private DevComponents.DotNetBar.PanelEx panelExOutPut;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItemCommunicationLog;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItemCommandLog;
        private DevComponents.DotNetBar.ElementStyle elementStyle2;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.Bar barCommStatus;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter2;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter1;
        private System.Windows.Forms.Panel panelExControlBase;
        private DevComponents.DotNetBar.ButtonItem buttonItemRead;
        private DevComponents.DotNetBar.ButtonItem buttonItemWrite;
        private DevComponents.DotNetBar.ButtonItem buttonItemStop;
        private DevComponents.DotNetBar.ButtonItem buttonItemCommSettings;
        private NewListView newListViewCommandLog;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private NewListView newListViewCommunicationLog;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripTreeBase;
        private System.Windows.Forms.ToolStripMenuItem portSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem readToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem writeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stopToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripCmdLog;
        private System.Windows.Forms.ToolStripMenuItem clearCmdLogToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripCommLog;
        private System.Windows.Forms.ToolStripMenuItem hexAsciiCommLogToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyCommLogToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearCommLogToolStripMenuItem;
        private DevComponents.DotNetBar.LabelItem labelItemComm;
        private DevComponents.DotNetBar.Bar barCommand;
        private DevComponents.DotNetBar.ProgressBarItem progressBarItemCommStatus;
        private DevComponents.DotNetBar.ButtonItem buttonItemSecuritySetup;
        private System.Windows.Forms.ToolStripMenuItem securitySetupToolStripMenuItem;
        private DevComponents.DotNetBar.ButtonItem buttonItemXLSX;
        private DevComponents.DotNetBar.ButtonItem buttonItemCompare;
        private System.Windows.Forms.ToolStripMenuItem compareToolStripMenuItem;
        private COSEMTree cosemTreeBase;
        private DevComponents.DotNetBar.ButtonItem buttonItemSaveScheme;
        private DevComponents.DotNetBar.ButtonItem buttonItemLoadScheme;
        private System.Windows.Forms.ToolStripMenuItem saveLogCommLogToolStripMenuItem;
    }
}
