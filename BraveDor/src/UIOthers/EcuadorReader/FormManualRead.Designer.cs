namespace BraveDor.UI.UIOthers.EcuadorReader
{
    partial class FormManualRead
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
            this.labelXCurrentkWh = new DevComponents.DotNetBar.LabelX();
            this.textBoxXCurrentkWh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonXSave = new DevComponents.DotNetBar.ButtonX();
            this.labelXkWh = new DevComponents.DotNetBar.LabelX();
            this.panelExBase = new DevComponents.DotNetBar.PanelEx();
            this.panelExBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelXCurrentkWh
            // 
            // 
            // 
            // 
            this.labelXCurrentkWh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXCurrentkWh.Location = new System.Drawing.Point(12, 43);
            this.labelXCurrentkWh.Name = "labelXCurrentkWh";
            this.labelXCurrentkWh.Size = new System.Drawing.Size(138, 23);
            this.labelXCurrentkWh.TabIndex = 0;
            this.labelXCurrentkWh.Text = "LecturaActual";
            // 
            // textBoxXCurrentkWh
            // 
            // 
            // 
            // 
            this.textBoxXCurrentkWh.Border.Class = "TextBoxBorder";
            this.textBoxXCurrentkWh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXCurrentkWh.Location = new System.Drawing.Point(156, 41);
            this.textBoxXCurrentkWh.Name = "textBoxXCurrentkWh";
            this.textBoxXCurrentkWh.PreventEnterBeep = true;
            this.textBoxXCurrentkWh.Size = new System.Drawing.Size(100, 33);
            this.textBoxXCurrentkWh.TabIndex = 1;
            // 
            // buttonXSave
            // 
            this.buttonXSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXSave.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.buttonXSave.Location = new System.Drawing.Point(246, 102);
            this.buttonXSave.Name = "buttonXSave";
            this.buttonXSave.Size = new System.Drawing.Size(71, 39);
            this.buttonXSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.buttonXSave.TabIndex = 2;
            this.buttonXSave.Text = "Save";
            this.buttonXSave.Click += new System.EventHandler(this.buttonXSave_Click);
            // 
            // labelXkWh
            // 
            // 
            // 
            // 
            this.labelXkWh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXkWh.Location = new System.Drawing.Point(262, 43);
            this.labelXkWh.Name = "labelXkWh";
            this.labelXkWh.Size = new System.Drawing.Size(55, 23);
            this.labelXkWh.TabIndex = 3;
            this.labelXkWh.Text = "kWh";
            // 
            // panelExBase
            // 
            this.panelExBase.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelExBase.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelExBase.Controls.Add(this.buttonXSave);
            this.panelExBase.Controls.Add(this.labelXkWh);
            this.panelExBase.Controls.Add(this.labelXCurrentkWh);
            this.panelExBase.Controls.Add(this.textBoxXCurrentkWh);
            this.panelExBase.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelExBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelExBase.Location = new System.Drawing.Point(0, 0);
            this.panelExBase.Name = "panelExBase";
            this.panelExBase.Size = new System.Drawing.Size(340, 153);
            this.panelExBase.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelExBase.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelExBase.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelExBase.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelExBase.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelExBase.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelExBase.Style.GradientAngle = 90;
            this.panelExBase.TabIndex = 4;
            // 
            // FormManualRead
            // 
            this.ClientSize = new System.Drawing.Size(340, 153);
            this.Controls.Add(this.panelExBase);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormManualRead";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Manual Read";
            this.panelExBase.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
