/*
 * Sends a request over TCP and waits until a subclass decides that the reply is complete. The
 * constructor picks a client or a server channel and subscribes to its events. Request opens the
 * channel if needed, clears the shared receive buffer, sends the bytes, then blocks in ReadSocket.
 * Meanwhile the DataReceived handler appends each chunk, asks ReceivedEnd whether a whole frame is
 * present, and signals the receive event. mrReceiveLock guards the buffer, the end flag's resets
 * and the meter table between the requesting code and the channel's event handlers. Progress and
 * failures are reported through MessageReceived and the ErrorMsg code.
 */
namespace BraveDor.PLSocket
{
    using BraveDor.Common;
    using BraveDor.Common.DeviceSettings;
    using Communications;
    using Communications.Channels;
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using static BraveDor.Common.Helper;

    /// <summary>
    /// TCP counterpart of the serial Port. SocketType 0 is a client that connects to RemoteIP:RemotePort
    /// of CurrentSocketSetting; 1 is a server that listens on LocalPort from construction, so meters can
    /// connect and log in, and carries each request to the meters connected to it.
    /// </summary>
    public abstract class Socket
    {
        /// <summary>
        /// Holds the bytes gathered for the current reply; it is cleared at the start of each
        /// Request. It is passed by ref to ReceivedEnd, so a subclass may trim it or empty it.
        /// </summary>
        protected List<byte> mReceiveBuffer = new List<byte>();

        /// <summary>
        /// Each meter connection and the meter number it logged in with.
        /// </summary>
        protected Dictionary<Channel, string> mMeterSockets = new Dictionary<Channel, string>();

        private readonly SocketChannel mrChannel;

        /// <summary>
        /// Starts signalled. ReadSocket resets it before each wait, and ChannelDataReceived sets it
        /// after every chunk.
        /// </summary>
        private readonly ManualResetEvent mrReceiveEvent = new ManualResetEvent(true);

        /// <summary>
        /// Used by the client only. Open resets it before connecting, and both Connected and
        /// Disconnected set it, so Open's wait ends either way.
        /// </summary>
        private readonly ManualResetEvent mrConnectEvent = new ManualResetEvent(false);

        private readonly object mrReceiveLock = new object();

        private readonly int mSocketType;

        private readonly int mLocalPort;

        /// <summary>
        /// Written in the data handler and read in ReadSocket's wait loop outside the lock, hence
        /// volatile.
        /// </summary>
        private volatile bool mEndReceived;

        /// <summary>
        /// Used until the caller assigns real settings. Client Open reads RemoteIP, RemotePort and
        /// OvertTime from it, and Request reads DelaySend.
        /// </summary>
        private PortSettings mCurrentSocketSetting = new PortSettings("COM1");

        private ErrorMessage mErrorMessage;

        private string mStartString = string.Empty;

        private string mEndString = string.Empty;

        protected Socket(int pSocketType, int pLocalPort)
        {
            mSocketType = pSocketType;
            mLocalPort = pLocalPort;
            // A type of 0 gives a client; any other value gives a server.
            mrChannel = pSocketType == 0 ? (SocketChannel)new TCPClientChannel() : new TCPServerChannel();
            mrChannel.Connected += new ChannelEventHandler(this.ChannelConnected);
            mrChannel.Disconnected += new ChannelEventHandler(this.ChannelDisconnected);
            mrChannel.DataReceived += new ChannelEventHandler(this.ChannelDataReceived);
            if (pSocketType != 0)
            {
                // The handlers are subscribed first, so a meter connecting right after the server
                // starts listening is still registered.
                this.Open();
            }
        }

        public event MessageEventHandler MessageReceived;

        public PortSettings CurrentSocketSetting
        {
            get { return mCurrentSocketSetting; }
            set { mCurrentSocketSetting = value; }
        }

        public ErrorMessage ErrorMsg
        {
            get { return mErrorMessage; }
        }

        public int SocketType
        {
            get { return mSocketType; }
        }

        public int LocalPort
        {
            get { return mLocalPort; }
        }

