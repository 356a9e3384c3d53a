/*
 * Lets the user view and edit the step prices stored in attribute 2 of a COSEM element, one grid
 * row per step, named "Step Price N". The constructor reads the attribute once through the decoder
 * for the current protocol: IEC21 data is split into fixed 8-hex-digit groups, and DLMS data is
 * parsed as an APDU array. Clicking a row or pressing Add sets rowIndex and enables the price box,
 * and every change to its text is copied into that row's price cell. GetDisplayValue builds the
 * summary text and also writes the grid back into attribute 2 in the same protocol's encoding.
 */
using DevComponents.DotNetBar;
using BraveDor.Protocol.DLMS;
using BraveDor.COSEM;
using BraveDor.COSEM.Group;
using BraveDor.Common;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BraveDor.UI.UIMetersAccess.Groups
{
    /// <summary>
    /// 阶梯电价
    /// </summary>
    public partial class BRStepPrice : BRBase
    {
        /// <summary>
        /// The row that the price text box writes to. It is set by a cell click or by Add before
        /// the box text is changed, so TextChanged always targets the chosen row.
        /// </summary>
        private int rowIndex;

        /// <summary>
        /// 初始化新实例
        /// </summary>
        /// <param name="pProtocol">当前协议</param>
        /// <param name="pElement">显示元素</param>
        /// <param name="pScheme">当前方案</param>
        public BRStepPrice(ProtocolType pProtocol, COSEMObjectElement pElement, COSEMScheme pScheme)
            : base(pProtocol, pElement, pScheme)
        {
            InitializeComponent();

            Support.UIGlobal.InitiMultiLanguages(this);

            // Runs after InitializeComponent, because filling rows needs the grid and its named
            // columns to exist.
            InitiInterface();
        }

        /// <summary>
        /// 按单元初始化界面数据
        /// </summary>
        private void InitiInterface()
        {
            // Only IEC21 and DLMS fill the grid; every other protocol leaves it empty.
            switch (mProtocol)
            {
                case ProtocolType.IEC21:
                    IEC21InitiInterface();
                    break;
                case ProtocolType.DLMS:
                    DLMSInitiInterface();
                    break;
                case ProtocolType.HDLC:
                case ProtocolType.LIS100:
                case ProtocolType.ONEMeters:
                    break;
            }
        }

        /// <summary>
        /// 获取单元显示的值
        /// </summary>
        /// <returns>单元显示的值</returns>
        public override string GetDisplayValue()
        {
            string value = string.Empty;
            for (int i = 0; i < dataGridViewXSPrice.Rows.Count; i++)
            {
                // For example, two rows priced 1.5 and 2 give "Step Price 1 = 1.5; Step Price 2 =
                // 2; ".
                value += string.Format("{0} = {1}; ", dataGridViewXSPrice.Rows[i].Cells["ColumnName"].Value, dataGridViewXSPrice.Rows[i].Cells["ColumnPrice"].Value);
            }

            // Saving is a side effect of building the display text, so each call re-encodes the
            // current grid into attribute 2.
            switch (mProtocol)
            {
                case ProtocolType.IEC21:
                    IEC21SaveCodeValue();
                    break;
                case ProtocolType.DLMS:
                    DLMSSaveCodeValue();
                    break;
                case ProtocolType.HDLC:
                    break;
                case ProtocolType.LIS100:
                    break;
                case ProtocolType.ONEMeters:
                    break;
                case ProtocolType.ONEMetersWireless:
                    break;
            }

            return value;
        }

        /// <summary>
        /// 按IEC21初始化界面数据
        /// </summary>
        private void IEC21InitiInterface()
        {
            string codeData = mElement.GetAttributeValue(2);
            // Each price takes 8 hex digits; a trailing remainder shorter than 8 is ignored.
            int count = codeData.Length / 8;
            for (int i = 0; i < count; i++)
            {
                // Example with a scaler of -2: "000000FA" is 250, and 250 × 10^-2 gives 2.5.
                double data = Convert.ToInt32(codeData.Substring(i * 8, 8), 16) * Math.Pow(10, mScheme.COSEMCommonScheme.StepPriceScaler);
                dataGridViewXSPrice.Rows.Add(new object[] { string.Format("Step Price {0}", i + 1), data.ToString() });
            }
        }

        /// <summary>
        /// 按IEC21保存数据
        /// </summary>
        private void IEC21SaveCodeValue()
        {
            string codeData = string.Empty;
            for (int i = 0; i < dataGridViewXSPrice.Rows.Count; i++)
            {
                string value = dataGridViewXSPrice.Rows[i].Cells["ColumnPrice"].Value.ToString();

                // The inverse of loading: 2.5 with a scaler of -2 becomes 250 and is written as
                // "000000FA". Math.Floor drops any digits finer than the scaler.
                decimal data = (decimal)Convert.ToDouble(value) * (decimal)Math.Pow(10, -(mScheme.COSEMCommonScheme.StepPriceScaler));
                codeData += Convert.ToInt32(Math.Floor(data).ToString()).ToString("X8");
            }
            mElement.SetAttributeValue(2, codeData);
        }

        /// <summary>
        /// 按DLMS初始化界面数据
        /// </summary>
        private void DLMSInitiInterface()
        {
            string codeData = mElement.GetAttributeValue(2);
            List<byte> apduBuffer = new List<byte>();
            apduBuffer.AddRange(Helper.HexToBytes(codeData));

            // Parses the hex bytes as an APDU value, which is cast to an object array; a null
            // result leaves the grid empty.
            object objData = APDU.GetData(ref apduBuffer);
            if (objData != null)
            {
                object[] value = (object[])objData;
                for (int i = 0; i < value.Length; i++)
                {
                    double data = Convert.ToInt32(value[i]) * Math.Pow(10, mScheme.COSEMCommonScheme.StepPriceScaler);
                    dataGridViewXSPrice.Rows.Add(new object[] { string.Format("Step Price {0}", i + 1), data.ToString() });
                }
            }
        }

        /// <summary>
        /// 按DLMS保存数据
        /// </summary>
        private void DLMSSaveCodeValue()
        {
            List<object> objData = new List<object>();
            for (int i = 0; i < dataGridViewXSPrice.Rows.Count; i++)
            {
                // A null cell is saved as 0.
                object value = dataGridViewXSPrice.Rows[i].Cells["ColumnPrice"].Value ?? "0";
                decimal data = (decimal)Convert.ToDouble(value) * (decimal)Math.Pow(10, -(mScheme.COSEMCommonScheme.StepPriceScaler));
                objData.Add(Convert.ToInt32(Math.Floor(data).ToString()));
            }
            // The integers are encoded back into an APDU array and stored as hex, matching what
            // DLMSInitiInterface reads.
            mElement.SetAttributeValue(2, Helper.BytesToHex(APDU.GetBytes(objData.ToArray())));
        }

        /// <summary>
        /// 表格单元格单击事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void dataGridViewXSPrice_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 means the header was clicked, so it is ignored.
            if (e.RowIndex > -1)
            {
                textBoxXPrice.Enabled = true;
                rowIndex = e.RowIndex;
                textBoxXName.Text = (dataGridViewXSPrice.Rows[e.RowIndex].Cells["ColumnName"].Value ?? string.Empty).ToString();
                textBoxXPrice.Text = (dataGridViewXSPrice.Rows[e.RowIndex].Cells["ColumnPrice"].Value ?? string.Empty).ToString();
            }
        }

        /// <summary>
        /// 添加按钮单击事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void buttonXAdd_Click(object sender, EventArgs e)
        {
            // The new row is numbered from the row count: with 3 rows it becomes "Step Price 4",
            // priced "0".
            dataGridViewXSPrice.Rows.Add(new object[] { string.Format("Step Price {0}", dataGridViewXSPrice.RowCount + 1), "0" });
            rowIndex = dataGridViewXSPrice.RowCount - 1;
            textBoxXPrice.Enabled = true;
            textBoxXName.Text = dataGridViewXSPrice.Rows[rowIndex].Cells["ColumnName"].Value.ToString();
            // Setting the text fires TextChanged, which writes the same value back into the new
            // row, because rowIndex was updated first.
            textBoxXPrice.Text = dataGridViewXSPrice.Rows[rowIndex].Cells["ColumnPrice"].Value.ToString();
        }

        /// <summary>
        /// 价格文本框内容改变事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void textBoxXPrice_TextChanged(object sender, EventArgs e)
        {
            // Empty text is stored as "0", so the save methods always get a number to convert.
            dataGridViewXSPrice.Rows[rowIndex].Cells["ColumnPrice"].Value = string.IsNullOrEmpty(textBoxXPrice.Text) ? "0" : textBoxXPrice.Text;
        }

        /// <summary>
        /// 价格文本框键盘事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void textBoxXPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            DecimalTextBox_KeyPress(e);
        }
    }
}
