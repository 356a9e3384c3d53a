namespace BraveDor.COSEM
{
    /// <summary>
    /// EXACT replica of the "day_profile_action" structure defined in IEC 62056_62-Edition 1.0 2016.
    /// </summary>
    public struct DayProfileAction
    {
        /// <summary>
        /// Times are kept as strings; the meter-side encoding is not enforced here.
        /// </summary>
        public string start_time;
        public string script_logical_name;
        public ushort script_selector;
    };
}
