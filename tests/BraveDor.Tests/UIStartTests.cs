using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BraveDor.COSEM;
using BraveDor.COSEM.Group;
using BraveDor.Common;
using BraveDor.UI.Support;
using BraveDor.UI.UIMetersAccess.Groups;
using Xunit;

namespace BraveDor.Tests
{
    /// <summary>
    /// The start screen behind the licence dialog. The forms run from the test output folder as the
    /// program runs from its own; the language tables they write at exit go there too.
    /// </summary>
    public class UIStartTests
    {
        static UIStartTests()
        {
            AppDomain.CurrentDomain.DomainUnload += (s, e) => Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
        }

        public UIStartTests()
        {
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
        }

        /// <summary>Closes every dialog a user would have to answer (the licence dialog, message boxes) as it opens.</summary>
        private static Timer CloseDialogs()
        {
            Timer tTimer = new Timer { Interval = 200 };
            tTimer.Tick += (s, e) =>
            {
                foreach (Form tForm in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    tForm.Close();
                }
            };
            tTimer.Start();
            return tTimer;
        }

        [Fact]
        public void StartScreen_WithoutLicence_KeepsEveryTileHidden()
        {
            using (CloseDialogs())
            using (FormMain tForm = new FormMain())
            {
                tForm.Show();
                Application.DoEvents();
                foreach (string tTile in new[] { "MetersAccess", "OBISManagement", "ProtocolTest", "ImageTransfer", "EcuadorPDA", "EcuadorReader" })
                {
                    var tItem = OBISManagerTests.Field<DevComponents.DotNetBar.BaseItem>(tForm, "metroTileItem" + tTile);
                    Assert.False(tItem.Visible, tTile);
                }
            }
        }

        /// <summary>Meters Access creates a group's control from its interface name with these three arguments.</summary>
        [Fact]
        public void GetControls_RegistersTheGroupControlsUnderTheirInterfaceNames()
        {
            UIGlobal.GetControls();
            Assert.Equal(18, UIGlobal.GroupControls.Count);
            Assert.Equal(typeof(BaseRegisters), UIGlobal.GroupControls["BaseRegisters"]);
            Assert.Equal(typeof(IECHDLCSetup), UIGlobal.GroupControls["IEC HDLC setup"]);
            Assert.Equal(new ushort[] { 1, 3, 4, 5 }, UIGlobal.GroupControlClassIds["BaseRegisters"]);
            foreach (Type tType in UIGlobal.GroupControls.Values)
            {
                Assert.NotNull(tType.GetConstructor(new[] { typeof(COSEMObjectCollection), typeof(COSEMScheme), typeof(ProtocolType) }));
            }
        }
    }
}
