/*
 * Wraps a serial port or a socket behind one abstract set of open, close, send and receive calls,
 * and keeps a locked queue of received packets. Each read puts its bytes at the start of the
 * channel's shared ReceiveBuffer and then calls the base OnDataReceived(int). That method copies
 * the bytes out, raises DataReceived and clears what it copied, queuing the handler on the Owner
 * control's thread when an Owner is set. Serial channels read inside the SerialPort DataReceived
 * handler, and the SMS and dial-up channels send AT commands on top of them. Socket channels chain
 * asynchronous Begin and End calls, and TCP accepts and UDP datagrams from new senders add
 * sub-channels to SubChannels, keyed by the remote address:port text. PacketManager hands out
 * stored packets oldest first, either the next one or the first that matches a channel.
 */
using System;

namespace Communications.Channels {
    /// <summary>
    /// 通道抽象类，此类定义了通道的抽象接口，提供了用于打开、关闭、发送、接收、定义通道接口的抽象方法，
    /// 提供保存通道类型供定义好的通道使用，
    /// 其主要功能是定义了一个通道的基本类型。
    /// </summary>
    public abstract class Channel {
        /// <summary>
        /// 用于保存指向父控件的指针
        /// </summary>
        protected System.Windows.Forms.Control _Owner;

        /// <summary>
        /// 数据接收事件是当数据接收完毕后触发的事件
        /// </summary>
        public ChannelEventHandler DataReceived;

        /// <summary>
        /// 数据发送事件当发送完毕后触发的事件
        /// </summary>
        public ChannelEventHandler DataSent;

        /// <summary>
        /// 通道系统的唯一ID，根据对象的HashCode生成
        /// </summary>
        protected int _ID;

        /// <summary>
        /// Hidden from property grids, and each subclass in this document decides the value itself:
        /// the serial channel from whether its port is open, the socket channels from the _State
        /// field they set as they connect, listen and close.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public abstract ChannelState State { get; }

        /// <summary>
        /// 保存通道类型
        /// </summary>
        protected ChannelType _Type;

        /// <summary>
        /// Shared landing area for incoming bytes: readers fill it from offset 0 and then call
        /// OnDataReceived(length), which copies and clears that prefix. The ReceiveBufferSize
        /// setters in this document reallocate it, so a resize drops any bytes held in the old
        /// array.
        /// </summary>
        protected byte[] ReceiveBuffer;

        /// <summary>
        /// 获取或设置控件拥有人
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public System.Windows.Forms.Control Owner {
            get {
                return _Owner;
            }

            set {
                _Owner = value;
            }
        }

        /// <summary>
        /// 通道的唯一ID
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int ID {
            get {
                return _ID;
            }
        }

        /// <summary>
        /// 获取通道类型
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public ChannelType Type {
            get {
                return _Type;
            }
        }

        /// <summary>
        /// 子连接列表
        /// </summary>
        internal System.Collections.Generic.SortedList<string, Channel> SubChannels;

        /// <summary>
        /// 最后的连接参数
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public abstract string ConnectionString { get; set; }

        /// <summary>
        /// 保存通道名称
        /// </summary>
        protected string _Name = "";

        /// <summary>
        /// 获取或设置通道名称
        /// </summary>
        [System.ComponentModel.DisplayName("名称")]
        public string Name {
            get {
                return _Name;
            }

            set {
                _Name = value;
            }
        }

        /// <summary>
        /// 本地端口
        /// </summary>
        [System.ComponentModel.DisplayName("本地端口")]
        public abstract string LocalPort { get; set; }

        /// <summary>
        /// 是否记录日志，默认为true
        /// </summary>
        protected bool _RecordLog = true;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="type">通道类型</param>
        protected Channel(ChannelType type) {
            _Type = type;
            // The default name is the enum name of the channel type; the UDP sub-channel
            // constructor overwrites it with its parent's name.
            _Name = type.ToString();
            // The ID is the object's hash code. The subclasses' Open(localPort, connectionString)
            // return it on success, next to the negative codes -2 and -3 for failures.
            _ID = GetHashCode();
            // In C# a derived class's field initializers run before this base constructor, so the
            // serial port or socket behind the abstract ReceiveBufferSize already exists when it
            // is read here.
            ReceiveBuffer = new byte[ReceiveBufferSize];
        }

        /// <summary>
        /// 打开通道
        /// </summary>
        /// <returns>操作是否成功</returns>
        public abstract bool Open();

        /// <summary>
        /// 打开通道
        /// </summary>
        /// <param name="localPort">本地端口</param>
        /// <param name="connectionString">连接信息</param>
        /// <returns>通道ID,如果小于0,则错误其选项</returns>
        public abstract int Open(string localPort, string connectionString);

        /// <summary>
        /// 关闭通道
        /// </summary>
        public abstract void Close();

        /// <summary>
        /// 发送数据
        /// </summary>
        /// <param name="data">要发送的数据</param>
        public abstract Error SendData(byte[] data);

        /// <summary>
        /// 接收缓冲区大小
        /// </summary>
        [System.ComponentModel.DisplayName("接收缓冲区大小")]
        public abstract int ReceiveBufferSize { get; set; }

        /// <summary>
        /// 发送缓冲区大小
        /// </summary>
        [System.ComponentModel.DisplayName("发送缓冲区大小")]
        public abstract int SendBufferSize { get; set; }

        /// <summary>
        /// Handlers get their own copy of the first length bytes, so ReceiveBuffer can be reused by
        /// the next read without changing data already handed out.
        /// </summary>
        internal void OnDataReceived(int length) {
            byte[] data = new byte[length];
            Array.Copy(ReceiveBuffer, data, length);
            if (DataReceived != null) {
                if (Owner != null) {
                    // With an Owner, BeginInvoke queues the handler on the control's UI thread and
                    // this method returns without waiting. Without one, the handler runs on the
                    // calling thread, which for serial and async socket reads is a worker thread.
                    Owner.BeginInvoke(DataReceived, new object[] { this, new ChannelEventArgs(this, data) });
                }
                else {
                    DataReceived(this, new ChannelEventArgs(this, data));
                }
            }
            // Only the delivered prefix is zeroed; for example a 10-byte read clears bytes 0 to 9
            // and leaves the rest of the buffer as it was.
            Array.Clear(ReceiveBuffer, 0, length);
        }

        /// <summary>
        /// Raises DataSent with the same array the caller sent. Like OnDataReceived, it marshals to
        /// the Owner's thread when one is set.
        /// </summary>
        internal void OnDataSent(byte[] sendDate) {
            if (DataSent != null) {
                if (Owner != null) {
                    Owner.BeginInvoke(DataSent, new object[] { this, new ChannelEventArgs(this, sendDate) });
                } else {
                    DataSent(this, new ChannelEventArgs(this, sendDate));
                }
            }
        }
    }
}
namespace Communications.Channels {
    /// <summary>
    /// SerialChannel串口通道定义了通道对计算机串口的操作，可以以同步方式和异步方式进行读写。
    /// </summary>
    public class COMChannel : Channel {
        /// <summary>
        /// Every configuration property of this channel reads or writes this one SerialPort
        /// directly, so values set before Open are the ones used when the port opens.
        /// </summary>
        protected System.IO.Ports.SerialPort SerialPort = new System.IO.Ports.SerialPort();

