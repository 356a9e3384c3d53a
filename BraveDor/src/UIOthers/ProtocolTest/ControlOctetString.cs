/*
 * Edits an octet-string as hex text. Key presses are limited to hex digits, GetData upper-cases
 * the text and pads it to whole bytes, and GetDataAXDR encodes that padded text through APDU.
 */
using BraveDor.Common;
using BraveDor.Protocol.DLMS;
using BraveDor.UI.Support;

namespace BraveDor.UI.UIOthers.ProtocolTest
{
    /// <summary>
    /// Editor of an octet-string, typed as hex (an odd count gets a leading '0').
    /// </summary>
    public class ControlOctetString : ControlBase
    {
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXValue;

        public ControlOctetString(string pDataAXDR)
        {
            this.textBoxXValue = AddTextBox("^[0-9A-Fa-f]*$");
            UIGlobal.InitiMultiLanguages(this);
            this.InitiInterface(pDataAXDR);
        }

        protected override void InitiInterface(string pDataAXDR)
        {
            OctetString lValue = GetValue(pDataAXDR, 0x09) as OctetString;
            if (lValue != null)
            {
                textBoxXValue.Text = lValue.Value;
            }
        }

        public override string GetData()
        {
            string lHex = textBoxXValue.Text.ToUpper();
            // An odd count is padded on the left, so a typed "abc" becomes "ABC" and then "0ABC".
            return (lHex.Length % 2 == 1) ? "0" + lHex : lHex;
        }

        public override string GetDataAXDR()
        {
            // Passes the hex text itself, not bytes, to APDU.GetBytes.
            return Helper.BytesToHex(APDU.GetBytes(GetData()));
        }
    }
}
