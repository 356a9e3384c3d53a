namespace BraveDor.UI.UIMetersAccess.Groups
{
    partial class IECHDLCSetup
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IECHDLCSetup));
            this.panelExBase1 = new DevComponents.DotNetBar.PanelEx();
            this.tableLayoutPanelbase = new System.Windows.Forms.TableLayoutPanel();
            this.groupPanelDeviceAddress = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelXDeviceAddressHex = new DevComponents.DotNetBar.LabelX();
            this.integerInputDeviceAddress = new DevComponents.Editors.IntegerInput();
            this.checkBoxXDeviceAddress = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanelMaxInfoFieldLengthTransmit = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.integerInputMIFLTransmit = new DevComponents.Editors.IntegerInput();
            this.checkBoxXMaxInfoFieldLengthTransmit = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanelCommSpeed = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.comboBoxExCommSpeed = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.checkBoxXCommSpeed = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanelWindowSizeTransmit = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.integerInputWSTransimt = new DevComponents.Editors.IntegerInput();
            this.checkBoxXWindowSizeTransmit = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanelWindowSizeReceive = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.integerInputWSReceive = new DevComponents.Editors.IntegerInput();
            this.checkBoxXWindowSizeReceive = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanelMaxInfoFieldLengthReceive = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.integerInputMIFLReceive = new DevComponents.Editors.IntegerInput();
            this.checkBoxXMaxInfoFieldLengthReceive = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanelInterOctetTimeOut = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.integerInputInterOctetTimeOut = new DevComponents.Editors.IntegerInput();
            this.checkBoxXInterOctetTimeOut = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanelInactivityTimeOut = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.integerInputInactivityTimeOut = new DevComponents.Editors.IntegerInput();
            this.checkBoxXInactivityTimeOut = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.panelExBase1.SuspendLayout();
            this.tableLayoutPanelbase.SuspendLayout();
            this.groupPanelDeviceAddress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputDeviceAddress)).BeginInit();
            this.groupPanelMaxInfoFieldLengthTransmit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputMIFLTransmit)).BeginInit();
            this.groupPanelCommSpeed.SuspendLayout();
            this.groupPanelWindowSizeTransmit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputWSTransimt)).BeginInit();
            this.groupPanelWindowSizeReceive.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputWSReceive)).BeginInit();
            this.groupPanelMaxInfoFieldLengthReceive.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputMIFLReceive)).BeginInit();
            this.groupPanelInterOctetTimeOut.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputInterOctetTimeOut)).BeginInit();
            this.groupPanelInactivityTimeOut.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputInactivityTimeOut)).BeginInit();
            this.SuspendLayout();
            // 
            // panelExBase1
            // 
            this.panelExBase1.AutoScroll = true;
            this.panelExBase1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelExBase1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelExBase1.Controls.Add(this.tableLayoutPanelbase);
            this.panelExBase1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelExBase1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelExBase1.Location = new System.Drawing.Point(0, 0);
            this.panelExBase1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelExBase1.Name = "panelExBase1";
            this.panelExBase1.Size = new System.Drawing.Size(675, 652);
            this.panelExBase1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelExBase1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelExBase1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelExBase1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelExBase1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelExBase1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelExBase1.Style.GradientAngle = 90;
            this.panelExBase1.TabIndex = 6;
            // 
            // tableLayoutPanelbase
            // 
            this.tableLayoutPanelbase.ColumnCount = 1;
            this.tableLayoutPanelbase.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelbase.Controls.Add(this.groupPanelDeviceAddress, 0, 7);
            this.tableLayoutPanelbase.Controls.Add(this.groupPanelMaxInfoFieldLengthTransmit, 0, 3);
            this.tableLayoutPanelbase.Controls.Add(this.groupPanelCommSpeed, 0, 0);
            this.tableLayoutPanelbase.Controls.Add(this.groupPanelWindowSizeTransmit, 0, 1);
            this.tableLayoutPanelbase.Controls.Add(this.groupPanelWindowSizeReceive, 0, 2);
            this.tableLayoutPanelbase.Controls.Add(this.groupPanelMaxInfoFieldLengthReceive, 0, 4);
            this.tableLayoutPanelbase.Controls.Add(this.groupPanelInterOctetTimeOut, 0, 5);
            this.tableLayoutPanelbase.Controls.Add(this.groupPanelInactivityTimeOut, 0, 6);
            this.tableLayoutPanelbase.Location = new System.Drawing.Point(3, 4);
            this.tableLayoutPanelbase.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tableLayoutPanelbase.Name = "tableLayoutPanelbase";
            this.tableLayoutPanelbase.RowCount = 8;
            this.tableLayoutPanelbase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelbase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelbase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelbase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelbase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelbase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelbase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelbase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelbase.Size = new System.Drawing.Size(647, 642);
            this.tableLayoutPanelbase.TabIndex = 4;
            // 
            // groupPanelDeviceAddress
            // 
            this.groupPanelDeviceAddress.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelDeviceAddress.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelDeviceAddress.Controls.Add(this.labelXDeviceAddressHex);
            this.groupPanelDeviceAddress.Controls.Add(this.integerInputDeviceAddress);
            this.groupPanelDeviceAddress.Controls.Add(this.checkBoxXDeviceAddress);
            this.groupPanelDeviceAddress.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelDeviceAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelDeviceAddress.Location = new System.Drawing.Point(3, 564);
            this.groupPanelDeviceAddress.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupPanelDeviceAddress.Name = "groupPanelDeviceAddress";
            this.groupPanelDeviceAddress.Size = new System.Drawing.Size(641, 74);
            this.groupPanelDeviceAddress.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelDeviceAddress.Style.BackColorGradientAngle = 90;
            this.groupPanelDeviceAddress.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelDeviceAddress.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelDeviceAddress.Style.BorderBottomWidth = 1;
            this.groupPanelDeviceAddress.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelDeviceAddress.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelDeviceAddress.Style.BorderLeftWidth = 1;
            this.groupPanelDeviceAddress.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelDeviceAddress.Style.BorderRightWidth = 1;
            this.groupPanelDeviceAddress.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelDeviceAddress.Style.BorderTopWidth = 1;
            this.groupPanelDeviceAddress.Style.CornerDiameter = 4;
            this.groupPanelDeviceAddress.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelDeviceAddress.Style.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanelDeviceAddress.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelDeviceAddress.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelDeviceAddress.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelDeviceAddress.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelDeviceAddress.TabIndex = 8;
            this.groupPanelDeviceAddress.Text = "Device address";
            // 
            // labelXDeviceAddressHex
            // 
            this.labelXDeviceAddressHex.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXDeviceAddressHex.Location = new System.Drawing.Point(440, 13);
            this.labelXDeviceAddressHex.Name = "labelXDeviceAddressHex";
            this.labelXDeviceAddressHex.Size = new System.Drawing.Size(75, 23);
            this.labelXDeviceAddressHex.TabIndex = 13;
            this.labelXDeviceAddressHex.Text = "0x0010";
            // 
            // integerInputDeviceAddress
            // 
            this.integerInputDeviceAddress.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInputDeviceAddress.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInputDeviceAddress.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInputDeviceAddress.Location = new System.Drawing.Point(201, 13);
            this.integerInputDeviceAddress.MaxValue = 16381;
            this.integerInputDeviceAddress.MinValue = 16;
            this.integerInputDeviceAddress.Name = "integerInputDeviceAddress";
            this.integerInputDeviceAddress.ShowUpDown = true;
            this.integerInputDeviceAddress.Size = new System.Drawing.Size(233, 23);
            this.integerInputDeviceAddress.TabIndex = 12;
            this.integerInputDeviceAddress.Value = 16;
            this.integerInputDeviceAddress.ValueChanged += new System.EventHandler(this.integerInputDeviceAddress_ValueChanged);
            // 
            // checkBoxXDeviceAddress
            // 
            this.checkBoxXDeviceAddress.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXDeviceAddress.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXDeviceAddress.CheckBoxImageChecked")));
            this.checkBoxXDeviceAddress.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXDeviceAddress.CheckBoxImageUnChecked")));
            this.checkBoxXDeviceAddress.Location = new System.Drawing.Point(1, -5);
            this.checkBoxXDeviceAddress.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxXDeviceAddress.Name = "checkBoxXDeviceAddress";
            this.checkBoxXDeviceAddress.Size = new System.Drawing.Size(23, 29);
            this.checkBoxXDeviceAddress.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXDeviceAddress.TabIndex = 9;
            // 
            // groupPanelMaxInfoFieldLengthTransmit
            // 
            this.groupPanelMaxInfoFieldLengthTransmit.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelMaxInfoFieldLengthTransmit.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelMaxInfoFieldLengthTransmit.Controls.Add(this.integerInputMIFLTransmit);
            this.groupPanelMaxInfoFieldLengthTransmit.Controls.Add(this.checkBoxXMaxInfoFieldLengthTransmit);
            this.groupPanelMaxInfoFieldLengthTransmit.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelMaxInfoFieldLengthTransmit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelMaxInfoFieldLengthTransmit.Location = new System.Drawing.Point(3, 244);
            this.groupPanelMaxInfoFieldLengthTransmit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupPanelMaxInfoFieldLengthTransmit.Name = "groupPanelMaxInfoFieldLengthTransmit";
            this.groupPanelMaxInfoFieldLengthTransmit.Size = new System.Drawing.Size(641, 72);
            this.groupPanelMaxInfoFieldLengthTransmit.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelMaxInfoFieldLengthTransmit.Style.BackColorGradientAngle = 90;
            this.groupPanelMaxInfoFieldLengthTransmit.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelMaxInfoFieldLengthTransmit.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelMaxInfoFieldLengthTransmit.Style.BorderBottomWidth = 1;
            this.groupPanelMaxInfoFieldLengthTransmit.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelMaxInfoFieldLengthTransmit.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelMaxInfoFieldLengthTransmit.Style.BorderLeftWidth = 1;
            this.groupPanelMaxInfoFieldLengthTransmit.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelMaxInfoFieldLengthTransmit.Style.BorderRightWidth = 1;
            this.groupPanelMaxInfoFieldLengthTransmit.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelMaxInfoFieldLengthTransmit.Style.BorderTopWidth = 1;
            this.groupPanelMaxInfoFieldLengthTransmit.Style.CornerDiameter = 4;
            this.groupPanelMaxInfoFieldLengthTransmit.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelMaxInfoFieldLengthTransmit.Style.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanelMaxInfoFieldLengthTransmit.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelMaxInfoFieldLengthTransmit.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelMaxInfoFieldLengthTransmit.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelMaxInfoFieldLengthTransmit.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelMaxInfoFieldLengthTransmit.TabIndex = 4;
            this.groupPanelMaxInfoFieldLengthTransmit.Text = "Max info field length transmit";
            // 
            // integerInputMIFLTransmit
            // 
            this.integerInputMIFLTransmit.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInputMIFLTransmit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInputMIFLTransmit.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInputMIFLTransmit.Location = new System.Drawing.Point(201, 12);
            this.integerInputMIFLTransmit.MaxValue = 2030;
            this.integerInputMIFLTransmit.MinValue = 32;
            this.integerInputMIFLTransmit.Name = "integerInputMIFLTransmit";
            this.integerInputMIFLTransmit.ShowUpDown = true;
            this.integerInputMIFLTransmit.Size = new System.Drawing.Size(233, 23);
            this.integerInputMIFLTransmit.TabIndex = 8;
            this.integerInputMIFLTransmit.Value = 128;
            // 
            // checkBoxXMaxInfoFieldLengthTransmit
            // 
            this.checkBoxXMaxInfoFieldLengthTransmit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXMaxInfoFieldLengthTransmit.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXMaxInfoFieldLengthTransmit.CheckBoxImageChecked")));
            this.checkBoxXMaxInfoFieldLengthTransmit.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXMaxInfoFieldLengthTransmit.CheckBoxImageUnChecked")));
            this.checkBoxXMaxInfoFieldLengthTransmit.Location = new System.Drawing.Point(1, -5);
            this.checkBoxXMaxInfoFieldLengthTransmit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxXMaxInfoFieldLengthTransmit.Name = "checkBoxXMaxInfoFieldLengthTransmit";
            this.checkBoxXMaxInfoFieldLengthTransmit.Size = new System.Drawing.Size(23, 29);
            this.checkBoxXMaxInfoFieldLengthTransmit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXMaxInfoFieldLengthTransmit.TabIndex = 6;
            // 
            // groupPanelCommSpeed
            // 
            this.groupPanelCommSpeed.BackColor = System.Drawing.Color.Transparent;
            this.groupPanelCommSpeed.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelCommSpeed.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelCommSpeed.Controls.Add(this.comboBoxExCommSpeed);
            this.groupPanelCommSpeed.Controls.Add(this.checkBoxXCommSpeed);
            this.groupPanelCommSpeed.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelCommSpeed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelCommSpeed.Location = new System.Drawing.Point(3, 4);
            this.groupPanelCommSpeed.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupPanelCommSpeed.Name = "groupPanelCommSpeed";
            this.groupPanelCommSpeed.Size = new System.Drawing.Size(641, 72);
            this.groupPanelCommSpeed.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelCommSpeed.Style.BackColorGradientAngle = 90;
            this.groupPanelCommSpeed.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelCommSpeed.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelCommSpeed.Style.BorderBottomWidth = 1;
            this.groupPanelCommSpeed.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelCommSpeed.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelCommSpeed.Style.BorderLeftWidth = 1;
            this.groupPanelCommSpeed.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelCommSpeed.Style.BorderRightWidth = 1;
            this.groupPanelCommSpeed.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelCommSpeed.Style.BorderTopWidth = 1;
            this.groupPanelCommSpeed.Style.CornerDiameter = 4;
            this.groupPanelCommSpeed.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelCommSpeed.Style.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanelCommSpeed.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelCommSpeed.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelCommSpeed.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelCommSpeed.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelCommSpeed.TabIndex = 1;
            this.groupPanelCommSpeed.Text = "Comm speed";
            // 
            // comboBoxExCommSpeed
            // 
            this.comboBoxExCommSpeed.DisplayMember = "Text";
            this.comboBoxExCommSpeed.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxExCommSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExCommSpeed.FormattingEnabled = true;
            this.comboBoxExCommSpeed.ItemHeight = 17;
            this.comboBoxExCommSpeed.Location = new System.Drawing.Point(201, 12);
            this.comboBoxExCommSpeed.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBoxExCommSpeed.Name = "comboBoxExCommSpeed";
            this.comboBoxExCommSpeed.Size = new System.Drawing.Size(233, 23);
            this.comboBoxExCommSpeed.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxExCommSpeed.TabIndex = 11;
            // 
            // checkBoxXCommSpeed
            // 
            this.checkBoxXCommSpeed.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXCommSpeed.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXCommSpeed.CheckBoxImageChecked")));
            this.checkBoxXCommSpeed.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXCommSpeed.CheckBoxImageUnChecked")));
            this.checkBoxXCommSpeed.Location = new System.Drawing.Point(1, -5);
            this.checkBoxXCommSpeed.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxXCommSpeed.Name = "checkBoxXCommSpeed";
            this.checkBoxXCommSpeed.Size = new System.Drawing.Size(22, 29);
            this.checkBoxXCommSpeed.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXCommSpeed.TabIndex = 4;
            // 
            // groupPanelWindowSizeTransmit
            // 
            this.groupPanelWindowSizeTransmit.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelWindowSizeTransmit.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelWindowSizeTransmit.Controls.Add(this.integerInputWSTransimt);
            this.groupPanelWindowSizeTransmit.Controls.Add(this.checkBoxXWindowSizeTransmit);
            this.groupPanelWindowSizeTransmit.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelWindowSizeTransmit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelWindowSizeTransmit.Location = new System.Drawing.Point(3, 84);
            this.groupPanelWindowSizeTransmit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupPanelWindowSizeTransmit.Name = "groupPanelWindowSizeTransmit";
            this.groupPanelWindowSizeTransmit.Size = new System.Drawing.Size(641, 72);
            this.groupPanelWindowSizeTransmit.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelWindowSizeTransmit.Style.BackColorGradientAngle = 90;
            this.groupPanelWindowSizeTransmit.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelWindowSizeTransmit.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelWindowSizeTransmit.Style.BorderBottomWidth = 1;
            this.groupPanelWindowSizeTransmit.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelWindowSizeTransmit.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelWindowSizeTransmit.Style.BorderLeftWidth = 1;
            this.groupPanelWindowSizeTransmit.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelWindowSizeTransmit.Style.BorderRightWidth = 1;
            this.groupPanelWindowSizeTransmit.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelWindowSizeTransmit.Style.BorderTopWidth = 1;
            this.groupPanelWindowSizeTransmit.Style.CornerDiameter = 4;
            this.groupPanelWindowSizeTransmit.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelWindowSizeTransmit.Style.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanelWindowSizeTransmit.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelWindowSizeTransmit.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelWindowSizeTransmit.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelWindowSizeTransmit.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelWindowSizeTransmit.TabIndex = 2;
            this.groupPanelWindowSizeTransmit.Text = "Window size transimt";
            // 
            // integerInputWSTransimt
            // 
            this.integerInputWSTransimt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInputWSTransimt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInputWSTransimt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInputWSTransimt.Location = new System.Drawing.Point(201, 12);
            this.integerInputWSTransimt.MaxValue = 7;
            this.integerInputWSTransimt.MinValue = 1;
            this.integerInputWSTransimt.Name = "integerInputWSTransimt";
            this.integerInputWSTransimt.ShowUpDown = true;
            this.integerInputWSTransimt.Size = new System.Drawing.Size(233, 23);
            this.integerInputWSTransimt.TabIndex = 6;
            this.integerInputWSTransimt.Value = 1;
            // 
            // checkBoxXWindowSizeTransmit
            // 
            this.checkBoxXWindowSizeTransmit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXWindowSizeTransmit.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXWindowSizeTransmit.CheckBoxImageChecked")));
            this.checkBoxXWindowSizeTransmit.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXWindowSizeTransmit.CheckBoxImageUnChecked")));
            this.checkBoxXWindowSizeTransmit.Location = new System.Drawing.Point(1, -5);
            this.checkBoxXWindowSizeTransmit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxXWindowSizeTransmit.Name = "checkBoxXWindowSizeTransmit";
            this.checkBoxXWindowSizeTransmit.Size = new System.Drawing.Size(23, 29);
            this.checkBoxXWindowSizeTransmit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXWindowSizeTransmit.TabIndex = 5;
            // 
            // groupPanelWindowSizeReceive
            // 
            this.groupPanelWindowSizeReceive.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelWindowSizeReceive.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelWindowSizeReceive.Controls.Add(this.integerInputWSReceive);
            this.groupPanelWindowSizeReceive.Controls.Add(this.checkBoxXWindowSizeReceive);
            this.groupPanelWindowSizeReceive.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelWindowSizeReceive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelWindowSizeReceive.Location = new System.Drawing.Point(3, 164);
            this.groupPanelWindowSizeReceive.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupPanelWindowSizeReceive.Name = "groupPanelWindowSizeReceive";
            this.groupPanelWindowSizeReceive.Size = new System.Drawing.Size(641, 72);
            this.groupPanelWindowSizeReceive.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelWindowSizeReceive.Style.BackColorGradientAngle = 90;
            this.groupPanelWindowSizeReceive.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelWindowSizeReceive.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelWindowSizeReceive.Style.BorderBottomWidth = 1;
            this.groupPanelWindowSizeReceive.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelWindowSizeReceive.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelWindowSizeReceive.Style.BorderLeftWidth = 1;
            this.groupPanelWindowSizeReceive.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelWindowSizeReceive.Style.BorderRightWidth = 1;
            this.groupPanelWindowSizeReceive.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelWindowSizeReceive.Style.BorderTopWidth = 1;
            this.groupPanelWindowSizeReceive.Style.CornerDiameter = 4;
            this.groupPanelWindowSizeReceive.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelWindowSizeReceive.Style.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanelWindowSizeReceive.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelWindowSizeReceive.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelWindowSizeReceive.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelWindowSizeReceive.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelWindowSizeReceive.TabIndex = 3;
            this.groupPanelWindowSizeReceive.Text = "Window size receive";
            // 
            // integerInputWSReceive
            // 
            this.integerInputWSReceive.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInputWSReceive.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInputWSReceive.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInputWSReceive.Location = new System.Drawing.Point(201, 12);
            this.integerInputWSReceive.MaxValue = 7;
            this.integerInputWSReceive.MinValue = 1;
            this.integerInputWSReceive.Name = "integerInputWSReceive";
            this.integerInputWSReceive.ShowUpDown = true;
            this.integerInputWSReceive.Size = new System.Drawing.Size(233, 23);
            this.integerInputWSReceive.TabIndex = 7;
            this.integerInputWSReceive.Value = 1;
            // 
            // checkBoxXWindowSizeReceive
            // 
            this.checkBoxXWindowSizeReceive.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXWindowSizeReceive.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXWindowSizeReceive.CheckBoxImageChecked")));
            this.checkBoxXWindowSizeReceive.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXWindowSizeReceive.CheckBoxImageUnChecked")));
            this.checkBoxXWindowSizeReceive.Location = new System.Drawing.Point(1, -5);
            this.checkBoxXWindowSizeReceive.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxXWindowSizeReceive.Name = "checkBoxXWindowSizeReceive";
            this.checkBoxXWindowSizeReceive.Size = new System.Drawing.Size(24, 29);
            this.checkBoxXWindowSizeReceive.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXWindowSizeReceive.TabIndex = 6;
            // 
            // groupPanelMaxInfoFieldLengthReceive
            // 
            this.groupPanelMaxInfoFieldLengthReceive.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelMaxInfoFieldLengthReceive.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelMaxInfoFieldLengthReceive.Controls.Add(this.integerInputMIFLReceive);
            this.groupPanelMaxInfoFieldLengthReceive.Controls.Add(this.checkBoxXMaxInfoFieldLengthReceive);
            this.groupPanelMaxInfoFieldLengthReceive.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelMaxInfoFieldLengthReceive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelMaxInfoFieldLengthReceive.Location = new System.Drawing.Point(3, 324);
            this.groupPanelMaxInfoFieldLengthReceive.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupPanelMaxInfoFieldLengthReceive.Name = "groupPanelMaxInfoFieldLengthReceive";
            this.groupPanelMaxInfoFieldLengthReceive.Size = new System.Drawing.Size(641, 72);
            this.groupPanelMaxInfoFieldLengthReceive.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelMaxInfoFieldLengthReceive.Style.BackColorGradientAngle = 90;
            this.groupPanelMaxInfoFieldLengthReceive.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelMaxInfoFieldLengthReceive.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelMaxInfoFieldLengthReceive.Style.BorderBottomWidth = 1;
            this.groupPanelMaxInfoFieldLengthReceive.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelMaxInfoFieldLengthReceive.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelMaxInfoFieldLengthReceive.Style.BorderLeftWidth = 1;
            this.groupPanelMaxInfoFieldLengthReceive.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelMaxInfoFieldLengthReceive.Style.BorderRightWidth = 1;
            this.groupPanelMaxInfoFieldLengthReceive.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelMaxInfoFieldLengthReceive.Style.BorderTopWidth = 1;
            this.groupPanelMaxInfoFieldLengthReceive.Style.CornerDiameter = 4;
            this.groupPanelMaxInfoFieldLengthReceive.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelMaxInfoFieldLengthReceive.Style.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanelMaxInfoFieldLengthReceive.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelMaxInfoFieldLengthReceive.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelMaxInfoFieldLengthReceive.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelMaxInfoFieldLengthReceive.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelMaxInfoFieldLengthReceive.TabIndex = 5;
            this.groupPanelMaxInfoFieldLengthReceive.Text = "Max info field length receive";
            // 
            // integerInputMIFLReceive
            // 
            this.integerInputMIFLReceive.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInputMIFLReceive.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInputMIFLReceive.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInputMIFLReceive.Location = new System.Drawing.Point(201, 12);
            this.integerInputMIFLReceive.MaxValue = 2030;
            this.integerInputMIFLReceive.MinValue = 32;
            this.integerInputMIFLReceive.Name = "integerInputMIFLReceive";
            this.integerInputMIFLReceive.ShowUpDown = true;
            this.integerInputMIFLReceive.Size = new System.Drawing.Size(233, 23);
            this.integerInputMIFLReceive.TabIndex = 9;
            this.integerInputMIFLReceive.Value = 128;
            // 
            // checkBoxXMaxInfoFieldLengthReceive
            // 
            this.checkBoxXMaxInfoFieldLengthReceive.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXMaxInfoFieldLengthReceive.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXMaxInfoFieldLengthReceive.CheckBoxImageChecked")));
            this.checkBoxXMaxInfoFieldLengthReceive.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXMaxInfoFieldLengthReceive.CheckBoxImageUnChecked")));
            this.checkBoxXMaxInfoFieldLengthReceive.Location = new System.Drawing.Point(1, -5);
            this.checkBoxXMaxInfoFieldLengthReceive.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxXMaxInfoFieldLengthReceive.Name = "checkBoxXMaxInfoFieldLengthReceive";
            this.checkBoxXMaxInfoFieldLengthReceive.Size = new System.Drawing.Size(23, 29);
            this.checkBoxXMaxInfoFieldLengthReceive.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXMaxInfoFieldLengthReceive.TabIndex = 7;
            // 
            // groupPanelInterOctetTimeOut
            // 
            this.groupPanelInterOctetTimeOut.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelInterOctetTimeOut.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelInterOctetTimeOut.Controls.Add(this.integerInputInterOctetTimeOut);
            this.groupPanelInterOctetTimeOut.Controls.Add(this.checkBoxXInterOctetTimeOut);
            this.groupPanelInterOctetTimeOut.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelInterOctetTimeOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelInterOctetTimeOut.Location = new System.Drawing.Point(3, 404);
            this.groupPanelInterOctetTimeOut.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupPanelInterOctetTimeOut.Name = "groupPanelInterOctetTimeOut";
            this.groupPanelInterOctetTimeOut.Size = new System.Drawing.Size(641, 72);
            this.groupPanelInterOctetTimeOut.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelInterOctetTimeOut.Style.BackColorGradientAngle = 90;
            this.groupPanelInterOctetTimeOut.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelInterOctetTimeOut.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelInterOctetTimeOut.Style.BorderBottomWidth = 1;
            this.groupPanelInterOctetTimeOut.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelInterOctetTimeOut.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelInterOctetTimeOut.Style.BorderLeftWidth = 1;
            this.groupPanelInterOctetTimeOut.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelInterOctetTimeOut.Style.BorderRightWidth = 1;
            this.groupPanelInterOctetTimeOut.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelInterOctetTimeOut.Style.BorderTopWidth = 1;
            this.groupPanelInterOctetTimeOut.Style.CornerDiameter = 4;
            this.groupPanelInterOctetTimeOut.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelInterOctetTimeOut.Style.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanelInterOctetTimeOut.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelInterOctetTimeOut.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelInterOctetTimeOut.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelInterOctetTimeOut.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelInterOctetTimeOut.TabIndex = 6;
            this.groupPanelInterOctetTimeOut.Text = "Inter octet time out";
            // 
            // integerInputInterOctetTimeOut
            // 
            this.integerInputInterOctetTimeOut.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInputInterOctetTimeOut.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInputInterOctetTimeOut.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInputInterOctetTimeOut.Location = new System.Drawing.Point(201, 12);
            this.integerInputInterOctetTimeOut.MaxValue = 6000;
            this.integerInputInterOctetTimeOut.MinValue = 20;
            this.integerInputInterOctetTimeOut.Name = "integerInputInterOctetTimeOut";
            this.integerInputInterOctetTimeOut.ShowUpDown = true;
            this.integerInputInterOctetTimeOut.Size = new System.Drawing.Size(233, 23);
            this.integerInputInterOctetTimeOut.TabIndex = 10;
            this.integerInputInterOctetTimeOut.Value = 25;
            // 
            // checkBoxXInterOctetTimeOut
            // 
            this.checkBoxXInterOctetTimeOut.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXInterOctetTimeOut.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXInterOctetTimeOut.CheckBoxImageChecked")));
            this.checkBoxXInterOctetTimeOut.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXInterOctetTimeOut.CheckBoxImageUnChecked")));
            this.checkBoxXInterOctetTimeOut.Location = new System.Drawing.Point(1, -5);
            this.checkBoxXInterOctetTimeOut.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxXInterOctetTimeOut.Name = "checkBoxXInterOctetTimeOut";
            this.checkBoxXInterOctetTimeOut.Size = new System.Drawing.Size(23, 29);
            this.checkBoxXInterOctetTimeOut.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXInterOctetTimeOut.TabIndex = 8;
            // 
            // groupPanelInactivityTimeOut
            // 
            this.groupPanelInactivityTimeOut.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelInactivityTimeOut.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelInactivityTimeOut.Controls.Add(this.integerInputInactivityTimeOut);
            this.groupPanelInactivityTimeOut.Controls.Add(this.checkBoxXInactivityTimeOut);
            this.groupPanelInactivityTimeOut.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelInactivityTimeOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelInactivityTimeOut.Location = new System.Drawing.Point(3, 484);
            this.groupPanelInactivityTimeOut.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupPanelInactivityTimeOut.Name = "groupPanelInactivityTimeOut";
            this.groupPanelInactivityTimeOut.Size = new System.Drawing.Size(641, 72);
            this.groupPanelInactivityTimeOut.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelInactivityTimeOut.Style.BackColorGradientAngle = 90;
            this.groupPanelInactivityTimeOut.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelInactivityTimeOut.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelInactivityTimeOut.Style.BorderBottomWidth = 1;
            this.groupPanelInactivityTimeOut.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelInactivityTimeOut.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelInactivityTimeOut.Style.BorderLeftWidth = 1;
            this.groupPanelInactivityTimeOut.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelInactivityTimeOut.Style.BorderRightWidth = 1;
            this.groupPanelInactivityTimeOut.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelInactivityTimeOut.Style.BorderTopWidth = 1;
            this.groupPanelInactivityTimeOut.Style.CornerDiameter = 4;
            this.groupPanelInactivityTimeOut.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelInactivityTimeOut.Style.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanelInactivityTimeOut.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelInactivityTimeOut.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelInactivityTimeOut.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelInactivityTimeOut.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelInactivityTimeOut.TabIndex = 7;
            this.groupPanelInactivityTimeOut.Text = "Inactivity time out";
            // 
            // integerInputInactivityTimeOut
            // 
            this.integerInputInactivityTimeOut.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInputInactivityTimeOut.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInputInactivityTimeOut.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInputInactivityTimeOut.Location = new System.Drawing.Point(201, 12);
            this.integerInputInactivityTimeOut.MaxValue = 65535;
            this.integerInputInactivityTimeOut.MinValue = 0;
            this.integerInputInactivityTimeOut.Name = "integerInputInactivityTimeOut";
            this.integerInputInactivityTimeOut.ShowUpDown = true;
            this.integerInputInactivityTimeOut.Size = new System.Drawing.Size(233, 23);
            this.integerInputInactivityTimeOut.TabIndex = 11;
            this.integerInputInactivityTimeOut.Value = 120;
            // 
            // checkBoxXInactivityTimeOut
            // 
            this.checkBoxXInactivityTimeOut.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXInactivityTimeOut.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXInactivityTimeOut.CheckBoxImageChecked")));
            this.checkBoxXInactivityTimeOut.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXInactivityTimeOut.CheckBoxImageUnChecked")));
            this.checkBoxXInactivityTimeOut.Location = new System.Drawing.Point(1, -5);
            this.checkBoxXInactivityTimeOut.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxXInactivityTimeOut.Name = "checkBoxXInactivityTimeOut";
            this.checkBoxXInactivityTimeOut.Size = new System.Drawing.Size(23, 29);
            this.checkBoxXInactivityTimeOut.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXInactivityTimeOut.TabIndex = 9;
            // 
            // IECHDLCSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelExBase1);
            this.Name = "IECHDLCSetup";
            this.Size = new System.Drawing.Size(675, 652);
            this.panelExBase1.ResumeLayout(false);
            this.tableLayoutPanelbase.ResumeLayout(false);
            this.groupPanelDeviceAddress.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.integerInputDeviceAddress)).EndInit();
            this.groupPanelMaxInfoFieldLengthTransmit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.integerInputMIFLTransmit)).EndInit();
            this.groupPanelCommSpeed.ResumeLayout(false);
            this.groupPanelWindowSizeTransmit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.integerInputWSTransimt)).EndInit();
            this.groupPanelWindowSizeReceive.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.integerInputWSReceive)).EndInit();
            this.groupPanelMaxInfoFieldLengthReceive.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.integerInputMIFLReceive)).EndInit();
            this.groupPanelInterOctetTimeOut.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.integerInputInterOctetTimeOut)).EndInit();
            this.groupPanelInactivityTimeOut.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.integerInputInactivityTimeOut)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelExBase1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelbase;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelMaxInfoFieldLengthTransmit;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXMaxInfoFieldLengthTransmit;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelCommSpeed;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXCommSpeed;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelWindowSizeTransmit;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXWindowSizeTransmit;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelWindowSizeReceive;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXWindowSizeReceive;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelMaxInfoFieldLengthReceive;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXMaxInfoFieldLengthReceive;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelInterOctetTimeOut;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXInterOctetTimeOut;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelInactivityTimeOut;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXInactivityTimeOut;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelDeviceAddress;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXDeviceAddress;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxExCommSpeed;
        private DevComponents.Editors.IntegerInput integerInputWSTransimt;
        private DevComponents.Editors.IntegerInput integerInputWSReceive;
        private DevComponents.Editors.IntegerInput integerInputMIFLTransmit;
        private DevComponents.Editors.IntegerInput integerInputMIFLReceive;
        private DevComponents.Editors.IntegerInput integerInputInterOctetTimeOut;
        private DevComponents.Editors.IntegerInput integerInputInactivityTimeOut;
        private DevComponents.Editors.IntegerInput integerInputDeviceAddress;
        private DevComponents.DotNetBar.LabelX labelXDeviceAddressHex;
    }
}
