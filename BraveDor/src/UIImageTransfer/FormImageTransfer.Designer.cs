namespace BraveDor.UI.UIImageTransfer
{
	using System;
	using System.Collections.Generic;
	using System.Threading;
	using System.Windows.Forms;
	using System.ComponentModel;
	using System.Drawing;
	using DevComponents.DotNetBar;
	using DevComponents.DotNetBar.SuperGrid;
	using DevComponents.DotNetBar.Controls;
	using DevComponents.DotNetBar.SuperGrid.Style;
	using BraveDor.UI.Support;
    using BraveDor.Protocol.DLMS;
    using BraveDor.Common;
    using BraveDor.Common.DeviceSettings;
    using Checksum = BraveDor.Common.Checksum;
    using BraveDor.UI.UIBase.Dialogs;
	
	public class FormImageTransfer : Form
	{
		private IContainer components;
		private string mImageData = string.Empty;
		private string mImageCRC32 = string.Empty;
		private string mImageVN = string.Empty;
		List<ImageTransferBiz> mImageTransferBizs = new List<ImageTransferBiz>();
		public FormImageTransfer()
		{
			this.InitializeComponent();
			UIGlobal.InitiMultiLanguages(this);
		}
		private void SetProgressBar(string pMeterNo, int pValue, int pMax)
		{
			if (dataGridViewXMain.InvokeRequired)
			{
				SetProgressBarCallBack method = new SetProgressBarCallBack(SetProgressBar);
				dataGridViewXMain.Invoke(method, new object[]
				{
					pMeterNo,
					pValue,
					pMax
				});
				return;
			}
			int percent = pValue * 100 / pMax;
			this.dataGridViewXMain.Rows[Convert.ToInt32(pMeterNo)].Cells["ColumnProgressBar"].Value = percent;
			this.dataGridViewXMain.Rows[Convert.ToInt32(pMeterNo)].Cells["ColumnProgressBar"].ToolTipText = string.Format("{0}%", percent);
		}
		private void ShowMessage(string pMeterNo, ImageTransferBiz.MessageType pType, string pMessage)
		{
			if (dataGridViewXMain.InvokeRequired)
			{
				ShowMessageCallBack method = new ShowMessageCallBack(this.ShowMessage);
				dataGridViewXMain.Invoke(method, new object[]
				{
					pMeterNo,
					pType,
					pMessage
				});
				return;
			}
			switch (pType)
			{
			case ImageTransferBiz.MessageType.OVER:
				this.dataGridViewXMain.Rows[Convert.ToInt32(pMeterNo)].Cells["ColumnResult"].Value = this.imageList1.Images[2];
				this.dataGridViewXMain.Rows[Convert.ToInt32(pMeterNo)].Cells["ColumnRemark"].Value = pMessage;
				this.dataGridViewXMain.Rows[Convert.ToInt32(pMeterNo)].Cells["ColumnRemark"].ToolTipText = pMessage;
				return;
			case ImageTransferBiz.MessageType.SUCCESS:
				this.dataGridViewXMain.Rows[Convert.ToInt32(pMeterNo)].Cells["ColumnResult"].Value = this.imageList1.Images[1];
				this.dataGridViewXMain.Rows[Convert.ToInt32(pMeterNo)].Cells["ColumnRemark"].Value = pMessage;
				this.dataGridViewXMain.Rows[Convert.ToInt32(pMeterNo)].Cells["ColumnRemark"].ToolTipText = pMessage;
				return;
			case ImageTransferBiz.MessageType.METERNO:
				this.dataGridViewXMain.Rows[Convert.ToInt32(pMeterNo)].Cells["ColumnMeterNo"].Value = pMessage;
				this.dataGridViewXMain.Rows[Convert.ToInt32(pMeterNo)].Cells["ColumnMeterNo"].ToolTipText = pMessage;
				return;
			case ImageTransferBiz.MessageType.NOTE:
				this.dataGridViewXMain.Rows[Convert.ToInt32(pMeterNo)].Cells["ColumnRemark"].Value = pMessage;
				this.dataGridViewXMain.Rows[Convert.ToInt32(pMeterNo)].Cells["ColumnRemark"].ToolTipText = pMessage;
				return;
			default:
				return;
			}
		}
		private void SocketServerMsg(string pMeterNo, string pMessage)
		{
			if (dataGridViewXMain.InvokeRequired)
			{
				SocketServerMsgCallBack method = new SocketServerMsgCallBack(this.SocketServerMsg);
				dataGridViewXMain.Invoke(method, new object[]
				{
					pMeterNo,
					pMessage
				});
				return;
			}
			int index = Convert.ToInt32(pMeterNo);
			this.dataGridViewXMain.Rows[index].Cells["ColumnChannel"].Value = string.Format("{0}, {1}", this.mImageTransferBizs[index].CommInfo.Split(new char[]
			{
				','
			})[0].Trim(), pMessage);
		}
		private bool CheckImageData(string pImageData, int pBlockSize)
		{
			if (pImageData.Length <= pBlockSize)
			{
				return false;
			}
			byte[] image = Helper.HexToBytes(pImageData);
			for (int i = 0; i < image.Length - 1; i += pBlockSize)
			{
				int dataLength = (image.Length - i >= pBlockSize) ? (pBlockSize - 2) : (image.Length - i - 2);
				ushort checksum = Checksum.FCS16.FCSGenerate(image, i, dataLength);
				byte[] blockChecksum = new byte[2];
				Array.Copy(image, i + dataLength, blockChecksum, 0, 2);
				Array.Reverse(blockChecksum);
				if (checksum != BitConverter.ToUInt16(blockChecksum, 0))
				{
					return false;
				}
			}
			return true;
		}
		private void buttonXBrowse_Click(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(this.textBoxXBlockSize.Text))
			{
				MessageBox.Show("Please set block size first!");
				return;
			}
			
            if (Convert.ToInt32(textBoxXBlockSize.Text) < 100)
            {
                MessageBox.Show("Block size is not less then 100");
            }
			for (int i = 0; i < this.mImageTransferBizs.Count; i++)
			{
				if (!this.mImageTransferBizs[i].CurrentDLMSPortSettings.StopFlag)
				{
					MessageBox.Show(string.Format("Error: Channel ({0}) is communicating, can not change upgrade package", this.mImageTransferBizs[i].CommInfo));
					return;
				}
			}
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.Filter = string.Format("Text (*{0})|*{0}", ".txt");
			openFileDialog.Title = Application.ProductName;
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				ImageTransferBiz.GetImageInfo(openFileDialog.FileName, ref this.mImageData, ref this.mImageVN, ref this.mImageCRC32);
				this.textBoxXFile.Text = openFileDialog.FileName;
				this.textBoxXCRC.Text = this.mImageCRC32;
				this.textBoxXVN.Text = this.mImageVN;
				this.textBoxXImageSize.Text = (this.mImageData.Length / 2).ToString();
				for (int j = 0; j < this.mImageTransferBizs.Count; j++)
				{
					this.mImageTransferBizs[j].ImageData = this.mImageData;
					this.mImageTransferBizs[j].ImageVN = this.mImageVN;
					this.mImageTransferBizs[j].ImageCRC32 = this.mImageCRC32;
				}
			}
		}
		private void buttonXAdd_Click(object sender, EventArgs e)
		{
			ImageTransferBiz imageTransferBiz = new ImageTransferBiz(this.mImageData, this.mImageVN, this.mImageCRC32);
            imageTransferBiz.CurrentDLMSPortSettings.SrcAddress = "11";
            imageTransferBiz.CurrentDLMSPortSettings.DestAddress = "00010010";
            imageTransferBiz.CurrentDLMSPortSettings.OvertTime = 4000;
            imageTransferBiz.CurrentDLMSPortSettings.DevicePassword = "12345678";
			imageTransferBiz.ProgressEvent += new ImageTransferBiz.ProgressEventHandler(this.SetProgressBar);
			imageTransferBiz.MessageEvent += new ImageTransferBiz.MessageEventHandler(this.ShowMessage);
            imageTransferBiz.SocketServerEvent += new ImageTransferBiz.SocketServerEventHandler(this.SocketServerMsg);
			this.dataGridViewXMain.Rows.Add(1);
			int index = this.dataGridViewXMain.Rows.Count - 1;
			this.dataGridViewXMain.Rows[index].Cells[0].Value = true;
			this.dataGridViewXMain.Rows[index].Cells[1].Value = this.dataGridViewXMain.Rows.Count.ToString();
			this.dataGridViewXMain.Rows[index].Cells[2].Value = imageTransferBiz.CommInfo;
			this.dataGridViewXMain.Rows[index].Cells[3].Value = imageTransferBiz.SecurityInfo;
			this.dataGridViewXMain.Rows[index].Cells[4].Value = string.Empty;
			this.dataGridViewXMain.Rows[index].Cells[5].Value = 0;
			this.dataGridViewXMain.Rows[index].Cells[5].ToolTipText = "0%";
			this.dataGridViewXMain.Rows[index].Cells["ColumnResult"].Value = this.imageList1.Images[0];
			imageTransferBiz.CurrentMeterNo = index.ToString();
			this.mImageTransferBizs.Add(imageTransferBiz);
		}
		private void dataGridViewXMain_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex < 0)
			{
				return;
			}
			switch (e.ColumnIndex)
			{
			case 2:
			{
				FormChannel formChannel = new FormChannel(ProtocolType.DLMS, this.mImageTransferBizs[e.RowIndex].CurrentDLMSPortSettings);
                int localPort = this.mImageTransferBizs[e.RowIndex].CurrentDLMSPortSettings.LocalPort;
				int socketType = this.mImageTransferBizs[e.RowIndex].CurrentDLMSPortSettings.SocketType;
				bool socketFlag = this.mImageTransferBizs[e.RowIndex].CurrentDLMSPortSettings.SocketFlag;
				if (formChannel.ShowDialog() == DialogResult.OK)
				{
					DLMSPortSettings dLMSPortSettings = formChannel.BaseSettings as DLMSPortSettings;
					if (dLMSPortSettings.ProtocolLayer == 0 && this.mImageTransferBizs[e.RowIndex].CurrentPL is TL)
					{
						this.mImageTransferBizs[e.RowIndex].CurrentPL.CloseSocket();
                        this.mImageTransferBizs[e.RowIndex].CurrentPL = new AL();
					}
					else if (dLMSPortSettings.ProtocolLayer == 1 && this.mImageTransferBizs[e.RowIndex].CurrentPL is AL)
					{
						this.mImageTransferBizs[e.RowIndex].CurrentPL.CloseSocket();
                        this.mImageTransferBizs[e.RowIndex].CurrentPL = new TL();
					}
					this.mImageTransferBizs[e.RowIndex].CurrentDLMSPortSettings = dLMSPortSettings;
					if (localPort == this.mImageTransferBizs[e.RowIndex].CurrentDLMSPortSettings.LocalPort && socketType == this.mImageTransferBizs[e.RowIndex].CurrentDLMSPortSettings.SocketType && socketFlag == this.mImageTransferBizs[e.RowIndex].CurrentDLMSPortSettings.SocketFlag && socketFlag && socketType == 1)
					{
						return;
					}
					this.dataGridViewXMain.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = this.mImageTransferBizs[e.RowIndex].CommInfo;
				}
				break;
			}
			case 3:
			{
				FormSecuritySetup formSecuritySetup = new FormSecuritySetup(ProtocolType.DLMS, this.mImageTransferBizs[e.RowIndex].CurrentDLMSPortSettings);
				if (formSecuritySetup.ShowDialog() == DialogResult.OK)
				{
					this.dataGridViewXMain.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = this.mImageTransferBizs[e.RowIndex].SecurityInfo;
				}
				break;
			}
			case 8:
				if (this.mImageTransferBizs[e.RowIndex].CurrentDLMSPortSettings.StopFlag)
				{
					this.dataGridViewXMain.Rows[e.RowIndex].Cells["ColumnResult"].Value = this.imageList1.Images[0];
					this.dataGridViewXMain.Rows[e.RowIndex].Cells["ColumnRemark"].Value = string.Empty;
					this.dataGridViewXMain.Rows[e.RowIndex].Cells["ColumnRemark"].ToolTipText = string.Empty;
					new Thread(new ThreadStart(this.mImageTransferBizs[e.RowIndex].ImageTransferResume))
					{
						IsBackground = true
					}.Start();
					return;
				}
				MessageBox.Show(string.Format("Error: Channel ({0}) is communicating", this.dataGridViewXMain.Rows[e.RowIndex].Cells[2].Value));
				break;
			default:
				return;
			}
		}
		private void buttonXDelete_Click(object sender, EventArgs e)
		{
			if (this.dataGridViewXMain.Rows.Count < 1)
			{
				return;
			}
			if (this.mImageTransferBizs[this.dataGridViewXMain.Rows.Count - 1].CurrentDLMSPortSettings.StopFlag)
			{
				this.mImageTransferBizs[this.dataGridViewXMain.Rows.Count - 1].MessageEvent -= new ImageTransferBiz.MessageEventHandler(this.ShowMessage);
				this.mImageTransferBizs[this.dataGridViewXMain.Rows.Count - 1].ProgressEvent -= new ImageTransferBiz.ProgressEventHandler(this.SetProgressBar);
				this.mImageTransferBizs[this.dataGridViewXMain.Rows.Count - 1].CurrentPL.CloseSocket();
				this.mImageTransferBizs.RemoveAt(this.dataGridViewXMain.Rows.Count - 1);
				this.dataGridViewXMain.Rows.RemoveAt(this.dataGridViewXMain.Rows.Count - 1);
				return;
			}
			MessageBox.Show(string.Format("Error: Channel ({0}) is communicating", this.dataGridViewXMain.Rows[this.dataGridViewXMain.Rows.Count - 1].Cells[2].Value));
		}
		private void buttonXBatchUpgrade_Click(object sender, EventArgs e)
		{
			string text = string.Empty;
			for (int i = 0; i < this.dataGridViewXMain.Rows.Count; i++)
			{
				if ((bool)this.dataGridViewXMain.Rows[i].Cells[0].Value)
				{
					if (this.mImageTransferBizs[i].CurrentDLMSPortSettings.StopFlag)
					{
						this.dataGridViewXMain.Rows[i].Cells["ColumnResult"].Value = this.imageList1.Images[0];
						this.dataGridViewXMain.Rows[i].Cells["ColumnRemark"].Value = string.Empty;
						this.dataGridViewXMain.Rows[i].Cells["ColumnRemark"].ToolTipText = string.Empty;
						new Thread(new ThreadStart(this.mImageTransferBizs[i].ImageTransferResume))
						{
							IsBackground = true
						}.Start();
					}
					else
					{
						text += string.Format("({0}) ", this.mImageTransferBizs[i].CommInfo);
					}
				}
			}
			if (!string.IsNullOrEmpty(text))
			{
				MessageBox.Show(string.Format("Note: Channel {0}, Communicating", text));
            }
		}
		private void buttonXStop_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < this.dataGridViewXMain.Rows.Count; i++)
			{
				if ((bool)this.dataGridViewXMain.Rows[i].Cells[0].Value)
				{
					this.mImageTransferBizs[i].CurrentDLMSPortSettings.StopFlag = true;
				}
			}
		}
		private void textBoxXBlockSize_KeyPress(object sender, KeyPressEventArgs e)
		{
            Helper.TextBox_KeyPress(e, "^([0-9]*)$");
		}
		private void buttonItemImagePacket_Click(object sender, EventArgs e)
		{
            FormUpgradePacket formUpgradePacket = new FormUpgradePacket();
			formUpgradePacket.ShowDialog();
		}
		private void FormImageTransfer_FormClosing(object sender, FormClosingEventArgs e)
		{
			for (int i = 0; i < this.mImageTransferBizs.Count; i++)
			{
				this.mImageTransferBizs[i].CurrentPL.CloseSocket();
			}
		}
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormImageTransfer));
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.dataGridViewXMain = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColumnCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnChannel = new System.Windows.Forms.DataGridViewLinkColumn();
            this.ColumnSecuritySetup = new System.Windows.Forms.DataGridViewLinkColumn();
            this.ColumnMeterNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnProgressBar = new DevComponents.DotNetBar.Controls.DataGridViewProgressBarXColumn();
            this.ColumnResult = new System.Windows.Forms.DataGridViewImageColumn();
            this.ColumnRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnUpdate = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.groupPanelImageInfo = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.textBoxXImageSize = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxXFile = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxXBlockSize = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxXCRC = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxXVN = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.barMain = new DevComponents.DotNetBar.Bar();
            this.buttonItemBatchUpgrade = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemStop = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemAdd = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemRemove = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemLoadImage = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemImagePacket = new DevComponents.DotNetBar.ButtonItem();
            this.colorPickerDropDown1 = new DevComponents.DotNetBar.ColorPickerDropDown();
            this.gridColumnCheck = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumnIndex = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridRow1 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridRow2 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewXMain)).BeginInit();
            this.groupPanelImageInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barMain)).BeginInit();
            this.SuspendLayout();
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.dataGridViewXMain);
            this.panelEx1.Controls.Add(this.groupPanelImageInfo);
            this.panelEx1.Controls.Add(this.barMain);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1024, 609);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 25;
            // dataGridViewXMain
            this.dataGridViewXMain.AllowUserToAddRows = false;
            this.dataGridViewXMain.AllowUserToDeleteRows = false;
            this.dataGridViewXMain.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewXMain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridViewXMain.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dataGridViewXMain.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("华文彩云", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewXMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewXMain.ColumnHeadersHeight = 30;
            this.dataGridViewXMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewXMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnCheck,
            this.ColumnIndex,
            this.ColumnChannel,
            this.ColumnSecuritySetup,
            this.ColumnMeterNo,
            this.ColumnProgressBar,
            this.ColumnResult,
            this.ColumnRemark,
            this.ColumnUpdate});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewXMain.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewXMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewXMain.EnableHeadersVisualStyles = false;
            this.dataGridViewXMain.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dataGridViewXMain.Location = new System.Drawing.Point(0, 146);
            this.dataGridViewXMain.Name = "dataGridViewXMain";
            this.dataGridViewXMain.RowHeadersVisible = false;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridViewXMain.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewXMain.RowTemplate.Height = 23;
            this.dataGridViewXMain.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewXMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridViewXMain.Size = new System.Drawing.Size(1024, 463);
            this.dataGridViewXMain.TabIndex = 11;
            this.dataGridViewXMain.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewXMain_CellContentClick);
            // ColumnCheck
            this.ColumnCheck.HeaderText = "Check";
            this.ColumnCheck.Name = "ColumnCheck";
            this.ColumnCheck.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnCheck.Width = 60;
            // ColumnIndex
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColumnIndex.DefaultCellStyle = dataGridViewCellStyle4;
            this.ColumnIndex.HeaderText = "No.";
            this.ColumnIndex.Name = "ColumnIndex";
            this.ColumnIndex.ReadOnly = true;
            this.ColumnIndex.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnIndex.Width = 51;
            // ColumnChannel
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColumnChannel.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColumnChannel.HeaderText = "Channel";
            this.ColumnChannel.Name = "ColumnChannel";
            this.ColumnChannel.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnChannel.Width = 200;
            // ColumnSecuritySetup
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColumnSecuritySetup.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColumnSecuritySetup.HeaderText = "Security";
            this.ColumnSecuritySetup.Name = "ColumnSecuritySetup";
            this.ColumnSecuritySetup.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnSecuritySetup.Width = 70;
            // ColumnMeterNo
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColumnMeterNo.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColumnMeterNo.HeaderText = "Meter No.";
            this.ColumnMeterNo.Name = "ColumnMeterNo";
            this.ColumnMeterNo.ReadOnly = true;
            this.ColumnMeterNo.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnMeterNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // ColumnProgressBar
            this.ColumnProgressBar.HeaderText = "Step";
            this.ColumnProgressBar.Name = "ColumnProgressBar";
            this.ColumnProgressBar.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnProgressBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ColumnProgressBar.Text = null;
            this.ColumnProgressBar.Width = 160;
            // ColumnResult
            this.ColumnResult.HeaderText = "Result";
            this.ColumnResult.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.ColumnResult.Name = "ColumnResult";
            this.ColumnResult.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnResult.Width = 60;
            // ColumnRemark
            this.ColumnRemark.HeaderText = "Message";
            this.ColumnRemark.Name = "ColumnRemark";
            this.ColumnRemark.ReadOnly = true;
            this.ColumnRemark.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnRemark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnRemark.Width = 250;
            // ColumnUpdate
            this.ColumnUpdate.HeaderText = "Upgrade";
            this.ColumnUpdate.Image = ((System.Drawing.Image)(resources.GetObject("ColumnUpdate.Image")));
            this.ColumnUpdate.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.ColumnUpdate.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.ColumnUpdate.Name = "ColumnUpdate";
            this.ColumnUpdate.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.ColumnUpdate.Text = "Upgrade";
            this.ColumnUpdate.ToolTipText = "Upgrade";
            this.ColumnUpdate.Width = 70;
            // groupPanelImageInfo
            this.groupPanelImageInfo.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.groupPanelImageInfo.Style.BackColorGradientAngle = 90;
            this.groupPanelImageInfo.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.groupPanelImageInfo.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelImageInfo.Style.BorderBottomWidth = 1;
            this.groupPanelImageInfo.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.groupPanelImageInfo.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelImageInfo.Style.BorderLeftWidth = 1;
            this.groupPanelImageInfo.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelImageInfo.Style.BorderRightWidth = 1;
            this.groupPanelImageInfo.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelImageInfo.Style.BorderTopWidth = 1;
            this.groupPanelImageInfo.Style.CornerDiameter = 4;
            this.groupPanelImageInfo.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelImageInfo.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelImageInfo.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanelImageInfo.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelImageInfo.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelImageInfo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.groupPanelImageInfo.Controls.Add(this.textBoxXImageSize);
            this.groupPanelImageInfo.Controls.Add(this.textBoxXFile);
            this.groupPanelImageInfo.Controls.Add(this.textBoxXBlockSize);
            this.groupPanelImageInfo.Controls.Add(this.textBoxXCRC);
            this.groupPanelImageInfo.Controls.Add(this.textBoxXVN);
            this.groupPanelImageInfo.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelImageInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanelImageInfo.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanelImageInfo.Location = new System.Drawing.Point(0, 77);
            this.groupPanelImageInfo.Name = "groupPanelImageInfo";
            this.groupPanelImageInfo.Padding = new System.Windows.Forms.Padding(3);
            this.groupPanelImageInfo.Size = new System.Drawing.Size(1024, 69);
            this.groupPanelImageInfo.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelImageInfo.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelImageInfo.TabIndex = 10;
            // textBoxXImageSize
            this.textBoxXImageSize.Border.Class = "TextBoxBorder";
            this.textBoxXImageSize.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXImageSize.Location = new System.Drawing.Point(480, 35);
            this.textBoxXImageSize.Name = "textBoxXImageSize";
            this.textBoxXImageSize.PreventEnterBeep = true;
            this.textBoxXImageSize.ReadOnly = true;
            this.textBoxXImageSize.Size = new System.Drawing.Size(131, 23);
            this.textBoxXImageSize.TabIndex = 9;
            this.textBoxXImageSize.WatermarkText = "Image total size";
            // textBoxXFile
            this.textBoxXFile.Border.Class = "TextBoxBorder";
            this.textBoxXFile.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXFile.Location = new System.Drawing.Point(18, 6);
            this.textBoxXFile.Name = "textBoxXFile";
            this.textBoxXFile.PreventEnterBeep = true;
            this.textBoxXFile.ReadOnly = true;
            this.textBoxXFile.Size = new System.Drawing.Size(593, 23);
            this.textBoxXFile.TabIndex = 1;
            this.textBoxXFile.WatermarkText = "Please load an image upgrade file first.";
            // textBoxXBlockSize
            this.textBoxXBlockSize.Border.Class = "TextBoxBorder";
            this.textBoxXBlockSize.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXBlockSize.Location = new System.Drawing.Point(617, 6);
            this.textBoxXBlockSize.MaxLength = 4;
            this.textBoxXBlockSize.Name = "textBoxXBlockSize";
            this.textBoxXBlockSize.PreventEnterBeep = true;
            this.textBoxXBlockSize.Size = new System.Drawing.Size(85, 23);
            this.textBoxXBlockSize.TabIndex = 8;
            this.textBoxXBlockSize.Text = "198";
            this.textBoxXBlockSize.Visible = false;
            this.textBoxXBlockSize.WatermarkText = "Block size";
            this.textBoxXBlockSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxXBlockSize_KeyPress);
            // textBoxXCRC
            this.textBoxXCRC.Border.Class = "TextBoxBorder";
            this.textBoxXCRC.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXCRC.Location = new System.Drawing.Point(18, 35);
            this.textBoxXCRC.Name = "textBoxXCRC";
            this.textBoxXCRC.PreventEnterBeep = true;
            this.textBoxXCRC.ReadOnly = true;
            this.textBoxXCRC.Size = new System.Drawing.Size(112, 23);
            this.textBoxXCRC.TabIndex = 4;
            this.textBoxXCRC.WatermarkText = "CRC32";
            // textBoxXVN
            this.textBoxXVN.Border.Class = "TextBoxBorder";
            this.textBoxXVN.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXVN.Location = new System.Drawing.Point(180, 35);
            this.textBoxXVN.Name = "textBoxXVN";
            this.textBoxXVN.PreventEnterBeep = true;
            this.textBoxXVN.ReadOnly = true;
            this.textBoxXVN.Size = new System.Drawing.Size(250, 23);
            this.textBoxXVN.TabIndex = 7;
            this.textBoxXVN.WatermarkText = "Version";
            // barMain
            this.barMain.AccessibleDescription = "DotNetBar Bar (barMain)";
            this.barMain.AccessibleName = "DotNetBar Bar";
            this.barMain.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.barMain.AntiAlias = true;
            this.barMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.barMain.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.barMain.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barMain.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.Office2007;
            this.barMain.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemBatchUpgrade,
            this.buttonItemStop,
            this.buttonItemAdd,
            this.buttonItemRemove,
            this.buttonItemLoadImage,
            this.buttonItemImagePacket});
            this.barMain.Location = new System.Drawing.Point(0, 0);
            this.barMain.Name = "barMain";
            this.barMain.PaddingBottom = 3;
            this.barMain.PaddingLeft = 3;
            this.barMain.PaddingRight = 3;
            this.barMain.PaddingTop = 3;
            this.barMain.Size = new System.Drawing.Size(1024, 77);
            this.barMain.Stretch = true;
            this.barMain.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.barMain.TabIndex = 9;
            this.barMain.TabStop = false;
            // buttonItemBatchUpgrade
            this.buttonItemBatchUpgrade.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemBatchUpgrade.Image")));
            this.buttonItemBatchUpgrade.Name = "buttonItemBatchUpgrade";
            this.buttonItemBatchUpgrade.Text = "Batch upgrade";
            this.buttonItemBatchUpgrade.Tooltip = "Batch upgrade";
            this.buttonItemBatchUpgrade.Click += new System.EventHandler(this.buttonXBatchUpgrade_Click);
            // buttonItemStop
            this.buttonItemStop.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemStop.Image")));
            this.buttonItemStop.Name = "buttonItemStop";
            this.buttonItemStop.Text = "Stop all channels";
            this.buttonItemStop.Tooltip = "Stop all channels";
            this.buttonItemStop.Click += new System.EventHandler(this.buttonXStop_Click);
            // buttonItemAdd
            this.buttonItemAdd.BeginGroup = true;
            this.buttonItemAdd.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemAdd.Image")));
            this.buttonItemAdd.Name = "buttonItemAdd";
            this.buttonItemAdd.Text = "Add a channel";
            this.buttonItemAdd.Tooltip = "Add a channel";
            this.buttonItemAdd.Click += new System.EventHandler(this.buttonXAdd_Click);
            // buttonItemRemove
            this.buttonItemRemove.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemRemove.Image")));
            this.buttonItemRemove.Name = "buttonItemRemove";
            this.buttonItemRemove.Text = "Remove last channel";
            this.buttonItemRemove.Tooltip = "Remove last channel";
            this.buttonItemRemove.Click += new System.EventHandler(this.buttonXDelete_Click);
            // buttonItemLoadImage
            this.buttonItemLoadImage.BeginGroup = true;
            this.buttonItemLoadImage.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemLoadImage.Image")));
            this.buttonItemLoadImage.Name = "buttonItemLoadImage";
            this.buttonItemLoadImage.Text = "Load an image file";
            this.buttonItemLoadImage.Tooltip = "Load an image upgrade file";
            this.buttonItemLoadImage.Click += new System.EventHandler(this.buttonXBrowse_Click);
            // buttonItemImagePacket
            this.buttonItemImagePacket.BeginGroup = true;
            this.buttonItemImagePacket.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemImagePacket.Image")));
            this.buttonItemImagePacket.Name = "buttonItemImagePacket";
            this.buttonItemImagePacket.Text = "Generate image packet file";
            this.buttonItemImagePacket.Tooltip = "Generate image packet file";
            this.buttonItemImagePacket.Click += new System.EventHandler(this.buttonItemImagePacket_Click);
            // colorPickerDropDown1
            this.colorPickerDropDown1.Name = "colorPickerDropDown1";
            this.colorPickerDropDown1.Text = "colorPickerDropDown1";
            // gridColumnCheck
            this.gridColumnCheck.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridCheckBoxXEditControl);
            this.gridColumnCheck.Name = "Check";
            // gridColumnIndex
            this.gridColumnIndex.Name = "";
            this.gridColumnIndex.ReadOnly = true;
            // gridColumn1
            this.gridColumn1.Name = "gridColumn1";
            // gridColumn2
            this.gridColumn2.Name = "gridColumn2";
            // dataGridViewCheckBoxColumn1
            this.dataGridViewCheckBoxColumn1.HeaderText = "Check";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumn1.Width = 41;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewTextBoxColumn1.HeaderText = "Index";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 41;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewTextBoxColumn2.HeaderText = "Meter No.";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 120;
            // dataGridViewTextBoxColumn3
            this.dataGridViewTextBoxColumn3.HeaderText = "Remark";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.Width = 200;
            // imageList1
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "vv-xpincon_18.png");
            this.imageList1.Images.SetKeyName(1, "vv-xpincon_01.png");
            this.imageList1.Images.SetKeyName(2, "vv-xpincon_07.png");
            // FormImageTransfer
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 609);
            this.Controls.Add(this.panelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormImageTransfer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Meters upgrade";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormImageTransfer_FormClosing);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewXMain)).EndInit();
            this.groupPanelImageInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barMain)).EndInit();
            this.ResumeLayout(false);
		}
		private delegate void SetProgressBarCallBack(string pMeterNo, int pValue, int pMax);
		private delegate void ShowMessageCallBack(string pMeterNo, ImageTransferBiz.MessageType pType, string pMessage);
		private delegate void SocketServerMsgCallBack(string pMeterNo, string pMessage);
		private PanelEx panelEx1;
		private ColorPickerDropDown colorPickerDropDown1;
		private GridColumn gridColumnCheck;
		private GridColumn gridColumnIndex;
		private GridRow gridRow1;
		private GridRow gridRow2;
		private GridColumn gridColumn1;
		private GridColumn gridColumn2;
		private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
		private TextBoxX textBoxXFile;
		private TextBoxX textBoxXCRC;
		private TextBoxX textBoxXVN;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
		private ImageList imageList1;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXBlockSize;
        private DevComponents.DotNetBar.Bar barMain;
        private DevComponents.DotNetBar.ButtonItem buttonItemBatchUpgrade;
        private DevComponents.DotNetBar.ButtonItem buttonItemStop;
        private DevComponents.DotNetBar.ButtonItem buttonItemAdd;
        private DevComponents.DotNetBar.ButtonItem buttonItemRemove;
        private DevComponents.DotNetBar.ButtonItem buttonItemLoadImage;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelImageInfo;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewXMain;
        private TextBoxX textBoxXImageSize;
        private ButtonItem buttonItemImagePacket;
        private DataGridViewCheckBoxColumn ColumnCheck;
        private DataGridViewTextBoxColumn ColumnIndex;
        private DataGridViewLinkColumn ColumnChannel;
        private DataGridViewLinkColumn ColumnSecuritySetup;
        private DataGridViewTextBoxColumn ColumnMeterNo;
        private DevComponents.DotNetBar.Controls.DataGridViewProgressBarXColumn ColumnProgressBar;
        private DataGridViewImageColumn ColumnResult;
        private DataGridViewTextBoxColumn ColumnRemark;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn ColumnUpdate;
	}
}
