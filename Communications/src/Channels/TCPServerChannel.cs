/*
 * A TCP server channel that listens on a local port and also represents each accepted connection
 * as a child instance of the same class. A child gets the accepted socket, copies its parent's
 * event handlers and starts receiving at once. The listening instance keeps its children in
 * SubChannels. Its Close closes all of them, and its SendData writes to every child. A closed
 * child removes itself from its parent's list under a lock. The listening instance gets a fresh
 * socket after Close so that Open can bind again.
 */
#region System DLL
using System;
using System.Net;
using System.Net.Sockets;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
#endregion System DLL

namespace Communications.Channels
{
    public class TCPServerChannel : SocketChannel
    {
        /// <summary>
        /// Set only by the accepted-socket constructor; null means this is the listening instance.
        /// </summary>
        private SocketChannel Parent;

        /// <summary>
        /// Construction,set the initial values.
        /// </summary>
        public TCPServerChannel()
            : base(ChannelType.TCPServer)
        {
            // Only the listening instance owns a SubChannels list; Close and SendData check it for
            // null to tell the two roles apart.
            SubChannels = new System.Collections.Generic.SortedList<string, Channel>();

            Socket = new System.Net.Sockets.Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
        }

        /// <summary>
        /// Construction by accept method
        /// </summary>
        /// <param name="socket"></param>
        /// <param name="parent"></param>
        internal TCPServerChannel(Socket socket, SocketChannel parent)
            : base(ChannelType.TCPServer)
        {
            Name = parent.Name;

            Socket = socket;

            // A child never binds, so its port and remote end point come from the already
            // connected socket.
            _LocalPort = ((IPEndPoint)Socket.LocalEndPoint).Port;

            RemoteEndPoint = (IPEndPoint)Socket.RemoteEndPoint;

            Parent = parent;

            // Handlers are shared with the parent, so a child's events reach the parent's
            // subscribers.
            Connected = Parent.Connected;
            Disconnected = Parent.Disconnected;
            DataReceived = Parent.DataReceived;
            DataSent = Parent.DataSent;

            // Receiving starts in the constructor, so data can arrive before the caller holds the
            // object.
            Socket.BeginReceive(ReceiveBuffer, 0, ReceiveBuffer.Length, SocketFlags.None, new AsyncCallback(DoRecieveAsync), Socket);

            _State = ChannelState.Connected;
        }

        [DisplayName("挂起连接队列的最大长度")]
        public int Backlog
        {
            get { return _Backlog; }
            set { _Backlog = value; }
        }

        /// <summary>
        /// Open the TCP server.
        /// </summary>
        /// <returns></returns>
        public override bool Open()
        {
            try
            {
                Socket.Blocking = Blocking;

                // A non-numeric LocalPort makes int.Parse throw, and the catch turns that, like a
                // bind or listen failure, into false.
                Socket.Bind(new IPEndPoint(IPAddress.Any, int.Parse(LocalPort)));

                Socket.Listen(Backlog);

                // In blocking mode no accept is started here and the state is left as it was.
                if (!Blocking)
                {
                    Socket.BeginAccept(new AsyncCallback(DoAcceptAsync), Socket);
                    _State = ChannelState.Listening;
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        public override int Open(string localPort, string connectionString)
        {
            LocalPort = localPort;
            // Returns the channel ID on success, otherwise ChannelOpenError (-3).
            if (Open()) { return ID; } else { return (int)Error.ChannelOpenError; }
        }

        /// <summary>
        /// 关闭TCP服务通道.
        /// </summary>
        public override void Close()
        {
            // Saved before closing so the replacement socket keeps the same blocking mode.
            bool _Blocking = Blocking;
            try
            {
                if (SubChannels != null)
                {
                    // Loops backwards because each child's Close removes it from this list and
                    // shifts later indexes.
                    for (int i = SubChannels.Count - 1; i >= 0; i--)
                    {
                        SubChannels.Values[i].Close();
                    }
                }

                if (Socket.Connected)
                {
                    Socket.Shutdown(SocketShutdown.Both);
                }

                Socket.Close();

                OnDisconnected();

                _State = ChannelState.Disconnected;

                // A child is keyed by its ConnectionString in the parent's list.
                if (Parent != null)
                {
                    try
                    {
                        Monitor.Enter(Parent.SubChannels);
                        Parent.SubChannels.Remove(ConnectionString);
                    }
                    finally
                    {
                        Monitor.Exit(Parent.SubChannels);
                    }
                }
            }
            catch { }

            // Only the listening instance gets a new unbound socket; a child keeps its closed one.
            if (SubChannels != null)
            {
                Socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                Blocking = _Blocking;
                Socket.ReceiveBufferSize = ReceiveBuffer.Length;
            }
        }

        public override Error SendData(byte[] data)
        {
            try
            {      
                // A listening socket is not Connected, so on the listening instance the data goes
                // only to the children.
                if (Socket.Connected)
                {
                    Socket.Send(data);
                    OnDataSent(data);
                }

                if (SubChannels != null)
                {
                    for (int i = 0; i < SubChannels.Count; i++)
                    {
                        SubChannels.Values[i].SendData(data);
                    }
                }
            }
            catch
            {
                return Error.DataSendFailure;
            }
            return Error.None;
        }
    }
}
