/*
 * Shows attribute 2 of a COSEM element as a choice from a mapping table of value and description
 * pairs. When the control is built, it finds the mapping table whose scheme name equals the
 * element's scheme name, lists every description in that table, and selects the description whose
 * value equals the stored value. The matched table is kept in mItemList. GetDisplayValue uses it
 * to turn the chosen description back into a code value and write it to the element. For DLMS the
 * stored value is a hex-encoded data item, while IEC21 uses the table value directly.
 */
using System;
using System.Collections.Generic;

using BraveDor.COSEM;
using BraveDor.COSEM.Group;

using BraveDor.Common;

namespace BraveDor.UI.UIMetersAccess.Groups
{
    /// <summary>
    /// 显示 COSEM Element Class 属性0.4.1.105.255 的值的用户控件
    /// Element：0.4.1.105.255
    /// </summary>
    public partial class BRDropDownList : BRBase
    {
        /// <summary>
        /// 当前匹配表的条目集合
        /// </summary>
        private List<COSEMMappingItem> mItemList = new List<COSEMMappingItem>();

        public BRDropDownList(ProtocolType pProtocol, COSEMObjectElement pElement, COSEMScheme pScheme)
            : base(pProtocol, pElement, pScheme)
        {
            InitializeComponent();
            Support.UIGlobal.InitiMultiLanguages(this);

            // Runs after InitializeComponent because it fills and selects entries in the combo
            // box.
            InitiInterface();
        }

        #region 初始化接口部分

        /// <summary>
        /// 初始化界面，从M表中读取到数据，并将数据显示到界面当中
        /// </summary>
        private void InitiInterface()
        {
            //从表记录中读取当前Value的值
            string tValue = mElement.GetAttributeValue(2);//value

            switch (mProtocol)
            {
                // For DLMS the decoded item's text is compared with the table values; if nothing
                // decodes, the empty string is used, which selects nothing unless a table value is
                // also empty.
                case ProtocolType.DLMS:
                    List<byte> bytes = new List<byte>();
                    bytes.AddRange(Helper.HexToBytes(tValue));
                    object o = Protocol.DLMS.APDU.GetData(ref bytes);
                    if (o != null)
                        tValue = o.ToString();
                    else
                        tValue = string.Empty;
                    break;
                // For these protocols the raw attribute string is compared with the table values
                // as it is.
                case ProtocolType.IEC21:
                case ProtocolType.ZLQMU: 
                case ProtocolType.ZLCQMU:
                case ProtocolType.ANSI:
                case ProtocolType.GBCJQ:
                    break;
            }

            //根据当前Value的值，在匹配表中查找对应的描述性字符串
            string tValue1 = string.Empty;
            // Only the first scheme with a matching name is used; if none matches, mItemList stays
            // empty and the combo box stays empty.
            for (int j = 0; j < mScheme.COSEMMappingTableSchemeList.Count; j++)
            {
                if (mScheme.COSEMMappingTableSchemeList[j].SchemeName == mElement.ExtendedInfos.SchemeName)             //如果方案名称相等
                {
                    mItemList = mScheme.COSEMMappingTableSchemeList[j].COSEMMappingTable;    //获取方案对应的匹配表
                    
                    List<string> tItems = new List<string>();                       //将描述性字符创成一个List
                    for (int i = 0; i < mItemList.Count; i++)
                    {
                        tItems.Add(mItemList[i].Description);
                        // The loop does not stop at a match, so if several items share the stored
                        // value, the last one's description is selected; for example, with items
                        // ("1","A") and ("2","B"), a stored "2" shows "B".
                        if (tValue == mItemList[i].Value)
                        {
                            tValue1 = mItemList[i].Description;            //获取到当前Value对应的描述性字符
                        }
                    }
                    comboBoxExValue.Items.Clear();
                    comboBoxExValue.Items.AddRange(tItems.ToArray());   //加载条目
                    // When no item matched, tValue1 is empty and nothing is selected.
                    comboBoxExValue.Text = tValue1;
                    break;
                }
            }
        }
        #endregion

        #region BRBase成员
        /// <summary>
        /// 重载函数：UI获取ComboBoxEx显示内容
        /// </summary>
        /// <returns></returns>
        public override string GetDisplayValue()
        {
            //存储袋显示的值
            string tValue = comboBoxExValue.Text;

            //取得显示的内容在匹配表中的Value值
            string tCodeValue = string.Empty;
            // The first item whose description equals the shown text supplies the code; if no
            // selection exists or nothing matches, tCodeValue stays empty.
            for (int i = 0; i < mItemList.Count; i++)
            {
                if (mItemList[i].Description == comboBoxExValue.Text)
                {
                    tCodeValue = mItemList[i].Value;
                    break;
                }
            }

            //将Value值保存到表记录
            switch (mProtocol)
            {
                case ProtocolType.IEC21:
                    // IEC21 stores the code as it is, so an empty code overwrites the attribute
                    // with an empty string.
                    mElement.SetAttributeValue(2, tCodeValue);//value
                    break;
                case ProtocolType.DLMS:
                    // For DLMS, the table Value must be decimal text from 0 to 255. With no matching
                    // item the stored value is kept.
                    if (tCodeValue == string.Empty)
                        break;
                    // The decimal text is parsed to a single byte and encoded as a DLMS data item;
                    // choosing "A" from the earlier example stores the hex encoding of byte 1.
                    tCodeValue = Helper.BytesToHex(Protocol.DLMS.APDU.GetBytes(Convert.ToByte(tCodeValue)));
                    mElement.SetAttributeValue(2, tCodeValue);//value
                    break;
                case ProtocolType.ZLQMU:
                case ProtocolType.ZLCQMU:
                case ProtocolType.ANSI:
                case ProtocolType.GBCJQ:
                    break;
            }
            // Returns the chosen description, not the code value that was written.
            return tValue;
        }
        #endregion //BRBase成员
    }
}