        /// <summary>
        /// 构造函数
        /// </summary>
        public COMChannel()
            : base(ChannelType.COM) {
            //串口打开时使用
            SerialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(OnDataReceived);
            // No flow control, with DTR and RTS held high. PSTNChannel switches the handshake to
            // RTS/CTS in its own constructor.
            SerialPort.Handshake = System.IO.Ports.Handshake.None;
            SerialPort.DtrEnable = true;
            SerialPort.RtsEnable = true;
            // 500 ms becomes both the read and the write timeout. It is also the pause the receive
            // loops here and in the subclasses sleep between reads.
            Timeout = 500;
        }

        /// <summary>
        /// 获取通过状态
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public override ChannelState State {
            get {
                if (SerialPort.IsOpen)
                    return ChannelState.Connected;
                else
                    return ChannelState.Disconnected;
            }
        }

        /// <summary>
        /// 获取或设置连接字符串
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public override string ConnectionString {
            get {
                // Builds "baud,databits,parity,stopbits"; for example 9600 baud, 8 data bits, no
                // parity and one stop bit give "9600,8,N,1".
                string name = BaudRate.ToString();
                name = name + "," + DataBits.ToString();
                // Only None, Odd and Even add a letter, so with Mark or Space parity the string
                // has just three fields.
                switch (Parity) {
                    case System.IO.Ports.Parity.None:
                        name += ",N";
                        break;

                    case System.IO.Ports.Parity.Odd:
                        name += ",O";
                        break;

                    case System.IO.Ports.Parity.Even:
                        name += ",E";
                        break;
                }
                switch (StopBits) {
                    case System.IO.Ports.StopBits.None:
                        name += ",0";
                        break;

                    case System.IO.Ports.StopBits.One:
                        name += ",1";
                        break;

                    case System.IO.Ports.StopBits.OnePointFive:
                        name += ",1.5";
                        break;

                    case System.IO.Ports.StopBits.Two:
                        name += ",2";
                        break;
                }
                return name;
            }

            set {
                // At least four comma-separated fields are needed, and the baud rate and data bits
                // must be integers. Otherwise the setter throws, which Open(localPort,
                // connectionString) reports as -2.
                var ss = value.Split(',');
                this.BaudRate = int.Parse(ss[0]);
                this.DataBits = int.Parse(ss[1]);
                // Any parity field other than O or E, in either case, means None; for example
                // "9600,8,X,1" is taken as no parity.
                switch (ss[2]) {
                    case "O":
                    case "o":
                        this.Parity = System.IO.Ports.Parity.Odd;
                        break;
                    case "E":
                    case "e":
                        this.Parity = System.IO.Ports.Parity.Even;
                        break;
                    default:
                        this.Parity = System.IO.Ports.Parity.None;
                        break;
                }
                // "1", "1.5" and "2" set their value and return at once. "0" and any unlisted text
                // both reach the assignment after the switch, which sets StopBits.None.
                switch (ss[3]) {
                    case "0":
                        break;
                    case "1":
                        this.StopBits = System.IO.Ports.StopBits.One;
                        return;
                    case "1.5":
                        this.StopBits = System.IO.Ports.StopBits.OnePointFive;
                        return;
                    case "2":
                        this.StopBits = System.IO.Ports.StopBits.Two;
                        return;
                }
                this.StopBits = System.IO.Ports.StopBits.None;
            }
        }

        /// <summary>
        /// 本地端口
        /// </summary>
        [System.ComponentModel.DisplayName("本地端口")]
        public override string LocalPort {
            get {
                // For this channel the local port is the serial port name, such as "COM1", rather
                // than a number.
                return SerialPort.PortName;
            }
            set {
                SerialPort.PortName = value;
            }
        }

        /// <summary>
        /// 获取或设置波特率
        /// </summary>
        [System.ComponentModel.DisplayName("波特率")]
        public int BaudRate {
            get {
                return SerialPort.BaudRate;
            }
            set {
                SerialPort.BaudRate = value;
            }
        }

        /// <summary>
        /// 获取或设置奇偶校验模式
        /// </summary>
        [System.ComponentModel.DisplayName("奇偶校验")]
        public System.IO.Ports.Parity Parity {
            get {
                return SerialPort.Parity;
            }
            set {
                SerialPort.Parity = value;
            }
        }

        /// <summary>
        /// 获取或设置数据位
        /// </summary>
        [System.ComponentModel.DisplayName("数据位")]
        public int DataBits {
            get {
                return SerialPort.DataBits;
            }
            set {
                SerialPort.DataBits = value;
            }
        }

        /// <summary>
        /// 获取或设置停止位
        /// </summary>
        [System.ComponentModel.DisplayName("停止位")]
        public System.IO.Ports.StopBits StopBits {
            get {
                return SerialPort.StopBits;
            }
            set {
                SerialPort.StopBits = value;
            }
        }

        /// <summary>
        /// 获取或设置读超时和写的时间。
        /// </summary>
        [System.ComponentModel.DisplayName("超时时间")]
        public int Timeout {
            get {
                return SerialPort.ReadTimeout;
            }
            set {
                // One value sets both timeouts. Because the receive loops also sleep for it,
                // raising it makes each receive take longer before data is delivered.
                SerialPort.ReadTimeout = value;
                SerialPort.WriteTimeout = value;
            }
        }

        /// <summary>
        /// 获取或设置数据流控制
        /// </summary>
        [System.ComponentModel.DisplayName("数据流控制")]
        public virtual System.IO.Ports.Handshake Handshake {
            get {
                return SerialPort.Handshake;
            }
            set {
                SerialPort.Handshake = value;
            }
        }

        /// <summary>
        /// 重写接收缓冲区大小
        /// </summary>
        [System.ComponentModel.DisplayName("接收缓冲区大小")]
        public override int ReceiveBufferSize {
            get {
                return SerialPort.ReadBufferSize;
            }
            set {
                SerialPort.ReadBufferSize = value;
                // ReceiveBuffer is resized together with the port's buffer so that reads sized by
                // the port have matching room here.
                ReceiveBuffer = new byte[value];
            }
        }

        /// <summary>
        /// 重写发送缓冲区大小
        /// </summary>
        [System.ComponentModel.DisplayName("发送缓冲区大小")]
        public override int SendBufferSize {
            get {
                return SerialPort.WriteBufferSize;
            }
            set {
                SerialPort.WriteBufferSize = value;
            }
        }

