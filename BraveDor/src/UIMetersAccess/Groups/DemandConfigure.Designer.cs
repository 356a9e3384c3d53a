namespace BraveDor.UI.UIMetersAccess.Groups
{
    partial class DemandConfigure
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DemandConfigure));
            this.panelExBase = new DevComponents.DotNetBar.PanelEx();
            this.labelXUnit = new DevComponents.DotNetBar.LabelX();
            this.labelXPeriods = new DevComponents.DotNetBar.LabelX();
            this.labelXPeriod = new DevComponents.DotNetBar.LabelX();
            this.comboBoxExPeriod = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboBoxExPeriods = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.pictureBoxDemandPeriod = new System.Windows.Forms.PictureBox();
            this.panelExBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDemandPeriod)).BeginInit();
            this.SuspendLayout();
            // 
            // panelExBase
            // 
            this.panelExBase.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelExBase.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelExBase.Controls.Add(this.pictureBoxDemandPeriod);
            this.panelExBase.Controls.Add(this.comboBoxExPeriods);
            this.panelExBase.Controls.Add(this.comboBoxExPeriod);
            this.panelExBase.Controls.Add(this.labelXUnit);
            this.panelExBase.Controls.Add(this.labelXPeriods);
            this.panelExBase.Controls.Add(this.labelXPeriod);
            this.panelExBase.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelExBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelExBase.Location = new System.Drawing.Point(0, 0);
            this.panelExBase.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelExBase.Name = "panelExBase";
            this.panelExBase.Size = new System.Drawing.Size(467, 271);
            this.panelExBase.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelExBase.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelExBase.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelExBase.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelExBase.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelExBase.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelExBase.Style.GradientAngle = 90;
            this.panelExBase.TabIndex = 0;
            // 
            // labelXUnit
            // 
            // 
            // 
            // 
            this.labelXUnit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXUnit.Location = new System.Drawing.Point(228, 19);
            this.labelXUnit.Name = "labelXUnit";
            this.labelXUnit.Size = new System.Drawing.Size(111, 23);
            this.labelXUnit.TabIndex = 4;
            this.labelXUnit.Text = "min";
            // 
            // labelXPeriods
            // 
            // 
            // 
            // 
            this.labelXPeriods.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXPeriods.Location = new System.Drawing.Point(25, 57);
            this.labelXPeriods.Name = "labelXPeriods";
            this.labelXPeriods.Size = new System.Drawing.Size(111, 23);
            this.labelXPeriods.TabIndex = 1;
            this.labelXPeriods.Text = "Number of periods";
            // 
            // labelXPeriod
            // 
            // 
            // 
            // 
            this.labelXPeriod.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXPeriod.Location = new System.Drawing.Point(25, 19);
            this.labelXPeriod.Name = "labelXPeriod";
            this.labelXPeriod.Size = new System.Drawing.Size(111, 23);
            this.labelXPeriod.TabIndex = 0;
            this.labelXPeriod.Text = "Period";
            // 
            // comboBoxExPeriod
            // 
            this.comboBoxExPeriod.DisplayMember = "Text";
            this.comboBoxExPeriod.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxExPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExPeriod.FormattingEnabled = true;
            this.comboBoxExPeriod.ItemHeight = 17;
            this.comboBoxExPeriod.Location = new System.Drawing.Point(142, 19);
            this.comboBoxExPeriod.Name = "comboBoxExPeriod";
            this.comboBoxExPeriod.Size = new System.Drawing.Size(80, 23);
            this.comboBoxExPeriod.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxExPeriod.TabIndex = 5;
            this.comboBoxExPeriod.SelectedIndexChanged += new System.EventHandler(this.comboBoxExPeriod_SelectedIndexChanged);
            // 
            // comboBoxExPeriods
            // 
            this.comboBoxExPeriods.DisplayMember = "Text";
            this.comboBoxExPeriods.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxExPeriods.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExPeriods.FormattingEnabled = true;
            this.comboBoxExPeriods.ItemHeight = 17;
            this.comboBoxExPeriods.Location = new System.Drawing.Point(142, 57);
            this.comboBoxExPeriods.Name = "comboBoxExPeriods";
            this.comboBoxExPeriods.Size = new System.Drawing.Size(80, 23);
            this.comboBoxExPeriods.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxExPeriods.TabIndex = 6;
            // 
            // pictureBoxDemandPeriod
            // 
            this.pictureBoxDemandPeriod.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxDemandPeriod.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxDemandPeriod.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDemandPeriod.Image")));
            this.pictureBoxDemandPeriod.Location = new System.Drawing.Point(25, 96);
            this.pictureBoxDemandPeriod.Name = "pictureBoxDemandPeriod";
            this.pictureBoxDemandPeriod.Size = new System.Drawing.Size(407, 147);
            this.pictureBoxDemandPeriod.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxDemandPeriod.TabIndex = 7;
            this.pictureBoxDemandPeriod.TabStop = false;
            // 
            // DemandConfigure
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelExBase);
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "DemandConfigure";
            this.Size = new System.Drawing.Size(467, 271);
            this.panelExBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDemandPeriod)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.LabelX labelXPeriod;
        private DevComponents.DotNetBar.LabelX labelXPeriods;
        private DevComponents.DotNetBar.PanelEx panelExBase;
        private DevComponents.DotNetBar.LabelX labelXUnit;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxExPeriods;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxExPeriod;
        private System.Windows.Forms.PictureBox pictureBoxDemandPeriod;
    }
}
