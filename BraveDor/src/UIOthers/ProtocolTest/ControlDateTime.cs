/*
 * Edits a date-time value as hex A-XDR text, using the inner date-time control as the only state.
 * Input and output both start with the leading byte 25 (hex "19"), and the rest is the
 * DLMSDateTime hex.
 */
using System;
using System.Windows.Forms;

namespace BraveDor.UI.UIOthers.ProtocolTest
{
    public partial class ControlDateTime : ControlBase
    {
        public ControlDateTime()
        {
            InitializeComponent();
        }
        public ControlDateTime(string pDataAXDR)
        {
            // The inner date-time control is created here, so this must run before InitiInterface
            // uses it.
            InitializeComponent();
            BraveDor.UI.Support.UIGlobal.InitiMultiLanguages(this);
            this.InitiInterface(pDataAXDR);
        }

        protected override void InitiInterface(string pDataAXDR)
        {
            // Only input whose leading byte is 25 sets the value. Empty input or any other leading
            // byte leaves the current value unchanged.
            if (!string.IsNullOrEmpty(pDataAXDR) && Convert.ToByte(pDataAXDR.Substring(0, 2), 16) == 25)
            {
                BraveDor.Common.DLMSDateTime dateTime = new BraveDor.Common.DLMSDateTime();
                dateTime.HexValue = pDataAXDR.Substring(2, pDataAXDR.Length - 2);
                controlBaseDateTimeDateTime.Value = dateTime;
            }
        }

        public void SetData(string pDataAXDR)
        {
            this.InitiInterface(pDataAXDR);
        }

        public override string GetData()
        {
            if (controlBaseDateTimeDateTime.Value != null)
            {
                return ((BraveDor.Common.DLMSDateTime)controlBaseDateTimeDateTime.Value).ToString();
            }
            return string.Empty;
        }
        
        public override string GetDataAXDR()
        {
            // 25 formatted as "X2" gives "19", matching the byte that InitiInterface checks for.
            string dataTimeHexValue=((byte)25).ToString("X2");
            object dateTimeData = controlBaseDateTimeDateTime.Value;
            if (dateTimeData == null)
            {
                // With no value set, a fixed 12-byte pattern is sent in its place.
                dataTimeHexValue += "FFFFFFFFFFFFFFFFFF800000";
            }
            else
            {
                dataTimeHexValue += ((BraveDor.Common.DLMSDateTime)dateTimeData).HexValue ;
            }
            return dataTimeHexValue;
        }
    }
}
