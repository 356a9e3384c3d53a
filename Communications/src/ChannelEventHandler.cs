/*
 * Declares the delegate signature that channel events such as connect, disconnect, receive and
 * send use.
 */
#region System DLL
using System;
#endregion System DLL

namespace Communications
{
    public delegate void ChannelEventHandler(Object sender, ChannelEventArgs e);
}
