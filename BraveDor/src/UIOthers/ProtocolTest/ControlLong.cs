namespace BraveDor.UI.UIOthers.ProtocolTest
{
    /// <summary>
    /// Editor of the long type (short).
    /// </summary>
    public class ControlLong : ControlNumeric
    {
        public ControlLong(string pDataAXDR)
            : base(pDataAXDR, 0x10, typeof(short), short.MinValue, short.MaxValue)
        {
        }
    }
}
