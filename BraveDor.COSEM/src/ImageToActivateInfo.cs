namespace BraveDor.COSEM
{
    /// <summary>
    /// EXACT replica of the "image_to_activate_info" structure defined in IEC 62056_62-Edition 1.0 2016.
    /// </summary>
    public struct ImageToActivateInfo
    {
        public uint image_size;                 
        /// <summary>
        /// Identification and signature are octet strings carried as .NET strings.
        /// </summary>
        public string image_identification;     //OctetString
        public string image_signature;          //OctetString
    };
}
