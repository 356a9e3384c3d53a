using System;
using System.Collections.Generic;
using System.Text;
using BraveDor.PLDAL.DLMS;
using BraveDor.Common.Checksum;
using BraveDor.Common;
using BraveDor.Common.DeviceSettings;
using static BraveDor.Common.Helper;

namespace BraveDor.Protocol.DLMS {
    /// <summary>
    /// Media access control
    /// </summary>
    public class MAC {
        #region Field
        public event Common.Helper.MessageEventHandler MessageReceived;

        /// <summary>
        /// Negotiable field
        /// </summary>
        private Negotiable mParametersNegotiable;

        /// <summary>
        /// The parameter negotiated to communicate with meter
        /// </summary>
        private static uint msMaxTransmit;

        /// <summary>
        /// The parameter to meter
        /// </summary>
        private IDLMSSettings mDLMSSetting;

        private byte mNr;
        private byte mNs;
        /// <summary>
        /// Raw reply to the most recent Request. Response parses this buffer, so each Response
        /// reads the reply to the Request made just before it.
        /// </summary>
        private byte[] mResponseBytes = new byte[0];
        /// <summary>
        /// Outgoing frame template. Request overwrites segmentation, addresses, control and
        /// information on every call, and Response copies its addresses in swapped order to check
        /// replies.
        /// </summary>
        private HDLCFrame mHDLCFrame;
        private readonly PLDLMSOperation mrPLDLMSOperation = new PLDLMSOperation();
        #endregion

        #region Propety
        /// <summary>
        /// Static, so all MAC instances share it. It holds the transmit length read from the last
        /// UA accepted by MAC_CONNECT and stays 0 until then.
        /// </summary>
        public static uint MaxInfoFieldLengthTransmit {
            get { return msMaxTransmit; }
        }

