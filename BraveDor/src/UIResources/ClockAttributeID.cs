namespace BraveDor.UI.UIResources
{
    /// <summary>
    /// Attribute ids of the COSEM Clock interface class (class id 8).
    /// </summary>
    public enum ClockAttributeID
    {
        LogicalName = 1,
        Time = 2,
        TimeZone = 3,
        Status = 4,
        DSTBegin = 5,
        DSTEnd = 6,
        DSTD = 7,
        DSTEnabled = 8,
        ClockBase = 9,
    }
}
