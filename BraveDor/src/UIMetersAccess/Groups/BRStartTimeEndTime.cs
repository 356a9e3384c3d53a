/*
 * Edits a start and end time of day held in the Value attribute of the element passed to the
 * constructor. The constructor builds the two time inputs, applies language strings, then
 * InitiInterface loads the stored value into them. For IEC 62056-21 the value is decoded as a hex
 * string; for DLMS it is decoded as encoded data. GetDisplayValue returns a readable summary and
 * also writes the inputs back into the element, so calling it is what saves edits. The inputs
 * carry today's date, but only hour and minute are read or stored.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Text;
using DevComponents.DotNetBar;
using DevComponents.Editors;

using BraveDor.Language;
using BraveDor.Common;
using BraveDor.COSEM;
using BraveDor.Protocol.DLMS;
using BraveDor.COSEM.Group;

namespace BraveDor.UI.UIMetersAccess.Groups
{
    /// <summary>
    /// 
    /// 星级：★★★
    /// 说明：有时间设置；
    /// </summary>
    public partial class BRStartTimeEndTime : BRBase
    {

        public BRStartTimeEndTime(BraveDor.Common.ProtocolType pProtocol, COSEMObjectElement pElement, BraveDor.COSEM.Group.COSEMScheme pScheme)
            : base(pProtocol, pElement, pScheme)
        {
            InitializeComponent();

            //多语言初始化
            BraveDor.UI.Support.UIGlobal.InitiMultiLanguages(this);

            // This must run after InitializeComponent, because it writes into the inputs that
            // InitializeComponent creates.
            InitiInterface();
        }
    

        private void InitiInterface()
        {
            // Any protocol other than IEC_62056_21 and DLMS leaves both inputs at their designer
            // defaults.
            switch (mProtocol)
            {
                case BraveDor.Common.ProtocolType.IEC_62056_21:
                    IEC21InitiInterface();
                    break;
                case BraveDor.Common.ProtocolType.DLMS:
                    DLMSInitiInterface();
                    break;
                case BraveDor.Common.ProtocolType.GB_645_2007:
                    break;
                case BraveDor.Common.ProtocolType.DLMS_With_HDLC:
                    break;
                case BraveDor.Common.ProtocolType.DLMS_With_WRAPPER:
                    break;
                default:
                    break;
            }
        }


        /// <summary>
        /// If either input's text is empty, this returns an empty string before the save step, so
        /// the element keeps its previous value.
        /// </summary>
        public override string GetDisplayValue()
        {
            string sDisplayValue = string.Empty;

            if (string.IsNullOrEmpty(this.dateTimeInputFTEndTime.Text))
            {
                return string.Empty;
            }

            if (string.IsNullOrEmpty(this.dateTimeInputFTStartTime.Text))
            {
                return string.Empty;
            }

            //当前
            string strStartTime = LanguageService.GetLanguageUIString(@"Start time");
            string strEndTime = LanguageService.GetLanguageUIString(@"End time");
            // With a start of 8:05 and an end of 17:30, this gives "Start time:08:05  End
            // time:17:30", using the localized labels.
            sDisplayValue = string.Format(strStartTime + @":{0}:{1}  " + strEndTime + @":{2}:{3}",
                                            this.dateTimeInputFTStartTime.Value.Hour.ToString().PadLeft(2,'0'),
                                            this.dateTimeInputFTStartTime.Value.Minute.ToString().PadLeft(2, '0'),
                                            this.dateTimeInputFTEndTime.Value.Hour.ToString().PadLeft(2, '0'),
                                            this.dateTimeInputFTEndTime.Value.Minute.ToString().PadLeft(2, '0'));


            // The save runs only on this path, after the summary is built. For GB_645_2007, HDLC,
            // WRAPPER and CSDL nothing is written back.
            switch (mProtocol)
            {
                case BraveDor.Common.ProtocolType.IEC_62056_21:
                    IEC21SaveCodeValue();
                    break;
                case BraveDor.Common.ProtocolType.DLMS:
                    DLMSSaveCodeValue();
                    break;
                case BraveDor.Common.ProtocolType.GB_645_2007:
                    break;
                case BraveDor.Common.ProtocolType.DLMS_With_HDLC:
                    break;
                case BraveDor.Common.ProtocolType.DLMS_With_WRAPPER:
                    break;
                case BraveDor.Common.ProtocolType.CSDL:
                    break;
                default:
                    break;
            }

            return sDisplayValue;
        }


        #region IEC21

        private void IEC21InitiInterface()
        {
            // The value is read as eight hex digits, two each for start hour, start minute, end
            // hour and end minute. For example, "0805111E" gives 08:05 and 17:30. A value of any
            // other length leaves the inputs unchanged.
            string sCode = mElement.GetAttributeValue((sbyte)Attributes.Value);

            if (sCode.Length == 8)
            {
                this.dateTimeInputFTStartTime.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, Convert.ToByte(sCode.Substring(0, 2), 16), Convert.ToByte(sCode.Substring(2, 2), 16), 0);
                this.dateTimeInputFTEndTime.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, Convert.ToByte(sCode.Substring(4, 2), 16), Convert.ToByte(sCode.Substring(6, 2), 16), 0);
            }
        }

        private void IEC21SaveCodeValue()
        {
            //存储数值
            string sCode = string.Empty;

            // Each part is written as two uppercase hex digits, the inverse of
            // IEC21InitiInterface, so 17:30 becomes "111E".
            sCode = string.Format("{0}{1}{2}{3}", this.dateTimeInputFTStartTime.Value.Hour.ToString("X2"),
                                                  this.dateTimeInputFTStartTime.Value.Minute.ToString("X2"), 
                                                  this.dateTimeInputFTEndTime.Value.Hour.ToString("X2"),
                                                  this.dateTimeInputFTEndTime.Value.Minute.ToString("X2"));

            mElement.SetAttributeValue((sbyte)Attributes.Value,sCode);
        }

        #endregion

        #region  DLMS

        /// <summary>
        /// 根据配置初始化界面
        /// DLMS Time出来时会变，所以没有Demand Time的处理，使用setting Time
        /// </summary>
        private void DLMSInitiInterface()
        {
            string sCode = mElement.GetAttributeValue((sbyte)Attributes.Value);

            List<byte> arrOut = new List<byte>();
            // The stored hex text is turned into bytes, and APDU.GetData decodes them into a
            // value.
            arrOut.AddRange(BraveDor.Common.Helper.HexToBytes(sCode));
            object oGetData = APDU.GetData(ref arrOut);

            // Only a decoded object array is accepted, checked by runtime type name; any other
            // result leaves the inputs unchanged.
            if (oGetData != null && oGetData.GetType().Name == "Object[]")
            {
                object[] arrTime = (object[])oGetData;
                // The four items are start hour, start minute, end hour and end minute. Each is
                // unboxed as SByte, which succeeds only if the item is a boxed sbyte.
                if (arrTime.Length == 4)
                {
                    this.dateTimeInputFTStartTime.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, (SByte)arrTime[0], (SByte)arrTime[1], 0);
                    this.dateTimeInputFTEndTime.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, (SByte)arrTime[2], (SByte)arrTime[3], 0);
                }
            }
        }

        /// <summary>
        /// 格式化时用到
        /// </summary>
        private void DLMSSaveCodeValue()
        {
            List<object> arrDecode = new List<object>();
            // Hours 0–23 and minutes 0–59 fit in SByte. The four values are stored in the same
            // order that DLMSInitiInterface reads them.
            arrDecode.Add((SByte)this.dateTimeInputFTStartTime.Value.Hour);
            arrDecode.Add((SByte)this.dateTimeInputFTStartTime.Value.Minute);
            arrDecode.Add((SByte)this.dateTimeInputFTEndTime.Value.Hour);
            arrDecode.Add((SByte)this.dateTimeInputFTEndTime.Value.Minute);
            // APDU.GetBytes encodes the four-item array, and the resulting bytes are stored as hex
            // text in the Value attribute.
            mElement.SetAttributeValue((sbyte)Attributes.Value, BraveDor.Common.Helper.BytesToHex(APDU.GetBytes(arrDecode.ToArray())));
        }
        #endregion


    }
}
