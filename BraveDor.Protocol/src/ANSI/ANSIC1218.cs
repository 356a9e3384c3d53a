/*
 * Builds requests in a table-based request/response protocol (identification, logon, security,
 * negotiate, wait, read, write, logoff, terminate), sends them through an ANSIPort and decodes the
 * replies. Each public service method assembles a request body, often through the Bytes getter of
 * a nested request struct, and hands it to the private Service method. Service wraps the body in a
 * Packet frame checked by FCS16, retries after NAK or undecodable replies, and joins multi-packet
 * replies into one body that still starts with its response code. Replies are decoded by assigning
 * them to the Bytes setters of the response structs. Multi-byte numbers are written by reversing
 * BitConverter output, which gives big-endian order on little-endian hosts, and errors are
 * reported through the MessageReceived event.
 */
using System;
using BraveDor.Common;
using BraveDor.Common.Checksum;
using BraveDor.PL232;

namespace BraveDor.Protocol.ANSI
{
    /// <summary>
    /// Holds the connection settings that the service calls send and update: packet size,
    /// NBRPackets, baud, user ID, user, password and wait time. Each instance owns one ANSIPort for
    /// its whole lifetime.
    /// </summary>
    public class ANSIC1218
    {
        #region Subclass

        #region Enum

        /// <summary>
        /// Values are the first byte of each request body built by the service methods. Read and
        /// write variants use their own command bytes, defined in ReadRequest.ReadType and
        /// WriteRequest.WriteType.
        /// </summary>
        public enum RequestCodes
        {
            IDENTIFICATION = 0x20,
            READ = 0x30,
            WRITE = 0x40,
            LOGON = 0x50,
            SECURITY = 0x51,
            LOGOFF = 0x52,
            NEGOTIATE = 0x60,
            WAIT = 0x70,
            TERMINATE = 0x21,
        }

        /// <summary>
        /// Response code found in the first byte of a reply body. When the first packet carries any
        /// code other than OK, Service turns the code into text through
        /// EnumAttribute.GetDescription and reports it, so each member carries its description
        /// attribute.
        /// </summary>
        public enum ResponseCodes
        {
            [EnumAttribute("Acknowledge, request accepted.")]
            OK = 0x00,//Acknowledge, request accepted.
            [EnumAttribute("Error, The reason for the rejection is not provided.")]
            ERR = 0x01,//Error, The reason for the rejection is not provided.

            [EnumAttribute(" Service Not Supported.")]
            SNS = 0x02,//Service Not Supported.
            [EnumAttribute("Insufficient Security Clearance.")]
            ISC = 0x03,//Insufficient Security Clearance.
            [EnumAttribute("Operation Not Possible.")]
            ONP = 0x04,//Operation Not Possible.
            [EnumAttribute("Inappropriate Action Requested.")]
            IAR = 0x05,//Inappropriate Action Requested.
            [EnumAttribute("Device Busy.")]
            BSY = 0x06,//Device Busy.
            [EnumAttribute("Data Not Ready.")]
            DNR = 0x07,//Data Not Ready.
            [EnumAttribute("Data Locked.")]
            DLK = 0x08,//Data Locked.
            [EnumAttribute("Renegotiate Request.")]
            RNO = 0x09,//Renegotiate Request.
            [EnumAttribute("Invalid Service Sequence State.")]
            ISSS = 0X0a,//Invalid Service Sequence State.
        }

        #endregion

        #region Struct

        /// <summary>
        /// Signature shared by MessageReceived and by the ANSIPort event that the constructor
        /// forwards to it.
        /// </summary>
        public delegate void MessageEventHandler(Helper.CustomMessage pType, string pMessage);

        /// <summary>
        /// Decoded identification reply, filled only by assigning Bytes with the reply minus its
        /// response code. The setter fills Std, Ver, Rev, Feature and EndOfList.
        /// </summary>
        public struct IdentResponse
        {
            #region Subclass

            /// <summary>
            /// Optional features found between the Rev byte and the closing byte. The device class
            /// is recognised by a 0x06 lead byte and the device identity by a 0x07 lead byte, in
            /// that order.
            /// </summary>
            public struct DeviceFeature
            {
                #region Subclass

                public struct DeviceClass
                {
                    #region Subclass

                    /// <summary>
                    /// Two optional length-prefixed UIDs, the first tagged 0x06 and the second
                    /// tagged 0x0D.
                    /// </summary>
                    public struct UniversalIDStruct
                    {
                        #region Subclass

                        public struct AbsoluteUidElement
                        {
                            /// <summary>
                            /// Byte count as read from the input; it is set even when the input is
                            /// too short to hold the UID, in which case AbsoluteUID keeps its
                            /// earlier value.
                            /// </summary>
                            public byte UIDLength;
                            public byte[] AbsoluteUID;
                        }

                        public struct RelativeUidElement
                        {
                            public byte UIDLength;
                            public byte[] RelativeUID;
                        }

                        #endregion

                        #region Property

                        public AbsoluteUidElement AbsoluteUid;
                        public RelativeUidElement RelativeUid;

