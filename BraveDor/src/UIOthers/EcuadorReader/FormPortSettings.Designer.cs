namespace BraveDor.UI.UIOthers.EcuadorReader
{
    partial class FormPortSettings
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.labelXPortName = new DevComponents.DotNetBar.LabelX();
            this.labelXPWD = new DevComponents.DotNetBar.LabelX();
            this.comboBoxExPortName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.textBoxXPWD = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonXOK = new DevComponents.DotNetBar.ButtonX();
            this.panelExBase = new DevComponents.DotNetBar.PanelEx();
            this.panelExBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelXPortName
            // 
            // 
            // 
            // 
            this.labelXPortName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXPortName.Location = new System.Drawing.Point(29, 29);
            this.labelXPortName.Name = "labelXPortName";
            this.labelXPortName.Size = new System.Drawing.Size(140, 23);
            this.labelXPortName.TabIndex = 0;
            this.labelXPortName.Text = "Port Name";
            // 
            // labelXPWD
            // 
            // 
            // 
            // 
            this.labelXPWD.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXPWD.Location = new System.Drawing.Point(29, 100);
            this.labelXPWD.Name = "labelXPWD";
            this.labelXPWD.Size = new System.Drawing.Size(140, 23);
            this.labelXPWD.TabIndex = 1;
            this.labelXPWD.Text = "Password";
            // 
            // comboBoxExPortName
            // 
            this.comboBoxExPortName.DisplayMember = "Text";
            this.comboBoxExPortName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxExPortName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExPortName.FormattingEnabled = true;
            this.comboBoxExPortName.ItemHeight = 28;
            this.comboBoxExPortName.Location = new System.Drawing.Point(175, 18);
            this.comboBoxExPortName.Name = "comboBoxExPortName";
            this.comboBoxExPortName.Size = new System.Drawing.Size(211, 34);
            this.comboBoxExPortName.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.comboBoxExPortName.TabIndex = 2;
            // 
            // textBoxXPWD
            // 
            this.textBoxXPWD.Border.Class = "TextBoxBorder";
            this.textBoxXPWD.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXPWD.Location = new System.Drawing.Point(175, 89);
            this.textBoxXPWD.MaxLength = 20;
            this.textBoxXPWD.Name = "textBoxXPWD";
            this.textBoxXPWD.PreventEnterBeep = true;
            this.textBoxXPWD.Size = new System.Drawing.Size(211, 34);
            this.textBoxXPWD.TabIndex = 3;
            // 
            // buttonXOK
            // 
            this.buttonXOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXOK.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.buttonXOK.Location = new System.Drawing.Point(175, 141);
            this.buttonXOK.Name = "buttonXOK";
            this.buttonXOK.Size = new System.Drawing.Size(114, 41);
            this.buttonXOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.buttonXOK.TabIndex = 4;
            this.buttonXOK.Text = "OK";
            this.buttonXOK.Click += new System.EventHandler(this.buttonXOK_Click);
            // 
            // panelExBase
            // 
            this.panelExBase.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelExBase.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelExBase.Controls.Add(this.labelXPWD);
            this.panelExBase.Controls.Add(this.buttonXOK);
            this.panelExBase.Controls.Add(this.labelXPortName);
            this.panelExBase.Controls.Add(this.textBoxXPWD);
            this.panelExBase.Controls.Add(this.comboBoxExPortName);
            this.panelExBase.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelExBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelExBase.Location = new System.Drawing.Point(0, 0);
            this.panelExBase.Name = "panelExBase";
            this.panelExBase.Size = new System.Drawing.Size(431, 190);
            this.panelExBase.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelExBase.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelExBase.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelExBase.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelExBase.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelExBase.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelExBase.Style.GradientAngle = 90;
            this.panelExBase.TabIndex = 5;
            // 
            // FormPortSettings
            // 
            this.ClientSize = new System.Drawing.Size(431, 190);
            this.Controls.Add(this.panelExBase);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPortSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Port Settings";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FormPortSettings_Load);
            this.panelExBase.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.LabelX labelXPortName;
        private DevComponents.DotNetBar.LabelX labelXPWD;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxExPortName;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXPWD;
        private DevComponents.DotNetBar.ButtonX buttonXOK;
        private DevComponents.DotNetBar.PanelEx panelExBase;
    }
}
