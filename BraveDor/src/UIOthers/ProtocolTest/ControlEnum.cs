using BraveDor.Protocol.DLMS;

namespace BraveDor.UI.UIOthers.ProtocolTest
{
    /// <summary>
    /// Editor of an enum (one byte).
    /// </summary>
    public class ControlEnum : ControlNumeric
    {
        public ControlEnum(string pDataAXDR)
            : base(pDataAXDR, 0x16, typeof(EnumType), byte.MinValue, byte.MaxValue)
        {
        }
    }
}
