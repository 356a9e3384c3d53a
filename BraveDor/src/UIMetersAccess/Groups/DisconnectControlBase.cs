/*
 * Edits one disconnect-control object: the output state (attribute 2), the control state
 * (attribute 3), the control mode (attribute 4), and the disconnect and reconnect methods (1 and
 * 2). The three-argument constructor fills the two state lists and then passes each group whose
 * attribute or method the element's access rights mark no_access to UIGlobal.DeleteRowFromControl.
 * Each group has a tick box that decides whether RefreshPermissions, GetControl, SetControl, Clear
 * and SaveScheme act on it. GetControl writes the on-screen choices into the element as text:
 * decimal digits for IEC21, or hex of APDU-encoded data for the DLMS protocols. SetControl reads
 * that text back onto the screen. SaveScheme and LoadScheme keep only attribute 4, as the XML
 * attribute ATTR04.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

using BraveDor.Common;
using BraveDor.Language;
using BraveDor.Protocol.DLMS;
using BraveDor.COSEM;
using BraveDor.COSEM.Group;
using BraveDor.UI.Support;

namespace BraveDor.UI.UIMetersAccess.Groups
{
    /// <summary>
    /// 继电器操作控制基类
    /// </summary>
    /// <remarks>
    /// 继电器控制类：对通过通信方式访问电表的功能实现，包括对于IEC21、DLMS。
    /// </remarks>
    public partial class DisconnectControlBase : UserControl
    {
        #region 字段定义
        /// <summary> COSEM对象元素：包括COSEM对象的逻辑名，类ID，对象使用的方法，属性，属性值，方法值及项目属性</summary>
        private COSEMObjectElement mElement = new COSEMObjectElement();
        /// <summary> COSEM对象集</summary>
        private COSEMScheme mScheme = new COSEMScheme();
        /// <summary> 通信协议类型</summary>
        private ProtocolType mProtocolType = ProtocolType.IEC21;
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public DisconnectControlBase()
        {
            // Builds only the designer layout, so the element and scheme stay new and empty, the
            // protocol stays IEC21, and no items are added to the two state combo boxes.
            InitializeComponent();
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public DisconnectControlBase(COSEMObjectElement pCOSEMObjectElement, COSEMScheme pScheme, ProtocolType pProtocolType)
        {
            InitializeComponent();
            // Runs after InitializeComponent, because the language setup needs the controls to
            // exist already.
            UIGlobal.InitiMultiLanguages(this);
            mElement = pCOSEMObjectElement;
            mScheme = pScheme;
            mProtocolType = pProtocolType;
            // The fields are assigned first because InitiInterface reads mElement.AccessRights;
            // the two list fills only need the controls.
            InitiOutputState();
            InitiControlState();
            InitiInterface();
        }

        /// <summary>
        /// Each of the seven mode handlers pushes its number to disconnectControlICCMode.Mode only
        /// when its radio becomes checked. The un-checking event of the previous radio is ignored,
        /// so Mode follows the most recently checked radio. In the designer, Mode 0 is set to
        /// checked before this handler is hooked up, so the handler does not run for it at
        /// construction.
        /// </summary>
        private void checkBoxXMode0_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxXMode0.Checked)
            {
                disconnectControlICCMode.Mode = 0;
            }
        }

        private void checkBoxXMode1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxXMode1.Checked)
            {
                disconnectControlICCMode.Mode = 1;
            }
        }

        private void checkBoxXMode2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxXMode2.Checked)
            {
                disconnectControlICCMode.Mode = 2;
            }
        }

        private void checkBoxXMode3_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxXMode3.Checked)
            {
                disconnectControlICCMode.Mode = 3;
            }
        }

        private void checkBoxXMode4_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxXMode4.Checked)
            {
                disconnectControlICCMode.Mode = 4;
            }
        }

        private void checkBoxXMode5_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxXMode5.Checked)
            {
                disconnectControlICCMode.Mode = 5;
            }
        }

        private void checkBoxXMode6_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxXMode6.Checked)
            {
                disconnectControlICCMode.Mode = 6;
            }
        }
        /// <summary>
        /// 初始化输出状态
        /// </summary>
        private void InitiOutputState()
        {
            // Item order matters. Index 0 is Connected and index 1 is Disconnected; IEC21Get,
            // IEC21Set, DLMSGet and DLMSSet all rely on index 0 meaning Connected.
            comboBoxExOutputState.Items.Clear();
            comboBoxExOutputState.Items.AddRange(new object[]
            {
                LanguageService.GetLanguageUIString("Connected"), LanguageService.GetLanguageUIString("Disconnected")
            });
            // With -1 nothing is selected until SetControl loads a value.
            comboBoxExOutputState.SelectedIndex = -1;
        }
        /// <summary>
        /// 初始化控制状态
        /// </summary>
        private void InitiControlState()
        {
            // Here the index equals the stored control-state value: 0 Disconnected, 1 Connected, 2
            // Ready for reconnection. This order is the reverse of the output-state list.
            comboBoxExControlState.Items.Clear();
            comboBoxExControlState.Items.AddRange(new object[]{
                LanguageService.GetLanguageUIString("Disconnected"), LanguageService.GetLanguageUIString("Connected"), LanguageService.GetLanguageUIString("Ready for reconnection")
            });
            comboBoxExControlState.SelectedIndex = -1;
        }
        /// <summary>
        /// 访问权限界面设计
        /// </summary>
        private void InitiInterface()
        {
            //属性访问权限设置
            if (mElement.AccessRights == null) return;
            // These returns leave the whole method, so when the attribute list is missing or empty
            // the method rights below are never examined either.
            if (mElement.AccessRights.AttributeAccessItems == null) return;
            if (mElement.AccessRights.AttributeAccessItems.Count == 0) return;
            for (int ii = 0; ii < mElement.AccessRights.AttributeAccessItems.Count; ii++)
            {
                // Only no_access entries remove anything; any other access mode keeps the group.
                // Attribute 1 has no group of its own, and IDs above 4 are ignored.
                if (mElement.AccessRights.AttributeAccessItems[ii].AccessMode == AttributeAccessMode.no_access)
                {
                    switch (mElement.AccessRights.AttributeAccessItems[ii].AttributeID)
                    {
                        case 1://逻辑名属性，访问时已处理
                            break;
                        case 2://输出状态属性
                            UIGlobal.DeleteRowFromControl(tableLayoutPanelbase, groupPanelOutputState);
                            break;
                        case 3://控制状态属性
                            UIGlobal.DeleteRowFromControl(tableLayoutPanelbase, groupPanelControlState);
                            break;
                        case 4://控制模式属性：0、1、2、3、4、5、6
                            UIGlobal.DeleteRowFromControl(tableLayoutPanelbase, groupPanelControlMode);
                            break;
                        default:
                            break;
                    }
                }
            }
            //方法操作权限设置
            if (mElement.AccessRights.MethodAccessItems == null) return;
            // When the method list is null or empty, every relay control stays visible.
            if (mElement.AccessRights.MethodAccessItems.Count == 0) return;
            for (int ii = 0; ii < mElement.AccessRights.MethodAccessItems.Count; ii++)
            {
                if (mElement.AccessRights.MethodAccessItems[ii].AccessMode == MethodAccessMode.no_access)
                {
                    switch (mElement.AccessRights.MethodAccessItems[ii].MethodID)
                    {
                        // Denying either method removes the whole operations group, because
                        // Connect and Disconnect share one panel and one tick box.
                        case 1://方法：断开
                        case 2://方法：闭合
                            UIGlobal.DeleteRowFromControl(tableLayoutPanelbase, groupPanelRelayControl);
                            break;
                        default:
                            break;
                    }
                }
            }
        }
        #endregion

        #region 方法属性
        /// <summary>
        /// 访问继电器控制属性
        /// </summary>
        public COSEMObjectElement Element
        {
            get { return mElement; }
        }
        #endregion

        #region 方法定义
        /// <summary>
        /// 访问权限更新
        /// </summary>
        public void RefreshPermissions()
        {
            // Collects the attribute IDs of the ticked groups and passes them to
            // CheckAttributeAccess with a flag that is true when at least one was found. For
            // example, ticking Output State and Control Mode gives [2, 4] and true, while ticking
            // nothing gives [] and false.
            List<sbyte> tList = new List<sbyte>();
            if (checkBoxXOutputState.Checked)
            {
                tList.Add(2);
            }
            if (checkBoxXControlState.Checked)
            {
                tList.Add(3);
            }
            if (checkBoxXControlMode.Checked)
            {
                tList.Add(4);
            }
            mElement.CheckAttributeAccess(tList, tList.Count > 0);
            // The same list is then reused for method IDs. The Disconnect radio gives 1 and the
            // Connect radio gives 2, and either one counts only while the operations tick box is
            // set.
            tList.Clear();
            if (checkBoxXRelayControl.Checked && checkBoxXDisconnect.Checked)
            {
                tList.Add(1);
            }
            if (checkBoxXRelayControl.Checked && checkBoxXConnect.Checked)
            {
                tList.Add(2);
            }
            mElement.CheckMethodAccess(tList, tList.Count > 0);
        }
        /// <summary>
        /// 读取项目数据
        /// </summary>
        /// <remarks>
        /// 操作方下，用户自定义数据发送到电表后，电表响应操作。
        /// </remarks>
        public void GetControl()
        {
            // Despite the name, this copies the on-screen selections into the element's attribute
            // and method values. Only IEC21 and the DLMS protocols are handled; the other protocols
            // leave the element unchanged.
            switch (mProtocolType)
            {
                case ProtocolType.IEC21:
                    IEC21Get();
                    break;
                case ProtocolType.DLMSTCP:
                case ProtocolType.HDLCTCP:
                case ProtocolType.HDLCCOM:
                case ProtocolType.DLMSCOM:
                    DLMSGet();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 设置项目数据
        /// </summary>
        /// <remarks>
        /// 操作方下，用户自定义数据发送到电表后，电表响应操作。
        /// </remarks>
        public void SetControl()
        {
            // This is the reverse of GetControl: it shows the element's stored values on screen.
            // Protocols other than IEC21 and the DLMS ones leave the screen unchanged.
            switch (mProtocolType)
            {
                case ProtocolType.IEC21:
                    IEC21Set();
                    break;
                case ProtocolType.DLMSTCP:
                case ProtocolType.HDLCTCP:
                case ProtocolType.HDLCCOM:
                case ProtocolType.DLMSCOM:
                    DLMSSet();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 清除当前设置值
        /// </summary>
        public void Clear()
        {
            // Only ticked groups are reset; unticked groups keep what they show.
            if (checkBoxXOutputState.Checked)
            {
                comboBoxExOutputState.SelectedIndex = -1;
            }
            if (checkBoxXControlState.Checked)
            {
                comboBoxExControlState.SelectedIndex = -1;
            }
            if (checkBoxXControlMode.Checked)
            {
                // Un-checking a radio does not fire the mode handlers' update, because they react
                // only to checking. For that reason Mode is set to 0 directly after all seven
                // radios are cleared.
                checkBoxXMode0.Checked = false;
                checkBoxXMode1.Checked = false;
                checkBoxXMode2.Checked = false;
                checkBoxXMode3.Checked = false;
                checkBoxXMode4.Checked = false;
                checkBoxXMode5.Checked = false;
                checkBoxXMode6.Checked = false;
                disconnectControlICCMode.Mode = 0;
            }
        }
        /// <summary>
        /// 保存项目数据到Scheme文件
        /// </summary>
        public void SaveScheme(XmlElement pXmlEle, XmlDocument pXmlDoc)
        {
            // Builds the XML element name as "CODE", then the class ID as four hex digits, then
            // the logical name as it stands, then the data index as four hex digits. For example,
            // ClassID 70 and DataIndex 1 give "CODE0046" + logical name + "0001".
            string tOBIS = string.Format("CODE{0:X4}{1}{2:X4}", mElement.ClassID, mElement.LogicalName, mElement.DataIndex);
            XmlElement tXmlElement = pXmlDoc.CreateElement(tOBIS);
            // GetControl runs first so that attribute 4 matches the currently checked radio before
            // it is saved. It also rewrites the values of the other ticked groups.
            GetControl();
            if (checkBoxXControlMode.Checked)
            {
                // Without write permission the element is still appended, but with no ATTR04.
                // Loading it later therefore unticks the control-mode group.
                if (mElement.IsWritePermissions(4))
                {
                    tXmlElement.SetAttribute("ATTR04", mElement.GetAttributeValue(4));
                }
                pXmlEle.AppendChild(tXmlElement);
            }
        }
        /// <summary>
        /// 加载Scheme文件中的项目数据
        /// </summary>
        public void LoadScheme(XmlElement pXmlEle)
        {
            // The stored text must be in the current protocol's encoding, because it goes into the
            // element as is and SetControl decodes it: decimal for IEC21, hex APDU data for DLMS.
            if (pXmlEle.HasAttribute("ATTR04"))
            {
                checkBoxXControlMode.Checked = true;
                mElement.SetAttributeValue(4, pXmlEle.Attributes["ATTR04"].Value);
                // SetControl refreshes every ticked group from the element, not just the control
                // mode.
                SetControl();
            }
            else
            {
                checkBoxXControlMode.Checked = false;
            }
        }

        #region 协议私有方法实现
        /// <summary>
        /// IEC21协议实现
        /// </summary>
        private void IEC21Get()
        {
            string tStr = string.Empty;
            if (checkBoxXOutputState.Checked)
            {
                // Index 0 (Connected) gives "1"; Disconnected and no selection (-1) both give "0".
                tStr = comboBoxExOutputState.SelectedIndex == 0 ? "1" : "0";
                mElement.SetAttributeValue(2, tStr);
            }
            if (checkBoxXControlState.Checked)
            {
                // No selection is stored as "0", so it cannot be told apart from choosing
                // Disconnected.
                tStr = comboBoxExControlState.SelectedIndex < 0?"0":comboBoxExControlState.SelectedIndex.ToString();
                mElement.SetAttributeValue(3, tStr);
            }
            if (checkBoxXControlMode.Checked)
            {
                // Takes the first checked radio in order 0 to 6; if none is checked, as after
                // Clear, the value is "0".
                tStr = checkBoxXMode0.Checked ? "0" : checkBoxXMode1.Checked ? "1" : checkBoxXMode2.Checked ? "2" : checkBoxXMode3.Checked ? "3" : checkBoxXMode4.Checked ? "4" : checkBoxXMode5.Checked ? "5" : checkBoxXMode6.Checked ? "6" : "0";
                mElement.SetAttributeValue(4, tStr);
            }
            if (checkBoxXRelayControl.Checked)
            {
                // Both methods take the same fixed parameter "00". Only the chosen operation gets
                // a method value.
                tStr = "00";
                if (checkBoxXDisconnect.Checked)
                {
                    mElement.SetMethodValue(1, tStr);
                }
                if (checkBoxXConnect.Checked)
                {
                    mElement.SetMethodValue(2, tStr);
                }
            }
        }
        /// <summary>
        /// IEC21协议实现
        /// </summary>
        private void IEC21Set()
        {
            string tStr = string.Empty;
            if (checkBoxXOutputState.Checked)
            {
                tStr = mElement.GetAttributeValue(2);
                // byte.Parse throws on empty, non-numeric or above-255 text. Any value above 0
                // shows Connected (index 0), and 0 shows Disconnected.
                comboBoxExOutputState.SelectedIndex = byte.Parse(tStr) > 0 ? 0 : 1;
            }
            if (checkBoxXControlState.Checked)
            {
                tStr = mElement.GetAttributeValue(3);
                // Values 0 to 2 select the matching item, while 3 to 255 clear the selection. For
                // example, "2" shows Ready for reconnection and "5" shows nothing.
                comboBoxExControlState.SelectedIndex = byte.Parse(tStr) >= 3 ? -1 : byte.Parse(tStr);
            }
            if (checkBoxXControlMode.Checked)
            {
                tStr = mElement.GetAttributeValue(4);
                // Checking a radio fires its handler, which also updates
                // disconnectControlICCMode.Mode. Values outside 0 to 6 leave the radios and Mode
                // as they were.
                switch (byte.Parse(tStr))
                {
                    case 0:
                        checkBoxXMode0.Checked = true;
                        break;
                    case 1:
                        checkBoxXMode1.Checked = true;
                        break;
                    case 2:
                        checkBoxXMode2.Checked = true;
                        break;
                    case 3:
                        checkBoxXMode3.Checked = true;
                        break;
                    case 4:
                        checkBoxXMode4.Checked = true;
                        break;
                    case 5:
                        checkBoxXMode5.Checked = true;
                        break;
                    case 6:
                        checkBoxXMode6.Checked = true;
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// DLMS协议实现
        /// </summary>
        private void DLMSGet()
        {
            string tStr = string.Empty;
            if (checkBoxXOutputState.Checked)
            {
                // The output state is encoded as a boolean that is true only when Connected (index
                // 0) is selected. Each value is built with APDU.GetBytes and stored as hex text
                // through Helper.BytesToHex.
                tStr = Helper.BytesToHex(APDU.GetBytes(comboBoxExOutputState.SelectedIndex == 0));
                mElement.SetAttributeValue(2, tStr);
            }
            if (checkBoxXControlState.Checked)
            {
                // No selection is encoded as enum 0, the same as Disconnected, matching IEC21Get.
                tStr = Helper.BytesToHex(APDU.GetBytes(new EnumType() { Value = (byte)(comboBoxExControlState.SelectedIndex < 0 ? 0 : comboBoxExControlState.SelectedIndex) }));
                mElement.SetAttributeValue(3, tStr);
            }
            if (checkBoxXControlMode.Checked)
            {
                // The mode radios are resolved the same way as in IEC21Get, but the result is
                // encoded as an enum.
                tStr = Helper.BytesToHex(APDU.GetBytes(new EnumType() { Value = (byte)(checkBoxXMode0.Checked ? 0 : checkBoxXMode1.Checked ? 1 : checkBoxXMode2.Checked ? 2 : checkBoxXMode3.Checked ? 3 : checkBoxXMode4.Checked ? 4 : checkBoxXMode5.Checked ? 5 : checkBoxXMode6.Checked ? 6 : 0) }));
                mElement.SetAttributeValue(4, tStr);
            }
            if (checkBoxXRelayControl.Checked)
            {
                // Both methods get the same encoded signed-byte 0 as their parameter.
                tStr = Helper.BytesToHex(APDU.GetBytes((sbyte)0));
                if (checkBoxXDisconnect.Checked)
                {
                    mElement.SetMethodValue(1, tStr);
                }
                if (checkBoxXConnect.Checked)
                {
                    mElement.SetMethodValue(2, tStr);
                }
            }
            
        }
        /// <summary>
        /// DLMS协议实现
        /// </summary>
        private void DLMSSet()
        {
            // One byte list is reused for all three attributes. It is cleared before each later
            // attribute so that earlier bytes do not carry over.
            List<byte> tList = new List<byte>();
            object tObj = null;
            if (checkBoxXOutputState.Checked)
            {
                tList.AddRange(Helper.HexToBytes(mElement.GetAttributeValue(2)));
                tObj = APDU.GetData(ref tList);
                // A value that does not decode to a bool leaves the selection unchanged.
                // bool.Parse only turns the boxed bool's text back into its value.
                if (tObj != null && tObj is bool)
                {
                    comboBoxExOutputState.SelectedIndex = bool.Parse(tObj.ToString()) ? 0 : 1;
                }
            }
            if (checkBoxXControlState.Checked)
            {
                tList.Clear();
                tList.AddRange(Helper.HexToBytes(mElement.GetAttributeValue(3)));
                tObj = APDU.GetData(ref tList);
                if ( tObj != null && tObj is EnumType)
                {
                    // As in IEC21Set, enum values 0 to 2 select an item and anything from 3 up
                    // clears the selection.
                    comboBoxExControlState.SelectedIndex = ((EnumType)tObj).Value >= 3 ? -1 : ((EnumType)tObj).Value;
                }
            }
            if (checkBoxXControlMode.Checked)
            {
                tList.Clear();
                tList.AddRange(Helper.HexToBytes(mElement.GetAttributeValue(4)));
                tObj = APDU.GetData(ref tList);
                // If the decoded value is not an enum, nothing changes. Enum values outside 0 to 6
                // also leave the radios unchanged.
                if (tObj != null && tObj is EnumType)
                {
                    switch (((EnumType)tObj).Value)
                    {
                        case 0:
                            checkBoxXMode0.Checked = true;
                            break;
                        case 1:
                            checkBoxXMode1.Checked = true;
                            break;
                        case 2:
                            checkBoxXMode2.Checked = true;
                            break;
                        case 3:
                            checkBoxXMode3.Checked = true;
                            break;
                        case 4:
                            checkBoxXMode4.Checked = true;
                            break;
                        case 5:
                            checkBoxXMode5.Checked = true;
                            break;
                        case 6:
                            checkBoxXMode6.Checked = true;
                            break;
                        default:
                            break;
                    }
                }
            }
        }
        #endregion
        #endregion
    }
}
