namespace BraveDor.UI.UIMetersAccess.Groups
{
    partial class TokenGetwayBase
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TokenGetwayBase));
            this.panelExBase = new DevComponents.DotNetBar.PanelEx();
            this.panelExBase1 = new DevComponents.DotNetBar.PanelEx();
            this.tableLayoutPanelbase = new System.Windows.Forms.TableLayoutPanel();
            this.groupPanelEnter = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.textBoxXEnterToken = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.checkBoxXEnter = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanelTokenStatus = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.textBoxXDataValue = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.comboBoxExTokenStatus = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.checkBoxXTokenStatus = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanelToken = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.textBoxXToken = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.checkBoxXToken = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanelTokenDeliveryMethod = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.comboBoxExTokenDeliveryMethod = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.checkBoxXTokenDeliveryMethod = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanelTokenDescription = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.textBoxXTokenDescription = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.checkBoxXTokenDescription = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanelTokenTime = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.textBoxXTokenTime = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.checkBoxXTokenTime = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.panelExBase.SuspendLayout();
            this.panelExBase1.SuspendLayout();
            this.tableLayoutPanelbase.SuspendLayout();
            this.groupPanelEnter.SuspendLayout();
            this.groupPanelTokenStatus.SuspendLayout();
            this.groupPanelToken.SuspendLayout();
            this.groupPanelTokenDeliveryMethod.SuspendLayout();
            this.groupPanelTokenDescription.SuspendLayout();
            this.groupPanelTokenTime.SuspendLayout();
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
            this.panelExBase.Size = new System.Drawing.Size(657, 480);
            this.panelExBase.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelExBase.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelExBase.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelExBase.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelExBase.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelExBase.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelExBase.Style.GradientAngle = 90;
            this.panelExBase.TabIndex = 1;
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
            this.panelExBase1.Size = new System.Drawing.Size(657, 480);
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
            this.tableLayoutPanelbase.Controls.Add(this.groupPanelEnter, 0, 5);
            this.tableLayoutPanelbase.Controls.Add(this.groupPanelTokenStatus, 0, 4);
            this.tableLayoutPanelbase.Controls.Add(this.groupPanelToken, 0, 0);
            this.tableLayoutPanelbase.Controls.Add(this.groupPanelTokenDeliveryMethod, 0, 3);
            this.tableLayoutPanelbase.Controls.Add(this.groupPanelTokenDescription, 0, 2);
            this.tableLayoutPanelbase.Controls.Add(this.groupPanelTokenTime, 0, 1);
            this.tableLayoutPanelbase.Location = new System.Drawing.Point(3, 4);
            this.tableLayoutPanelbase.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tableLayoutPanelbase.Name = "tableLayoutPanelbase";
            this.tableLayoutPanelbase.RowCount = 6;
            this.tableLayoutPanelbase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.tableLayoutPanelbase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.tableLayoutPanelbase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 86F));
            this.tableLayoutPanelbase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.tableLayoutPanelbase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelbase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelbase.Size = new System.Drawing.Size(641, 463);
            this.tableLayoutPanelbase.TabIndex = 0;
            // 
            // groupPanelEnter
            // 
            this.groupPanelEnter.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelEnter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelEnter.Controls.Add(this.textBoxXEnterToken);
            this.groupPanelEnter.Controls.Add(this.checkBoxXEnter);
            this.groupPanelEnter.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelEnter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelEnter.Location = new System.Drawing.Point(3, 387);
            this.groupPanelEnter.Name = "groupPanelEnter";
            this.groupPanelEnter.Size = new System.Drawing.Size(635, 73);
            this.groupPanelEnter.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelEnter.Style.BackColorGradientAngle = 90;
            this.groupPanelEnter.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelEnter.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelEnter.Style.BorderBottomWidth = 1;
            this.groupPanelEnter.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelEnter.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelEnter.Style.BorderLeftWidth = 1;
            this.groupPanelEnter.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelEnter.Style.BorderRightWidth = 1;
            this.groupPanelEnter.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelEnter.Style.BorderTopWidth = 1;
            this.groupPanelEnter.Style.CornerDiameter = 4;
            this.groupPanelEnter.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelEnter.Style.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanelEnter.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelEnter.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelEnter.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelEnter.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelEnter.TabIndex = 5;
            this.groupPanelEnter.Text = "Method - Enter Token";
            // 
            // textBoxXEnterToken
            // 
            this.textBoxXEnterToken.Border.Class = "TextBoxBorder";
            this.textBoxXEnterToken.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXEnterToken.Location = new System.Drawing.Point(203, 12);
            this.textBoxXEnterToken.MaxLength = 24;
            this.textBoxXEnterToken.Name = "textBoxXEnterToken";
            this.textBoxXEnterToken.PreventEnterBeep = true;
            this.textBoxXEnterToken.Size = new System.Drawing.Size(233, 23);
            this.textBoxXEnterToken.TabIndex = 8;
            this.textBoxXEnterToken.WatermarkText = "Format \"XXXX-XXXX-XXXX-XXXX-XXXX\"";
            // 
            // checkBoxXEnter
            // 
            this.checkBoxXEnter.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXEnter.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXEnter.CheckBoxImageChecked")));
            this.checkBoxXEnter.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXEnter.CheckBoxImageUnChecked")));
            this.checkBoxXEnter.Location = new System.Drawing.Point(1, -5);
            this.checkBoxXEnter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxXEnter.Name = "checkBoxXEnter";
            this.checkBoxXEnter.Size = new System.Drawing.Size(23, 29);
            this.checkBoxXEnter.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXEnter.TabIndex = 7;
            // 
            // groupPanelTokenStatus
            // 
            this.groupPanelTokenStatus.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelTokenStatus.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelTokenStatus.Controls.Add(this.textBoxXDataValue);
            this.groupPanelTokenStatus.Controls.Add(this.comboBoxExTokenStatus);
            this.groupPanelTokenStatus.Controls.Add(this.checkBoxXTokenStatus);
            this.groupPanelTokenStatus.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelTokenStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelTokenStatus.Location = new System.Drawing.Point(3, 287);
            this.groupPanelTokenStatus.Name = "groupPanelTokenStatus";
            this.groupPanelTokenStatus.Size = new System.Drawing.Size(635, 94);
            this.groupPanelTokenStatus.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelTokenStatus.Style.BackColorGradientAngle = 90;
            this.groupPanelTokenStatus.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelTokenStatus.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelTokenStatus.Style.BorderBottomWidth = 1;
            this.groupPanelTokenStatus.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelTokenStatus.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelTokenStatus.Style.BorderLeftWidth = 1;
            this.groupPanelTokenStatus.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelTokenStatus.Style.BorderRightWidth = 1;
            this.groupPanelTokenStatus.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelTokenStatus.Style.BorderTopWidth = 1;
            this.groupPanelTokenStatus.Style.CornerDiameter = 4;
            this.groupPanelTokenStatus.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelTokenStatus.Style.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanelTokenStatus.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelTokenStatus.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelTokenStatus.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelTokenStatus.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelTokenStatus.TabIndex = 4;
            this.groupPanelTokenStatus.Text = "Token Status";
            // 
            // textBoxXDataValue
            // 
            this.textBoxXDataValue.Border.Class = "TextBoxBorder";
            this.textBoxXDataValue.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXDataValue.Location = new System.Drawing.Point(203, 37);
            this.textBoxXDataValue.Name = "textBoxXDataValue";
            this.textBoxXDataValue.PreventEnterBeep = true;
            this.textBoxXDataValue.ReadOnly = true;
            this.textBoxXDataValue.Size = new System.Drawing.Size(233, 23);
            this.textBoxXDataValue.TabIndex = 9;
            // 
            // comboBoxExTokenStatus
            // 
            this.comboBoxExTokenStatus.DisplayMember = "Text";
            this.comboBoxExTokenStatus.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxExTokenStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExTokenStatus.FormattingEnabled = true;
            this.comboBoxExTokenStatus.ItemHeight = 17;
            this.comboBoxExTokenStatus.Location = new System.Drawing.Point(203, 8);
            this.comboBoxExTokenStatus.Name = "comboBoxExTokenStatus";
            this.comboBoxExTokenStatus.Size = new System.Drawing.Size(233, 23);
            this.comboBoxExTokenStatus.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxExTokenStatus.TabIndex = 8;
            // 
            // checkBoxXTokenStatus
            // 
            this.checkBoxXTokenStatus.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXTokenStatus.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXTokenStatus.CheckBoxImageChecked")));
            this.checkBoxXTokenStatus.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXTokenStatus.CheckBoxImageUnChecked")));
            this.checkBoxXTokenStatus.Location = new System.Drawing.Point(1, -5);
            this.checkBoxXTokenStatus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxXTokenStatus.Name = "checkBoxXTokenStatus";
            this.checkBoxXTokenStatus.Size = new System.Drawing.Size(23, 29);
            this.checkBoxXTokenStatus.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXTokenStatus.TabIndex = 7;
            // 
            // groupPanelToken
            // 
            this.groupPanelToken.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelToken.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelToken.Controls.Add(this.textBoxXToken);
            this.groupPanelToken.Controls.Add(this.checkBoxXToken);
            this.groupPanelToken.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelToken.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelToken.Location = new System.Drawing.Point(3, 3);
            this.groupPanelToken.Name = "groupPanelToken";
            this.groupPanelToken.Size = new System.Drawing.Size(635, 60);
            this.groupPanelToken.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelToken.Style.BackColorGradientAngle = 90;
            this.groupPanelToken.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelToken.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelToken.Style.BorderBottomWidth = 1;
            this.groupPanelToken.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelToken.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelToken.Style.BorderLeftWidth = 1;
            this.groupPanelToken.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelToken.Style.BorderRightWidth = 1;
            this.groupPanelToken.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelToken.Style.BorderTopWidth = 1;
            this.groupPanelToken.Style.CornerDiameter = 4;
            this.groupPanelToken.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelToken.Style.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanelToken.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelToken.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelToken.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelToken.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelToken.TabIndex = 3;
            this.groupPanelToken.Text = "Token";
            // 
            // textBoxXToken
            // 
            this.textBoxXToken.Border.Class = "TextBoxBorder";
            this.textBoxXToken.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXToken.Location = new System.Drawing.Point(203, 8);
            this.textBoxXToken.Name = "textBoxXToken";
            this.textBoxXToken.PreventEnterBeep = true;
            this.textBoxXToken.ReadOnly = true;
            this.textBoxXToken.Size = new System.Drawing.Size(233, 23);
            this.textBoxXToken.TabIndex = 6;
            this.textBoxXToken.WatermarkText = "Format \"XXXX-XXXX-XXXX-XXXX-XXXX\"";
            // 
            // checkBoxXToken
            // 
            this.checkBoxXToken.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXToken.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXToken.CheckBoxImageChecked")));
            this.checkBoxXToken.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXToken.CheckBoxImageUnChecked")));
            this.checkBoxXToken.Location = new System.Drawing.Point(1, -5);
            this.checkBoxXToken.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxXToken.Name = "checkBoxXToken";
            this.checkBoxXToken.Size = new System.Drawing.Size(22, 29);
            this.checkBoxXToken.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXToken.TabIndex = 5;
            // 
            // groupPanelTokenDeliveryMethod
            // 
            this.groupPanelTokenDeliveryMethod.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelTokenDeliveryMethod.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelTokenDeliveryMethod.Controls.Add(this.comboBoxExTokenDeliveryMethod);
            this.groupPanelTokenDeliveryMethod.Controls.Add(this.checkBoxXTokenDeliveryMethod);
            this.groupPanelTokenDeliveryMethod.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelTokenDeliveryMethod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelTokenDeliveryMethod.Location = new System.Drawing.Point(3, 221);
            this.groupPanelTokenDeliveryMethod.Name = "groupPanelTokenDeliveryMethod";
            this.groupPanelTokenDeliveryMethod.Size = new System.Drawing.Size(635, 60);
            this.groupPanelTokenDeliveryMethod.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelTokenDeliveryMethod.Style.BackColorGradientAngle = 90;
            this.groupPanelTokenDeliveryMethod.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelTokenDeliveryMethod.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelTokenDeliveryMethod.Style.BorderBottomWidth = 1;
            this.groupPanelTokenDeliveryMethod.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelTokenDeliveryMethod.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelTokenDeliveryMethod.Style.BorderLeftWidth = 1;
            this.groupPanelTokenDeliveryMethod.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelTokenDeliveryMethod.Style.BorderRightWidth = 1;
            this.groupPanelTokenDeliveryMethod.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelTokenDeliveryMethod.Style.BorderTopWidth = 1;
            this.groupPanelTokenDeliveryMethod.Style.CornerDiameter = 4;
            this.groupPanelTokenDeliveryMethod.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelTokenDeliveryMethod.Style.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanelTokenDeliveryMethod.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelTokenDeliveryMethod.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelTokenDeliveryMethod.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelTokenDeliveryMethod.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelTokenDeliveryMethod.TabIndex = 2;
            this.groupPanelTokenDeliveryMethod.Text = "Token Delivery Method";
            // 
            // comboBoxExTokenDeliveryMethod
            // 
            this.comboBoxExTokenDeliveryMethod.DisplayMember = "Text";
            this.comboBoxExTokenDeliveryMethod.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxExTokenDeliveryMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExTokenDeliveryMethod.FormattingEnabled = true;
            this.comboBoxExTokenDeliveryMethod.ItemHeight = 17;
            this.comboBoxExTokenDeliveryMethod.Location = new System.Drawing.Point(203, 8);
            this.comboBoxExTokenDeliveryMethod.Name = "comboBoxExTokenDeliveryMethod";
            this.comboBoxExTokenDeliveryMethod.Size = new System.Drawing.Size(233, 23);
            this.comboBoxExTokenDeliveryMethod.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxExTokenDeliveryMethod.TabIndex = 8;
            // 
            // checkBoxXTokenDeliveryMethod
            // 
            this.checkBoxXTokenDeliveryMethod.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXTokenDeliveryMethod.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXTokenDeliveryMethod.CheckBoxImageChecked")));
            this.checkBoxXTokenDeliveryMethod.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXTokenDeliveryMethod.CheckBoxImageUnChecked")));
            this.checkBoxXTokenDeliveryMethod.Location = new System.Drawing.Point(1, -5);
            this.checkBoxXTokenDeliveryMethod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxXTokenDeliveryMethod.Name = "checkBoxXTokenDeliveryMethod";
            this.checkBoxXTokenDeliveryMethod.Size = new System.Drawing.Size(23, 29);
            this.checkBoxXTokenDeliveryMethod.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXTokenDeliveryMethod.TabIndex = 7;
            // 
            // groupPanelTokenDescription
            // 
            this.groupPanelTokenDescription.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelTokenDescription.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelTokenDescription.Controls.Add(this.textBoxXTokenDescription);
            this.groupPanelTokenDescription.Controls.Add(this.checkBoxXTokenDescription);
            this.groupPanelTokenDescription.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelTokenDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelTokenDescription.Location = new System.Drawing.Point(3, 135);
            this.groupPanelTokenDescription.Name = "groupPanelTokenDescription";
            this.groupPanelTokenDescription.Size = new System.Drawing.Size(635, 80);
            this.groupPanelTokenDescription.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelTokenDescription.Style.BackColorGradientAngle = 90;
            this.groupPanelTokenDescription.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelTokenDescription.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelTokenDescription.Style.BorderBottomWidth = 1;
            this.groupPanelTokenDescription.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelTokenDescription.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelTokenDescription.Style.BorderLeftWidth = 1;
            this.groupPanelTokenDescription.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelTokenDescription.Style.BorderRightWidth = 1;
            this.groupPanelTokenDescription.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelTokenDescription.Style.BorderTopWidth = 1;
            this.groupPanelTokenDescription.Style.CornerDiameter = 4;
            this.groupPanelTokenDescription.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelTokenDescription.Style.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanelTokenDescription.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelTokenDescription.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelTokenDescription.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelTokenDescription.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelTokenDescription.TabIndex = 1;
            this.groupPanelTokenDescription.Text = "Token Description";
            // 
            // textBoxXTokenDescription
            // 
            this.textBoxXTokenDescription.Border.Class = "TextBoxBorder";
            this.textBoxXTokenDescription.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXTokenDescription.Location = new System.Drawing.Point(203, 3);
            this.textBoxXTokenDescription.Multiline = true;
            this.textBoxXTokenDescription.Name = "textBoxXTokenDescription";
            this.textBoxXTokenDescription.PreventEnterBeep = true;
            this.textBoxXTokenDescription.ReadOnly = true;
            this.textBoxXTokenDescription.Size = new System.Drawing.Size(233, 48);
            this.textBoxXTokenDescription.TabIndex = 7;
            // 
            // checkBoxXTokenDescription
            // 
            this.checkBoxXTokenDescription.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXTokenDescription.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXTokenDescription.CheckBoxImageChecked")));
            this.checkBoxXTokenDescription.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXTokenDescription.CheckBoxImageUnChecked")));
            this.checkBoxXTokenDescription.Location = new System.Drawing.Point(1, -5);
            this.checkBoxXTokenDescription.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxXTokenDescription.Name = "checkBoxXTokenDescription";
            this.checkBoxXTokenDescription.Size = new System.Drawing.Size(23, 29);
            this.checkBoxXTokenDescription.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXTokenDescription.TabIndex = 6;
            // 
            // groupPanelTokenTime
            // 
            this.groupPanelTokenTime.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelTokenTime.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelTokenTime.Controls.Add(this.textBoxXTokenTime);
            this.groupPanelTokenTime.Controls.Add(this.checkBoxXTokenTime);
            this.groupPanelTokenTime.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelTokenTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelTokenTime.Location = new System.Drawing.Point(3, 69);
            this.groupPanelTokenTime.Name = "groupPanelTokenTime";
            this.groupPanelTokenTime.Size = new System.Drawing.Size(635, 60);
            this.groupPanelTokenTime.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelTokenTime.Style.BackColorGradientAngle = 90;
            this.groupPanelTokenTime.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelTokenTime.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelTokenTime.Style.BorderBottomWidth = 1;
            this.groupPanelTokenTime.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelTokenTime.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelTokenTime.Style.BorderLeftWidth = 1;
            this.groupPanelTokenTime.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelTokenTime.Style.BorderRightWidth = 1;
            this.groupPanelTokenTime.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelTokenTime.Style.BorderTopWidth = 1;
            this.groupPanelTokenTime.Style.CornerDiameter = 4;
            this.groupPanelTokenTime.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelTokenTime.Style.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanelTokenTime.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelTokenTime.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelTokenTime.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelTokenTime.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelTokenTime.TabIndex = 0;
            this.groupPanelTokenTime.Text = "Token Time";
            // 
            // textBoxXTokenTime
            // 
            this.textBoxXTokenTime.Border.Class = "TextBoxBorder";
            this.textBoxXTokenTime.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXTokenTime.Location = new System.Drawing.Point(203, 8);
            this.textBoxXTokenTime.Name = "textBoxXTokenTime";
            this.textBoxXTokenTime.PreventEnterBeep = true;
            this.textBoxXTokenTime.ReadOnly = true;
            this.textBoxXTokenTime.Size = new System.Drawing.Size(233, 23);
            this.textBoxXTokenTime.TabIndex = 6;
            // 
            // checkBoxXTokenTime
            // 
            this.checkBoxXTokenTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXTokenTime.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXTokenTime.CheckBoxImageChecked")));
            this.checkBoxXTokenTime.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXTokenTime.CheckBoxImageUnChecked")));
            this.checkBoxXTokenTime.Location = new System.Drawing.Point(1, -5);
            this.checkBoxXTokenTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxXTokenTime.Name = "checkBoxXTokenTime";
            this.checkBoxXTokenTime.Size = new System.Drawing.Size(23, 29);
            this.checkBoxXTokenTime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXTokenTime.TabIndex = 5;
            // 
            // TokenGetwayBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelExBase);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "TokenGetwayBase";
            this.Size = new System.Drawing.Size(657, 480);
            this.panelExBase.ResumeLayout(false);
            this.panelExBase1.ResumeLayout(false);
            this.tableLayoutPanelbase.ResumeLayout(false);
            this.groupPanelEnter.ResumeLayout(false);
            this.groupPanelTokenStatus.ResumeLayout(false);
            this.groupPanelToken.ResumeLayout(false);
            this.groupPanelTokenDeliveryMethod.ResumeLayout(false);
            this.groupPanelTokenDescription.ResumeLayout(false);
            this.groupPanelTokenTime.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelExBase;
        private DevComponents.DotNetBar.PanelEx panelExBase1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelbase;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelToken;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXToken;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelTokenDeliveryMethod;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXTokenDeliveryMethod;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelTokenDescription;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXTokenDescription;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelTokenTime;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXTokenTime;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXToken;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXTokenTime;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXTokenDescription;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxExTokenDeliveryMethod;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelTokenStatus;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxExTokenStatus;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXTokenStatus;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelEnter;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXEnter;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXDataValue;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXEnterToken;
    }
}
