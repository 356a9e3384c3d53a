namespace BraveDor.UI.UIMetersAccess.Groups
{
    partial class BRTokenDisplay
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelExBase = new DevComponents.DotNetBar.PanelEx();
            this.textBoxXToken5 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelXSP4 = new DevComponents.DotNetBar.LabelX();
            this.textBoxXToken4 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelXSP3 = new DevComponents.DotNetBar.LabelX();
            this.textBoxXToken3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelXSP2 = new DevComponents.DotNetBar.LabelX();
            this.labelXSP1 = new DevComponents.DotNetBar.LabelX();
            this.textBoxXToken2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxXToken1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelExBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelExBase
            // 
            this.panelExBase.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelExBase.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelExBase.Controls.Add(this.textBoxXToken5);
            this.panelExBase.Controls.Add(this.labelXSP4);
            this.panelExBase.Controls.Add(this.textBoxXToken4);
            this.panelExBase.Controls.Add(this.labelXSP3);
            this.panelExBase.Controls.Add(this.textBoxXToken3);
            this.panelExBase.Controls.Add(this.labelXSP2);
            this.panelExBase.Controls.Add(this.labelXSP1);
            this.panelExBase.Controls.Add(this.textBoxXToken2);
            this.panelExBase.Controls.Add(this.textBoxXToken1);
            this.panelExBase.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelExBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelExBase.Location = new System.Drawing.Point(0, 0);
            this.panelExBase.Name = "panelExBase";
            this.panelExBase.Size = new System.Drawing.Size(500, 380);
            this.panelExBase.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelExBase.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelExBase.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelExBase.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelExBase.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelExBase.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelExBase.Style.GradientAngle = 90;
            this.panelExBase.TabIndex = 0;
            // 
            // textBoxXToken5
            // 
            // 
            // 
            // 
            this.textBoxXToken5.Border.Class = "TextBoxBorder";
            this.textBoxXToken5.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXToken5.Location = new System.Drawing.Point(383, 171);
            this.textBoxXToken5.MaxLength = 4;
            this.textBoxXToken5.Name = "textBoxXToken5";
            this.textBoxXToken5.PreventEnterBeep = true;
            this.textBoxXToken5.Size = new System.Drawing.Size(58, 23);
            this.textBoxXToken5.TabIndex = 8;
            this.textBoxXToken5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxXToken_KeyPress);
            // 
            // labelXSP4
            // 
            // 
            // 
            // 
            this.labelXSP4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXSP4.Location = new System.Drawing.Point(367, 169);
            this.labelXSP4.Name = "labelXSP4";
            this.labelXSP4.Size = new System.Drawing.Size(10, 23);
            this.labelXSP4.TabIndex = 7;
            this.labelXSP4.Text = "-";
            // 
            // textBoxXToken4
            // 
            // 
            // 
            // 
            this.textBoxXToken4.Border.Class = "TextBoxBorder";
            this.textBoxXToken4.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXToken4.Location = new System.Drawing.Point(303, 169);
            this.textBoxXToken4.MaxLength = 4;
            this.textBoxXToken4.Name = "textBoxXToken4";
            this.textBoxXToken4.PreventEnterBeep = true;
            this.textBoxXToken4.Size = new System.Drawing.Size(58, 23);
            this.textBoxXToken4.TabIndex = 6;
            this.textBoxXToken4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxXToken_KeyPress);
            // 
            // labelXSP3
            // 
            // 
            // 
            // 
            this.labelXSP3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXSP3.Location = new System.Drawing.Point(287, 167);
            this.labelXSP3.Name = "labelXSP3";
            this.labelXSP3.Size = new System.Drawing.Size(10, 23);
            this.labelXSP3.TabIndex = 5;
            this.labelXSP3.Text = "-";
            // 
            // textBoxXToken3
            // 
            // 
            // 
            // 
            this.textBoxXToken3.Border.Class = "TextBoxBorder";
            this.textBoxXToken3.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXToken3.Location = new System.Drawing.Point(223, 169);
            this.textBoxXToken3.MaxLength = 4;
            this.textBoxXToken3.Name = "textBoxXToken3";
            this.textBoxXToken3.PreventEnterBeep = true;
            this.textBoxXToken3.Size = new System.Drawing.Size(58, 23);
            this.textBoxXToken3.TabIndex = 4;
            this.textBoxXToken3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxXToken_KeyPress);
            // 
            // labelXSP2
            // 
            // 
            // 
            // 
            this.labelXSP2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXSP2.Location = new System.Drawing.Point(207, 167);
            this.labelXSP2.Name = "labelXSP2";
            this.labelXSP2.Size = new System.Drawing.Size(10, 23);
            this.labelXSP2.TabIndex = 3;
            this.labelXSP2.Text = "-";
            // 
            // labelXSP1
            // 
            // 
            // 
            // 
            this.labelXSP1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXSP1.Location = new System.Drawing.Point(127, 167);
            this.labelXSP1.Name = "labelXSP1";
            this.labelXSP1.Size = new System.Drawing.Size(10, 23);
            this.labelXSP1.TabIndex = 2;
            this.labelXSP1.Text = "-";
            // 
            // textBoxXToken2
            // 
            // 
            // 
            // 
            this.textBoxXToken2.Border.Class = "TextBoxBorder";
            this.textBoxXToken2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXToken2.Location = new System.Drawing.Point(143, 167);
            this.textBoxXToken2.MaxLength = 4;
            this.textBoxXToken2.Name = "textBoxXToken2";
            this.textBoxXToken2.PreventEnterBeep = true;
            this.textBoxXToken2.Size = new System.Drawing.Size(58, 23);
            this.textBoxXToken2.TabIndex = 1;
            this.textBoxXToken2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxXToken_KeyPress);
            // 
            // textBoxXToken1
            // 
            // 
            // 
            // 
            this.textBoxXToken1.Border.Class = "TextBoxBorder";
            this.textBoxXToken1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXToken1.Location = new System.Drawing.Point(63, 167);
            this.textBoxXToken1.MaxLength = 4;
            this.textBoxXToken1.Name = "textBoxXToken1";
            this.textBoxXToken1.PreventEnterBeep = true;
            this.textBoxXToken1.Size = new System.Drawing.Size(58, 23);
            this.textBoxXToken1.TabIndex = 0;
            this.textBoxXToken1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxXToken_KeyPress);
            // 
            // BRTokenDisplay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelExBase);
            this.Name = "BRTokenDisplay";
            this.panelExBase.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelExBase;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXToken5;
        private DevComponents.DotNetBar.LabelX labelXSP4;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXToken4;
        private DevComponents.DotNetBar.LabelX labelXSP3;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXToken3;
        private DevComponents.DotNetBar.LabelX labelXSP2;
        private DevComponents.DotNetBar.LabelX labelXSP1;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXToken2;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXToken1;
    }
}
