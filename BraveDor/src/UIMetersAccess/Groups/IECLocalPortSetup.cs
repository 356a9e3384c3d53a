/*
 * Edits the IEC local port setup object (class 19) in a user control: eight rows, one per
 * attribute 2 to 9, each with a check box choosing whether that attribute takes part. Values
 * travel between the controls and the shared element mElement in two directions: the Get path
 * copies the controls into the element's attribute strings, and the Set path copies those strings
 * back into the controls. The format of the strings depends on the current protocol: IEC21 keeps
 * plain decimal indexes and text, while DLMS keeps hex-encoded APDU bytes. Scheme XML saving runs
 * Get before reading the element, and loading fills the element before running Set.
 */
using BraveDor.COSEM;
using BraveDor.UI.UIBase;
using BraveDor.UI.Support;
using System.Windows.Forms;
using BraveDor.Common;
using System;
using BraveDor.COSEM.Models;
using BraveDor.COSEM.Group;
using System.Xml;
using System.Collections.Generic;
using DLMSAPDU = BraveDor.Protocol.DLMS.APDU;

namespace BraveDor.UI.UIMetersAccess.Groups {
    [COSEMControl(ControlLevel.GROUP, "IEC Local port setup", new ushort[] { (ushort)19 })]
    public partial class IECLocalPortSetup : GroupControlBase {
        // Parameterless constructor only builds the layout; mElement keeps its blank default and
        // no rows are removed.
        public IECLocalPortSetup() {
            InitializeComponent();
        }

        // Builds the controls, applies the language texts, binds the element, fills the combo
        // boxes, then hides rows the element may not access; row removal needs mElement set first.
        public IECLocalPortSetup(COSEMObjectCollection pCOSEMObjectCollection, COSEMScheme pScheme, ProtocolType pProtocolType)
            : base(pCOSEMObjectCollection, pScheme, pProtocolType) {
            InitializeComponent();
            UIGlobal.InitiMultiLanguages(this);

            // With an empty collection the control keeps the blank element created with the field,
            // so later access-rights checks find nothing and all rows stay.
            if (pCOSEMObjectCollection.Count > 0) {
                mElement = pCOSEMObjectCollection[0];
            }

            InitiCombobox();
            InitiLocalPortInterface();
        }

        // Each combo box lists its enum's names in Enum.GetNames order, and the rest of the class
        // treats a SelectedIndex as the enum's underlying value.
        private void InitiCombobox() {
            string[] baudNames = Enum.GetNames(typeof(COSEMLocalPortSetup.Baud));

            comboBoxExDefaultBaud.Items.Clear();
            comboBoxExDefaultBaud.Items.AddRange(baudNames);
            comboBoxExDefaultBaud.SelectedIndex = 0;

            comboBoxExProposedBaud.Items.Clear();
            comboBoxExProposedBaud.Items.AddRange(baudNames);
            // The proposed-baud list starts on its sixth entry, so the Baud enum must have at
            // least six names or this assignment throws ArgumentOutOfRangeException; ClearInvoke
            // resets to the same index.
            comboBoxExProposedBaud.SelectedIndex = 5;

            string[] modeNames = Enum.GetNames(typeof(COSEMLocalPortSetup.Mode));
            comboBoxExDefaultMode.Items.Clear();
            comboBoxExDefaultMode.Items.AddRange(modeNames);
            comboBoxExDefaultMode.SelectedIndex = 0;

            string[] timeResponse = Enum.GetNames(typeof(COSEMLocalPortSetup.ResponseTime));
            comboBoxExResponseTime.Items.Clear();
            comboBoxExResponseTime.Items.AddRange(timeResponse);
            comboBoxExResponseTime.SelectedIndex = 0;
        }

