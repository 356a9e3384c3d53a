/*
 * Builds a small OBIS project through FormOBISManager's own event handlers, saves it, reopens it
 * in a new form and compares a text description of both trees. Private fields and handlers are
 * reached by reflection through Field and Call, and the other test classes use Field as well.
 * AddNode opens the modal node editor through the menu handler and uses a timer to fill and
 * confirm it from inside its loop; Group and Object supply the fill for a group node or an object
 * node. Describe flattens the tree into one line per object, so a save and reload that loses a
 * group, an object or a right changes the list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BraveDor.COSEM;
using BraveDor.UI.Support;
using BraveDor.UI.UIBase;
using BraveDor.UI.UIOBIS;
using DevComponents.AdvTree;
using DevComponents.DotNetBar.Controls;
using Xunit;

namespace BraveDor.Tests
{
    public class OBISManagerTests
    {
        /// <summary>
        /// Reads a private instance field declared on the object's runtime type. A wrong name makes
        /// GetField return null, and the call then fails at GetValue.
        /// </summary>
        internal static T Field<T>(object pObject, string pName)
        {
            return (T)pObject.GetType().GetField(pName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(pObject);
        }

        private static void Call(object pObject, string pName, params object[] pArgs)
        {
            pObject.GetType().GetMethod(pName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pObject, pArgs);
        }

        /// <summary>
        /// "Add a node" on pParent; the modal node editor is filled and confirmed from a timer inside its loop.
        /// </summary>
        private static COSEMTreeNode AddNode(FormOBISManager pForm, COSEMTreeNode pParent, Action<FormNodeEdit> pFill)
        {
            // Selecting the parent first decides where the menu handler adds the new node.
            Field<COSEMTree>(pForm, "cosemTreeFunctions").SelectedNode = pParent;
            using (var tTimer = new Timer { Interval = 100 })
            {
                tTimer.Tick += delegate
                {
                    FormNodeEdit tDialog = Application.OpenForms.OfType<FormNodeEdit>().FirstOrDefault();
                    if (tDialog == null) return;
                    tTimer.Stop();
                    pFill(tDialog);
                    // Calling the OK handler directly confirms the dialog, after which the menu
                    // handler call below returns.
                    Call(tDialog, "buttonXOK_Click", tDialog, EventArgs.Empty);
                };
                tTimer.Start();
                Call(pForm, "newGroupToolStripMenuItemNewNode_Click", pForm, EventArgs.Empty);
            }
            // The new node is taken to be the parent's last child.
            return (COSEMTreeNode)pParent.Nodes[pParent.Nodes.Count - 1];
        }

        private static Action<FormNodeEdit> Group(string pName, string pInterface)
        {
            return tDialog =>
            {
                // Tab 2 of the editor holds the group fields. The interface is chosen by its
                // position among the GroupControlClassIds keys, and an unknown name gives -1.
                Field<DevComponents.DotNetBar.SuperTabControl>(tDialog, "superTabControlEditor").SelectedTabIndex = 2;
                Field<TextBoxX>(tDialog, "textBoxXGroupName").Text = pName;
                var tInterfaces = Field<ComboTree>(tDialog, "comboTreeInterfaceType");
                tInterfaces.SelectedIndex = UIGlobal.GroupControlClassIds.Keys.ToList().IndexOf(pInterface);
            };
        }

        private static Action<FormNodeEdit> Object(string pClassId, string pLogicalName, params string[] pRights)
        {
            return tDialog =>
            {
                Field<ComboBoxEx>(tDialog, "comboBoxExClassId").Text = pClassId;
                Field<TextBoxX>(tDialog, "textBoxXOBIS").Text = pLogicalName;
                var tAttributes = Field<DataGridViewX>(tDialog, "dataGridViewXAttributes");
                var tMethods = Field<DataGridViewX>(tDialog, "dataGridViewXMethods");
                for (int i = 0; i < pRights.Length; i++)
                {
                    // Rights fill the attribute rows in order and continue into the method rows
                    // once the attribute rows run out.
                    DataGridViewRow tRow = i < tAttributes.Rows.Count ? tAttributes.Rows[i] : tMethods.Rows[i - tAttributes.Rows.Count];
                    // Column 2 of each row holds the access right.
                    tRow.Cells[2].Value = pRights[i];
                }
            };
        }

        private static void CheckAll(NodeCollection pNodes)
        {
            foreach (Node tNode in pNodes)
            {
                // Checks every node at every depth before the tree is described and saved.
                tNode.Checked = true;
                CheckAll(tNode.Nodes);
            }
        }

        /// <summary>
        /// One line an object: its path, the group's interface, class, logical name and rights.
        /// </summary>
        private static void Describe(NodeCollection pNodes, string pPath, List<string> pLines)
        {
            foreach (COSEMTreeNode tNode in pNodes)
            {
                // A non-object node only extends the path, and a group also adds its interface in
                // brackets. Each object adds one line, and a null method list prints as nothing
                // after the bar.
                if (tNode.NodeLevel != ControlLevel.OBJECT)
                {
                    Describe(tNode.Nodes, pPath + "/" + tNode.Text + (tNode.NodeLevel == ControlLevel.GROUP ? " [" + tNode.GroupInterface + "]" : ""), pLines);
                    continue;
                }
                AccessRight tRights = tNode.Element.AccessRights;
                pLines.Add(string.Format("{0} {1} {2}: {3} | {4}", pPath, tNode.Element.ClassID, tNode.Element.LogicalName,
                    string.Join(",", tRights.AttributeAccessItems.Select(a => a.AttributeID + "=" + a.AccessMode)),
                    string.Join(",", (tRights.MethodAccessItems ?? new List<MethodAccessItem>()).Select(m => m.MethodID + "=" + m.AccessMode))));
            }
        }

        private static List<string> Describe(FormOBISManager pForm)
        {
            var tLines = new List<string>();
            // Starts below the single root node, so every path begins with a slash and leaves out
            // the root's name.
            Describe(Field<COSEMTree>(pForm, "cosemTreeFunctions").Nodes[0].Nodes, string.Empty, tLines);
            return tLines;
        }

        [Fact]
        public void ProjectBuiltInTheManagerSavesAndReopensWithItsGroupsObjectsAndRights()
        {
            // Loads the COSEM and UI control tables before any form uses them.
            COSEMGlobal.GetControllers();
            UIGlobal.GetControls();
            string tFile = Path.Combine(Path.GetTempPath(), "obis-" + Guid.NewGuid().ToString("N") + ".chi");
            List<string> tBuilt;
            using (var tForm = new FormOBISManager())
            {
                tForm.Show();
                var tRoot = (COSEMTreeNode)Field<COSEMTree>(tForm, "cosemTreeFunctions").Nodes[0];
                COSEMTreeNode tClock = AddNode(tForm, tRoot, Group("Clock", "Clock"));
                AddNode(tForm, tClock, Object("8", "0000010000FF", "RW", "R"));
                // A node given only a path name becomes a PATH-level node, as asserted below.
                COSEMTreeNode tEnergy = AddNode(tForm, tRoot, tDialog => Field<TextBoxX>(tDialog, "textBoxXPathName").Text = "Energy");
                COSEMTreeNode tTotal = AddNode(tForm, tEnergy, Group("Total", "Profile"));
                Dictionary<string, string> tTreeObjects = null;
                AddNode(tForm, tTotal, tDialog =>
                {
                    // The capture-object list is read while the profile's editor is still open,
                    // before the OK handler confirms it.
                    tTreeObjects = Field<Dictionary<string, string>>(tDialog, "mTreeCaptureObjectList");
                    Object("7", "0100630100FF", "R", "R", "RW", "None", "None", "R", "R", "Access")(tDialog);
                });
                Assert.Equal(ControlLevel.PATH, tEnergy.NodeLevel);
                // "Add tree objects" of the new profile lists the tree's clock.
                Assert.Contains("00080000010000FF020000", tTreeObjects.Keys);
                CheckAll(Field<COSEMTree>(tForm, "cosemTreeFunctions").Nodes);
                tBuilt = Describe(tForm);
                // SaveScheme writes tFile while the form is still open, and the using then
                // disposes the form.
                Call(tForm, "SaveScheme", tFile);
            }
            // Two object lines: the clock and the profile.
            Assert.Equal(2, tBuilt.Count);
            // Only eight rights were given, yet the expected line shows attribute 1 as read_only.
            // The given rights appear in order on attributes 2 to 8 and then on method 1.
            Assert.Contains("/Energy/Total [Profile] 7 0100630100FF: 1=read_only,2=read_only,3=read_only,4=read_and_write,5=no_access,6=no_access,7=read_only,8=read_only | 1=access", tBuilt);
            using (var tForm = new FormOBISManager())
            {
                tForm.Show();
                Call(tForm, "LoadScheme", tFile);
                // Reloading must reproduce every line, in the same order.
                Assert.Equal(tBuilt, Describe(tForm));
            }
            File.Delete(tFile);
        }
    }
}
