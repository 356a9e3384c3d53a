using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BraveDor.Common;
using BraveDor.Protocol.DLMS;

namespace BraveDor.UI.UIOthers.ProtocolTest
{
    /// <summary>
    /// Base of the value editors that FormDataDetail shows, one per A-XDR data type: each fills
    /// panelEx1 and gives its value as text (GetData) and as A-XDR hex, type byte first
    /// (GetDataAXDR). Before a type is chosen it stands for null-data.
    /// </summary>
    public class ControlBase : UserControl
    {
        protected DevComponents.DotNetBar.PanelEx panelEx1;

        public ControlBase()
        {
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx1.Dock = DockStyle.Fill;
            this.panelEx1.Name = "panelEx1";
            this.Controls.Add(this.panelEx1);
        }

        /// <summary>
        /// Loads the editor from A-XDR hex; input of another type leaves the editor as it is.
        /// </summary>
        protected virtual void InitiInterface(string pDataAXDR)
        {
        }

        public virtual string GetData()
        {
            return string.Empty;
        }

        public virtual string GetDataAXDR()
        {
            return Helper.BytesToHex(APDU.GetBytes(null));
        }

        /// <summary>
        /// Puts an input at the top of the panel.
        /// </summary>
        protected T AddEditor<T>(T pControl) where T : Control
        {
            pControl.Location = new System.Drawing.Point(12, 12);
            pControl.Size = new System.Drawing.Size(256, 23);
            this.panelEx1.Controls.Add(pControl);
            return pControl;
        }

        /// <summary>
        /// A text input that takes only the characters that match pPattern.
        /// </summary>
        protected DevComponents.DotNetBar.Controls.TextBoxX AddTextBox(string pPattern)
        {
            DevComponents.DotNetBar.Controls.TextBoxX lTextBox = AddEditor(new DevComponents.DotNetBar.Controls.TextBoxX());
            lTextBox.KeyPress += delegate(object sender, KeyPressEventArgs e) { Helper.TextBox_KeyPress(e, pPattern); };
            return lTextBox;
        }

        /// <summary>
        /// A date or time input showing pFormat.
        /// </summary>
        protected DevComponents.Editors.DateTimeAdv.DateTimeInput AddDateTimeInput(string pFormat)
        {
            DevComponents.Editors.DateTimeAdv.DateTimeInput lInput = AddEditor(new DevComponents.Editors.DateTimeAdv.DateTimeInput());
            lInput.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            lInput.CustomFormat = pFormat;
            return lInput;
        }

        /// <summary>
        /// The value that APDU decodes from the hex when its type byte is pTag; null otherwise.
        /// </summary>
        protected static object GetValue(string pDataAXDR, byte pTag)
        {
            if (string.IsNullOrEmpty(pDataAXDR) || Convert.ToByte(pDataAXDR.Substring(0, 2), 16) != pTag)
            {
                return null;
            }
            List<byte> lBytes = new List<byte>(Helper.HexToBytes(pDataAXDR));
            return APDU.GetData(ref lBytes);
        }
    }
}
