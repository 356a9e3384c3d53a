namespace BraveDor.COSEM
{
    /// <summary>
    /// EXACT replica of the "transfer_initiate" structure defined in IEC 62056_62-Edition 1.0 2016.
    /// </summary>
    public struct TransferInitiate
    {
        /// <summary>
        /// The identifier and size describe the image before any block is sent.
        /// </summary>
        public string image_identifier;          //OctetString         
        public uint image_size;                 
    };
}
