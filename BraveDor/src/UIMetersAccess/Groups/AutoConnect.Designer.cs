namespace BraveDor.UI.UIMetersAccess.Groups
{
    partial class AutoConnect
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutoConnect));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelExBase = new DevComponents.DotNetBar.PanelEx();
            this.panelExBase1 = new DevComponents.DotNetBar.PanelEx();
            this.tableLayoutPanelbase = new System.Windows.Forms.TableLayoutPanel();
            this.groupPanelConnect = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.checkBoxXConnect = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanelCallingWindow = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelXCallingWindow = new DevComponents.DotNetBar.LabelX();
            this.dataGridViewXCallingWindow = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColumnIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnStartTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnEndTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStripCallingWindow = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addCallingWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteCallingWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkBoxXCallingWindow = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanelMode = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.comboBoxExMode = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.checkBoxXMode = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanelRepetitions = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.integerInputRepetitions = new DevComponents.Editors.IntegerInput();
            this.checkBoxXRepetitions = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanelRepetitionDelay = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelXRepetitionDelay = new DevComponents.DotNetBar.LabelX();
            this.integerInputRepetitionDelay = new DevComponents.Editors.IntegerInput();
            this.checkBoxXRepetitionDelay = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanelDestinationList = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelXDestinationList = new DevComponents.DotNetBar.LabelX();
            this.dataGridViewXDestinationList = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.DLColumnIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DLColumnDestination = new DevComponents.DotNetBar.Controls.DataGridViewMaskedTextBoxAdvColumn();
            this.contextMenuStripDestinationList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addADestinationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteADestinationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkBoxXDestinationList = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.superTooltipMode = new DevComponents.DotNetBar.SuperTooltip();
            this.panelExBase.SuspendLayout();
            this.panelExBase1.SuspendLayout();
            this.tableLayoutPanelbase.SuspendLayout();
            this.groupPanelConnect.SuspendLayout();
            this.groupPanelCallingWindow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewXCallingWindow)).BeginInit();
            this.contextMenuStripCallingWindow.SuspendLayout();
            this.groupPanelMode.SuspendLayout();
            this.groupPanelRepetitions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputRepetitions)).BeginInit();
            this.groupPanelRepetitionDelay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputRepetitionDelay)).BeginInit();
            this.groupPanelDestinationList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewXDestinationList)).BeginInit();
            this.contextMenuStripDestinationList.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelExBase
            // 
            this.panelExBase.AutoScroll = true;
            this.panelExBase.CanvasColor = System.Drawing.Color.Transparent;
            this.panelExBase.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelExBase.Controls.Add(this.panelExBase1);
            this.panelExBase.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelExBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelExBase.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelExBase.Location = new System.Drawing.Point(0, 0);
            this.panelExBase.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelExBase.Name = "panelExBase";
            this.panelExBase.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelExBase.Size = new System.Drawing.Size(684, 771);
            this.panelExBase.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelExBase.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelExBase.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelExBase.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelExBase.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            this.panelExBase.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelExBase.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelExBase.Style.GradientAngle = 90;
            this.panelExBase.TabIndex = 1;
            // 
            // panelExBase1
            // 
            this.panelExBase1.AutoScroll = true;
            this.panelExBase1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelExBase1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelExBase1.Controls.Add(this.tableLayoutPanelbase);
            this.panelExBase1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelExBase1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelExBase1.Location = new System.Drawing.Point(3, 4);
            this.panelExBase1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelExBase1.Name = "panelExBase1";
            this.panelExBase1.Size = new System.Drawing.Size(678, 763);
            this.panelExBase1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelExBase1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelExBase1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelExBase1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelExBase1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelExBase1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelExBase1.Style.GradientAngle = 90;
            this.panelExBase1.TabIndex = 5;
            // 
            // tableLayoutPanelbase
            // 
            this.tableLayoutPanelbase.ColumnCount = 1;
            this.tableLayoutPanelbase.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelbase.Controls.Add(this.groupPanelConnect, 0, 5);
            this.tableLayoutPanelbase.Controls.Add(this.groupPanelCallingWindow, 0, 3);
            this.tableLayoutPanelbase.Controls.Add(this.groupPanelMode, 0, 0);
            this.tableLayoutPanelbase.Controls.Add(this.groupPanelRepetitions, 0, 1);
            this.tableLayoutPanelbase.Controls.Add(this.groupPanelRepetitionDelay, 0, 2);
            this.tableLayoutPanelbase.Controls.Add(this.groupPanelDestinationList, 0, 4);
            this.tableLayoutPanelbase.Location = new System.Drawing.Point(3, 4);
            this.tableLayoutPanelbase.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tableLayoutPanelbase.Name = "tableLayoutPanelbase";
            this.tableLayoutPanelbase.RowCount = 6;
            this.tableLayoutPanelbase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 83F));
            this.tableLayoutPanelbase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 83F));
            this.tableLayoutPanelbase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 83F));
            this.tableLayoutPanelbase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 184F));
            this.tableLayoutPanelbase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 184F));
            this.tableLayoutPanelbase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 71F));
            this.tableLayoutPanelbase.Size = new System.Drawing.Size(647, 696);
            this.tableLayoutPanelbase.TabIndex = 4;
            // 
            // groupPanelConnect
            // 
            this.groupPanelConnect.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelConnect.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelConnect.Controls.Add(this.checkBoxXConnect);
            this.groupPanelConnect.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelConnect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelConnect.Location = new System.Drawing.Point(3, 621);
            this.groupPanelConnect.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupPanelConnect.Name = "groupPanelConnect";
            this.groupPanelConnect.Size = new System.Drawing.Size(641, 71);
            this.groupPanelConnect.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelConnect.Style.BackColorGradientAngle = 90;
            this.groupPanelConnect.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelConnect.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelConnect.Style.BorderBottomWidth = 1;
            this.groupPanelConnect.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelConnect.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelConnect.Style.BorderLeftWidth = 1;
            this.groupPanelConnect.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelConnect.Style.BorderRightWidth = 1;
            this.groupPanelConnect.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelConnect.Style.BorderTopWidth = 1;
            this.groupPanelConnect.Style.CornerDiameter = 4;
            this.groupPanelConnect.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelConnect.Style.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanelConnect.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelConnect.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelConnect.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelConnect.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelConnect.TabIndex = 6;
            this.groupPanelConnect.Text = "Method - Connect";
            this.checkBoxXConnect.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXConnect.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXConnect.CheckBoxImageChecked")));
            this.checkBoxXConnect.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXConnect.CheckBoxImageUnChecked")));
            this.checkBoxXConnect.Location = new System.Drawing.Point(1, -5);
            this.checkBoxXConnect.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxXConnect.Name = "checkBoxXConnect";
            this.checkBoxXConnect.Size = new System.Drawing.Size(23, 29);
            this.checkBoxXConnect.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXConnect.TabIndex = 7;
            // 
            // groupPanelCallingWindow
            // 
            this.groupPanelCallingWindow.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelCallingWindow.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelCallingWindow.Controls.Add(this.labelXCallingWindow);
            this.groupPanelCallingWindow.Controls.Add(this.dataGridViewXCallingWindow);
            this.groupPanelCallingWindow.Controls.Add(this.checkBoxXCallingWindow);
            this.groupPanelCallingWindow.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelCallingWindow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelCallingWindow.Location = new System.Drawing.Point(3, 253);
            this.groupPanelCallingWindow.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupPanelCallingWindow.Name = "groupPanelCallingWindow";
            this.groupPanelCallingWindow.Size = new System.Drawing.Size(641, 176);
            this.groupPanelCallingWindow.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelCallingWindow.Style.BackColorGradientAngle = 90;
            this.groupPanelCallingWindow.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelCallingWindow.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelCallingWindow.Style.BorderBottomWidth = 1;
            this.groupPanelCallingWindow.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelCallingWindow.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelCallingWindow.Style.BorderLeftWidth = 1;
            this.groupPanelCallingWindow.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelCallingWindow.Style.BorderRightWidth = 1;
            this.groupPanelCallingWindow.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelCallingWindow.Style.BorderTopWidth = 1;
            this.groupPanelCallingWindow.Style.CornerDiameter = 4;
            this.groupPanelCallingWindow.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelCallingWindow.Style.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanelCallingWindow.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelCallingWindow.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelCallingWindow.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelCallingWindow.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelCallingWindow.TabIndex = 4;
            this.groupPanelCallingWindow.Text = "Calling window";
            this.labelXCallingWindow.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXCallingWindow.ForeColor = System.Drawing.Color.Red;
            this.labelXCallingWindow.Location = new System.Drawing.Point(50, 121);
            this.labelXCallingWindow.Name = "labelXCallingWindow";
            this.labelXCallingWindow.Size = new System.Drawing.Size(582, 23);
            this.labelXCallingWindow.TabIndex = 8;
            this.labelXCallingWindow.Text = "* Right click to add or delete a calling window, double left click the cell to ed" +
    "it start time or end time.";
            // 
            // dataGridViewXCallingWindow
            // 
            this.dataGridViewXCallingWindow.AllowUserToAddRows = false;
            this.dataGridViewXCallingWindow.AllowUserToDeleteRows = false;
            this.dataGridViewXCallingWindow.AllowUserToResizeColumns = false;
            this.dataGridViewXCallingWindow.AllowUserToResizeRows = false;
            this.dataGridViewXCallingWindow.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            this.dataGridViewXCallingWindow.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewXCallingWindow.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridViewXCallingWindow.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewXCallingWindow.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnIndex,
            this.ColumnStartTime,
            this.ColumnEndTime});
            this.dataGridViewXCallingWindow.ContextMenuStrip = this.contextMenuStripCallingWindow;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewXCallingWindow.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewXCallingWindow.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridViewXCallingWindow.Location = new System.Drawing.Point(50, 3);
            this.dataGridViewXCallingWindow.MultiSelect = false;
            this.dataGridViewXCallingWindow.Name = "dataGridViewXCallingWindow";
            this.dataGridViewXCallingWindow.RowHeadersVisible = false;
            this.dataGridViewXCallingWindow.RowTemplate.Height = 23;
            this.dataGridViewXCallingWindow.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewXCallingWindow.Size = new System.Drawing.Size(534, 112);
            this.dataGridViewXCallingWindow.TabIndex = 7;
            this.dataGridViewXCallingWindow.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewXCallingWindow_CellDoubleClick);
            // 
            // ColumnIndex
            // 
            this.ColumnIndex.HeaderText = "Index";
            this.ColumnIndex.Name = "ColumnIndex";
            this.ColumnIndex.ReadOnly = true;
            this.ColumnIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnIndex.Width = 50;
            // 
            // ColumnStartTime
            // 
            this.ColumnStartTime.HeaderText = "Start time";
            this.ColumnStartTime.Name = "ColumnStartTime";
            this.ColumnStartTime.ReadOnly = true;
            this.ColumnStartTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnStartTime.Width = 230;
            // 
            // ColumnEndTime
            // 
            this.ColumnEndTime.HeaderText = "End time";
            this.ColumnEndTime.Name = "ColumnEndTime";
            this.ColumnEndTime.ReadOnly = true;
            this.ColumnEndTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnEndTime.Width = 230;
            // 
            // contextMenuStripCallingWindow
            // 
            this.contextMenuStripCallingWindow.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addCallingWindowToolStripMenuItem,
            this.deleteCallingWindowToolStripMenuItem});
            this.contextMenuStripCallingWindow.Name = "contextMenuStripCallingWindow";
            this.contextMenuStripCallingWindow.Size = new System.Drawing.Size(203, 48);
            // 
            // addCallingWindowToolStripMenuItem
            // 
            this.addCallingWindowToolStripMenuItem.Name = "addCallingWindowToolStripMenuItem";
            this.addCallingWindowToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.addCallingWindowToolStripMenuItem.Text = "Add calling window";
            this.addCallingWindowToolStripMenuItem.Click += new System.EventHandler(this.addCallingWindowToolStripMenuItem_Click);
            // 
            // deleteCallingWindowToolStripMenuItem
            // 
            this.deleteCallingWindowToolStripMenuItem.Name = "deleteCallingWindowToolStripMenuItem";
            this.deleteCallingWindowToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.deleteCallingWindowToolStripMenuItem.Text = "Delete calling window";
            this.deleteCallingWindowToolStripMenuItem.Click += new System.EventHandler(this.deleteCallingWindowToolStripMenuItem_Click);
            this.checkBoxXCallingWindow.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXCallingWindow.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXCallingWindow.CheckBoxImageChecked")));
            this.checkBoxXCallingWindow.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXCallingWindow.CheckBoxImageUnChecked")));
            this.checkBoxXCallingWindow.Location = new System.Drawing.Point(1, -5);
            this.checkBoxXCallingWindow.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxXCallingWindow.Name = "checkBoxXCallingWindow";
            this.checkBoxXCallingWindow.Size = new System.Drawing.Size(23, 29);
            this.checkBoxXCallingWindow.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXCallingWindow.TabIndex = 6;
            // 
            // groupPanelMode
            // 
            this.groupPanelMode.BackColor = System.Drawing.Color.Transparent;
            this.groupPanelMode.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelMode.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelMode.Controls.Add(this.comboBoxExMode);
            this.groupPanelMode.Controls.Add(this.checkBoxXMode);
            this.groupPanelMode.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelMode.Location = new System.Drawing.Point(3, 4);
            this.groupPanelMode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupPanelMode.Name = "groupPanelMode";
            this.groupPanelMode.Size = new System.Drawing.Size(641, 75);
            this.groupPanelMode.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelMode.Style.BackColorGradientAngle = 90;
            this.groupPanelMode.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelMode.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelMode.Style.BorderBottomWidth = 1;
            this.groupPanelMode.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelMode.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelMode.Style.BorderLeftWidth = 1;
            this.groupPanelMode.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelMode.Style.BorderRightWidth = 1;
            this.groupPanelMode.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelMode.Style.BorderTopWidth = 1;
            this.groupPanelMode.Style.CornerDiameter = 4;
            this.groupPanelMode.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelMode.Style.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanelMode.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelMode.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelMode.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelMode.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelMode.TabIndex = 1;
            this.groupPanelMode.Text = "Mode";
            this.comboBoxExMode.DisplayMember = "Text";
            this.comboBoxExMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxExMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExMode.DropDownWidth = 600;
            this.comboBoxExMode.FormattingEnabled = true;
            this.comboBoxExMode.ItemHeight = 17;
            this.comboBoxExMode.Location = new System.Drawing.Point(203, 13);
            this.comboBoxExMode.Name = "comboBoxExMode";
            this.comboBoxExMode.Size = new System.Drawing.Size(233, 23);
            this.comboBoxExMode.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.superTooltipMode.SetSuperTooltip(this.comboBoxExMode, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "", null, null, DevComponents.DotNetBar.eTooltipColor.Default, false, false, new System.Drawing.Size(0, 0)));
            this.comboBoxExMode.TabIndex = 5;
            this.comboBoxExMode.MouseHover += new System.EventHandler(this.comboBoxExMode_MouseHover);
            this.checkBoxXMode.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXMode.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXMode.CheckBoxImageChecked")));
            this.checkBoxXMode.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXMode.CheckBoxImageUnChecked")));
            this.checkBoxXMode.Location = new System.Drawing.Point(1, -5);
            this.checkBoxXMode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxXMode.Name = "checkBoxXMode";
            this.checkBoxXMode.Size = new System.Drawing.Size(22, 29);
            this.checkBoxXMode.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXMode.TabIndex = 4;
            // 
            // groupPanelRepetitions
            // 
            this.groupPanelRepetitions.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelRepetitions.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelRepetitions.Controls.Add(this.integerInputRepetitions);
            this.groupPanelRepetitions.Controls.Add(this.checkBoxXRepetitions);
            this.groupPanelRepetitions.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelRepetitions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelRepetitions.Location = new System.Drawing.Point(3, 87);
            this.groupPanelRepetitions.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupPanelRepetitions.Name = "groupPanelRepetitions";
            this.groupPanelRepetitions.Size = new System.Drawing.Size(641, 75);
            this.groupPanelRepetitions.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelRepetitions.Style.BackColorGradientAngle = 90;
            this.groupPanelRepetitions.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelRepetitions.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelRepetitions.Style.BorderBottomWidth = 1;
            this.groupPanelRepetitions.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelRepetitions.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelRepetitions.Style.BorderLeftWidth = 1;
            this.groupPanelRepetitions.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelRepetitions.Style.BorderRightWidth = 1;
            this.groupPanelRepetitions.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelRepetitions.Style.BorderTopWidth = 1;
            this.groupPanelRepetitions.Style.CornerDiameter = 4;
            this.groupPanelRepetitions.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelRepetitions.Style.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanelRepetitions.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelRepetitions.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelRepetitions.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelRepetitions.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelRepetitions.TabIndex = 2;
            this.groupPanelRepetitions.Text = "Repetitions";
            this.integerInputRepetitions.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInputRepetitions.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInputRepetitions.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInputRepetitions.Location = new System.Drawing.Point(201, 13);
            this.integerInputRepetitions.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.integerInputRepetitions.MaxValue = 255;
            this.integerInputRepetitions.MinValue = 0;
            this.integerInputRepetitions.Name = "integerInputRepetitions";
            this.integerInputRepetitions.ShowUpDown = true;
            this.integerInputRepetitions.Size = new System.Drawing.Size(233, 23);
            this.integerInputRepetitions.TabIndex = 9;
            this.checkBoxXRepetitions.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXRepetitions.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXRepetitions.CheckBoxImageChecked")));
            this.checkBoxXRepetitions.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXRepetitions.CheckBoxImageUnChecked")));
            this.checkBoxXRepetitions.Location = new System.Drawing.Point(1, -5);
            this.checkBoxXRepetitions.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxXRepetitions.Name = "checkBoxXRepetitions";
            this.checkBoxXRepetitions.Size = new System.Drawing.Size(23, 29);
            this.checkBoxXRepetitions.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXRepetitions.TabIndex = 5;
            // 
            // groupPanelRepetitionDelay
            // 
            this.groupPanelRepetitionDelay.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelRepetitionDelay.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelRepetitionDelay.Controls.Add(this.labelXRepetitionDelay);
            this.groupPanelRepetitionDelay.Controls.Add(this.integerInputRepetitionDelay);
            this.groupPanelRepetitionDelay.Controls.Add(this.checkBoxXRepetitionDelay);
            this.groupPanelRepetitionDelay.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelRepetitionDelay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelRepetitionDelay.Location = new System.Drawing.Point(3, 170);
            this.groupPanelRepetitionDelay.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupPanelRepetitionDelay.Name = "groupPanelRepetitionDelay";
            this.groupPanelRepetitionDelay.Size = new System.Drawing.Size(641, 75);
            this.groupPanelRepetitionDelay.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelRepetitionDelay.Style.BackColorGradientAngle = 90;
            this.groupPanelRepetitionDelay.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelRepetitionDelay.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelRepetitionDelay.Style.BorderBottomWidth = 1;
            this.groupPanelRepetitionDelay.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelRepetitionDelay.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelRepetitionDelay.Style.BorderLeftWidth = 1;
            this.groupPanelRepetitionDelay.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelRepetitionDelay.Style.BorderRightWidth = 1;
            this.groupPanelRepetitionDelay.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelRepetitionDelay.Style.BorderTopWidth = 1;
            this.groupPanelRepetitionDelay.Style.CornerDiameter = 4;
            this.groupPanelRepetitionDelay.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelRepetitionDelay.Style.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanelRepetitionDelay.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelRepetitionDelay.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelRepetitionDelay.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelRepetitionDelay.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelRepetitionDelay.TabIndex = 3;
            this.groupPanelRepetitionDelay.Text = "Repetition delay";
            this.labelXRepetitionDelay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXRepetitionDelay.Location = new System.Drawing.Point(442, 13);
            this.labelXRepetitionDelay.Name = "labelXRepetitionDelay";
            this.labelXRepetitionDelay.Size = new System.Drawing.Size(18, 23);
            this.labelXRepetitionDelay.TabIndex = 11;
            this.labelXRepetitionDelay.Text = "s";
            this.integerInputRepetitionDelay.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInputRepetitionDelay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInputRepetitionDelay.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInputRepetitionDelay.Location = new System.Drawing.Point(201, 13);
            this.integerInputRepetitionDelay.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.integerInputRepetitionDelay.MaxValue = 65535;
            this.integerInputRepetitionDelay.MinValue = 0;
            this.integerInputRepetitionDelay.Name = "integerInputRepetitionDelay";
            this.integerInputRepetitionDelay.ShowUpDown = true;
            this.integerInputRepetitionDelay.Size = new System.Drawing.Size(233, 23);
            this.integerInputRepetitionDelay.TabIndex = 10;
            this.checkBoxXRepetitionDelay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXRepetitionDelay.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXRepetitionDelay.CheckBoxImageChecked")));
            this.checkBoxXRepetitionDelay.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXRepetitionDelay.CheckBoxImageUnChecked")));
            this.checkBoxXRepetitionDelay.Location = new System.Drawing.Point(1, -5);
            this.checkBoxXRepetitionDelay.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxXRepetitionDelay.Name = "checkBoxXRepetitionDelay";
            this.checkBoxXRepetitionDelay.Size = new System.Drawing.Size(24, 29);
            this.checkBoxXRepetitionDelay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXRepetitionDelay.TabIndex = 6;
            // 
            // groupPanelDestinationList
            // 
            this.groupPanelDestinationList.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelDestinationList.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelDestinationList.Controls.Add(this.labelXDestinationList);
            this.groupPanelDestinationList.Controls.Add(this.dataGridViewXDestinationList);
            this.groupPanelDestinationList.Controls.Add(this.checkBoxXDestinationList);
            this.groupPanelDestinationList.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelDestinationList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelDestinationList.Location = new System.Drawing.Point(3, 437);
            this.groupPanelDestinationList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupPanelDestinationList.Name = "groupPanelDestinationList";
            this.groupPanelDestinationList.Size = new System.Drawing.Size(641, 176);
            this.groupPanelDestinationList.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelDestinationList.Style.BackColorGradientAngle = 90;
            this.groupPanelDestinationList.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelDestinationList.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelDestinationList.Style.BorderBottomWidth = 1;
            this.groupPanelDestinationList.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelDestinationList.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelDestinationList.Style.BorderLeftWidth = 1;
            this.groupPanelDestinationList.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelDestinationList.Style.BorderRightWidth = 1;
            this.groupPanelDestinationList.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelDestinationList.Style.BorderTopWidth = 1;
            this.groupPanelDestinationList.Style.CornerDiameter = 4;
            this.groupPanelDestinationList.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelDestinationList.Style.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanelDestinationList.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelDestinationList.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelDestinationList.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelDestinationList.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelDestinationList.TabIndex = 5;
            this.groupPanelDestinationList.Text = "Destination list";
            this.labelXDestinationList.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXDestinationList.ForeColor = System.Drawing.Color.Red;
            this.labelXDestinationList.Location = new System.Drawing.Point(50, 124);
            this.labelXDestinationList.Name = "labelXDestinationList";
            this.labelXDestinationList.Size = new System.Drawing.Size(582, 23);
            this.labelXDestinationList.TabIndex = 9;
            this.labelXDestinationList.Text = "* Right click to add or delete a destination address, left click the cell to edit" +
    " destination address.";
            // 
            // dataGridViewXDestinationList
            // 
            this.dataGridViewXDestinationList.AllowUserToAddRows = false;
            this.dataGridViewXDestinationList.AllowUserToDeleteRows = false;
            this.dataGridViewXDestinationList.AllowUserToResizeColumns = false;
            this.dataGridViewXDestinationList.AllowUserToResizeRows = false;
            this.dataGridViewXDestinationList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            this.dataGridViewXDestinationList.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewXDestinationList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridViewXDestinationList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewXDestinationList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DLColumnIndex,
            this.DLColumnDestination});
            this.dataGridViewXDestinationList.ContextMenuStrip = this.contextMenuStripDestinationList;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewXDestinationList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewXDestinationList.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridViewXDestinationList.Location = new System.Drawing.Point(50, 3);
            this.dataGridViewXDestinationList.MultiSelect = false;
            this.dataGridViewXDestinationList.Name = "dataGridViewXDestinationList";
            this.dataGridViewXDestinationList.RowHeadersVisible = false;
            this.dataGridViewXDestinationList.RowTemplate.Height = 23;
            this.dataGridViewXDestinationList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewXDestinationList.Size = new System.Drawing.Size(534, 112);
            this.dataGridViewXDestinationList.TabIndex = 8;
            // 
            // DLColumnIndex
            // 
            this.DLColumnIndex.HeaderText = "Index";
            this.DLColumnIndex.Name = "DLColumnIndex";
            this.DLColumnIndex.ReadOnly = true;
            this.DLColumnIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DLColumnIndex.Width = 50;
            // 
            // DLColumnDestination
            // 
            this.DLColumnDestination.BackColor = System.Drawing.SystemColors.Window;
            this.DLColumnDestination.BackgroundStyle.Class = "DataGridViewBorder";
            this.DLColumnDestination.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DLColumnDestination.Culture = new System.Globalization.CultureInfo("zh-CN");
            this.DLColumnDestination.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DLColumnDestination.HeaderText = "Destination";
            this.DLColumnDestination.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.DLColumnDestination.Mask = "";
            this.DLColumnDestination.Name = "DLColumnDestination";
            this.DLColumnDestination.PasswordChar = '\0';
            this.DLColumnDestination.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DLColumnDestination.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DLColumnDestination.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DLColumnDestination.Text = "";
            this.DLColumnDestination.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.DLColumnDestination.WatermarkText = "IP like \"127.0.0.1:8080\", e-mail like \"user@mail.example\", or other address types.";
            this.DLColumnDestination.Width = 460;
            // 
            // contextMenuStripDestinationList
            // 
            this.contextMenuStripDestinationList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addADestinationToolStripMenuItem,
            this.deleteADestinationToolStripMenuItem});
            this.contextMenuStripDestinationList.Name = "contextMenuStripDestinationList";
            this.contextMenuStripDestinationList.Size = new System.Drawing.Size(193, 48);
            // 
            // addADestinationToolStripMenuItem
            // 
            this.addADestinationToolStripMenuItem.Name = "addADestinationToolStripMenuItem";
            this.addADestinationToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.addADestinationToolStripMenuItem.Text = "Add a destination";
            this.addADestinationToolStripMenuItem.Click += new System.EventHandler(this.addADestinationToolStripMenuItem_Click);
            // 
            // deleteADestinationToolStripMenuItem
            // 
            this.deleteADestinationToolStripMenuItem.Name = "deleteADestinationToolStripMenuItem";
            this.deleteADestinationToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.deleteADestinationToolStripMenuItem.Text = "Delete a destination";
            this.deleteADestinationToolStripMenuItem.Click += new System.EventHandler(this.deleteADestinationToolStripMenuItem_Click);
            this.checkBoxXDestinationList.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXDestinationList.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXDestinationList.CheckBoxImageChecked")));
            this.checkBoxXDestinationList.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXDestinationList.CheckBoxImageUnChecked")));
            this.checkBoxXDestinationList.Location = new System.Drawing.Point(1, -5);
            this.checkBoxXDestinationList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxXDestinationList.Name = "checkBoxXDestinationList";
            this.checkBoxXDestinationList.Size = new System.Drawing.Size(23, 29);
            this.checkBoxXDestinationList.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXDestinationList.TabIndex = 7;
            // 
            // superTooltipMode
            // 
            this.superTooltipMode.DefaultTooltipSettings = new DevComponents.DotNetBar.SuperTooltipInfo("", "", "", null, null, DevComponents.DotNetBar.eTooltipColor.Default, true, true, new System.Drawing.Size(300, 18));
            // 
            // AutoConnect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelExBase);
            this.Name = "AutoConnect";
            this.Size = new System.Drawing.Size(684, 771);
            this.panelExBase.ResumeLayout(false);
            this.panelExBase1.ResumeLayout(false);
            this.tableLayoutPanelbase.ResumeLayout(false);
            this.groupPanelConnect.ResumeLayout(false);
            this.groupPanelCallingWindow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewXCallingWindow)).EndInit();
            this.contextMenuStripCallingWindow.ResumeLayout(false);
            this.groupPanelMode.ResumeLayout(false);
            this.groupPanelRepetitions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.integerInputRepetitions)).EndInit();
            this.groupPanelRepetitionDelay.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.integerInputRepetitionDelay)).EndInit();
            this.groupPanelDestinationList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewXDestinationList)).EndInit();
            this.contextMenuStripDestinationList.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelExBase;
        private DevComponents.DotNetBar.PanelEx panelExBase1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelbase;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelCallingWindow;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXCallingWindow;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelMode;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXMode;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelRepetitions;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXRepetitions;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelRepetitionDelay;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXRepetitionDelay;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelDestinationList;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXDestinationList;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelConnect;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXConnect;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxExMode;
        private DevComponents.DotNetBar.SuperTooltip superTooltipMode;
        private DevComponents.Editors.IntegerInput integerInputRepetitions;
        private DevComponents.Editors.IntegerInput integerInputRepetitionDelay;
        private DevComponents.DotNetBar.LabelX labelXRepetitionDelay;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewXCallingWindow;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripCallingWindow;
        private System.Windows.Forms.ToolStripMenuItem addCallingWindowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteCallingWindowToolStripMenuItem;
        private DevComponents.DotNetBar.LabelX labelXCallingWindow;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnStartTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnEndTime;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewXDestinationList;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripDestinationList;
        private System.Windows.Forms.ToolStripMenuItem addADestinationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteADestinationToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn DLColumnIndex;
        private DevComponents.DotNetBar.Controls.DataGridViewMaskedTextBoxAdvColumn DLColumnDestination;
        private DevComponents.DotNetBar.LabelX labelXDestinationList;
    }
}
