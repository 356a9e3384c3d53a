namespace BraveDor.COSEM
{
    /// <summary>
    /// EXACT replica of the "emergency_profile" attribute structure defined in IEC 62056_62-Edition 1.0 2016.
    /// </summary>
    public struct EmergencyProfile
    {
        /// <summary>
        /// The duration is unsigned, so a negative value cannot be stored.
        /// </summary>
        public ushort emergency_profile_id;
        public string emergency_activation_time;
        public uint emergency_duration;
    };
}
