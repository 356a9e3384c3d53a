namespace BraveDor.UI.UIOthers.EcuadorManagement
{
    partial class FormManagement
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManagement));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.expandablePanelMetersManagement = new DevComponents.DotNetBar.ExpandablePanel();
            this.buttonXModify = new DevComponents.DotNetBar.ButtonX();
            this.buttonXDelete = new DevComponents.DotNetBar.ButtonX();
            this.buttonXInsert = new DevComponents.DotNetBar.ButtonX();
            this.buttonXSave = new DevComponents.DotNetBar.ButtonX();
            this.buttonXOpen = new DevComponents.DotNetBar.ButtonX();
            this.expandablePanelPDASynchronization = new DevComponents.DotNetBar.ExpandablePanel();
            this.buttonXDownLoad = new DevComponents.DotNetBar.ButtonX();
            this.buttonXCollection = new DevComponents.DotNetBar.ButtonX();
            this.buttonXCheck = new DevComponents.DotNetBar.ButtonX();
            this.buttonXSync = new DevComponents.DotNetBar.ButtonX();
            this.listViewExLog = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.columnHeaderTime = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderAction = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderLog = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStripLog = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.clearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.dataGridViewXMeters = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.contextMenuStripMeters = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.checkAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uncheckAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkSelectionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uncheckSelectionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataGridViewCheckBoxXColumn1 = ((DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn)(new DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn()));
            this.panelExRight = new DevComponents.DotNetBar.PanelEx();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBoxLoading = new System.Windows.Forms.PictureBox();
            this.ColumnIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSelect = new DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn();
            this.ColumnMeterNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnMeterType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnCustomerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnCustomerAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.expandablePanelMetersManagement.SuspendLayout();
            this.expandablePanelPDASynchronization.SuspendLayout();
            this.contextMenuStripLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewXMeters)).BeginInit();
            this.contextMenuStripMeters.SuspendLayout();
            this.panelExRight.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLoading)).BeginInit();
            this.SuspendLayout();
            // 
            // expandablePanelMetersManagement
            // 
            this.expandablePanelMetersManagement.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandablePanelMetersManagement.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.expandablePanelMetersManagement.Controls.Add(this.buttonXModify);
            this.expandablePanelMetersManagement.Controls.Add(this.buttonXDelete);
            this.expandablePanelMetersManagement.Controls.Add(this.buttonXInsert);
            this.expandablePanelMetersManagement.Controls.Add(this.buttonXSave);
            this.expandablePanelMetersManagement.Controls.Add(this.buttonXOpen);
            this.expandablePanelMetersManagement.DisabledBackColor = System.Drawing.Color.Empty;
            this.expandablePanelMetersManagement.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandablePanelMetersManagement.HideControlsWhenCollapsed = true;
            this.expandablePanelMetersManagement.Location = new System.Drawing.Point(0, 0);
            this.expandablePanelMetersManagement.Name = "expandablePanelMetersManagement";
            this.expandablePanelMetersManagement.Padding = new System.Windows.Forms.Padding(3);
            this.expandablePanelMetersManagement.Size = new System.Drawing.Size(977, 120);
            // 
            // 
            // 
            this.expandablePanelMetersManagement.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanelMetersManagement.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanelMetersManagement.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanelMetersManagement.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expandablePanelMetersManagement.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandablePanelMetersManagement.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandablePanelMetersManagement.Style.GradientAngle = 90;
            this.expandablePanelMetersManagement.TabIndex = 0;
            this.expandablePanelMetersManagement.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanelMetersManagement.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanelMetersManagement.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanelMetersManagement.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expandablePanelMetersManagement.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandablePanelMetersManagement.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandablePanelMetersManagement.TitleStyle.GradientAngle = 90;
            this.expandablePanelMetersManagement.TitleText = "Meters Management";
            // 
            // buttonXModify
            // 
            this.buttonXModify.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXModify.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonXModify.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXModify.Image = BraveDor.Properties.Resources.Modify;
            this.buttonXModify.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.buttonXModify.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonXModify.Location = new System.Drawing.Point(682, 36);
            this.buttonXModify.Name = "buttonXModify";
            this.buttonXModify.Size = new System.Drawing.Size(100, 74);
            this.buttonXModify.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXModify.TabIndex = 5;
            this.buttonXModify.Text = "User Modify";
            this.buttonXModify.Click += new System.EventHandler(this.buttonXModify_Click);
            // 
            // buttonXDelete
            // 
            this.buttonXDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXDelete.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonXDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXDelete.Image = BraveDor.Properties.Resources.Delete;
            this.buttonXDelete.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.buttonXDelete.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonXDelete.Location = new System.Drawing.Point(522, 36);
            this.buttonXDelete.Name = "buttonXDelete";
            this.buttonXDelete.Size = new System.Drawing.Size(100, 74);
            this.buttonXDelete.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXDelete.TabIndex = 4;
            this.buttonXDelete.Text = "User Delete";
            this.buttonXDelete.Click += new System.EventHandler(this.buttonXDelete_Click);
            // 
            // buttonXInsert
            // 
            this.buttonXInsert.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXInsert.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonXInsert.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXInsert.Image = BraveDor.Properties.Resources.Add;
            this.buttonXInsert.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.buttonXInsert.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonXInsert.Location = new System.Drawing.Point(362, 36);
            this.buttonXInsert.Name = "buttonXInsert";
            this.buttonXInsert.Size = new System.Drawing.Size(100, 74);
            this.buttonXInsert.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXInsert.TabIndex = 3;
            this.buttonXInsert.Text = "User Insert";
            this.buttonXInsert.Click += new System.EventHandler(this.buttonXInsert_Click);
            // 
            // buttonXSave
            // 
            this.buttonXSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXSave.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonXSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXSave.Image = BraveDor.Properties.Resources.Save;
            this.buttonXSave.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.buttonXSave.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonXSave.Location = new System.Drawing.Point(202, 36);
            this.buttonXSave.Name = "buttonXSave";
            this.buttonXSave.Size = new System.Drawing.Size(100, 74);
            this.buttonXSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXSave.TabIndex = 2;
            this.buttonXSave.Text = "Asset Save";
            this.buttonXSave.Click += new System.EventHandler(this.buttonXSave_Click);
            // 
            // buttonXOpen
            // 
            this.buttonXOpen.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXOpen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonXOpen.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXOpen.Image = BraveDor.Properties.Resources.Open;
            this.buttonXOpen.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.buttonXOpen.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonXOpen.Location = new System.Drawing.Point(42, 36);
            this.buttonXOpen.Name = "buttonXOpen";
            this.buttonXOpen.Size = new System.Drawing.Size(100, 74);
            this.buttonXOpen.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXOpen.TabIndex = 1;
            this.buttonXOpen.Text = "Asset Open";
            this.buttonXOpen.Click += new System.EventHandler(this.buttonXOpen_Click);
            // 
            // expandablePanelPDASynchronization
            // 
            this.expandablePanelPDASynchronization.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandablePanelPDASynchronization.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.expandablePanelPDASynchronization.Controls.Add(this.buttonXDownLoad);
            this.expandablePanelPDASynchronization.Controls.Add(this.buttonXCollection);
            this.expandablePanelPDASynchronization.Controls.Add(this.buttonXCheck);
            this.expandablePanelPDASynchronization.Controls.Add(this.buttonXSync);
            this.expandablePanelPDASynchronization.DisabledBackColor = System.Drawing.Color.Empty;
            this.expandablePanelPDASynchronization.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandablePanelPDASynchronization.HideControlsWhenCollapsed = true;
            this.expandablePanelPDASynchronization.Location = new System.Drawing.Point(0, 120);
            this.expandablePanelPDASynchronization.Name = "expandablePanelPDASynchronization";
            this.expandablePanelPDASynchronization.Padding = new System.Windows.Forms.Padding(3);
            this.expandablePanelPDASynchronization.Size = new System.Drawing.Size(977, 120);
            // 
            // 
            // 
            this.expandablePanelPDASynchronization.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanelPDASynchronization.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanelPDASynchronization.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanelPDASynchronization.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expandablePanelPDASynchronization.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandablePanelPDASynchronization.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandablePanelPDASynchronization.Style.GradientAngle = 90;
            this.expandablePanelPDASynchronization.TabIndex = 1;
            this.expandablePanelPDASynchronization.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanelPDASynchronization.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanelPDASynchronization.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanelPDASynchronization.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expandablePanelPDASynchronization.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandablePanelPDASynchronization.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandablePanelPDASynchronization.TitleStyle.GradientAngle = 90;
            this.expandablePanelPDASynchronization.TitleText = "PDA Synchronization";
            // 
            // buttonXDownLoad
            // 
            this.buttonXDownLoad.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXDownLoad.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonXDownLoad.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXDownLoad.Image = BraveDor.Properties.Resources.DownLoad;
            this.buttonXDownLoad.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.buttonXDownLoad.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonXDownLoad.Location = new System.Drawing.Point(522, 37);
            this.buttonXDownLoad.Name = "buttonXDownLoad";
            this.buttonXDownLoad.Size = new System.Drawing.Size(100, 74);
            this.buttonXDownLoad.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXDownLoad.TabIndex = 9;
            this.buttonXDownLoad.Text = "Generate Task";
            this.buttonXDownLoad.Click += new System.EventHandler(this.buttonXDownLoad_Click);
            // 
            // buttonXCollection
            // 
            this.buttonXCollection.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXCollection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonXCollection.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXCollection.Enabled = true;
            this.buttonXCollection.Image = BraveDor.Properties.Resources.Collection;
            this.buttonXCollection.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.buttonXCollection.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonXCollection.Location = new System.Drawing.Point(202, 37);
            this.buttonXCollection.Name = "buttonXCollection";
            this.buttonXCollection.Size = new System.Drawing.Size(100, 74);
            this.buttonXCollection.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXCollection.TabIndex = 8;
            this.buttonXCollection.Text = "Data Collection";
            this.buttonXCollection.Click += new System.EventHandler(this.buttonXCollection_Click);
            // 
            // buttonXCheck
            // 
            this.buttonXCheck.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXCheck.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonXCheck.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXCheck.Enabled = true;
            this.buttonXCheck.Image = BraveDor.Properties.Resources.Check;
            this.buttonXCheck.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.buttonXCheck.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonXCheck.Location = new System.Drawing.Point(362, 37);
            this.buttonXCheck.Name = "buttonXCheck";
            this.buttonXCheck.Size = new System.Drawing.Size(100, 74);
            this.buttonXCheck.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXCheck.TabIndex = 7;
            this.buttonXCheck.Text = "Data Validation";
            this.buttonXCheck.Click += new System.EventHandler(this.buttonXCheck_Click);
            // 
            // buttonXSync
            // 
            this.buttonXSync.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXSync.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonXSync.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXSync.Enabled = true;
            this.buttonXSync.Image = BraveDor.Properties.Resources.Sync;
            this.buttonXSync.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.buttonXSync.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonXSync.Location = new System.Drawing.Point(42, 37);
            this.buttonXSync.Name = "buttonXSync";
            this.buttonXSync.Size = new System.Drawing.Size(100, 74);
            this.buttonXSync.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXSync.TabIndex = 6;
            this.buttonXSync.Text = "PDA Sync";
            this.buttonXSync.Click += new System.EventHandler(this.buttonXSync_Click);
            // 
            // listViewExLog
            // 
            // 
            // 
            // 
            this.listViewExLog.Border.Class = "ListViewBorder";
            this.listViewExLog.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.listViewExLog.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderTime,
            this.columnHeaderAction,
            this.columnHeaderLog});
            this.listViewExLog.ContextMenuStrip = this.contextMenuStripLog;
            this.listViewExLog.DisabledBackColor = System.Drawing.Color.Empty;
            this.listViewExLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewExLog.FullRowSelect = true;
            this.listViewExLog.Location = new System.Drawing.Point(0, 0);
            this.listViewExLog.Name = "listViewExLog";
            this.listViewExLog.ShowItemToolTips = true;
            this.listViewExLog.Size = new System.Drawing.Size(311, 337);
            this.listViewExLog.TabIndex = 2;
            this.listViewExLog.UseCompatibleStateImageBehavior = false;
            this.listViewExLog.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderTime
            // 
            this.columnHeaderTime.Text = "Operation Time";
            this.columnHeaderTime.Width = 140;
            // 
            // columnHeaderAction
            // 
            this.columnHeaderAction.Text = "Action";
            this.columnHeaderAction.Width = 130;
            // 
            // columnHeaderLog
            // 
            this.columnHeaderLog.Text = "Operation Log";
            this.columnHeaderLog.Width = 600;
            // 
            // contextMenuStripLog
            // 
            this.contextMenuStripLog.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStripLog.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clearToolStripMenuItem,
            this.saveToolStripMenuItem});
            this.contextMenuStripLog.Name = "contextMenuStripLog";
            this.contextMenuStripLog.Size = new System.Drawing.Size(113, 48);
            // 
            // clearToolStripMenuItem
            // 
            this.clearToolStripMenuItem.Name = "clearToolStripMenuItem";
            this.clearToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.clearToolStripMenuItem.Text = "Clear";
            this.clearToolStripMenuItem.Click += new System.EventHandler(this.clearToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.saveToolStripMenuItem.Text = "Save as";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // expandableSplitter1
            // 
            this.expandableSplitter1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter1.Dock = System.Windows.Forms.DockStyle.Right;
            this.expandableSplitter1.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.ExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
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
            this.expandableSplitter1.Location = new System.Drawing.Point(660, 240);
            this.expandableSplitter1.Name = "expandableSplitter1";
            this.expandableSplitter1.Size = new System.Drawing.Size(6, 398);
            this.expandableSplitter1.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.expandableSplitter1.TabIndex = 3;
            this.expandableSplitter1.TabStop = false;
            // 
            // dataGridViewXMeters
            // 
            this.dataGridViewXMeters.AllowUserToAddRows = false;
            this.dataGridViewXMeters.AllowUserToDeleteRows = false;
            this.dataGridViewXMeters.AllowUserToResizeRows = false;
            this.dataGridViewXMeters.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewXMeters.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridViewXMeters.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewXMeters.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnIndex,
            this.ColumnSelect,
            this.ColumnMeterNo,
            this.ColumnMeterType,
            this.ColumnCustomerName,
            this.ColumnCustomerAddress});
            this.dataGridViewXMeters.ContextMenuStrip = this.contextMenuStripMeters;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewXMeters.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewXMeters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewXMeters.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridViewXMeters.Location = new System.Drawing.Point(0, 240);
            this.dataGridViewXMeters.Name = "dataGridViewXMeters";
            this.dataGridViewXMeters.RowHeadersVisible = false;
            this.dataGridViewXMeters.RowTemplate.Height = 23;
            this.dataGridViewXMeters.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewXMeters.Size = new System.Drawing.Size(660, 398);
            this.dataGridViewXMeters.TabIndex = 4;
            this.dataGridViewXMeters.Sorted += new System.EventHandler(this.dataGridViewXMeters_Sorted);
            // 
            // contextMenuStripMeters
            // 
            this.contextMenuStripMeters.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStripMeters.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.checkAllToolStripMenuItem,
            this.uncheckAllToolStripMenuItem,
            this.checkSelectionsToolStripMenuItem,
            this.uncheckSelectionsToolStripMenuItem});
            this.contextMenuStripMeters.Name = "contextMenuStripLog";
            this.contextMenuStripMeters.Size = new System.Drawing.Size(176, 92);
            // 
            // checkAllToolStripMenuItem
            // 
            this.checkAllToolStripMenuItem.Name = "checkAllToolStripMenuItem";
            this.checkAllToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.checkAllToolStripMenuItem.Text = "Check all";
            this.checkAllToolStripMenuItem.Click += new System.EventHandler(this.checkAllToolStripMenuItem_Click);
            // 
            // uncheckAllToolStripMenuItem
            // 
            this.uncheckAllToolStripMenuItem.Name = "uncheckAllToolStripMenuItem";
            this.uncheckAllToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.uncheckAllToolStripMenuItem.Text = "Uncheck all";
            this.uncheckAllToolStripMenuItem.Click += new System.EventHandler(this.uncheckAllToolStripMenuItem_Click);
            // 
            // checkSelectionsToolStripMenuItem
            // 
            this.checkSelectionsToolStripMenuItem.Name = "checkSelectionsToolStripMenuItem";
            this.checkSelectionsToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.checkSelectionsToolStripMenuItem.Text = "Check selections";
            this.checkSelectionsToolStripMenuItem.Click += new System.EventHandler(this.checkSelectionsToolStripMenuItem_Click);
            // 
            // uncheckSelectionsToolStripMenuItem
            // 
            this.uncheckSelectionsToolStripMenuItem.Name = "uncheckSelectionsToolStripMenuItem";
            this.uncheckSelectionsToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.uncheckSelectionsToolStripMenuItem.Text = "Uncheck selections";
            this.uncheckSelectionsToolStripMenuItem.Click += new System.EventHandler(this.uncheckSelectionsToolStripMenuItem_Click);
            // 
            // dataGridViewCheckBoxXColumn1
            // 
            this.dataGridViewCheckBoxXColumn1.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("dataGridViewCheckBoxXColumn1.CheckBoxImageChecked")));
            this.dataGridViewCheckBoxXColumn1.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("dataGridViewCheckBoxXColumn1.CheckBoxImageUnChecked")));
            this.dataGridViewCheckBoxXColumn1.Checked = true;
            this.dataGridViewCheckBoxXColumn1.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.dataGridViewCheckBoxXColumn1.CheckValue = null;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewCheckBoxXColumn1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewCheckBoxXColumn1.HeaderText = "Select";
            this.dataGridViewCheckBoxXColumn1.Name = "dataGridViewCheckBoxXColumn1";
            this.dataGridViewCheckBoxXColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxXColumn1.Width = 60;
            // 
            // panelExRight
            // 
            this.panelExRight.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelExRight.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelExRight.Controls.Add(this.listViewExLog);
            this.panelExRight.Controls.Add(this.panel1);
            this.panelExRight.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelExRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelExRight.Location = new System.Drawing.Point(666, 240);
            this.panelExRight.Name = "panelExRight";
            this.panelExRight.Size = new System.Drawing.Size(311, 398);
            // 
            // 
            // 
            this.panelExRight.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelExRight.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelExRight.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelExRight.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelExRight.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelExRight.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelExRight.Style.GradientAngle = 90;
            this.panelExRight.TabIndex = 5;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.pictureBoxLoading);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 337);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(311, 61);
            this.panel1.TabIndex = 3;
            // 
            // pictureBoxLoading
            // 
            this.pictureBoxLoading.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxLoading.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxLoading.Image")));
            this.pictureBoxLoading.Location = new System.Drawing.Point(122, 1);
            this.pictureBoxLoading.Name = "pictureBoxLoading";
            this.pictureBoxLoading.Size = new System.Drawing.Size(188, 60);
            this.pictureBoxLoading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxLoading.TabIndex = 0;
            this.pictureBoxLoading.TabStop = false;
            this.pictureBoxLoading.Visible = false;
            // 
            // ColumnIndex
            // 
            this.ColumnIndex.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnIndex.HeaderText = "Index";
            this.ColumnIndex.Name = "ColumnIndex";
            this.ColumnIndex.ReadOnly = true;
            this.ColumnIndex.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnIndex.Width = 40;
            // 
            // ColumnSelect
            // 
            this.ColumnSelect.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("ColumnSelect.CheckBoxImageChecked")));
            this.ColumnSelect.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("ColumnSelect.CheckBoxImageUnChecked")));
            this.ColumnSelect.Checked = true;
            this.ColumnSelect.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.ColumnSelect.CheckValue = null;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColumnSelect.DefaultCellStyle = dataGridViewCellStyle3;
            this.ColumnSelect.HeaderText = "Check";
            this.ColumnSelect.Name = "ColumnSelect";
            this.ColumnSelect.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnSelect.Width = 50;
            // 
            // ColumnMeterNo
            // 
            this.ColumnMeterNo.HeaderText = "Meter No.";
            this.ColumnMeterNo.Name = "ColumnMeterNo";
            this.ColumnMeterNo.ReadOnly = true;
            this.ColumnMeterNo.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnMeterNo.Width = 120;
            // 
            // ColumnMeterType
            // 
            this.ColumnMeterType.HeaderText = "Meter Type";
            this.ColumnMeterType.Name = "ColumnMeterType";
            this.ColumnMeterType.ReadOnly = true;
            this.ColumnMeterType.Width = 90;
            // 
            // ColumnCustomerName
            // 
            this.ColumnCustomerName.HeaderText = "Name";
            this.ColumnCustomerName.Name = "ColumnCustomerName";
            this.ColumnCustomerName.ReadOnly = true;
            this.ColumnCustomerName.Width = 120;
            // 
            // ColumnCustomerAddress
            // 
            this.ColumnCustomerAddress.HeaderText = "Address";
            this.ColumnCustomerAddress.Name = "ColumnCustomerAddress";
            this.ColumnCustomerAddress.ReadOnly = true;
            this.ColumnCustomerAddress.Width = 400;
            // 
            // FormManagement
            // 
            this.ClientSize = new System.Drawing.Size(977, 638);
            this.Controls.Add(this.dataGridViewXMeters);
            this.Controls.Add(this.expandableSplitter1);
            this.Controls.Add(this.panelExRight);
            this.Controls.Add(this.expandablePanelPDASynchronization);
            this.Controls.Add(this.expandablePanelMetersManagement);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormManagement";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Management";
            this.expandablePanelMetersManagement.ResumeLayout(false);
            this.expandablePanelPDASynchronization.ResumeLayout(false);
            this.contextMenuStripLog.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewXMeters)).EndInit();
            this.contextMenuStripMeters.ResumeLayout(false);
            this.panelExRight.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLoading)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.ExpandablePanel expandablePanelMetersManagement;
        private DevComponents.DotNetBar.ExpandablePanel expandablePanelPDASynchronization;
        private DevComponents.DotNetBar.Controls.ListViewEx listViewExLog;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewXMeters;
        private DevComponents.DotNetBar.ButtonX buttonXOpen;
        private DevComponents.DotNetBar.ButtonX buttonXSave;
        private DevComponents.DotNetBar.ButtonX buttonXInsert;
        private DevComponents.DotNetBar.ButtonX buttonXDelete;
        private DevComponents.DotNetBar.ButtonX buttonXModify;
        private DevComponents.DotNetBar.ButtonX buttonXSync;
        private DevComponents.DotNetBar.ButtonX buttonXCheck;
        private DevComponents.DotNetBar.ButtonX buttonXCollection;
        private DevComponents.DotNetBar.ButtonX buttonXDownLoad;
        private System.Windows.Forms.ColumnHeader columnHeaderTime;
        private System.Windows.Forms.ColumnHeader columnHeaderLog;
        private System.Windows.Forms.ColumnHeader columnHeaderAction;
        private DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn dataGridViewCheckBoxXColumn1;
        private DevComponents.DotNetBar.PanelEx panelExRight;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBoxLoading;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripLog;
        private System.Windows.Forms.ToolStripMenuItem clearToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripMeters;
        private System.Windows.Forms.ToolStripMenuItem checkAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uncheckAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkSelectionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uncheckSelectionsToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnIndex;
        private DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn ColumnSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnMeterNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnMeterType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCustomerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCustomerAddress;
    }
}