        /// <summary>
        /// Set while a GPRS module login is exchanged, whose reply comes in the wrapper framing.
        /// </summary>
        public bool GPRSProtocolFlag { get; set; }

        public string StartString
        {
            get { return mStartString; }
            set { mStartString = value; }
        }

        public string EndString
        {
            get { return mEndString; }
            set { mEndString = value; }
        }

        public bool IsOpen
        {
            // A client counts as open only while connected, and a server only while listening.
            get { return mrChannel.State == (mSocketType == 0 ? ChannelState.Connected : ChannelState.Listening); }
        }

        public void Open()
        {
            if (!this.IsOpen)
            {
                mErrorMessage = ErrorMessage.None;
                try
                {
                    if (mSocketType == 0)
                    {
                        mrConnectEvent.Reset();
                        mrChannel.RemoteIP = mCurrentSocketSetting.RemoteIP;
                        mrChannel.RemotePort = mCurrentSocketSetting.RemotePort;
                        if (mrChannel.Open())
                        {
                            // Waits for the Connected or Disconnected event, or at most OvertTime
                            // milliseconds. After a timeout, IsOpen below is still false.
                            mrConnectEvent.WaitOne(mCurrentSocketSetting.OvertTime, false);
                        }
                    }
                    else
                    {
                        mrChannel.LocalPort = mLocalPort.ToString();
                        mrChannel.Open();
                    }
                }
                catch (Exception)
                {
                }

                // Exceptions from the channel are swallowed above, so success is judged only by
                // the channel's state.
                if (this.IsOpen)
                {
                    this.SendCustomMessage(CustomMessage.SM, string.Format("Socket({0}) opened", mCurrentSocketSetting.SocketInfo));
                }
                else
                {
                    // A failed attempt leaves the channel's socket bound; closing rebuilds it for the next try.
                    mrChannel.Close();
                    mErrorMessage = ErrorMessage.OpenError;
                    this.SendCustomMessage(CustomMessage.Error, "Open port error");
                }
            }
        }

        /// <summary>
        /// Ends a client's connection. A server keeps listening and keeps its meters online until
        /// CloseServerSocket.
        /// </summary>
        public void Close()
        {
            if (mSocketType == 0 && this.IsOpen)
            {
                mrChannel.Close();
                this.SendCustomMessage(CustomMessage.SM, string.Format("Socket({0}) closed", mCurrentSocketSetting.SocketInfo));
            }
        }

        public void CloseServerSocket()
        {
            mrChannel.Close();
        }

        public byte[] Request(byte[] pBytes, char pChangeoverBaudRate)
        {
            return this.Request(pBytes, true, pChangeoverBaudRate);
        }

        public byte[] Request(byte[] pBytes, bool pResponse, char pChangeoverBaudRate)
        {
            byte[] returnBytes = new byte[0];
            // Opens on demand. If opening fails, an empty array is returned and ErrorMsg is
            // OpenError.
            this.Open();
            if (this.IsOpen)
            {
                Thread.Sleep(mCurrentSocketSetting.DelaySend);
                // Cleared under the lock so that the handler is never appending at the same
                // moment.
                lock (mrReceiveLock)
                {
                    mErrorMessage = ErrorMessage.None;
                    mReceiveBuffer.Clear();
                    mEndReceived = false;
                }

                // A server sends to every meter connected to it.
                if (mrChannel.SendData(pBytes) != Communications.Error.None)
                {
                    // A send failure is only recorded; a reply is still awaited. A following
                    // timeout replaces the code with OverTime.
                    mErrorMessage = ErrorMessage.WriteError;
                }

                this.SendCustomMessage(CustomMessage.Send, BitConverter.ToString(pBytes).Replace("-", " "));
                Log.Output("<W>", pBytes);
                this.SendCustomMessage(CustomMessage.SendAscii, System.Text.Encoding.ASCII.GetString(pBytes));
                if (pResponse)
                {
                    // On success the caller gets a copy of the buffer; on timeout it gets an empty
                    // array.
                    if (this.ReadSocket())
                    {
                        lock (mrReceiveLock)
                        {
                            returnBytes = mReceiveBuffer.ToArray();
                        }

                        Log.Output("<R>", returnBytes);
                    }
                    else
                    {
                        this.SendCustomMessage(CustomMessage.Error, "Over time");
                    }
                }
                else
                {
                    // When no reply is expected, the method pauses 200 ms before returning.
                    Thread.Sleep(200);
                }
            }

            return returnBytes;
        }

