using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using System.Windows.Forms;

namespace BraveDor.UI.UIMetersAccess.Groups {
    partial class IECLocalPortSetup {
        private COSEM.COSEMObjectElement mElement = new COSEM.COSEMObjectElement();

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IECLocalPortSetup));
            this.panelExBase1 = new DevComponents.DotNetBar.PanelEx();
            this.tableLayoutPanelbase = new System.Windows.Forms.TableLayoutPanel();
            this.groupPanelPassW5 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.textBoxXPassW5 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.checkBoxXPassW5 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanelResponseTime = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.comboBoxExResponseTime = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.checkBoxXResponseTime = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanelDefaultMode = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.comboBoxExDefaultMode = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.checkBoxXDefaultMode = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanelDefaultBaud = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.comboBoxExDefaultBaud = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.checkBoxXDefaultBaud = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanelProposedBaud = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.comboBoxExProposedBaud = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.checkBoxXProposedBaud = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanelDeviceAddress = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.textBoxXDeviceAddress = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.checkBoxXDeviceAddress = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanelPassP1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.textBoxXPassP1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.checkBoxXPassP1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanelPassP2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.textBoxXPassP2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.checkBoxXPassP2 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.panelExBase1.SuspendLayout();
            this.tableLayoutPanelbase.SuspendLayout();
            this.groupPanelPassW5.SuspendLayout();
            this.groupPanelResponseTime.SuspendLayout();
            this.groupPanelDefaultMode.SuspendLayout();
            this.groupPanelDefaultBaud.SuspendLayout();
            this.groupPanelProposedBaud.SuspendLayout();
            this.groupPanelDeviceAddress.SuspendLayout();
            this.groupPanelPassP1.SuspendLayout();
            this.groupPanelPassP2.SuspendLayout();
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
            this.panelExBase1.Size = new System.Drawing.Size(681, 658);
            this.panelExBase1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelExBase1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelExBase1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelExBase1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelExBase1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelExBase1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelExBase1.Style.GradientAngle = 90;
            this.panelExBase1.TabIndex = 7;
            // 
            // tableLayoutPanelbase
            // 
            this.tableLayoutPanelbase.ColumnCount = 1;
            this.tableLayoutPanelbase.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelbase.Controls.Add(this.groupPanelPassW5, 0, 7);
            this.tableLayoutPanelbase.Controls.Add(this.groupPanelResponseTime, 0, 3);
            this.tableLayoutPanelbase.Controls.Add(this.groupPanelDefaultMode, 0, 0);
            this.tableLayoutPanelbase.Controls.Add(this.groupPanelDefaultBaud, 0, 1);
            this.tableLayoutPanelbase.Controls.Add(this.groupPanelProposedBaud, 0, 2);
            this.tableLayoutPanelbase.Controls.Add(this.groupPanelDeviceAddress, 0, 4);
            this.tableLayoutPanelbase.Controls.Add(this.groupPanelPassP1, 0, 5);
            this.tableLayoutPanelbase.Controls.Add(this.groupPanelPassP2, 0, 6);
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
            this.tableLayoutPanelbase.Size = new System.Drawing.Size(647, 639);
            this.tableLayoutPanelbase.TabIndex = 4;
            // 
            // groupPanelPassW5
            // 
            this.groupPanelPassW5.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelPassW5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelPassW5.Controls.Add(this.textBoxXPassW5);
            this.groupPanelPassW5.Controls.Add(this.checkBoxXPassW5);
            this.groupPanelPassW5.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelPassW5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelPassW5.Location = new System.Drawing.Point(3, 564);
            this.groupPanelPassW5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupPanelPassW5.Name = "groupPanelPassW5";
            this.groupPanelPassW5.Size = new System.Drawing.Size(641, 72);
            // 
            // 
            // 
            this.groupPanelPassW5.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelPassW5.Style.BackColorGradientAngle = 90;
            this.groupPanelPassW5.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelPassW5.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelPassW5.Style.BorderBottomWidth = 1;
            this.groupPanelPassW5.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelPassW5.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelPassW5.Style.BorderLeftWidth = 1;
            this.groupPanelPassW5.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelPassW5.Style.BorderRightWidth = 1;
            this.groupPanelPassW5.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelPassW5.Style.BorderTopWidth = 1;
            this.groupPanelPassW5.Style.CornerDiameter = 4;
            this.groupPanelPassW5.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelPassW5.Style.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanelPassW5.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelPassW5.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanelPassW5.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanelPassW5.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelPassW5.TabIndex = 8;
            this.groupPanelPassW5.Text = "W5 password - Password W5 reserved for national applications";
            // 
            // textBoxXPassW5
            // 
            this.textBoxXPassW5.Border.Class = "TextBoxBorder";
            this.textBoxXPassW5.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXPassW5.Location = new System.Drawing.Point(201, 12);
            this.textBoxXPassW5.MaxLength = 21;
            this.textBoxXPassW5.Name = "textBoxXPassW5";
            this.textBoxXPassW5.PreventEnterBeep = true;
            this.textBoxXPassW5.Size = new System.Drawing.Size(233, 23);
            this.textBoxXPassW5.TabIndex = 10;
            // 
            // checkBoxXPassW5
            // 
            // 
            // 
            // 
            this.checkBoxXPassW5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXPassW5.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXPassW5.CheckBoxImageChecked")));
            this.checkBoxXPassW5.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXPassW5.CheckBoxImageUnChecked")));
            this.checkBoxXPassW5.Location = new System.Drawing.Point(1, -5);
            this.checkBoxXPassW5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxXPassW5.Name = "checkBoxXPassW5";
            this.checkBoxXPassW5.Size = new System.Drawing.Size(23, 29);
            this.checkBoxXPassW5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXPassW5.TabIndex = 9;
            // 
            // groupPanelResponseTime
            // 
            this.groupPanelResponseTime.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelResponseTime.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelResponseTime.Controls.Add(this.comboBoxExResponseTime);
            this.groupPanelResponseTime.Controls.Add(this.checkBoxXResponseTime);
            this.groupPanelResponseTime.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelResponseTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelResponseTime.Location = new System.Drawing.Point(3, 244);
            this.groupPanelResponseTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupPanelResponseTime.Name = "groupPanelResponseTime";
            this.groupPanelResponseTime.Size = new System.Drawing.Size(641, 72);
            // 
            // 
            // 
            this.groupPanelResponseTime.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelResponseTime.Style.BackColorGradientAngle = 90;
            this.groupPanelResponseTime.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelResponseTime.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelResponseTime.Style.BorderBottomWidth = 1;
            this.groupPanelResponseTime.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelResponseTime.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelResponseTime.Style.BorderLeftWidth = 1;
            this.groupPanelResponseTime.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelResponseTime.Style.BorderRightWidth = 1;
            this.groupPanelResponseTime.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelResponseTime.Style.BorderTopWidth = 1;
            this.groupPanelResponseTime.Style.CornerDiameter = 4;
            this.groupPanelResponseTime.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelResponseTime.Style.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanelResponseTime.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelResponseTime.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanelResponseTime.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanelResponseTime.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelResponseTime.TabIndex = 4;
            this.groupPanelResponseTime.Text = "Response time";
            // 
            // comboBoxExResponseTime
            // 
            this.comboBoxExResponseTime.DisplayMember = "Text";
            this.comboBoxExResponseTime.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxExResponseTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExResponseTime.FormattingEnabled = true;
            this.comboBoxExResponseTime.ItemHeight = 17;
            this.comboBoxExResponseTime.Location = new System.Drawing.Point(201, 12);
            this.comboBoxExResponseTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBoxExResponseTime.Name = "comboBoxExResponseTime";
            this.comboBoxExResponseTime.Size = new System.Drawing.Size(233, 23);
            this.comboBoxExResponseTime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxExResponseTime.TabIndex = 14;
            // 
            // checkBoxXResponseTime
            // 
            // 
            // 
            // 
            this.checkBoxXResponseTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXResponseTime.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXResponseTime.CheckBoxImageChecked")));
            this.checkBoxXResponseTime.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXResponseTime.CheckBoxImageUnChecked")));
            this.checkBoxXResponseTime.Location = new System.Drawing.Point(1, -5);
            this.checkBoxXResponseTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxXResponseTime.Name = "checkBoxXResponseTime";
            this.checkBoxXResponseTime.Size = new System.Drawing.Size(23, 29);
            this.checkBoxXResponseTime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXResponseTime.TabIndex = 6;
            // 
            // groupPanelDefaultMode
            // 
            this.groupPanelDefaultMode.BackColor = System.Drawing.Color.Transparent;
            this.groupPanelDefaultMode.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelDefaultMode.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelDefaultMode.Controls.Add(this.comboBoxExDefaultMode);
            this.groupPanelDefaultMode.Controls.Add(this.checkBoxXDefaultMode);
            this.groupPanelDefaultMode.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelDefaultMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelDefaultMode.Location = new System.Drawing.Point(3, 4);
            this.groupPanelDefaultMode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupPanelDefaultMode.Name = "groupPanelDefaultMode";
            this.groupPanelDefaultMode.Size = new System.Drawing.Size(641, 72);
            // 
            // 
            // 
            this.groupPanelDefaultMode.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelDefaultMode.Style.BackColorGradientAngle = 90;
            this.groupPanelDefaultMode.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelDefaultMode.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelDefaultMode.Style.BorderBottomWidth = 1;
            this.groupPanelDefaultMode.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelDefaultMode.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelDefaultMode.Style.BorderLeftWidth = 1;
            this.groupPanelDefaultMode.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelDefaultMode.Style.BorderRightWidth = 1;
            this.groupPanelDefaultMode.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelDefaultMode.Style.BorderTopWidth = 1;
            this.groupPanelDefaultMode.Style.CornerDiameter = 4;
            this.groupPanelDefaultMode.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelDefaultMode.Style.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanelDefaultMode.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelDefaultMode.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanelDefaultMode.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanelDefaultMode.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelDefaultMode.TabIndex = 1;
            this.groupPanelDefaultMode.Text = "Default mode - Defines the protocol used by the meter on the port";
            // 
            // comboBoxExDefaultMode
            // 
            this.comboBoxExDefaultMode.DisplayMember = "Text";
            this.comboBoxExDefaultMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxExDefaultMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExDefaultMode.FormattingEnabled = true;
            this.comboBoxExDefaultMode.ItemHeight = 17;
            this.comboBoxExDefaultMode.Location = new System.Drawing.Point(201, 12);
            this.comboBoxExDefaultMode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBoxExDefaultMode.Name = "comboBoxExDefaultMode";
            this.comboBoxExDefaultMode.Size = new System.Drawing.Size(233, 23);
            this.comboBoxExDefaultMode.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxExDefaultMode.TabIndex = 11;
            // 
            // checkBoxXDefaultMode
            // 
            // 
            // 
            // 
            this.checkBoxXDefaultMode.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXDefaultMode.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXDefaultMode.CheckBoxImageChecked")));
            this.checkBoxXDefaultMode.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXDefaultMode.CheckBoxImageUnChecked")));
            this.checkBoxXDefaultMode.Location = new System.Drawing.Point(1, -5);
            this.checkBoxXDefaultMode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxXDefaultMode.Name = "checkBoxXDefaultMode";
            this.checkBoxXDefaultMode.Size = new System.Drawing.Size(22, 29);
            this.checkBoxXDefaultMode.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXDefaultMode.TabIndex = 4;
            // 
            // groupPanelDefaultBaud
            // 
            this.groupPanelDefaultBaud.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelDefaultBaud.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelDefaultBaud.Controls.Add(this.comboBoxExDefaultBaud);
            this.groupPanelDefaultBaud.Controls.Add(this.checkBoxXDefaultBaud);
            this.groupPanelDefaultBaud.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelDefaultBaud.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelDefaultBaud.Location = new System.Drawing.Point(3, 84);
            this.groupPanelDefaultBaud.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupPanelDefaultBaud.Name = "groupPanelDefaultBaud";
            this.groupPanelDefaultBaud.Size = new System.Drawing.Size(641, 72);
            // 
            // 
            // 
            this.groupPanelDefaultBaud.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelDefaultBaud.Style.BackColorGradientAngle = 90;
            this.groupPanelDefaultBaud.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelDefaultBaud.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelDefaultBaud.Style.BorderBottomWidth = 1;
            this.groupPanelDefaultBaud.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelDefaultBaud.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelDefaultBaud.Style.BorderLeftWidth = 1;
            this.groupPanelDefaultBaud.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelDefaultBaud.Style.BorderRightWidth = 1;
            this.groupPanelDefaultBaud.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelDefaultBaud.Style.BorderTopWidth = 1;
            this.groupPanelDefaultBaud.Style.CornerDiameter = 4;
            this.groupPanelDefaultBaud.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelDefaultBaud.Style.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanelDefaultBaud.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelDefaultBaud.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanelDefaultBaud.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanelDefaultBaud.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelDefaultBaud.TabIndex = 2;
            this.groupPanelDefaultBaud.Text = "Default baud - Defines the baud rate for the opening sequence";
            // 
            // comboBoxExDefaultBaud
            // 
            this.comboBoxExDefaultBaud.DisplayMember = "Text";
            this.comboBoxExDefaultBaud.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxExDefaultBaud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExDefaultBaud.FormattingEnabled = true;
            this.comboBoxExDefaultBaud.ItemHeight = 17;
            this.comboBoxExDefaultBaud.Location = new System.Drawing.Point(201, 12);
            this.comboBoxExDefaultBaud.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBoxExDefaultBaud.Name = "comboBoxExDefaultBaud";
            this.comboBoxExDefaultBaud.Size = new System.Drawing.Size(233, 23);
            this.comboBoxExDefaultBaud.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxExDefaultBaud.TabIndex = 12;
            // 
            // checkBoxXDefaultBaud
            // 
            // 
            // 
            // 
            this.checkBoxXDefaultBaud.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXDefaultBaud.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXDefaultBaud.CheckBoxImageChecked")));
            this.checkBoxXDefaultBaud.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXDefaultBaud.CheckBoxImageUnChecked")));
            this.checkBoxXDefaultBaud.Location = new System.Drawing.Point(1, -5);
            this.checkBoxXDefaultBaud.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxXDefaultBaud.Name = "checkBoxXDefaultBaud";
            this.checkBoxXDefaultBaud.Size = new System.Drawing.Size(23, 29);
            this.checkBoxXDefaultBaud.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXDefaultBaud.TabIndex = 5;
            // 
            // groupPanelProposedBaud
            // 
            this.groupPanelProposedBaud.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelProposedBaud.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelProposedBaud.Controls.Add(this.comboBoxExProposedBaud);
            this.groupPanelProposedBaud.Controls.Add(this.checkBoxXProposedBaud);
            this.groupPanelProposedBaud.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelProposedBaud.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelProposedBaud.Location = new System.Drawing.Point(3, 164);
            this.groupPanelProposedBaud.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupPanelProposedBaud.Name = "groupPanelProposedBaud";
            this.groupPanelProposedBaud.Size = new System.Drawing.Size(641, 72);
            // 
            // 
            // 
            this.groupPanelProposedBaud.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelProposedBaud.Style.BackColorGradientAngle = 90;
            this.groupPanelProposedBaud.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelProposedBaud.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelProposedBaud.Style.BorderBottomWidth = 1;
            this.groupPanelProposedBaud.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelProposedBaud.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelProposedBaud.Style.BorderLeftWidth = 1;
            this.groupPanelProposedBaud.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelProposedBaud.Style.BorderRightWidth = 1;
            this.groupPanelProposedBaud.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelProposedBaud.Style.BorderTopWidth = 1;
            this.groupPanelProposedBaud.Style.CornerDiameter = 4;
            this.groupPanelProposedBaud.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelProposedBaud.Style.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanelProposedBaud.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelProposedBaud.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanelProposedBaud.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanelProposedBaud.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelProposedBaud.TabIndex = 3;
            this.groupPanelProposedBaud.Text = "Proposed baud - Defines the baud rate to be proposed by the meter";
            // 
            // comboBoxExProposedBaud
            // 
            this.comboBoxExProposedBaud.DisplayMember = "Text";
            this.comboBoxExProposedBaud.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxExProposedBaud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExProposedBaud.FormattingEnabled = true;
            this.comboBoxExProposedBaud.ItemHeight = 17;
            this.comboBoxExProposedBaud.Location = new System.Drawing.Point(201, 12);
            this.comboBoxExProposedBaud.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBoxExProposedBaud.Name = "comboBoxExProposedBaud";
            this.comboBoxExProposedBaud.Size = new System.Drawing.Size(233, 23);
            this.comboBoxExProposedBaud.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxExProposedBaud.TabIndex = 13;
            // 
            // checkBoxXProposedBaud
            // 
            // 
            // 
            // 
            this.checkBoxXProposedBaud.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXProposedBaud.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXProposedBaud.CheckBoxImageChecked")));
            this.checkBoxXProposedBaud.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXProposedBaud.CheckBoxImageUnChecked")));
            this.checkBoxXProposedBaud.Location = new System.Drawing.Point(1, -5);
            this.checkBoxXProposedBaud.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxXProposedBaud.Name = "checkBoxXProposedBaud";
            this.checkBoxXProposedBaud.Size = new System.Drawing.Size(24, 29);
            this.checkBoxXProposedBaud.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXProposedBaud.TabIndex = 6;
            // 
            // groupPanelDeviceAddress
            // 
            this.groupPanelDeviceAddress.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelDeviceAddress.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelDeviceAddress.Controls.Add(this.textBoxXDeviceAddress);
            this.groupPanelDeviceAddress.Controls.Add(this.checkBoxXDeviceAddress);
            this.groupPanelDeviceAddress.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelDeviceAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelDeviceAddress.Location = new System.Drawing.Point(3, 324);
            this.groupPanelDeviceAddress.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupPanelDeviceAddress.Name = "groupPanelDeviceAddress";
            this.groupPanelDeviceAddress.Size = new System.Drawing.Size(641, 72);
            // 
            // 
            // 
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
            // 
            // 
            // 
            this.groupPanelDeviceAddress.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanelDeviceAddress.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelDeviceAddress.TabIndex = 5;
            this.groupPanelDeviceAddress.Text = "Device address - Device address according to IEC 62056-21";
            // 
            // textBoxXDeviceAddress
            // 
            this.textBoxXDeviceAddress.Border.Class = "TextBoxBorder";
            this.textBoxXDeviceAddress.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXDeviceAddress.Location = new System.Drawing.Point(201, 9);
            this.textBoxXDeviceAddress.MaxLength = 20;
            this.textBoxXDeviceAddress.Name = "textBoxXDeviceAddress";
            this.textBoxXDeviceAddress.PreventEnterBeep = true;
            this.textBoxXDeviceAddress.Size = new System.Drawing.Size(233, 23);
            this.textBoxXDeviceAddress.TabIndex = 8;
            // 
            // checkBoxXDeviceAddress
            // 
            // 
            // 
            // 
            this.checkBoxXDeviceAddress.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXDeviceAddress.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXDeviceAddress.CheckBoxImageChecked")));
            this.checkBoxXDeviceAddress.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXDeviceAddress.CheckBoxImageUnChecked")));
            this.checkBoxXDeviceAddress.Location = new System.Drawing.Point(1, -5);
            this.checkBoxXDeviceAddress.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxXDeviceAddress.Name = "checkBoxXDeviceAddress";
            this.checkBoxXDeviceAddress.Size = new System.Drawing.Size(23, 29);
            this.checkBoxXDeviceAddress.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXDeviceAddress.TabIndex = 7;
            // 
            // groupPanelPassP1
            // 
            this.groupPanelPassP1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelPassP1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelPassP1.Controls.Add(this.textBoxXPassP1);
            this.groupPanelPassP1.Controls.Add(this.checkBoxXPassP1);
            this.groupPanelPassP1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelPassP1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelPassP1.Location = new System.Drawing.Point(3, 404);
            this.groupPanelPassP1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupPanelPassP1.Name = "groupPanelPassP1";
            this.groupPanelPassP1.Size = new System.Drawing.Size(641, 72);
            // 
            // 
            // 
            this.groupPanelPassP1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelPassP1.Style.BackColorGradientAngle = 90;
            this.groupPanelPassP1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelPassP1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelPassP1.Style.BorderBottomWidth = 1;
            this.groupPanelPassP1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelPassP1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelPassP1.Style.BorderLeftWidth = 1;
            this.groupPanelPassP1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelPassP1.Style.BorderRightWidth = 1;
            this.groupPanelPassP1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelPassP1.Style.BorderTopWidth = 1;
            this.groupPanelPassP1.Style.CornerDiameter = 4;
            this.groupPanelPassP1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelPassP1.Style.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanelPassP1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelPassP1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanelPassP1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanelPassP1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelPassP1.TabIndex = 6;
            this.groupPanelPassP1.Text = "P1 - Password 1 according to IEC 62056-21";
            // 
            // textBoxXPassP1
            // 
            this.textBoxXPassP1.Border.Class = "TextBoxBorder";
            this.textBoxXPassP1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXPassP1.Location = new System.Drawing.Point(201, 12);
            this.textBoxXPassP1.MaxLength = 21;
            this.textBoxXPassP1.Name = "textBoxXPassP1";
            this.textBoxXPassP1.PreventEnterBeep = true;
            this.textBoxXPassP1.Size = new System.Drawing.Size(233, 23);
            this.textBoxXPassP1.TabIndex = 9;
            // 
            // checkBoxXPassP1
            // 
            // 
            // 
            // 
            this.checkBoxXPassP1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXPassP1.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXPassP1.CheckBoxImageChecked")));
            this.checkBoxXPassP1.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXPassP1.CheckBoxImageUnChecked")));
            this.checkBoxXPassP1.Location = new System.Drawing.Point(1, -5);
            this.checkBoxXPassP1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxXPassP1.Name = "checkBoxXPassP1";
            this.checkBoxXPassP1.Size = new System.Drawing.Size(23, 29);
            this.checkBoxXPassP1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXPassP1.TabIndex = 8;
            // 
            // groupPanelPassP2
            // 
            this.groupPanelPassP2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelPassP2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelPassP2.Controls.Add(this.textBoxXPassP2);
            this.groupPanelPassP2.Controls.Add(this.checkBoxXPassP2);
            this.groupPanelPassP2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelPassP2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelPassP2.Location = new System.Drawing.Point(3, 484);
            this.groupPanelPassP2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupPanelPassP2.Name = "groupPanelPassP2";
            this.groupPanelPassP2.Size = new System.Drawing.Size(641, 72);
            // 
            // 
            // 
            this.groupPanelPassP2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelPassP2.Style.BackColorGradientAngle = 90;
            this.groupPanelPassP2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelPassP2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelPassP2.Style.BorderBottomWidth = 1;
            this.groupPanelPassP2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelPassP2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelPassP2.Style.BorderLeftWidth = 1;
            this.groupPanelPassP2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelPassP2.Style.BorderRightWidth = 1;
            this.groupPanelPassP2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelPassP2.Style.BorderTopWidth = 1;
            this.groupPanelPassP2.Style.CornerDiameter = 4;
            this.groupPanelPassP2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelPassP2.Style.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanelPassP2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelPassP2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanelPassP2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanelPassP2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelPassP2.TabIndex = 7;
            this.groupPanelPassP2.Text = "P2 - Password 2 according to IEC 62056-21";
            // 
            // textBoxXPassP2
            // 
            this.textBoxXPassP2.Border.Class = "TextBoxBorder";
            this.textBoxXPassP2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXPassP2.Location = new System.Drawing.Point(201, 12);
            this.textBoxXPassP2.MaxLength = 21;
            this.textBoxXPassP2.Name = "textBoxXPassP2";
            this.textBoxXPassP2.PreventEnterBeep = true;
            this.textBoxXPassP2.Size = new System.Drawing.Size(233, 23);
            this.textBoxXPassP2.TabIndex = 10;
            // 
            // checkBoxXPassP2
            // 
            // 
            // 
            // 
            this.checkBoxXPassP2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXPassP2.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXPassP2.CheckBoxImageChecked")));
            this.checkBoxXPassP2.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXPassP2.CheckBoxImageUnChecked")));
            this.checkBoxXPassP2.Location = new System.Drawing.Point(1, -5);
            this.checkBoxXPassP2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxXPassP2.Name = "checkBoxXPassP2";
            this.checkBoxXPassP2.Size = new System.Drawing.Size(23, 29);
            this.checkBoxXPassP2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXPassP2.TabIndex = 9;
            // 
            // IECLocalPortSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelExBase1);
            this.Name = "IECLocalPortSetup";
            this.Size = new System.Drawing.Size(681, 658);
            this.panelExBase1.ResumeLayout(false);
            this.tableLayoutPanelbase.ResumeLayout(false);
            this.groupPanelPassW5.ResumeLayout(false);
            this.groupPanelResponseTime.ResumeLayout(false);
            this.groupPanelDefaultMode.ResumeLayout(false);
            this.groupPanelDefaultBaud.ResumeLayout(false);
            this.groupPanelProposedBaud.ResumeLayout(false);
            this.groupPanelDeviceAddress.ResumeLayout(false);
            this.groupPanelPassP1.ResumeLayout(false);
            this.groupPanelPassP2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.PanelEx panelExBase1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelbase;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelResponseTime;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXResponseTime;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelDefaultMode;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxExDefaultMode;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXDefaultMode;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelDefaultBaud;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXDefaultBaud;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelProposedBaud;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXProposedBaud;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelDeviceAddress;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXDeviceAddress;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelPassP1;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXPassP1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelPassP2;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXPassP2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxExDefaultBaud;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxExProposedBaud;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxExResponseTime;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXDeviceAddress;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXPassP1;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXPassP2;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelPassW5;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXPassW5;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXPassW5;
    }
}
