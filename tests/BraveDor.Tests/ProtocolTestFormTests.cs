using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BraveDor.COSEM;
using BraveDor.Common;
using BraveDor.Common.DeviceSettings;
using BraveDor.Protocol.DLMS;
using BraveDor.UI.UIOthers.ProtocolTest;
using Xunit;

namespace BraveDor.Tests
{
    /// <summary>
    /// Protocol Test: the data editors of FormDataDetail and the form against the stand-in meter.
    /// </summary>
    public class ProtocolTestFormTests
    {
        /// <summary>
        /// Each editor, loaded from A-XDR as FormDataDetail loads it, shows the value and gives back
        /// the same A-XDR, which APDU decodes to a value that it codes back alike. Input of another
        /// type leaves the editor at its empty value.
        /// </summary>
        [Fact]
        public void EditorsGiveBackTheAXDRThatAPDUDecodes()
        {
            var tCases = new List<object[]>
            {
                new object[] { new ControlBoolean("0301"), "0301", "True" },
                new object[] { new ControlBitString("040A8040"), "040A8040", "1000000001" },
                new object[] { new ControlDoubleLong("0580000000"), "0580000000", "-2147483648" },
                new object[] { new ControlDoubleLongUnsigned("06FFFFFFFF"), "06FFFFFFFF", "4294967295" },
                new object[] { new ControlOctetString("09060000010000FF"), "09060000010000FF", "0000010000FF" },
                new object[] { new ControlVisibleString("0A03414243"), "0A03414243", "ABC" },
                new object[] { new ControlInteger("0F80"), "0F80", "-128" },
                new object[] { new ControlLong("10FFFE"), "10FFFE", "-2" },
                new object[] { new ControlUnsigned("11FF"), "11FF", "255" },
                new object[] { new ControlLongUnsigned("12FFFF"), "12FFFF", "65535" },
                new object[] { new ControlEnum("1603"), "1603", "3" },
                new object[] { new ControlDate("1A07E8020D02"), "1A07E8020D02", "2024-02-13" },
                new object[] { new ControlTime("1B0C1E2D00"), "1B0C1E2D00", "12:30:45" },
                new object[] { new ControlArray("01020F010F02"), "01020F010F02", "" },
                new object[] { new ControlStructure("0202090400010203120005"), "0202090400010203120005", "" },
                new object[] { new ControlBase(), "00", "" },
                new object[] { new ControlOctetString("0301"), "0900", "" },
                new object[] { new ControlStructure("0100"), "0200", "" },
            };
            foreach (object[] tCase in tCases)
            {
                ControlBase tEditor = (ControlBase)tCase[0];
                Assert.Equal(tCase[1], tEditor.GetDataAXDR());
                Assert.Equal(tCase[2], tEditor.GetData());
                List<byte> tBytes = new List<byte>(Helper.HexToBytes(tEditor.GetDataAXDR()));
                Assert.Equal(tCase[1], Helper.BytesToHex(APDU.GetBytes(APDU.GetData(ref tBytes))));
            }
            // A number typed and not yet validated is what the editor codes.
            ControlEnum tEnum = new ControlEnum("1600");
            MetersAccessTests.Find<TextBox>(tEnum).Text = "7";
            Assert.Equal("1607", tEnum.GetDataAXDR());
            // null chosen after another type gives null-data.
            using (FormDataDetail tDetail = new FormDataDetail(new Dictionary<byte, string> { { 0, "null" }, { 1, "array" } }))
            {
                tDetail.SetModifyMode("array", "01020F010F02");
                tDetail.SetModifyMode("null", "01020F010F02");
                Assert.Equal("00", tDetail.GetDataAXDR);
            }
            // long64 and float32 elements keep their bytes through the data editor.
            using (FormDataEditor tDataEditor = new FormDataEditor("020214FFFFFFFFFFFFFFFE173F800000"))
                Assert.Equal("020214FFFFFFFFFFFFFFFE173F800000", tDataEditor.DataAXDR);
        }

        /// <summary>
        /// On the DLMS tab, pointed at the meter over the socket (as the channel dialog hands it the
        /// settings), Read with the default code (clock 0.0.1.0.0.255, attribute 2) shows the
        /// meter's clock, an octet-string of 12 bytes, in the data box; the log's frames turn to text.
        /// </summary>
        [Fact]
        public void ReadShowsTheMetersClock()
        {
            using (var tMeter = new StandInMeter("--listen 0"))
            using (var tForm = new FormProtocolTest())
            {
                tForm.Show();
                OBISManagerTests.Field<DevComponents.DotNetBar.TabControl>(tForm, "tabControlPortSettings").SelectedTabIndex = 1;
                COSEMBase tCOSEM = OBISManagerTests.Field<COSEMBase>(tForm, "mProtocolDLMS");
                DLMSPortSettings tSettings = tCOSEM.CurrentDLMSPortSettings;
                tSettings.SocketFlag = true;
                tSettings.SocketType = 0;
                tSettings.RemoteIP = "127.0.0.1";
                tSettings.RemotePort = tMeter.ListenPort;
                tCOSEM.CurrentDLMSPortSettings = tSettings;
                var tRead = OBISManagerTests.Field<DevComponents.DotNetBar.ButtonItem>(tForm, "buttonItemRead");
                typeof(FormProtocolTest).GetMethod("buttonItemRead_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tForm, new object[] { tRead, EventArgs.Empty });
                for (DateTime tEnd = DateTime.Now.AddSeconds(20); !tRead.Enabled && DateTime.Now < tEnd; )
                {
                    Application.DoEvents();
                }
                string tData = OBISManagerTests.Field<Control>(tForm, "textBoxXDLMSData").Text;
                Assert.StartsWith("090C" + DateTime.Now.Year.ToString("X4"), tData);
                Assert.Equal(28, tData.Length);
                // Data(Ascii) shows the written and read frames of the log as text, and back.
                ListView tLog = OBISManagerTests.Field<ListView>(tForm, "newListViewCommLog");
                MethodInfo tHexAscii = typeof(FormProtocolTest).GetMethod("buttonItemHexASII_Click", BindingFlags.Instance | BindingFlags.NonPublic);
                tHexAscii.Invoke(tForm, new object[] { null, EventArgs.Empty });
                Assert.Contains(tLog.Items.Cast<ListViewItem>(), r => r.BackColor == System.Drawing.Color.LightGreen);
                Assert.Contains(tLog.Items.Cast<ListViewItem>(), r => r.BackColor == System.Drawing.Color.LightBlue);
                foreach (ListViewItem tRow in tLog.Items)
                {
                    Assert.Equal(tRow.BackColor == System.Drawing.Color.LightGreen || tRow.BackColor == System.Drawing.Color.LightBlue, tRow.SubItems[3].Text.StartsWith("~"));
                }
                tForm.Close();
            }
        }
    }
}
