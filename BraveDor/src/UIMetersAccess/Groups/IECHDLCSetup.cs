/*
 * Connects the HDLC setup editing panel to one COSEM object element, mElement, which every method
 * shares. The constructor builds the controls, fills the comm speed list and removes the rows of
 * attributes the element marks as no_access. Values move in two directions: SetInvoke copies
 * attribute values from mElement into the controls, and GetInvoke copies control values back into
 * mElement. Both do this only for attributes whose checkbox is ticked, in an IEC21 decimal-string
 * form or a DLMS hex-encoded form chosen by CurrentProtocol. Save2Scheme and LoadScheme wrap these
 * calls to write attributes to an XML scheme and read them back.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Text;
using System.Xml;

using BraveDor.Common;
using BraveDor.UI.UIBase;
using BraveDor.UI.Support;
using BraveDor.UI;
using BraveDor.COSEM;
using BraveDor.COSEM.Group;
using BraveDor.Protocol.DLMS;
using BraveDor.COSEM.Models;

namespace BraveDor.UI.UIMetersAccess.Groups
{
    [COSEMControl(ControlLevel.GROUP, "IEC HDLC setup", new ushort[] { 23 })]
    public partial class IECHDLCSetup : GroupControlBase
    {
        // Starts as an empty element rather than null, so every method can dereference it even
        // when the constructor receives an empty collection or the parameterless constructor is
        // used.
        private COSEMObjectElement mElement = new COSEMObjectElement();

        // Only builds the controls; mElement stays the empty element created by its initializer,
        // and no rows are removed.
        public IECHDLCSetup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 基本控件，传入对象的组
        /// </summary>
        /// <param name="pCOSEMObjectCollection"></param>
        public IECHDLCSetup(COSEMObjectCollection pCOSEMObjectCollection, COSEMScheme pScheme, ProtocolType pProtocolType)
            : base(pCOSEMObjectCollection, pScheme, pProtocolType)
        {
            // Controls must exist before the language pass and the row removal below touch them.
            InitializeComponent();

            UIGlobal.InitiMultiLanguages(this);

            // Only the first element of the collection is bound; any further elements are ignored
            // by this control.
            if (pCOSEMObjectCollection.Count > 0)
            {
                mElement = pCOSEMObjectCollection[0];
            }

            // InitiHDLCInterface reads mElement, so it must run after the assignment above.
            InitiCommSpeed();
            InitiHDLCInterface();
        }

        #region 初始界面

        private void InitiCommSpeed()
        {
            // Enum.GetNames returns the names ordered by their underlying values, so the list
            // position of each name follows the Baud value order; DLMSSet and DLMSGet rely on that
            // position when converting between index and Baud.
            string[] listCommSpeed = Enum.GetNames(typeof(COSEMHDLCSetup.Baud));
            comboBoxExCommSpeed.Items.Clear();
            comboBoxExCommSpeed.Items.AddRange(listCommSpeed);
            // Index 5 is the same default that ClearInvoke restores; the enum must have at least
            // six names or this assignment throws.
            comboBoxExCommSpeed.SelectedIndex = 5;
        }

        // Each attribute ID from 2 to 9 maps to one designer row, with ID n in table row n - 2
        // (comm speed in row 0, device address in row 7); any other ID falls through the switch
        // and changes nothing.
        private void InitiHDLCInterface()
        {
            // Any missing or empty access-right list leaves every row visible.
            if (mElement.AccessRights == null)
            {
                return;
            }

            if (mElement.AccessRights.AttributeAccessItems == null)
            {
                return;
            }

            if (mElement.AccessRights.AttributeAccessItems.Count == 0)
            {
                return;
            }

            for (int i = 0; i < mElement.AccessRights.AttributeAccessItems.Count; i++)
            {
                // Only attributes explicitly marked no_access lose their row; read-only or other
                // modes keep the row editable on screen.
                if (mElement.AccessRights.AttributeAccessItems[i].AccessMode == AttributeAccessMode.no_access)
                {
                    switch (mElement.AccessRights.AttributeAccessItems[i].AttributeID)
                    {
                        case 2:
                            UIGlobal.DeleteRowFromControl(
                                tableLayoutPanelbase, groupPanelCommSpeed);
                            break;
                        case 3:
                            UIGlobal.DeleteRowFromControl(
                                tableLayoutPanelbase, groupPanelWindowSizeTransmit);
                            break;
                        case 4:
                            UIGlobal.DeleteRowFromControl(
                                tableLayoutPanelbase, groupPanelWindowSizeReceive);
                            break;
                        case 5:
                            UIGlobal.DeleteRowFromControl(
                                tableLayoutPanelbase, groupPanelMaxInfoFieldLengthTransmit);
                            break;
                        case 6:
                            UIGlobal.DeleteRowFromControl(
                                tableLayoutPanelbase, groupPanelMaxInfoFieldLengthReceive);
                            break;
                        case 7:
                            UIGlobal.DeleteRowFromControl(
                                tableLayoutPanelbase, groupPanelInterOctetTimeOut);
                            break;
                        case 8:
                            UIGlobal.DeleteRowFromControl(
                                tableLayoutPanelbase, groupPanelInactivityTimeOut);
                            break;
                        case 9:
                            UIGlobal.DeleteRowFromControl(
                                tableLayoutPanelbase, groupPanelDeviceAddress);
                            break;
                    }
                }
            }
        }

        #endregion

        private void integerInputDeviceAddress_ValueChanged(object sender, EventArgs e)
        {
            // Formats the value as four uppercase hex digits, so 16 shows as 0x0010 and the
            // maximum 16381 as 0x3FFD, matching the designer's initial label text.
            labelXDeviceAddressHex.Text = string.Format("0x{0:X4}", integerInputDeviceAddress.Value);
        }

        #region 对COSEM界面的操作 Invoke 方法

        protected override void RefreshGroupControlInvoke()
        {
        }

        protected override void RefreshPermissionsInvoke()
        {
            // Collects the attribute IDs whose checkbox is ticked, using the same ID-to-field
            // mapping as InitiHDLCInterface.
            List<sbyte> attri = new List<sbyte>();

            if (checkBoxXCommSpeed.Checked)
            {
                attri.Add(2);
            }

            if (checkBoxXWindowSizeTransmit.Checked)
            {
                attri.Add(3);
            }

            if (checkBoxXWindowSizeReceive.Checked)
            {
                attri.Add(4);
            }

            if (checkBoxXMaxInfoFieldLengthTransmit.Checked)
            {
                attri.Add(5);
            }

            if (checkBoxXMaxInfoFieldLengthReceive.Checked)
            {
                attri.Add(6);
            }

            if (checkBoxXInterOctetTimeOut.Checked)
            {
                attri.Add(7);
            }

            if (checkBoxXInactivityTimeOut.Checked)
            {
                attri.Add(8);
            }

            if (checkBoxXDeviceAddress.Checked)
            {
                attri.Add(9);
            }

            // The second argument is true only when at least one box is ticked, so an empty list
            // is passed with false.
            mElement.CheckAttributeAccess(attri, attri.Count != 0);
        }

        protected override void SetInvoke(string pCode)
        {
            // The code is only checked for length; its content is not read, and SetInvoke and
            // GetInvoke act on mElement regardless of it.
            if (pCode.Length != 20)
            {
                return;
            }

            // DL645 and CSP fall through without touching any control, so in those modes a scheme
            // load changes only checkbox states and mElement.
            switch (CurrentProtocol)
            {
                case ProtocolType.DL645:
                    break;
                case ProtocolType.IEC21:
                    IEC21Set();
                    break;
                case ProtocolType.DLMS:
                    DLMSSet();
                    break;
                case ProtocolType.CSP:
                    break;
            }
        }

        protected override void GetInvoke(string pCode)
        {
            // Same 20-character guard as SetInvoke; in this direction the controls are read and
            // mElement is written.
            if (pCode.Length != 20)
            {
                return;
            }

            switch (CurrentProtocol)
            {
                case ProtocolType.DL645:
                    break;
                case ProtocolType.IEC21:
                    IEC21Get();
                    break;
                case ProtocolType.DLMS:
                    DLMSGet();
                    break;
                case ProtocolType.CSP:
                    break;
            }
        }

        protected override void ClearInvoke(ReadCompare pType)
        {
            // Each reset value equals the designer's initial value for that control, and unticked
            // fields keep whatever they hold.
            if (checkBoxXCommSpeed.Checked)
            {
                comboBoxExCommSpeed.SelectedIndex = 5;
            }
            if (checkBoxXWindowSizeTransmit.Checked)
            {
                integerInputWSTransimt.Value = 1;
            }
            if (checkBoxXWindowSizeReceive.Checked)
            {
                integerInputWSReceive.Value = 1;
            }
            if (checkBoxXMaxInfoFieldLengthTransmit.Checked)
            {
                integerInputMIFLTransmit.Value = 128;
            }
            if (checkBoxXMaxInfoFieldLengthReceive.Checked)
            {
                integerInputMIFLReceive.Value = 128;
            }
            if (checkBoxXInterOctetTimeOut.Checked)
            {
                integerInputInterOctetTimeOut.Value = 25;
            }
            if (checkBoxXInactivityTimeOut.Checked)
            {
                integerInputInactivityTimeOut.Value = 120;
            }
            if (checkBoxXDeviceAddress.Checked)
            {
                integerInputDeviceAddress.Value = 16;
            }
        }

        #endregion

        //====================================================================
        // 读写方案时操作
        //====================================================================

        #region 保存方案操作

        public void Save2Scheme(XmlElement pXmlEle, XmlDocument pXmlDoc)
        {
            // With the class ID 23 declared in the attribute above, the name starts CODE0017,
            // followed by the logical name as its ToString renders it and the data index as four
            // hex digits (0 gives 0000).
            string xName = string.Format("CODE{0:X4}{1}{2:X4}",
                mElement.ClassID, mElement.LogicalName, mElement.DataIndex);

            XmlElement xele = pXmlDoc.CreateElement(xName);

            // Substring(4, 20) always yields exactly 20 characters or throws when xName is shorter
            // than 24, so GetInvoke's length guard passes whenever this line returns. This call
            // must come before the writes below: it refreshes mElement from the ticked controls,
            // and without it the scheme would store stale element values.
            GetInvoke(xName.Substring(4, 20));

            // Attributes are saved by write permission, not by checkbox, so a writable but
            // unticked attribute is saved with whatever value mElement already held.
            if (mElement.IsWritePermissions(2))
            {
                xele.SetAttribute("ATTR02", mElement.GetAttributeValue(2));
            }

            if (mElement.IsWritePermissions(3))
            {
                xele.SetAttribute("ATTR03", mElement.GetAttributeValue(3));
            }

            if (mElement.IsWritePermissions(4))
            {
                xele.SetAttribute("ATTR04", mElement.GetAttributeValue(4));
            }

            if (mElement.IsWritePermissions(5))
            {
                xele.SetAttribute("ATTR05", mElement.GetAttributeValue(5));
            }

            if (mElement.IsWritePermissions(6))
            {
                xele.SetAttribute("ATTR06", mElement.GetAttributeValue(6));
            }

            if (mElement.IsWritePermissions(7))
            {
                xele.SetAttribute("ATTR07", mElement.GetAttributeValue(7));
            }

            if (mElement.IsWritePermissions(8))
            {
                xele.SetAttribute("ATTR08", mElement.GetAttributeValue(8));
            }

            if (mElement.IsWritePermissions(9))
            {
                xele.SetAttribute("ATTR09", mElement.GetAttributeValue(9));
            }

            // The new child is appended even if no attribute was written, leaving an empty element
            // named after the object.
            pXmlEle.AppendChild(xele);
        }

        #endregion

        #region 读取方案操作

        public void LoadScheme(XmlElement pXmlEle)
        {
            string xName = string.Format("CODE{0:X4}{1}{2:X4}",
                mElement.ClassID, mElement.LogicalName, mElement.DataIndex);

            // If the scheme has no node with this name, the method returns without changing
            // checkboxes, controls or mElement.
            XmlElement xele = pXmlEle.SelectSingleNode(xName) as XmlElement;

            if (xele != null)
            {
                if (xele.HasAttribute("ATTR02"))
                {
                    // Each checkbox is set to the attribute's presence before the value is stored,
                    // so the later SetInvoke call fills exactly the fields that the scheme
                    // contains.
                    checkBoxXCommSpeed.Checked = true;
                    mElement.SetAttributeValue(2, xele.Attributes["ATTR02"].Value);
                }
                else
                {
                    checkBoxXCommSpeed.Checked = false;
                }

                if (xele.HasAttribute("ATTR03"))
                {
                    checkBoxXWindowSizeTransmit.Checked = true;
                    mElement.SetAttributeValue(3, xele.Attributes["ATTR03"].Value);
                }
                else
                {
                    checkBoxXWindowSizeTransmit.Checked = false;
                }

                if (xele.HasAttribute("ATTR04"))
                {
                    checkBoxXWindowSizeReceive.Checked = true;
                    mElement.SetAttributeValue(4, xele.Attributes["ATTR04"].Value);
                }
                else
                {
                    checkBoxXWindowSizeReceive.Checked = false;
                }

                if (xele.HasAttribute("ATTR05"))
                {
                    checkBoxXMaxInfoFieldLengthTransmit.Checked = true;
                    mElement.SetAttributeValue(5, xele.Attributes["ATTR05"].Value);
                }
                else
                {
                    checkBoxXMaxInfoFieldLengthTransmit.Checked = false;
                }

                if (xele.HasAttribute("ATTR06"))
                {
                    checkBoxXMaxInfoFieldLengthReceive.Checked = true;
                    mElement.SetAttributeValue(6, xele.Attributes["ATTR06"].Value);
                }
                else
                {
                    checkBoxXMaxInfoFieldLengthReceive.Checked = false;
                }

                if (xele.HasAttribute("ATTR07"))
                {
                    checkBoxXInterOctetTimeOut.Checked = true;
                    mElement.SetAttributeValue(7, xele.Attributes["ATTR07"].Value);
                }
                else
                {
                    checkBoxXInterOctetTimeOut.Checked = false;
                }

                if (xele.HasAttribute("ATTR08"))
                {
                    checkBoxXInactivityTimeOut.Checked = true;
                    mElement.SetAttributeValue(8, xele.Attributes["ATTR08"].Value);
                }
                else
                {
                    checkBoxXInactivityTimeOut.Checked = false;
                }

                if (xele.HasAttribute("ATTR09"))
                {
                    checkBoxXDeviceAddress.Checked = true;
                    mElement.SetAttributeValue(9, xele.Attributes["ATTR09"].Value);
                }
                else
                {
                    checkBoxXDeviceAddress.Checked = false;
                }

                // Runs only after every checkbox and attribute has been set, so the controls
                // receive the freshly loaded values in the form matching CurrentProtocol.
                SetInvoke(xName.Substring(4, 20));
            }
        }

        #endregion

        #region 设置读取操作

        private void IEC21Set()
        {
            // Reads the decimal strings that IEC21Get writes; an empty or null value leaves the
            // control unchanged.
            string attrValue = string.Empty;

            if (checkBoxXCommSpeed.Checked)
            {
                attrValue = mElement.GetAttributeValue(2);

                if (!string.IsNullOrEmpty(attrValue))
                {
                    // The stored value is the combo index itself, so "5" selects the sixth name; a
                    // value above 255 or a non-numeric string makes Convert.ToByte throw.
                    comboBoxExCommSpeed.SelectedIndex = Convert.ToByte(attrValue);
                }
            }

            if (checkBoxXWindowSizeTransmit.Checked)
            {
                attrValue = mElement.GetAttributeValue(3);

                if (!string.IsNullOrEmpty(attrValue))
                {
                    integerInputWSTransimt.Value = Convert.ToByte(attrValue);
                }
            }

            if (checkBoxXWindowSizeReceive.Checked)
            {
                attrValue = mElement.GetAttributeValue(4);

                if (!string.IsNullOrEmpty(attrValue))
                {
                    integerInputWSReceive.Value = Convert.ToByte(attrValue);
                }
            }

            if (checkBoxXMaxInfoFieldLengthTransmit.Checked)
            {
                attrValue = mElement.GetAttributeValue(5);

                if (!string.IsNullOrEmpty(attrValue))
                {
                    // Maximum info field lengths are parsed as ushort, so values up to 65535
                    // convert, while the control's own range is 32 to 2030.
                    integerInputMIFLTransmit.Value = Convert.ToUInt16(attrValue);
                }
            }

            if (checkBoxXMaxInfoFieldLengthReceive.Checked)
            {
                attrValue = mElement.GetAttributeValue(6);

                if (!string.IsNullOrEmpty(attrValue))
                {
                    integerInputMIFLReceive.Value = Convert.ToUInt16(attrValue);
                }
            }

            if (checkBoxXInterOctetTimeOut.Checked)
            {
                attrValue = mElement.GetAttributeValue(7);

                if (!string.IsNullOrEmpty(attrValue))
                {
                    integerInputInterOctetTimeOut.Value = Convert.ToUInt16(attrValue);
                }
            }

            if (checkBoxXInactivityTimeOut.Checked)
            {
                attrValue = mElement.GetAttributeValue(8);

                if (!string.IsNullOrEmpty(attrValue))
                {
                    integerInputInactivityTimeOut.Value = Convert.ToUInt16(attrValue);
                }
            }

            if (checkBoxXDeviceAddress.Checked)
            {
                attrValue = mElement.GetAttributeValue(9);

                if (!string.IsNullOrEmpty(attrValue))
                {
                    integerInputDeviceAddress.Value = Convert.ToUInt16(attrValue);
                }
            }
        }

        // Writes every ticked field as a decimal string; comm speed is stored as its combo index,
        // which IEC21Set reads back directly as an index.
        private void IEC21Get()
        {
            string attrValue = string.Empty;

            if (checkBoxXCommSpeed.Checked)
            {
                attrValue = comboBoxExCommSpeed.SelectedIndex.ToString();
                mElement.SetAttributeValue(2, attrValue);
            }

            if (checkBoxXWindowSizeTransmit.Checked)
            {
                attrValue = integerInputWSTransimt.Value.ToString();
                mElement.SetAttributeValue(3, attrValue);
            }

            if (checkBoxXWindowSizeReceive.Checked)
            {
                attrValue = integerInputWSReceive.Value.ToString();
                mElement.SetAttributeValue(4, attrValue);
            }

            if (checkBoxXMaxInfoFieldLengthTransmit.Checked)
            {
                attrValue = integerInputMIFLTransmit.Value.ToString();
                mElement.SetAttributeValue(5, attrValue);
            }

            if (checkBoxXMaxInfoFieldLengthReceive.Checked)
            {
                attrValue = integerInputMIFLReceive.Value.ToString();
                mElement.SetAttributeValue(6, attrValue);
            }

            if (checkBoxXInterOctetTimeOut.Checked)
            {
                attrValue = integerInputInterOctetTimeOut.Value.ToString();
                mElement.SetAttributeValue(7, attrValue);
            }

            if (checkBoxXInactivityTimeOut.Checked)
            {
                attrValue = integerInputInactivityTimeOut.Value.ToString();
                mElement.SetAttributeValue(8, attrValue);
            }

            if (checkBoxXDeviceAddress.Checked)
            {
                attrValue = integerInputDeviceAddress.Value.ToString();
                mElement.SetAttributeValue(9, attrValue);
            }
        }

        private void DLMSSet()
        {
            // The element's DLMS value is expected to be a COSEMHDLCSetup; when GetDLMSValue
            // returns null, no control is changed.
            object odlmsValue = mElement.GetDLMSValue();

            if (odlmsValue == null)
            {
                return;
            }

            COSEMHDLCSetup chs = odlmsValue as COSEMHDLCSetup;

            if (checkBoxXCommSpeed.Checked)
            {
                // The enum value is used directly as the list index, which matches the name order
                // from InitiCommSpeed only when Baud values run 0, 1, 2 and so on without gaps.
                comboBoxExCommSpeed.SelectedIndex = (int)chs.Comm_speed;
            }

            if (checkBoxXWindowSizeTransmit.Checked)
            {
                integerInputWSTransimt.Value = chs.Window_size_transmit;
            }

            if (checkBoxXWindowSizeReceive.Checked)
            {
                integerInputWSReceive.Value = chs.Window_size_receive;
            }

            if (checkBoxXMaxInfoFieldLengthTransmit.Checked)
            {
                integerInputMIFLTransmit.Value = chs.Max_info_field_length_transmit;
            }

            if (checkBoxXMaxInfoFieldLengthReceive.Checked)
            {
                integerInputMIFLReceive.Value = chs.Max_info_field_length_receive;
            }

            if (checkBoxXInterOctetTimeOut.Checked)
            {
                integerInputInterOctetTimeOut.Value = chs.Inter_octet_time_out;
            }

            if (checkBoxXInactivityTimeOut.Checked)
            {
                integerInputInactivityTimeOut.Value = chs.Inactivity_time_out;
            }

            if (checkBoxXDeviceAddress.Checked)
            {
                integerInputDeviceAddress.Value = chs.Device_address;
            }
        }

        // Every ticked field is encoded through APDU.GetBytes and stored as hex, and the cast on
        // each value chooses which GetBytes overload runs and therefore the encoded width.
        private void DLMSGet()
        {
            string attrValue = string.Empty;

            if (checkBoxXCommSpeed.Checked)
            {
                // The index is cast to byte, then to Baud, then back to byte, so the byte overload
                // receives the index as a Baud value; index 5 encodes as value 5.
                attrValue = Helper.BytesToHex(
                            APDU.GetBytes((byte)((COSEMHDLCSetup.Baud)(byte)comboBoxExCommSpeed.SelectedIndex)));
                mElement.SetAttributeValue(2, attrValue);
            }

            if (checkBoxXWindowSizeTransmit.Checked)
            {
                // Window sizes use the byte overload; the control range 1 to 7 fits in one byte.
                attrValue = Helper.BytesToHex(
                            APDU.GetBytes((byte)integerInputWSTransimt.Value));
                mElement.SetAttributeValue(3, attrValue);
            }

            if (checkBoxXWindowSizeReceive.Checked)
            {
                attrValue = Helper.BytesToHex(
                            APDU.GetBytes((byte)integerInputWSReceive.Value));
                mElement.SetAttributeValue(4, attrValue);
            }

            if (checkBoxXMaxInfoFieldLengthTransmit.Checked)
            {
                // The remaining fields use the ushort overload; their control maximums of 2030,
                // 6000, 65535 and 16381 all fit in 16 bits.
                attrValue = Helper.BytesToHex(
                            APDU.GetBytes((ushort)integerInputMIFLTransmit.Value));
                mElement.SetAttributeValue(5, attrValue);
            }

            if (checkBoxXMaxInfoFieldLengthReceive.Checked)
            {
                attrValue = Helper.BytesToHex(
                            APDU.GetBytes((ushort)integerInputMIFLReceive.Value));
                mElement.SetAttributeValue(6, attrValue);
            }

            if (checkBoxXInterOctetTimeOut.Checked)
            {
                attrValue = Helper.BytesToHex(
                            APDU.GetBytes((ushort)integerInputInterOctetTimeOut.Value));
                mElement.SetAttributeValue(7, attrValue);
            }

            if (checkBoxXInactivityTimeOut.Checked)
            {
                attrValue = Helper.BytesToHex(
                            APDU.GetBytes((ushort)integerInputInactivityTimeOut.Value));
                mElement.SetAttributeValue(8, attrValue);
            }

            if (checkBoxXDeviceAddress.Checked)
            {
                attrValue = Helper.BytesToHex(
                            APDU.GetBytes((ushort)integerInputDeviceAddress.Value));
                mElement.SetAttributeValue(9, attrValue);
            }
        }

        #endregion
    }
}
