namespace BraveDor.UI.UIMetersAccess.Groups
{
    partial class BRStepPower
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelExBase = new DevComponents.DotNetBar.PanelEx();
            this.dataGridViewXSPower = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPower = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelExRight = new DevComponents.DotNetBar.PanelEx();
            this.buttonXAdd = new DevComponents.DotNetBar.ButtonX();
            this.textBoxXPower = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelXPower = new DevComponents.DotNetBar.LabelX();
            this.textBoxXName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelXName = new DevComponents.DotNetBar.LabelX();
            this.panelExBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewXSPower)).BeginInit();
            this.panelExRight.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelExBase
            // 
            this.panelExBase.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelExBase.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelExBase.Controls.Add(this.dataGridViewXSPower);
            this.panelExBase.Controls.Add(this.panelExRight);
            this.panelExBase.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelExBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelExBase.Location = new System.Drawing.Point(0, 0);
            this.panelExBase.Name = "panelExBase";
            this.panelExBase.Size = new System.Drawing.Size(565, 380);
            // 
            // 
            // 
            this.panelExBase.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelExBase.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelExBase.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelExBase.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelExBase.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelExBase.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelExBase.Style.GradientAngle = 90;
            this.panelExBase.TabIndex = 1;
            // 
            // dataGridViewXSPower
            // 
            this.dataGridViewXSPower.AllowUserToAddRows = false;
            this.dataGridViewXSPower.AllowUserToDeleteRows = false;
            this.dataGridViewXSPower.AllowUserToResizeColumns = false;
            this.dataGridViewXSPower.AllowUserToResizeRows = false;
            this.dataGridViewXSPower.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewXSPower.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridViewXSPower.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewXSPower.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnName,
            this.ColumnPower});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewXSPower.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewXSPower.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewXSPower.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridViewXSPower.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewXSPower.Name = "dataGridViewXSPower";
            this.dataGridViewXSPower.RowHeadersVisible = false;
            this.dataGridViewXSPower.RowTemplate.Height = 23;
            this.dataGridViewXSPower.Size = new System.Drawing.Size(450, 380);
            this.dataGridViewXSPower.TabIndex = 0;
            this.dataGridViewXSPower.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewXSPower_CellClick);
            // 
            // ColumnName
            // 
            this.ColumnName.HeaderText = "Name";
            this.ColumnName.Name = "ColumnName";
            this.ColumnName.ReadOnly = true;
            this.ColumnName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnName.Width = 200;
            // 
            // ColumnPower
            // 
            this.ColumnPower.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnPower.HeaderText = "Power";
            this.ColumnPower.MaxInputLength = 10;
            this.ColumnPower.Name = "ColumnPower";
            this.ColumnPower.ReadOnly = true;
            this.ColumnPower.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnPower.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // panelExRight
            // 
            this.panelExRight.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelExRight.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelExRight.Controls.Add(this.buttonXAdd);
            this.panelExRight.Controls.Add(this.textBoxXPower);
            this.panelExRight.Controls.Add(this.labelXPower);
            this.panelExRight.Controls.Add(this.textBoxXName);
            this.panelExRight.Controls.Add(this.labelXName);
            this.panelExRight.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelExRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelExRight.Location = new System.Drawing.Point(450, 0);
            this.panelExRight.Name = "panelExRight";
            this.panelExRight.Size = new System.Drawing.Size(115, 380);
            // 
            // 
            // 
            this.panelExRight.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelExRight.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelExRight.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelExRight.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelExRight.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelExRight.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelExRight.Style.GradientAngle = 90;
            this.panelExRight.TabIndex = 2;
            // 
            // buttonXAdd
            // 
            this.buttonXAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXAdd.Location = new System.Drawing.Point(6, 245);
            this.buttonXAdd.Name = "buttonXAdd";
            this.buttonXAdd.Size = new System.Drawing.Size(75, 23);
            this.buttonXAdd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXAdd.TabIndex = 4;
            this.buttonXAdd.Text = "Add";
            this.buttonXAdd.Click += new System.EventHandler(this.buttonXAdd_Click);
            // 
            // textBoxXPower
            // 
            // 
            // 
            // 
            this.textBoxXPower.Border.Class = "TextBoxBorder";
            this.textBoxXPower.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXPower.Enabled = false;
            this.textBoxXPower.Location = new System.Drawing.Point(6, 191);
            this.textBoxXPower.Name = "textBoxXPower";
            this.textBoxXPower.PreventEnterBeep = true;
            this.textBoxXPower.Size = new System.Drawing.Size(100, 23);
            this.textBoxXPower.TabIndex = 3;
            this.textBoxXPower.TextChanged += new System.EventHandler(this.textBoxXPower_TextChanged);
            this.textBoxXPower.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxXPower_KeyPress);
            // 
            // labelXPower
            // 
            // 
            // 
            // 
            this.labelXPower.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXPower.Location = new System.Drawing.Point(6, 162);
            this.labelXPower.Name = "labelXPower";
            this.labelXPower.Size = new System.Drawing.Size(70, 23);
            this.labelXPower.TabIndex = 2;
            this.labelXPower.Text = "Power";
            // 
            // textBoxXName
            // 
            // 
            // 
            // 
            this.textBoxXName.Border.Class = "TextBoxBorder";
            this.textBoxXName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXName.Location = new System.Drawing.Point(6, 106);
            this.textBoxXName.Name = "textBoxXName";
            this.textBoxXName.PreventEnterBeep = true;
            this.textBoxXName.ReadOnly = true;
            this.textBoxXName.Size = new System.Drawing.Size(100, 23);
            this.textBoxXName.TabIndex = 1;
            // 
            // labelXName
            // 
            // 
            // 
            // 
            this.labelXName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXName.Location = new System.Drawing.Point(6, 77);
            this.labelXName.Name = "labelXName";
            this.labelXName.Size = new System.Drawing.Size(70, 23);
            this.labelXName.TabIndex = 0;
            this.labelXName.Text = "Name";
            // 
            // BRStepPower
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelExBase);
            this.Name = "BRStepPower";
            this.Size = new System.Drawing.Size(565, 380);
            this.panelExBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewXSPower)).EndInit();
            this.panelExRight.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelExBase;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewXSPower;
        private DevComponents.DotNetBar.PanelEx panelExRight;
        private DevComponents.DotNetBar.ButtonX buttonXAdd;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXPower;
        private DevComponents.DotNetBar.LabelX labelXPower;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXName;
        private DevComponents.DotNetBar.LabelX labelXName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPower;
    }
}
