/*
 * A dialog that edits one node of a COSEM object tree: an object entry (class id, 12-character hex
 * logical name, data index, description and per-attribute and per-method access rights), a path
 * name, or a group name with its interface type. The caller sets FormType before showing the form;
 * the setter reveals the matching tabs, and FormNodeEdit_Load fills the controls from
 * CurrentElement, NodeName and GroupInterface. On OK, the selected tab decides which fields are
 * checked and written back, after which the caller reads the same properties. Class metadata comes
 * from reflecting COSEM attributes on the model types in COSEMGlobal.COSEMModels.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using BraveDor.Language;
using BraveDor.COSEM;
using BraveDor.COSEM.Group;
using System.Reflection;
using BraveDor.COSEM.Attributes;
using BraveDor.UI.Support;

namespace BraveDor.UI.UIOBIS
{
    public partial class FormNodeEdit : Form
    {
        /// <summary>
        /// The first three values are used directly as tab indexes (0 OBIS, 1 Path, 2 Group), so
        /// their order must match the tab order built in InitializeComponent.
        /// </summary>
        public enum NodeEditType
        {
            EditOBIS,
            EditPath,
            EditGroup,
            AddOBIS,
            AddPathGroup,
        }

        /// <summary>
        /// Read only in FormNodeEdit_Load, so FormType has to be assigned before the form is shown.
        /// </summary>
        private NodeEditType mFormType;
        /// <summary>
        /// Interface name used to narrow the class-id choices in LoadOBISInterface and preselect
        /// the group tab's interface; updated by SaveGroupInterface.
        /// </summary>
        private string mGroupInterface = string.Empty;
        /// <summary>
        /// Shared by the path and group tabs: both load their text box from it and both write it
        /// back on OK.
        /// </summary>
        private string mNodeName = string.Empty;
        /// <summary>
        /// Edited in place by SaveOBISInterface and the extended-info dialog; the caller gets the
        /// result through CurrentElement.
        /// </summary>
        private COSEMObjectElement mCurrentElement = new COSEMObjectElement();
        /// <summary>
        /// Order matters: indexes 0 to 3 stand for read_only, write_only, read_and_write and
        /// no_access in GetAccessStr and GetAttributeAccessMode, and the same strings fill the
        /// grid's rights drop-down.
        /// </summary>
        private string[] mAttributeAccess = new string[] { "R", "W", "RW", "None" };
        /// <summary>
        /// Index 0 stands for MethodAccessMode.access and index 1 for no access.
        /// </summary>
        private string[] mMethodAccess = new string[] { "Access", "None" };
        /// <summary>
        /// Only passed on to FormExtendedInfos.
        /// </summary>
        private COSEMScheme mScheme = new COSEMScheme();
        /// <summary>
        /// Only passed on to FormExtendedInfos.
        /// </summary>
        private Dictionary<string, string> mTreeCaptureObjectList = new Dictionary<string, string>();

        public FormNodeEdit()
        {
            // The controls must exist before the language pass can relabel them.
            InitializeComponent();
            UIGlobal.InitiMultiLanguages(this);
        }

        public NodeEditType FormType
        {
            set
            {
                // All tabs are hidden by the designer, so only the tabs made visible here can be
                // seen.
                mFormType = value;

                switch (mFormType)
                {
                    case NodeEditType.EditOBIS:
                    case NodeEditType.EditPath:
                    case NodeEditType.EditGroup:
                        // Relies on these enum values equalling the tab indexes, e.g. EditGroup
                        // (2) shows the "Group editor" tab.
                        superTabControlEditor.Tabs[(int)mFormType].Visible = true;
                        break;
                    case NodeEditType.AddOBIS:
                        superTabControlEditor.Tabs[0].Visible = true;
                        break;
                    // Adding offers both a path and a group tab; which one is selected when OK is
                    // pressed decides what gets saved.
                    case NodeEditType.AddPathGroup:
                        superTabControlEditor.Tabs[1].Visible = true;
                        superTabControlEditor.Tabs[2].Visible = true;
                        superTabControlEditor.SelectedTabIndex = 1;
                        break;
                    default:
                        break;
                }
            }
        }

        public string GroupInterface
        {
            get { return mGroupInterface; }
            set { mGroupInterface = value; }
        }

        public string NodeName
        {
            get { return mNodeName; }
            set { mNodeName = value; }
        }

        public COSEMObjectElement CurrentElement
        {
            get { return mCurrentElement; }
            set { mCurrentElement = value; }
        }

        public COSEMScheme Scheme { set { mScheme = value; } }

        public Dictionary<string, string> TreeCaptureObjectList { set { mTreeCaptureObjectList = value; } }

        /// <summary>
        /// Fills the OBIS tab from mCurrentElement. The class-id list comes from the group
        /// interface's id list when one matches, otherwise from every known model; the grids list
        /// the class's attributes and methods with the stored rights.
        /// </summary>
        private void LoadOBISInterface()
        {
            ((DevComponents.DotNetBar.Controls.DataGridViewComboBoxExColumn)dataGridViewXAttributes.Columns["ColumnAttributeRights"]).Items.AddRange(mAttributeAccess);
            ((DevComponents.DotNetBar.Controls.DataGridViewComboBoxExColumn)dataGridViewXMethods.Columns["ColumnMethodRights"]).Items.AddRange(mMethodAccess);

            // Collected as numbers and sorted before conversion to text, so "3" comes before "15".
            List<ushort> total = new List<ushort>();
            if (!string.IsNullOrEmpty(mGroupInterface))
            {
                foreach (KeyValuePair<string, ushort[]> pair in UIGlobal.GroupControlClassIds)
                {
                    if (mGroupInterface == pair.Key)
                    {
                        total.AddRange(pair.Value);
                        break;
                    }
                }
            }

            // Also reached when mGroupInterface names a group whose id array is empty; in both
            // cases every model class id is offered.
            if (total.Count == 0)
            {
                foreach (KeyValuePair<ushort, Type> pair in COSEMGlobal.COSEMModels)
                {
                    if (!total.Contains(pair.Key))
                    {
                        total.Add(pair.Key);
                    }
                }
            }

            total.Sort();
            List<string> temp = new List<string>();
            for (int i = 0; i < total.Count; i++)
            {
                temp.Add(total[i].ToString());
            }

            comboBoxExClassId.Items.Clear();
            comboBoxExClassId.Items.AddRange(temp.ToArray());
            // With a drop-down-list style, setting Text selects the matching item and can raise
            // comboBoxExClassId_SelectedIndexChanged, which fills the grids with "None" rights;
            // the grids are rebuilt below from the stored rights, so that rebuilding must stay
            // after this line. If ClassID is not among the listed ids, no item is selected.
            comboBoxExClassId.Text = mCurrentElement.ClassID.ToString();

            textBoxXOBIS.Text = mCurrentElement.LogicalName;
            integerInputDataIndex.Value = mCurrentElement.DataIndex;
            textBoxXDescription.Text = mCurrentElement.Description;

            // If the class id has no model type, the grids are left as they were.
            Type t = COSEMGlobal.COSEMModels.ContainsKey(mCurrentElement.ClassID) ? COSEMGlobal.COSEMModels[mCurrentElement.ClassID] : null;
            if (t != null)
            {
                dataGridViewXAttributes.Rows.Clear();
                foreach (PropertyInfo pi in t.GetProperties())
                {
                    COSEMPropertyAttribute attr = COSEMPropertyAttribute.GetCOSEMPropertyAttribute(pi);
                    // Attribute 1 is never shown because SaveOBISInterface always writes it as
                    // read-only itself.
                    if (attr != null && attr.ID != 1)
                    {
                        dataGridViewXAttributes.Rows.Add();
                        int nRow = dataGridViewXAttributes.Rows.Count - 1;

                        dataGridViewXAttributes.Rows[nRow].Cells[0].Value = attr.ID;
                        dataGridViewXAttributes.Rows[nRow].Cells[1].Value = attr.Description;
                        dataGridViewXAttributes.Rows[nRow].Cells[2].Value = GetAccessStr(attr.ID, false);

                        // Sorting after each insert keeps rows ordered by Id; SaveOBISInterface
                        // later writes items in this row order.
                        dataGridViewXAttributes.Sort(dataGridViewXAttributes.Columns[0], ListSortDirection.Ascending);
                    }
                }

                dataGridViewXMethods.Rows.Clear();
                foreach (MethodInfo mi in t.GetMethods())
                {
                    COSEMMethodAttribute attr = COSEMMethodAttribute.GetCOSEMPropertyAttribute(mi);
                    if (attr != null)
                    {
                        dataGridViewXMethods.Rows.Add();
                        int nRow = dataGridViewXMethods.Rows.Count - 1;

                        dataGridViewXMethods.Rows[nRow].Cells[0].Value = attr.ID;
                        dataGridViewXMethods.Rows[nRow].Cells[1].Value = attr.Description;
                        dataGridViewXMethods.Rows[nRow].Cells[2].Value = GetAccessStr(attr.ID, true);

                        dataGridViewXMethods.Sort(dataGridViewXMethods.Columns[0], ListSortDirection.Ascending);
                    }
                }
            }
        }

        /// <summary>
        /// Path tab only shows the name; no other node data is edited there.
        /// </summary>
        private void LoadPathInterface()
        {
            this.textBoxXPathName.Text = NodeName;
        }

        /// <summary>
        /// Fills the interface tree with one row per entry of UIGlobal.GroupControlClassIds: the
        /// interface name plus a second column listing its class ids joined by ", ", e.g. ids {3,
        /// 4} give "3, 4".
        /// </summary>
        private void LoadGroupInterface()
        {
            this.textBoxXGroupName.Text = NodeName;

            Dictionary<string, ushort[]> dict = UIGlobal.GroupControlClassIds;
            List<string> types = new List<string>();
            List<string> ids = new List<string>();
            foreach (KeyValuePair<string, ushort[]> pair in dict)
            {
                types.Add(pair.Key);
                string str = string.Empty;
                for (int i = 0; i < pair.Value.Length; i++)
                {
                    // Comma goes only between ids, so a single id gives just "3" and an empty
                    // array gives an empty string.
                    str += i == 0 ? pair.Value[i].ToString() : ", " + pair.Value[i].ToString();
                }
                ids.Add(str);
            }
            comboTreeInterfaceType.DataSource = types;
            comboTreeInterfaceType.Columns[0].Text = LanguageService.GetLanguageUIString("Description");
            comboTreeInterfaceType.Columns.Add(new DevComponents.AdvTree.ColumnHeader(LanguageService.GetLanguageUIString("Class Ids")));
            int selectIndex = -1;
            for (int i = 0; i < ids.Count; i++)
            {
                // Assumes the tree's nodes are created from DataSource in the same order as types,
                // so node i belongs to types[i].
                comboTreeInterfaceType.AdvTree.Nodes[i].Cells.Add(new DevComponents.AdvTree.Cell(ids[i]));
                if (GroupInterface == types[i])
                {
                    selectIndex = i;
                }
            }

            foreach (DevComponents.AdvTree.ColumnHeader column in comboTreeInterfaceType.AdvTree.Columns)
            {
                column.Width.AutoSize = true;
            }
            // Stays -1 (nothing selected) when GroupInterface matches no interface name, which
            // makes OK report an interface type error until one is picked.
            comboTreeInterfaceType.SelectedIndex = selectIndex;
        }

        /// <summary>
        /// Writes the OBIS tab back into mCurrentElement; called only after buttonXOK_Click checked
        /// that a class id is chosen and the logical name is 12 characters long.
        /// </summary>
        private void SaveOBISInterface()
        {
            // Throws if the text is not a number; the OK handler only rules out an empty text.
            mCurrentElement.ClassID = Convert.ToUInt16(comboBoxExClassId.Text);
            if (textBoxXOBIS.Text.Length == 12)
            {
                mCurrentElement.LogicalName = textBoxXOBIS.Text;
            }
            mCurrentElement.DataIndex = Convert.ToUInt16(integerInputDataIndex.Value);
            mCurrentElement.Description = textBoxXDescription.Text;

            // Existing rights are replaced rather than merged, so any item not shown in the grids
            // is dropped on save.
            mCurrentElement.AccessRights = new AccessRight();
            if (dataGridViewXAttributes.Rows.Count > 0)
            {
                #region AccessRights
                if (mCurrentElement.AccessRights == null)
                {
                    mCurrentElement.AccessRights = new AccessRight();
                }
                if (mCurrentElement.AccessRights.AttributeAccessItems == null)
                {
                    mCurrentElement.AccessRights.AttributeAccessItems = new List<AttributeAccessItem>();
                }
                else
                {
                    mCurrentElement.AccessRights.AttributeAccessItems.Clear();
                }

                // Always written first as read-only, matching its omission from the grid in
                // LoadOBISInterface.
                AttributeAccessItem itemLDN = new AttributeAccessItem();
                itemLDN.AttributeID = 1;
                itemLDN.AccessMode = AttributeAccessMode.read_only;
                this.mCurrentElement.AccessRights.AttributeAccessItems.Add(itemLDN);

                for (int i = 0; i < dataGridViewXAttributes.Rows.Count; i++)
                {
                    AttributeAccessItem item = new AttributeAccessItem();
                    item.AttributeID = Convert.ToSByte(dataGridViewXAttributes.Rows[i].Cells[0].Value);
                    // A cell left empty by GetAccessStr, or any text not in mAttributeAccess, ends
                    // up as no_access.
                    item.AccessMode = GetAttributeAccessMode(dataGridViewXAttributes.Rows[i].Cells[2].Value.ToString());

                    mCurrentElement.AccessRights.AttributeAccessItems.Add(item);
                }
                #endregion
            }

            // If the class has no methods, no method list is written and the one from the new
            // AccessRight remains.
            if (dataGridViewXMethods.Rows.Count > 0)
            {
                #region MethodAccessItem
                if (mCurrentElement.AccessRights.MethodAccessItems == null)
                {
                    mCurrentElement.AccessRights.MethodAccessItems = new List<MethodAccessItem>();
                }
                else
                {
                    mCurrentElement.AccessRights.MethodAccessItems.Clear();
                }

                for (int i = 0; i < dataGridViewXMethods.Rows.Count; i++)
                {
                    MethodAccessItem item = new MethodAccessItem();
                    item.MethodID = Convert.ToSByte(dataGridViewXMethods.Rows[i].Cells[0].Value);
                    item.AccessMode = GetMethodAccessMode(dataGridViewXMethods.Rows[i].Cells[2].Value.ToString());

                    mCurrentElement.AccessRights.MethodAccessItems.Add(item);
                }
                #endregion
            }
        }

        /// <summary>
        /// An empty box leaves NodeName unchanged, although the OK handler already blocks that
        /// case.
        /// </summary>
        private void SavePathInterface()
        {
            if (!string.IsNullOrEmpty(this.textBoxXPathName.Text))
            {
                NodeName = this.textBoxXPathName.Text;
            }
        }

        private void SaveGroupInterface()
        {
            if (!string.IsNullOrEmpty(this.textBoxXGroupName.Text))
            {
                NodeName = this.textBoxXGroupName.Text;
            }
            if (!string.IsNullOrEmpty(this.comboTreeInterfaceType.Text))
            {
                // Keeps only the text before the first comma, e.g. "Name, 3, 4" gives "Name"; text
                // without a comma is kept whole.
                GroupInterface = this.comboTreeInterfaceType.Text.Split(',')[0];
            }
        }

        /// <summary>
        /// Turns the stored right of one attribute or method into its grid text. Returns an empty
        /// string when the element has no rights or no matching list; otherwise starts at "None"
        /// and takes the first item with the same id, e.g. attribute 2 stored as write_only gives
        /// "W", and a missing id stays "None".
        /// </summary>
        private string GetAccessStr(sbyte pID, bool pIsMethod)
        {
            string temp = string.Empty;

            if (pIsMethod)
            {
                if (mCurrentElement.AccessRights != null && mCurrentElement.AccessRights.MethodAccessItems != null)
                {
                    temp = mMethodAccess[1];
                    foreach (MethodAccessItem item in mCurrentElement.AccessRights.MethodAccessItems)
                    {
                        // An item with this id but another mode is passed over, so the search goes
                        // on and the result stays "None" unless a later item grants access.
                        if (item.MethodID == pID && item.AccessMode == MethodAccessMode.access)
                        {
                            temp = mMethodAccess[0];
                            break;
                        }
                    }
                }
            }
            else
            {
                if (mCurrentElement.AccessRights != null && mCurrentElement.AccessRights.AttributeAccessItems != null)
                {
                    temp = mAttributeAccess[3];

                    foreach (AttributeAccessItem item in mCurrentElement.AccessRights.AttributeAccessItems)
                    {
                        if (item.AttributeID == pID)
                        {
                            if (item.AccessMode == AttributeAccessMode.read_only)
                            {
                                temp = mAttributeAccess[0];
                                break;
                            }
                            else if (item.AccessMode == AttributeAccessMode.write_only)
                            {
                                temp = mAttributeAccess[1];
                                break;
                            }
                            else if (item.AccessMode == AttributeAccessMode.read_and_write)
                            {
                                temp = mAttributeAccess[2];
                                break;
                            }
                            else
                            {
                                // Any mode other than the three above, including no_access, shows
                                // as "None".
                                temp = mAttributeAccess[3];
                                break;
                            }
                        }
                    }
                }
            }

            return temp;
        }

        /// <summary>
        /// Inverse of the attribute branch of GetAccessStr: "R", "W" and "RW" map to their modes
        /// and every other string, including "None" and "", maps to no_access.
        /// </summary>
        private AttributeAccessMode GetAttributeAccessMode(string pAccessStr)
        {
            AttributeAccessMode mode = AttributeAccessMode.no_access;
            if (pAccessStr == mAttributeAccess[0])
            {
                mode = AttributeAccessMode.read_only;
            }
            else if (pAccessStr == mAttributeAccess[1])
            {
                mode = AttributeAccessMode.write_only;
            }
            else if (pAccessStr == mAttributeAccess[2])
            {
                mode = AttributeAccessMode.read_and_write;
            }
            else
            {
                mode = AttributeAccessMode.no_access;
            }

            return mode;
        }

        /// <summary>
        /// Only the exact text "Access" grants access; everything else is no_access.
        /// </summary>
        private MethodAccessMode GetMethodAccessMode(string pAccessStr)
        {
            MethodAccessMode mode = MethodAccessMode.no_access;
            if (pAccessStr == mMethodAccess[0])
            {
                mode = MethodAccessMode.access;
            }
            else
            {
                mode = MethodAccessMode.no_access;
            }

            return mode;
        }

        private void FormNodeEdit_Load(object sender, EventArgs e)
        {
            // Add and edit of an object load the same way; only the class-id box is unlocked, as
            // the designer leaves it disabled. AddPathGroup loads just the group tab; the path tab
            // starts empty.
            switch (mFormType)
            {
                case NodeEditType.EditOBIS:
                    LoadOBISInterface();
                    comboBoxExClassId.Enabled = true;
                    break;
                case NodeEditType.EditPath:
                    LoadPathInterface();
                    break;
                case NodeEditType.EditGroup:
                    LoadGroupInterface();
                    break;
                case NodeEditType.AddOBIS:
                    LoadOBISInterface();
                    comboBoxExClassId.Enabled = true;
                    break;
                case NodeEditType.AddPathGroup:
                    LoadGroupInterface();
                    break;
                default:
                    break;
            }
        }

        private void buttonXOK_Click(object sender, EventArgs e)
        {
            // Validation and saving follow the visible selected tab, not mFormType, so in
            // AddPathGroup mode the tab in front decides whether a path or a group is created.
            switch (superTabControlEditor.SelectedTabIndex)
            {
                case 0:
                    if (string.IsNullOrEmpty(comboBoxExClassId.Text))
                    {
                        MessageBox.Show(LanguageService.GetLanguageMsgString("Class error, please check!"));
                        return;
                    }
                    // Requires exactly 12 characters, matching the text box's MaxLength, so
                    // SaveOBISInterface always copies the logical name.
                    if (string.IsNullOrEmpty(textBoxXOBIS.Text) || textBoxXOBIS.Text.Length != 12)
                    {
                        MessageBox.Show(LanguageService.GetLanguageMsgString("OBIS error, please check!"));
                        return;
                    }
                    SaveOBISInterface();
                    break;
                case 1:
                    if (string.IsNullOrEmpty(textBoxXPathName.Text))
                    {
                        MessageBox.Show(LanguageService.GetLanguageMsgString("Group name is null, please check!"));
                        return;
                    } 
                    SavePathInterface();
                    break;
                case 2:
                    if (string.IsNullOrEmpty(textBoxXGroupName.Text))
                    {
                        MessageBox.Show(LanguageService.GetLanguageMsgString("Group name is null, please check!"));
                        return;
                    }
                    if (string.IsNullOrEmpty(comboTreeInterfaceType.Text))
                    {
                        MessageBox.Show(LanguageService.GetLanguageMsgString("Interface type error, please check!"));
                        return;
                    }
                    SaveGroupInterface();
                    break;
            }

            // Setting OK here tells the caller to read back CurrentElement, NodeName or
            // GroupInterface; each failed check above returns without closing.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Rebuilds both grids for the newly chosen class with every right reset to "None", and
        /// shows the extended-info link only for class ids 1, 3, 4, 5 and 7.
        /// </summary>
        private void comboBoxExClassId_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Item texts are numbers built in LoadOBISInterface, so this parse fits them; an empty
            // selection would throw here.
            ushort nClassId = Convert.ToUInt16(comboBoxExClassId.Text);
            if (nClassId == 7 || nClassId == 1 || nClassId == 3 || nClassId == 4 || nClassId == 5)
            {
                linkLabelExtendedInfos.Visible = true;
            }
            else
            {
                linkLabelExtendedInfos.Visible = false;
            }

            // For a class id without a model type, the grids keep the rows of the previous class.
            Type t = COSEMGlobal.COSEMModels.ContainsKey(nClassId) ? COSEMGlobal.COSEMModels[nClassId] : null;
            if (t != null)
            {
                dataGridViewXAttributes.Rows.Clear();
                foreach (PropertyInfo pi in t.GetProperties())
                {
                    COSEMPropertyAttribute attr = COSEMPropertyAttribute.GetCOSEMPropertyAttribute(pi);
                    if (attr != null && attr.ID != 1)
                    {
                        dataGridViewXAttributes.Rows.Add();
                        int nRow = dataGridViewXAttributes.Rows.Count - 1;

                        dataGridViewXAttributes.Rows[nRow].Cells[0].Value = attr.ID;
                        dataGridViewXAttributes.Rows[nRow].Cells[1].Value = attr.Description;
                        // Literal "None" is the same string as mAttributeAccess[3], so
                        // GetAttributeAccessMode maps it to no_access.
                        dataGridViewXAttributes.Rows[nRow].Cells[2].Value = "None";

                        dataGridViewXAttributes.Sort(dataGridViewXAttributes.Columns[0], ListSortDirection.Ascending);
                    }
                }

                dataGridViewXMethods.Rows.Clear();
                foreach (MethodInfo mi in t.GetMethods())
                {
                    COSEMMethodAttribute attr = COSEMMethodAttribute.GetCOSEMPropertyAttribute(mi);
                    if (attr != null)
                    {
                        dataGridViewXMethods.Rows.Add();
                        int nRow = dataGridViewXMethods.Rows.Count - 1;

                        dataGridViewXMethods.Rows[nRow].Cells[0].Value = attr.ID;
                        dataGridViewXMethods.Rows[nRow].Cells[1].Value = attr.Description;
                        // Matches mMethodAccess[1], read back as no_access on save.
                        dataGridViewXMethods.Rows[nRow].Cells[2].Value = "None";

                        dataGridViewXMethods.Sort(dataGridViewXMethods.Columns[0], ListSortDirection.Ascending);
                    }
                }
            }
        }

        private void linkLabelExtendedInfos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Passes the class id as the combo text, so the dialog sees the class currently
            // chosen, not the one stored in mCurrentElement.
            FormExtendedInfos form = new FormExtendedInfos(mCurrentElement.ExtendedInfos, mScheme, comboBoxExClassId.Text);
            form.TreeCaptureObjectList = mTreeCaptureObjectList;
            if (form.ShowDialog() == DialogResult.OK)
            {
                // Extended infos are kept only when the sub-dialog returns OK; cancelling leaves
                // the previous value.
                mCurrentElement.ExtendedInfos = form.ExtendedInfos;
            }
        }

        /// <summary>
        /// Asks the shared OBIS translator for a description of the 12-character logical name and
        /// appends it to the description box.
        /// </summary>
        private void buttonXGetDes_Click(object sender, EventArgs e)
        {
            if (textBoxXOBIS.Text.Length != 12)
            {
                return;
            }
            string temp = UIGlobal.sTranslateOBISCode.GetOBISDescription(textBoxXOBIS.Text);
            // Appends rather than replaces: a CRLF separates it from existing text, and an empty
            // box just receives the description.
            this.textBoxXDescription.Text += string.IsNullOrEmpty(this.textBoxXDescription.Text) ? temp : "\r\n" + temp;
        }
    }
}
