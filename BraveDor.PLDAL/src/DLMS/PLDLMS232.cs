/*
 * Adapts a DLMSPort to IPLDLMS. Each request goes straight to the port, and the bytes it returns
 * are kept until Response is called. The port's MessageReceived events are re-raised to this
 * object's own listeners.
 */
using BraveDor.Common.DeviceSettings;
using static BraveDor.Common.Helper;
using BraveDor.PL232;

namespace BraveDor.PLDAL.DLMS
{
    public class PLDLMS232 : IPLDLMS
    {
        #region Variable Declaration

        private DLMSPort mrDLMSPort = new DLMSPort();
        /// <summary>
        /// Starts empty, so Response before any Request returns a zero-length array rather than
        /// null; each Request overwrites it.
        /// </summary>
        private byte[] mResponseData = new byte[0];

        #endregion Variable Declaration

        #region Constructor

        public PLDLMS232()
        {
            mrDLMSPort.MessageReceived += new MessageEventHandler(this.DLMSPortMessageReceived);
        }

        #endregion Constructor

        #region Implement IPLDLMS

        public event MessageEventHandler MessageReceived;

        ErrorMessage IPLDLMS.ErrorMessage
        {
            get { return mrDLMSPort.ErrorMsg; }
        }

        /// <summary>
        /// Write-only and not part of IPLDLMS, so callers must hold the concrete type, as
        /// PLDLMSOperation does.
        /// </summary>
        public byte ProtocolLayer
        {
            set
            {
                mrDLMSPort.ProtocolLayer = value;
            }
        }

        void IPLDLMS.Request(byte[] pBytes)
        {
            mResponseData = mrDLMSPort.Request(pBytes, ' ');
        }

        void IPLDLMS.Request(byte[] pBytes, bool pResponse)
        {
            mResponseData = mrDLMSPort.Request(pBytes, pResponse, ' ');
        }

        byte[] IPLDLMS.Response()
        {
            return mResponseData;
        }

        void IPLDLMS.Abort()
        {
            mrDLMSPort.Close();
        }

        void IPLDLMS.SetSettings(IDLMSSettings pSetting)
        {
            // The cast throws InvalidCastException unless the settings object is a PortSettings.
            mrDLMSPort.CurrentPortSetting = (PortSettings)pSetting;
        }

        #endregion Implement IPLDLMS

        #region Private Function

        private void DLMSPortMessageReceived(CustomMessage pType, string pMessage)
        {
            // Skips raising the event when nothing has subscribed.
            if (MessageReceived != null)
            {
                MessageReceived(pType, pMessage);
            }
        }

        #endregion Private Function
    }
}
