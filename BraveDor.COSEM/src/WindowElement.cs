namespace BraveDor.COSEM
{
    /// <summary>
    /// EXACT replica of the "window_element" structure defined in IEC 62056_62-Edition 1.0 2016.
    /// </summary>
    public struct WindowElement
    {
        /// <summary>
        /// Start and end are octet strings carried as .NET strings.
        /// </summary>
        public string start_time;          //OctetString
        public string end_time;            //OctetString
    };
}
