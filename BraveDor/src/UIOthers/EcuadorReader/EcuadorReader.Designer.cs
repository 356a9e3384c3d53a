namespace BraveDor.UI.UIOthers.EcuadorReader
{
    partial class EcuadorReader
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EcuadorReader));
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding1 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding2 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding3 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Background background3 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding4 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding5 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Background background4 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding6 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding7 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Background background5 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            this.superGridControlMeters = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumnStatus = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumnMeterNo = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumnType = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumnName = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumnAddress = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.imageListBase = new System.Windows.Forms.ImageList(this.components);
            this.panelExMeters = new DevComponents.DotNetBar.PanelEx();
            this.panelExFunctions = new DevComponents.DotNetBar.PanelEx();
            this.labelXBatchRead = new DevComponents.DotNetBar.LabelX();
            this.labelXStop = new DevComponents.DotNetBar.LabelX();
            this.labelXFullRead = new DevComponents.DotNetBar.LabelX();
            this.labelXManualRead = new DevComponents.DotNetBar.LabelX();
            this.labelXConfigure = new DevComponents.DotNetBar.LabelX();
            this.pictureBoxOptions = new System.Windows.Forms.PictureBox();
            this.pictureBoxManualRead = new System.Windows.Forms.PictureBox();
            this.pictureBoxFullRead = new System.Windows.Forms.PictureBox();
            this.pictureBoxStop = new System.Windows.Forms.PictureBox();
            this.pictureBoxBatchRead = new System.Windows.Forms.PictureBox();
            this.labelFailed = new System.Windows.Forms.Label();
            this.labelSucceed = new System.Windows.Forms.Label();
            this.labelTotal = new System.Windows.Forms.Label();
            this.labelPrimary = new System.Windows.Forms.Label();
            this.pictureBoxSucceed = new System.Windows.Forms.PictureBox();
            this.pictureBoxFailed = new System.Windows.Forms.PictureBox();
            this.pictureTotal = new System.Windows.Forms.PictureBox();
            this.labelTimer = new System.Windows.Forms.Label();
            this.picturePrimary = new System.Windows.Forms.PictureBox();
            this.panelExMeters.SuspendLayout();
            this.panelExFunctions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxManualRead)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFullRead)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBatchRead)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSucceed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFailed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picturePrimary)).BeginInit();
            this.SuspendLayout();
            // 
            // superGridControlMeters
            // 
            this.superGridControlMeters.BackColor = System.Drawing.Color.White;
            this.superGridControlMeters.DefaultVisualStyles.FilterColumnHeaderStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.superGridControlMeters.DefaultVisualStyles.FilterColumnHeaderStyles.Default.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superGridControlMeters.DefaultVisualStyles.FilterRowStyles.Default.RowHeader.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.superGridControlMeters.DefaultVisualStyles.FooterStyles.Default.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            this.superGridControlMeters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superGridControlMeters.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.superGridControlMeters.ForeColor = System.Drawing.Color.Black;
            this.superGridControlMeters.Location = new System.Drawing.Point(0, 0);
            this.superGridControlMeters.Name = "superGridControlMeters";
            this.superGridControlMeters.PrimaryGrid.AllowEdit = false;
            this.superGridControlMeters.PrimaryGrid.Caption.AllowSelection = false;
            this.superGridControlMeters.PrimaryGrid.Caption.Text = "(Vendor)<div align=\"vcenter\">Sample Devices Co.,Ltd</div>";
            this.superGridControlMeters.PrimaryGrid.Columns.Add(this.gridColumnStatus);
            this.superGridControlMeters.PrimaryGrid.Columns.Add(this.gridColumnMeterNo);
            this.superGridControlMeters.PrimaryGrid.Columns.Add(this.gridColumnType);
            this.superGridControlMeters.PrimaryGrid.Columns.Add(this.gridColumnName);
            this.superGridControlMeters.PrimaryGrid.Columns.Add(this.gridColumnAddress);
            this.superGridControlMeters.PrimaryGrid.DefaultRowHeight = 0;
            background1.Color1 = System.Drawing.Color.AliceBlue;
            this.superGridControlMeters.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Background = background1;
            this.superGridControlMeters.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Font = new System.Drawing.Font("华文新魏", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            padding1.Right = 6;
            this.superGridControlMeters.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.ImagePadding = padding1;
            padding2.Bottom = 6;
            padding2.Left = 6;
            padding2.Right = 6;
            padding2.Top = 6;
            this.superGridControlMeters.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Margin = padding2;
            background2.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.superGridControlMeters.PrimaryGrid.DefaultVisualStyles.CaptionStyles.SelectedMouseOver.Background = background2;
            this.superGridControlMeters.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superGridControlMeters.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superGridControlMeters.PrimaryGrid.DefaultVisualStyles.FooterStyles.Default.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            this.superGridControlMeters.PrimaryGrid.DefaultVisualStyles.FooterStyles.Default.ImageAlignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.TopLeft;
            padding3.Bottom = 4;
            padding3.Left = 4;
            padding3.Right = 4;
            padding3.Top = 4;
            this.superGridControlMeters.PrimaryGrid.DefaultVisualStyles.FooterStyles.Default.Margin = padding3;
            background3.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.superGridControlMeters.PrimaryGrid.DefaultVisualStyles.FooterStyles.SelectedMouseOver.Background = background3;
            this.superGridControlMeters.PrimaryGrid.DefaultVisualStyles.HeaderStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.superGridControlMeters.PrimaryGrid.DefaultVisualStyles.HeaderStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.superGridControlMeters.PrimaryGrid.DefaultVisualStyles.HeaderStyles.Default.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image2")));
            this.superGridControlMeters.PrimaryGrid.DefaultVisualStyles.HeaderStyles.Default.ImageOverlay = DevComponents.DotNetBar.SuperGrid.Style.ImageOverlay.None;
            padding4.Right = 4;
            this.superGridControlMeters.PrimaryGrid.DefaultVisualStyles.HeaderStyles.Default.ImagePadding = padding4;
            padding5.Bottom = 4;
            padding5.Left = 4;
            padding5.Right = 4;
            padding5.Top = 4;
            this.superGridControlMeters.PrimaryGrid.DefaultVisualStyles.HeaderStyles.Default.Margin = padding5;
            background4.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.superGridControlMeters.PrimaryGrid.DefaultVisualStyles.HeaderStyles.SelectedMouseOver.Background = background4;
            this.superGridControlMeters.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.superGridControlMeters.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Font = new System.Drawing.Font("Lucida Handwriting", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superGridControlMeters.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image3")));
            padding6.Right = 6;
            this.superGridControlMeters.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.ImagePadding = padding6;
            padding7.Bottom = 4;
            padding7.Left = 4;
            padding7.Right = 4;
            padding7.Top = 4;
            this.superGridControlMeters.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Margin = padding7;
            this.superGridControlMeters.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.TextColor = System.Drawing.Color.Navy;
            background5.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.superGridControlMeters.PrimaryGrid.DefaultVisualStyles.TitleStyles.SelectedMouseOver.Background = background5;
            this.superGridControlMeters.PrimaryGrid.EnableColumnFiltering = true;
            this.superGridControlMeters.PrimaryGrid.EnableFiltering = true;
            this.superGridControlMeters.PrimaryGrid.Filter.FilterImageIndex = 3;
            this.superGridControlMeters.PrimaryGrid.Filter.RowHeight = 40;
            this.superGridControlMeters.PrimaryGrid.Filter.Visible = true;
            this.superGridControlMeters.PrimaryGrid.Footer.Text = "(Footer)<div align=\"vcenter\">Check with your Supervisor if you have <b>ANY</b> questions.</div>";
            this.superGridControlMeters.PrimaryGrid.Footer.Visible = false;
            this.superGridControlMeters.PrimaryGrid.FrozenColumnCount = 1;
            this.superGridControlMeters.PrimaryGrid.Header.Text = "(Header) <div align=\"vcenter\">Make sure operator is a <b><font color=\"#ED1C24\">SAFE DISTANCE</font> </b>away from the machine power panel before starting machine.</div>";
            this.superGridControlMeters.PrimaryGrid.Header.Visible = false;
            this.superGridControlMeters.PrimaryGrid.ImageList = this.imageListBase;
            this.superGridControlMeters.PrimaryGrid.ImmediateResize = true;
            this.superGridControlMeters.PrimaryGrid.MultiSelect = false;
            this.superGridControlMeters.PrimaryGrid.RowDragBehavior = DevComponents.DotNetBar.SuperGrid.RowDragBehavior.GroupMove;
            this.superGridControlMeters.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.superGridControlMeters.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.RowWithCellHighlight;
            this.superGridControlMeters.PrimaryGrid.ShowRowGridIndex = true;
            this.superGridControlMeters.PrimaryGrid.Title.RowHeaderVisibility = DevComponents.DotNetBar.SuperGrid.RowHeaderVisibility.Never;
            this.superGridControlMeters.PrimaryGrid.Title.Text = "(Title)<div align=\"vcenter\">Check operators manual for suggested maintanance intervals</div>";
            this.superGridControlMeters.PrimaryGrid.Title.Visible = false;
            this.superGridControlMeters.PrimaryGrid.UseAlternateRowStyle = true;
            this.superGridControlMeters.ShowCustomFilterHelp = false;
            this.superGridControlMeters.Size = new System.Drawing.Size(1268, 573);
            this.superGridControlMeters.TabIndex = 5;
            // 
            // gridColumnStatus
            // 
            this.gridColumnStatus.DisplayIndex = 0;
            this.gridColumnStatus.Name = "STATUS";
            // 
            // gridColumnMeterNo
            // 
            this.gridColumnMeterNo.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumnMeterNo.CellStyles.Default.ImageAlignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.gridColumnMeterNo.DisplayIndex = 1;
            this.gridColumnMeterNo.InfoImageAlignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumnMeterNo.Name = "METER NO";
            this.gridColumnMeterNo.Width = 140;
            // 
            // gridColumnType
            // 
            this.gridColumnType.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumnType.DisplayIndex = 2;
            this.gridColumnType.Name = "METER TYPE";
            this.gridColumnType.Width = 140;
            // 
            // gridColumnName
            // 
            this.gridColumnName.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumnName.DisplayIndex = 3;
            this.gridColumnName.Name = "NAME";
            this.gridColumnName.Width = 200;
            // 
            // gridColumnAddress
            // 
            this.gridColumnAddress.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.gridColumnAddress.DisplayIndex = 4;
            this.gridColumnAddress.Name = "ADDRESS";
            // 
            // imageListBase
            // 
            this.imageListBase.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListBase.ImageStream")));
            this.imageListBase.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListBase.Images.SetKeyName(0, "Office_Folder_24px_1104345_easyicon.net.png");
            this.imageListBase.Images.SetKeyName(1, "Finished_Folder_24px_1104278_easyicon.net.png");
            this.imageListBase.Images.SetKeyName(2, "Important_Folder_24px_1104309_easyicon.net.png");
            this.imageListBase.Images.SetKeyName(3, "search_32.png");
            // 
            // panelExMeters
            // 
            this.panelExMeters.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelExMeters.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelExMeters.Controls.Add(this.superGridControlMeters);
            this.panelExMeters.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelExMeters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelExMeters.Location = new System.Drawing.Point(3, 3);
            this.panelExMeters.Name = "panelExMeters";
            this.panelExMeters.Size = new System.Drawing.Size(1268, 573);
            this.panelExMeters.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelExMeters.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelExMeters.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelExMeters.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelExMeters.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelExMeters.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelExMeters.Style.GradientAngle = 90;
            this.panelExMeters.TabIndex = 6;
            // 
            // panelExFunctions
            // 
            this.panelExFunctions.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelExFunctions.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelExFunctions.Controls.Add(this.labelXBatchRead);
            this.panelExFunctions.Controls.Add(this.labelXStop);
            this.panelExFunctions.Controls.Add(this.labelXFullRead);
            this.panelExFunctions.Controls.Add(this.labelXManualRead);
            this.panelExFunctions.Controls.Add(this.labelXConfigure);
            this.panelExFunctions.Controls.Add(this.pictureBoxOptions);
            this.panelExFunctions.Controls.Add(this.pictureBoxManualRead);
            this.panelExFunctions.Controls.Add(this.pictureBoxFullRead);
            this.panelExFunctions.Controls.Add(this.pictureBoxStop);
            this.panelExFunctions.Controls.Add(this.pictureBoxBatchRead);
            this.panelExFunctions.Controls.Add(this.labelFailed);
            this.panelExFunctions.Controls.Add(this.labelSucceed);
            this.panelExFunctions.Controls.Add(this.labelTotal);
            this.panelExFunctions.Controls.Add(this.labelPrimary);
            this.panelExFunctions.Controls.Add(this.pictureBoxSucceed);
            this.panelExFunctions.Controls.Add(this.pictureBoxFailed);
            this.panelExFunctions.Controls.Add(this.pictureTotal);
            this.panelExFunctions.Controls.Add(this.labelTimer);
            this.panelExFunctions.Controls.Add(this.picturePrimary);
            this.panelExFunctions.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelExFunctions.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelExFunctions.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelExFunctions.Location = new System.Drawing.Point(3, 576);
            this.panelExFunctions.Name = "panelExFunctions";
            this.panelExFunctions.Size = new System.Drawing.Size(1268, 153);
            this.panelExFunctions.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelExFunctions.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelExFunctions.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.panelExFunctions.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelExFunctions.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelExFunctions.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelExFunctions.Style.GradientAngle = 90;
            this.panelExFunctions.TabIndex = 7;
            // 
            // labelXBatchRead
            // 
            this.labelXBatchRead.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXBatchRead.Font = new System.Drawing.Font("微软雅黑", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelXBatchRead.Location = new System.Drawing.Point(654, 121);
            this.labelXBatchRead.Name = "labelXBatchRead";
            this.labelXBatchRead.Size = new System.Drawing.Size(118, 23);
            this.labelXBatchRead.TabIndex = 19;
            this.labelXBatchRead.Text = "Batch Read";
            // 
            // labelXStop
            // 
            this.labelXStop.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXStop.Font = new System.Drawing.Font("微软雅黑", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelXStop.Location = new System.Drawing.Point(1081, 121);
            this.labelXStop.Name = "labelXStop";
            this.labelXStop.Size = new System.Drawing.Size(55, 23);
            this.labelXStop.TabIndex = 18;
            this.labelXStop.Text = "Stop";
            // 
            // labelXFullRead
            // 
            this.labelXFullRead.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXFullRead.Font = new System.Drawing.Font("微软雅黑", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelXFullRead.Location = new System.Drawing.Point(770, 121);
            this.labelXFullRead.Name = "labelXFullRead";
            this.labelXFullRead.Size = new System.Drawing.Size(158, 23);
            this.labelXFullRead.TabIndex = 17;
            this.labelXFullRead.Text = "Complete Read";
            // 
            // labelXManualRead
            // 
            this.labelXManualRead.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXManualRead.Font = new System.Drawing.Font("微软雅黑", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelXManualRead.Location = new System.Drawing.Point(925, 121);
            this.labelXManualRead.Name = "labelXManualRead";
            this.labelXManualRead.Size = new System.Drawing.Size(138, 23);
            this.labelXManualRead.TabIndex = 16;
            this.labelXManualRead.Text = "Manual Read";
            // 
            // labelXConfigure
            // 
            this.labelXConfigure.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXConfigure.Font = new System.Drawing.Font("微软雅黑", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelXConfigure.Location = new System.Drawing.Point(1147, 121);
            this.labelXConfigure.Name = "labelXConfigure";
            this.labelXConfigure.Size = new System.Drawing.Size(108, 23);
            this.labelXConfigure.TabIndex = 15;
            this.labelXConfigure.Text = "Configure";
            // 
            // pictureBoxOptions
            // 
            this.pictureBoxOptions.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxOptions.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxOptions.Image")));
            this.pictureBoxOptions.Location = new System.Drawing.Point(1172, 51);
            this.pictureBoxOptions.Name = "pictureBoxOptions";
            this.pictureBoxOptions.Size = new System.Drawing.Size(64, 64);
            this.pictureBoxOptions.TabIndex = 14;
            this.pictureBoxOptions.TabStop = false;
            this.pictureBoxOptions.Click += new System.EventHandler(this.pictureBoxOptions_Click);
            // 
            // pictureBoxManualRead
            // 
            this.pictureBoxManualRead.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxManualRead.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxManualRead.Image")));
            this.pictureBoxManualRead.Location = new System.Drawing.Point(956, 51);
            this.pictureBoxManualRead.Name = "pictureBoxManualRead";
            this.pictureBoxManualRead.Size = new System.Drawing.Size(64, 64);
            this.pictureBoxManualRead.TabIndex = 13;
            this.pictureBoxManualRead.TabStop = false;
            this.pictureBoxManualRead.Click += new System.EventHandler(this.pictureBoxManualRead_Click);
            // 
            // pictureBoxFullRead
            // 
            this.pictureBoxFullRead.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxFullRead.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFullRead.Image")));
            this.pictureBoxFullRead.Location = new System.Drawing.Point(817, 51);
            this.pictureBoxFullRead.Name = "pictureBoxFullRead";
            this.pictureBoxFullRead.Size = new System.Drawing.Size(64, 64);
            this.pictureBoxFullRead.TabIndex = 12;
            this.pictureBoxFullRead.TabStop = false;
            this.pictureBoxFullRead.Click += new System.EventHandler(this.pictureBoxFullRead_Click);
            // 
            // pictureBoxStop
            // 
            this.pictureBoxStop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxStop.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxStop.Image")));
            this.pictureBoxStop.Location = new System.Drawing.Point(1076, 51);
            this.pictureBoxStop.Name = "pictureBoxStop";
            this.pictureBoxStop.Size = new System.Drawing.Size(64, 64);
            this.pictureBoxStop.TabIndex = 11;
            this.pictureBoxStop.TabStop = false;
            this.pictureBoxStop.Click += new System.EventHandler(this.pictureBoxStop_Click);
            // 
            // pictureBoxBatchRead
            // 
            this.pictureBoxBatchRead.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxBatchRead.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxBatchRead.Image")));
            this.pictureBoxBatchRead.Location = new System.Drawing.Point(664, 19);
            this.pictureBoxBatchRead.Name = "pictureBoxBatchRead";
            this.pictureBoxBatchRead.Size = new System.Drawing.Size(96, 96);
            this.pictureBoxBatchRead.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxBatchRead.TabIndex = 10;
            this.pictureBoxBatchRead.TabStop = false;
            this.pictureBoxBatchRead.Click += new System.EventHandler(this.pictureBoxBatchRead_Click);
            // 
            // labelFailed
            // 
            this.labelFailed.AutoSize = true;
            this.labelFailed.Font = new System.Drawing.Font("微软雅黑", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelFailed.Location = new System.Drawing.Point(272, 96);
            this.labelFailed.Name = "labelFailed";
            this.labelFailed.Size = new System.Drawing.Size(108, 46);
            this.labelFailed.TabIndex = 9;
            this.labelFailed.Text = "1000";
            // 
            // labelSucceed
            // 
            this.labelSucceed.AutoSize = true;
            this.labelSucceed.Font = new System.Drawing.Font("微软雅黑", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelSucceed.Location = new System.Drawing.Point(272, 26);
            this.labelSucceed.Name = "labelSucceed";
            this.labelSucceed.Size = new System.Drawing.Size(108, 46);
            this.labelSucceed.TabIndex = 8;
            this.labelSucceed.Text = "1000";
            // 
            // labelTotal
            // 
            this.labelTotal.AutoSize = true;
            this.labelTotal.Font = new System.Drawing.Font("微软雅黑", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelTotal.Location = new System.Drawing.Point(73, 96);
            this.labelTotal.Name = "labelTotal";
            this.labelTotal.Size = new System.Drawing.Size(108, 46);
            this.labelTotal.TabIndex = 7;
            this.labelTotal.Text = "1000";
            // 
            // labelPrimary
            // 
            this.labelPrimary.AutoSize = true;
            this.labelPrimary.Font = new System.Drawing.Font("微软雅黑", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelPrimary.Location = new System.Drawing.Point(73, 24);
            this.labelPrimary.Name = "labelPrimary";
            this.labelPrimary.Size = new System.Drawing.Size(108, 46);
            this.labelPrimary.TabIndex = 6;
            this.labelPrimary.Text = "1000";
            // 
            // pictureBoxSucceed
            // 
            this.pictureBoxSucceed.ErrorImage = null;
            this.pictureBoxSucceed.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxSucceed.Image")));
            this.pictureBoxSucceed.InitialImage = null;
            this.pictureBoxSucceed.Location = new System.Drawing.Point(202, 8);
            this.pictureBoxSucceed.Name = "pictureBoxSucceed";
            this.pictureBoxSucceed.Size = new System.Drawing.Size(64, 64);
            this.pictureBoxSucceed.TabIndex = 5;
            this.pictureBoxSucceed.TabStop = false;
            // 
            // pictureBoxFailed
            // 
            this.pictureBoxFailed.ErrorImage = null;
            this.pictureBoxFailed.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFailed.Image")));
            this.pictureBoxFailed.InitialImage = null;
            this.pictureBoxFailed.Location = new System.Drawing.Point(202, 78);
            this.pictureBoxFailed.Name = "pictureBoxFailed";
            this.pictureBoxFailed.Size = new System.Drawing.Size(64, 64);
            this.pictureBoxFailed.TabIndex = 4;
            this.pictureBoxFailed.TabStop = false;
            // 
            // pictureTotal
            // 
            this.pictureTotal.ErrorImage = null;
            this.pictureTotal.Image = ((System.Drawing.Image)(resources.GetObject("pictureTotal.Image")));
            this.pictureTotal.InitialImage = null;
            this.pictureTotal.Location = new System.Drawing.Point(3, 78);
            this.pictureTotal.Name = "pictureTotal";
            this.pictureTotal.Size = new System.Drawing.Size(64, 64);
            this.pictureTotal.TabIndex = 3;
            this.pictureTotal.TabStop = false;
            // 
            // labelTimer
            // 
            this.labelTimer.AutoSize = true;
            this.labelTimer.Font = new System.Drawing.Font("华文彩云", 71.99999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelTimer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelTimer.Location = new System.Drawing.Point(440, 26);
            this.labelTimer.Name = "labelTimer";
            this.labelTimer.Size = new System.Drawing.Size(98, 100);
            this.labelTimer.TabIndex = 2;
            this.labelTimer.Text = "0";
            // 
            // picturePrimary
            // 
            this.picturePrimary.ErrorImage = null;
            this.picturePrimary.Image = ((System.Drawing.Image)(resources.GetObject("picturePrimary.Image")));
            this.picturePrimary.InitialImage = null;
            this.picturePrimary.Location = new System.Drawing.Point(3, 8);
            this.picturePrimary.Name = "picturePrimary";
            this.picturePrimary.Size = new System.Drawing.Size(64, 64);
            this.picturePrimary.TabIndex = 0;
            this.picturePrimary.TabStop = false;
            // 
            // EcuadorReader
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(16F, 40F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1274, 732);
            this.Controls.Add(this.panelExMeters);
            this.Controls.Add(this.panelExFunctions);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(7, 10, 7, 10);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EcuadorReader";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.EcuadorReader_FormClosed);
            this.panelExMeters.ResumeLayout(false);
            this.panelExFunctions.ResumeLayout(false);
            this.panelExFunctions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxManualRead)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFullRead)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBatchRead)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSucceed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFailed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picturePrimary)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.SuperGrid.SuperGridControl superGridControlMeters;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumnMeterNo;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumnName;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumnAddress;
        private DevComponents.DotNetBar.PanelEx panelExMeters;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumnType;
        private System.Windows.Forms.ImageList imageListBase;
        private DevComponents.DotNetBar.PanelEx panelExFunctions;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumnStatus;
        private System.Windows.Forms.PictureBox picturePrimary;
        private System.Windows.Forms.Label labelTimer;
        private System.Windows.Forms.PictureBox pictureBoxSucceed;
        private System.Windows.Forms.PictureBox pictureBoxFailed;
        private System.Windows.Forms.PictureBox pictureTotal;
        private System.Windows.Forms.Label labelFailed;
        private System.Windows.Forms.Label labelSucceed;
        private System.Windows.Forms.Label labelTotal;
        private System.Windows.Forms.Label labelPrimary;
        private System.Windows.Forms.PictureBox pictureBoxBatchRead;
        private System.Windows.Forms.PictureBox pictureBoxOptions;
        private System.Windows.Forms.PictureBox pictureBoxManualRead;
        private System.Windows.Forms.PictureBox pictureBoxFullRead;
        private System.Windows.Forms.PictureBox pictureBoxStop;
        private DevComponents.DotNetBar.LabelX labelXFullRead;
        private DevComponents.DotNetBar.LabelX labelXManualRead;
        private DevComponents.DotNetBar.LabelX labelXConfigure;
        private DevComponents.DotNetBar.LabelX labelXBatchRead;
        private DevComponents.DotNetBar.LabelX labelXStop;
    }
}
