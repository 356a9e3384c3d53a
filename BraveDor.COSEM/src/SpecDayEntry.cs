namespace BraveDor.COSEM
{
    /// <summary>
    /// EXACT replica of the "special_day_entry" structure defined in IEC 62056_62-Edition 1.0 2016.
    /// </summary>
    public struct SpecDayEntry
    {
        /// <summary>
        /// The day_id refers to a DayProfile day_id.
        /// </summary>
        public ushort index;
        public string specialday_date;
        public byte day_id;
    };
}
