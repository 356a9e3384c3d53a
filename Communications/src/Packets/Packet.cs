/*
 * Holds a received block of bytes with the channel it arrived on; ReceiveTime is the local clock
 * when the Packet is constructed.
 */
using System;
using Communications.Channels;
namespace Communications.Packets
{
    public class Packet
    {
        public readonly Channel Channel;
        public readonly byte[] Data;
        public readonly DateTime ReceiveTime = DateTime.Now;
        public Packet(Channel channel, byte[] data)
        {
            this.Channel = channel;
            this.Data = data;
        }
    }
}
