/*
 * A WinForms group control that shows and edits one value: attribute 2 of the COSEM object found
 * by characters 4 to 15 of a 20-character code. SetInvoke copies that attribute into the text box
 * and GetInvoke writes the text box back. Under IEC the value is stored as plain text, and under
 * DLMS it is stored as hex-encoded APDU data. Codes of any other length are ignored.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using BraveDor.COSEM;
using BraveDor.COSEM.Group;
using BraveDor.Common;
using BraveDor.Protocol.DLMS;
using BraveDor.UI.UIBase;
using BraveDor.UI.Support;

namespace BraveDor.UI.UIMetersAccess.Groups
{
    [COSEMControl(ControlLevel.GROUP, "MeterConfigure", (ushort)1)]
    public class MeterConfigure : GroupControlBase
    {
        private IContainer components;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXMeterNo;
        private DevComponents.DotNetBar.Validator.Highlighter highlighter1;

        public MeterConfigure()
        {
            InitializeComponent();
        }

        public MeterConfigure(COSEMObjectCollection pCOSEMObjectCollection, COSEMScheme pScheme, ProtocolType pProtocolType)
            : base(pCOSEMObjectCollection, pScheme, pProtocolType)
        {
            InitializeComponent();
        }

        protected override void RefreshPermissionsInvoke()
        {
            // An empty collection skips the access check.
            if (CurrentCOSEMObjectCollection.Count > 0)
            {
                CurrentCOSEMObjectCollection[0].CheckAttributeAccess(new sbyte[] { 2 }, true);
            }
        }

        protected override void RefreshGroupControlInvoke()
        { }

        protected override void SetInvoke(string pCode)
        {
            if (pCode.Length != 20)
                return;
            // For a 20-character code, Substring(4, 12) takes the characters at indexes 4 through
            // 15.
            string data = COSEMObjectElement.Find(CurrentCOSEMObjectCollection, pCode.Substring(4, 12)).GetAttributeValue((sbyte)2);
            switch (CurrentProtocol)
            {
                case ProtocolType.IEC:
                    textBoxXMeterNo.Text = data;
                    break;
                case ProtocolType.DLMS:
                    List<byte> listByte = new List<byte>();
                    // The attribute holds hex text, so it is turned back into bytes before
                    // APDU.GetData parses a data item from the list.
                    listByte.AddRange(Helper.HexToBytes(data));
                    textBoxXMeterNo.Text = APDU.GetData(ref listByte).ToString();
                    break;
            }
        }


        protected override void GetInvoke(string pCode)
        {
            if (pCode.Length != 20)
                return;
            COSEMObjectElement ele = COSEMObjectElement.Find(CurrentCOSEMObjectCollection, pCode.Substring(4, 12));
            // An empty box writes "000000000001" instead of an empty value.
            string value = string.IsNullOrEmpty(textBoxXMeterNo.Text) ? "000000000001" : textBoxXMeterNo.Text;
            switch (CurrentProtocol)
            {
                case ProtocolType.IEC:
                    ele.SetAttributeValue((sbyte)2, value);
                    break;
                case ProtocolType.DLMS:
                    // The text is ASCII-encoded into a VisibleString, serialized as APDU bytes and
                    // stored as hex, mirroring the decode in SetInvoke.
                    VisibleString vs = new VisibleString(Encoding.ASCII.GetBytes(value));
                    ele.SetAttributeValue((sbyte)2, Helper.BytesToHex(APDU.GetBytes(vs)));
                    break;
            }
        }

        protected override void ClearInvoke(GroupControlBase.ReadCompare pType)
        {
            textBoxXMeterNo.Text = "";
        }

        private void textBoxXMeterNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Each typed key is checked against this pattern by the shared helper.
            BraveDor.Common.Helper.TextBox_KeyPress(e, "^([0-9]|[A-Z]|[a-z]*)$");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Limits the box to 20 characters, highlights it blue on focus and wires up the key
        /// filter.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBoxXMeterNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.highlighter1 = new DevComponents.DotNetBar.Validator.Highlighter();
            this.SuspendLayout();
            // 
            // textBoxXMeterNo
            // 
            this.textBoxXMeterNo.Border.Class = "TextBoxBorder";
            this.textBoxXMeterNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.highlighter1.SetHighlightColor(this.textBoxXMeterNo, DevComponents.DotNetBar.Validator.eHighlightColor.Blue);
            this.highlighter1.SetHighlightOnFocus(this.textBoxXMeterNo, true);
            this.textBoxXMeterNo.Location = new System.Drawing.Point(37, 29);
            this.textBoxXMeterNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxXMeterNo.MaxLength = 20;
            this.textBoxXMeterNo.Name = "textBoxXMeterNo";
            this.textBoxXMeterNo.PreventEnterBeep = true;
            this.textBoxXMeterNo.Size = new System.Drawing.Size(281, 23);
            this.textBoxXMeterNo.TabIndex = 0;
            this.textBoxXMeterNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxXMeterNo_KeyPress);
            // 
            // highlighter1
            // 
            this.highlighter1.ContainerControl = this;
            // 
            // MeterConfigure
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textBoxXMeterNo);
            this.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "MeterConfigure";
            this.Size = new System.Drawing.Size(415, 93);
            this.ResumeLayout(false);
        }
    }
}
