/*
 * Adapts a DLMSSocket to IPLDLMS in the same way as the serial adapter. Each request's reply is
 * held until Response, and socket messages are re-raised to subscribers. The socket type and local
 * port given at construction are exposed read-only, so PLDLMSOperation can decide whether to keep
 * this object. GPRSProtocolFlag and ProtocolLayer are write-only pass-throughs to the socket.
 */
using BraveDor.Common.DeviceSettings;
using static BraveDor.Common.Helper;
using BraveDor.PLSocket;
using System;

namespace BraveDor.PLDAL.DLMS
{
    public class PLDLMSSocket : IPLDLMS
    {
        #region Variable Declaration

        private DLMSSocket mrDLMSSocket;
        /// <summary>
        /// Zero-length until the first Request; each later Request replaces it.
        /// </summary>
        private byte[] mResponseData = new byte[0];

        #endregion Variable Declaration

        #region Constructor

        public PLDLMSSocket(int pSocketType, int pLocalPort)
        {
            mrDLMSSocket = new DLMSSocket(pSocketType, pLocalPort);
            mrDLMSSocket.MessageReceived += new MessageEventHandler(this.DLMSPortMessageReceived);
        }

        #endregion Constructor

        #region Implement IPLDLMS

        public event MessageEventHandler MessageReceived;

        ErrorMessage IPLDLMS.ErrorMessage
        {
            get { return mrDLMSSocket.ErrorMsg; }
        }

        public int SocketType
        {
            get { return mrDLMSSocket.SocketType; }
        }

        public int LocalPort
        {
            // Goes through Convert.ToInt32, so the socket's LocalPort value must be convertible to
            // an int.
            get { return Convert.ToInt32(mrDLMSSocket.LocalPort); }
        }

        public bool GPRSProtocolFlag
        {
            set
            {
                mrDLMSSocket.GPRSProtocolFlag = value;
            }
        }

        public byte ProtocolLayer
        {
             set
            {
                mrDLMSSocket.ProtocolLayer = value;
            }
        }

        void IPLDLMS.Request(byte[] pBytes)
        {
            mResponseData = mrDLMSSocket.Request(pBytes, ' ');
        }

        void IPLDLMS.Request(byte[] pBytes, bool pResponse)
        {
            mResponseData = mrDLMSSocket.Request(pBytes, pResponse, ' ');
        }

        byte[] IPLDLMS.Response()
        {
            return mResponseData;
        }

        void IPLDLMS.Abort()
        {
            // Closes the socket link; CloseServerSocket is a separate call.
            mrDLMSSocket.Close();
        }

        void IPLDLMS.SetSettings(IDLMSSettings pSetting)
        {
            // Throws InvalidCastException unless given a PortSettings.
            mrDLMSSocket.CurrentSocketSetting = (PortSettings)pSetting;
        }
        #endregion Implement IPLDLMS

        #region Accessor

        public void CloseServerSocket()
        {
            // Skips the call when no socket is held.
            if (mrDLMSSocket != null)
            {
                mrDLMSSocket.CloseServerSocket();
            }
        }

        #endregion Accessor

        #region Private Function

        private void DLMSPortMessageReceived(CustomMessage pType, string pMessage)
        {
            // Raised only when a listener is attached.
            if (MessageReceived != null)
            {
                MessageReceived(pType, pMessage);
            }
        }

        #endregion Private Function
    }
}
