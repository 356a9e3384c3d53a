/*
 * Contract for one DLMS transport: send a request, read its stored reply with Response, close with
 * Abort, and relay messages through MessageReceived.
 */
using BraveDor.Common.DeviceSettings;
using static BraveDor.Common.Helper;

namespace BraveDor.PLDAL.DLMS
{
    public interface IPLDLMS
    {
        event MessageEventHandler MessageReceived;

        ErrorMessage ErrorMessage { get; }

        void Request(byte[] pBytes);

        void Request(byte[] pBytes, bool pResponse);

        byte[] Response();

        void Abort();

        void SetSettings(IDLMSSettings pSetting);
    }
}
