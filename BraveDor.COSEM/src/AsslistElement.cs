namespace BraveDor.COSEM
{
    /// <summary>
    /// The type of BER encoding the structure with tag value CommandPDU(0x60), ResponsePDU(0x61), application context 
    /// name info, asslist SAP and logical device name
    /// </summary>
    public struct AsslistElement
    {
        /// <summary>
        /// Pairs an access point address with a logical device name.
        /// </summary>
        public ushort sap;
        public string logical_device_name;
    }
}
