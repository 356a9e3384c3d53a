namespace BraveDor.COSEM
{
    using BraveDor.Protocol.DLMS;

    /// <summary>
    /// EXACT replica of the "token_status" structure defined in IEC 62056_62-Edition 1.0 2016.
    /// </summary>
    public struct TokenStatus
    {
        public StatusCode status_code;          //Enum
        /// <summary>
        /// BitString comes from the DLMS protocol namespace.
        /// </summary>
        public BitString data_value;            //BITSTRING              
    };
}
