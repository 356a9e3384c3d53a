/*
 * Shows and edits a day-of-month and hour pair that is stored as a 24-character hex string in
 * attribute 2 of a COSEM element. The constructor fills the day list with 1 to 28 and the hour
 * list with 0 to 23. It then reads the stored value for the current protocol and selects the
 * matching entries. Reading takes the day from hex characters 6–7 and the hour from characters
 * 10–11, and saving writes those same positions back inside a fixed hex pattern. IEC21 stores the
 * string as it is, while DLMS wraps it in an encoded OctetString; the write-back happens as a side
 * effect of GetDisplayValue.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using BraveDor.COSEM;
using BraveDor.COSEM.Group;
using BraveDor.Protocol.DLMS;

using BraveDor.Common;

namespace BraveDor.UI.UIMetersAccess.Groups
{
    /// <summary>
    /// 显示 COSEM Element Class 属性0.4.1*.255 的值的用户控件，显示日和小时信息
    /// Element：0.4.11.255
    /// </summary>
    public partial class BRDayHour : BRBase
    {
        public BRDayHour(ProtocolType pProtocol, COSEMObjectElement pElement, COSEMScheme pScheme)
            : base(pProtocol, pElement, pScheme)
        {
            InitializeComponent();
            Support.UIGlobal.InitiMultiLanguages(this);

            // The lists must be filled before InitiInterface sets the combo text, so that the
            // decoded decimal text has an entry to match.
            InitiDayHour();
            InitiInterface();
        }

        #region 初始化接口部分

        /// <summary>
        /// 对Day和Hour进行初始化
        /// </summary>
        private void InitiDayHour()
        {
            comboBoxExDay.Items.Clear();
            for (int i = 1; i < 29; i++)
            {
                comboBoxExDay.Items.Add(i.ToString());
            }

            comboBoxExHour.Items.Clear();
            for (int i = 0; i < 24; i++)
            {
                comboBoxExHour.Items.Add(i.ToString());
            }
        }

        /// <summary>
        /// 初始化界面，从M表中读取到数据，并将数据显示到界面当中
        /// </summary>
        private void InitiInterface()
        {
            // Only IEC21 and DLMS load a stored value; any other protocol leaves both lists
            // unselected until the user picks entries.
            switch (mProtocol)
            {
                case ProtocolType.IEC21: IEC21InitiInterface(); return;
                case ProtocolType.DLMS: DLMSInitiInterface(); return;
                case ProtocolType.ZLQMU: return;    //由于QX规约没有关于这个的定义，则直接返回，不做赋值
                case ProtocolType.ZLCQMU: return;    //由于CQX规约没有关于这个的定义，则直接返回，不做赋值
                case ProtocolType.ANSI: return;    //由于ANSI规约没有关于这个的定义，则直接返回，不做赋值
            }
            return;
        }
        #endregion

        #region BRBase成员
        /// <summary>
        /// 重载函数：UI获取ComboBoxEx显示内容
        /// </summary>
        /// <returns></returns>
        public override string GetDisplayValue()
        {
            // If either list has no selection, the method returns an empty string and nothing is
            // written back to the element.
            if (string.IsNullOrEmpty(comboBoxExDay.Text))
            {
                return string.Empty;
            }
            if (string.IsNullOrEmpty(comboBoxExHour.Text))
            {
                return string.Empty;
            }

            //结果
            string tResult = string.Format(Language.LanguageService.GetLanguageUIString("Day") + ":{0}  " + Language.LanguageService.GetLanguageUIString("Hour") + ":{1}", comboBoxExDay.Text, comboBoxExHour.Text);
            // Besides building the display text, this writes the selection back into attribute 2;
            // for example, day 5 and hour 13 give "Day:5  Hour:13" with localized labels and the
            // IEC21 value FFFFFF05FF0D000000800000.
            switch (mProtocol)
            {
                case ProtocolType.IEC21: IEC21SaveCodeValue(); break;
                case ProtocolType.DLMS: DLMSSaveCodeValue(); break;
                case ProtocolType.ZLQMU: break;
                case ProtocolType.ZLCQMU: break;
                case ProtocolType.ANSI: break;
                case ProtocolType.GBCJQ: break;
            }
            return tResult;
        }
        #endregion //BRBase成员


        #region IEC21规约
        /// <summary>
        /// IEC21规约：初始化界面
        /// </summary>
        private void IEC21InitiInterface()
        {
            string tValue = mElement.GetAttributeValue(2);//value
            // A stored value that is not exactly 24 hex characters is ignored, and the lists keep
            // no selection.
            if (tValue.Length != 24)
            {
                return;
            }
            // The hex byte at characters 6–7 is the day and the one at 10–11 is the hour; each is
            // turned into decimal text to match the list entries, so "0D" becomes "13".
            comboBoxExDay.Text = Convert.ToInt32(tValue.Substring(6, 2), 16).ToString();
            comboBoxExHour.Text = Convert.ToInt32(tValue.Substring(10, 2), 16).ToString();
        }

        /// <summary>
        /// IEC21规约： 保存输出的值到存储类中
        /// </summary>
        private void IEC21SaveCodeValue()
        {
            //构造最后的组合字符
            string tSource = string.Format("FFFFFF{0}FF{1}000000800000", Convert.ToByte(comboBoxExDay.Text).ToString("X2"), Convert.ToByte(comboBoxExHour.Text).ToString("X2"));

            // The pattern puts the two-digit uppercase hex day at characters 6–7 and the hour at
            // 10–11, the same offsets the two init methods read; every other character is fixed.
            mElement.SetAttributeValue(2, tSource);//value
        }
        #endregion //IEC21规约

        #region DLMS规约
        /// <summary>
        /// DLMS规约：初始化界面
        /// </summary>
        private void DLMSInitiInterface()
        {
            string tValue = mElement.GetAttributeValue(2);//value
            List<byte> bytes = new List<byte>();
            bytes.AddRange(Helper.HexToBytes(tValue));
            // The stored hex is decoded as a DLMS data item, and only an OctetString whose value
            // has 24 characters is used; anything else leaves the lists unchanged.
            object o = Protocol.DLMS.APDU.GetData(ref bytes);
            if (o != null && o is OctetString)
            {
                tValue = (o as OctetString).Value;
                if (tValue.Length != 24)
                {
                    return;
                }
                comboBoxExDay.Text = Convert.ToInt32(tValue.Substring(6, 2), 16).ToString();
                comboBoxExHour.Text = Convert.ToInt32(tValue.Substring(10, 2), 16).ToString();
            }
        }

        /// <summary>
        /// DLMS规约：保存输出的值到存储类中
        /// </summary>
        private void DLMSSaveCodeValue()
        {
            //构造最后的组合字符
            string tSource = string.Format("FFFFFF{0}FF{1}000000800000", Convert.ToByte(comboBoxExDay.Text).ToString("X2"), Convert.ToByte(comboBoxExHour.Text).ToString("X2"));

            // The same 24-character string that IEC21SaveCodeValue builds is wrapped in an
            // OctetString and encoded to bytes, and the hex of those bytes is stored so that
            // DLMSInitiInterface can decode it again.
            OctetString os = new OctetString(tSource);
            mElement.SetAttributeValue(2, Helper.BytesToHex(Protocol.DLMS.APDU.GetBytes(os)));//value
        }
        #endregion //DLMS规约
    }
}
