/*
 * Enumerates the transport kinds a channel can use and its connection states; TCPServerChannel
 * sets Listening once a non-blocking accept has started.
 */
#region System DLL
#endregion System DLL

namespace Communications.Channels
{
    public enum ChannelType
    {
        Unknown = 0,
        TCPServer = 1,
        TCPClient = 2,
        UDP = 3,
        COM = 4,
        PSTN = 5,
        SMS = 6
    }

    public enum ChannelState
    {
        Disconnected = 0,
        Connecting = 1,
        Connected = 2,
        Listening =3
    }
}
