#region Using Directives


using DevComponents.DotNetBar.Controls;

#endregion

namespace BraveDor.UI.UIMetersAccess.Groups
{
	partial class BaseRegisters
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if ( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( BaseRegisters ) );
			this.dataGridViewXData = new DataGridViewX();
			this.ColumnIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnRights = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnData = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnCompareData = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnCompareResult = new System.Windows.Forms.DataGridViewImageColumn();
			this.ColumnCaptureTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnStartTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.imageListBase = new System.Windows.Forms.ImageList(this.components);
			this.balloonTipBase = new DevComponents.DotNetBar.BalloonTip();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewXData)).BeginInit();
			this.SuspendLayout();
			// 
			// dataGridViewXData
			// 
			this.dataGridViewXData.AllowUserToAddRows = false;
			this.dataGridViewXData.AllowUserToDeleteRows = false;
			this.dataGridViewXData.AllowUserToResizeRows = false;
			this.dataGridViewXData.BackgroundColor = System.Drawing.Color.White;
			this.dataGridViewXData.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dataGridViewXData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewXData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnIndex,
            this.ColumnCode,
            this.ColumnName,
            this.ColumnRights,
            this.ColumnData,
            this.ColumnCompareData,
            this.ColumnCompareResult,
            this.ColumnCaptureTime,
            this.ColumnStartTime});
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridViewXData.DefaultCellStyle = dataGridViewCellStyle3;
			this.dataGridViewXData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridViewXData.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
			this.dataGridViewXData.Location = new System.Drawing.Point(0, 0);
			this.dataGridViewXData.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.dataGridViewXData.Name = "dataGridViewXData";
			this.dataGridViewXData.RowHeadersVisible = false;
			this.dataGridViewXData.RowTemplate.Height = 23;
			this.dataGridViewXData.Size = new System.Drawing.Size(876, 491);
			this.dataGridViewXData.TabIndex = 0;
			this.dataGridViewXData.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewXData_CellDoubleClick);
			this.dataGridViewXData.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dataGridViewXData_Scroll);
			// 
			// ColumnIndex
			// 
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.ColumnIndex.DefaultCellStyle = dataGridViewCellStyle1;
			this.ColumnIndex.HeaderText = "Index";
			this.ColumnIndex.Name = "ColumnIndex";
			this.ColumnIndex.ReadOnly = true;
			this.ColumnIndex.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.ColumnIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ColumnIndex.Width = 50;
			// 
			// ColumnCode
			// 
			this.ColumnCode.HeaderText = "Code";
			this.ColumnCode.Name = "ColumnCode";
			this.ColumnCode.ReadOnly = true;
			this.ColumnCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ColumnCode.Width = 160;
			// 
			// ColumnName
			// 
			this.ColumnName.HeaderText = "Name";
			this.ColumnName.Name = "ColumnName";
			this.ColumnName.ReadOnly = true;
			this.ColumnName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ColumnName.Width = 300;
			// 
			// ColumnRights
			// 
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.ColumnRights.DefaultCellStyle = dataGridViewCellStyle2;
			this.ColumnRights.HeaderText = "Rights";
			this.ColumnRights.Name = "ColumnRights";
			this.ColumnRights.ReadOnly = true;
			this.ColumnRights.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.ColumnRights.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ColumnRights.Width = 50;
			// 
			// ColumnData
			// 
			this.ColumnData.HeaderText = "Data";
			this.ColumnData.Name = "ColumnData";
			this.ColumnData.ReadOnly = true;
			this.ColumnData.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.ColumnData.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ColumnData.Width = 140;
			// 
			// ColumnCompareData
			// 
			this.ColumnCompareData.HeaderText = "Compare data";
			this.ColumnCompareData.Name = "ColumnCompareData";
			this.ColumnCompareData.ReadOnly = true;
			this.ColumnCompareData.Width = 140;
			// 
			// ColumnCompareResult
			// 
			this.ColumnCompareResult.HeaderText = "Compare result";
			this.ColumnCompareResult.Name = "ColumnCompareResult";
			this.ColumnCompareResult.ReadOnly = true;
			this.ColumnCompareResult.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			// 
			// ColumnCaptureTime
			// 
			this.ColumnCaptureTime.HeaderText = "Capture time";
			this.ColumnCaptureTime.Name = "ColumnCaptureTime";
			this.ColumnCaptureTime.ReadOnly = true;
			this.ColumnCaptureTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ColumnCaptureTime.Width = 120;
			// 
			// ColumnStartTime
			// 
			this.ColumnStartTime.HeaderText = "Start time";
			this.ColumnStartTime.Name = "ColumnStartTime";
			this.ColumnStartTime.ReadOnly = true;
			this.ColumnStartTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ColumnStartTime.Width = 120;
			// 
			// imageListBase
			// 
			this.imageListBase.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListBase.ImageStream")));
			this.imageListBase.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListBase.Images.SetKeyName(0, "vv-xpincon_18.png");
			this.imageListBase.Images.SetKeyName(1, "vv-xpincon_01.png");
			this.imageListBase.Images.SetKeyName(2, "vv-xpincon_07.png");
			// 
			// BaseRegisters
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.dataGridViewXData);
			this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.Name = "BaseRegisters";
			this.Size = new System.Drawing.Size(876, 491);
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewXData)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

        private DataGridViewX dataGridViewXData;
        private System.Windows.Forms.ImageList imageListBase;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnRights;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnData;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCompareData;
        private System.Windows.Forms.DataGridViewImageColumn ColumnCompareResult;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCaptureTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnStartTime;
		private DevComponents.DotNetBar.BalloonTip balloonTipBase;
	}
}
