/*
 * Forces 8N1 line settings and reports a reply complete once it opens with an ACK byte and holds
 * the whole table announced by a length field after the first 0xEE byte.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using BraveDor.Common;

namespace BraveDor.PL232
{
    public class ANSIPort : Port
    {
        protected override void SetPort(Parity pParity, int pDataBits, StopBits pStopBits)
        {
            // The caller's parity, data-bit and stop-bit arguments are ignored.
            base.SetPort(Parity.None, 8, StopBits.One);
        }

        protected override bool ReceivedEnd(ref List<byte> pByteList)
        {
            int mACK = pByteList.ToArray().FindIndex((byte)0x06);

            int mNAK = pByteList.ToArray().FindIndex((byte)0x15);

            if (mACK == 0)
            {
                int mETX = pByteList.ToArray().FindIndex((byte)0xEE);

                //check byte count
                if (mETX > -1)
                {
                    if (pByteList.Count > mETX + 5)
                    {
                        byte mHighByte = pByteList[mETX + 4];
                        byte mLowByte = pByteList[mETX + 5];

                        // Bytes 4 and 5 after 0xEE form a big-endian length. For example, with
                        // 0xEE at 3 and 00 0A there, the length is 10, so mIndex is 20 and 21
                        // bytes are needed.
                        ushort mStandardTableLength = BitConverter.ToUInt16(new byte[] { mLowByte, mHighByte }, 0);
                        int mIndex = mETX + 5 + mStandardTableLength + 2;

                        if (pByteList.Count > mIndex)
                            return true;
                    }
                }
                else { }
            }
            return false;
        }
    }
}