        /// <summary>
        /// 根据当前通道参数打开串口
        /// </summary>
        /// <returns>操作是否成功</returns>
        public override bool Open() {
            try {
                // Any exception from SerialPort.Open, such as a missing or busy port or a rejected
                // setting, is caught and reported as false.
                SerialPort.Open();
            } catch {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 通过制定参数打开串口连接
        /// </summary>
        /// <param name="localPort">端口号码</param>
        /// <param name="connectionString">串口参数</param>
        /// <returns>通道ID,如果小于0,则属于错误对象</returns>
        public override int Open(string localPort, string connectionString) {
            // The port name is assigned before the connection string is parsed, so it stays
            // changed even when the string is rejected with -2.
            LocalPort = localPort;
            try {
                ConnectionString = connectionString;
            } catch {
                return -2;//参数不正确
            }
            // Returns the channel ID on success and -3 when the port will not open with these
            // settings.
            if (Open())
                return ID;
            return -3;//串口参数不正确或端口已经被占用
        }

        /// <summary>
        /// 关闭通道
        /// </summary>
        public override void Close() {
            SerialPort.Close();
        }

        /// <summary>
        /// 发送字节数据
        /// </summary>
        /// <param name="data">要发送的数据</param>
        public override Error SendData(byte[] data) {
            // Opens the port on demand, so callers may send without calling Open first. If that
            // open fails, the result is ChannelOpenError.
            if (State != ChannelState.Connected) {
                if (!Open())
                    return Error.ChannelOpenError;
            }
            if (State != ChannelState.Connected) return Error.ChannelIsNotReady;
            try {
                // A write error or a write timeout gives DataSendFailure. DataSent is raised only
                // after a write completes.
                SerialPort.Write(data, 0, data.Length);
            } catch {
                return Error.DataSendFailure;
            }
            OnDataSent(data);
            return Error.None;
        }

        /// <summary>
        /// 发送字符串
        /// </summary>
        /// <param name="data">要发送的数据</param>
        public virtual Error SendData(string data) {
            // Same open-on-demand and error mapping as the byte overload, but the text is written
            // through the port's encoding and DataSent is not raised.
            if (State != ChannelState.Connected) {
                if (!Open())
                    return Error.ChannelOpenError;
            }
            if (State != ChannelState.Connected) return Error.ChannelIsNotReady;
            try {
                SerialPort.Write(data);
            } catch {
                return Error.DataSendFailure;
            }
            return Error.None;
        }

        /// <summary>
        /// 数据接收，当串口数据接收是触发此方法
        /// </summary>
        /// <param name="sender">触发此事件的串口对象</param>
        /// <param name="e">数据接收消息参数</param>
        protected virtual void OnDataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e) {
            // Drains the port into ReceiveBuffer, appending each chunk at offset len and pausing
            // Timeout between chunks so that bytes still arriving join the same message. For
            // example chunks of 12 and 8 bytes give len 20 and one 20-byte DataReceived.
            int len = 0;
            try {
                //记录当前的接收位置
                while (SerialPort.BytesToRead > 0) {
                    // The count asked for is what the port holds at this moment. If that would run
                    // past the end of ReceiveBuffer, Read throws, the catch ends the loop, and
                    // only the bytes read before it are delivered.
                    int inPacketLength = SerialPort.Read(ReceiveBuffer, len, SerialPort.BytesToRead);
                    len += inPacketLength;
                    System.Threading.Thread.Sleep(Timeout);
                }
            }
            catch {
                //如果读取时抛错则直接跳出读循环
            }
            // Nothing is raised when no bytes were read, for example when the first read already
            // failed or timed out.
            if (len > 0) {
                //处理接收到的消息
                OnDataReceived(len);
            }
        }
    }
}
namespace Communications.Channels {
    /// <summary>
    /// 短息服务通道，通过SerialPort连接到GSM设备实现短信的发送和接收
    /// 目前只支持简单的几个AT指令实现短信的接收和发送。
    /// </summary>
    public class SMSChannel : COMChannel {
        /// <summary>
        /// 构造函数
        /// </summary>
        public SMSChannel(){
            // Reuses all COM defaults from the base constructor, then changes the type to SMS and
            // the baud rate to 115200.
            _Type = ChannelType.SMS;
            base.BaudRate = 115200;
            // Starts a 5-second poll at construction, before any port is open; ReadMessage skips
            // each tick until the port is connected.
            MessageReader.Elapsed += new System.Timers.ElapsedEventHandler(ReadMessage);
            MessageReader.Interval = 5000;
            MessageReader.Enabled = true;
        }

        /// <summary>
        /// Sending runs from SendData until a +CMGS reply arrives or Resend gives up, and Receiving
        /// covers one pass of OnDataReceived. While either is set, the poll is skipped so its list
        /// command does not interleave with a send or a parse.
        /// </summary>
        private bool Sending;
        private bool Receiving;

        /// <summary>
        /// Data keeps the last message so DataSent can report it when the +CMGS confirmation comes
        /// back later. RetryCount counts resends of that message.
        /// </summary>
        private byte[] Data;
        private int RetryCount;

        /// <summary>
        /// 使用流控制，固定参数
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public override System.IO.Ports.Handshake Handshake {
            get {
                // Only the getter is overridden, so the handshake keeps the base setting, but
                // Browsable(false) hides it from property grids.
                return base.Handshake;
            }
        }

        /// <summary>
        /// 数据包头
        /// </summary>
        protected SMS_PDU PDU = new SMS_PDU();

        /// <summary>
        /// 获取或设置目标电话号码
        /// </summary>
        [System.ComponentModel.DisplayName("目标电话号码")]
        public string PhoneNumber {
            get {
                // Both numbers are stored on the PDU object rather than on the channel.
                return PDU.PhoneNumber;
            }
            set {
                PDU.PhoneNumber = value;
            }
        }

        /// <summary>
        /// 获取或设置短信中心号码
        /// </summary>
        [System.ComponentModel.DisplayName("短信中心号码")]
        public string SMSC {
            get {
                return PDU.SMSC;
            }
            set {
                PDU.SMSC = value;
            }
        }

        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread, so ReadMessage can run at
        /// the same time as a send on the caller's thread or a read on the port's event thread.
        /// </summary>
        private System.Timers.Timer MessageReader = new System.Timers.Timer();

        /// <summary>
        /// 使用定时器定时获取
        /// </summary>
        /// <param name="source"></param>
        /// <param name="e"></param>
        private void ReadMessage(object source, System.Timers.ElapsedEventArgs e) {
            if (Sending || Receiving || State != ChannelState.Connected) return;
            // AT+CMGL=4 asks the modem to list stored messages of every status in PDU mode. The
            // reply comes back through OnDataReceived, which handles each +CMGL entry.
            SerialPort.Write("at+cmgl=4\r");
        }

        /// <summary>
        /// 发送CIL
        /// </summary>
        /// <param name="data">CIL内容</param>
        public override Error SendData(byte[] data) {
            // Unlike the serial base, this channel does not open the port on demand; a closed port
            // gives ChannelIsNotReady.
            if (State != ChannelState.Connected)
                return Error.ChannelIsNotReady;
            // Sending and Data are set before writing because the +CMGS or ERROR reply is handled
            // on the port's event thread and needs them.
            Sending = true;
            Data = data;
            string pdu;
            try {
                // PDU.Code turns the bytes into the PDU text, and AT+CMGS announces its PDULength.
                // Instead of reading the modem's prompt, the channel then waits Timeout before
                // sending the PDU.
                pdu = PDU.Code(data);
                SerialPort.Write("at+cmgs=" + PDU.PDULength + "\r");
                System.Threading.Thread.Sleep(Timeout);
                // Character 26 (Ctrl-Z) ends the PDU and tells the modem to send the message.
                pdu += (char)26;
                SerialPort.Write(pdu);
            }
            catch {
                return Error.DataSendFailure;
            }
            // RetryCount restarts at 0 for each new message, so every message gets its own resend
            // allowance. Success here means only that the commands were written; delivery is
            // confirmed by +CMGS later.
            RetryCount = 0;
            return Error.None;
        }

