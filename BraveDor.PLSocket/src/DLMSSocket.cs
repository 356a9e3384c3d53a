/*
 * Decides when bytes gathered on a channel form a complete DLMS frame. It tries a length-prefixed
 * wrapper format first and an HDLC flag-delimited format second. ReceivedEnd gives each parser its
 * own copy of the buffer and adopts the trimmed copy from whichever one reports a complete frame.
 * The wrapper parser also answers login and heartbeat messages itself and records in mMeterSockets
 * which channel belongs to which device number. Both parsers pass complete frames to
 * CheckEventReport, which logs event notifications as information messages and clears them from
 * the buffers.
 */
namespace BraveDor.PLSocket
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using Communications.Channels;
    using BraveDor.Common.DeviceSettings;
    using BraveDor.Common.Checksum;
    using BraveDor.Common;



    public class DLMSSocket : Socket
    {
        private byte mProtocolLayer; // 0: HDLC; 1: TL;
        public byte ProtocolLayer
        {
            set { mProtocolLayer = value; }
        }

        public DLMSSocket(int pSocketType, int pLocalPort)
            : base(pSocketType, pLocalPort)
        { 
        }

        /// <summary>
        /// Each parser trims only its own copy, so a failed wrapper attempt cannot cut off bytes
        /// the HDLC attempt still needs. When neither parser reports an end, pByteList is left
        /// exactly as received.
        /// </summary>
        protected override bool ReceivedEnd(ref List<byte> pByteList, Channel pChannel)
        {
            bool isEnd = false;
            List<byte> lReceiveListHDLC = new List<byte>();
            lReceiveListHDLC.AddRange(pByteList.ToArray());
            List<byte> lReceiveListTL = new List<byte>();
            lReceiveListTL.AddRange(pByteList.ToArray());

            if (TLReceivedEnd(ref lReceiveListTL, pChannel))
            {
                pByteList.Clear();
                pByteList.AddRange(lReceiveListTL);
                isEnd = true;
            }
            else if (HDLCReceivedEnd(ref lReceiveListHDLC))
            {
                pByteList.Clear();
                pByteList.AddRange(lReceiveListHDLC);
                isEnd = true;
            }

            return isEnd;
        }

        /// <summary>
        /// Treats the buffer as an HDLC frame. It drops everything before the first 0x7E flag and
        /// reports the frame as complete once the last 0x7E lies beyond the length carried in the
        /// format field.
        /// </summary>
        private bool HDLCReceivedEnd(ref List<byte> pByteList)
        {
            bool isEnd = false;
            int lStart = Helper.FindIndex(pByteList.ToArray(), 0x7E);
            if (lStart > -1)
            {
                pByteList.RemoveRange(0, lStart);
                if (pByteList.Count > 2)
                {
                    // The length is read big-endian from bytes 1 and 2, and only its low 10 bits
                    // are kept. For example, A0 1E gives 0xA01E & 0x3FF = 30, so a closing flag at
                    // index 31 or later completes the frame.
                    UInt16 lLength = BitConverter.ToUInt16(new byte[] { pByteList[2], pByteList[1] }, 0);
                    lLength = Convert.ToUInt16(lLength & 0x3FF);
                    int lEnd = Helper.FindLastIndex(pByteList.ToArray(), 0x7E);
                    // Requiring lEnd > 3 stops the opening flag from also counting as the closing
                    // one.
                    if ((lEnd > 3) && (lEnd > lLength))
                    {
                        // A complete frame that turns out to be an event notification is consumed
                        // here and returned as not complete, so it is never passed on as a reply.
                        if (CheckEventReport(ref pByteList, 0, lEnd, 0))
                        {
                            isEnd = false;
                            mReceiveBuffer.Clear();
                        }
                        else
                        {
                            isEnd = true;
                        }
                    }
                }
            }
            else
            {
                // With no flag anywhere, nothing in the copy can start a frame, so it is emptied.
                if (pByteList.Count >= 1)
                {
                    pByteList.Clear();
                }
            }
            return isEnd;
        }

        /// <summary>
        /// Treats the buffer as a wrapper frame: a 6-byte header, a 2-byte big-endian length, then
        /// that many bytes. It answers login (0x0A) and heartbeat (0x0C) messages directly.
        /// </summary>
        private bool TLReceivedEnd(ref List<byte> pByteList, Channel pChannel)
        {
            bool isEnd = false;
            var lServerAddress = (CurrentSocketSetting as DLMSPortSettings).ServerAddress;
            var lSrcAddress = (CurrentSocketSetting as DLMSPortSettings).SrcAddress;
            // A second accepted header. It is built from the first four hex digits of
            // ServerAddress (as two bytes) and from SrcAddress as one hex byte, for example "0001"
            // and "10" give 00 01 00 01 00 10.
            byte[] lLoginCombination = new byte[] { 0x00, 0x01,
                Convert.ToByte(lServerAddress.Substring(0,2),16),
                Convert.ToByte(lServerAddress.Substring(2,2),16),
                0x00,
                Convert.ToByte(lSrcAddress,16)
            };

            // The fixed header 00 01 00 01 00 01 is searched for first; the configured header is
            // used only when the fixed one is absent.
            int lStart = Helper.FindIndex(pByteList.ToArray(), new byte[] { 0x00, 0x01, 0x00, 0x01, 0x00, 0x01 }, false);
            lStart = lStart > -1 ? lStart : Helper.FindIndex(pByteList.ToArray(), lLoginCombination, false);
            if (lStart > -1)
            {
                pByteList.RemoveRange(0, lStart);
                if (pByteList.Count > 7)
                {
                    // Example: bytes 6 and 7 equal to 00 10 give lLength 16, so the frame is
                    // complete at 24 bytes, and anything after it is cut off.
                    UInt16 lLength = BitConverter.ToUInt16(new byte[] { pByteList[7], pByteList[6] }, 0);
                    if (pByteList.Count >= lLength + 8)
                    {
                        pByteList.RemoveRange(lLength + 8, pByteList.Count - lLength - 8);
                        isEnd = true;
                        if (lLength > 4)
                        {
                            // For these tags, lAPDU holds the lLength - 1 bytes after the tag
                            // byte. Its last two bytes must equal FCS16 over the bytes before
                            // them, read in BitConverter byte order, which is the same order the
                            // responses use when they append their check.
                            if ((pByteList[8] == 0x0A) || (pByteList[8] == 0x0C) || (pByteList[8] == 0xAA))
                            {
                                byte[] lAPDU = new byte[lLength - 1];
                                Array.Copy(pByteList.ToArray(), 9, lAPDU, 0, lLength - 1);
                                UInt16 lCheck = FCS16.FCSGenerate(lAPDU, 0, lAPDU.Length - 2);

                                List<byte> lTmpList = new List<byte>();
                                lTmpList.Add(lAPDU[lAPDU.Length - 2]);
                                lTmpList.Add(lAPDU[lAPDU.Length - 1]);
                                if (lCheck == BitConverter.ToUInt16(lTmpList.ToArray(), 0))
                                {
                                    // The body is laid out as a byte at index 0, the device-number
                                    // length at index 1, then the number itself. The size check
                                    // makes sure the number and the two check bytes fit within the
                                    // body.
                                    byte lNoLength = lAPDU[1];
                                    byte[] lDeviceNo = new byte[lNoLength];
                                    if (lLength-1 >= lNoLength + 4)
                                    {
                                        Array.Copy(lAPDU, 2, lDeviceNo, 0, lNoLength);
                                        if (pByteList[8] == 0x0A) // Login message
                                        {
                                            pByteList.Clear();
                                            mReceiveBuffer.Clear();
                                            SendLoginResponse(lDeviceNo, pChannel);
                                            string deviceNo = Encoding.ASCII.GetString(lDeviceNo);
                                            // Any other channel already holding this device number
                                            // is blanked and closed, so each device number stays
                                            // mapped to only the newest channel.
                                            foreach (var lSocket in mMeterSockets)
                                            {
                                                if (lSocket.Value.ToString() == deviceNo)
                                                {
                                                    mMeterSockets[lSocket.Key] = string.Empty;
                                                    lSocket.Key.Close();
                                                    break;
                                                }
                                            }
                                            
                                            if(mMeterSockets.ContainsKey(pChannel))
                                            {
                                                mMeterSockets[pChannel] = deviceNo;
                                            }
                                            else
                                            {
                                                mMeterSockets.Add(pChannel, deviceNo);
                                            }
                                            SendCustomMessage(Common.Helper.CustomMessage.Information,
                                                                string.Format("Meter No. {0} is on line!", deviceNo));
                                        }
                                        else if(pByteList[8] == 0x0C) // Heart beat message
                                        {
                                            pByteList.Clear();
                                            mReceiveBuffer.Clear();
                                            SendHeartBeatResponse(lDeviceNo, pChannel);
                                        }
                                    }
                                }
                            }
                        }

                        // Runs for every complete wrapper frame. After a login or heartbeat the
                        // list is already empty, so the size check inside makes this return false.
                        // When the frame is an event notification, the method still returns true,
                        // but with an empty list.
                        if (CheckEventReport(ref pByteList, 0, lLength + 8 - 1, 1))
                        {
                            pByteList.Clear();
                            mReceiveBuffer.Clear();
                        }
                    }
                }
            }
            else
            {
                // Six bytes is the header length, so a buffer of at least that size with no header
                // match is discarded.
                if (pByteList.Count >= 6)
                {
                    pByteList.Clear();
                }
            }
            return isEnd;
        }

        /// <summary>
        /// Sends 00 01 00 01 00 01, a big-endian length, 0xAA, then 03, the number length, the
        /// number, 00 and the FCS. For example, a 12-byte number gives 15 body bytes + 2 FCS + 1
        /// tag = 18, so the length bytes are 00 12.
        /// </summary>
        private void SendLoginResponse(byte[] pDeviceNo, Channel pChannel)
        {
            List<byte> lCommand = new List<byte>();
            lCommand.Add(0x03);
            lCommand.Add((byte)pDeviceNo.Length);
            lCommand.AddRange(pDeviceNo);
            lCommand.Add(0x00);
            UInt16 lCheck = FCS16.FCSGenerate(lCommand.ToArray(), 0, lCommand.Count);
            lCommand.AddRange(BitConverter.GetBytes(lCheck));
            // The check is computed before the 0xAA tag is inserted, which matches the receive
            // side, where the check excludes the tag byte.
            lCommand.Insert(0, 0xAA);
            byte[] lLengthBytes = BitConverter.GetBytes((ushort)lCommand.Count);
            Array.Reverse(lLengthBytes);
            lCommand.InsertRange(0, lLengthBytes);
            lCommand.InsertRange(0, new byte[] { 0x00, 0x01, 0x00, 0x01, 0x00, 0x01 });

            if (pChannel != null)
            {
                pChannel.SendData(lCommand.ToArray());
                SendCustomMessage(BraveDor.Common.Helper.CustomMessage.DataSend, BitConverter.ToString(lCommand.ToArray()).Replace("-", " "));
                SendCustomMessage(BraveDor.Common.Helper.CustomMessage.Information, "GPRS Login response.");
            }
        }

        /// <summary>
        /// Same layout as the login response, but with tag 0xCC and no 00 byte before the check. A
        /// 12-byte number therefore gives a length of 00 11.
        /// </summary>
        private void SendHeartBeatResponse(byte[] pDeviceNo, Channel pChannel)
        {
            List<byte> lCommand = new List<byte>();
            lCommand.Add(0x03);
            lCommand.Add((byte)pDeviceNo.Length);
            lCommand.AddRange(pDeviceNo);
            UInt16 lCheck = FCS16.FCSGenerate(lCommand.ToArray(), 0, lCommand.Count);
            lCommand.AddRange(BitConverter.GetBytes(lCheck));
            lCommand.Insert(0, 0xCC);
            byte[] lLengthBytes = BitConverter.GetBytes((ushort)lCommand.Count);
            Array.Reverse(lLengthBytes);
            lCommand.InsertRange(0, lLengthBytes);
            lCommand.InsertRange(0, new byte[] { 0x00, 0x01, 0x00, 0x01, 0x00, 0x01 });

            if (pChannel != null)
            {
                pChannel.SendData(lCommand.ToArray());
                SendCustomMessage(BraveDor.Common.Helper.CustomMessage.DataSend, BitConverter.ToString(lCommand.ToArray()).Replace("-", " "));
                SendCustomMessage(BraveDor.Common.Helper.CustomMessage.Information, "GPRS Heart beat response.");
            }
        }

        /// <summary>
        /// pProtocol 0 means HDLC offsets and 1 means wrapper offsets. It finds where the APDU
        /// starts in each layout, and if the APDU parses as an event, it removes everything up to
        /// and including pEndIndex. Any exception yields false.
        /// </summary>
        private bool CheckEventReport(ref List<byte> pByteList, int pStartIndex, int pEndIndex, int pProtocol)
        {
            bool isEventReport = false;
            try
            {
                if ((pEndIndex - pStartIndex + 1) <= pByteList.Count)
                {
                    if (pProtocol == 0)
                    {
                        // In the HDLC layout, the APDU starts at offset 14 and ends 3 bytes before
                        // the closing flag, which leaves out the two check bytes and the flag
                        // itself.
                        if ((pByteList[pStartIndex + 8] == 0x03) && (pByteList[pStartIndex + 14] == 0xC2))
                        {
                            isEventReport = CheckEventReport(ref pByteList, pStartIndex + 14, pEndIndex - 3);
                            if (isEventReport)
                            {
                                pByteList.RemoveRange(0, pEndIndex + 1);
                            }
                        }
                    }
                    else if (pProtocol == 1)
                    {
                        if ((pByteList[pStartIndex + 8] == 0xC2))
                        {
                            isEventReport = CheckEventReport(ref pByteList, pStartIndex + 8, pEndIndex);
                            if (isEventReport)
                            {
                                pByteList.RemoveRange(0, pEndIndex + 1);
                            }
                        }
                    }
                }
            }
            catch
            { }
            return isEventReport;
        }

        /// <summary>
        /// Reads the APDU after its 0xC2 tag: an optional time, 9 bytes of event code, and the
        /// rest, up to pAPDUEndIndex, as data. It then logs all three in hex, and any out-of-range
        /// read returns false.
        /// </summary>
        private bool CheckEventReport(ref List<byte> pByteList, int pAPDUStartIndex, int pAPDUEndIndex)
        {
            bool isEventReport = false;
            try
            {
                int i = pAPDUStartIndex + 1;
                string lTime = string.Empty;
                string lEventCode = string.Empty;
                string lRaiseData = string.Empty;
                // This byte is consumed whatever it holds. Only when it is 0x01 does a length byte
                // and that many time bytes follow; otherwise the code begins right after it.
                if (pByteList[i++] == 0x01) // time
                {
                    int lDataLength = pByteList[i++];
                    lTime = Helper.BytesToHex(pByteList.GetRange(i, lDataLength).ToArray());
                    i += lDataLength;
                }
                // For example, C2 01 0C followed by 12 time bytes puts the code at offset 15 from
                // the tag.
                lEventCode = Helper.BytesToHex(pByteList.GetRange(i, 9).ToArray());
                i += 9;
                lRaiseData = Helper.BytesToHex(pByteList.GetRange(i, pAPDUEndIndex - i + 1).ToArray());
                SendCustomMessage(Helper.CustomMessage.Information,
                        string.Format("Event Notification: Time {0}; Code {1}; Data {2};", lTime, lEventCode, lRaiseData));
                isEventReport = true;
            }
            catch
            { }
            return isEventReport;
        }

    }
}