        /// <summary>
        /// The setter also passes the settings to the transport. It must be set before any request,
        /// since Request reads the addresses from it and several methods cast it to
        /// DLMSPortSettings.
        /// </summary>
        public IDLMSSettings CurrentDLMSPortSetting {
            get { return mDLMSSetting; }
            set {
                mDLMSSetting = value;
                this.mrPLDLMSOperation.SetSettings(this.mDLMSSetting);
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Defaults used until a UA is parsed: window size 1 in both directions and 128-byte
        /// information fields.
        /// </summary>
        public MAC() {
            mParametersNegotiable.WindowSizeTransmit = 1;
            mParametersNegotiable.WindowSizeReceive = 1;
            mParametersNegotiable.MaxInfoFieldLengthTransmit = 128;
            mParametersNegotiable.MaxInfoFieldLengthReceive = 128;
            mrPLDLMSOperation.MessageReceived += new Common.Helper.MessageEventHandler(SendCustomMessage);
        }

        /// <summary>
        /// Overwrites the caller's addresses with source "10" and destination "00010010";
        /// HDLCAddresses encodes these as 21 and 00 02 00 21.
        /// </summary>
        public MAC(IDLMSSettings pDLMSSetting) {
            mDLMSSetting = pDLMSSetting;
            mDLMSSetting.SrcAddress = "10";
            mDLMSSetting.DestAddress = "00010010";
            mrPLDLMSOperation.SetSettings(mDLMSSetting);
            mrPLDLMSOperation.MessageReceived += new Common.Helper.MessageEventHandler(SendCustomMessage);
        }
        #endregion

        #region Layer Management Entity
        /// <summary>
        /// Connect
        /// </summary>
        public bool MAC_CONNECT() {
            byte[] informationBytes = null;
            Log.Output("<SNRM/UA>");
            // SNRM carries no information field, and Request resets both sequence counters while
            // building it.
            if (this.Request(informationBytes, CommandResponse.SNRM, false)) {
                List<byte[]> list = new List<byte[]>();
                List<CommandResponse> responses = this.Response(ref list);
                if (responses.Count > 0) {
                    // On UA the first payload holds the negotiation block, and the meter's values
                    // replace the defaults. A UA without an information field gives an empty
                    // array, which the Bytes setter ignores, so the defaults stay. The transmit
                    // length is then published through the static property.
                    if (responses[0].Equals(CommandResponse.UA)) {
                        this.mParametersNegotiable.Bytes = list[0];
                        msMaxTransmit = this.mParametersNegotiable.MaxInfoFieldLengthTransmit;
                        Log.Output("<Result>OK");
                        return true;
                    } else {
                        // Any other first reply aborts the transport. DM is logged as NOK; an SNRM
                        // coming back is logged as self-reception and also raised as an error
                        // message.
                        this.MAC_ABORT();
                        switch (responses[0]) {
                            case CommandResponse.DM:
                                Log.Output("<Result>NOK");
                                break;
                            case CommandResponse.SNRM:
                                Log.Output("<Result>Self-Reception");
                                this.SendCustomMessage(CustomMessage.Error, "SNRM error");
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
            // Also reached when the send failed (Request has already aborted) or when no frame
            // could be parsed.
            return false;
        }

        /// <summary>
        /// Disconnect
        /// </summary>
        public bool MAC_DISCONNECT() {
            bool result = false;
            // Succeeds only when the first parsed reply is UA. The transport is aborted afterwards
            // in every case.
            if (this.Request(null, CommandResponse.DISC, false)) {
                List<byte[]> pByteList = new List<byte[]>();
                List<CommandResponse> responses = this.Response(ref pByteList);
                if (responses.Count > 0) {
                    if (responses[0].Equals(CommandResponse.UA)) {
                        Log.Output("<Result>OK");
                        result = true;
                    } else {
                        Log.Output("<Result>NOK");
                    }
                }
            }
            this.MAC_ABORT();
            return result;
        }

        /// <summary>
        /// Exchange data
        /// </summary>
        public List<CommandResponse> MAC_DATA(byte[] pInformationBytes, ref List<byte[]> pByteList) {
            List<CommandResponse> commandResponses = new List<CommandResponse>();
            // The number of frames is the ceiling of the data length over the negotiated transmit
            // length. For 300 bytes at 128, 300 % 128 = 44, so 300 / 128 + 1 = 3 frames of 128,
            // 128 and 44 bytes. A transmit length of 0, or empty data, sends nothing and returns
            // an empty list.
            int maxInfoFieldLengthTransmit = (int)this.mParametersNegotiable.MaxInfoFieldLengthTransmit;
            if (maxInfoFieldLengthTransmit != 0) {
                int length = pInformationBytes.Length % maxInfoFieldLengthTransmit == 0 ? 
                    pInformationBytes.Length / maxInfoFieldLengthTransmit : 
                        pInformationBytes.Length / maxInfoFieldLengthTransmit + 1;
                for (int i = 0; i < length; i++) {
                    // The stop flag is checked before each frame. When it is set, the results
                    // gathered so far are discarded and the caller gets empty lists.
                    if (((DLMSPortSettings)mDLMSSetting).StopFlag) {
                        commandResponses.Clear();
                        pByteList.Clear();
                        break;
                    }

                    // Every frame except the last sets the segmentation bit, telling the meter
                    // that more data follows.
                    bool segmentation = i != (length - 1);
                    byte[] newInformationBytes = segmentation ? new byte[maxInfoFieldLengthTransmit] :
                        new byte[pInformationBytes.Length - maxInfoFieldLengthTransmit * i];
                    Array.Copy(pInformationBytes, maxInfoFieldLengthTransmit * i, newInformationBytes, 0, newInformationBytes.Length);
                    if (this.Request(newInformationBytes, ((DLMSPortSettings)this.mDLMSSetting).IsBroadCast ? CommandResponse.UI : CommandResponse.I, segmentation)) {
                        commandResponses.AddRange(Response(ref pByteList));
                    } else {
                        break;
                    }
                }
            }
            return commandResponses;
        }

        /// <summary>
        /// Abort
        /// </summary>
        public void MAC_ABORT() {
            this.mrPLDLMSOperation.Abort();
        }

        /// <summary>
        /// Close TCP/IP socket
        /// </summary>
        public void CloseSocket() {
            this.mrPLDLMSOperation.CloseSocket();
        }
        #endregion

        #region Util
        /// <summary>
        /// Request frame to meter
        /// </summary>
        private bool Request(byte[] pInformationBytes, CommandResponse pType, bool pSegFlag) {
            bool result = true;

            // Set on every call, so a false value clears a flag left by an earlier segmented
            // frame.
            this.mHDLCFrame.FrameFormat.Segmentation = pSegFlag;

            //address
            this.mHDLCFrame.Address.Source = this.mDLMSSetting.SrcAddress;
            this.mHDLCFrame.Address.Destination = this.mDLMSSetting.DestAddress;

            //control 
            ControlField controlField = new ControlField();
            switch (pType) {
                case CommandResponse.I:
                    // N(R) and N(S) are passed as binary strings padded to three digits, so mNr =
                    // 2 gives "010". Values above 7 give longer strings, which GetControl cuts to
                    // their last three digits.
                    controlField.Nr = Convert.ToString(this.mNr, 2).PadLeft(3, '0');
                    controlField.Ns = Convert.ToString(this.mNs, 2).PadLeft(3, '0');
                    controlField.Pf = "1";
                    this.mNs++;
                    break;
                case CommandResponse.RR:
                    controlField.Nr = Convert.ToString(this.mNr, 2).PadLeft(3, '0');
                    controlField.Pf = "1";
                    break;
                case CommandResponse.RNR:
                    controlField.Nr = Convert.ToString(this.mNr, 2).PadLeft(3, '0');
                    controlField.Pf = "1";
                    break;
                case CommandResponse.SNRM:
                    controlField.Pf = "1";
                    // SNRM starts a new link, so both counters restart from 0.
                    this.mNr = 0;
                    this.mNs = 0;
                    break;
                case CommandResponse.DISC:
                    controlField.Pf = "1";
                    break;
                case CommandResponse.UI:
                    // UI frames are sent with the poll bit clear; all other frame types here set
                    // it.
                    controlField.Pf = "0";
                    break;
                default:
                    break;
            }
            this.mHDLCFrame.Control = controlField.GetControl(pType);

            //information field
            this.mHDLCFrame.Information = pInformationBytes;

            // The Bytes getter also writes the frame length into the template and computes its HCS
            // and FCS.
            IEnumerable<byte> bytes = this.mHDLCFrame.Bytes;
            List<byte> SendBytes = new List<byte>();
            SendBytes.AddRange(bytes);
            // The reply is stored for the Response call that follows. The second argument is false
            // for broadcast settings.
            this.mResponseBytes = mrPLDLMSOperation.Request(SendBytes.ToArray(), !((DLMSPortSettings)this.mDLMSSetting).IsBroadCast);

            // An ErrorMessage of 0 means success. Any other value is logged when it is one of the
            // two handled cases, aborts the transport and returns false.
            if ((int)this.mrPLDLMSOperation.ErrorMessage == 0) {
                return result;
            }
            switch (this.mrPLDLMSOperation.ErrorMessage) {
                case ErrorMessage.NoTransmission:
                    Log.Output("<Result>NO-RESPONSE");
                    break;
                case ErrorMessage.StopFlag:
                    Log.Output("<Error>Open port failure");
                    break;
            }
            result = false;
            this.MAC_ABORT();
            return result;
        }

        /// <summary>
        /// Response frame form meter
        /// </summary>
        private List<CommandResponse> Response(ref List<byte[]> pByteList) {
            // celi keeps the first error. An error stops parsing, aborts the transport and is
            // logged once at the end.
            List<CommandResponse> responses = new List<CommandResponse>();
            string celi = string.Empty;

            if (this.mResponseBytes.Length != 0) {
                List<byte> list = new List<byte>(this.mResponseBytes);
                while (list.Count > 0) {
                    if (((DLMSPortSettings)mDLMSSetting).StopFlag) {
                        break;
                    }
                    // Everything from the first 0x7E to the last 0x7E is taken as one frame and
                    // removed from the buffer. Without two distinct flags, the reply counts as
                    // invalid.
                    int begin = list.IndexOf(0x7E, 0);
                    int end = list.LastIndexOf(0x7E, list.Count - 1);
                    if (begin > -1 && end > (begin)) {
                        List<byte> bytes = list.GetRange(begin, end + 1 - begin);
                        list.RemoveRange(begin, end + 1 - begin);

                        //check frame
                        HDLCFrame frame = new HDLCFrame();
                        // Information starts empty, so a frame without an information field adds
                        // an empty array. The swapped addresses give Check the reply's address
                        // lengths, which it needs to locate the control byte.
                        frame.Information = new byte[0];
                        frame.Address.Destination = this.mHDLCFrame.Address.Source;
                        frame.Address.Source = this.mHDLCFrame.Address.Destination;
                        string check = frame.Check(bytes.ToArray());
                        if (string.IsNullOrEmpty(check)) {
                            CommandResponse responseType = ControlField.GetFrameType(frame.Control);
                            switch (responseType) {
                                case CommandResponse.I:
                                    this.mNr++;
                                    break;
                                case CommandResponse.RR:
                                    this.mNs = ControlField.GetRRR(frame.Control);
                                    break;
                                default:
                                    break;
                            }
                            responses.Add(responseType);
                            pByteList.Add(frame.Information);

                            // When the meter marks its frame as segmented, an RR is sent to fetch
                            // the next part, and that reply replaces mResponseBytes. The recursive
                            // Response then appends its types and payloads after this frame's.
                            if (frame.FrameFormat.Segmentation) {
                                this.Request(null, CommandResponse.RR, false);
                                List<CommandResponse> commandResponses = Response(ref pByteList);
                                responses.AddRange(commandResponses);
                            }
                        } else {
                            celi = string.Format("<Erro>Check sequence error={0}", check);
                            break;
                        }
                    } else {
                        celi = "<Error>Invaild frame";
                        break;
                    }
                }
            }
            if (!string.IsNullOrEmpty(celi)) {
                this.MAC_ABORT();
                Log.Output(celi);
            }
            return responses;
        }

        /// <summary>
        /// Re-raises messages from the transport; nothing happens when nobody is subscribed.
        /// </summary>
        private void SendCustomMessage(CustomMessage pType, string pMessage) {
            if (MessageReceived != null)
                MessageReceived(pType, pMessage);
        }

        /// <summary>
        /// Returns true without sending anything when SocketFlag is false. Otherwise it sends one
        /// login packet and judges the reply.
        /// </summary>
        private bool GPRSLogin() {
            bool result = false;

            if (((PortSettings)this.mDLMSSetting).SocketFlag) {
                string pwdString = ((PortSettings)this.mDLMSSetting).GPRSLoginPWD;
                string userNameString = string.Format("{0}", (char)0x10);

                // The length byte counts every byte after itself: three header bytes (0x0A, 0x03,
                // user-name length), two CRC bytes, the 0x00 separator, the user name and the
                // password. With a 6-character password this is 3 + 2 + 1 + 1 + 6 = 13.
                byte length = (byte)(3 + 2 + 1 + userNameString.Length + pwdString.Length);
                List<byte> list = new List<byte>();
                list.AddRange(new byte[] { 0x00, 0x01, 0x00, 0x01, 0x00, 0x01 });
                list.Add(0x00);
                list.Add(length);
                list.Add(0x0A);
                list.Add(0x03);
                list.Add((byte)userNameString.Length);
                list.AddRange(Encoding.ASCII.GetBytes(userNameString));
                list.Add(0x00);
                list.AddRange(Encoding.ASCII.GetBytes(pwdString));
                // The CRC covers the packet from index 9 (the 0x03 byte) to the end of the
                // password. It is appended in BitConverter's native byte order.
                ushort crc16 = FCS16.FCSGenerate(list.ToArray(), 9, list.Count - 9);

                List<byte> crcList = new List<byte>();
                crcList.AddRange(BitConverter.GetBytes(crc16));
                list.AddRange(crcList.ToArray());

                // GPRSProtocolFlag is set only around this single request and cleared after the
                // reply is judged.
                this.mrPLDLMSOperation.GPRSProtocolFlag = true;
                byte[] resultBytes = this.mrPLDLMSOperation.Request(list.ToArray());

                if ((int)this.mrPLDLMSOperation.ErrorMessage == 0) {
                    // Login counts as accepted when the third byte from the end of the reply is
                    // 0x00.
                    if (resultBytes[resultBytes.Length - 3] == 0x00) {
                        result = true;
                        this.SendCustomMessage(CustomMessage.Log, "GPRS module login success");
                    } else {
                        result = false;
                        this.SendCustomMessage(CustomMessage.Error, "GPRS module login failed");
                    }
                } else {
                    result = false;
                }
                this.mrPLDLMSOperation.GPRSProtocolFlag = false;
            } else {
                result = true;
            }
            return result;
        }
        #endregion

        /*
         * Format type field
         */
        #region Enum
        public enum CommandResponse {
            I,
            RR,
            RNR,
            SNRM,
            DISC,
            UA,
            DM,
            FRMR,
            UI
        }
        #endregion

        #region HDLC frame
        /// <summary>
        /// Frame layout: 7E, two frame-format bytes, destination and source addresses, and control.
        /// Frames with information then carry a two-byte HCS and the information. Every frame ends
        /// with a two-byte FCS and 7E.
        /// </summary>
        public struct HDLCFrame {
            /// <summary>
            /// Flag field
            /// </summary>
            public const byte FlagField = 0x7E;

            /// <summary>
            /// Control field
            /// </summary>
            public byte Control;

            /// <summary>
            /// Frame format field
            /// </summary>
            public FrameFormatField FrameFormat;

            /// <summary>
            /// Address field
            /// </summary>
            public AddressField Address;

            /// <summary>
            /// Information field
            /// </summary>
            public byte[] Information;

            private ushort mHCS;
            private ushort mFCS;

            #region Struct

            public struct FrameFormatField {
                private const byte FrameType = 0xA;
                private bool mMSegmentation;
                private ushort mMFrameLength;

                public FrameFormatField(ushort pFrameFormatField) {
                    // Reads the segmentation bit (0x800) and the low ten bits as the length; the
                    // frame-type nibble is not checked.
                    this.mMSegmentation = ((pFrameFormatField & 0x800) == 0x800);
                    this.mMFrameLength = Convert.ToUInt16(pFrameFormatField & 0x3ff);
                }

                /// <summary>
                /// Get or set segmentation
                /// </summary>
                public bool Segmentation {
                    get { return this.mMSegmentation; }
                    set { this.mMSegmentation = value; }
                }

                /// <summary>
                /// Get or set frame length
                /// </summary>
                public ushort FrameLength {
                    get { return this.mMFrameLength; }
                    // Lengths above 0x7FF are clamped to 0x7FF.
                    set { this.mMFrameLength = (value) > 0x7ff ? (ushort)0x7ff : value; }
                }

                /// <summary>
                /// Get byte frame
                /// </summary>
                public IEnumerable<byte> Bytes {
                    get {
                        // Combines frame type 0xA in the top nibble, segmentation at bit 11, and
                        // the length, then reverses the bytes so the high byte goes first. Length
                        // 7 gives A0 07, or A8 07 with segmentation.
                        byte[] xbytes = BitConverter.GetBytes(Convert.ToUInt16(Convert.ToUInt16(Convert.ToUInt16(0xA000) ^ (Convert.ToByte(this.mMSegmentation) << 11)) ^ this.mMFrameLength));
                        Array.Reverse(xbytes);
                        return xbytes;
                    }
                }
            }

            public struct AddressField {
                private const string DefaultAddress = "01";
                /// <summary>
                /// Source address
                /// </summary>
                public string Source;

                /// <summary>
                /// Destination address
                /// </summary>
                public string Destination;

                /// <summary>
                /// Get frame opertor sequence
                /// </summary>
                public byte[] Bytes {
                    get {
                        List<byte> list = new List<byte>();
                        // Destination bytes are placed before source bytes.
                        IEnumerable<byte> xbytes = HDLCAddresses(this.Destination);
                        list.AddRange(xbytes);
                        IEnumerable<byte> bytes = HDLCAddresses(this.Source);
                        list.AddRange(bytes);
                        return list.ToArray();
                    }
                }

                /// <summary>
                /// Parses the string as hex and shifts it left one bit, setting bit 0 of the lowest
                /// byte as the end-of-address mark. A null or empty string falls back to "01",
                /// which gives 03, and "10" gives 21.
                /// </summary>
                private static IEnumerable<byte> HDLCAddresses(string pAddress) {
                    byte[] address_buffer = new byte[1];
                    int num = 0;
                    if (string.IsNullOrEmpty(pAddress)) {
                        pAddress = DefaultAddress;
                    }

                    uint num1 = Convert.ToUInt32(pAddress, 16);
                    num1 = (num1 << 1);
                    num1 = num1 ^ 1;
                    num += Convert.ToByte(num1 & 0xff);

                    address_buffer[0] = (byte)num;
                    // Strings longer than two characters give two bytes, and strings longer than
                    // four give four bytes. For example, "0010" gives 00 21 and "00010010" gives
                    // 00 02 00 21, with bit 0 set only on the last byte.
                    if (pAddress.Length > 2) {
                        num1 = (num1 >> 8);
                        if (pAddress.Length < 5) {
                            num1 = (num1 >> 1);
                        }
                        num1 = num1 << 1;
                        num = (num + (Convert.ToByte(num1 & 0xff) << 8));
                        address_buffer = BitConverter.GetBytes((ushort)num);

                        if (pAddress.Length > 4) {
                            num1 >>= 2;
                            num1 >>= 8;
                            num1 <<= 1;
                            num += (Convert.ToByte(num1 & 0xff) << 16);
                            num1 >>= 8;
                            num1 <<= 1;
                            num += (Convert.ToByte(num1 & 0xff) << 24);
                            address_buffer = BitConverter.GetBytes((uint)num);
                        }
                    }

                    // BitConverter output is reversed so the most significant byte is sent first.
                    Array.Reverse(address_buffer);
                    return address_buffer;
                }
            }
            #endregion

            #region Func
            /// <summary>
            /// Get byte frame of HDLC
            /// </summary>
            public byte[] Bytes {
                get {
                    List<byte> list = new List<byte>();
                    byte[] bytes;

                    byte[] addressBytes = this.Address.Bytes;
                    // The frame length excludes both flags: addresses, control (1), frame format
                    // (2) and FCS (2). With one-byte addresses that is 7. An information field
                    // adds its own length plus 2 for the HCS, so 10 bytes of information give 19.
                    ushort length = Convert.ToUInt16(this.Address.Bytes.Length + 1 + 4);

                    if (this.Information != null && this.Information.Length != 0) {
                        length += Convert.ToUInt16(2 + this.Information.Length);
                    }

                    // This assignment changes the struct itself, so the stored length follows the
                    // last frame built.
                    FrameFormat.FrameLength = length;

                    list.Add(FlagField);
                    list.AddRange(this.FrameFormat.Bytes);
                    list.AddRange(addressBytes);
                    list.Add(this.Control);

                    if (this.Information != null && this.Information.Length != 0) {
                        // The HCS covers everything after the opening flag so far (frame format,
                        // addresses, control) and is present only when there is information.
                        this.mHCS = FCS16.FCSGenerate(list.ToArray(), 1, list.Count - 1);
                        bytes = BitConverter.GetBytes(this.mHCS);
                        list.AddRange(bytes);

                        list.AddRange(this.Information);
                    }
                    // The FCS covers everything after the opening flag up to this point, including
                    // the HCS and the information.
                    this.mFCS = FCS16.FCSGenerate(list.ToArray(), 1, list.Count - 1);
                    // Checksums are written in BitConverter's native order, and Check reads them
                    // back the same way.
                    bytes = BitConverter.GetBytes(this.mFCS);
                    list.AddRange(bytes);

                    list.Add(FlagField);

                    return list.ToArray();
                }
            }

            /// <summary>
            /// Check received meter data
            /// </summary>
            public string Check(byte[] pFields) {
                string reslt = string.Empty;
                // Arrays of nine bytes or fewer are rejected. The frame-format length plus the two
                // flags must equal the array length.
                if (pFields.Length > 9) {
                    this.FrameFormat = new FrameFormatField(BitConverter.ToUInt16(new byte[] { pFields[2], pFields[1], }, 0));
                    if ((this.FrameFormat.FrameLength + 2) == pFields.Length) {
                        // The FCS is computed over the length - 4 bytes from index 1, that is,
                        // everything between the opening flag and the two FCS bytes.
                        ushort fcs = FCS16.FCSGenerate(pFields, 1, pFields.Length - 1 - 3);
                        this.mFCS = BitConverter.ToUInt16(new byte[] { pFields[pFields.Length - 3], pFields[pFields.Length - 2] }, 0);
                        if (fcs == this.mFCS) {
                            // Control sits after the flag, the two format bytes and the addresses,
                            // whose length comes from the Address set by the caller; one-byte
                            // addresses put it at index 5.
                            int position = 3 + this.Address.Bytes.Length;
                            this.Control = pFields[position];
                            // More than position + 4 bytes means an information field is present.
                            // Its HCS covers indices 1 to position, and the information runs from
                            // position + 3 up to the FCS. A 20-byte frame with control at 5 has 20
                            // - 5 - 6 = 9 information bytes at indices 8 to 16.
                            if (pFields.Length > position + 4) {
                                ushort hcs = FCS16.FCSGenerate(pFields, 1, position);
                                if (BitConverter.ToUInt16(new byte[] { pFields[position + 1], pFields[position + 2] }, 0) == hcs) {
                                    this.Information = new byte[pFields.Length - position - 6];
                                    Array.Copy(pFields, position + 3, this.Information, 0, pFields.Length - position - 6);
                                } else {
                                    reslt = "HCS error";
                                }
                            }
                        } else {
                            reslt = "FCS error";
                        }
                    } else {
                        reslt = "Frame length error";
                    }
                } else {
                    reslt = "Invalid frame";
                }

                return reslt;
            }
            #endregion
        }
        #endregion


        /*
         * Parameter negotiation
         */
        #region Negotiable
        private struct Negotiable {
            /// <summary>
            /// Holds the negotiation values: window sizes kept between 1 and 7, and the maximum
            /// information-field lengths. They are serialized as an 81 80 block of tag-length-value
            /// entries with tags 5 to 8.
            /// </summary>
            private uint mWSTransmit;
            private uint mWSReceive;
            private uint mMaxTransmit;
            const byte MaxInfoFieldLengthTransmitTag = 0x5;
            private uint mMaxReceive;
            const byte MaxInfoFieldLengthReceiveTag = 0x6;
            const byte WindowSizeTransmitTag = 0x7;
            const byte WindowSizeReceiveTag = 0x8;

            #region Propety
            public uint WindowSizeTransmit {
                set {
                    // Out-of-range window sizes are clamped, so 0 becomes 1 and 9 becomes 7; the
                    // receive setter below does the same.
                    if (value < 1) {
                        this.mWSTransmit = 1;
                    } else if (value > 7) {
                        this.mWSTransmit = 7;
                    } else {
                        this.mWSTransmit = value;
                    }
                }
            }

            public uint WindowSizeReceive {
                set {
                    if (value < 1) {
                        this.mWSReceive = 1;
                    } else if (value > 7) {
                        this.mWSReceive = 7;
                    } else {
                        this.mWSReceive = value;
                    }
                }
            }

            public uint MaxInfoFieldLengthTransmit {
                get { return this.mMaxTransmit; }
                set { this.mMaxTransmit = value; }
            }

            public uint MaxInfoFieldLengthReceive {
                get { return this.mMaxReceive; }
                set { this.mMaxReceive = value; }
            }

            /// <summary>
            /// Get or set data for negotiation
            /// </summary>
            public byte[] Bytes {
                get {
                    // Builds 81 80 and a group length, then tags 05 and 06 with values from
                    // Helper.Xint2Byte, then tags 07 and 08 as four-byte big-endian values.
                    List<byte> list = new List<byte>() { 0x81, 0x80, 0x05 };
                    byte[] xbyte = Helper.Xint2Byte(this.mMaxTransmit);
                    list.Add((byte)xbyte.Length);
                    list.AddRange(xbyte);

                    list.Add(0x06);
                    xbyte = Helper.Xint2Byte(this.mMaxReceive);
                    list.Add((byte)xbyte.Length);
                    list.AddRange(xbyte);

                    list.Add(0x07);
                    xbyte = BitConverter.GetBytes(this.mWSTransmit);
                    Array.Reverse(xbyte);
                    list.Add((byte)xbyte.Length);
                    list.AddRange(xbyte);

                    list.Add(0x08);
                    xbyte = BitConverter.GetBytes(this.mWSReceive);
                    Array.Reverse(xbyte);
                    list.Add((byte)xbyte.Length);
                    list.AddRange(xbyte);

                    // The group length counts every byte after 81 80. It is inserted at index 2
                    // once all parameters are written, which matches the setter's check that
                    // value[2] + 3 equals the array length.
                    int len = list.Count - 2;
                    list.Insert(2, (byte)len);
                    return list.ToArray();
                }
                set {
                    // A block of three bytes or fewer, or one whose group length does not match,
                    // leaves all values unchanged.
                    if (value.Length > 3) {
                        int plen = value[2];
                        if ((plen + 3) == value.Length) {
                            byte tag;
                            int len;
                            byte[] xbyte;
                            // Each pass reads a tag, a length and up to four value bytes, and the
                            // loop step moves i past the value. A length above 4, or one running
                            // past the end, stops parsing and keeps the values already read.
                            for (int i = 3; i < value.Length; i += len - 1, i++) {
                                tag = value[i++];
                                if (i >= value.Length) {
                                    break;
                                }
                                len = value[i++];
                                if (len > 4 || i + len > value.Length) {
                                    break;
                                }
                                xbyte = new byte[4];
                                // Value bytes are right-aligned in four bytes and reversed, so
                                // BitConverter reads them as a little-endian number; 05 01 80
                                // yields 128. Only the low 16 bits are kept.
                                Array.Copy(value, i, xbyte, 4 - len, len);
                                Array.Reverse(xbyte);
                                // The meter states its own limits. Its transmit values therefore
                                // become this side's receive values, and its receive values become
                                // this side's transmit values.
                                switch (tag) {
                                    case MaxInfoFieldLengthTransmitTag:
                                        this.mMaxReceive = BitConverter.ToUInt16(xbyte, 0);
                                        break;
                                    case MaxInfoFieldLengthReceiveTag:
                                        this.mMaxTransmit = BitConverter.ToUInt16(xbyte, 0);
                                        break;
                                    case WindowSizeTransmitTag:
                                        this.mWSReceive = BitConverter.ToUInt16(xbyte, 0);
                                        break;
                                    case WindowSizeReceiveTag:
                                        this.mWSTransmit = BitConverter.ToUInt16(xbyte, 0);
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                }
            }
            #endregion
        }
        #endregion

        /*
         * Frame format
         */
        #region Control filed
        private struct ControlField {
            /// <summary>
            /// Nr, Ns and Pf hold binary digit strings such as "010" and "1"; GetControl
            /// concatenates them into the control byte.
            /// </summary>
            public string Nr;
            public string Ns;
            public string Pf;

            public static CommandResponse GetFrameType(byte pControlField) {
                CommandResponse type = CommandResponse.I;
                if ((pControlField & 0x1) == 0) {
                    type = CommandResponse.I;
                } else {
                    switch (Convert.ToByte(pControlField & 0xF)) {
                        case 0x2:
                        case 0x4:
                        case 0x6:
                            break;
                        case 0x1:
                            type = CommandResponse.RR;
                            break;
                        case 0x3:
                            switch (Convert.ToByte(pControlField & 0xE0)) {
                                case 0x80:
                                    type = CommandResponse.SNRM;
                                    break;
                                case 0x40:
                                    type = CommandResponse.DISC;
                                    break;
                                case 0x60:
                                    type = CommandResponse.UA;
                                    break;
                                case 0x00:
                                    type = CommandResponse.UI;
                                    break;
                                default:
                                    break;
                            }
                            break;
                        case 0x9:
                            break;
                        case 0x5:
                            type = CommandResponse.RNR;
                            break;
                        case 0xF:
                            type = CommandResponse.DM;
                            break;
                        case 0x7:
                            type = CommandResponse.FRMR;
                            break;
                        default:
                            break;
                    }
                }
                return type;
            }

            public byte GetControl(CommandResponse pType) {
                string val = string.Empty;
                // Missing fields default to N(R) 000 and P/F 1. N(R) and N(S) are cut to their
                // last three digits, so the counters wrap modulo 8.
                this.Nr = string.IsNullOrEmpty(this.Nr) ? "000" : this.Nr;
                this.Nr = this.Nr.Substring(this.Nr.Length - 3);
                this.Pf = string.IsNullOrEmpty(this.Pf) ? "1" : this.Pf;
                switch (pType) {
                    case CommandResponse.I:
                        this.Ns = string.IsNullOrEmpty(this.Ns) ? "000" : this.Ns;
                        this.Ns = this.Ns.Substring(this.Ns.Length - 3);
                        // Bits are written most significant first. N(R) 001, P/F 1 and N(S) 010
                        // give 00110100, which is 0x34; SNRM with P/F 1 gives 0x93, and UI with
                        // P/F 0 gives 0x03.
                        val = this.Nr + this.Pf + this.Ns + "0";
                        break;
                    case CommandResponse.RR:
                        val = this.Nr + this.Pf + "0001";
                        break;
                    case CommandResponse.RNR:
                        val = this.Nr + this.Pf + "0101";
                        break;
                    case CommandResponse.SNRM:
                        val = "100" + this.Pf + "0011";
                        break;
                    case CommandResponse.DISC:
                        val = "010" + this.Pf + "0011";
                        break;
                    case CommandResponse.UA:
                        val = "011" + this.Pf + "0011";
                        break;
                    case CommandResponse.DM:
                        val = "000" + this.Pf + "1111";
                        break;
                    case CommandResponse.FRMR:
                        val = "100" + this.Pf + "0111";
                        break;
                    case CommandResponse.UI:
                        val = "000" + this.Pf + "0011";
                        break;
                    default:
                        break;
                }
                return Convert.ToByte(val, 2);
            }

            /// <summary>
            /// The N(R) of a received frame is its top three bits; for example, 0x51 gives 2.
            /// </summary>
            public static byte GetRRR(byte pControlField) {
                return (byte)((pControlField & 0xE0) >> 5);
            }
        }
        #endregion

        public delegate void MessageEventHandler(CustomMessage pType, string pMessage);
    }
}
