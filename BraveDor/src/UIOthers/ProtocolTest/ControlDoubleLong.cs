namespace BraveDor.UI.UIOthers.ProtocolTest
{
    /// <summary>
    /// Editor of the double-long type (int).
    /// </summary>
    public class ControlDoubleLong : ControlNumeric
    {
        public ControlDoubleLong(string pDataAXDR)
            : base(pDataAXDR, 0x05, typeof(int), int.MinValue, int.MaxValue)
        {
        }
    }
}
