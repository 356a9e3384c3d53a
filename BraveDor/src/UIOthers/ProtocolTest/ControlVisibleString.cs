/*
 * Edits a visible-string as text limited to printable ASCII, loaded from A-XDR of type 0x0A and
 * encoded back as the ASCII bytes of the text.
 */
using System.Text;
using BraveDor.Common;
using BraveDor.Protocol.DLMS;
using BraveDor.UI.Support;

namespace BraveDor.UI.UIOthers.ProtocolTest
{
    /// <summary>
    /// Editor of a visible-string (ASCII text).
    /// </summary>
    public class ControlVisibleString : ControlBase
    {
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXValue;

        public ControlVisibleString(string pDataAXDR)
        {
            // The character class runs from space (0x20) to tilde (0x7E), the printable ASCII
            // characters.
            this.textBoxXValue = AddTextBox("^[ -~]*$");
            UIGlobal.InitiMultiLanguages(this);
            this.InitiInterface(pDataAXDR);
        }

        protected override void InitiInterface(string pDataAXDR)
        {
            VisibleString lValue = GetValue(pDataAXDR, 0x0A) as VisibleString;
            if (lValue != null)
            {
                textBoxXValue.Text = lValue.Value;
            }
        }

        public override string GetData()
        {
            return textBoxXValue.Text;
        }

        public override string GetDataAXDR()
        {
            // Encoding.ASCII turns any character above 0x7F that reaches the text into '?'.
            return Helper.BytesToHex(APDU.GetBytes(new VisibleString(Encoding.ASCII.GetBytes(textBoxXValue.Text))));
        }
    }
}
