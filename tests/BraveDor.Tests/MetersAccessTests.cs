/*
 * Drives the Meters Access window end to end. Each DLMS test saves a two-group .chi project, sets
 * the socket and wrapper settings as statics on Options by reflection, and opens the project in
 * FormViewManagement. It then ticks every object node and sends F1 or F3 through the form's
 * ProcessCmdKey, running the message loop until the command log shows one more "Stop
 * communication!". Options holds these settings statically, so Channel must run before Open for
 * the view to use that port and password. The remaining tests build single panels directly and
 * check that showing a value writes the same attribute bytes back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BraveDor.Common;
using BraveDor.COSEM;
using BraveDor.COSEM.Group;
using BraveDor.UI.Support;
using BraveDor.UI.UIBase;
using BraveDor.UI.UIMetersAccess;
using BraveDor.UI.UIMetersAccess.Groups;
using BraveDor.UI.UIMetersAccess.UIDLMS;
using BraveDor.UI.UIMetersAccess.UIIEC21;
using NPOI.XSSF.UserModel;
using Xunit;

namespace BraveDor.Tests
{
    /// <summary>
    /// Meters Access: FormViewManagement opens a .chi project, and its DLMS view reads the stand-in meter.
    /// </summary>
    public class MetersAccessTests
    {
        /// <summary>
        /// A project of two groups: the clock 0-0:1.0.0.255 and the register 1-0:1.8.0.255.
        /// </summary>
        static string Project(byte pProtocol)
        {
            // Nine rights tuples for attributes 1 to 9, each read_and_write with an empty value;
            // the register element takes only the first three, attributes 1 to 3.
            var rights = Enumerable.Range(1, 9).Select(i => ((sbyte)i, AttributeAccessMode.read_and_write, string.Empty)).ToArray();
            // Protocol 1 makes FormViewManagement host the DLMS view and 0 the IEC21 view, as
            // OpenProjectHostsTheViewOfItsProtocol checks.
            var project = new COSEMGroupList { Protocol = pProtocol };
            var clock = new COSEMGroupAssigment { GroupName = "Clock", InterfaceName = "Clock" };
            clock.COSEMObjectList.Add(COSEMTests.Element(8, "0000010000FF", rights));
            var energy = new COSEMGroupAssigment { GroupName = "Energy", InterfaceName = "BaseRegisters" };
            energy.COSEMObjectList.Add(COSEMTests.Element(3, "0100010800FF", rights.Take(3).ToArray()));
            project.COSEMGroupAssigmentList.Add(clock);
            project.COSEMGroupAssigmentList.Add(energy);
            // The file name is fixed; the returned path is what Open and OpenProject load.
            string path = Path.Combine(CommonTests.TempDir(), "meter.chi");
            COSEMGroupList.SaveObjectList(path, project);
            return path;
        }

        /// <summary>
        /// The settings a user gives with F5 and F6 (socket client, wrapper), kept in Options.
        /// </summary>
        static void Channel(int pPort, string pPassword)
        {
            // Options is found by name in the application's assembly, and SetValue with a null
            // target sets static properties, so these values hold for every view opened later in
            // the same process, not only for this test.
            Type options = typeof(FormViewManagement).Assembly.GetType("BraveDor.Options");
            // Each key must name an existing property, or GetProperty gives null and the call
            // fails. Each value must match the property's type, which is why ProtocolLayer,
            // AccessLevel and SecurityPolicy are boxed as byte and not int.
            foreach (var setting in new Dictionary<string, object> { { "SocketFlag", true }, { "SocketType", 0 }, { "RemoteIP", "127.0.0.1" },
                { "RemotePort", pPort }, { "ProtocolLayer", (byte)1 }, { "ServerAddress", "0001" }, { "AccessLevel", (byte)1 }, { "SecurityPolicy", (byte)0 }, { "LLSPWD", pPassword } })
                options.GetProperty(setting.Key).SetValue(null, setting.Value);
        }

        /// <summary>
        /// Depth-first pre-order walk: each child is yielded before its own descendants, so Find
        /// returns the first match in that order.
        /// </summary>
        static IEnumerable<Control> All(Control pParent)
        {
            foreach (Control child in pParent.Controls)
            {
                yield return child;
                foreach (Control grandChild in All(child))
                    yield return grandChild;
            }
        }

        /// <summary>
        /// With no name, the first control of type T is taken. First throws when nothing matches,
        /// which fails the calling test at that point.
        /// </summary>
        internal static T Find<T>(Control pParent, string pName = null) where T : Control
        {
            return All(pParent).OfType<T>().First(c => pName == null || c.Name == pName);
        }

        /// <summary>
        /// Runs Application.DoEvents every 20 ms for up to 20 seconds so the UI thread can process
        /// the view's queued updates while the test waits.
        /// </summary>
        static bool Pump(Func<bool> pDone)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!pDone() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            // The condition is checked once more after the loop, so a timeout returns false and
            // the caller's Assert.True fails.
            return pDone();
        }

        static FormViewManagement Open(string pProject)
        {
            COSEMGlobal.GetControllers();
            UIGlobal.GetControls();
            var form = new FormViewManagement();
            form.Show();
            form.OpenProject(pProject);
            return form;
        }

        /// <summary>
        /// A key (F1 read, F3 write) pressed on the window, as the keyboard sends it; waits until the view has stopped.
        /// </summary>
        static void Press(Form pForm, FormViewBase pView, Keys pKey = Keys.F1)
        {
            // ProcessCmdKey takes its message by ref; an empty one is passed, and the key travels
            // as keyData.
            var message = new Message();
            var commands = Find<ListView>(pView, "newListViewCommandLog");
            // Counts the stop rows, using the fourth column of the command log. Comparing against
            // the count taken before the press lets a second press in one test wait for its own
            // stop, not an earlier one.
            Func<int> stops = () => commands.Items.Cast<ListViewItem>().Count(i => i.SubItems[3].Text == "Stop communication!");
            int before = stops();
            // ProcessCmdKey is protected, so it is invoked by reflection on the form and not on
            // the view, which routes the key the way a keystroke would come.
            typeof(Form).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pForm, new object[] { message, pKey });
            Assert.True(Pump(() => stops() > before));
        }

        /// <summary>
        /// Checks every object of the project, and the Time box of the clock panel.
        /// </summary>
        static FormViewDLMS CheckAll(Form pForm)
        {
            var view = Find<FormViewDLMS>(pForm);
            var tree = Find<COSEMTree>(view);
            // The tree's single root and the BaseRegisters panel may appear only after the message
            // loop has run, so both are waited for. The root holds group nodes, and each group
            // holds its object nodes.
            Assert.True(Pump(() => tree.Nodes.Count == 1 && All(view).OfType<BaseRegisters>().Any()));
            foreach (DevComponents.AdvTree.Node group in tree.Nodes[0].Nodes)
                foreach (DevComponents.AdvTree.Node node in group.Nodes)
                {
                    // A click selects the node and ticks it.
                    tree.SelectedNode = node;
                    node.Checked = true;
                }
            Find<CheckBox>(Find<Clock>(view), "checkBoxXTime").Checked = true;
            return view;
        }

        [Fact]
        public void ReadShowsTheMetersValuesAndFramesAndExportsThem()
        {
            // The port the meter really listens on is read back from ListenPort and handed to
            // Channel.
            using (var meter = new StandInMeter("--listen 0"))
            {
                // This is the password the meter accepts;
                // WrongPasswordEndsInTheRefusalShownInTheLog sends another one to get the refusal.
                Channel(meter.ListenPort, "12345678");
                var form = Open(Project(1));
                try
                {
                    var view = CheckAll(form);
                    var time = Find<DevComponents.Editors.DateTimeAdv.DateTimeInput>(Find<Clock>(view), "dateTimeInputDateTime");
                    var face = Find<DevComponents.DotNetBar.Controls.AnalogClockControl>(Find<Clock>(view));
                    var written = new DateTime(2024, 2, 29, 12, 30, 45);
                    time.Value = written;
                    // F3 writes the time now in the box to the meter's clock.
                    Press(form, view, Keys.F3);
                    // The box is set to a time far from the written one, so after the read a value
                    // within a minute of it can only have come from the meter.
                    time.Value = new DateTime(2000, 1, 1);
                    var registers = Find<BaseRegisters>(view);
                    // The first row's ColumnData cell holds the register value shown after the
                    // read.
                    var data = Find<DataGridView>(registers).Rows[0].Cells["ColumnData"];

                    Press(form, view);
                    Assert.Equal("123.456 kWh", data.Value);
                    // The meter's clock runs on from the written time; the clock face shows what the panel shows.
                    Assert.True(Math.Abs((time.Value - written).TotalMinutes) < 1);
                    Assert.Equal(time.Value, face.Value);
                    // The third column of the communication log names the kind of exchange;
                    // finding both WRITE and READ shows that both presses reached the meter.
                    var log = Find<ListView>(view, "newListViewCommunicationLog").Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text).ToList();
                    Assert.Contains("WRITE", log);
                    Assert.Contains("READ", log);

                    // The registers panel writes its grid to a workbook. The value is expected on
                    // sheet "Data 1" at NPOI's zero-based row 2, cell 4.
                    string path = Path.Combine(CommonTests.TempDir(), "read.xlsx");
                    var excel = new ExcelOperation(path);
                    excel.InitExcelOperation();
                    registers.Save2XLSX(excel, "Energy");
                    excel.SaveExcel();
                    // The workbook is closed before the file is opened again for reading.
                    excel.CloseExcelOperation();
                    using (FileStream stream = File.OpenRead(path))
                        Assert.Equal("123.456 kWh", new XSSFWorkbook(stream).GetSheet("Data 1").GetRow(2).GetCell(4).StringCellValue);
                }
                finally
                {
                    // Closing in finally keeps a failed assertion from leaving the window open for
                    // the tests that follow.
                    form.Close();
                }
            }
        }

        [Fact]
        public void WrongPasswordEndsInTheRefusalShownInTheLog()
        {
            using (var meter = new StandInMeter("--listen 0"))
            {
                // This password differs from the one the meter accepts, so the association is
                // refused.
                Channel(meter.ListenPort, "87654321");
                var form = Open(Project(1));
                try
                {
                    var view = CheckAll(form);
                    Press(form, view);
                    var log = Find<ListView>(view, "newListViewCommunicationLog");
                    // The refusal has to be shown as an ERROR row whose fourth column mentions the
                    // authentication failure.
                    Assert.Contains(log.Items.Cast<ListViewItem>(), i => i.SubItems[2].Text == "ERROR" && i.SubItems[3].Text.Contains("authentication failure"));
                }
                finally
                {
                    form.Close();
                }
            }
        }

        [Fact]
        public void OpenProjectHostsTheViewOfItsProtocol()
        {
            // Single asserts that exactly one view is hosted, so opening a project of the other
            // protocol must replace the IEC21 view rather than add a second one.
            var form = Open(Project(0));
            try
            {
                Assert.IsType<FormViewIEC21>(All(form).OfType<FormViewBase>().Single());
                form.OpenProject(Project(1));
                Assert.IsType<FormViewDLMS>(All(form).OfType<FormViewBase>().Single());
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void DLMSActivityCalendarShowsAndWritesBackItsPassiveName()
        {
            // The DLMS view hands its protocol to the calendar, whose values are A-XDR.
            var element = COSEMTests.Element(20, "00000D0000FF", (6, AttributeAccessMode.read_and_write, "0903414243"),
                (7, AttributeAccessMode.read_and_write, "0100"), (8, AttributeAccessMode.read_and_write, "0100"), (9, AttributeAccessMode.read_and_write, "0100"));
            // The calendar panel is built directly from one element, without the management form.
            using (var calendar = new ActivityCalendarBase(element, new COSEMScheme(), ProtocolType.DLMS))
            {
                // Loads the attribute values into the panel. Clearing attribute 6 afterwards means
                // GetPassiveCalendarName must rebuild the same bytes from what the panel shows.
                calendar.UpdateDataToInterface(false);
                element.SetAttributeValue(6, string.Empty);
                calendar.GetPassiveCalendarName();
                Assert.Equal("0903414243", element.GetAttributeValue(6));
            }
        }

        [Fact]
        public void StepPowersAndPricesKeepTheirValueWhenShown()
        {
            // 29 with a scaler of -2 is shown as 0.29; showing it again writes the same 29 back.
            var scheme = new COSEMScheme();
            // Both scalers are set on the shared scheme that each panel reads.
            scheme.COSEMCommonScheme.StepPowerScaler = -2;
            scheme.COSEMCommonScheme.StepPriceScaler = -2;
            var power = COSEMTests.Element(1, "0000600000FF", (2, AttributeAccessMode.read_and_write, "0000001D"));
            var price = COSEMTests.Element(1, "0000600001FF", (2, AttributeAccessMode.read_and_write, "0000001D"));
            using (var powers = new BRStepPower(ProtocolType.IEC21, power, scheme))
            using (var prices = new BRStepPrice(ProtocolType.IEC21, price, scheme))
            {
                powers.GetDisplayValue();
                prices.GetDisplayValue();
                // GetDisplayValue must leave the stored attribute bytes unchanged, without
                // rounding or rescaling them.
                Assert.Equal("0000001D", power.GetAttributeValue(2));
                Assert.Equal("0000001D", price.GetAttributeValue(2));
            }
        }

        [Fact]
        public void DropDownListKeepsAValueThatNoTableItemNames()
        {
            var element = COSEMTests.Element(1, "0000600002FF", (2, AttributeAccessMode.read_and_write, "1105"));
            using (var list = new BRDropDownList(ProtocolType.DLMS, element, new COSEMScheme()))
            {
                // A value that no table item names is shown as an empty string, and the stored
                // bytes are left as they were.
                Assert.Equal(string.Empty, list.GetDisplayValue());
                Assert.Equal("1105", element.GetAttributeValue(2));
            }
        }

        [Fact]
        public void SpecialDaysWrittenBackKeepTheirDayIds()
        {
            // One entry: index 1, every 25 December, day id 3.
            COSEMGlobal.GetControllers();
            // The table is stored in attribute 2. After being loaded and written back, it must
            // come out identical byte for byte.
            const string table = "010102031200010905FFFF0C19FF1103";
            var element = COSEMTests.Element(11, "00000B0000FF", (2, AttributeAccessMode.read_and_write, table));
            using (var days = new SpecialDaysTableSTS(new COSEMObjectCollection { element }, new COSEMScheme(), ProtocolType.DLMS))
            {
                // Set loads the element into the panel; after attribute 2 is cleared, Get with the
                // same key string must rebuild it from the panel.
                days.Set("000B00000B0000FF0000");
                element.SetAttributeValue(2, string.Empty);
                days.Get("000B00000B0000FF0000");
                Assert.Equal(table, element.GetAttributeValue(2));
            }
        }

        [Fact]
        public void ImageTransferShowsItsReadOnlyAttributes()
        {
            // Six rights tuples for attributes 2 to 7, only attribute 5 writable. Six group panels
            // are expected, one for each attribute given, so read-only attributes are shown as
            // well.
            var rights = Enumerable.Range(2, 6).Select(i => ((sbyte)i, i == 5 ? AttributeAccessMode.read_and_write : AttributeAccessMode.read_only, string.Empty)).ToArray();
            using (var transfer = new ImageTransfer(new COSEMObjectCollection { COSEMTests.Element(18, "00002C0000FF", rights) }, new COSEMScheme(), ProtocolType.DLMS))
                Assert.Equal(6, All(transfer).Count(c => c.Name.StartsWith("groupPanel")));
        }
    }
}
