/*
 * Forces 8N1 and reports a frame complete when, from some 0x02 byte, a length byte and that many
 * payload bytes end exactly at the buffer's end. The buffer itself is not trimmed.
 */
using System;
using System.IO.Ports;
using System.Collections.Generic;
using BraveDor.Common;

namespace BraveDor.PL232
{
    /// <summary>
    /// Spread Frequency Shift Key PLC port
    /// </summary>
    public class SFSKPLCPort : Port
    {
        protected override void SetPort(Parity pParity, int pDataBits, StopBits pStopBits)
        {
            base.SetPort(Parity.None, 8, StopBits.One);
        }

        protected override bool ReceivedEnd(ref List<byte> pByteList)
        {
            bool mFlag = false;
            // The next search starts past the start byte.
            for (int i = pByteList.IndexOf(0x02); i > -1; i = pByteList.IndexOf(0x02, i + 1))
            {
                if (pByteList.Count <= (i + 1))
                {
                    break;
                }
                int mFrameLength = pByteList[i + 1];
                // For example, with 02 03 AA BB CC, i is 0 and the length is 3, so the count of 5
                // equals 0+3+2 and the frame is complete.
                if (pByteList.Count == (i + mFrameLength + 2))
                {
                    mFlag = true;
                    break;
                }
                // If the buffer is too short for this frame, keep waiting. If it is longer, the
                // next 0x02 is tried as a start.
                if (pByteList.Count <= (i + mFrameLength + 2))
                {
                    break;
                }
            }
            return mFlag;
        }
    }
}
