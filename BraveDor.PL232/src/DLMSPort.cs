/*
 * Detects complete replies in one of two framings, chosen by ProtocolLayer. With 0 it looks for a
 * 0x7E-flagged frame whose length sits in bytes 1–2. Otherwise it looks for a six-byte header
 * built from the port settings, followed by a big-endian length. Bytes before the frame start are
 * dropped, and buffers that cannot hold a frame are cleared. Before reporting completion, each
 * framing is checked for an event notification. If one is found, it is logged as an Information
 * message and removed from the buffer, so ReceivedEnd returns false and keeps waiting for the real
 * reply.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using BraveDor.Common;
using BraveDor.Common.DeviceSettings;

namespace BraveDor.PL232
{
    public class DLMSPort : Port
    {
        /// <summary>
        /// Selects the framing in ReceivedEnd: 0 means 0x7E flags, and any other value means the
        /// address header.
        /// </summary>
        private byte mProtocolLayer;
        
        #region Public Method

        public byte ProtocolLayer
        {
            set { mProtocolLayer = value; }
        }

        #endregion

        #region Private Method

        /// <summary>
        /// Looks for an event notification at fixed offsets from pStartIndex. If it is parsed,
        /// everything up to and including pEndIndex is deleted from the buffer. Any out-of-range
        /// index throws inside the try and yields false.
        /// </summary>
        private bool CheckEventReport(ref List<byte> pByteList, int pStartIndex, int pEndIndex, int pProtocol)
        {
            bool mFlag = false;
            try
            {
                if ((pEndIndex - pStartIndex + 1) <= pByteList.Count)
                {
                    if (pProtocol == 0)
                    {
                        if (pByteList[pStartIndex + 8] == 0x03 && pByteList[pStartIndex + 14] == 0xC2)
                        {
                            // Parsing stops three bytes early, leaving out the closing flag and
                            // the two bytes before it.
                            mFlag = CheckEventReport(ref pByteList, pStartIndex + 14, pEndIndex - 3);
                            if (mFlag)
                                pByteList.RemoveRange(0, pEndIndex + 1);
                        }
                    }
                    else if (pProtocol == 1)
                    {
                        if (pByteList[pStartIndex + 8] == 0xC2)
                        {
                            mFlag = CheckEventReport(ref pByteList, pStartIndex + 8, pEndIndex);
                            if (mFlag)
                                pByteList.RemoveRange(0, pEndIndex + 1);
                        }
                    }
                }
            }
            catch { }
            return mFlag;
        }

        private bool CheckEventReport(ref List<byte> pByteList, int pAPDUStartIndex, int pAPDUEndIndex)
        {
            bool mFlag = false;
            try
            {
                int mIndex = pAPDUStartIndex + 1;
                string mTime = string.Empty;
                string mCode = string.Empty;
                string mData = string.Empty;

                // A 0x01 after the tag means a time field follows: a length byte, then that many
                // bytes. For example, with the tag at 14, 0x01 at 15 and 0x0C at 16, the time is
                // at 17–28, the code at 29–37, and the data runs from 38 up to pAPDUEndIndex.
                if (pByteList[mIndex++] == 0x01)
                {
                    int mTimeLength = pByteList[mIndex++];
                    mTime = Helper.BytesToHex(pByteList.GetRange(mIndex, mTimeLength).ToArray());
                    mIndex += mTimeLength;
                }
                //09 xx xx xx xx xx xx xx xx
                mCode = Helper.BytesToHex(pByteList.GetRange(mIndex, 9).ToArray());
                mIndex += 9;

                mData = Helper.BytesToHex(pByteList.GetRange(mIndex, pAPDUEndIndex - mIndex + 1).ToArray());

                SendCustomMessage(Helper.CustomMessage.Information, string.Format("Event Notification: Time {0}; Code {1}; Data {2};", mTime, mCode, mData));

                mFlag = true;
            }
            catch { }
            return mFlag;
        }

        #endregion

        #region Override Method

        protected override bool ReceivedEnd(ref List<byte> pByteList)
        {
            if (mProtocolLayer == 0)
            {
                //[7E A0 xx xx xx xx ...... xx xx xx xx 7E ]
                int mIndex = pByteList.ToArray().FindIndex((byte)0x7E);
                if (mIndex > -1)
                {
                    pByteList.RemoveRange(0, mIndex);
                    if (pByteList.Count > 2)
                    {
                        // The length is bytes 1–2 read big-endian, keeping only the low ten bits.
                        // For example, A0 1F gives 0xA01F & 0x3FF = 31.
                        int mFrameLength = BitConverter.ToUInt16(new byte[] { pByteList[2], pByteList[1] }, 0);
                        mFrameLength = Convert.ToUInt16(mFrameLength & 0x3FF);

                        // The frame is complete once the last 0x7E lies past the length. For
                        // length 31, the closing flag sits at index 32.
                        int mEndIndex = pByteList.ToArray().FindLastIndex((byte)0x7E);

                        // The comparison is made against the trimmed buffer, where the frame
                        // starts at 0.
                        if (mEndIndex > 3 && mEndIndex > mFrameLength)
                        {
                            return (!CheckEventReport(ref pByteList, 0, mEndIndex, 0));
                        }
                    }
                }
                else if (pByteList.Count >= 1)
                {
                    // There is no flag anywhere, so nothing in the buffer can begin a frame.
                    pByteList.Clear();
                }
            }
            else
            {
                string mServerAddress = ((DLMSPortSettings)CurrentPortSetting).ServerAddress;
                string mClientAddress = ((DLMSPortSettings)CurrentPortSetting).SrcAddress;
                // The header is 00 01, then two bytes from the first four hex digits of
                // ServerAddress, then 00, then SrcAddress as one hex byte. For example, "1A2B" and
                // "10" give 00 01 1A 2B 00 10. Addresses that are too short or not hex throw here.
                byte[] mHeader = new byte[] { 0x00, 0x01, Convert.ToByte(mServerAddress.Substring(0, 2), 16), Convert.ToByte(mServerAddress.Substring(2, 2), 16), 0x00, Convert.ToByte(mClientAddress, 16) };
                int mIndex = pByteList.ToArray().FindIndex(mHeader, false);
                if (mIndex > -1)
                {
                    pByteList.RemoveRange(0, mIndex);
                    if (pByteList.Count > 7)
                    {
                        // Bytes 6–7 hold the payload length big-endian, and the full message is
                        // that length plus the 8 header bytes. So 00 0D needs 21 bytes, and
                        // anything after them is cut off.
                        int mResponseLength = BitConverter.ToUInt16(new byte[] { pByteList[7], pByteList[6] }, 0);
                        if (pByteList.Count >= (mResponseLength + 8))
                        {
                            pByteList.RemoveRange(mResponseLength + 8, pByteList.Count - mResponseLength - 8);
                            // An event here is logged and removed, and the method reports
                            // incomplete and keeps waiting.
                            return (!CheckEventReport(ref pByteList, 0, mResponseLength + 8 - 1, 1));
                        }
                    }
                }
                else if (pByteList.Count >= 6)
                {
                    // Six bytes are enough to hold the header, so without a match the buffer is
                    // discarded.
                    pByteList.Clear();
                }
            }
            return false;
        }

        #endregion
    }
}