                        /// <summary>
                        /// Reads [0x06, len, len bytes][0x0D, len2, len2 bytes]. For example, 06 02
                        /// AA BB 0D 01 CC gives AbsoluteUID AA BB, then nextpos 4 and RelativeUID
                        /// CC.
                        /// </summary>
                        public byte[] Bytes
                        {
                            set
                            {
                                if (value.Length != 0)
                                {
                                    if (value[0] == 0x06 && value.Length > 1)
                                    {
                                        AbsoluteUid.UIDLength = value[1];

                                        // Copies only when the input holds UIDLength bytes after
                                        // the length byte; for example, UIDLength 3 needs at least
                                        // 5 bytes in all.
                                        if (value.Length > AbsoluteUid.UIDLength + 1)
                                        {
                                            AbsoluteUid.AbsoluteUID = new byte[AbsoluteUid.UIDLength];
                                            Array.Copy(value, 2, AbsoluteUid.AbsoluteUID, 0, AbsoluteUid.UIDLength);
                                        }
                                    }

                                    // The relative element is searched right after the absolute
                                    // one. When no 0x06 element was read, UIDLength keeps its
                                    // previous value (0 on a new struct), so the search starts at
                                    // offset 2.
                                    var nextpos = AbsoluteUid.UIDLength + 2;
                                    if (value.Length>nextpos)
                                    {
                                        if (value[nextpos]==0x0D && value.Length > nextpos + 1)
                                        {
                                            RelativeUid.UIDLength = value[nextpos + 1];

                                            // Needs nextpos + UIDLength + 2 bytes in all: the tag,
                                            // the length byte and the UID itself.
                                            if (value.Length > nextpos + RelativeUid.UIDLength + 1)
                                            {
                                                RelativeUid.RelativeUID = new byte[RelativeUid.UIDLength];
                                                Array.Copy(value, nextpos + 2, RelativeUid.RelativeUID, 0, RelativeUid.UIDLength);
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        #endregion
                    }

                    #endregion

                    public UniversalIDStruct UniversalID;

                    /// <summary>
                    /// Hands the whole input to UniversalID unchanged.
                    /// </summary>
                    public byte[] Bytes
                    {
                        set
                        {
                            UniversalID.Bytes = value;
                        }
                    }
                }

                /// <summary>
                /// Length-prefixed identity: the first byte counts the bytes that follow, and the
                /// nested Identity splits those bytes into a format byte and the identification
                /// bytes.
                /// </summary>
                public struct DeviceIdentity
                {
                    #region Subclass

                    public struct Identity
                    {
                        public byte CharFormat;
                        public byte[] Identification;

                        /// <summary>
                        /// Empty input changes nothing. A single byte sets CharFormat and leaves
                        /// Identification as it was.
                        /// </summary>
                        public byte[] Bytes
                        {
                            set
                            {
                                if (value.Length != 0)
                                {
                                    CharFormat = value[0];
                                    if (value.Length > 1)
                                    {
                                        Identification = new byte[value.Length - 1];
                                        Array.Copy(value, 1, Identification, 0, Identification.Length);
                                    }
                                }
                            }
                        }
                    }

                    #endregion

                    public byte IdentityLength;

                    public Identity ID;

                    /// <summary>
                    /// For example, 03 01 41 42 gives IdentityLength 3; the next three bytes go to
                    /// ID, which yields CharFormat 01 and Identification 41 42. Input no longer
                    /// than the prefixed count sets only IdentityLength.
                    /// </summary>
                    public byte[] Bytes
                    {
                        set
                        {
                            if (value.Length != 0)
                            {
                                IdentityLength = value[0];
                                if (value.Length > IdentityLength)
                                {
                                    var tBytes = new byte[IdentityLength];
                                    Array.Copy(value, 1, tBytes, 0, IdentityLength);
                                    ID.Bytes = tBytes;
                                }
                            }
                        }
                    }
                }

                #endregion

                #region Field

                public DeviceClass DevClass;
                public DeviceIdentity DevIdentity;

                #endregion

                #region Property

                /// <summary>
                /// Works on a list copy so that consumed bytes can be removed as each part is
                /// parsed.
                /// </summary>
                public byte[] Bytes
                {
                    set
                    {
                        var tList = new System.Collections.Generic.List<byte>();
                        if (value.Length != 0)
                        {
                            tList.AddRange(value);
                            // The 0x06 marker is dropped and the remainder goes to DevClass. The
                            // bytes to skip are then each UID length plus two, so UID lengths 2
                            // and 1 remove the next 7 bytes. If the list is shorter than that,
                            // nothing is skipped and the 0x07 test looks at the current first
                            // byte.
                            if (tList[0] == 0x06)
                            {
                                tList.RemoveAt(0);
                                DevClass.Bytes = tList.ToArray();

                                int tLength=0;
                                tLength += DevClass.UniversalID.AbsoluteUid.UIDLength + 2;
                                tLength += DevClass.UniversalID.RelativeUid.UIDLength + 2;

                                if (tList.Count >= tLength)
                                    tList.RemoveRange(0, tLength);
                            }

                            // The identity is parsed from everything after the 0x07 marker.
                            if (tList.Count > 0 && tList[0] == 0x07)
                            {
                                tList.RemoveAt(0);
                                DevIdentity.Bytes = tList.ToArray();
                            }
                        }
                    }
                }

                #endregion
            }

            #endregion

            #region Operation

            /// <summary>
            /// Taken from the first three input bytes.
            /// </summary>
            public byte Std;
            public byte Ver;
            public byte Rev;

            public DeviceFeature Feature;

            /// <summary>
            /// Always the last input byte, even when no feature bytes exist.
            /// </summary>
            public byte EndOfList;

            /// <summary>
            /// Needs at least four bytes; shorter input leaves every field unchanged.
            /// </summary>
            public byte[] Bytes
            {
                set
                {
                    if (value.Length >= 4)
                    {
                        Std = value[0];
                        Ver = value[1];
                        Rev = value[2];
                        // Feature bytes run from index 3 up to, but not including, the last byte.
                        // A 9-byte input gives 5 feature bytes at indexes 3 to 7.
                        if (value.Length > 4)
                        {
                            var tfeature = new byte[value.Length - 4];
                            Array.Copy(value, 3, tfeature, 0, tfeature.Length);
                            Feature.Bytes = tfeature;
                        }
                        EndOfList = value[value.Length - 1];
                    }
                }
            }

            #endregion
        }

        /// <summary>
        /// Negotiate request body: selector byte, PacketSize big-endian, NBRPackets, and then
        /// BaudRateIndex unless the selector is 0x60.
        /// </summary>
        public struct Negotiate
        {
            public byte BaudRateSelector;
            public ushort PacketSize;
            public byte NBRPackets;
            public byte[] BaudRateIndex;

            /// <summary>
            /// For example, selector 0x60, PacketSize 64 and NBRPackets 4 give 60 00 40 04.
            /// </summary>
            public byte[] Bytes
            {
                get
                {
                    var tList = new System.Collections.Generic.List<byte>();
                    tList.Add(BaudRateSelector);
                    var tb = BitConverter.GetBytes(PacketSize);
                    Array.Reverse(tb);
                    tList.AddRange(tb);
                    tList.Add(NBRPackets);
                    // With any other selector, BaudRateIndex is appended as given, so it must be
                    // non-null.
                    if (BaudRateSelector != 0x60)
                    {
                        tList.AddRange(BaudRateIndex);
                    }
                    return tList.ToArray();
                }
            }
        }

        /// <summary>
        /// Read request body. RequestType selects which fields are encoded. Left unset,
        /// mRequestType is 0, which matches no case, so Bytes returns an empty array.
        /// </summary>
        public struct ReadRequest
        {
            #region Enum

            /// <summary>
            /// Each value equals the command byte written for that type, except pread_index, whose
            /// byte is raised by ReadIndexType.
            /// </summary>
            public enum ReadType
            {
                full_read = 0x30,
                pread_index = 0x31,
                pread_default = 0x3E,
                pread_offset = 0x3F,
            }

            #endregion

            /// <summary>
            /// Write-only; the stored value selects the branch in Bytes.
            /// </summary>
            public ReadType RequestType
            {
                set { mRequestType = value; }
            }

            /// <summary>
            /// Added to 0x31 to form the command byte; used only by pread_index.
            /// </summary>
            public byte ReadIndexType;

            public ushort TableID;

            /// <summary>
            /// Only the low 24 bits reach the request, through pread_offset.
            /// </summary>
            public uint Offset;

            public ushort[] Index;

            public ushort ElementCount;

            public ushort OctetCount;

            private ReadType mRequestType;


            public byte[] Bytes
            {
                get
                {
                    var t = new System.Collections.Generic.List<byte>();

                    // TableID goes out big-endian for every type that carries it; for example,
                    // table 0x0017 becomes 00 17.
                    var bytes = BitConverter.GetBytes(TableID);
                    Array.Reverse(bytes);

                    switch (mRequestType)
                    {
                        case ReadType.full_read:
                            {
                                // For example, table 0x0001 gives 30 00 01.
                                t.Add(0x30);
                                t.AddRange(bytes);
                                break;
                            }
                        case ReadType.pread_index:
                            {
                                // ReadIndexType 2 gives command byte 0x33. The table, each index
                                // big-endian and then the element count follow, so Index must be
                                // non-null.
                                t.Add((byte)((uint)0x31 + ReadIndexType));
                                t.AddRange(bytes);
                                for (int i = 0; i < Index.Length; i++)
                                {
                                    var indexBytes = BitConverter.GetBytes(Index[i]);
                                    Array.Reverse(indexBytes);
                                    t.AddRange(indexBytes);
                                }

                                var elemencetBytes = BitConverter.GetBytes(ElementCount);
                                Array.Reverse(elemencetBytes);
                                t.AddRange(elemencetBytes);
                                break;
                            }
                        case ReadType.pread_default:
                            {
                                // Only the command byte is sent; TableID and every other field are
                                // ignored.
                                t.Add(0x3E);
                                break;
                            }
                        case ReadType.pread_offset:
                            {
                                t.Add(0x3F);
                                t.AddRange(bytes);
                                // cnt marks where the reversed offset starts. Removing that byte
                                // drops the high byte, so offset 0x00012345 is sent as three
                                // bytes, 01 23 45, and bits above 24 are lost.
                                int cnt = t.Count;
                                var indexBytes = BitConverter.GetBytes(Offset);
                                Array.Reverse(indexBytes);
                                t.AddRange(indexBytes);
                                t.RemoveAt(cnt);

                                var offsetBytes = BitConverter.GetBytes(OctetCount);
                                Array.Reverse(offsetBytes);
                                // For example, table 0x0002, offset 0x10 and 8 octets give 3F 00
                                // 02 00 00 10 00 08.
                                t.AddRange(offsetBytes);
                                break;
                            }
                    }
                    return t.ToArray();
                }
            }
        }

        /// <summary>
        /// Decodes a read reply as returned by Service: response code, big-endian count, Count data
        /// bytes and one checksum byte.
        /// </summary>
        public struct ReadResponse
        {
            #region Property

            public byte[] Bytes
            {
                set
                {
                    if (value.Length != 0)
                    {
                        // Fields change only when the code is OK and the total length is exactly
                        // Count + 4. A count of 5 needs a 9-byte reply, with data at indexes 3 to
                        // 7 and the checksum at index 8.
                        if (value[0] == (byte)ResponseCodes.OK)
                        {
                            if (value.Length > 3)
                            {
                                // Bytes 1 and 2 are passed high then low so that BitConverter
                                // reads a big-endian count on a little-endian host.
                                Count = BitConverter.ToUInt16(new[] { value[2], value[1] }, 0);
                                if (value.Length == Count + 4)
                                {
                                    Data = new byte[Count];
                                    Array.Copy(value, 3, Data, 0, Count);
                                    CKSUM = value[value.Length - 1];

                                    // Two's complement of the byte sum of Data, so the sum plus
                                    // this value is 0 modulo 256; data 10 20 gives D0.
                                    byte tCKSUM = 0;
                                    for (int i = 0; i < Count; i++)
                                    {
                                        tCKSUM += Data[i];
                                    }
                                    tCKSUM = (byte)((~(tCKSUM) + 0x01));
                                }
                            }
                        }
                    }
                }
            }

            #endregion

            #region Operation

            /// <summary>
            /// Filled only by the Bytes setter. When the reply is rejected they keep their
            /// defaults, and Data stays null, which the read services then return.
            /// </summary>
            public ushort Count;
            public byte[] Data;
            public byte CKSUM;

            #endregion
        }

        /// <summary>
        /// Write request body. TableData is appended as given, so callers pass the count, data and
        /// checksum block built by TableData.Bytes. As in ReadRequest, an unset RequestType matches
        /// no case and produces an empty body.
        /// </summary>
        public struct WriteRequest
        {
            #region Enum

            public enum WriteType
            {
                full_write = 0x40,
                pwrite_index = 0x41,
                pwrite_offset = 0x4F,
            }

            #endregion

            public WriteType RequestType
            {
                set { mRequestType = value; }
            }

            public ushort TableID;
            /// <summary>
            /// Appended verbatim after the header; every branch needs it non-null.
            /// </summary>
            public byte[] TableData;

            /// <summary>
            /// Added to 0x41 to form the command byte; used only by pwrite_index.
            /// </summary>
            public byte WriteIndexType;

            public ushort[] Index;

            public uint Offset;

            private WriteType mRequestType;


            public byte[] Bytes
            {
                get
                {
                    var t = new System.Collections.Generic.List<byte>();

                    var bytes = BitConverter.GetBytes(TableID);
                    Array.Reverse(bytes);
                    switch (mRequestType)
                    {
                        case WriteType.full_write:
                            {
                                t.Add(0x40);
                                t.AddRange(bytes);
                                t.AddRange(TableData);
                                break;
                            }
                        case WriteType.pwrite_index:
                            {
                                // For example, WriteIndexType 1 gives 0x42. Big-endian indexes and
                                // then TableData follow, so both Index and TableData must be
                                // non-null.
                                t.Add((byte)((uint)0x41 + WriteIndexType));
                                t.AddRange(bytes);
                                for (int i = 0; i < Index.Length; i++)
                                {
                                    var indexBytes = BitConverter.GetBytes(Index[i]);
                                    Array.Reverse(indexBytes);
                                    t.AddRange(indexBytes);
                                }
                                t.AddRange(TableData);
                                break;
                            }
                        case WriteType.pwrite_offset:
                            {
                                t.Add(0x4F);
                                t.AddRange(bytes);

                                // The offset is trimmed to three big-endian bytes the same way as
                                // in ReadRequest: the byte at cnt is the high byte of the uint.
                                int cnt = t.Count;
                                var indexBytes = BitConverter.GetBytes(Offset);
                                Array.Reverse(indexBytes);
                                t.AddRange(indexBytes);
                                t.RemoveAt(cnt);

                                t.AddRange(TableData);
                                break;
                            }
                    }
                    return t.ToArray();
                }
            }
        }

        /// <summary>
        /// Data block carried by writes: two-byte big-endian count, the data and a checksum byte.
        /// The getter sets Count from Data.Length, so Data must be set before Bytes is read.
        /// </summary>
        public struct TableData
        {
            #region Property

            public byte[] Bytes
            {
                get
                {
                    var t = new System.Collections.Generic.List<byte>();
                    Count = (ushort)Data.Length;
                    var bytes = BitConverter.GetBytes(Count);
                    Array.Reverse(bytes);
                    t.AddRange(bytes);
                    t.AddRange(Data);
                    byte tCKSUM = 0;
                    for (int i = 0; i < Count; i++)
                    {
                        tCKSUM += Data[i];
                    }

                    // For example, Data 10 20 has sum 0x30 and two's complement 0xD0, so Bytes is
                    // 00 02 10 20 D0.
                    tCKSUM = (byte)((~(tCKSUM) + 0x01));
                    t.Add(tCKSUM);
                    return t.ToArray();
                }
                set
                {
                    // Expects the block without a response code, Count + 3 bytes in total. For
                    // example, 00 01 7F 81 gives Data 7F and CKSUM 81; other lengths leave Data
                    // and CKSUM unchanged.
                    if (value.Length >= 3)
                    {
                        Count = BitConverter.ToUInt16(new[] { value[1], value[0] }, 0);
                        if (value.Length == Count + 3)
                        {
                            Data = new byte[Count];
                            Array.Copy(value, 2, Data, 0, Count);
                            CKSUM = value[value.Length - 1];

                            byte tCKSUM = 0;
                            for (int i = 0; i < Count; i++)
                            {
                                tCKSUM += Data[i];
                            }
                            tCKSUM = (byte)((~(tCKSUM) + 0x01));
                        }
                    }
                }
            }

            #endregion

            #region Operation

            public ushort Count;
            public byte[] Data;
            public byte CKSUM;

            #endregion
        }

        /// <summary>
        /// One frame: 0xEE, an identity byte of 0, the control byte, the sequence number, the
        /// big-endian length, the data and a two-byte FCS16 value. The Bytes getter builds outgoing
        /// frames and the setter checks and decodes incoming ones.
        /// </summary>
        private struct Packet
        {
            #region Constant

            private const byte STP = 0xEE;
            private const byte IDENTITY = 0x00;

            #endregion

            #region Property

            /// <summary>
            /// Decoded from bit 0x80 of a received control field. Service reads it to choose
            /// between sending a lone 0x06 byte or the full request, and to decide whether more
            /// packets follow.
            /// </summary>
            public bool MulitplePacket
            {
                get { return mMulitplePacket; }
                set { mMulitplePacket = value; }
            }

            /// <summary>
            /// Service keeps reading while a multi-packet reply has SeqNbr above zero. Outgoing
            /// frames always carry 0, because the Bytes getter resets it.
            /// </summary>
            public byte SeqNbr;
            public bool FirstPacket
            {
                get { return mFirstPacket; }
                set { mFirstPacket = value; }
            }
            /// <summary>
            /// Backed by a static field, so the value decoded from any received frame is shared by
            /// every Packet and goes into the control byte of later outgoing frames.
            /// </summary>
            public static bool RejectDuplicate
            {
                get { return mRejectDuplicate; }
            }

            public byte ControlField
            {
                // A first packet sets 0xC0; otherwise a multi-packet frame sets 0x80, and the
                // shared reject flag adds 0x20. A first packet with the flag set gives 0xE0.
                get
                {
                    mCtrl = 0;
                    if (mFirstPacket)
                    {
                        mCtrl |= 0x40;
                        mCtrl |= 0x80;
                    }
                    else if (mMulitplePacket)
                    {
                        mCtrl |= 0x80;
                    }

                    if (mRejectDuplicate)
                    {
                        mCtrl |= 0x20;
                    }
                    return mCtrl;
                }
                set
                {
                    // Bits 0x80 and 0x40 are stored as read. The reject flag is stored inverted: a
                    // received 0x20 clears it, and its absence sets it.
                    mCtrl = value;
                    mMulitplePacket = Convert.ToBoolean(mCtrl & 0x80);
                    mFirstPacket = Convert.ToBoolean(mCtrl & 0x40);
                    mRejectDuplicate = Convert.ToBoolean(mCtrl & 0x20);
                    mRejectDuplicate = !mRejectDuplicate;
                }
            }

            /// <summary>
            /// Service sets this to null before each decode, so a frame that fails the setter's
            /// checks leaves it null.
            /// </summary>
            public byte[] Data
            {
                get
                {
                    return mData;
                }
                set
                {
                    mData = value;
                }
            }

            public byte[] Bytes
            {
                get
                {
                    var tRequest = new System.Collections.Generic.List<byte>();

                    // mCtrl and SeqNbr are reset, and ControlField then recomputes the control
                    // byte from the flags. For example, data 20 gives EE 00 ctrl 00 00 01 20,
                    // followed by FCS16 over those seven bytes.
                    mCtrl = 0;
                    SeqNbr = 0;
                    tRequest.Add(STP);
                    tRequest.Add(IDENTITY);
                    tRequest.Add(ControlField);
                    tRequest.Add(SeqNbr);

                    // mData must be non-null; its length is sent big-endian.
                    mLength = (ushort)mData.Length;
                    var tb = BitConverter.GetBytes(mLength);
                    Array.Reverse(tb);
                    tRequest.AddRange(tb);
                    tRequest.AddRange(mData);

                    // The FCS16 result is appended in BitConverter byte order, not reversed like
                    // the length, and the setter reads it back in the same order.
                    tb = BitConverter.GetBytes(FCS16.FCSGenerate(tRequest.ToArray(), 0, tRequest.Count));
                    tRequest.AddRange(tb);
                    return tRequest.ToArray();
                }
                set
                {
                    // Bytes before the first 0xEE are skipped. A frame with data length L spans 8
                    // + L bytes: six header bytes, the data and two check bytes. For L = 3 the
                    // check value sits at offsets 9 and 10 from the 0xEE.
                    int index = Helper.FindIndex(value, STP);
                    if (index > -1)
                    {
                        // Six bytes from the 0xEE position are needed before the length can be
                        // read.
                        if (value.Length > index + 5)
                        {
                            {
                                var tLow = value[index + 4];
                                var tHigh = value[index + 5];
                                var tLength = BitConverter.ToUInt16(new[] { tHigh, tLow }, 0);
                                var eLength = 8 + tLength;
                                if (value.Length >= index + eLength)
                                {
                                    mCrc = FCS16.FCSGenerate(value, index, eLength - 2);
                                    var tCrc = BitConverter.ToUInt16(value, eLength + index - 2);

                                    // On a check mismatch nothing is decoded, so every field keeps
                                    // its earlier value.
                                    if (tCrc == mCrc)
                                    {
                                        ControlField = value[index + 2];
                                        SeqNbr = value[index + 3];

                                        mLength = tLength;
                                        mData = new byte[tLength];
                                        Array.Copy(value, index + 6, mData, 0, tLength);

                                        // After decoding, the stored mCrc holds the computed value
                                        // with its two bytes swapped.
                                        mCrc = (ushort)(((mCrc & 0x00FF) << 8) | ((mCrc & 0xFF00) >> 8));
                                    }
                                }
                            }
                        }

                    }
                }
            }

            #endregion

            #region Field

            private byte mCtrl;
            private ushort mLength;
            private byte[] mData;
            private ushort mCrc;
            private static bool mRejectDuplicate;
            private bool mMulitplePacket;
            private bool mFirstPacket;

            #endregion
        }
        #endregion


        #endregion

        #region Constant

        /// <summary>
        /// Seeds mBaudrate. It appears in mBaudrates at index 6, so NegotiateService finds an index
        /// for it.
        /// </summary>
        public const int DefaultBaud = 9600;
        public const int DefaultPacketNumber = 0x01;
        /// <summary>
        /// Seeds mPacketSize, widened from byte to ushort.
        /// </summary>
        public const byte DefaultPacketSize = 64;

        #endregion

        #region Event

        /// <summary>
        /// Raised for messages forwarded from ANSIPort and for the description of a non-OK response
        /// code.
        /// </summary>
        public event MessageEventHandler MessageReceived;

        #endregion

        #region Field

        /// <summary>
        /// Service treats an empty array returned by its Request method as a failed exchange.
        /// </summary>
        private readonly ANSIPort mANSIPort = new ANSIPort();
        /// <summary>
        /// A rate's position in this table is the baud index exchanged by NegotiateService: 9600 is
        /// index 6, and index 0 holds 0. The order is not ascending after 28800, so an index must
        /// be looked up here, not inferred from the rate's size.
        /// </summary>
        private readonly int[] mBaudrates = { 
                                                0,
                                                300,
                                                600,
                                                1200,
                                                2400,
                                                4800,
                                                9600,
                                                14400,
                                                19200,
                                                28800,
                                                57600,
                                                38400,
                                                115200,
                                                12800,
                                                25600
                                            };

        /// <summary>
        /// These three values are proposed by NegotiateService and replaced by the values in a
        /// valid five-byte reply.
        /// </summary>
        private ushort mPacketSize = DefaultPacketSize;
        private byte mNBRPackets = 0x04;
        private int mBaudrate = DefaultBaud;

        /// <summary>
        /// Sent big-endian at the start of every logon request.
        /// </summary>
        private ushort mUserID = 0x0457;
        /// <summary>
        /// Empty by default; LogonService and SecurityService send nothing and return false until
        /// User and Password hold bytes.
        /// </summary>
        private byte[] mUser = new byte[0];
        private byte[] mPassword = new byte[0];

        /// <summary>
        /// Sent as the only parameter byte of WaitService.
        /// </summary>
        private byte mWaitTime = 60;

        #endregion

        #region Property 

        public ushort UserID
        {
            get { return mUserID; }
            set { mUserID = value; }
        }

        public byte[] User
        {
            get { return mUser; }
            set { mUser = value; }
        }

        public byte[] Password
        {
            get { return mPassword; }
            set { mPassword = value; }
        }

        public byte WaitTime
        {
            get { return mWaitTime; }
            set { mWaitTime = value; }
        }


        /// <summary>
        /// Reads and writes the port's CurrentPortSetting directly. It is separate from mBaudrate,
        /// which only NegotiateService updates.
        /// </summary>
        public string CurrentPortName
        {
            get { return mANSIPort.CurrentPortSetting.PortName; }
            set { mANSIPort.CurrentPortSetting.PortName = value; }
        }

        public int CurrentBaudrate
        {
            get { return mANSIPort.CurrentPortSetting.Baudrate; }
            set { mANSIPort.CurrentPortSetting.Baudrate = value; }
        }

        #endregion

        #region Operation

        /// <summary>
        /// Every message the port raises is forwarded to MessageReceived through SendCustomMessage.
        /// </summary>
        public ANSIC1218()
        {
            mANSIPort.MessageReceived += SendCustomMessage;
        }

        #region Service

        /// <summary>
        /// Sends the lone IDENTIFICATION byte and strips the reply's leading response code before
        /// decoding it into IdentResponse. Returns true only when Service succeeds with a non-empty
        /// reply; the decoded struct stays local to this call.
        /// </summary>
        public bool IdentificationService()
        {
            var responseBytes = new byte[0];
            if (Service(new[] { (byte)RequestCodes.IDENTIFICATION }, ref responseBytes))
            {
                var tResponse = new IdentResponse();

                if (responseBytes.Length != 0)
                {
                    var tIdent = new byte[responseBytes.Length - 1];
                    Array.Copy(responseBytes, 1, tIdent, 0, tIdent.Length);
                    tResponse.Bytes = tIdent;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 7.5.3.1.4 Partial Read Default Service
        /// </summary>
        public void ReadService()
        {
            // The request is the lone 0x3E byte. The reply is decoded into a local struct, and
            // nothing is returned.
            var tRequest = new ReadRequest();
            tRequest.RequestType = ReadRequest.ReadType.pread_default;

            var responseBytes = new byte[0];
            if (Service(tRequest.Bytes, ref responseBytes))
            {
                var tResponse = new ReadResponse();
                tResponse.Bytes = responseBytes;
            }
        }

        /// <summary>
        /// Returns only the table data, without the code, count and checksum. Returns null when
        /// Service fails or when the reply length is not count + 4, because Data is then never
        /// assigned.
        /// </summary>
        public byte[] ReadService(ushort pTableID)
        {
            var tRequest = new ReadRequest();
            tRequest.RequestType = ReadRequest.ReadType.full_read;
            tRequest.TableID = pTableID;

            var responseBytes = new byte[0];
            if (Service(tRequest.Bytes, ref responseBytes))
            {
                var tResponse = new ReadResponse();
                tResponse.Bytes = responseBytes;
                return tResponse.Data;
            }
            return null;
        }

        /// <summary>
        /// Reads pOctetCount bytes starting at pOffset. Only the low 24 bits of pOffset are sent.
        /// </summary>
        public byte[] ReadService(ushort pTableID, uint pOffset, ushort pOctetCount)
        {
            var tRequest = new ReadRequest();
            tRequest.RequestType = ReadRequest.ReadType.pread_offset;
            tRequest.TableID = pTableID;
            tRequest.Offset = pOffset;
            tRequest.OctetCount = pOctetCount;

            var responseBytes = new byte[0];
            if (Service(tRequest.Bytes, ref responseBytes))
            {
                var tResponse = new ReadResponse();
                tResponse.Bytes = responseBytes;
                return tResponse.Data;
            }
            return null;
        }

        /// <summary>
        /// pReadIndexType is added to 0x31 to form the command byte, and each entry of pIndexs goes
        /// out big-endian before pElementCount.
        /// </summary>
        public byte[] ReadService(byte pReadIndexType, ushort pTableID, ushort[] pIndexs, ushort pElementCount)
        {
            var tRequest = new ReadRequest();
            tRequest.RequestType = ReadRequest.ReadType.pread_index;
            tRequest.ReadIndexType = pReadIndexType;
            tRequest.TableID = pTableID;
            tRequest.Index = pIndexs;
            tRequest.ElementCount = pElementCount;
            tRequest.OctetCount = pElementCount;

            var responseBytes = new byte[0];
            if (Service(tRequest.Bytes, ref responseBytes))
            {
                var tResponse = new ReadResponse();
                tResponse.Bytes = responseBytes;
                return tResponse.Data;
            }
            return null;
        }
        

        /// <summary>
        /// pTableData is wrapped as count, data and checksum after 40 and the table ID. True means
        /// the exchange completed and the first reply packet carried OK.
        /// </summary>
        public bool WriteService(ushort pTableID, byte[] pTableData)
        {
            var tData = new TableData();
            tData.Data = pTableData;

            var tRequest = new WriteRequest();
            tRequest.RequestType = WriteRequest.WriteType.full_write;
            tRequest.TableID = pTableID;
            tRequest.TableData = tData.Bytes;

            var responseBytes = new byte[0];
            return Service(tRequest.Bytes, ref responseBytes);
        }

        /// <summary>
        /// Uses the same data block as the full write; only the low 24 bits of pOffset are sent.
        /// </summary>
        public bool WriteService(ushort pTableID, uint pOffset, byte[] pTableData)
        {
            var tData = new TableData();
            tData.Data = pTableData;

            var tRequest = new WriteRequest();
            tRequest.RequestType = WriteRequest.WriteType.pwrite_offset;
            tRequest.TableID = pTableID;
            tRequest.Offset = pOffset;
            tRequest.TableData = tData.Bytes;

            var responseBytes = new byte[0];
            return Service(tRequest.Bytes, ref responseBytes);
        }

        /// <summary>
        /// The request is 50, then UserID big-endian, then User padded with ASCII '0' (0x30) bytes
        /// up to ten; a four-byte user gets six fill bytes. A user longer than ten bytes is sent in
        /// full.
        /// </summary>
        public bool LogonService()
        {
            if (mUser.Length != 0)
            {
                var tRequest = new System.Collections.Generic.List<byte>();
                tRequest.Add((byte)RequestCodes.LOGON);
                var tBytes = BitConverter.GetBytes(mUserID);
                Array.Reverse(tBytes);

                tRequest.AddRange(tBytes);
                tRequest.AddRange(mUser);
                if (mUser.Length < 10)
                {
                    var tFill = "0".PadRight((10-mUser.Length), '0');
                    tBytes = System.Text.Encoding.ASCII.GetBytes(tFill);
                    tRequest.AddRange(tBytes);
                }
                return Service(tRequest.ToArray());
            }
            return false;
        }

        /// <summary>
        /// The request is 51, then Password padded with ASCII '0' bytes up to twenty; an eight-byte
        /// password gets twelve fill bytes.
        /// </summary>
        public bool SecurityService()
        {
            if (mPassword.Length != 0)
            {
                var tRequest = new System.Collections.Generic.List<byte>();
                tRequest.Add((byte)RequestCodes.SECURITY);
                tRequest.AddRange(mPassword);
                if (mPassword.Length < 20)
                {
                    var tFill = "0".PadRight((20 - mPassword.Length), '0');
                    var password = System.Text.Encoding.ASCII.GetBytes(tFill);
                    tRequest.AddRange(password);
                }
                return Service(tRequest.ToArray());
            }
            return false;
        }

        /// <summary>
        /// Selector 0x60 means Negotiate.Bytes appends no baud index. A five-byte reply (code, size
        /// high, size low, NBRPackets, baud index) replaces all three settings: 00 00 80 02 06
        /// gives size 128, 2 packets and 9600 baud. Replies of any other length change nothing.
        /// </summary>
        public void NegotiateService()
        {
            var tRequest = new Negotiate();
            tRequest.BaudRateSelector = 0x60;
            tRequest.PacketSize = mPacketSize;
            tRequest.NBRPackets = mNBRPackets;
            // If mBaudrate is not in the table, BaudRateIndex stays null.
            var tIndex = Array.IndexOf(mBaudrates, mBaudrate);
            if (tIndex>-1)
            {
                tRequest.BaudRateIndex = new[] { (byte)tIndex };
            }

            var responseBytes = new byte[0];
            if (Service(tRequest.Bytes, ref responseBytes))
            {
                if (responseBytes.Length == 5)
                {
                    mPacketSize = BitConverter.ToUInt16(new[] { responseBytes[2], responseBytes[1] }, 0);
                    mNBRPackets = responseBytes[3];
                    mBaudrate = mBaudrates[responseBytes[4]];
                }
            }
        }

        /// <summary>
        /// Sends 70 followed by WaitTime as a single byte.
        /// </summary>
        public bool WaitService()
        {
            var tRequest = new System.Collections.Generic.List<byte>();
            tRequest.Add((byte)RequestCodes.WAIT);
            tRequest.Add(mWaitTime);
            return Service(tRequest.ToArray());
        }

        /// <summary>
        /// The port is closed whatever the terminate request returned, and that result is passed
        /// on.
        /// </summary>
        public bool TerminateService()
        {
            var terminate = Service(new [] { (byte)RequestCodes.TERMINATE });
            mANSIPort.Close();
            return terminate;
        }

        /// <summary>
        /// Closes the port without sending any request.
        /// </summary>
        public void AbortService()
        {
            mANSIPort.Close();
        }

        #endregion


        #region Global


        /// <summary>
        /// For requests whose reply data is not needed.
        /// </summary>
        private bool Service(byte[] pRequestBytes)
        {
            var tResponseBytes = new byte[0];
            return Service(pRequestBytes, ref tResponseBytes);
        }

        // Send ANSI request.
        // Return true if all packets had been sent and received.
        // Could return data from second packet.
        private bool Service(byte[] pRequestBytes, ref byte[] pResponseBytes)
        {
            // tResponsePacket lives across iterations, so the MulitplePacket and SeqNbr of the
            // previous reply decide what is sent next and when the outer loop ends.
            var tRequestPacket = new Packet();
            tRequestPacket.Data = pRequestBytes;
            var tResponsePacket = new Packet();

            var tReceiveBytes = new System.Collections.Generic.List<byte>();

            // The outer loop makes one pass per reply packet and repeats while a multi-packet
            // reply reports SeqNbr above zero.
            do
            {
                int requestTimes = 0;
                // The inner loop allows four attempts per packet. requestTimes++ < 3 lets attempts
                // 0 to 3 run and leaves requestTimes at 4 when all of them fail, which the check
                // below turns into false.
                do
                {
                    // After a multi-packet reply the lone byte 0x06 is sent; otherwise the full
                    // request frame is sent again.
                    byte[] requestBytes = tResponsePacket.MulitplePacket?new []{(byte)0x06}:tRequestPacket.Bytes;
                    // Send and Receive
                    byte[] responseBytes = mANSIPort.Request(requestBytes);
                    // An empty reply from the port ends the whole exchange at once, with no retry.
                    if (responseBytes.Length == 0)
                    {
                        return false;
                    }
                    // Cleared first so that a reply failing the 0xEE, length or FCS16 checks
                    // leaves Data null and falls through to another attempt.
                    tResponsePacket.Data = null;
                    tResponsePacket.Bytes = responseBytes;
                    if (!tResponsePacket.MulitplePacket)
                    {
                        // The first raw byte is checked: 0x06 (ACK) is echoed with Request's
                        // second argument set to false and processing goes on. 0x15 (NAK) is
                        // echoed, and continue jumps to the loop condition, so it counts as a
                        // failed attempt.
                        switch (responseBytes[0])
                        {
                            case 0x06:
                                {
                                    mANSIPort.Request(new[] { responseBytes[0] }, false);
                                    break;
                                }
                            case 0x15:
                                {
                                    mANSIPort.Request(new[] { responseBytes[0] }, false);
                                    continue;
                                }
                        }
                    }

                    if (tResponsePacket.Data != null && tResponsePacket.Data.Length != 0)
                    {
                        // A non-OK response code in the first packet ends the exchange and is
                        // reported through MessageReceived by its description.
                        if (tReceiveBytes.Count == 0 && tResponsePacket.Data[0] != (byte)ResponseCodes.OK)
                        {
                            var tMessage =EnumAttribute.GetDescription((ResponseCodes)tResponsePacket.Data[0]);
                            SendCustomMessage(Helper.CustomMessage.Error, tMessage);
                            return false;
                        }
                        // The response code of the first packet is kept in the accumulated bytes, so
                        // callers see the first byte as a response code.
                        tReceiveBytes.AddRange(tResponsePacket.Data);
                        // A multi-packet reply with SeqNbr 0 ends the outer loop; here it is
                        // answered with one 0x06 byte.
                        if (tResponsePacket.MulitplePacket && tResponsePacket.SeqNbr == 0)
                        {
                            mANSIPort.Request(new[] { (byte)0x06 }, false);
                        }
                        // Leaving here keeps requestTimes at 3 or below, so the failure check
                        // after the loop passes.
                        break;
                    }
                } while (requestTimes++ < 3);
                if (requestTimes > 3)
                {
                    return false;
                }
            } while ((tResponsePacket.MulitplePacket) && (tResponsePacket.SeqNbr > 0));

            // pResponseBytes is assigned only on success; when false is returned it keeps the
            // caller's value.
            pResponseBytes = tReceiveBytes.ToArray();
            return true;
        }

        /// <summary>
        /// Sends the lone LOGOFF byte and returns Service's result.
        /// </summary>
        private bool LogoffService()
        {
            return Service(new[] {(byte) RequestCodes.LOGOFF});
        }

        private void SendCustomMessage(Helper.CustomMessage pType, string pMessage)
        {
            // Without an attached handler, messages from the port and response-code errors are
            // dropped.
            if (MessageReceived != null)
            {
                MessageReceived.Invoke(pType, pMessage);
            }
        }


        #endregion

        #endregion
    }
}
