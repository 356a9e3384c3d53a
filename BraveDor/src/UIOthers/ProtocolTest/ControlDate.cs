using System;
using System.Globalization;
using BraveDor.COSEM;
using BraveDor.Common;
using BraveDor.Protocol.DLMS;
using BraveDor.UI.Support;

namespace BraveDor.UI.UIOthers.ProtocolTest
{
    /// <summary>
    /// Editor of a date (year, month, day; the day of week follows from them).
    /// </summary>
    public class ControlDate : ControlBase
    {
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTimeInputValue;

        public ControlDate(string pDataAXDR)
        {
            this.dateTimeInputValue = AddDateTimeInput("yyyy-MM-dd");
            UIGlobal.InitiMultiLanguages(this);
            this.InitiInterface(pDataAXDR);
        }

        /// <summary>
        /// A date with fields not specified (0xFF) leaves the editor as it is.
        /// </summary>
        protected override void InitiInterface(string pDataAXDR)
        {
            DLMSDate lValue = GetValue(pDataAXDR, 0x1A) as DLMSDate;
            DateTime lDate;
            if (lValue != null && DateTime.TryParseExact(lValue.ToString(), "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out lDate))
            {
                dateTimeInputValue.Value = lDate;
            }
        }

        public override string GetData()
        {
            return dateTimeInputValue.Value.ToString("yyyy-MM-dd");
        }

        public override string GetDataAXDR()
        {
            DateComplex lDate = new DateComplex();
            lDate.DateTimeValue = dateTimeInputValue.Value;
            return Helper.BytesToHex(APDU.GetBytes(new DLMSDate { HexValue = lDate.HexValue }));
        }
    }
}
