namespace BraveDor.UI.UIOthers.ProtocolTest
{
    /// <summary>
    /// Editor of the long-unsigned type (ushort).
    /// </summary>
    public class ControlLongUnsigned : ControlNumeric
    {
        public ControlLongUnsigned(string pDataAXDR)
            : base(pDataAXDR, 0x12, typeof(ushort), ushort.MinValue, ushort.MaxValue)
        {
        }
    }
}
