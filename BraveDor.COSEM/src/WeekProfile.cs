namespace BraveDor.COSEM
{
    /// <summary>
    /// EXACT replica of the "WeekProfile" attribute structure defined in IEC 62056_62-Edition 1.0 2016.
    /// </summary>
    [System.Serializable]
    public struct WeekProfile
    {
        public string week_profile_name;        //"OctetString"
        /// <summary>
        /// Each weekday byte is a day_id that should match a DayProfile.
        /// </summary>
        public byte monday;
        public byte tuesday;
        public byte wednesday;
        public byte thursday;
        public byte friday;
        public byte saturday;       
        public byte sunday;
    };

}
