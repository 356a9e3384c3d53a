/*
 * Builds and parses a nested frame: an outer frame (start byte, length, command, checksum) wraps a
 * MAC part (credit, packed addresses, pad length), which wraps an LLC part (control byte, DSAP,
 * SSAP, PDU bytes). Three services each build one such frame, open the shared port, wait 200 ms,
 * send the frame and accept it only on a six-byte reply whose byte 3 is 0xFF, then close the port.
 * Discovery also collects the replies that follow and pulls a device number string out of each.
 * Port messages are re-raised through this class's own event.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;

namespace BraveDor.Protocol.DLMS
{
    public class SFSKPLC
    {
        /// <summary>
        /// The one port used by every service; each service opens and closes it itself, so no
        /// service relies on it being open beforehand.
        /// </summary>
        private readonly PL232.SFSKPLCPort mrSFSKPLCPort = new PL232.SFSKPLCPort();

        public SFSKPLC()
        {
            // Subscribed once in the constructor, so any message the port raises for as long as
            // this instance lives is passed on to MessageReceived.
            mrSFSKPLCPort.MessageReceived += SendCustomMessage;
        }

        #region Msg Event

        public delegate void MessageEventHandler(Common.Helper.CustomMessage pType, string pMessage);

        public event MessageEventHandler MessageReceived;

        /// <summary>
        /// Passes the port's message on unchanged; with no subscribers it is dropped.
        /// </summary>
        private void SendCustomMessage(Common.Helper.CustomMessage pType, string pMessage)
        {
            if (MessageReceived != null)
                MessageReceived(pType, pMessage);
        }

        #endregion

        /// <summary>
        /// Goes straight to the port's setting, so a value set here also applies to the next Open
        /// and Request.
        /// </summary>
        public Common.DeviceSettings.PortSettings CurrentPortSetting { get => mrSFSKPLCPort.CurrentPortSetting; set => mrSFSKPLCPort.CurrentPortSetting = value; }

        /// <summary>
        /// Values for the first PDU byte; the services write these as literals: 0x1D in discovery,
        /// 0x1C in register and 0x1F in reset.
        /// </summary>
        public enum CIPDU
        {
            PingRequestPDU = 0x19,
            PingResponsePDU = 0x1A,

            RegisterPDU = 0x1C,
            DiscoverPDU = 0x1D,
            DiscoverReportPDU = 0x1E,

            RepeaterCallPDU = 0x1F,
            ClearAlarmPDU = 0x39,
        }

        public struct AMISFrame
        {
            public byte Length;
            public byte Command;
            public MACFrame MACData;
            public UInt16 Chk;

            /// <summary>
            /// Getter layout is 0x02, Length, Command, MAC bytes, then a two-byte checksum, low
            /// byte first. Length counts itself, Command and the checksum, so the whole frame is
            /// Length + 2 bytes. In discovery the MAC part is 15 bytes, so Length is 18 and the
            /// frame is 20 bytes. Reading this property also writes Length and Chk into the struct.
            /// </summary>
            public byte[] Bytes
            {
                get
                {
                    List<byte> pBytes = new List<byte>();

                    pBytes.Add(0x02);

                    byte[] macBytes = this.MACData.Bytes;

                    //Length -> LengthField+CommandField+Data
                    Length = (byte)(3 + macBytes.Length);
                    pBytes.Add(Length);

                    pBytes.Add(Command);
                    pBytes.AddRange(macBytes);

                    // The checksum covers everything built so far except the leading 0x02, because
                    // GetCHK starts at index 1.
                    Chk = this.GetCHK(pBytes.ToArray());
                    pBytes.Add((byte)(Chk & 0xff));
                    pBytes.Add((byte)((Chk >> 8) & 0xff));

                    return pBytes.ToArray();
                }

                set
                {
                    // Input of five bytes or fewer is ignored with no error, and the fields keep
                    // their old values.
                    if (value.Length > 5)
                    {
                        this.Length = value[1];

                        if (value.Length == this.Length + 2)
                        {
                            List<byte> pBytes = new List<byte>();
                            pBytes.AddRange(value);

                            // The last two bytes are read as the checksum. BitConverter follows
                            // machine byte order, which matches the getter's low-byte-first order
                            // on little-endian hosts.
                            Chk = BitConverter.ToUInt16(value, value.Length - 2);
                            pBytes.RemoveRange(pBytes.Count - 2, 2);

                            if (GetCHK(pBytes.ToArray()) == Chk)
                            {
                                this.Command = value[2];

                                // Takes out the MAC bytes that sit between the three-byte head and
                                // the two-byte checksum.
                                byte[] pData = new byte[value.Length - 5];
                                Array.Copy(value, 3, pData, 0, pData.Length); //Lower bytes

                                this.MACData.Bytes = pData;
                            }
                            else throw new Exception("Error CHK");
                        }
                        else throw new Exception("Error frame");
                    }
                }
            }

            /// <summary>
            /// Sums bytes from index 1 onward into a UInt16 that wraps on overflow, so byte 0 (the
            /// 0x02 start byte) is never counted.
            /// </summary>
            public UInt16 GetCHK(byte[] pBytes)
            {
                UInt16 chk = 0;

                for (int i = 1; i < pBytes.Length; i++)
                {
                    chk += pBytes[i];
                }

                return chk;
            }
        }

        public struct MACFrame
        {
            public byte Credit;
            public UInt16 SourceAddress;
            public UInt16 DestAddress;
            public byte PadLength;
            public LLCFrame LLCData;

            public byte[] Bytes
            {
                get
                {
                    List<byte> pBytes = new List<byte>();

                    pBytes.Add(this.Credit);
                    // Packs both addresses into one int: source in the upper 12 bits, destination
                    // in the lower 12. After the reverse, the bytes are big-endian, and the loop
                    // drops byte 0. With source 3074 and destination 4095 the int is 0xC02FFF, the
                    // bytes are 00 C0 2F FF, and C0 2F FF is written. Both addresses keep their
                    // full value only when each fits in 12 bits.
                    var dest = BitConverter.GetBytes(DestAddress | SourceAddress << 12);
                    Array.Reverse(dest);

                    for (int i = 1; i < dest.Length; i++)
                        pBytes.Add(dest[i]);

                    pBytes.Add(this.PadLength);

                    pBytes.AddRange(this.LLCData.Bytes);

                    return pBytes.ToArray();
                }

                set
                {
                    // The LLC part always starts at offset 5, after the same five-byte head the
                    // getter writes. Input of four bytes or fewer leaves every field as it was.
                    if (value.Length > 4)
                    {
                        this.Credit = value[0];

                        this.SourceAddress = value[1];
                        this.DestAddress = value[2];
                        this.PadLength = value[4];

                        byte[] pData = new byte[value.Length - 5];
                        Array.Copy(value, 5, pData, 0, pData.Length); //Lower bytes

                        this.LLCData.Bytes = pData;
                    }
                }
            }
        }

        public struct LLCFrame
        {
            public ControlField Control;
            public byte DSAP;
            public byte SSAP;
            public byte[] COSEMPDU;

            /// <summary>
            /// LLC layout is the control byte, DSAP, SSAP, then the PDU. COSEMPDU must be set
            /// before the getter runs.
            /// </summary>
            public byte[] Bytes
            {
                get
                {
                    var pData = new List<byte>() { this.Control.Value, this.DSAP, this.SSAP };
                    pData.AddRange(this.COSEMPDU);

                    return pData.ToArray();
                }

                set
                {
                    // Input of three bytes or fewer leaves COSEMPDU untouched. On a freshly made
                    // frame it then stays null, which is why discovery checks it for null.
                    if (value.Length > 3)
                    {
                        this.Control.Value = value[0];
                        this.DSAP = value[1];
                        this.SSAP = value[2];

                        byte[] pData = new byte[value.Length - 3];
                        Array.Copy(value, 3, pData, 0, pData.Length); //Lower bytes

                        this.COSEMPDU = pData;
                    }
                }
            }
        }

        public struct ControlField
        {
            public bool Command;

            public byte CR; //ต้องเป็น 1

            public byte Qualifier;

            public byte Value
            {
                get
                {
                    // Bit 7 is always set, Command goes to bit 5, CR to bit 4 and Qualifier to the
                    // low four bits. The services' settings (Command false, CR 1, Qualifier 0)
                    // give 0x90.
                    return (byte)((0x80 | ((Convert.ToByte(Command) & 0x03) << 5) | (CR << 4) | (Qualifier & 15)));
                }
                set
                {
                    //bit7 = 1
                    Command = Convert.ToBoolean(value & 0x60);
                    CR = (byte)((value >> 4) & 0x01);

                    Qualifier = (byte)(value & 15);
                }
            }
        }


        #region DLMS over SFSKPLC

        /// <summary>
        /// Returns one ASCII device number for each valid report received after the ACK. The list
        /// is empty if the port does not open or no ACK arrives.
        /// </summary>
        public List<string> DiscoverService()
        {
            List<string> ret = new List<string>();

            ControlField pCon = new ControlField
            {
                Command = false,
                CR = 1,
                Qualifier = 0
            };

            LLCFrame llcData = new LLCFrame
            {
                Control = pCon,
                DSAP = 0x01,
                SSAP = 0x01,
                COSEMPDU = new byte[] { 0x1D, 0x05, 0x64, 0x00, 0x07, 0x00, 0x00 }
            };

            MACFrame macData = new MACFrame
            {
                Credit = 0,
                SourceAddress = 3074,
                DestAddress = 4095,
                PadLength = 0,
                LLCData = llcData
            };

            AMISFrame amis = new AMISFrame
            {
                Command = 0x51,
                MACData = macData
            };

            // With these settings the frame is 20 bytes long.
            byte[] pFrame = amis.Bytes;

            this.mrSFSKPLCPort.Open();

            try
            {
            if (this.mrSFSKPLCPort.IsOpen)
            {
                Thread.Sleep(200);

                var pbytes = this.mrSFSKPLCPort.Request(pFrame, ' '); //Start protocol

                // Only a reply of exactly six bytes with 0xFF at index 3 counts as an ACK. Any
                // other reply skips the collecting of reports.
                if (pbytes.Length > 0 && pbytes.Length == 6 && pbytes[3] == 0xFF) //ACK
                {
                    var pbytesList = new List<byte[]>();

                    pbytes = this.mrSFSKPLCPort.Response();

                    // Set after the first report has been read, so only the later reads wait with
                    // this value. The loop stops at the first empty reply.
                    this.mrSFSKPLCPort.CurrentPortSetting.OvertTime = 2500;

                    while (pbytes.Length > 0)
                    {
                        pbytesList.Add(pbytes);
                        pbytes = this.mrSFSKPLCPort.Response();
                    }

                    for (int i = 0; i < pbytesList.Count; i++)
                    {
                        amis = new AMISFrame();

                        // A report with a bad length or checksum throws here and ends the whole
                        // discovery.
                        amis.Bytes = pbytesList[i];

                        pFrame = amis.MACData.LLCData.COSEMPDU;

                        // In each report's PDU, byte 3 holds the length of the device number, and
                        // the number starts at byte 4. A report whose total length does not equal
                        // that length plus 4 is skipped quietly.
                        if (pFrame != null && pFrame.Length > 3)
                        {
                            var commandLength = pFrame[3];

                            if (pFrame.Length == commandLength + 4)
                            {
                                byte[] pdeviceRet = new byte[commandLength];
                                Array.Copy(pFrame, 4, pdeviceRet, 0, commandLength);
                                string deviceNumber = Encoding.ASCII.GetString(pdeviceRet);

                                ret.Add(deviceNumber);
                            }
                        }
                    }
                }
            }

            }
            finally
            {
                // Runs even when parsing a report throws, so the port is not left open.
                this.mrSFSKPLCPort.Close();
            }

            return ret;
        }

        /// <summary>
        /// Returns true only when the six-byte ACK arrives. The sent payload itself is not checked.
        /// </summary>
        public bool RegisterService(string pDeviceNumber, UInt16 pMACAddress)
        {
            var ret = false;

            ControlField pCon = new ControlField
            {
                Command = false,
                CR = 1,
                Qualifier = 0
            };

            LLCFrame llcData = new LLCFrame
            {
                Control = pCon,
                DSAP = 0x01,
                SSAP = 0x01
            };

            //1C 1302 0C02 01 05 30343334393233 0242

            List<byte> pFrame = new List<byte>();
            // Fixed head of the register PDU, opened by 0x1C. After it come the device number
            // length, the ASCII text and the MAC address.
            pFrame.AddRange(new byte[] { 0x1C, 0x13, 0x02, 0x0C, 0x02, 0x01 });

            // The length is written as a single byte, so a device number longer than 255
            // characters wraps. Encoding.ASCII turns non-ASCII characters into '?'.
            pFrame.Add((byte)pDeviceNumber.Length);
            pFrame.AddRange(Encoding.ASCII.GetBytes(pDeviceNumber));

            var mac = BitConverter.GetBytes(pMACAddress);
            // Reversed so that the two MAC bytes go out high byte first on little-endian hosts.
            Array.Reverse(mac);

            pFrame.AddRange(mac);

            llcData.COSEMPDU = pFrame.ToArray();

            MACFrame macData = new MACFrame
            {
                Credit = 0,
                SourceAddress = 3074,
                DestAddress = 4095,
                PadLength = 0,
                LLCData = llcData
            };

            AMISFrame amis = new AMISFrame
            {
                Command = 0x51,
                MACData = macData
            };

            byte[] pFrame2 = amis.Bytes;

            this.mrSFSKPLCPort.Open();

            if (this.mrSFSKPLCPort.IsOpen)
            {
                Thread.Sleep(200);

                var pbytes = this.mrSFSKPLCPort.Request(pFrame2, ' '); //Start protocol

                if (pbytes.Length > 0 && pbytes.Length == 6 && pbytes[3] == 0xFF) //ACK
                {
                    ret = true;
                }
            }

            this.mrSFSKPLCPort.Close();

            return ret;
        }

        /// <summary>
        /// Sends a one-byte PDU, 0x1F, the value of CIPDU.RepeaterCallPDU, to the same addresses
        /// the other services use. It returns true only on the six-byte ACK.
        /// </summary>
        public bool ResetAll()
        {
            var ret = false;

            ControlField pCon = new ControlField
            {
                Command = false,
                CR = 1,
                Qualifier = 0
            };

            LLCFrame llcData = new LLCFrame
            {
                Control = pCon,
                DSAP = 0x01,
                SSAP = 0x01,
                COSEMPDU = new byte[] { 0x1F }
            };

            MACFrame macData = new MACFrame
            {
                Credit = 0,
                SourceAddress = 3074,
                DestAddress = 4095,
                PadLength = 0,
                LLCData = llcData
            };

            AMISFrame amis = new AMISFrame
            {
                Command = 0x51,
                MACData = macData
            };

            byte[] pFrame = amis.Bytes;

            this.mrSFSKPLCPort.Open();

            if (this.mrSFSKPLCPort.IsOpen)
            {
                Thread.Sleep(200);

                var pbytes = this.mrSFSKPLCPort.Request(pFrame, ' '); //Start protocol

                // Same ACK test as the other services. No further replies are read before the port
                // is closed.
                if (pbytes.Length > 0 && pbytes.Length == 6 && pbytes[3] == 0xFF) //ACK
                {
                    ret = true;
                }
            }

            this.mrSFSKPLCPort.Close();

            return ret;
        }

        #endregion
    }
}
