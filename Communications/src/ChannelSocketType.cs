#region System DLL
#endregion System DLL

namespace Communications
{
    /// <summary>
    /// Socket的类型.
    /// </summary>
    public enum ChannelSocketType
    {
        /// <summary>
        /// TCP服务端.
        /// </summary>
        TCPServer,

        /// <summary>
        /// TCP客户端.
        /// </summary>
        TCPClient,

        /// <summary>
        /// UDP套接字.
        /// </summary>
        UDP
    }
}