        /// <summary>
        /// 重发短信
        /// </summary>
        protected void Resend() {
            // Gives up and clears Sending when no send is pending, when the count is past 3, or
            // when the port is closed. The count is tested before it is raised, so counts 0 to 3
            // each allow one more try: up to four resends.
            if (!Sending || RetryCount > 3 || State != ChannelState.Connected) {
                Sending = false;
                return;
            }
            SerialPort.Write("at+cmgs=" + PDU.PDULength + "\r");
            System.Threading.Thread.Sleep(Timeout);
            // Resends PDU.PDU, ended with Ctrl-Z again, instead of encoding Data a second time.
            string pdu = PDU.PDU + (char)26;
            SerialPort.Write(pdu);
            RetryCount++;
        }

        /// <summary>
        /// PDU数据包接收事件
        /// </summary>
        /// <param name="sender">PDU数据包到达设备，启动此事件</param>
        /// <param name="e">包含设备本身信息的参数</param>
        protected override void OnDataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e) {
            // Receiving is cleared in the finally block, so the poll can run again even if parsing
            // a reply throws.
            Receiving = true;
            try {
            string dp = "";
            // Gathers text rather than bytes and sleeps Timeout between reads, so a reply that
            // arrives in pieces is parsed as one string. It stops early if the port closes.
            while (SerialPort.BytesToRead > 0) {
                string tmp = "";
                try {
                    // A failed read adds nothing to the text; the loop then sleeps and goes on
                    // while bytes are still waiting.
                    tmp = SerialPort.ReadExisting();
                }
                catch {
                }
                dp += tmp;
                System.Threading.Thread.Sleep(Timeout);
                if (State != ChannelState.Connected) break;
            }
            // Each CRLF becomes '|' and the text is split on it, one entry per modem line; for
            // example "+CMGS: 5\r\n\r\nOK\r\n" gives "+CMGS: 5", "", "OK" and "".
            string[] cmds = dp.Replace("\r\n", "|").Split('|');
            for (int i = 0; i < cmds.Length; i++) {
                if (cmds[i].StartsWith("+CMGL:")) {
                    // The storage index is the text between "+CMGL:" and the first comma; for
                    // "+CMGL: 3,1,,24" that is " 3", which int.Parse accepts as 3.
                    int index = int.Parse(cmds[i].Substring("+CMGL:".Length, cmds[i].IndexOf(',') - "+CMGL:".Length));
                    // The PDU is on the line after the header, so i moves onto it. The continue
                    // then steps past it, so the PDU line is never taken for a command reply.
                    i++;
                    byte[] data = PDU.Decode(cmds[i]);
                    if (data != null) {
                        // Decoded bytes are copied into ReceiveBuffer so the base
                        // OnDataReceived(int) can copy, raise and clear them like any other read.
                        Array.Copy(data, ReceiveBuffer, data.Length);
                        OnDataReceived(data.Length);
                        // AT+CMGD deletes the stored message by index, and only after it was
                        // delivered. A message that fails to decode stays on the modem and is
                        // listed again at the next poll.
                        SerialPort.Write("at+cmgd=" + index + "\r");
                    }
                    continue;
                } else if (Sending) {
                    if (cmds[i].StartsWith("+CMGS:")) {
                        OnDataSent(Data);
                        Sending = false;
                    }
                    else if (cmds[i].StartsWith("ERROR")) {
                        Resend();
                    }
                }
            }
            } finally {
                Receiving = false;
            }
        }
    }
}
namespace Communications.Channels {
    using System;
    using System.Net;
    using System.Net.Sockets;
    using System.Threading;
    using Communications.Channels;

    /// <summary>
    /// SocketChannel套接字通道。此通道是TCPClientChannel和UDPChannel等套接字通道的基类。
    /// 各种类型的连接方式如下：
    /// TCPChannel(TCPClient)：
    /// 连接形式(TCPClient)：Open连接父参数和子连接参数，此时由Socket.BeginConnect连接到子连接参数
    /// TCPChannel(TCPServer)：
    /// 监听形式(TCPServer)：Open连接父参数，此时由Socket.BeginAccept创建子连接，并使用此子连接进行通讯。
    /// UDPChannel
    /// (UDPServer)：Open父接收端口(即要监听的端口)，此时监听父接收端口，收到新来源的数据时创建子连接；
    /// </summary>
    public abstract class SocketChannel : Channel {
        /// <summary>
        /// Starts as an IPv4 TCP stream socket. UDPChannel and TCPClientChannel replace it in their
        /// constructors, and their Close methods replace it again because a closed Socket cannot be
        /// reused.
        /// </summary>
        protected System.Net.Sockets.Socket Socket = new System.Net.Sockets.Socket(AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, ProtocolType.Tcp);

        /// <summary>
        /// 最大连接队列数
        /// </summary>
        internal int _Backlog = 255;

        /// <summary>
        /// 连接状态
        /// </summary>
        protected ChannelState _State;

        /// <summary>
        /// 本地端口号
        /// </summary>
        protected int _LocalPort;

        /// <summary>
        /// Socket是否阻塞模式
        /// </summary>
        protected bool _Blocking;

        protected System.Net.IPEndPoint RemoteEndPoint = new System.Net.IPEndPoint(IPAddress.Any, 0);

        /// <summary>
        /// 套接字通道被连接时触发的事件
        /// </summary>
        public ChannelEventHandler Connected;

        /// <summary>
        /// 套接字通道被链接断开时触发的事件
        /// </summary>
        public ChannelEventHandler Disconnected;

        /// <summary>
        /// 构造函数
        /// 用于确定套接字类型，并设置默认接收端口号（随机）。
        /// </summary>
        /// <param name="type">套接字类型，是一个枚举类型。</param>
        protected SocketChannel(ChannelType type)
            : base(type) {
        }

        /// <summary>
        /// 连接状态
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public override ChannelState State {
            get {
                return _State;
            }
        }

        /// <summary>
        /// 连接字符串
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public override string ConnectionString {
            get {
                // Gives an empty string while listening, the live peer while connected, and
                // otherwise the configured RemoteEndPoint as "address:port". UDP sub-channels are
                // keyed by this last form.
                if (State == ChannelState.Listening) {
                    return "";
                } else if (Socket.Connected) {
                    return Socket.RemoteEndPoint.ToString();
                }
                return RemoteEndPoint.ToString();
            }

            set {
                // Splits at the first colon: the part before it must be a literal IP address and
                // the part after it an integer port. A value without a colon makes IndexOf return
                // -1, and Substring then throws.
                RemoteIP = value.Substring(0, value.IndexOf(':'));
                RemotePort = Int32.Parse(value.Substring(value.IndexOf(':') + 1));
            }
        }

        /// <summary>
        /// 获取或设置是否同步阻塞方式
        /// </summary>
        [System.ComponentModel.DisplayName("是否阻塞模式")]
        public bool Blocking {
            get {
                return _Blocking;
            }
            internal set {
                // Set on the live socket and kept in the field, so the Close methods can copy the
                // mode onto the rebuilt socket.
                Socket.Blocking = value;
                _Blocking = value;
            }
        }

