namespace BraveDor.UI.UIMetersAccess.Groups
{
    partial class DisconnectControl : BraveDor.UI.UIBase.GroupControlBase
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
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.superTabControlDisconnectControl = new DevComponents.DotNetBar.SuperTabControl();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControlDisconnectControl)).BeginInit();
            this.SuspendLayout();
            // panelEx1
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.superTabControlDisconnectControl);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(616, 449);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 1;
            // superTabControlDisconnectControl
            this.superTabControlDisconnectControl.ControlBox.CloseBox.Name = "";
            this.superTabControlDisconnectControl.ControlBox.MenuBox.Name = "";
            this.superTabControlDisconnectControl.ControlBox.Name = "";
            this.superTabControlDisconnectControl.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControlDisconnectControl.ControlBox.MenuBox,
            this.superTabControlDisconnectControl.ControlBox.CloseBox});
            this.superTabControlDisconnectControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlDisconnectControl.Location = new System.Drawing.Point(0, 0);
            this.superTabControlDisconnectControl.Name = "superTabControlDisconnectControl";
            this.superTabControlDisconnectControl.ReorderTabsEnabled = false;
            this.superTabControlDisconnectControl.SelectedTabFont = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Bold);
            this.superTabControlDisconnectControl.SelectedTabIndex = -1;
            this.superTabControlDisconnectControl.Size = new System.Drawing.Size(616, 449);
            this.superTabControlDisconnectControl.TabFont = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superTabControlDisconnectControl.TabIndex = 0;
            this.superTabControlDisconnectControl.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.OneNote2007;
            // DisconnectControl
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelEx1);
            this.Name = "DisconnectControl";
            this.Size = new System.Drawing.Size(616, 449);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.superTabControlDisconnectControl)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.SuperTabControl superTabControlDisconnectControl;

        private System.Collections.Generic.Dictionary<string, DevComponents.DotNetBar.SuperTabItem> mSuperTabItems = new System.Collections.Generic.Dictionary<string, DevComponents.DotNetBar.SuperTabItem>();
    }
}
