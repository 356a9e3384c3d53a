/*
 * Edits one scheme of COSEM objects in a window with two trees. The left tree holds containers and
 * objects, and its checkboxes pick what is saved, copied, batch-edited and previewed. The right
 * tree is rebuilt as a preview of the checked objects. Loading reads a scheme file into mScheme,
 * mProtocolType, mFunPathOBISs and the left tree. Saving walks the left tree back into a
 * COSEMGroupList, together with the same mScheme and mProtocolType. Load, save and preview refresh
 * each start a background thread; load and refresh hand their work to the UI thread through
 * Invoke, while the save methods read the tree on the worker thread. Copy fills a private
 * clipboard and a per-class count, and paste reads both.
 */
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.Tree;
using BraveDor.COSEM;
using BraveDor.COSEM.Group;
using BraveDor.Language;
using BraveDor.UI.Support;
using BraveDor.UI.UIBase;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using ElementStyle = DevComponents.Tree.ElementStyle;
using Node = DevComponents.Tree.Node;
using NodeConnector = DevComponents.Tree.NodeConnector;

namespace BraveDor.UI.UIOBIS;

/// <summary>
/// Editor for one scheme. The left tree holds ROOT, PATH, GROUP and OBJECT nodes, and whether each
/// is checked decides what gets saved, copied or batch-edited. The right tree is a read-only
/// preview of the checked objects. Much of the code relies on the ControlLevel order: ROOT, PATH
/// and GROUP compare &lt;= GROUP, and OBJECT and lower levels compare &gt; GROUP.
/// </summary>
public class FormOBISManager : Form
{
    /// <summary>
    /// Keyed by the group path as read from the file. Dictionary.Add throws on a repeated key, so
    /// group names in a loaded file must be unique.
    /// </summary>
    private readonly Dictionary<string, COSEMGroupAssigment> mFunPathOBISs = new Dictionary<string, COSEMGroupAssigment>();

    /// <summary>
    /// Replaced as a whole on load. The node edit dialogs receive this same instance.
    /// </summary>
    private COSEMScheme mScheme = new COSEMScheme();

    /// <summary>
    /// Kept exactly as loaded and written back on save. It changes only through the protocol
    /// dialog.
    /// </summary>
    private byte mProtocolType;

    /// <summary>
    /// Holds the Clone() results taken at copy time, so later edits to the source nodes do not
    /// reach a paste.
    /// </summary>
    private readonly List<COSEMObjectElement> mClipboard = new List<COSEMObjectElement>();

    /// <summary>
    /// Count per ClassID of the clipboard entries, shown in the paste confirmation. It must be
    /// cleared and filled together with mClipboard.
    /// </summary>
    private readonly Dictionary<ushort, int> mClipboardNodesCounter = new Dictionary<ushort, int>();

    /// <summary>
    /// Designer container. InitializeComponent passes it to the context menu and to the left tree,
    /// and Dispose releases it.
    /// </summary>
    private IContainer components;

    /// <summary>
    /// Preview tree on the right. Only RefreshTreeGX fills it, and its designer root node1 is kept
    /// across refreshes while its children are replaced.
    /// </summary>
    private TreeGX treeGXPath;

    /// <summary>
    /// Root of the preview tree. The constructor and every refresh set its text from the language
    /// service in place of the designer text.
    /// </summary>
    private Node node1;

    /// <summary>
    /// Draws the connectors between child nodes in the preview tree, with a line width of 5 set by
    /// the designer.
    /// </summary>
    private NodeConnector nodeConnector2;

    /// <summary>
    /// Only node style of the preview tree: rounded corners, padding 3 and a bordered gradient
    /// background.
    /// </summary>
    private ElementStyle elementStyle1;

    /// <summary>
    /// Draws the connector from the preview root, with the same line width of 5 as nodeConnector2.
    /// </summary>
    private NodeConnector nodeConnector1;

    /// <summary>
    /// Editable tree on the left. Every handler treats Nodes[0] as the COSEMTreeNode root added by
    /// the constructor or by LoadScheme, and its checkboxes pick what save, copy, batch edit and
    /// preview act on.
    /// </summary>
    private COSEMTree cosemTreeFunctions;

    /// <summary>
    /// Designer root of the left tree. The constructor clears it out of the tree before the form is
    /// shown.
    /// </summary>
    private DevComponents.AdvTree.Node node2;

    /// <summary>
    /// Connector lines of the left tree, drawn in the system control-text colour.
    /// </summary>
    private DevComponents.AdvTree.NodeConnector nodeConnector3;

    /// <summary>
    /// Default node style of the left tree. elementStyle5 is used for the selected node.
    /// </summary>
    private DevComponents.DotNetBar.ElementStyle elementStyle2;

    /// <summary>
    /// Menu attached to the left tree. Every file, edit and configuration action of the form starts
    /// from one of its items.
    /// </summary>
    private ContextMenuStrip contextMenuStrip1;

    /// <summary>
    /// "Expand all" item. It acts on the left tree only.
    /// </summary>
    private ToolStripMenuItem spreadToolStripMenuItemExpandAll;

    /// <summary>
    /// "Collapse all" item. It acts on the left tree only.
    /// </summary>
    private ToolStripMenuItem collapseAllToolStripMenuItemCollapseAll;

    /// <summary>
    /// "Add a node" item. What it adds depends on the level of the selected node: a path or group
    /// under ROOT or PATH, an object under GROUP, or a sibling copy next to an OBJECT.
    /// </summary>
    private ToolStripMenuItem newGroupToolStripMenuItemNewNode;

    /// <summary>
    /// "Edit a node" item. It opens a different dialog mode for PATH, GROUP and OBJECT nodes.
    /// </summary>
    private ToolStripMenuItem editANodeToolStripMenuItemEditNode;

    /// <summary>
    /// "Delete a node" item. It removes the selected node with everything below it.
    /// </summary>
    private ToolStripMenuItem deleteANodeToolStripMenuItemDeleteNode;

    /// <summary>
    /// Extra style registered with the left tree, with a red gradient background.
    /// </summary>
    private DevComponents.DotNetBar.ElementStyle elementStyle3;

    /// <summary>
    /// Extra style registered with the left tree, with a green gradient background.
    /// </summary>
    private DevComponents.DotNetBar.ElementStyle elementStyle4;

    /// <summary>
    /// Style used for the selected node in the left tree, with a blue gradient background.
    /// </summary>
    private DevComponents.DotNetBar.ElementStyle elementStyle5;

    /// <summary>
    /// "Refresh tree" item. Within this form it is the only caller of RefreshTreeGX, so left-tree
    /// edits appear in the preview only after it is used.
    /// </summary>
    private ToolStripMenuItem refreshTreeToolStripMenuItemRefreshTree;

    private ToolStripSeparator toolStripSeparator1;

    private ToolStripSeparator toolStripSeparator2;

    /// <summary>
    /// Left panel that hosts cosemTreeFunctions. It collapses from right to left and hides its
    /// controls while collapsed.
    /// </summary>
    private ExpandablePanel expandablePanel1;

    /// <summary>
    /// Top banner panel, 180 pixels high, that hosts pictureBox1.
    /// </summary>
    private PanelEx panelEx1;

    /// <summary>
    /// Banner image from the form resources, stretched to fill panelEx1.
    /// </summary>
    private PictureBox pictureBox1;

    /// <summary>
    /// "Open..." item, wired to buttonXLoad_Click.
    /// </summary>
    private ToolStripMenuItem OpenToolStripMenuItem;

    /// <summary>
    /// "Save as..." item, wired to buttonXSave_Click.
    /// </summary>
    private ToolStripMenuItem SaveAsToolStripMenuItem;

    private ToolStripSeparator toolStripSeparator3;

    /// <summary>
    /// Fills the area right of the left panel and hosts treeGXPath.
    /// </summary>
    private DevComponents.DotNetBar.Controls.SlidePanel slidePanel1;

    /// <summary>
    /// Splitter placed between the left panel and the preview area.
    /// </summary>
    private ExpandableSplitter expandableSplitter1;

    /// <summary>
    /// Opens the event code editor on mScheme.COSEMEventCodeList.
    /// </summary>
    private ToolStripMenuItem eventCodeToolStripMenuItem;

    /// <summary>
    /// Shown as "Common configure". It edits mScheme.COSEMCommonScheme.
    /// </summary>
    private ToolStripMenuItem scalerConfigureToolStripMenuItem;

    /// <summary>
    /// Edits mProtocolType, the protocol byte written on save.
    /// </summary>
    private ToolStripMenuItem protocolConfigureToolStripMenuItem;

    /// <summary>
    /// "Copy checked nodes" item. It clears the clipboard and refills it from the checked objects.
    /// </summary>
    private ToolStripMenuItem copyToolStripMenuItem;

    /// <summary>
    /// "Paste clipboard nodes" item. It needs a GROUP or OBJECT node to be selected.
    /// </summary>
    private ToolStripMenuItem pasteToolStripMenuItem;

    /// <summary>
    /// "Batch modify data index" item. It sets one DataIndex on every checked object that is
    /// reachable through checked containers.
    /// </summary>
    private ToolStripMenuItem batchModifyDataIndexToolStripMenuItem;

    /// <summary>
    /// Saves through SaveSchemeWithoutWideChar in place of SaveScheme, with the same confirmation
    /// and file dialog.
    /// </summary>
    private ToolStripMenuItem saveAsEnglishToolStripMenuItem;

    /// <summary>
    /// Builds the designer controls, applies the UI language, swaps in a COSEMTreeNode root, sets
    /// the preview root text and sets up the translator.
    /// </summary>
    public FormOBISManager()
    {
        InitializeComponent();
        // Runs once InitializeComponent has created the controls it receives through this form.
        UIGlobal.InitiMultiLanguages(this);
        // The designer root is replaced by a COSEMTreeNode because every handler casts Nodes[0] to
        // COSEMTreeNode.
        cosemTreeFunctions.Nodes.Clear();
        // The new root has no file name yet, so it takes the localized default label. LoadScheme
        // later replaces it with the file name.
        cosemTreeFunctions.Nodes.Add(new COSEMTreeNode(LanguageService.GetLanguageUIString("Bellano meter"), ControlLevel.ROOT));
        node1.Text = LanguageService.GetLanguageUIString("Bellano meter");
        // Takes the folder of the running executable.
        UIGlobal.InitiTranslater(Application.StartupPath);
    }

