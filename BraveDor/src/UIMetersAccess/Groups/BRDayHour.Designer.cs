namespace BraveDor.UI.UIMetersAccess.Groups
{
    partial class BRDayHour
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
            this.comboBoxExHour = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelXHour = new DevComponents.DotNetBar.LabelX();
            this.comboBoxExDay = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelXDay = new DevComponents.DotNetBar.LabelX();
            this.panelExBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelExBase
            // 
            this.panelExBase.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelExBase.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelExBase.Controls.Add(this.comboBoxExHour);
            this.panelExBase.Controls.Add(this.labelXHour);
            this.panelExBase.Controls.Add(this.comboBoxExDay);
            this.panelExBase.Controls.Add(this.labelXDay);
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
            // comboBoxExHour
            // 
            this.comboBoxExHour.DisplayMember = "Text";
            this.comboBoxExHour.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxExHour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExHour.FormattingEnabled = true;
            this.comboBoxExHour.ItemHeight = 17;
            this.comboBoxExHour.Location = new System.Drawing.Point(261, 227);
            this.comboBoxExHour.Name = "comboBoxExHour";
            this.comboBoxExHour.Size = new System.Drawing.Size(115, 23);
            this.comboBoxExHour.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxExHour.TabIndex = 7;
            // 
            // labelXHour
            // 
            this.labelXHour.BackColor = System.Drawing.Color.Transparent;
            this.labelXHour.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXHour.Location = new System.Drawing.Point(125, 227);
            this.labelXHour.Name = "labelXHour";
            this.labelXHour.Size = new System.Drawing.Size(75, 23);
            this.labelXHour.TabIndex = 6;
            this.labelXHour.Text = "Hour";
            // 
            // comboBoxExDay
            // 
            this.comboBoxExDay.DisplayMember = "Text";
            this.comboBoxExDay.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxExDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExDay.FormattingEnabled = true;
            this.comboBoxExDay.ItemHeight = 17;
            this.comboBoxExDay.Location = new System.Drawing.Point(261, 130);
            this.comboBoxExDay.Name = "comboBoxExDay";
            this.comboBoxExDay.Size = new System.Drawing.Size(115, 23);
            this.comboBoxExDay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxExDay.TabIndex = 5;
            // 
            // labelXDay
            // 
            this.labelXDay.BackColor = System.Drawing.Color.Transparent;
            this.labelXDay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXDay.Location = new System.Drawing.Point(125, 130);
            this.labelXDay.Name = "labelXDay";
            this.labelXDay.Size = new System.Drawing.Size(75, 23);
            this.labelXDay.TabIndex = 4;
            this.labelXDay.Text = "Day";
            // 
            // BRDayHour
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelExBase);
            this.Name = "BRDayHour";
            this.panelExBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelExBase;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxExHour;
        private DevComponents.DotNetBar.LabelX labelXHour;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxExDay;
        private DevComponents.DotNetBar.LabelX labelXDay;
    }
}