        /// <summary>
        /// 获取或设置当前绑定端口
        /// </summary>
        [System.ComponentModel.DisplayName("本地端口")]
        public override string LocalPort {
            get {
                // Once the socket is bound, the real bound port is reported, which is the one the
                // system chose when 0 was requested; before that it is the stored number.
                if (Socket.LocalEndPoint != null) {
                    return ((System.Net.IPEndPoint)Socket.LocalEndPoint).Port.ToString();
                }
                return _LocalPort.ToString();
            }

            set {
                // Parsed at once, so text that is not an integer throws here. The TCP client and
                // UDP Open(localPort, connectionString) set this before their try block, so that
                // exception reaches their caller.
                _LocalPort = Int32.Parse(value);
            }
        }

        /// <summary>
        /// 远程IP地址
        /// </summary>
        [System.ComponentModel.DisplayName("远程IP地址")]
        public string RemoteIP {
            get {
                if (State == ChannelState.Listening) {
                    return "";
                } else if (Socket.Connected) {
                    return ((IPEndPoint)Socket.RemoteEndPoint).Address.ToString();
                }
                return RemoteEndPoint.Address.ToString();
            }

            set {
                // IPAddress.Parse takes only literal addresses, not host names.
                RemoteEndPoint.Address = IPAddress.Parse(value);
            }
        }

        /// <summary>
        /// 远程端口
        /// </summary>
        [System.ComponentModel.DisplayName("远程端口")]
        public int RemotePort {
            get {
                if (State == ChannelState.Listening) {
                    return 0;
                } else if (Socket.Connected) {
                    return ((IPEndPoint)Socket.RemoteEndPoint).Port;
                }
                return RemoteEndPoint.Port;
            }

            set {
                RemoteEndPoint.Port = value;
            }
        }

        public abstract override bool Open();

        public abstract override int Open(string localPort, string connectionString);

        public abstract override void Close();

        public abstract override Error SendData(byte[] data);

        /// <summary>
        /// 重写ReceiveBufferSize，将缓冲区的大小一并改变，并重设缓冲区大小
        /// 之所以需要改变多次，是因为接收方有可能无法一次性收完数据
        /// </summary>
        [System.ComponentModel.DisplayName("接收缓冲区大小")]
        public override int ReceiveBufferSize {
            get {
                return Socket.ReceiveBufferSize;
            }
            set {
                // The socket's buffer and ReceiveBuffer change together. A receive already posted
                // keeps writing into the array it was given.
                Socket.ReceiveBufferSize = value;
                ReceiveBuffer = new byte[value];
            }
        }

        /// <summary>
        /// 重写发送缓冲区大小
        /// </summary>
        [System.ComponentModel.DisplayName("发送缓冲区大小")]
        public override int SendBufferSize {
            get {
                return Socket.SendBufferSize;
            }
            set {
                Socket.SendBufferSize = value;
            }
        }
        
        /// <summary>
        /// 触发Connected事件
        /// </summary>
        /// <param name="channel"></param>
        protected void OnConnected(SocketChannel channel) {
            // Raises the event of the channel passed in, reading that channel's handler and Owner,
            // because DoAcceptAsync calls it for the newly accepted channel rather than for the
            // listener.
            if (channel.Connected != null) {
                if (channel.Owner != null) {
                    channel.Owner.BeginInvoke(channel.Connected, new object[] { channel, new ChannelEventArgs(channel) });
                } else {
                    channel.Connected(channel, new ChannelEventArgs(channel));
                }
            }
        }

        /// <summary>
        /// 触发Disconnected事件
        /// </summary>
        protected void OnDisconnected() {
            // State becomes Disconnected before the handler runs, so a Disconnected handler
            // already sees the closed state.
            _State = ChannelState.Disconnected;
            if (Disconnected != null) {

                if (Owner != null) {
                    Owner.BeginInvoke(Disconnected, new object[] { this, new ChannelEventArgs(this) });
                } else {
                    Disconnected(this, new ChannelEventArgs(this));
                }
            }
        }

        protected void DoConnectAsync(IAsyncResult ar) {
            // Completes a connect started with the socket as AsyncState. It posts the first
            // receive before marking the channel Connected and raising Connected, so data is read
            // from the moment the handler runs.
            System.Net.Sockets.Socket sowner = (System.Net.Sockets.Socket)ar.AsyncState;
            try {
                sowner.EndConnect(ar);
                // Any failure in EndConnect or in posting the receive raises Disconnected instead
                // of throwing on the pool thread.
                sowner.BeginReceive(ReceiveBuffer, 0, ReceiveBuffer.Length, SocketFlags.None
                    , new AsyncCallback(DoRecieveAsync), sowner);
                _State = ChannelState.Connected;
                OnConnected(this);
            } catch {
                OnDisconnected();
            }
        }

        /// <summary>
        /// A failed EndAccept posts another BeginAccept before returning, so one failed accept does
        /// not end accepting on this socket. An accepted channel is stored under its remote end point, so a repeat
        /// address replaces the earlier entry.
        /// </summary>
        protected void DoAcceptAsync(IAsyncResult ar) {
            System.Net.Sockets.Socket sowner = (System.Net.Sockets.Socket)ar.AsyncState;
            TCPServerChannel channel = null;
            try {
                // A new TCPServerChannel wraps the accepted socket and is added to SubChannels,
                // keyed by its ConnectionString.
                System.Net.Sockets.Socket NewSocket = Socket.EndAccept(ar);
                channel = new TCPServerChannel(NewSocket, this);
                try {
                    // SubChannels is locked because accept and receive callbacks run on pool
                    // threads and can reach it at the same time.
                    System.Threading.Monitor.Enter(SubChannels);
                    SubChannels[channel.ConnectionString] = channel;
                } finally {
                    System.Threading.Monitor.Exit(SubChannels);
                }
            } catch {
                try {
                    sowner.BeginAccept(new AsyncCallback(DoAcceptAsync), Socket);
                } catch {
                }
                return;
            }
            // The next accept is posted before Connected is raised, so a slow handler does not
            // hold up the following clients.
            sowner.BeginAccept(new AsyncCallback(DoAcceptAsync), Socket);
            OnConnected(channel);
        }

        protected void DoRecieveAsync(IAsyncResult ar) {
            System.Net.Sockets.Socket sowner = (System.Net.Sockets.Socket)ar.AsyncState;
            // Stays 0 when EndReceive throws, so an error is treated like a peer closing the
            // connection.
            int inPacketLength = 0;
            try {
                inPacketLength = sowner.EndReceive(ar);
            } catch {
            }
            // A positive count is delivered. Zero, which is how a peer's orderly shutdown shows,
            // or an error closes the channel and ends the receive chain.
            if (inPacketLength > 0) {
                OnDataReceived(inPacketLength);
            } else {
                Close();
                return;
            }
            try {
                // Reposts into the same ReceiveBuffer on the same socket. A failure here is
                // swallowed, and receiving then stops without Close being called.
                sowner.BeginReceive(ReceiveBuffer, 0, ReceiveBuffer.Length, SocketFlags.None
                    , new AsyncCallback(DoRecieveAsync), sowner);
            } catch {
            }
        }

