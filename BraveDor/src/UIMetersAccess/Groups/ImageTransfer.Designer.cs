using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;

namespace BraveDor.UI.UIMetersAccess.Groups
{
    partial class ImageTransfer
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PanelEx panelExBase;
        private PanelEx panelExBase1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelbase;
        private GroupPanel groupPanelActiveInfo;
        private DataGridViewX dataGridViewXActiveInfo;
        private CheckBoxX checkBoxXActiveInfo;
        private GroupPanel groupPanelEnabled;
        private ComboBoxEx comboBoxExEnabled;
        private CheckBoxX checkBoxXEnabled;
        private GroupPanel groupPanelImageBlockSize;
        private CheckBoxX checkBoxXImageBlockSize;
        private GroupPanel groupPanelFirstNotTransferred;
        private CheckBoxX checkBoxXFirstNotTransferred;
        private GroupPanel groupPanelStatus;
        private ComboBoxEx comboBoxExStatus;
        private CheckBoxX checkBoxXStatus;
        private IntegerInput integerInputImageBlockSize;
        private IntegerInput integerInputFirstNotTransferred;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnIdentification;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSignature;
        private GroupPanel groupPanelBlocksStatus;
        private CheckBoxX checkBoxXBlocksStatus;
        private TextBoxX textBoxXBlocksStatus;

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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImageTransfer));
            this.panelExBase = new DevComponents.DotNetBar.PanelEx();
            this.panelExBase1 = new DevComponents.DotNetBar.PanelEx();
            this.tableLayoutPanelbase = new System.Windows.Forms.TableLayoutPanel();
            this.groupPanelActiveInfo = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.dataGridViewXActiveInfo = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColumnSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnIdentification = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSignature = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.checkBoxXActiveInfo = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanelEnabled = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.comboBoxExEnabled = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.checkBoxXEnabled = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanelImageBlockSize = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.integerInputImageBlockSize = new DevComponents.Editors.IntegerInput();
            this.checkBoxXImageBlockSize = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanelFirstNotTransferred = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.integerInputFirstNotTransferred = new DevComponents.Editors.IntegerInput();
            this.checkBoxXFirstNotTransferred = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanelStatus = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.comboBoxExStatus = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.checkBoxXStatus = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanelBlocksStatus = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.textBoxXBlocksStatus = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.checkBoxXBlocksStatus = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.panelExBase.SuspendLayout();
            this.panelExBase1.SuspendLayout();
            this.tableLayoutPanelbase.SuspendLayout();
            this.groupPanelActiveInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewXActiveInfo)).BeginInit();
            this.groupPanelEnabled.SuspendLayout();
            this.groupPanelImageBlockSize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputImageBlockSize)).BeginInit();
            this.groupPanelFirstNotTransferred.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputFirstNotTransferred)).BeginInit();
            this.groupPanelStatus.SuspendLayout();
            this.groupPanelBlocksStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelExBase
            // 
            this.panelExBase.AutoScroll = true;
            this.panelExBase.CanvasColor = System.Drawing.Color.Transparent;
            this.panelExBase.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelExBase.Controls.Add(this.panelExBase1);
            this.panelExBase.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelExBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelExBase.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelExBase.Location = new System.Drawing.Point(0, 0);
            this.panelExBase.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelExBase.Name = "panelExBase";
            this.panelExBase.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelExBase.Size = new System.Drawing.Size(680, 616);
            this.panelExBase.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelExBase.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelExBase.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelExBase.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelExBase.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            this.panelExBase.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelExBase.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelExBase.Style.GradientAngle = 90;
            this.panelExBase.TabIndex = 3;
            // 
            // panelExBase1
            // 
            this.panelExBase1.AutoScroll = true;
            this.panelExBase1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelExBase1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelExBase1.Controls.Add(this.tableLayoutPanelbase);
            this.panelExBase1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelExBase1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelExBase1.Location = new System.Drawing.Point(3, 4);
            this.panelExBase1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelExBase1.Name = "panelExBase1";
            this.panelExBase1.Size = new System.Drawing.Size(674, 608);
            this.panelExBase1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelExBase1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelExBase1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelExBase1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelExBase1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelExBase1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelExBase1.Style.GradientAngle = 90;
            this.panelExBase1.TabIndex = 5;
            // 
            // tableLayoutPanelbase
            // 
            this.tableLayoutPanelbase.ColumnCount = 1;
            this.tableLayoutPanelbase.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelbase.Controls.Add(this.groupPanelActiveInfo, 0, 5);
            this.tableLayoutPanelbase.Controls.Add(this.groupPanelEnabled, 0, 3);
            this.tableLayoutPanelbase.Controls.Add(this.groupPanelImageBlockSize, 0, 0);
            this.tableLayoutPanelbase.Controls.Add(this.groupPanelFirstNotTransferred, 0, 2);
            this.tableLayoutPanelbase.Controls.Add(this.groupPanelStatus, 0, 4);
            this.tableLayoutPanelbase.Controls.Add(this.groupPanelBlocksStatus, 0, 1);
            this.tableLayoutPanelbase.Location = new System.Drawing.Point(3, 4);
            this.tableLayoutPanelbase.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tableLayoutPanelbase.Name = "tableLayoutPanelbase";
            this.tableLayoutPanelbase.RowCount = 6;
            this.tableLayoutPanelbase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 83F));
            this.tableLayoutPanelbase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 91F));
            this.tableLayoutPanelbase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 83F));
            this.tableLayoutPanelbase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 83F));
            this.tableLayoutPanelbase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 83F));
            this.tableLayoutPanelbase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelbase.Size = new System.Drawing.Size(647, 590);
            this.tableLayoutPanelbase.TabIndex = 4;
            // 
            // groupPanelActiveInfo
            // 
            this.groupPanelActiveInfo.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelActiveInfo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelActiveInfo.Controls.Add(this.dataGridViewXActiveInfo);
            this.groupPanelActiveInfo.Controls.Add(this.checkBoxXActiveInfo);
            this.groupPanelActiveInfo.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelActiveInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelActiveInfo.Location = new System.Drawing.Point(3, 427);
            this.groupPanelActiveInfo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupPanelActiveInfo.Name = "groupPanelActiveInfo";
            this.groupPanelActiveInfo.Size = new System.Drawing.Size(641, 159);
            // 
            // 
            // 
            this.groupPanelActiveInfo.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelActiveInfo.Style.BackColorGradientAngle = 90;
            this.groupPanelActiveInfo.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelActiveInfo.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelActiveInfo.Style.BorderBottomWidth = 1;
            this.groupPanelActiveInfo.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelActiveInfo.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelActiveInfo.Style.BorderLeftWidth = 1;
            this.groupPanelActiveInfo.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelActiveInfo.Style.BorderRightWidth = 1;
            this.groupPanelActiveInfo.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelActiveInfo.Style.BorderTopWidth = 1;
            this.groupPanelActiveInfo.Style.CornerDiameter = 4;
            this.groupPanelActiveInfo.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelActiveInfo.Style.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanelActiveInfo.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelActiveInfo.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelActiveInfo.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelActiveInfo.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelActiveInfo.TabIndex = 6;
            this.groupPanelActiveInfo.Text = "Image to activate info";
            // 
            // dataGridViewXActiveInfo
            // 
            this.dataGridViewXActiveInfo.AllowUserToAddRows = false;
            this.dataGridViewXActiveInfo.AllowUserToDeleteRows = false;
            this.dataGridViewXActiveInfo.AllowUserToResizeColumns = false;
            this.dataGridViewXActiveInfo.AllowUserToResizeRows = false;
            this.dataGridViewXActiveInfo.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            this.dataGridViewXActiveInfo.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewXActiveInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridViewXActiveInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewXActiveInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnSize,
            this.ColumnIdentification,
            this.ColumnSignature});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewXActiveInfo.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewXActiveInfo.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridViewXActiveInfo.Location = new System.Drawing.Point(79, 14);
            this.dataGridViewXActiveInfo.MultiSelect = false;
            this.dataGridViewXActiveInfo.Name = "dataGridViewXActiveInfo";
            this.dataGridViewXActiveInfo.RowHeadersVisible = false;
            this.dataGridViewXActiveInfo.RowTemplate.Height = 23;
            this.dataGridViewXActiveInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewXActiveInfo.Size = new System.Drawing.Size(477, 112);
            this.dataGridViewXActiveInfo.TabIndex = 9;
            // 
            // ColumnSize
            // 
            this.ColumnSize.HeaderText = "Size";
            this.ColumnSize.Name = "ColumnSize";
            this.ColumnSize.ReadOnly = true;
            this.ColumnSize.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnSize.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnIdentification
            // 
            this.ColumnIdentification.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnIdentification.HeaderText = "Identification";
            this.ColumnIdentification.Name = "ColumnIdentification";
            this.ColumnIdentification.ReadOnly = true;
            this.ColumnIdentification.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnIdentification.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnSignature
            // 
            this.ColumnSignature.HeaderText = "Signature";
            this.ColumnSignature.Name = "ColumnSignature";
            this.ColumnSignature.ReadOnly = true;
            this.ColumnSignature.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // checkBoxXActiveInfo
            // 
            // 
            // 
            // 
            this.checkBoxXActiveInfo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXActiveInfo.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXActiveInfo.CheckBoxImageChecked")));
            this.checkBoxXActiveInfo.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXActiveInfo.CheckBoxImageUnChecked")));
            this.checkBoxXActiveInfo.Location = new System.Drawing.Point(1, -5);
            this.checkBoxXActiveInfo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxXActiveInfo.Name = "checkBoxXActiveInfo";
            this.checkBoxXActiveInfo.Size = new System.Drawing.Size(23, 29);
            this.checkBoxXActiveInfo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXActiveInfo.TabIndex = 7;
            // 
            // groupPanelEnabled
            // 
            this.groupPanelEnabled.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelEnabled.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelEnabled.Controls.Add(this.comboBoxExEnabled);
            this.groupPanelEnabled.Controls.Add(this.checkBoxXEnabled);
            this.groupPanelEnabled.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelEnabled.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelEnabled.Location = new System.Drawing.Point(3, 261);
            this.groupPanelEnabled.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupPanelEnabled.Name = "groupPanelEnabled";
            this.groupPanelEnabled.Size = new System.Drawing.Size(641, 75);
            // 
            // 
            // 
            this.groupPanelEnabled.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelEnabled.Style.BackColorGradientAngle = 90;
            this.groupPanelEnabled.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelEnabled.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelEnabled.Style.BorderBottomWidth = 1;
            this.groupPanelEnabled.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelEnabled.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelEnabled.Style.BorderLeftWidth = 1;
            this.groupPanelEnabled.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelEnabled.Style.BorderRightWidth = 1;
            this.groupPanelEnabled.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelEnabled.Style.BorderTopWidth = 1;
            this.groupPanelEnabled.Style.CornerDiameter = 4;
            this.groupPanelEnabled.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelEnabled.Style.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanelEnabled.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelEnabled.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelEnabled.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelEnabled.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelEnabled.TabIndex = 4;
            this.groupPanelEnabled.Text = "Image transfer enabled";
            // 
            // comboBoxExEnabled
            // 
            this.comboBoxExEnabled.DisplayMember = "Text";
            this.comboBoxExEnabled.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxExEnabled.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExEnabled.FormattingEnabled = true;
            this.comboBoxExEnabled.ItemHeight = 17;
            this.comboBoxExEnabled.Location = new System.Drawing.Point(160, 16);
            this.comboBoxExEnabled.Name = "comboBoxExEnabled";
            this.comboBoxExEnabled.Size = new System.Drawing.Size(309, 23);
            this.comboBoxExEnabled.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxExEnabled.TabIndex = 8;
            // 
            // checkBoxXEnabled
            // 
            // 
            // 
            // 
            this.checkBoxXEnabled.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXEnabled.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXEnabled.CheckBoxImageChecked")));
            this.checkBoxXEnabled.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXEnabled.CheckBoxImageUnChecked")));
            this.checkBoxXEnabled.Location = new System.Drawing.Point(1, -5);
            this.checkBoxXEnabled.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxXEnabled.Name = "checkBoxXEnabled";
            this.checkBoxXEnabled.Size = new System.Drawing.Size(23, 29);
            this.checkBoxXEnabled.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXEnabled.TabIndex = 6;
            // 
            // groupPanelImageBlockSize
            // 
            this.groupPanelImageBlockSize.BackColor = System.Drawing.Color.Transparent;
            this.groupPanelImageBlockSize.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelImageBlockSize.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelImageBlockSize.Controls.Add(this.integerInputImageBlockSize);
            this.groupPanelImageBlockSize.Controls.Add(this.checkBoxXImageBlockSize);
            this.groupPanelImageBlockSize.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelImageBlockSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelImageBlockSize.Location = new System.Drawing.Point(3, 4);
            this.groupPanelImageBlockSize.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupPanelImageBlockSize.Name = "groupPanelImageBlockSize";
            this.groupPanelImageBlockSize.Size = new System.Drawing.Size(641, 75);
            // 
            // 
            // 
            this.groupPanelImageBlockSize.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelImageBlockSize.Style.BackColorGradientAngle = 90;
            this.groupPanelImageBlockSize.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelImageBlockSize.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelImageBlockSize.Style.BorderBottomWidth = 1;
            this.groupPanelImageBlockSize.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelImageBlockSize.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelImageBlockSize.Style.BorderLeftWidth = 1;
            this.groupPanelImageBlockSize.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelImageBlockSize.Style.BorderRightWidth = 1;
            this.groupPanelImageBlockSize.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelImageBlockSize.Style.BorderTopWidth = 1;
            this.groupPanelImageBlockSize.Style.CornerDiameter = 4;
            this.groupPanelImageBlockSize.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelImageBlockSize.Style.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanelImageBlockSize.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelImageBlockSize.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelImageBlockSize.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelImageBlockSize.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelImageBlockSize.TabIndex = 1;
            this.groupPanelImageBlockSize.Text = "Image block size";
            // 
            // integerInputImageBlockSize
            // 
            // 
            // 
            // 
            this.integerInputImageBlockSize.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInputImageBlockSize.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInputImageBlockSize.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInputImageBlockSize.Location = new System.Drawing.Point(160, 12);
            this.integerInputImageBlockSize.MinValue = 0;
            this.integerInputImageBlockSize.Name = "integerInputImageBlockSize";
            this.integerInputImageBlockSize.ShowUpDown = true;
            this.integerInputImageBlockSize.Size = new System.Drawing.Size(309, 23);
            this.integerInputImageBlockSize.TabIndex = 5;
            // 
            // checkBoxXImageBlockSize
            // 
            // 
            // 
            // 
            this.checkBoxXImageBlockSize.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXImageBlockSize.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXImageBlockSize.CheckBoxImageChecked")));
            this.checkBoxXImageBlockSize.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXImageBlockSize.CheckBoxImageUnChecked")));
            this.checkBoxXImageBlockSize.Location = new System.Drawing.Point(1, -5);
            this.checkBoxXImageBlockSize.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxXImageBlockSize.Name = "checkBoxXImageBlockSize";
            this.checkBoxXImageBlockSize.Size = new System.Drawing.Size(22, 29);
            this.checkBoxXImageBlockSize.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXImageBlockSize.TabIndex = 4;
            // 
            // groupPanelFirstNotTransferred
            // 
            this.groupPanelFirstNotTransferred.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelFirstNotTransferred.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelFirstNotTransferred.Controls.Add(this.integerInputFirstNotTransferred);
            this.groupPanelFirstNotTransferred.Controls.Add(this.checkBoxXFirstNotTransferred);
            this.groupPanelFirstNotTransferred.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelFirstNotTransferred.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelFirstNotTransferred.Location = new System.Drawing.Point(3, 178);
            this.groupPanelFirstNotTransferred.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupPanelFirstNotTransferred.Name = "groupPanelFirstNotTransferred";
            this.groupPanelFirstNotTransferred.Size = new System.Drawing.Size(641, 75);
            // 
            // 
            // 
            this.groupPanelFirstNotTransferred.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelFirstNotTransferred.Style.BackColorGradientAngle = 90;
            this.groupPanelFirstNotTransferred.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelFirstNotTransferred.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelFirstNotTransferred.Style.BorderBottomWidth = 1;
            this.groupPanelFirstNotTransferred.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelFirstNotTransferred.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelFirstNotTransferred.Style.BorderLeftWidth = 1;
            this.groupPanelFirstNotTransferred.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelFirstNotTransferred.Style.BorderRightWidth = 1;
            this.groupPanelFirstNotTransferred.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelFirstNotTransferred.Style.BorderTopWidth = 1;
            this.groupPanelFirstNotTransferred.Style.CornerDiameter = 4;
            this.groupPanelFirstNotTransferred.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelFirstNotTransferred.Style.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanelFirstNotTransferred.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelFirstNotTransferred.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelFirstNotTransferred.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelFirstNotTransferred.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelFirstNotTransferred.TabIndex = 3;
            this.groupPanelFirstNotTransferred.Text = "Image first not transferred block number";
            // 
            // integerInputFirstNotTransferred
            // 
            // 
            // 
            // 
            this.integerInputFirstNotTransferred.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInputFirstNotTransferred.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInputFirstNotTransferred.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInputFirstNotTransferred.Location = new System.Drawing.Point(160, 13);
            this.integerInputFirstNotTransferred.MinValue = 0;
            this.integerInputFirstNotTransferred.Name = "integerInputFirstNotTransferred";
            this.integerInputFirstNotTransferred.ShowUpDown = true;
            this.integerInputFirstNotTransferred.Size = new System.Drawing.Size(309, 23);
            this.integerInputFirstNotTransferred.TabIndex = 7;
            // 
            // checkBoxXFirstNotTransferred
            // 
            // 
            // 
            // 
            this.checkBoxXFirstNotTransferred.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXFirstNotTransferred.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXFirstNotTransferred.CheckBoxImageChecked")));
            this.checkBoxXFirstNotTransferred.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXFirstNotTransferred.CheckBoxImageUnChecked")));
            this.checkBoxXFirstNotTransferred.Location = new System.Drawing.Point(1, -5);
            this.checkBoxXFirstNotTransferred.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxXFirstNotTransferred.Name = "checkBoxXFirstNotTransferred";
            this.checkBoxXFirstNotTransferred.Size = new System.Drawing.Size(24, 29);
            this.checkBoxXFirstNotTransferred.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXFirstNotTransferred.TabIndex = 6;
            // 
            // groupPanelStatus
            // 
            this.groupPanelStatus.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelStatus.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelStatus.Controls.Add(this.comboBoxExStatus);
            this.groupPanelStatus.Controls.Add(this.checkBoxXStatus);
            this.groupPanelStatus.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelStatus.Location = new System.Drawing.Point(3, 344);
            this.groupPanelStatus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupPanelStatus.Name = "groupPanelStatus";
            this.groupPanelStatus.Size = new System.Drawing.Size(641, 75);
            // 
            // 
            // 
            this.groupPanelStatus.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelStatus.Style.BackColorGradientAngle = 90;
            this.groupPanelStatus.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelStatus.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelStatus.Style.BorderBottomWidth = 1;
            this.groupPanelStatus.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelStatus.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelStatus.Style.BorderLeftWidth = 1;
            this.groupPanelStatus.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelStatus.Style.BorderRightWidth = 1;
            this.groupPanelStatus.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelStatus.Style.BorderTopWidth = 1;
            this.groupPanelStatus.Style.CornerDiameter = 4;
            this.groupPanelStatus.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelStatus.Style.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanelStatus.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelStatus.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelStatus.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelStatus.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelStatus.TabIndex = 5;
            this.groupPanelStatus.Text = "Image transfer status";
            // 
            // comboBoxExStatus
            // 
            this.comboBoxExStatus.DisplayMember = "Text";
            this.comboBoxExStatus.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxExStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExStatus.FormattingEnabled = true;
            this.comboBoxExStatus.ItemHeight = 17;
            this.comboBoxExStatus.Location = new System.Drawing.Point(160, 14);
            this.comboBoxExStatus.Name = "comboBoxExStatus";
            this.comboBoxExStatus.Size = new System.Drawing.Size(309, 23);
            this.comboBoxExStatus.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxExStatus.TabIndex = 14;
            // 
            // checkBoxXStatus
            // 
            // 
            // 
            // 
            this.checkBoxXStatus.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXStatus.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXStatus.CheckBoxImageChecked")));
            this.checkBoxXStatus.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXStatus.CheckBoxImageUnChecked")));
            this.checkBoxXStatus.Location = new System.Drawing.Point(1, -5);
            this.checkBoxXStatus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxXStatus.Name = "checkBoxXStatus";
            this.checkBoxXStatus.Size = new System.Drawing.Size(23, 29);
            this.checkBoxXStatus.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXStatus.TabIndex = 7;
            // 
            // groupPanelBlocksStatus
            // 
            this.groupPanelBlocksStatus.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelBlocksStatus.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelBlocksStatus.Controls.Add(this.textBoxXBlocksStatus);
            this.groupPanelBlocksStatus.Controls.Add(this.checkBoxXBlocksStatus);
            this.groupPanelBlocksStatus.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelBlocksStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelBlocksStatus.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanelBlocksStatus.Location = new System.Drawing.Point(3, 86);
            this.groupPanelBlocksStatus.Name = "groupPanelBlocksStatus";
            this.groupPanelBlocksStatus.Size = new System.Drawing.Size(641, 85);
            // 
            // 
            // 
            this.groupPanelBlocksStatus.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelBlocksStatus.Style.BackColorGradientAngle = 90;
            this.groupPanelBlocksStatus.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelBlocksStatus.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelBlocksStatus.Style.BorderBottomWidth = 1;
            this.groupPanelBlocksStatus.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelBlocksStatus.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelBlocksStatus.Style.BorderLeftWidth = 1;
            this.groupPanelBlocksStatus.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelBlocksStatus.Style.BorderRightWidth = 1;
            this.groupPanelBlocksStatus.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelBlocksStatus.Style.BorderTopWidth = 1;
            this.groupPanelBlocksStatus.Style.CornerDiameter = 4;
            this.groupPanelBlocksStatus.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelBlocksStatus.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelBlocksStatus.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelBlocksStatus.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelBlocksStatus.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelBlocksStatus.TabIndex = 7;
            this.groupPanelBlocksStatus.Text = "Image transferred blocks status";
            // 
            // textBoxXBlocksStatus
            // 
            // 
            // 
            // 
            this.textBoxXBlocksStatus.Border.Class = "TextBoxBorder";
            this.textBoxXBlocksStatus.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXBlocksStatus.Location = new System.Drawing.Point(160, 3);
            this.textBoxXBlocksStatus.Multiline = true;
            this.textBoxXBlocksStatus.Name = "textBoxXBlocksStatus";
            this.textBoxXBlocksStatus.PreventEnterBeep = true;
            this.textBoxXBlocksStatus.Size = new System.Drawing.Size(309, 53);
            this.textBoxXBlocksStatus.TabIndex = 6;
            // 
            // checkBoxXBlocksStatus
            // 
            // 
            // 
            // 
            this.checkBoxXBlocksStatus.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXBlocksStatus.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXBlocksStatus.CheckBoxImageChecked")));
            this.checkBoxXBlocksStatus.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXBlocksStatus.CheckBoxImageUnChecked")));
            this.checkBoxXBlocksStatus.Location = new System.Drawing.Point(1, -5);
            this.checkBoxXBlocksStatus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxXBlocksStatus.Name = "checkBoxXBlocksStatus";
            this.checkBoxXBlocksStatus.Size = new System.Drawing.Size(22, 29);
            this.checkBoxXBlocksStatus.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXBlocksStatus.TabIndex = 5;
            // 
            // ImageTransfer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelExBase);
            this.Name = "ImageTransfer";
            this.Size = new System.Drawing.Size(680, 616);
            this.panelExBase.ResumeLayout(false);
            this.panelExBase1.ResumeLayout(false);
            this.tableLayoutPanelbase.ResumeLayout(false);
            this.groupPanelActiveInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewXActiveInfo)).EndInit();
            this.groupPanelEnabled.ResumeLayout(false);
            this.groupPanelImageBlockSize.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.integerInputImageBlockSize)).EndInit();
            this.groupPanelFirstNotTransferred.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.integerInputFirstNotTransferred)).EndInit();
            this.groupPanelStatus.ResumeLayout(false);
            this.groupPanelBlocksStatus.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
