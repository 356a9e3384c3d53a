/*
 * Runs an IEC 62056-21 style link at 7 data bits, even parity and one stop bit, and decides when
 * the buffered reply is complete. The bytes are decoded as ASCII with one character per byte, so
 * string positions match list positions. The reply is trimmed to begin at StartString and cut
 * after its end marker. When both markers are empty, any ACK or NAK byte ends the reply. BCCFlag,
 * BlockFlag and ReadoutMode choose the extra end markers and whether a check byte follows.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Text;
using BraveDor.Common;
using BraveDor.Common.Protocol;

//ASCII
//SOH 0x01
//STX 0x02
//ETX 0x03
//EOT 0x04
//ENQ 0x05
//ACK 0x06
//LF 0x0A
//CR 0x0D
//NAK 0x15
//SYN 0x16
//ESC 0x1B

//DEL 0x7F 
//GS 0x1D <Group Separator>
//RS 0x1E <Record Separator>
//US 0x1F <Unit Separator>


namespace BraveDor.PL232
{
    public class IEC21Port : Port
    {
        private IEC6205621Mode mProtocolMode = IEC6205621Mode.ModeC;
        /// <summary>
        /// When set, one more byte must arrive after the end marker.
        /// </summary>
        private bool mBCCFlag;
        /// <summary>
        /// When set, ")" followed by EOT also ends a reply if EndString is not found.
        /// </summary>
        private bool mBlockFlag;
        /// <summary>
        /// When set, "!" CR LF EOT also ends a reply if EndString is not found.
        /// </summary>
        private bool mReadoutFlag;

        #region Public Method
        public IEC6205621Mode ProtocolMode
        {
            get { return mProtocolMode; }
            set { mProtocolMode = value; }
        }

        public bool BCCFlag
        {
            set { mBCCFlag = value; }
        }

        public bool BlockFlag
        {
            set { mBlockFlag = value; }
        }
        public bool ReadoutMode
        {
            set { mReadoutFlag = value; }
        }
        #endregion

        #region Override Method
        protected override void SetPort(Parity pParity, int pDataBits, StopBits pStopBits)
        {
            // The caller's settings are ignored.
            base.SetPort(Parity.Even, 7, StopBits.One);
        }

        protected override bool ReceivedEnd(ref List<byte> pByteList)
        {
            const byte ACK = 0x06;
            const byte NAK = 0x15;

            bool mFlag = false;
            string mResultString = Encoding.ASCII.GetString(pByteList.ToArray(), 0, pByteList.Count);

            if (mProtocolMode == IEC6205621Mode.ModeD)
            {
                // Mode D overwrites the markers with "/" and "!" CR LF.
                StartString = Convert.ToString('/');
                EndString = Encoding.ASCII.GetString(new byte[] { 0x21, 0x0D, 0x0A }, 0, 3);
            }
            // An empty StartString matches at 0, so nothing is trimmed in that case.
            int mIndex = mResultString.IndexOf(StartString, StringComparison.Ordinal);
            if (mIndex > -1)
            {
                pByteList.RemoveRange(0, mIndex);
                mResultString = Encoding.ASCII.GetString(pByteList.ToArray(), 0, pByteList.Count);

                #region Start With ACK/NAK
                if (String.IsNullOrEmpty(StartString) && String.IsNullOrEmpty(EndString))
                {
                    if (mResultString.IndexOf(Convert.ToString((char)ACK), StringComparison.Ordinal) > -1 || mResultString.IndexOf(Convert.ToString((char)NAK), StringComparison.Ordinal) > -1)
                    {
                        mFlag = true;
                    }
                    else
                    {
                        // Neither ACK nor NAK is present yet, so the buffer is dropped.
                        pByteList.Clear();
                    }
                }
                #endregion
                #region IEC21
                else
                {
                    int mEndIndex = mResultString.IndexOf(EndString, StringComparison.Ordinal);

                    #region Block / Readout End

                    if (mEndIndex == -1 && mBlockFlag)
                    {
                        string mEndString = Encoding.ASCII.GetString(new byte[] { 0x29, 0x04 }, 0, 2);
                        mEndIndex = mResultString.IndexOf(mEndString, StringComparison.Ordinal);
                    }

                    if (mEndIndex == -1 && mReadoutFlag)
                    {
                        string mEndString = Encoding.ASCII.GetString(new byte[] { 0x21, 0x0D, 0x0A, 0x04 }, 0, 4);
                        mEndIndex = mResultString.IndexOf(mEndString, StringComparison.Ordinal);
                    }

                    #endregion

                    // The end marker must not lie inside StartString. With StartString "/", the
                    // end must be at index 1 or later.
                    int mStartIndex = String.IsNullOrEmpty(StartString) ? 0 : StartString.Length;

                    if (mEndIndex >= mStartIndex)
                    {
                        if (mProtocolMode == IEC6205621Mode.ModeD)
                        {
                            throw new NotImplementedException("Readout mode D");
                        }
                         
                        // For example, "/ABC5\r\n" with EndString CR LF has mEndIndex 5 and a
                        // packet end of 7. With BCCFlag set, an eighth byte is needed.
                        int mPacketEndIndex = mEndIndex + EndString.Length;
                        if (mBCCFlag)
                        {
                            if (pByteList.Count >= (mPacketEndIndex + 1))
                            {
                                mPacketEndIndex++;
                                mFlag = true;
                            }
                        }
                        else
                        {
                            mFlag = true;
                        }
                        // Bytes past the packet and its check byte are removed, so only one reply
                        // is returned.
                        if (pByteList.Count > mPacketEndIndex && mFlag)
                            pByteList.RemoveRange(mPacketEndIndex, pByteList.Count - mPacketEndIndex);
                    }
                }
                #endregion
            }
            else if (mResultString.Length >= StartString.Length)
            {
                // Enough data has arrived without StartString, so these bytes cannot begin a
                // reply.
                pByteList.Clear();
            }

            return mFlag;
        }
        #endregion
    }
}
