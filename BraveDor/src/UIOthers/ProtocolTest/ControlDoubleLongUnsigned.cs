namespace BraveDor.UI.UIOthers.ProtocolTest
{
    /// <summary>
    /// Editor of the double-long-unsigned type (uint).
    /// </summary>
    public class ControlDoubleLongUnsigned : ControlNumeric
    {
        public ControlDoubleLongUnsigned(string pDataAXDR)
            : base(pDataAXDR, 0x06, typeof(uint), uint.MinValue, uint.MaxValue)
        {
        }
    }
}
