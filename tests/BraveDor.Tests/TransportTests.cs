using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using BraveDor.Common.DeviceSettings;
using BraveDor.PLDAL.DLMS;
using Xunit;
using static BraveDor.Common.Helper;

namespace BraveDor.Tests
{
    /// <summary>
    /// PLDLMSOperation over TCP in the IEC 62056-47 wrapper, against the stand-in meter on 127.0.0.1.
    /// </summary>
    public class TransportTests
    {
        // AARQ, LN referencing, no authentication, from client 0x11 to server 0x0001.
        static readonly byte[] Aarq = { 0, 1, 0, 0x11, 0, 1, 0, 31, 0x60, 0x1D, 0xA1, 9, 6, 7, 0x60, 0x85, 0x74, 5, 8, 1, 1, 0xBE, 0x10, 4, 0x0E, 1, 0, 0, 0, 6, 0x5F, 0x1F, 4, 0, 0, 0x1E, 0x1D, 0xFF, 0xFF };

        /// <summary>
        /// Binding port 0 lets the system pick an unused loopback port; stopping the listener frees
        /// it, so nothing listens there afterwards.
        /// </summary>
        internal static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        internal static PLDLMSOperation Operation(int socketType, int port)
        {
            var op = new PLDLMSOperation();
            // The one port is set as both remote and local port, so the same helper serves the
            // client tests and the server test.
            op.SetSettings(new DLMSPortSettings("COM1") { SocketFlag = true, SocketType = socketType, RemoteIP = "127.0.0.1", RemotePort = port, LocalPort = port, ProtocolLayer = 1, OvertTime = 1000, DelaySend = 0 });
            return op;
        }

        /// <summary>
        /// One whole wrapper frame from 0x0001 to 0x11 holding an AARE that accepts the association.
        /// </summary>
        static void AssertAccepted(byte[] frame)
        {
            Assert.Equal(new byte[] { 0, 1, 0, 1, 0, 0x11 }, frame.Take(6));
            // Bytes 6 and 7 give, high byte first, the length of what follows the 8-byte header.
            Assert.Equal(frame.Length - 8, (frame[6] << 8) | frame[7]);
            Assert.Equal(0x61, frame[8]);
            // After the AARE tag, its length and the 11-byte application-context-name field,
            // offset 21 holds the result field, whose value 0 means accepted.
            Assert.Equal(new byte[] { 0xA2, 3, 2, 1, 0 }, frame.Skip(8 + 13).Take(5));
        }

        [Fact]
        public void ClientCarriesFrameToMeterThenTimesOutWithoutReply()
        {
            using (var meter = new StandInMeter("--listen 0"))
            {
                var op = Operation(0, meter.ListenPort);
                AssertAccepted(op.Request(Aarq));
                Assert.Equal(ErrorMessage.NONE, op.ErrorMessage);
                // To wrapper address 0x0002, which the meter leaves unanswered.
                var other = (byte[])Aarq.Clone();
                // Bytes 4 and 5 are the destination wrapper address, so this turns 0x0001 into
                // 0x0002.
                other[5] = 2;
                Assert.Empty(op.Request(other));
                Assert.Equal(ErrorMessage.OVER_TIME, op.ErrorMessage);
                op.Abort();
            }
        }

        [Fact]
        public void ClientToClosedPortGivesOpenPortError()
        {
            var op = Operation(0, FreePort());
            Assert.Empty(op.Request(Aarq));
            Assert.Equal(ErrorMessage.OPEN_PORT_ERROR, op.ErrorMessage);
        }

        [Fact]
        public void ServerAnswersGprsLoginThenCarriesRequestToMeter()
        {
            int port = FreePort();
            var op = Operation(1, port);
            var messages = new List<string>();
            op.MessageReceived += (t, m) => { lock (messages) messages.Add(m); };
            using (var meter = new StandInMeter("--connect 127.0.0.1:" + port + " --meter-no 12345678 --heartbeat 0"))
            {
                // The request goes only once the meter reports its login was accepted.
                Assert.NotNull(meter.WaitFor("-- login accepted"));
                AssertAccepted(op.Request(Aarq));
            }

            op.CloseSocket();
            lock (messages)
            {
                Assert.Contains(messages, m => m.StartsWith("Add a socket:"));
                Assert.Contains("Meter No. 12345678 is on line!", messages);
            }
        }
    }
}