        // Removes the row of every attribute marked no_access, so the user never sees a field the
        // meter refuses; a missing or empty rights list leaves all eight rows.
        private void InitiLocalPortInterface() {
            if (mElement.AccessRights == null)
                return;

            if (mElement.AccessRights.AttributeAccessItems == null)
                return;

            if (mElement.AccessRights.AttributeAccessItems.Count == 0)
                return;

            for (int i = 0; i < mElement.AccessRights.AttributeAccessItems.Count; ++i) {
                if (mElement.AccessRights.AttributeAccessItems[i].AccessMode == COSEM.AttributeAccessMode.no_access) {
                    switch (mElement.AccessRights.AttributeAccessItems[i].AttributeID) {
                        // Attribute 1 has no row in this control, so nothing is removed for it;
                        // IDs above 9 are ignored too.
                        case 1:
                            break;
                        case 2:
                            UIGlobal.DeleteRowFromControl(tableLayoutPanelbase, groupPanelDefaultMode);
                            break;
                        case 3:
                            UIGlobal.DeleteRowFromControl(tableLayoutPanelbase, groupPanelDefaultBaud);
                            break;
                        case 4:
                            UIGlobal.DeleteRowFromControl(tableLayoutPanelbase, groupPanelProposedBaud);
                            break;
                        case 5:
                            UIGlobal.DeleteRowFromControl(tableLayoutPanelbase, groupPanelResponseTime);
                            break;
                        case 6:
                            UIGlobal.DeleteRowFromControl(tableLayoutPanelbase, groupPanelDeviceAddress);
                            break;
                        case 7:
                            UIGlobal.DeleteRowFromControl(tableLayoutPanelbase, groupPanelPassP1);
                            break;
                        case 8:
                            UIGlobal.DeleteRowFromControl(tableLayoutPanelbase, groupPanelPassP2);
                            break;
                        case 9:
                            UIGlobal.DeleteRowFromControl(tableLayoutPanelbase, groupPanelPassW5);
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        // Has an empty body; refreshing this group changes nothing in the controls.
        protected override void RefreshGroupControlInvoke() {

        }

        // Gathers the IDs of the checked rows, 2 to 9, and hands them to the element; the flag is
        // true only when at least one box is checked, e.g. checking default baud and P1 passes [3,
        // 7] with true.
        protected override void RefreshPermissionsInvoke() {
            List<sbyte> attributes = new List<sbyte>();
            if (checkBoxXDefaultMode.Checked)
                attributes.Add(2);
            if (checkBoxXDefaultBaud.Checked)
                attributes.Add(3);
            if (checkBoxXProposedBaud.Checked)
                attributes.Add(4);
            if (checkBoxXResponseTime.Checked)
                attributes.Add(5);
            if (checkBoxXDeviceAddress.Checked)
                attributes.Add(6);
            if (checkBoxXPassP1.Checked)
                attributes.Add(7);
            if (checkBoxXPassP2.Checked)
                attributes.Add(8);
            if (checkBoxXPassW5.Checked)
                attributes.Add(9);

            mElement.CheckAttributeAccess(attributes, attributes.Count == 0 ? false : true);
        }

        // The code must be exactly 20 characters or nothing happens; otherwise the stored
        // attribute values are pushed into the controls in the current protocol's format, and the
        // three ENIGMA and SWISS protocols do nothing.
        protected override void SetInvoke(string pCode) {
            if (pCode.Length != 20)
                return;

            switch (CurrentProtocol) {
                case ProtocolType.IEC21:
                    IEC21Set();
                    break;
                case ProtocolType.DLMS:
                    DLMSSet();
                    break;
                case ProtocolType.ENIGMA13:
                case ProtocolType.ENIGMA1F:
                case ProtocolType.SWISS1F:
                    break;
                default:
                    break;
            }
        }

        // Mirror of SetInvoke: the same 20-character check, then the controls are read into the
        // element in the format of the current protocol.
        protected override void GetInvoke(string pCode) {
            if (pCode.Length != 20)
                return;

            switch (CurrentProtocol) {
                case ProtocolType.IEC21:
                    IEC21Get();
                    break;
                case ProtocolType.DLMS:
                    DLMSGet();
                    break;
                case ProtocolType.ENIGMA13:
                case ProtocolType.ENIGMA1F:
                case ProtocolType.SWISS1F:
                    break;
                default:
                    break;
            }
        }

        // Resets only the checked rows, to the same starting values InitiCombobox chose, leaving
        // unchecked rows untouched.
        protected override void ClearInvoke(GroupControlBase.ReadCompare pType) {
            if (checkBoxXDefaultMode.Checked)
                comboBoxExDefaultMode.SelectedIndex = 0;
            if (checkBoxXDefaultBaud.Checked)
                comboBoxExDefaultBaud.SelectedIndex = 0;
            if (checkBoxXProposedBaud.Checked)
                comboBoxExProposedBaud.SelectedIndex = 5;
            if (checkBoxXResponseTime.Checked)
                comboBoxExResponseTime.SelectedIndex = 0;
            if (checkBoxXDeviceAddress.Checked)
                textBoxXDeviceAddress.Text = string.Empty;
            if (checkBoxXPassP1.Checked)
                textBoxXPassP1.Text = string.Empty;
            if (checkBoxXPassP2.Checked)
                textBoxXPassP2.Text = string.Empty;
            if (checkBoxXPassW5.Checked)
                textBoxXPassW5.Text = string.Empty;
        }

        // Writes one XML child named after the object, holding an ATTRnn attribute for each
        // writable attribute 2 to 9.
        public void Save2Scheme(System.Xml.XmlElement pXmlEle, System.Xml.XmlDocument pXmlDoc) {
            // The name is "CODE" plus the class ID as four hex digits, the logical name, and the
            // data index as four hex digits; class 19 gives "CODE0013" followed by the name and
            // index.
            string code = string.Format("CODE{0:X4}{1}{2:X4}", mElement.ClassID, mElement.LogicalName, mElement.DataIndex);

            XmlElement element = pXmlDoc.CreateElement(code);

            // Dropping the "CODE" prefix yields the 20-character code GetInvoke demands, which
            // holds only when the logical name is 12 characters. Running it first copies the
            // current controls into the element, so the saved values are what the user sees for
            // checked rows.
            GetInvoke(code.Substring(4, 20));

            // The filter is the element's write permission, not the check box, so an unchecked row
            // can still be saved with whatever value the element already held.
            if (mElement.IsWritePermissions(2))
                element.SetAttribute("ATTR02", mElement.GetAttributeValue(2));
            if (mElement.IsWritePermissions(3))
                element.SetAttribute("ATTR03", mElement.GetAttributeValue(3));
            if (mElement.IsWritePermissions(4))
                element.SetAttribute("ATTR04", mElement.GetAttributeValue(4));
            if (mElement.IsWritePermissions(5))
                element.SetAttribute("ATTR05", mElement.GetAttributeValue(5));
            if (mElement.IsWritePermissions(6))
                element.SetAttribute("ATTR06", mElement.GetAttributeValue(6));
            if (mElement.IsWritePermissions(7))
                element.SetAttribute("ATTR07", mElement.GetAttributeValue(7));
            if (mElement.IsWritePermissions(8))
                element.SetAttribute("ATTR08", mElement.GetAttributeValue(8));
            if (mElement.IsWritePermissions(9))
                element.SetAttribute("ATTR09", mElement.GetAttributeValue(9));

            pXmlEle.AppendChild(element);
        }

        // Reverse of Save2Scheme: looks up the child with the same CODE name and returns quietly
        // if the scheme has none for this object.
        public void LoadScheme(System.Xml.XmlElement pXmlEle) {
            string code = string.Format("CODE{0:X4}{1}{2:X4}", mElement.ClassID, mElement.LogicalName, mElement.DataIndex);

            XmlElement element = pXmlEle.SelectSingleNode(code) as XmlElement;

            if (element == null) {
                return;
            }

            // A present ATTRnn both checks its row and stores the value; an absent one unchecks
            // the row, so the check boxes end up matching the saved scheme exactly.
            if (element.HasAttribute("ATTR02")) {
                checkBoxXDefaultMode.Checked = true;
                mElement.SetAttributeValue(2, element.Attributes["ATTR02"].Value);
            }
            else {
                checkBoxXDefaultMode.Checked = false;
            }

            if (element.HasAttribute("ATTR03")) {
                checkBoxXDefaultBaud.Checked = true;
                mElement.SetAttributeValue(3, element.Attributes["ATTR03"].Value);
            }
            else {
                checkBoxXDefaultBaud.Checked = false;
            }

            if (element.HasAttribute("ATTR04")) {
                checkBoxXProposedBaud.Checked = true;
                mElement.SetAttributeValue(4, element.Attributes["ATTR04"].Value);
            }
            else {
                checkBoxXProposedBaud.Checked = false;
            }

            if (element.HasAttribute("ATTR05")) {
                checkBoxXResponseTime.Checked = true;
                mElement.SetAttributeValue(5, element.Attributes["ATTR05"].Value);
            }
            else {
                checkBoxXResponseTime.Checked = false;
            }

            if (element.HasAttribute("ATTR06")) {
                checkBoxXDeviceAddress.Checked = true;
                mElement.SetAttributeValue(6, element.Attributes["ATTR06"].Value);
            }
            else {
                checkBoxXDeviceAddress.Checked = false;
            }

            if (element.HasAttribute("ATTR07")) {
                checkBoxXPassP1.Checked = true;
                mElement.SetAttributeValue(7, element.Attributes["ATTR07"].Value);
            }
            else {
                checkBoxXPassP1.Checked = false;
            }

            if (element.HasAttribute("ATTR08")) {
                checkBoxXPassP2.Checked = true;
                mElement.SetAttributeValue(8, element.Attributes["ATTR08"].Value);
            }
            else {
                checkBoxXPassP2.Checked = false;
            }

            if (element.HasAttribute("ATTR09")) {
                checkBoxXPassW5.Checked = true;
                mElement.SetAttributeValue(9, element.Attributes["ATTR09"].Value);
            }
            else {
                checkBoxXPassW5.Checked = false;
            }

            // Runs after every check box is set, because the Set methods only fill checked rows;
            // calling it earlier would skip rows just enabled.
            SetInvoke(code.Substring(4, 20));
        }

        // IEC21 values are decimal combo indexes or plain text; an empty value leaves that control
        // as it was.
        private void IEC21Set() {
            string value = string.Empty;

            if (checkBoxXDefaultMode.Checked) {
                value = mElement.GetAttributeValue(2);
                if (!string.IsNullOrEmpty(value)) {
                    // Convert.ToByte parses the decimal string, e.g. "3" selects the fourth mode
                    // name; a value outside the list makes the SelectedIndex assignment throw.
                    comboBoxExDefaultMode.SelectedIndex = Convert.ToByte(value);
                }
            }
            if (checkBoxXDefaultBaud.Checked) {
                value = mElement.GetAttributeValue(3);
                if (!string.IsNullOrEmpty(value)) {
                    comboBoxExDefaultBaud.SelectedIndex = Convert.ToByte(value);
                }
            }
            if (checkBoxXProposedBaud.Checked) {
                value = mElement.GetAttributeValue(4);
                if (!string.IsNullOrEmpty(value)) {
                    comboBoxExProposedBaud.SelectedIndex = Convert.ToByte(value);
                }
            }
            if (checkBoxXResponseTime.Checked) {
                value = mElement.GetAttributeValue(5);
                if (!string.IsNullOrEmpty(value)) {
                    // Response time is parsed as UInt16 rather than byte, so a value such as "300"
                    // converts but must still fall within the list length.
                    comboBoxExResponseTime.SelectedIndex = Convert.ToUInt16(value);
                }
            }
            if (checkBoxXDeviceAddress.Checked) {
                value = mElement.GetAttributeValue(6);
                if (!string.IsNullOrEmpty(value)) {
                    textBoxXDeviceAddress.Text = value;
                }
            }
            if (checkBoxXPassP1.Checked) {
                value = mElement.GetAttributeValue(7);
                if (!string.IsNullOrEmpty(value)) {
                    textBoxXPassP1.Text = value;
                }
            }
            if (checkBoxXPassP2.Checked) {
                value = mElement.GetAttributeValue(8);
                if (!string.IsNullOrEmpty(value)) {
                    textBoxXPassP2.Text = value;
                }
            }
            if (checkBoxXPassW5.Checked) {
                value = mElement.GetAttributeValue(9);
                if (!string.IsNullOrEmpty(value)) {
                    textBoxXPassW5.Text = value;
                }
            }
        }

        // Stores each checked combo's SelectedIndex as a decimal string and each text box as
        // typed, the exact format IEC21Set reads back.
        private void IEC21Get() {
            string value = string.Empty;

            if (checkBoxXDefaultMode.Checked) {
                value = comboBoxExDefaultMode.SelectedIndex.ToString();
                mElement.SetAttributeValue(2, value);
            }
            if (checkBoxXDefaultBaud.Checked) {
                value = comboBoxExDefaultBaud.SelectedIndex.ToString();
                mElement.SetAttributeValue(3, value);
            }
            if (checkBoxXProposedBaud.Checked) {
                value = comboBoxExProposedBaud.SelectedIndex.ToString();
                mElement.SetAttributeValue(4, value);
            }
            if (checkBoxXResponseTime.Checked) {
                value = comboBoxExResponseTime.SelectedIndex.ToString();
                mElement.SetAttributeValue(5, value);
            }
            if (checkBoxXDeviceAddress.Checked) {
                value = textBoxXDeviceAddress.Text;
                mElement.SetAttributeValue(6, value);
            }
            if (checkBoxXPassP1.Checked) {
                value = textBoxXPassP1.Text;
                mElement.SetAttributeValue(7, value);
            }
            if (checkBoxXPassP2.Checked) {
                value = textBoxXPassP2.Text;
                mElement.SetAttributeValue(8, value);
            }
            if (checkBoxXPassW5.Checked) {
                value = textBoxXPassW5.Text;
                mElement.SetAttributeValue(9, value);
            }
        }

        // Reads the element's decoded DLMS value; a null result leaves every control unchanged.
        private void DLMSSet() {
            object obj = mElement.GetDLMSValue();

            if (obj == null)
                return;

            // The result is cast to the port setup model, whose enum fields become combo indexes
            // through their byte values.
            COSEMLocalPortSetup setup = obj as COSEMLocalPortSetup;
            if (checkBoxXDefaultMode.Checked) {
                comboBoxExDefaultMode.SelectedIndex = (byte)setup.Default_Mode;
            }
            if (checkBoxXDefaultBaud.Checked) {
                comboBoxExDefaultBaud.SelectedIndex = (byte)setup.Default_Baud;
            }
            if (checkBoxXProposedBaud.Checked) {
                comboBoxExProposedBaud.SelectedIndex = (byte)setup.Prop_Baud;
            }
            if (checkBoxXResponseTime.Checked) {
                comboBoxExResponseTime.SelectedIndex = (byte)setup.Response_Time;
            }
            if (checkBoxXDeviceAddress.Checked) {
                // Device address and passwords come as hex strings: the hex is turned into bytes
                // and read as ASCII, so "3132" shows as "12".
                textBoxXDeviceAddress.Text = System.Text.Encoding.ASCII.GetString(Helper.HexToBytes(setup.Device_addr));
            }
            if (checkBoxXPassP1.Checked) {
                textBoxXPassP1.Text = System.Text.Encoding.ASCII.GetString(Helper.HexToBytes(setup.Pass_P1));
            }
            if (checkBoxXPassP2.Checked) {
                textBoxXPassP2.Text = System.Text.Encoding.ASCII.GetString(Helper.HexToBytes(setup.Pass_P2));
            }
            if (checkBoxXPassW5.Checked) {
                textBoxXPassW5.Text = System.Text.Encoding.ASCII.GetString(Helper.HexToBytes(setup.Pass_W5));
            }
        }

        // Encodes each checked row as DLMS APDU bytes and stores them as a hex string, replacing
        // any IEC21-style value in the same attribute slot.
        private void DLMSGet() {
            string value = string.Empty;

            if (checkBoxXDefaultMode.Checked) {
                value = Helper.BytesToHex(DLMSAPDU.GetBytes((COSEMLocalPortSetup.Mode)comboBoxExDefaultMode.SelectedIndex));
                mElement.SetAttributeValue(2, value);
            }
            if (checkBoxXDefaultBaud.Checked) {
                // The index is narrowed to byte before the cast to Baud, while mode and response
                // time are cast straight from the int index.
                value = Helper.BytesToHex(DLMSAPDU.GetBytes((COSEMLocalPortSetup.Baud)(byte)comboBoxExDefaultBaud.SelectedIndex));
                mElement.SetAttributeValue(3, value);
            }
            if (checkBoxXProposedBaud.Checked) {
                value = Helper.BytesToHex(DLMSAPDU.GetBytes((COSEMLocalPortSetup.Baud)(byte)comboBoxExProposedBaud.SelectedIndex));
                mElement.SetAttributeValue(4, value);
            }
            if (checkBoxXResponseTime.Checked) {
                value = Helper.BytesToHex(DLMSAPDU.GetBytes((COSEMLocalPortSetup.ResponseTime)comboBoxExResponseTime.SelectedIndex));
                mElement.SetAttributeValue(5, value);
            }
            if (checkBoxXDeviceAddress.Checked) {
                // Text goes out as ASCII bytes, then as a hex string, e.g. "12" becomes "3132";
                // that string is what DLMSAPDU.GetBytes encodes before the final hex conversion,
                // so DLMSSet can recover the text through HexToBytes.
                value = Helper.BytesToHex(DLMSAPDU.GetBytes(Helper.BytesToHex(System.Text.Encoding.ASCII.GetBytes(textBoxXDeviceAddress.Text))));
                mElement.SetAttributeValue(6, value);
            }
            if (checkBoxXPassP1.Checked) {
                value = Helper.BytesToHex(DLMSAPDU.GetBytes(Helper.BytesToHex(System.Text.Encoding.ASCII.GetBytes(textBoxXPassP1.Text))));
                mElement.SetAttributeValue(7, value);
            }
            if (checkBoxXPassP2.Checked) {
                value = Helper.BytesToHex(DLMSAPDU.GetBytes(Helper.BytesToHex(System.Text.Encoding.ASCII.GetBytes(textBoxXPassP2.Text))));
                mElement.SetAttributeValue(8, value);
            }
            if (checkBoxXPassW5.Checked) {
                value = Helper.BytesToHex(DLMSAPDU.GetBytes(Helper.BytesToHex(System.Text.Encoding.ASCII.GetBytes(textBoxXPassW5.Text))));
                mElement.SetAttributeValue(9, value);
            }
        }
    }
}
