/*
 * Serves as the program's start screen. It builds its controls, loads shared settings, and shows
 * one tile for each tool the licence permits. The constructor prepares the form. The Load handler
 * then checks the licence file, or asks through FormLicense, before RefreshFuns turns the bitmask
 * in FormLicense.BraveDorFuns into tile visibility. Each visible tile opens its own tool window
 * and minimizes this screen, while a timer keeps calling ClearMemory in the background.
 */
namespace BraveDor
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Metro;
    using DevComponents.DotNetBar.SuperGrid;
    using DevComponents.DotNetBar.Controls;
    using BraveDor.COSEM;
    using BraveDor.UI.Support;
    using BraveDor.UI.UIBase.Dialogs;
    using BraveDor.UI.UIMetersAccess;
    using BraveDor.UI.UIOBIS;
    using BraveDor.UI.UIImageTransfer;
    using BraveDor.UI.UIOthers.EcuadorManagement;
    using BraveDor.UI.UIOthers.EcuadorReader;
    using BraveDor.UI.UIOthers.ProtocolTest;
    using System;
    using System.Drawing;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// After construction, the six tile fields are changed only by RefreshFuns, which is called
    /// from the Load handler and from the keys image click.
    /// </summary>
    public class FormMain : Office2007Form
    {
        /// <summary>
        /// Holds the one version window between clicks and stays null until the version label is
        /// first clicked.
        /// </summary>
        private FormVersionManage tmpVersion;
        private System.ComponentModel.IContainer components;
        private GridColumn gridColumn1;
        private GridRow gridRow1;
        private DevComponents.DotNetBar.TabControl tabControlMain;
        private TabControlPanel tabControlPanel2;
        private MetroTilePanel metroTilePanelBox;
        private ItemContainer itemContainerBox;
        private MetroTileItem metroTileItemMetersAccess;
        private MetroTileItem metroTileItemOBISManagement;
        private MetroTileItem metroTileItemProtocolTest;
        private MetroTileItem metroTileItemImageTransfer;
        private MetroTileItem metroTileItemEcuadorPDA;
        private TabItem tabItemVIEW;
        private TabControlPanel tabControlPanel1;
        private TabItem tabItemHome;
        private PanelEx panelEx1;
        private LabelX labelXVN;
        private ReflectionImage reflectionImageKeys;
        /// <summary>
        /// Enabled inside InitializeComponent, so its ticks start on their own once the message
        /// loop runs, with no other call needed.
        /// </summary>
        private System.Windows.Forms.Timer timerGC;
        private MetroTileItem metroTileItemEcuadorReader;
        private PictureBox pictureBoxMain;

        /// <summary>
        /// InitializeComponent must run first because the later steps use the controls. The
        /// controllers, controls and options are loaded once per start screen.
        /// </summary>
        public FormMain()
        {
            this.InitializeComponent();
            this.InitiFlashPath();
            // Runs after InitializeComponent and InitiFlashPath, so every control already exists
            // when the languages are applied to the form.
            UIGlobal.InitiMultiLanguages(this);
            this.labelXVN.BackColor = Color.White;
            // The version text is set only here, because the designer code gives this label no
            // text.
            this.labelXVN.Text = "V1.05";
            COSEMGlobal.GetControllers();
            UIGlobal.GetControls();
            Options.Load();
        }

        /// <summary>
        /// Options loaded in the constructor are saved when the start screen closes.
        /// </summary>
        private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            Options.Save();
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            // The licence file is kept per Windows user under the local app data path. If it fails
            // to verify, the licence dialog is offered, and only a Yes result reveals tiles. Any
            // other result leaves every tile hidden.
            if (FormLicense.VerificationLicense(Application.LocalUserAppDataPath + @"\" + Environment.UserName + "_user.lic"))
            {
                // Both branches pass the same value, so the visible tiles depend only on
                // FormLicense.BraveDorFuns as it stands after the check.
                this.RefreshFuns(FormLicense.BraveDorFuns);
            }
            else
            {
                FormLicense license = new FormLicense();
                if (license.ShowDialog() == DialogResult.Yes)
                {
                    this.RefreshFuns(FormLicense.BraveDorFuns);
                }
            }
        }

        private void InitiFlashPath()
        {
            // The path is built from the current working directory, which can differ from the
            // program directory.
            pictureBoxMain.ImageLocation = Directory.GetCurrentDirectory() + "/BackImage/BackImage.jpg";
            // The VIEW tab is selected explicitly because the HOME tab is hidden.
            this.tabControlMain.SelectedTab = this.tabItemVIEW;
        }

        private void labelXVN_Click(object sender, EventArgs e)
        {
            // A single version window is created lazily and reused on later clicks.
            if (this.tmpVersion == null)
            {
                this.tmpVersion = new FormVersionManage();
            }

            this.tmpVersion.StartPosition = FormStartPosition.CenterScreen;
            this.tmpVersion.Show();
        }

        /// <summary>
        /// Each click creates a new window, so repeated clicks open several instances. The start
        /// screen minimizes rather than closing.
        /// </summary>
        private void metroTileItemEcuadorPDA_Click(object sender, EventArgs e)
        {
            FormManagement management = new FormManagement();
            management.Show();
            // ShowInTaskbar is false, so the minimized start screen has no taskbar button of its
            // own.
            this.WindowState = FormWindowState.Minimized;
        }

        private void metroTileItemMetersAccess_Click(object sender, EventArgs e)
        {
            FormViewManagement management = new FormViewManagement();
            management.Show();
            this.WindowState = FormWindowState.Minimized;
        }

        private void metroTileItemProtocolTest_Click(object sender, EventArgs e)
        {
            FormProtocolTest test = new FormProtocolTest();
            test.Show();
            this.WindowState = FormWindowState.Minimized;
        }

        private void metroTileItemImageTransfer_Click(object sender, EventArgs e)
        {
            FormImageTransfer image = new FormImageTransfer();
            image.Show();
            this.WindowState = FormWindowState.Minimized;
        }

        private void metroTileItemOBISManagement_Click(object sender, EventArgs e)
        {
            FormOBISManager manager = new FormOBISManager();
            manager.Show();
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Opens the task-based reader after making sure a task file exists at TaskPath.
        /// </summary>
        private void metroTileItemEcuadorReader_Click(object sender, EventArgs e)
        {
            try
            {
                string directoryName = Path.GetDirectoryName(PMCommon.TaskPath);
                // The directory has to exist before File.Copy can write into it.
                if (!Directory.Exists(directoryName))
                {
                    Directory.CreateDirectory(directoryName);
                }

                // The template is copied only when no task file exists, so an existing file is
                // never overwritten.
                if (!File.Exists(PMCommon.TaskPath))
                {
                    File.Copy(Path.Combine(PMCommon.ProgrameDirectory, "TaskMeters.tsk"), PMCommon.TaskPath);
                }

                // The task is loaded only once the file is known to exist. If any step in the try
                // block throws, the reader window is not opened and the start screen is not
                // minimized.
                PMCommon.BELLANOTask.LoadTask(PMCommon.TaskPath);
                EcuadorReader reader = new EcuadorReader();
                reader.Show();
                this.WindowState = FormWindowState.Minimized;
            }
            catch (Exception ex)
            {
                // A failure can leave TaskPath missing, for example when the template copy fails.
                // Saving the current task there means the next click finds a file and skips the
                // copy.
                if (!File.Exists(PMCommon.TaskPath))
                {
                    PMCommon.BELLANOTask.SaveTask(PMCommon.TaskPath);
                }
                // The message is shown after the save attempt, and no reader window is opened.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Shows one tile per licence bit, from bit 0x01 (Meters Access) up to bit 0x20 (Ecuador
        /// Reader). For example, pFuns = 0x05 shows only Meters Access and Protocol Test. Every
        /// tile starts hidden, so a bit that is clear keeps its tile hidden.
        /// </summary>
        private void RefreshFuns(ushort pFuns)
        {
            this.metroTileItemMetersAccess.Visible = (pFuns & 1) == 1;
            this.metroTileItemOBISManagement.Visible = (pFuns & 2) == 2;
            this.metroTileItemProtocolTest.Visible = (pFuns & 4) == 4;
            this.metroTileItemImageTransfer.Visible = (pFuns & 8) == 8;
            this.metroTileItemEcuadorPDA.Visible = (pFuns & 0x10) == 0x10;
            this.metroTileItemEcuadorReader.Visible = (pFuns & 0x20) == 0x20;
            // Refresh repaints the form at once, so the changed visibility shows without waiting
            // for the next paint.
            this.Refresh();
        }

        /// <summary>
        /// Imports the Windows working-set call that ClearMemory uses; its size parameters are
        /// declared as int here.
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern int SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize);

        /// <summary>
        /// Lets the user enter a licence later. The tiles change only when the dialog returns Yes.
        /// </summary>
        private void reflectionImageKeys_Click(object sender, EventArgs e)
        {
            FormLicense license = new FormLicense();
            if (license.ShowDialog() == DialogResult.Yes)
            {
                this.RefreshFuns(FormLicense.BraveDorFuns);
            }
        }

        private void tabControlMain_SelectedTabChanged(object sender, TabStripTabChangedEventArgs e)
        {
        }

        /// <summary>
        /// Collects first and waits for finalizers, so freed objects are gone before the working
        /// set is trimmed. Passing -1 for both sizes asks Windows to trim the process working set.
        /// </summary>
        public static void ClearMemory()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            // The working-set call is made only on NT-family platforms.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                // The handle belongs to the running process, so only this program's working set is
                // trimmed.
                SetProcessWorkingSetSize(System.Diagnostics.Process.GetCurrentProcess().Handle, -1, -1);
            }
        }

        /// <summary>
        /// timerGC runs every 0x1388 = 5000 ms for as long as this form lives.
        /// </summary>
        private void timerGC_Tick(object sender, EventArgs e)
        {
            ClearMemory();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                // components owns the tab items and timerGC, so disposing it also stops the memory
                // timer.
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout between BeginInit/SuspendLayout and the matching EndInit/ResumeLayout
        /// at the end, so layout is worked out once. The client area is 0x3d0 by 0x2c4, which is
        /// 976 by 708. The VIEW panel starts at y = 0x1b = 27 and is 0x2a9 = 681 tall, filling it
        /// to 708. The tile panel sits at y = 0x1e5 = 485 with height 0xc2 = 194, ending at 679,
        /// the inner panel's height 0x2a7. All six tiles start with Visible false, which
        /// RefreshFuns relies on. The tile frame rotation intervals are 0x1388, 0x1b58 and 0x1770,
        /// that is 5000, 7000 and 6000 ms.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.gridColumn1 = new GridColumn();
            this.gridRow1 = new GridRow();
            this.tabControlMain = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel2 = new TabControlPanel();
            this.panelEx1 = new PanelEx();
            this.reflectionImageKeys = new ReflectionImage();
            this.labelXVN = new LabelX();
            this.metroTilePanelBox = new MetroTilePanel();
            this.itemContainerBox = new ItemContainer();
            this.metroTileItemMetersAccess = new MetroTileItem();
            MetroTileFrame item = new MetroTileFrame();
            MetroTileFrame frame2 = new MetroTileFrame();
            this.metroTileItemOBISManagement = new MetroTileItem();
            MetroTileFrame frame3 = new MetroTileFrame();
            this.metroTileItemProtocolTest = new MetroTileItem();
            this.metroTileItemImageTransfer = new MetroTileItem();
            MetroTileFrame frame4 = new MetroTileFrame();
            this.metroTileItemEcuadorPDA = new MetroTileItem();
            this.metroTileItemEcuadorReader = new MetroTileItem();
            this.pictureBoxMain = new System.Windows.Forms.PictureBox();
            this.tabItemVIEW = new TabItem(this.components);
            this.tabControlPanel1 = new TabControlPanel();
            this.tabItemHome = new TabItem(this.components);
            this.timerGC = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlMain)).BeginInit();
            this.tabControlMain.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMain)).BeginInit();
            this.tabControlPanel1.SuspendLayout();
            this.SuspendLayout();
            item.ImageIndent = new Point(0, 0);
            item.ImageTextAlignment = ContentAlignment.TopCenter;
            item.Text = "It's a communication tool and supports protocols e.g IEC-21, DLMS.";
            item.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Blue;
            item.TileStyle.CornerType = eCornerType.Square;
            item.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            frame2.Image = ((System.Drawing.Image)(resources.GetObject("metroTileFrameMA2.Image")));
            frame2.ImageIndent = new Point(0, 0);
            frame2.ImageTextAlignment = ContentAlignment.MiddleCenter;
            frame2.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Blue;
            frame2.TileStyle.CornerType = eCornerType.Square;
            frame4.Image = ((System.Drawing.Image)(resources.GetObject("metroTileFrameUpgradePacket.Image")));
            frame4.ImageIndent = new Point(4, 0);
            frame4.ImageTextAlignment = ContentAlignment.MiddleLeft;
            frame4.Text = "Image Packet";
            frame4.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Pink;
            frame4.TileStyle.CornerType = eCornerType.Square;
            frame4.TileStyle.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            frame3.Image = ((System.Drawing.Image)(resources.GetObject("metroTileFrameOBIS1.Image")));
            frame3.ImageIndent = new Point(0, 0);
            frame3.ImageTextAlignment = ContentAlignment.MiddleCenter;
            frame3.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Default;
            frame3.TileStyle.CornerType = eCornerType.Square;
            this.gridColumn1.ColumnSortMode = ColumnSortMode.Multiple;
            this.gridColumn1.HeaderStyles.Default.Image = resources.GetObject("resource.Image");
            this.gridColumn1.HeaderStyles.Default.ImageAlignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.TopCenter;
            this.gridColumn1.HeaderStyles.Default.Padding = new DevComponents.DotNetBar.SuperGrid.Style.Padding(3, 3, 3, 3);
            this.gridColumn1.HeaderText = "TextBoxX";
            this.gridColumn1.InfoImageAlignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.TopLeft;
            this.gridColumn1.Width = 130;
            this.tabControlMain.BackColor = Color.White;
            this.tabControlMain.CanReorderTabs = false;
            this.tabControlMain.Controls.Add(this.tabControlPanel2);
            this.tabControlMain.Controls.Add(this.tabControlPanel1);
            this.tabControlMain.Dock = DockStyle.Fill;
            this.tabControlMain.Font = new Font("Segoe UI Symbol", 9f);
            this.tabControlMain.ForeColor = Color.Black;
            this.tabControlMain.Location = new Point(0, 0);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedTabFont = new Font("Segoe UI Symbol", 9f, FontStyle.Bold);
            this.tabControlMain.SelectedTabIndex = 0;
            this.tabControlMain.Size = new Size(0x3d0, 0x2c4);
            this.tabControlMain.Style = eTabStripStyle.SimulatedTheme;
            this.tabControlMain.TabIndex = 0;
            this.tabControlMain.TabLayoutType = eTabLayoutType.FixedWithNavigationBox;
            this.tabControlMain.Tabs.Add(this.tabItemHome);
            this.tabControlMain.Tabs.Add(this.tabItemVIEW);
            this.tabControlMain.SelectedTabChanged += new TabStrip.SelectedTabChangedEventHandler(this.tabControlMain_SelectedTabChanged);
            this.tabControlPanel2.Controls.Add(this.panelEx1);
            this.tabControlPanel2.DisabledBackColor = Color.Empty;
            this.tabControlPanel2.Dock = DockStyle.Fill;
            this.tabControlPanel2.Location = new Point(0, 0x1b);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new Size(0x3d0, 0x2a9);
            this.tabControlPanel2.Style.BackColor1.Color = Color.White;
            this.tabControlPanel2.Style.BackColor2.Color = Color.FromArgb(0xec, 0xe9, 0xd7);
            this.tabControlPanel2.Style.Border = eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = SystemColors.ControlDarkDark;
            this.tabControlPanel2.Style.BorderSide = eBorderSide.Left | eBorderSide.Right | eBorderSide.Bottom;
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tabItemVIEW;
            this.panelEx1.CanvasColor = SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.reflectionImageKeys);
            this.panelEx1.Controls.Add(this.labelXVN);
            this.panelEx1.Controls.Add(this.metroTilePanelBox);
            this.panelEx1.Controls.Add(this.pictureBoxMain);
            this.panelEx1.DisabledBackColor = Color.Empty;
            this.panelEx1.Dock = DockStyle.Fill;
            this.panelEx1.Location = new Point(1, 1);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(0x3ce, 0x2a7);
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx1.Style.Border = eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 2;
            this.reflectionImageKeys.BackgroundStyle.CornerType = eCornerType.Square;
            this.reflectionImageKeys.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.reflectionImageKeys.Cursor = Cursors.Hand;
            this.reflectionImageKeys.Image = ((System.Drawing.Image)(resources.GetObject("reflectionImageKeys.Image")));
            this.reflectionImageKeys.Location = new Point(0x2cc, 0x1a8);
            this.reflectionImageKeys.Name = "reflectionImageKeys";
            this.reflectionImageKeys.Size = new Size(0xcc, 0x40);
            this.reflectionImageKeys.TabIndex = 3;
            this.reflectionImageKeys.Click += new EventHandler(this.reflectionImageKeys_Click);
            this.labelXVN.BackColor = Color.White;
            this.labelXVN.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelXVN.Font = new Font("Segoe UI", 10.5f, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline);
            this.labelXVN.ForeColor = Color.Blue;
            this.labelXVN.Location = new Point(113, 0x1ca);
            this.labelXVN.Name = "labelXVN";
            this.labelXVN.Size = new Size(0x2c, 0x17);
            this.labelXVN.TabIndex = 4;
            this.labelXVN.Click += new EventHandler(this.labelXVN_Click);
            this.metroTilePanelBox.BackColor = Color.White;
            this.metroTilePanelBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.metroTilePanelBox.BackgroundStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("metroTilePanelBox.BackgroundStyle.BackgroundImage")));
            this.metroTilePanelBox.BackgroundStyle.Class = "MetroTilePanel";
            this.metroTilePanelBox.BackgroundStyle.CornerType = eCornerType.Square;
            this.metroTilePanelBox.ContainerControlProcessDialogKey = true;
            this.metroTilePanelBox.Dock = DockStyle.Bottom;
            this.metroTilePanelBox.DragDropSupport = true;
            this.metroTilePanelBox.ForeColor = Color.Black;
            this.metroTilePanelBox.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.itemContainerBox });
            this.metroTilePanelBox.Location = new Point(0, 0x1e5);
            this.metroTilePanelBox.Name = "metroTilePanelBox";
            this.metroTilePanelBox.ScrollBarAppearance = DevComponents.DotNetBar.eScrollBarAppearance.ApplicationScroll;
            this.metroTilePanelBox.Size = new Size(0x3ce, 0xc2);
            this.metroTilePanelBox.TabIndex = 1;
            this.itemContainerBox.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Double;
            this.itemContainerBox.BackgroundStyle.BorderBottomWidth = 2;
            this.itemContainerBox.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Double;
            this.itemContainerBox.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Double;
            this.itemContainerBox.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Double;
            this.itemContainerBox.BackgroundStyle.CornerType = eCornerType.Square;
            this.itemContainerBox.FixedSize = new Size(0x388, 0);
            this.itemContainerBox.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.itemContainerBox.MultiLine = true;
            this.itemContainerBox.Name = "itemContainerBox";
            this.itemContainerBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.metroTileItemMetersAccess, this.metroTileItemOBISManagement, this.metroTileItemProtocolTest, this.metroTileItemImageTransfer, this.metroTileItemEcuadorPDA, this.metroTileItemEcuadorReader });
            this.itemContainerBox.TitleStyle.BackColor2 = Color.White;
            this.itemContainerBox.TitleStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("itemContainerBox.TitleStyle.BackgroundImage")));
            this.itemContainerBox.TitleStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.BottomRight;
            this.itemContainerBox.TitleStyle.BorderBottomColor = Color.FromArgb(0x84, 130, 0x84);
            this.itemContainerBox.TitleStyle.BorderBottomWidth = 2;
            this.itemContainerBox.TitleStyle.Class = "MetroTileGroupTitle";
            this.itemContainerBox.TitleStyle.CornerType = eCornerType.Square;
            this.itemContainerBox.TitleStyle.Font = new Font("华文彩云", 36f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0x86);
            this.itemContainerBox.TitleStyle.PaddingBottom = 14;
            this.itemContainerBox.TitleStyle.TextColor = Color.FromArgb(0x84, 130, 0xff);
            this.itemContainerBox.TitleText = "BOX";
            this.metroTileItemMetersAccess.AnimationDuration = 300;
            this.metroTileItemMetersAccess.AutoCollapseOnClick = false;
            this.metroTileItemMetersAccess.AutoRotateFramesInterval = 0x1388;
            this.metroTileItemMetersAccess.Cursor = Cursors.Hand;
            this.metroTileItemMetersAccess.Frames.Add(item);
            this.metroTileItemMetersAccess.Frames.Add(frame2);
            this.metroTileItemMetersAccess.Image = ((System.Drawing.Image)(resources.GetObject("metroTileItemMetersAccess.Image")));
            this.metroTileItemMetersAccess.ImageIndent = new Point(4, 0);
            this.metroTileItemMetersAccess.ImageTextAlignment = ContentAlignment.MiddleLeft;
            this.metroTileItemMetersAccess.Name = "metroTileItemMetersAccess";
            this.metroTileItemMetersAccess.SymbolColor = Color.Empty;
            this.metroTileItemMetersAccess.Text = "Meters Access";
            this.metroTileItemMetersAccess.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Blue;
            this.metroTileItemMetersAccess.TileStyle.CornerType = eCornerType.Square;
            this.metroTileItemMetersAccess.TileStyle.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            this.metroTileItemMetersAccess.Visible = false;
            this.metroTileItemMetersAccess.Click += new EventHandler(this.metroTileItemMetersAccess_Click);
            this.metroTileItemOBISManagement.AnimationDuration = 300;
            this.metroTileItemOBISManagement.AutoRotateFramesInterval = 0x1b58;
            this.metroTileItemOBISManagement.Cursor = Cursors.Hand;
            this.metroTileItemOBISManagement.Frames.Add(frame3);
            this.metroTileItemOBISManagement.Image = ((System.Drawing.Image)(resources.GetObject("metroTileItemOBISManagement.Image")));
            this.metroTileItemOBISManagement.ImageIndent = new Point(4, 0);
            this.metroTileItemOBISManagement.ImageTextAlignment = ContentAlignment.MiddleLeft;
            this.metroTileItemOBISManagement.Name = "metroTileItemOBISManagement";
            this.metroTileItemOBISManagement.SymbolColor = Color.Empty;
            this.metroTileItemOBISManagement.Text = "OBIS Management";
            this.metroTileItemOBISManagement.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Default;
            this.metroTileItemOBISManagement.TileStyle.CornerType = eCornerType.Square;
            this.metroTileItemOBISManagement.TileStyle.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            this.metroTileItemOBISManagement.TitleTextAlignment = ContentAlignment.MiddleCenter;
            this.metroTileItemOBISManagement.Visible = false;
            this.metroTileItemOBISManagement.Click += new EventHandler(this.metroTileItemOBISManagement_Click);
            this.metroTileItemProtocolTest.AnimationEnabled = false;
            this.metroTileItemProtocolTest.Cursor = Cursors.Hand;
            this.metroTileItemProtocolTest.Image = ((System.Drawing.Image)(resources.GetObject("metroTileItemProtocolTest.Image")));
            this.metroTileItemProtocolTest.ImageIndent = new Point(4, 0);
            this.metroTileItemProtocolTest.ImageTextAlignment = ContentAlignment.MiddleLeft;
            this.metroTileItemProtocolTest.Name = "metroTileItemProtocolTest";
            this.metroTileItemProtocolTest.SymbolColor = Color.Empty;
            this.metroTileItemProtocolTest.Text = "Protocol Test";
            this.metroTileItemProtocolTest.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Teal;
            this.metroTileItemProtocolTest.TileStyle.CornerType = eCornerType.Square;
            this.metroTileItemProtocolTest.TileStyle.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            this.metroTileItemProtocolTest.TitleTextAlignment = ContentAlignment.MiddleCenter;
            this.metroTileItemProtocolTest.Visible = false;
            this.metroTileItemProtocolTest.Click += new EventHandler(this.metroTileItemProtocolTest_Click);
            this.metroTileItemImageTransfer.AnimationDuration = 300;
            this.metroTileItemImageTransfer.AutoRotateFramesInterval = 0x1770;
            this.metroTileItemImageTransfer.Cursor = Cursors.Hand;
            this.metroTileItemImageTransfer.Frames.Add(frame4);
            this.metroTileItemImageTransfer.Image = ((System.Drawing.Image)(resources.GetObject("metroTileItemImageTransfer.Image")));
            this.metroTileItemImageTransfer.ImageIndent = new Point(4, 0);
            this.metroTileItemImageTransfer.ImageTextAlignment = ContentAlignment.MiddleLeft;
            this.metroTileItemImageTransfer.Name = "metroTileItemImageTransfer";
            this.metroTileItemImageTransfer.SymbolColor = Color.Empty;
            this.metroTileItemImageTransfer.Text = "Image Transfer";
            this.metroTileItemImageTransfer.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Pink;
            this.metroTileItemImageTransfer.TileStyle.CornerType = eCornerType.Square;
            this.metroTileItemImageTransfer.TileStyle.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            this.metroTileItemImageTransfer.TitleTextAlignment = ContentAlignment.MiddleCenter;
            this.metroTileItemImageTransfer.Visible = false;
            this.metroTileItemImageTransfer.Click += new EventHandler(this.metroTileItemImageTransfer_Click);
            this.metroTileItemEcuadorPDA.Cursor = Cursors.Hand;
            this.metroTileItemEcuadorPDA.Image = ((System.Drawing.Image)(resources.GetObject("metroTileItemEcuadorPDA.Image")));
            this.metroTileItemEcuadorPDA.ImageIndent = new Point(4, 0);
            this.metroTileItemEcuadorPDA.ImageTextAlignment = ContentAlignment.MiddleLeft;
            this.metroTileItemEcuadorPDA.Name = "metroTileItemEcuadorPDA";
            this.metroTileItemEcuadorPDA.SymbolColor = Color.Empty;
            this.metroTileItemEcuadorPDA.Text = "Ecuador PDA<->PC";
            this.metroTileItemEcuadorPDA.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Green;
            this.metroTileItemEcuadorPDA.TileStyle.CornerType = eCornerType.Square;
            this.metroTileItemEcuadorPDA.TileStyle.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            this.metroTileItemEcuadorPDA.TitleTextAlignment = ContentAlignment.MiddleCenter;
            this.metroTileItemEcuadorPDA.Visible = false;
            this.metroTileItemEcuadorPDA.Click += new EventHandler(this.metroTileItemEcuadorPDA_Click);
            this.metroTileItemEcuadorReader.Cursor = Cursors.Hand;
            this.metroTileItemEcuadorReader.Name = "metroTileItemEcuadorReader";
            this.metroTileItemEcuadorReader.SymbolColor = Color.Empty;
            this.metroTileItemEcuadorReader.Text = "Ecuador Reader";
            this.metroTileItemEcuadorReader.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Default;
            this.metroTileItemEcuadorReader.TileStyle.CornerType = eCornerType.Square;
            this.metroTileItemEcuadorReader.TileStyle.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            this.metroTileItemEcuadorReader.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.metroTileItemEcuadorReader.Visible = false;
            this.metroTileItemEcuadorReader.Click += new EventHandler(this.metroTileItemEcuadorReader_Click);
            this.pictureBoxMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxMain.ErrorImage = null;
            this.pictureBoxMain.InitialImage = null;
            this.pictureBoxMain.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxMain.Name = "pictureBoxMain";
            this.pictureBoxMain.Size = new System.Drawing.Size(974, 679);
            this.pictureBoxMain.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxMain.TabIndex = 5;
            this.pictureBoxMain.TabStop = false;
            this.tabItemVIEW.AttachedControl = this.tabControlPanel2;
            this.tabItemVIEW.Name = "tabItemVIEW";
            this.tabItemVIEW.Text = "VIEW";
            this.tabControlPanel1.DisabledBackColor = Color.Empty;
            this.tabControlPanel1.Dock = DockStyle.Fill;
            this.tabControlPanel1.Location = new Point(0, 0x1b);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new Size(0x3d0, 0x2a9);
            this.tabControlPanel1.Style.BackColor1.Color = Color.White;
            this.tabControlPanel1.Style.BackColor2.Color = Color.FromArgb(0xec, 0xe9, 0xd7);
            this.tabControlPanel1.Style.Border = eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = SystemColors.ControlDarkDark;
            this.tabControlPanel1.Style.BorderSide = eBorderSide.Left | eBorderSide.Right | eBorderSide.Bottom;
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tabItemHome;
            this.tabControlPanel1.Visible = false;
            this.tabItemHome.AttachedControl = this.tabControlPanel1;
            this.tabItemHome.Name = "tabItemHome";
            this.tabItemHome.Text = "HOME";
            this.tabItemHome.Visible = false;
            this.timerGC.Enabled = true;
            this.timerGC.Interval = 0x1388;
            this.timerGC.Tick += new EventHandler(this.timerGC_Tick);
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(0x3d0, 0x2c4);
            this.Controls.Add(this.tabControlMain);
            this.DoubleBuffered = true;
            this.Font = new Font("Segoe UI", 9f);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.FormClosed += new FormClosedEventHandler(this.FormMain_FormClosed);
            this.Load += new EventHandler(this.FormMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlMain)).EndInit();
            this.tabControlMain.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMain)).EndInit();
            this.tabControlPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
