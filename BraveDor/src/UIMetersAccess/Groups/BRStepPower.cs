/*
 * Shows the step power values stored in attribute 2 of a COSEM element in a grid, lets the user
 * edit a selected row or append new ones, and writes the grid back into that attribute. At
 * construction the protocol picks the decoder: IEC21 reads fixed 8-hex-digit chunks, while DLMS
 * parses a data array from the hex bytes. Each raw integer is shown multiplied by
 * 10^StepPowerScaler. Clicking a row or pressing Add sets rowIndex, and typing in the power box
 * copies the text into that row. GetDisplayValue returns a summary string and also re-encodes the
 * grid into attribute 2.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using BraveDor.COSEM;
using BraveDor.COSEM.Group;
using BraveDor.Common;
using BraveDor.Protocol.DLMS;
using BraveDor.UI.Support;

namespace BraveDor.UI.UIMetersAccess.Groups
{
    public partial class BRStepPower : BRBase
    {
        /// <summary>
        /// Grid row that the power text box edits; set by a row click or by Add and read on every
        /// text change, starting at 0.
        /// </summary>
        int rowIndex;

        public BRStepPower(ProtocolType pProtocol, COSEMObjectElement pElement, COSEMScheme pScheme)
            : base(pProtocol, pElement, pScheme)
        {
            InitializeComponent();
            UIGlobal.InitiMultiLanguages(this); InitiInterface();
        }

        private void InitiInterface()
        {
            // The OTHER* protocols and any unlisted protocol add no rows, so the grid stays empty.
            switch (mProtocol)
            {
                case ProtocolType.IEC21:
                    {
                        IEC21InitiInterface();
                    }
                    break;
                case ProtocolType.DLMS:
                    {
                        DLMSInitiInterface();
                    }
                    break;
                case ProtocolType.OTHERMU:
                case ProtocolType.OTHERMD:
                case ProtocolType.OTHERBND:
                    break;

                default: return;
            }
        }

        public override string GetDisplayValue()
        {
            string mValue = string.Empty;

            // Two rows give, for example, "Step Power 1 = 12.5; Step Power 2 = 0; ".
            for (int i = 0; i < dataGridViewXSPower.Rows.Count; i++)
            {
                mValue += string.Format("{0} = {1}; ", dataGridViewXSPower.Rows[i].Cells["ColumnName"].Value,
                    dataGridViewXSPower.Rows[i].Cells["ColumnPower"].Value);
            }

            // The save runs inside this getter, so each call rewrites attribute 2 from the grid;
            // other protocols leave the attribute as it was.
            switch (mProtocol)
            {
                case ProtocolType.IEC21:
                    {
                        IEC21SaveCodeValue();
                    }
                    break;
                case ProtocolType.DLMS:
                    {
                        DLMSSaveCodeValue();
                    }
                    break;
                case ProtocolType.BNOther:
                    {
                    }
                    break;
                case ProtocolType.OTHERBND:
                    {
                    }
                    break;
                case ProtocolType.OTHERMU:
                    {
                    }
                    break;
                case ProtocolType.OTHERMD:
                    {
                    }
                    break;
            }

            return mValue;
        }

        private void IEC21InitiInterface()
        {
            string str = mElement.GetAttributeValue(2);
            // Each step takes exactly 8 hex characters, so characters beyond the last full group
            // of 8 are ignored. With scaler -1, "0000007D" becomes 125 × 0.1 = 12.5; a base-16
            // parse of "FFFFFFFF" gives -1.
            int mCount = str.Length / 8;

            for (int i = 0; i < mCount; i++)
            {
                double val = Convert.ToInt32(str.Substring(i * 8, 8), 16) * Math.Pow(10, mScheme.COSEMCommonScheme.StepPowerScaler);

                dataGridViewXSPower.Rows.Add(string.Format("Step Power {0}", i + 1), val.ToString());
            }
        }

        private void IEC21SaveCodeValue()
        {
            string str = string.Empty;

            for (int i = 0; i < dataGridViewXSPower.Rows.Count; i++)
            {
                // The reverse of the load scaling: 12.5 with scaler -1 gives 12.5 × 10 = 125. The
                // value is then floored and written as 8 uppercase hex digits ("0000007D"), and
                // the groups are joined in row order.
                decimal tmpVal = (decimal)Convert.ToDouble(dataGridViewXSPower.Rows[i].Cells["ColumnPower"].Value.ToString()) *
                    (decimal)Math.Pow(10, -mScheme.COSEMCommonScheme.StepPowerScaler);

                var val = Convert.ToInt32(Math.Floor(tmpVal)).ToString("X8");

                str += val.ToString();
            }
            mElement.SetAttributeValue(2, str);
        }

        private void DLMSInitiInterface()
        {
            string str = mElement.GetAttributeValue(2);
            List<byte> mDL = new List<byte>();
            mDL.AddRange(Helper.HexToBytes(str));
            // The decoded result is treated as an object array with one integer per step; a null
            // result leaves the grid empty.
            object mobj = APDU.GetData(ref mDL);
            if (mobj != null)
            {
                object[] mObjs = (object[])mobj;

                for (int i = 0; i < mObjs.Length; i++)
                {
                    double val = Convert.ToInt32(mObjs[i]) * Math.Pow(10, mScheme.COSEMCommonScheme.StepPowerScaler);

                    dataGridViewXSPower.Rows.Add(string.Format("Step Power {0}", i + 1), val.ToString());
                }
            }
        }

        private void DLMSSaveCodeValue()
        {
            List<object> mDL = new List<object>();

            for (int i = 0; i < dataGridViewXSPower.Rows.Count; i++)
            {
                // An empty cell counts as 0. Each scaled, floored int is collected in row order,
                // and the list is encoded back to hex through APDU.GetBytes.
                decimal tmpVal = (decimal)Convert.ToDouble((dataGridViewXSPower.Rows[i].Cells["ColumnPower"].Value ?? "0")) *
                               (decimal)Math.Pow(10, -mScheme.COSEMCommonScheme.StepPowerScaler);

                var val = Convert.ToInt32(Math.Floor(tmpVal));

                mDL.Add(val);
            }
            mElement.SetAttributeValue(2, Helper.BytesToHex(APDU.GetBytes(mDL.ToArray())));
        }

        private void dataGridViewXSPower_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the column header report row -1 and are ignored.
            if (e.RowIndex > -1)
            {
                this.textBoxXPower.Enabled = true;

                rowIndex = e.RowIndex;
                textBoxXName.Text = (dataGridViewXSPower.Rows[e.RowIndex].Cells["ColumnName"].Value ?? string.Empty).ToString();
                textBoxXPower.Text = (dataGridViewXSPower.Rows[e.RowIndex].Cells["ColumnPower"].Value ?? string.Empty).ToString();
            }
        }

        private void buttonXAdd_Click(object sender, EventArgs e)
        {
            // The new row is numbered after the current count and starts at "0". It is then
            // selected, so that later typing edits this row.
            this.dataGridViewXSPower.Rows.Add(string.Format("Step Power {0}", dataGridViewXSPower.RowCount + 1), "0");
            rowIndex = dataGridViewXSPower.RowCount - 1;

            this.textBoxXPower.Enabled = true;
            textBoxXName.Text = dataGridViewXSPower.Rows[rowIndex].Cells["ColumnName"].Value.ToString();
            textBoxXPower.Text = dataGridViewXSPower.Rows[rowIndex].Cells["ColumnPower"].Value.ToString();
        }

        private void textBoxXPower_TextChanged(object sender, EventArgs e)
        {
            // An empty box stores "0" instead of a blank cell, so the save code always finds a
            // number. This also fires when a click or Add fills the box, which writes the same
            // value back into the row.
            dataGridViewXSPower.Rows[rowIndex].Cells["ColumnPower"].Value = string.IsNullOrEmpty(textBoxXPower.Text) ? "0" : textBoxXPower.Text;
        }

        private void textBoxXPower_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key filtering for the power box is handled by the base class routine
            // DecimalTextBox_KeyPress.
            DecimalTextBox_KeyPress(e);
        }
    }
}
