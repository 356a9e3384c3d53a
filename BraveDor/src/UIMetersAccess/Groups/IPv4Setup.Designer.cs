namespace BraveDor.UI.UIMetersAccess.Groups
{
    partial class IPv4Setup
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IPv4Setup));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelExBase = new DevComponents.DotNetBar.PanelEx();
            this.panelExBase1 = new DevComponents.DotNetBar.PanelEx();
            this.tableLayoutPanelbase = new System.Windows.Forms.TableLayoutPanel();
            this.groupPanelSecondaryDNSAddress = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.ipAddressInputSecondaryDNSAddress = new DevComponents.Editors.IpAddressInput();
            this.checkBoxXSecondaryDNSAddress = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanelPrimaryDNSAddress = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.ipAddressInputPrimaryDNSAddress = new DevComponents.Editors.IpAddressInput();
            this.checkBoxXPrimaryDNSAddress = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanelUseDHCPFlag = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.comboBoxExUseDHCPFlag = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.checkBoxXUseDHCPFlag = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanelGetwayIPAddress = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.ipAddressInputGetwayIPAddress = new DevComponents.Editors.IpAddressInput();
            this.checkBoxXGetwayIPAddress = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanelIPOptions = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.dataGridViewXIPOptions = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColumnType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnLength = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.checkBoxXIPOptions = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanelDLReference = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.textBoxXDLReference = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.checkBoxXDLReference = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanelIPAddress = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.ipAddressInputIPAddress = new DevComponents.Editors.IpAddressInput();
            this.checkBoxXIPAddress = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanelMulticastIPAddress = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.dataGridViewXMulticastIPAddress = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColumnIPAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.checkBoxXMulticastIPAddress = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanelSubnetMask = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.ipAddressInputSubnetMask = new DevComponents.Editors.IpAddressInput();
            this.checkBoxXSubnetMask = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.panelExBase.SuspendLayout();
            this.panelExBase1.SuspendLayout();
            this.tableLayoutPanelbase.SuspendLayout();
            this.groupPanelSecondaryDNSAddress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ipAddressInputSecondaryDNSAddress)).BeginInit();
            this.groupPanelPrimaryDNSAddress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ipAddressInputPrimaryDNSAddress)).BeginInit();
            this.groupPanelUseDHCPFlag.SuspendLayout();
            this.groupPanelGetwayIPAddress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ipAddressInputGetwayIPAddress)).BeginInit();
            this.groupPanelIPOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewXIPOptions)).BeginInit();
            this.groupPanelDLReference.SuspendLayout();
            this.groupPanelIPAddress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ipAddressInputIPAddress)).BeginInit();
            this.groupPanelMulticastIPAddress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewXMulticastIPAddress)).BeginInit();
            this.groupPanelSubnetMask.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ipAddressInputSubnetMask)).BeginInit();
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
            this.panelExBase.Size = new System.Drawing.Size(684, 925);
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
            this.panelExBase1.Size = new System.Drawing.Size(678, 917);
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
            this.tableLayoutPanelbase.Controls.Add(this.groupPanelSecondaryDNSAddress, 0, 8);
            this.tableLayoutPanelbase.Controls.Add(this.groupPanelPrimaryDNSAddress, 0, 7);
            this.tableLayoutPanelbase.Controls.Add(this.groupPanelUseDHCPFlag, 0, 6);
            this.tableLayoutPanelbase.Controls.Add(this.groupPanelGetwayIPAddress, 0, 5);
            this.tableLayoutPanelbase.Controls.Add(this.groupPanelIPOptions, 0, 3);
            this.tableLayoutPanelbase.Controls.Add(this.groupPanelDLReference, 0, 0);
            this.tableLayoutPanelbase.Controls.Add(this.groupPanelIPAddress, 0, 1);
            this.tableLayoutPanelbase.Controls.Add(this.groupPanelMulticastIPAddress, 0, 2);
            this.tableLayoutPanelbase.Controls.Add(this.groupPanelSubnetMask, 0, 4);
            this.tableLayoutPanelbase.Location = new System.Drawing.Point(3, 4);
            this.tableLayoutPanelbase.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tableLayoutPanelbase.Name = "tableLayoutPanelbase";
            this.tableLayoutPanelbase.RowCount = 9;
            this.tableLayoutPanelbase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 83F));
            this.tableLayoutPanelbase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 83F));
            this.tableLayoutPanelbase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanelbase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanelbase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 83F));
            this.tableLayoutPanelbase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 83F));
            this.tableLayoutPanelbase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 83F));
            this.tableLayoutPanelbase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 83F));
            this.tableLayoutPanelbase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelbase.Size = new System.Drawing.Size(647, 889);
            this.tableLayoutPanelbase.TabIndex = 4;
            // 
            // groupPanelSecondaryDNSAddress
            // 
            this.groupPanelSecondaryDNSAddress.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelSecondaryDNSAddress.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelSecondaryDNSAddress.Controls.Add(this.ipAddressInputSecondaryDNSAddress);
            this.groupPanelSecondaryDNSAddress.Controls.Add(this.checkBoxXSecondaryDNSAddress);
            this.groupPanelSecondaryDNSAddress.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelSecondaryDNSAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelSecondaryDNSAddress.Location = new System.Drawing.Point(3, 802);
            this.groupPanelSecondaryDNSAddress.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupPanelSecondaryDNSAddress.Name = "groupPanelSecondaryDNSAddress";
            this.groupPanelSecondaryDNSAddress.Size = new System.Drawing.Size(641, 83);
            // 
            // 
            // 
            this.groupPanelSecondaryDNSAddress.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelSecondaryDNSAddress.Style.BackColorGradientAngle = 90;
            this.groupPanelSecondaryDNSAddress.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelSecondaryDNSAddress.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelSecondaryDNSAddress.Style.BorderBottomWidth = 1;
            this.groupPanelSecondaryDNSAddress.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelSecondaryDNSAddress.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelSecondaryDNSAddress.Style.BorderLeftWidth = 1;
            this.groupPanelSecondaryDNSAddress.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelSecondaryDNSAddress.Style.BorderRightWidth = 1;
            this.groupPanelSecondaryDNSAddress.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelSecondaryDNSAddress.Style.BorderTopWidth = 1;
            this.groupPanelSecondaryDNSAddress.Style.CornerDiameter = 4;
            this.groupPanelSecondaryDNSAddress.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelSecondaryDNSAddress.Style.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanelSecondaryDNSAddress.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelSecondaryDNSAddress.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanelSecondaryDNSAddress.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanelSecondaryDNSAddress.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelSecondaryDNSAddress.TabIndex = 9;
            this.groupPanelSecondaryDNSAddress.Text = "Secondary DNS address";
            // 
            // ipAddressInputSecondaryDNSAddress
            // 
            this.ipAddressInputSecondaryDNSAddress.AllowEmptyState = false;
            this.ipAddressInputSecondaryDNSAddress.AutoOverwrite = true;
            // 
            // 
            // 
            this.ipAddressInputSecondaryDNSAddress.BackgroundStyle.Class = "DateTimeInputBackground";
            this.ipAddressInputSecondaryDNSAddress.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ipAddressInputSecondaryDNSAddress.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.ipAddressInputSecondaryDNSAddress.ButtonFreeText.Visible = true;
            this.ipAddressInputSecondaryDNSAddress.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            this.ipAddressInputSecondaryDNSAddress.Location = new System.Drawing.Point(160, 20);
            this.ipAddressInputSecondaryDNSAddress.Name = "ipAddressInputSecondaryDNSAddress";
            this.ipAddressInputSecondaryDNSAddress.Size = new System.Drawing.Size(309, 23);
            this.ipAddressInputSecondaryDNSAddress.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ipAddressInputSecondaryDNSAddress.TabIndex = 11;
            // 
            // checkBoxXSecondaryDNSAddress
            // 
            // 
            // 
            // 
            this.checkBoxXSecondaryDNSAddress.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXSecondaryDNSAddress.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXSecondaryDNSAddress.CheckBoxImageChecked")));
            this.checkBoxXSecondaryDNSAddress.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXSecondaryDNSAddress.CheckBoxImageUnChecked")));
            this.checkBoxXSecondaryDNSAddress.Location = new System.Drawing.Point(1, -5);
            this.checkBoxXSecondaryDNSAddress.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxXSecondaryDNSAddress.Name = "checkBoxXSecondaryDNSAddress";
            this.checkBoxXSecondaryDNSAddress.Size = new System.Drawing.Size(23, 29);
            this.checkBoxXSecondaryDNSAddress.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXSecondaryDNSAddress.TabIndex = 7;
            // 
            // groupPanelPrimaryDNSAddress
            // 
            this.groupPanelPrimaryDNSAddress.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelPrimaryDNSAddress.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelPrimaryDNSAddress.Controls.Add(this.ipAddressInputPrimaryDNSAddress);
            this.groupPanelPrimaryDNSAddress.Controls.Add(this.checkBoxXPrimaryDNSAddress);
            this.groupPanelPrimaryDNSAddress.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelPrimaryDNSAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelPrimaryDNSAddress.Location = new System.Drawing.Point(3, 719);
            this.groupPanelPrimaryDNSAddress.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupPanelPrimaryDNSAddress.Name = "groupPanelPrimaryDNSAddress";
            this.groupPanelPrimaryDNSAddress.Size = new System.Drawing.Size(641, 75);
            // 
            // 
            // 
            this.groupPanelPrimaryDNSAddress.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelPrimaryDNSAddress.Style.BackColorGradientAngle = 90;
            this.groupPanelPrimaryDNSAddress.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelPrimaryDNSAddress.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelPrimaryDNSAddress.Style.BorderBottomWidth = 1;
            this.groupPanelPrimaryDNSAddress.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelPrimaryDNSAddress.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelPrimaryDNSAddress.Style.BorderLeftWidth = 1;
            this.groupPanelPrimaryDNSAddress.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelPrimaryDNSAddress.Style.BorderRightWidth = 1;
            this.groupPanelPrimaryDNSAddress.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelPrimaryDNSAddress.Style.BorderTopWidth = 1;
            this.groupPanelPrimaryDNSAddress.Style.CornerDiameter = 4;
            this.groupPanelPrimaryDNSAddress.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelPrimaryDNSAddress.Style.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanelPrimaryDNSAddress.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelPrimaryDNSAddress.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanelPrimaryDNSAddress.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanelPrimaryDNSAddress.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelPrimaryDNSAddress.TabIndex = 8;
            this.groupPanelPrimaryDNSAddress.Text = "Primary DNS address";
            // 
            // ipAddressInputPrimaryDNSAddress
            // 
            this.ipAddressInputPrimaryDNSAddress.AllowEmptyState = false;
            this.ipAddressInputPrimaryDNSAddress.AutoOverwrite = true;
            // 
            // 
            // 
            this.ipAddressInputPrimaryDNSAddress.BackgroundStyle.Class = "DateTimeInputBackground";
            this.ipAddressInputPrimaryDNSAddress.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ipAddressInputPrimaryDNSAddress.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.ipAddressInputPrimaryDNSAddress.ButtonFreeText.Visible = true;
            this.ipAddressInputPrimaryDNSAddress.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            this.ipAddressInputPrimaryDNSAddress.Location = new System.Drawing.Point(160, 13);
            this.ipAddressInputPrimaryDNSAddress.Name = "ipAddressInputPrimaryDNSAddress";
            this.ipAddressInputPrimaryDNSAddress.Size = new System.Drawing.Size(309, 23);
            this.ipAddressInputPrimaryDNSAddress.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ipAddressInputPrimaryDNSAddress.TabIndex = 10;
            // 
            // checkBoxXPrimaryDNSAddress
            // 
            // 
            // 
            // 
            this.checkBoxXPrimaryDNSAddress.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXPrimaryDNSAddress.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXPrimaryDNSAddress.CheckBoxImageChecked")));
            this.checkBoxXPrimaryDNSAddress.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXPrimaryDNSAddress.CheckBoxImageUnChecked")));
            this.checkBoxXPrimaryDNSAddress.Location = new System.Drawing.Point(1, -5);
            this.checkBoxXPrimaryDNSAddress.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxXPrimaryDNSAddress.Name = "checkBoxXPrimaryDNSAddress";
            this.checkBoxXPrimaryDNSAddress.Size = new System.Drawing.Size(23, 29);
            this.checkBoxXPrimaryDNSAddress.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXPrimaryDNSAddress.TabIndex = 7;
            // 
            // groupPanelUseDHCPFlag
            // 
            this.groupPanelUseDHCPFlag.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelUseDHCPFlag.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelUseDHCPFlag.Controls.Add(this.comboBoxExUseDHCPFlag);
            this.groupPanelUseDHCPFlag.Controls.Add(this.checkBoxXUseDHCPFlag);
            this.groupPanelUseDHCPFlag.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelUseDHCPFlag.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelUseDHCPFlag.Location = new System.Drawing.Point(3, 636);
            this.groupPanelUseDHCPFlag.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupPanelUseDHCPFlag.Name = "groupPanelUseDHCPFlag";
            this.groupPanelUseDHCPFlag.Size = new System.Drawing.Size(641, 75);
            // 
            // 
            // 
            this.groupPanelUseDHCPFlag.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelUseDHCPFlag.Style.BackColorGradientAngle = 90;
            this.groupPanelUseDHCPFlag.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelUseDHCPFlag.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelUseDHCPFlag.Style.BorderBottomWidth = 1;
            this.groupPanelUseDHCPFlag.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelUseDHCPFlag.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelUseDHCPFlag.Style.BorderLeftWidth = 1;
            this.groupPanelUseDHCPFlag.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelUseDHCPFlag.Style.BorderRightWidth = 1;
            this.groupPanelUseDHCPFlag.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelUseDHCPFlag.Style.BorderTopWidth = 1;
            this.groupPanelUseDHCPFlag.Style.CornerDiameter = 4;
            this.groupPanelUseDHCPFlag.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelUseDHCPFlag.Style.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanelUseDHCPFlag.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelUseDHCPFlag.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanelUseDHCPFlag.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanelUseDHCPFlag.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelUseDHCPFlag.TabIndex = 7;
            this.groupPanelUseDHCPFlag.Text = "DHCP flag";
            // 
            // comboBoxExUseDHCPFlag
            // 
            this.comboBoxExUseDHCPFlag.DisplayMember = "Text";
            this.comboBoxExUseDHCPFlag.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxExUseDHCPFlag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExUseDHCPFlag.FormattingEnabled = true;
            this.comboBoxExUseDHCPFlag.ItemHeight = 17;
            this.comboBoxExUseDHCPFlag.Location = new System.Drawing.Point(160, 13);
            this.comboBoxExUseDHCPFlag.Name = "comboBoxExUseDHCPFlag";
            this.comboBoxExUseDHCPFlag.Size = new System.Drawing.Size(309, 23);
            this.comboBoxExUseDHCPFlag.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxExUseDHCPFlag.TabIndex = 8;
            // 
            // checkBoxXUseDHCPFlag
            // 
            // 
            // 
            // 
            this.checkBoxXUseDHCPFlag.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXUseDHCPFlag.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXUseDHCPFlag.CheckBoxImageChecked")));
            this.checkBoxXUseDHCPFlag.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXUseDHCPFlag.CheckBoxImageUnChecked")));
            this.checkBoxXUseDHCPFlag.Location = new System.Drawing.Point(1, -5);
            this.checkBoxXUseDHCPFlag.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxXUseDHCPFlag.Name = "checkBoxXUseDHCPFlag";
            this.checkBoxXUseDHCPFlag.Size = new System.Drawing.Size(23, 29);
            this.checkBoxXUseDHCPFlag.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXUseDHCPFlag.TabIndex = 7;
            // 
            // groupPanelGetwayIPAddress
            // 
            this.groupPanelGetwayIPAddress.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelGetwayIPAddress.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelGetwayIPAddress.Controls.Add(this.ipAddressInputGetwayIPAddress);
            this.groupPanelGetwayIPAddress.Controls.Add(this.checkBoxXGetwayIPAddress);
            this.groupPanelGetwayIPAddress.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelGetwayIPAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelGetwayIPAddress.Location = new System.Drawing.Point(3, 553);
            this.groupPanelGetwayIPAddress.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupPanelGetwayIPAddress.Name = "groupPanelGetwayIPAddress";
            this.groupPanelGetwayIPAddress.Size = new System.Drawing.Size(641, 75);
            // 
            // 
            // 
            this.groupPanelGetwayIPAddress.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelGetwayIPAddress.Style.BackColorGradientAngle = 90;
            this.groupPanelGetwayIPAddress.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelGetwayIPAddress.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelGetwayIPAddress.Style.BorderBottomWidth = 1;
            this.groupPanelGetwayIPAddress.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelGetwayIPAddress.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelGetwayIPAddress.Style.BorderLeftWidth = 1;
            this.groupPanelGetwayIPAddress.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelGetwayIPAddress.Style.BorderRightWidth = 1;
            this.groupPanelGetwayIPAddress.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelGetwayIPAddress.Style.BorderTopWidth = 1;
            this.groupPanelGetwayIPAddress.Style.CornerDiameter = 4;
            this.groupPanelGetwayIPAddress.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelGetwayIPAddress.Style.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanelGetwayIPAddress.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelGetwayIPAddress.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanelGetwayIPAddress.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanelGetwayIPAddress.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelGetwayIPAddress.TabIndex = 6;
            this.groupPanelGetwayIPAddress.Text = "Getway IP address";
            // 
            // ipAddressInputGetwayIPAddress
            // 
            this.ipAddressInputGetwayIPAddress.AllowEmptyState = false;
            this.ipAddressInputGetwayIPAddress.AutoOverwrite = true;
            // 
            // 
            // 
            this.ipAddressInputGetwayIPAddress.BackgroundStyle.Class = "DateTimeInputBackground";
            this.ipAddressInputGetwayIPAddress.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ipAddressInputGetwayIPAddress.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.ipAddressInputGetwayIPAddress.ButtonFreeText.Visible = true;
            this.ipAddressInputGetwayIPAddress.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            this.ipAddressInputGetwayIPAddress.Location = new System.Drawing.Point(160, 13);
            this.ipAddressInputGetwayIPAddress.Name = "ipAddressInputGetwayIPAddress";
            this.ipAddressInputGetwayIPAddress.Size = new System.Drawing.Size(309, 23);
            this.ipAddressInputGetwayIPAddress.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ipAddressInputGetwayIPAddress.TabIndex = 9;
            // 
            // checkBoxXGetwayIPAddress
            // 
            // 
            // 
            // 
            this.checkBoxXGetwayIPAddress.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXGetwayIPAddress.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXGetwayIPAddress.CheckBoxImageChecked")));
            this.checkBoxXGetwayIPAddress.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXGetwayIPAddress.CheckBoxImageUnChecked")));
            this.checkBoxXGetwayIPAddress.Location = new System.Drawing.Point(1, -5);
            this.checkBoxXGetwayIPAddress.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxXGetwayIPAddress.Name = "checkBoxXGetwayIPAddress";
            this.checkBoxXGetwayIPAddress.Size = new System.Drawing.Size(23, 29);
            this.checkBoxXGetwayIPAddress.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXGetwayIPAddress.TabIndex = 7;
            // 
            // groupPanelIPOptions
            // 
            this.groupPanelIPOptions.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelIPOptions.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelIPOptions.Controls.Add(this.dataGridViewXIPOptions);
            this.groupPanelIPOptions.Controls.Add(this.checkBoxXIPOptions);
            this.groupPanelIPOptions.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelIPOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelIPOptions.Location = new System.Drawing.Point(3, 320);
            this.groupPanelIPOptions.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupPanelIPOptions.Name = "groupPanelIPOptions";
            this.groupPanelIPOptions.Size = new System.Drawing.Size(641, 142);
            // 
            // 
            // 
            this.groupPanelIPOptions.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelIPOptions.Style.BackColorGradientAngle = 90;
            this.groupPanelIPOptions.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelIPOptions.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelIPOptions.Style.BorderBottomWidth = 1;
            this.groupPanelIPOptions.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelIPOptions.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelIPOptions.Style.BorderLeftWidth = 1;
            this.groupPanelIPOptions.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelIPOptions.Style.BorderRightWidth = 1;
            this.groupPanelIPOptions.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelIPOptions.Style.BorderTopWidth = 1;
            this.groupPanelIPOptions.Style.CornerDiameter = 4;
            this.groupPanelIPOptions.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelIPOptions.Style.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanelIPOptions.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelIPOptions.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanelIPOptions.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanelIPOptions.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelIPOptions.TabIndex = 4;
            this.groupPanelIPOptions.Text = "IP options";
            // 
            // dataGridViewXIPOptions
            // 
            this.dataGridViewXIPOptions.AllowUserToAddRows = false;
            this.dataGridViewXIPOptions.AllowUserToDeleteRows = false;
            this.dataGridViewXIPOptions.AllowUserToResizeColumns = false;
            this.dataGridViewXIPOptions.AllowUserToResizeRows = false;
            this.dataGridViewXIPOptions.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            this.dataGridViewXIPOptions.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewXIPOptions.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridViewXIPOptions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewXIPOptions.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnType,
            this.ColumnLength,
            this.ColumnData});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewXIPOptions.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewXIPOptions.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridViewXIPOptions.Location = new System.Drawing.Point(79, 8);
            this.dataGridViewXIPOptions.MultiSelect = false;
            this.dataGridViewXIPOptions.Name = "dataGridViewXIPOptions";
            this.dataGridViewXIPOptions.RowHeadersVisible = false;
            this.dataGridViewXIPOptions.RowTemplate.Height = 23;
            this.dataGridViewXIPOptions.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewXIPOptions.Size = new System.Drawing.Size(477, 102);
            this.dataGridViewXIPOptions.TabIndex = 11;
            // 
            // ColumnType
            // 
            this.ColumnType.HeaderText = "Type";
            this.ColumnType.Name = "ColumnType";
            this.ColumnType.ReadOnly = true;
            this.ColumnType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnType.Width = 180;
            // 
            // ColumnLength
            // 
            this.ColumnLength.HeaderText = "Length";
            this.ColumnLength.Name = "ColumnLength";
            this.ColumnLength.ReadOnly = true;
            this.ColumnLength.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnLength.Width = 60;
            // 
            // ColumnData
            // 
            this.ColumnData.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnData.HeaderText = "Data";
            this.ColumnData.Name = "ColumnData";
            this.ColumnData.ReadOnly = true;
            this.ColumnData.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // checkBoxXIPOptions
            // 
            // 
            // 
            // 
            this.checkBoxXIPOptions.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXIPOptions.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXIPOptions.CheckBoxImageChecked")));
            this.checkBoxXIPOptions.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXIPOptions.CheckBoxImageUnChecked")));
            this.checkBoxXIPOptions.Location = new System.Drawing.Point(1, -5);
            this.checkBoxXIPOptions.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxXIPOptions.Name = "checkBoxXIPOptions";
            this.checkBoxXIPOptions.Size = new System.Drawing.Size(23, 29);
            this.checkBoxXIPOptions.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXIPOptions.TabIndex = 6;
            // 
            // groupPanelDLReference
            // 
            this.groupPanelDLReference.BackColor = System.Drawing.Color.Transparent;
            this.groupPanelDLReference.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelDLReference.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelDLReference.Controls.Add(this.textBoxXDLReference);
            this.groupPanelDLReference.Controls.Add(this.checkBoxXDLReference);
            this.groupPanelDLReference.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelDLReference.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelDLReference.Location = new System.Drawing.Point(3, 4);
            this.groupPanelDLReference.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupPanelDLReference.Name = "groupPanelDLReference";
            this.groupPanelDLReference.Size = new System.Drawing.Size(641, 75);
            // 
            // 
            // 
            this.groupPanelDLReference.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelDLReference.Style.BackColorGradientAngle = 90;
            this.groupPanelDLReference.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelDLReference.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelDLReference.Style.BorderBottomWidth = 1;
            this.groupPanelDLReference.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelDLReference.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelDLReference.Style.BorderLeftWidth = 1;
            this.groupPanelDLReference.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelDLReference.Style.BorderRightWidth = 1;
            this.groupPanelDLReference.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelDLReference.Style.BorderTopWidth = 1;
            this.groupPanelDLReference.Style.CornerDiameter = 4;
            this.groupPanelDLReference.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelDLReference.Style.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanelDLReference.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelDLReference.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanelDLReference.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanelDLReference.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelDLReference.TabIndex = 1;
            this.groupPanelDLReference.Text = "DL Reference OBIS";
            // 
            // textBoxXDLReference
            // 
            // 
            // 
            // 
            this.textBoxXDLReference.Border.Class = "TextBoxBorder";
            this.textBoxXDLReference.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXDLReference.Location = new System.Drawing.Point(160, 12);
            this.textBoxXDLReference.MaxLength = 20;
            this.textBoxXDLReference.Name = "textBoxXDLReference";
            this.textBoxXDLReference.PreventEnterBeep = true;
            this.textBoxXDLReference.Size = new System.Drawing.Size(309, 23);
            this.textBoxXDLReference.TabIndex = 5;
            // 
            // checkBoxXDLReference
            // 
            // 
            // 
            // 
            this.checkBoxXDLReference.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXDLReference.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXDLReference.CheckBoxImageChecked")));
            this.checkBoxXDLReference.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXDLReference.CheckBoxImageUnChecked")));
            this.checkBoxXDLReference.Location = new System.Drawing.Point(1, -5);
            this.checkBoxXDLReference.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxXDLReference.Name = "checkBoxXDLReference";
            this.checkBoxXDLReference.Size = new System.Drawing.Size(22, 29);
            this.checkBoxXDLReference.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXDLReference.TabIndex = 4;
            // 
            // groupPanelIPAddress
            // 
            this.groupPanelIPAddress.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelIPAddress.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelIPAddress.Controls.Add(this.ipAddressInputIPAddress);
            this.groupPanelIPAddress.Controls.Add(this.checkBoxXIPAddress);
            this.groupPanelIPAddress.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelIPAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelIPAddress.Location = new System.Drawing.Point(3, 87);
            this.groupPanelIPAddress.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupPanelIPAddress.Name = "groupPanelIPAddress";
            this.groupPanelIPAddress.Size = new System.Drawing.Size(641, 75);
            // 
            // 
            // 
            this.groupPanelIPAddress.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelIPAddress.Style.BackColorGradientAngle = 90;
            this.groupPanelIPAddress.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelIPAddress.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelIPAddress.Style.BorderBottomWidth = 1;
            this.groupPanelIPAddress.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelIPAddress.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelIPAddress.Style.BorderLeftWidth = 1;
            this.groupPanelIPAddress.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelIPAddress.Style.BorderRightWidth = 1;
            this.groupPanelIPAddress.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelIPAddress.Style.BorderTopWidth = 1;
            this.groupPanelIPAddress.Style.CornerDiameter = 4;
            this.groupPanelIPAddress.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelIPAddress.Style.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanelIPAddress.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelIPAddress.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanelIPAddress.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanelIPAddress.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelIPAddress.TabIndex = 2;
            this.groupPanelIPAddress.Text = "IP address";
            // 
            // ipAddressInputIPAddress
            // 
            this.ipAddressInputIPAddress.AllowEmptyState = false;
            this.ipAddressInputIPAddress.AutoOverwrite = true;
            // 
            // 
            // 
            this.ipAddressInputIPAddress.BackgroundStyle.Class = "DateTimeInputBackground";
            this.ipAddressInputIPAddress.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ipAddressInputIPAddress.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.ipAddressInputIPAddress.ButtonFreeText.Visible = true;
            this.ipAddressInputIPAddress.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            this.ipAddressInputIPAddress.Location = new System.Drawing.Point(160, 14);
            this.ipAddressInputIPAddress.Name = "ipAddressInputIPAddress";
            this.ipAddressInputIPAddress.Size = new System.Drawing.Size(309, 23);
            this.ipAddressInputIPAddress.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ipAddressInputIPAddress.TabIndex = 6;
            // 
            // checkBoxXIPAddress
            // 
            // 
            // 
            // 
            this.checkBoxXIPAddress.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXIPAddress.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXIPAddress.CheckBoxImageChecked")));
            this.checkBoxXIPAddress.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXIPAddress.CheckBoxImageUnChecked")));
            this.checkBoxXIPAddress.Location = new System.Drawing.Point(1, -5);
            this.checkBoxXIPAddress.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxXIPAddress.Name = "checkBoxXIPAddress";
            this.checkBoxXIPAddress.Size = new System.Drawing.Size(23, 29);
            this.checkBoxXIPAddress.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXIPAddress.TabIndex = 5;
            // 
            // groupPanelMulticastIPAddress
            // 
            this.groupPanelMulticastIPAddress.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelMulticastIPAddress.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelMulticastIPAddress.Controls.Add(this.dataGridViewXMulticastIPAddress);
            this.groupPanelMulticastIPAddress.Controls.Add(this.checkBoxXMulticastIPAddress);
            this.groupPanelMulticastIPAddress.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelMulticastIPAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelMulticastIPAddress.Location = new System.Drawing.Point(3, 170);
            this.groupPanelMulticastIPAddress.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupPanelMulticastIPAddress.Name = "groupPanelMulticastIPAddress";
            this.groupPanelMulticastIPAddress.Size = new System.Drawing.Size(641, 142);
            // 
            // 
            // 
            this.groupPanelMulticastIPAddress.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelMulticastIPAddress.Style.BackColorGradientAngle = 90;
            this.groupPanelMulticastIPAddress.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelMulticastIPAddress.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelMulticastIPAddress.Style.BorderBottomWidth = 1;
            this.groupPanelMulticastIPAddress.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelMulticastIPAddress.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelMulticastIPAddress.Style.BorderLeftWidth = 1;
            this.groupPanelMulticastIPAddress.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelMulticastIPAddress.Style.BorderRightWidth = 1;
            this.groupPanelMulticastIPAddress.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelMulticastIPAddress.Style.BorderTopWidth = 1;
            this.groupPanelMulticastIPAddress.Style.CornerDiameter = 4;
            this.groupPanelMulticastIPAddress.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelMulticastIPAddress.Style.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanelMulticastIPAddress.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelMulticastIPAddress.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanelMulticastIPAddress.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanelMulticastIPAddress.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelMulticastIPAddress.TabIndex = 3;
            this.groupPanelMulticastIPAddress.Text = "Multicast IP address";
            // 
            // dataGridViewXMulticastIPAddress
            // 
            this.dataGridViewXMulticastIPAddress.AllowUserToAddRows = false;
            this.dataGridViewXMulticastIPAddress.AllowUserToDeleteRows = false;
            this.dataGridViewXMulticastIPAddress.AllowUserToResizeColumns = false;
            this.dataGridViewXMulticastIPAddress.AllowUserToResizeRows = false;
            this.dataGridViewXMulticastIPAddress.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            this.dataGridViewXMulticastIPAddress.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewXMulticastIPAddress.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridViewXMulticastIPAddress.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewXMulticastIPAddress.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnIPAddress});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewXMulticastIPAddress.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewXMulticastIPAddress.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridViewXMulticastIPAddress.Location = new System.Drawing.Point(160, 7);
            this.dataGridViewXMulticastIPAddress.MultiSelect = false;
            this.dataGridViewXMulticastIPAddress.Name = "dataGridViewXMulticastIPAddress";
            this.dataGridViewXMulticastIPAddress.RowHeadersVisible = false;
            this.dataGridViewXMulticastIPAddress.RowTemplate.Height = 23;
            this.dataGridViewXMulticastIPAddress.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewXMulticastIPAddress.Size = new System.Drawing.Size(309, 102);
            this.dataGridViewXMulticastIPAddress.TabIndex = 10;
            // 
            // ColumnIPAddress
            // 
            this.ColumnIPAddress.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnIPAddress.HeaderText = "IP Address";
            this.ColumnIPAddress.Name = "ColumnIPAddress";
            this.ColumnIPAddress.ReadOnly = true;
            this.ColumnIPAddress.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnIPAddress.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // checkBoxXMulticastIPAddress
            // 
            // 
            // 
            // 
            this.checkBoxXMulticastIPAddress.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXMulticastIPAddress.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXMulticastIPAddress.CheckBoxImageChecked")));
            this.checkBoxXMulticastIPAddress.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXMulticastIPAddress.CheckBoxImageUnChecked")));
            this.checkBoxXMulticastIPAddress.Location = new System.Drawing.Point(1, -5);
            this.checkBoxXMulticastIPAddress.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxXMulticastIPAddress.Name = "checkBoxXMulticastIPAddress";
            this.checkBoxXMulticastIPAddress.Size = new System.Drawing.Size(24, 29);
            this.checkBoxXMulticastIPAddress.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXMulticastIPAddress.TabIndex = 6;
            // 
            // groupPanelSubnetMask
            // 
            this.groupPanelSubnetMask.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelSubnetMask.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelSubnetMask.Controls.Add(this.ipAddressInputSubnetMask);
            this.groupPanelSubnetMask.Controls.Add(this.checkBoxXSubnetMask);
            this.groupPanelSubnetMask.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelSubnetMask.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelSubnetMask.Location = new System.Drawing.Point(3, 470);
            this.groupPanelSubnetMask.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupPanelSubnetMask.Name = "groupPanelSubnetMask";
            this.groupPanelSubnetMask.Size = new System.Drawing.Size(641, 75);
            // 
            // 
            // 
            this.groupPanelSubnetMask.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelSubnetMask.Style.BackColorGradientAngle = 90;
            this.groupPanelSubnetMask.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelSubnetMask.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelSubnetMask.Style.BorderBottomWidth = 1;
            this.groupPanelSubnetMask.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelSubnetMask.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelSubnetMask.Style.BorderLeftWidth = 1;
            this.groupPanelSubnetMask.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelSubnetMask.Style.BorderRightWidth = 1;
            this.groupPanelSubnetMask.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelSubnetMask.Style.BorderTopWidth = 1;
            this.groupPanelSubnetMask.Style.CornerDiameter = 4;
            this.groupPanelSubnetMask.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelSubnetMask.Style.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanelSubnetMask.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelSubnetMask.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanelSubnetMask.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanelSubnetMask.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelSubnetMask.TabIndex = 5;
            this.groupPanelSubnetMask.Text = "Subnet mask";
            // 
            // ipAddressInputSubnetMask
            // 
            this.ipAddressInputSubnetMask.AllowEmptyState = false;
            this.ipAddressInputSubnetMask.AutoOverwrite = true;
            // 
            // 
            // 
            this.ipAddressInputSubnetMask.BackgroundStyle.Class = "DateTimeInputBackground";
            this.ipAddressInputSubnetMask.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ipAddressInputSubnetMask.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.ipAddressInputSubnetMask.ButtonFreeText.Visible = true;
            this.ipAddressInputSubnetMask.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            this.ipAddressInputSubnetMask.Location = new System.Drawing.Point(160, 13);
            this.ipAddressInputSubnetMask.Name = "ipAddressInputSubnetMask";
            this.ipAddressInputSubnetMask.Size = new System.Drawing.Size(309, 23);
            this.ipAddressInputSubnetMask.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ipAddressInputSubnetMask.TabIndex = 8;
            // 
            // checkBoxXSubnetMask
            // 
            // 
            // 
            // 
            this.checkBoxXSubnetMask.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXSubnetMask.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXSubnetMask.CheckBoxImageChecked")));
            this.checkBoxXSubnetMask.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXSubnetMask.CheckBoxImageUnChecked")));
            this.checkBoxXSubnetMask.Location = new System.Drawing.Point(1, -5);
            this.checkBoxXSubnetMask.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxXSubnetMask.Name = "checkBoxXSubnetMask";
            this.checkBoxXSubnetMask.Size = new System.Drawing.Size(23, 29);
            this.checkBoxXSubnetMask.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXSubnetMask.TabIndex = 7;
            // 
            // IPv4Setup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelExBase);
            this.Name = "IPv4Setup";
            this.Size = new System.Drawing.Size(684, 925);
            this.panelExBase.ResumeLayout(false);
            this.panelExBase1.ResumeLayout(false);
            this.tableLayoutPanelbase.ResumeLayout(false);
            this.groupPanelSecondaryDNSAddress.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ipAddressInputSecondaryDNSAddress)).EndInit();
            this.groupPanelPrimaryDNSAddress.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ipAddressInputPrimaryDNSAddress)).EndInit();
            this.groupPanelUseDHCPFlag.ResumeLayout(false);
            this.groupPanelGetwayIPAddress.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ipAddressInputGetwayIPAddress)).EndInit();
            this.groupPanelIPOptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewXIPOptions)).EndInit();
            this.groupPanelDLReference.ResumeLayout(false);
            this.groupPanelIPAddress.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ipAddressInputIPAddress)).EndInit();
            this.groupPanelMulticastIPAddress.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewXMulticastIPAddress)).EndInit();
            this.groupPanelSubnetMask.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ipAddressInputSubnetMask)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelExBase;
        private DevComponents.DotNetBar.PanelEx panelExBase1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelbase;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelUseDHCPFlag;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXUseDHCPFlag;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelGetwayIPAddress;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXGetwayIPAddress;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelIPOptions;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXIPOptions;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelDLReference;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXDLReference;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXDLReference;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelIPAddress;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXIPAddress;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelMulticastIPAddress;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXMulticastIPAddress;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelSubnetMask;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXSubnetMask;
        private DevComponents.Editors.IpAddressInput ipAddressInputIPAddress;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewXMulticastIPAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnIPAddress;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewXIPOptions;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnLength;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnData;
        private DevComponents.Editors.IpAddressInput ipAddressInputSubnetMask;
        private DevComponents.Editors.IpAddressInput ipAddressInputGetwayIPAddress;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelSecondaryDNSAddress;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXSecondaryDNSAddress;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelPrimaryDNSAddress;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXPrimaryDNSAddress;
        private DevComponents.Editors.IpAddressInput ipAddressInputSecondaryDNSAddress;
        private DevComponents.Editors.IpAddressInput ipAddressInputPrimaryDNSAddress;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxExUseDHCPFlag;
    }
}
