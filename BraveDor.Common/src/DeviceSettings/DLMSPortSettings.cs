/*
 * Extends the serial and socket port settings with DLMS address strings and derives a broadcast
 * flag from them and the inherited ProtocolLayer.
 */
namespace BraveDor.Common.DeviceSettings
{
    #region

    using System.Diagnostics;

    #endregion

    public class DLMSPortSettings : PortSettings, IDLMSSettings
    {
        #region Constructor

        public DLMSPortSettings(string pPortName) : base(pPortName)
        {
        }

        public DLMSPortSettings(string pPortName, int pBaudrate) : base(pPortName, pBaudrate)
        {
        }

        #endregion

        #region Public properties

        /// <summary>
        /// SrcAddress and DestAddress are the members IDLMSSettings requires; both setters store
        /// any string, null included.
        /// </summary>
        public string SrcAddress
        {
            get { return mSrcAddress; }
            set { mSrcAddress = value; }
        }

        private string mSrcAddress = "11";


        public string DestAddress
        {
            get { return mDestAddress; }
            set { mDestAddress = value; }
        }

        private string mDestAddress = "00013FFE";

        #region DLMS2.0

        /// <summary>
        ///     For HDLC:组地址、物理地址
        ///     For IP:IP后两段地址
        /// </summary>
        public string ServerAddress
        {
            get { return mServerAddress; }
            set { mServerAddress = value; }
        }

        private string mServerAddress = "0001";

        #endregion

        /// <summary>
        ///     HDLC Model E
        /// </summary>
        public bool ModeE
        {
            get { return mModeE; }
            set { mModeE = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private bool mModeE;

        /// <summary>
        /// With ProtocolLayer 0, only DestAddress matters: it must contain "3FFF" anywhere,
        /// case-sensitive, so the default "00013FFE" is not broadcast and a null DestAddress
        /// throws. With any other layer, only a ServerAddress of exactly "007F" counts.
        /// </summary>
        public bool IsBroadCast
        {
            get
            {
                bool isBroadCast = false;

                if (ProtocolLayer == 0)
                {
                    if (mDestAddress.Contains("3FFF"))
                    {
                        isBroadCast = true;
                    }
                }
                else if (mServerAddress == "007F")
                {
                    isBroadCast = true;
                }

                return isBroadCast;
            }
        }

        #endregion
    }
}
