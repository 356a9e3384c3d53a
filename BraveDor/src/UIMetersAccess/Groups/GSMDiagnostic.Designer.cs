namespace BraveDor.UI.UIMetersAccess.Groups
{
    partial class GSMDiagnostic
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GSMDiagnostic));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelExBase = new DevComponents.DotNetBar.PanelEx();
            this.panelExBase1 = new DevComponents.DotNetBar.PanelEx();
            this.tableLayoutPanelbase = new System.Windows.Forms.TableLayoutPanel();
            this.groupPanelCaptureTime = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelXCaptureTime = new DevComponents.DotNetBar.LabelX();
            this.textBoxXCaptureTime = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.checkBoxXCaptureTime = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanelAdjacentCells = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.dataGridViewXAdjacentCells = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColumnCellID = new DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn();
            this.ColumnSignalQuality = new DevComponents.DotNetBar.Controls.DataGridViewComboBoxExColumn();
            this.checkBoxXAdjacentCells = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanelPSStatus = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.comboBoxExPSStatus = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.checkBoxXPSStatus = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanelOperator = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.textBoxXOperator = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.checkBoxXOperator = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanelStatus = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.comboBoxExStatus = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.checkBoxXStatus = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanelCSAttachment = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.comboBoxExCSAttachment = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.checkBoxXCSAttachment = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanelCellInfo = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.comboBoxExBER = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboBoxExSignalQuality = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.integerInputLocationID = new DevComponents.Editors.IntegerInput();
            this.integerInputCellID = new DevComponents.Editors.IntegerInput();
            this.labelXBER = new DevComponents.DotNetBar.LabelX();
            this.labelXSignalQuality = new DevComponents.DotNetBar.LabelX();
            this.labelXLocationID = new DevComponents.DotNetBar.LabelX();
            this.labelXCellID = new DevComponents.DotNetBar.LabelX();
            this.checkBoxXCellInfo = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.panelExBase.SuspendLayout();
            this.panelExBase1.SuspendLayout();
            this.tableLayoutPanelbase.SuspendLayout();
            this.groupPanelCaptureTime.SuspendLayout();
            this.groupPanelAdjacentCells.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewXAdjacentCells)).BeginInit();
            this.groupPanelPSStatus.SuspendLayout();
            this.groupPanelOperator.SuspendLayout();
            this.groupPanelStatus.SuspendLayout();
            this.groupPanelCSAttachment.SuspendLayout();
            this.groupPanelCellInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputLocationID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputCellID)).BeginInit();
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
            this.panelExBase.Size = new System.Drawing.Size(684, 817);
            this.panelExBase.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelExBase.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelExBase.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelExBase.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelExBase.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            this.panelExBase.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelExBase.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelExBase.Style.GradientAngle = 90;
            this.panelExBase.TabIndex = 2;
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
            this.panelExBase1.Size = new System.Drawing.Size(678, 809);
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
            this.tableLayoutPanelbase.Controls.Add(this.groupPanelCaptureTime, 0, 6);
            this.tableLayoutPanelbase.Controls.Add(this.groupPanelAdjacentCells, 0, 5);
            this.tableLayoutPanelbase.Controls.Add(this.groupPanelPSStatus, 0, 3);
            this.tableLayoutPanelbase.Controls.Add(this.groupPanelOperator, 0, 0);
            this.tableLayoutPanelbase.Controls.Add(this.groupPanelStatus, 0, 1);
            this.tableLayoutPanelbase.Controls.Add(this.groupPanelCSAttachment, 0, 2);
            this.tableLayoutPanelbase.Controls.Add(this.groupPanelCellInfo, 0, 4);
            this.tableLayoutPanelbase.Location = new System.Drawing.Point(3, 4);
            this.tableLayoutPanelbase.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tableLayoutPanelbase.Name = "tableLayoutPanelbase";
            this.tableLayoutPanelbase.RowCount = 7;
            this.tableLayoutPanelbase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 83F));
            this.tableLayoutPanelbase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 83F));
            this.tableLayoutPanelbase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 83F));
            this.tableLayoutPanelbase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 83F));
            this.tableLayoutPanelbase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanelbase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 168F));
            this.tableLayoutPanelbase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 115F));
            this.tableLayoutPanelbase.Size = new System.Drawing.Size(647, 755);
            this.tableLayoutPanelbase.TabIndex = 4;
            // 
            // groupPanelCaptureTime
            // 
            this.groupPanelCaptureTime.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelCaptureTime.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelCaptureTime.Controls.Add(this.labelXCaptureTime);
            this.groupPanelCaptureTime.Controls.Add(this.textBoxXCaptureTime);
            this.groupPanelCaptureTime.Controls.Add(this.checkBoxXCaptureTime);
            this.groupPanelCaptureTime.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelCaptureTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelCaptureTime.Location = new System.Drawing.Point(3, 624);
            this.groupPanelCaptureTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupPanelCaptureTime.Name = "groupPanelCaptureTime";
            this.groupPanelCaptureTime.Size = new System.Drawing.Size(641, 127);
            this.groupPanelCaptureTime.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelCaptureTime.Style.BackColorGradientAngle = 90;
            this.groupPanelCaptureTime.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelCaptureTime.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelCaptureTime.Style.BorderBottomWidth = 1;
            this.groupPanelCaptureTime.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelCaptureTime.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelCaptureTime.Style.BorderLeftWidth = 1;
            this.groupPanelCaptureTime.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelCaptureTime.Style.BorderRightWidth = 1;
            this.groupPanelCaptureTime.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelCaptureTime.Style.BorderTopWidth = 1;
            this.groupPanelCaptureTime.Style.CornerDiameter = 4;
            this.groupPanelCaptureTime.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelCaptureTime.Style.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanelCaptureTime.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelCaptureTime.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelCaptureTime.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelCaptureTime.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelCaptureTime.TabIndex = 7;
            this.groupPanelCaptureTime.Text = "Capture time";
            // 
            // labelXCaptureTime
            // 
            this.labelXCaptureTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXCaptureTime.ForeColor = System.Drawing.Color.Red;
            this.labelXCaptureTime.Location = new System.Drawing.Point(160, 69);
            this.labelXCaptureTime.Name = "labelXCaptureTime";
            this.labelXCaptureTime.Size = new System.Drawing.Size(309, 23);
            this.labelXCaptureTime.TabIndex = 11;
            this.labelXCaptureTime.Text = "*Double click the display box to show the editor.";
            // 
            // textBoxXCaptureTime
            // 
            this.textBoxXCaptureTime.Border.Class = "TextBoxBorder";
            this.textBoxXCaptureTime.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXCaptureTime.Location = new System.Drawing.Point(160, 12);
            this.textBoxXCaptureTime.MaxLength = 100;
            this.textBoxXCaptureTime.Multiline = true;
            this.textBoxXCaptureTime.Name = "textBoxXCaptureTime";
            this.textBoxXCaptureTime.PreventEnterBeep = true;
            this.textBoxXCaptureTime.ReadOnly = true;
            this.textBoxXCaptureTime.Size = new System.Drawing.Size(309, 51);
            this.textBoxXCaptureTime.TabIndex = 8;
            this.textBoxXCaptureTime.DoubleClick += new System.EventHandler(this.textBoxXCaptureTime_DoubleClick);
            // 
            // checkBoxXCaptureTime
            // 
            this.checkBoxXCaptureTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXCaptureTime.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXCaptureTime.CheckBoxImageChecked")));
            this.checkBoxXCaptureTime.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXCaptureTime.CheckBoxImageUnChecked")));
            this.checkBoxXCaptureTime.Location = new System.Drawing.Point(1, -5);
            this.checkBoxXCaptureTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxXCaptureTime.Name = "checkBoxXCaptureTime";
            this.checkBoxXCaptureTime.Size = new System.Drawing.Size(23, 29);
            this.checkBoxXCaptureTime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXCaptureTime.TabIndex = 7;
            // 
            // groupPanelAdjacentCells
            // 
            this.groupPanelAdjacentCells.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelAdjacentCells.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelAdjacentCells.Controls.Add(this.dataGridViewXAdjacentCells);
            this.groupPanelAdjacentCells.Controls.Add(this.checkBoxXAdjacentCells);
            this.groupPanelAdjacentCells.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelAdjacentCells.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelAdjacentCells.Location = new System.Drawing.Point(3, 456);
            this.groupPanelAdjacentCells.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupPanelAdjacentCells.Name = "groupPanelAdjacentCells";
            this.groupPanelAdjacentCells.Size = new System.Drawing.Size(641, 160);
            this.groupPanelAdjacentCells.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelAdjacentCells.Style.BackColorGradientAngle = 90;
            this.groupPanelAdjacentCells.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelAdjacentCells.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelAdjacentCells.Style.BorderBottomWidth = 1;
            this.groupPanelAdjacentCells.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelAdjacentCells.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelAdjacentCells.Style.BorderLeftWidth = 1;
            this.groupPanelAdjacentCells.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelAdjacentCells.Style.BorderRightWidth = 1;
            this.groupPanelAdjacentCells.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelAdjacentCells.Style.BorderTopWidth = 1;
            this.groupPanelAdjacentCells.Style.CornerDiameter = 4;
            this.groupPanelAdjacentCells.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelAdjacentCells.Style.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanelAdjacentCells.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelAdjacentCells.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelAdjacentCells.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelAdjacentCells.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelAdjacentCells.TabIndex = 6;
            this.groupPanelAdjacentCells.Text = "Adjacent cells";
            // 
            // dataGridViewXAdjacentCells
            // 
            this.dataGridViewXAdjacentCells.AllowUserToAddRows = false;
            this.dataGridViewXAdjacentCells.AllowUserToDeleteRows = false;
            this.dataGridViewXAdjacentCells.AllowUserToResizeColumns = false;
            this.dataGridViewXAdjacentCells.AllowUserToResizeRows = false;
            this.dataGridViewXAdjacentCells.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            this.dataGridViewXAdjacentCells.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewXAdjacentCells.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridViewXAdjacentCells.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewXAdjacentCells.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnCellID,
            this.ColumnSignalQuality});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewXAdjacentCells.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewXAdjacentCells.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridViewXAdjacentCells.Location = new System.Drawing.Point(79, 14);
            this.dataGridViewXAdjacentCells.MultiSelect = false;
            this.dataGridViewXAdjacentCells.Name = "dataGridViewXAdjacentCells";
            this.dataGridViewXAdjacentCells.RowHeadersVisible = false;
            this.dataGridViewXAdjacentCells.RowTemplate.Height = 23;
            this.dataGridViewXAdjacentCells.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewXAdjacentCells.Size = new System.Drawing.Size(477, 112);
            this.dataGridViewXAdjacentCells.TabIndex = 9;
            // 
            // ColumnCellID
            // 
            this.ColumnCellID.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnCellID.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnCellID.HeaderText = "Cell ID";
            this.ColumnCellID.MaxValue = 65535;
            this.ColumnCellID.MinValue = 0;
            this.ColumnCellID.Name = "ColumnCellID";
            this.ColumnCellID.ReadOnly = true;
            this.ColumnCellID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnCellID.ShowUpDown = true;
            this.ColumnCellID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnSignalQuality
            // 
            this.ColumnSignalQuality.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnSignalQuality.DropDownHeight = 106;
            this.ColumnSignalQuality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ColumnSignalQuality.DropDownWidth = 121;
            this.ColumnSignalQuality.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ColumnSignalQuality.HeaderText = "Signal Quality";
            this.ColumnSignalQuality.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ColumnSignalQuality.IntegralHeight = false;
            this.ColumnSignalQuality.ItemHeight = 16;
            this.ColumnSignalQuality.Name = "ColumnSignalQuality";
            this.ColumnSignalQuality.ReadOnly = true;
            this.ColumnSignalQuality.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ColumnSignalQuality.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // checkBoxXAdjacentCells
            // 
            this.checkBoxXAdjacentCells.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXAdjacentCells.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXAdjacentCells.CheckBoxImageChecked")));
            this.checkBoxXAdjacentCells.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXAdjacentCells.CheckBoxImageUnChecked")));
            this.checkBoxXAdjacentCells.Location = new System.Drawing.Point(1, -5);
            this.checkBoxXAdjacentCells.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxXAdjacentCells.Name = "checkBoxXAdjacentCells";
            this.checkBoxXAdjacentCells.Size = new System.Drawing.Size(23, 29);
            this.checkBoxXAdjacentCells.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXAdjacentCells.TabIndex = 7;
            // 
            // groupPanelPSStatus
            // 
            this.groupPanelPSStatus.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelPSStatus.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelPSStatus.Controls.Add(this.comboBoxExPSStatus);
            this.groupPanelPSStatus.Controls.Add(this.checkBoxXPSStatus);
            this.groupPanelPSStatus.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelPSStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelPSStatus.Location = new System.Drawing.Point(3, 253);
            this.groupPanelPSStatus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupPanelPSStatus.Name = "groupPanelPSStatus";
            this.groupPanelPSStatus.Size = new System.Drawing.Size(641, 75);
            this.groupPanelPSStatus.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelPSStatus.Style.BackColorGradientAngle = 90;
            this.groupPanelPSStatus.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelPSStatus.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelPSStatus.Style.BorderBottomWidth = 1;
            this.groupPanelPSStatus.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelPSStatus.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelPSStatus.Style.BorderLeftWidth = 1;
            this.groupPanelPSStatus.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelPSStatus.Style.BorderRightWidth = 1;
            this.groupPanelPSStatus.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelPSStatus.Style.BorderTopWidth = 1;
            this.groupPanelPSStatus.Style.CornerDiameter = 4;
            this.groupPanelPSStatus.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelPSStatus.Style.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanelPSStatus.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelPSStatus.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelPSStatus.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelPSStatus.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelPSStatus.TabIndex = 4;
            this.groupPanelPSStatus.Text = "PS status - Indicates the packet switched status of the modem";
            // 
            // comboBoxExPSStatus
            // 
            this.comboBoxExPSStatus.DisplayMember = "Text";
            this.comboBoxExPSStatus.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxExPSStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExPSStatus.FormattingEnabled = true;
            this.comboBoxExPSStatus.ItemHeight = 17;
            this.comboBoxExPSStatus.Location = new System.Drawing.Point(160, 16);
            this.comboBoxExPSStatus.Name = "comboBoxExPSStatus";
            this.comboBoxExPSStatus.Size = new System.Drawing.Size(309, 23);
            this.comboBoxExPSStatus.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxExPSStatus.TabIndex = 8;
            // 
            // checkBoxXPSStatus
            // 
            this.checkBoxXPSStatus.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXPSStatus.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXPSStatus.CheckBoxImageChecked")));
            this.checkBoxXPSStatus.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXPSStatus.CheckBoxImageUnChecked")));
            this.checkBoxXPSStatus.Location = new System.Drawing.Point(1, -5);
            this.checkBoxXPSStatus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxXPSStatus.Name = "checkBoxXPSStatus";
            this.checkBoxXPSStatus.Size = new System.Drawing.Size(23, 29);
            this.checkBoxXPSStatus.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXPSStatus.TabIndex = 6;
            // 
            // groupPanelOperator
            // 
            this.groupPanelOperator.BackColor = System.Drawing.Color.Transparent;
            this.groupPanelOperator.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelOperator.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelOperator.Controls.Add(this.textBoxXOperator);
            this.groupPanelOperator.Controls.Add(this.checkBoxXOperator);
            this.groupPanelOperator.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelOperator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelOperator.Location = new System.Drawing.Point(3, 4);
            this.groupPanelOperator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupPanelOperator.Name = "groupPanelOperator";
            this.groupPanelOperator.Size = new System.Drawing.Size(641, 75);
            this.groupPanelOperator.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelOperator.Style.BackColorGradientAngle = 90;
            this.groupPanelOperator.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelOperator.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelOperator.Style.BorderBottomWidth = 1;
            this.groupPanelOperator.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelOperator.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelOperator.Style.BorderLeftWidth = 1;
            this.groupPanelOperator.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelOperator.Style.BorderRightWidth = 1;
            this.groupPanelOperator.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelOperator.Style.BorderTopWidth = 1;
            this.groupPanelOperator.Style.CornerDiameter = 4;
            this.groupPanelOperator.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelOperator.Style.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanelOperator.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelOperator.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelOperator.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelOperator.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelOperator.TabIndex = 1;
            this.groupPanelOperator.Text = "Operator";
            // 
            // textBoxXOperator
            // 
            this.textBoxXOperator.Border.Class = "TextBoxBorder";
            this.textBoxXOperator.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXOperator.Location = new System.Drawing.Point(160, 12);
            this.textBoxXOperator.MaxLength = 100;
            this.textBoxXOperator.Name = "textBoxXOperator";
            this.textBoxXOperator.PreventEnterBeep = true;
            this.textBoxXOperator.Size = new System.Drawing.Size(309, 23);
            this.textBoxXOperator.TabIndex = 5;
            // 
            // checkBoxXOperator
            // 
            this.checkBoxXOperator.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXOperator.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXOperator.CheckBoxImageChecked")));
            this.checkBoxXOperator.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXOperator.CheckBoxImageUnChecked")));
            this.checkBoxXOperator.Location = new System.Drawing.Point(1, -5);
            this.checkBoxXOperator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxXOperator.Name = "checkBoxXOperator";
            this.checkBoxXOperator.Size = new System.Drawing.Size(22, 29);
            this.checkBoxXOperator.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXOperator.TabIndex = 4;
            // 
            // groupPanelStatus
            // 
            this.groupPanelStatus.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelStatus.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelStatus.Controls.Add(this.comboBoxExStatus);
            this.groupPanelStatus.Controls.Add(this.checkBoxXStatus);
            this.groupPanelStatus.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelStatus.Location = new System.Drawing.Point(3, 87);
            this.groupPanelStatus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupPanelStatus.Name = "groupPanelStatus";
            this.groupPanelStatus.Size = new System.Drawing.Size(641, 75);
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
            this.groupPanelStatus.TabIndex = 2;
            this.groupPanelStatus.Text = "Status - Indicates the registration status of the modem";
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
            this.comboBoxExStatus.TabIndex = 6;
            // 
            // checkBoxXStatus
            // 
            this.checkBoxXStatus.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXStatus.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXStatus.CheckBoxImageChecked")));
            this.checkBoxXStatus.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXStatus.CheckBoxImageUnChecked")));
            this.checkBoxXStatus.Location = new System.Drawing.Point(1, -5);
            this.checkBoxXStatus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxXStatus.Name = "checkBoxXStatus";
            this.checkBoxXStatus.Size = new System.Drawing.Size(23, 29);
            this.checkBoxXStatus.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXStatus.TabIndex = 5;
            // 
            // groupPanelCSAttachment
            // 
            this.groupPanelCSAttachment.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelCSAttachment.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelCSAttachment.Controls.Add(this.comboBoxExCSAttachment);
            this.groupPanelCSAttachment.Controls.Add(this.checkBoxXCSAttachment);
            this.groupPanelCSAttachment.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelCSAttachment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelCSAttachment.Location = new System.Drawing.Point(3, 170);
            this.groupPanelCSAttachment.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupPanelCSAttachment.Name = "groupPanelCSAttachment";
            this.groupPanelCSAttachment.Size = new System.Drawing.Size(641, 75);
            this.groupPanelCSAttachment.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelCSAttachment.Style.BackColorGradientAngle = 90;
            this.groupPanelCSAttachment.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelCSAttachment.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelCSAttachment.Style.BorderBottomWidth = 1;
            this.groupPanelCSAttachment.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelCSAttachment.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelCSAttachment.Style.BorderLeftWidth = 1;
            this.groupPanelCSAttachment.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelCSAttachment.Style.BorderRightWidth = 1;
            this.groupPanelCSAttachment.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelCSAttachment.Style.BorderTopWidth = 1;
            this.groupPanelCSAttachment.Style.CornerDiameter = 4;
            this.groupPanelCSAttachment.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelCSAttachment.Style.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanelCSAttachment.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelCSAttachment.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelCSAttachment.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelCSAttachment.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelCSAttachment.TabIndex = 3;
            this.groupPanelCSAttachment.Text = "CS attachment - Indicates the current circuit switched status";
            // 
            // comboBoxExCSAttachment
            // 
            this.comboBoxExCSAttachment.DisplayMember = "Text";
            this.comboBoxExCSAttachment.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxExCSAttachment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExCSAttachment.FormattingEnabled = true;
            this.comboBoxExCSAttachment.ItemHeight = 17;
            this.comboBoxExCSAttachment.Location = new System.Drawing.Point(160, 13);
            this.comboBoxExCSAttachment.Name = "comboBoxExCSAttachment";
            this.comboBoxExCSAttachment.Size = new System.Drawing.Size(309, 23);
            this.comboBoxExCSAttachment.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxExCSAttachment.TabIndex = 7;
            // 
            // checkBoxXCSAttachment
            // 
            this.checkBoxXCSAttachment.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXCSAttachment.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXCSAttachment.CheckBoxImageChecked")));
            this.checkBoxXCSAttachment.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXCSAttachment.CheckBoxImageUnChecked")));
            this.checkBoxXCSAttachment.Location = new System.Drawing.Point(1, -5);
            this.checkBoxXCSAttachment.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxXCSAttachment.Name = "checkBoxXCSAttachment";
            this.checkBoxXCSAttachment.Size = new System.Drawing.Size(24, 29);
            this.checkBoxXCSAttachment.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXCSAttachment.TabIndex = 6;
            // 
            // groupPanelCellInfo
            // 
            this.groupPanelCellInfo.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelCellInfo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelCellInfo.Controls.Add(this.comboBoxExBER);
            this.groupPanelCellInfo.Controls.Add(this.comboBoxExSignalQuality);
            this.groupPanelCellInfo.Controls.Add(this.integerInputLocationID);
            this.groupPanelCellInfo.Controls.Add(this.integerInputCellID);
            this.groupPanelCellInfo.Controls.Add(this.labelXBER);
            this.groupPanelCellInfo.Controls.Add(this.labelXSignalQuality);
            this.groupPanelCellInfo.Controls.Add(this.labelXLocationID);
            this.groupPanelCellInfo.Controls.Add(this.labelXCellID);
            this.groupPanelCellInfo.Controls.Add(this.checkBoxXCellInfo);
            this.groupPanelCellInfo.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelCellInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelCellInfo.Location = new System.Drawing.Point(3, 336);
            this.groupPanelCellInfo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupPanelCellInfo.Name = "groupPanelCellInfo";
            this.groupPanelCellInfo.Size = new System.Drawing.Size(641, 112);
            this.groupPanelCellInfo.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelCellInfo.Style.BackColorGradientAngle = 90;
            this.groupPanelCellInfo.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelCellInfo.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelCellInfo.Style.BorderBottomWidth = 1;
            this.groupPanelCellInfo.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelCellInfo.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelCellInfo.Style.BorderLeftWidth = 1;
            this.groupPanelCellInfo.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelCellInfo.Style.BorderRightWidth = 1;
            this.groupPanelCellInfo.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelCellInfo.Style.BorderTopWidth = 1;
            this.groupPanelCellInfo.Style.CornerDiameter = 4;
            this.groupPanelCellInfo.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelCellInfo.Style.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanelCellInfo.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelCellInfo.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelCellInfo.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelCellInfo.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelCellInfo.TabIndex = 5;
            this.groupPanelCellInfo.Text = "Cell info - Represents the cell information";
            // 
            // comboBoxExBER
            // 
            this.comboBoxExBER.DisplayMember = "Text";
            this.comboBoxExBER.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxExBER.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExBER.FormattingEnabled = true;
            this.comboBoxExBER.ItemHeight = 17;
            this.comboBoxExBER.Location = new System.Drawing.Point(367, 51);
            this.comboBoxExBER.Name = "comboBoxExBER";
            this.comboBoxExBER.Size = new System.Drawing.Size(189, 23);
            this.comboBoxExBER.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxExBER.TabIndex = 15;
            // 
            // comboBoxExSignalQuality
            // 
            this.comboBoxExSignalQuality.DisplayMember = "Text";
            this.comboBoxExSignalQuality.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxExSignalQuality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExSignalQuality.FormattingEnabled = true;
            this.comboBoxExSignalQuality.ItemHeight = 17;
            this.comboBoxExSignalQuality.Location = new System.Drawing.Point(367, 13);
            this.comboBoxExSignalQuality.Name = "comboBoxExSignalQuality";
            this.comboBoxExSignalQuality.Size = new System.Drawing.Size(189, 23);
            this.comboBoxExSignalQuality.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxExSignalQuality.TabIndex = 14;
            // 
            // integerInputLocationID
            // 
            this.integerInputLocationID.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInputLocationID.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInputLocationID.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInputLocationID.Location = new System.Drawing.Point(160, 51);
            this.integerInputLocationID.MaxValue = 65535;
            this.integerInputLocationID.MinValue = 0;
            this.integerInputLocationID.Name = "integerInputLocationID";
            this.integerInputLocationID.ShowUpDown = true;
            this.integerInputLocationID.Size = new System.Drawing.Size(80, 23);
            this.integerInputLocationID.TabIndex = 13;
            // 
            // integerInputCellID
            // 
            this.integerInputCellID.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInputCellID.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInputCellID.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInputCellID.Location = new System.Drawing.Point(160, 13);
            this.integerInputCellID.MaxValue = 65535;
            this.integerInputCellID.MinValue = 0;
            this.integerInputCellID.Name = "integerInputCellID";
            this.integerInputCellID.ShowUpDown = true;
            this.integerInputCellID.Size = new System.Drawing.Size(80, 23);
            this.integerInputCellID.TabIndex = 12;
            // 
            // labelXBER
            // 
            this.labelXBER.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXBER.Location = new System.Drawing.Point(277, 51);
            this.labelXBER.Name = "labelXBER";
            this.labelXBER.Size = new System.Drawing.Size(84, 23);
            this.labelXBER.TabIndex = 11;
            this.labelXBER.Text = "Bit Error";
            // 
            // labelXSignalQuality
            // 
            this.labelXSignalQuality.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXSignalQuality.Location = new System.Drawing.Point(277, 13);
            this.labelXSignalQuality.Name = "labelXSignalQuality";
            this.labelXSignalQuality.Size = new System.Drawing.Size(84, 23);
            this.labelXSignalQuality.TabIndex = 10;
            this.labelXSignalQuality.Text = "Signal Quality";
            // 
            // labelXLocationID
            // 
            this.labelXLocationID.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXLocationID.Location = new System.Drawing.Point(79, 51);
            this.labelXLocationID.Name = "labelXLocationID";
            this.labelXLocationID.Size = new System.Drawing.Size(75, 23);
            this.labelXLocationID.TabIndex = 9;
            this.labelXLocationID.Text = "Location ID";
            // 
            // labelXCellID
            // 
            this.labelXCellID.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXCellID.Location = new System.Drawing.Point(79, 13);
            this.labelXCellID.Name = "labelXCellID";
            this.labelXCellID.Size = new System.Drawing.Size(75, 23);
            this.labelXCellID.TabIndex = 8;
            this.labelXCellID.Text = "Cell ID";
            // 
            // checkBoxXCellInfo
            // 
            this.checkBoxXCellInfo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXCellInfo.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXCellInfo.CheckBoxImageChecked")));
            this.checkBoxXCellInfo.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXCellInfo.CheckBoxImageUnChecked")));
            this.checkBoxXCellInfo.Location = new System.Drawing.Point(1, -5);
            this.checkBoxXCellInfo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxXCellInfo.Name = "checkBoxXCellInfo";
            this.checkBoxXCellInfo.Size = new System.Drawing.Size(23, 29);
            this.checkBoxXCellInfo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXCellInfo.TabIndex = 7;
            // 
            // GSMDiagnostic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelExBase);
            this.Name = "GSMDiagnostic";
            this.Size = new System.Drawing.Size(684, 817);
            this.panelExBase.ResumeLayout(false);
            this.panelExBase1.ResumeLayout(false);
            this.tableLayoutPanelbase.ResumeLayout(false);
            this.groupPanelCaptureTime.ResumeLayout(false);
            this.groupPanelAdjacentCells.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewXAdjacentCells)).EndInit();
            this.groupPanelPSStatus.ResumeLayout(false);
            this.groupPanelOperator.ResumeLayout(false);
            this.groupPanelStatus.ResumeLayout(false);
            this.groupPanelCSAttachment.ResumeLayout(false);
            this.groupPanelCellInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.integerInputLocationID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputCellID)).EndInit();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.PanelEx panelExBase;
        private DevComponents.DotNetBar.PanelEx panelExBase1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelbase;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelPSStatus;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXPSStatus;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelOperator;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXOperator;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelStatus;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXStatus;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelCSAttachment;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXCSAttachment;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelCellInfo;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXCellInfo;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXOperator;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxExStatus;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxExCSAttachment;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelCaptureTime;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXCaptureTime;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelAdjacentCells;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXAdjacentCells;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxExPSStatus;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewXAdjacentCells;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXCaptureTime;
        private DevComponents.DotNetBar.LabelX labelXCaptureTime;
        private DevComponents.Editors.IntegerInput integerInputCellID;
        private DevComponents.DotNetBar.LabelX labelXBER;
        private DevComponents.DotNetBar.LabelX labelXSignalQuality;
        private DevComponents.DotNetBar.LabelX labelXLocationID;
        private DevComponents.DotNetBar.LabelX labelXCellID;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxExSignalQuality;
        private DevComponents.Editors.IntegerInput integerInputLocationID;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxExBER;
        private DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn ColumnCellID;
        private DevComponents.DotNetBar.Controls.DataGridViewComboBoxExColumn ColumnSignalQuality;
    }
}
