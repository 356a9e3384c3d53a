/*
 * Wraps a single socket channel at a time as a designer component. The Type property decides
 * whether it is a TCP server, TCP client or UDP channel, and the other socket properties and
 * methods pass straight through to that channel. The constructor assigns Type, so a channel exists
 * before any other member runs, and each later assignment swaps in a new one. Channel events are
 * re-raised with this component as sender, through Owner.BeginInvoke when an owner control is set.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Communications.Channels;
namespace Communications
{
    public class SocketComponent : Component
    {
        public SocketComponent()
        {
            InitializeComponent();
            // Going through the setter creates the first channel and hooks its events; every
            // getter below dereferences Channel.
            Type = ChannelSocketType.TCPServer;//默认是Server
        }
        public SocketComponent(IContainer container)
            : this()
        {
            container.Add(this);
        }
        #region variable
//*********************************private********************************
        private IContainer components;
        private Control _Owner = null;
        private ChannelSocketType _Type;
        /// <summary>
        /// Replaced on each Type assignment; the public properties always read and write whichever
        /// channel is current.
        /// </summary>
        private SocketChannel Channel;
        /// <summary>
        /// Off by default, whereas CommunicationComponent defaults to true.
        /// </summary>
        private bool _RecordLog = false;
        private string _LogsDirectory = "";
        private int _LogStoreTime = 30;

//*********************************public********************************
        [Description("类型")]
        public ChannelSocketType Type
        {
            get { return _Type; }
            // Each assignment builds a fresh channel and hooks its four events. Ports, addresses,
            // buffer size and backlog set earlier are carried over to it.
            set
            {
                // The previous channel is used only as the source of the copied settings; this
                // setter neither closes it nor detaches its handlers.
                SocketChannel tOld = Channel;
                switch (value)
                {
                    case ChannelSocketType.TCPServer:
                        Channel = new TCPServerChannel();
                        break;
                    case ChannelSocketType.TCPClient:
                        Channel = new TCPClientChannel();
                        break;
                    case ChannelSocketType.UDP:
                        Channel = new UDPChannel();
                        break;
                }
                // Skipped on the constructor's first assignment, when there is no previous
                // channel.
                if (tOld != null)
                {
                    Channel.LocalPort = tOld.LocalPort;
                    Channel.RemoteIP = tOld.RemoteIP;
                    Channel.RemotePort = tOld.RemotePort;
                    Channel.ReceiveBufferSize = tOld.ReceiveBufferSize;
                    // Blocking is not copied, so it keeps whatever the new channel starts with.
                    Channel._Backlog = tOld._Backlog;
                }
                Channel.Connected += new ChannelEventHandler(OnConnected);
                Channel.Disconnected += new ChannelEventHandler(OnDisconnected);
                Channel.DataReceived += new ChannelEventHandler(OnDataReceived);
                Channel.DataSent += new ChannelEventHandler(OnDataSent);

                // _Type is stored last, once the new channel is ready.
                _Type = value;
            }
        }
        [Browsable(false)]
        public ChannelState State
        {
            get { return Channel.State; }
        }
        [Browsable(false)]
        public string ConnectionString
        {
            get { return Channel.ConnectionString; }
        }
        [Description("是否阻塞模式")]
        public bool Blocking
        {
            get { return Channel.Blocking; }
            // Only code in the same assembly can change the blocking mode.
            internal set { Channel.Blocking = value; }
        }
        [Description("本地端口")]
        public string LocalPort
        {
            get { return Channel.LocalPort; }
            set { Channel.LocalPort = value; }
        }
        [Description("远程IP地址")]
        public string RemoteIP
        {
            get { return Channel.RemoteIP; }
            set { Channel.RemoteIP = value; }
        }
        [Description("远程端口")]
        public int RemotePort
        {
            get { return Channel.RemotePort; }
            set { Channel.RemotePort = value; }
        }
        [Description("接收缓冲区大小（单位为字节）")]
        public int ReceiveBufferSize
        {
            get { return Channel.ReceiveBufferSize; }
            set { Channel.ReceiveBufferSize = value; }
        }
        [Description("挂起连接队列的最大长度")]
        public int Backlog
        {
            get { return Channel._Backlog; }
            set { Channel._Backlog = value; }
        }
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
            set { _RecordLog = value;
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
        /// Handlers run on the owner control's thread through BeginInvoke, or synchronously on the
        /// thread that raised the channel event when Owner is null.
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
        /// Received data with no DataReceived subscriber is dropped; this component has no packet
        /// queue.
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
        /// Both Open overloads return the channel's own result unchanged; this one uses the
        /// settings already on the channel.
        /// </summary>
        public bool Open()
        {
            return Channel.Open();
        }
        public int Open(String localPort, String connectionString)
        {
            return Channel.Open(localPort, connectionString);
        }
        public void Close()
        {
            Channel.Close();
        }
        public Error SendData(byte[] data)
        {
            return Channel.SendData(data);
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
        /// <summary>
        /// Creates the container that Dispose later disposes.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
