/*
 * Decodes a hex A-XDR string into a tree of DLMS data elements and lets the user add, modify and
 * delete elements while keeping every node's hex encoding in step. The constructor turns the hex
 * into bytes, decodes them with APDU.GetData, and AnalysisDataAXDR then builds one node per
 * element by recursion. Each node carries four columns: type name, numeric tag, value text and hex
 * encoding. Add and Modify get a new element from FormDataDetail, and Delete removes one. After
 * each of these edits UpdateParentDataAXDR rebuilds the hex of every container up to the root, so
 * the root's last column holds the whole encoding that DataAXDR returns. mDataType must be filled
 * before any node is built or edited, because every branch looks up type names in it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.Editors;
using DevComponents.DotNetBar;
using BraveDor.Common;
using BraveDor.Protocol.DLMS;
using BraveDor.Language;
using BraveDor.UI.Support;

namespace BraveDor.UI.UIOthers.ProtocolTest
{
    /// <summary>
    /// Column indexes used throughout are fixed by the order InitializeComponent adds the headers:
    /// 0 is the node text, 1 the tag as a decimal string, 2 the readable value, 3 the hex encoding.
    /// </summary>
    public class FormDataEditor : DevComponents.DotNetBar.OfficeForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.AdvTree.AdvTree advTreeMain;
        private DevComponents.AdvTree.NodeConnector nodeConnector1;
        private DevComponents.DotNetBar.ElementStyle elementStyle1;
        private DevComponents.AdvTree.ColumnHeader columnHeaderNode;
        private DevComponents.AdvTree.ColumnHeader columnHeaderTag;
        private DevComponents.AdvTree.ColumnHeader columnHeaderValue;
        private DevComponents.AdvTree.ColumnHeader columnHeaderAXDR;
        private DevComponents.DotNetBar.ContextMenuBar contextMenuBarMain;
        private DevComponents.DotNetBar.ButtonItem buttonItemMain;
        private DevComponents.DotNetBar.ButtonItem buttonItemAdd;
        private DevComponents.DotNetBar.ButtonItem buttonItemModify;
        private DevComponents.DotNetBar.ButtonItem buttonItemDelete;

        /// <summary>
        /// Maps an A-XDR tag byte to the type name shown in column 0; it holds 17 entries. Indexing
        /// it with a tag that is not a key throws KeyNotFoundException. The same instance is handed
        /// to each FormDataDetail, so the dialog offers the same set of tags.
        /// </summary>
        private Dictionary<Byte, String> mDataType = new Dictionary<Byte, String>();

        /// <summary>
        /// pDataAXDR is the hex text of one encoded element. The controls must exist before the
        /// language pass runs over them. The type table must be filled before AnalysisDataAXDR
        /// reads it.
        /// </summary>
        public FormDataEditor(String pDataAXDR)
        {
            this.InitializeComponent();
            UIGlobal.InitiMultiLanguages(this);
            UIGlobal.InitiMultiLanguages(this.contextMenuBarMain);

            // Runs once per form; a second call would throw, because Dictionary.Add rejects
            // duplicate keys.
            InitiDataType();

            List<Byte> lBytes = new List<byte>();
            lBytes.AddRange(Helper.HexToBytes(pDataAXDR));

            // APDU.GetData takes the list by ref. A null result leaves the tree empty, and
            // DataAXDR then returns an empty string.
            Object lObject = APDU.GetData(ref lBytes);

            if (lObject != null)
            {
                // The decoded value becomes the single root; DataAXDR depends on there being
                // exactly one root.
                Node lNode = new Node();
                AnalysisDataAXDR(lNode, lObject);
                advTreeMain.Nodes.Add(lNode);
            }
        }

        #region Private Methods

        /// <summary>
        /// 从A-XDR格式数据中分析具体数据
        /// </summary>
        /// <param name="pNode"></param>
        /// <param name="pObject"></param>
        private void AnalysisDataAXDR( Node pNode, object pObject)
        {
            // A null element becomes a node with tag 0 and an empty value cell, so it can still be
            // selected, modified or deleted like any other element.
            if (pObject == null)
            {
                pNode.Text = mDataType[0];
                pNode.ImageIndex = -1;  //-1表示使用icon值来确定图像
                pNode.Cells.Add(new Cell("0"));
                pNode.Cells.Add(new Cell(String.Empty));
                // A null value still gets hex via APDU.GetBytes, so that parents can concatenate
                // it like any other child.
                pNode.Cells.Add(new Cell(Helper.BytesToHex(APDU.GetBytes(pObject))));
                return;
            }

            // The match is on the runtime type name, not the full name. Any type not listed is
            // shown by its type name, with the tag taken from the first byte of its encoding.
            switch (pObject.GetType().Name)
            {
                // For a container, column 3 is filled here from the whole decoded object, while
                // each child gets its own hex through the recursive call below. At load time,
                // therefore, a parent's hex is not assembled from its children; that only happens
                // after an edit.
                case "Object[]":
                    pNode.Text = mDataType[1];
                    pNode.ImageIndex = -1;  //-1表示使用icon值来确定图像
                    pNode.Cells.Add(new Cell("1"));
                    pNode.Cells.Add(new Cell());
                    pNode.Cells.Add(new Cell(Helper.BytesToHex(APDU.GetBytes(pObject))));

                    // Nesting depth of the data sets the recursion depth. Children are added to
                    // the parent before they are filled, so they keep the decoded order, which the
                    // hex rebuild later follows.
                    object[] lArrayObject = pObject as object[];
                    for (int i = 0; i < lArrayObject.Length; i++)
                    {
                        Node lNode = new Node();
                        pNode.Nodes.Add(lNode);
                        AnalysisDataAXDR(lNode, lArrayObject[i]);
                    }
                    break;

                // A structure is expanded like an array, but its elements are read from
                // StructType.Value instead of the object itself.
                case "StructType":
                    pNode.Text = mDataType[2];
                    pNode.ImageIndex = -1;  //-1表示使用icon值来确定图像
                    pNode.Cells.Add(new Cell("2"));
                    pNode.Cells.Add(new Cell());
                    pNode.Cells.Add(new Cell(Helper.BytesToHex(APDU.GetBytes(pObject))));

                    object[] lStructValues = (pObject as StructType).Value;
                    for (int i = 0; i < lStructValues.Length; i++)
                    {
                        Node lNode = new Node();
                        pNode.Nodes.Add(lNode);
                        AnalysisDataAXDR(lNode, lStructValues[i]);
                    }
                    break;
                // Boolean and the integer cases below show the value through Convert, so column 2
                // holds plain decimal or True/False text.
                case "Boolean":
                    pNode.Text = mDataType[3];
                    pNode.ImageIndex = -1;  //-1表示使用icon值来确定图像
                    pNode.Cells.Add(new Cell("3"));
                    pNode.Cells.Add(new Cell(Convert.ToBoolean(pObject).ToString()));
                    pNode.Cells.Add(new Cell(Helper.BytesToHex(APDU.GetBytes(pObject))));
                    break;
                case "BitString":
                    pNode.Text = mDataType[4];
                    pNode.ImageIndex = -1;  //-1表示使用icon值来确定图像
                    pNode.Cells.Add(new Cell("4"));
                    pNode.Cells.Add(new Cell((pObject as BitString).BitStringValue));
                    pNode.Cells.Add(new Cell(Helper.BytesToHex(APDU.GetBytes(pObject))));
                    break;
                // CLR integer types are mapped to DLMS tags by width and sign: Int32 to 5, UInt32
                // to 6, SByte to 15, Int16 to 16, Byte to 17, UInt16 to 18. For example, a decoded
                // Byte 5 appears as "unsigned", tag "17", value "5".
                case "Int32":
                    pNode.Text = mDataType[5];
                    pNode.ImageIndex = -1;  //-1表示使用icon值来确定图像
                    pNode.Cells.Add(new Cell("5"));
                    pNode.Cells.Add(new Cell(Convert.ToInt32(pObject).ToString()));
                    pNode.Cells.Add(new Cell(Helper.BytesToHex(APDU.GetBytes(pObject))));
                    break;
                case "UInt32":
                    pNode.Text = mDataType[6];
                    pNode.ImageIndex = -1;  //-1表示使用icon值来确定图像
                    pNode.Cells.Add(new Cell("6"));
                    pNode.Cells.Add(new Cell(Convert.ToUInt32(pObject).ToString()));
                    pNode.Cells.Add(new Cell(Helper.BytesToHex(APDU.GetBytes(pObject))));
                    break;
                // Column 2 takes the string from OctetString.Value, while column 3 still holds the
                // full encoding with tag and length.
                case "OctetString":
                    pNode.Text = mDataType[9];
                    pNode.ImageIndex = -1;  //-1表示使用icon值来确定图像
                    pNode.Cells.Add(new Cell("9"));
                    pNode.Cells.Add(new Cell((pObject as OctetString).Value));
                    pNode.Cells.Add(new Cell(Helper.BytesToHex(APDU.GetBytes(pObject))));
                    break;
                case "VisibleString":
                    pNode.Text = mDataType[10];
                    pNode.ImageIndex = -1;  //-1表示使用icon值来确定图像
                    pNode.Cells.Add(new Cell("10"));
                    pNode.Cells.Add(new Cell(( pObject as VisibleString).Value));
                    pNode.Cells.Add(new Cell(Helper.BytesToHex(APDU.GetBytes(pObject))));
                    break;
                case "SByte":
                    pNode.Text = mDataType[15];
                    pNode.ImageIndex = -1;  //-1表示使用icon值来确定图像
                    pNode.Cells.Add(new Cell("15"));
                    pNode.Cells.Add(new Cell(Convert.ToSByte(pObject).ToString()));
                    pNode.Cells.Add(new Cell(Helper.BytesToHex(APDU.GetBytes(pObject))));
                    break;
                case "Int16":
                    pNode.Text = mDataType[16];
                    pNode.ImageIndex = -1;  //-1表示使用icon值来确定图像
                    pNode.Cells.Add(new Cell("16"));
                    pNode.Cells.Add(new Cell(Convert.ToInt16(pObject).ToString()));
                    pNode.Cells.Add(new Cell(Helper.BytesToHex(APDU.GetBytes(pObject))));
                    break;
                case "Byte":
                    pNode.Text = mDataType[17];
                    pNode.ImageIndex = -1;  //-1表示使用icon值来确定图像
                    pNode.Cells.Add(new Cell("17"));
                    pNode.Cells.Add(new Cell(Convert.ToByte(pObject).ToString()));
                    pNode.Cells.Add(new Cell(Helper.BytesToHex(APDU.GetBytes(pObject))));
                    break;
                case "UInt16":
                    pNode.Text = mDataType[18];
                    pNode.ImageIndex = -1;  //-1表示使用icon值来确定图像
                    pNode.Cells.Add(new Cell("18"));
                    pNode.Cells.Add(new Cell(Convert.ToUInt16(pObject).ToString()));
                    pNode.Cells.Add(new Cell(Helper.BytesToHex(APDU.GetBytes(pObject))));
                    break;
                case "EnumType":
                    pNode.Text = mDataType[22];
                    pNode.ImageIndex = -1;  //-1表示使用icon值来确定图像
                    pNode.Cells.Add(new Cell("22"));
                    pNode.Cells.Add(new Cell((pObject as EnumType).Value.ToString()));
                    pNode.Cells.Add(new Cell(Helper.BytesToHex(APDU.GetBytes(pObject))));
                    break;
                // The three date and time types rely on their own ToString for column 2.
                case "DLMSDateTime":
                    pNode.Text = mDataType[25];
                    pNode.ImageIndex = -1;  //-1表示使用icon值来确定图像
                    pNode.Cells.Add(new Cell("25"));
                    pNode.Cells.Add(new Cell((pObject as DLMSDateTime).ToString()));
                    pNode.Cells.Add(new Cell(Helper.BytesToHex(APDU.GetBytes(pObject))));
                    break;
                case "DLMSDate":
                    pNode.Text = mDataType[26];
                    pNode.ImageIndex = -1;  //-1表示使用icon值来确定图像
                    pNode.Cells.Add(new Cell("26"));
                    pNode.Cells.Add(new Cell((pObject as DLMSDate).ToString()));
                    pNode.Cells.Add(new Cell(Helper.BytesToHex(APDU.GetBytes(pObject))));
                    break;
                case "DLMSTime":
                    pNode.Text = mDataType[27];
                    pNode.ImageIndex = -1;  //-1表示使用icon值来确定图像
                    pNode.Cells.Add(new Cell("27"));
                    pNode.Cells.Add(new Cell((pObject as DLMSTime).ToString()));
                    pNode.Cells.Add(new Cell(Helper.BytesToHex(APDU.GetBytes(pObject))));
                    break;
                // GetBytes is called once here and its result reused for both the tag and hex
                // cells. The tag is the first encoded byte in decimal, or "0" when the encoding is
                // null or empty. For example, an encoding starting with byte 0x14 shows tag "20".
                default:
                    Byte[] lDefaultBytes = APDU.GetBytes(pObject);
                    pNode.Text = pObject.GetType().Name;
                    pNode.ImageIndex = -1;  //-1表示使用icon值来确定图像
                    pNode.Cells.Add(new Cell((lDefaultBytes != null && lDefaultBytes.Length > 0) ? lDefaultBytes[0].ToString() : "0"));
                    pNode.Cells.Add(new Cell(pObject.ToString()));
                    pNode.Cells.Add(new Cell(Helper.BytesToHex(lDefaultBytes)));
                    break;
            }
        }

        /// <summary>
        /// 初始化数据类型
        /// </summary>
        private void InitiDataType()
        {
            mDataType.Add(0, "null");
            mDataType.Add(1, "array");
            mDataType.Add(2, "structure");
            mDataType.Add(3, "boolean");
            mDataType.Add(4, "bit-string");
            mDataType.Add(5, "double-long");
            mDataType.Add(6, "double-long-unsigned");
            mDataType.Add(9, "octet-string");
            mDataType.Add(10, "visible-string");
            mDataType.Add(15, "integer");
            mDataType.Add(16, "long");
            mDataType.Add(17, "unsigned");
            mDataType.Add(18, "long-unsigned");
            mDataType.Add(22, "enum");
            mDataType.Add(25, "date-time");
            mDataType.Add(26, "date");
            mDataType.Add(27, "time");
        }

        /// <summary>
        /// 更新父节点的A-XDR编码
        /// </summary>
        /// <param name="pNode">当前节点</param>
        /// <param name="pFlag">是否更新当前节点A-XDR编码</param>
        private void UpdateParentDataAXDR(Node pNode, Boolean pFlag)
        {
            // A null node ends the walk, which also makes a call on a detached node harmless.
            if (pNode == null)
            {
                return;
            }

            if (pFlag)
            {
                // Only array (tag 1) and structure (tag 2) are rebuilt from their children. A
                // leaf's hex is kept as the detail dialog produced it.
                if (pNode.Cells[1].Text == "1" || pNode.Cells[1].Text == "2")
                {
                    List<Byte> lBytes = new List<byte>();
                    // Column 1 holds "1" or "2" here, so the first byte is 0x01 or 0x02, followed
                    // by APDU.Length2Bytes' encoding of the child count.
                    lBytes.Add(Convert.ToByte(pNode.Cells[1].Text));
                    lBytes.AddRange(APDU.Length2Bytes(pNode.Nodes.Count));
                    String lData = Helper.BytesToHex(lBytes.ToArray());

                    for (int i = 0; i < pNode.Nodes.Count; i++)
                    {
                        // A child's hex must already be final, so children are always settled
                        // before the parent is rebuilt. A container whose last child was deleted
                        // is rebuilt as tag plus a zero count.
                        lData += pNode.Nodes[i].Cells[3].Text;
                    }
                    pNode.Cells[3].Text = lData;
                }
            }

            // The root has no parent, so the walk stops there, and the root's column 3 is then the
            // complete encoding.
            if (pNode.Parent != null)
            {
                List<Byte> lBytes = new List<byte>();
                // The parent's column 1 is assumed to hold an array or structure tag. Add and
                // delete only put children under such nodes, so this holds for the edits shown.
                lBytes.Add(Convert.ToByte(pNode.Parent.Cells[1].Text));
                lBytes.AddRange(APDU.Length2Bytes(pNode.Parent.Nodes.Count));
                String lData = Helper.BytesToHex(lBytes.ToArray());

                // The rebuilt string has the form "tag" + "count" + child hex in order. For
                // example, a structure holding unsigned 5 and boolean true becomes 02 02 + 11 05 +
                // 03 01, if Length2Bytes gives a single byte for 2.
                for (int i = 0; i < pNode.Parent.Nodes.Count; i++)
                {
                    lData += pNode.Parent.Nodes[i].Cells[3].Text;
                }
                pNode.Parent.Cells[3].Text = lData;

                // The recursion passes false because the parent was just rebuilt here. Only its
                // own parent still needs rebuilding.
                UpdateParentDataAXDR(pNode.Parent, false);
            }
        }

        /// <summary>
        /// Add either creates the root of an empty tree or appends a child to the selected array or
        /// structure.
        /// </summary>
        private void buttonItemAdd_Click(object sender, EventArgs e)
        {
            // An empty tree accepts any element as the new root. Once a root exists, new elements
            // may only go under an array or structure.
            if (advTreeMain.Nodes.Count != 0)
            {
                if (advTreeMain.SelectedNode == null)
                {
                    MessageBox.Show(LanguageService.GetLanguageMsgString("Please select a node first!"),
                        LanguageService.GetLanguageMsgString("Error Info"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            
                // Convert.ToUInt16 expects column 1 to hold a numeric tag, which every node built
                // in this class has.
                if (1 != Convert.ToUInt16(advTreeMain.SelectedNode.Cells[1].Text) 
                    && 2 != Convert.ToUInt16(advTreeMain.SelectedNode.Cells[1].Text))
                {
                    MessageBox.Show(LanguageService.GetLanguageMsgString("Can not add in current node, execpt array and structure!"),
                        LanguageService.GetLanguageMsgString("Error Info"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // The dialog's GetTag must be a key of mDataType, or the name lookup below throws.
            FormDataDetail lForm = new FormDataDetail(mDataType);

            if (lForm.ShowDialog() == DialogResult.OK)
            {
                Node lNode = new Node();
                // The four cells are set in the same order AnalysisDataAXDR uses, so added nodes
                // and decoded nodes look the same to every other method.
                lNode.Text = mDataType[lForm.GetTag];
                lNode.ImageIndex = -1;  //-1表示使用icon值来确定图像
                lNode.Cells.Add(new Cell(lForm.GetTag.ToString()));
                lNode.Cells.Add(new Cell(lForm.GetData));
                lNode.Cells.Add(new Cell(lForm.GetDataAXDR));

                if (advTreeMain.Nodes.Count == 0)
                {
                    // The first element becomes the root and has no ancestors to rebuild.
                    advTreeMain.Nodes.Add(lNode);
                }
                else
                {
                    // The new node is appended after its siblings, so its hex lands at the end of
                    // the parent's rebuilt encoding.
                    advTreeMain.SelectedNode.Nodes.Add(lNode);                    
                    // The new node's own hex comes from the dialog, so only its ancestors need
                    // rebuilding.
                    UpdateParentDataAXDR(lNode, false);
                }
            }
        }

        /// <summary>
        /// Modify replaces all four columns of the selected node with the dialog's result and then
        /// re-encodes its ancestors.
        /// </summary>
        private void buttonItemModify_Click(object sender, EventArgs e)
        {
            if (advTreeMain.SelectedNode == null)
            {
                MessageBox.Show(LanguageService.GetLanguageMsgString("Please select a node first!"),
                    LanguageService.GetLanguageMsgString("Error Info"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            FormDataDetail lForm = new FormDataDetail(mDataType);
            // Passes the node's display name and its current hex so the detail dialog can start
            // from the existing value.
            lForm.SetModifyMode(advTreeMain.SelectedNode.Cells[0].Text, advTreeMain.SelectedNode.Cells[3].Text);
            if (lForm.ShowDialog() == DialogResult.OK)
            {
                // Column 0 is the node's own text cell, so this updates the shown type name.
                advTreeMain.SelectedNode.Cells[0].Text = mDataType[lForm.GetTag];
                // Changing a container's tag, or giving it new hex, does not rebuild its children.
                // The tree then shows the old children under the new encoding until some edit
                // rebuilds the node.
                advTreeMain.SelectedNode.Cells[1].Text = lForm.GetTag.ToString();
                advTreeMain.SelectedNode.Cells[2].Text = lForm.GetData;
                advTreeMain.SelectedNode.Cells[3].Text = lForm.GetDataAXDR;

                // false because the node's hex came straight from the dialog. Only the containers
                // above it are rebuilt.
                UpdateParentDataAXDR(advTreeMain.SelectedNode, false);
            }
        }

        /// <summary>
        /// Delete asks for confirmation first. It then removes the node with its whole subtree and
        /// re-encodes what is left.
        /// </summary>
        private void buttonItemDelete_Click(object sender, EventArgs e)
        {
            if (advTreeMain.SelectedNode == null)
            {
                MessageBox.Show(LanguageService.GetLanguageMsgString("Please select a node first!"),
                    LanguageService.GetLanguageMsgString("Error Info"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (MessageBox.Show(LanguageService.GetLanguageMsgString("Do you want to delete the node?"),
                LanguageService.GetLanguageMsgString("Prompt Info"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (advTreeMain.SelectedNode.Parent != null)
                {
                    // The parent reference is kept before removal, because afterwards the removed
                    // node no longer points to it.
                    Node lParentNode = advTreeMain.SelectedNode.Parent;
                    // Removing the node takes its whole subtree with it, so no descendant needs
                    // separate cleanup.
                    advTreeMain.SelectedNode.Parent.Nodes.Remove(advTreeMain.SelectedNode);

                    // true is passed because the parent itself lost a child, so its own hex must
                    // be rebuilt first.
                    UpdateParentDataAXDR(lParentNode, true);
                }
                else
                {
                    // Deleting the root empties the tree. The next Add then creates a new root of
                    // any type.
                    advTreeMain.Nodes.Clear();
                }
            }
        }
        #endregion

        #region Public methods

        /// <summary>
        /// 返回hex格式的数据
        /// </summary>
        public String DataAXDR
        {
            get
            {
                String lResult = String.Empty;
                if (advTreeMain.Nodes.Count == 1)
                {
                    lResult = advTreeMain.Nodes[0].Cells[3].Text;
                }
                else
                {
                    lResult = String.Empty;
                }

                return lResult;
            }
        }

        #endregion

        private void FormDataEditor_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Every close, including the title-bar close, reports OK. The caller therefore reads
            // DataAXDR whichever way the dialog was left.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Disposes the designer component container when present, then lets the base form release
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the tree with four columns in the order Node, Tag, Value, A-XDR, which fixes the
        /// cell indexes used elsewhere. It also attaches the context menu holding Add, Modify and
        /// Delete to the tree. Drag and drop is turned off, so child order changes only through the
        /// three handlers, and each of them re-encodes the ancestors afterwards.
        /// </summary>
        private void InitializeComponent()
        {
            this.advTreeMain = new DevComponents.AdvTree.AdvTree();
            this.columnHeaderNode = new DevComponents.AdvTree.ColumnHeader();
            this.columnHeaderTag = new DevComponents.AdvTree.ColumnHeader();
            this.columnHeaderValue = new DevComponents.AdvTree.ColumnHeader();
            this.columnHeaderAXDR = new DevComponents.AdvTree.ColumnHeader();
            this.contextMenuBarMain = new DevComponents.DotNetBar.ContextMenuBar();
            this.buttonItemMain = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemAdd = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemModify = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemDelete = new DevComponents.DotNetBar.ButtonItem();
            this.nodeConnector1 = new DevComponents.AdvTree.NodeConnector();
            this.elementStyle1 = new DevComponents.DotNetBar.ElementStyle();
            ((System.ComponentModel.ISupportInitialize)(this.advTreeMain)).BeginInit();
            this.advTreeMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuBarMain)).BeginInit();
            this.SuspendLayout();
            // 
            // advTreeMain
            // 
            this.advTreeMain.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.advTreeMain.AllowDrop = true;
            this.advTreeMain.BackColor = System.Drawing.SystemColors.Window;
            this.advTreeMain.BackgroundStyle.Class = "TreeBorderKey";
            this.advTreeMain.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.advTreeMain.Columns.Add(this.columnHeaderNode);
            this.advTreeMain.Columns.Add(this.columnHeaderTag);
            this.advTreeMain.Columns.Add(this.columnHeaderValue);
            this.advTreeMain.Columns.Add(this.columnHeaderAXDR);
            this.contextMenuBarMain.SetContextMenuEx(this.advTreeMain, this.buttonItemMain);
            this.advTreeMain.Controls.Add(this.contextMenuBarMain);
            this.advTreeMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.advTreeMain.DragDropEnabled = false;
            this.advTreeMain.DragDropNodeCopyEnabled = false;
            this.advTreeMain.Location = new System.Drawing.Point(0, 0);
            this.advTreeMain.Name = "advTreeMain";
            this.advTreeMain.NodesConnector = this.nodeConnector1;
            this.advTreeMain.NodeStyle = this.elementStyle1;
            this.advTreeMain.PathSeparator = ";";
            this.advTreeMain.Size = new System.Drawing.Size(919, 480);
            this.advTreeMain.Styles.Add(this.elementStyle1);
            this.advTreeMain.TabIndex = 0;
            // 
            // columnHeaderNode
            // 
            this.columnHeaderNode.Name = "columnHeaderNode";
            this.columnHeaderNode.Text = "Node";
            this.columnHeaderNode.Width.Absolute = 200;
            // 
            // columnHeaderTag
            // 
            this.columnHeaderTag.Name = "columnHeaderTag";
            this.columnHeaderTag.Text = "Tag";
            this.columnHeaderTag.Width.Absolute = 40;
            // 
            // columnHeaderValue
            // 
            this.columnHeaderValue.Name = "columnHeaderValue";
            this.columnHeaderValue.Text = "Value";
            this.columnHeaderValue.Width.Absolute = 300;
            // 
            // columnHeaderAXDR
            // 
            this.columnHeaderAXDR.Name = "columnHeaderAXDR";
            this.columnHeaderAXDR.Text = "A-XDR";
            this.columnHeaderAXDR.Width.Absolute = 800;
            // 
            // contextMenuBarMain
            // 
            this.contextMenuBarMain.AntiAlias = true;
            this.contextMenuBarMain.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.contextMenuBarMain.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuBarMain.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemMain});
            this.contextMenuBarMain.Location = new System.Drawing.Point(373, 450);
            this.contextMenuBarMain.Name = "contextMenuBarMain";
            this.contextMenuBarMain.Size = new System.Drawing.Size(173, 25);
            this.contextMenuBarMain.Stretch = true;
            this.contextMenuBarMain.Style = (DevComponents.DotNetBar.eDotNetBarStyle)9;
            this.contextMenuBarMain.TabIndex = 1;
            this.contextMenuBarMain.TabStop = false;
            this.contextMenuBarMain.Text = "contextMenuBar1";
            // 
            // buttonItemMain
            // 
            this.buttonItemMain.AutoExpandOnClick = true;
            this.buttonItemMain.Name = "buttonItemMain";
            this.buttonItemMain.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemAdd,
            this.buttonItemModify,
            this.buttonItemDelete});
            // 
            // buttonItemAdd
            // 
            this.buttonItemAdd.Name = "buttonItemAdd";
            this.buttonItemAdd.Text = "Add";
            this.buttonItemAdd.Click += new System.EventHandler(this.buttonItemAdd_Click);
            // 
            // buttonItemModify
            // 
            this.buttonItemModify.Name = "buttonItemModify";
            this.buttonItemModify.Text = "Modify";
            this.buttonItemModify.Click += new System.EventHandler(this.buttonItemModify_Click);
            // 
            // buttonItemDelete
            // 
            this.buttonItemDelete.Name = "buttonItemDelete";
            this.buttonItemDelete.Text = "Delete";
            this.buttonItemDelete.Click += new System.EventHandler(this.buttonItemDelete_Click);
            // 
            // nodeConnector1
            // 
            this.nodeConnector1.LineColor = System.Drawing.SystemColors.ControlText;
            // 
            // elementStyle1
            // 
            this.elementStyle1.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle1.Name = "elementStyle1";
            this.elementStyle1.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // FormDataEditor
            // 
            this.ClientSize = new System.Drawing.Size(919, 480);
            this.Controls.Add(this.advTreeMain);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormDataEditor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Data Editor";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDataEditor_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.advTreeMain)).EndInit();
            this.advTreeMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuBarMain)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
