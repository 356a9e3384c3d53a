/*
 * Stores connection settings for reaching a device over a serial port or over a TCP/IP socket as
 * client or server, on top of DeviceBaseSettings, and formats a short description of the
 * connection. SocketFlag chooses serial or socket in ToString, and SocketType chooses client or
 * server.
 */
namespace BraveDor.Common.DeviceSettings
{
    public class PortSettings : DeviceBaseSettings
    {
        #region Constructor

        /// <summary>
        /// Sets only the port name, so Baudrate keeps its default of 9600.
        /// </summary>
        public PortSettings(string pPortName)
        {
            mPortName = pPortName;
        }

        public PortSettings(string pPortName, int pBaudrate)
        {
            mPortName = pPortName;
            mBaudrate = pBaudrate;
        }

        #endregion

        #region Public properties

        public string PortName
        {
            get { return mPortName; }
            set { mPortName = value; }
        }

        public int Baudrate
        {
            get { return mBaudrate; }
            set { mBaudrate = value; }
        }

        /// <summary>
        /// Kept apart from Baudrate (300 against 9600 by default); nothing here ties it to Baudrate
        /// or to DelayChangeBaudrate.
        /// </summary>
        public int StartBaudrate
        {
            get { return mStartBaudrate; }
            set { mStartBaudrate = value; }
        }

        public int DelayChangeBaudrate
        {
            get { return mDelayChangeBaudrate; }
            set { mDelayChangeBaudrate = value; }
        }

        public int DelaySend
        {
            get { return mDelaySend; }
            set { mDelaySend = value; }
        }

        public int OvertTime
        {
            get { return mOverTime; }
            set { mOverTime = value; }
        }

        public string RemoteIP
        {
            get { return mRemoteIP; }
            set { mRemoteIP = value; }
        }

        public int RemotePort
        {
            get { return mRemotePort; }
            set { mRemotePort = value; }
        }

        public string GPRSLoginPWD
        {
            get { return mGPRSLoginPWD; }
            set { mGPRSLoginPWD = value; }
        }

        public bool SocketFlag
        {
            get { return mSocketFlag; }
            set { mSocketFlag = value; }
        }

        public int SocketType
        {
            get { return mSocketType; }
            set { mSocketType = value; }
        }

        public int LocalPort
        {
            get { return mLocalPort; }
            set { mLocalPort = value; }
        }

        /// <summary>
        /// SocketType 0 means client, shown with RemoteIP and RemotePort; any other value means
        /// server, shown with LocalPort. This text ignores SocketFlag, so it describes a socket
        /// even for a serial setup.
        /// </summary>
        public string SocketInfo
        {
            get
            {
                if (mSocketType == 0)
                {
                    return string.Format("TCP/IP Client, IP:{0}, Port:{1}", mRemoteIP, mRemotePort);
                }
                else
                {
                    return string.Format("TCP/IP Server, LocalPort:{0}", mLocalPort);
                }
            }
        }

        /// <summary>
        /// Read by DLMSPortSettings.IsBroadCast: 0 selects the DestAddress test, and any other
        /// value selects the ServerAddress test.
        /// </summary>
        public byte ProtocolLayer
        {
            get { return mProtocolLayer; }
            set { mProtocolLayer = value; }
        }

        #endregion

        /// <summary>
        /// Socket setups give the same text as SocketInfo; serial setups show the port name with
        /// StartBaudrate, not Baudrate, so the defaults give "COM1 [300]".
        /// </summary>
        public override string ToString()
        {
            string info = string.Empty;

            if (mSocketFlag)
            {
                if (mSocketType == 0)
                {
                    info = string.Format("TCP/IP Client, IP:{0}, Port:{1}", mRemoteIP, mRemotePort);
                }
                else
                {
                    info = string.Format("TCP/IP Server, LocalPort:{0}", mLocalPort);
                }
            }
            else
            {
                info = string.Format("{0} [{1}]", mPortName, mStartBaudrate);
            }

            return info;
        }

        #region Private variables

        private bool mSocketFlag = false;

        private int mSocketType = 0;

        private byte mProtocolLayer = 0;

        private string mPortName = "COM1";
        private int mBaudrate = 9600;
        private int mStartBaudrate = 300;
        private int mOverTime = 2500;
        private int mDelayChangeBaudrate = 200;
        private int mDelaySend = 50;

        private string mRemoteIP = "127.0.0.1";

        private string mGPRSLoginPWD = "999999";
        private int mRemotePort = 8080;
        private int mLocalPort = 7000;

        #endregion
    }
}