        /// <summary>
        /// 接收来自指定源的数据报的异步调用
        /// </summary>
        /// <param name="ar">异步状态</param>
        protected void DoRecievedFromAsync(IAsyncResult ar) {
            System.Net.Sockets.Socket sowner = (System.Net.Sockets.Socket)ar.AsyncState;
            int inPacketLength = 0;
            // Filled in by EndReceiveFrom with the sender's address. It is also passed to the next
            // BeginReceiveFrom.
            System.Net.EndPoint from = new IPEndPoint(IPAddress.Any, 0);
            try {
                // ObjectDisposedException means the socket was closed, so the chain ends without
                // posting again. Other errors leave the count at 0.
                inPacketLength = sowner.EndReceiveFrom(ar, ref from);
            } catch (ObjectDisposedException) {
                return;
            } catch {
            }
            // Unlike TCP, a zero-byte datagram or a receive error does not close the channel;
            // receiving is posted again, and only a closed socket ends it.
            if (inPacketLength > 0) {
                //连接 完成
                string remoteAddr = ((System.Net.IPEndPoint)from).ToString();
                // A datagram from the configured peer goes to this channel itself. Others go to
                // the sub-channel keyed by the sender's "address:port", which is the form
                // ConnectionString returns.
                Channel channel = null;
                if (remoteAddr == ConnectionString) {
                    channel = this;
                } else if (!SubChannels.TryGetValue(remoteAddr, out channel)) {
                    // A sender not heard from before gets a UDPChannel that shares this socket and
                    // this same ReceiveBuffer, so its OnDataReceived below reads the datagram from
                    // it.
                    channel = new UDPChannel(sowner, from, ReceiveBuffer, this);
                    try {
                        System.Threading.Monitor.Enter(SubChannels);
                        SubChannels[channel.ConnectionString] = channel;
                    } finally {
                        System.Threading.Monitor.Exit(SubChannels);
                    }
                }
                //收到数据
                channel.OnDataReceived(inPacketLength);
            }
            try {
                // A closed socket ends the chain quietly, and any other failure to post the next
                // receive closes the channel.
                sowner.BeginReceiveFrom(ReceiveBuffer, 0, ReceiveBuffer.Length, SocketFlags.None
                    , ref from, new AsyncCallback(DoRecievedFromAsync), Socket);
            } catch (ObjectDisposedException) {
            } catch {
                Close();
            }
        }
    }
}
namespace Communications.Channels {
    using System.Net;
    using System.Net.Sockets;
    using System.Threading;
    using Communications.Channels;

    /// <summary>
    /// UDP通讯通道，用于处理UDP数据通讯使用。
    /// </summary>
    public class UDPChannel : SocketChannel {
        /// <summary>
        /// Null for a channel built with the public constructor and set for sub-channels made in
        /// DoRecievedFromAsync. Close uses it to keep the shared socket open and to take the
        /// sub-channel out of the parent's list.
        /// </summary>
        private SocketChannel Parent;

        /// <summary>
        /// UDP通讯通道构造函数
        /// 用于构建UDP通讯通道，根据默认参数确定套接字类型和连接方式。
        /// </summary>
        public UDPChannel()
            : base(ChannelType.UDP) {
            //当SubChannels不为空时，当有数据到达时创建SubChannel
            SubChannels = new System.Collections.Generic.SortedList<string, Channel>();
            
            // Swaps the base TCP socket for a UDP datagram socket. Only channels built here get a
            // SubChannels list; sub-channels have none.
            Socket = new Socket(AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Dgram, ProtocolType.Udp);
        }

        /// <summary>
        /// UDP子通道
        /// </summary>
        /// <param name="socket">子通道的套接字</param>
        /// <param name="remote">子通道的远端地址</param>
        /// <param name="buffer">接收缓冲区</param>
        /// <param name="parent">父通道</param>
        public UDPChannel(
            System.Net.Sockets.Socket socket,
            EndPoint remote,
            byte[] buffer,
            SocketChannel parent
        )
        : base(ChannelType.UDP) {
            // A sub-channel takes its parent's name, socket, receive buffer and handlers. It
            // starts Connected because a datagram from its peer has just arrived.
            Name = parent.Name;
            Socket = socket;
            _LocalPort = ((IPEndPoint)Socket.LocalEndPoint).Port;
            RemoteEndPoint = (IPEndPoint)remote;
            ReceiveBuffer = buffer;
            Parent = parent;
            //拷贝处理器
            Disconnected = Parent.Disconnected;
            // Delegates are copied as they are now, so handlers added to the parent later do not
            // reach sub-channels that already exist.
            DataReceived = Parent.DataReceived;
            DataSent = Parent.DataSent;
            _State = ChannelState.Connected;
        }

        public override bool Open() {
            try {
                // Binds on all local addresses at LocalPort. A port in use or an unparsable port
                // is caught, sets Disconnected and returns false.
                Socket.Blocking = Blocking;
                Socket.Bind(new System.Net.IPEndPoint(IPAddress.Any, Int32.Parse(LocalPort)));
                // Only non-blocking mode starts the DoRecievedFromAsync chain; in blocking mode
                // this method posts no read.
                if (!Blocking) {
                    EndPoint from = new IPEndPoint(IPAddress.Any, 0);
                    Socket.BeginReceiveFrom(ReceiveBuffer, 0, ReceiveBuffer.Length, SocketFlags.None
                        , ref from, new AsyncCallback(DoRecievedFromAsync), Socket);
                }
            } catch {
                _State = ChannelState.Disconnected;
                return false;
            }
            return true;
        }

        public override int Open(string localPort, string connectionString) {
            LocalPort = localPort;
            // An empty connection string makes a listening channel that only learns peers from
            // incoming datagrams. A non-empty one fixes a peer and marks the channel Connected
            // before binding.
            if (connectionString.Length > 0) {
                try {
                    ConnectionString = connectionString;
                } catch {
                    return -2; //参数不正确
                }
                _State = ChannelState.Connected;
            } else {
                _State = ChannelState.Listening;
            }
            // Returns ID on success, -2 for an unparsable connection string, and -3 when binding
            // fails.
            if (Open())
                return ID;
            return -3;//端口已经被占用
        }

        /// <summary>
        /// A sub-channel shares its parent's socket, so only a top-level channel closes the
        /// socket.
        /// </summary>
        public override void Close() {
            // The blocking mode is saved first so the rebuilt socket at the end gets the same
            // mode.
            bool block = Blocking;
            try {
                //关闭所有子通道
                if (SubChannels != null) {
                    try {
                        // Sub-channels are removed from the list without calling their Close, so
                        // their Disconnected handlers do not run.
                        Monitor.Enter(SubChannels);
                        SubChannels.Clear();
                    } finally {
                        Monitor.Exit(SubChannels);
                    }
                }
                //关闭socket
                if (Parent == null)
                    Socket.Close();
                // Raises Disconnected on this channel; the assignment after it sets the same state
                // again.
                OnDisconnected();
                //改变通道状态
                _State = ChannelState.Disconnected;
                // A sub-channel takes its own entry out of the parent's list. Its ConnectionString
                // now gives its peer's "address:port", the key it was stored under.
                if (Parent != null) {
                    try {
                        Monitor.Enter(Parent.SubChannels);
                        //子通道需要将自己移除
                        Parent.SubChannels.Remove(ConnectionString);
                    } finally {
                        Monitor.Exit(Parent.SubChannels);
                    }
                }
            } catch {
            }
            // Only channels with a SubChannels list, the top-level ones, rebuild their socket, so
            // they can be opened and bound again. The receive size comes from ReceiveBuffer.
            if (SubChannels != null) {
                Socket = new System.Net.Sockets.Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Dgram, System.Net.Sockets.ProtocolType.Udp);
                Blocking = block;
                Socket.ReceiveBufferSize = ReceiveBuffer.Length;
            }
        }

