/*
 * Hosts a configuration view that turns a grouped list of COSEM objects into a check-box tree,
 * builds one hidden editor control per group, and runs read, write and compare passes over that
 * tree. On Load, LoadFile is posted to the interface thread. There AddToTree builds ROOT, PATH and
 * GROUP nodes from mCOSEMGroup's backslash-separated group names, and CreateAllControls then
 * creates each group's control, keyed by its GROUP node in mControls. GetControl, ShowControl and
 * SynchronousNode look controls up from that map later. Toolbar buttons, context menus and F-keys
 * share the same click handlers: read, write, compare and Excel export run on background threads,
 * while scheme save and load are handed back to the interface thread. Derived views override the
 * empty ReadGroup, WriteGroup, CompareGroup, PortSettings and SecuritySetup hooks and report
 * progress through MessageReceived, which writes entries into the command or communication log
 * through Invoke.
 */
using System;
using System.IO;
using System.Text;
using System.Drawing;
using System.Xml;
using System.Threading;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using BraveDor.COSEM.Models;
using BraveDor.Common;
using static BraveDor.Common.Helper;
using BraveDor.COSEM;
using BraveDor.COSEM.Group;
 
using BraveDor.UI.UIMetersAccess.Groups;
using BraveDor.Language;
 
using BraveDor.UI.Support;
 

namespace BraveDor.UI.UIBase
{
    public partial class FormViewBase : UserControl
    {
        /// <summary>
        /// Display mode of the communication log's data column: HEX keeps the text as logged, ASCII
        /// shows each hex byte pair as one character.
        /// </summary>
        private enum DataFormat
        {
            HEX,
            ASCII,
        }
 
        #region 成员变量
        /// <summary>
        /// Maps each GROUP tree node to the editor control built for it; filled by
        /// CreateAllControls, and a group whose interface has no registered control type never gets
        /// an entry, so lookups for it return null.
        /// </summary>
        private Dictionary<COSEMTreeNode, Control> mControls = new Dictionary<COSEMTreeNode, Control>();
        /// <summary>
        /// Current format of the communication log; ASCIIandHEXCommLog_Click toggles it and
        /// rewrites existing rows, and CommunicationLog applies it to each new read or write row,
        /// so the whole list stays in one format.
        /// </summary>
        private DataFormat mDataFormat = DataFormat.HEX;
        #endregion
        #region 保护变量
        /// <summary>
        /// Passed to every group control's constructor and stored in scheme files as its numeric
        /// value minus one; LoadScheme rejects a file whose stored value does not match.
        /// </summary>
        protected ProtocolType mCurrentProtocol = ProtocolType.DLMS;
        /// <summary>
        /// Text of the tree's root node; read by AddToTree only when the posted LoadFile runs.
        /// </summary>
        protected string mProjectPath = "Bellano meter";
        /// <summary>
        /// Source of the tree: each group assignment becomes a GROUP node with its objects, and its
        /// Scheme is handed to every group control's constructor.
        /// </summary>
        protected COSEMGroupList mCOSEMGroup = new COSEMGroupList();
        /// <summary>
        /// Extended infos keyed by logical name plus the data index as four hex digits; filled
        /// while the tree is built and later handed to Profile controls.
        /// </summary>
        protected Dictionary<string, COSEMExtendedInfos> mCOSEMExtendedInfosDictionary = new Dictionary<string, COSEMExtendedInfos>();
        #endregion
        #region 属性与事件
        /// <summary>
        /// Write-only; to affect the tree it has to be set before the LoadFile posted by
        /// FormViewBase_Load runs, because the tree is built only there.
        /// </summary>
        public string ProjectPath
        {
            set { mProjectPath = value; }
        }
        /// <summary>
        /// Write-only, with the same timing rule as ProjectPath: AddToTree and CreateAllControls
        /// read it only during the posted LoadFile.
        /// </summary>
        public COSEMGroupList COSEMGroup
        {
            set { mCOSEMGroup = value; }
        }
        /// <summary>
        /// Cleared by StartCommunication and set by StopCommunication or the Stop command; nothing
        /// in this class interrupts a worker thread, so this flag is the only stop signal shown.
        /// </summary>
        protected virtual bool StopFlag { get; set; }
        /// <summary>
        /// Used by CommandLog to re-enter itself through Invoke with the same arguments.
        /// </summary>
        public delegate void CommandLogCallback(CustomMessage pType, string pMsg);
        public delegate void CommMsgEventHandler(string pMsg);
        /// <summary>
        /// Used by CommunicationLog to re-enter itself through Invoke with the same arguments.
        /// </summary>
        public delegate void CommunicationLogCallback(CustomMessage pType, string pMsg);
        #endregion
        public FormViewBase()
        {
            InitializeComponent();
 
            // Runs after InitializeComponent, so the controls it is handed already exist.
            UIGlobal.InitiMultiLanguages(this);
        }
    #region 打开与关闭实体操作
        /// <summary>
        /// 开始实体操作，包括初始化各个控件
        /// </summary>
        protected virtual void StartCommunication()
        {
            // Each step here is synchronous because Invoke waits. The marquee and disabled buttons
            // are therefore in place before the start entry is logged and StopFlag is cleared, and
            // the Stop button is not among those disabled.
            SetStatusBar(true);
            SetButtonEnabled(false);
 
            this.MessageReceived(CustomMessage.MSG_START_APPLICATION, "Start communication!");
 
            StopFlag = false;
        }
 
        /// <summary>
        /// 关闭实体操作
        /// </summary>
        protected virtual void StopCommunication()
        {
            // Reverses StartCommunication. The stop entry uses the same MSG_START_APPLICATION
            // type, so it lands in the command log in light yellow, and StopFlag is set only after
            // the interface has been restored.
            SetButtonEnabled(true);
            this.MessageReceived(CustomMessage.MSG_START_APPLICATION, "Stop communication!");
        	
            SetStatusBar(false);
        	
            StopFlag = true;
        }
 
        #endregion
 
    #region 菜单
        /// <summary>
        /// Hook run on a background thread by Read with the tree's root node; it is empty here, so
        /// Read does nothing until a derived view overrides it.
        /// </summary>
        protected virtual void ReadGroup(object pNode)
        {
        }
        /// <summary>
        /// Hook run on a background thread by Write with the root node; empty here.
        /// </summary>
        protected virtual void WriteGroup(object pNode)
        {
        }
        /// <summary>
        /// Hook run on a background thread by Compare; despite the parameter name it receives the
        /// root COSEMTreeNode.
        /// </summary>
        protected virtual void CompareGroup(object pPath)
        {
        }
        /// <summary>
        /// Hook called on the interface thread by the Channel Settings button, its menu item and
        /// F5.
        /// </summary>
        protected virtual void PortSettings()
        {
        }
        /// <summary>
        /// Hook called on the interface thread by the Security Setup button, its menu item and F6.
        /// </summary>
        protected virtual void SecuritySetup()
        {
        }
 
