namespace BraveDor.Common
{
    /// <summary>
    ///     协议类别
    /// </summary>
    [System.Flags]
    public enum ProtocolType
    {
        [Enum("IEC62056-21")] IEC62056_21 = 1,

        [Enum("DLMS/COSEM")] DLMS = 2,

        [Enum("ANSI")] ANSI = 4,

        [Enum("SML")] SML = 8,

        [Enum("STS")] STS = 16
    }
}
