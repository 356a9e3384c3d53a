namespace BraveDor.COSEM
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// EXACT replica of the "day_profile" attribute structure defined in IEC 62056_62-Edition 1.0 2016.
    /// </summary>
    [Serializable]
    public struct DayProfile
    {
        /// <summary>
        /// The day_id links this profile to entries in week profiles and special day entries.
        /// </summary>
        public byte day_id;
        public List<DayProfileAction> day_schedule;
    };
}
