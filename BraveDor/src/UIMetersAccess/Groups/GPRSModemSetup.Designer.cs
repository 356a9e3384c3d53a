namespace BraveDor.UI.UIMetersAccess.Groups
{
    partial class GPRSModemSetup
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GPRSModemSetup));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelExBase = new DevComponents.DotNetBar.PanelEx();
            this.tableLayoutPanelbase = new System.Windows.Forms.TableLayoutPanel();
            this.groupPanelAPN = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.textBoxXAPN = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.checkBoxXAPN = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanelPIN = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.textBoxXPIN = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.checkBoxXPIN = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanelQualityOfService = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanelRequested = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.dataGridViewXRequested = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.groupPanelDefault = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.dataGridViewXDefault = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.checkBoxXQuality = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.ColumnDItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDValue = new DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn();
            this.ColumnRItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnRValue = new DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn();
            this.panelExBase.SuspendLayout();
            this.tableLayoutPanelbase.SuspendLayout();
            this.groupPanelAPN.SuspendLayout();
            this.groupPanelPIN.SuspendLayout();
            this.groupPanelQualityOfService.SuspendLayout();
            this.groupPanelRequested.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewXRequested)).BeginInit();
            this.groupPanelDefault.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewXDefault)).BeginInit();
            this.SuspendLayout();
            // 
            // panelExBase
            // 
            this.panelExBase.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelExBase.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelExBase.Controls.Add(this.tableLayoutPanelbase);
            this.panelExBase.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelExBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelExBase.Location = new System.Drawing.Point(0, 0);
            this.panelExBase.Name = "panelExBase";
            this.panelExBase.Size = new System.Drawing.Size(666, 395);
            this.panelExBase.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelExBase.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelExBase.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelExBase.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelExBase.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelExBase.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelExBase.Style.GradientAngle = 90;
            this.panelExBase.TabIndex = 0;
            // 
            // tableLayoutPanelbase
            // 
            this.tableLayoutPanelbase.ColumnCount = 1;
            this.tableLayoutPanelbase.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelbase.Controls.Add(this.groupPanelAPN, 0, 0);
            this.tableLayoutPanelbase.Controls.Add(this.groupPanelPIN, 0, 1);
            this.tableLayoutPanelbase.Controls.Add(this.groupPanelQualityOfService, 0, 2);
            this.tableLayoutPanelbase.Location = new System.Drawing.Point(3, 4);
            this.tableLayoutPanelbase.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tableLayoutPanelbase.Name = "tableLayoutPanelbase";
            this.tableLayoutPanelbase.RowCount = 3;
            this.tableLayoutPanelbase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelbase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 82F));
            this.tableLayoutPanelbase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 214F));
            this.tableLayoutPanelbase.Size = new System.Drawing.Size(647, 376);
            this.tableLayoutPanelbase.TabIndex = 5;
            // 
            // groupPanelAPN
            // 
            this.groupPanelAPN.BackColor = System.Drawing.Color.Transparent;
            this.groupPanelAPN.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelAPN.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelAPN.Controls.Add(this.textBoxXAPN);
            this.groupPanelAPN.Controls.Add(this.checkBoxXAPN);
            this.groupPanelAPN.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelAPN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelAPN.Location = new System.Drawing.Point(3, 4);
            this.groupPanelAPN.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupPanelAPN.Name = "groupPanelAPN";
            this.groupPanelAPN.Size = new System.Drawing.Size(641, 72);
            this.groupPanelAPN.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelAPN.Style.BackColorGradientAngle = 90;
            this.groupPanelAPN.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelAPN.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelAPN.Style.BorderBottomWidth = 1;
            this.groupPanelAPN.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelAPN.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelAPN.Style.BorderLeftWidth = 1;
            this.groupPanelAPN.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelAPN.Style.BorderRightWidth = 1;
            this.groupPanelAPN.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelAPN.Style.BorderTopWidth = 1;
            this.groupPanelAPN.Style.CornerDiameter = 4;
            this.groupPanelAPN.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelAPN.Style.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanelAPN.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelAPN.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelAPN.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelAPN.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelAPN.TabIndex = 1;
            this.groupPanelAPN.Text = "APN";
            // 
            // textBoxXAPN
            // 
            this.textBoxXAPN.Border.Class = "TextBoxBorder";
            this.textBoxXAPN.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXAPN.Location = new System.Drawing.Point(201, 12);
            this.textBoxXAPN.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxXAPN.MaxLength = 50;
            this.textBoxXAPN.Name = "textBoxXAPN";
            this.textBoxXAPN.PreventEnterBeep = true;
            this.textBoxXAPN.Size = new System.Drawing.Size(233, 23);
            this.textBoxXAPN.TabIndex = 5;
            // 
            // checkBoxXAPN
            // 
            this.checkBoxXAPN.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXAPN.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXAPN.CheckBoxImageChecked")));
            this.checkBoxXAPN.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXAPN.CheckBoxImageUnChecked")));
            this.checkBoxXAPN.Location = new System.Drawing.Point(1, -5);
            this.checkBoxXAPN.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxXAPN.Name = "checkBoxXAPN";
            this.checkBoxXAPN.Size = new System.Drawing.Size(22, 29);
            this.checkBoxXAPN.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXAPN.TabIndex = 4;
            // 
            // groupPanelPIN
            // 
            this.groupPanelPIN.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelPIN.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelPIN.Controls.Add(this.textBoxXPIN);
            this.groupPanelPIN.Controls.Add(this.checkBoxXPIN);
            this.groupPanelPIN.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelPIN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelPIN.Location = new System.Drawing.Point(3, 84);
            this.groupPanelPIN.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupPanelPIN.Name = "groupPanelPIN";
            this.groupPanelPIN.Size = new System.Drawing.Size(641, 74);
            this.groupPanelPIN.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelPIN.Style.BackColorGradientAngle = 90;
            this.groupPanelPIN.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelPIN.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelPIN.Style.BorderBottomWidth = 1;
            this.groupPanelPIN.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelPIN.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelPIN.Style.BorderLeftWidth = 1;
            this.groupPanelPIN.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelPIN.Style.BorderRightWidth = 1;
            this.groupPanelPIN.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelPIN.Style.BorderTopWidth = 1;
            this.groupPanelPIN.Style.CornerDiameter = 4;
            this.groupPanelPIN.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelPIN.Style.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanelPIN.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelPIN.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelPIN.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelPIN.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelPIN.TabIndex = 2;
            this.groupPanelPIN.Text = "PIN code";
            // 
            // textBoxXPIN
            // 
            this.textBoxXPIN.Border.Class = "TextBoxBorder";
            this.textBoxXPIN.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXPIN.Location = new System.Drawing.Point(201, 13);
            this.textBoxXPIN.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxXPIN.MaxLength = 4;
            this.textBoxXPIN.Name = "textBoxXPIN";
            this.textBoxXPIN.PreventEnterBeep = true;
            this.textBoxXPIN.Size = new System.Drawing.Size(233, 23);
            this.textBoxXPIN.TabIndex = 6;
            this.textBoxXPIN.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxX_KeyPress);
            // 
            // checkBoxXPIN
            // 
            this.checkBoxXPIN.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXPIN.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXPIN.CheckBoxImageChecked")));
            this.checkBoxXPIN.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXPIN.CheckBoxImageUnChecked")));
            this.checkBoxXPIN.Location = new System.Drawing.Point(1, -5);
            this.checkBoxXPIN.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxXPIN.Name = "checkBoxXPIN";
            this.checkBoxXPIN.Size = new System.Drawing.Size(22, 29);
            this.checkBoxXPIN.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXPIN.TabIndex = 5;
            // 
            // groupPanelQualityOfService
            // 
            this.groupPanelQualityOfService.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelQualityOfService.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelQualityOfService.Controls.Add(this.groupPanelRequested);
            this.groupPanelQualityOfService.Controls.Add(this.groupPanelDefault);
            this.groupPanelQualityOfService.Controls.Add(this.checkBoxXQuality);
            this.groupPanelQualityOfService.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelQualityOfService.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelQualityOfService.Location = new System.Drawing.Point(3, 166);
            this.groupPanelQualityOfService.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupPanelQualityOfService.Name = "groupPanelQualityOfService";
            this.groupPanelQualityOfService.Size = new System.Drawing.Size(641, 206);
            this.groupPanelQualityOfService.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelQualityOfService.Style.BackColorGradientAngle = 90;
            this.groupPanelQualityOfService.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelQualityOfService.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelQualityOfService.Style.BorderBottomWidth = 1;
            this.groupPanelQualityOfService.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelQualityOfService.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelQualityOfService.Style.BorderLeftWidth = 1;
            this.groupPanelQualityOfService.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelQualityOfService.Style.BorderRightWidth = 1;
            this.groupPanelQualityOfService.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelQualityOfService.Style.BorderTopWidth = 1;
            this.groupPanelQualityOfService.Style.CornerDiameter = 4;
            this.groupPanelQualityOfService.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelQualityOfService.Style.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanelQualityOfService.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelQualityOfService.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelQualityOfService.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelQualityOfService.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelQualityOfService.TabIndex = 3;
            this.groupPanelQualityOfService.Text = "Quality of service";
            // 
            // groupPanelRequested
            // 
            this.groupPanelRequested.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelRequested.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelRequested.Controls.Add(this.dataGridViewXRequested);
            this.groupPanelRequested.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelRequested.Location = new System.Drawing.Point(347, 3);
            this.groupPanelRequested.Name = "groupPanelRequested";
            this.groupPanelRequested.Size = new System.Drawing.Size(209, 166);
            this.groupPanelRequested.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelRequested.Style.BackColorGradientAngle = 90;
            this.groupPanelRequested.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelRequested.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelRequested.Style.BorderBottomWidth = 1;
            this.groupPanelRequested.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelRequested.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelRequested.Style.BorderLeftWidth = 1;
            this.groupPanelRequested.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelRequested.Style.BorderRightWidth = 1;
            this.groupPanelRequested.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelRequested.Style.BorderTopWidth = 1;
            this.groupPanelRequested.Style.CornerDiameter = 4;
            this.groupPanelRequested.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelRequested.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelRequested.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelRequested.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelRequested.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelRequested.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelRequested.TabIndex = 8;
            this.groupPanelRequested.Text = "Requested";
            // 
            // dataGridViewXRequested
            // 
            this.dataGridViewXRequested.AllowUserToAddRows = false;
            this.dataGridViewXRequested.AllowUserToDeleteRows = false;
            this.dataGridViewXRequested.AllowUserToResizeRows = false;
            this.dataGridViewXRequested.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewXRequested.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridViewXRequested.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewXRequested.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnRItem,
            this.ColumnRValue});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewXRequested.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewXRequested.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewXRequested.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridViewXRequested.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewXRequested.Name = "dataGridViewXRequested";
            this.dataGridViewXRequested.RowHeadersVisible = false;
            this.dataGridViewXRequested.RowTemplate.Height = 23;
            this.dataGridViewXRequested.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewXRequested.Size = new System.Drawing.Size(203, 140);
            this.dataGridViewXRequested.TabIndex = 0;
            // 
            // groupPanelDefault
            // 
            this.groupPanelDefault.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelDefault.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelDefault.Controls.Add(this.dataGridViewXDefault);
            this.groupPanelDefault.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelDefault.Location = new System.Drawing.Point(132, 3);
            this.groupPanelDefault.Name = "groupPanelDefault";
            this.groupPanelDefault.Size = new System.Drawing.Size(209, 166);
            this.groupPanelDefault.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelDefault.Style.BackColorGradientAngle = 90;
            this.groupPanelDefault.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelDefault.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelDefault.Style.BorderBottomWidth = 1;
            this.groupPanelDefault.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelDefault.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelDefault.Style.BorderLeftWidth = 1;
            this.groupPanelDefault.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelDefault.Style.BorderRightWidth = 1;
            this.groupPanelDefault.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelDefault.Style.BorderTopWidth = 1;
            this.groupPanelDefault.Style.CornerDiameter = 4;
            this.groupPanelDefault.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelDefault.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelDefault.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelDefault.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelDefault.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelDefault.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelDefault.TabIndex = 7;
            this.groupPanelDefault.Text = "Default";
            // 
            // dataGridViewXDefault
            // 
            this.dataGridViewXDefault.AllowUserToAddRows = false;
            this.dataGridViewXDefault.AllowUserToDeleteRows = false;
            this.dataGridViewXDefault.AllowUserToResizeRows = false;
            this.dataGridViewXDefault.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewXDefault.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridViewXDefault.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewXDefault.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnDItem,
            this.ColumnDValue});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewXDefault.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewXDefault.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewXDefault.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridViewXDefault.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewXDefault.Name = "dataGridViewXDefault";
            this.dataGridViewXDefault.RowHeadersVisible = false;
            this.dataGridViewXDefault.RowTemplate.Height = 23;
            this.dataGridViewXDefault.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewXDefault.Size = new System.Drawing.Size(203, 140);
            this.dataGridViewXDefault.TabIndex = 0;
            // 
            // checkBoxXQuality
            // 
            this.checkBoxXQuality.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXQuality.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXQuality.CheckBoxImageChecked")));
            this.checkBoxXQuality.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXQuality.CheckBoxImageUnChecked")));
            this.checkBoxXQuality.Location = new System.Drawing.Point(1, -5);
            this.checkBoxXQuality.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxXQuality.Name = "checkBoxXQuality";
            this.checkBoxXQuality.Size = new System.Drawing.Size(24, 29);
            this.checkBoxXQuality.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXQuality.TabIndex = 6;
            // 
            // ColumnDItem
            // 
            this.ColumnDItem.HeaderText = "Item";
            this.ColumnDItem.Name = "ColumnDItem";
            this.ColumnDItem.ReadOnly = true;
            this.ColumnDItem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnDItem.Width = 140;
            // 
            // ColumnDValue
            // 
            this.ColumnDValue.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnDValue.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnDValue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnDValue.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            this.ColumnDValue.HeaderText = "Value";
            this.ColumnDValue.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.ColumnDValue.MaxValue = 255;
            this.ColumnDValue.MinValue = 0;
            this.ColumnDValue.Name = "ColumnDValue";
            this.ColumnDValue.ShowUpDown = true;
            this.ColumnDValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnDValue.Width = 60;
            // 
            // ColumnRItem
            // 
            this.ColumnRItem.HeaderText = "Item";
            this.ColumnRItem.Name = "ColumnRItem";
            this.ColumnRItem.ReadOnly = true;
            this.ColumnRItem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnRItem.Width = 140;
            // 
            // ColumnRValue
            // 
            this.ColumnRValue.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnRValue.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnRValue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnRValue.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            this.ColumnRValue.HeaderText = "Value";
            this.ColumnRValue.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.ColumnRValue.MaxValue = 255;
            this.ColumnRValue.MinValue = 0;
            this.ColumnRValue.Name = "ColumnRValue";
            this.ColumnRValue.ShowUpDown = true;
            this.ColumnRValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnRValue.Width = 60;
            // 
            // GPRSModemSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelExBase);
            this.Name = "GPRSModemSetup";
            this.Size = new System.Drawing.Size(666, 395);
            this.panelExBase.ResumeLayout(false);
            this.tableLayoutPanelbase.ResumeLayout(false);
            this.groupPanelAPN.ResumeLayout(false);
            this.groupPanelPIN.ResumeLayout(false);
            this.groupPanelQualityOfService.ResumeLayout(false);
            this.groupPanelRequested.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewXRequested)).EndInit();
            this.groupPanelDefault.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewXDefault)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.PanelEx panelExBase;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelbase;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelAPN;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXAPN;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelPIN;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXPIN;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelQualityOfService;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXQuality;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXAPN;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelDefault;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewXDefault;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelRequested;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewXRequested;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXPIN;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnRItem;
        private DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn ColumnRValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnDItem;
        private DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn ColumnDValue;
    }
}
