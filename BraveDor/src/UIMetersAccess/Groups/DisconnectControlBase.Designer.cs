namespace BraveDor.UI.UIMetersAccess.Groups
{
    partial class DisconnectControlBase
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DisconnectControlBase));
            this.panelExBase = new DevComponents.DotNetBar.PanelEx();
            this.panelExBase1 = new DevComponents.DotNetBar.PanelEx();
            this.tableLayoutPanelbase = new System.Windows.Forms.TableLayoutPanel();
            this.groupPanelRelayControl = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.checkBoxXConnect = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxXDisconnect = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxXRelayControl = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanelControlMode = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.checkBoxXMode6 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxXMode5 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxXMode4 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxXMode3 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxXMode2 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxXMode1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxXMode0 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxXControlMode = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.disconnectControlICCMode = new BraveDor.UI.UIBase.DisconnectControlIC();
            this.groupPanelControlState = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelXControlState = new DevComponents.DotNetBar.LabelX();
            this.comboBoxExControlState = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.checkBoxXControlState = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanelOutputState = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelXOutputState = new DevComponents.DotNetBar.LabelX();
            this.comboBoxExOutputState = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.checkBoxXOutputState = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.panelExBase.SuspendLayout();
            this.panelExBase1.SuspendLayout();
            this.tableLayoutPanelbase.SuspendLayout();
            this.groupPanelRelayControl.SuspendLayout();
            this.groupPanelControlMode.SuspendLayout();
            this.groupPanelControlState.SuspendLayout();
            this.groupPanelOutputState.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelExBase
            // 
            this.panelExBase.AutoScroll = true;
            this.panelExBase.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelExBase.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelExBase.Controls.Add(this.panelExBase1);
            this.panelExBase.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelExBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelExBase.Location = new System.Drawing.Point(0, 0);
            this.panelExBase.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelExBase.Name = "panelExBase";
            this.panelExBase.Size = new System.Drawing.Size(722, 656);
            this.panelExBase.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelExBase.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelExBase.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelExBase.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelExBase.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelExBase.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelExBase.Style.GradientAngle = 90;
            this.panelExBase.TabIndex = 0;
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
            this.panelExBase1.Name = "panelExBase1";
            this.panelExBase1.Size = new System.Drawing.Size(722, 656);
            this.panelExBase1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelExBase1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelExBase1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelExBase1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelExBase1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelExBase1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelExBase1.Style.GradientAngle = 90;
            this.panelExBase1.TabIndex = 1;
            // 
            // tableLayoutPanelbase
            // 
            this.tableLayoutPanelbase.ColumnCount = 1;
            this.tableLayoutPanelbase.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelbase.Controls.Add(this.groupPanelRelayControl, 0, 0);
            this.tableLayoutPanelbase.Controls.Add(this.groupPanelControlMode, 0, 3);
            this.tableLayoutPanelbase.Controls.Add(this.groupPanelControlState, 0, 2);
            this.tableLayoutPanelbase.Controls.Add(this.groupPanelOutputState, 0, 1);
            this.tableLayoutPanelbase.Location = new System.Drawing.Point(3, 4);
            this.tableLayoutPanelbase.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tableLayoutPanelbase.Name = "tableLayoutPanelbase";
            this.tableLayoutPanelbase.RowCount = 4;
            this.tableLayoutPanelbase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.tableLayoutPanelbase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.tableLayoutPanelbase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tableLayoutPanelbase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 417F));
            this.tableLayoutPanelbase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelbase.Size = new System.Drawing.Size(703, 648);
            this.tableLayoutPanelbase.TabIndex = 0;
            // 
            // groupPanelRelayControl
            // 
            this.groupPanelRelayControl.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelRelayControl.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelRelayControl.Controls.Add(this.checkBoxXConnect);
            this.groupPanelRelayControl.Controls.Add(this.checkBoxXDisconnect);
            this.groupPanelRelayControl.Controls.Add(this.checkBoxXRelayControl);
            this.groupPanelRelayControl.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelRelayControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelRelayControl.Location = new System.Drawing.Point(3, 3);
            this.groupPanelRelayControl.Name = "groupPanelRelayControl";
            this.groupPanelRelayControl.Size = new System.Drawing.Size(697, 60);
            this.groupPanelRelayControl.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelRelayControl.Style.BackColorGradientAngle = 90;
            this.groupPanelRelayControl.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelRelayControl.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelRelayControl.Style.BorderBottomWidth = 1;
            this.groupPanelRelayControl.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelRelayControl.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelRelayControl.Style.BorderLeftWidth = 1;
            this.groupPanelRelayControl.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelRelayControl.Style.BorderRightWidth = 1;
            this.groupPanelRelayControl.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelRelayControl.Style.BorderTopWidth = 1;
            this.groupPanelRelayControl.Style.CornerDiameter = 4;
            this.groupPanelRelayControl.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelRelayControl.Style.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanelRelayControl.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelRelayControl.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelRelayControl.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelRelayControl.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelRelayControl.TabIndex = 3;
            this.groupPanelRelayControl.Text = "Operations";
            // 
            // checkBoxXConnect
            // 
            this.checkBoxXConnect.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXConnect.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxXConnect.Location = new System.Drawing.Point(362, 4);
            this.checkBoxXConnect.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxXConnect.Name = "checkBoxXConnect";
            this.checkBoxXConnect.Size = new System.Drawing.Size(74, 27);
            this.checkBoxXConnect.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXConnect.TabIndex = 7;
            this.checkBoxXConnect.Text = "Connect";
            // 
            // checkBoxXDisconnect
            // 
            this.checkBoxXDisconnect.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXDisconnect.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxXDisconnect.Checked = true;
            this.checkBoxXDisconnect.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxXDisconnect.CheckValue = "Y";
            this.checkBoxXDisconnect.Location = new System.Drawing.Point(203, 4);
            this.checkBoxXDisconnect.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxXDisconnect.Name = "checkBoxXDisconnect";
            this.checkBoxXDisconnect.Size = new System.Drawing.Size(93, 27);
            this.checkBoxXDisconnect.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXDisconnect.TabIndex = 6;
            this.checkBoxXDisconnect.Text = "Disconnect";
            // 
            // checkBoxXRelayControl
            // 
            this.checkBoxXRelayControl.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXRelayControl.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXRelayControl.CheckBoxImageChecked")));
            this.checkBoxXRelayControl.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXRelayControl.CheckBoxImageUnChecked")));
            this.checkBoxXRelayControl.Location = new System.Drawing.Point(1, -5);
            this.checkBoxXRelayControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxXRelayControl.Name = "checkBoxXRelayControl";
            this.checkBoxXRelayControl.Size = new System.Drawing.Size(22, 29);
            this.checkBoxXRelayControl.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXRelayControl.TabIndex = 5;
            // 
            // groupPanelControlMode
            // 
            this.groupPanelControlMode.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelControlMode.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelControlMode.Controls.Add(this.checkBoxXMode6);
            this.groupPanelControlMode.Controls.Add(this.checkBoxXMode5);
            this.groupPanelControlMode.Controls.Add(this.checkBoxXMode4);
            this.groupPanelControlMode.Controls.Add(this.checkBoxXMode3);
            this.groupPanelControlMode.Controls.Add(this.checkBoxXMode2);
            this.groupPanelControlMode.Controls.Add(this.checkBoxXMode1);
            this.groupPanelControlMode.Controls.Add(this.checkBoxXMode0);
            this.groupPanelControlMode.Controls.Add(this.checkBoxXControlMode);
            this.groupPanelControlMode.Controls.Add(this.disconnectControlICCMode);
            this.groupPanelControlMode.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelControlMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelControlMode.Location = new System.Drawing.Point(3, 199);
            this.groupPanelControlMode.Name = "groupPanelControlMode";
            this.groupPanelControlMode.Size = new System.Drawing.Size(697, 446);
            this.groupPanelControlMode.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelControlMode.Style.BackColorGradientAngle = 90;
            this.groupPanelControlMode.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelControlMode.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelControlMode.Style.BorderBottomWidth = 1;
            this.groupPanelControlMode.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelControlMode.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelControlMode.Style.BorderLeftWidth = 1;
            this.groupPanelControlMode.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelControlMode.Style.BorderRightWidth = 1;
            this.groupPanelControlMode.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelControlMode.Style.BorderTopWidth = 1;
            this.groupPanelControlMode.Style.CornerDiameter = 4;
            this.groupPanelControlMode.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelControlMode.Style.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanelControlMode.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelControlMode.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelControlMode.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelControlMode.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelControlMode.TabIndex = 2;
            this.groupPanelControlMode.Text = "Control Mode";
            // 
            // checkBoxXMode6
            // 
            this.checkBoxXMode6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXMode6.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxXMode6.Location = new System.Drawing.Point(6, 324);
            this.checkBoxXMode6.Name = "checkBoxXMode6";
            this.checkBoxXMode6.Size = new System.Drawing.Size(273, 37);
            this.checkBoxXMode6.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXMode6.TabIndex = 14;
            this.checkBoxXMode6.Text = "Mode 6 - Disconnection(b, c, g) Reconnection (d, e, h)";
            this.checkBoxXMode6.CheckedChanged += new System.EventHandler(this.checkBoxXMode6_CheckedChanged);
            // 
            // checkBoxXMode5
            // 
            this.checkBoxXMode5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXMode5.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxXMode5.Location = new System.Drawing.Point(6, 281);
            this.checkBoxXMode5.Name = "checkBoxXMode5";
            this.checkBoxXMode5.Size = new System.Drawing.Size(273, 37);
            this.checkBoxXMode5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXMode5.TabIndex = 13;
            this.checkBoxXMode5.Text = "Mode 5 - Disconnection(b, c, f, g) Reconnection (d, e, h)";
            this.checkBoxXMode5.CheckedChanged += new System.EventHandler(this.checkBoxXMode5_CheckedChanged);
            // 
            // checkBoxXMode4
            // 
            this.checkBoxXMode4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXMode4.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxXMode4.Location = new System.Drawing.Point(6, 238);
            this.checkBoxXMode4.Name = "checkBoxXMode4";
            this.checkBoxXMode4.Size = new System.Drawing.Size(273, 37);
            this.checkBoxXMode4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXMode4.TabIndex = 12;
            this.checkBoxXMode4.Text = "Mode 4 - Disconnection(b, c, g) Reconnection (a, e)";
            this.checkBoxXMode4.CheckedChanged += new System.EventHandler(this.checkBoxXMode4_CheckedChanged);
            // 
            // checkBoxXMode3
            // 
            this.checkBoxXMode3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXMode3.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxXMode3.Location = new System.Drawing.Point(6, 195);
            this.checkBoxXMode3.Name = "checkBoxXMode3";
            this.checkBoxXMode3.Size = new System.Drawing.Size(273, 37);
            this.checkBoxXMode3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXMode3.TabIndex = 11;
            this.checkBoxXMode3.Text = "Mode 3 - Disconnection(b, c, g) Reconnection (d, e)";
            this.checkBoxXMode3.CheckedChanged += new System.EventHandler(this.checkBoxXMode3_CheckedChanged);
            // 
            // checkBoxXMode2
            // 
            this.checkBoxXMode2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXMode2.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxXMode2.Location = new System.Drawing.Point(6, 152);
            this.checkBoxXMode2.Name = "checkBoxXMode2";
            this.checkBoxXMode2.Size = new System.Drawing.Size(273, 37);
            this.checkBoxXMode2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXMode2.TabIndex = 10;
            this.checkBoxXMode2.Text = "Mode 2 - Disconnection(b, c, f, g) Reconnection (a, e)";
            this.checkBoxXMode2.CheckedChanged += new System.EventHandler(this.checkBoxXMode2_CheckedChanged);
            // 
            // checkBoxXMode1
            // 
            this.checkBoxXMode1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXMode1.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxXMode1.Location = new System.Drawing.Point(6, 109);
            this.checkBoxXMode1.Name = "checkBoxXMode1";
            this.checkBoxXMode1.Size = new System.Drawing.Size(273, 37);
            this.checkBoxXMode1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXMode1.TabIndex = 9;
            this.checkBoxXMode1.Text = "Mode 1 - Disconnection(b, c, f, g) Reconnection (d, e)";
            this.checkBoxXMode1.CheckedChanged += new System.EventHandler(this.checkBoxXMode1_CheckedChanged);
            // 
            // checkBoxXMode0
            // 
            this.checkBoxXMode0.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXMode0.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxXMode0.Checked = true;
            this.checkBoxXMode0.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxXMode0.CheckValue = "Y";
            this.checkBoxXMode0.Location = new System.Drawing.Point(6, 66);
            this.checkBoxXMode0.Name = "checkBoxXMode0";
            this.checkBoxXMode0.Size = new System.Drawing.Size(273, 37);
            this.checkBoxXMode0.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXMode0.TabIndex = 8;
            this.checkBoxXMode0.Text = "Mode 0 - Disconnect control object is always in connected";
            this.checkBoxXMode0.CheckedChanged += new System.EventHandler(this.checkBoxXMode0_CheckedChanged);
            // 
            // checkBoxXControlMode
            // 
            this.checkBoxXControlMode.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXControlMode.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXControlMode.CheckBoxImageChecked")));
            this.checkBoxXControlMode.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXControlMode.CheckBoxImageUnChecked")));
            this.checkBoxXControlMode.Location = new System.Drawing.Point(1, -5);
            this.checkBoxXControlMode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxXControlMode.Name = "checkBoxXControlMode";
            this.checkBoxXControlMode.Size = new System.Drawing.Size(23, 29);
            this.checkBoxXControlMode.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXControlMode.TabIndex = 7;
            // 
            // disconnectControlICCMode
            // 
            this.disconnectControlICCMode.BackColor = System.Drawing.Color.DarkTurquoise;
            this.disconnectControlICCMode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("disconnectControlICCMode.BackgroundImage")));
            this.disconnectControlICCMode.Font = new System.Drawing.Font("Segoe UI Symbol", 9F);
            this.disconnectControlICCMode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.disconnectControlICCMode.Location = new System.Drawing.Point(285, 3);
            this.disconnectControlICCMode.Name = "disconnectControlICCMode";
            this.disconnectControlICCMode.Size = new System.Drawing.Size(405, 406);
            this.disconnectControlICCMode.State = 0;
            this.disconnectControlICCMode.TabIndex = 0;
            this.disconnectControlICCMode.TitleFont = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Bold);
            // 
            // groupPanelControlState
            // 
            this.groupPanelControlState.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelControlState.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelControlState.Controls.Add(this.labelXControlState);
            this.groupPanelControlState.Controls.Add(this.comboBoxExControlState);
            this.groupPanelControlState.Controls.Add(this.checkBoxXControlState);
            this.groupPanelControlState.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelControlState.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelControlState.Location = new System.Drawing.Point(3, 135);
            this.groupPanelControlState.Name = "groupPanelControlState";
            this.groupPanelControlState.Size = new System.Drawing.Size(697, 58);
            this.groupPanelControlState.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelControlState.Style.BackColorGradientAngle = 90;
            this.groupPanelControlState.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelControlState.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelControlState.Style.BorderBottomWidth = 1;
            this.groupPanelControlState.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelControlState.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelControlState.Style.BorderLeftWidth = 1;
            this.groupPanelControlState.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelControlState.Style.BorderRightWidth = 1;
            this.groupPanelControlState.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelControlState.Style.BorderTopWidth = 1;
            this.groupPanelControlState.Style.CornerDiameter = 4;
            this.groupPanelControlState.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelControlState.Style.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanelControlState.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelControlState.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelControlState.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelControlState.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelControlState.TabIndex = 1;
            this.groupPanelControlState.Text = "Control State";
            // 
            // labelXControlState
            // 
            this.labelXControlState.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXControlState.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelXControlState.ForeColor = System.Drawing.Color.Red;
            this.labelXControlState.Location = new System.Drawing.Point(442, 0);
            this.labelXControlState.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelXControlState.Name = "labelXControlState";
            this.labelXControlState.Size = new System.Drawing.Size(246, 35);
            this.labelXControlState.TabIndex = 13;
            this.labelXControlState.Text = "Shows the internal state of the disconnect control object.";
            this.labelXControlState.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.labelXControlState.WordWrap = true;
            // 
            // comboBoxExControlState
            // 
            this.comboBoxExControlState.DisplayMember = "Text";
            this.comboBoxExControlState.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxExControlState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExControlState.FormattingEnabled = true;
            this.comboBoxExControlState.ItemHeight = 17;
            this.comboBoxExControlState.Location = new System.Drawing.Point(203, 4);
            this.comboBoxExControlState.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBoxExControlState.Name = "comboBoxExControlState";
            this.comboBoxExControlState.Size = new System.Drawing.Size(233, 23);
            this.comboBoxExControlState.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxExControlState.TabIndex = 12;
            // 
            // checkBoxXControlState
            // 
            this.checkBoxXControlState.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXControlState.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXControlState.CheckBoxImageChecked")));
            this.checkBoxXControlState.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXControlState.CheckBoxImageUnChecked")));
            this.checkBoxXControlState.Location = new System.Drawing.Point(1, -5);
            this.checkBoxXControlState.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxXControlState.Name = "checkBoxXControlState";
            this.checkBoxXControlState.Size = new System.Drawing.Size(23, 29);
            this.checkBoxXControlState.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXControlState.TabIndex = 6;
            // 
            // groupPanelOutputState
            // 
            this.groupPanelOutputState.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelOutputState.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelOutputState.Controls.Add(this.labelXOutputState);
            this.groupPanelOutputState.Controls.Add(this.comboBoxExOutputState);
            this.groupPanelOutputState.Controls.Add(this.checkBoxXOutputState);
            this.groupPanelOutputState.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelOutputState.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelOutputState.Location = new System.Drawing.Point(3, 69);
            this.groupPanelOutputState.Name = "groupPanelOutputState";
            this.groupPanelOutputState.Size = new System.Drawing.Size(697, 60);
            this.groupPanelOutputState.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelOutputState.Style.BackColorGradientAngle = 90;
            this.groupPanelOutputState.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelOutputState.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelOutputState.Style.BorderBottomWidth = 1;
            this.groupPanelOutputState.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelOutputState.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelOutputState.Style.BorderLeftWidth = 1;
            this.groupPanelOutputState.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelOutputState.Style.BorderRightWidth = 1;
            this.groupPanelOutputState.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelOutputState.Style.BorderTopWidth = 1;
            this.groupPanelOutputState.Style.CornerDiameter = 4;
            this.groupPanelOutputState.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelOutputState.Style.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanelOutputState.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelOutputState.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelOutputState.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelOutputState.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelOutputState.TabIndex = 0;
            this.groupPanelOutputState.Text = "Output State";
            // 
            // labelXOutputState
            // 
            this.labelXOutputState.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXOutputState.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelXOutputState.ForeColor = System.Drawing.Color.Red;
            this.labelXOutputState.Location = new System.Drawing.Point(442, 0);
            this.labelXOutputState.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelXOutputState.Name = "labelXOutputState";
            this.labelXOutputState.Size = new System.Drawing.Size(246, 35);
            this.labelXOutputState.TabIndex = 12;
            this.labelXOutputState.Text = "Shows the actual physical state of the device connection the supply.";
            this.labelXOutputState.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.labelXOutputState.WordWrap = true;
            // 
            // comboBoxExOutputState
            // 
            this.comboBoxExOutputState.DisplayMember = "Text";
            this.comboBoxExOutputState.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxExOutputState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExOutputState.FormattingEnabled = true;
            this.comboBoxExOutputState.ItemHeight = 17;
            this.comboBoxExOutputState.Location = new System.Drawing.Point(203, 4);
            this.comboBoxExOutputState.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBoxExOutputState.Name = "comboBoxExOutputState";
            this.comboBoxExOutputState.Size = new System.Drawing.Size(233, 23);
            this.comboBoxExOutputState.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxExOutputState.TabIndex = 11;
            // 
            // checkBoxXOutputState
            // 
            this.checkBoxXOutputState.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXOutputState.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXOutputState.CheckBoxImageChecked")));
            this.checkBoxXOutputState.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXOutputState.CheckBoxImageUnChecked")));
            this.checkBoxXOutputState.Location = new System.Drawing.Point(1, -5);
            this.checkBoxXOutputState.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxXOutputState.Name = "checkBoxXOutputState";
            this.checkBoxXOutputState.Size = new System.Drawing.Size(23, 29);
            this.checkBoxXOutputState.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXOutputState.TabIndex = 5;
            // 
            // DisconnectControlBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.panelExBase);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "DisconnectControlBase";
            this.Size = new System.Drawing.Size(722, 656);
            this.panelExBase.ResumeLayout(false);
            this.panelExBase1.ResumeLayout(false);
            this.tableLayoutPanelbase.ResumeLayout(false);
            this.groupPanelRelayControl.ResumeLayout(false);
            this.groupPanelControlMode.ResumeLayout(false);
            this.groupPanelControlState.ResumeLayout(false);
            this.groupPanelOutputState.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelExBase;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelbase;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelOutputState;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelControlState;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelControlMode;
        private BraveDor.UI.UIBase.DisconnectControlIC disconnectControlICCMode;
        private DevComponents.DotNetBar.PanelEx panelExBase1;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXOutputState;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxExOutputState;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxExControlState;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXControlState;
        private DevComponents.DotNetBar.LabelX labelXControlState;
        private DevComponents.DotNetBar.LabelX labelXOutputState;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXControlMode;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXMode0;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXMode1;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXMode2;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXMode3;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXMode5;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXMode4;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXMode6;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelRelayControl;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXRelayControl;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXConnect;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXDisconnect;
    }
}
