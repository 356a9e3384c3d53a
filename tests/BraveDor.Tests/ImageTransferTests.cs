/*
 * Builds an Intel HEX firmware file, packs it with SXPacket into an image text file, and sends it
 * with ImageTransferBiz over a socket to a StandInMeter listening on a local port. After the
 * transfer, a separate COSEMImageTransfer association reads the transfer status and a version
 * attribute to confirm activation. A second test feeds a file whose second record has a bad
 * checksum and checks that the loader refuses it and reports that line.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BraveDor.COSEM;
using BraveDor.COSEM.Models;
using BraveDor.Common.DeviceSettings;
using BraveDor.UI.Support;
using BraveDor.UI.UIImageTransfer;
using Xunit;
using static BraveDor.Protocol.DLMS.APDU;

namespace BraveDor.Tests
{
    /// <summary>
    /// Image Transfer: an Intel .hex packed by SXPacket and sent through ImageTransferBiz to the stand-in meter.
    /// </summary>
    public class ImageTransferTests
    {
        /// <summary>
        /// Builds one Intel HEX line: the length, the 16-bit address high byte then low byte, the
        /// record type, the data, and the two's complement of the byte sum. For example, the end
        /// record's bytes 00 00 00 01 sum to 1, so its checksum is FF and all bytes add to zero
        /// modulo 256.
        /// </summary>
        static string Record(int address, int type, byte[] data)
        {
            byte[] bytes = new[] { (byte)data.Length, (byte)(address >> 8), (byte)address, (byte)type }.Concat(data).ToArray();
            return ":" + BitConverter.ToString(bytes.Concat(new[] { (byte)-bytes.Sum(b => b) }).ToArray()).Replace("-", "");
        }

        /// <summary>A boot record at 0 and 600 bytes of application from 10 KB on, starting with the start mark.</summary>
        static string HexFile(string dir)
        {
            // The application is 8 marker bytes plus 592 patterned bytes, 600 in all. It is
            // written from 0x2800 (10 KB) in 16-byte records, which makes 38 records with 8 bytes
            // in the last.
            byte[] app = new byte[] { 0x5A, 0x87, 0x5A, 0x87, 0xFF, 0xFF, 0xFF, 0xFF }.Concat(Enumerable.Range(0, 592).Select(i => (byte)(i * 7))).ToArray();
            // A single 16-byte record at address 0 fills the boot region below the application.
            var lines = new List<string> { Record(0, 0, Enumerable.Repeat((byte)0x11, 16).ToArray()) };
            for (int i = 0; i < app.Length; i += 16)
                lines.Add(Record(0x2800 + i, 0, app.Skip(i).Take(16).ToArray()));
            // End-of-file record.
            lines.Add(":00000001FF");
            string path = Path.Combine(dir, "firmware.hex");
            File.WriteAllLines(path, lines);
            return path;
        }

        /// <summary>
        /// Switches the settings to a TCP socket to the local meter on the given port and returns
        /// the same object.
        /// </summary>
        static DLMSPortSettings Channel(DLMSPortSettings settings, int port)
        {
            settings.SocketFlag = true;
            settings.RemoteIP = "127.0.0.1";
            settings.RemotePort = port;
            return settings;
        }

        [Fact]
        public void PacketMadeBySXPacketIsTransferredAndActivated()
        {
            string dir = Path.Combine(Path.GetTempPath(), "image" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // Port 0 leaves the choice of port to the meter, and the test reads it back through
            // ListenPort.
            using (var meter = new StandInMeter("--listen 0 --hdlc-address 00010010"))
            try
            {
                var packet = new SXPacket();
                Assert.True(packet.LoadHexFile(HexFile(dir)));
                packet.BlockSize = 198;
                // BootCodeSize equals the 10 KB address at which HexFile starts the application.
                packet.BootCodeSize = 10 * 0x400;
                packet.PacketVN = "V2.00";
                packet.SavePath = Path.Combine(dir, "fw");
                bool? generated = null;
                packet.SendResultMsgEvent += (ok, message) => generated = ok;
                // TransferedBellanoNew reports through SendResultMsgEvent. generated stays null if
                // the event never fires, which fails the assertion.
                packet.TransferedBellanoNew();
                Assert.True(generated);
                string file = Directory.GetFiles(dir, "fw(*").Single();

                string data = "", vn = "", crc = "";
                // GetImageInfo fills the image data, the version and the CRC from the packed file
                // through ref arguments. The file name must then carry that CRC and version.
                ImageTransferBiz.GetImageInfo(file, ref data, ref vn, ref crc);
                Assert.Equal(Path.Combine(dir, "fw(" + crc + ")(V2.00).txt"), file);
                Assert.Equal("V2.00", vn);

                // As FormImageTransfer adds a channel row and its channel dialog hands back the settings.
                var biz = new ImageTransferBiz(data, vn, crc);
                biz.CurrentDLMSPortSettings.SrcAddress = "11";
                biz.CurrentDLMSPortSettings.DestAddress = "00010010";
                biz.CurrentDLMSPortSettings.DevicePassword = "12345678";
                biz.CurrentDLMSPortSettings = Channel(biz.CurrentDLMSPortSettings, meter.ListenPort);
                biz.CurrentMeterNo = "0";
                var messages = new List<string>();
                biz.MessageEvent += (row, type, message) => messages.Add(type + " " + message);
                // ImageTransferResume runs the transfer and activation before returning. It
                // reports each step through MessageEvent as a type followed by text.
                biz.ImageTransferResume();

                Assert.Contains("METERNO 12345678", messages);
                Assert.Contains("NOTE Total = 5, image_block_number = 5", messages);
                // The last message must report success, and StopFlag is set by the time the run
                // ends.
                Assert.Equal("SUCCESS Meter upgrade success.", messages.Last());
                Assert.True(biz.CurrentDLMSPortSettings.StopFlag);

                // A fresh association on the same port reads the image transfer object's status,
                // then an attribute that must now hold the packed version.
                var image = new COSEMImageTransfer { LogicalName = "00002C0000FF" };
                image.CurrentDLMSPortSettings = Channel(new DLMSPortSettings("COM1") { DestAddress = "00010010", DevicePassword = "12345678" }, meter.ListenPort);
                Assert.True(image.COSEMOpen());
                image.GetTransferStatus();
                Assert.Equal(ImageTransferStatus.ActivationSuccessful, image.TransferStatus);
                Assert.Equal("V2.00", image.COSEMGet(new COSEMAttributeDescriptor(1, "0100000200FF", 2), "").ToString());
                // Release ends the association; the socket is closed separately afterwards.
                image.COSEMRelease();
                image.CurrentPL.CloseSocket();
            }
            finally { Directory.Delete(dir, true); }
        }

        [Fact]
        public void HexRecordWithWrongChecksumIsRefusedWithItsLine()
        {
            string path = Path.GetTempFileName();
            File.WriteAllLines(path, new[] { ":020000040000FA", ":0100000011EF", ":00000001FF" });
            try
            {
                var packet = new SXPacket();
                Assert.False(packet.LoadHexFile(path));
                // The second line's checksum does not balance, so loading returns false and
                // ErrorLineNo counts lines from 1.
                Assert.Equal(2, packet.ErrorLineNo);
            }
            finally { File.Delete(path); }
        }
    }
}
