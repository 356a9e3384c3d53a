namespace BraveDor.UI.UIBase.Dialogs
{
    partial class FormChannel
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupPanelCommPort = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.superTabControlCommPort = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.comboBoxExWakeup = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelXWakeup = new DevComponents.DotNetBar.LabelX();
            this.comboBoxExBaudRate = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelXBaudRate = new DevComponents.DotNetBar.LabelX();
            this.buttonXRefresh = new DevComponents.DotNetBar.ButtonX();
            this.comboBoxExPortName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelXPortName = new DevComponents.DotNetBar.LabelX();
            this.superTabItemSerialPort = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.integerInputListeningPort = new DevComponents.Editors.IntegerInput();
            this.integerInputRemotePort = new DevComponents.Editors.IntegerInput();
            this.integerInputIP4 = new DevComponents.Editors.IntegerInput();
            this.integerInputIP3 = new DevComponents.Editors.IntegerInput();
            this.integerInputIP2 = new DevComponents.Editors.IntegerInput();
            this.integerInputIP1 = new DevComponents.Editors.IntegerInput();
            this.labelXListeningPort = new DevComponents.DotNetBar.LabelX();
            this.labelXRemotePort = new DevComponents.DotNetBar.LabelX();
            this.labelXRemoteIP = new DevComponents.DotNetBar.LabelX();
            this.comboBoxExTCPIPMode = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelXTCPIPMode = new DevComponents.DotNetBar.LabelX();
            this.superTabItemSocket = new DevComponents.DotNetBar.SuperTabItem();
            this.groupPanelTime = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.integerInputDelay = new DevComponents.Editors.IntegerInput();
            this.integerInputOverTime = new DevComponents.Editors.IntegerInput();
            this.labelXDelayTimeChangeBaudRate = new DevComponents.DotNetBar.LabelX();
            this.labelXFramesDelayTime = new DevComponents.DotNetBar.LabelX();
            this.buttonXOK = new DevComponents.DotNetBar.ButtonX();
            this.groupPanelProtocolMode = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.comboBoxExProtocolBase = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelXProtocolBase = new DevComponents.DotNetBar.LabelX();
            this.switchButtonModeE = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.labelXModeE = new DevComponents.DotNetBar.LabelX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.groupPanelAccessInfos = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.buttonXModify = new DevComponents.DotNetBar.ButtonX();
            this.textBoxXDestAddress = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxXSrcAddress = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxXDeviceAddress = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelXDestAddress = new DevComponents.DotNetBar.LabelX();
            this.labelXSrcAddress = new DevComponents.DotNetBar.LabelX();
            this.labelXDeviceAddress = new DevComponents.DotNetBar.LabelX();
            this.labelXDelaySend = new DevComponents.DotNetBar.LabelX();
            this.integerInputDelaySend = new DevComponents.Editors.IntegerInput();
            this.groupPanelCommPort.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControlCommPort)).BeginInit();
            this.superTabControlCommPort.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            this.superTabControlPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputListeningPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputRemotePort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputIP4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputIP3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputIP2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputIP1)).BeginInit();
            this.groupPanelTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputOverTime)).BeginInit();
            this.groupPanelProtocolMode.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.groupPanelAccessInfos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputDelaySend)).BeginInit();
            this.SuspendLayout();
            // groupPanelCommPort
            this.groupPanelCommPort.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelCommPort.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelCommPort.Controls.Add(this.superTabControlCommPort);
            this.groupPanelCommPort.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelCommPort.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanelCommPort.Location = new System.Drawing.Point(0, 0);
            this.groupPanelCommPort.Name = "groupPanelCommPort";
            this.groupPanelCommPort.Size = new System.Drawing.Size(346, 191);
            this.groupPanelCommPort.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelCommPort.Style.BackColorGradientAngle = 90;
            this.groupPanelCommPort.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelCommPort.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelCommPort.Style.BorderBottomWidth = 1;
            this.groupPanelCommPort.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelCommPort.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelCommPort.Style.BorderLeftWidth = 1;
            this.groupPanelCommPort.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelCommPort.Style.BorderRightWidth = 1;
            this.groupPanelCommPort.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelCommPort.Style.BorderTopWidth = 1;
            this.groupPanelCommPort.Style.CornerDiameter = 4;
            this.groupPanelCommPort.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelCommPort.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelCommPort.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelCommPort.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelCommPort.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelCommPort.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelCommPort.TabIndex = 0;
            this.groupPanelCommPort.Text = "Channel";
            // superTabControlCommPort
            this.superTabControlCommPort.BackColor = System.Drawing.Color.Transparent;
            this.superTabControlCommPort.ControlBox.CloseBox.Name = "";
            this.superTabControlCommPort.ControlBox.MenuBox.Name = "";
            this.superTabControlCommPort.ControlBox.Name = "";
            this.superTabControlCommPort.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControlCommPort.ControlBox.MenuBox,
            this.superTabControlCommPort.ControlBox.CloseBox});
            this.superTabControlCommPort.Controls.Add(this.superTabControlPanel1);
            this.superTabControlCommPort.Controls.Add(this.superTabControlPanel2);
            this.superTabControlCommPort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlCommPort.Location = new System.Drawing.Point(0, 0);
            this.superTabControlCommPort.Name = "superTabControlCommPort";
            this.superTabControlCommPort.ReorderTabsEnabled = true;
            this.superTabControlCommPort.SelectedTabFont = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Bold);
            this.superTabControlCommPort.SelectedTabIndex = 0;
            this.superTabControlCommPort.Size = new System.Drawing.Size(340, 165);
            this.superTabControlCommPort.TabFont = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superTabControlCommPort.TabIndex = 0;
            this.superTabControlCommPort.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabItemSerialPort,
            this.superTabItemSocket});
            this.superTabControlCommPort.SelectedTabChanged += new System.EventHandler<DevComponents.DotNetBar.SuperTabStripSelectedTabChangedEventArgs>(this.superTabControlCommPort_SelectedTabChanged);
            // superTabControlPanel1
            this.superTabControlPanel1.Controls.Add(this.comboBoxExWakeup);
            this.superTabControlPanel1.Controls.Add(this.labelXWakeup);
            this.superTabControlPanel1.Controls.Add(this.comboBoxExBaudRate);
            this.superTabControlPanel1.Controls.Add(this.labelXBaudRate);
            this.superTabControlPanel1.Controls.Add(this.buttonXRefresh);
            this.superTabControlPanel1.Controls.Add(this.comboBoxExPortName);
            this.superTabControlPanel1.Controls.Add(this.labelXPortName);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 30);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(340, 135);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.superTabItemSerialPort;
            // comboBoxExWakeup
            this.comboBoxExWakeup.DisplayMember = "Text";
            this.comboBoxExWakeup.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxExWakeup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExWakeup.FormattingEnabled = true;
            this.comboBoxExWakeup.ItemHeight = 17;
            this.comboBoxExWakeup.Location = new System.Drawing.Point(135, 99);
            this.comboBoxExWakeup.Name = "comboBoxExWakeup";
            this.comboBoxExWakeup.Size = new System.Drawing.Size(188, 23);
            this.comboBoxExWakeup.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxExWakeup.TabIndex = 6;
            // labelXWakeup
            this.labelXWakeup.BackColor = System.Drawing.Color.Transparent;
            this.labelXWakeup.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXWakeup.Location = new System.Drawing.Point(9, 99);
            this.labelXWakeup.Name = "labelXWakeup";
            this.labelXWakeup.Size = new System.Drawing.Size(100, 23);
            this.labelXWakeup.TabIndex = 5;
            this.labelXWakeup.Text = "Wakeup Chars";
            // comboBoxExBaudRate
            this.comboBoxExBaudRate.DisplayMember = "Text";
            this.comboBoxExBaudRate.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxExBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExBaudRate.FormattingEnabled = true;
            this.comboBoxExBaudRate.ItemHeight = 17;
            this.comboBoxExBaudRate.Location = new System.Drawing.Point(135, 61);
            this.comboBoxExBaudRate.Name = "comboBoxExBaudRate";
            this.comboBoxExBaudRate.Size = new System.Drawing.Size(188, 23);
            this.comboBoxExBaudRate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxExBaudRate.TabIndex = 4;
            // labelXBaudRate
            this.labelXBaudRate.BackColor = System.Drawing.Color.Transparent;
            this.labelXBaudRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXBaudRate.Location = new System.Drawing.Point(9, 61);
            this.labelXBaudRate.Name = "labelXBaudRate";
            this.labelXBaudRate.Size = new System.Drawing.Size(75, 23);
            this.labelXBaudRate.TabIndex = 3;
            this.labelXBaudRate.Text = "Baud Rate";
            // buttonXRefresh
            this.buttonXRefresh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXRefresh.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXRefresh.Location = new System.Drawing.Point(262, 23);
            this.buttonXRefresh.Name = "buttonXRefresh";
            this.buttonXRefresh.Size = new System.Drawing.Size(61, 23);
            this.buttonXRefresh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXRefresh.TabIndex = 2;
            this.buttonXRefresh.Text = "Refresh";
            this.buttonXRefresh.Click += new System.EventHandler(this.buttonXRefresh_Click);
            // comboBoxExPortName
            this.comboBoxExPortName.DisplayMember = "Text";
            this.comboBoxExPortName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxExPortName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExPortName.FormattingEnabled = true;
            this.comboBoxExPortName.ItemHeight = 17;
            this.comboBoxExPortName.Location = new System.Drawing.Point(135, 23);
            this.comboBoxExPortName.Name = "comboBoxExPortName";
            this.comboBoxExPortName.Size = new System.Drawing.Size(121, 23);
            this.comboBoxExPortName.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxExPortName.TabIndex = 1;
            // labelXPortName
            this.labelXPortName.BackColor = System.Drawing.Color.Transparent;
            this.labelXPortName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXPortName.Location = new System.Drawing.Point(9, 23);
            this.labelXPortName.Name = "labelXPortName";
            this.labelXPortName.Size = new System.Drawing.Size(75, 23);
            this.labelXPortName.TabIndex = 0;
            this.labelXPortName.Text = "Port Name";
            // superTabItemSerialPort
            this.superTabItemSerialPort.AttachedControl = this.superTabControlPanel1;
            this.superTabItemSerialPort.GlobalItem = false;
            this.superTabItemSerialPort.Name = "superTabItemSerialPort";
            this.superTabItemSerialPort.Text = "Serial Port";
            // superTabControlPanel2
            this.superTabControlPanel2.Controls.Add(this.integerInputListeningPort);
            this.superTabControlPanel2.Controls.Add(this.integerInputRemotePort);
            this.superTabControlPanel2.Controls.Add(this.integerInputIP4);
            this.superTabControlPanel2.Controls.Add(this.integerInputIP3);
            this.superTabControlPanel2.Controls.Add(this.integerInputIP2);
            this.superTabControlPanel2.Controls.Add(this.integerInputIP1);
            this.superTabControlPanel2.Controls.Add(this.labelXListeningPort);
            this.superTabControlPanel2.Controls.Add(this.labelXRemotePort);
            this.superTabControlPanel2.Controls.Add(this.labelXRemoteIP);
            this.superTabControlPanel2.Controls.Add(this.comboBoxExTCPIPMode);
            this.superTabControlPanel2.Controls.Add(this.labelXTCPIPMode);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 30);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(340, 135);
            this.superTabControlPanel2.TabIndex = 0;
            this.superTabControlPanel2.TabItem = this.superTabItemSocket;
            // integerInputListeningPort
            this.integerInputListeningPort.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInputListeningPort.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInputListeningPort.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInputListeningPort.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.integerInputListeningPort.Location = new System.Drawing.Point(135, 101);
            this.integerInputListeningPort.MaxValue = 65535;
            this.integerInputListeningPort.MinValue = 0;
            this.integerInputListeningPort.Name = "integerInputListeningPort";
            this.integerInputListeningPort.ShowUpDown = true;
            this.integerInputListeningPort.Size = new System.Drawing.Size(190, 23);
            this.integerInputListeningPort.TabIndex = 11;
            this.integerInputListeningPort.Value = 7000;
            // integerInputRemotePort
            this.integerInputRemotePort.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInputRemotePort.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInputRemotePort.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInputRemotePort.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.integerInputRemotePort.Location = new System.Drawing.Point(135, 72);
            this.integerInputRemotePort.MaxValue = 65535;
            this.integerInputRemotePort.MinValue = 0;
            this.integerInputRemotePort.Name = "integerInputRemotePort";
            this.integerInputRemotePort.ShowUpDown = true;
            this.integerInputRemotePort.Size = new System.Drawing.Size(190, 23);
            this.integerInputRemotePort.TabIndex = 10;
            this.integerInputRemotePort.Value = 8080;
            // integerInputIP4
            this.integerInputIP4.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInputIP4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInputIP4.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInputIP4.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.integerInputIP4.Location = new System.Drawing.Point(282, 43);
            this.integerInputIP4.MaxValue = 255;
            this.integerInputIP4.MinValue = 0;
            this.integerInputIP4.Name = "integerInputIP4";
            this.integerInputIP4.ShowUpDown = true;
            this.integerInputIP4.Size = new System.Drawing.Size(43, 23);
            this.integerInputIP4.TabIndex = 9;
            this.integerInputIP4.Value = 1;
            // integerInputIP3
            this.integerInputIP3.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInputIP3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInputIP3.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInputIP3.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.integerInputIP3.Location = new System.Drawing.Point(233, 43);
            this.integerInputIP3.MaxValue = 255;
            this.integerInputIP3.MinValue = 0;
            this.integerInputIP3.Name = "integerInputIP3";
            this.integerInputIP3.ShowUpDown = true;
            this.integerInputIP3.Size = new System.Drawing.Size(43, 23);
            this.integerInputIP3.TabIndex = 8;
            // integerInputIP2
            this.integerInputIP2.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInputIP2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInputIP2.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInputIP2.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.integerInputIP2.Location = new System.Drawing.Point(184, 43);
            this.integerInputIP2.MaxValue = 255;
            this.integerInputIP2.MinValue = 0;
            this.integerInputIP2.Name = "integerInputIP2";
            this.integerInputIP2.ShowUpDown = true;
            this.integerInputIP2.Size = new System.Drawing.Size(43, 23);
            this.integerInputIP2.TabIndex = 7;
            // integerInputIP1
            this.integerInputIP1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInputIP1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInputIP1.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInputIP1.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.integerInputIP1.Location = new System.Drawing.Point(135, 43);
            this.integerInputIP1.MaxValue = 255;
            this.integerInputIP1.MinValue = 0;
            this.integerInputIP1.Name = "integerInputIP1";
            this.integerInputIP1.ShowUpDown = true;
            this.integerInputIP1.Size = new System.Drawing.Size(43, 23);
            this.integerInputIP1.TabIndex = 6;
            this.integerInputIP1.Value = 127;
            // labelXListeningPort
            this.labelXListeningPort.BackColor = System.Drawing.Color.Transparent;
            this.labelXListeningPort.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXListeningPort.Location = new System.Drawing.Point(9, 101);
            this.labelXListeningPort.Name = "labelXListeningPort";
            this.labelXListeningPort.Size = new System.Drawing.Size(92, 23);
            this.labelXListeningPort.TabIndex = 5;
            this.labelXListeningPort.Text = "Listening Port";
            // labelXRemotePort
            this.labelXRemotePort.BackColor = System.Drawing.Color.Transparent;
            this.labelXRemotePort.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXRemotePort.Location = new System.Drawing.Point(9, 72);
            this.labelXRemotePort.Name = "labelXRemotePort";
            this.labelXRemotePort.Size = new System.Drawing.Size(92, 23);
            this.labelXRemotePort.TabIndex = 4;
            this.labelXRemotePort.Text = "Remote Port";
            // labelXRemoteIP
            this.labelXRemoteIP.BackColor = System.Drawing.Color.Transparent;
            this.labelXRemoteIP.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXRemoteIP.Location = new System.Drawing.Point(9, 43);
            this.labelXRemoteIP.Name = "labelXRemoteIP";
            this.labelXRemoteIP.Size = new System.Drawing.Size(92, 23);
            this.labelXRemoteIP.TabIndex = 3;
            this.labelXRemoteIP.Text = "Remote IP";
            // comboBoxExTCPIPMode
            this.comboBoxExTCPIPMode.DisplayMember = "Text";
            this.comboBoxExTCPIPMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxExTCPIPMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExTCPIPMode.FormattingEnabled = true;
            this.comboBoxExTCPIPMode.ItemHeight = 17;
            this.comboBoxExTCPIPMode.Location = new System.Drawing.Point(135, 14);
            this.comboBoxExTCPIPMode.Name = "comboBoxExTCPIPMode";
            this.comboBoxExTCPIPMode.Size = new System.Drawing.Size(188, 23);
            this.comboBoxExTCPIPMode.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxExTCPIPMode.TabIndex = 2;
            this.comboBoxExTCPIPMode.SelectedIndexChanged += new System.EventHandler(this.comboBoxExTCPIPMode_SelectedIndexChanged);
            // labelXTCPIPMode
            this.labelXTCPIPMode.BackColor = System.Drawing.Color.Transparent;
            this.labelXTCPIPMode.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXTCPIPMode.Location = new System.Drawing.Point(9, 14);
            this.labelXTCPIPMode.Name = "labelXTCPIPMode";
            this.labelXTCPIPMode.Size = new System.Drawing.Size(92, 23);
            this.labelXTCPIPMode.TabIndex = 0;
            this.labelXTCPIPMode.Text = "TCP/IP Mode";
            // superTabItemSocket
            this.superTabItemSocket.AttachedControl = this.superTabControlPanel2;
            this.superTabItemSocket.GlobalItem = false;
            this.superTabItemSocket.Name = "superTabItemSocket";
            this.superTabItemSocket.Text = "Socket";
            // groupPanelTime
            this.groupPanelTime.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelTime.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelTime.Controls.Add(this.integerInputDelaySend);
            this.groupPanelTime.Controls.Add(this.labelXDelaySend);
            this.groupPanelTime.Controls.Add(this.integerInputDelay);
            this.groupPanelTime.Controls.Add(this.integerInputOverTime);
            this.groupPanelTime.Controls.Add(this.labelXDelayTimeChangeBaudRate);
            this.groupPanelTime.Controls.Add(this.labelXFramesDelayTime);
            this.groupPanelTime.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanelTime.Location = new System.Drawing.Point(0, 191);
            this.groupPanelTime.Name = "groupPanelTime";
            this.groupPanelTime.Size = new System.Drawing.Size(346, 113);
            this.groupPanelTime.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelTime.Style.BackColorGradientAngle = 90;
            this.groupPanelTime.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelTime.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelTime.Style.BorderBottomWidth = 1;
            this.groupPanelTime.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelTime.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelTime.Style.BorderLeftWidth = 1;
            this.groupPanelTime.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelTime.Style.BorderRightWidth = 1;
            this.groupPanelTime.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelTime.Style.BorderTopWidth = 1;
            this.groupPanelTime.Style.CornerDiameter = 4;
            this.groupPanelTime.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelTime.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelTime.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelTime.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelTime.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelTime.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelTime.TabIndex = 1;
            this.groupPanelTime.Text = "Delay";
            // integerInputDelay
            this.integerInputDelay.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInputDelay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInputDelay.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInputDelay.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.integerInputDelay.Location = new System.Drawing.Point(135, 32);
            this.integerInputDelay.MaxValue = 65535;
            this.integerInputDelay.MinValue = 0;
            this.integerInputDelay.Name = "integerInputDelay";
            this.integerInputDelay.ShowUpDown = true;
            this.integerInputDelay.Size = new System.Drawing.Size(190, 23);
            this.integerInputDelay.TabIndex = 12;
            this.integerInputDelay.Value = 200;
            // integerInputOverTime
            this.integerInputOverTime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInputOverTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInputOverTime.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInputOverTime.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.integerInputOverTime.Location = new System.Drawing.Point(135, 3);
            this.integerInputOverTime.MaxValue = 65535;
            this.integerInputOverTime.MinValue = 0;
            this.integerInputOverTime.Name = "integerInputOverTime";
            this.integerInputOverTime.ShowUpDown = true;
            this.integerInputOverTime.Size = new System.Drawing.Size(190, 23);
            this.integerInputOverTime.TabIndex = 11;
            this.integerInputOverTime.Value = 2500;
            // labelXDelayTimeChangeBaudRate
            this.labelXDelayTimeChangeBaudRate.BackColor = System.Drawing.Color.Transparent;
            this.labelXDelayTimeChangeBaudRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXDelayTimeChangeBaudRate.Location = new System.Drawing.Point(9, 32);
            this.labelXDelayTimeChangeBaudRate.Name = "labelXDelayTimeChangeBaudRate";
            this.labelXDelayTimeChangeBaudRate.Size = new System.Drawing.Size(126, 23);
            this.labelXDelayTimeChangeBaudRate.TabIndex = 2;
            this.labelXDelayTimeChangeBaudRate.Text = "Delay(Change BR)";
            // labelXFramesDelayTime
            this.labelXFramesDelayTime.BackColor = System.Drawing.Color.Transparent;
            this.labelXFramesDelayTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXFramesDelayTime.Location = new System.Drawing.Point(9, 3);
            this.labelXFramesDelayTime.Name = "labelXFramesDelayTime";
            this.labelXFramesDelayTime.Size = new System.Drawing.Size(126, 23);
            this.labelXFramesDelayTime.TabIndex = 1;
            this.labelXFramesDelayTime.Text = "Over Time(Frames)";
            // buttonXOK
            this.buttonXOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXOK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXOK.Location = new System.Drawing.Point(129, 524);
            this.buttonXOK.Name = "buttonXOK";
            this.buttonXOK.Size = new System.Drawing.Size(75, 23);
            this.buttonXOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXOK.TabIndex = 2;
            this.buttonXOK.Text = "OK";
            this.buttonXOK.Click += new System.EventHandler(this.buttonXOK_Click);
            // groupPanelProtocolMode
            this.groupPanelProtocolMode.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelProtocolMode.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelProtocolMode.Controls.Add(this.comboBoxExProtocolBase);
            this.groupPanelProtocolMode.Controls.Add(this.labelXProtocolBase);
            this.groupPanelProtocolMode.Controls.Add(this.switchButtonModeE);
            this.groupPanelProtocolMode.Controls.Add(this.labelXModeE);
            this.groupPanelProtocolMode.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelProtocolMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanelProtocolMode.Location = new System.Drawing.Point(0, 427);
            this.groupPanelProtocolMode.Name = "groupPanelProtocolMode";
            this.groupPanelProtocolMode.Size = new System.Drawing.Size(346, 91);
            this.groupPanelProtocolMode.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelProtocolMode.Style.BackColorGradientAngle = 90;
            this.groupPanelProtocolMode.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelProtocolMode.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelProtocolMode.Style.BorderBottomWidth = 1;
            this.groupPanelProtocolMode.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelProtocolMode.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelProtocolMode.Style.BorderLeftWidth = 1;
            this.groupPanelProtocolMode.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelProtocolMode.Style.BorderRightWidth = 1;
            this.groupPanelProtocolMode.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelProtocolMode.Style.BorderTopWidth = 1;
            this.groupPanelProtocolMode.Style.CornerDiameter = 4;
            this.groupPanelProtocolMode.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelProtocolMode.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelProtocolMode.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelProtocolMode.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelProtocolMode.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelProtocolMode.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelProtocolMode.TabIndex = 3;
            this.groupPanelProtocolMode.Text = "Protocol Mode";
            // comboBoxExProtocolBase
            this.comboBoxExProtocolBase.DisplayMember = "Text";
            this.comboBoxExProtocolBase.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxExProtocolBase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExProtocolBase.FormattingEnabled = true;
            this.comboBoxExProtocolBase.ItemHeight = 17;
            this.comboBoxExProtocolBase.Location = new System.Drawing.Point(135, 31);
            this.comboBoxExProtocolBase.Name = "comboBoxExProtocolBase";
            this.comboBoxExProtocolBase.Size = new System.Drawing.Size(188, 23);
            this.comboBoxExProtocolBase.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxExProtocolBase.TabIndex = 5;
            this.comboBoxExProtocolBase.SelectedIndexChanged += new System.EventHandler(this.comboBoxExProtocolBase_SelectedIndexChanged);
            // labelXProtocolBase
            this.labelXProtocolBase.BackColor = System.Drawing.Color.Transparent;
            this.labelXProtocolBase.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXProtocolBase.Location = new System.Drawing.Point(9, 31);
            this.labelXProtocolBase.Name = "labelXProtocolBase";
            this.labelXProtocolBase.Size = new System.Drawing.Size(100, 23);
            this.labelXProtocolBase.TabIndex = 4;
            this.labelXProtocolBase.Text = "Protocol Base";
            // switchButtonModeE
            this.switchButtonModeE.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchButtonModeE.Location = new System.Drawing.Point(135, 3);
            this.switchButtonModeE.Name = "switchButtonModeE";
            this.switchButtonModeE.Size = new System.Drawing.Size(66, 22);
            this.switchButtonModeE.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchButtonModeE.TabIndex = 0;
            this.switchButtonModeE.Value = true;
            this.switchButtonModeE.ValueObject = "Y";
            this.switchButtonModeE.ValueChanged += new System.EventHandler(this.switchButtonModeE_ValueChanged);
            // labelXModeE
            this.labelXModeE.BackColor = System.Drawing.Color.Transparent;
            this.labelXModeE.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXModeE.Location = new System.Drawing.Point(9, 2);
            this.labelXModeE.Name = "labelXModeE";
            this.labelXModeE.Size = new System.Drawing.Size(100, 23);
            this.labelXModeE.TabIndex = 3;
            this.labelXModeE.Text = "Mode E";
            // panelEx1
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.groupPanelProtocolMode);
            this.panelEx1.Controls.Add(this.groupPanelAccessInfos);
            this.panelEx1.Controls.Add(this.groupPanelTime);
            this.panelEx1.Controls.Add(this.groupPanelCommPort);
            this.panelEx1.Controls.Add(this.buttonXOK);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(346, 553);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 4;
            // groupPanelAccessInfos
            this.groupPanelAccessInfos.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelAccessInfos.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelAccessInfos.Controls.Add(this.buttonXModify);
            this.groupPanelAccessInfos.Controls.Add(this.textBoxXDestAddress);
            this.groupPanelAccessInfos.Controls.Add(this.textBoxXSrcAddress);
            this.groupPanelAccessInfos.Controls.Add(this.textBoxXDeviceAddress);
            this.groupPanelAccessInfos.Controls.Add(this.labelXDestAddress);
            this.groupPanelAccessInfos.Controls.Add(this.labelXSrcAddress);
            this.groupPanelAccessInfos.Controls.Add(this.labelXDeviceAddress);
            this.groupPanelAccessInfos.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelAccessInfos.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanelAccessInfos.Location = new System.Drawing.Point(0, 304);
            this.groupPanelAccessInfos.Name = "groupPanelAccessInfos";
            this.groupPanelAccessInfos.Size = new System.Drawing.Size(346, 123);
            this.groupPanelAccessInfos.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelAccessInfos.Style.BackColorGradientAngle = 90;
            this.groupPanelAccessInfos.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelAccessInfos.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelAccessInfos.Style.BorderBottomWidth = 1;
            this.groupPanelAccessInfos.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelAccessInfos.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelAccessInfos.Style.BorderLeftWidth = 1;
            this.groupPanelAccessInfos.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelAccessInfos.Style.BorderRightWidth = 1;
            this.groupPanelAccessInfos.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelAccessInfos.Style.BorderTopWidth = 1;
            this.groupPanelAccessInfos.Style.CornerDiameter = 4;
            this.groupPanelAccessInfos.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelAccessInfos.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelAccessInfos.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelAccessInfos.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelAccessInfos.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelAccessInfos.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelAccessInfos.TabIndex = 4;
            this.groupPanelAccessInfos.Text = "Access Infos";
            // buttonXModify
            this.buttonXModify.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXModify.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXModify.Location = new System.Drawing.Point(262, 62);
            this.buttonXModify.Name = "buttonXModify";
            this.buttonXModify.Size = new System.Drawing.Size(61, 23);
            this.buttonXModify.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXModify.TabIndex = 9;
            this.buttonXModify.Text = "Modify";
            this.buttonXModify.Click += new System.EventHandler(this.buttonXModify_Click);
            // textBoxXDestAddress
            this.textBoxXDestAddress.Border.Class = "TextBoxBorder";
            this.textBoxXDestAddress.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXDestAddress.Location = new System.Drawing.Point(135, 62);
            this.textBoxXDestAddress.MaxLength = 8;
            this.textBoxXDestAddress.Name = "textBoxXDestAddress";
            this.textBoxXDestAddress.PreventEnterBeep = true;
            this.textBoxXDestAddress.ReadOnly = true;
            this.textBoxXDestAddress.Size = new System.Drawing.Size(121, 23);
            this.textBoxXDestAddress.TabIndex = 8;
            this.textBoxXDestAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxX_KeyPress);
            // textBoxXSrcAddress
            this.textBoxXSrcAddress.Border.Class = "TextBoxBorder";
            this.textBoxXSrcAddress.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXSrcAddress.Location = new System.Drawing.Point(135, 33);
            this.textBoxXSrcAddress.MaxLength = 2;
            this.textBoxXSrcAddress.Name = "textBoxXSrcAddress";
            this.textBoxXSrcAddress.PreventEnterBeep = true;
            this.textBoxXSrcAddress.Size = new System.Drawing.Size(188, 23);
            this.textBoxXSrcAddress.TabIndex = 7;
            this.textBoxXSrcAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxX_KeyPress);
            // textBoxXDeviceAddress
            this.textBoxXDeviceAddress.Border.Class = "TextBoxBorder";
            this.textBoxXDeviceAddress.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXDeviceAddress.Location = new System.Drawing.Point(135, 4);
            this.textBoxXDeviceAddress.MaxLength = 20;
            this.textBoxXDeviceAddress.Name = "textBoxXDeviceAddress";
            this.textBoxXDeviceAddress.PreventEnterBeep = true;
            this.textBoxXDeviceAddress.Size = new System.Drawing.Size(188, 23);
            this.textBoxXDeviceAddress.TabIndex = 6;
            // labelXDestAddress
            this.labelXDestAddress.BackColor = System.Drawing.Color.Transparent;
            this.labelXDestAddress.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXDestAddress.Location = new System.Drawing.Point(9, 60);
            this.labelXDestAddress.Name = "labelXDestAddress";
            this.labelXDestAddress.Size = new System.Drawing.Size(114, 23);
            this.labelXDestAddress.TabIndex = 5;
            this.labelXDestAddress.Text = "Dest Address(Hex)";
            // labelXSrcAddress
            this.labelXSrcAddress.BackColor = System.Drawing.Color.Transparent;
            this.labelXSrcAddress.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXSrcAddress.Location = new System.Drawing.Point(9, 31);
            this.labelXSrcAddress.Name = "labelXSrcAddress";
            this.labelXSrcAddress.Size = new System.Drawing.Size(100, 23);
            this.labelXSrcAddress.TabIndex = 4;
            this.labelXSrcAddress.Text = "Src Address(Hex)";
            // labelXDeviceAddress
            this.labelXDeviceAddress.BackColor = System.Drawing.Color.Transparent;
            this.labelXDeviceAddress.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXDeviceAddress.Location = new System.Drawing.Point(9, 2);
            this.labelXDeviceAddress.Name = "labelXDeviceAddress";
            this.labelXDeviceAddress.Size = new System.Drawing.Size(100, 23);
            this.labelXDeviceAddress.TabIndex = 3;
            this.labelXDeviceAddress.Text = "Device Address";
            // labelXDelaySend
            this.labelXDelaySend.BackColor = System.Drawing.Color.Transparent;
            this.labelXDelaySend.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXDelaySend.Location = new System.Drawing.Point(9, 61);
            this.labelXDelaySend.Name = "labelXDelaySend";
            this.labelXDelaySend.Size = new System.Drawing.Size(126, 23);
            this.labelXDelaySend.TabIndex = 13;
            this.labelXDelaySend.Text = "Delay(Before Sending)";
            // integerInputDelaySend
            this.integerInputDelaySend.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInputDelaySend.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInputDelaySend.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInputDelaySend.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.integerInputDelaySend.Location = new System.Drawing.Point(135, 61);
            this.integerInputDelaySend.MaxValue = 65535;
            this.integerInputDelaySend.MinValue = 0;
            this.integerInputDelaySend.Name = "integerInputDelaySend";
            this.integerInputDelaySend.ShowUpDown = true;
            this.integerInputDelaySend.Size = new System.Drawing.Size(190, 23);
            this.integerInputDelaySend.TabIndex = 14;
            this.integerInputDelaySend.Value = 50;
            // FormChannel
            this.ClientSize = new System.Drawing.Size(346, 553);
            this.Controls.Add(this.panelEx1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormChannel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.FormChannel_Load);
            this.groupPanelCommPort.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.superTabControlCommPort)).EndInit();
            this.superTabControlCommPort.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            this.superTabControlPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.integerInputListeningPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputRemotePort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputIP4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputIP3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputIP2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputIP1)).EndInit();
            this.groupPanelTime.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.integerInputDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputOverTime)).EndInit();
            this.groupPanelProtocolMode.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.groupPanelAccessInfos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.integerInputDelaySend)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelCommPort;
        private DevComponents.DotNetBar.SuperTabControl superTabControlCommPort;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private DevComponents.DotNetBar.SuperTabItem superTabItemSerialPort;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private DevComponents.DotNetBar.SuperTabItem superTabItemSocket;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelTime;
        private DevComponents.DotNetBar.LabelX labelXPortName;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxExPortName;
        private DevComponents.DotNetBar.ButtonX buttonXRefresh;
        private DevComponents.DotNetBar.LabelX labelXBaudRate;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxExBaudRate;
        private DevComponents.DotNetBar.LabelX labelXTCPIPMode;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxExTCPIPMode;
        private DevComponents.DotNetBar.LabelX labelXRemoteIP;
        private DevComponents.DotNetBar.LabelX labelXListeningPort;
        private DevComponents.DotNetBar.LabelX labelXRemotePort;
        private DevComponents.Editors.IntegerInput integerInputIP4;
        private DevComponents.Editors.IntegerInput integerInputIP3;
        private DevComponents.Editors.IntegerInput integerInputIP2;
        private DevComponents.Editors.IntegerInput integerInputIP1;
        private DevComponents.Editors.IntegerInput integerInputListeningPort;
        private DevComponents.Editors.IntegerInput integerInputRemotePort;
        private DevComponents.DotNetBar.LabelX labelXFramesDelayTime;
        private DevComponents.DotNetBar.LabelX labelXDelayTimeChangeBaudRate;
        private DevComponents.Editors.IntegerInput integerInputDelay;
        private DevComponents.Editors.IntegerInput integerInputOverTime;
        private DevComponents.DotNetBar.ButtonX buttonXOK;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelProtocolMode;
        private DevComponents.DotNetBar.Controls.SwitchButton switchButtonModeE;
        private DevComponents.DotNetBar.LabelX labelXModeE;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxExProtocolBase;
        private DevComponents.DotNetBar.LabelX labelXProtocolBase;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX labelXWakeup;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxExWakeup;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelAccessInfos;
        private DevComponents.DotNetBar.LabelX labelXSrcAddress;
        private DevComponents.DotNetBar.LabelX labelXDeviceAddress;
        private DevComponents.DotNetBar.LabelX labelXDestAddress;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXDeviceAddress;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXDestAddress;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXSrcAddress;
        private DevComponents.DotNetBar.ButtonX buttonXModify;
        private DevComponents.DotNetBar.LabelX labelXDelaySend;
        private DevComponents.Editors.IntegerInput integerInputDelaySend;
    }
}
