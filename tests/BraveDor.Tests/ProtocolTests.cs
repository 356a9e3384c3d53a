/*
 * Exercises the protocol layers against a scripted TCP peer. MeterEnd accepts one connection on
 * the loopback and, for each reply it holds, reads one request, records it and writes that reply,
 * so each test checks both what the client decoded and the exact bytes it sent. Replies are
 * consumed in the order requests arrive, so a client that sends one frame more or fewer falls out
 * of step with the script. The tests cover DLMS over the wrapper (TL) and over HDLC (AL), IEC
 * 62056-21 sign-on with BCC, GCM and GMAC in PLBase, and the ANSI C12.18 packet and a C12.19
 * procedure response. Private members are reached by reflection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using BraveDor.Common;
using BraveDor.Common.DeviceSettings;
using BraveDor.Protocol;
using BraveDor.Protocol.ANSI;
using BraveDor.Protocol.DLMS;
using BraveDor.Protocol.IEC62056;
using Xunit;

namespace BraveDor.Tests
{
    public class ProtocolTests
    {
        /// <summary>The meter's end of a TCP link on 127.0.0.1: records each frame it receives and answers with the next reply.</summary>
        private sealed class MeterEnd : IDisposable
        {
            /// <summary>
            /// Port 0 lets the system pick a free port; Port reads the chosen one from the bound
            /// endpoint, so it is valid only after Start.
            /// </summary>
            private readonly TcpListener mListener = new TcpListener(IPAddress.Loopback, 0);
            public readonly List<byte[]> Received = new List<byte[]>();
            public int Port { get { return ((IPEndPoint)mListener.LocalEndpoint).Port; } }

            public MeterEnd(params byte[][] pReplies)
            {
                mListener.Start();
                // A background thread, so a script still waiting does not keep the test process
                // alive. It serves a single client and then ends.
                new Thread(() =>
                {
                    try
                    {
                        using (TcpClient tClient = mListener.AcceptTcpClient())
                        {
                            NetworkStream tStream = tClient.GetStream();
                            foreach (byte[] tReply in pReplies)
                            {
                                byte[] tBuffer = new byte[4096];
                                // Read blocks until the first bytes come. After 100 ms the stream
                                // is drained, so a request that arrives in several TCP segments is
                                // recorded as one frame.
                                int tCount = tStream.Read(tBuffer, 0, tBuffer.Length);
                                Thread.Sleep(100);
                                while (tStream.DataAvailable)
                                    tCount += tStream.Read(tBuffer, tCount, tBuffer.Length - tCount);
                                // Received is locked because the test thread reads the list while
                                // this thread adds to it.
                                lock (Received) Received.Add(tBuffer.Take(tCount).ToArray());
                                tStream.Write(tReply, 0, tReply.Length);
                            }
                            // The connection stays open for half a second after the last reply, so
                            // the client can read that reply before the socket closes.
                            Thread.Sleep(500);
                        }
                    }
                    catch (Exception) { }
                }) { IsBackground = true }.Start();
            }

            /// <summary>
            /// Stopping the listener makes a pending AcceptTcpClient throw, and the thread's catch
            /// swallows the exception.
            /// </summary>
            public void Dispose() { mListener.Stop(); }
        }

        private static DLMSPortSettings Client(MeterEnd pMeter)
        {
            // SocketType 0, the loopback address and the listener's port point the client at this
            // MeterEnd.
            return new DLMSPortSettings("COM1") { SocketFlag = true, SocketType = 0, RemoteIP = "127.0.0.1", RemotePort = pMeter.Port, OvertTime = 3000 };
        }

        /// <summary>
        /// Spaces in the hex literals only group fields for reading and are removed before
        /// conversion.
        /// </summary>
        private static byte[] Bytes(string pHex) { return Helper.HexToBytes(pHex.Replace(" ", "")); }
        private static string Hex(IEnumerable<byte> pBytes) { return Helper.BytesToHex(pBytes.ToArray()); }

        private static byte[] Wrapper(string pApdu)
        {
            byte[] tApdu = Bytes(pApdu);
            // The wrapper header is followed by the APDU length as two big-endian bytes. For
            // example, "C401C10104" is 5 bytes, so the length bytes are 00 05.
            return Bytes("0001 0001 0010").Concat(new[] { (byte)(tApdu.Length >> 8), (byte)tApdu.Length }).Concat(tApdu).ToArray();
        }

        private static byte[] Hdlc(byte pControl, string pInformation)
        {
            // The addresses are set from the meter's side, source 01 to destination 10; the test
            // reads the client's frames with the two reversed.
            var tFrame = new MAC.HDLCFrame { Control = pControl, Information = Bytes(pInformation) };
            tFrame.Address.Source = "01";
            tFrame.Address.Destination = "10";
            return tFrame.Bytes;
        }

        /// <summary>
        /// One association response, used by both the wrapper test and the HDLC test.
        /// </summary>
        private const string AARE = "6129A109060760857405080101A203020100A305A103020100BE10040E0800065F1F040000181F01000007";

        [Fact]
        public void TL_OpensWithLowLevelSecurityAndGetsData()
        {
            // Clock 0.0.1.0.0.255 attribute 2 answered with a structure of long-unsigned, octet-string,
            // array and date-time; then an undefined object answered with a data-access-result.
            const string Data = "0204 12002A 0903010203 0102 1100 11FF 1907E1 0C1F 0717 3B3B FF800000";
            // Three replies in order: the association response for the AARQ, then answers to two
            // GET requests.
            using (var tMeter = new MeterEnd(Wrapper(AARE), Wrapper("C401C100" + Data), Wrapper("C401C10104")))
            {
                var tTL = new TL();
                tTL.CurrentDLMSPortSetting = Client(tMeter);
                // SrcAddress and ServerAddress become the client and server wPorts that the header
                // check below expects.
                tTL.CurrentDLMSPortSetting.SrcAddress = "10";
                tTL.CurrentDLMSPortSetting.ServerAddress = "0001";
                DeviceBaseSettings.GCMAESKeys tKeys = tTL.CurrentDLMSPortSetting.SystemGCMAESKeys;
                Assert.True(tTL.OpenService("12345678", tKeys));

                var tGet = new APDU.GetRequest.GetRequestNormal { Descriptor = new APDU.COSEMAttributeDescriptor(8, "0000010000FF", 2) };
                // The invoke-id-and-priority byte set here appears as C1 in the request checked at
                // the end.
                tGet.InvokeIdPriority.Value = 0xC1;
                var tResult = (APDU.GetDataResult)tTL.GetService(new APDU.GetRequest { Value = tGet });
                Assert.Equal(APDU.DataAccessResult.SUCCESS, tResult.Result);
                var tData = new List<byte>(tResult.Data);
                // GetData consumes bytes from the list, which is why the list is passed by ref.
                var tStruct = (StructType)APDU.GetData(ref tData);
                Assert.Equal((ushort)42, tStruct.Value[0]);
                Assert.Equal("010203", ((OctetString)tStruct.Value[1]).Value);
                Assert.Equal(new object[] { (byte)0, (byte)255 }, (object[])tStruct.Value[2]);
                Assert.Equal("07E10C1F07173B3BFF800000", ((DLMSDateTime)tStruct.Value[3]).HexValue);
                // Encoding the decoded structure again must give exactly the bytes the meter sent.
                Assert.Equal(Bytes(Data), APDU.GetBytes(tStruct));

                // The same request is sent again, and the script answers it with the error result.
                tResult = (APDU.GetDataResult)tTL.GetService(new APDU.GetRequest { Value = tGet });
                Assert.Equal(APDU.DataAccessResult.OBJECT_UNDEFINED, tResult.Result);
                tTL.CloseSocket();

                // Wrapper header: version 1, client wPort 0x10, server wPort 0x0001, length.
                byte[] tAARQ = tMeter.Received[0];
                Assert.Equal("000100100001", Hex(tAARQ.Take(6)));
                // Bytes 6 and 7 must equal the number of bytes that follow the 8-byte header.
                Assert.Equal(tAARQ.Length - 8, tAARQ[6] << 8 | tAARQ[7]);
                // Low level security: mechanism name 2.16.756.5.8.2.1 and the password as calling authentication value.
                Assert.Contains("8B0760857405080201AC0A80083132333435363738", Hex(tAARQ));
                // The length 000D is 13, the byte count of C0 01 C1 00 08 00 00 01 00 00 FF 02 00.
                Assert.Equal("000100100001000D" + "C001C1000800000100 00FF0200".Replace(" ", ""), Hex(tMeter.Received[1]));
            }
        }

        [Theory]
        [InlineData("")]
        [InlineData("00")]
        public void AL_ConnectsOverHdlc(string pNoise)
        {
            // UA with the meter's parameters: it sends up to 0xF0 bytes and receives up to 0x80, window 1;
            // a stray byte on the line before its opening flag is passed over.
            byte[] tUA = Bytes(pNoise).Concat(Hdlc(0x73, "818012 0501F0 060180 070400000001 080400000001")).ToArray();
            // The HDLC script has two replies: the UA, then an information frame carrying the
            // association response.
            using (var tMeter = new MeterEnd(tUA, Hdlc(0x30, "E6E700" + AARE)))
            {
                var tAL = new AL();
                tAL.CurrentDLMSPortSetting = Client(tMeter);
                tAL.CurrentDLMSPortSetting.SrcAddress = "10";
                tAL.CurrentDLMSPortSetting.DestAddress = "01";
                // OpenService must exchange two frames here, one answered by the UA and one by the
                // association response.
                Assert.True(tAL.OpenService("12345678", tAL.CurrentDLMSPortSetting.SystemGCMAESKeys));
                tAL.CloseSocket();

                // The first frame sent is checked byte for byte.
                Assert.Equal("7EA0070321930F017E", Hex(tMeter.Received[0]));
                // The meter's receive limit from the UA becomes the client's transmit limit. It is
                // kept in a static on MAC, so it stays set after this test.
                Assert.Equal(0x80u, MAC.MaxInfoFieldLengthTransmit);
                var tFrame = new MAC.HDLCFrame();
                tFrame.Address.Source = "10";
                tFrame.Address.Destination = "01";
                // Check returns an empty string when the received bytes form a valid frame for
                // these addresses, and it fills Control and Information from them.
                Assert.Equal("", tFrame.Check(tMeter.Received[1]));
                Assert.Equal(0x10, tFrame.Control);
                Assert.StartsWith("E6E60060", Hex(tFrame.Information));
            }
        }

        [Fact]
        public void IEC6205621_SignsOnAndReadsWithBcc()
        {
            // The BCC is the XOR of every byte after the first, so the leading SOH or STX is left
            // out, and it is appended as a final byte.
            Func<string, byte[]> tWithBcc = s => Encoding.ASCII.GetBytes(s).Concat(new[] { (byte)Encoding.ASCII.GetBytes(s).Skip(1).Aggregate(0, (x, y) => x ^ y) }).ToArray();
            // The script has four replies in order: the identification line, the password prompt,
            // an ACK, and the data block holding 1.8.0.
            using (var tMeter = new MeterEnd(Encoding.ASCII.GetBytes("/AUX5METER\r\n"), tWithBcc("\x01P0\x02(87654321)\x03"),
                new byte[] { 6 }, tWithBcc("\x02" + "1.8.0(000123.45*kWh)\x03")))
            {
                var tIEC = new IEC6205621Remote { Formatted = false };
                tIEC.CurrentPortSetting.SocketFlag = true;
                tIEC.CurrentPortSetting.SocketType = 0;
                tIEC.CurrentPortSetting.RemoteIP = "127.0.0.1";
                tIEC.CurrentPortSetting.RemotePort = tMeter.Port;
                // The value is returned as it stands inside the parentheses of the data block.
                Assert.Equal("000123.45*kWh", tIEC.Read("", "12345678", "1.8.0", true));
                tIEC.Close();

                Assert.Equal("/?!\r\n", Encoding.ASCII.GetString(tMeter.Received[0]));
                Assert.Equal("\x06" + "051\r\n", Encoding.ASCII.GetString(tMeter.Received[1]));
                byte[] tPassword = tMeter.Received[2];
                // The password message must end in a correct BCC over the rest; apart from that,
                // only its start is checked.
                Assert.Equal(tWithBcc(Encoding.ASCII.GetString(tPassword, 0, tPassword.Length - 1)), tPassword);
                Assert.StartsWith("\x01P1\x02(", Encoding.ASCII.GetString(tPassword));
                // The read request names 1.8.0 with empty parentheses and carries its own BCC.
                Assert.Equal(tWithBcc("\x01R1\x02" + "1.8.0()\x03"), tMeter.Received[3]);
            }
        }

        [Fact]
        public void PLBase_GcmRoundTripAndHlsTag()
        {
            var tTL = new TL();
            DeviceBaseSettings.GCMAESKeys tKeys = tTL.CurrentDLMSPortSetting.SystemGCMAESKeys;
            // SC_AE asks for both authentication and encryption.
            tKeys.GCM_SC = DeviceBaseSettings.GCMAESKeys.SC.SC_AE;
            // The frame comes back as the meter would send it, so both ends use one system title.
            tKeys.Server_system_title = tKeys.Client_system_title;
            MethodInfo tEncrypt = typeof(PLBase).GetMethod("GCMEncrypt", BindingFlags.NonPublic | BindingFlags.Instance);
            MethodInfo tDecrypt = typeof(PLBase).GetMethod("GCMDecrypt", BindingFlags.NonPublic | BindingFlags.Instance);
            byte[] tPlain = Bytes("C001C1000800000100 00FF0200");
            // GCMEncrypt wraps the plain GET request in a glo-get-request.
            var tFrame = (byte[])tEncrypt.Invoke(tTL, new object[] { APDU.XDLMSAPDU.GET_REQUEST, tPlain });
            // glo-get-request, length, security control (authenticated and encrypted), frame counter 0, ciphertext, 12-byte tag
            Assert.Equal("C81E3000000000", Hex(tFrame.Take(7)));
            // Bytes 7 to 19 are the ciphertext, so they must differ from the 13 plain bytes.
            Assert.NotEqual(Hex(tPlain), Hex(tFrame.Skip(7).Take(13)));
            Assert.Equal(tPlain, (byte[])tDecrypt.Invoke(tTL, new object[] { tFrame }));
            // Flipping one ciphertext bit makes the tag check fail, and GCMDecrypt then returns an
            // empty array instead of throwing.
            tFrame[10] ^= 1;
            Assert.Empty((byte[])tDecrypt.Invoke(tTL, new object[] { tFrame }));

            // HLS: the meter answers with the tag over the client's challenge, under its own system title.
            tKeys = new DeviceBaseSettings.GCMAESKeys { ChallengeCtoS = "4B35366956616759", ChallengeStoC = "5036536452313633" };
            // The meter's keys mirror the client's: its client title is the client's server title,
            // and its StoC challenge is the client's CtoS challenge.
            var tMeterKeys = new DeviceBaseSettings.GCMAESKeys { Client_system_title = tKeys.Server_system_title, ChallengeStoC = tKeys.ChallengeCtoS };
            tMeterKeys.GCM_SC = DeviceBaseSettings.GCMAESKeys.SC.SC_A;
            // The tag made from the meter's keys must pass GMACDecrypt under the client's keys,
            // with authentication only (SC_A).
            Assert.True(tTL.GMACDecrypt(Helper.HexToBytes(tTL.GMACEncrypt(tMeterKeys)), tKeys));
        }

        [Fact]
        public void ANSIC1218_PacketCarriesItsCrc()
        {
            // The link packet ANSIC1218 sends through its port; the identification request is EE 00 00 00 00 01 20 13 10.
            Type tPacket = typeof(ANSIC1218).GetNestedType("Packet", BindingFlags.NonPublic);
            // Packet is a private nested type, so it is created and used through reflection.
            object tRequest = Activator.CreateInstance(tPacket);
            tPacket.GetProperty("Data").SetValue(tRequest, new byte[] { 0x20 }, null);
            // Setting Data builds the whole packet: the EE start byte, the header, the data and
            // two CRC bytes.
            Assert.Equal("EE0000000001201310", Hex((byte[])tPacket.GetProperty("Bytes").GetValue(tRequest, null)));
            // A reply (ACK, then an <ok> response) is taken only when its CRC checks.
            object tGood = Activator.CreateInstance(tPacket), tBad = Activator.CreateInstance(tPacket);
            tPacket.GetProperty("Bytes").SetValue(tGood, Bytes("06 EE0020000001 00 8051"), null);
            // The bad reply differs from the good one only in the last CRC byte, so Data comes
            // back null.
            tPacket.GetProperty("Bytes").SetValue(tBad, Bytes("06 EE0020000001 00 8050"), null);
            Assert.Equal(new byte[] { 0 }, tPacket.GetProperty("Data").GetValue(tGood, null));
            Assert.Null(tPacket.GetProperty("Data").GetValue(tBad, null));
            // A stray high byte before the reply is skipped, not taken for the STP.
            object tNoisy = Activator.CreateInstance(tPacket);
            // The leading FF is skipped until the ACK and the EE start byte, and the reply then
            // decodes as before.
            tPacket.GetProperty("Bytes").SetValue(tNoisy, Bytes("FF 06 EE0020000001 00 8051"), null);
            Assert.Equal(new byte[] { 0 }, tPacket.GetProperty("Data").GetValue(tNoisy, null));

            // Procedure 8's response spreads the manufacturer status bytes into flags, last byte first.
            ANSIC1219.GEN_CONFIG_TBL.DIM_MFG_STATUS_USED = 2;
            var tProc = new TABLE_PROC.CLEAR_MANUFACTURER_STATUS_FLAGS_PROC { Bytes = new byte[] { 0x01, 0x80 } };
            // With the bytes 01 80 read last byte first, 0x80 sets bit 7, which gives flag 7, and
            // 0x01 sets bit 0 of the next byte, which gives flag 8.
            Assert.Equal(new[] { 7, 8 }, Enumerable.Range(0, 16).Where(i => tProc.RESPONSE.ED_MFG_STATUS[i]));
        }
    }
}