        /// <summary>
        /// Sends to RemoteEndPoint, unless listening, and then to every known sub-channel, i.e. to every peer heard
        /// from. An exception from any one of them stops the loop and reports failure for the whole
        /// call.
        /// </summary>
        public override Error SendData(byte[] data) {
            try {
                // A listening channel has no fixed peer, so only its sub-channels get the data.
                // Each sub-channel sends to its own RemoteEndPoint and raises its own DataSent,
                // and has no list of its own to go further.
                if (State != ChannelState.Listening)
                    Socket.SendTo(data, RemoteEndPoint);
                //向子通道发送数据
                if (SubChannels != null)
                    for (int i = 0; i < SubChannels.Count; i++)
                        SubChannels.Values[i].SendData(data);
            } catch {
                return Error.DataSendFailure;
            }
            // The channel's own DataSent is raised once for the whole call, after all the sends.
            OnDataSent(data);
            return Error.None;
        }
    }
}
namespace Communications.Packets {
    /// <summary>
    /// 定义了数据包管理器，数据包管理器用于存储接收到的所有数据包，并可以提供数据包的存取。
    /// </summary>
    public class PacketManager {
        /// <summary>
        /// 构造函数
        /// </summary>
        public PacketManager() {
        }

        /// <summary>
        /// 接收缓冲列表
        /// </summary>
        private System.Collections.Generic.List<Packet> PacketList = new System.Collections.Generic.List<Packet>();

        /// <summary>
        /// 将指定的数据包填充到数据包列表中。
        /// </summary>
        /// <param name="packet">要填充的数据包</param>
        internal void Write(Packet packet) {
            try {
                // Appends under a lock on the list, the same lock every reader takes, so receive
                // threads and readers can use the manager at the same time.
                System.Threading.Monitor.Enter(PacketList);
                PacketList.Add(packet);
            } finally {
                System.Threading.Monitor.Exit(PacketList);
            }
        }

        /// <summary>
        /// 读取一个数据包
        /// </summary>
        public Packet Read() {
            // Removes and returns the oldest packet, or null when the list is empty.
            Packet packet = null;
            try {
                System.Threading.Monitor.Enter(PacketList);
                if (PacketList.Count > 0) {
                    packet = PacketList[0];
                    PacketList.RemoveAt(0);
                }
            } finally {
                System.Threading.Monitor.Exit(PacketList);
            }
            return packet;
        }

        /// <summary>
        /// 按指定条件读取一个数据包
        /// </summary>
        /// <param name="channelID">通道ID</param>
        public Packet Read(int channelID) {
            Packet packet = null;
            try {
                System.Threading.Monitor.Enter(PacketList);
                // Takes the oldest packet whose channel ID matches and returns null if none does.
                // The break leaves the foreach right after Remove, so the changed list is not
                // enumerated further.
                foreach (Packet temp in PacketList) {
                    if (temp.Channel.ID == channelID) {
                        packet = temp;
                        PacketList.Remove(packet);
                        break;
                    }
                }
            } finally {
                System.Threading.Monitor.Exit(PacketList);
            }
            return packet;
        }

        /// <summary>
        /// 按指定条件读取一个数据包
        /// </summary>
        /// <param name="type">通道类型</param>
        public Packet Read(Communications.Channels.ChannelType type) {
            Packet packet = null;
            try {
                System.Threading.Monitor.Enter(PacketList);
                foreach (Packet temp in PacketList) {
                    // Same oldest-first search and removal as the ID overload, matching the
                    // channel type instead.
                    if (temp.Channel.Type == type) {
                        packet = temp;
                        PacketList.Remove(packet);
                        break;
                    }
                }
            } finally {
                System.Threading.Monitor.Exit(PacketList);
            }
            return packet;
        }

        /// <summary>
        /// 按指定条件读取一个数据包
        /// </summary>
        /// <param name="localPort">通道的本地端口</param>
        public Packet Read(string localPort) {
            Packet packet = null;
            try {
                System.Threading.Monitor.Enter(PacketList);
                foreach (Packet temp in PacketList) {
                    // Compares the channel's current LocalPort text, which for socket channels is
                    // the bound port number and for serial channels the port name.
                    if (temp.Channel.LocalPort == localPort) {
                        packet = temp;
                        PacketList.Remove(packet);
                        break;
                    }
                }
            } finally {
                System.Threading.Monitor.Exit(PacketList);
            }
            return packet;
        }

        /// <summary>
        /// 按指定条件读取一个数据包
        /// </summary>
        /// <param name="localPort">本地绑定端口</param>
        /// <param name="connectionString">连接参数</param>
        public Packet Read(string localPort, string connectionString) {
            Packet packet = null;
            try {
                System.Threading.Monitor.Enter(PacketList);
                foreach (Packet temp in PacketList) {
                    // Both texts must match exactly. A listening UDP channel reports "" as its
                    // ConnectionString, so it matches only an empty connectionString.
                    if (temp.Channel.LocalPort == localPort && temp.Channel.ConnectionString == connectionString) {
                        packet = temp;
                        PacketList.Remove(packet);
                        break;
                    }
                }
            } finally {
                System.Threading.Monitor.Exit(PacketList);
            }
            return packet;
        }

        /// <summary>
        /// 读取所有的数据包，读取完毕后在缓冲中的数据包将被清除。
        /// </summary>
        public Packet[] ReadAll() {
            // Copying and clearing happen under one lock, so a packet written at the same time is
            // either in the returned array or left in the emptied list. An empty list gives an
            // empty array.
            Packet[] packet = null;
            try {
                System.Threading.Monitor.Enter(PacketList);
                //直接读取所有缓冲区内容
                packet = PacketList.ToArray();
                //清除所有数据包
                PacketList.Clear();
            } finally {
                System.Threading.Monitor.Exit(PacketList);
            }
            return packet;
        }

        /// <summary>
        /// 清除所有数据包
        /// </summary>
        public void Clear() {
            try {
                System.Threading.Monitor.Enter(PacketList);
                PacketList.Clear();
            } finally {
                System.Threading.Monitor.Exit(PacketList);
            }
        }

        /// <summary>
        /// 清除来自指定通道的所有数据包
        /// </summary>
        /// <param name="channelID">来自指定通道的发送方ID</param>
        public void Clear(int channelID) {
            try {
                System.Threading.Monitor.Enter(PacketList);
                // Walks backwards so RemoveAt does not shift entries that are still to be checked.
                for (int i = PacketList.Count - 1; i >= 0; i--) {
                    if (PacketList[i].Channel.ID == channelID) {
                        PacketList.RemoveAt(i);
                    }
                }
            } finally {
                System.Threading.Monitor.Exit(PacketList);
            }
        }
    }

}
namespace Communications.Channels {
    /// <summary>
    /// 模拟电话拨号通道，使用COM与GSM/GPRS设备进行通讯。串口连接
    /// </summary>
    public class PSTNChannel : COMChannel {
        /// <summary>
        /// 构造函数
        /// </summary>
        public PSTNChannel() {
            // Keeps the serial defaults but marks the type as PSTN.
            _Type = ChannelType.PSTN;
            // Switches to RTS/CTS flow control; the getter-only Handshake override below hides
            // this setting from property grids.
            SerialPort.Handshake = System.IO.Ports.Handshake.RequestToSend;
        }

