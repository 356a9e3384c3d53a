namespace BraveDor.UI.UIMetersAccess.Groups
{
    partial class TokenGateway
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

        private void InitializeComponent()
        {
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.superTabControlTokenGateway = new DevComponents.DotNetBar.SuperTabControl();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControlTokenGateway)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.superTabControlTokenGateway);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(721, 576);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 2;
            // 
            // superTabControlTokenGateway
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            this.superTabControlTokenGateway.ControlBox.CloseBox.Name = "";
            // 
            // 
            // 
            this.superTabControlTokenGateway.ControlBox.MenuBox.Name = "";
            this.superTabControlTokenGateway.ControlBox.Name = "";
            this.superTabControlTokenGateway.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControlTokenGateway.ControlBox.MenuBox,
            this.superTabControlTokenGateway.ControlBox.CloseBox});
            this.superTabControlTokenGateway.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlTokenGateway.Location = new System.Drawing.Point(0, 0);
            this.superTabControlTokenGateway.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.superTabControlTokenGateway.Name = "superTabControlTokenGateway";
            this.superTabControlTokenGateway.ReorderTabsEnabled = false;
            this.superTabControlTokenGateway.SelectedTabFont = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Bold);
            this.superTabControlTokenGateway.SelectedTabIndex = -1;
            this.superTabControlTokenGateway.Size = new System.Drawing.Size(721, 576);
            this.superTabControlTokenGateway.TabFont = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superTabControlTokenGateway.TabIndex = 0;
            this.superTabControlTokenGateway.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.OneNote2007;
            // 
            // TokenGateway
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelEx1);
            this.Name = "TokenGateway";
            this.Size = new System.Drawing.Size(721, 576);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.superTabControlTokenGateway)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.SuperTabControl superTabControlTokenGateway;
    }
}
