namespace BraveDor.COSEM
{
    /// <summary>
    /// EXACT replica of the "quality_of_service" structure defined in IEC 62056_62-Edition 1.0 2016 
    /// (Section: 4.3.21.2.4 Structure of qos_element).
    /// </summary>
    public struct QualityOfService
    {
        /// <summary>
        /// The default and requested settings use the same element layout.
        /// </summary>
        public QosElement qos_default;          
        public QosElement qos_requested;
    };
}
