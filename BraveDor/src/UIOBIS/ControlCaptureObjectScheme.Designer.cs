namespace BraveDor.UI.UIOBIS
{
    partial class ControlCaptureObjectScheme
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridViewXList = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColumnNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnCodeHex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPathName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.newAObjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.setFixedObjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cancelFixedObjectsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.textBoxXMaxNumbers = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelXMaxNumbers = new DevComponents.DotNetBar.LabelX();
            this.textBoxXName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelXName = new DevComponents.DotNetBar.LabelX();
            this.highlighter1 = new DevComponents.DotNetBar.Validator.Highlighter();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewXList)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewXList
            // 
            this.dataGridViewXList.AllowUserToAddRows = false;
            this.dataGridViewXList.AllowUserToDeleteRows = false;
            this.dataGridViewXList.AllowUserToResizeColumns = false;
            this.dataGridViewXList.AllowUserToResizeRows = false;
            this.dataGridViewXList.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewXList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewXList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnNo,
            this.ColumnCodeHex,
            this.ColumnPathName});
            this.dataGridViewXList.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewXList.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewXList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewXList.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridViewXList.Location = new System.Drawing.Point(0, 50);
            this.dataGridViewXList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dataGridViewXList.Name = "dataGridViewXList";
            this.dataGridViewXList.RowHeadersVisible = false;
            this.dataGridViewXList.RowTemplate.Height = 23;
            this.dataGridViewXList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewXList.Size = new System.Drawing.Size(800, 450);
            this.dataGridViewXList.TabIndex = 0;
            // 
            // ColumnNo
            // 
            this.ColumnNo.HeaderText = "No.";
            this.ColumnNo.Name = "ColumnNo";
            this.ColumnNo.ReadOnly = true;
            this.ColumnNo.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnNo.Width = 50;
            // 
            // ColumnCodeHex
            // 
            this.ColumnCodeHex.HeaderText = "Code hex";
            this.ColumnCodeHex.Name = "ColumnCodeHex";
            this.ColumnCodeHex.ReadOnly = true;
            this.ColumnCodeHex.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnCodeHex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnCodeHex.Width = 180;
            // 
            // ColumnPathName
            // 
            this.ColumnPathName.HeaderText = "Path name";
            this.ColumnPathName.Name = "ColumnPathName";
            this.ColumnPathName.ReadOnly = true;
            this.ColumnPathName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnPathName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnPathName.Width = 500;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newAObjectToolStripMenuItem,
            this.toolStripSeparator1,
            this.setFixedObjectToolStripMenuItem,
            this.cancelFixedObjectsToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(193, 76);
            // 
            // newAObjectToolStripMenuItem
            // 
            this.newAObjectToolStripMenuItem.Name = "newAObjectToolStripMenuItem";
            this.newAObjectToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.newAObjectToolStripMenuItem.Text = "New a object";
            this.newAObjectToolStripMenuItem.ToolTipText = "New a special capture object.";
            this.newAObjectToolStripMenuItem.Click += new System.EventHandler(this.newAObjectToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(189, 6);
            // 
            // setFixedObjectToolStripMenuItem
            // 
            this.setFixedObjectToolStripMenuItem.Name = "setFixedObjectToolStripMenuItem";
            this.setFixedObjectToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.setFixedObjectToolStripMenuItem.Text = "Set fixed objects";
            this.setFixedObjectToolStripMenuItem.Click += new System.EventHandler(this.setFixedObjectToolStripMenuItem_Click);
            // 
            // cancelFixedObjectsToolStripMenuItem
            // 
            this.cancelFixedObjectsToolStripMenuItem.Name = "cancelFixedObjectsToolStripMenuItem";
            this.cancelFixedObjectsToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.cancelFixedObjectsToolStripMenuItem.Text = "Cancel fixed objects";
            this.cancelFixedObjectsToolStripMenuItem.Click += new System.EventHandler(this.cancelFixedObjectsToolStripMenuItem_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.textBoxXMaxNumbers);
            this.panelEx1.Controls.Add(this.labelXMaxNumbers);
            this.panelEx1.Controls.Add(this.textBoxXName);
            this.panelEx1.Controls.Add(this.labelXName);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(800, 50);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 1;
            // 
            // textBoxXMaxNumbers
            // 
            this.textBoxXMaxNumbers.Border.Class = "TextBoxBorder";
            this.textBoxXMaxNumbers.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXMaxNumbers.Location = new System.Drawing.Point(474, 16);
            this.textBoxXMaxNumbers.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxXMaxNumbers.MaxLength = 3;
            this.textBoxXMaxNumbers.Name = "textBoxXMaxNumbers";
            this.textBoxXMaxNumbers.PreventEnterBeep = true;
            this.textBoxXMaxNumbers.Size = new System.Drawing.Size(78, 23);
            this.textBoxXMaxNumbers.TabIndex = 3;
            this.textBoxXMaxNumbers.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxXMaxNumbers_KeyPress);
            // 
            // labelXMaxNumbers
            // 
            this.labelXMaxNumbers.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXMaxNumbers.Location = new System.Drawing.Point(373, 12);
            this.labelXMaxNumbers.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelXMaxNumbers.Name = "labelXMaxNumbers";
            this.labelXMaxNumbers.Size = new System.Drawing.Size(93, 29);
            this.labelXMaxNumbers.TabIndex = 2;
            this.labelXMaxNumbers.Text = "Max numbers";
            // 
            // textBoxXName
            // 
            this.textBoxXName.Border.Class = "TextBoxBorder";
            this.textBoxXName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.highlighter1.SetHighlightColor(this.textBoxXName, DevComponents.DotNetBar.Validator.eHighlightColor.Orange);
            this.highlighter1.SetHighlightOnFocus(this.textBoxXName, true);
            this.textBoxXName.Location = new System.Drawing.Point(141, 18);
            this.textBoxXName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxXName.MaxLength = 50;
            this.textBoxXName.Name = "textBoxXName";
            this.textBoxXName.PreventEnterBeep = true;
            this.textBoxXName.Size = new System.Drawing.Size(189, 23);
            this.textBoxXName.TabIndex = 1;
            this.textBoxXName.TextChanged += new System.EventHandler(this.textBoxXName_TextChanged);
            // 
            // labelXName
            // 
            this.labelXName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXName.Location = new System.Drawing.Point(15, 14);
            this.labelXName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelXName.Name = "labelXName";
            this.labelXName.Size = new System.Drawing.Size(119, 29);
            this.labelXName.TabIndex = 0;
            this.labelXName.Text = "The scheme name";
            // 
            // highlighter1
            // 
            this.highlighter1.ContainerControl = this;
            // 
            // ControlCaptureObjectScheme
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataGridViewXList);
            this.Controls.Add(this.panelEx1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ControlCaptureObjectScheme";
            this.Size = new System.Drawing.Size(800, 500);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewXList)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewXList;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX labelXName;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXName;
        private DevComponents.DotNetBar.Validator.Highlighter highlighter1;
        private DevComponents.DotNetBar.LabelX labelXMaxNumbers;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXMaxNumbers;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem newAObjectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setFixedObjectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cancelFixedObjectsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCodeHex;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPathName;
    }
}
