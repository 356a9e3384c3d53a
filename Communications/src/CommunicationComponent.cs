/*
 * Keeps a set of communication channels keyed by channel ID and re-raises their events as its own.
 * CreateChannel makes channels from a type, or from an XML element's type, name, localport and
 * connectionstring attributes. AddChannel gives each channel the component's Owner, subscribes the
 * handlers and stores it in ChannelList. The handlers pass each event on to the component's
 * subscribers, through Owner.BeginInvoke when an owner is set, and received data with no
 * subscriber goes to PacketManager as a Packet. Sending finds channels by ID, name, local port or
 * connection string, and the ID and connection string searches also descend into sub-channels.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using Communications.Channels;
using Communications.Packets;
namespace Communications
{
    public class CommunicationComponent : Component
    {
        public CommunicationComponent()
        {
            InitializeComponent();
        }
        public CommunicationComponent(IContainer container)
            : this()
        {
            container.Add(this);
        }
        #region variable
//*********************************private********************************
        private IContainer components;
        /// <summary>
        /// When set, events are raised through BeginInvoke on the thread that owns this control. It
        /// is copied into a channel only at the moment that channel is added.
        /// </summary>
        private Control _Owner = null;
        private bool _RecordLog = true;
        private string _LogsDirectory = "";
        private int _LogStoreTime = 30;
//*********************************public********************************
        public readonly SortedList<int, Channel> ChannelList = new SortedList<int, Channel>();
        /// <summary>
        /// Receives a Packet for each received block while nothing subscribes to DataReceived.
        /// </summary>
        public readonly PacketManager PacketManager = new PacketManager();

        [Description("所属容器控件")]
        public Control Owner
        {
            get { return _Owner; }
            set { _Owner = value; }
        }
        [Description("是否记录日志")]
        public bool RecordLog
        {
            get { return _RecordLog; }
            set
            {
                _RecordLog = value;
            }
        }
        [DisplayName("日志存放目录")]
        public string LogsDirectory
        {
            get { return _LogsDirectory; }
            set { _LogsDirectory = value; }
        }
        [DisplayName("日志存放时间")]
        public int LogStoreTime
        {
            get { return _LogStoreTime; }
            set { _LogStoreTime = value; }
        }

        #endregion

        #region event

        [Description("通道连接事件")]
        public event ChannelEventHandler Connected;
        [Description("通道连接断开事件")]
        public event ChannelEventHandler Disconnected;
        [Description("数据接收事件")]
        public event ChannelEventHandler DataReceived;
        [Description("数据发送事件")]
        public event ChannelEventHandler DataSent;

        /// <summary>
        /// Re-raised with this component as sender; the originating channel is still in e.Channel.
        /// BeginInvoke returns at once, so handlers run later on the owner's thread, and it needs
        /// the control's handle to exist.
        /// </summary>
        private void OnConnected(object sender, ChannelEventArgs e)
        {
            if (Connected != null)
            {
                if (Owner != null)
                    Owner.BeginInvoke(Connected, this, e);
                else
                    Connected(this, e);
            }
        }
        private void OnDisconnected(object sender, ChannelEventArgs e)
        {
            if (Disconnected != null)
            {
                if (Owner != null)
                    Owner.BeginInvoke(Disconnected, this, e);
                else
                    Disconnected(this, e);
            }
        }
        /// <summary>
        /// A block goes either to DataReceived subscribers or to PacketManager, never both.
        /// </summary>
        private void OnDataReceived(object sender, ChannelEventArgs e)
        {
            if (DataReceived != null)
            {
                if (Owner != null)
                    Owner.BeginInvoke(DataReceived, this, e);
                else
                    DataReceived(this, e);
            }
            else
            {
                Packet packet = new Packet(e.Channel, e.Data);
                PacketManager.Write(packet);
            }
        }
        private void OnDataSent(object sender, ChannelEventArgs e)
        {
            if (DataSent != null)
            {
                if (Owner != null)
                    Owner.BeginInvoke(DataSent, this, e);
                else
                    DataSent(this, e);
            }
        }

        #endregion

        #region method

        /// <summary>
        /// Returns null for any ChannelType value not listed in the switch, which OpenChannel and
        /// AddChannel(type) check for.
        /// </summary>
        public static Channel CreateChannel(ChannelType type)
        {
            Channel channel = null;
            switch (type)
            {
                case ChannelType.TCPServer:
                    channel = new TCPServerChannel();
                    break;
                case ChannelType.TCPClient:
                    channel = new TCPClientChannel();
                    break;
                case ChannelType.UDP:
                    channel = new UDPChannel();
                    break;
                case ChannelType.COM:
                    channel = new COMChannel();
                    break;
                case ChannelType.PSTN:
                    channel = new PSTNChannel();
                    break;
                case ChannelType.SMS:
                    channel = new SMSChannel();
                    break;
            }
            return channel;
        }
        public static Channel CreateChannel(XmlElement channelNode)
        {
            // With no type attribute, no channel is made. Enum.Parse is case-sensitive here and
            // throws ArgumentException for a name that is not a ChannelType member.
            if (channelNode.Attributes["type"] == null)
                return null;
            ChannelType type = (ChannelType)Enum.Parse(typeof(ChannelType), channelNode.Attributes["type"].Value);
            Channel channel = CreateChannel(type);
            // Missing or empty attributes leave the channel's own values untouched.
            if (channelNode.Attributes["name"] != null && channelNode.Attributes["name"].Value != "")
                channel.Name = channelNode.Attributes["name"].Value;
            if (channelNode.Attributes["localport"] != null && channelNode.Attributes["localport"].Value != "")
                channel.LocalPort = channelNode.Attributes["localport"].Value;
            if (channelNode.Attributes["connectionstring"] != null && channelNode.Attributes["connectionstring"].Value != "")
                channel.ConnectionString = channelNode.Attributes["connectionstring"].Value;
            return channel;
        }
        /// <summary>
        /// Returns Channel.Open's result, or -1 when the type has no channel class. The channel
        /// joins ChannelList only when Open returns 0 or more, so a failed open is not tracked.
        /// </summary>
        public int OpenChannel(ChannelType type, string localPort, string connectionString)
        {
            Channel channel = CreateChannel(type);
            if (channel == null)
                return -1;
            int r = channel.Open(localPort, connectionString);
            if (r >= 0)
                AddChannel(channel);
            return r;
        }
        public Channel AddChannel(ChannelType type)
        {
            Channel channel = CreateChannel(type);
            if (channel != null)
                AddChannel(channel);
            return channel;
        }
        public Channel AddChannel(XmlElement channelNode)
        {
            Channel channel = CreateChannel(channelNode);
            if (channel != null)
                AddChannel(channel);
            return channel;
        }
        /// <summary>
        /// A channel whose ID is already present replaces the stored entry in ChannelList.
        /// </summary>
        public void AddChannel(Channel channel)
        {
            channel.Owner = Owner;
            // Only socket channels are cast to SocketChannel for Connected and Disconnected, so
            // COM, PSTN and SMS channels report data events only.
            if (channel.Type == ChannelType.TCPServer || channel.Type == ChannelType.TCPClient || channel.Type == ChannelType.UDP)
            {
                ((SocketChannel)channel).Connected += new ChannelEventHandler(OnConnected);
                ((SocketChannel)channel).Disconnected += new ChannelEventHandler(OnDisconnected);
            }
            channel.DataReceived += new ChannelEventHandler(OnDataReceived);
            channel.DataSent += new ChannelEventHandler(OnDataSent);
            lock (ChannelList)
            {
                ChannelList[channel.ID] = channel;
            }
        }

        public Error Remove(Channel channel)
        {
            return Remove(channel.ID);
        }
        /// <summary>
        /// Closes the channel, then removes it, both under the list lock; an unknown ID gives
        /// ChannelNoFind.
        /// </summary>
        public Error Remove(int id)
        {
            lock (ChannelList)
            {
                Channel channel = null;
                if (ChannelList.TryGetValue(id, out channel))
                {
                    channel.Close();
                    ChannelList.Remove(channel.ID);
                    return Error.None;
                }
            }
            return Error.ChannelNoFind;
        }
        /// <summary>
        /// Closes every channel first, then empties the list.
        /// </summary>
        public void RemoveAll()
        {
            CloseAll();
            lock (ChannelList)
            {
                ChannelList.Clear();
            }
        }

        public Error Close(Channel channel)
        {
            return Close(channel.ID);
        }
        /// <summary>
        /// Unlike Remove, this leaves the closed channel in ChannelList, so it can still be found
        /// by ID, name or port.
        /// </summary>
        public Error Close(int id)
        {
            Channel channel = null;
            if (ChannelList.TryGetValue(id, out channel))
            {
                channel.Close();
                
                return Error.None;
            }
            return Error.ChannelNoFind;
        }
        public void CloseAll()
        {
            foreach (Channel channel in ChannelList.Values)
                channel.Close();
        }

        /// <summary>
        /// Depth-first: the channel itself is tried before its sub-channels, and any result other
        /// than ChannelNoFind, including a send failure, ends the search. Copying SubChannels into
        /// a List first means changes to it during a send do not break this enumeration.
        /// </summary>
        private Error SendOn(int id, byte[] data, Channel channel)
        {
            if (channel.ID == id)
                return channel.SendData(data);
            if (channel.SubChannels != null)
            {
                foreach (Channel subChannel in new List<Channel>(channel.SubChannels.Values))
                {
                    Error er=SendOn(id, data, subChannel);
                    if (er != Error.ChannelNoFind)
                        return er;
                }
            }
            return Error.ChannelNoFind;
        }
        /// <summary>
        /// Tries each top-level channel tree in ID order and stops at the first that holds the ID;
        /// an empty list gives ChannelNoFind.
        /// </summary>
        public Error SendOn(int id, byte[] data)
        {
            Error result = Error.None;
            foreach (Channel channel in ChannelList.Values)
            {
                result = SendOn(id, data, channel);
                if (result != Error.ChannelNoFind)
                    return result;
            }
            return Error.ChannelNoFind;
        }
        /// <summary>
        /// Searches top-level channels only and sends to every one with a matching name, returning
        /// the last match's result or ChannelNoFind. With three matches whose sends give None, a
        /// failure, then None, the call returns None.
        /// </summary>
        public Error SendOn(string name, byte[] data)
        {
            Error result = Error.ChannelNoFind;
            foreach (Channel channel in ChannelList.Values)
            {
                if (channel.Name == name)
                    result = channel.SendData(data);
            }
            return result;
        }
        /// <summary>
        /// Same rule as SendOn by name, matched on LocalPort.
        /// </summary>
        public Error SendBy(string port, byte[] data)
        {
            Error result = Error.ChannelNoFind;
            foreach (Channel channel in ChannelList.Values)
            {
                if (channel.LocalPort == port)
                    result = channel.SendData(data);
            }
            return result;
        }

        /// <summary>
        /// Same depth-first search as SendOn by ID, matched on ConnectionString instead.
        /// </summary>
        private Error SendTo(string connectionString, byte[] data, Channel channel)
        {
            if (channel.ConnectionString == connectionString)
                return channel.SendData(data);
            if (channel.SubChannels != null)
            {
                foreach (Channel subChannel in new List<Channel>(channel.SubChannels.Values))
                {
                    Error er = SendTo(connectionString, data, subChannel);
                    if (er != Error.ChannelNoFind)
                        return er;
                }
            }
            return Error.ChannelNoFind;
        }
        public Error SendTo(string connectionString,byte[] data)
        {
            Error result = Error.None;
            foreach (Channel channel in ChannelList.Values)
            {
                result = SendTo(connectionString, data, channel);
                if (result!=Error.ChannelNoFind)
                    return result;
            }
            return Error.ChannelNoFind;
        }

        /// <summary>
        /// Ignores each matching top-level channel's SendData result; sub-channels are not visited.
        /// </summary>
        public void BroadcastTo(ChannelType type, byte[] data)
        {
            foreach (Channel channel in ChannelList.Values)
            {
                if (channel.Type == type)
                    channel.SendData(data);
            }
        }
        public void BroadcastToAll(byte[] data)
        {
            foreach (Channel channel in ChannelList.Values)
                channel.SendData(data);
        }

        /// <summary>
        /// Returns the first top-level channel with the name in ascending ID order, or null;
        /// sub-channels are not searched.
        /// </summary>
        public Channel FindChannel(string name)
        {
            foreach (Channel channel in ChannelList.Values)
            {
                if (channel.Name == name)
                    return channel;
            }
            return null;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
        }
    }
}
