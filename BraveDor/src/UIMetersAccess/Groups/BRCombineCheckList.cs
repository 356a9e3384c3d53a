/*
 * Shows a numeric attribute as a list of bits that can each be checked, and turns the checked bits
 * back into that number. At construction, InitiInterface reads attribute 2 of the element. It
 * takes the first scheme whose name matches the element's scheme name and adds one row per bit
 * item, checked where that bit is set in the value. GetDisplayValue ORs the checked rows into a
 * uint. It writes that value back to attribute 2 in the protocol's format and returns the checked
 * descriptions joined by "; ". The "Get value" button shows the same OR over editable rows only,
 * as hex, and stores nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using BraveDor.COSEM;
using BraveDor.COSEM.Group;
using BraveDor.Common;
using BraveDor.Protocol.DLMS;

using BraveDor.UI.Support;

namespace BraveDor.UI.UIMetersAccess.Groups
{
    /// <summary>
    /// 有组合意义的选择框控件
    /// </summary>
    public partial class BRCombineCheckList : BRBase
    {
        /// <summary>
        /// Width and signedness of the decoded DLMS value, kept so GetValue re-encodes the result
        /// as the same type. It is set only for DLMS and stays null otherwise.
        /// </summary>
        private Type mType;

        /// <summary>
        /// 构造函数
        /// </summary>
        public BRCombineCheckList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 构造函数
        /// 用于统一版本创建本类型控件
        /// </summary>
        public BRCombineCheckList(ProtocolType pProtocol, COSEMObjectElement pElement, COSEMScheme pScheme) :
            base(pProtocol, pElement, pScheme)
        {
            InitializeComponent();

            UIGlobal.InitiMultiLanguages(this);

            InitiInterface();
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        private void InitiInterface()
        {
            // For DLMS this is hex-encoded data that is decoded below; for IEC1107 it is used
            // directly as decimal text.
            string lbValue = mElement.GetAttributeValue(COSEMStaticNames.Attribute02);
            uint lbV = 0;

            switch (mProtocol)
            {
                case ProtocolType.DLMS:
                    List<byte> lbData = new List<byte>();
                    lbData.AddRange(Helper.HexToBytes(lbValue));
                    object lbObject = APDU.GetData(ref lbData);
                    // The type is taken before the signed-to-unsigned conversion below, so the
                    // write-back restores the original signed type.
                    mType = GetValueType(lbObject);

                    // Signed values are read as their unsigned bit pattern of the same width.
                    if (lbObject is sbyte)
                    {
                        // Example: sbyte -1 becomes byte 255, so bits 0 to 7 all show as set.
                        lbObject = unchecked((byte)(sbyte)lbObject);
                    }
                    else if (lbObject is short)
                    {
                        lbObject = unchecked((ushort)(short)lbObject);
                    }
                    else if (lbObject is int)
                    {
                        lbObject = unchecked((uint)(int)lbObject);
                    }

                    // Undecodable data gives null and then empty text, which parses to 0 below.
                    if (lbObject != null)
                    {
                        lbValue = lbObject.ToString();
                    }
                    else
                    {
                        lbValue = string.Empty;
                    }
                    break;
                case ProtocolType.IEC1107:
                    break;
                case ProtocolType.CDLMS:
                    break;
                case ProtocolType.E_DLMS:
                    break;
                case ProtocolType.HDLC:
                    break;
                default:
                    break;
            }

            // Empty, non-numeric or negative text gives 0, so
            // every bit starts unchecked.
            lbV = uint.TryParse(lbValue, out lbV) ? lbV : 0;

            // Only the first scheme with a matching name is used. If none matches, the grid stays
            // empty and GetDisplayValue yields 0.
            foreach (COSEMSchemeCombineCheck lbCombine in mScheme.COSEMCombineCheckSchemeList)
            {
                if (lbCombine.SchemeName == mElement.ExtendedInfos.SchemeName)
                {
                    foreach (COSEMBitCheckItem lbItem in lbCombine.COSEMCombineCheck)
                    {
                        // Example: BitNo 3 gives mask 8; a value of 10 (binary 1010) ANDed with 8
                        // equals 8, so the row is checked.
                        bool lbB = ((lbV & (uint)Math.Pow(2, lbItem.BitNo)) == (uint)Math.Pow(2, lbItem.BitNo)) ? true : false;

                        dataGridViewXBase.Rows.Add(new object[] { lbB, lbItem.BitNo, lbItem.Description });

                        // The check cell follows the item's EditEnabled. Read-only rows keep their
                        // initial state through Check all and Uncheck all but still count in
                        // GetDisplayValue.
                        dataGridViewXBase.Rows[dataGridViewXBase.Rows.Count - 1].Cells[0].ReadOnly = !lbItem.EditEnabled;
                    }

                    return;
                }
            }
        }

        /// <summary>
        /// A decoded value of one of the six integer types keeps its type, and any other non-null
        /// value maps to uint. With no decoded value, the element's declared data type is matched
        /// in order against the first six DataTypes entries, giving byte, ushort, uint, sbyte,
        /// short and int; anything else gives uint.
        /// </summary>
        private Type GetValueType(object pValue)
        {
            if (pValue != null)
            {
                Type lbType = pValue.GetType();

                if (lbType == typeof(byte) ||
                    lbType == typeof(ushort) ||
                    lbType == typeof(uint) ||
                    lbType == typeof(sbyte) ||
                    lbType == typeof(short) ||
                    lbType == typeof(int))
                {
                    return lbType;
                }
                else
                {
                    return typeof(uint);
                }
            }
            else
            {
                string lbValue = mElement.ExtendedInfos.DataType;

                if (lbValue == COSEMStaticDefinitions.DataTypes[0])
                {
                    return typeof(byte);
                }
                else if (lbValue == COSEMStaticDefinitions.DataTypes[1])
                {
                    return typeof(ushort);
                }
                else if (lbValue == COSEMStaticDefinitions.DataTypes[2])
                {
                    return typeof(uint);
                }
                else if (lbValue == COSEMStaticDefinitions.DataTypes[3])
                {
                    return typeof(sbyte);
                }
                else if (lbValue == COSEMStaticDefinitions.DataTypes[4])
                {
                    return typeof(short);
                }
                else if (lbValue == COSEMStaticDefinitions.DataTypes[5])
                {
                    return typeof(int);
                }
                else
                {
                    return typeof(uint);
                }
            }
        }

        /// <summary>
        /// Casts the combined bit value to mType so that APDU.GetBytes encodes it at the original
        /// width. A null or unlisted mType leaves it as uint.
        /// </summary>
        private object GetValue(uint pValue)
        {
            if (mType == typeof(byte))
            {
                return (byte)pValue;
            }
            else if (mType == typeof(ushort))
            {
                return (ushort)pValue;
            }
            else if (mType == typeof(uint))
            {
                return pValue;
            }
            else if (mType == typeof(sbyte))
            {
                return (sbyte)pValue;
            }
            else if (mType == typeof(short))
            {
                return (short)pValue;
            }
            else if (mType == typeof(int))
            {
                return (int)pValue;
            }
            else
            {
                return pValue;
            }
        }

        /// <summary>
        /// 返回要在编辑属性对话框主界面参数栏显示的值
        /// </summary>
        /// <returns>要在编辑属性对话框主界面参数栏显示的值</returns>
        public override string GetDisplayValue()
        {
            // Every checked row counts, read-only ones included. Example: bits 0 and 2 checked
            // give 1 | 4 = 5, and the descriptions come out as "first; second" in row order.
            uint lbValueResult = 0;
            string lbDisplays = string.Empty;

            for (int i = 0; i < dataGridViewXBase.RowCount; i++)
            {
                bool lbB = Convert.ToBoolean(dataGridViewXBase.Rows[i].Cells[0].Value);
                byte lbI = Convert.ToByte(dataGridViewXBase.Rows[i].Cells[1].Value);
                string lbS = Convert.ToString(dataGridViewXBase.Rows[i].Cells[2].Value);

                if (lbB)
                {
                    lbValueResult |= (uint)Math.Pow(2, lbI);
                    lbDisplays += string.IsNullOrEmpty(lbDisplays) ? lbS : "; " + lbS;
                }
            }

            // DLMS stores the encoded bytes as hex and IEC1107 stores decimal text. Other
            // protocols leave the element unchanged but still return the descriptions.
            switch (mProtocol)
            {
                case ProtocolType.DLMS:
                    object lbObject = GetValue(lbValueResult);
                    mElement.SetAttributeValue(COSEMStaticNames.Attribute02, 
                        Helper.BytesToHex(APDU.GetBytes(lbObject)));
                    break;
                case ProtocolType.IEC1107:
                    mElement.SetAttributeValue(COSEMStaticNames.Attribute02, lbValueResult.ToString());
                    break;
                case ProtocolType.CDLMS:
                    break;
                case ProtocolType.E_DLMS:
                    break;
                case ProtocolType.HDLC:
                    break;
                default:
                    break;
            }
            

            return lbDisplays;
        }

        private void buttonXCheckAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGridViewXBase.RowCount; i++)
            {
                // Read-only rows are skipped so that locked bits keep their initial state.
                if (!dataGridViewXBase.Rows[i].Cells[0].ReadOnly && !Convert.ToBoolean(dataGridViewXBase.Rows[i].Cells[0].Value))
                {
                    dataGridViewXBase.Rows[i].Cells[0].Value = true;
                }
            }
        }

        private void buttonXUncheckAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGridViewXBase.RowCount; i++)
            {
                if (!dataGridViewXBase.Rows[i].Cells[0].ReadOnly && Convert.ToBoolean(dataGridViewXBase.Rows[i].Cells[0].Value))
                {
                    dataGridViewXBase.Rows[i].Cells[0].Value = false;
                }
            }
        }

        private void buttonXGetValue_Click(object sender, EventArgs e)
        {
            uint lbValue = 0;

            for (int i = 0; i < dataGridViewXBase.RowCount; i++)
            {
                // Unlike GetDisplayValue, checked read-only rows are left out of this value.
                if (!dataGridViewXBase.Rows[i].Cells[0].ReadOnly && Convert.ToBoolean(dataGridViewXBase.Rows[i].Cells[0].Value))
                {
                    byte lbI = Convert.ToByte(dataGridViewXBase.Rows[i].Cells[1].Value);

                    lbValue |= (uint)Math.Pow(2, lbI);
                }
            }

            // The result is formatted as eight hex digits, e.g. 5 becomes "0x00000005".
            textBoxXGetValue.Text = "0x" + lbValue.ToString("X8");
        }
    }
}
