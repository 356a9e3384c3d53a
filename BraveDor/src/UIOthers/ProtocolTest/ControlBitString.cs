/*
 * Edits a bit-string value as a row of '0' and '1' characters. The constructor builds the box and
 * loads the given A-XDR, and GetDataAXDR wraps the typed text in a BitString and encodes it
 * through APDU.
 */
using BraveDor.Common;
using BraveDor.Protocol.DLMS;
using BraveDor.UI.Support;

namespace BraveDor.UI.UIOthers.ProtocolTest
{
    /// <summary>
    /// Editor of a bit-string, typed as '0' and '1', first bit first.
    /// </summary>
    public class ControlBitString : ControlBase
    {
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXValue;

        public ControlBitString(string pDataAXDR)
        {
            this.textBoxXValue = AddTextBox("^[01]*$");
            UIGlobal.InitiMultiLanguages(this);
            this.InitiInterface(pDataAXDR);
        }

        protected override void InitiInterface(string pDataAXDR)
        {
            // GetValue gives null unless the first byte is 0x04, the bit-string type, so input of
            // any other type leaves the box empty.
            BitString lValue = GetValue(pDataAXDR, 0x04) as BitString;
            if (lValue != null)
            {
                textBoxXValue.Text = lValue.BitStringValue;
            }
        }

        public override string GetData()
        {
            return textBoxXValue.Text;
        }

        public override string GetDataAXDR()
        {
            return Helper.BytesToHex(APDU.GetBytes(new BitString(textBoxXValue.Text)));
        }
    }
}
