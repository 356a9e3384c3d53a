namespace BraveDor.UI.UIMetersAccess.Groups
{
    partial class Clock
    {
        private System.ComponentModel.IContainer components;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Clock));
            DevComponents.DotNetBar.Controls.ClockStyleData clockStyleData1 = new DevComponents.DotNetBar.Controls.ClockStyleData();
            DevComponents.DotNetBar.Controls.ColorData colorData1 = new DevComponents.DotNetBar.Controls.ColorData();
            DevComponents.DotNetBar.Controls.ColorData colorData2 = new DevComponents.DotNetBar.Controls.ColorData();
            DevComponents.DotNetBar.Controls.ColorData colorData3 = new DevComponents.DotNetBar.Controls.ColorData();
            DevComponents.DotNetBar.Controls.ClockHandStyleData clockHandStyleData1 = new DevComponents.DotNetBar.Controls.ClockHandStyleData();
            DevComponents.DotNetBar.Controls.ColorData colorData4 = new DevComponents.DotNetBar.Controls.ColorData();
            DevComponents.DotNetBar.Controls.ColorData colorData5 = new DevComponents.DotNetBar.Controls.ColorData();
            DevComponents.DotNetBar.Controls.ClockHandStyleData clockHandStyleData2 = new DevComponents.DotNetBar.Controls.ClockHandStyleData();
            DevComponents.DotNetBar.Controls.ColorData colorData6 = new DevComponents.DotNetBar.Controls.ColorData();
            DevComponents.DotNetBar.Controls.ClockHandStyleData clockHandStyleData3 = new DevComponents.DotNetBar.Controls.ClockHandStyleData();
            DevComponents.DotNetBar.Controls.ColorData colorData7 = new DevComponents.DotNetBar.Controls.ColorData();
            DevComponents.DotNetBar.Controls.ColorData colorData8 = new DevComponents.DotNetBar.Controls.ColorData();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panelExBase = new DevComponents.DotNetBar.PanelEx();
            this.panelExBase1 = new DevComponents.DotNetBar.PanelEx();
            this.tableLayoutPanelbase = new System.Windows.Forms.TableLayoutPanel();
            this.groupPanelStatus = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.checkBoxXStatus = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.textBoxXStatus = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanelDSTE = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.checkBoxXDSTE = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.textBoxXDSTE = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanelTime = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.checkBoxXTime = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.switchButtonGetSystemTime = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.dateTimeInputDateTime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelXGetSystemTime = new DevComponents.DotNetBar.LabelX();
            this.analogClockControlClock = new DevComponents.DotNetBar.Controls.AnalogClockControl();
            this.groupPanelTimeZone = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.dateTimeInputWestTZ = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelXWest = new DevComponents.DotNetBar.LabelX();
            this.labelXEast = new DevComponents.DotNetBar.LabelX();
            this.dateTimeInputEastTZ = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.checkBoxXTimezoneWest = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxXTimezoneUTC = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxXTimezoneEast = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxXTimeZone = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanelDSTB = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelXDSTBPrompt = new DevComponents.DotNetBar.LabelX();
            this.checkBoxXDSTB = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.textBoxXDSTB = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanelDSTD = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelXMin = new DevComponents.DotNetBar.LabelX();
            this.integerInputDSTD = new DevComponents.Editors.IntegerInput();
            this.checkBoxXDSTD = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanelDSTEnabled = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.switchButtonDSTEnabled = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.checkBoxXDSTEnabled = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanelClockBase = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.comboBoxExClockBase = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.checkBoxXClockBase = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.panelExBase.SuspendLayout();
            this.panelExBase1.SuspendLayout();
            this.tableLayoutPanelbase.SuspendLayout();
            this.groupPanelStatus.SuspendLayout();
            this.groupPanelDSTE.SuspendLayout();
            this.groupPanelTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeInputDateTime)).BeginInit();
            this.groupPanelTimeZone.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeInputWestTZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeInputEastTZ)).BeginInit();
            this.groupPanelDSTB.SuspendLayout();
            this.groupPanelDSTD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputDSTD)).BeginInit();
            this.groupPanelDSTEnabled.SuspendLayout();
            this.groupPanelClockBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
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
            this.panelExBase.Size = new System.Drawing.Size(677, 871);
            this.panelExBase.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelExBase.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelExBase.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelExBase.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelExBase.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            this.panelExBase.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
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
            this.panelExBase1.Location = new System.Drawing.Point(3, 4);
            this.panelExBase1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelExBase1.Name = "panelExBase1";
            this.panelExBase1.Size = new System.Drawing.Size(671, 863);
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
            this.tableLayoutPanelbase.Controls.Add(this.groupPanelStatus, 0, 2);
            this.tableLayoutPanelbase.Controls.Add(this.groupPanelDSTE, 0, 4);
            this.tableLayoutPanelbase.Controls.Add(this.groupPanelTime, 0, 0);
            this.tableLayoutPanelbase.Controls.Add(this.groupPanelTimeZone, 0, 1);
            this.tableLayoutPanelbase.Controls.Add(this.groupPanelDSTB, 0, 3);
            this.tableLayoutPanelbase.Controls.Add(this.groupPanelDSTD, 0, 5);
            this.tableLayoutPanelbase.Controls.Add(this.groupPanelDSTEnabled, 0, 6);
            this.tableLayoutPanelbase.Controls.Add(this.groupPanelClockBase, 0, 7);
            this.tableLayoutPanelbase.Location = new System.Drawing.Point(3, 4);
            this.tableLayoutPanelbase.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tableLayoutPanelbase.Name = "tableLayoutPanelbase";
            this.tableLayoutPanelbase.RowCount = 8;
            this.tableLayoutPanelbase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 218F));
            this.tableLayoutPanelbase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 121F));
            this.tableLayoutPanelbase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 92F));
            this.tableLayoutPanelbase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 92F));
            this.tableLayoutPanelbase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 92F));
            this.tableLayoutPanelbase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 68F));
            this.tableLayoutPanelbase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 68F));
            this.tableLayoutPanelbase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 68F));
            this.tableLayoutPanelbase.Size = new System.Drawing.Size(647, 816);
            this.tableLayoutPanelbase.TabIndex = 4;
            // 
            // groupPanelStatus
            // 
            this.groupPanelStatus.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelStatus.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelStatus.Controls.Add(this.checkBoxXStatus);
            this.groupPanelStatus.Controls.Add(this.textBoxXStatus);
            this.groupPanelStatus.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelStatus.Location = new System.Drawing.Point(3, 343);
            this.groupPanelStatus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupPanelStatus.Name = "groupPanelStatus";
            this.groupPanelStatus.Size = new System.Drawing.Size(641, 84);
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
            this.groupPanelStatus.TabIndex = 8;
            this.groupPanelStatus.Text = "Status";
            // 
            // checkBoxXStatus
            // 
            this.checkBoxXStatus.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXStatus.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXStatus.CheckBoxImageChecked")));
            this.checkBoxXStatus.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXStatus.CheckBoxImageUnChecked")));
            this.checkBoxXStatus.Location = new System.Drawing.Point(1, -5);
            this.checkBoxXStatus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxXStatus.Name = "checkBoxXStatus";
            this.checkBoxXStatus.Size = new System.Drawing.Size(24, 29);
            this.checkBoxXStatus.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXStatus.TabIndex = 6;
            // 
            // textBoxXStatus
            // 
            this.textBoxXStatus.Border.Class = "TextBoxBorder";
            this.textBoxXStatus.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXStatus.Location = new System.Drawing.Point(203, 4);
            this.textBoxXStatus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxXStatus.Multiline = true;
            this.textBoxXStatus.Name = "textBoxXStatus";
            this.textBoxXStatus.PreventEnterBeep = true;
            this.textBoxXStatus.ReadOnly = true;
            this.textBoxXStatus.Size = new System.Drawing.Size(233, 50);
            this.textBoxXStatus.TabIndex = 0;
            // 
            // groupPanelDSTE
            // 
            this.groupPanelDSTE.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelDSTE.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelDSTE.Controls.Add(this.labelX1);
            this.groupPanelDSTE.Controls.Add(this.checkBoxXDSTE);
            this.groupPanelDSTE.Controls.Add(this.textBoxXDSTE);
            this.groupPanelDSTE.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelDSTE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelDSTE.Location = new System.Drawing.Point(3, 527);
            this.groupPanelDSTE.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupPanelDSTE.Name = "groupPanelDSTE";
            this.groupPanelDSTE.Size = new System.Drawing.Size(641, 84);
            this.groupPanelDSTE.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelDSTE.Style.BackColorGradientAngle = 90;
            this.groupPanelDSTE.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelDSTE.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelDSTE.Style.BorderBottomWidth = 1;
            this.groupPanelDSTE.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelDSTE.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelDSTE.Style.BorderLeftWidth = 1;
            this.groupPanelDSTE.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelDSTE.Style.BorderRightWidth = 1;
            this.groupPanelDSTE.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelDSTE.Style.BorderTopWidth = 1;
            this.groupPanelDSTE.Style.CornerDiameter = 4;
            this.groupPanelDSTE.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelDSTE.Style.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanelDSTE.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelDSTE.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelDSTE.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelDSTE.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelDSTE.TabIndex = 4;
            this.groupPanelDSTE.Text = "Daylight savings time end";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX1.ForeColor = System.Drawing.Color.Red;
            this.labelX1.Location = new System.Drawing.Point(442, 10);
            this.labelX1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(190, 35);
            this.labelX1.TabIndex = 8;
            this.labelX1.Text = "*Double click the left display box to show the editor.";
            this.labelX1.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.labelX1.WordWrap = true;
            // 
            // checkBoxXDSTE
            // 
            this.checkBoxXDSTE.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXDSTE.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXDSTE.CheckBoxImageChecked")));
            this.checkBoxXDSTE.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXDSTE.CheckBoxImageUnChecked")));
            this.checkBoxXDSTE.Location = new System.Drawing.Point(1, -5);
            this.checkBoxXDSTE.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxXDSTE.Name = "checkBoxXDSTE";
            this.checkBoxXDSTE.Size = new System.Drawing.Size(23, 29);
            this.checkBoxXDSTE.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXDSTE.TabIndex = 6;
            // 
            // textBoxXDSTE
            // 
            this.textBoxXDSTE.Border.Class = "TextBoxBorder";
            this.textBoxXDSTE.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXDSTE.Location = new System.Drawing.Point(203, 4);
            this.textBoxXDSTE.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxXDSTE.Multiline = true;
            this.textBoxXDSTE.Name = "textBoxXDSTE";
            this.textBoxXDSTE.PreventEnterBeep = true;
            this.textBoxXDSTE.ReadOnly = true;
            this.textBoxXDSTE.Size = new System.Drawing.Size(233, 50);
            this.textBoxXDSTE.TabIndex = 0;
            this.textBoxXDSTE.DoubleClick += new System.EventHandler(this.textBoxXDSTE_DoubleClick);
            // 
            // groupPanelTime
            // 
            this.groupPanelTime.BackColor = System.Drawing.Color.Transparent;
            this.groupPanelTime.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelTime.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelTime.Controls.Add(this.checkBoxXTime);
            this.groupPanelTime.Controls.Add(this.switchButtonGetSystemTime);
            this.groupPanelTime.Controls.Add(this.dateTimeInputDateTime);
            this.groupPanelTime.Controls.Add(this.labelXGetSystemTime);
            this.groupPanelTime.Controls.Add(this.analogClockControlClock);
            this.groupPanelTime.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelTime.Location = new System.Drawing.Point(3, 4);
            this.groupPanelTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupPanelTime.Name = "groupPanelTime";
            this.groupPanelTime.Size = new System.Drawing.Size(641, 210);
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
            this.groupPanelTime.Style.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanelTime.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelTime.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelTime.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelTime.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelTime.TabIndex = 1;
            this.groupPanelTime.Text = "Time";
            // 
            // checkBoxXTime
            // 
            this.checkBoxXTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXTime.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXTime.CheckBoxImageChecked")));
            this.checkBoxXTime.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXTime.CheckBoxImageUnChecked")));
            this.checkBoxXTime.Location = new System.Drawing.Point(1, -5);
            this.checkBoxXTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxXTime.Name = "checkBoxXTime";
            this.checkBoxXTime.Size = new System.Drawing.Size(22, 29);
            this.checkBoxXTime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXTime.TabIndex = 4;
            // 
            // switchButtonGetSystemTime
            // 
            this.switchButtonGetSystemTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchButtonGetSystemTime.Location = new System.Drawing.Point(203, 105);
            this.switchButtonGetSystemTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.switchButtonGetSystemTime.Name = "switchButtonGetSystemTime";
            this.switchButtonGetSystemTime.Size = new System.Drawing.Size(77, 28);
            this.switchButtonGetSystemTime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchButtonGetSystemTime.TabIndex = 2;
            this.switchButtonGetSystemTime.ValueChanged += new System.EventHandler(this.switchButtonGetSystemTime_ValueChanged);
            // 
            // dateTimeInputDateTime
            // 
            this.dateTimeInputDateTime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateTimeInputDateTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInputDateTime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dateTimeInputDateTime.ButtonDropDown.Visible = true;
            this.dateTimeInputDateTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dateTimeInputDateTime.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dateTimeInputDateTime.IsPopupCalendarOpen = false;
            this.dateTimeInputDateTime.Location = new System.Drawing.Point(203, 155);
            this.dateTimeInputDateTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dateTimeInputDateTime.MaxDate = new System.DateTime(2099, 12, 31, 23, 59, 59, 0);
            this.dateTimeInputDateTime.MinDate = new System.DateTime(1993, 1, 1, 0, 0, 0, 0);
            this.dateTimeInputDateTime.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dateTimeInputDateTime.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInputDateTime.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dateTimeInputDateTime.MonthCalendar.ClearButtonVisible = true;
            this.dateTimeInputDateTime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dateTimeInputDateTime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInputDateTime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dateTimeInputDateTime.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dateTimeInputDateTime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dateTimeInputDateTime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateTimeInputDateTime.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInputDateTime.MonthCalendar.DisplayMonth = new System.DateTime(2015, 11, 1, 0, 0, 0, 0);
            this.dateTimeInputDateTime.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dateTimeInputDateTime.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dateTimeInputDateTime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dateTimeInputDateTime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInputDateTime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dateTimeInputDateTime.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInputDateTime.MonthCalendar.TodayButtonVisible = true;
            this.dateTimeInputDateTime.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dateTimeInputDateTime.Name = "dateTimeInputDateTime";
            this.dateTimeInputDateTime.ShowUpDown = true;
            this.dateTimeInputDateTime.Size = new System.Drawing.Size(230, 23);
            this.dateTimeInputDateTime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dateTimeInputDateTime.TabIndex = 1;
            this.dateTimeInputDateTime.TimeSelectorTimeFormat = DevComponents.Editors.DateTimeAdv.eTimeSelectorFormat.Time24H;
            this.dateTimeInputDateTime.TimeSelectorType = DevComponents.Editors.DateTimeAdv.eTimeSelectorType.MonthCalendarStyle;
            this.dateTimeInputDateTime.Value = new System.DateTime(2015, 11, 10, 10, 24, 59, 0);
            this.dateTimeInputDateTime.TextChanged += new System.EventHandler(this.dateTimeInputDateTime_TextChanged);
            // 
            // labelXGetSystemTime
            // 
            this.labelXGetSystemTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXGetSystemTime.Location = new System.Drawing.Point(301, 105);
            this.labelXGetSystemTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelXGetSystemTime.Name = "labelXGetSystemTime";
            this.labelXGetSystemTime.Size = new System.Drawing.Size(132, 29);
            this.labelXGetSystemTime.TabIndex = 3;
            this.labelXGetSystemTime.Text = "Manaul time";
            // 
            // analogClockControlClock
            // 
            this.analogClockControlClock.ClockStyle = DevComponents.DotNetBar.Controls.eClockStyles.Custom;
            colorData1.BorderColor = System.Drawing.Color.Black;
            colorData1.BrushAngle = 90F;
            colorData1.BrushSBSScale = 1F;
            colorData1.BrushType = DevComponents.DotNetBar.Controls.eBrushTypes.Diagonal;
            colorData1.Color1 = System.Drawing.Color.Transparent;
            colorData1.Color2 = System.Drawing.Color.Transparent;
            clockStyleData1.BezelColor = colorData1;
            colorData2.BorderColor = System.Drawing.Color.Black;
            colorData2.BorderWidth = 0.01F;
            colorData2.BrushSBSScale = 1F;
            colorData2.Color1 = System.Drawing.Color.Transparent;
            colorData2.Color2 = System.Drawing.Color.Transparent;
            clockStyleData1.CapColor = colorData2;
            clockStyleData1.CapSize = 0.1F;
            colorData3.BorderColor = System.Drawing.Color.Transparent;
            colorData3.BrushSBSScale = 1F;
            colorData3.BrushType = DevComponents.DotNetBar.Controls.eBrushTypes.Linear;
            colorData3.Color1 = System.Drawing.Color.Transparent;
            colorData3.Color2 = System.Drawing.Color.Transparent;
            clockStyleData1.FaceColor = colorData3;
            clockStyleData1.GlassAngle = 0;
            colorData4.BorderColor = System.Drawing.Color.FromArgb(64, 0, 0, 0);
            colorData4.BorderWidth = 0.01F;
            colorData4.BrushAngle = 90F;
            colorData4.BrushSBSScale = 1F;
            colorData4.BrushType = DevComponents.DotNetBar.Controls.eBrushTypes.Linear;
            colorData4.Color1 = System.Drawing.Color.FromArgb(0, 0, 0);
            colorData4.Color2 = System.Drawing.Color.FromArgb(80, 80, 80);
            clockHandStyleData1.HandColor = colorData4;
            clockHandStyleData1.HandStyle = DevComponents.DotNetBar.Controls.eHandStyles.Style3;
            clockHandStyleData1.Length = 0.45F;
            clockHandStyleData1.Width = 0.175F;
            clockStyleData1.HourHandStyle = clockHandStyleData1;
            colorData5.BorderColor = System.Drawing.Color.FromArgb(64, 0, 0, 0);
            colorData5.BorderWidth = 0.01F;
            colorData5.BrushSBSScale = 1F;
            colorData5.Color1 = System.Drawing.Color.FromArgb(0, 0, 0);
            colorData5.Color2 = System.Drawing.Color.FromArgb(0, 0, 0);
            clockStyleData1.LargeTickColor = colorData5;
            clockStyleData1.LargeTickWidth = 0.01F;
            colorData6.BorderColor = System.Drawing.Color.FromArgb(64, 0, 0, 0);
            colorData6.BorderWidth = 0.01F;
            colorData6.BrushAngle = 90F;
            colorData6.BrushSBSScale = 1F;
            colorData6.BrushType = DevComponents.DotNetBar.Controls.eBrushTypes.Linear;
            colorData6.Color1 = System.Drawing.Color.FromArgb(0, 0, 0);
            colorData6.Color2 = System.Drawing.Color.FromArgb(80, 80, 80);
            clockHandStyleData2.HandColor = colorData6;
            clockHandStyleData2.HandStyle = DevComponents.DotNetBar.Controls.eHandStyles.Style3;
            clockHandStyleData2.Length = 0.75F;
            clockHandStyleData2.Width = 0.175F;
            clockStyleData1.MinuteHandStyle = clockHandStyleData2;
            clockStyleData1.NumberColor = System.Drawing.Color.Black;
            clockStyleData1.NumberFont = new System.Drawing.Font("华文彩云", 8.999999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            clockHandStyleData3.DrawOverCap = true;
            colorData7.BorderColor = System.Drawing.Color.FromArgb(128, 192, 0, 0);
            colorData7.BorderWidth = 0.01F;
            colorData7.BrushSBSScale = 1F;
            colorData7.Color1 = System.Drawing.Color.FromArgb(255, 0, 0);
            colorData7.Color2 = System.Drawing.Color.FromArgb(255, 0, 0);
            clockHandStyleData3.HandColor = colorData7;
            clockHandStyleData3.HandStyle = DevComponents.DotNetBar.Controls.eHandStyles.Style4;
            clockHandStyleData3.Length = 0.9F;
            clockHandStyleData3.Width = 0.01F;
            clockStyleData1.SecondHandStyle = clockHandStyleData3;
            colorData8.BorderColor = System.Drawing.Color.Transparent;
            colorData8.BorderWidth = 0.01F;
            colorData8.BrushSBSScale = 1F;
            colorData8.Color1 = System.Drawing.Color.Black;
            colorData8.Color2 = System.Drawing.Color.FromArgb(0, 0, 0);
            clockStyleData1.SmallTickColor = colorData8;
            clockStyleData1.SmallTickLength = 0.01F;
            clockStyleData1.SmallTickWidth = 0.01F;
            clockStyleData1.Style = DevComponents.DotNetBar.Controls.eClockStyles.Custom;
            this.analogClockControlClock.ClockStyleData = clockStyleData1;
            this.analogClockControlClock.IndicatorStyle = DevComponents.DotNetBar.Controls.eClockIndicatorStyles.Numbers;
            this.analogClockControlClock.IsEditable = true;
            this.analogClockControlClock.Location = new System.Drawing.Point(435, -9);
            this.analogClockControlClock.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.analogClockControlClock.MinimumSize = new System.Drawing.Size(117, 125);
            this.analogClockControlClock.Name = "analogClockControlClock";
            this.analogClockControlClock.Size = new System.Drawing.Size(205, 205);
            this.analogClockControlClock.TabIndex = 0;
            this.analogClockControlClock.Value = new System.DateTime(2015, 11, 10, 9, 50, 30, 0);
            this.analogClockControlClock.ValueChanged += new System.EventHandler(this.analogClockControlClock_ValueChanged);
            // 
            // groupPanelTimeZone
            // 
            this.groupPanelTimeZone.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelTimeZone.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelTimeZone.Controls.Add(this.dateTimeInputWestTZ);
            this.groupPanelTimeZone.Controls.Add(this.labelXWest);
            this.groupPanelTimeZone.Controls.Add(this.labelXEast);
            this.groupPanelTimeZone.Controls.Add(this.dateTimeInputEastTZ);
            this.groupPanelTimeZone.Controls.Add(this.checkBoxXTimezoneWest);
            this.groupPanelTimeZone.Controls.Add(this.checkBoxXTimezoneUTC);
            this.groupPanelTimeZone.Controls.Add(this.checkBoxXTimezoneEast);
            this.groupPanelTimeZone.Controls.Add(this.checkBoxXTimeZone);
            this.groupPanelTimeZone.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelTimeZone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelTimeZone.Location = new System.Drawing.Point(3, 222);
            this.groupPanelTimeZone.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupPanelTimeZone.Name = "groupPanelTimeZone";
            this.groupPanelTimeZone.Size = new System.Drawing.Size(641, 113);
            this.groupPanelTimeZone.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelTimeZone.Style.BackColorGradientAngle = 90;
            this.groupPanelTimeZone.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelTimeZone.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelTimeZone.Style.BorderBottomWidth = 1;
            this.groupPanelTimeZone.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelTimeZone.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelTimeZone.Style.BorderLeftWidth = 1;
            this.groupPanelTimeZone.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelTimeZone.Style.BorderRightWidth = 1;
            this.groupPanelTimeZone.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelTimeZone.Style.BorderTopWidth = 1;
            this.groupPanelTimeZone.Style.CornerDiameter = 4;
            this.groupPanelTimeZone.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelTimeZone.Style.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanelTimeZone.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelTimeZone.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelTimeZone.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelTimeZone.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelTimeZone.TabIndex = 2;
            this.groupPanelTimeZone.Text = "Time zone";
            // 
            // dateTimeInputWestTZ
            // 
            this.dateTimeInputWestTZ.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateTimeInputWestTZ.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInputWestTZ.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dateTimeInputWestTZ.CustomFormat = "HH:mm";
            this.dateTimeInputWestTZ.DateTimeSelectorVisibility = DevComponents.Editors.DateTimeAdv.eDateTimeSelectorVisibility.Both;
            this.dateTimeInputWestTZ.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dateTimeInputWestTZ.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            this.dateTimeInputWestTZ.IsPopupCalendarOpen = false;
            this.dateTimeInputWestTZ.Location = new System.Drawing.Point(373, 59);
            this.dateTimeInputWestTZ.MaxDate = new System.DateTime(2016, 7, 7, 12, 0, 0, 0);
            this.dateTimeInputWestTZ.MinDate = new System.DateTime(2016, 7, 7, 0, 1, 0, 0);
            this.dateTimeInputWestTZ.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dateTimeInputWestTZ.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInputWestTZ.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dateTimeInputWestTZ.MonthCalendar.ClearButtonVisible = true;
            this.dateTimeInputWestTZ.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dateTimeInputWestTZ.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInputWestTZ.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dateTimeInputWestTZ.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dateTimeInputWestTZ.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dateTimeInputWestTZ.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateTimeInputWestTZ.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInputWestTZ.MonthCalendar.DisplayMonth = new System.DateTime(2015, 12, 1, 0, 0, 0, 0);
            this.dateTimeInputWestTZ.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dateTimeInputWestTZ.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dateTimeInputWestTZ.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dateTimeInputWestTZ.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInputWestTZ.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dateTimeInputWestTZ.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInputWestTZ.MonthCalendar.TodayButtonVisible = true;
            this.dateTimeInputWestTZ.MonthCalendar.Visible = false;
            this.dateTimeInputWestTZ.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dateTimeInputWestTZ.Name = "dateTimeInputWestTZ";
            this.dateTimeInputWestTZ.ShowUpDown = true;
            this.dateTimeInputWestTZ.Size = new System.Drawing.Size(60, 23);
            this.dateTimeInputWestTZ.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dateTimeInputWestTZ.TabIndex = 12;
            this.dateTimeInputWestTZ.TimeSelectorTimeFormat = DevComponents.Editors.DateTimeAdv.eTimeSelectorFormat.Time24H;
            this.dateTimeInputWestTZ.Value = new System.DateTime(2016, 7, 7, 8, 0, 0, 0);
            // 
            // labelXWest
            // 
            this.labelXWest.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXWest.Location = new System.Drawing.Point(324, 59);
            this.labelXWest.Name = "labelXWest";
            this.labelXWest.Size = new System.Drawing.Size(43, 23);
            this.labelXWest.TabIndex = 11;
            this.labelXWest.Text = "UTC  -";
            // 
            // labelXEast
            // 
            this.labelXEast.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXEast.Location = new System.Drawing.Point(324, 1);
            this.labelXEast.Name = "labelXEast";
            this.labelXEast.Size = new System.Drawing.Size(43, 23);
            this.labelXEast.TabIndex = 10;
            this.labelXEast.Text = "UTC  +";
            // 
            // dateTimeInputEastTZ
            // 
            this.dateTimeInputEastTZ.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateTimeInputEastTZ.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInputEastTZ.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dateTimeInputEastTZ.CustomFormat = "HH:mm";
            this.dateTimeInputEastTZ.DateTimeSelectorVisibility = DevComponents.Editors.DateTimeAdv.eDateTimeSelectorVisibility.Both;
            this.dateTimeInputEastTZ.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dateTimeInputEastTZ.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            this.dateTimeInputEastTZ.IsPopupCalendarOpen = false;
            this.dateTimeInputEastTZ.Location = new System.Drawing.Point(373, 1);
            this.dateTimeInputEastTZ.MaxDate = new System.DateTime(2016, 7, 7, 12, 0, 0, 0);
            this.dateTimeInputEastTZ.MinDate = new System.DateTime(2016, 7, 7, 0, 1, 0, 0);
            this.dateTimeInputEastTZ.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dateTimeInputEastTZ.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInputEastTZ.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dateTimeInputEastTZ.MonthCalendar.ClearButtonVisible = true;
            this.dateTimeInputEastTZ.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dateTimeInputEastTZ.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInputEastTZ.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dateTimeInputEastTZ.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dateTimeInputEastTZ.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dateTimeInputEastTZ.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateTimeInputEastTZ.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInputEastTZ.MonthCalendar.DisplayMonth = new System.DateTime(2015, 12, 1, 0, 0, 0, 0);
            this.dateTimeInputEastTZ.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dateTimeInputEastTZ.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dateTimeInputEastTZ.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dateTimeInputEastTZ.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInputEastTZ.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dateTimeInputEastTZ.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInputEastTZ.MonthCalendar.TodayButtonVisible = true;
            this.dateTimeInputEastTZ.MonthCalendar.Visible = false;
            this.dateTimeInputEastTZ.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dateTimeInputEastTZ.Name = "dateTimeInputEastTZ";
            this.dateTimeInputEastTZ.ShowUpDown = true;
            this.dateTimeInputEastTZ.Size = new System.Drawing.Size(60, 23);
            this.dateTimeInputEastTZ.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dateTimeInputEastTZ.TabIndex = 9;
            this.dateTimeInputEastTZ.TimeSelectorTimeFormat = DevComponents.Editors.DateTimeAdv.eTimeSelectorFormat.Time24H;
            this.dateTimeInputEastTZ.Value = new System.DateTime(2016, 7, 7, 8, 0, 0, 0);
            // 
            // checkBoxXTimezoneWest
            // 
            this.checkBoxXTimezoneWest.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXTimezoneWest.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxXTimezoneWest.Location = new System.Drawing.Point(203, 59);
            this.checkBoxXTimezoneWest.Name = "checkBoxXTimezoneWest";
            this.checkBoxXTimezoneWest.Size = new System.Drawing.Size(111, 23);
            this.checkBoxXTimezoneWest.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXTimezoneWest.TabIndex = 8;
            this.checkBoxXTimezoneWest.Text = "West Area";
            // 
            // checkBoxXTimezoneUTC
            // 
            this.checkBoxXTimezoneUTC.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXTimezoneUTC.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxXTimezoneUTC.Location = new System.Drawing.Point(203, 30);
            this.checkBoxXTimezoneUTC.Name = "checkBoxXTimezoneUTC";
            this.checkBoxXTimezoneUTC.Size = new System.Drawing.Size(100, 23);
            this.checkBoxXTimezoneUTC.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXTimezoneUTC.TabIndex = 7;
            this.checkBoxXTimezoneUTC.Text = "UTC + 00:00";
            // 
            // checkBoxXTimezoneEast
            // 
            this.checkBoxXTimezoneEast.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXTimezoneEast.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxXTimezoneEast.Checked = true;
            this.checkBoxXTimezoneEast.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxXTimezoneEast.CheckValue = "Y";
            this.checkBoxXTimezoneEast.Location = new System.Drawing.Point(203, 1);
            this.checkBoxXTimezoneEast.Name = "checkBoxXTimezoneEast";
            this.checkBoxXTimezoneEast.Size = new System.Drawing.Size(111, 23);
            this.checkBoxXTimezoneEast.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXTimezoneEast.TabIndex = 6;
            this.checkBoxXTimezoneEast.Text = "East Area";
            // 
            // checkBoxXTimeZone
            // 
            this.checkBoxXTimeZone.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXTimeZone.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXTimeZone.CheckBoxImageChecked")));
            this.checkBoxXTimeZone.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXTimeZone.CheckBoxImageUnChecked")));
            this.checkBoxXTimeZone.Location = new System.Drawing.Point(1, -5);
            this.checkBoxXTimeZone.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxXTimeZone.Name = "checkBoxXTimeZone";
            this.checkBoxXTimeZone.Size = new System.Drawing.Size(23, 29);
            this.checkBoxXTimeZone.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXTimeZone.TabIndex = 5;
            // 
            // groupPanelDSTB
            // 
            this.groupPanelDSTB.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelDSTB.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelDSTB.Controls.Add(this.labelXDSTBPrompt);
            this.groupPanelDSTB.Controls.Add(this.checkBoxXDSTB);
            this.groupPanelDSTB.Controls.Add(this.textBoxXDSTB);
            this.groupPanelDSTB.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelDSTB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelDSTB.Location = new System.Drawing.Point(3, 435);
            this.groupPanelDSTB.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupPanelDSTB.Name = "groupPanelDSTB";
            this.groupPanelDSTB.Size = new System.Drawing.Size(641, 84);
            this.groupPanelDSTB.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelDSTB.Style.BackColorGradientAngle = 90;
            this.groupPanelDSTB.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelDSTB.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelDSTB.Style.BorderBottomWidth = 1;
            this.groupPanelDSTB.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelDSTB.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelDSTB.Style.BorderLeftWidth = 1;
            this.groupPanelDSTB.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelDSTB.Style.BorderRightWidth = 1;
            this.groupPanelDSTB.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelDSTB.Style.BorderTopWidth = 1;
            this.groupPanelDSTB.Style.CornerDiameter = 4;
            this.groupPanelDSTB.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelDSTB.Style.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanelDSTB.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelDSTB.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelDSTB.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelDSTB.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelDSTB.TabIndex = 3;
            this.groupPanelDSTB.Text = "Daylight savings time begin";
            // 
            // labelXDSTBPrompt
            // 
            this.labelXDSTBPrompt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXDSTBPrompt.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelXDSTBPrompt.ForeColor = System.Drawing.Color.Red;
            this.labelXDSTBPrompt.Location = new System.Drawing.Point(442, 10);
            this.labelXDSTBPrompt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelXDSTBPrompt.Name = "labelXDSTBPrompt";
            this.labelXDSTBPrompt.Size = new System.Drawing.Size(190, 35);
            this.labelXDSTBPrompt.TabIndex = 7;
            this.labelXDSTBPrompt.Text = "*Double click the left display box to show the editor.";
            this.labelXDSTBPrompt.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.labelXDSTBPrompt.WordWrap = true;
            // 
            // checkBoxXDSTB
            // 
            this.checkBoxXDSTB.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXDSTB.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXDSTB.CheckBoxImageChecked")));
            this.checkBoxXDSTB.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXDSTB.CheckBoxImageUnChecked")));
            this.checkBoxXDSTB.Location = new System.Drawing.Point(1, -5);
            this.checkBoxXDSTB.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxXDSTB.Name = "checkBoxXDSTB";
            this.checkBoxXDSTB.Size = new System.Drawing.Size(24, 29);
            this.checkBoxXDSTB.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXDSTB.TabIndex = 6;
            // 
            // textBoxXDSTB
            // 
            this.textBoxXDSTB.Border.Class = "TextBoxBorder";
            this.textBoxXDSTB.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXDSTB.Location = new System.Drawing.Point(203, 4);
            this.textBoxXDSTB.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxXDSTB.Multiline = true;
            this.textBoxXDSTB.Name = "textBoxXDSTB";
            this.textBoxXDSTB.PreventEnterBeep = true;
            this.textBoxXDSTB.ReadOnly = true;
            this.textBoxXDSTB.Size = new System.Drawing.Size(233, 50);
            this.textBoxXDSTB.TabIndex = 0;
            this.textBoxXDSTB.DoubleClick += new System.EventHandler(this.textBoxXDSTB_DoubleClick);
            // 
            // groupPanelDSTD
            // 
            this.groupPanelDSTD.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelDSTD.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelDSTD.Controls.Add(this.labelXMin);
            this.groupPanelDSTD.Controls.Add(this.integerInputDSTD);
            this.groupPanelDSTD.Controls.Add(this.checkBoxXDSTD);
            this.groupPanelDSTD.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelDSTD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelDSTD.Location = new System.Drawing.Point(3, 619);
            this.groupPanelDSTD.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupPanelDSTD.Name = "groupPanelDSTD";
            this.groupPanelDSTD.Size = new System.Drawing.Size(641, 60);
            this.groupPanelDSTD.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelDSTD.Style.BackColorGradientAngle = 90;
            this.groupPanelDSTD.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelDSTD.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelDSTD.Style.BorderBottomWidth = 1;
            this.groupPanelDSTD.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelDSTD.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelDSTD.Style.BorderLeftWidth = 1;
            this.groupPanelDSTD.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelDSTD.Style.BorderRightWidth = 1;
            this.groupPanelDSTD.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelDSTD.Style.BorderTopWidth = 1;
            this.groupPanelDSTD.Style.CornerDiameter = 4;
            this.groupPanelDSTD.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelDSTD.Style.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanelDSTD.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelDSTD.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelDSTD.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelDSTD.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelDSTD.TabIndex = 5;
            this.groupPanelDSTD.Text = "Daylight savings time deviation";
            // 
            // labelXMin
            // 
            this.labelXMin.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXMin.Location = new System.Drawing.Point(442, 8);
            this.labelXMin.Name = "labelXMin";
            this.labelXMin.Size = new System.Drawing.Size(75, 23);
            this.labelXMin.TabIndex = 9;
            this.labelXMin.Text = "min";
            // 
            // integerInputDSTD
            // 
            this.integerInputDSTD.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInputDSTD.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInputDSTD.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInputDSTD.Location = new System.Drawing.Point(203, 4);
            this.integerInputDSTD.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.integerInputDSTD.MaxValue = 120;
            this.integerInputDSTD.MinValue = -120;
            this.integerInputDSTD.Name = "integerInputDSTD";
            this.integerInputDSTD.ShowUpDown = true;
            this.integerInputDSTD.Size = new System.Drawing.Size(233, 23);
            this.integerInputDSTD.TabIndex = 8;
            // 
            // checkBoxXDSTD
            // 
            this.checkBoxXDSTD.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXDSTD.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXDSTD.CheckBoxImageChecked")));
            this.checkBoxXDSTD.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXDSTD.CheckBoxImageUnChecked")));
            this.checkBoxXDSTD.Location = new System.Drawing.Point(1, -5);
            this.checkBoxXDSTD.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxXDSTD.Name = "checkBoxXDSTD";
            this.checkBoxXDSTD.Size = new System.Drawing.Size(23, 29);
            this.checkBoxXDSTD.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXDSTD.TabIndex = 7;
            // 
            // groupPanelDSTEnabled
            // 
            this.groupPanelDSTEnabled.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelDSTEnabled.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelDSTEnabled.Controls.Add(this.switchButtonDSTEnabled);
            this.groupPanelDSTEnabled.Controls.Add(this.checkBoxXDSTEnabled);
            this.groupPanelDSTEnabled.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelDSTEnabled.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelDSTEnabled.Location = new System.Drawing.Point(3, 687);
            this.groupPanelDSTEnabled.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupPanelDSTEnabled.Name = "groupPanelDSTEnabled";
            this.groupPanelDSTEnabled.Size = new System.Drawing.Size(641, 60);
            this.groupPanelDSTEnabled.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelDSTEnabled.Style.BackColorGradientAngle = 90;
            this.groupPanelDSTEnabled.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelDSTEnabled.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelDSTEnabled.Style.BorderBottomWidth = 1;
            this.groupPanelDSTEnabled.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelDSTEnabled.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelDSTEnabled.Style.BorderLeftWidth = 1;
            this.groupPanelDSTEnabled.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelDSTEnabled.Style.BorderRightWidth = 1;
            this.groupPanelDSTEnabled.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelDSTEnabled.Style.BorderTopWidth = 1;
            this.groupPanelDSTEnabled.Style.CornerDiameter = 4;
            this.groupPanelDSTEnabled.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelDSTEnabled.Style.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanelDSTEnabled.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelDSTEnabled.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelDSTEnabled.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelDSTEnabled.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelDSTEnabled.TabIndex = 6;
            this.groupPanelDSTEnabled.Text = "Daylight savings time enabled";
            // 
            // switchButtonDSTEnabled
            // 
            this.switchButtonDSTEnabled.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchButtonDSTEnabled.Location = new System.Drawing.Point(203, 4);
            this.switchButtonDSTEnabled.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.switchButtonDSTEnabled.Name = "switchButtonDSTEnabled";
            this.switchButtonDSTEnabled.Size = new System.Drawing.Size(233, 28);
            this.switchButtonDSTEnabled.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchButtonDSTEnabled.TabIndex = 9;
            // 
            // checkBoxXDSTEnabled
            // 
            this.checkBoxXDSTEnabled.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXDSTEnabled.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXDSTEnabled.CheckBoxImageChecked")));
            this.checkBoxXDSTEnabled.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXDSTEnabled.CheckBoxImageUnChecked")));
            this.checkBoxXDSTEnabled.Location = new System.Drawing.Point(1, -5);
            this.checkBoxXDSTEnabled.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxXDSTEnabled.Name = "checkBoxXDSTEnabled";
            this.checkBoxXDSTEnabled.Size = new System.Drawing.Size(23, 29);
            this.checkBoxXDSTEnabled.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXDSTEnabled.TabIndex = 8;
            // 
            // groupPanelClockBase
            // 
            this.groupPanelClockBase.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelClockBase.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelClockBase.Controls.Add(this.comboBoxExClockBase);
            this.groupPanelClockBase.Controls.Add(this.checkBoxXClockBase);
            this.groupPanelClockBase.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelClockBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelClockBase.Location = new System.Drawing.Point(3, 755);
            this.groupPanelClockBase.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupPanelClockBase.Name = "groupPanelClockBase";
            this.groupPanelClockBase.Size = new System.Drawing.Size(641, 60);
            this.groupPanelClockBase.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelClockBase.Style.BackColorGradientAngle = 90;
            this.groupPanelClockBase.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelClockBase.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelClockBase.Style.BorderBottomWidth = 1;
            this.groupPanelClockBase.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelClockBase.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelClockBase.Style.BorderLeftWidth = 1;
            this.groupPanelClockBase.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelClockBase.Style.BorderRightWidth = 1;
            this.groupPanelClockBase.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelClockBase.Style.BorderTopWidth = 1;
            this.groupPanelClockBase.Style.CornerDiameter = 4;
            this.groupPanelClockBase.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelClockBase.Style.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanelClockBase.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelClockBase.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelClockBase.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelClockBase.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelClockBase.TabIndex = 7;
            this.groupPanelClockBase.Text = "Clock base";
            // 
            // comboBoxExClockBase
            // 
            this.comboBoxExClockBase.DisplayMember = "Text";
            this.comboBoxExClockBase.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxExClockBase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExClockBase.FormattingEnabled = true;
            this.comboBoxExClockBase.ItemHeight = 17;
            this.comboBoxExClockBase.Location = new System.Drawing.Point(203, 4);
            this.comboBoxExClockBase.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBoxExClockBase.Name = "comboBoxExClockBase";
            this.comboBoxExClockBase.Size = new System.Drawing.Size(233, 23);
            this.comboBoxExClockBase.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxExClockBase.TabIndex = 10;
            // 
            // checkBoxXClockBase
            // 
            this.checkBoxXClockBase.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXClockBase.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXClockBase.CheckBoxImageChecked")));
            this.checkBoxXClockBase.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXClockBase.CheckBoxImageUnChecked")));
            this.checkBoxXClockBase.Location = new System.Drawing.Point(1, -5);
            this.checkBoxXClockBase.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxXClockBase.Name = "checkBoxXClockBase";
            this.checkBoxXClockBase.Size = new System.Drawing.Size(23, 29);
            this.checkBoxXClockBase.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXClockBase.TabIndex = 9;
            // 
            // Clock
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.panelExBase);
            this.Name = "Clock";
            this.Size = new System.Drawing.Size(677, 871);
            this.panelExBase.ResumeLayout(false);
            this.panelExBase1.ResumeLayout(false);
            this.tableLayoutPanelbase.ResumeLayout(false);
            this.groupPanelStatus.ResumeLayout(false);
            this.groupPanelDSTE.ResumeLayout(false);
            this.groupPanelTime.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeInputDateTime)).EndInit();
            this.groupPanelTimeZone.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeInputWestTZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeInputEastTZ)).EndInit();
            this.groupPanelDSTB.ResumeLayout(false);
            this.groupPanelDSTD.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.integerInputDSTD)).EndInit();
            this.groupPanelDSTEnabled.ResumeLayout(false);
            this.groupPanelClockBase.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelExBase;
        private DevComponents.DotNetBar.Controls.AnalogClockControl analogClockControlClock;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTimeInputDateTime;
        private DevComponents.DotNetBar.Controls.SwitchButton switchButtonGetSystemTime;
        private DevComponents.DotNetBar.LabelX labelXGetSystemTime;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelbase;
        private DevComponents.DotNetBar.PanelEx panelExBase1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelTime;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelTimeZone;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXTime;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXTimeZone;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelDSTB;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXDSTB;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelDSTE;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXDSTE;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXDSTE;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXDSTB;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelDSTD;
        private DevComponents.Editors.IntegerInput integerInputDSTD;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXDSTD;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelDSTEnabled;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXDSTEnabled;
        private DevComponents.DotNetBar.Controls.SwitchButton switchButtonDSTEnabled;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelClockBase;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXClockBase;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxExClockBase;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelXDSTBPrompt;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXTimezoneWest;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXTimezoneUTC;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXTimezoneEast;
        private DevComponents.DotNetBar.LabelX labelXWest;
        private DevComponents.DotNetBar.LabelX labelXEast;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTimeInputEastTZ;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTimeInputWestTZ;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelStatus;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXStatus;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXStatus;
        private DevComponents.DotNetBar.LabelX labelXMin;
    }
}