    /// <summary>
    /// Started on a worker thread, but the whole body, including reading the file, runs on the UI
    /// thread through Invoke. If the list is null or has no assignments, the current tree, scheme
    /// and protocol are left as they were.
    /// </summary>
    private void LoadScheme(object pFilePath)
    {
        // Invoke is synchronous, so the worker thread waits here until the UI thread has finished
        // the whole load, and then it ends.
        Invoke((MethodInvoker)delegate
        {
            COSEMGroupList objectList = COSEMGroupList.GetObjectList(pFilePath.ToString());
            if (objectList != null && objectList.COSEMGroupAssigmentList != null && objectList.COSEMGroupAssigmentList.Count != 0)
            {
                // The protocol, scheme, lookup and tree are replaced only after the file has
                // produced at least one assignment.
                mProtocolType = objectList.Protocol;
                mScheme = objectList.Scheme;
                // The lookup is cleared before refilling because Dictionary.Add throws on a key
                // that is already present.
                mFunPathOBISs.Clear();
                // Clearing the tree makes the new root Nodes[0], which AddNode and every handler
                // expect.
                cosemTreeFunctions.Nodes.Clear();
                // The root label is the text after the last backslash, so "C:\x\a.chi" gives
                // "a.chi". A path with no backslash falls back to the default label.
                string[] pathParts = pFilePath.ToString().Split('\\');
                string nodeName = ((pathParts.Length > 1) ? pathParts[pathParts.Length - 1] : LanguageService.GetLanguageUIString("Bellano meter"));
                cosemTreeFunctions.Nodes.Add(new COSEMTreeNode(nodeName, ControlLevel.ROOT));
                foreach (COSEMGroupAssigment assignment in objectList.COSEMGroupAssigmentList)
                {
                    // A repeated GroupName throws here, after the protocol, scheme and tree root
                    // have already been replaced.
                    mFunPathOBISs.Add(assignment.GroupName, assignment);
                    // Each assignment path is grafted starting from the new root, so shared
                    // leading segments end up under the same PATH nodes.
                    AddNode(assignment.GroupName, cosemTreeFunctions.Nodes[0] as COSEMTreeNode, assignment);
                }
            }
        });
    }

    /// <summary>
    /// Writes only checked OBJECT nodes, grouped by path. Nothing is written when the root has no
    /// children. A tree that has children but nothing checked still writes an empty group list.
    /// </summary>
    private void SaveScheme(object pFilePath)
    {
        // No message is shown for an empty root; the dialogs have already closed, and no file is
        // written.
        if (cosemTreeFunctions.Nodes[0].Nodes.Count == 0)
        {
            return;
        }
        COSEMGroupList groupList = new COSEMGroupList();
        // The scheme and protocol pass through unchanged. Only the group list comes from the tree.
        groupList.Scheme = mScheme;
        groupList.Protocol = mProtocolType;
        // Fills the list by a depth-first walk of the left tree from its root.
        GetGroupAssigmentElement(groupList.COSEMGroupAssigmentList, cosemTreeFunctions.Nodes[0] as COSEMTreeNode);
        try
        {
            // The path is the file name chosen in the save dialog and passed in as the thread
            // argument.
            COSEMGroupList.SaveObjectList(pFilePath.ToString(), groupList);
        }
        catch (Exception ex)
        {
            // The save runs on its own thread, so a failure is shown here rather than thrown.
            MessageBox.Show(ex.Message, LanguageService.GetLanguageMsgString("Prompt Info"));
        }
    }

    /// <summary>
    /// Same as SaveScheme except for the final writer call, which is the one behind the "Save as
    /// English version" menu.
    /// </summary>
    private void SaveSchemeWithoutWideChar(object pFilePath)
    {
        if (cosemTreeFunctions.Nodes[0].Nodes.Count == 0)
        {
            return;
        }
        // Builds the list the same way as SaveScheme, so a change to what gets saved must be made
        // in both methods.
        COSEMGroupList groupList = new COSEMGroupList();
        groupList.Scheme = mScheme;
        groupList.Protocol = mProtocolType;
        GetGroupAssigmentElement(groupList.COSEMGroupAssigmentList, cosemTreeFunctions.Nodes[0] as COSEMTreeNode);
        try
        {
            // The writer call is the only step that differs from SaveScheme.
            COSEMGroupList.SaveObjectListWithoutWideChar(pFilePath.ToString(), groupList);
        }
        catch (Exception ex)
        {
            // The save runs on its own thread, so a failure is shown here rather than thrown.
            MessageBox.Show(ex.Message, LanguageService.GetLanguageMsgString("Prompt Info"));
        }
    }

    /// <summary>
    /// Takes a backslash path such as "Energy\Import\Total". The first segments become PATH nodes
    /// and the last becomes the GROUP that receives the objects. Existing nodes are reused, so two
    /// assignments with the same path add to one group.
    /// </summary>
    private void AddNode(string pNamePath, COSEMTreeNode pNode, COSEMGroupAssigment pObjectList)
    {
        // Split always gives at least one segment, so a name with no backslash, such as "Energy",
        // becomes a single GROUP under pNode.
        string[] names = pNamePath.Split('\\');
        // pIsPath is true while more segments follow. For "Energy\Import\Total", "Energy" and
        // "Import" are found or made as PATH nodes, and "Total" as the GROUP.
        COSEMTreeNode groupNode = FineAndNewNode(pNode, names[0], names.Length > 1);
        if (names.Length > 1)
        {
            // This is the same first backslash that Split used, so the recursion continues with
            // the segments that remain.
            int separatorIndex = pNamePath.IndexOf('\\');
            // The rest after the first backslash: "Energy\Import\Total" gives "Import\Total".
            string subPath = pNamePath.Substring(separatorIndex + 1, pNamePath.Length - separatorIndex - 1);
            AddNode(subPath, groupNode, pObjectList);
            return;
        }
        // When a group path repeats, the later interface overwrites the earlier one, and its
        // objects are appended.
        groupNode.GroupInterface = pObjectList.InterfaceName;
        // The objects are added in the order of the file, after any objects already in a reused
        // group.
        foreach (COSEMObjectElement element in pObjectList.COSEMObjectList)
        {
            COSEMTreeNode elementNode = new COSEMTreeNode(element);
            groupNode.Nodes.Add(elementNode);
        }
    }

    /// <summary>
    /// Matches by Text only and takes the first match. An existing node of the same name is reused
    /// whatever its level.
    /// </summary>
    private COSEMTreeNode FineAndNewNode(COSEMTreeNode pNode, string pName, bool pIsPath)
    {
        // Only direct children of pNode are searched, and names are compared as exact,
        // case-sensitive text.
        COSEMTreeNode node = null;
        for (int i = 0; i < pNode.Nodes.Count; i++)
        {
            if (pNode.Nodes[i].Text == pName)
            {
                node = pNode.Nodes[i] as COSEMTreeNode;
                break;
            }
        }
        // A new node's level follows pIsPath: PATH while more segments follow, GROUP for the last
        // segment.
        if (node == null)
        {
            node = new COSEMTreeNode(pName, pIsPath ? ControlLevel.PATH : ControlLevel.GROUP);
            pNode.Nodes.Add(node);
        }
        return node;
    }

    /// <summary>
    /// Only checked OBJECT nodes are collected. The Checked state of PATH and GROUP nodes is not
    /// consulted here, so checked objects under an unchecked group are still saved.
    /// </summary>
    private void GetGroupAssigmentElement(List<COSEMGroupAssigment> pCOSEMGroupList, COSEMTreeNode pNode)
    {
        // Depth-first walk. ROOT, PATH and GROUP recurse, and the levels below GROUP are leaves
        // here.
        ControlLevel nodeLevel = pNode.NodeLevel;
        if (nodeLevel > ControlLevel.GROUP)
        {
            // Attribute, method and any other level below OBJECT is skipped, as is an unchecked
            // object.
            if (nodeLevel != ControlLevel.OBJECT || !pNode.Checked)
            {
                return;
            }
            // The path has the same backslash form that AddNode splits on load, so a saved file
            // reloads into the same shape.
            string groupPath = GetGroupPath(pNode);
            bool found = false;
            // Objects with the same group path merge into one assignment, in tree order.
            for (int i = 0; i < pCOSEMGroupList.Count; i++)
            {
                if (pCOSEMGroupList[i].GroupName == groupPath)
                {
                    found = true;
                    pCOSEMGroupList[i].COSEMObjectList.Add(pNode.Element);
                    break;
                }
            }
            // Example: the first checked object under "Energy\Import\Total" creates the
            // assignment, and a later one with the same path is appended to it.
            if (!found)
            {
                COSEMGroupAssigment assignment = new COSEMGroupAssigment();
                assignment.GroupName = groupPath;
                // A new assignment takes its interface from the object's parent group.
                assignment.InterfaceName = (pNode.Parent as COSEMTreeNode).GroupInterface;
                assignment.COSEMObjectList.Add(pNode.Element);
                pCOSEMGroupList.Add(assignment);
            }
        }
        else
        {
            // A container without a Nodes collection contributes nothing.
            if (pNode.Nodes == null)
            {
                return;
            }
            // Children are visited in display order, so assignments are created in the order their
            // first checked object appears.
            for (int j = 0; j < pNode.Nodes.Count; j++)
            {
                GetGroupAssigmentElement(pCOSEMGroupList, pNode.Nodes[j] as COSEMTreeNode);
            }
        }
    }

