namespace BraveDor.COSEM
{

    /// <summary>
    /// EXACT replica of the "SeasonProfile" attribute structure defined in IEC 62056_62-Edition 1.0 2016.
    /// </summary>
    [System.Serializable]
    public struct SeasonProfile
    {
        /// <summary>
        /// The week_name must match a week_profile_name for the season to resolve.
        /// </summary>
        public string season_profile_name;      //"OctetString"
        public string season_start;
        public string week_name;
    };
}