        /// <summary>
        /// Sets the status bar label directly, without Invoke, so a caller on a worker thread has
        /// to marshal the call itself.
        /// </summary>
        protected void RefreshCommLabel(string pMsg){
            labelItemComm.Text = pMsg;
        }
        #endregion
    #region 公共方法
        /// <summary>
        /// 获取全部节点下所有组的节点
        /// </summary>
        protected void GetGroupNode(List<COSEMTreeNode> pNodes, COSEMTreeNode pNode)
        {
            // Depth-first walk. GROUP children with at least one checked child are collected in
            // tree order, ROOT and PATH children are searched further, and nodes of any other
            // level are skipped. Example: root > PATH "A" > GROUP "B" with one checked object adds
            // "B"; a group with no checked object is left out.
            for (int i = 0; i < pNode.Nodes.Count; i++)
            {
                COSEMTreeNode tmpChildNode = pNode.Nodes[i] as COSEMTreeNode;
                if (tmpChildNode.NodeLevel == ControlLevel.GROUP)
                {
                    bool tmpFlag = false;
                    for (int j = 0; j < tmpChildNode.Nodes.Count; j++)
                    {
                        if (tmpChildNode.Nodes[j].Checked)
                        {
                            tmpFlag = true;
                            break;
                        }
                    }
                    if (tmpFlag)
                        pNodes.Add(tmpChildNode);
                }
                else if (tmpChildNode.NodeLevel == ControlLevel.ROOT || tmpChildNode.NodeLevel == ControlLevel.PATH)
                {
                    GetGroupNode(pNodes, tmpChildNode);
                }
            }
        }
 
        /// <summary>
        /// Returns true as soon as any listed node has a BaseRegisters control; nodes without a
        /// control are skipped, and an empty list gives false.
        /// </summary>
        protected bool CheckBaseRegisters(List<COSEMTreeNode> pNodes)
        {
            bool tmpResult = false;
            for (int i = 0; i < pNodes.Count; i++)
            {
                Control tmpControl = GetControl(pNodes[i]);
                if (tmpControl != null && tmpControl is BaseRegisters)
                {
                    tmpResult = true;
                    break;
                }
            }
            return tmpResult;
        }
        #endregion
    #region 功能函数
 
