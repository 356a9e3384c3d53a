/*
 * Lets a user read, write and compare meter data over the IEC 62056-21 protocol, one group of tree
 * nodes at a time, through a single IEC6205621 instance that this form owns. ReadGroup, WriteGroup
 * and CompareGroup collect the group nodes, start communication, and walk every checked child
 * element, passing each one to RElement, WElement or CElement. Those helpers build a hex object
 * code per attribute or method, call Read, Write or Execute on the protocol, and pass the results
 * to the group's control through methods found by reflection by name. The energy and demand
 * scalers that the helpers use are read from the meter into the shared scheme before the first
 * element that needs them. Port and password settings are loaded from Options at construction and
 * saved back to Options after the settings dialogs are accepted with OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using BraveDor.Common;
using static BraveDor.Common.Helper;
using BraveDor.COSEM;
using BraveDor.UI.UIBase;
using BraveDor.UI.UIBase.Dialogs;

using BraveDor.Protocol.IEC62056;
using BraveDor.UI.UIMetersAccess.Groups;

namespace BraveDor.UI.UIMetersAccess.UIIEC21
{
    /// <summary>
    /// Form view for the IEC 21 protocol; every meter exchange goes through the one protocol
    /// instance held in mrProtocolIEC21.
    /// </summary>
    public class FormViewIEC21 : FormViewBase
    {
        /// <summary>
        /// The stop flag lives on the protocol's current port setting, so setting it here is what
        /// the loops in this class and the protocol both see through that same object.
        /// </summary>
        protected override bool StopFlag
        {
            get { return this.mrProtocolIEC21.CurrentPortSetting.StopFlag; }
            set { this.mrProtocolIEC21.CurrentPortSetting.StopFlag = value; }
        }
        /// <summary>
        /// Created with the form and reused for every group operation; its settings are filled from
        /// Options in InitiOptions.
        /// </summary>
        private readonly IEC6205621 mrProtocolIEC21 = new IEC6205621 ();
        /// <summary>
        /// Constructor
        /// </summary>
        public FormViewIEC21()
        {
            // The designer setup runs first, then the protocol type is set, and only then are
            // options loaded, so the comm label shows the loaded settings.
            InitializeComponent();

            mCurrentProtocol = ProtocolType.IEC21;
            // Subscribes to protocol messages and copies the stored port, timing, address and
            // password values into the protocol.
            this.InitiOptions();

            // Shows the current port setting text right away, before any dialog has been opened.
            this.RefreshCommLabel(this.mrProtocolIEC21.CurrentPortSetting.ToString());
        }

        /// <summary>
        /// Nothing is connected here; each Read, Write and Execute call below receives !IsConnected
        /// as an argument, so that argument follows the current link state.
        /// </summary>
        protected override void StartCommunication()
        {
            base.StartCommunication();
        }
        protected override void StopCommunication()
        {
            // The protocol link is dropped before the base stop logic runs, so every group
            // operation ends with the meter disconnected, even after an exception.
            this.mrProtocolIEC21.DisConnect();
            base.StopCommunication();
        }

        #region IMeterProtocol Member
        /// <summary>
        /// Reads all checked elements of the selected group; the argument is expected to be a
        /// COSEMTreeNode, and an empty group returns before any connection is started.
        /// </summary>
        protected override void ReadGroup(object pObject)
        {
            try
            {
                COSEMTreeNode tmpTreeNode = pObject as COSEMTreeNode;
                List<COSEMTreeNode> tmpTreeNodes = new List<COSEMTreeNode>();
                // GetGroupNode fills the list with the group nodes to process for the selected
                // node.
                this.GetGroupNode(tmpTreeNodes, tmpTreeNode);
                if (tmpTreeNodes.Count == 0)
                {
                    return;
                }
                //Start..
                this.StartCommunication();
                // These two flags are shared across all groups in this call, so each scaler is
                // read from the meter at most once per ReadGroup run.
                bool isSynchronous_ES = false;
                bool isSynchronous_DS = false;
                for (int i = 0; i < tmpTreeNodes.Count; i++)
                {
                    // Checked before each group and again before each element, so a stop request
                    // ends the run after the current exchange instead of mid-element.
                    if (this.StopFlag) { break; }
                    Control tmpControl = this.GetControl(tmpTreeNodes[i]);
                    if (tmpControl != null)
                    {
                        this.MessageReceived(CustomMessage.Detail, string.Format("Current Group: {0}", tmpTreeNodes[i].Text));
                        // Control methods are looked up by name through reflection; any one a
                        // control does not define is skipped, except Set, which may be null and is
                        // then simply not invoked by RElement.
                        MethodInfo tmpClear = tmpControl.GetType().GetMethod("Clear");
                        if (tmpClear != null)
                        {
                            // Clear is called with the READ mode so the control knows the values
                            // it receives next come from a read, not a compare.
                            tmpClear.Invoke(tmpControl, new object[] { GroupControlBase.ReadCompare.READ });
                        }

                        tmpClear = tmpControl.GetType().GetMethod("RefreshPermissions");
                        if (tmpClear != null)
                        {
                            tmpClear.Invoke(tmpControl, null);
                        }

                        tmpClear = tmpControl.GetType().GetMethod("Set");
                        // The scalers are synchronized before any element of this group is read,
                        // so scaled values in RElement use the meter's current scalers.
                        this.CheckSynchronousEnergyScaler(ref isSynchronous_ES, tmpTreeNodes[i]);
                        this.CheckSynchronousDemandScaler(ref isSynchronous_DS, tmpTreeNodes[i]);
                        for (int j = 0; j < tmpTreeNodes[i].Nodes.Count; j++)
                        {
                            if (this.StopFlag) { break; }
                            if (tmpTreeNodes[i].Nodes[j].Checked)
                            {
                                // The protocol error is cleared per element, because RElement
                                // decides success by checking whether ErrorMessage is empty after
                                // its Read calls.
                                this.mrProtocolIEC21.ClearErrorMessage();
                                RElement((tmpTreeNodes[i].Nodes[j] as COSEMTreeNode).Element, tmpClear, tmpControl);
                            }
                        }
                        //Update..
                        if (tmpControl != null)
                        {
                            // UpdateControl runs once per group after all its elements were read,
                            // letting the control refresh its display in one step.
                            tmpClear = tmpControl.GetType().GetMethod("UpdateControl");
                            if (tmpClear != null)
                            {
                                tmpClear.Invoke(tmpControl, null);
                            }
                        }
                    }
                }
                //Stop..
                this.StopCommunication();
            }
            catch (Exception ex)
            {
                // Any exception stops the whole run; the full exception text is sent as an error
                // message and the link is still closed.
                this.MessageReceived(CustomMessage.Error, ex.ToString());
                //Stop..
                this.StopCommunication();
            }
        }
        /// <summary>
        /// Writes the checked elements of each group; unlike ReadGroup it does not return early on
        /// an empty group, so communication is started and stopped even when there is nothing to
        /// write.
        /// </summary>
        protected override void WriteGroup(object pObject)
        {
            try
            {
                COSEMTreeNode tmpTreeNode = pObject as COSEMTreeNode;
                List<COSEMTreeNode> tmpTreeNodes = new List<COSEMTreeNode>();
                this.GetGroupNode(tmpTreeNodes, tmpTreeNode);

                //Start..
                this.StartCommunication();

                for (int i = 0; i < tmpTreeNodes.Count; i++)
                {
                    if (this.StopFlag) { break; }
                    Control tmpControl = this.GetControl(tmpTreeNodes[i]);
                    if (tmpControl != null)
                    {
                        this.MessageReceived(CustomMessage.Detail, string.Format("Current Group: {0}", tmpTreeNodes[i].Text));
                        // Only RefreshPermissions is prepared here; the control's Get method,
                        // which supplies the values to write, is looked up inside WElement per
                        // element.
                        MethodInfo tmpClear = tmpControl.GetType().GetMethod("RefreshPermissions");
                        if (tmpClear != null)
                        {
                            tmpClear.Invoke(tmpControl, null);
                        }
                        for (int j = 0; j < tmpTreeNodes[i].Nodes.Count; j++)
                        {
                            if (this.StopFlag) { break; }
                            if (tmpTreeNodes[i].Nodes[j].Checked)
                            {
                                // Cleared before each element so an error left by the previous
                                // element does not end this element's retry loop at once.
                                this.mrProtocolIEC21.ClearErrorMessage();
                                WElement((tmpTreeNodes[i].Nodes[j] as COSEMTreeNode).Element, tmpControl);
                            }
                        }
                    }
                }
                //Stop..
                this.StopCommunication();
            }
            catch (Exception ex)
            {
                this.MessageReceived(CustomMessage.Error, ex.ToString());
                //Stop..
                this.StopCommunication();
            }

        }
        /// <summary>
        /// Compares meter values with the values in BaseRegisters controls only; other controls in
        /// the group are skipped.
        /// </summary>
        protected override void CompareGroup(object pObject)
        {
            try
            {
                COSEMTreeNode tmpTreeNode = pObject as COSEMTreeNode;
                List<COSEMTreeNode> tmpTreeNodes = new List<COSEMTreeNode>();
                this.GetGroupNode(tmpTreeNodes, tmpTreeNode);

                // CheckBaseRegisters gates the whole compare; when it returns false no connection
                // is started.
                if (!this.CheckBaseRegisters(tmpTreeNodes)) { return; }

                //Start..
                this.StartCommunication();
                bool isSynchronous_ES = false;
                bool isSynchronous_DS = false;
                for (int i = 0; i < tmpTreeNodes.Count; i++)
                {
                    if (this.StopFlag) { break; }
                    Control tmpControl = this.GetControl(tmpTreeNodes[i]);
                    if (tmpControl != null && tmpControl is BaseRegisters)
                    {
                        this.MessageReceived(CustomMessage.Detail, string.Format("Current Group: {0}", tmpTreeNodes[i].Text));
                        MethodInfo tmpClear = tmpControl.GetType().GetMethod("Clear");
                        if (tmpClear != null)
                        {
                            // The COMPARE mode tells the control that the values that follow are
                            // for comparison rather than a plain read.
                            tmpClear.Invoke(tmpControl, new object[] { GroupControlBase.ReadCompare.COMPARE });
                        }
                        tmpClear = tmpControl.GetType().GetMethod("RefreshPermissions");
                        if (tmpClear != null)
                        {
                            tmpClear.Invoke(tmpControl, null);
                        }

                        // Compare is invoked once per attribute read in CElement, with the element
                        // key and the read text.
                        tmpClear = tmpControl.GetType().GetMethod("Compare");
                        // The scalers are synchronized before comparing because class 3 values are
                        // rescaled in CElement with the scheme's scalers.
                        this.CheckSynchronousEnergyScaler(ref isSynchronous_ES, tmpTreeNodes[i]);
                        this.CheckSynchronousDemandScaler(ref isSynchronous_DS, tmpTreeNodes[i]);
                        for (int j = 0; j < tmpTreeNodes[i].Nodes.Count; j++)
                        {
                            if (this.StopFlag) { break; }
                            if (tmpTreeNodes[i].Nodes[j].Checked)
                            {
                                this.mrProtocolIEC21.ClearErrorMessage();
                                CElement((tmpTreeNodes[i].Nodes[j] as COSEMTreeNode).Element, tmpClear, tmpControl);
                            }
                        }
                    }
                }
                //Stop..
                this.StopCommunication();

            }
            catch (Exception ex)
            {
                // The exception text is reported and the link closed, the same as in the read and
                // write paths.
                this.MessageReceived(CustomMessage.Error, ex.ToString());
                //Stop..
                this.StopCommunication();
            }
        }
        #endregion

        #region 
        /// <summary>
        /// Port Settings for IEC1107
        /// </summary>
        protected override void PortSettings()
        {
            // The dialog gets the protocol's current port setting object; the wake-up count is
            // passed separately and copied back only when the user confirms with OK.
            FormChannel tmpFormChannel = new FormChannel(ProtocolType.IEC21, this.mrProtocolIEC21.CurrentPortSetting);
            tmpFormChannel.WakeupNumbers = this.mrProtocolIEC21.WakeupFlag;
            if (tmpFormChannel.ShowDialog() == DialogResult.OK)
            {
                this.mrProtocolIEC21.WakeupFlag = tmpFormChannel.WakeupNumbers;
                // The label and stored options are refreshed only on OK; a cancelled dialog leaves
                // Options unchanged.
                this.RefreshCommLabel(this.mrProtocolIEC21.CurrentPortSetting.ToString());

                this.SaveCommCfg();
            }
        }
        #endregion

        #region 
        /// <summary>
        /// Security Setup for IEC1107
        /// </summary>
        protected override void SecuritySetup()
        {
            // The password level is handed in and read back, and the password is then saved from
            // the port setting that the dialog was given.
            FormSecuritySetup tmpFormSecuritySetup = new FormSecuritySetup(ProtocolType.IEC21, this.mrProtocolIEC21.CurrentPortSetting);
            tmpFormSecuritySetup.PasswordLevel = this.mrProtocolIEC21.CurrentPasswordLevel;
            if (tmpFormSecuritySetup.ShowDialog() == DialogResult.OK)
            {
                this.mrProtocolIEC21.CurrentPasswordLevel = tmpFormSecuritySetup.PasswordLevel;

                // Only the password level and password are saved; the port settings are stored
                // separately by SaveCommCfg.
                this.SaveSecuritySetup();
            }
        }
        #endregion

        #region ..
        /// <summary>
        /// Init Options
        /// </summary>
        private void InitiOptions()
        {
            // All protocol messages are routed to the form's MessageReceived, the same handler the
            // group loops use for their own detail and error lines.
            this.mrProtocolIEC21.MessageReceived += new IEC6205621.MessageEventHandler(this.MessageReceived);
            this.mrProtocolIEC21.Formatted = false;
            this.mrProtocolIEC21.CurrentPortSetting.StartBaudrate = Options.StartBaudrate;
            // Both the start and current baud rates begin at the stored start baud rate;
            // SaveCommCfg later writes the current Baudrate back into StartBaudrate.
            this.mrProtocolIEC21.CurrentPortSetting.Baudrate = Options.StartBaudrate;
            this.mrProtocolIEC21.CurrentPortSetting.PortName = Options.PortName;
            this.mrProtocolIEC21.CurrentPortSetting.OvertTime = Options.OverTime;
            this.mrProtocolIEC21.CurrentPortSetting.DelaySend = Options.DelaySend;

            this.mrProtocolIEC21.CurrentPortSetting.DelayChangeBaudrate = Options.IEC21ChangeBaudrateDelay;
            // The stored integer is cast straight to the protocol's PasswordLevel enum, the
            // reverse of the int cast in SaveSecuritySetup.
            this.mrProtocolIEC21.CurrentPasswordLevel = (IEC6205621.PasswordLevel)Options.IEC21PasswordLevel;
            this.mrProtocolIEC21.CurrentPortSetting.DevicePassword = Options.IEC21Password;
            this.mrProtocolIEC21.CurrentPortSetting.DeviceAddress = Options.IEC21DeviceAddress;
            // The stored wake-up count is kept on the protocol, and PortSettings shows it in the
            // dialog and copies it back on OK.
            this.mrProtocolIEC21.WakeupFlag = Options.IEC21WakeupFlagNumber;
        }
        /// <summary>
        /// SaveCommCfg
        /// </summary>
        private void SaveCommCfg()
        {
            // The current baud rate is saved as the start baud rate, so the next session starts at
            // the rate last set in the dialog.
            Options.StartBaudrate = this.mrProtocolIEC21.CurrentPortSetting.Baudrate;
            Options.PortName = this.mrProtocolIEC21.CurrentPortSetting.PortName;
            Options.DelaySend = this.mrProtocolIEC21.CurrentPortSetting.DelaySend;
            Options.OverTime = this.mrProtocolIEC21.CurrentPortSetting.OvertTime;

            Options.IEC21ChangeBaudrateDelay = this.mrProtocolIEC21.CurrentPortSetting.DelayChangeBaudrate;
            Options.IEC21WakeupFlagNumber = this.mrProtocolIEC21.WakeupFlag;
            // Password values are not saved here; SaveSecuritySetup stores them.
            Options.IEC21DeviceAddress = this.mrProtocolIEC21.CurrentPortSetting.DeviceAddress;
        }
        /// <summary>
        /// SaveSecuritySetup
        /// </summary>
        private void SaveSecuritySetup()
        {
            // The enum is saved as int so InitiOptions can cast it back on the next load.
            Options.IEC21PasswordLevel = (int)this.mrProtocolIEC21.CurrentPasswordLevel;
            Options.IEC21Password = this.mrProtocolIEC21.CurrentPortSetting.DevicePassword;
        }
        #endregion

        #region ..
        /// <summary>
        /// Reads the energy scaler from the meter once when a checked child of the node uses the
        /// first scaler type, and stores it in the shared scheme; pResult records that this was
        /// done so later groups skip the read.
        /// </summary>
        private void CheckSynchronousEnergyScaler(ref bool pResult, COSEMTreeNode pNode)
        {
            // Already synchronized during this group operation, so no second meter read is made.
            if (pResult) { return; }
            for (int i = 0; i < pNode.Nodes.Count; i++)
            {
                if (pNode.Nodes[i].Checked && (pNode.Nodes[i] as COSEMTreeNode).Element.ExtendedInfos.ScalerType == COSEM.Group.COSEMStaticDefinitions.ScalerTypes[0])
                {
                    // Read is called with the comma-removal flag false and no access selectors.
                    string tmpResponse = this.mrProtocolIEC21.Read(this.mrProtocolIEC21.CurrentPortSetting.DeviceAddress, this.mrProtocolIEC21.CurrentPortSetting.DevicePassword, "00010000603302FF020000", !this.mrProtocolIEC21.IsConnected, false, null);
                    sbyte tmpsbyte = mCOSEMGroup.Scheme.COSEMCommonScheme.EnergyScaler;
                    // The response is parsed as a signed byte; text that does not parse gives 0,
                    // so a failed read sets the scaler to 0.
                    tmpsbyte = sbyte.TryParse(tmpResponse, out tmpsbyte) ? tmpsbyte : (sbyte)0;
                    // Positive values are made negative and others kept: a response of 3 stores
                    // -3, -2 stays -2, and 0 stays 0.
                    tmpsbyte = (sbyte)(tmpsbyte > 0 ? -tmpsbyte : tmpsbyte);
                    mCOSEMGroup.Scheme.COSEMCommonScheme.EnergyScaler = tmpsbyte;
                    this.MessageReceived(CustomMessage.Detail, string.Format("Read Code({0})", "00010000603302FF020000"));
                    // Set after the first matching child, so only one read happens per node and
                    // the loop stops there.
                    pResult = true;
                    break;
                }
            }
        }

        /// <summary>
        /// The demand scaler counterpart of CheckSynchronousEnergyScaler, triggered by a checked
        /// child with the second scaler type and using its own flag.
        /// </summary>
        private void CheckSynchronousDemandScaler(ref bool pResult, COSEMTreeNode pNode)
        {
            if (pResult) { return; }
            for (int i = 0; i < pNode.Nodes.Count; i++)
            {
                if (pNode.Nodes[i].Checked && (pNode.Nodes[i] as COSEMTreeNode).Element.ExtendedInfos.ScalerType == COSEM.Group.COSEMStaticDefinitions.ScalerTypes[1])
                {
                    string tmpResponse = this.mrProtocolIEC21.Read(this.mrProtocolIEC21.CurrentPortSetting.DeviceAddress, this.mrProtocolIEC21.CurrentPortSetting.DevicePassword, "00010000603303FF020000", !this.mrProtocolIEC21.IsConnected, false, null);
                    sbyte tmpsbyte = mCOSEMGroup.Scheme.COSEMCommonScheme.DemandScaler;
                    // As for energy, a response that does not parse stores 0.
                    tmpsbyte = sbyte.TryParse(tmpResponse, out tmpsbyte) ? tmpsbyte : (sbyte)0;
                    // A response of 4 gives -4; negative or zero values are kept as they are.
                    tmpsbyte = (sbyte)(tmpsbyte > 0 ? -tmpsbyte : tmpsbyte);
                    mCOSEMGroup.Scheme.COSEMCommonScheme.DemandScaler = tmpsbyte;
                    this.MessageReceived(CustomMessage.Detail, string.Format("Read Code({0})", "00010000603303FF020000"));
                    pResult = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Reads every checked readable attribute of one element, except attribute 1, into the
        /// attribute items, then hands the element key to the control's Set method.
        /// </summary>
        private void RElement(COSEMObjectElement pElement, MethodInfo pMethodInfo, Control pControl)
        {
            List<AttributeAccessItem> tmpAttributes = pElement.AccessRights.AttributeAccessItems;
            if (tmpAttributes != null)
            {
                for (int i = 0; i < tmpAttributes.Count; i++)
                {
                    if (this.StopFlag) { break; }
                    // Bit 1 of AccessMode marks the attribute as readable; attribute 1 is never
                    // read here.
                    if (tmpAttributes[i].AttributeID != 1 && ((int)tmpAttributes[i].AccessMode & 1) == 1 & tmpAttributes[i].Checked)
                    {
                        // The object code is ClassID as four hex digits, the logical name,
                        // AttributeID as two hex digits and DataIndex as four hex digits; for
                        // ClassID 3, AttributeID 2 and DataIndex 0 it is "0003" + LogicalName +
                        // "02" + "0000".
                        string tmpCode = string.Format("{0:X4}{1}{2:X2}{3:X4}", pElement.ClassID, pElement.LogicalName, tmpAttributes[i].AttributeID, pElement.DataIndex);
                        // Tells Read whether commas are to be removed from the response; it is set
                        // per class and attribute below and also controls the local comma
                        // stripping after the read.
                        bool isEliminatecomma = false;
                        if (pElement.ClassID == 7)
                        {
                            // For class 7 attribute 2, both scalers and attributes 3 and 7 are
                            // read first, so the element has its related values before attribute 2
                            // itself is read.
                            if (tmpAttributes[i].AttributeID == 2)
                            {
                                #region 
                                string tmpResponse = this.mrProtocolIEC21.Read(this.mrProtocolIEC21.CurrentPortSetting.DeviceAddress, this.mrProtocolIEC21.CurrentPortSetting.DevicePassword, "00010000603302FF020000", !this.mrProtocolIEC21.IsConnected, isEliminatecomma, null);
                                sbyte tmpsbyte = mCOSEMGroup.Scheme.COSEMCommonScheme.EnergyScaler;
                                tmpsbyte = sbyte.TryParse(tmpResponse, out tmpsbyte) ? tmpsbyte : (sbyte)0;
                                tmpsbyte = (sbyte)(tmpsbyte > 0 ? -tmpsbyte : tmpsbyte);
                                mCOSEMGroup.Scheme.COSEMCommonScheme.EnergyScaler = tmpsbyte;
                                this.MessageReceived(CustomMessage.Detail, string.Format("Read Code({0})", "00010000603302FF020000"));
                                #endregion
                                #region 
                                tmpResponse = this.mrProtocolIEC21.Read(this.mrProtocolIEC21.CurrentPortSetting.DeviceAddress, this.mrProtocolIEC21.CurrentPortSetting.DevicePassword, "00010000603303FF020000", !this.mrProtocolIEC21.IsConnected, isEliminatecomma, null);
                                tmpsbyte = mCOSEMGroup.Scheme.COSEMCommonScheme.DemandScaler;
                                tmpsbyte = sbyte.TryParse(tmpResponse, out tmpsbyte) ? tmpsbyte : (sbyte)0;
                                tmpsbyte = (sbyte)(tmpsbyte > 0 ? -tmpsbyte : tmpsbyte);
                                mCOSEMGroup.Scheme.COSEMCommonScheme.DemandScaler = tmpsbyte;
                                this.MessageReceived(CustomMessage.Detail, string.Format("Read Code({0})", "00010000603303FF020000"));
                                #endregion
                                #region  Unit
                                // The unit code uses attribute 03 and a logical name whose
                                // characters from index 10 are replaced with FF; a name
                                // "0A0B0C0D0E01" becomes "0A0B0C0D0EFF", while one already with FF
                                // at index 10 is kept.
                                string tmpUnitCode = string.Format("{0:X4}{1}03{2:X4}", pElement.ClassID, pElement.LogicalName.Substring(10, 2) == "FF" ? pElement.LogicalName : (pElement.LogicalName.Substring(0, 10) + "FF"), pElement.DataIndex);
                                this.MessageReceived(CustomMessage.Detail, string.Format("Read Code({0})", tmpUnitCode));
                                tmpResponse = this.mrProtocolIEC21.Read(this.mrProtocolIEC21.CurrentPortSetting.DeviceAddress, this.mrProtocolIEC21.CurrentPortSetting.DevicePassword, tmpUnitCode, !this.mrProtocolIEC21.IsConnected, true, null);
                                // Attribute 3 is read with comma removal requested and its commas
                                // are also stripped here before it is stored.
                                tmpResponse = tmpResponse.Replace(",", string.Empty);
                                pElement.SetAttributeValue((sbyte)3, tmpResponse);
                                // Attribute 7 is read with the same adjusted name but stored as
                                // returned, commas included.
                                tmpUnitCode = string.Format("{0:X4}{1}07{2:X4}", pElement.ClassID, pElement.LogicalName.Substring(10, 2) == "FF" ? pElement.LogicalName : (pElement.LogicalName.Substring(0, 10) + "FF"), pElement.DataIndex);
                                this.MessageReceived(CustomMessage.Detail, string.Format("Read Code({0})", tmpUnitCode));
                                tmpResponse = this.mrProtocolIEC21.Read(this.mrProtocolIEC21.CurrentPortSetting.DeviceAddress, this.mrProtocolIEC21.CurrentPortSetting.DevicePassword, tmpUnitCode, !this.mrProtocolIEC21.IsConnected, false, null);
                                pElement.SetAttributeValue((sbyte)7, tmpResponse);
                                #endregion
                            }
                            else if (tmpAttributes[i].AttributeID == 7)
                            {
                                // Attribute 7 of class 7 is already filled in by the attribute 2
                                // branch above, so it is not read again on its own.
                                continue;
                            }
                            // For class 7, attributes 2 and 3 ask for comma removal on the main
                            // read below.
                            if (tmpAttributes[i].AttributeID == 2 || tmpAttributes[i].AttributeID == 3) { isEliminatecomma = true; }
                        }
                        else if (pElement.ClassID == 11)
                        {
                            // Class 11 asks for comma removal on every attribute.
                            isEliminatecomma = true;
                        }
                        else if (pElement.ClassID == 20)
                        {
                            // Class 20 asks for comma removal on all attributes except 2, 6 and
                            // 10.
                            if (tmpAttributes[i].AttributeID != 2 && tmpAttributes[i].AttributeID != 6 && tmpAttributes[i].AttributeID != 10) { isEliminatecomma = true; }
                        }
                        else if (pElement.ClassID == 29)
                        {
                            // Class 29 asks for comma removal only on attribute 6.
                            if (tmpAttributes[i].AttributeID == 6) { isEliminatecomma = true; }
                        }
                        // The old value is cleared first, so an attribute whose read fails is left
                        // empty and does not show a stale value.
                        tmpAttributes[i].Value = string.Empty;
                        this.MessageReceived(CustomMessage.Detail, string.Format("Read Code({0})", tmpCode));
                        // Access selectors of the attribute are passed through, so attributes with
                        // selective access are read with the parameters stored on the item.
                        string tmpRet = this.mrProtocolIEC21.Read(this.mrProtocolIEC21.CurrentPortSetting.DeviceAddress, this.mrProtocolIEC21.CurrentPortSetting.DevicePassword, tmpCode, !this.mrProtocolIEC21.IsConnected, isEliminatecomma, tmpAttributes[i].AccessSelectors);
                        // An empty ErrorMessage is taken as success; any error text is reported
                        // and ends this element's attribute loop.
                        if (string.IsNullOrEmpty(this.mrProtocolIEC21.ErrorMessage))
                        {
                            if (isEliminatecomma)
                            {
                                // Even when removal was requested from Read, commas are kept for
                                // class 20 attributes 5 and 9 and class 29 attribute 6; all other
                                // requested cases have their commas stripped here.
                                if (!((pElement.ClassID == 20) && (tmpAttributes[i].AttributeID == 5 || tmpAttributes[i].AttributeID == 9)))
                                {
                                    if (!(pElement.ClassID == 29 && tmpAttributes[i].AttributeID == 6))
                                    {
                                        tmpRet = tmpRet.Replace(",", string.Empty);
                                    }
                                }
                            }
                            // For class 3, a numeric response is rescaled to an unsigned integer
                            // only when the element has no scheme type but has a data type and a
                            // scaler type.
                            if (pElement.ClassID == 3)
                            {
                                if (pElement.AccessRights.AttributeAccessItems[i].AccessMode == AttributeAccessMode.read_only
                                    || pElement.AccessRights.AttributeAccessItems[i].AccessMode == AttributeAccessMode.read_and_write)
                                {
                                    if (string.IsNullOrEmpty(pElement.ExtendedInfos.SchemeType)
                                        && !string.IsNullOrEmpty(tmpRet)
                                        && !string.IsNullOrEmpty(pElement.ExtendedInfos.DataType)
                                        && !string.IsNullOrEmpty(pElement.ExtendedInfos.ScalerType))
                                    {
                                        // The response is split at '*' into value and unit;
                                        // "1.5*kWh" gives "1.5" and "kWh".
                                        string[] tmpSplit = tmpRet.Split(new char[] { '*' });
                                        double tmpV;
                                        if (double.TryParse(tmpSplit[0], out tmpV))
                                        {
                                            sbyte tmpScaler = COSEM.Group.COSEMStaticDefinitions.GetScaler(pElement.ExtendedInfos.ScalerType, this.mCOSEMGroup.Scheme);
                                            // The value is multiplied by 10 to the power of minus
                                            // the scaler and cast to uint; "1.5" with scaler -2
                                            // becomes 150.
                                            tmpRet = ((uint)(tmpV * Math.Pow(10, -tmpScaler))).ToString();
                                        }
                                        else
                                        {
                                            // A value part that does not parse as a number stores
                                            // an empty string rather than the raw text.
                                            tmpRet = string.Empty;
                                        }
                                        if (tmpSplit.Length>1)
                                        {
                                            // The unit is only updated when the response has a
                                            // part after '*'; otherwise the previous unit is kept.
                                            pElement.ExtendedInfos.Unit = tmpSplit[1];
                                        }
                                    }
                                }
                            }
                            pElement.AccessRights.AttributeAccessItems[i].Value = tmpRet;
                        }
                        else
                        {
                            this.MessageReceived(CustomMessage.Error, this.mrProtocolIEC21.ErrorMessage);
                            // The first failed attribute ends the loop; the control's Set is still
                            // invoked below with whatever values were stored.
                            break;
                        }
                    }
                }
                if (pMethodInfo != null && pControl != null)
                {
                    // The control receives the element key, ClassID and DataIndex as four hex
                    // digits each around the logical name, and reads the stored values from the
                    // element itself.
                    pMethodInfo.Invoke(pControl, new object[] { pElement.ClassID.ToString("X4") + pElement.LogicalName + pElement.DataIndex.ToString("X4") });
                }
            }
        }

        /// <summary>
        /// Writes the checked writable attributes of one element, then executes its checked
        /// methods; the values to write are first pulled from the control through its Get method.
        /// </summary>
        private void WElement(COSEMObjectElement pElement, Control tmpControl)
        {
            List<AttributeAccessItem> tmpAttributes = pElement.AccessRights.AttributeAccessItems;
            List<MethodAccessItem> tmpMethods = pElement.AccessRights.MethodAccessItems;
            MethodInfo tmpSet = tmpControl.GetType().GetMethod("Get");
            // Without a Get method on the control no values can be collected, so nothing is
            // written or executed for this element.
            if (tmpSet == null) { return; }
            // Get receives the element key and fills the attribute and method items with values
            // before they are sent.
            tmpSet.Invoke(tmpControl, new object[] { pElement.ClassID.ToString("X4") + pElement.LogicalName + pElement.DataIndex.ToString("X4") });
            if (tmpAttributes != null)
            {
                for (int i = 0; i < tmpAttributes.Count; i++)
                {
                    if (this.StopFlag) { break; }
                    // Starts true and doubles as the flag for whether a write result is reported
                    // below.
                    bool isEliminatecomma = true;
                    // Bit 2 of AccessMode marks the attribute as writable; unlike reading,
                    // attribute 1 is not excluded here.
                    if (((int)tmpAttributes[i].AccessMode & 2) == 2 & tmpAttributes[i].Checked)
                    {
                        string tmpCode = string.Format("{0:X4}{1}{2:X2}{3:X4}", pElement.ClassID, pElement.LogicalName, tmpAttributes[i].AttributeID, pElement.DataIndex);
                        this.MessageReceived(CustomMessage.Detail, string.Format("Write Code({0})", tmpCode));
                        bool tmpbool = false;
                        int tmpInt = 0;
                        // The value is split at commas; classes 7, 11, 20 and 29 send all parts as
                        // a list, other classes send only the first part.
                        string[] tmpStrs = tmpAttributes[i].Value.Split(new char[] { ',' });
                        // Each attribute is tried up to Retries times; with Retries at 0 no write
                        // is sent and the result is reported as a failure.
                        for (; tmpInt < this.mrProtocolIEC21.CurrentPortSetting.Retries; tmpInt++)
                        {
                            if (this.StopFlag) { break; }
                            if (pElement.ClassID == 7 || pElement.ClassID == 20 || pElement.ClassID == 11 || pElement.ClassID == 29)
                            {
                                List<string> tmpList = new List<string>();
                                tmpList.AddRange(tmpStrs);
                                if (tmpList.Count == 0)
                                {
                                    isEliminatecomma = false;
                                    break;
                                }
                                tmpbool = this.mrProtocolIEC21.Write(this.mrProtocolIEC21.CurrentPortSetting.DeviceAddress, this.mrProtocolIEC21.CurrentPortSetting.DevicePassword, tmpCode, tmpList, !this.mrProtocolIEC21.IsConnected, isEliminatecomma);
                            }
                            else
                            {
                                // A value whose first part contains "Error" is reported as an
                                // error and not sent, ending the retry loop.
                                if (!string.IsNullOrEmpty(tmpStrs[0]) && tmpStrs[0].IndexOf("Error") > -1)
                                {
                                    this.MessageReceived(CustomMessage.Error, tmpStrs[0]);
                                    break;
                                }
                                // For this one code, a value containing "P1" is sent to the same
                                // object with attribute byte 07 instead of 08, with "P1" removed
                                // from the value.
                                if (tmpCode == "00130000140000FF080000" && tmpStrs[0].IndexOf("P1") > -1)
                                {
                                    tmpCode = "00130000140000FF070000";
                                    tmpStrs[0] = tmpStrs[0].Replace("P1", string.Empty);
                                }
                                tmpbool = this.mrProtocolIEC21.Write(this.mrProtocolIEC21.CurrentPortSetting.DeviceAddress, this.mrProtocolIEC21.CurrentPortSetting.DevicePassword, tmpCode, tmpStrs[0], !this.mrProtocolIEC21.IsConnected);
                            }
                            // A protocol error message ends the retries at once, since retrying
                            // after a reported error is not attempted.
                            if (!string.IsNullOrEmpty(this.mrProtocolIEC21.ErrorMessage)) { break; }

                            if (tmpbool) { break; }
                        }
                        // Success or failure is reported only while isEliminatecomma is true; a
                        // failure stops the remaining attributes and skips nothing in the method
                        // loop below.
                        if (isEliminatecomma)
                        {
                            if (tmpbool)
                            {
                                this.MessageReceived(CustomMessage.Detail, "Write succeed");
                            }
                            else
                            {
                                this.MessageReceived(CustomMessage.Error, "Write failed");
                                break;
                            }
                        }
                    }
                }
            }
            // Methods are executed after all attribute writes, in list order.
            if (tmpMethods != null)
            {
                for (int i = 0; i < tmpMethods.Count; i++)
                {
                    if (this.StopFlag) { break; }
                    // Bit 1 of a method's AccessMode marks it as executable.
                    if (((int)tmpMethods[i].AccessMode & 1) == 1 & tmpMethods[i].Checked)
                    {
                        // The method code has the same layout as an attribute code, with MethodID
                        // in the two-hex-digit slot.
                        string tmpCode = string.Format("{0:X4}{1}{2:X2}{3:X4}", pElement.ClassID, pElement.LogicalName, tmpMethods[i].MethodID, pElement.DataIndex);
                        bool tmpbool = this.mrProtocolIEC21.Execute(this.mrProtocolIEC21.CurrentPortSetting.DeviceAddress, this.mrProtocolIEC21.CurrentPortSetting.DevicePassword, tmpCode, tmpMethods[i].Value, !this.mrProtocolIEC21.IsConnected);
                        // A protocol error ends the method loop without a separate failure message
                        // here; the protocol reports through MessageReceived.
                        if (!string.IsNullOrEmpty(this.mrProtocolIEC21.ErrorMessage)) { break; }

                        if (tmpbool)
                        {
                            this.MessageReceived(CustomMessage.Detail, "Reset succeed");
                        }
                        else
                        {
                            // A false result with no error message is reported as a failed reset
                            // and stops the remaining methods.
                            this.MessageReceived(CustomMessage.Error, "Reset failed");
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads the compare attributes of one element and passes each read value to the control's
        /// Compare method together with the element key.
        /// </summary>
        private void CElement(COSEMObjectElement pElement, MethodInfo pMethodInfo, Control pControl)
        {
            List<AttributeAccessItem> tmpAttributes = pElement.AccessRights.AttributeAccessItems;
            if (tmpAttributes != null)
            {
                for (int i = 0; i < tmpAttributes.Count; i++)
                {
                    if (this.StopFlag) { break; }
                    if (tmpAttributes[i].AttributeID != 1)
                    {
                        // Classes 1, 3 and 4 compare only attribute 2, class 5 only attribute 3;
                        // other classes compare every attribute except 1.
                        if (pElement.ClassID == 1 || pElement.ClassID == 3 || pElement.ClassID == 4)
                        {
                            if (tmpAttributes[i].AttributeID != 2) { continue; }
                        }
                        else if (pElement.ClassID == 5)
                        {
                            if (tmpAttributes[i].AttributeID != 3) { continue; }
                        }
                        if (((int)tmpAttributes[i].AccessMode & 1) == 1 & tmpAttributes[i].Checked)
                        {
                            string tmpCode = string.Format("{0:X4}{1}{2:X2}{3:X4}", pElement.ClassID, pElement.LogicalName, tmpAttributes[i].AttributeID, pElement.DataIndex);
                            this.MessageReceived(CustomMessage.Detail, string.Format("Read Code({0})", tmpCode));
                            // Compare reads never ask for comma removal, so values reach the
                            // control as the meter returned them, apart from the class 3
                            // rescaling.
                            string tmpRet = this.mrProtocolIEC21.Read(this.mrProtocolIEC21.CurrentPortSetting.DeviceAddress, this.mrProtocolIEC21.CurrentPortSetting.DevicePassword, tmpCode, !this.mrProtocolIEC21.IsConnected, false, tmpAttributes[i].AccessSelectors);
                            // A protocol error ends this element's loop without calling Compare
                            // for the failed attribute.
                            if (!string.IsNullOrEmpty(this.mrProtocolIEC21.ErrorMessage)) { break; }
                            if (pElement.ClassID == 3)
                            {
                                if (pElement.AccessRights.AttributeAccessItems[i].AccessMode == AttributeAccessMode.read_only
                                    || pElement.AccessRights.AttributeAccessItems[i].AccessMode == AttributeAccessMode.read_and_write)
                                {
                                    if (string.IsNullOrEmpty(pElement.ExtendedInfos.SchemeType)
                                        && !string.IsNullOrEmpty(tmpRet)
                                        && !string.IsNullOrEmpty(pElement.ExtendedInfos.DataType)
                                        && !string.IsNullOrEmpty(pElement.ExtendedInfos.ScalerType))
                                    {
                                        string[] tmpSplit = tmpRet.Split(new char[] { '*' });
                                        double tmpV;
                                        if (double.TryParse(tmpSplit[0], out tmpV))
                                        {
                                            sbyte tmpScaler = COSEM.Group.COSEMStaticDefinitions.GetScaler(pElement.ExtendedInfos.ScalerType, this.mCOSEMGroup.Scheme);
                                            // Rescaled as in RElement, so compared class 3 values
                                            // match the form produced by a read; "1.5" with scaler
                                            // -2 gives 150.
                                            tmpRet = ((uint)(tmpV * Math.Pow(10, -tmpScaler))).ToString();
                                        }
                                        else
                                        {
                                            tmpRet = string.Empty;
                                        }
                                        if (tmpSplit.Length > 1)
                                        {
                                            pElement.ExtendedInfos.Unit = tmpSplit[1];
                                        }
                                    }
                                }
                            }
                            if (pMethodInfo != null && pControl != null)
                            {
                                // Called once per compared attribute, unlike RElement's Set, which
                                // is called once per element.
                                pMethodInfo.Invoke(pControl, new object[] { pElement.ClassID.ToString("X4") + pElement.LogicalName + pElement.DataIndex.ToString("X4"), tmpRet });
                            }
                        }
                    }
                }
            }
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Designer container for components; disposed in Dispose when it was created.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Releases designer components on explicit disposal before the base form cleans up.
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
        /// Designer setup; only sets scaling, margin and name, as the controls come from the base
        /// form.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormViewIEC21
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "FormViewIEC21";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
