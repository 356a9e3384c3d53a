/*
 * Edits a boolean value with one check box, loaded from A-XDR of type 0x03 and encoded back
 * through APDU from the Checked state.
 */
using BraveDor.Common;
using BraveDor.Protocol.DLMS;
using BraveDor.UI.Support;

namespace BraveDor.UI.UIOthers.ProtocolTest
{
    /// <summary>
    /// Editor of a boolean.
    /// </summary>
    public class ControlBoolean : ControlBase
    {
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXValue;

        public ControlBoolean(string pDataAXDR)
        {
            this.checkBoxXValue = AddEditor(new DevComponents.DotNetBar.Controls.CheckBoxX());
            this.checkBoxXValue.Text = "True";
            UIGlobal.InitiMultiLanguages(this);
            this.InitiInterface(pDataAXDR);
        }

        protected override void InitiInterface(string pDataAXDR)
        {
            object lValue = GetValue(pDataAXDR, 0x03);
            if (lValue != null)
            {
                // The unboxing expects APDU to decode type 0x03 to a bool.
                checkBoxXValue.Checked = (bool)lValue;
            }
        }

        public override string GetData()
        {
            // Gives "True" or "False", the text that bool.ToString produces.
            return checkBoxXValue.Checked.ToString();
        }

        public override string GetDataAXDR()
        {
            return Helper.BytesToHex(APDU.GetBytes(checkBoxXValue.Checked));
        }
    }
}