        protected abstract bool ReceivedEnd(ref List<byte> pByteList, Channel pChannel);

        protected void SendCustomMessage(CustomMessage pType, string pMessage)
        {
            if (this.MessageReceived != null)
            {
                this.MessageReceived(pType, pMessage);
            }
        }

        /// <summary>
        /// As on the serial port, OvertTime limits the gap between chunks, not the whole answer.
        /// </summary>
        private bool ReadSocket()
        {
            bool hasWaitSignal = true;
            // Each chunk arriving within OvertTime restarts the wait, so the loop ends only on a
            // complete frame or a silent gap. With OvertTime 1000, chunks 800 ms apart keep it
            // waiting however long the reply is, while 1000 ms of silence ends it.
            while (hasWaitSignal)
            {
                mrReceiveEvent.Reset();
                // Tested after the reset, so an answer completed just before it is not waited for.
                hasWaitSignal = (!mEndReceived) && mrReceiveEvent.WaitOne(mCurrentSocketSetting.OvertTime, false);
            }

            // A gap timeout leaves the end flag false and records OverTime.
            if (!mEndReceived)
            {
                mErrorMessage = ErrorMessage.OverTime;
            }

            return mEndReceived;
        }

        private void ChannelConnected(object sender, ChannelEventArgs e)
        {
            if (mSocketType == 0)
            {
                mrConnectEvent.Set();
            }
            else
            {
                lock (mrReceiveLock)
                {
                    // A new connection is added with an empty meter number.
                    mMeterSockets[e.Channel] = string.Empty;
                }

                this.SendCustomMessage(CustomMessage.SocketServer, string.Format("Add a socket: {0}, {1}", mLocalPort, e.Channel.ConnectionString));
            }
        }

        private void ChannelDisconnected(object sender, ChannelEventArgs e)
        {
            // A disconnect also releases Open's wait, so a refused connection does not hold the
            // caller for the whole OvertTime.
            if (mSocketType == 0)
            {
                mrConnectEvent.Set();
            }
            else if (e.Channel != mrChannel)
            {
                // Only meter connections are removed here. The listening channel's own disconnect
                // leaves the table as it is.
                lock (mrReceiveLock)
                {
                    mMeterSockets.Remove(e.Channel);
                }

                this.SendCustomMessage(CustomMessage.SocketServer, string.Format("Remove a socket: {0}, {1}", mLocalPort, e.Channel.ConnectionString));
            }
        }

        private void ChannelDataReceived(object sender, ChannelEventArgs e)
        {
            try
            {
                // Each chunk is reported in hex as it arrives, before any check for completeness.
                this.SendCustomMessage(CustomMessage.Received, BitConverter.ToString(e.Data).Replace("-", " "));
                lock (mrReceiveLock)
                {
                    mReceiveBuffer.AddRange(e.Data);
                    // A frame that the subclass consumes itself (login, heartbeat, event report) leaves
                    // the buffer empty and is no reply.
                    mEndReceived = this.ReceivedEnd(ref mReceiveBuffer, e.Channel) && mReceiveBuffer.Count > 0;
                    if (mEndReceived)
                    {
                        this.SendCustomMessage(CustomMessage.ReceivedAscii, System.Text.Encoding.ASCII.GetString(mReceiveBuffer.ToArray()));
                    }
                }

                // Set after every chunk, complete or not, so that ReadSocket restarts its gap
                // timer.
                mrReceiveEvent.Set();
            }
            catch (Exception)
            {
                // An exception from ReceivedEnd or from a message handler is recorded as
                // ReadError. The event is then not set, so ReadSocket waits out the gap.
                mErrorMessage = ErrorMessage.ReadError;
            }
        }
    }
}