        #region 加载控件
        /// <summary>
        /// Runs on the interface thread with the spinner showing. AddToTree fills the extended-info
        /// dictionary and the tree, then CreateAllControls starts at Nodes[0], which is the root
        /// just added because FormViewBase_Load cleared the tree first.
        /// </summary>
        private void LoadFile()
        {
            WaitingProcess(true);
            AddToTree();
            CreateAllControls(cosemTreeBase.Nodes[0] as COSEMTreeNode);
            WaitingProcess(false);
        }
        /// <summary>
        /// 添加到树目录
        /// </summary>
        private void AddToTree()
        {
            // The root becomes Nodes[0]; read, write, compare, export and both scheme paths all
            // find the root through that index.
            cosemTreeBase.Nodes.Add(new COSEMTreeNode(mProjectPath, ControlLevel.ROOT));
            foreach (COSEMGroupAssigment tmpGroupAssigments in mCOSEMGroup.COSEMGroupAssigmentList)
            {
                // Each assignment's GroupName is a backslash-separated path resolved from the
                // root.
                AddNode(tmpGroupAssigments.GroupName, cosemTreeBase.Nodes[0] as COSEMTreeNode, tmpGroupAssigments);
            }
        }
        /// <summary>
        /// 添加一个节点
        /// </summary>
        /// <param name="pNamePath">要添加的路径</param>
        /// <param name="pNode">父节点</param>
        /// <param name="pObjectList">要添加的对象</param>
        private void AddNode(string pNamePath, COSEMTreeNode pNode, COSEMGroupAssigment pObjectList)
        {
            // Peels off one path segment per call. Example: "A\B" finds or makes PATH "A" under
            // the parent, then recurses with "B", which becomes a GROUP holding the objects; a
            // name without a backslash becomes a GROUP directly.
            string[] tmpStrings = pNamePath.Split(new char[] { '\\' });
            bool tmpIsPath = tmpStrings.Length > 1 ? true : false;
            // FindAndNewNode reuses a node matched by text alone, so two assignments with the same
            // path share one GROUP node: the objects of both are appended and the later
            // InterfaceName replaces the earlier one.
            COSEMTreeNode tmpNode = FindAndNewNode(pNode, tmpStrings[0], tmpIsPath);
            if (tmpStrings.Length > 1)
            {
                // Cutting at the first backslash keeps any further backslashes in the remainder
                // for the next call.
                int tmpFirstPosition = pNamePath.IndexOf('\\');
                string tmpNamePath = pNamePath.Substring(tmpFirstPosition + 1, pNamePath.Length - tmpFirstPosition - 1);
                AddNode(tmpNamePath, tmpNode, pObjectList);
            }
            else
            {
                // The interface name later selects the control type in CreateAllControls.
                tmpNode.GroupInterface = pObjectList.InterfaceName;
                foreach (COSEMObjectElement tmpElement in pObjectList.COSEMObjectList)
                {
                    COSEMTreeNode tmpChildNode = new COSEMTreeNode(tmpElement, false);
                    tmpNode.Nodes.Add(tmpChildNode);
                    // Only objects of class IDs 1, 3, 4 and 5 have their extended infos recorded.
                    if (tmpElement.ClassID == 1 || tmpElement.ClassID == 3 || tmpElement.ClassID == 4 || tmpElement.ClassID == 5)
                    {
                        // Key example: logical name L with DataIndex 10 gives L followed by
                        // "000A". The first element seen for a key is kept and later duplicates
                        // are ignored, so Add never meets an existing key.
                        string tmpKey = tmpElement.LogicalName + tmpElement.DataIndex.ToString("X4");
                        if (!mCOSEMExtendedInfosDictionary.ContainsKey(tmpKey))
                        {
                            mCOSEMExtendedInfosDictionary.Add(tmpKey, tmpElement.ExtendedInfos);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 查找并新建节点
        /// </summary>
        /// <param name="pNode">父节点</param>
        /// <param name="pName">节点名字</param>
        /// <param name="pIsPath">是否路径</param>
        private COSEMTreeNode FindAndNewNode(COSEMTreeNode pNode, string pName, bool pIsPath)
        {
            // Linear search by displayed text among direct children only; the level of a match is
            // not checked, so an existing node keeps the level it was created with.
            COSEMTreeNode tmpNode = null;
            for (int i = 0; i < pNode.Nodes.Count; i++)
            {
                if (pNode.Nodes[i].Text == pName)
                {
                    tmpNode = pNode.Nodes[i] as COSEMTreeNode;
                    break;
                }
            }
            if (tmpNode == null)
            {
                // A new node is PATH when more segments follow and GROUP when it is the last
                // segment.
                tmpNode = new COSEMTreeNode(pName, pIsPath ? ControlLevel.PATH : ControlLevel.GROUP);
                pNode.Nodes.Add(tmpNode);
            }
            return tmpNode;
        }
        #endregion
 
        #region UI显示参数一致化，跳转
        /// <summary>
        /// 显示正在等待进度条
        /// </summary>
        private void WaitingProcess(bool pFalg)
        {
            // Turns the spinner's animation and visibility on or off together.
            circularProgressLoad.IsRunning = pFalg;
            circularProgressLoad.Visible = pFalg;
        }
 
        /// <summary>
        /// 向下读参数
        /// </summary>
        private void Read(COSEMTreeNode pNode)
        {
            // A new background thread per call, so it does not keep the process alive; the root
            // node is handed to the overridable ReadGroup at below-normal priority.
            Thread tmpThread = new Thread(new ParameterizedThreadStart(ReadGroup));
            tmpThread.IsBackground = true;
            tmpThread.Priority = ThreadPriority.BelowNormal;
            tmpThread.Start(pNode);
        }
 
        /// <summary>
        /// 向下写参数
        /// </summary>
        private void Write(COSEMTreeNode pNode)
        {
            // Same pattern as Read, handing the root to WriteGroup.
            Thread tmpThread = new Thread(new ParameterizedThreadStart(WriteGroup));
            tmpThread.IsBackground = true;
            tmpThread.Priority = ThreadPriority.BelowNormal;
            tmpThread.Start(pNode);
        }
 
        /// <summary>
        /// 比对参数
        /// </summary>
        private void Compare(COSEMTreeNode pNode)
        {
            // Same pattern as Read, handing the root to CompareGroup.
            Thread tmpThread = new Thread(new ParameterizedThreadStart(CompareGroup));
            tmpThread.IsBackground = true;
            tmpThread.Priority = ThreadPriority.BelowNormal;
            tmpThread.Start(pNode);
        }
 
        /// <summary>
        /// 保存为Excel文件
        /// </summary>
        private void SaveXLSX(object pObject)
        {
            // The argument is the object array built by saveXLSX_Click: the chosen file path
            // first, then the tree's root node.
            object[] tmpObjects = (object[])pObject;
            string tmpPath = tmpObjects[0].ToString();
            COSEMTreeNode tmpNode = tmpObjects[1] as COSEMTreeNode;
 
            List<COSEMTreeNode> tmpNodes = new List<COSEMTreeNode>();
            // Only groups with at least one checked object are exported, in tree order.
            GetGroupNode(tmpNodes, tmpNode);
 
            
            ExcelOperation tmpExcelOperation = new ExcelOperation(tmpPath);
            try
            {
                tmpExcelOperation.InitExcelOperation();
 
                for (int i = 0; i < tmpNodes.Count; i++)
                {
                    Control tmpControl = GetControl(tmpNodes[i]);
                    if (tmpControl == null)
                        continue;
                    // Looked up by reflection on each control's runtime type; a control without a
                    // public Save2XLSX method is skipped. The shared ExcelOperation and the
                    // group's displayed text are passed along.
                    MethodInfo tmpMethodInfo = tmpControl.GetType().GetMethod("Save2XLSX");
                    if (tmpMethodInfo != null)
                    {
                        tmpMethodInfo.Invoke(tmpControl, new object[] { tmpExcelOperation, tmpNodes[i].Text });
                    }
                }
 
                // The workbook is written once, after every group has added its part; any
                // exception from the loop or the save is shown in a message box instead of the
                // success message.
                tmpExcelOperation.SaveExcel();
 
                MessageBox.Show(LanguageService.GetLanguageMsgString("Save successfully!") + 
                    "\r\n" + tmpPath);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, 
                    LanguageService.GetLanguageMsgString("Error Info"), 
                    MessageBoxButtons.OK, 
                    MessageBoxIcon.Error, 
                    MessageBoxDefaultButton.Button1);
            }
            finally
            {
                // Runs on success and on failure alike.
                tmpExcelOperation.CloseExcelOperation();
            }
        }
 
        private void SaveScheme(object pObject)
        {
            // Same argument layout as SaveXLSX: path, then root node.
            object[] tmpObjects = (object[])pObject;
            string tmpPath = tmpObjects[0].ToString();
            COSEMTreeNode tmpNode = tmpObjects[1] as COSEMTreeNode;
 
            try
            {
                XmlDocument tmpXmlDoc = new XmlDocument();
                tmpXmlDoc.AppendChild(tmpXmlDoc.CreateXmlDeclaration("1.0", "utf-8", ""));
                XmlElement tmpRoot = tmpXmlDoc.CreateElement("SchemeFile");
                // Stores the protocol as its numeric value minus one; an enum value of 2, for
                // example, is written as "1". LoadScheme compares against the same expression.
                tmpRoot.SetAttribute("ProtocolType", (Convert.ToByte(mCurrentProtocol) - 1).ToString());
                tmpXmlDoc.AppendChild(tmpRoot);
 
                // Adds one GroupNode element under SchemeFile for each group that qualifies.
                SaveWriteGroupScheme(tmpXmlDoc, tmpNode);
                MemoryStream tmpMemoryStream = new MemoryStream();
                tmpXmlDoc.Save(tmpMemoryStream);
                // The stream is rewound after saving so the zip step reads the XML from its first
                // byte.
                tmpMemoryStream.Position = 0;
                // The XML is packed into an archive at the chosen path with ".xml" given for the
                // entry; the third argument is the same string LoadScheme gives to UnZipFile.
                Zip.CreateZipFile(tmpMemoryStream, tmpPath, "CHINTMETERS", ".xml");
 
                MessageBox.Show(LanguageService.GetLanguageMsgString("Save as a scheme file successfully!"), 
                    LanguageService.GetLanguageMsgString("Prompt Info"), 
                    MessageBoxButtons.OK, 
                    MessageBoxIcon.Information, 
                    MessageBoxDefaultButton.Button1);
            }
            catch
            {
                // Any failure along the way, whether in building the XML, in a control's
                // Save2Scheme or in the zip step, ends here with the generic error text.
                MessageBox.Show(LanguageService.GetLanguageMsgString("Save as a scheme file error!"), 
                    LanguageService.GetLanguageMsgString("Error Info"), 
                    MessageBoxButtons.OK, 
                    MessageBoxIcon.Error, 
                    MessageBoxDefaultButton.Button1);
            }
        }
 
        private void LoadScheme(object pObject)
        {
            string tmpFilePath = string.Empty;
            XmlDocument tmpXmlDoc = new XmlDocument();
            // With no resolver, Load does not fetch external DTDs or entities that the file refers
            // to.
            tmpXmlDoc.XmlResolver = null;
            try
            {
                // UnZipFile returns the path of an extracted file. If it throws, tmpFilePath stays
                // empty and the cleanup below finds no file.
                tmpFilePath = Zip.UnZipFile(pObject.ToString(), "CHINTMETERS");
                tmpXmlDoc.Load(tmpFilePath);
                XmlElement tmpRoot = tmpXmlDoc["SchemeFile"];
                // A file without a SchemeFile root fails on tmpRoot, and a missing ProtocolType
                // attribute yields an empty string that Convert.ToByte rejects; both are reported
                // by the catch below.
                if (Convert.ToByte(tmpRoot.GetAttribute("ProtocolType").ToString()) == (Convert.ToByte(mCurrentProtocol) - 1))
                {
                    COSEMTreeNode tmpNode = cosemTreeBase.Nodes[0] as COSEMTreeNode;
                    // Before the scheme is applied, the whole tree is unchecked, every object's
                    // accesses are reset from that unchecked state, and every group control is
                    // refreshed, so only what the file lists ends up checked.
                    UncheckedNodes(tmpNode);
                    CheckorUncheckAllOBIS(tmpNode);
                    SynchronousNode(tmpNode);
                    LoadSchemeNodes(tmpRoot);
                }
                else
                {
                    MessageBox.Show(LanguageService.GetLanguageMsgString("Parameters scheme protocol error!"), 
                        LanguageService.GetLanguageMsgString("Error Info"), 
                        MessageBoxButtons.OK, MessageBoxIcon.Error, 
                        MessageBoxDefaultButton.Button1);
                }
            }
            catch
            {
                MessageBox.Show(LanguageService.GetLanguageMsgString("Load parameters scheme error!"), 
                    LanguageService.GetLanguageMsgString("Error Info"), 
                    MessageBoxButtons.OK, 
                    MessageBoxIcon.Error, 
                    MessageBoxDefaultButton.Button1);
            }
            // The extracted file is removed after success, a protocol mismatch or a failure alike.
            if (File.Exists(tmpFilePath))
            {
                File.Delete(tmpFilePath);
            }
        }
 
        private void SaveWriteGroupScheme(XmlDocument pXmlDoc, COSEMTreeNode pNode)
        {
            // Follows the same walk as GetGroupNode, but a group is written only when one of its
            // checked objects also has write permission.
            for (int i = 0; i < pNode.Nodes.Count; i++)
            {
                COSEMTreeNode tmpChildNode = pNode.Nodes[i] as COSEMTreeNode;
                if (tmpChildNode.NodeLevel == ControlLevel.GROUP)
                {
                    bool tmpFlag = false;
                    for (int j = 0; j < tmpChildNode.Nodes.Count; j++)
                    {
                        if (tmpChildNode.Nodes[j].Checked)
                        {
                            tmpFlag = true;
                            break;
                        }
                    }
                    if (tmpFlag)//满足需要保存
                    {
                        Control tmpKeyControl = GetControl(tmpChildNode);
                        if (tmpKeyControl != null)
                        {
                            (tmpKeyControl as GroupControlBase).RefreshPermissions();
                            // The loop stops at the first checked, writable object, so each
                            // qualifying group yields exactly one GroupNode element; its content
                            // comes from the group control's Save2Scheme.
                            for (int j = 0; j < tmpChildNode.Nodes.Count; j++)
                            {
                                if (tmpChildNode.Nodes[j].Checked && (tmpChildNode.Nodes[j] as COSEMTreeNode).Element.IsWritePermissions())
                                {
                                    XmlElement tmpXmlElement = pXmlDoc.CreateElement("GroupNode");
                                    // The path is built without the root's name so that
                                    // GetPathNode can resolve it from the root when the scheme is
                                    // loaded.
                                    tmpXmlElement.SetAttribute("GroupPath", GetGroupPath(tmpChildNode));
                                    MethodInfo tmpMethodInfo = tmpKeyControl.GetType().GetMethod("Save2Scheme");
                                    // If the control has no public Save2Scheme method, the element
                                    // is not appended and the group is left out of the file.
                                    if (tmpMethodInfo != null)
                                    {
                                        tmpMethodInfo.Invoke(tmpKeyControl, new object[] { tmpXmlElement, pXmlDoc });
                                        pXmlDoc["SchemeFile"].AppendChild(tmpXmlElement);
                                    }
                                    break;
                                }
                            }
                        }
                    }
                }
                else if (tmpChildNode.NodeLevel == ControlLevel.ROOT || tmpChildNode.NodeLevel == ControlLevel.PATH)
                {
                    SaveWriteGroupScheme(pXmlDoc, tmpChildNode);
                }
            }
        }
 
        /// <summary>
        /// Example: root &gt; "A" &gt; "B" gives "A\B"; a direct child of the root gives only its
        /// own text, and so does the root itself.
        /// </summary>
        private string GetGroupPath(COSEMTreeNode pNode)
        {
            if (pNode.Parent == null)
            {
                return pNode.Text;
            }
            else if (pNode.Parent.Parent == null)
            {
                return pNode.Text;
            }
            return string.Format("{0}\\{1}", GetGroupPath(pNode.Parent as COSEMTreeNode), pNode.Text);
        }
 
        /// <summary>
        /// Recursively clears the check on the node and on every descendant.
        /// </summary>
        private void UncheckedNodes(COSEMTreeNode pNode)
        {
            pNode.Checked = false;
            if (pNode.Nodes != null && pNode.Nodes.Count > 0)
            {
                for (int i = 0; i < pNode.Nodes.Count; i++)
                {
                    UncheckedNodes(pNode.Nodes[i] as COSEMTreeNode);
                }
            }
        }
 
        /// <summary>
        /// Each child of SchemeFile is a GroupNode whose own children are named after the objects
        /// it covers; tmpUnSuccessed counts the object entries that could not be applied.
        /// </summary>
        private void LoadSchemeNodes(XmlElement pXmlEle)
        {
            int tmpUnSuccessed = 0;
            for (int i = 0; i < pXmlEle.ChildNodes.Count; i++)
            {
                // A missing GroupPath attribute throws here, and LoadScheme's catch reports it as
                // a load error.
                string tmpGNPath = pXmlEle.ChildNodes[i].Attributes["GroupPath"].Value;
                COSEMTreeNode tmpNode = GetPathNode(cosemTreeBase.Nodes[0] as COSEMTreeNode, tmpGNPath);
                if (tmpNode == null)
                {
                    // When the group path or its control cannot be found, every object entry in
                    // that GroupNode counts as failed.
                    tmpUnSuccessed += pXmlEle.ChildNodes[i].ChildNodes.Count;
                    continue;
                }
                Control tmpControl = GetControl(tmpNode);
                if (tmpControl == null)
                {
                    tmpUnSuccessed += pXmlEle.ChildNodes[i].ChildNodes.Count;
                    continue;
                }
                for (int j = 0; j < pXmlEle.ChildNodes[i].ChildNodes.Count; j++)
                {
                    string tmpLocalName = pXmlEle.ChildNodes[i].ChildNodes[j].LocalName;
                    // An object entry's name must be exactly 24 characters. Characters 4–7 are the
                    // class ID in hex, 8–19 the logical name as stored, and 20–23 the data index
                    // in hex; the first four are not read. Example: "0003" at 4–7 and "000A" at
                    // 20–23 give ClassID 3 and DataIndex 10.
                    if (tmpLocalName.Length != 24)
                    {
                        tmpUnSuccessed++;
                        continue;
                    }
                    // Non-hex digits here throw FormatException, which ends the whole load in
                    // LoadScheme's catch.
                    ushort tmpClassID = Convert.ToUInt16(tmpLocalName.Substring(4, 4), 16);
                    string tmpLogicalName = tmpLocalName.Substring(8, 12);
                    ushort tmpDataIndex = Convert.ToUInt16(tmpLocalName.Substring(20, 4), 16);
                    bool tmpFlag = false;
                    foreach (COSEMTreeNode tmpChildNode in tmpNode.Nodes)
                    {
                        // Only direct children of the group are searched, and the logical name is
                        // compared as plain text, so it must match the element's stored form
                        // exactly.
                        if (tmpChildNode.Element.ClassID == tmpClassID && tmpChildNode.Element.LogicalName == tmpLogicalName && tmpChildNode.Element.DataIndex == tmpDataIndex)
                        {
                            // Checks the object and all its ancestors up to the root.
                            CheckParentNode(tmpChildNode);
                            tmpFlag = true;
                            break;
                        }
                    }
                    if (!tmpFlag)
                    {
                        tmpUnSuccessed++;
                        continue;
                    }
                }
                // After its objects are checked, the group's accesses are recomputed and its
                // control refreshed. The control then reads its own settings from the GroupNode
                // through LoadScheme, which is found by reflection and skipped if absent.
                CheckorUncheckAllOBIS(tmpNode);
                SynchronousNode(tmpNode);
                MethodInfo tmpMethodInfo = tmpControl.GetType().GetMethod("LoadScheme");
                if (tmpMethodInfo != null)
                {
                    tmpMethodInfo.Invoke(tmpControl, new object[] { pXmlEle.ChildNodes[i] });
                }
            }
            // A zero count gives the success prompt; otherwise the warning states how many object
            // entries were not applied, and the matched ones stay applied.
            if (tmpUnSuccessed == 0)
            {
                MessageBox.Show(LanguageService.GetLanguageMsgString("Load scheme file successfully!"), 
                    LanguageService.GetLanguageMsgString("Prompt Info"), 
                    MessageBoxButtons.OK, 
                    MessageBoxIcon.Information, 
                    MessageBoxDefaultButton.Button1);
            }
            else
            {
                MessageBox.Show(tmpUnSuccessed.ToString() + LanguageService.GetLanguageMsgString(" OBISs of scheme file can not be loaded!"), 
                    LanguageService.GetLanguageMsgString("Prompt Info"), 
                    MessageBoxButtons.OK, 
                    MessageBoxIcon.Warning, 
                    MessageBoxDefaultButton.Button1);
            }
        }
 
        /// <summary>
        /// Walks one backslash segment per level from the given node. Only the last segment must
        /// name a GROUP child; earlier segments match any child by text. Example: "A\B" from the
        /// root finds child "A", then GROUP "B" under it; any missing segment returns null.
        /// </summary>
        private COSEMTreeNode GetPathNode(COSEMTreeNode pNode, string pGNPath)
        {
            int tmpFirstPosition = pGNPath.IndexOf('\\');
            string tmpFirst = string.Empty;
            string tmpEnd = string.Empty;
            // A backslash at index 0 is not treated as a separator; the whole string is then
            // matched as one group name.
            if (tmpFirstPosition > 0)
            {
                tmpFirst = pGNPath.Substring(0, tmpFirstPosition);
                tmpEnd = pGNPath.Substring(tmpFirstPosition + 1, pGNPath.Length - tmpFirstPosition - 1);
                if (pNode.Nodes != null && pNode.Nodes.Count > 0)
                {
                    for (int j = 0; j < pNode.Nodes.Count; j++)
                    {
                        if (pNode.Nodes[j].Text == tmpFirst)
                        {
                            return GetPathNode(pNode.Nodes[j] as COSEMTreeNode, tmpEnd);
                        }
                    }
                    return null;
                }
                return null;
            }
            else
            {
                tmpFirst = pGNPath;
                tmpEnd = string.Empty;
                if (pNode.Nodes != null && pNode.Nodes.Count > 0)
                {
                    for (int j = 0; j < pNode.Nodes.Count; j++)
                    {
                        if (pNode.Nodes[j].Text == tmpFirst && (pNode.Nodes[j] as COSEMTreeNode).NodeLevel == ControlLevel.GROUP)
                        {
                            return pNode.Nodes[j] as COSEMTreeNode;
                        }
                    }
                    return null;
                }
                return null;
            }
        }
        /// <summary>
        /// Recurses to the root first, so checks are set from the top down and the given node is
        /// checked last.
        /// </summary>
        private void CheckParentNode(COSEMTreeNode pNode)
        {
            if (pNode.Parent != null)
            {
                CheckParentNode(pNode.Parent as COSEMTreeNode);
                pNode.Checked = true;
            }
            else
            {
                pNode.Checked = true;
            }
        }
        /// <summary>
        /// 创建全部控件
        /// </summary>
        private void CreateAllControls(COSEMTreeNode pNode)
        {
            // ROOT and PATH nodes recurse into their children and a GROUP node gets one control;
            // OBJECT and other levels get nothing.
            if (pNode != null)
            {
                switch (pNode.NodeLevel)
                {
                    case ControlLevel.ROOT:
                    case ControlLevel.PATH:
                        if (pNode.Nodes != null && pNode.Nodes.Count > 0)
                        {
                            for (int i = 0; i < pNode.Nodes.Count; i++)
                            {
                                CreateAllControls(pNode.Nodes[i] as COSEMTreeNode);
                                // Pumps pending messages between children so the spinner and the
                                // window stay responsive while the build runs on the interface
                                // thread.
                                Application.DoEvents();
                            }
                        }
                        break;
                    case ControlLevel.GROUP:
                        // Collects the elements of the group's children; children without an
                        // Element are skipped.
                        COSEMObjectCollection tmpCollection = new COSEMObjectCollection();
                        if (pNode.Nodes != null && pNode.Nodes.Count > 0)
                        {
                            foreach (COSEMTreeNode tmpChildNode in pNode.Nodes)
                            {
                                if (tmpChildNode.Element != null)
                                {
                                    tmpCollection.Add(tmpChildNode.Element);
                                }
                            }
                        }
                        // A group whose interface name has no registered control type gets no
                        // control, so selecting it hides the panel's contents and later passes
                        // skip it.
                        if (UIGlobal.GroupControls.ContainsKey(pNode.GroupInterface))
                        {
                            // The registered type must have a constructor taking the collection,
                            // the group list's Scheme and the protocol, or
                            // Activator.CreateInstance throws.
                            Control tmpControl = Activator.CreateInstance(UIGlobal.GroupControls[pNode.GroupInterface], new object[] { tmpCollection, mCOSEMGroup.Scheme, mCurrentProtocol }) as Control;
                            if (tmpControl != null)
                            {
                                // Profile controls get the extended-info dictionary, which is
                                // already complete because AddToTree finished before this walk
                                // began.
                                RefreshProfileValue(tmpControl);
                                RefreshOBISValue(tmpControl);
                                tmpControl.Dock = DockStyle.Fill;
                                // Every control starts hidden; ShowControl reveals one at a time.
                                tmpControl.Visible = false;
                                // The handle is made now, on the interface thread, so that
                                // InvokeRequired is true on the worker threads of a read while the
                                // control is hidden (Mono answers false for a control that has no
                                // handle).
                                IntPtr tmpHandle = tmpControl.Handle;
                                mControls.Add(pNode, tmpControl);
                                tmpControl.Size = panelExControlBase.Size;
                                panelExControlBase.Controls.Add(tmpControl);
                            }
                        }
                        break;
                }
            }
        }
        /// <summary>
        /// 显示控件
        /// </summary>
        private void ShowControl(COSEMTreeNode pNode)
        {
            // A GROUP node shows its own control and an OBJECT node its parent group's; any other
            // level, or a group without a control, hides every control in the panel.
            Control tmpControl = null;
            COSEMTreeNode tmpRealNode = null;
            switch (pNode.NodeLevel)
            {
                case ControlLevel.GROUP:
                    tmpRealNode = pNode;
                    break;
                case ControlLevel.OBJECT:
                    tmpRealNode = pNode.Parent as COSEMTreeNode;
                    break;
            }
            if (tmpRealNode != null && mControls.ContainsKey(tmpRealNode))
            {
                tmpControl = mControls[tmpRealNode];
            }
            if (tmpControl != null)
            {
                // If the wanted control is already visible, nothing changes; otherwise all panel
                // controls are hidden before it is shown, so only one is visible at a time.
                if (!tmpControl.Visible)
                {
                    for (int i = 0; i < panelExControlBase.Controls.Count; i++)
                    {
                        panelExControlBase.Controls[i].Visible = false;
                    }
                    tmpControl.Visible = true;
                }
            }
            else
            {
                for (int i = 0; i < panelExControlBase.Controls.Count; i++)
                {
                    panelExControlBase.Controls[i].Visible = false;
                }
            }
        }
        /// <summary>
        /// 获取将要显示的控件
        /// </summary>
        protected Control GetControl(COSEMTreeNode pNode)
        {
            // Returns null for nodes without a control, which includes every non-GROUP node.
            Control tmpControl = null;
            if (mControls.ContainsKey(pNode))
            {
                tmpControl = mControls[pNode];
            }
            return tmpControl;
        }
        /// <summary>
        /// 同步当前节点
        /// </summary>
        protected void SynchronousNode(COSEMTreeNode pNode)
        {
            // Refreshes group controls from the tree: ROOT and PATH recurse, GROUP refreshes its
            // own control, OBJECT its parent's, and CLASS maps to no key and does nothing.
            switch (pNode.NodeLevel)
            {
                case ControlLevel.ROOT:
                case ControlLevel.PATH:
                    if (pNode.Nodes != null && pNode.Nodes.Count > 0)
                    {
                        for (int i = 0; i < pNode.Nodes.Count; i++)
                        {
                            SynchronousNode(pNode.Nodes[i] as COSEMTreeNode);
                        }
                    }
                    break;
                case ControlLevel.GROUP:
                case ControlLevel.OBJECT:
                case ControlLevel.CLASS:
                    {
                        COSEMTreeNode tmpKeyNode = pNode.NodeLevel == ControlLevel.GROUP ? pNode : pNode.NodeLevel == ControlLevel.OBJECT ? pNode.Parent as COSEMTreeNode : null;
                        if (tmpKeyNode != null && mControls.ContainsKey(tmpKeyNode))
                        {
                            RefreshOBISValue(mControls[tmpKeyNode]);
                        }
                    }
                    break;
            }
        }
        /// <summary>
        /// Only Profile controls receive the extended infos; other controls are left alone.
        /// </summary>
        private void RefreshProfileValue(Control pControl)
        {
            if (pControl is Profile)
            {
                (pControl as Profile).ExtendedInfosList = mCOSEMExtendedInfosDictionary;
            }
        }
        /// <summary>
        /// Calls RefreshGroupControl on GroupControlBase controls; other controls are ignored.
        /// </summary>
        private void RefreshOBISValue(Control pControl)
        {
            if (pControl is GroupControlBase)
            {
                (pControl as GroupControlBase).RefreshGroupControl();
            }
        }
        /// <summary>
        /// 判断是否选择全部OBIS
        /// </summary>
        private void CheckorUncheckAllOBIS(COSEMTreeNode pNode)
        {
            // Recurses down to OBJECT nodes and gives each element an empty list together with the
            // node's checked state for its attribute and method access checks; CLASS nodes are not
            // handled.
            switch (pNode.NodeLevel)
            {
                case ControlLevel.ROOT:
                case ControlLevel.PATH:
                case ControlLevel.GROUP:
                    if (pNode.Nodes != null && pNode.Nodes.Count > 0)
                    {
                        foreach (COSEMTreeNode tmpChildNode in pNode.Nodes)
                        {
                            CheckorUncheckAllOBIS(tmpChildNode);
                        }
                    }
                    break;
                case ControlLevel.OBJECT:
                    pNode.Element.CheckAttributeAccess(new List<sbyte>(), pNode.Checked);
                    pNode.Element.CheckMethodAccess(new List<sbyte>(), pNode.Checked);
                    break;
            }
        }
        #endregion
 
        #region 设置UI
        protected void SetStatusBar(bool pFlag)
        {
            // A view closed while a worker runs has nothing left to update.
            if (IsDisposed)
                return;
            // Invoke runs the change on the thread that owns the progress item and waits for it;
            // the bar shows Marquee while communicating and Standard otherwise.
            progressBarItemCommStatus.Invoke(new MethodInvoker(delegate{
                progressBarItemCommStatus.ProgressType = pFlag ? DevComponents.DotNetBar.eProgressItemType.Marquee : DevComponents.DotNetBar.eProgressItemType.Standard;
            }));
        }
        protected void SetButtonEnabled(bool pFlag)
        {
            if (IsDisposed)
                return;
            // Runs synchronously on the interface thread. The Stop button and Stop menu item are
            // not in this list, so Stop stays usable while a pass runs.
            Invoke(new MethodInvoker(delegate {
                buttonItemRead.Enabled = pFlag;
                buttonItemWrite.Enabled = pFlag;
                buttonItemCommSettings.Enabled = pFlag;
                buttonItemSecuritySetup.Enabled = pFlag;
                buttonItemCompare.Enabled = pFlag;
                buttonItemXLSX.Enabled = pFlag;
                buttonItemSaveScheme.Enabled = pFlag;
                buttonItemLoadScheme.Enabled = pFlag;
                readToolStripMenuItem.Enabled = pFlag;
                writeToolStripMenuItem.Enabled = pFlag;
                portSettingsToolStripMenuItem.Enabled = pFlag;
                securitySetupToolStripMenuItem.Enabled = pFlag;
                compareToolStripMenuItem.Enabled = pFlag;
            }));
        }
        #endregion
 
        #region 消息处理（回调）
        /// <summary>
        /// 接收消息处理函数。
        /// </summary>
        protected void MessageReceived(CustomMessage pType, string pMsg)
        {
            // Read, write and error traffic goes to the communication log, start and show messages
            // go to the command log, and any other type is dropped.
            switch (pType)
            {
                case CustomMessage.MSG_WRITE_COMMUNICATION:
                case CustomMessage.MSG_READ_COMMUNICATION:
                case CustomMessage.MSG_ERROR_COMMUNICATION:
                    CommunicationLog(pType, pMsg);
                    break;
                case CustomMessage.MSG_START_APPLICATION:
                case CustomMessage.MSG_SHOW_MESSAGE:
                    CommandLog(pType, pMsg);
                    break;
            }
        }
 
        /// <summary>
        /// 通讯Log日志记录
        /// </summary>
        private void CommunicationLog(CustomMessage pType, string pMsg)
        {
            // Called from worker threads. Re-enters itself on the list view's thread before
            // touching any items.
            // The view is asked, not the list: a list on a tab never shown has no handle yet, and
            // Mono then answers false on every thread.
            if (InvokeRequired)
            {
                CommunicationLogCallback tmpEvent = new CommunicationLogCallback(CommunicationLog);
                Invoke(tmpEvent, new object[] { pType, pMsg });
            }
            else
            {
                // In ASCII mode only read and write payloads are converted, with spaces removed
                // first, while error messages keep their text. Example: "41 42" becomes "AB".
                if (pType == CustomMessage.MSG_READ_COMMUNICATION || pType == CustomMessage.MSG_WRITE_COMMUNICATION)
                {
                    if (mDataFormat == DataFormat.ASCII)
                    {
                        pMsg = pMsg.Replace(" ", "");
 
                        pMsg = HexToASCII(pMsg);
                    }
                }
                // The number column is the current row count plus one, so numbering restarts at 1
                // after the list is cleared.
                ListViewItem tmpListItem = new ListViewItem(new string[]{ Convert.ToString(newListViewCommunicationLog.Items.Count + 1),
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"),
                    UIGlobal.ActionName(pType), pMsg});
                // Read rows are light blue, write rows light green, and error rows light yellow.
                tmpListItem.BackColor = pType == CustomMessage.MSG_READ_COMMUNICATION ? Color.LightBlue : 
                    (pType == CustomMessage.MSG_WRITE_COMMUNICATION ? Color.LightGreen : Color.LightYellow);
                newListViewCommunicationLog.Items.Add(tmpListItem);
                // Setting TopItem scrolls the newest entry into view.
                newListViewCommunicationLog.TopItem = tmpListItem;
            }
        }
 
        /// <summary>
        /// 命令Log日志记录
        /// </summary>
        private void CommandLog(CustomMessage pType, string pMsg)
        {
            if (InvokeRequired)
            {
                CommandLogCallback tmpEvent = new CommandLogCallback(CommandLog);
                Invoke(tmpEvent, new object[] { pType, pMsg });
            }
            else
            {
                // Same row layout as the communication log: number, time to the millisecond,
                // action name and message.
                ListViewItem tmpListItem = new ListViewItem(new string[]{ Convert.ToString(newListViewCommandLog.Items.Count + 1),
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"),
                    UIGlobal.ActionName(pType), pMsg});
                // MSG_SHOW_MESSAGE rows are red; start and stop entries are light yellow.
                tmpListItem.BackColor = pType == CustomMessage.MSG_SHOW_MESSAGE ? Color.Red : Color.LightYellow;
                newListViewCommandLog.Items.Add(tmpListItem);
                newListViewCommandLog.TopItem = tmpListItem;
            }
        }
 
        /// <summary>
        /// Reads two characters at a time as one hex byte and appends the character with that code,
        /// so "4142" gives "AB". An odd length fails on the last pair, and non-hex text throws
        /// FormatException.
        /// </summary>
        private string HexToASCII(string pHex)
        {
            string tmpResult = string.Empty;
            for (int i = 0; i < pHex.Length; i += 2)
            {
                tmpResult += Convert.ToChar(Convert.ToByte(pHex.Substring(i, 2), 16));
            }
            return tmpResult;
        }
 
        /// <summary>
        /// Inverse of HexToASCII: each character becomes two uppercase hex digits followed by a
        /// space, so "AB" gives "41 42 " with a trailing space; a character code above 255 makes
        /// Convert.ToByte throw.
        /// </summary>
        private string ASCIIToHex(string pASCII)
        {
            string tmpResult = string.Empty;
            for (int i = 0; i < pASCII.Length; i++)
            {
                tmpResult += Convert.ToByte(pASCII[i]).ToString("X2") + " ";
            }
            return tmpResult;
        }
        #endregion
    #endregion
 
    #region 各种事件
        /// <summary>
        /// Each function key fires the same handler as its toolbar button, but only while that
        /// button is enabled, so the keys follow SetButtonEnabled; handlers receive a null sender
        /// and null arguments.
        /// </summary>
        public void ShortcutKey(Keys pKey)
        {
            switch (pKey)
            {
                case Keys.F1:
                    if (buttonItemRead.Enabled)
                    {
                        read_Click(null, null);
                    }
                    break;
                case Keys.F2:
                    if (buttonItemCompare.Enabled)
                    {
                        compare_Click(null, null);
                    }
                    break;
                case Keys.F3:
                    if (buttonItemWrite.Enabled)
                    {
                        write_Click(null, null);
                    }
                    break;
                case Keys.F4:
                    // SetButtonEnabled never disables Stop, so F4 works while a pass is running.
                    if (buttonItemStop.Enabled)
                    {
                        stop_Click(null, null);
                    }
                    break;
                case Keys.F5:
                    if (buttonItemCommSettings.Enabled)
                    {
                        portSettings_Click(null, null);
                    }
                    break;
                case Keys.F6:
                    if (buttonItemSecuritySetup.Enabled)
                    {
                        securitySetup_Click(null, null);
                    }
                    break;
                case Keys.F7:
                    if (buttonItemSaveScheme.Enabled)
                    {
                        saveScheme_Click(null, null);
                    }
                    break;
                case Keys.F8:
                    if (buttonItemLoadScheme.Enabled)
                    {
                        loadScheme_Click(null, null);
                    }
                    break;
                case Keys.F9:
                    if (buttonItemXLSX.Enabled)
                    {
                        saveXLSX_Click(null, null);
                    }
                    break;
            }
        }
        private void FormViewBase_Load(object sender, EventArgs e)
        {
            // A view with no parent builds nothing.
            if (Parent == null) return;
            // Clearing removes the designer's placeholder node, so the root added by AddToTree
            // becomes Nodes[0].
            cosemTreeBase.Nodes.Clear();
            // LoadFile is posted to the UI thread and runs there after the Load handler has
            // returned. (Invoked from a new thread, it could run on that thread under Mono, which
            // may not yet know the control's thread while Load runs.)
            BeginInvoke(new MethodInvoker(delegate { LoadFile(); }));
        }
        private void cosemTreeBase_AfterNodeSelect(object sender, DevComponents.AdvTree.AdvTreeNodeEventArgs e)
        {
            // Shows the control for the selected group or object node.
            if ((sender as COSEMTree).SelectedNode != null)
            {
                ShowControl((sender as COSEMTree).SelectedNode as COSEMTreeNode);
            }
        }
        private void cosemTreeBase_AfterCheck(object sender, DevComponents.AdvTree.AdvTreeCellEventArgs e)
        {
            // Only checks made by mouse or by code are handled; other actions leave accesses and
            // controls unchanged.
            if (e.Action == DevComponents.AdvTree.eTreeAction.Mouse || e.Action == DevComponents.AdvTree.eTreeAction.Code)
            {
                // The cell's parent is the node whose check changed: its accesses are recomputed,
                // the affected group controls are refreshed and its group is shown.
                COSEMTreeNode tmpNode = e.Cell.Parent as COSEMTreeNode;
                CheckorUncheckAllOBIS(tmpNode);
                SynchronousNode(tmpNode);
                ShowControl(tmpNode);
            }
        }
    #region 右键菜单
        private void ASCIIandHEXCommLog_Click(object sender, EventArgs e)
        {
            // Toggles the format and rewrites existing rows in place: switching to ASCII removes
            // spaces and decodes hex pairs, and switching back to HEX re-encodes each character.
            // The menu text and image name the next conversion.
            if (mDataFormat == DataFormat.HEX)
            {
                mDataFormat = DataFormat.ASCII;
                hexAsciiCommLogToolStripMenuItem.Text = "Ascii->Hex";
                hexAsciiCommLogToolStripMenuItem.Image = Properties.Resources.Hex;
                for (int i = 0; i < newListViewCommunicationLog.Items.Count; i++)
                {
                    // Only rows whose action column reads Write or Read, in any case, are
                    // converted; other rows keep their text.
                    if (newListViewCommunicationLog.Items[i].SubItems[2].Text.ToUpper() == "WRITE" || newListViewCommunicationLog.Items[i].SubItems[2].Text.ToUpper() == "READ")
                    {
                        string tmpValue = newListViewCommunicationLog.Items[i].SubItems[3].Text;
                        tmpValue = tmpValue.Replace(" ", "");
                        newListViewCommunicationLog.Items[i].SubItems[3].Text = HexToASCII(tmpValue);
                    }
                }
            }
            else 
            {
                mDataFormat = DataFormat.HEX;
                hexAsciiCommLogToolStripMenuItem.Text = "Hex->Ascii";
                hexAsciiCommLogToolStripMenuItem.Image = Properties.Resources.Ascii;
                for (int i = 0; i < newListViewCommunicationLog.Items.Count; i++)
                {
                    if (newListViewCommunicationLog.Items[i].SubItems[2].Text.ToUpper() == "WRITE" || newListViewCommunicationLog.Items[i].SubItems[2].Text.ToUpper() == "READ")
                    {
                        string tmpValue = newListViewCommunicationLog.Items[i].SubItems[3].Text;
                        // Round trip example: "41 42" turns into "AB" and then back into "41 42 "
                        // with a trailing space.
                        newListViewCommunicationLog.Items[i].SubItems[3].Text =  ASCIIToHex(tmpValue);
                    }
                }
            }
        }
        private void clearCommLog_Click(object sender, EventArgs e)
        {
            newListViewCommunicationLog.Items.Clear();
        }
        private void clearCmdLog_Click(object sender, EventArgs e)
        {
            newListViewCommandLog.Items.Clear();
        }
        /// <summary>
        /// Each selected row is copied as its column texts joined by spaces, one row per line; with
        /// nothing selected, the clipboard is left untouched.
        /// </summary>
        private void copyCommLog_Click(object sender, EventArgs e)
        {
            string tmpResult = string.Empty;
            if (newListViewCommunicationLog.SelectedItems.Count > 0)
            {
                for (int i = 0; i < newListViewCommunicationLog.SelectedItems.Count; i++)
                {
                    string tmpItem = string.Empty;
                    for (int j = 0; j < newListViewCommunicationLog.SelectedItems[i].SubItems.Count; j++)
                    {
                        tmpItem += newListViewCommunicationLog.SelectedItems[i].SubItems[j].Text + " ";
                    }
                    tmpResult += tmpItem + "\r\n";
                }
                if (!string.IsNullOrEmpty(tmpResult))
                {
                    Clipboard.SetData(DataFormats.Text, tmpResult);
                }
            }
        }
        private void saveLogCommLog_Click(object sender, EventArgs e)
        {
            // Writes a header with the save time and the current data format, a blank line, then
            // one line per row as displayed, so the payloads are in hex or ASCII depending on
            // mDataFormat.
            SaveFileDialog tmpDialog = new SaveFileDialog();
            tmpDialog.Filter = LanguageService.GetLanguageMsgString("Log Files(.txt)|*.txt");
            if (tmpDialog.ShowDialog() == DialogResult.OK)
            {
                StreamWriter tmpStream = new StreamWriter(tmpDialog.FileName);
                tmpStream.WriteLine(string.Format(LanguageService.GetLanguageMsgString("Save date time: {0}"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")));
                tmpStream.WriteLine(string.Format(LanguageService.GetLanguageMsgString("Communication Data Format: {0}"), mDataFormat.ToString()));
                tmpStream.WriteLine(string.Empty);
                for (int i = 0; i < newListViewCommunicationLog.Items.Count; i++)
                {
                    string tmpItem = string.Empty;
                    for (int j = 0; j < newListViewCommunicationLog.Items[i].SubItems.Count; j++)
                    {
                        tmpItem += newListViewCommunicationLog.Items[i].SubItems[j].Text + " ";
                    }
                    tmpStream.WriteLine(tmpItem);
                }
                tmpStream.Close();
            }
        }
        private void portSettings_Click(object sender, EventArgs e)
        {
            PortSettings();
        }
        private void securitySetup_Click(object sender, EventArgs e)
        {
            SecuritySetup();
        }
        private void read_Click(object sender, EventArgs e)
        {
            // Does nothing while the tree is still empty, that is, before the posted LoadFile has
            // added the root.
            if (cosemTreeBase.Nodes.Count > 0)
            {
                Read(cosemTreeBase.Nodes[0] as COSEMTreeNode);
            }
        }
        private void stop_Click(object sender, EventArgs e)
        {
            // Only sets the flag; the running pass has to read StopFlag to end early.
            StopFlag = true;
        }
        private void write_Click(object sender, EventArgs e)
        {
            if (cosemTreeBase.Nodes.Count > 0)
            {
                Write(cosemTreeBase.Nodes[0] as COSEMTreeNode);
            }
        }
        private void compare_Click(object sender, EventArgs e)
        {
            if (cosemTreeBase.Nodes.Count > 0)
            {
                Compare(cosemTreeBase.Nodes[0] as COSEMTreeNode);
            }
        }
        private void saveXLSX_Click(object sender, EventArgs e)
        {
            SaveFileDialog tmpDialog = new SaveFileDialog();
            tmpDialog.Filter = LanguageService.GetLanguageMsgString("Excel Files(.xlsx)|*.xlsx");
            if (tmpDialog.ShowDialog() == DialogResult.OK)
            {
                // The file path and root node travel to SaveXLSX as an object array, which it
                // unpacks in the same order.
                object[] tmpObject = new object[] { tmpDialog.FileName, cosemTreeBase.Nodes[0] };
                Thread tmpThread = new Thread(new ParameterizedThreadStart(SaveXLSX));
                tmpThread.IsBackground = true;
                tmpThread.Priority = ThreadPriority.BelowNormal;
                tmpThread.Start(tmpObject);
            }
        }
        private void saveScheme_Click(object sender, EventArgs e)
        {
            SaveFileDialog tmpDialog = new SaveFileDialog();
            tmpDialog.Filter = LanguageService.GetLanguageMsgString("Parameters Scheme Files(.sch)|*.sch");
            if (tmpDialog.ShowDialog() == DialogResult.OK)
            {
                object[] tmpObject = new object[] { tmpDialog.FileName, cosemTreeBase.Nodes[0] };
                // The worker thread only calls Invoke, so SaveScheme runs on the interface thread
                // after this handler has returned, and the worker waits until it finishes.
                Thread tmpThread = new Thread(new ThreadStart(delegate { 
                    Invoke(new MethodInvoker(delegate { SaveScheme(tmpObject); }));
                } ));
                tmpThread.IsBackground = true;
                tmpThread.Priority = ThreadPriority.BelowNormal;
                tmpThread.Start();
            }
        }
 
        private void loadScheme_Click(object sender, EventArgs e)
        {
            OpenFileDialog tmpDialog = new OpenFileDialog();
            tmpDialog.Filter = LanguageService.GetLanguageMsgString("Parameters Scheme Files(.sch)|*.sch");
            if (tmpDialog.ShowDialog() == DialogResult.OK)
            {
                object tmpObject = tmpDialog.FileName;
                Thread tmpThread = new Thread(new ThreadStart(delegate { 
                    // Same hand-off as saveScheme_Click: LoadScheme runs on the interface thread
                    // after this handler returns, while the worker thread waits.
                    Invoke(new MethodInvoker(delegate { LoadScheme(tmpObject); }));
                }));
                tmpThread.IsBackground = true;
                tmpThread.Priority = ThreadPriority.BelowNormal;
                tmpThread.Start();
            }
        }
        #endregion
    #endregion
    }
}