    /// <summary>
    /// Builds the path from the object's group up to just below the root, leaving out the root
    /// label. Object -&gt; Total -&gt; Import -&gt; Energy -&gt; ROOT gives "Energy\Import\Total",
    /// the same form AddNode reads. An object directly under the root gives "". The result is only
    /// meaningful for OBJECT nodes.
    /// </summary>
    private string GetGroupPath(COSEMTreeNode pNode)
    {
        // Trace for Object in Total in Import in Energy in ROOT: the first step gives "Total",
        // then "Import\Total", then "Energy\Import\Total", and the loop stops because the parent
        // of Energy is ROOT.
        string path = string.Empty;
        for (COSEMTreeNode node = pNode; node.Parent != null && (node.Parent as COSEMTreeNode).NodeLevel != ControlLevel.ROOT; node = node.Parent as COSEMTreeNode)
        {
            // The first step sets the path rather than prepending to it, so the result has no
            // trailing backslash.
            if (node.NodeLevel == ControlLevel.OBJECT)
            {
                path = node.Parent.Text;
                continue;
            }
            // Each later step prepends the parent's text and a backslash.
            path = node.Parent.Text + "\\" + path;
        }
        return path;
    }

    /// <summary>
    /// Called from a worker thread. The work is marshalled onto treeGXPath's UI thread.
    /// </summary>
    private void RefreshTreeGX()
    {
        // Invoke blocks the calling worker until the rebuild finishes on the UI thread.
        treeGXPath.Invoke((MethodInvoker)delegate
        {
            // The designer root node1 is kept and only its children are dropped.
            treeGXPath.Nodes[0].Nodes.Clear();
            treeGXPath.Nodes[0].Text = LanguageService.GetLanguageUIString("Bellano meter");
            // Removes the ControlOBIS instances hosted by the previous preview before it is
            // rebuilt.
            treeGXPath.Controls.Clear();
            // Walks the left tree from its root and adds one preview leaf for each checked object.
            AddTreeGXNode(cosemTreeFunctions.Nodes[0] as COSEMTreeNode);
            // Forces a repaint once all nodes and hosted controls are in place.
            treeGXPath.Refresh();
        });
    }

    /// <summary>
    /// Walks the tree with the same rule as GetGroupAssigmentElement: only checked OBJECT nodes
    /// count, and a container's own checkbox is not consulted.
    /// </summary>
    private void AddTreeGXNode(COSEMTreeNode pNode)
    {
        ControlLevel nodeLevel = pNode.NodeLevel;
        if (nodeLevel > ControlLevel.GROUP)
        {
            if (nodeLevel != ControlLevel.OBJECT || !pNode.Checked)
            {
                return;
            }
            // For example "Energy\Import\Total\Active". An object directly under the root gives
            // "\Active", and the leading empty segment becomes a node with empty text.
            string text = $"{GetGroupPath(pNode)}\\{pNode.Text}";
            // The leaf text is the object's node text, so two objects with the same text in one
            // group share a preview node.
            AddTreeGXNodeLeaf(text, pNode.Element);
        }
        else
        {
            if (pNode.Nodes == null)
            {
                return;
            }
            for (int i = 0; i < pNode.Nodes.Count; i++)
            {
                AddTreeGXNode(pNode.Nodes[i] as COSEMTreeNode);
            }
        }
    }

    /// <summary>
    /// Walks or creates one node per segment and hosts a ControlOBIS on the last one. If two
    /// checked objects give the same text, the second replaces the first one's hosted control.
    /// </summary>
    private void AddTreeGXNodeLeaf(string pPath, COSEMObjectElement pElement)
    {
        // Segments are matched as exact text at each level, so preview nodes for a shared path
        // prefix are reused.
        string[] names = pPath.Split('\\');
        // The walk starts under the preview root, so the first segment becomes a child of node1.
        Node current = treeGXPath.Nodes[0];
        for (int i = 0; i < names.Length; i++)
        {
            bool found = false;
            for (int j = 0; j < current.Nodes.Count; j++)
            {
                if (current.Nodes[j].Text == names[i])
                {
                    found = true;
                    current = current.Nodes[j];
                    break;
                }
            }
            if (!found)
            {
                DevComponents.Tree.Node newNode = new DevComponents.Tree.Node();
                newNode.Text = names[i];
                current.Nodes.Add(newNode);
                current = newNode;
            }
            // Only the last segment gets a hosted control. The nodes above it are plain labels.
            if (i == names.Length - 1)
            {
                ControlOBIS controlOBIS = new ControlOBIS();
                // ElementName is the last segment, that is, the object's node text from the left
                // tree.
                controlOBIS.ElementName = current.Text;
                controlOBIS.Element = pElement;
                current.HostedControl = controlOBIS;
                // The hosted control starts collapsed.
                controlOBIS.Expanded = false;
            }
        }
    }

    /// <summary>
    /// Counts checked OBJECT nodes under every root. This is the number shown before saving.
    /// </summary>
    private int GetTreeCheckCounter()
    {
        // Sums over every top-level node of the left tree.
        int counter = 0;
        for (int i = 0; i < cosemTreeFunctions.Nodes.Count; i++)
        {
            COSEMTreeNode rootNode = cosemTreeFunctions.Nodes[i] as COSEMTreeNode;
            CheckNodeCounter(rootNode, ref counter);
        }
        return counter;
    }

    /// <summary>
    /// Adds one to pCounter for each checked OBJECT below pNode. It descends through ROOT, PATH,
    /// GROUP and CLASS nodes whatever their own check state.
    /// </summary>
    private void CheckNodeCounter(COSEMTreeNode pNode, ref int pCounter)
    {
        switch (pNode.NodeLevel)
        {
            // Attribute, method and other levels below OBJECT add nothing.
            default:
                return;
            case ControlLevel.ROOT:
            case ControlLevel.PATH:
            case ControlLevel.GROUP:
            case ControlLevel.CLASS:
                {
                    // An empty container leaves the switch and adds nothing, the same result as
                    // returning.
                    if (pNode.Nodes == null || pNode.Nodes.Count == 0)
                    {
                        break;
                    }
                    for (int i = 0; i < pNode.Nodes.Count; i++)
                    {
                        CheckNodeCounter(pNode.Nodes[i] as COSEMTreeNode, ref pCounter);
                    }
                    return;
                }
            // The children of an OBJECT are not visited, so checked attributes or methods are not
            // counted.
            case ControlLevel.OBJECT:
                {
                    if (pNode.Checked)
                    {
                        pCounter++;
                    }
                    break;
                }
        }
    }

    /// <summary>
    /// Maps capture keys to display names for the node edit dialog. It covers every OBJECT node,
    /// checked or not.
    /// </summary>
    private Dictionary<string, string> GetTreeCaptureObject()
    {
        // Filled fresh on each call, so the edit dialog sees the tree as it is when the dialog
        // opens.
        Dictionary<string, string> dictionary = new Dictionary<string, string>();
        for (int i = 0; i < cosemTreeFunctions.Nodes.Count; i++)
        {
            COSEMTreeNode rootNode = cosemTreeFunctions.Nodes[i] as COSEMTreeNode;
            GetNodeCaptureObject(rootNode, ref dictionary, string.Empty);
        }
        return dictionary;
    }

