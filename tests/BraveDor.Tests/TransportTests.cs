using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using BraveDor.Common.Checksum;
using BraveDor.Common.DeviceSettings;
using BraveDor.PLDAL.DLMS;
using Xunit;
using static BraveDor.Common.Helper;

namespace BraveDor.Tests
{
    /// <summary>
    /// PLDLMSOperation over TCP (wrapper framing), against a peer on 127.0.0.1.
    /// </summary>
    public class TransportTests
    {
        // Get-request of 0-0:1.0.0.255 attribute 2, client 0x11 to server 0x0001, and an answer to it.
        static readonly byte[] Get = { 0, 1, 0, 0x11, 0, 1, 0, 13, 0xC0, 1, 0xC1, 0, 8, 0, 0, 1, 0, 0, 0xFF, 2, 0 };
        static readonly byte[] Answer = { 0, 1, 0, 1, 0, 0x11, 0, 8, 0xC4, 1, 0xC1, 0, 9, 2, 0x12, 0x34 };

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
            op.SetSettings(new DLMSPortSettings("COM1") { SocketFlag = true, SocketType = socketType, RemoteIP = "127.0.0.1", RemotePort = port, LocalPort = port, ProtocolLayer = 1, OvertTime = 1000, DelaySend = 0 });
            return op;
        }

        static byte[] Read(NetworkStream s)
        {
            var head = new byte[8];
            for (int n = 0; n < 8;) n += s.Read(head, n, 8 - n);
            var frame = new byte[8 + ((head[6] << 8) | head[7])];
            Array.Copy(head, frame, 8);
            for (int n = 8; n < frame.Length;) n += s.Read(frame, n, frame.Length - n);
            return frame;
        }

        [Fact]
        public void ClientCarriesFrameThenTimesOutWithoutReply()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var peer = Task.Run(() =>
            {
                using (var c = listener.AcceptTcpClient())
                {
                    var s = c.GetStream();
                    var got = Read(s);
                    s.Write(Answer, 0, Answer.Length);
                    Read(s);
                    return got;
                }
            });
            var op = Operation(0, ((IPEndPoint)listener.LocalEndpoint).Port);
            Assert.Equal(Answer, op.Request(Get));
            Assert.Equal(ErrorMessage.NONE, op.ErrorMessage);
            Assert.Empty(op.Request(Get));
            Assert.Equal(ErrorMessage.OVER_TIME, op.ErrorMessage);
            Assert.Equal(Get, peer.Result);
            op.Abort();
            listener.Stop();
        }

        [Fact]
        public void ClientToClosedPortGivesOpenPortError()
        {
            var op = Operation(0, FreePort());
            Assert.Empty(op.Request(Get));
            Assert.Equal(ErrorMessage.OPEN_PORT_ERROR, op.ErrorMessage);
        }

        [Fact]
        public void ServerAnswersGprsLoginThenCarriesRequest()
        {
            int port = FreePort();
            var op = Operation(1, port);
            var messages = new List<string>();
            op.MessageReceived += (t, m) => { lock (messages) messages.Add(t + " " + m); };
            using (var c = new TcpClient("127.0.0.1", port))
            {
                var s = c.GetStream();
                var apdu = new List<byte> { 3, 8 };
                apdu.AddRange(System.Text.Encoding.ASCII.GetBytes("12345678"));
                apdu.Add(0);
                apdu.AddRange(BitConverter.GetBytes(FCS16.FCSGenerate(apdu.ToArray(), 0, apdu.Count)));
                var login = new List<byte> { 0, 1, 0, 1, 0, 1, 0, (byte)(apdu.Count + 1), 0x0A };
                login.AddRange(apdu);
                s.Write(login.ToArray(), 0, login.Count);
                var reply = Read(s);
                Assert.Equal(0xAA, reply[8]);
                Assert.Equal(0, reply[reply.Length - 3]);
                var peer = Task.Run(() => { var got = Read(s); s.Write(Answer, 0, Answer.Length); return got; });
                Assert.Equal(Answer, op.Request(Get));
                Assert.Equal(Get, peer.Result);
            }
            op.CloseSocket();
            lock (messages)
            {
                Assert.Contains(messages, m => m.Contains("Add a socket:"));
                Assert.Contains(messages, m => m.Contains("Meter No. 12345678 is on line!"));
            }
        }
    }
}
