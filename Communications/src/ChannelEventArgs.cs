/*
 * Event data for channel events: the channel that raised it, and the payload bytes when the second
 * constructor is used, otherwise null.
 */
using System;
using Communications.Channels;

namespace Communications
{
    public class ChannelEventArgs : EventArgs
    {
        public Channel Channel;
        public byte[] Data;

        public ChannelEventArgs(Channel channel)
        {
            this.Channel = channel;
        }
        public ChannelEventArgs(Channel channel, byte[] data)
        {
            this.Channel = channel;
            this.Data = data;
        }
    }
}
