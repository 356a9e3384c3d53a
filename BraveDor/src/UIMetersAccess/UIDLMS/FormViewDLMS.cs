/*
 * Reads, writes and compares groups of COSEM objects on a meter over DLMS, working from a tree of
 * checked nodes whose groups are shown in per-group controls. Each group operation collects the
 * group nodes, starts communication, opens an association, walks every checked child element, then
 * releases the association and stops communication, with errors reported through MessageReceived.
 * Per-group controls are reached only by reflection, so methods named Clear, RefreshPermissions,
 * Set, Get, Compare and AnalysisActionResult are called when present and skipped when absent. Port
 * and security settings are copied from Options at construction, edited through dialogs, and
 * written back to Options afterwards. One protocol object, kept for the form's lifetime, carries
 * the settings, the stop flag, the active layer and the access selection list used by all these
 * steps.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using BraveDor.COSEM;
using BraveDor.COSEM.Models;
using BraveDor;
using BraveDor.Protocol.DLMS;
using BraveDor.UI.UIBase.Dialogs;
using BraveDor.Common;
using BraveDor.UI.UIBase;
using BraveDor.Common.DeviceSettings;

namespace BraveDor.UI.UIMetersAccess.UIDLMS
{
    /// <summary>
    /// Overrides the FormViewBase members for DLMS; every override works against the one protocol
    /// object held in mrProtocolDLMS.
    /// </summary>
    public class FormViewDLMS : FormViewBase
    {
        #region Definition

        /// <summary>
        /// Container created in InitializeComponent and disposed in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The single protocol instance for this form. Its CurrentDLMSPortSettings holds the
        /// connection and security settings and also the stop flag, and its current layer's socket
        /// is closed when the window handle is destroyed.
        /// </summary>
        private readonly COSEMBase mrProtocolDLMS = new COSEMBase();

        #endregion

        #region Constructor

        public FormViewDLMS()
        {
            InitializeComponent();

            mCurrentProtocol = ProtocolType.DLMS;

            // Options must be copied into the port settings before the label is built, since the
            // label text comes from those settings' ToString.
            InitiOptions();

            RefreshCommLabel(mrProtocolDLMS.CurrentDLMSPortSettings.ToString());
        }

        #endregion

        #region Override Members

        /// <summary>
        /// The stop flag is stored on the current port settings object rather than on the form.
        /// Assigning a new settings object in PortSettings or SecuritySetup therefore also replaces
        /// the flag that the read, write and compare loops poll.
        /// </summary>
        protected override bool StopFlag
        {
            get
            {
                return mrProtocolDLMS.CurrentDLMSPortSettings.StopFlag;
            }
            set
            {
                mrProtocolDLMS.CurrentDLMSPortSettings.StopFlag = value;
            }
        }

        /// <summary>
        /// Start Communication
        /// </summary>
        protected override void StartCommunication()
        {
            // No DLMS-specific work is needed at start; the association is opened separately by
            // COSEMOpen in each group operation.
            base.StartCommunication();
        }

        /// <summary>
        /// Stop Communication
        /// </summary>
        protected override void StopCommunication()
        {
            // The association is aborted before the base stop runs. This happens on both the
            // normal and the error path of every group operation, even after a successful
            // COSEMRelease.
            mrProtocolDLMS.COSEMAbort();

            base.StopCommunication();
        }

        /// <summary>
        /// Read Group Items
        /// </summary>
        /// <param name="pObject"></param>
        protected override void ReadGroup(object pObject)
        {
            try
            {
                // pObject is expected to be the selected tree node; anything that is not a
                // COSEMTreeNode arrives here as null and is handed to GetGroupNode as such.
                COSEMTreeNode mTmpNode = pObject as COSEMTreeNode;

                List<COSEMTreeNode> mNodesList = new List<COSEMTreeNode>();

                // mNodesList is filled by GetGroupNode. Each entry is treated below as a group
                // whose child nodes are COSEMTreeNode elements.
                GetGroupNode(mNodesList, mTmpNode);

                // With no groups the method returns before StartCommunication, so no port is
                // opened and StopCommunication is not called.
                if (mNodesList.Count == 0)
                {
                    return;
                }

                StartCommunication();

                // COSEMOpen takes the ModeE setting. If it returns false, no group is read,
                // COSEMRelease is skipped, and only StopCommunication runs.
                if (mrProtocolDLMS.COSEMOpen(mrProtocolDLMS.CurrentDLMSPortSettings.ModeE))
                {
                    for (int n = 0; n < mNodesList.Count; n++)
                    {
                        // Checking StopFlag here and again per child lets a stop request end the
                        // run between groups or between elements; the association is still
                        // released afterwards.
                        if (StopFlag)
                        {
                            break;
                        }

                        // GetControl maps the group node to its control; a group without a control
                        // is skipped entirely, with no message.
                        Control mControl = GetControl(mNodesList[n]);

                        if (mControl != null)
                        {
                            MessageReceived(Common.Helper.CustomMessage.Success, string.Format("Current Group: {0}", mNodesList[n].Text));

                            // Clear is given READ so the control can tell a read pass from a
                            // compare pass. GetMethod by name returns null when the control has no
                            // such public method, and that step is then skipped.
                            MethodInfo mMethodInfo = mControl.GetType().GetMethod("Clear");

                            if (mMethodInfo != null)
                            {
                                mMethodInfo.Invoke(mControl, new object[] { GroupControlBase.ReadCompare.READ });
                            }

                            // RefreshPermissions is called before any element of the group is
                            // read.
                            mMethodInfo = mControl.GetType().GetMethod("RefreshPermissions");

                            if (mMethodInfo != null)
                            {
                                mMethodInfo.Invoke(mControl, null);
                            }

                            // Set is looked up once per group and passed to RElement, which calls
                            // it after each element is read. It may be null, in which case
                            // RElement still reads but does not call into the control.
                            mMethodInfo = mControl.GetType().GetMethod("Set");

                            for (int j = 0; j < mNodesList[n].Nodes.Count; j++)
                            {
                                if (StopFlag)
                                {
                                    break;
                                }

                                // Only checked child nodes are read; unchecked ones are left
                                // untouched.
                                if (mNodesList[n].Nodes[j].Checked)
                                {
                                    RElement((mNodesList[n].Nodes[j] as COSEMTreeNode).Element, mMethodInfo, mControl);
                                }
                            }
                        }
                    }

                    // Release is reached after the loops finish or break on StopFlag. An exception
                    // jumps to the catch and skips it, leaving the abort in StopCommunication to
                    // end the association.
                    mrProtocolDLMS.COSEMRelease();
                }

                StopCommunication();
            }
            catch (Exception ex)
            {
                // The full exception text, stack trace included, is reported as an error, and
                // communication is stopped so the port is not left open.
                MessageReceived(Common.Helper.CustomMessage.Error, ex.ToString());

                StopCommunication();
            }
        }

        /// <summary>
        /// Write Group Items
        /// </summary>
        /// <param name="pObject"></param>
        protected override void WriteGroup(object pObject)
        {
            try
            {
                // Follows the same open, loop, release and stop sequence as ReadGroup, with
                // WElement handling each checked element.
                COSEMTreeNode mTmpNode = pObject as COSEMTreeNode;

                List<COSEMTreeNode> mNodesList = new List<COSEMTreeNode>();

                GetGroupNode(mNodesList, mTmpNode);

                if (mNodesList.Count == 0)
                {
                    return;
                }

                StartCommunication();

                if (mrProtocolDLMS.COSEMOpen(mrProtocolDLMS.CurrentDLMSPortSettings.ModeE))
                {
                    for (int n = 0; n < mNodesList.Count; n++)
                    {
                        if (StopFlag)
                        {
                            break;
                        }

                        Control mControl = GetControl(mNodesList[n]);

                        if (mControl != null)
                        {
                            MessageReceived(Common.Helper.CustomMessage.Success, string.Format("Current Group: {0}", mNodesList[n].Text));

                            // Unlike ReadGroup, Clear is not invoked before writing; only
                            // RefreshPermissions runs.
                            MethodInfo mMethodInfo = mControl.GetType().GetMethod("RefreshPermissions");

                            if (mMethodInfo != null)
                            {
                                mMethodInfo.Invoke(mControl, null);
                            }

                            for (int j = 0; j < mNodesList[n].Nodes.Count; j++)
                            {
                                if (StopFlag)
                                {
                                    break;
                                }

                                if (mNodesList[n].Nodes[j].Checked)
                                {
                                    // WElement looks up the control's Get and AnalysisActionResult
                                    // methods itself, so no MethodInfo is passed here.
                                    WElement((mNodesList[n].Nodes[j] as COSEMTreeNode).Element, mControl);
                                }
                            }
                        }
                    }

                    mrProtocolDLMS.COSEMRelease();
                }

                StopCommunication();
            }
            catch (Exception ex)
            {
                MessageReceived(Common.Helper.CustomMessage.Error, ex.ToString());

                StopCommunication();
            }
        }

        /// <summary>
        /// Compare 
        /// </summary>
        /// <param name="pObject"></param>
        protected override void CompareGroup(object pObject)
        {
            try
            {
                COSEMTreeNode mTmpNode = pObject as COSEMTreeNode;

                List<COSEMTreeNode> mNodesList = new List<COSEMTreeNode>();

                GetGroupNode(mNodesList, mTmpNode);

                // CheckBaseRegisters decides whether the compare runs at all; when it returns
                // false nothing is opened and StopCommunication is not called.
                if (!CheckBaseRegisters(mNodesList))
                {
                    return;
                }

                StartCommunication();

                if (mrProtocolDLMS.COSEMOpen(mrProtocolDLMS.CurrentDLMSPortSettings.ModeE))
                {
                    for (int i = 0; i < mNodesList.Count; i++)
                    {
                        if (StopFlag)
                        {
                            break;
                        }

                        Control mControl = GetControl(mNodesList[i]);

                        // Only controls that are BaseRegisters take part; other groups in the list
                        // are passed over without a message.
                        if (mControl != null && mControl is UIMetersAccess.Groups.BaseRegisters)
                        {
                            MessageReceived(Common.Helper.CustomMessage.Success, string.Format("Current Group: {0}", mNodesList[i].Text));

                            MethodInfo mMethodInfo = mControl.GetType().GetMethod("Clear");

                            if (mMethodInfo != null)
                            {
                                // Clear receives COMPARE instead of READ, so the same control
                                // method can tell the two passes apart.
                                mMethodInfo.Invoke(mControl, new object[] { GroupControlBase.ReadCompare.COMPARE });
                            }

                            mMethodInfo = mControl.GetType().GetMethod("RefreshPermissions");

                            if (mMethodInfo != null)
                            {
                                mMethodInfo.Invoke(mControl, null);
                            }

                            // Compare is passed to CElement, which calls it once per attribute
                            // that was read, with the element key and the value as hex.
                            mMethodInfo = mControl.GetType().GetMethod("Compare");

                            for (int j = 0; j < mNodesList[i].Nodes.Count; j++)
                            {
                                if (StopFlag)
                                {
                                    break;
                                }

                                if (mNodesList[i].Nodes[j].Checked)
                                {
                                    CElement((mNodesList[i].Nodes[j] as COSEMTreeNode).Element, mMethodInfo, mControl);
                                }
                            }
                        }
                    }

                    mrProtocolDLMS.COSEMRelease();
                }

                StopCommunication();
            }
            catch (Exception ex)
            {
                MessageReceived(Common.Helper.CustomMessage.Error, ex.ToString());

                StopCommunication();
            }
        }

        /// <summary>
        /// Port Settiongs
        /// </summary>
        protected override void PortSettings()
        {
            // The dialog is opened on the current settings object; nothing changes unless it
            // returns OK.
            FormChannel tmpDlg = new FormChannel(ProtocolType.DLMS, mrProtocolDLMS.CurrentDLMSPortSettings);

            if (tmpDlg.ShowDialog() == DialogResult.OK)
            {
                // The dialog's BaseSettings is taken as DLMS settings; its ProtocolLayer value of
                // 0 or 1 selects which layer object the protocol uses.
                DLMSPortSettings mPortSettings = tmpDlg.BaseSettings as DLMSPortSettings;

                // The layer is replaced only when the chosen value does not match the current
                // layer's type. A value of 0 with a TL in place yields a new AL, and 1 with an AL
                // in place yields a new TL. Any other combination keeps the current layer and its
                // socket. The old socket is closed before the replacement is assigned to ReNewPL.
                if (mPortSettings.ProtocolLayer == 0 && mrProtocolDLMS.CurrentPL is TL)
                {
                    mrProtocolDLMS.CurrentPL.CloseSocket();

                    mrProtocolDLMS.ReNewPL = new AL();
                }
                else if (mPortSettings.ProtocolLayer == 1 && mrProtocolDLMS.CurrentPL is AL)
                {
                    mrProtocolDLMS.CurrentPL.CloseSocket();

                    mrProtocolDLMS.ReNewPL = new TL();
                }

                // The new settings object replaces the old one, so StopFlag, ModeE and all
                // addresses are read from it from now on.
                mrProtocolDLMS.CurrentDLMSPortSettings = mPortSettings;

                // Removing the handler before adding it keeps a single MessageReceived
                // subscription from this form, however many times the dialog is confirmed.
                mrProtocolDLMS.MessageReceived -= new COSEMBase.MessageEventHandler(MessageReceived);
                mrProtocolDLMS.MessageReceived += new COSEMBase.MessageEventHandler(MessageReceived);

                RefreshCommLabel(mrProtocolDLMS.CurrentDLMSPortSettings.ToString());

                // Only connection fields are written back here; security fields are saved by
                // SecuritySetup.
                SaveCommCfg();
            }
        }

        /// <summary>
        /// Security Setup
        /// </summary>
        protected override void SecuritySetup()
        {
            FormSecuritySetup mDlg = new FormSecuritySetup(ProtocolType.DLMS, mrProtocolDLMS.CurrentDLMSPortSettings);

            if (mDlg.ShowDialog() == DialogResult.OK)
            {
                // The whole settings object is replaced, not only its keys, so connection fields
                // also come back from the dialog. Only the security fields are then saved to
                // Options.
                mrProtocolDLMS.CurrentDLMSPortSettings = mDlg.BaseSettings as DLMSPortSettings;

                SaveSecuritySetup();
            }
        }

        #endregion

        #region Private Members

        #region Options

        /// <summary>
        /// Init Options
        /// </summary>
        private void InitiOptions()
        {
            // Both the start rate and the current rate are set from Options.StartBaudrate, so a
            // session begins at the configured start rate.
            mrProtocolDLMS.CurrentDLMSPortSettings.StartBaudrate = Options.StartBaudrate;
            mrProtocolDLMS.CurrentDLMSPortSettings.Baudrate = Options.StartBaudrate;
            mrProtocolDLMS.CurrentDLMSPortSettings.PortName = Options.PortName;
            mrProtocolDLMS.CurrentDLMSPortSettings.OvertTime = Options.OverTime;
            mrProtocolDLMS.CurrentDLMSPortSettings.DelaySend = Options.DelaySend;
            mrProtocolDLMS.CurrentDLMSPortSettings.DelayChangeBaudrate = Options.IEC21ChangeBaudrateDelay;
            mrProtocolDLMS.CurrentDLMSPortSettings.ModeE = Options.ModeE;
            mrProtocolDLMS.CurrentDLMSPortSettings.SocketFlag = Options.SocketFlag;
            mrProtocolDLMS.CurrentDLMSPortSettings.SocketType = Options.SocketType;
            mrProtocolDLMS.CurrentDLMSPortSettings.RemoteIP = Options.RemoteIP;
            mrProtocolDLMS.CurrentDLMSPortSettings.RemotePort = Options.RemotePort;
            mrProtocolDLMS.CurrentDLMSPortSettings.LocalPort = Options.ListenPort;
            mrProtocolDLMS.CurrentDLMSPortSettings.SrcAddress = Options.SrcAddress;
            mrProtocolDLMS.CurrentDLMSPortSettings.DestAddress = Options.DestAddress;
            mrProtocolDLMS.CurrentDLMSPortSettings.ServerAddress = Options.ServerAddress;
            mrProtocolDLMS.CurrentDLMSPortSettings.DeviceAddress = Options.IEC21DeviceAddress;
            // The stored byte values are cast to the enums here, and SaveSecuritySetup casts them
            // back to byte, so both sides must keep the same numbering.
            mrProtocolDLMS.CurrentDLMSPortSettings.SystemGCMAESKeys.GCM_SC = (DeviceBaseSettings.GCMAESKeys.SC)Options.SecurityPolicy;
            mrProtocolDLMS.CurrentDLMSPortSettings.SystemGCMAESKeys.Security_level = (DeviceBaseSettings.GCMAESKeys.SecurityLevel)Options.AccessLevel;
            mrProtocolDLMS.CurrentDLMSPortSettings.DevicePassword = Options.LLSPWD;
            mrProtocolDLMS.CurrentDLMSPortSettings.SystemGCMAESKeys.UseDedicated = Options.DedicatedKeyFlag;
            mrProtocolDLMS.CurrentDLMSPortSettings.SystemGCMAESKeys.Pre_established = Options.PreExextablishedFlag;
            mrProtocolDLMS.CurrentDLMSPortSettings.SystemGCMAESKeys.GlobalUnicastKey = Options.GCMGUKey;
            mrProtocolDLMS.CurrentDLMSPortSettings.SystemGCMAESKeys.GlobalBroadcastKey = Options.GCMGBKey;
            mrProtocolDLMS.CurrentDLMSPortSettings.SystemGCMAESKeys.AuthenticationKey = Options.GCMAKey;
            mrProtocolDLMS.CurrentDLMSPortSettings.SystemGCMAESKeys.Global_unicast_key_FCTx = Options.GUKeyFCT;
            mrProtocolDLMS.CurrentDLMSPortSettings.SystemGCMAESKeys.Global_unicast_key_FCRx = Options.GUKeyFCR;
            mrProtocolDLMS.CurrentDLMSPortSettings.SystemGCMAESKeys.Global_broadcast_key_FCRx = Options.GBKeyFCR;
            mrProtocolDLMS.CurrentDLMSPortSettings.ProtocolLayer = Options.ProtocolLayer;

            DLMSPortSettings mPortSettins = mrProtocolDLMS.CurrentDLMSPortSettings;

            // Same layer switch as in PortSettings, driven by the ProtocolLayer value read from
            // Options.
            if (Options.ProtocolLayer == 0 && mrProtocolDLMS.CurrentPL is TL)
            {
                mrProtocolDLMS.CurrentPL.CloseSocket();

                mrProtocolDLMS.ReNewPL = new AL();
            }
            else if (Options.ProtocolLayer == 1 && mrProtocolDLMS.CurrentPL is AL)
            {
                mrProtocolDLMS.CurrentPL.CloseSocket();

                mrProtocolDLMS.ReNewPL = new TL();
            }

            mrProtocolDLMS.CurrentDLMSPortSettings = mPortSettins;

            // The handler is added once here at construction; PortSettings later removes and
            // re-adds it so the count stays at one.
            mrProtocolDLMS.MessageReceived += new COSEMBase.MessageEventHandler(MessageReceived);
        }

        /// <summary>
        /// Save Comm Cfg file
        /// </summary>
        private void SaveCommCfg()
        {
            // Mirrors the non-security part of InitiOptions back into Options, field by field.
            Options.StartBaudrate = mrProtocolDLMS.CurrentDLMSPortSettings.StartBaudrate;
            Options.StartBaudrate = mrProtocolDLMS.CurrentDLMSPortSettings.Baudrate;
            Options.PortName = mrProtocolDLMS.CurrentDLMSPortSettings.PortName;
            Options.OverTime = mrProtocolDLMS.CurrentDLMSPortSettings.OvertTime;
            Options.DelaySend = mrProtocolDLMS.CurrentDLMSPortSettings.DelaySend;
            Options.IEC21ChangeBaudrateDelay = mrProtocolDLMS.CurrentDLMSPortSettings.DelayChangeBaudrate;
            Options.ModeE = mrProtocolDLMS.CurrentDLMSPortSettings.ModeE;
            Options.SocketFlag = mrProtocolDLMS.CurrentDLMSPortSettings.SocketFlag;
            Options.SocketType = mrProtocolDLMS.CurrentDLMSPortSettings.SocketType;
            Options.RemoteIP = mrProtocolDLMS.CurrentDLMSPortSettings.RemoteIP;
            Options.RemotePort = mrProtocolDLMS.CurrentDLMSPortSettings.RemotePort;
            Options.ListenPort = mrProtocolDLMS.CurrentDLMSPortSettings.LocalPort;
            Options.SrcAddress = mrProtocolDLMS.CurrentDLMSPortSettings.SrcAddress;
            Options.DestAddress = mrProtocolDLMS.CurrentDLMSPortSettings.DestAddress;
            Options.ServerAddress = mrProtocolDLMS.CurrentDLMSPortSettings.ServerAddress;
            Options.IEC21DeviceAddress = mrProtocolDLMS.CurrentDLMSPortSettings.DeviceAddress;
            Options.ProtocolLayer = mrProtocolDLMS.CurrentDLMSPortSettings.ProtocolLayer;
        }

        /// <summary>
        /// Save Security Setup
        /// </summary>
        private void SaveSecuritySetup()
        {
            // Inverse of the security part of InitiOptions; enum values are stored back as bytes.
            Options.SecurityPolicy = (byte)mrProtocolDLMS.CurrentDLMSPortSettings.SystemGCMAESKeys.GCM_SC;
            Options.AccessLevel = (byte)mrProtocolDLMS.CurrentDLMSPortSettings.SystemGCMAESKeys.Security_level;
            Options.LLSPWD = mrProtocolDLMS.CurrentDLMSPortSettings.DevicePassword;
            Options.DedicatedKeyFlag = mrProtocolDLMS.CurrentDLMSPortSettings.SystemGCMAESKeys.UseDedicated;
            Options.PreExextablishedFlag = mrProtocolDLMS.CurrentDLMSPortSettings.SystemGCMAESKeys.Pre_established;
            Options.GCMGUKey = mrProtocolDLMS.CurrentDLMSPortSettings.SystemGCMAESKeys.GlobalUnicastKey;
            Options.GCMGBKey = mrProtocolDLMS.CurrentDLMSPortSettings.SystemGCMAESKeys.GlobalBroadcastKey;
            Options.GCMAKey = mrProtocolDLMS.CurrentDLMSPortSettings.SystemGCMAESKeys.AuthenticationKey;
            Options.GUKeyFCT = mrProtocolDLMS.CurrentDLMSPortSettings.SystemGCMAESKeys.Global_unicast_key_FCTx;
            Options.GUKeyFCR = mrProtocolDLMS.CurrentDLMSPortSettings.SystemGCMAESKeys.Global_unicast_key_FCRx;
            Options.GBKeyFCR = mrProtocolDLMS.CurrentDLMSPortSettings.SystemGCMAESKeys.Global_broadcast_key_FCRx;
        }
        #endregion

        #region Communication


        /// <summary>
        /// Read Element 
        /// </summary>
        /// <param name="pElement"></param>
        /// <param name="pMethodInfo"></param>
        /// <param name="pControl"></param>
        private void RElement(COSEMObjectElement pElement, MethodInfo pMethodInfo, Control pControl)
        {
            // Reads every checked, readable attribute of one element except attribute 1 and stores
            // each result as hex in the item's Value. It then hands the element key to the
            // control's Set method. The key is ClassID as four hex digits, then the logical name,
            // then DataIndex as four hex digits; for ClassID 3 and DataIndex 0 it is "0003" +
            // logical name + "0000". When the attribute list is null, nothing is read and Set is
            // not called.
            List<AttributeAccessItem> mAttributeAccessItems = pElement.AccessRights.AttributeAccessItems; ;

            if (mAttributeAccessItems != null)
            {
                for (int j = 0; j < mAttributeAccessItems.Count; j++)
                {
                    if (StopFlag)
                    {
                        break;
                    }

                    // Because & binds tighter than &&, this reads as: the attribute ID is not 1,
                    // and the mode includes read_only by mask, and the item is checked. A mode
                    // that also carries other bits still passes.
                    if (mAttributeAccessItems[j].AttributeID != 1 && (mAttributeAccessItems[j].AccessMode & AttributeAccessMode.read_only) == AttributeAccessMode.read_only & mAttributeAccessItems[j].Checked)
                    {
                        // For class 7, the attribute 2 item triggers a longer sequence. Attribute
                        // 3 is read and parsed as capture objects, and a scaler and unit are
                        // fetched for the qualifying captured values. Attribute 7 is then read
                        // with the item's access selectors. Attribute 2 itself is still read
                        // afterwards by the common code below.
                        if (pElement.ClassID == 7)
                        {
                            if (mAttributeAccessItems[j].AttributeID == 2)
                            {
                                BraveDor.Protocol.DLMS.APDU.COSEMAttributeDescriptor tmpObjAttrDescriptor = new BraveDor.Protocol.DLMS.APDU.COSEMAttributeDescriptor(pElement.ClassID, pElement.LogicalName, 3);
                                // The attribute 3 result is stored on the element with
                                // SetAttributeValue and is also parsed just below.
                                object mObjLogicalName = mrProtocolDLMS.COSEMGet(tmpObjAttrDescriptor, string.Empty);
                                pElement.SetAttributeValue(3, Common.Helper.BytesToHex(BraveDor.Protocol.DLMS.APDU.GetBytes(mObjLogicalName)));

                                //Read Captur objects
                                COSEMProfile tmpProfile = new COSEMProfile();
                                // The raw result is assigned to Capture_objects and read back. A
                                // non-null value is treated as a List<CaptureObjectDefinition>; on
                                // null the scaler step is skipped.
                                tmpProfile.Capture_objects = mObjLogicalName;
                                if (tmpProfile.Capture_objects != null)
                                {
                                    List<CaptureObjectDefinition> tmpList = (List<CaptureObjectDefinition>)tmpProfile.Capture_objects;
                                    for (int k = 0; k < tmpList.Count; k++)
                                    {
                                        ushort tmpClassId = tmpList[k].class_id;
                                        sbyte tmpAttrNum = tmpList[k].attribute_index;

                                        string tmpLogical = tmpList[k].logical_name;

                                        // The dictionary key is the captured logical name followed
                                        // by data_index in four hex digits; data_index 2 gives the
                                        // suffix "0002". Unlike the element key, it has no class
                                        // prefix.
                                        string key = tmpLogical + tmpList[k].data_index.ToString("X4");

                                        //Read scaler & Unit
                                        if ((tmpClassId == 3 || tmpClassId == 4 || tmpClassId == 5) && tmpAttrNum == 2 || tmpClassId == 5 && tmpAttrNum == 3)
                                        {
                                            // Class 5 takes its scaler and unit from attribute 4,
                                            // classes 3 and 4 from attribute 3.
                                            BraveDor.Protocol.DLMS.APDU.COSEMAttributeDescriptor tmpObjAttrDescriptorCapture = new BraveDor.Protocol.DLMS.APDU.COSEMAttributeDescriptor(tmpClassId, tmpLogical, (sbyte)(tmpClassId == 5 ? 4 : 3));
                                            object mObjScalerUnit = mrProtocolDLMS.COSEMGet(tmpObjAttrDescriptorCapture, string.Empty);
                                            COSEMExtended tmpExPrg = new COSEMExtended();
                                            tmpExPrg.ScalerUnit = mObjScalerUnit;
                                            if (tmpExPrg.ScalerUnit != null)
                                            {
                                                ScalUnitType tmpScalerUnit = (ScalUnitType)tmpExPrg.ScalerUnit;

                                                // Only existing dictionary entries are updated; for
                                                // a captured value with no entry, the fetched scaler
                                                // and unit are dropped.
                                                if (mCOSEMExtendedInfosDictionary.ContainsKey(key))
                                                {
                                                    mCOSEMExtendedInfosDictionary[key].Scaler = tmpScalerUnit.Scaler;
                                                    mCOSEMExtendedInfosDictionary[key].Unit = tmpScalerUnit.Unit;
                                                }
                                            }
                                        }
                                    }
                                }

                                //Read buffer Access selector 

                                mrProtocolDLMS.AccessSelectionValue.Clear();

                                // The shared selection list is cleared just above so selectors
                                // from an earlier element are not reused. The checked item's own
                                // selectors, if any, are added before attribute 7 is requested.
                                if (mAttributeAccessItems[j].AccessSelectors != null)
                                {
                                    mrProtocolDLMS.AccessSelectionValue.AddRange(mAttributeAccessItems[j].AccessSelectors);
                                }

                                // Attribute 7 is read here, under the attribute 2 item, and its
                                // hex is stored on the element with SetAttributeValue.
                                BraveDor.Protocol.DLMS.APDU.COSEMAttributeDescriptor tmpObjAttrDescriptor2 = new BraveDor.Protocol.DLMS.APDU.COSEMAttributeDescriptor(pElement.ClassID, pElement.LogicalName, 7);
                                object mObjLogicalName2 = mrProtocolDLMS.COSEMGet(tmpObjAttrDescriptor2, string.Empty);
                                pElement.SetAttributeValue(7, Common.Helper.BytesToHex(BraveDor.Protocol.DLMS.APDU.GetBytes(mObjLogicalName2)));
                            }
                            else if (mAttributeAccessItems[j].AttributeID == 7)
                            {
                                // Attribute 7 is read only in the attribute 2 branch above, so its
                                // own item is skipped here and its Value is not reset.
                                continue;
                            }
                        }

                        // The Value is cleared first, so a read that returns null leaves it empty
                        // rather than holding the value from an earlier read.
                        mAttributeAccessItems[j].Value = string.Empty;

                        BraveDor.Protocol.DLMS.APDU.COSEMAttributeDescriptor mDescriptor = new BraveDor.Protocol.DLMS.APDU.COSEMAttributeDescriptor(pElement.ClassID, pElement.LogicalName, mAttributeAccessItems[j].AttributeID);

                        object mObj = mrProtocolDLMS.COSEMGet(mDescriptor, string.Empty);

                        if (mObj != null)
                        {
                            pElement.AccessRights.AttributeAccessItems[j].Value = Common.Helper.BytesToHex(BraveDor.Protocol.DLMS.APDU.GetBytes(mObj));
                        }
                    }
                }

                // Set runs once per element, after all its attributes, including when StopFlag
                // ended the loop early.
                if (pMethodInfo != null && pControl != null)
                {
                    pMethodInfo.Invoke(pControl, new object[] { pElement.ClassID.ToString("X4") + pElement.LogicalName + pElement.DataIndex.ToString("X4") });
                }
            }
        }

        /// <summary>
        /// Write element value
        /// </summary>
        /// <param name="pElement"></param>
        private void WElement(COSEMObjectElement pElement, Control tmpControl)
        {
            // Sends the checked writable attributes of one element, then runs its checked methods.
            // A failed set ends the attribute loop, but the method loop still runs. A failed
            // action ends the method loop, and attributes already written stay written.
            List<AttributeAccessItem> mAttributeAccessItems = pElement.AccessRights.AttributeAccessItems;

            List<MethodAccessItem> mMethodAccessItems = pElement.AccessRights.MethodAccessItems;

            MethodInfo tmpMethodInfo = tmpControl.GetType().GetMethod("Get");

            // If the control has no Get method the element is skipped without any message.
            // Otherwise Get is invoked with the element key before any Value is sent.
            if (tmpMethodInfo == null)
            {
                return;
            }

            tmpMethodInfo.Invoke(tmpControl, new object[] { pElement.ClassID.ToString("X4") + pElement.LogicalName + pElement.DataIndex.ToString("X4") });

            if (mAttributeAccessItems != null)
            {
                for (int i = 0; i < mAttributeAccessItems.Count; i++)
                {
                    if (StopFlag)
                    {
                        break;
                    }

                    // The == comparison is evaluated before the & with Checked, so an item
                    // qualifies when its mode includes write_only by mask and it is checked.
                    if ((mAttributeAccessItems[i].AccessMode & AttributeAccessMode.write_only) == AttributeAccessMode.write_only & mAttributeAccessItems[i].Checked)
                    {
                        if (StopFlag)
                        {
                            break;
                        }

                        BraveDor.Protocol.DLMS.APDU.COSEMAttributeDescriptor tmpDescriptor = new BraveDor.Protocol.DLMS.APDU.COSEMAttributeDescriptor(pElement.ClassID, pElement.LogicalName, mAttributeAccessItems[i].AttributeID);

                        // Each Value is converted from hex to bytes. A non-empty string from
                        // COSEMSet stops the remaining attributes of this element.
                        if (!string.IsNullOrEmpty(mrProtocolDLMS.COSEMSet(tmpDescriptor, Common.Helper.HexToBytes(mAttributeAccessItems[i].Value))))
                        {
                            break;
                        }
                    }
                }
            }

            if (mMethodAccessItems != null)
            {
                for (int j = 0; j < mMethodAccessItems.Count; j++)
                {
                    if (StopFlag)
                    {
                        break;
                    }

                    // Methods are run only when their access mode includes the access flag and they
                    // are checked.
                    if ((mMethodAccessItems[j].AccessMode & MethodAccessMode.access) == MethodAccessMode.access & mMethodAccessItems[j].Checked)
                    {
                        BraveDor.Protocol.DLMS.APDU.COSEMMethodDescriptor tmpMethodDescriptor = new BraveDor.Protocol.DLMS.APDU.COSEMMethodDescriptor(pElement.ClassID, pElement.LogicalName, mMethodAccessItems[j].MethodID);

                        byte[] mRecevieData;

                        // A false result from COSEMAction stops the remaining methods of this
                        // element.
                        if (!mrProtocolDLMS.COSEMAction(tmpMethodDescriptor, Common.Helper.HexToBytes(mMethodAccessItems[j].Value), out mRecevieData))
                        {
                            break;
                        }

                        // Only non-empty response data is passed to AnalysisActionResult, together
                        // with the element key, the method ID and the raw bytes. A null or empty
                        // text result is not reported.
                        if (mRecevieData != null && mRecevieData.Length > 0)
                        {
                            MethodInfo tmpActionMethodInfo = tmpControl.GetType().GetMethod("AnalysisActionResult");

                            if (tmpActionMethodInfo != null)
                            {
                                object result = tmpActionMethodInfo.Invoke(tmpControl,
                                new object[] { pElement.ClassID.ToString("X4") + pElement.LogicalName + pElement.DataIndex.ToString("X4"), mMethodAccessItems[j].MethodID, mRecevieData });

                                if (result != null && !string.IsNullOrEmpty(result.ToString()))
                                {
                                    MessageReceived(Common.Helper.CustomMessage.Success, "Action return: " + result.ToString());
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Compare elements
        /// </summary>
        /// <param name="pElement"></param>
        private void CElement(COSEMObjectElement pElement, MethodInfo pMethodInfo, Control pControl)
        {
            // Reads the comparable attributes of one element and passes each value to the
            // control's Compare method.
            List<AttributeAccessItem> mAttributeAccessItems = pElement.AccessRights.AttributeAccessItems;

            if (mAttributeAccessItems != null)
            {
                for (int j = 0; j < mAttributeAccessItems.Count; j++)
                {
                    if (StopFlag)
                    {
                        break;
                    }

                    // Attribute 1 is never compared. For classes 1, 3 and 4 only attribute 2 is
                    // considered, and for class 5 only attribute 3. For any other class, every
                    // attribute except 1 is a candidate.
                    if (mAttributeAccessItems[j].AttributeID != 1)
                    {
                        if (pElement.ClassID == 1 || pElement.ClassID == 3 || pElement.ClassID == 4)
                        {
                            if (mAttributeAccessItems[j].AttributeID != 2)
                                continue;
                        }
                        else if (pElement.ClassID == 5)
                        {
                            if (mAttributeAccessItems[j].AttributeID != 3)
                                continue;
                        }

                        // Candidates must also be readable and checked. A null read result is not
                        // passed to Compare, so that attribute gets no compare call.
                        if ((mAttributeAccessItems[j].AccessMode & AttributeAccessMode.read_only) == AttributeAccessMode.read_only & mAttributeAccessItems[j].Checked)
                        {
                            BraveDor.Protocol.DLMS.APDU.COSEMAttributeDescriptor mDescriptor = new BraveDor.Protocol.DLMS.APDU.COSEMAttributeDescriptor(pElement.ClassID, pElement.LogicalName, mAttributeAccessItems[j].AttributeID);

                            object mObj = mrProtocolDLMS.COSEMGet(mDescriptor, string.Empty);

                            if (mObj != null)
                            {
                                if (pMethodInfo != null && pControl != null)
                                {
                                    // Compare receives the element key (ClassID in four hex
                                    // digits, logical name, DataIndex in four hex digits) and the
                                    // value as hex.
                                    pMethodInfo.Invoke(pControl, new object[] { pElement.ClassID.ToString("X4") + pElement.LogicalName + pElement.DataIndex.ToString("X4"), Common.Helper.BytesToHex(BraveDor.Protocol.DLMS.APDU.GetBytes(mObj)) });
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion

        protected override void OnHandleDestroyed(EventArgs e)
        {
            // The current layer's socket is closed when the form's window handle goes away, before
            // the base handling runs.
            mrProtocolDLMS.CurrentPL.CloseSocket();

            base.OnHandleDestroyed(e);
        }

        #endregion Private Members

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; mrProtocolDLMS is not.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the container used by Dispose and sets font-based autoscaling; no child controls
        /// are created here.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
