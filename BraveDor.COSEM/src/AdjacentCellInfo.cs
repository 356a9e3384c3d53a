namespace BraveDor.COSEM
{
    /// <summary>
    /// Adjacent cell information
    /// </summary>
    public struct AdjacentCellInfo
    {
        /// <summary>
        /// A shorter form of cell information, with no location or bit error rate.
        /// </summary>
        public ushort cell_ID; // long-unsigned, //Current cell id
        public byte signal_quality; //Received signal quality
    }
}
