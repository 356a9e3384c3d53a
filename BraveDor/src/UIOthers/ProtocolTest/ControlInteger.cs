namespace BraveDor.UI.UIOthers.ProtocolTest
{
    /// <summary>
    /// Editor of the integer type (sbyte).
    /// </summary>
    public class ControlInteger : ControlNumeric
    {
        public ControlInteger(string pDataAXDR)
            : base(pDataAXDR, 0x0F, typeof(sbyte), sbyte.MinValue, sbyte.MaxValue)
        {
        }
    }
}
