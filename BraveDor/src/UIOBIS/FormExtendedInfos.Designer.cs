namespace BraveDor.UI.UIOBIS
{
    partial class FormExtendedInfos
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
            this.groupPanelScheme = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.buttonXNew = new DevComponents.DotNetBar.ButtonX();
            this.comboBoxExSchemeName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboBoxExSchemeType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelXSchemeName = new DevComponents.DotNetBar.LabelX();
            this.labelXSchemeType = new DevComponents.DotNetBar.LabelX();
            this.buttonXOK = new DevComponents.DotNetBar.ButtonX();
            this.groupPanelData = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.textBoxXDataLength = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelXDataLength = new DevComponents.DotNetBar.LabelX();
            this.comboBoxExScalerType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.textBoxXUnit = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.comboBoxExDataType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelXScalerType = new DevComponents.DotNetBar.LabelX();
            this.labelXDataType = new DevComponents.DotNetBar.LabelX();
            this.labelXUnit = new DevComponents.DotNetBar.LabelX();
            this.buttonXClear = new DevComponents.DotNetBar.ButtonX();
            this.groupPanelScheme.SuspendLayout();
            this.groupPanelData.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanelScheme
            // 
            this.groupPanelScheme.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelScheme.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelScheme.Controls.Add(this.buttonXNew);
            this.groupPanelScheme.Controls.Add(this.comboBoxExSchemeName);
            this.groupPanelScheme.Controls.Add(this.comboBoxExSchemeType);
            this.groupPanelScheme.Controls.Add(this.labelXSchemeName);
            this.groupPanelScheme.Controls.Add(this.labelXSchemeType);
            this.groupPanelScheme.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelScheme.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanelScheme.Location = new System.Drawing.Point(0, 194);
            this.groupPanelScheme.Name = "groupPanelScheme";
            this.groupPanelScheme.Size = new System.Drawing.Size(372, 114);
            this.groupPanelScheme.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelScheme.Style.BackColorGradientAngle = 90;
            this.groupPanelScheme.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelScheme.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelScheme.Style.BorderBottomWidth = 1;
            this.groupPanelScheme.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelScheme.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelScheme.Style.BorderLeftWidth = 1;
            this.groupPanelScheme.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelScheme.Style.BorderRightWidth = 1;
            this.groupPanelScheme.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelScheme.Style.BorderTopWidth = 1;
            this.groupPanelScheme.Style.CornerDiameter = 4;
            this.groupPanelScheme.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelScheme.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelScheme.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelScheme.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelScheme.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelScheme.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelScheme.TabIndex = 6;
            this.groupPanelScheme.Text = "Scheme";
            // 
            // buttonXNew
            // 
            this.buttonXNew.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXNew.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXNew.Location = new System.Drawing.Point(302, 45);
            this.buttonXNew.Name = "buttonXNew";
            this.buttonXNew.Size = new System.Drawing.Size(45, 23);
            this.buttonXNew.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXNew.TabIndex = 9;
            this.buttonXNew.Text = "New...";
            this.buttonXNew.Click += new System.EventHandler(this.buttonXNew_Click);
            // 
            // comboBoxExSchemeName
            // 
            this.comboBoxExSchemeName.DisplayMember = "Text";
            this.comboBoxExSchemeName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxExSchemeName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExSchemeName.FormattingEnabled = true;
            this.comboBoxExSchemeName.ItemHeight = 17;
            this.comboBoxExSchemeName.Location = new System.Drawing.Point(107, 45);
            this.comboBoxExSchemeName.Name = "comboBoxExSchemeName";
            this.comboBoxExSchemeName.Size = new System.Drawing.Size(189, 23);
            this.comboBoxExSchemeName.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxExSchemeName.TabIndex = 8;
            // 
            // comboBoxExSchemeType
            // 
            this.comboBoxExSchemeType.DisplayMember = "Text";
            this.comboBoxExSchemeType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxExSchemeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExSchemeType.FormattingEnabled = true;
            this.comboBoxExSchemeType.ItemHeight = 17;
            this.comboBoxExSchemeType.Location = new System.Drawing.Point(107, 5);
            this.comboBoxExSchemeType.Name = "comboBoxExSchemeType";
            this.comboBoxExSchemeType.Size = new System.Drawing.Size(240, 23);
            this.comboBoxExSchemeType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxExSchemeType.TabIndex = 7;
            this.comboBoxExSchemeType.TextChanged += new System.EventHandler(this.comboBoxExSchemeType_TextChanged);
            // 
            // labelXSchemeName
            // 
            this.labelXSchemeName.BackColor = System.Drawing.Color.Transparent;
            this.labelXSchemeName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXSchemeName.Location = new System.Drawing.Point(15, 45);
            this.labelXSchemeName.Name = "labelXSchemeName";
            this.labelXSchemeName.Size = new System.Drawing.Size(86, 23);
            this.labelXSchemeName.TabIndex = 6;
            this.labelXSchemeName.Text = "Scheme name";
            // 
            // labelXSchemeType
            // 
            this.labelXSchemeType.BackColor = System.Drawing.Color.Transparent;
            this.labelXSchemeType.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXSchemeType.Location = new System.Drawing.Point(15, 5);
            this.labelXSchemeType.Name = "labelXSchemeType";
            this.labelXSchemeType.Size = new System.Drawing.Size(86, 23);
            this.labelXSchemeType.TabIndex = 5;
            this.labelXSchemeType.Text = "Scheme type";
            // 
            // buttonXOK
            // 
            this.buttonXOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXOK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXOK.Location = new System.Drawing.Point(258, 315);
            this.buttonXOK.Name = "buttonXOK";
            this.buttonXOK.Size = new System.Drawing.Size(78, 23);
            this.buttonXOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXOK.TabIndex = 10;
            this.buttonXOK.Text = "OK";
            this.buttonXOK.Click += new System.EventHandler(this.buttonXOK_Click);
            // 
            // groupPanelData
            // 
            this.groupPanelData.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelData.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelData.Controls.Add(this.textBoxXDataLength);
            this.groupPanelData.Controls.Add(this.labelXDataLength);
            this.groupPanelData.Controls.Add(this.comboBoxExScalerType);
            this.groupPanelData.Controls.Add(this.textBoxXUnit);
            this.groupPanelData.Controls.Add(this.comboBoxExDataType);
            this.groupPanelData.Controls.Add(this.labelXScalerType);
            this.groupPanelData.Controls.Add(this.labelXDataType);
            this.groupPanelData.Controls.Add(this.labelXUnit);
            this.groupPanelData.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelData.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanelData.Location = new System.Drawing.Point(0, 0);
            this.groupPanelData.Name = "groupPanelData";
            this.groupPanelData.Size = new System.Drawing.Size(372, 194);
            this.groupPanelData.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelData.Style.BackColorGradientAngle = 90;
            this.groupPanelData.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelData.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelData.Style.BorderBottomWidth = 1;
            this.groupPanelData.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelData.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelData.Style.BorderLeftWidth = 1;
            this.groupPanelData.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelData.Style.BorderRightWidth = 1;
            this.groupPanelData.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelData.Style.BorderTopWidth = 1;
            this.groupPanelData.Style.CornerDiameter = 4;
            this.groupPanelData.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelData.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelData.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelData.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelData.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelData.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelData.TabIndex = 11;
            this.groupPanelData.Text = "Data";
            // 
            // textBoxXDataLength
            // 
            this.textBoxXDataLength.Border.Class = "TextBoxBorder";
            this.textBoxXDataLength.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXDataLength.Location = new System.Drawing.Point(108, 47);
            this.textBoxXDataLength.MaxLength = 3;
            this.textBoxXDataLength.Name = "textBoxXDataLength";
            this.textBoxXDataLength.PreventEnterBeep = true;
            this.textBoxXDataLength.Size = new System.Drawing.Size(239, 23);
            this.textBoxXDataLength.TabIndex = 14;
            this.textBoxXDataLength.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxXDataLength_KeyPress);
            // 
            // labelXDataLength
            // 
            this.labelXDataLength.BackColor = System.Drawing.Color.Transparent;
            this.labelXDataLength.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXDataLength.Location = new System.Drawing.Point(16, 45);
            this.labelXDataLength.Name = "labelXDataLength";
            this.labelXDataLength.Size = new System.Drawing.Size(86, 23);
            this.labelXDataLength.TabIndex = 13;
            this.labelXDataLength.Text = "Data length";
            // 
            // comboBoxExScalerType
            // 
            this.comboBoxExScalerType.DisplayMember = "Text";
            this.comboBoxExScalerType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxExScalerType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExScalerType.FormattingEnabled = true;
            this.comboBoxExScalerType.ItemHeight = 17;
            this.comboBoxExScalerType.Location = new System.Drawing.Point(108, 85);
            this.comboBoxExScalerType.Name = "comboBoxExScalerType";
            this.comboBoxExScalerType.Size = new System.Drawing.Size(239, 23);
            this.comboBoxExScalerType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxExScalerType.TabIndex = 12;
            // 
            // textBoxXUnit
            // 
            this.textBoxXUnit.Border.Class = "TextBoxBorder";
            this.textBoxXUnit.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXUnit.Location = new System.Drawing.Point(108, 125);
            this.textBoxXUnit.Name = "textBoxXUnit";
            this.textBoxXUnit.PreventEnterBeep = true;
            this.textBoxXUnit.Size = new System.Drawing.Size(239, 23);
            this.textBoxXUnit.TabIndex = 11;
            // 
            // comboBoxExDataType
            // 
            this.comboBoxExDataType.DisplayMember = "Text";
            this.comboBoxExDataType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxExDataType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExDataType.FormattingEnabled = true;
            this.comboBoxExDataType.ItemHeight = 17;
            this.comboBoxExDataType.Location = new System.Drawing.Point(108, 5);
            this.comboBoxExDataType.Name = "comboBoxExDataType";
            this.comboBoxExDataType.Size = new System.Drawing.Size(239, 23);
            this.comboBoxExDataType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxExDataType.TabIndex = 9;
            // 
            // labelXScalerType
            // 
            this.labelXScalerType.BackColor = System.Drawing.Color.Transparent;
            this.labelXScalerType.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXScalerType.Location = new System.Drawing.Point(16, 85);
            this.labelXScalerType.Name = "labelXScalerType";
            this.labelXScalerType.Size = new System.Drawing.Size(86, 23);
            this.labelXScalerType.TabIndex = 7;
            this.labelXScalerType.Text = "Scaler type";
            // 
            // labelXDataType
            // 
            this.labelXDataType.BackColor = System.Drawing.Color.Transparent;
            this.labelXDataType.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXDataType.Location = new System.Drawing.Point(16, 5);
            this.labelXDataType.Name = "labelXDataType";
            this.labelXDataType.Size = new System.Drawing.Size(86, 23);
            this.labelXDataType.TabIndex = 6;
            this.labelXDataType.Text = "Data type";
            // 
            // labelXUnit
            // 
            this.labelXUnit.BackColor = System.Drawing.Color.Transparent;
            this.labelXUnit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXUnit.Location = new System.Drawing.Point(16, 125);
            this.labelXUnit.Name = "labelXUnit";
            this.labelXUnit.Size = new System.Drawing.Size(86, 23);
            this.labelXUnit.TabIndex = 8;
            this.labelXUnit.Text = "Unit";
            // 
            // buttonXClear
            // 
            this.buttonXClear.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXClear.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXClear.Location = new System.Drawing.Point(37, 315);
            this.buttonXClear.Name = "buttonXClear";
            this.buttonXClear.Size = new System.Drawing.Size(78, 23);
            this.buttonXClear.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXClear.TabIndex = 12;
            this.buttonXClear.Text = "Clear";
            this.buttonXClear.Click += new System.EventHandler(this.buttonXClear_Click);
            // 
            // FormExtendedInfos
            // 
            this.ClientSize = new System.Drawing.Size(372, 345);
            this.Controls.Add(this.buttonXClear);
            this.Controls.Add(this.groupPanelScheme);
            this.Controls.Add(this.groupPanelData);
            this.Controls.Add(this.buttonXOK);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormExtendedInfos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Extended Infos";
            this.Load += new System.EventHandler(this.FormExtendedInfos_Load);
            this.groupPanelScheme.ResumeLayout(false);
            this.groupPanelData.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelScheme;
        private DevComponents.DotNetBar.LabelX labelXSchemeName;
        private DevComponents.DotNetBar.LabelX labelXSchemeType;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxExSchemeType;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxExSchemeName;
        private DevComponents.DotNetBar.ButtonX buttonXNew;
        private DevComponents.DotNetBar.ButtonX buttonXOK;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelData;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXUnit;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxExDataType;
        private DevComponents.DotNetBar.LabelX labelXScalerType;
        private DevComponents.DotNetBar.LabelX labelXDataType;
        private DevComponents.DotNetBar.LabelX labelXUnit;
        private DevComponents.DotNetBar.ButtonX buttonXClear;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxExScalerType;
        private DevComponents.DotNetBar.LabelX labelXDataLength;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXDataLength;
    }
}
