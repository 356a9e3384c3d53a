using BraveDor.Common;
using BraveDor.Protocol.DLMS;
using BraveDor.UI.Support;

namespace BraveDor.UI.UIOthers.ProtocolTest
{
    /// <summary>
    /// Editor of an array. Its elements are nodes of the data editor's tree, which rebuilds the
    /// A-XDR from them; this keeps the loaded A-XDR (or an empty array) and shows the count.
    /// </summary>
    public class ControlArray : ControlBase
    {
        private readonly byte mTag;
        private string mDataAXDR;
        private DevComponents.DotNetBar.LabelX labelXCount;

        public ControlArray(string pDataAXDR)
            : this(pDataAXDR, 0x01)
        {
        }

        protected ControlArray(string pDataAXDR, byte pTag)
        {
            mTag = pTag;
            mDataAXDR = Helper.BytesToHex(new byte[] { pTag, 0 });
            this.labelXCount = AddEditor(new DevComponents.DotNetBar.LabelX());
            this.labelXCount.Text = "Elements";
            UIGlobal.InitiMultiLanguages(this);
            this.InitiInterface(pDataAXDR);
        }

        protected override void InitiInterface(string pDataAXDR)
        {
            object lValue = GetValue(pDataAXDR, mTag);
            object[] lElements = (lValue is StructType) ? ((StructType)lValue).Value : lValue as object[];
            if (lElements != null)
            {
                mDataAXDR = pDataAXDR;
            }
            labelXCount.Text = labelXCount.Text.Split(':')[0] + ": " + (lElements == null ? 0 : lElements.Length);
        }

        public override string GetDataAXDR()
        {
            return mDataAXDR;
        }
    }
}
