/*
 * A Windows Forms group panel that shows and edits the attributes of one COSEM object, held in
 * mElement, and moves them between the screen, the element and an XML scheme. Each attribute ID
 * from 2 to 10 has its own group panel, checkbox and input control, and the same numbers are used
 * for access checks, reads, writes and the ATTRnn scheme names. Values travel in one of two
 * encodings, chosen by CurrentProtocol: under IEC21, plain strings with IP addresses as decimal
 * numbers; under DLMS, hex of APDU encodings, read back as one decoded structure. The full
 * constructor must run first, because it picks mElement, fills the DHCP items and option names
 * that the Set paths index into, and removes rows the meter forbids. Save2Scheme pulls the screen
 * into mElement before writing XML, and LoadScheme writes mElement first, then clears and refills
 * the screen.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Xml;

using BraveDor.COSEM;
using BraveDor.COSEM.Group;
using BraveDor.COSEM.Models;
using BraveDor.Common;
using BraveDor.Language;
using BraveDor.Protocol.DLMS;
using BraveDor.UI.Support;
using BraveDor.UI.UIBase;

namespace BraveDor.UI.UIMetersAccess.Groups
{
    [COSEMControl(ControlLevel.GROUP, "IPv4 setup", new ushort[] { 42 })]
    public partial class IPv4Setup : GroupControlBase
    {
        #region Variables

        // COSEM对象
        private COSEMObjectElement mElement = new COSEMObjectElement();
        // 选项类型
        private Dictionary<byte, string> mOptionTypes = new Dictionary<byte, string>();

        #endregion

        #region Constructor

        // Builds the controls only: mElement stays the default empty element and InitiInterface is
        // not run, so the DHCP combo has no items and mOptionTypes is empty.
        public IPv4Setup()
        {
            InitializeComponent();
        }

        // The order is needed: the controls must exist before language setup and InitiInterface
        // touch them, and mElement must be chosen before InitiIPv4Setup reads its access rights.
        public IPv4Setup(COSEMObjectCollection pCOSEMObjectCollection, COSEMScheme pScheme, ProtocolType pProtocolType)
            : base(pCOSEMObjectCollection, pScheme, pProtocolType)
        {
            InitializeComponent();
            UIGlobal.InitiMultiLanguages(this);

            // 获取COSEM对象
            if (pCOSEMObjectCollection.Count > 0)
            {
                // If the collection is empty, mElement stays the default empty element.
                mElement = pCOSEMObjectCollection[0];
            }

            // This fills the DHCP items and option names once, so it must stay out of any path
            // that can run again on the same instance.
            InitiInterface();

            // 初始化IPv4Setup控件
            InitiIPv4Setup();
        }

        private void InitiInterface()
        {
            // Item order matters: index 0 must be "Yes" and index 1 must be "No", as IEC21Set,
            // DLMSSet and ClearInvoke all rely on it.
            comboBoxExUseDHCPFlag.Items.AddRange(
                new string[] { LanguageService.GetLanguageUIString("Yes"), LanguageService.GetLanguageUIString("No") });

            // These are the option type codes shown by name in the options grid. Dictionary.Add
            // throws on a duplicate key, so this must run only once per instance.
            mOptionTypes.Add(0x82, LanguageService.GetLanguageUIString("Security"));
            mOptionTypes.Add(0x83, LanguageService.GetLanguageUIString("Loose Source and Record Route"));
            mOptionTypes.Add(0x89, LanguageService.GetLanguageUIString("Strict Source and Record Route"));
            mOptionTypes.Add(0x07, LanguageService.GetLanguageUIString("Record Route"));
            mOptionTypes.Add(0x44, LanguageService.GetLanguageUIString("Internet Timestamp"));
        }

        // Walks the element's attribute access list and, for each attribute with no access,
        // removes from tableLayoutPanelbase the row of the group panel that shows it, so the user
        // never sees a field the meter will not serve.
        private void InitiIPv4Setup()
        {
            // With no access rights, every row stays visible.
            if (mElement.AccessRights == null)
            {
                return;
            }

            // 若对象没有访问属性权限，则隐藏
            if (mElement.AccessRights.AttributeAccessItems != null && mElement.AccessRights.AttributeAccessItems.Count > 0)
            {
                // When the list is null or empty, nothing is removed and all rows stay.
                for (int i = 0; i < mElement.AccessRights.AttributeAccessItems.Count; i++)
                {
                    // Only attributes whose access mode is NONE lose their row. Every other mode
                    // keeps the field shown.
                    if (mElement.AccessRights.AttributeAccessItems[i].AccessMode != AttributeAccessMode.no_access)
                    {
                        continue;
                    }

                    // The attribute IDs map to rows in the same numbering used by
                    // RefreshPermissionsInvoke, the Get and Set methods and the scheme attribute
                    // names. IDs above 10 fall to the default case and are ignored.
                    switch (mElement.AccessRights.AttributeAccessItems[i].AttributeID)
                    {
                        // Attribute 1 has no row on this panel.
                        case 1:
                            break;
                        case 2:
                            UIGlobal.DeleteRowFromControl(tableLayoutPanelbase, groupPanelDLReference);
                            break;
                        case 3:
                            UIGlobal.DeleteRowFromControl(tableLayoutPanelbase, groupPanelIPAddress);
                            break;
                        case 4:
                            UIGlobal.DeleteRowFromControl(tableLayoutPanelbase, groupPanelMulticastIPAddress);
                            break;
                        case 5:
                            UIGlobal.DeleteRowFromControl(tableLayoutPanelbase, groupPanelIPOptions);
                            break;
                        case 6:
                            UIGlobal.DeleteRowFromControl(tableLayoutPanelbase, groupPanelSubnetMask);
                            break;
                        case 7:
                            UIGlobal.DeleteRowFromControl(tableLayoutPanelbase, groupPanelGetwayIPAddress);
                            break;
                        case 8:
                            UIGlobal.DeleteRowFromControl(tableLayoutPanelbase, groupPanelUseDHCPFlag);
                            break;
                        case 9:
                            UIGlobal.DeleteRowFromControl(tableLayoutPanelbase, groupPanelPrimaryDNSAddress);
                            break;
                        case 10:
                            UIGlobal.DeleteRowFromControl(tableLayoutPanelbase, groupPanelSecondaryDNSAddress);
                            break;
                        default: break;
                    }
                }
            }
        }

        // IP地址值转换
        private uint GetIPValue(string pIP)
        {
            uint result = 0;

            string[] bytes = pIP.Split(new char[] { '.' });
            if (bytes.Length == 4)
            {
                // Adding works like OR here, because each part lands in its own 8-bit slot and a
                // byte can never carry into the next one.
                for (int i = 0; i < bytes.Length; i++)
                {
                    // Convert.ToByte throws on a part that is not numeric or is above 255.
                    result += (((UInt32)Convert.ToByte(bytes[i])) << (8 * (3 - i)));
                }
            }

            return result;
        }

        // IP地址转换
        private string GetIP(uint pIPValue)
        {
            string result = string.Empty;

            for (int i = 0; i < 4; i++)
            {
                // Shifting moves the wanted byte to the bottom, and the cast to byte keeps only
                // those 8 bits. i = 0 takes the top byte, so the first part of the text is the
                // most significant.
                byte temp = (byte)(pIPValue >> (8 * (3 - i)));
                result += (i == 3 ? temp.ToString() : temp.ToString() + ".");
            }

            return result;
        }

        #endregion

        #region 权限操作、公共操作

        // Collects the IDs of every checked attribute, from 2 to 10, and hands them to the element
        // for its access check. Attribute 1 has no checkbox and is never added.
        protected override void RefreshPermissionsInvoke()
        {
            List<sbyte> param = new List<sbyte>();

            if (checkBoxXDLReference.Checked)
            {
                param.Add(2);
            }
            if (checkBoxXIPAddress.Checked)
            {
                param.Add(3);
            }
            if (checkBoxXMulticastIPAddress.Checked)
            {
                param.Add(4);
            }
            if (checkBoxXIPOptions.Checked)
            {
                param.Add(5);
            }
            if (checkBoxXSubnetMask.Checked)
            {
                param.Add(6);
            }
            if (checkBoxXGetwayIPAddress.Checked)
            {
                param.Add(7);
            }
            if (checkBoxXUseDHCPFlag.Checked)
            {
                param.Add(8);
            }
            if (checkBoxXPrimaryDNSAddress.Checked)
            {
                param.Add(9);
            }
            if (checkBoxXSecondaryDNSAddress.Checked)
            {
                param.Add(10);
            }

            // The second argument is true only when at least one attribute is checked.
            this.mElement.CheckAttributeAccess(param, param.Count > 0);
        }

        // This group has nothing extra to refresh, so the override is empty.
        protected override void RefreshGroupControlInvoke()
        {
 
        }

        // GetInvoke copies the panel's values into mElement, the reverse of what SetInvoke does.
        // pCode must be exactly 20 characters, otherwise nothing happens: 4 hex digits of class
        // ID, a 12-character logical name, then 4 hex digits of data index.
        protected override void GetInvoke(string pCode)
        {
            if (pCode.Length != 20)
            {
                return;
            }

            // Protocols other than IEC21 and DLMS match no case, and the call then does nothing.
            switch (this.CurrentProtocol)
            {
                case ProtocolType.IEC21: this.IEC21Get(); break;
                case ProtocolType.DLMS: this.DLMSGet(); break;
            }
        }

        // SetInvoke shows mElement's current values in the panel, using the encoding of the
        // current protocol. Like GetInvoke, it does nothing unless pCode is 20 characters long.
        protected override void SetInvoke(string pCode)
        {
            if (pCode.Length != 20)
            {
                return;
            }

            switch (this.CurrentProtocol)
            {
                case ProtocolType.IEC21: this.IEC21Set(); break;
                case ProtocolType.DLMS: this.DLMSSet(); break;
            }
        }

        // Resets only the checked fields, so the fields that are not checked keep what they show.
        // The grids must be cleared before a read, because both Set paths add rows with Rows.Add
        // and would otherwise append them to the old ones. LoadScheme calls this just before
        // SetInvoke for that reason.
        protected override void ClearInvoke(ReadCompare pType)
        {
            if (checkBoxXDLReference.Checked)
            {
                textBoxXDLReference.Text = string.Empty;
            }
            if (checkBoxXIPAddress.Checked)
            {
                this.ipAddressInputIPAddress.Value = "0.0.0.0";
            }
            if (checkBoxXMulticastIPAddress.Checked)
            {
                this.dataGridViewXMulticastIPAddress.Rows.Clear();
            }
            if (checkBoxXIPOptions.Checked)
            {
                this.dataGridViewXIPOptions.Rows.Clear();
            }
            if (checkBoxXSubnetMask.Checked)
            {
                this.ipAddressInputSubnetMask.Value = "0.0.0.0";
            }
            if (checkBoxXGetwayIPAddress.Checked)
            {
                this.ipAddressInputGetwayIPAddress.Value = "0.0.0.0";
            }
            if (checkBoxXUseDHCPFlag.Checked)
            {
                // An index of -1 leaves the flag with no selection.
                this.comboBoxExUseDHCPFlag.SelectedIndex = -1;
            }
            if (checkBoxXPrimaryDNSAddress.Checked)
            {
                this.ipAddressInputPrimaryDNSAddress.Value = "0.0.0.0";
            }
            if (checkBoxXSecondaryDNSAddress.Checked)
            {
                this.ipAddressInputSecondaryDNSAddress.Value = "0.0.0.0";
            }
        }

        #endregion

        #region IEC21操作

        private void IEC21Get()
        {
            string result = string.Empty;

            // Only attributes 2, 3, 6, 7, 9 and 10 are collected here. Multicast addresses, IP
            // options and the DHCP flag are not copied into mElement.
            if (this.checkBoxXDLReference.Checked)
            {
                result = this.textBoxXDLReference.Text;
                this.mElement.SetAttributeValue(2, result);
            }

            if (this.checkBoxXIPAddress.Checked)
            {
                // GetIPValue throws if a part is not a number from 0 to 255, so a bad address
                // stops the whole Get at that field.
                result = this.GetIPValue(this.ipAddressInputIPAddress.Value).ToString();
                this.mElement.SetAttributeValue(3, result);
            }

            if (this.checkBoxXSubnetMask.Checked)
            {
                result = this.GetIPValue(this.ipAddressInputSubnetMask.Value).ToString();
                this.mElement.SetAttributeValue(6, result);
            }

            if (this.checkBoxXGetwayIPAddress.Checked)
            {
                result = this.GetIPValue(this.ipAddressInputGetwayIPAddress.Value).ToString();
                this.mElement.SetAttributeValue(7, result);
            }

            if (this.checkBoxXPrimaryDNSAddress.Checked)
            {
                result = this.GetIPValue(this.ipAddressInputPrimaryDNSAddress.Value).ToString();
                this.mElement.SetAttributeValue(9, result);
            }

            if (this.checkBoxXSecondaryDNSAddress.Checked)
            {
                result = this.GetIPValue(this.ipAddressInputSecondaryDNSAddress.Value).ToString();
                this.mElement.SetAttributeValue(10, result);
            }
        }

        // Fills each checked field from the element's string attributes, using the same attribute
        // IDs as IEC21Get. The DL reference text is copied unchanged.
        private void IEC21Set()
        {
            string result = string.Empty;

            if (this.checkBoxXDLReference.Checked)
            {
                result = this.mElement.GetAttributeValue(2);
                this.textBoxXDLReference.Text = result;
            }
 
            if (this.checkBoxXIPAddress.Checked)
            {
                result = this.mElement.GetAttributeValue(3);
                uint temp = 0;
                // A value that does not parse as a 32-bit number leaves the current address
                // unchanged.
                if (UInt32.TryParse(result, out temp))
                {
                    this.ipAddressInputIPAddress.Value = this.GetIP(temp);
                }
            }

            if (this.checkBoxXMulticastIPAddress.Checked)
            {
                result = this.mElement.GetAttributeValue(4);
                // Each 8-character hex chunk is one address. For example, "C0A8010A" parses to
                // 3232235786 and shows as 192.168.1.10. A length that is not a multiple of 8 adds
                // no rows.
                if (result.Length > 0 && (result.Length % 8) == 0)  // 8位表示IP Address
                {
                    int count = result.Length / 8;
                    for (int j = 0; j < count; j++)
                    {
                        // Convert.ToUInt32 with base 16 throws on a chunk that has any non-hex
                        // character.
                        string temp = this.GetIP(Convert.ToUInt32(result.Substring(j * 8, 8), 16));
                        this.dataGridViewXMulticastIPAddress.Rows.Add(new object[] { temp });
                    }
                }
            }

            if (this.checkBoxXIPOptions.Checked)
            {
                result = this.mElement.GetAttributeValue(5);
                if (result.Length != 0)
                {
                    // Attribute 5 is a list of options separated by commas. Each option is two hex
                    // digits of type, two hex digits of length, then the data. For example,
                    // "8204ABCD" shows as Security, 4, ABCD.
                    string[] values = result.Split(new char[] { ',' });
                    for (int i = 0; i < values.Length; i++)
                    {
                        // Entries of 4 characters or fewer are skipped, because they hold no data.
                        if (values[i].Length > 4)
                        {
                            // Convert.ToByte with base 16 throws when the first two characters are
                            // not hex.
                            string type = values[i].Substring(0, 2);
                            // Types not in mOptionTypes are shown as their two raw hex digits.
                            type = this.mOptionTypes.ContainsKey(Convert.ToByte(type, 16)) ? 
                                this.mOptionTypes[Convert.ToByte(type, 16)] : type;

                            // The length is parsed from its two hex digits and shown as it is. It
                            // is not checked against the length of the data that follows.
                            byte length = Convert.ToByte(values[i].Substring(2, 2), 16);

                            // The data keeps the rest of the entry, starting at index 4, as raw
                            // text.
                            string data = values[i].Substring(4, values[i].Length - 4);

                            this.dataGridViewXIPOptions.Rows.Add(new object[] { type, length, data });
                        }
                    }
                }
            }

            if (this.checkBoxXSubnetMask.Checked)
            {
                result = this.mElement.GetAttributeValue(6);
                uint temp = 0;
                if (UInt32.TryParse(result, out temp))
                {
                    this.ipAddressInputSubnetMask.Value = this.GetIP(temp);
                }
            }

            if (this.checkBoxXGetwayIPAddress.Checked)
            {
                result = this.mElement.GetAttributeValue(7);
                uint temp = 0;
                if (UInt32.TryParse(result, out temp))
                {
                    this.ipAddressInputGetwayIPAddress.Value = this.GetIP(temp);
                }
            }

            if (this.checkBoxXUseDHCPFlag.Checked)
            {
                result = this.mElement.GetAttributeValue(8);
                byte temp = 0;
                // A value that is not a number, or is outside 0 to 255, fails TryParse and leaves
                // the current selection unchanged.
                if (Byte.TryParse(result, out temp))
                {
                    // Any nonzero flag selects index 0 ("Yes") and zero selects index 1 ("No").
                    // This depends on the item order set in InitiInterface.
                    this.comboBoxExUseDHCPFlag.SelectedIndex = temp > 0 ? 0 : 1;
                }
            }

            if (this.checkBoxXPrimaryDNSAddress.Checked)
            {
                result = this.mElement.GetAttributeValue(9);
                uint temp = 0;
                if (UInt32.TryParse(result, out temp))
                {
                    this.ipAddressInputPrimaryDNSAddress.Value = this.GetIP(temp);
                }
            }

            if (this.checkBoxXSecondaryDNSAddress.Checked)
            {
                result = this.mElement.GetAttributeValue(10);
                uint temp = 0;
                if (UInt32.TryParse(result, out temp))
                {
                    this.ipAddressInputSecondaryDNSAddress.Value = this.GetIP(temp);
                }
            }
        }

        #endregion

        #region DLMS操作

        // Mirrors IEC21Get for the same six attributes, but each value is saved as the hex of its
        // APDU encoding. The addresses pass through GetIPValue first, so they go to APDU.GetBytes
        // as uint values.
        private void DLMSGet()
        {
            string result = string.Empty;

            if (checkBoxXDLReference.Checked)
            {
                // The typed text becomes an OctetString before encoding, so the stored value
                // carries the APDU form of that type rather than the raw characters.
                result = textBoxXDLReference.Text;
                // Under DLMS, each value is stored as the hex of its APDU encoding, not as plain
                // text.
                result = Helper.BytesToHex(APDU.GetBytes(new OctetString(result)));
                this.mElement.SetAttributeValue(2, result);
            }
            if (checkBoxXIPAddress.Checked)
            {
                // GetIPValue returns a uint, so the encoding is the one APDU.GetBytes gives for a
                // 32-bit number, and not the one it gives for the dotted text.
                result = Helper.BytesToHex(APDU.GetBytes(GetIPValue(this.ipAddressInputIPAddress.Value)));
                this.mElement.SetAttributeValue(3, result);
            }
            if (checkBoxXSubnetMask.Checked)
            {
                result = Helper.BytesToHex(APDU.GetBytes(GetIPValue(this.ipAddressInputSubnetMask.Value)));
                this.mElement.SetAttributeValue(6, result);
            }
            if (checkBoxXGetwayIPAddress.Checked)
            {
                result = Helper.BytesToHex(APDU.GetBytes(GetIPValue(this.ipAddressInputGetwayIPAddress.Value)));
                this.mElement.SetAttributeValue(7, result);
            }
            if (checkBoxXPrimaryDNSAddress.Checked)
            {
                result = Helper.BytesToHex(APDU.GetBytes(GetIPValue(this.ipAddressInputPrimaryDNSAddress.Value)));
                this.mElement.SetAttributeValue(9, result);
            }
            if (checkBoxXSecondaryDNSAddress.Checked)
            {
                result = Helper.BytesToHex(APDU.GetBytes(GetIPValue(this.ipAddressInputSecondaryDNSAddress.Value)));
                this.mElement.SetAttributeValue(10, result);
            }
        }

        // Unlike IEC21Set, this reads the whole decoded object at once from GetDLMSValue and then
        // copies the checked fields out of it. Addresses arrive as numbers and are turned into
        // dotted text with GetIP.
        private void DLMSSet()
        {
            // With no decoded DLMS value, the panel keeps whatever it already shows.
            object obj = this.mElement.GetDLMSValue();
            if (obj == null)
            {
                return;
            }

            COSEMIPv4Setup value = obj as COSEMIPv4Setup;

            if (checkBoxXDLReference.Checked)
            {
                this.textBoxXDLReference.Text = value.DLReference.ToString();
            }
            if (checkBoxXIPAddress.Checked)
            {
                this.ipAddressInputIPAddress.Value = GetIP(value.IPAddress);
            }
            if (checkBoxXMulticastIPAddress.Checked)
            {
                if (value.MulticastIPAddress != null)
                {
                    // Each multicast entry becomes one grid row, appended after any rows already
                    // in the grid.
                    List<UInt32> temp = value.MulticastIPAddress as List<UInt32>;
                    for (int i = 0; i < temp.Count; i++)
                    {
                        this.dataGridViewXMulticastIPAddress.Rows.Add(new object[] { this.GetIP(temp[i]) });
                    }
                }
            }
            if (checkBoxXIPOptions.Checked)
            {
                if (value.IPOptions != null)
                {
                    List<IPOptionsElement> temp = value.IPOptions as List<IPOptionsElement>;
                    foreach (IPOptionsElement it in temp)
                    {
                        // An unknown type is shown as two uppercase hex digits, for example 0x19
                        // shows as "19", which matches the raw-digit fallback in IEC21Set.
                        string type = this.mOptionTypes.ContainsKey(it.IP_Option_Type) ? 
                            this.mOptionTypes[it.IP_Option_Type] : it.IP_Option_Type.ToString("X2");

                        this.dataGridViewXIPOptions.Rows.Add(new object[] { type, it.IP_Option_Length, it.IP_Option_Data });
                    }
                }
            }
            if (checkBoxXSubnetMask.Checked)
            {
                this.ipAddressInputSubnetMask.Value = GetIP(value.SubnetMask);
            }
            if (checkBoxXGetwayIPAddress.Checked)
            {
                this.ipAddressInputGetwayIPAddress.Value = GetIP(value.GetwayIPAddress);
            }
            if (checkBoxXUseDHCPFlag.Checked)
            {
                // A true flag selects index 0 ("Yes") and a false flag selects index 1 ("No"), the
                // same mapping as in IEC21Set.
                this.comboBoxExUseDHCPFlag.SelectedIndex = value.UseDHCPFlag ? 0 : 1;
            }
            if (checkBoxXPrimaryDNSAddress.Checked)
            {
                this.ipAddressInputPrimaryDNSAddress.Value = GetIP(value.PrimaryDNSAddress);
            }
            if (checkBoxXSecondaryDNSAddress.Checked)
            {
                this.ipAddressInputSecondaryDNSAddress.Value = GetIP(value.SecondaryDNSAddress);
            }
        }

        #endregion

        #region Scheme操作

        // Writes one child element for this object into pXmlEle, holding only the six attributes
        // that GetInvoke fills. Attributes 4, 5 and 8 never get an ATTR entry here.
        public void Save2Scheme(XmlElement pXmlEle, XmlDocument pXmlDoc)
        {
            // The element name is "CODE", then the class ID in 4 hex digits, then the logical
            // name, then the data index in 4 hex digits. LoadScheme builds the same name to find
            // the element again.
            string data = string.Format("CODE{0:X4}{1}{2:X4}", this.mElement.ClassID, this.mElement.LogicalName, this.mElement.DataIndex);

            // With a class ID of 42 and a data index of 0, the name is "CODE002A", then the
            // logical name, then "0000". The slice below expects a 12-character logical name, so
            // that the name is 24 characters long. A shorter logical name makes Substring throw.
            XmlElement ele = pXmlDoc.CreateElement(data);

            // Dropping the "CODE" prefix leaves the 20-character code that GetInvoke checks for.
            // The panel's values are pulled into mElement first, so the attributes saved below
            // match what is on screen.
            this.GetInvoke(data.Substring(4, 20));

            // An attribute is saved only when it is both checked and writable.
            if (checkBoxXDLReference.Checked && this.mElement.IsWritePermissions(2))
            {
                ele.SetAttribute("ATTR02", this.mElement.GetAttributeValue(2));
            }
            if (checkBoxXIPAddress.Checked && this.mElement.IsWritePermissions(3))
            {
                ele.SetAttribute("ATTR03", this.mElement.GetAttributeValue(3));
            }
            if (checkBoxXSubnetMask.Checked && this.mElement.IsWritePermissions(6))
            {
                ele.SetAttribute("ATTR06", this.mElement.GetAttributeValue(6));
            }
            if (checkBoxXGetwayIPAddress.Checked && this.mElement.IsWritePermissions(7))
            {
                ele.SetAttribute("ATTR07", this.mElement.GetAttributeValue(7));
            }
            if (checkBoxXPrimaryDNSAddress.Checked && this.mElement.IsWritePermissions(9))
            {
                ele.SetAttribute("ATTR09", this.mElement.GetAttributeValue(9));
            }
            if (checkBoxXSecondaryDNSAddress.Checked && this.mElement.IsWritePermissions(10))
            {
                // The attribute names use two hex digits, so attribute 10 is saved as "ATTR0A".
                ele.SetAttribute("ATTR0A", this.mElement.GetAttributeValue(10));
            }

            // Each call appends a new element, so saving twice into the same parent gives two
            // elements with the same name, and LoadScheme's SelectSingleNode then finds only the
            // first.
            pXmlEle.AppendChild(ele);
        }

        // Finds this object's element by the same name Save2Scheme builds. It copies each stored
        // attribute into mElement, sets each checkbox to match, then redraws the checked fields
        // from mElement.
        public void LoadScheme(XmlElement pXmlEle)
        {
            string data = string.Format("CODE{0:X4}{1}{2:X4}", this.mElement.ClassID, this.mElement.LogicalName, this.mElement.DataIndex);

            // The name is used as an XPath step, so the search only looks at the direct children
            // of pXmlEle. If nothing matches, the element and the checkboxes are left as they
            // were.
            XmlNode temp = pXmlEle.SelectSingleNode(data);
            XmlElement ele = temp as XmlElement;
            if (ele == null)
            {
                return;
            }

            // Each checkbox follows whether its attribute is present in the scheme, so attributes
            // missing from the scheme end up unchecked.
            if (ele.HasAttribute("ATTR02"))
            {
                this.checkBoxXDLReference.Checked = true;
                this.mElement.SetAttributeValue(2, ele.Attributes["ATTR02"].Value);
            }
            else
            {
                this.checkBoxXDLReference.Checked = false;
            }

            if (ele.HasAttribute("ATTR03"))
            {
                this.checkBoxXIPAddress.Checked = true;
                this.mElement.SetAttributeValue(3, ele.Attributes["ATTR03"].Value);
            }
            else
            {
                this.checkBoxXIPAddress.Checked = false;
            }

            if (ele.HasAttribute("ATTR06"))
            {
                this.checkBoxXSubnetMask.Checked = true;
                this.mElement.SetAttributeValue(6, ele.Attributes["ATTR06"].Value);
            }
            else
            {
                this.checkBoxXSubnetMask.Checked = false;
            }

            if (ele.HasAttribute("ATTR07"))
            {
                this.checkBoxXGetwayIPAddress.Checked = true;
                this.mElement.SetAttributeValue(7, ele.Attributes["ATTR07"].Value);
            }
            else
            {
                this.checkBoxXGetwayIPAddress.Checked = false;
            }

            if (ele.HasAttribute("ATTR09"))
            {
                this.checkBoxXPrimaryDNSAddress.Checked = true;
                this.mElement.SetAttributeValue(9, ele.Attributes["ATTR09"].Value);
            }
            else
            {
                this.checkBoxXPrimaryDNSAddress.Checked = false;
            }

            if (ele.HasAttribute("ATTR0A"))
            {
                this.checkBoxXSecondaryDNSAddress.Checked = true;
                this.mElement.SetAttributeValue(10, ele.Attributes["ATTR0A"].Value);
            }
            else
            {
                this.checkBoxXSecondaryDNSAddress.Checked = false;
            }

            // 给控件赋值
            this.ClearInvoke(ReadCompare.READ);
            // The scheme's stored strings are decoded with the current protocol. A scheme saved
            // under the other protocol will not parse the same way.
            this.SetInvoke(data.Substring(4, 20));
        }

        #endregion
    }
}
