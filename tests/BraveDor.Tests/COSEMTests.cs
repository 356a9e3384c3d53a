/*
 * Checks the COSEM side of the tool without a meter. It covers the class-id-to-model registry that
 * GetControllers fills, saving a group list to a .chi file and reading it back, and GetDLMSValue
 * turning A-XDR hex stored on attribute access items into typed model properties. Element builds
 * the object elements these tests use.
 */
using System;
using System.Collections.Generic;
using System.IO;
using BraveDor.Common;
using BraveDor.COSEM;
using BraveDor.COSEM.Group;
using BraveDor.COSEM.Models;
using Xunit;

namespace BraveDor.Tests
{
    /// <summary>
    /// COSEM model registry, .chi project files and stored values decoded into their models.
    /// </summary>
    public class COSEMTests
    {
        /// <summary>
        /// Each tuple becomes a checked attribute access item that holds the mode and the value as
        /// hex. The method list stays empty, and Description repeats the logical name.
        /// </summary>
        internal static COSEMObjectElement Element(ushort classId, string logicalName, params (sbyte id, AttributeAccessMode mode, string hex)[] attributes)
        {
            var e = new COSEMObjectElement { ClassID = classId, LogicalName = logicalName, Description = logicalName, AccessRights = new AccessRight { AttributeAccessItems = new List<AttributeAccessItem>(), MethodAccessItems = new List<MethodAccessItem>() } };
            foreach (var a in attributes)
                e.AccessRights.AttributeAccessItems.Add(new AttributeAccessItem { AttributeID = a.id, AccessMode = a.mode, Value = a.hex, Checked = true });
            return e;
        }

        [Fact]
        public void GetControllersFindsModelsByClassId()
        {
            // The registry is filled first. The assertions then look up class ids 8, 7 and 3 and
            // expect no model under 0.
            COSEMGlobal.GetControllers();
            Assert.Equal(typeof(COSEMClock), COSEMGlobal.COSEMModels[8]);
            Assert.Equal(typeof(COSEMProfile), COSEMGlobal.COSEMModels[7]);
            Assert.Equal(typeof(COSEMRegister), COSEMGlobal.COSEMModels[3]);
            Assert.False(COSEMGlobal.COSEMModels.ContainsKey(0));
        }

        [Fact]
        public void GroupListSavesToChiAndOpensEqual()
        {
            var list = new COSEMGroupList { Protocol = 1 };
            var group = new COSEMGroupAssigment { GroupName = "Clock", InterfaceName = "Clock" };
            var clock = Element(8, "0000010000FF", (2, AttributeAccessMode.read_and_write, "090C07E80C0E0109300000FF8880"), (3, AttributeAccessMode.authenticated_read_only, ""));
            clock.Description = "Clock";
            group.COSEMObjectList.Add(clock);
            list.COSEMGroupAssigmentList.Add(group);
            // A fresh GUID in the name keeps runs apart. The finally block removes the file even
            // when an assertion fails.
            string path = Path.Combine(Path.GetTempPath(), "cosem" + Guid.NewGuid().ToString("N") + ".chi");
            try
            {
                COSEMGroupList.SaveObjectList(path, list);
                var opened = COSEMGroupList.GetObjectList(path);
                // Both lists are serialised to streams and compared as text, so the round trip is
                // checked field by field rather than by object identity.
                Assert.Equal(new StreamReader(COSEMGroupList.SaveObjectList(list)).ReadToEnd(), new StreamReader(COSEMGroupList.SaveObjectList(opened)).ReadToEnd());
                var element = opened.COSEMGroupAssigmentList[0].COSEMObjectList[0];
                Assert.Equal(AttributeAccessMode.authenticated_read_only, element.GetAttributeAccessMode(3));
                Assert.Equal("090C07E80C0E0109300000FF8880", element.GetAttributeValue(2));
            }
            finally { File.Delete(path); }
        }

        [Fact]
        public void GetDLMSValueDecodesStoredValuesIntoModels()
        {
            // "10FF88" is a long (tag 10) of 0xFF88, which is -120 as a signed 16-bit number.
            // "0301" is boolean true and "1601" is enum 1. The expected Time keeps the octet
            // string but drops its tag 09 and length 0C.
            var clock = (COSEMClock)Element(8, "0000010000FF", (2, AttributeAccessMode.read_and_write, "090C07E80C0E0109300000FF8880"),
                (3, AttributeAccessMode.read_only, "10FF88"), (8, AttributeAccessMode.read_only, "0301"), (9, AttributeAccessMode.read_only, "1601")).GetDLMSValue();
            Assert.Equal("07E80C0E0109300000FF8880", clock.Time);
            Assert.Equal(-120, clock.Time_zone);
            Assert.True(clock.Daylight_savings_enabled);
            Assert.Equal(1, clock.Clock_base);

            // "0600003039" is a double-long-unsigned 0x3039 = 12345. The structure "02020FFE161E"
            // holds integer 0xFE = -2 as the scaler and enum 0x1E = 30, which the test expects as
            // unit "Wh".
            var register = (COSEMRegister)Element(3, "0100010800FF", (2, AttributeAccessMode.read_only, "0600003039"), (3, AttributeAccessMode.read_only, "02020FFE161E")).GetDLMSValue();
            Assert.Equal(12345u, register.Value);
            var scalerUnit = (ScalUnitType)register.ScalerUnit;
            Assert.Equal(-2, scalerUnit.Scaler);
            Assert.Equal("Wh", scalerUnit.Unit);

            // Attribute 3 is an array (01) of two structures (02 04). Each structure holds a
            // long-unsigned class id (8, then 3), a six-byte octet string for the logical name,
            // integer 2 as the attribute index (0F 02) and long-unsigned 0 as the data index.
            var profile = (COSEMProfile)Element(7, "0100630100FF",
                (3, AttributeAccessMode.read_only, "0102" + "02041200080906" + "0000010000FF" + "0F02120000" + "02041200030906" + "0100010800FF" + "0F02120000"),
                (4, AttributeAccessMode.read_only, "0600000384"), (5, AttributeAccessMode.read_only, "1601")).GetDLMSValue();
            var captured = (List<CaptureObjectDefinition>)profile.Capture_objects;
            Assert.Equal(2, captured.Count);
            Assert.Equal(8, captured[0].class_id);
            Assert.Equal("0000010000FF", captured[0].logical_name);
            Assert.Equal("0100010800FF", captured[1].logical_name);
            Assert.Equal(2, captured[1].attribute_index);
            // "0600000384" gives 0x384 = 900 seconds for the capture period, and "1601" gives sort
            // method 1.
            Assert.Equal(900u, profile.Capture_period);
            Assert.Equal(1, profile.Sort_method);
        }
    }
}
