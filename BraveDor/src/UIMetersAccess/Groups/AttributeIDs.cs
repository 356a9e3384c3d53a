namespace BraveDor.UI.UIMetersAccess.Groups
{
    /// <summary>
    /// Attribute ids shared by the value interface classes (Data, Register): 2 value.
    /// </summary>
    public enum Attributes
    {
        Value = 2,
    }

    /// <summary>
    /// Attribute ids of the Auto connect interface class (class id 29).
    /// </summary>
    public enum AutoConnectAttribute
    {
        Auto_connect_mode = 2,
        Repetitions = 3,
        Repetition_delay = 4,
        Calling_window = 5,
        Destination_list = 6,
    }

    /// <summary>
    /// Method ids of the Auto connect interface class (class id 29).
    /// </summary>
    public enum AutoConnectMethod
    {
        Connect = 1,
    }

    /// <summary>
    /// Attribute ids by name, as the editors of a single value use them.
    /// </summary>
    public static class COSEMStaticNames
    {
        public const sbyte Attribute02 = 2;
    }
}
