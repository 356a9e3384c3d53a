/*
 * Frames application data for DLMS over HDLC. It puts a three-byte LLC header (destination LSAP,
 * source LSAP, quality) in front of the information bytes and hands the result to a MAC instance,
 * which does the framing, segmentation and transport. Connect, disconnect, abort and socket close
 * pass straight through to that MAC. On the way back, DL_DATA strips the reply LLC header from the
 * first I-frame payload and joins all payloads into one array. Messages raised by the MAC are
 * re-raised through MessageReceived when the parameterless constructor was used.
 */
using BraveDor.Common.DeviceSettings;
using System;
using System.Collections.Generic;

namespace BraveDor.Protocol.DLMS {
    /// <summary>
    /// Logical Link Control
    /// </summary>
    public class LLC {
        public event MessageEventHandler MessageReceived;

        public delegate void MessageEventHandler(Common.Helper.CustomMessage pType, string pMessage);

        private MAC mMAC = new MAC();

        /// <summary>
        /// Destination service access point
        /// </summary>
        private const byte DestinationLsap = 0xE6;

        /// <summary>
        /// Source service access point
        /// </summary>
        private byte mSourceLsap = 0xE6;

        private bool mZIdentifier = false;

        /// <summary>
        /// The value is 0 and no other values are allowed
        /// </summary>
        private const byte LLCQuality = 0x00;

        /// <summary>
        /// Information field
        /// </summary>
        private byte[] mInformationBytes = new byte[0];

        /// <summary>
        /// Selects the source LSAP sent in every later DL_DATA request: true gives 0xE7 and false
        /// gives 0xE6, while the destination LSAP stays fixed at 0xE6.
        /// </summary>
        public bool ZIdentifier {
            set {
                this.mZIdentifier = value;
                this.mSourceLsap = (byte)(this.mZIdentifier ? 0xe7 : 0xe6);
            }
        }

        public byte[] Information {
            set { this.mInformationBytes = value; }
        }

        /// <summary>
        /// Passes through to the MAC, which also hands the settings to its transport. It must be
        /// set before connecting, because every request reads its addresses from it and casts it to
        /// DLMSPortSettings.
        /// </summary>
        public IDLMSSettings CurrentDLMSPortSetting {
            get { return mMAC.CurrentDLMSPortSetting; }
            set {
                mMAC.CurrentDLMSPortSetting = value;
            }
        }

        /// <summary>
        /// Subscribes to the MAC so that its transport messages reach this layer's MessageReceived
        /// subscribers.
        /// </summary>
        public LLC() {
            mMAC.MessageReceived += new Common.Helper.MessageEventHandler(SendCustomMessage);
        }

        public LLC(bool pZIdentifier, byte[] pInformationBytes) {
            this.mZIdentifier = pZIdentifier;
            this.mInformationBytes = pInformationBytes;
        }

        #region DataLink To Upper Interface
        /// <summary>
        /// Request to establish LCC
        /// </summary>
        public bool DL_CONNECT() {
            return this.mMAC.MAC_CONNECT();
        }

        /// <summary>
        /// Request to terminate LCC connect
        /// </summary>
        public bool DL_DISCONNECT() {
            return this.mMAC.MAC_DISCONNECT();
        }

        /// <summary>
        /// Abort
        /// </summary>
        public void DL_ABORT() {
            this.mMAC.MAC_ABORT();
        }

        /// <summary>
        /// Exchange data
        /// </summary>
        public List<MAC.CommandResponse> DL_DATA(ref List<byte[]> pByteList) {
            // The request payload is [0xE6, source LSAP, 0x00] followed by the information field.
            // For example, with ZIdentifier unset and information 60 01, the MAC receives E6 E6 00
            // 60 01.
            List<byte> List = new List<byte>();
            List.Add(DestinationLsap);
            List.Add(this.mSourceLsap);
            List.Add(LLCQuality);
            List.AddRange(this.mInformationBytes);
            // The MAC fills pByteList with one information field per parsed reply frame, in the
            // same order as the response types it returns.
            List<MAC.CommandResponse> responses = this.mMAC.MAC_DATA(List.ToArray(), ref pByteList);

            // Only the first I-frame response is searched for the reply LLC header; later payloads
            // are left untouched.
            bool headerChecked = false;
            for (int i = 0; i < responses.Count && i < pByteList.Count; i++) {
                if (!headerChecked && (int)responses[i] == (int)MAC.CommandResponse.I) {
                    List<byte> temp = new List<byte>(pByteList[i]);
                    List<byte> P = new List<byte>() { DestinationLsap, 0xE7, LLCQuality };

                    // The reply header is expected as E6 E7 00 and Except returns its first
                    // position. For example, payload E6 E7 00 C4 01 gives 0, and C4 01 is left
                    // after removal.
                    int index = Except(temp, P);
                    headerChecked = true;

                    // A payload made of exactly the three header bytes is kept as it is, because
                    // temp.Count must exceed 3.
                    if (index > -1 && temp.Count > 3) {
                        temp.RemoveRange(index, 3);
                        pByteList[i] = temp.ToArray();
                    }
                }
            }

            // Joins all payloads into a single element so the caller sees one reassembled reply;
            // for example, [C4 01] and [02] become [C4 01 02]. An empty list stays empty.
            if (pByteList.Count > 0) {
                List<byte> all = new List<byte>();
                for (int i = 0; i < pByteList.Count; i++) {
                    all.AddRange(pByteList[i]);
                }
                pByteList.Clear();
                pByteList.Add(all.ToArray());
            }

            return responses;
        }

        /// <summary>
        /// Close TCP/IP socket
        /// </summary>
        public void CloseSocket() {
            this.mMAC.CloseSocket();
        }
        #endregion

        #region Util
        /// <summary>
        /// The first occurrence position of B in A.If not found, return value is -1
        /// </summary>
        private static int Except(List<byte> pAList, List<byte> pBList) {
            // Returns -1 for an empty pattern or an empty list. For each start i it finds the next
            // occurrence of the pattern's first byte and accepts it only if each later pattern
            // byte is first found exactly j places after it. For example, A = 01 E6 E7 00 and B =
            // E6 E7 00 gives 1.
            int index = -1;

            if (pBList.Count > 0) {
                for (int i = 0; i < pAList.Count; i++)//find position
                {
                    index = pAList.IndexOf(pBList[0], i);

                    if (index > -1) {
                        for (int j = 1; j < pBList.Count; j++) {
                            if (pAList.IndexOf(pBList[j], index) != index + j) {
                                index = -1;
                                break;
                            }
                        }
                    }

                    if (index != -1)
                        break;
                }
            }

            return index;
        }
        #endregion

        #region Common
        /// <summary>
        /// Re-raises MAC messages to this layer's subscribers; nothing happens when none are
        /// attached.
        /// </summary>
        private void SendCustomMessage(Common.Helper.CustomMessage pType, string pMessage) {
            if (MessageReceived != null)
                MessageReceived(pType, pMessage);
        }
        #endregion
    }
}
