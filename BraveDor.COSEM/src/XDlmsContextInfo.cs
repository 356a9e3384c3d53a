namespace BraveDor.COSEM
{
    /// <summary>
    /// EXACT replica of the "xDLMS_context_info" structure defined in IEC 62056_62-Edition 1.0 2016.
    /// </summary>
    public struct XDlmsContextInfo
    {
        /// <summary>
        /// Conformance is a bit string carried as a .NET string.
        /// </summary>
        public string conformance;       //BITSTRING
        public ushort max_receive_pdu_size;
        public ushort max_send_pdu_size;
        public byte dlms_version_number;
        /// <summary>
        /// The quality_of_service here is a signed byte, unlike QosElement.
        /// </summary>
        public sbyte quality_of_service;
        public string cyphering_info;       //OctetString
    };

}
