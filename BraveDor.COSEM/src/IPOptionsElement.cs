namespace BraveDor.COSEM
{
    /// <summary>
    /// EXACT replica of the "ip_options_element" structure defined in IEC 62056_62-Edition 1.0 2016.
    /// </summary>
    public struct IPOptionsElement
    {
        public byte IP_Option_Type;
        /// <summary>
        /// The length is a separate field and is not derived from the data string.
        /// </summary>
        public byte IP_Option_Length;            
        public string IP_Option_Data;          
    };
}
