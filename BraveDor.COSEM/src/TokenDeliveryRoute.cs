namespace BraveDor.COSEM
{
    /// <summary>
    /// EXACT replica of the token delivery route enum defined in IEC 62056_62-Edition 1.0 2016.
    /// </summary>
    public enum TokenDeliveryRoute : int
    {
        /// <summary>
        /// Values are 0, 1 and 2 in declaration order.
        /// </summary>
        via_remote_communications,         
        via_local_communications,          
        via_manual_entry
    }
}
