/*
 * Exposes the source and destination address strings that DLMSPortSettings implements.
 */
namespace BraveDor.Common.DeviceSettings
{
    public interface IDLMSSettings
    {
        string SrcAddress { get; set; }

        string DestAddress { get; set; }
    }
}
