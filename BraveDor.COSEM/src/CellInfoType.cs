namespace BraveDor.COSEM
{
    /// <summary>
    /// Cell information type
    /// </summary>
    public struct CellInfoType
    {
        /// <summary>
        /// Signal quality and bit error rate each fit in a single byte.
        /// </summary>
        public ushort cell_ID; // long-unsigned, //Current cell id
        public ushort location_ID; // long-unsigned, //Geographical location of base station
        public byte signal_quality; //Received signal quality
        public byte ber; //Bit error rate
    }
}