    /// <summary>
    /// Descends through containers and builds a display prefix. Each OBJECT then adds key and name
    /// pairs chosen by its ClassID.
    /// </summary>
    private void GetNodeCaptureObject(COSEMTreeNode pNode, ref Dictionary<string, string> pCaptureObjectList, string pPathName)
    {
        ControlLevel controlLevel = pNode.NodeLevel;
        // Containers pass down their path. Children of the root get "", and deeper children get
        // "Energy\Import\" style prefixes that end in a backslash.
        if (controlLevel <= ControlLevel.GROUP)
        {
            for (int i = 0; i < pNode.Nodes.Count; i++)
            {
                COSEMTreeNode childNode = pNode.Nodes[i] as COSEMTreeNode;
                // Trace: children of ROOT get "", children of PATH "Energy" get "Energy\", and
                // children of GROUP "Total" below it get "Energy\Total\".
                string childPathName = ((pNode.NodeLevel == ControlLevel.ROOT) ? string.Empty : (pPathName + pNode.Text + "\\"));
                GetNodeCaptureObject(childNode, ref pCaptureObjectList, childPathName);
            }
            return;
        }
        // Attribute and method levels contribute nothing.
        if (controlLevel != ControlLevel.OBJECT)
        {
            return;
        }
        // Key = ClassID as 4 hex digits + LogicalName + 2-digit attribute number + DataIndex as 4
        // hex digits. ClassID 3 with DataIndex 0 and LogicalName LN gives "0003" + LN + "020000".
        // The first object to produce a key keeps it.
        if (((ObjectListElement)pNode.Element).ClassID == 1 || ((ObjectListElement)pNode.Element).ClassID == 3 || ((ObjectListElement)pNode.Element).ClassID == 8)
        {
            string key = $"{((ObjectListElement)pNode.Element).ClassID:X4}{((ObjectListElement)pNode.Element).LogicalName}02{((ObjectListElement)pNode.Element).DataIndex:X4}";
            // For example, an object with description "Voltage" under "Energy\Total\" gets the
            // name "Energy\Total\Voltage".
            string value = pPathName + (string.IsNullOrEmpty(pNode.Element.Description) ? ((ObjectListElement)pNode.Element).LogicalName : pNode.Element.Description);
            if (!pCaptureObjectList.ContainsKey(key))
            {
                pCaptureObjectList.Add(key, value);
            }
        }
        else if (((ObjectListElement)pNode.Element).ClassID == 4)
        {
            string key2 = $"{((ObjectListElement)pNode.Element).ClassID:X4}{((ObjectListElement)pNode.Element).LogicalName}02{((ObjectListElement)pNode.Element).DataIndex:X4}";
            string value2 = pPathName + (string.IsNullOrEmpty(pNode.Element.Description) ? ((ObjectListElement)pNode.Element).LogicalName : pNode.Element.Description);
            if (!pCaptureObjectList.ContainsKey(key2))
            {
                pCaptureObjectList.Add(key2, value2);
            }
            // Only the attribute number in the key changes, so the two keys differ and both
            // entries are added.
            key2 = $"{((ObjectListElement)pNode.Element).ClassID:X4}{((ObjectListElement)pNode.Element).LogicalName}05{((ObjectListElement)pNode.Element).DataIndex:X4}";
            value2 = pPathName + (string.IsNullOrEmpty(pNode.Element.Description) ? (((ObjectListElement)pNode.Element).LogicalName + " [Capture time]") : (pNode.Element.Description + " [Capture time]"));
            if (!pCaptureObjectList.ContainsKey(key2))
            {
                pCaptureObjectList.Add(key2, value2);
            }
        }
        else
        {
            // Other class IDs contribute nothing.
            if (((ObjectListElement)pNode.Element).ClassID != 5)
            {
                return;
            }
            // ClassID 5 contributes attributes 2 and 7 when attribute 2 is accessible. Otherwise
            // it contributes 3 and 6 when attribute 3 is accessible, and nothing when neither is
            // accessible.
            if (pNode.Element.GetAttributeAccessMode(2) != AttributeAccessMode.no_access)
            {
                // Same key and name as for ClassIDs 1, 3 and 8.
                string key3 = $"{((ObjectListElement)pNode.Element).ClassID:X4}{((ObjectListElement)pNode.Element).LogicalName}02{((ObjectListElement)pNode.Element).DataIndex:X4}";
                string value3 = pPathName + (string.IsNullOrEmpty(pNode.Element.Description) ? ((ObjectListElement)pNode.Element).LogicalName : pNode.Element.Description);
                if (!pCaptureObjectList.ContainsKey(key3))
                {
                    pCaptureObjectList.Add(key3, value3);
                }
                // The second entry is attribute 7, and its name ends in " [Start time]".
                key3 = $"{((ObjectListElement)pNode.Element).ClassID:X4}{((ObjectListElement)pNode.Element).LogicalName}07{((ObjectListElement)pNode.Element).DataIndex:X4}";
                value3 = pPathName + (string.IsNullOrEmpty(pNode.Element.Description) ? (((ObjectListElement)pNode.Element).LogicalName + " [Start time]") : (pNode.Element.Description + " [Start time]"));
                if (!pCaptureObjectList.ContainsKey(key3))
                {
                    pCaptureObjectList.Add(key3, value3);
                }
            }
            else
            {
                if (pNode.Element.GetAttributeAccessMode(3) == AttributeAccessMode.no_access)
                {
                    return;
                }
                // Fallback entry for attribute 3, named like the others.
                string key4 = $"{((ObjectListElement)pNode.Element).ClassID:X4}{((ObjectListElement)pNode.Element).LogicalName}03{((ObjectListElement)pNode.Element).DataIndex:X4}";
                string value4 = pPathName + (string.IsNullOrEmpty(pNode.Element.Description) ? ((ObjectListElement)pNode.Element).LogicalName : pNode.Element.Description);
                if (!pCaptureObjectList.ContainsKey(key4))
                {
                    pCaptureObjectList.Add(key4, value4);
                }
                // The second fallback entry is attribute 6, and its name ends in " [Capture
                // time]".
                key4 = $"{((ObjectListElement)pNode.Element).ClassID:X4}{((ObjectListElement)pNode.Element).LogicalName}06{((ObjectListElement)pNode.Element).DataIndex:X4}";
                value4 = pPathName + (string.IsNullOrEmpty(pNode.Element.Description) ? (((ObjectListElement)pNode.Element).LogicalName + " [Capture time]") : (pNode.Element.Description + " [Capture time]"));
                if (!pCaptureObjectList.ContainsKey(key4))
                {
                    pCaptureObjectList.Add(key4, value4);
                }
            }
        }
    }

    /// <summary>
    /// 0 selects capture object scheme names and 1 selects mapping table scheme names. Any other
    /// value gives an empty list.
    /// </summary>
    private List<string> GetSchemeNames(int pSchemeMark)
    {
        // Names are returned in the order of the scheme lists, and duplicates are kept.
        List<string> list = new List<string>();
        if (pSchemeMark == 0)
        {
            for (int i = 0; i < mScheme.COSEMCaptureObjectSchemeList.Count; i++)
            {
                list.Add(mScheme.COSEMCaptureObjectSchemeList[i].SchemeName);
            }
        }
        else if (pSchemeMark == 1)
        {
            for (int j = 0; j < mScheme.COSEMMappingTableSchemeList.Count; j++)
            {
                list.Add(mScheme.COSEMMappingTableSchemeList[j].SchemeName);
            }
        }
        return list;
    }

    private void buttonXLoad_Click(object sender, EventArgs e)
    {
        // Only .chi files are offered in the dialog.
        OpenFileDialog openFileDialog = new OpenFileDialog();
        openFileDialog.Filter = LanguageService.GetLanguageUIString("a scheme file") + "(.chi)|*.chi";
        // Cancelling the dialog leaves the current tree untouched.
        if (openFileDialog.ShowDialog() == DialogResult.OK)
        {
            // A background thread does not keep the process alive on exit. LoadScheme itself
            // marshals back to the UI thread.
            new Thread(new ParameterizedThreadStart(LoadScheme))
            {
                IsBackground = true
            }.Start(openFileDialog.FileName);
        }
    }

