/*
 * Gives callers one entry point for DLMS exchanges, whether the link is serial or socket. It holds
 * one IPLDLMS, first built from configuration by PLAccess. SetSettings may replace it with a new
 * serial or socket object before passing on the settings and protocol layer, so callers should
 * call SetSettings before Request. Each Request sends and reads back the stored reply in one call.
 * Messages from whichever transport is current are re-raised through MessageReceived.
 */
using BraveDor.Common.DeviceSettings;
using static BraveDor.Common.Helper;

namespace BraveDor.PLDAL.DLMS
{
    public class PLDLMSOperation
    {
        #region Variable Declaration

        /// <summary>
        /// May be null if PLAccess cannot create the configured type, in which case the constructor
        /// subscribes nothing.
        /// </summary>
        private IPLDLMS mrPLDLMS = PLAccess.CreatePLDLMS();

        #endregion Variable Declaration

        #region Constructor

        public PLDLMSOperation()
        {
            if (mrPLDLMS != null)
            {
                mrPLDLMS.MessageReceived += new MessageEventHandler(this.PLMessageReceived);
            }
        }

        #endregion Constructor

        #region Properties

        public event MessageEventHandler MessageReceived;

        public ErrorMessage ErrorMessage
        {
            get { return mrPLDLMS.ErrorMessage; }
        }

        /// <summary>
        /// Takes effect only while the current transport is a socket; for serial the value is
        /// ignored.
        /// </summary>
        public bool GPRSProtocolFlag
        {
            set
            {
                if (mrPLDLMS is PLDLMSSocket)
                {
                    ((PLDLMSSocket)mrPLDLMS).GPRSProtocolFlag = value;
                }
            }
        }

        /// <summary>
        /// ProtocolLayer is not on IPLDLMS, so the value goes to the concrete type; any other
        /// implementation ignores it.
        /// </summary>
        public byte ProtocolLayer
        {
            set
            {
                if (mrPLDLMS is PLDLMS232)
                {
                    ((PLDLMS232)mrPLDLMS).ProtocolLayer = value;
                }
                else if (mrPLDLMS is PLDLMSSocket)
                {
                    ((PLDLMSSocket)mrPLDLMS).ProtocolLayer = value;
                }
            }
        }

        #endregion Properties

        #region Function

        /// <summary>
        /// The transport's Request stores the reply, which is read back at once, so the caller gets
        /// the reply bytes from this same call.
        /// </summary>
        public byte[] Request(byte[] pBytes)
        {
            mrPLDLMS.Request(pBytes);
            return mrPLDLMS.Response();
        }

        public byte[] Request(byte[] pBytes, bool pResponse)
        {
            mrPLDLMS.Request(pBytes, pResponse);
            return mrPLDLMS.Response();
        }

        public void Abort()
        {
            mrPLDLMS.Abort();
        }

        public void SetSettings(IDLMSSettings pSetting)
        {
            // All three casts require a PortSettings; these values decide whether the current
            // transport can be kept.
            bool socketFlag = ((PortSettings)pSetting).SocketFlag;
            int socketType = ((PortSettings)pSetting).SocketType;
            int localPort = ((PortSettings)pSetting).LocalPort;

            // Switch between Serial port and Socket port
            if (socketFlag) //Socket
            {
                // Rebuild when moving from serial to socket, or when the socket type differs;
                // CloseSocket first closes any old server socket.
                if (mrPLDLMS is PLDLMS232 || (mrPLDLMS is PLDLMSSocket && ((PLDLMSSocket)mrPLDLMS).SocketType != socketType))
                {
                    CloseSocket();
                    mrPLDLMS = PLAccess.CreatePLDLMS(socketFlag, socketType, localPort);
                    // Subscribe the new transport so its messages keep reaching this class's
                    // listeners.
                    mrPLDLMS.MessageReceived += new MessageEventHandler(this.PLMessageReceived);
                }
                else if (mrPLDLMS is PLDLMSSocket && socketType == 1 && ((PLDLMSSocket)mrPLDLMS).LocalPort != localPort)
                {
                    // For socket type 1, a different local port also forces a new socket; other
                    // socket types keep the object even if the port differs.
                    CloseSocket();
                    mrPLDLMS = PLAccess.CreatePLDLMS(socketFlag, socketType, localPort);
                    mrPLDLMS.MessageReceived += new MessageEventHandler(this.PLMessageReceived);
                }
            }
            else //Serial
            {
                // Any transport that is not PLDLMS232, including a null one, is replaced by the
                // configured default from PLAccess.
                if (!(mrPLDLMS is PLDLMS232))
                {
                    CloseSocket();
                    mrPLDLMS = PLAccess.CreatePLDLMS();
                    mrPLDLMS.MessageReceived += new MessageEventHandler(this.PLMessageReceived);
                }
            }

            // Settings and protocol layer are applied after any swap, so they reach the transport
            // now in use.
            mrPLDLMS.SetSettings(pSetting);
            ProtocolLayer = ((PortSettings)pSetting).ProtocolLayer;
        }

        private void PLMessageReceived(CustomMessage pType, string pMessage)
        {
            if (MessageReceived != null)
            {
                MessageReceived(pType, pMessage);
            }
        }

        /// <summary>
        /// Only a socket transport has a server socket to close; for serial this does nothing.
        /// </summary>
        public void CloseSocket()
        {
            if (mrPLDLMS is PLDLMSSocket)
            {
                ((PLDLMSSocket)mrPLDLMS).CloseServerSocket();
            }
        }
        #endregion Function
    }
}
