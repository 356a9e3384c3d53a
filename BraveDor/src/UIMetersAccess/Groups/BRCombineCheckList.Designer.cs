namespace BraveDor.UI.UIMetersAccess.Groups
{
    partial class BRCombineCheckList
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BRCombineCheckList));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelExBase = new DevComponents.DotNetBar.PanelEx();
            this.dataGridViewXBase = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColumnCheck = new DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn();
            this.ColumnBitNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.textBoxXGetValue = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonXGetValue = new DevComponents.DotNetBar.ButtonX();
            this.buttonXCheckAll = new DevComponents.DotNetBar.ButtonX();
            this.buttonXUncheckAll = new DevComponents.DotNetBar.ButtonX();
            this.panelExBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewXBase)).BeginInit();
            this.SuspendLayout();
            // 
            // panelExBase
            // 
            this.panelExBase.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelExBase.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelExBase.Controls.Add(this.dataGridViewXBase);
            this.panelExBase.Controls.Add(this.textBoxXGetValue);
            this.panelExBase.Controls.Add(this.buttonXGetValue);
            this.panelExBase.Controls.Add(this.buttonXCheckAll);
            this.panelExBase.Controls.Add(this.buttonXUncheckAll);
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
            this.panelExBase.TabIndex = 1;
            // 
            // dataGridViewXBase
            // 
            this.dataGridViewXBase.AllowUserToAddRows = false;
            this.dataGridViewXBase.AllowUserToDeleteRows = false;
            this.dataGridViewXBase.AllowUserToResizeColumns = false;
            this.dataGridViewXBase.AllowUserToResizeRows = false;
            this.dataGridViewXBase.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewXBase.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridViewXBase.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewXBase.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnCheck,
            this.ColumnBitNo,
            this.ColumnDescription});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewXBase.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewXBase.Dock = System.Windows.Forms.DockStyle.Left;
            this.dataGridViewXBase.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridViewXBase.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewXBase.Name = "dataGridViewXBase";
            this.dataGridViewXBase.RowHeadersVisible = false;
            this.dataGridViewXBase.RowTemplate.Height = 23;
            this.dataGridViewXBase.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewXBase.Size = new System.Drawing.Size(405, 380);
            this.dataGridViewXBase.TabIndex = 14;
            // 
            // ColumnCheck
            // 
            this.ColumnCheck.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("ColumnCheck.CheckBoxImageChecked")));
            this.ColumnCheck.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("ColumnCheck.CheckBoxImageUnChecked")));
            this.ColumnCheck.Checked = true;
            this.ColumnCheck.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.ColumnCheck.CheckValue = "N";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColumnCheck.DefaultCellStyle = dataGridViewCellStyle2;
            this.ColumnCheck.FillWeight = 50F;
            this.ColumnCheck.HeaderText = "Check";
            this.ColumnCheck.Name = "ColumnCheck";
            this.ColumnCheck.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnCheck.Width = 50;
            // 
            // ColumnBitNo
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColumnBitNo.DefaultCellStyle = dataGridViewCellStyle3;
            this.ColumnBitNo.FillWeight = 50F;
            this.ColumnBitNo.HeaderText = "Bit No";
            this.ColumnBitNo.Name = "ColumnBitNo";
            this.ColumnBitNo.ReadOnly = true;
            this.ColumnBitNo.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnBitNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnBitNo.Width = 50;
            // 
            // ColumnDescription
            // 
            this.ColumnDescription.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnDescription.HeaderText = "Description";
            this.ColumnDescription.Name = "ColumnDescription";
            this.ColumnDescription.ReadOnly = true;
            this.ColumnDescription.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // textBoxXGetValue
            // 
            this.textBoxXGetValue.Border.Class = "TextBoxBorder";
            this.textBoxXGetValue.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXGetValue.Location = new System.Drawing.Point(411, 279);
            this.textBoxXGetValue.Name = "textBoxXGetValue";
            this.textBoxXGetValue.PreventEnterBeep = true;
            this.textBoxXGetValue.ReadOnly = true;
            this.textBoxXGetValue.Size = new System.Drawing.Size(82, 23);
            this.textBoxXGetValue.TabIndex = 13;
            // 
            // buttonXGetValue
            // 
            this.buttonXGetValue.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXGetValue.BackColor = System.Drawing.Color.Transparent;
            this.buttonXGetValue.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXGetValue.Location = new System.Drawing.Point(411, 308);
            this.buttonXGetValue.Name = "buttonXGetValue";
            this.buttonXGetValue.Size = new System.Drawing.Size(82, 23);
            this.buttonXGetValue.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXGetValue.TabIndex = 12;
            this.buttonXGetValue.Text = "Get value";
            this.buttonXGetValue.Click += new System.EventHandler(this.buttonXGetValue_Click);
            // 
            // buttonXCheckAll
            // 
            this.buttonXCheckAll.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXCheckAll.BackColor = System.Drawing.Color.Transparent;
            this.buttonXCheckAll.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXCheckAll.Location = new System.Drawing.Point(411, 54);
            this.buttonXCheckAll.Name = "buttonXCheckAll";
            this.buttonXCheckAll.Size = new System.Drawing.Size(82, 23);
            this.buttonXCheckAll.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXCheckAll.TabIndex = 11;
            this.buttonXCheckAll.Text = "Check all";
            this.buttonXCheckAll.Click += new System.EventHandler(this.buttonXCheckAll_Click);
            // 
            // buttonXUncheckAll
            // 
            this.buttonXUncheckAll.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXUncheckAll.BackColor = System.Drawing.Color.Transparent;
            this.buttonXUncheckAll.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXUncheckAll.Location = new System.Drawing.Point(411, 83);
            this.buttonXUncheckAll.Name = "buttonXUncheckAll";
            this.buttonXUncheckAll.Size = new System.Drawing.Size(82, 23);
            this.buttonXUncheckAll.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXUncheckAll.TabIndex = 10;
            this.buttonXUncheckAll.Text = "Uncheck all";
            this.buttonXUncheckAll.Click += new System.EventHandler(this.buttonXUncheckAll_Click);
            // 
            // BRCombineCheckList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelExBase);
            this.Name = "BRCombineCheckList";
            this.panelExBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewXBase)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.PanelEx panelExBase;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewXBase;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXGetValue;
        private DevComponents.DotNetBar.ButtonX buttonXGetValue;
        private DevComponents.DotNetBar.ButtonX buttonXCheckAll;
        private DevComponents.DotNetBar.ButtonX buttonXUncheckAll;
        private DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn ColumnCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnBitNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnDescription;
    }
}
