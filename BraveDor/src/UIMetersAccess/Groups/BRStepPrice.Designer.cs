namespace BraveDor.UI.UIMetersAccess.Groups
{
    partial class BRStepPrice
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            panelExBase = new DevComponents.DotNetBar.PanelEx();
            dataGridViewXSPrice = new DevComponents.DotNetBar.Controls.DataGridViewX();
            ColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ColumnPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            panelExRight = new DevComponents.DotNetBar.PanelEx();
            buttonXAdd = new DevComponents.DotNetBar.ButtonX();
            textBoxXPrice = new DevComponents.DotNetBar.Controls.TextBoxX();
            labelXPrice = new DevComponents.DotNetBar.LabelX();
            textBoxXName = new DevComponents.DotNetBar.Controls.TextBoxX();
            labelXName = new DevComponents.DotNetBar.LabelX();
            panelExBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataGridViewXSPrice).BeginInit();
            panelExRight.SuspendLayout();
            SuspendLayout();
            // 
            // panelExBase
            // 
            panelExBase.CanvasColor = System.Drawing.SystemColors.Control;
            panelExBase.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            panelExBase.Controls.Add(dataGridViewXSPrice);
            panelExBase.Controls.Add(panelExRight);
            panelExBase.DisabledBackColor = System.Drawing.Color.Empty;
            panelExBase.Dock = System.Windows.Forms.DockStyle.Fill;
            panelExBase.Location = new System.Drawing.Point(0, 0);
            panelExBase.Name = "panelExBase";
            panelExBase.Size = new System.Drawing.Size(532, 367);
            panelExBase.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelExBase.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panelExBase.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panelExBase.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelExBase.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelExBase.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelExBase.Style.GradientAngle = 90;
            panelExBase.TabIndex = 0;
            // 
            // dataGridViewXSPrice
            // 
            dataGridViewXSPrice.AllowUserToAddRows = false;
            dataGridViewXSPrice.AllowUserToDeleteRows = false;
            dataGridViewXSPrice.AllowUserToResizeColumns = false;
            dataGridViewXSPrice.AllowUserToResizeRows = false;
            dataGridViewXSPrice.BackgroundColor = System.Drawing.Color.White;
            dataGridViewXSPrice.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewXSPrice.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewXSPrice.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { ColumnName, ColumnPrice });
            dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewXSPrice.DefaultCellStyle = dataGridViewCellStyle;
            dataGridViewXSPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            dataGridViewXSPrice.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            dataGridViewXSPrice.Location = new System.Drawing.Point(0, 0);
            dataGridViewXSPrice.Name = "dataGridViewXSPrice";
            dataGridViewXSPrice.RowHeadersVisible = false;
            dataGridViewXSPrice.RowTemplate.Height = 23;
            dataGridViewXSPrice.Size = new System.Drawing.Size(417, 367);
            dataGridViewXSPrice.TabIndex = 0;
            dataGridViewXSPrice.CellClick += dataGridViewXSPrice_CellClick;
            // 
            // ColumnName
            // 
            ColumnName.HeaderText = "Name";
            ColumnName.Name = "ColumnName";
            ColumnName.ReadOnly = true;
            ColumnName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            ColumnName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            ColumnName.Width = 200;
            // 
            // ColumnPrice
            // 
            ColumnPrice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            ColumnPrice.HeaderText = "Price";
            ColumnPrice.MaxInputLength = 10;
            ColumnPrice.Name = "ColumnPrice";
            ColumnPrice.ReadOnly = true;
            ColumnPrice.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            ColumnPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // panelExRight
            // 
            panelExRight.CanvasColor = System.Drawing.SystemColors.Control;
            panelExRight.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            panelExRight.Controls.Add(buttonXAdd);
            panelExRight.Controls.Add(textBoxXPrice);
            panelExRight.Controls.Add(labelXPrice);
            panelExRight.Controls.Add(textBoxXName);
            panelExRight.Controls.Add(labelXName);
            panelExRight.DisabledBackColor = System.Drawing.Color.Empty;
            panelExRight.Dock = System.Windows.Forms.DockStyle.Right;
            panelExRight.Location = new System.Drawing.Point(417, 0);
            panelExRight.Name = "panelExRight";
            panelExRight.Size = new System.Drawing.Size(115, 367);
            panelExRight.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelExRight.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panelExRight.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panelExRight.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelExRight.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelExRight.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelExRight.Style.GradientAngle = 90;
            panelExRight.TabIndex = 1;
            // 
            // buttonXAdd
            // 
            buttonXAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            buttonXAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            buttonXAdd.Location = new System.Drawing.Point(6, 245);
            buttonXAdd.Name = "buttonXAdd";
            buttonXAdd.Size = new System.Drawing.Size(75, 23);
            buttonXAdd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            buttonXAdd.TabIndex = 4;
            buttonXAdd.Text = "Add";
            buttonXAdd.Click += buttonXAdd_Click;
            // 
            // textBoxXPrice
            // 
            // 
            // 
            // 
            textBoxXPrice.Border.Class = "TextBoxBorder";
            textBoxXPrice.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            textBoxXPrice.Enabled = false;
            textBoxXPrice.Location = new System.Drawing.Point(6, 191);
            textBoxXPrice.Name = "textBoxXPrice";
            textBoxXPrice.PreventEnterBeep = true;
            textBoxXPrice.Size = new System.Drawing.Size(100, 23);
            textBoxXPrice.TabIndex = 3;
            textBoxXPrice.TextChanged += textBoxXPrice_TextChanged;
            textBoxXPrice.KeyPress += textBoxXPrice_KeyPress;
            // 
            // labelXPrice
            // 
            // 
            // 
            // 
            labelXPrice.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelXPrice.Location = new System.Drawing.Point(6, 162);
            labelXPrice.Name = "labelXPrice";
            labelXPrice.Size = new System.Drawing.Size(70, 23);
            labelXPrice.TabIndex = 2;
            labelXPrice.Text = "Price";
            // 
            // textBoxXName
            // 
            // 
            // 
            // 
            textBoxXName.Border.Class = "TextBoxBorder";
            textBoxXName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            textBoxXName.Location = new System.Drawing.Point(6, 106);
            textBoxXName.Name = "textBoxXName";
            textBoxXName.PreventEnterBeep = true;
            textBoxXName.ReadOnly = true;
            textBoxXName.Size = new System.Drawing.Size(100, 23);
            textBoxXName.TabIndex = 1;
            // 
            // labelXName
            // 
            // 
            // 
            // 
            labelXName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelXName.Location = new System.Drawing.Point(6, 77);
            labelXName.Name = "labelXName";
            labelXName.Size = new System.Drawing.Size(70, 23);
            labelXName.TabIndex = 0;
            labelXName.Text = "Name";
            // 
            // BRStepPrice
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(panelExBase);
            Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            Name = "BRStepPrice";
            Size = new System.Drawing.Size(532, 367);
            panelExBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dataGridViewXSPrice).EndInit();
            panelExRight.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelExBase;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewXSPrice;
        private DevComponents.DotNetBar.PanelEx panelExRight;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXPrice;
        private DevComponents.DotNetBar.LabelX labelXPrice;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXName;
        private DevComponents.DotNetBar.LabelX labelXName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPrice;
        private DevComponents.DotNetBar.ButtonX buttonXAdd;
    }
}
