namespace BraveDor.UI.UIOBIS
{
    partial class FormNodeEdit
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.superTabControlEditor = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanelEdit = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.buttonXGetDes = new DevComponents.DotNetBar.ButtonX();
            this.integerInputDataIndex = new DevComponents.Editors.IntegerInput();
            this.labelXDataIndex = new DevComponents.DotNetBar.LabelX();
            this.linkLabelExtendedInfos = new System.Windows.Forms.LinkLabel();
            this.dataGridViewXMethods = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dataGridViewXAttributes = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.labelXMethods = new DevComponents.DotNetBar.LabelX();
            this.labelXAttributes = new DevComponents.DotNetBar.LabelX();
            this.textBoxXOBIS = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelXOBIS = new DevComponents.DotNetBar.LabelX();
            this.comboBoxExClassId = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelXClassId = new DevComponents.DotNetBar.LabelX();
            this.labelXDescription = new DevComponents.DotNetBar.LabelX();
            this.textBoxXDescription = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.superTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.comboTreeInterfaceType = new DevComponents.DotNetBar.Controls.ComboTree();
            this.labelXInterfaceType = new DevComponents.DotNetBar.LabelX();
            this.textBoxXGroupName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelXGroupName = new DevComponents.DotNetBar.LabelX();
            this.superTabItem3 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.textBoxXPathName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelXPathName = new DevComponents.DotNetBar.LabelX();
            this.superTabItem2 = new DevComponents.DotNetBar.SuperTabItem();
            this.gridColumnID = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumnName = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridRow1 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.buttonXOK = new DevComponents.DotNetBar.ButtonX();
            this.gridColumnAccess = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.ColumnAttributeId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAttributeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAttributeRights = new DevComponents.DotNetBar.Controls.DataGridViewComboBoxExColumn();
            this.ColumnMethodId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnMethodName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnMethodRights = new DevComponents.DotNetBar.Controls.DataGridViewComboBoxExColumn();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControlEditor)).BeginInit();
            this.superTabControlEditor.SuspendLayout();
            this.superTabControlPanelEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputDataIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewXMethods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewXAttributes)).BeginInit();
            this.superTabControlPanel2.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // superTabControlEditor
            // 
            this.superTabControlEditor.BackColor = System.Drawing.Color.White;
            this.superTabControlEditor.ControlBox.CloseBox.Name = "";
            this.superTabControlEditor.ControlBox.MenuBox.Name = "";
            this.superTabControlEditor.ControlBox.Name = "";
            this.superTabControlEditor.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControlEditor.ControlBox.MenuBox,
            this.superTabControlEditor.ControlBox.CloseBox});
            this.superTabControlEditor.Controls.Add(this.superTabControlPanel2);
            this.superTabControlEditor.Controls.Add(this.superTabControlPanel1);
            this.superTabControlEditor.Controls.Add(this.superTabControlPanelEdit);
            this.superTabControlEditor.Dock = System.Windows.Forms.DockStyle.Top;
            this.superTabControlEditor.ForeColor = System.Drawing.Color.Black;
            this.superTabControlEditor.Location = new System.Drawing.Point(0, 0);
            this.superTabControlEditor.Name = "superTabControlEditor";
            this.superTabControlEditor.ReorderTabsEnabled = true;
            this.superTabControlEditor.SelectedTabFont = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.superTabControlEditor.SelectedTabIndex = 0;
            this.superTabControlEditor.Size = new System.Drawing.Size(397, 463);
            this.superTabControlEditor.TabFont = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superTabControlEditor.TabIndex = 0;
            this.superTabControlEditor.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabItem1,
            this.superTabItem2,
            this.superTabItem3});
            this.superTabControlEditor.Text = "superTabControl1";
            // 
            // superTabControlPanelEdit
            // 
            this.superTabControlPanelEdit.Controls.Add(this.buttonXGetDes);
            this.superTabControlPanelEdit.Controls.Add(this.integerInputDataIndex);
            this.superTabControlPanelEdit.Controls.Add(this.labelXDataIndex);
            this.superTabControlPanelEdit.Controls.Add(this.linkLabelExtendedInfos);
            this.superTabControlPanelEdit.Controls.Add(this.dataGridViewXMethods);
            this.superTabControlPanelEdit.Controls.Add(this.dataGridViewXAttributes);
            this.superTabControlPanelEdit.Controls.Add(this.labelXMethods);
            this.superTabControlPanelEdit.Controls.Add(this.labelXAttributes);
            this.superTabControlPanelEdit.Controls.Add(this.textBoxXOBIS);
            this.superTabControlPanelEdit.Controls.Add(this.labelXOBIS);
            this.superTabControlPanelEdit.Controls.Add(this.comboBoxExClassId);
            this.superTabControlPanelEdit.Controls.Add(this.labelXClassId);
            this.superTabControlPanelEdit.Controls.Add(this.labelXDescription);
            this.superTabControlPanelEdit.Controls.Add(this.textBoxXDescription);
            this.superTabControlPanelEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanelEdit.Location = new System.Drawing.Point(0, 29);
            this.superTabControlPanelEdit.Name = "superTabControlPanelEdit";
            this.superTabControlPanelEdit.Size = new System.Drawing.Size(397, 434);
            this.superTabControlPanelEdit.TabIndex = 1;
            this.superTabControlPanelEdit.TabItem = this.superTabItem1;
            // 
            // buttonXGetDes
            // 
            this.buttonXGetDes.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXGetDes.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXGetDes.Location = new System.Drawing.Point(12, 132);
            this.buttonXGetDes.Name = "buttonXGetDes";
            this.buttonXGetDes.Size = new System.Drawing.Size(75, 24);
            this.buttonXGetDes.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXGetDes.TabIndex = 14;
            this.buttonXGetDes.Text = "DLMS Name";
            this.buttonXGetDes.Click += new System.EventHandler(this.buttonXGetDes_Click);
            // 
            // integerInputDataIndex
            // 
            this.integerInputDataIndex.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInputDataIndex.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInputDataIndex.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInputDataIndex.Location = new System.Drawing.Point(305, 63);
            this.integerInputDataIndex.MaxValue = 65535;
            this.integerInputDataIndex.MinValue = 0;
            this.integerInputDataIndex.Name = "integerInputDataIndex";
            this.integerInputDataIndex.ShowUpDown = true;
            this.integerInputDataIndex.Size = new System.Drawing.Size(80, 22);
            this.integerInputDataIndex.TabIndex = 13;
            // 
            // labelXDataIndex
            // 
            this.labelXDataIndex.BackColor = System.Drawing.Color.Transparent;
            this.labelXDataIndex.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXDataIndex.Location = new System.Drawing.Point(240, 63);
            this.labelXDataIndex.Name = "labelXDataIndex";
            this.labelXDataIndex.Size = new System.Drawing.Size(65, 23);
            this.labelXDataIndex.TabIndex = 12;
            this.labelXDataIndex.Text = "Data index";
            // 
            // linkLabelExtendedInfos
            // 
            this.linkLabelExtendedInfos.AutoSize = true;
            this.linkLabelExtendedInfos.BackColor = System.Drawing.Color.Transparent;
            this.linkLabelExtendedInfos.Font = new System.Drawing.Font("Segoe UI", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelExtendedInfos.Location = new System.Drawing.Point(283, 20);
            this.linkLabelExtendedInfos.Name = "linkLabelExtendedInfos";
            this.linkLabelExtendedInfos.Size = new System.Drawing.Size(99, 17);
            this.linkLabelExtendedInfos.TabIndex = 11;
            this.linkLabelExtendedInfos.TabStop = true;
            this.linkLabelExtendedInfos.Text = "Extended Infos";
            this.linkLabelExtendedInfos.Visible = false;
            this.linkLabelExtendedInfos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelExtendedInfos_LinkClicked);
            // 
            // dataGridViewXMethods
            // 
            this.dataGridViewXMethods.AllowUserToAddRows = false;
            this.dataGridViewXMethods.AllowUserToDeleteRows = false;
            this.dataGridViewXMethods.AllowUserToResizeColumns = false;
            this.dataGridViewXMethods.AllowUserToResizeRows = false;
            this.dataGridViewXMethods.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewXMethods.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewXMethods.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnMethodId,
            this.ColumnMethodName,
            this.ColumnMethodRights});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewXMethods.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewXMethods.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridViewXMethods.Location = new System.Drawing.Point(93, 340);
            this.dataGridViewXMethods.Name = "dataGridViewXMethods";
            this.dataGridViewXMethods.RowHeadersVisible = false;
            this.dataGridViewXMethods.RowTemplate.Height = 23;
            this.dataGridViewXMethods.Size = new System.Drawing.Size(292, 79);
            this.dataGridViewXMethods.TabIndex = 10;
            // 
            // dataGridViewXAttributes
            // 
            this.dataGridViewXAttributes.AllowUserToAddRows = false;
            this.dataGridViewXAttributes.AllowUserToDeleteRows = false;
            this.dataGridViewXAttributes.AllowUserToResizeColumns = false;
            this.dataGridViewXAttributes.AllowUserToResizeRows = false;
            this.dataGridViewXAttributes.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewXAttributes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewXAttributes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnAttributeId,
            this.ColumnAttributeName,
            this.ColumnAttributeRights});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewXAttributes.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewXAttributes.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridViewXAttributes.Location = new System.Drawing.Point(93, 183);
            this.dataGridViewXAttributes.Name = "dataGridViewXAttributes";
            this.dataGridViewXAttributes.RowHeadersVisible = false;
            this.dataGridViewXAttributes.RowTemplate.Height = 23;
            this.dataGridViewXAttributes.Size = new System.Drawing.Size(292, 139);
            this.dataGridViewXAttributes.TabIndex = 9;
            // 
            // labelXMethods
            // 
            this.labelXMethods.BackColor = System.Drawing.Color.Transparent;
            this.labelXMethods.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXMethods.Location = new System.Drawing.Point(12, 340);
            this.labelXMethods.Name = "labelXMethods";
            this.labelXMethods.Size = new System.Drawing.Size(75, 23);
            this.labelXMethods.TabIndex = 8;
            this.labelXMethods.Text = "Methods";
            // 
            // labelXAttributes
            // 
            this.labelXAttributes.BackColor = System.Drawing.Color.Transparent;
            this.labelXAttributes.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXAttributes.Location = new System.Drawing.Point(12, 183);
            this.labelXAttributes.Name = "labelXAttributes";
            this.labelXAttributes.Size = new System.Drawing.Size(75, 23);
            this.labelXAttributes.TabIndex = 7;
            this.labelXAttributes.Text = "Attributes";
            // 
            // textBoxXOBIS
            // 
            this.textBoxXOBIS.BackColor = System.Drawing.Color.White;
            this.textBoxXOBIS.Border.Class = "TextBoxBorder";
            this.textBoxXOBIS.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXOBIS.DisabledBackColor = System.Drawing.Color.White;
            this.textBoxXOBIS.ForeColor = System.Drawing.Color.Black;
            this.textBoxXOBIS.Location = new System.Drawing.Point(93, 63);
            this.textBoxXOBIS.MaxLength = 12;
            this.textBoxXOBIS.Name = "textBoxXOBIS";
            this.textBoxXOBIS.PreventEnterBeep = true;
            this.textBoxXOBIS.Size = new System.Drawing.Size(120, 22);
            this.textBoxXOBIS.TabIndex = 5;
            // 
            // labelXOBIS
            // 
            this.labelXOBIS.BackColor = System.Drawing.Color.Transparent;
            this.labelXOBIS.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXOBIS.Location = new System.Drawing.Point(12, 60);
            this.labelXOBIS.Name = "labelXOBIS";
            this.labelXOBIS.Size = new System.Drawing.Size(75, 23);
            this.labelXOBIS.TabIndex = 4;
            this.labelXOBIS.Text = "OBIS(Hex)";
            // 
            // comboBoxExClassId
            // 
            this.comboBoxExClassId.DisplayMember = "Text";
            this.comboBoxExClassId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxExClassId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExClassId.Enabled = false;
            this.comboBoxExClassId.FormattingEnabled = true;
            this.comboBoxExClassId.ItemHeight = 16;
            this.comboBoxExClassId.Location = new System.Drawing.Point(93, 19);
            this.comboBoxExClassId.Name = "comboBoxExClassId";
            this.comboBoxExClassId.Size = new System.Drawing.Size(55, 22);
            this.comboBoxExClassId.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxExClassId.TabIndex = 3;
            this.comboBoxExClassId.SelectedIndexChanged += new System.EventHandler(this.comboBoxExClassId_SelectedIndexChanged);
            // 
            // labelXClassId
            // 
            this.labelXClassId.BackColor = System.Drawing.Color.Transparent;
            this.labelXClassId.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXClassId.Location = new System.Drawing.Point(12, 18);
            this.labelXClassId.Name = "labelXClassId";
            this.labelXClassId.Size = new System.Drawing.Size(75, 23);
            this.labelXClassId.TabIndex = 2;
            this.labelXClassId.Text = "Class Id";
            // 
            // labelXDescription
            // 
            this.labelXDescription.BackColor = System.Drawing.Color.Transparent;
            this.labelXDescription.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXDescription.Location = new System.Drawing.Point(12, 103);
            this.labelXDescription.Name = "labelXDescription";
            this.labelXDescription.Size = new System.Drawing.Size(75, 23);
            this.labelXDescription.TabIndex = 1;
            this.labelXDescription.Text = "Description";
            // 
            // textBoxXDescription
            // 
            this.textBoxXDescription.BackColor = System.Drawing.Color.White;
            this.textBoxXDescription.Border.Class = "TextBoxBorder";
            this.textBoxXDescription.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXDescription.DisabledBackColor = System.Drawing.Color.White;
            this.textBoxXDescription.ForeColor = System.Drawing.Color.Black;
            this.textBoxXDescription.Location = new System.Drawing.Point(93, 103);
            this.textBoxXDescription.MaxLength = 200;
            this.textBoxXDescription.Multiline = true;
            this.textBoxXDescription.Name = "textBoxXDescription";
            this.textBoxXDescription.PreventEnterBeep = true;
            this.textBoxXDescription.Size = new System.Drawing.Size(292, 65);
            this.textBoxXDescription.TabIndex = 0;
            // 
            // superTabItem1
            // 
            this.superTabItem1.AttachedControl = this.superTabControlPanelEdit;
            this.superTabItem1.GlobalItem = false;
            this.superTabItem1.Name = "superTabItem1";
            this.superTabItem1.Text = "OBIS editor";
            this.superTabItem1.Visible = false;
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.Controls.Add(this.comboTreeInterfaceType);
            this.superTabControlPanel2.Controls.Add(this.labelXInterfaceType);
            this.superTabControlPanel2.Controls.Add(this.textBoxXGroupName);
            this.superTabControlPanel2.Controls.Add(this.labelXGroupName);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 29);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(397, 434);
            this.superTabControlPanel2.TabIndex = 0;
            this.superTabControlPanel2.TabItem = this.superTabItem3;
            // 
            // comboTreeInterfaceType
            // 
            this.comboTreeInterfaceType.AccessibleRole = System.Windows.Forms.AccessibleRole.ListItem;
            this.comboTreeInterfaceType.BackColor = System.Drawing.SystemColors.Window;
            this.comboTreeInterfaceType.BackgroundStyle.Class = "TextBoxBorder";
            this.comboTreeInterfaceType.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.comboTreeInterfaceType.ButtonDropDown.Visible = true;
            this.comboTreeInterfaceType.Location = new System.Drawing.Point(93, 18);
            this.comboTreeInterfaceType.Name = "comboTreeInterfaceType";
            this.comboTreeInterfaceType.Size = new System.Drawing.Size(271, 23);
            this.comboTreeInterfaceType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboTreeInterfaceType.TabIndex = 10;
            // 
            // labelXInterfaceType
            // 
            this.labelXInterfaceType.BackColor = System.Drawing.Color.Transparent;
            this.labelXInterfaceType.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXInterfaceType.Location = new System.Drawing.Point(12, 18);
            this.labelXInterfaceType.Name = "labelXInterfaceType";
            this.labelXInterfaceType.Size = new System.Drawing.Size(75, 23);
            this.labelXInterfaceType.TabIndex = 8;
            this.labelXInterfaceType.Text = "Interface type";
            // 
            // textBoxXGroupName
            // 
            this.textBoxXGroupName.BackColor = System.Drawing.Color.White;
            this.textBoxXGroupName.Border.Class = "TextBoxBorder";
            this.textBoxXGroupName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXGroupName.DisabledBackColor = System.Drawing.Color.White;
            this.textBoxXGroupName.ForeColor = System.Drawing.Color.Black;
            this.textBoxXGroupName.Location = new System.Drawing.Point(93, 63);
            this.textBoxXGroupName.Multiline = true;
            this.textBoxXGroupName.Name = "textBoxXGroupName";
            this.textBoxXGroupName.PreventEnterBeep = true;
            this.textBoxXGroupName.Size = new System.Drawing.Size(271, 78);
            this.textBoxXGroupName.TabIndex = 7;
            // 
            // labelXGroupName
            // 
            this.labelXGroupName.BackColor = System.Drawing.Color.Transparent;
            this.labelXGroupName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXGroupName.Location = new System.Drawing.Point(12, 60);
            this.labelXGroupName.Name = "labelXGroupName";
            this.labelXGroupName.Size = new System.Drawing.Size(75, 23);
            this.labelXGroupName.TabIndex = 6;
            this.labelXGroupName.Text = "Group name";
            // 
            // superTabItem3
            // 
            this.superTabItem3.AttachedControl = this.superTabControlPanel2;
            this.superTabItem3.GlobalItem = false;
            this.superTabItem3.Name = "superTabItem3";
            this.superTabItem3.Text = "Group editor";
            this.superTabItem3.Visible = false;
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Controls.Add(this.textBoxXPathName);
            this.superTabControlPanel1.Controls.Add(this.labelXPathName);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 29);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(397, 434);
            this.superTabControlPanel1.TabIndex = 0;
            this.superTabControlPanel1.TabItem = this.superTabItem2;
            // 
            // textBoxXPathName
            // 
            this.textBoxXPathName.BackColor = System.Drawing.Color.White;
            this.textBoxXPathName.Border.Class = "TextBoxBorder";
            this.textBoxXPathName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXPathName.DisabledBackColor = System.Drawing.Color.White;
            this.textBoxXPathName.ForeColor = System.Drawing.Color.Black;
            this.textBoxXPathName.Location = new System.Drawing.Point(93, 63);
            this.textBoxXPathName.Multiline = true;
            this.textBoxXPathName.Name = "textBoxXPathName";
            this.textBoxXPathName.PreventEnterBeep = true;
            this.textBoxXPathName.Size = new System.Drawing.Size(271, 78);
            this.textBoxXPathName.TabIndex = 6;
            // 
            // labelXPathName
            // 
            this.labelXPathName.BackColor = System.Drawing.Color.Transparent;
            this.labelXPathName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXPathName.Location = new System.Drawing.Point(12, 60);
            this.labelXPathName.Name = "labelXPathName";
            this.labelXPathName.Size = new System.Drawing.Size(75, 23);
            this.labelXPathName.TabIndex = 5;
            this.labelXPathName.Text = "Path name";
            // 
            // superTabItem2
            // 
            this.superTabItem2.AttachedControl = this.superTabControlPanel1;
            this.superTabItem2.GlobalItem = false;
            this.superTabItem2.Name = "superTabItem2";
            this.superTabItem2.Text = "Path editor";
            this.superTabItem2.Visible = false;
            // 
            // gridColumnID
            // 
            this.gridColumnID.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.None;
            this.gridColumnID.Name = "Id";
            this.gridColumnID.ReadOnly = true;
            this.gridColumnID.ResizeMode = DevComponents.DotNetBar.SuperGrid.ColumnResizeMode.None;
            this.gridColumnID.SortIndicator = DevComponents.DotNetBar.SuperGrid.SortIndicator.None;
            this.gridColumnID.Width = 30;
            // 
            // gridColumnName
            // 
            this.gridColumnName.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.None;
            this.gridColumnName.Name = "Name";
            this.gridColumnName.ReadOnly = true;
            this.gridColumnName.ResizeMode = DevComponents.DotNetBar.SuperGrid.ColumnResizeMode.None;
            this.gridColumnName.SortIndicator = DevComponents.DotNetBar.SuperGrid.SortIndicator.None;
            this.gridColumnName.Width = 200;
            // 
            // buttonXOK
            // 
            this.buttonXOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXOK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXOK.Location = new System.Drawing.Point(301, 469);
            this.buttonXOK.Name = "buttonXOK";
            this.buttonXOK.Size = new System.Drawing.Size(75, 23);
            this.buttonXOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.buttonXOK.TabIndex = 1;
            this.buttonXOK.Text = "OK";
            this.buttonXOK.Click += new System.EventHandler(this.buttonXOK_Click);
            // 
            // gridColumnAccess
            // 
            this.gridColumnAccess.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.None;
            this.gridColumnAccess.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridComboBoxExEditControl);
            this.gridColumnAccess.Name = "Rights";
            this.gridColumnAccess.ResizeMode = DevComponents.DotNetBar.SuperGrid.ColumnResizeMode.None;
            this.gridColumnAccess.Width = 40;
            // 
            // ColumnAttributeId
            // 
            this.ColumnAttributeId.HeaderText = "Id";
            this.ColumnAttributeId.Name = "ColumnAttributeId";
            this.ColumnAttributeId.ReadOnly = true;
            this.ColumnAttributeId.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnAttributeId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnAttributeId.Width = 40;
            // 
            // ColumnAttributeName
            // 
            this.ColumnAttributeName.HeaderText = "Name";
            this.ColumnAttributeName.Name = "ColumnAttributeName";
            this.ColumnAttributeName.ReadOnly = true;
            this.ColumnAttributeName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnAttributeName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnAttributeName.Width = 180;
            // 
            // ColumnAttributeRights
            // 
            this.ColumnAttributeRights.DisplayMember = "Text";
            this.ColumnAttributeRights.DropDownHeight = 106;
            this.ColumnAttributeRights.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ColumnAttributeRights.DropDownWidth = 121;
            this.ColumnAttributeRights.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ColumnAttributeRights.HeaderText = "Rights";
            this.ColumnAttributeRights.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ColumnAttributeRights.IntegralHeight = false;
            this.ColumnAttributeRights.ItemHeight = 16;
            this.ColumnAttributeRights.Name = "ColumnAttributeRights";
            this.ColumnAttributeRights.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnAttributeRights.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ColumnAttributeRights.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnAttributeRights.Width = 50;
            // 
            // ColumnMethodId
            // 
            this.ColumnMethodId.HeaderText = "Id";
            this.ColumnMethodId.Name = "ColumnMethodId";
            this.ColumnMethodId.ReadOnly = true;
            this.ColumnMethodId.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnMethodId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnMethodId.Width = 40;
            // 
            // ColumnMethodName
            // 
            this.ColumnMethodName.HeaderText = "Name";
            this.ColumnMethodName.Name = "ColumnMethodName";
            this.ColumnMethodName.ReadOnly = true;
            this.ColumnMethodName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnMethodName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnMethodName.Width = 180;
            // 
            // ColumnMethodRights
            // 
            this.ColumnMethodRights.DisplayMember = "Text";
            this.ColumnMethodRights.DropDownHeight = 106;
            this.ColumnMethodRights.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ColumnMethodRights.DropDownWidth = 121;
            this.ColumnMethodRights.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ColumnMethodRights.HeaderText = "Rights";
            this.ColumnMethodRights.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ColumnMethodRights.IntegralHeight = false;
            this.ColumnMethodRights.ItemHeight = 16;
            this.ColumnMethodRights.Name = "ColumnMethodRights";
            this.ColumnMethodRights.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnMethodRights.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ColumnMethodRights.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnMethodRights.Width = 50;
            // 
            // FormNodeEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(397, 493);
            this.Controls.Add(this.buttonXOK);
            this.Controls.Add(this.superTabControlEditor);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormNodeEdit";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.FormNodeEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.superTabControlEditor)).EndInit();
            this.superTabControlEditor.ResumeLayout(false);
            this.superTabControlPanelEdit.ResumeLayout(false);
            this.superTabControlPanelEdit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputDataIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewXMethods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewXAttributes)).EndInit();
            this.superTabControlPanel2.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.SuperTabControl superTabControlEditor;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanelEdit;
        private DevComponents.DotNetBar.SuperTabItem superTabItem1;
        private DevComponents.DotNetBar.ButtonX buttonXOK;
        private DevComponents.DotNetBar.LabelX labelXDescription;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXDescription;
        private DevComponents.DotNetBar.LabelX labelXClassId;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxExClassId;
        private DevComponents.DotNetBar.LabelX labelXOBIS;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXOBIS;
        private DevComponents.DotNetBar.LabelX labelXAttributes;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private DevComponents.DotNetBar.SuperTabItem superTabItem2;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private DevComponents.DotNetBar.SuperTabItem superTabItem3;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXPathName;
        private DevComponents.DotNetBar.LabelX labelXPathName;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXGroupName;
        private DevComponents.DotNetBar.LabelX labelXGroupName;
        private DevComponents.DotNetBar.LabelX labelXInterfaceType;
        private DevComponents.DotNetBar.LabelX labelXMethods;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumnID;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumnName;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumnAccess;
        private DevComponents.DotNetBar.SuperGrid.GridRow gridRow1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewXAttributes;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewXMethods;
        private System.Windows.Forms.LinkLabel linkLabelExtendedInfos;
        private DevComponents.DotNetBar.Controls.ComboTree comboTreeInterfaceType;
        private DevComponents.DotNetBar.LabelX labelXDataIndex;
        private DevComponents.Editors.IntegerInput integerInputDataIndex;
        private DevComponents.DotNetBar.ButtonX buttonXGetDes;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnMethodId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnMethodName;
        private DevComponents.DotNetBar.Controls.DataGridViewComboBoxExColumn ColumnMethodRights;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAttributeId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAttributeName;
        private DevComponents.DotNetBar.Controls.DataGridViewComboBoxExColumn ColumnAttributeRights;
    }
}
