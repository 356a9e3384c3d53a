namespace BraveDor.UI.UIOthers.ProtocolTest
{
    partial class ControlDateTime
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
            this.controlBaseDateTimeDateTime = new BraveDor.UI.UIBase.ControlBaseDateTime();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.controlBaseDateTimeDateTime);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            // 
            // controlBaseDateTimeDateTime
            // 
            this.controlBaseDateTimeDateTime.CurrentControlType = BraveDor.UI.UIBase.ControlBaseDateTime.ControlType.DATETIME;
            this.controlBaseDateTimeDateTime.CurrentTimeFormat = BraveDor.UI.UIBase.ControlBaseDateTime.TimeFormat.HHMMSS;
            this.controlBaseDateTimeDateTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlBaseDateTimeDateTime.Font = new System.Drawing.Font("Segoe UI Symbol", 9F);
            this.controlBaseDateTimeDateTime.Location = new System.Drawing.Point(0, 0);
            this.controlBaseDateTimeDateTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.controlBaseDateTimeDateTime.Name = "controlBaseDateTimeDateTime";
            this.controlBaseDateTimeDateTime.Size = new System.Drawing.Size(282, 215);
            this.controlBaseDateTimeDateTime.TabIndex = 1;
            this.controlBaseDateTimeDateTime.Value = null;
            // 
            // ControlDateTime
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "ControlDateTime";
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private BraveDor.UI.UIBase.ControlBaseDateTime controlBaseDateTimeDateTime;
    }
}
