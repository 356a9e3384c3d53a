namespace BraveDor.UI.UIMetersAccess.Groups
{
    partial class BRHourMinute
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
            this.panelExBase = new DevComponents.DotNetBar.PanelEx();
            this.comboBoxExMinute = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelXMinute = new DevComponents.DotNetBar.LabelX();
            this.comboBoxExHour = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelXHour = new DevComponents.DotNetBar.LabelX();
            this.panelExBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelExBase
            // 
            this.panelExBase.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelExBase.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelExBase.Controls.Add(this.comboBoxExMinute);
            this.panelExBase.Controls.Add(this.labelXMinute);
            this.panelExBase.Controls.Add(this.comboBoxExHour);
            this.panelExBase.Controls.Add(this.labelXHour);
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
            // comboBoxExMinute
            // 
            this.comboBoxExMinute.DisplayMember = "Text";
            this.comboBoxExMinute.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxExMinute.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExMinute.FormattingEnabled = true;
            this.comboBoxExMinute.ItemHeight = 17;
            this.comboBoxExMinute.Location = new System.Drawing.Point(261, 227);
            this.comboBoxExMinute.Name = "comboBoxExMinute";
            this.comboBoxExMinute.Size = new System.Drawing.Size(115, 23);
            this.comboBoxExMinute.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxExMinute.TabIndex = 11;
            // 
            // labelXMinute
            // 
            this.labelXMinute.BackColor = System.Drawing.Color.Transparent;
            this.labelXMinute.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXMinute.Location = new System.Drawing.Point(125, 227);
            this.labelXMinute.Name = "labelXMinute";
            this.labelXMinute.Size = new System.Drawing.Size(75, 23);
            this.labelXMinute.TabIndex = 10;
            this.labelXMinute.Text = "Minute";
            // 
            // comboBoxExHour
            // 
            this.comboBoxExHour.DisplayMember = "Text";
            this.comboBoxExHour.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxExHour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExHour.FormattingEnabled = true;
            this.comboBoxExHour.ItemHeight = 17;
            this.comboBoxExHour.Location = new System.Drawing.Point(261, 130);
            this.comboBoxExHour.Name = "comboBoxExHour";
            this.comboBoxExHour.Size = new System.Drawing.Size(115, 23);
            this.comboBoxExHour.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxExHour.TabIndex = 9;
            // 
            // labelXHour
            // 
            this.labelXHour.BackColor = System.Drawing.Color.Transparent;
            this.labelXHour.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXHour.Location = new System.Drawing.Point(125, 130);
            this.labelXHour.Name = "labelXHour";
            this.labelXHour.Size = new System.Drawing.Size(75, 23);
            this.labelXHour.TabIndex = 8;
            this.labelXHour.Text = "Hour";
            // 
            // BRHourMinute
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelExBase);
            this.Name = "BRHourMinute";
            this.panelExBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelExBase;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxExMinute;
        private DevComponents.DotNetBar.LabelX labelXMinute;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxExHour;
        private DevComponents.DotNetBar.LabelX labelXHour;
    }
}
