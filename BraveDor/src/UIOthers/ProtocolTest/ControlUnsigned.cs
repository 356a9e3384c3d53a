namespace BraveDor.UI.UIOthers.ProtocolTest
{
    /// <summary>
    /// Editor of the unsigned type (byte).
    /// </summary>
    public class ControlUnsigned : ControlNumeric
    {
        public ControlUnsigned(string pDataAXDR)
            : base(pDataAXDR, 0x11, typeof(byte), byte.MinValue, byte.MaxValue)
        {
        }
    }
}
