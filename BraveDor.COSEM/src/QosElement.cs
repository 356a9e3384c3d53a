namespace BraveDor.COSEM
{

    /// <summary>
    /// EXACT replica of the "qos_element" structure defined in IEC 62056_62-Edition 1.0 2016 
    /// (Section: 4.3.21.2.4 Structure of qos_element).
    /// </summary>
    public struct QosElement
    {
        /// <summary>
        /// Each field is a single byte, so values above 255 cannot be stored.
        /// </summary>
        public byte precedence;                 
        public byte delay;                      
        public byte reliability;                
        public byte peak_throughput;            
        public byte mean_throughput;
    };
}