    private void buttonXSave_Click(object sender, EventArgs e)
    {
        // The count is taken on the UI thread before any dialog opens, and only checked OBJECT
        // nodes are counted.
        int treeCheckCounter = GetTreeCheckCounter();
        // "No" is the default button. The count shown is checked objects only.
        if (MessageBox.Show(string.Format(LanguageService.GetLanguageMsgString("Number of OBIS is ") + "{0}, " + LanguageService.GetLanguageMsgString("are you sure to save as the scheme?"), treeCheckCounter), LanguageService.GetLanguageMsgString("Prompt Info"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
        {
            // The file dialog opens only after the user has confirmed the count.
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = LanguageService.GetLanguageUIString("a scheme file") + "(.chi)|*.chi";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The chosen file name is passed as the thread argument. SaveScheme receives it as
                // an object and calls ToString on it.
                new Thread(new ParameterizedThreadStart(SaveScheme))
                {
                    IsBackground = true
                }.Start(saveFileDialog.FileName);
            }
        }
    }

    private void saveAsEnglishToolStripMenuItem_Click(object sender, EventArgs e)
    {
        // Same confirmation, filter and threading as buttonXSave_Click. Only the thread target
        // differs.
        int treeCheckCounter = GetTreeCheckCounter();
        if (MessageBox.Show(string.Format(LanguageService.GetLanguageMsgString("Number of OBIS is ") + "{0}, " + LanguageService.GetLanguageMsgString("are you sure to save as the scheme?"), treeCheckCounter), LanguageService.GetLanguageMsgString("Prompt Info"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = LanguageService.GetLanguageUIString("a scheme file") + "(.chi)|*.chi";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // This thread runs SaveSchemeWithoutWideChar, which writes through the other
                // writer method.
                new Thread(new ParameterizedThreadStart(SaveSchemeWithoutWideChar))
                {
                    IsBackground = true
                }.Start(saveFileDialog.FileName);
            }
        }
    }

    private void spreadToolStripMenuItemExpandAll_Click(object sender, EventArgs e)
    {
        // Acts on the left tree only. The preview keeps its own expansion state.
        cosemTreeFunctions.ExpandAll();
    }

    private void collapseAllToolStripMenuItemCollapseAll_Click(object sender, EventArgs e)
    {
        // Acts on the left tree only.
        cosemTreeFunctions.CollapseAll();
    }

    private void editANodeToolStripMenuItemEditNode_Click(object sender, EventArgs e)
    {
        // Parent == null excludes the root, which cannot be edited.
        if (cosemTreeFunctions.SelectedNodes == null || cosemTreeFunctions.SelectedNodes.Count <= 0 || cosemTreeFunctions.SelectedNodes[0].Parent == null)
        {
            return;
        }
        // The first selected node is edited even when several are selected.
        COSEMTreeNode node = cosemTreeFunctions.SelectedNodes[0] as COSEMTreeNode;
        FormNodeEdit form = new FormNodeEdit();
        // ROOT is excluded above. Attribute, method and other levels match no case, so no dialog
        // opens.
        switch (node.NodeLevel)
        {
            case ControlLevel.PATH:
                form.FormType = FormNodeEdit.NodeEditType.EditPath;
                form.NodeName = node.Text;
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // Only the label changes. Saved paths are read from node text, so a renamed
                    // path is saved under the new name.
                    node.Text = form.NodeName;
                }
                break;
            case ControlLevel.GROUP:
                form.FormType = FormNodeEdit.NodeEditType.EditGroup;
                form.NodeName = node.Text;
                form.GroupInterface = node.GroupInterface;
                if (form.ShowDialog() == DialogResult.OK)
                {
                    node.Text = form.NodeName;
                    // The new interface reaches the saved file because GetGroupAssigmentElement
                    // reads GroupInterface from each object's parent group.
                    node.GroupInterface = form.GroupInterface;
                }
                break;
            case ControlLevel.OBJECT:
                form.FormType = FormNodeEdit.NodeEditType.EditOBIS;
                form.CurrentElement = node.Element;
                form.Scheme = mScheme;
                // Capture keys and names are recomputed from the whole tree, including unchecked
                // objects.
                form.TreeCaptureObjectList = GetTreeCaptureObject();
                // The dialog gets the interface of the group that holds this object.
                form.GroupInterface = (node.Parent as COSEMTreeNode).GroupInterface;
                // The element is replaced only on OK. The node text becomes the description, or
                // the logical name when the description is empty. The attribute and method
                // children are then rebuilt.
                if (form.ShowDialog() == DialogResult.OK)
                {
                    node.Text = (string.IsNullOrEmpty(form.CurrentElement.Description) ? ((ObjectListElement)form.CurrentElement).LogicalName : form.CurrentElement.Description);
                    node.Element = form.CurrentElement;
                    node.RefreshAttMethNodes();
                }
                break;
        }
    }

    private void newGroupToolStripMenuItemNewNode_Click(object sender, EventArgs e)
    {
        if (cosemTreeFunctions.SelectedNodes == null || cosemTreeFunctions.SelectedNodes.Count <= 0)
        {
            return;
        }
        // The first selected node is the target when several are selected.
        COSEMTreeNode node = cosemTreeFunctions.SelectedNodes[0] as COSEMTreeNode;
        // An empty GroupInterface from the dialog makes a PATH node, and a non-empty one makes a
        // GROUP node. Names must be unique among siblings, compared as exact text.
        if (node.NodeLevel == ControlLevel.ROOT || node.NodeLevel == ControlLevel.PATH)
        {
            FormNodeEdit form = new FormNodeEdit();
            form.FormType = FormNodeEdit.NodeEditType.AddPathGroup;
            if (form.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            string nodeName = form.NodeName;
            for (int i = 0; i < node.Nodes.Count; i++)
            {
                if (node.Nodes[i].Text == nodeName)
                {
                    MessageBox.Show(LanguageService.GetLanguageMsgString("Node already exists!"));
                    return;
                }
            }
            if (string.IsNullOrEmpty(form.GroupInterface))
            {
                // A PATH node has no interface. Its objects must sit in a GROUP below it to be
                // saved with one.
                node.Nodes.Add(new COSEMTreeNode(nodeName, ControlLevel.PATH));
                return;
            }
            COSEMTreeNode groupNode = new COSEMTreeNode(nodeName, ControlLevel.GROUP);
            // The interface entered in the dialog is stored on the node, and objects saved under
            // it take their interface from here.
            groupNode.GroupInterface = form.GroupInterface;
            node.Nodes.Add(groupNode);
        }
        else if (node.NodeLevel == ControlLevel.GROUP)
        {
            FormNodeEdit obisForm = new FormNodeEdit();
            obisForm.FormType = FormNodeEdit.NodeEditType.AddOBIS;
            // The dialog gets the scheme, the capture list from the whole tree and this group's
            // interface.
            obisForm.Scheme = mScheme;
            obisForm.TreeCaptureObjectList = GetTreeCaptureObject();
            obisForm.GroupInterface = node.GroupInterface;
            if (obisForm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            string logicalName = ((ObjectListElement)obisForm.CurrentElement).LogicalName;
            // LogicalName must be unique within the group. Every child of a GROUP is assumed to be
            // an OBJECT.
            for (int j = 0; j < node.Nodes.Count; j++)
            {
                if (logicalName == ((ObjectListElement)((COSEMTreeNode)node.Nodes[j]).Element).LogicalName)
                {
                    MessageBox.Show(LanguageService.GetLanguageMsgString("Node already exists!"));
                    return;
                }
            }
            // The child nodes are built before the node is added to the tree.
            COSEMTreeNode obisNode = new COSEMTreeNode(obisForm.CurrentElement);
            obisNode.RefreshAttMethNodes();
            node.Nodes.Add(obisNode);
        }
        else if (node.NodeLevel == ControlLevel.OBJECT)
        {
            // Adding next to a selected object opens the same add-object dialog, filled in from
            // that object.
            FormNodeEdit copyForm = new FormNodeEdit();
            copyForm.FormType = FormNodeEdit.NodeEditType.AddOBIS;
            // The dialog starts from a clone so the selected object is not modified. The
            // uniqueness check below includes the selected node itself, so the logical name must
            // be changed or the add is rejected.
            copyForm.CurrentElement = (COSEMObjectElement)node.Element.Clone();
            copyForm.Scheme = mScheme;
            copyForm.TreeCaptureObjectList = GetTreeCaptureObject();
            copyForm.GroupInterface = (node.Parent as COSEMTreeNode).GroupInterface;
            if (copyForm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            string logicalName2 = ((ObjectListElement)copyForm.CurrentElement).LogicalName;
            for (int k = 0; k < node.Parent.Nodes.Count; k++)
            {
                if (logicalName2 == ((ObjectListElement)((COSEMTreeNode)node.Parent.Nodes[k]).Element).LogicalName)
                {
                    MessageBox.Show(LanguageService.GetLanguageMsgString("Node already exists!"));
                    return;
                }
            }
            COSEMTreeNode siblingNode = new COSEMTreeNode(copyForm.CurrentElement);
            // The child nodes are built before the insert.
            siblingNode.RefreshAttMethNodes();
            // The copy is inserted directly after the selected object.
            int index = node.Parent.Nodes.IndexOf(node) + 1;
            node.Parent.Nodes.Insert(index, siblingNode);
        }
    }

    private void deleteANodeToolStripMenuItemDeleteNode_Click(object sender, EventArgs e)
    {
        // Confirmation comes before the level check, so asking to delete the root shows the
        // question first and then the refusal.
        if (cosemTreeFunctions.SelectedNodes != null && cosemTreeFunctions.SelectedNodes.Count > 0 && MessageBox.Show(LanguageService.GetLanguageMsgString("Do you want to delete this node?"), LanguageService.GetLanguageMsgString("Prompt Info"), MessageBoxButtons.YesNo) == DialogResult.Yes)
        {
            // Only the first selected node is removed.
            COSEMTreeNode node = cosemTreeFunctions.SelectedNodes[0] as COSEMTreeNode;
            // Levels other than ROOT, PATH, GROUP and OBJECT are ignored without a message.
            if (node.NodeLevel == ControlLevel.ROOT)
            {
                MessageBox.Show(LanguageService.GetLanguageMsgString("Can not delete root node!"));
            }
            else if (node.NodeLevel == ControlLevel.PATH || node.NodeLevel == ControlLevel.GROUP || node.NodeLevel == ControlLevel.OBJECT)
            {
                // Removes the whole subtree.
                node.Parent.Nodes.Remove(node);
            }
        }
    }

    private void refreshTreeToolStripMenuItemRefreshTree_Click(object sender, EventArgs e)
    {
        // A background thread that hands the rebuild back to the UI thread through RefreshTreeGX.
        new Thread(RefreshTreeGX)
        {
            IsBackground = true
        }.Start();
    }

    private void eventCodeToolStripMenuItem_Click(object sender, EventArgs e)
    {
        FormEventCodeEdit form = new FormEventCodeEdit();
        // The dialog starts from the current event code list in mScheme.
        form.EventCodeList = mScheme.COSEMEventCodeList;
        // The scheme list is replaced only on OK. The same applies to the common scheme and
        // protocol dialogs below.
        if (form.ShowDialog() == DialogResult.OK)
        {
            mScheme.COSEMEventCodeList = form.EventCodeList;
        }
    }

    private void scalerConfigureToolStripMenuItem_Click(object sender, EventArgs e)
    {
        FormCommonsEdit form = new FormCommonsEdit();
        // The dialog starts from the scheme's current common settings.
        form.SchemeCommon = mScheme.COSEMCommonScheme;
        if (form.ShowDialog() == DialogResult.OK)
        {
            mScheme.COSEMCommonScheme = form.SchemeCommon;
        }
    }

    private void protocolConfigureToolStripMenuItem_Click(object sender, EventArgs e)
    {
        FormProtocolEdit form = new FormProtocolEdit();
        // The dialog starts from the current protocol byte, which is loaded from the file or is
        // zero for a new form.
        form.ProtocolType = mProtocolType;
        if (form.ShowDialog() == DialogResult.OK)
        {
            mProtocolType = form.ProtocolType;
        }
    }

    /// <summary>
    /// Unlike saving, an unchecked node stops the descent. A checked object under an unchecked
    /// group or path is not copied, and nothing is copied unless the root is checked.
    /// </summary>
    private void CopyElement(COSEMTreeNode pNode)
    {
        // An unchecked root stops the whole copy, and an unchecked container stops the copy of its
        // subtree.
        if (!pNode.Checked)
        {
            return;
        }
        ControlLevel nodeLevel = pNode.NodeLevel;
        if (nodeLevel > ControlLevel.GROUP)
        {
            if (nodeLevel != ControlLevel.OBJECT)
            {
                return;
            }
            // The clipboard holds a clone, not the element shown in the tree.
            mClipboard.Add(pNode.Element.Clone() as COSEMObjectElement);
            // The count uses the source's ClassID, which matches the clone added just before.
            AddClipboardCounter(((ObjectListElement)pNode.Element).ClassID);
        }
        else
        {
            if (pNode.Nodes == null || pNode.Nodes.Count <= 0)
            {
                return;
            }
            for (int i = 0; i < pNode.Nodes.Count; i++)
            {
                CopyElement(pNode.Nodes[i] as COSEMTreeNode);
            }
        }
    }

    /// <summary>
    /// Counts clipboard entries per class. Example: three class-3 objects and one class-8 object
    /// give {3: 3, 8: 1}.
    /// </summary>
    private void AddClipboardCounter(ushort pClassId)
    {
        if (mClipboardNodesCounter.ContainsKey(pClassId))
        {
            mClipboardNodesCounter[pClassId]++;
        }
        else
        {
            // A class not seen before starts at 1.
            mClipboardNodesCounter.Add(pClassId, 1);
        }
    }

    private void copyToolStripMenuItem_Click(object sender, EventArgs e)
    {
        // Each copy replaces the previous clipboard rather than adding to it.
        mClipboard.Clear();
        mClipboardNodesCounter.Clear();
        // The walk starts at the root, so the root checkbox decides whether anything is copied.
        CopyElement(cosemTreeFunctions.Nodes[0] as COSEMTreeNode);
    }

    private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
    {
        if (cosemTreeFunctions.SelectedNodes != null && cosemTreeFunctions.SelectedNodes.Count > 0)
        {
            COSEMTreeNode node = cosemTreeFunctions.SelectedNodes[0] as COSEMTreeNode;
            // Only GROUP and OBJECT nodes can take pasted objects. Paths and the root are refused
            // with a message.
            if (node.NodeLevel != ControlLevel.OBJECT && node.NodeLevel != ControlLevel.GROUP)
            {
                MessageBox.Show(LanguageService.GetLanguageMsgString("Please select a form node or a obis node!"));
                return;
            }
            string message = string.Empty;
            // One line per class, in the dictionary's enumeration order.
            foreach (KeyValuePair<ushort, int> item in mClipboardNodesCounter)
            {
                message += string.Format(LanguageService.GetLanguageMsgString("Class id: ") + "{0}  " + LanguageService.GetLanguageMsgString("Counter: ") + "{1}\r\n", item.Key, item.Value);
            }
            // With an empty clipboard the message is blank, and confirming adds nothing.
            if (MessageBox.Show(message, LanguageService.GetLanguageMsgString("Prompt Info"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            {
                return;
            }
            // On a GROUP the entries are appended at the end. On an OBJECT they go right after it
            // in clipboard order: with the selection at index 2 and three entries, they land at 3,
            // 4 and 5.
            if (node.NodeLevel == ControlLevel.GROUP)
            {
                for (int i = 0; i < mClipboard.Count; i++)
                {
                    // Each paste clones the clipboard entry again, so pasting twice gives
                    // independent objects.
                    COSEMTreeNode newNode = new COSEMTreeNode(mClipboard[i].Clone() as COSEMObjectElement);
                    // The child nodes are built before the node is added.
                    newNode.RefreshAttMethNodes();
                    node.Nodes.Add(newNode);
                }
            }
            else
            {
                if (node.NodeLevel != ControlLevel.OBJECT)
                {
                    return;
                }
                // The entries go into the parent's collection, so a pasted object joins the same
                // group as the selected one.
                int index = node.Parent.Nodes.IndexOf(node) + 1;
                for (int j = 0; j < mClipboard.Count; j++)
                {
                    COSEMTreeNode newNode = new COSEMTreeNode(mClipboard[j].Clone() as COSEMObjectElement);
                    newNode.RefreshAttMethNodes();
                    node.Parent.Nodes.Insert(index, newNode);
                    index++;
                }
            }
        }
        else
        {
            // Shown when nothing is selected in the left tree.
            MessageBox.Show(LanguageService.GetLanguageMsgString("Please select a node as destination path first!"));
        }
    }

    /// <summary>
    /// Uses the same descent rule as CopyElement: an unchecked container hides its checked objects.
    /// </summary>
    private void ModifyElementDataIndex(COSEMTreeNode pNode, ushort pNewDataIndex)
    {
        // An unchecked root changes nothing anywhere. An unchecked container leaves its subtree as
        // it is.
        if (!pNode.Checked)
        {
            return;
        }
        ControlLevel nodeLevel = pNode.NodeLevel;
        if (nodeLevel > ControlLevel.GROUP)
        {
            if (nodeLevel != ControlLevel.OBJECT)
            {
                return;
            }
            ((ObjectListElement)pNode.Element).DataIndex = pNewDataIndex;
            // Only the tooltip is refreshed. The node text, taken from the description or logical
            // name, does not show the data index.
            pNode.RefreshTooltip();
        }
        else
        {
            if (pNode.Nodes == null || pNode.Nodes.Count <= 0)
            {
                return;
            }
            for (int i = 0; i < pNode.Nodes.Count; i++)
            {
                ModifyElementDataIndex(pNode.Nodes[i] as COSEMTreeNode, pNewDataIndex);
            }
        }
    }

    private void batchModifyDataIndexToolStripMenuItem_Click(object sender, EventArgs e)
    {
        // The question comes before the value prompt, and "No" is the default button.
        if (MessageBox.Show(LanguageService.GetLanguageMsgString("Do you want to batch modify the data index of the selected OBISs?"), LanguageService.GetLanguageMsgString("Prompt Info"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
        {
            return;
        }
        FormInputBox inputBox = new FormInputBox();
        // The bounds match the ushort range that the cast below expects.
        inputBox.MaxValue = 65535;
        inputBox.MinValue = 0;
        if (inputBox.ShowDialog() == DialogResult.OK)
        {
            // The walk starts at the left root, so its checkbox gates the whole batch.
            ModifyElementDataIndex(cosemTreeFunctions.Nodes[0] as COSEMTreeNode, (ushort)inputBox.Value);
            // Shown even when no object was checked.
            MessageBox.Show(LanguageService.GetLanguageMsgString("Modify successfully!"));
        }
    }

    /// <summary>
    /// Disposes the designer container, and with it the context menu and left tree it holds, before
    /// the base form is disposed.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout: a banner on top, the left panel with the editable tree and its menu, a
    /// splitter, and the preview tree in the rest of the form. The menu item Click events are wired
    /// to this form's handlers here, and images come from the form's resource file.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BraveDor.UI.UIOBIS.FormOBISManager));
        this.treeGXPath = new DevComponents.Tree.TreeGX();
        this.node1 = new DevComponents.Tree.Node();
        this.nodeConnector2 = new DevComponents.Tree.NodeConnector();
        this.elementStyle1 = new DevComponents.Tree.ElementStyle();
        this.nodeConnector1 = new DevComponents.Tree.NodeConnector();
        this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.OpenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.SaveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.saveAsEnglishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
        this.spreadToolStripMenuItemExpandAll = new System.Windows.Forms.ToolStripMenuItem();
        this.collapseAllToolStripMenuItemCollapseAll = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        this.newGroupToolStripMenuItemNewNode = new System.Windows.Forms.ToolStripMenuItem();
        this.editANodeToolStripMenuItemEditNode = new System.Windows.Forms.ToolStripMenuItem();
        this.deleteANodeToolStripMenuItemDeleteNode = new System.Windows.Forms.ToolStripMenuItem();
        this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.batchModifyDataIndexToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.refreshTreeToolStripMenuItemRefreshTree = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
        this.scalerConfigureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.eventCodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.protocolConfigureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.expandablePanel1 = new DevComponents.DotNetBar.ExpandablePanel();
        this.cosemTreeFunctions = new BraveDor.UI.UIBase.COSEMTree(this.components);
        this.node2 = new DevComponents.AdvTree.Node();
        this.nodeConnector3 = new DevComponents.AdvTree.NodeConnector();
        this.elementStyle2 = new DevComponents.DotNetBar.ElementStyle();
        this.elementStyle5 = new DevComponents.DotNetBar.ElementStyle();
        this.elementStyle3 = new DevComponents.DotNetBar.ElementStyle();
        this.elementStyle4 = new DevComponents.DotNetBar.ElementStyle();
        this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
        this.pictureBox1 = new System.Windows.Forms.PictureBox();
        this.slidePanel1 = new DevComponents.DotNetBar.Controls.SlidePanel();
        this.expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
        ((System.ComponentModel.ISupportInitialize)(this.treeGXPath)).BeginInit();
        this.contextMenuStrip1.SuspendLayout();
        this.expandablePanel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cosemTreeFunctions)).BeginInit();
        this.panelEx1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
        this.slidePanel1.SuspendLayout();
        this.SuspendLayout();
        // 
        // treeGXPath
        // 
        this.treeGXPath.AllowDrop = true;
        this.treeGXPath.AutoScrollMinSize = new System.Drawing.Size(52, 33);
        this.treeGXPath.CommandBackColorGradientAngle = 90;
        this.treeGXPath.CommandMouseOverBackColor2SchemePart = DevComponents.Tree.eColorSchemePart.ItemHotBackground2;
        this.treeGXPath.CommandMouseOverBackColorGradientAngle = 90;
        this.treeGXPath.Dock = System.Windows.Forms.DockStyle.Fill;
        this.treeGXPath.ExpandLineColorSchemePart = DevComponents.Tree.eColorSchemePart.BarDockedBorder;
        this.treeGXPath.Location = new System.Drawing.Point(0, 0);
        this.treeGXPath.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.treeGXPath.Name = "treeGXPath";
        this.treeGXPath.Nodes.AddRange(new DevComponents.Tree.Node[] {
            this.node1});
        this.treeGXPath.NodesConnector = this.nodeConnector2;
        this.treeGXPath.NodeStyle = this.elementStyle1;
        this.treeGXPath.PathSeparator = ";";
        this.treeGXPath.RootConnector = this.nodeConnector1;
        this.treeGXPath.Size = new System.Drawing.Size(829, 522);
        this.treeGXPath.Styles.Add(this.elementStyle1);
        this.treeGXPath.SuspendPaint = false;
        this.treeGXPath.TabIndex = 21;
        // 
        // node1
        // 
        this.node1.Expanded = true;
        this.node1.Name = "node1";
        this.node1.Text = "Bellano Meter";
        // 
        // nodeConnector2
        // 
        this.nodeConnector2.LineWidth = 5;
        // 
        // elementStyle1
        // 
        this.elementStyle1.BackColor2SchemePart = DevComponents.Tree.eColorSchemePart.BarBackground2;
        this.elementStyle1.BackColorGradientAngle = 90;
        this.elementStyle1.BackColorSchemePart = DevComponents.Tree.eColorSchemePart.BarBackground;
        this.elementStyle1.BorderBottom = DevComponents.Tree.eStyleBorderType.Solid;
        this.elementStyle1.BorderBottomWidth = 1;
        this.elementStyle1.BorderColorSchemePart = DevComponents.Tree.eColorSchemePart.BarDockedBorder;
        this.elementStyle1.BorderLeft = DevComponents.Tree.eStyleBorderType.Solid;
        this.elementStyle1.BorderLeftWidth = 1;
        this.elementStyle1.BorderRight = DevComponents.Tree.eStyleBorderType.Solid;
        this.elementStyle1.BorderRightWidth = 1;
        this.elementStyle1.BorderTop = DevComponents.Tree.eStyleBorderType.Solid;
        this.elementStyle1.BorderTopWidth = 1;
        this.elementStyle1.CornerDiameter = 4;
        this.elementStyle1.CornerType = DevComponents.Tree.eCornerType.Rounded;
        this.elementStyle1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.elementStyle1.Name = "elementStyle1";
        this.elementStyle1.PaddingBottom = 3;
        this.elementStyle1.PaddingLeft = 3;
        this.elementStyle1.PaddingRight = 3;
        this.elementStyle1.PaddingTop = 3;
        this.elementStyle1.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
        // 
        // nodeConnector1
        // 
        this.nodeConnector1.LineWidth = 5;
        // 
        // contextMenuStrip1
        // 
        this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OpenToolStripMenuItem,
            this.SaveAsToolStripMenuItem,
            this.saveAsEnglishToolStripMenuItem,
            this.toolStripSeparator3,
            this.spreadToolStripMenuItemExpandAll,
            this.collapseAllToolStripMenuItemCollapseAll,
            this.toolStripSeparator1,
            this.newGroupToolStripMenuItemNewNode,
            this.editANodeToolStripMenuItemEditNode,
            this.deleteANodeToolStripMenuItemDeleteNode,
            this.copyToolStripMenuItem,
            this.pasteToolStripMenuItem,
            this.batchModifyDataIndexToolStripMenuItem,
            this.refreshTreeToolStripMenuItemRefreshTree,
            this.toolStripSeparator2,
            this.scalerConfigureToolStripMenuItem,
            this.eventCodeToolStripMenuItem,
            this.protocolConfigureToolStripMenuItem});
        this.contextMenuStrip1.Name = "contextMenuStrip1";
        this.contextMenuStrip1.Size = new System.Drawing.Size(218, 374);
        // 
        // OpenToolStripMenuItem
        // 
        this.OpenToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("OpenToolStripMenuItem.Image")));
        this.OpenToolStripMenuItem.Name = "OpenToolStripMenuItem";
        this.OpenToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
        this.OpenToolStripMenuItem.Text = "Open...";
        this.OpenToolStripMenuItem.Click += new System.EventHandler(this.buttonXLoad_Click);
        // 
        // SaveAsToolStripMenuItem
        // 
        this.SaveAsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("SaveAsToolStripMenuItem.Image")));
        this.SaveAsToolStripMenuItem.Name = "SaveAsToolStripMenuItem";
        this.SaveAsToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
        this.SaveAsToolStripMenuItem.Text = "Save as...";
        this.SaveAsToolStripMenuItem.Click += new System.EventHandler(this.buttonXSave_Click);
        // 
        // saveAsEnglishToolStripMenuItem
        // 
        this.saveAsEnglishToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveAsEnglishToolStripMenuItem.Image")));
        this.saveAsEnglishToolStripMenuItem.Name = "saveAsEnglishToolStripMenuItem";
        this.saveAsEnglishToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
        this.saveAsEnglishToolStripMenuItem.Text = "Save as English version";
        this.saveAsEnglishToolStripMenuItem.Click += new System.EventHandler(this.saveAsEnglishToolStripMenuItem_Click);
        // 
        // toolStripSeparator3
        // 
        this.toolStripSeparator3.Name = "toolStripSeparator3";
        this.toolStripSeparator3.Size = new System.Drawing.Size(214, 6);
        // 
        // spreadToolStripMenuItemExpandAll
        // 
        this.spreadToolStripMenuItemExpandAll.Image = ((System.Drawing.Image)(resources.GetObject("spreadToolStripMenuItemExpandAll.Image")));
        this.spreadToolStripMenuItemExpandAll.Name = "spreadToolStripMenuItemExpandAll";
        this.spreadToolStripMenuItemExpandAll.Size = new System.Drawing.Size(217, 22);
        this.spreadToolStripMenuItemExpandAll.Text = "Expand all";
        this.spreadToolStripMenuItemExpandAll.Click += new System.EventHandler(this.spreadToolStripMenuItemExpandAll_Click);
        // 
        // collapseAllToolStripMenuItemCollapseAll
        // 
        this.collapseAllToolStripMenuItemCollapseAll.Image = ((System.Drawing.Image)(resources.GetObject("collapseAllToolStripMenuItemCollapseAll.Image")));
        this.collapseAllToolStripMenuItemCollapseAll.Name = "collapseAllToolStripMenuItemCollapseAll";
        this.collapseAllToolStripMenuItemCollapseAll.Size = new System.Drawing.Size(217, 22);
        this.collapseAllToolStripMenuItemCollapseAll.Text = "Collapse all";
        this.collapseAllToolStripMenuItemCollapseAll.Click += new System.EventHandler(this.collapseAllToolStripMenuItemCollapseAll_Click);
        // 
        // toolStripSeparator1
        // 
        this.toolStripSeparator1.Name = "toolStripSeparator1";
        this.toolStripSeparator1.Size = new System.Drawing.Size(214, 6);
        // 
        // newGroupToolStripMenuItemNewNode
        // 
        this.newGroupToolStripMenuItemNewNode.Image = ((System.Drawing.Image)(resources.GetObject("newGroupToolStripMenuItemNewNode.Image")));
        this.newGroupToolStripMenuItemNewNode.Name = "newGroupToolStripMenuItemNewNode";
        this.newGroupToolStripMenuItemNewNode.Size = new System.Drawing.Size(217, 22);
        this.newGroupToolStripMenuItemNewNode.Text = "Add a node";
        this.newGroupToolStripMenuItemNewNode.Click += new System.EventHandler(this.newGroupToolStripMenuItemNewNode_Click);
        // 
        // editANodeToolStripMenuItemEditNode
        // 
        this.editANodeToolStripMenuItemEditNode.Image = ((System.Drawing.Image)(resources.GetObject("editANodeToolStripMenuItemEditNode.Image")));
        this.editANodeToolStripMenuItemEditNode.Name = "editANodeToolStripMenuItemEditNode";
        this.editANodeToolStripMenuItemEditNode.Size = new System.Drawing.Size(217, 22);
        this.editANodeToolStripMenuItemEditNode.Text = "Edit a node";
        this.editANodeToolStripMenuItemEditNode.Click += new System.EventHandler(this.editANodeToolStripMenuItemEditNode_Click);
        // 
        // deleteANodeToolStripMenuItemDeleteNode
        // 
        this.deleteANodeToolStripMenuItemDeleteNode.Image = ((System.Drawing.Image)(resources.GetObject("deleteANodeToolStripMenuItemDeleteNode.Image")));
        this.deleteANodeToolStripMenuItemDeleteNode.Name = "deleteANodeToolStripMenuItemDeleteNode";
        this.deleteANodeToolStripMenuItemDeleteNode.Size = new System.Drawing.Size(217, 22);
        this.deleteANodeToolStripMenuItemDeleteNode.Text = "Delete a node";
        this.deleteANodeToolStripMenuItemDeleteNode.Click += new System.EventHandler(this.deleteANodeToolStripMenuItemDeleteNode_Click);
        // 
        // copyToolStripMenuItem
        // 
        this.copyToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("copyToolStripMenuItem.Image")));
        this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
        this.copyToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
        this.copyToolStripMenuItem.Text = "Copy checked nodes";
        this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
        // 
        // pasteToolStripMenuItem
        // 
        this.pasteToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("pasteToolStripMenuItem.Image")));
        this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
        this.pasteToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
        this.pasteToolStripMenuItem.Text = "Paste clipboard nodes";
        this.pasteToolStripMenuItem.Click += new System.EventHandler(this.pasteToolStripMenuItem_Click);
        // 
        // batchModifyDataIndexToolStripMenuItem
        // 
        this.batchModifyDataIndexToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("batchModifyDataIndexToolStripMenuItem.Image")));
        this.batchModifyDataIndexToolStripMenuItem.Name = "batchModifyDataIndexToolStripMenuItem";
        this.batchModifyDataIndexToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
        this.batchModifyDataIndexToolStripMenuItem.Text = "Batch modify data index";
        this.batchModifyDataIndexToolStripMenuItem.Click += new System.EventHandler(this.batchModifyDataIndexToolStripMenuItem_Click);
        // 
        // refreshTreeToolStripMenuItemRefreshTree
        // 
        this.refreshTreeToolStripMenuItemRefreshTree.Image = ((System.Drawing.Image)(resources.GetObject("refreshTreeToolStripMenuItemRefreshTree.Image")));
        this.refreshTreeToolStripMenuItemRefreshTree.Name = "refreshTreeToolStripMenuItemRefreshTree";
        this.refreshTreeToolStripMenuItemRefreshTree.Size = new System.Drawing.Size(217, 22);
        this.refreshTreeToolStripMenuItemRefreshTree.Text = "Refresh tree";
        this.refreshTreeToolStripMenuItemRefreshTree.Click += new System.EventHandler(this.refreshTreeToolStripMenuItemRefreshTree_Click);
        // 
        // toolStripSeparator2
        // 
        this.toolStripSeparator2.Name = "toolStripSeparator2";
        this.toolStripSeparator2.Size = new System.Drawing.Size(214, 6);
        // 
        // scalerConfigureToolStripMenuItem
        // 
        this.scalerConfigureToolStripMenuItem.Name = "scalerConfigureToolStripMenuItem";
        this.scalerConfigureToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
        this.scalerConfigureToolStripMenuItem.Text = "Common configure";
        this.scalerConfigureToolStripMenuItem.Click += new System.EventHandler(this.scalerConfigureToolStripMenuItem_Click);
        // 
        // eventCodeToolStripMenuItem
        // 
        this.eventCodeToolStripMenuItem.Name = "eventCodeToolStripMenuItem";
        this.eventCodeToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
        this.eventCodeToolStripMenuItem.Text = "Event code configure";
        this.eventCodeToolStripMenuItem.Click += new System.EventHandler(this.eventCodeToolStripMenuItem_Click);
        // 
        // protocolConfigureToolStripMenuItem
        // 
        this.protocolConfigureToolStripMenuItem.Name = "protocolConfigureToolStripMenuItem";
        this.protocolConfigureToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
        this.protocolConfigureToolStripMenuItem.Text = "Protocol configure";
        this.protocolConfigureToolStripMenuItem.Click += new System.EventHandler(this.protocolConfigureToolStripMenuItem_Click);
        // 
        // expandablePanel1
        // 
        this.expandablePanel1.CanvasColor = System.Drawing.SystemColors.Control;
        this.expandablePanel1.CollapseDirection = DevComponents.DotNetBar.eCollapseDirection.RightToLeft;
        this.expandablePanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
        this.expandablePanel1.Controls.Add(this.cosemTreeFunctions);
        this.expandablePanel1.DisabledBackColor = System.Drawing.Color.Empty;
        this.expandablePanel1.Dock = System.Windows.Forms.DockStyle.Left;
        this.expandablePanel1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.expandablePanel1.HideControlsWhenCollapsed = true;
        this.expandablePanel1.Location = new System.Drawing.Point(0, 180);
        this.expandablePanel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.expandablePanel1.Name = "expandablePanel1";
        this.expandablePanel1.Size = new System.Drawing.Size(416, 522);
        // 
        // 
        // 
        this.expandablePanel1.Style.Alignment = System.Drawing.StringAlignment.Center;
        this.expandablePanel1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
        this.expandablePanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
        this.expandablePanel1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
        this.expandablePanel1.Style.GradientAngle = 90;
        this.expandablePanel1.TabIndex = 24;
        this.expandablePanel1.TitleHeight = 30;
        this.expandablePanel1.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
        this.expandablePanel1.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
        this.expandablePanel1.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
        this.expandablePanel1.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
        this.expandablePanel1.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
        this.expandablePanel1.TitleStyle.GradientAngle = 90;
        this.expandablePanel1.TitleText = "Functions view";
        // 
        // cosemTreeFunctions
        // 
        this.cosemTreeFunctions.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
        this.cosemTreeFunctions.AllowDrop = true;
        this.cosemTreeFunctions.BackColor = System.Drawing.SystemColors.Window;
        // 
        // 
        // 
        this.cosemTreeFunctions.BackgroundStyle.Class = "TreeBorderKey";
        this.cosemTreeFunctions.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.cosemTreeFunctions.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("cosemTreeFunctions.CheckBoxImageChecked")));
        this.cosemTreeFunctions.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("cosemTreeFunctions.CheckBoxImageUnChecked")));
        this.cosemTreeFunctions.ContextMenuStrip = this.contextMenuStrip1;
        this.cosemTreeFunctions.Dock = System.Windows.Forms.DockStyle.Fill;
        this.cosemTreeFunctions.ImageIndex = 0;
        this.cosemTreeFunctions.Location = new System.Drawing.Point(0, 30);
        this.cosemTreeFunctions.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.cosemTreeFunctions.Name = "cosemTreeFunctions";
        this.cosemTreeFunctions.Nodes.AddRange(new DevComponents.AdvTree.Node[] {
            this.node2});
        this.cosemTreeFunctions.NodesConnector = this.nodeConnector3;
        this.cosemTreeFunctions.NodeStyle = this.elementStyle2;
        this.cosemTreeFunctions.NodeStyleSelected = this.elementStyle5;
        this.cosemTreeFunctions.PathSeparator = ";";
        this.cosemTreeFunctions.Size = new System.Drawing.Size(416, 492);
        this.cosemTreeFunctions.Styles.Add(this.elementStyle2);
        this.cosemTreeFunctions.Styles.Add(this.elementStyle3);
        this.cosemTreeFunctions.Styles.Add(this.elementStyle4);
        this.cosemTreeFunctions.Styles.Add(this.elementStyle5);
        this.cosemTreeFunctions.TabIndex = 22;
        // 
        // node2
        // 
        this.node2.CheckBoxVisible = true;
        this.node2.Expanded = true;
        this.node2.Name = "node2";
        this.node2.Text = "Bellano Meter";
        // 
        // nodeConnector3
        // 
        this.nodeConnector3.LineColor = System.Drawing.SystemColors.ControlText;
        // 
        // elementStyle2
        // 
        this.elementStyle2.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.elementStyle2.Name = "elementStyle2";
        this.elementStyle2.TextColor = System.Drawing.SystemColors.ControlText;
        // 
        // elementStyle5
        // 
        this.elementStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(230)))), ((int)(((byte)(247)))));
        this.elementStyle5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(168)))), ((int)(((byte)(228)))));
        this.elementStyle5.BackColorGradientAngle = 90;
        this.elementStyle5.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
        this.elementStyle5.BorderBottomWidth = 1;
        this.elementStyle5.BorderColor = System.Drawing.Color.DarkGray;
        this.elementStyle5.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
        this.elementStyle5.BorderLeftWidth = 1;
        this.elementStyle5.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
        this.elementStyle5.BorderRightWidth = 1;
        this.elementStyle5.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
        this.elementStyle5.BorderTopWidth = 1;
        this.elementStyle5.CornerDiameter = 4;
        this.elementStyle5.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.elementStyle5.Description = "Blue";
        this.elementStyle5.Name = "elementStyle5";
        this.elementStyle5.PaddingBottom = 1;
        this.elementStyle5.PaddingLeft = 1;
        this.elementStyle5.PaddingRight = 1;
        this.elementStyle5.PaddingTop = 1;
        this.elementStyle5.TextColor = System.Drawing.Color.Black;
        // 
        // elementStyle3
        // 
        this.elementStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(225)))), ((int)(((byte)(226)))));
        this.elementStyle3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(149)))), ((int)(((byte)(151)))));
        this.elementStyle3.BackColorGradientAngle = 90;
        this.elementStyle3.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
        this.elementStyle3.BorderBottomWidth = 1;
        this.elementStyle3.BorderColor = System.Drawing.Color.DarkGray;
        this.elementStyle3.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
        this.elementStyle3.BorderLeftWidth = 1;
        this.elementStyle3.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
        this.elementStyle3.BorderRightWidth = 1;
        this.elementStyle3.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
        this.elementStyle3.BorderTopWidth = 1;
        this.elementStyle3.CornerDiameter = 4;
        this.elementStyle3.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.elementStyle3.Description = "Red";
        this.elementStyle3.Name = "elementStyle3";
        this.elementStyle3.PaddingBottom = 1;
        this.elementStyle3.PaddingLeft = 1;
        this.elementStyle3.PaddingRight = 1;
        this.elementStyle3.PaddingTop = 1;
        this.elementStyle3.TextColor = System.Drawing.Color.Black;
        // 
        // elementStyle4
        // 
        this.elementStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(226)))));
        this.elementStyle4.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(201)))), ((int)(((byte)(151)))));
        this.elementStyle4.BackColorGradientAngle = 90;
        this.elementStyle4.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
        this.elementStyle4.BorderBottomWidth = 1;
        this.elementStyle4.BorderColor = System.Drawing.Color.DarkGray;
        this.elementStyle4.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
        this.elementStyle4.BorderLeftWidth = 1;
        this.elementStyle4.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
        this.elementStyle4.BorderRightWidth = 1;
        this.elementStyle4.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
        this.elementStyle4.BorderTopWidth = 1;
        this.elementStyle4.CornerDiameter = 4;
        this.elementStyle4.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.elementStyle4.Description = "Green";
        this.elementStyle4.Name = "elementStyle4";
        this.elementStyle4.PaddingBottom = 1;
        this.elementStyle4.PaddingLeft = 1;
        this.elementStyle4.PaddingRight = 1;
        this.elementStyle4.PaddingTop = 1;
        this.elementStyle4.TextColor = System.Drawing.Color.Black;
        // 
        // panelEx1
        // 
        this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
        this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
        this.panelEx1.Controls.Add(this.pictureBox1);
        this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
        this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
        this.panelEx1.Location = new System.Drawing.Point(0, 0);
        this.panelEx1.Name = "panelEx1";
        this.panelEx1.Size = new System.Drawing.Size(1245, 180);
        // 
        // 
        // 
        this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
        this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
        this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
        this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
        this.panelEx1.Style.GradientAngle = 90;
        this.panelEx1.TabIndex = 25;
        // 
        // pictureBox1
        // 
        this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
        this.pictureBox1.Location = new System.Drawing.Point(0, 0);
        this.pictureBox1.Name = "pictureBox1";
        this.pictureBox1.Size = new System.Drawing.Size(1245, 180);
        this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.pictureBox1.TabIndex = 0;
        this.pictureBox1.TabStop = false;
        // 
        // slidePanel1
        // 
        this.slidePanel1.Controls.Add(this.treeGXPath);
        this.slidePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.slidePanel1.Location = new System.Drawing.Point(416, 180);
        this.slidePanel1.Name = "slidePanel1";
        this.slidePanel1.Size = new System.Drawing.Size(829, 522);
        this.slidePanel1.TabIndex = 0;
        this.slidePanel1.UsesBlockingAnimation = false;
        // 
        // expandableSplitter1
        // 
        this.expandableSplitter1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
        this.expandableSplitter1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
        this.expandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
        this.expandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
        this.expandableSplitter1.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
        this.expandableSplitter1.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
        this.expandableSplitter1.ExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.expandableSplitter1.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
        this.expandableSplitter1.ForeColor = System.Drawing.Color.Black;
        this.expandableSplitter1.GripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.expandableSplitter1.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
        this.expandableSplitter1.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
        this.expandableSplitter1.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
        this.expandableSplitter1.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(151)))), ((int)(((byte)(61)))));
        this.expandableSplitter1.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(184)))), ((int)(((byte)(94)))));
        this.expandableSplitter1.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
        this.expandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
        this.expandableSplitter1.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
        this.expandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
        this.expandableSplitter1.HotExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.expandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
        this.expandableSplitter1.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
        this.expandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
        this.expandableSplitter1.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
        this.expandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
        this.expandableSplitter1.Location = new System.Drawing.Point(416, 180);
        this.expandableSplitter1.Name = "expandableSplitter1";
        this.expandableSplitter1.Size = new System.Drawing.Size(7, 522);
        this.expandableSplitter1.Style = DevComponents.DotNetBar.eSplitterStyle.Rectangle;
        this.expandableSplitter1.TabIndex = 26;
        this.expandableSplitter1.TabStop = false;
        // 
        // FormOBISManager
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
        this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.ClientSize = new System.Drawing.Size(1245, 702);
        this.Controls.Add(this.expandableSplitter1);
        this.Controls.Add(this.slidePanel1);
        this.Controls.Add(this.expandablePanel1);
        this.Controls.Add(this.panelEx1);
        this.DoubleBuffered = true;
        this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ForeColor = System.Drawing.Color.Black;
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.Name = "FormOBISManager";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "OBIS management";
        this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        ((System.ComponentModel.ISupportInitialize)(this.treeGXPath)).EndInit();
        this.contextMenuStrip1.ResumeLayout(false);
        this.expandablePanel1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.cosemTreeFunctions)).EndInit();
        this.panelEx1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
        this.slidePanel1.ResumeLayout(false);
        this.ResumeLayout(false);

    }
}
