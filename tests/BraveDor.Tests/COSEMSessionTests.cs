using System;
using System.Collections.Generic;
using BraveDor.Common;
using BraveDor.Common.DeviceSettings;
using BraveDor.COSEM;
using BraveDor.Protocol.DLMS;
using Xunit;
using static BraveDor.Protocol.DLMS.APDU;

namespace BraveDor.Tests
{
    /// <summary>
    /// COSEMBase over PLDLMSOperation as socket client against the stand-in meter (stubs/Meter).
    /// </summary>
    public class COSEMSessionTests : IDisposable
    {
        /// <summary>
        /// Port 0 lets the operating system pick a free port, and Session connects to the port read
        /// back through ListenPort. xUnit builds a new class instance for each test, so each test
        /// gets its own meter and error list, and Dispose ends that meter.
        /// </summary>
        readonly StandInMeter mMeter = new StandInMeter("--listen 0");
        readonly List<string> mErrors = new List<string>();

        public void Dispose()
        {
            mMeter.Dispose();
        }

        COSEMBase Session(byte layer, string password = "12345678")
        {
            var cosem = new COSEMBase();
            if (layer == 1) cosem.ReNewPL = new TL();
            // SocketType 0 makes the session the TCP client, matching the meter's --listen mode.
            // Layer 1 also puts a TL instance in ReNewPL.
            cosem.CurrentDLMSPortSettings = new DLMSPortSettings("COM1") { SocketFlag = true, SocketType = 0, RemoteIP = "127.0.0.1", RemotePort = mMeter.ListenPort, ProtocolLayer = layer, OvertTime = 3000, DelaySend = 0, DevicePassword = password };
            cosem.MessageReceived += (t, m) => { if (t == Helper.CustomMessage.Error) mErrors.Add(m); };
            return cosem;
        }

        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        public void OpenGetSetActionRelease(byte layer)
        {
            var cosem = Session(layer);
            Assert.True(cosem.COSEMOpen());
            Assert.Equal(123456u, cosem.COSEMGet(new COSEMAttributeDescriptor(3, "0100010800FF", 2), ""));
            var timeZone = new COSEMAttributeDescriptor(8, "0000010000FF", 3);
            // COSEMSet gives an empty string on success and the error text otherwise, as the
            // denied SET further down shows.
            Assert.Equal("", cosem.COSEMSet(timeZone, (short)-60));
            Assert.Equal((short)-60, cosem.COSEMGet(timeZone, ""));
            var disconnect = new COSEMMethodDescriptor(70, "000060030AFF", 1);
            Assert.True(cosem.COSEMAction(disconnect, (sbyte)0));
            Assert.Equal(false, cosem.COSEMGet(new COSEMAttributeDescriptor(70, "000060030AFF", 2), ""));
            cosem.COSEMRelease();
            Assert.False(cosem.IsOpen);
            Assert.Empty(mErrors);
        }

        [Fact]
        public void RefusedAssociationAndAccessErrorsReachTheCaller()
        {
            // A wrong password makes the meter refuse the association, and exactly one error is
            // expected: the permanent rejection with reason authentication failure.
            var refused = Session(1, "00000000");
            Assert.False(refused.COSEMOpen());
            Assert.False(refused.IsOpen);
            Assert.Equal(new[] { "Rejected permanent, reason: authentication failure" }, mErrors);
            mErrors.Clear();

            var cosem = Session(0);
            Assert.True(cosem.COSEMOpen());
            Assert.Equal("READ WRITE DENIED", cosem.COSEMSet(new COSEMAttributeDescriptor(3, "0100010800FF", 2), 1u));
            Assert.Null(cosem.COSEMGet(new COSEMAttributeDescriptor(3, "0100630000FF", 2), ""));
            Assert.Contains("OBJECT UNDEFINED", mErrors);
            mErrors.Clear();
            Assert.False(cosem.COSEMAction(new COSEMMethodDescriptor(70, "0000600311FF", 1), (sbyte)0));
            Assert.Equal(new[] { "OBJECT UNDEFINED" }, mErrors);
            cosem.COSEMRelease();
        }
    }
}
