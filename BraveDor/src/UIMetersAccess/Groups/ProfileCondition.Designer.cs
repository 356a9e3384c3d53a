namespace BraveDor.UI.UIMetersAccess.Groups
{
    partial class ProfileCondition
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProfileCondition));
            this.panelExBase = new DevComponents.DotNetBar.PanelEx();
            this.buttonXOK = new DevComponents.DotNetBar.ButtonX();
            this.tableLayoutPanelBase = new System.Windows.Forms.TableLayoutPanel();
            this.groupPanelEntry = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelXSelectedValueFrom = new DevComponents.DotNetBar.LabelX();
            this.labelXEntryFrom = new DevComponents.DotNetBar.LabelX();
            this.labelXTips = new DevComponents.DotNetBar.LabelX();
            this.labelXColumnTo = new DevComponents.DotNetBar.LabelX();
            this.integerInputColumnTo = new DevComponents.Editors.IntegerInput();
            this.integerInputColumnFrom = new DevComponents.Editors.IntegerInput();
            this.labelXRowTo = new DevComponents.DotNetBar.LabelX();
            this.integerInputRowTo = new DevComponents.Editors.IntegerInput();
            this.integerInputRowFrom = new DevComponents.Editors.IntegerInput();
            this.labelXColumnInterval = new DevComponents.DotNetBar.LabelX();
            this.labelXRowEntry = new DevComponents.DotNetBar.LabelX();
            this.groupPanelRange = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.dataGridViewXRange = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColumnSelected = new DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn();
            this.ColumnCodeHex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelXTimeTo = new DevComponents.DotNetBar.LabelX();
            this.dateTimeInputTo = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dateTimeInputFrom = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelXTimeInterval = new DevComponents.DotNetBar.LabelX();
            this.checkBoxXAll = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxXRange = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxXEntry = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanelAll = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelXAll = new DevComponents.DotNetBar.LabelX();
            this.panelExBase.SuspendLayout();
            this.tableLayoutPanelBase.SuspendLayout();
            this.groupPanelEntry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputColumnTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputColumnFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputRowTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputRowFrom)).BeginInit();
            this.groupPanelRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewXRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeInputTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeInputFrom)).BeginInit();
            this.groupPanelAll.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelExBase
            // 
            this.panelExBase.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelExBase.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelExBase.Controls.Add(this.buttonXOK);
            this.panelExBase.Controls.Add(this.tableLayoutPanelBase);
            this.panelExBase.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelExBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelExBase.Location = new System.Drawing.Point(0, 0);
            this.panelExBase.Name = "panelExBase";
            this.panelExBase.Size = new System.Drawing.Size(683, 484);
            this.panelExBase.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelExBase.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelExBase.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelExBase.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelExBase.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelExBase.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelExBase.Style.GradientAngle = 90;
            this.panelExBase.TabIndex = 0;
            // 
            // buttonXOK
            // 
            this.buttonXOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXOK.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonXOK.Location = new System.Drawing.Point(304, 453);
            this.buttonXOK.Name = "buttonXOK";
            this.buttonXOK.Size = new System.Drawing.Size(75, 23);
            this.buttonXOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXOK.TabIndex = 1;
            this.buttonXOK.Text = "OK";
            this.buttonXOK.Click += new System.EventHandler(this.buttonXOK_Click);
            // 
            // tableLayoutPanelBase
            // 
            this.tableLayoutPanelBase.ColumnCount = 2;
            this.tableLayoutPanelBase.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.513909F));
            this.tableLayoutPanelBase.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 96.48609F));
            this.tableLayoutPanelBase.Controls.Add(this.groupPanelEntry, 1, 2);
            this.tableLayoutPanelBase.Controls.Add(this.groupPanelRange, 1, 1);
            this.tableLayoutPanelBase.Controls.Add(this.checkBoxXAll, 0, 0);
            this.tableLayoutPanelBase.Controls.Add(this.checkBoxXRange, 0, 1);
            this.tableLayoutPanelBase.Controls.Add(this.checkBoxXEntry, 0, 2);
            this.tableLayoutPanelBase.Controls.Add(this.groupPanelAll, 1, 0);
            this.tableLayoutPanelBase.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelBase.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelBase.Name = "tableLayoutPanelBase";
            this.tableLayoutPanelBase.RowCount = 3;
            this.tableLayoutPanelBase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelBase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.tableLayoutPanelBase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelBase.Size = new System.Drawing.Size(683, 440);
            this.tableLayoutPanelBase.TabIndex = 0;
            // 
            // groupPanelEntry
            // 
            this.groupPanelEntry.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelEntry.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelEntry.Controls.Add(this.labelXSelectedValueFrom);
            this.groupPanelEntry.Controls.Add(this.labelXEntryFrom);
            this.groupPanelEntry.Controls.Add(this.labelXTips);
            this.groupPanelEntry.Controls.Add(this.labelXColumnTo);
            this.groupPanelEntry.Controls.Add(this.integerInputColumnTo);
            this.groupPanelEntry.Controls.Add(this.integerInputColumnFrom);
            this.groupPanelEntry.Controls.Add(this.labelXRowTo);
            this.groupPanelEntry.Controls.Add(this.integerInputRowTo);
            this.groupPanelEntry.Controls.Add(this.integerInputRowFrom);
            this.groupPanelEntry.Controls.Add(this.labelXColumnInterval);
            this.groupPanelEntry.Controls.Add(this.labelXRowEntry);
            this.groupPanelEntry.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelEntry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelEntry.Location = new System.Drawing.Point(26, 303);
            this.groupPanelEntry.Name = "groupPanelEntry";
            this.groupPanelEntry.Size = new System.Drawing.Size(654, 134);
            // 
            // 
            // 
            this.groupPanelEntry.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelEntry.Style.BackColorGradientAngle = 90;
            this.groupPanelEntry.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelEntry.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelEntry.Style.BorderBottomWidth = 1;
            this.groupPanelEntry.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelEntry.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelEntry.Style.BorderLeftWidth = 1;
            this.groupPanelEntry.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelEntry.Style.BorderRightWidth = 1;
            this.groupPanelEntry.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelEntry.Style.BorderTopWidth = 1;
            this.groupPanelEntry.Style.CornerDiameter = 4;
            this.groupPanelEntry.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelEntry.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelEntry.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanelEntry.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanelEntry.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelEntry.TabIndex = 5;
            this.groupPanelEntry.Text = "Entry Condition";
            // 
            // labelXSelectedValueFrom
            // 
            // 
            // 
            // 
            this.labelXSelectedValueFrom.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXSelectedValueFrom.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelXSelectedValueFrom.Location = new System.Drawing.Point(112, 49);
            this.labelXSelectedValueFrom.Name = "labelXSelectedValueFrom";
            this.labelXSelectedValueFrom.Size = new System.Drawing.Size(35, 23);
            this.labelXSelectedValueFrom.TabIndex = 26;
            this.labelXSelectedValueFrom.Text = "From";
            // 
            // labelXEntryFrom
            // 
            // 
            // 
            // 
            this.labelXEntryFrom.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXEntryFrom.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelXEntryFrom.Location = new System.Drawing.Point(112, 9);
            this.labelXEntryFrom.Name = "labelXEntryFrom";
            this.labelXEntryFrom.Size = new System.Drawing.Size(35, 23);
            this.labelXEntryFrom.TabIndex = 25;
            this.labelXEntryFrom.Text = "From";
            // 
            // labelXTips
            // 
            // 
            // 
            // 
            this.labelXTips.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXTips.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelXTips.ForeColor = System.Drawing.Color.Red;
            this.labelXTips.Location = new System.Drawing.Point(3, 82);
            this.labelXTips.Name = "labelXTips";
            this.labelXTips.Size = new System.Drawing.Size(622, 23);
            this.labelXTips.TabIndex = 24;
            this.labelXTips.Text = "* Entry_To == 0: highest possible entry; Selected_Value_To == 0: highest possible" +
    " selected value";
            // 
            // labelXColumnTo
            // 
            // 
            // 
            // 
            this.labelXColumnTo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXColumnTo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelXColumnTo.Location = new System.Drawing.Point(342, 49);
            this.labelXColumnTo.Name = "labelXColumnTo";
            this.labelXColumnTo.Size = new System.Drawing.Size(19, 23);
            this.labelXColumnTo.TabIndex = 23;
            this.labelXColumnTo.Text = "To";
            // 
            // integerInputColumnTo
            // 
            // 
            // 
            // 
            this.integerInputColumnTo.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInputColumnTo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInputColumnTo.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInputColumnTo.Location = new System.Drawing.Point(367, 49);
            this.integerInputColumnTo.MinValue = 0;
            this.integerInputColumnTo.Name = "integerInputColumnTo";
            this.integerInputColumnTo.ShowUpDown = true;
            this.integerInputColumnTo.Size = new System.Drawing.Size(183, 23);
            this.integerInputColumnTo.TabIndex = 22;
            // 
            // integerInputColumnFrom
            // 
            // 
            // 
            // 
            this.integerInputColumnFrom.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInputColumnFrom.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInputColumnFrom.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInputColumnFrom.Location = new System.Drawing.Point(153, 49);
            this.integerInputColumnFrom.MinValue = 1;
            this.integerInputColumnFrom.Name = "integerInputColumnFrom";
            this.integerInputColumnFrom.ShowUpDown = true;
            this.integerInputColumnFrom.Size = new System.Drawing.Size(183, 23);
            this.integerInputColumnFrom.TabIndex = 21;
            this.integerInputColumnFrom.Value = 1;
            // 
            // labelXRowTo
            // 
            // 
            // 
            // 
            this.labelXRowTo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXRowTo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelXRowTo.Location = new System.Drawing.Point(342, 9);
            this.labelXRowTo.Name = "labelXRowTo";
            this.labelXRowTo.Size = new System.Drawing.Size(19, 23);
            this.labelXRowTo.TabIndex = 20;
            this.labelXRowTo.Text = "To";
            // 
            // integerInputRowTo
            // 
            // 
            // 
            // 
            this.integerInputRowTo.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInputRowTo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInputRowTo.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInputRowTo.Location = new System.Drawing.Point(367, 9);
            this.integerInputRowTo.MinValue = 0;
            this.integerInputRowTo.Name = "integerInputRowTo";
            this.integerInputRowTo.ShowUpDown = true;
            this.integerInputRowTo.Size = new System.Drawing.Size(183, 23);
            this.integerInputRowTo.TabIndex = 19;
            this.integerInputRowTo.Value = 1;
            // 
            // integerInputRowFrom
            // 
            // 
            // 
            // 
            this.integerInputRowFrom.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInputRowFrom.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInputRowFrom.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInputRowFrom.Location = new System.Drawing.Point(153, 9);
            this.integerInputRowFrom.MinValue = 1;
            this.integerInputRowFrom.Name = "integerInputRowFrom";
            this.integerInputRowFrom.ShowUpDown = true;
            this.integerInputRowFrom.Size = new System.Drawing.Size(183, 23);
            this.integerInputRowFrom.TabIndex = 8;
            this.integerInputRowFrom.Value = 1;
            // 
            // labelXColumnInterval
            // 
            // 
            // 
            // 
            this.labelXColumnInterval.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXColumnInterval.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelXColumnInterval.Location = new System.Drawing.Point(3, 49);
            this.labelXColumnInterval.Name = "labelXColumnInterval";
            this.labelXColumnInterval.Size = new System.Drawing.Size(110, 23);
            this.labelXColumnInterval.TabIndex = 3;
            this.labelXColumnInterval.Text = "Selected Value";
            // 
            // labelXRowEntry
            // 
            // 
            // 
            // 
            this.labelXRowEntry.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXRowEntry.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelXRowEntry.Location = new System.Drawing.Point(3, 9);
            this.labelXRowEntry.Name = "labelXRowEntry";
            this.labelXRowEntry.Size = new System.Drawing.Size(110, 23);
            this.labelXRowEntry.TabIndex = 2;
            this.labelXRowEntry.Text = "Entry";
            // 
            // groupPanelRange
            // 
            this.groupPanelRange.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelRange.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelRange.Controls.Add(this.labelX1);
            this.groupPanelRange.Controls.Add(this.dataGridViewXRange);
            this.groupPanelRange.Controls.Add(this.labelXTimeTo);
            this.groupPanelRange.Controls.Add(this.dateTimeInputTo);
            this.groupPanelRange.Controls.Add(this.dateTimeInputFrom);
            this.groupPanelRange.Controls.Add(this.labelXTimeInterval);
            this.groupPanelRange.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelRange.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelRange.Location = new System.Drawing.Point(26, 83);
            this.groupPanelRange.Name = "groupPanelRange";
            this.groupPanelRange.Size = new System.Drawing.Size(654, 214);
            // 
            // 
            // 
            this.groupPanelRange.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelRange.Style.BackColorGradientAngle = 90;
            this.groupPanelRange.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelRange.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelRange.Style.BorderBottomWidth = 1;
            this.groupPanelRange.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelRange.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelRange.Style.BorderLeftWidth = 1;
            this.groupPanelRange.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelRange.Style.BorderRightWidth = 1;
            this.groupPanelRange.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelRange.Style.BorderTopWidth = 1;
            this.groupPanelRange.Style.CornerDiameter = 4;
            this.groupPanelRange.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelRange.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelRange.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanelRange.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanelRange.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelRange.TabIndex = 4;
            this.groupPanelRange.Text = "Range Condition";
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX1.Location = new System.Drawing.Point(112, 3);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(35, 23);
            this.labelX1.TabIndex = 26;
            this.labelX1.Text = "From";
            // 
            // dataGridViewXRange
            // 
            this.dataGridViewXRange.AllowUserToAddRows = false;
            this.dataGridViewXRange.AllowUserToDeleteRows = false;
            this.dataGridViewXRange.AllowUserToResizeColumns = false;
            this.dataGridViewXRange.AllowUserToResizeRows = false;
            this.dataGridViewXRange.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewXRange.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridViewXRange.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewXRange.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnSelected,
            this.ColumnCodeHex,
            this.ColumnDescription});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewXRange.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewXRange.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dataGridViewXRange.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridViewXRange.Location = new System.Drawing.Point(0, 32);
            this.dataGridViewXRange.Name = "dataGridViewXRange";
            this.dataGridViewXRange.RowHeadersVisible = false;
            this.dataGridViewXRange.RowTemplate.Height = 23;
            this.dataGridViewXRange.Size = new System.Drawing.Size(648, 156);
            this.dataGridViewXRange.TabIndex = 16;
            // 
            // ColumnSelected
            // 
            this.ColumnSelected.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("ColumnSelected.CheckBoxImageChecked")));
            this.ColumnSelected.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("ColumnSelected.CheckBoxImageUnChecked")));
            this.ColumnSelected.Checked = true;
            this.ColumnSelected.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.ColumnSelected.CheckValue = "N";
            this.ColumnSelected.HeaderText = "Selected";
            this.ColumnSelected.Name = "ColumnSelected";
            this.ColumnSelected.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnSelected.Width = 60;
            // 
            // ColumnCodeHex
            // 
            this.ColumnCodeHex.HeaderText = "Code Hex";
            this.ColumnCodeHex.Name = "ColumnCodeHex";
            this.ColumnCodeHex.ReadOnly = true;
            this.ColumnCodeHex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnCodeHex.Width = 160;
            // 
            // ColumnDescription
            // 
            this.ColumnDescription.HeaderText = "Description";
            this.ColumnDescription.Name = "ColumnDescription";
            this.ColumnDescription.ReadOnly = true;
            this.ColumnDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnDescription.Width = 400;
            // 
            // labelXTimeTo
            // 
            // 
            // 
            // 
            this.labelXTimeTo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXTimeTo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelXTimeTo.Location = new System.Drawing.Point(342, 3);
            this.labelXTimeTo.Name = "labelXTimeTo";
            this.labelXTimeTo.Size = new System.Drawing.Size(19, 23);
            this.labelXTimeTo.TabIndex = 15;
            this.labelXTimeTo.Text = "To";
            // 
            // dateTimeInputTo
            // 
            // 
            // 
            // 
            this.dateTimeInputTo.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateTimeInputTo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInputTo.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dateTimeInputTo.ButtonDropDown.Visible = true;
            this.dateTimeInputTo.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dateTimeInputTo.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dateTimeInputTo.IsPopupCalendarOpen = false;
            this.dateTimeInputTo.Location = new System.Drawing.Point(367, 3);
            this.dateTimeInputTo.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.dateTimeInputTo.MinDate = new System.DateTime(1993, 1, 1, 0, 0, 0, 0);
            // 
            // 
            // 
            this.dateTimeInputTo.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dateTimeInputTo.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInputTo.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dateTimeInputTo.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dateTimeInputTo.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dateTimeInputTo.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInputTo.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dateTimeInputTo.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dateTimeInputTo.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dateTimeInputTo.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateTimeInputTo.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInputTo.MonthCalendar.DisplayMonth = new System.DateTime(2015, 11, 1, 0, 0, 0, 0);
            this.dateTimeInputTo.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dateTimeInputTo.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dateTimeInputTo.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dateTimeInputTo.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInputTo.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dateTimeInputTo.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInputTo.MonthCalendar.TodayButtonVisible = true;
            this.dateTimeInputTo.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dateTimeInputTo.Name = "dateTimeInputTo";
            this.dateTimeInputTo.Size = new System.Drawing.Size(183, 23);
            this.dateTimeInputTo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dateTimeInputTo.TabIndex = 14;
            this.dateTimeInputTo.Value = new System.DateTime(2015, 11, 12, 23, 59, 59, 0);
            // 
            // dateTimeInputFrom
            // 
            // 
            // 
            // 
            this.dateTimeInputFrom.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateTimeInputFrom.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInputFrom.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dateTimeInputFrom.ButtonDropDown.Visible = true;
            this.dateTimeInputFrom.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dateTimeInputFrom.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dateTimeInputFrom.IsPopupCalendarOpen = false;
            this.dateTimeInputFrom.Location = new System.Drawing.Point(153, 3);
            this.dateTimeInputFrom.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.dateTimeInputFrom.MinDate = new System.DateTime(1993, 1, 1, 0, 0, 0, 0);
            // 
            // 
            // 
            this.dateTimeInputFrom.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dateTimeInputFrom.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInputFrom.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dateTimeInputFrom.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dateTimeInputFrom.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dateTimeInputFrom.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInputFrom.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dateTimeInputFrom.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dateTimeInputFrom.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dateTimeInputFrom.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateTimeInputFrom.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInputFrom.MonthCalendar.DisplayMonth = new System.DateTime(2015, 11, 1, 0, 0, 0, 0);
            this.dateTimeInputFrom.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dateTimeInputFrom.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dateTimeInputFrom.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dateTimeInputFrom.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInputFrom.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dateTimeInputFrom.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInputFrom.MonthCalendar.TodayButtonVisible = true;
            this.dateTimeInputFrom.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dateTimeInputFrom.Name = "dateTimeInputFrom";
            this.dateTimeInputFrom.Size = new System.Drawing.Size(183, 23);
            this.dateTimeInputFrom.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dateTimeInputFrom.TabIndex = 13;
            this.dateTimeInputFrom.Value = new System.DateTime(2015, 11, 12, 0, 0, 0, 0);
            // 
            // labelXTimeInterval
            // 
            // 
            // 
            // 
            this.labelXTimeInterval.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXTimeInterval.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelXTimeInterval.Location = new System.Drawing.Point(3, 3);
            this.labelXTimeInterval.Name = "labelXTimeInterval";
            this.labelXTimeInterval.Size = new System.Drawing.Size(95, 23);
            this.labelXTimeInterval.TabIndex = 1;
            this.labelXTimeInterval.Text = "Time Range";
            // 
            // checkBoxXAll
            // 
            this.checkBoxXAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxXAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            // 
            // 
            // 
            this.checkBoxXAll.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXAll.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXAll.CheckBoxImageChecked")));
            this.checkBoxXAll.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxXAll.Checked = true;
            this.checkBoxXAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxXAll.CheckValue = "Y";
            this.checkBoxXAll.Location = new System.Drawing.Point(3, 28);
            this.checkBoxXAll.Name = "checkBoxXAll";
            this.checkBoxXAll.Size = new System.Drawing.Size(17, 23);
            this.checkBoxXAll.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXAll.TabIndex = 0;
            // 
            // checkBoxXRange
            // 
            this.checkBoxXRange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.checkBoxXRange.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXRange.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXRange.CheckBoxImageChecked")));
            this.checkBoxXRange.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxXRange.Location = new System.Drawing.Point(3, 178);
            this.checkBoxXRange.Name = "checkBoxXRange";
            this.checkBoxXRange.Size = new System.Drawing.Size(17, 23);
            this.checkBoxXRange.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXRange.TabIndex = 1;
            // 
            // checkBoxXEntry
            // 
            this.checkBoxXEntry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.checkBoxXEntry.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXEntry.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXEntry.CheckBoxImageChecked")));
            this.checkBoxXEntry.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxXEntry.Location = new System.Drawing.Point(3, 358);
            this.checkBoxXEntry.Name = "checkBoxXEntry";
            this.checkBoxXEntry.Size = new System.Drawing.Size(17, 23);
            this.checkBoxXEntry.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXEntry.TabIndex = 2;
            // 
            // groupPanelAll
            // 
            this.groupPanelAll.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelAll.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelAll.Controls.Add(this.labelXAll);
            this.groupPanelAll.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelAll.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanelAll.Location = new System.Drawing.Point(26, 3);
            this.groupPanelAll.Name = "groupPanelAll";
            this.groupPanelAll.Size = new System.Drawing.Size(654, 74);
            // 
            // 
            // 
            this.groupPanelAll.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelAll.Style.BackColorGradientAngle = 90;
            this.groupPanelAll.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelAll.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelAll.Style.BorderBottomWidth = 1;
            this.groupPanelAll.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelAll.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelAll.Style.BorderLeftWidth = 1;
            this.groupPanelAll.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelAll.Style.BorderRightWidth = 1;
            this.groupPanelAll.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelAll.Style.BorderTopWidth = 1;
            this.groupPanelAll.Style.CornerDiameter = 4;
            this.groupPanelAll.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelAll.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelAll.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanelAll.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanelAll.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelAll.TabIndex = 3;
            this.groupPanelAll.Text = "All";
            // 
            // labelXAll
            // 
            // 
            // 
            // 
            this.labelXAll.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXAll.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelXAll.Location = new System.Drawing.Point(3, 2);
            this.labelXAll.Name = "labelXAll";
            this.labelXAll.Size = new System.Drawing.Size(95, 23);
            this.labelXAll.TabIndex = 0;
            this.labelXAll.Text = "Access all data";
            // 
            // ProfileCondition
            // 
            this.ClientSize = new System.Drawing.Size(683, 484);
            this.Controls.Add(this.panelExBase);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProfileCondition";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Access Selector Condition";
            this.Load += new System.EventHandler(this.ProfileCondition_Load);
            this.panelExBase.ResumeLayout(false);
            this.tableLayoutPanelBase.ResumeLayout(false);
            this.groupPanelEntry.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.integerInputColumnTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputColumnFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputRowTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputRowFrom)).EndInit();
            this.groupPanelRange.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewXRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeInputTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeInputFrom)).EndInit();
            this.groupPanelAll.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelExBase;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBase;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXAll;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXRange;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXEntry;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelAll;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelEntry;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelRange;
        private DevComponents.DotNetBar.LabelX labelXAll;
        private DevComponents.DotNetBar.LabelX labelXTimeInterval;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTimeInputFrom;
        private DevComponents.DotNetBar.LabelX labelXTimeTo;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTimeInputTo;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewXRange;
        private DevComponents.DotNetBar.LabelX labelXColumnInterval;
        private DevComponents.DotNetBar.LabelX labelXRowEntry;
        private DevComponents.Editors.IntegerInput integerInputRowFrom;
        private DevComponents.DotNetBar.LabelX labelXColumnTo;
        private DevComponents.Editors.IntegerInput integerInputColumnTo;
        private DevComponents.Editors.IntegerInput integerInputColumnFrom;
        private DevComponents.DotNetBar.LabelX labelXRowTo;
        private DevComponents.Editors.IntegerInput integerInputRowTo;
        private DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn ColumnSelected;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCodeHex;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnDescription;
        private DevComponents.DotNetBar.ButtonX buttonXOK;
        private DevComponents.DotNetBar.LabelX labelXSelectedValueFrom;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelXEntryFrom;
        private DevComponents.DotNetBar.LabelX labelXTips;
    }
}
