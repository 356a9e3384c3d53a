namespace BraveDor.UI.UIOthers.ProtocolTest
{
    /// <summary>
    /// Editor of a structure: as the array's, under the structure's type byte.
    /// </summary>
    public class ControlStructure : ControlArray
    {
        public ControlStructure(string pDataAXDR)
            : base(pDataAXDR, 0x02)
        {
        }
    }
}