        /// <summary>
        /// 保存电话号码
        /// </summary>
        protected string _PhoneNumber = "";

        /// <summary>
        /// 使用流控制，固定参数
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public override System.IO.Ports.Handshake Handshake {
            get {
                return base.Handshake;
            }
        }

        /// <summary>
        /// 获取或设置电话号码
        /// </summary>
        [System.ComponentModel.DisplayName("目标电话号码")]
        public string PhoneNumber {
            get {
                return _PhoneNumber;
            }
            set {
                _PhoneNumber = value;
            }
        }

        /// <summary>
        /// 重写Open方法，自动监听电话
        /// </summary>
        /// <returns>操作是否成功</returns>
        public override bool Open() {
            bool status = base.Open();
            if (status) {
                // AT S0=2 makes the modem answer on the second ring. It is sent through the string
                // SendData, now that the port is open.
                AutoAnswer(2);
                if (PhoneNumber != "") {
                    // With a number set, the channel waits twice Timeout (1000 ms at the default
                    // 500) so the modem can finish the previous command before dialling.
                    System.Threading.Thread.Sleep(Timeout * 2);
                    Call();
                }
            }
            return status;
        }

        /// <summary>
        /// 重写Open方法，自动监听电话
        /// </summary>
        /// <returns>通道ID,如果小于0,则属于错误对象</returns>
        public override int Open(string localPort, string connectionString) {
            var ret = base.Open(localPort, connectionString);
            if (ret >= 0) {
                // Same answer-and-dial sequence, run only after the base overload returned the ID
                // rather than -2 or -3.
                AutoAnswer(2);
                if (PhoneNumber != "") {
                    System.Threading.Thread.Sleep(Timeout * 2);
                    Call();
                }
            }
            return ret;
        }

        /// <summary>
        /// 重写Close方法，先挂电话，再关闭端口。
        /// </summary>
        public override void Close() {
            // The hang-up is sent before the port closes, and only while the port is open, since
            // the string SendData would otherwise reopen it just to hang up.
            if (State == ChannelState.Connected)
                HangUp();
            // The base Close then closes the serial port.
            base.Close();
        }

        /// <summary>
        /// 拨打电话
        /// </summary>
        public void Call() {
            // Builds ATD with '+' before the number; for example 12345 gives "atd+12345\r". The
            // SendData result is not checked, and it opens the port if it is closed.
            string AT_Command = "atd+" + PhoneNumber + "\r";
            SendData(AT_Command);
        }

        /// <summary>
        /// 拨打电话
        /// </summary>
        /// <param name="number">电话号码</param>
        public void Call(string number) {
            PhoneNumber = number;
            Call();
        }

        /// <summary>
        /// 接电话
        /// </summary>
        public void Answer() {
            // ATA makes the modem answer an incoming call at once, without waiting for the ring
            // count.
            string AT_Command = "ata\r";
            SendData(AT_Command);
        }

        /// <summary>
        /// 自动接电话，设为n声响铃后接电话
        /// </summary>
        /// <param name="ringCount">几声铃后接电话(1--〉n)</param>
        public void AutoAnswer(int ringCount) {
            // Writes the ring count into modem register S0; for example 2 gives "ats0=2\r".
            string AT_Command = "ats0=" + ringCount.ToString() + "\r";
            SendData(AT_Command);
        }

        /// <summary>
        /// 挂电话
        /// </summary>
        public void HangUp() {
            // "+++" returns the modem from data mode to command mode so that ATH0 is taken as a
            // command; the modem takes it only with a guard time (1 s by default) of silence on
            // each side.
            string AT_Command = "+++";
            System.Threading.Thread.Sleep(1000);
            SendData(AT_Command);
            System.Threading.Thread.Sleep(1000);
            // ATH0 hangs up once the modem is back in command mode.
            AT_Command = "ath0\r";
            SendData(AT_Command);
        }
    }
}
namespace Communications.Channels {
    using System;
    using System.Net;
    using System.Net.Sockets;
    using System.Threading;
    using Communications.Channels;

    /// <summary>
    /// TCPClientChannel继承SocketChannel基础类，定义了TCPClient套接字类型
    /// </summary>
    public class TCPClientChannel : SocketChannel {
        /// <summary>
        /// TCPClientChannel构造函数，根据默认参数确定套接字类型。
        /// TCP协议通讯走TCP socket类型。
        /// </summary>
        public TCPClientChannel() : base(ChannelType.TCPClient) {
            // Replaces the socket from the base field with a new IPv4 TCP socket of the same kind.
            Socket = new System.Net.Sockets.Socket(System.Net.Sockets.AddressFamily.InterNetwork
                , System.Net.Sockets.SocketType.Stream, ProtocolType.Tcp);
        }

        public override bool Open() {
            try {
                // Binds the local port before connecting, so LocalPort "0" lets the system choose
                // one.
                Socket.Bind(new System.Net.IPEndPoint(IPAddress.Any, Int32.Parse(LocalPort)));
                // Set before the attempt starts: the callback may finish and set Connected first.
                _State = ChannelState.Connecting;
                // True only means the connect has started. The result arrives later in
                // DoConnectAsync as a Connected or a Disconnected event.
                Socket.BeginConnect(RemoteEndPoint, new AsyncCallback(DoConnectAsync), Socket);
            } catch {
                return false;
            }
            return true;
        }

        public override int Open(string localPort, string connectionString) {
            // Returns ID on success, -2 when the connection string does not parse, and -3 when
            // binding or starting the connect throws.
            LocalPort = localPort;
            try {
                ConnectionString = connectionString;
            } catch {
                return -2;
            }
            if (Open())
                return ID;
            return -3;
        }

        public override void Close() {
            // Disconnected is raised first, while the socket is still open.
            OnDisconnected();
            bool blocking = Blocking;
            try {
                // Shutdown is tried only on a connected socket, and errors from shutting down or
                // closing are ignored.
                if (Socket.Connected)
                    Socket.Shutdown(SocketShutdown.Both);
                Socket.Close();
            } catch {
            }
            //重建socket
            Socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            // The new socket gets the saved blocking mode and the current receive size, so the
            // channel can be opened again after Close.
            Blocking = blocking;
            Socket.ReceiveBufferSize = ReceiveBuffer.Length;
        }

        public override Error SendData(byte[] data) {
            // Does not connect on demand: a socket that has not connected yet gives
            // ChannelIsNotReady, and DataSent is raised only after Send returns without throwing.
            if (!Socket.Connected) {
                return Error.ChannelIsNotReady;
            }
            try {
                Socket.Send(data);
            } catch {
                return Error.DataSendFailure;
            }
            OnDataSent(data);
            return Error.None;
        }
    }
}
