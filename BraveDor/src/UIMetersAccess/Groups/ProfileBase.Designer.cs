namespace BraveDor.UI.UIMetersAccess.Groups
{
    partial class ProfileBase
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProfileBase));
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.superTabControlBase = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.panelEx7 = new DevComponents.DotNetBar.PanelEx();
            this.dataGridViewXBuffer = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelEx6 = new DevComponents.DotNetBar.PanelEx();
            this.textBoxXCondition = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonXASCondition = new DevComponents.DotNetBar.ButtonX();
            this.labelXTotal = new DevComponents.DotNetBar.LabelX();
            this.labelXInUse = new DevComponents.DotNetBar.LabelX();
            this.textBoxXTotal = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxXInUse = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.superTabItemData = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.groupPanelCaptureObjects = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.dataGridViewXCaptureObjects = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColumnIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.buttonXClear = new DevComponents.DotNetBar.ButtonX();
            this.buttonXInsert = new DevComponents.DotNetBar.ButtonX();
            this.buttonXBottom = new DevComponents.DotNetBar.ButtonX();
            this.buttonXTop = new DevComponents.DotNetBar.ButtonX();
            this.buttonXDown = new DevComponents.DotNetBar.ButtonX();
            this.buttonXUp = new DevComponents.DotNetBar.ButtonX();
            this.buttonXDelete = new DevComponents.DotNetBar.ButtonX();
            this.buttonXAdd = new DevComponents.DotNetBar.ButtonX();
            this.advTreeFuns = new DevComponents.AdvTree.AdvTree();
            this.node1 = new DevComponents.AdvTree.Node();
            this.nodeConnector1 = new DevComponents.AdvTree.NodeConnector();
            this.elementStyle1 = new DevComponents.DotNetBar.ElementStyle();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.labelXMaxCounter = new DevComponents.DotNetBar.LabelX();
            this.checkBoxXCaptureObjects = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanelCapturePeriod = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.comboBoxExPeriod = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelXMin = new DevComponents.DotNetBar.LabelX();
            this.checkBoxXCapturePeriod = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.superTabItemConfigure = new DevComponents.DotNetBar.SuperTabItem();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControlBase)).BeginInit();
            this.superTabControlBase.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            this.panelEx7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewXBuffer)).BeginInit();
            this.panelEx6.SuspendLayout();
            this.superTabControlPanel2.SuspendLayout();
            this.groupPanelCaptureObjects.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewXCaptureObjects)).BeginInit();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.advTreeFuns)).BeginInit();
            this.panelEx5.SuspendLayout();
            this.groupPanelCapturePeriod.SuspendLayout();
            this.panelEx4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.AutoScroll = true;
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.superTabControlBase);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(907, 423);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // superTabControlBase
            // 
            this.superTabControlBase.ControlBox.CloseBox.Name = "";
            this.superTabControlBase.ControlBox.MenuBox.Name = "";
            this.superTabControlBase.ControlBox.Name = "";
            this.superTabControlBase.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControlBase.ControlBox.MenuBox,
            this.superTabControlBase.ControlBox.CloseBox});
            this.superTabControlBase.Controls.Add(this.superTabControlPanel2);
            this.superTabControlBase.Controls.Add(this.superTabControlPanel1);
            this.superTabControlBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlBase.Location = new System.Drawing.Point(0, 0);
            this.superTabControlBase.Name = "superTabControlBase";
            this.superTabControlBase.ReorderTabsEnabled = false;
            this.superTabControlBase.SelectedTabFont = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Bold);
            this.superTabControlBase.SelectedTabIndex = 0;
            this.superTabControlBase.Size = new System.Drawing.Size(907, 423);
            this.superTabControlBase.TabFont = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superTabControlBase.TabIndex = 7;
            this.superTabControlBase.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabItemData,
            this.superTabItemConfigure});
            this.superTabControlBase.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.OneNote2007;
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Controls.Add(this.panelEx7);
            this.superTabControlPanel1.Controls.Add(this.panelEx6);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 38);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(907, 385);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.superTabItemData;
            // 
            // panelEx7
            // 
            this.panelEx7.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx7.Controls.Add(this.dataGridViewXBuffer);
            this.panelEx7.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx7.Location = new System.Drawing.Point(0, 71);
            this.panelEx7.Name = "panelEx7";
            this.panelEx7.Padding = new System.Windows.Forms.Padding(3);
            this.panelEx7.Size = new System.Drawing.Size(907, 314);
            this.panelEx7.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx7.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx7.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx7.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx7.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx7.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx7.Style.GradientAngle = 90;
            this.panelEx7.TabIndex = 9;
            // 
            // dataGridViewXBuffer
            // 
            this.dataGridViewXBuffer.AllowUserToAddRows = false;
            this.dataGridViewXBuffer.AllowUserToDeleteRows = false;
            this.dataGridViewXBuffer.AllowUserToResizeColumns = false;
            this.dataGridViewXBuffer.AllowUserToResizeRows = false;
            this.dataGridViewXBuffer.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewXBuffer.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridViewXBuffer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewXBuffer.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewXBuffer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewXBuffer.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridViewXBuffer.Location = new System.Drawing.Point(3, 3);
            this.dataGridViewXBuffer.Name = "dataGridViewXBuffer";
            this.dataGridViewXBuffer.RowHeadersVisible = false;
            this.dataGridViewXBuffer.RowTemplate.Height = 23;
            this.dataGridViewXBuffer.Size = new System.Drawing.Size(901, 308);
            this.dataGridViewXBuffer.TabIndex = 6;
            // 
            // panelEx6
            // 
            this.panelEx6.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx6.Controls.Add(this.textBoxXCondition);
            this.panelEx6.Controls.Add(this.buttonXASCondition);
            this.panelEx6.Controls.Add(this.labelXTotal);
            this.panelEx6.Controls.Add(this.labelXInUse);
            this.panelEx6.Controls.Add(this.textBoxXTotal);
            this.panelEx6.Controls.Add(this.textBoxXInUse);
            this.panelEx6.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx6.Location = new System.Drawing.Point(0, 0);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new System.Drawing.Size(907, 71);
            this.panelEx6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx6.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx6.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx6.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx6.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx6.Style.GradientAngle = 90;
            this.panelEx6.TabIndex = 8;
            // 
            // textBoxXCondition
            // 
            this.textBoxXCondition.Border.Class = "TextBoxBorder";
            this.textBoxXCondition.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXCondition.Location = new System.Drawing.Point(73, 9);
            this.textBoxXCondition.Multiline = true;
            this.textBoxXCondition.Name = "textBoxXCondition";
            this.textBoxXCondition.PreventEnterBeep = true;
            this.textBoxXCondition.ReadOnly = true;
            this.textBoxXCondition.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxXCondition.Size = new System.Drawing.Size(581, 56);
            this.textBoxXCondition.TabIndex = 20;
            // 
            // buttonXASCondition
            // 
            this.buttonXASCondition.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXASCondition.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXASCondition.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonXASCondition.Location = new System.Drawing.Point(5, 9);
            this.buttonXASCondition.Name = "buttonXASCondition";
            this.buttonXASCondition.Size = new System.Drawing.Size(62, 54);
            this.buttonXASCondition.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXASCondition.TabIndex = 19;
            this.buttonXASCondition.Text = "Access Condition";
            this.buttonXASCondition.Click += new System.EventHandler(this.buttonXASCondition_Click);
            // 
            // labelXTotal
            // 
            this.labelXTotal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXTotal.Font = new System.Drawing.Font("Segoe UI Symbol", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelXTotal.Location = new System.Drawing.Point(660, 9);
            this.labelXTotal.Name = "labelXTotal";
            this.labelXTotal.Size = new System.Drawing.Size(105, 23);
            this.labelXTotal.TabIndex = 5;
            this.labelXTotal.Text = "Entries (Total)";
            // 
            // labelXInUse
            // 
            this.labelXInUse.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXInUse.Font = new System.Drawing.Font("Segoe UI Symbol", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelXInUse.Location = new System.Drawing.Point(660, 40);
            this.labelXInUse.Name = "labelXInUse";
            this.labelXInUse.Size = new System.Drawing.Size(105, 23);
            this.labelXInUse.TabIndex = 6;
            this.labelXInUse.Text = "Entries (In use)";
            // 
            // textBoxXTotal
            // 
            this.textBoxXTotal.Border.Class = "TextBoxBorder";
            this.textBoxXTotal.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXTotal.Location = new System.Drawing.Point(771, 9);
            this.textBoxXTotal.Name = "textBoxXTotal";
            this.textBoxXTotal.PreventEnterBeep = true;
            this.textBoxXTotal.ReadOnly = true;
            this.textBoxXTotal.Size = new System.Drawing.Size(84, 23);
            this.textBoxXTotal.TabIndex = 7;
            // 
            // textBoxXInUse
            // 
            this.textBoxXInUse.Border.Class = "TextBoxBorder";
            this.textBoxXInUse.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXInUse.Location = new System.Drawing.Point(771, 40);
            this.textBoxXInUse.Name = "textBoxXInUse";
            this.textBoxXInUse.PreventEnterBeep = true;
            this.textBoxXInUse.ReadOnly = true;
            this.textBoxXInUse.Size = new System.Drawing.Size(84, 23);
            this.textBoxXInUse.TabIndex = 8;
            // 
            // superTabItemData
            // 
            this.superTabItemData.AttachedControl = this.superTabControlPanel1;
            this.superTabItemData.GlobalItem = false;
            this.superTabItemData.Name = "superTabItemData";
            this.superTabItemData.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Silver;
            this.superTabItemData.Text = "Buffer";
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.Controls.Add(this.groupPanelCaptureObjects);
            this.superTabControlPanel2.Controls.Add(this.groupPanelCapturePeriod);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 38);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(907, 385);
            this.superTabControlPanel2.TabIndex = 0;
            this.superTabControlPanel2.TabItem = this.superTabItemConfigure;
            // 
            // groupPanelCaptureObjects
            // 
            this.groupPanelCaptureObjects.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelCaptureObjects.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelCaptureObjects.Controls.Add(this.panelEx2);
            this.groupPanelCaptureObjects.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelCaptureObjects.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelCaptureObjects.Location = new System.Drawing.Point(0, 39);
            this.groupPanelCaptureObjects.Name = "groupPanelCaptureObjects";
            this.groupPanelCaptureObjects.Size = new System.Drawing.Size(907, 346);
            this.groupPanelCaptureObjects.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelCaptureObjects.Style.BackColorGradientAngle = 90;
            this.groupPanelCaptureObjects.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelCaptureObjects.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelCaptureObjects.Style.BorderBottomWidth = 1;
            this.groupPanelCaptureObjects.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelCaptureObjects.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelCaptureObjects.Style.BorderLeftWidth = 1;
            this.groupPanelCaptureObjects.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelCaptureObjects.Style.BorderRightWidth = 1;
            this.groupPanelCaptureObjects.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelCaptureObjects.Style.BorderTopWidth = 1;
            this.groupPanelCaptureObjects.Style.CornerDiameter = 4;
            this.groupPanelCaptureObjects.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelCaptureObjects.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelCaptureObjects.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelCaptureObjects.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelCaptureObjects.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelCaptureObjects.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelCaptureObjects.TabIndex = 3;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.dataGridViewXCaptureObjects);
            this.panelEx2.Controls.Add(this.panelEx3);
            this.panelEx2.Controls.Add(this.advTreeFuns);
            this.panelEx2.Controls.Add(this.panelEx5);
            this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Padding = new System.Windows.Forms.Padding(1);
            this.panelEx2.Size = new System.Drawing.Size(901, 340);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 0;
            // 
            // dataGridViewXCaptureObjects
            // 
            this.dataGridViewXCaptureObjects.AllowUserToAddRows = false;
            this.dataGridViewXCaptureObjects.AllowUserToDeleteRows = false;
            this.dataGridViewXCaptureObjects.AllowUserToResizeRows = false;
            this.dataGridViewXCaptureObjects.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewXCaptureObjects.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridViewXCaptureObjects.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewXCaptureObjects.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnIndex,
            this.ColumnCode,
            this.ColumnName});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewXCaptureObjects.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewXCaptureObjects.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewXCaptureObjects.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridViewXCaptureObjects.Location = new System.Drawing.Point(374, 30);
            this.dataGridViewXCaptureObjects.Name = "dataGridViewXCaptureObjects";
            this.dataGridViewXCaptureObjects.RowHeadersVisible = false;
            this.dataGridViewXCaptureObjects.RowTemplate.Height = 23;
            this.dataGridViewXCaptureObjects.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewXCaptureObjects.Size = new System.Drawing.Size(526, 309);
            this.dataGridViewXCaptureObjects.TabIndex = 2;
            this.dataGridViewXCaptureObjects.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dataGridViewXCaptureObjects_Scroll);
            // 
            // ColumnIndex
            // 
            this.ColumnIndex.HeaderText = "Index";
            this.ColumnIndex.Name = "ColumnIndex";
            this.ColumnIndex.ReadOnly = true;
            this.ColumnIndex.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnIndex.Width = 50;
            // 
            // ColumnCode
            // 
            this.ColumnCode.HeaderText = "Code";
            this.ColumnCode.Name = "ColumnCode";
            this.ColumnCode.ReadOnly = true;
            this.ColumnCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnCode.Width = 170;
            // 
            // ColumnName
            // 
            this.ColumnName.FillWeight = 400F;
            this.ColumnName.HeaderText = "Name";
            this.ColumnName.Name = "ColumnName";
            this.ColumnName.ReadOnly = true;
            this.ColumnName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnName.Width = 400;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.buttonXClear);
            this.panelEx3.Controls.Add(this.buttonXInsert);
            this.panelEx3.Controls.Add(this.buttonXBottom);
            this.panelEx3.Controls.Add(this.buttonXTop);
            this.panelEx3.Controls.Add(this.buttonXDown);
            this.panelEx3.Controls.Add(this.buttonXUp);
            this.panelEx3.Controls.Add(this.buttonXDelete);
            this.panelEx3.Controls.Add(this.buttonXAdd);
            this.panelEx3.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelEx3.Location = new System.Drawing.Point(316, 30);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Padding = new System.Windows.Forms.Padding(3);
            this.panelEx3.Size = new System.Drawing.Size(58, 309);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 1;
            // 
            // buttonXClear
            // 
            this.buttonXClear.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXClear.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXClear.Location = new System.Drawing.Point(6, 109);
            this.buttonXClear.Name = "buttonXClear";
            this.buttonXClear.Size = new System.Drawing.Size(46, 23);
            this.buttonXClear.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXClear.TabIndex = 7;
            this.buttonXClear.Text = "Clear";
            this.buttonXClear.Click += new System.EventHandler(this.buttonXClear_Click);
            // 
            // buttonXInsert
            // 
            this.buttonXInsert.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXInsert.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXInsert.Location = new System.Drawing.Point(6, 80);
            this.buttonXInsert.Name = "buttonXInsert";
            this.buttonXInsert.Size = new System.Drawing.Size(46, 23);
            this.buttonXInsert.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXInsert.TabIndex = 6;
            this.buttonXInsert.Text = "Insert";
            this.buttonXInsert.Click += new System.EventHandler(this.buttonXInsert_Click);
            // 
            // buttonXBottom
            // 
            this.buttonXBottom.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXBottom.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXBottom.Location = new System.Drawing.Point(6, 249);
            this.buttonXBottom.Name = "buttonXBottom";
            this.buttonXBottom.Size = new System.Drawing.Size(46, 23);
            this.buttonXBottom.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXBottom.TabIndex = 5;
            this.buttonXBottom.Text = "Bottom";
            this.buttonXBottom.Click += new System.EventHandler(this.buttonXBottom_Click);
            // 
            // buttonXTop
            // 
            this.buttonXTop.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXTop.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXTop.Location = new System.Drawing.Point(6, 220);
            this.buttonXTop.Name = "buttonXTop";
            this.buttonXTop.Size = new System.Drawing.Size(46, 23);
            this.buttonXTop.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXTop.TabIndex = 4;
            this.buttonXTop.Text = "Top";
            this.buttonXTop.Click += new System.EventHandler(this.buttonXTop_Click);
            // 
            // buttonXDown
            // 
            this.buttonXDown.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXDown.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXDown.Location = new System.Drawing.Point(6, 191);
            this.buttonXDown.Name = "buttonXDown";
            this.buttonXDown.Size = new System.Drawing.Size(46, 23);
            this.buttonXDown.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXDown.TabIndex = 3;
            this.buttonXDown.Text = "Down";
            this.buttonXDown.Click += new System.EventHandler(this.buttonXDown_Click);
            // 
            // buttonXUp
            // 
            this.buttonXUp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXUp.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXUp.Location = new System.Drawing.Point(6, 162);
            this.buttonXUp.Name = "buttonXUp";
            this.buttonXUp.Size = new System.Drawing.Size(46, 23);
            this.buttonXUp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXUp.TabIndex = 2;
            this.buttonXUp.Text = "Up";
            this.buttonXUp.Click += new System.EventHandler(this.buttonXUp_Click);
            // 
            // buttonXDelete
            // 
            this.buttonXDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXDelete.Location = new System.Drawing.Point(6, 51);
            this.buttonXDelete.Name = "buttonXDelete";
            this.buttonXDelete.Size = new System.Drawing.Size(46, 23);
            this.buttonXDelete.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXDelete.TabIndex = 1;
            this.buttonXDelete.Text = "Delete";
            this.buttonXDelete.Click += new System.EventHandler(this.buttonXDelete_Click);
            // 
            // buttonXAdd
            // 
            this.buttonXAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXAdd.Location = new System.Drawing.Point(6, 22);
            this.buttonXAdd.Name = "buttonXAdd";
            this.buttonXAdd.Size = new System.Drawing.Size(46, 23);
            this.buttonXAdd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXAdd.TabIndex = 0;
            this.buttonXAdd.Text = "Add";
            this.buttonXAdd.Click += new System.EventHandler(this.buttonXAdd_Click);
            // 
            // advTreeFuns
            // 
            this.advTreeFuns.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.advTreeFuns.AllowDrop = true;
            this.advTreeFuns.BackColor = System.Drawing.SystemColors.Window;
            this.advTreeFuns.BackgroundStyle.Class = "DataGridViewBorder";
            this.advTreeFuns.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.advTreeFuns.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("advTreeFuns.CheckBoxImageChecked")));
            this.advTreeFuns.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("advTreeFuns.CheckBoxImageUnChecked")));
            this.advTreeFuns.Dock = System.Windows.Forms.DockStyle.Left;
            this.advTreeFuns.DragDropEnabled = false;
            this.advTreeFuns.Location = new System.Drawing.Point(1, 30);
            this.advTreeFuns.Margin = new System.Windows.Forms.Padding(1);
            this.advTreeFuns.Name = "advTreeFuns";
            this.advTreeFuns.Nodes.AddRange(new DevComponents.AdvTree.Node[] {
            this.node1});
            this.advTreeFuns.NodesConnector = this.nodeConnector1;
            this.advTreeFuns.NodeStyle = this.elementStyle1;
            this.advTreeFuns.PathSeparator = ";";
            this.advTreeFuns.Size = new System.Drawing.Size(315, 309);
            this.advTreeFuns.Styles.Add(this.elementStyle1);
            this.advTreeFuns.TabIndex = 0;
            this.advTreeFuns.AfterCheck += new DevComponents.AdvTree.AdvTreeCellEventHandler(this.advTreeFuns_AfterCheck);
            // 
            // node1
            // 
            this.node1.CheckBoxVisible = true;
            this.node1.Expanded = true;
            this.node1.Name = "node1";
            this.node1.Text = "Root";
            // 
            // nodeConnector1
            // 
            this.nodeConnector1.LineColor = System.Drawing.SystemColors.ControlText;
            // 
            // elementStyle1
            // 
            this.elementStyle1.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle1.Name = "elementStyle1";
            this.elementStyle1.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx5.Controls.Add(this.labelXMaxCounter);
            this.panelEx5.Controls.Add(this.checkBoxXCaptureObjects);
            this.panelEx5.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx5.Location = new System.Drawing.Point(1, 1);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(899, 29);
            this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx5.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.TabIndex = 3;
            // 
            // labelXMaxCounter
            // 
            this.labelXMaxCounter.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXMaxCounter.Font = new System.Drawing.Font("Segoe UI Symbol", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelXMaxCounter.ForeColor = System.Drawing.Color.Red;
            this.labelXMaxCounter.Location = new System.Drawing.Point(369, 2);
            this.labelXMaxCounter.Name = "labelXMaxCounter";
            this.labelXMaxCounter.Size = new System.Drawing.Size(273, 23);
            this.labelXMaxCounter.TabIndex = 3;
            // 
            // checkBoxXCaptureObjects
            // 
            this.checkBoxXCaptureObjects.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxXCaptureObjects.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXCaptureObjects.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXCaptureObjects.CheckBoxImageChecked")));
            this.checkBoxXCaptureObjects.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXCaptureObjects.CheckBoxImageUnChecked")));
            this.checkBoxXCaptureObjects.Font = new System.Drawing.Font("Segoe UI Symbol", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxXCaptureObjects.Location = new System.Drawing.Point(3, 3);
            this.checkBoxXCaptureObjects.Name = "checkBoxXCaptureObjects";
            this.checkBoxXCaptureObjects.Size = new System.Drawing.Size(306, 23);
            this.checkBoxXCaptureObjects.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXCaptureObjects.TabIndex = 2;
            this.checkBoxXCaptureObjects.Text = "Capture objects";
            // 
            // groupPanelCapturePeriod
            // 
            this.groupPanelCapturePeriod.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelCapturePeriod.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelCapturePeriod.Controls.Add(this.panelEx4);
            this.groupPanelCapturePeriod.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelCapturePeriod.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanelCapturePeriod.Location = new System.Drawing.Point(0, 0);
            this.groupPanelCapturePeriod.Name = "groupPanelCapturePeriod";
            this.groupPanelCapturePeriod.Size = new System.Drawing.Size(907, 39);
            this.groupPanelCapturePeriod.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelCapturePeriod.Style.BackColorGradientAngle = 90;
            this.groupPanelCapturePeriod.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelCapturePeriod.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelCapturePeriod.Style.BorderBottomWidth = 1;
            this.groupPanelCapturePeriod.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelCapturePeriod.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelCapturePeriod.Style.BorderLeftWidth = 1;
            this.groupPanelCapturePeriod.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelCapturePeriod.Style.BorderRightWidth = 1;
            this.groupPanelCapturePeriod.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelCapturePeriod.Style.BorderTopWidth = 1;
            this.groupPanelCapturePeriod.Style.CornerDiameter = 4;
            this.groupPanelCapturePeriod.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelCapturePeriod.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelCapturePeriod.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelCapturePeriod.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelCapturePeriod.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelCapturePeriod.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelCapturePeriod.TabIndex = 2;
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.comboBoxExPeriod);
            this.panelEx4.Controls.Add(this.labelXMin);
            this.panelEx4.Controls.Add(this.checkBoxXCapturePeriod);
            this.panelEx4.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx4.Location = new System.Drawing.Point(0, 0);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Padding = new System.Windows.Forms.Padding(3);
            this.panelEx4.Size = new System.Drawing.Size(901, 33);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 0;
            // 
            // comboBoxExPeriod
            // 
            this.comboBoxExPeriod.DisplayMember = "Text";
            this.comboBoxExPeriod.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxExPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExPeriod.FormattingEnabled = true;
            this.comboBoxExPeriod.ItemHeight = 17;
            this.comboBoxExPeriod.Location = new System.Drawing.Point(316, 3);
            this.comboBoxExPeriod.Name = "comboBoxExPeriod";
            this.comboBoxExPeriod.Size = new System.Drawing.Size(167, 23);
            this.comboBoxExPeriod.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxExPeriod.TabIndex = 6;
            // 
            // labelXMin
            // 
            this.labelXMin.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXMin.Location = new System.Drawing.Point(489, 5);
            this.labelXMin.Name = "labelXMin";
            this.labelXMin.Size = new System.Drawing.Size(47, 23);
            this.labelXMin.TabIndex = 5;
            this.labelXMin.Text = "min";
            // 
            // checkBoxXCapturePeriod
            // 
            this.checkBoxXCapturePeriod.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxXCapturePeriod.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXCapturePeriod.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXCapturePeriod.CheckBoxImageChecked")));
            this.checkBoxXCapturePeriod.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXCapturePeriod.CheckBoxImageUnChecked")));
            this.checkBoxXCapturePeriod.Font = new System.Drawing.Font("Segoe UI Symbol", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxXCapturePeriod.Location = new System.Drawing.Point(4, 3);
            this.checkBoxXCapturePeriod.Name = "checkBoxXCapturePeriod";
            this.checkBoxXCapturePeriod.Size = new System.Drawing.Size(306, 23);
            this.checkBoxXCapturePeriod.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXCapturePeriod.TabIndex = 3;
            this.checkBoxXCapturePeriod.Text = "Capture period";
            // 
            // superTabItemConfigure
            // 
            this.superTabItemConfigure.AttachedControl = this.superTabControlPanel2;
            this.superTabItemConfigure.GlobalItem = false;
            this.superTabItemConfigure.Name = "superTabItemConfigure";
            this.superTabItemConfigure.Text = "Configure";
            // 
            // ProfileBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelEx1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ProfileBase";
            this.Size = new System.Drawing.Size(907, 423);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.superTabControlBase)).EndInit();
            this.superTabControlBase.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            this.panelEx7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewXBuffer)).EndInit();
            this.panelEx6.ResumeLayout(false);
            this.superTabControlPanel2.ResumeLayout(false);
            this.groupPanelCaptureObjects.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewXCaptureObjects)).EndInit();
            this.panelEx3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.advTreeFuns)).EndInit();
            this.panelEx5.ResumeLayout(false);
            this.groupPanelCapturePeriod.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.SuperTabControl superTabControlBase;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelCaptureObjects;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewXCaptureObjects;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.ButtonX buttonXClear;
        private DevComponents.DotNetBar.ButtonX buttonXInsert;
        private DevComponents.DotNetBar.ButtonX buttonXBottom;
        private DevComponents.DotNetBar.ButtonX buttonXTop;
        private DevComponents.DotNetBar.ButtonX buttonXDown;
        private DevComponents.DotNetBar.ButtonX buttonXUp;
        private DevComponents.DotNetBar.ButtonX buttonXDelete;
        private DevComponents.DotNetBar.ButtonX buttonXAdd;
        private DevComponents.AdvTree.AdvTree advTreeFuns;
        private DevComponents.AdvTree.Node node1;
        private DevComponents.AdvTree.NodeConnector nodeConnector1;
        private DevComponents.DotNetBar.ElementStyle elementStyle1;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private DevComponents.DotNetBar.LabelX labelXMaxCounter;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXCaptureObjects;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelCapturePeriod;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxExPeriod;
        private DevComponents.DotNetBar.LabelX labelXMin;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXCapturePeriod;
        private DevComponents.DotNetBar.SuperTabItem superTabItemConfigure;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private DevComponents.DotNetBar.PanelEx panelEx7;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewXBuffer;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private DevComponents.DotNetBar.LabelX labelXTotal;
        private DevComponents.DotNetBar.LabelX labelXInUse;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXTotal;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXInUse;
        private DevComponents.DotNetBar.SuperTabItem superTabItemData;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnName;
        private DevComponents.DotNetBar.ButtonX buttonXASCondition;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXCondition;
    }
}
