/*
 * Edits a time of day through a spinner input in HH:mm:ss format. The constructor loads A-XDR of
 * type 0x1B, and GetDataAXDR builds the time fields from the input's DateTime with TimeComplex and
 * wraps their hex in a DLMSTime for APDU.
 */
using System;
using System.Globalization;
using BraveDor.COSEM;
using BraveDor.Common;
using BraveDor.Protocol.DLMS;
using BraveDor.UI.Support;

namespace BraveDor.UI.UIOthers.ProtocolTest
{
    /// <summary>
    /// Editor of a time (hour, minute, second; hundredths 0).
    /// </summary>
    public class ControlTime : ControlBase
    {
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTimeInputValue;

        public ControlTime(string pDataAXDR)
        {
            this.dateTimeInputValue = AddDateTimeInput("HH:mm:ss");
            // The up-down spinner takes the place of the calendar drop-down, which a time has no
            // use for.
            this.dateTimeInputValue.ShowUpDown = true;
            UIGlobal.InitiMultiLanguages(this);
            this.InitiInterface(pDataAXDR);
        }

        /// <summary>
        /// A time with fields not specified (0xFF) leaves the editor as it is.
        /// </summary>
        protected override void InitiInterface(string pDataAXDR)
        {
            DLMSTime lValue = GetValue(pDataAXDR, 0x1B) as DLMSTime;
            DateTime lTime;
            if (lValue != null && DateTime.TryParseExact(lValue.ToString(), "HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out lTime))
            {
                // With a time-only format, TryParseExact fills in today's date, so only TimeOfDay
                // is taken and the input keeps its own date.
                dateTimeInputValue.Value = dateTimeInputValue.Value.Date + lTime.TimeOfDay;
            }
        }

        public override string GetData()
        {
            return dateTimeInputValue.Value.ToString("HH:mm:ss");
        }

        public override string GetDataAXDR()
        {
            TimeComplex lTime = new TimeComplex();
            lTime.DateTimeValue = dateTimeInputValue.Value;
            return Helper.BytesToHex(APDU.GetBytes(new DLMSTime { HexValue = lTime.HexValue }));
        }
    }
}
