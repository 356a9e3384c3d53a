/*
 * Edits three attributes of one COSEM element: an APN string (2), a PIN (3) and a
 * quality-of-service pair of five-byte tables (4). GetInvoke copies the checked on-screen fields
 * into the element's attribute values, and SetInvoke copies them back to the screen, in IEC21 form
 * (plain text and hex digits) or DLMSIEC21 form (APDU-encoded hex); other protocols do nothing.
 * The three checkboxes choose which attributes take part in reading, writing, clearing, permission
 * checks and scheme save/load. Save2Scheme runs GetInvoke before reading the values, and
 * LoadScheme stores values, clears the fields, then runs SetInvoke.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Xml;

using BraveDor.Common;
using BraveDor.COSEM;
using BraveDor.COSEM.Group;
using BraveDor.Protocol.DLMS;
using BraveDor.COSEM.Models;
using BraveDor.UI.Support;
using BraveDor.UI.UIBase;

namespace BraveDor.UI.UIMetersAccess.Groups
{
    [COSEMControl(ControlLevel.GROUP, "GPRS modem setup", new ushort[] { 45 })]
    public partial class GPRSModemSetup : BraveDor.UI.UIBase.GroupControlBase
    {
        // Starts as an empty element so members can be used before or without a collection; the
        // full constructor replaces it with the first item of a non-empty collection.
        private COSEMObjectElement mElement = new COSEMObjectElement();

        // Builds the layout only: the quality grids get no rows and no panels are hidden on this
        // path.
        public GPRSModemSetup()
        {
            InitializeComponent();
        }

        // Order matters: the grids must exist before InitiQuality adds rows, and the element must
        // be chosen before InitiModemInterface reads its access rights.
        public GPRSModemSetup(COSEMObjectCollection pCOSEMObjectCollection, COSEMScheme pScheme, ProtocolType pProtocolType)
            : base(pCOSEMObjectCollection, pScheme, pProtocolType)
        {
            InitializeComponent();
            UIGlobal.InitiMultiLanguages(this);

            // With an empty collection the default empty element stays in place.
            if (pCOSEMObjectCollection.Count > 0)
            {
                mElement = pCOSEMObjectCollection[0];
            }

            // Every later Set, Get and Clear path indexes grid rows 0 to 4, so these rows must be
            // added here first.
            InitiQuality();
            InitiModemInterface();
        }

        // Adds the same five localized rows to both grids, in a fixed order: precedence, delay,
        // reliability, peak throughput, mean throughput. The row index is the position used in the
        // IEC21 hex string and the field mapping in the DLMS methods, so reordering rows changes
        // the data.
        private void InitiQuality()
        {
            string precedence = Language.LanguageService.GetLanguageUIString("Precedence");
            string delay = Language.LanguageService.GetLanguageUIString("Delay");
            string reliability = Language.LanguageService.GetLanguageUIString("Reliability");
            string peak_throughput = Language.LanguageService.GetLanguageUIString("Peak throughput");
            string mean_throughput = Language.LanguageService.GetLanguageUIString("Mean throughput");
            dataGridViewXDefault.Rows.Add(precedence,0);
            dataGridViewXDefault.Rows.Add(delay,0);
            dataGridViewXDefault.Rows.Add(reliability,0);
            dataGridViewXDefault.Rows.Add(peak_throughput,0);
            dataGridViewXDefault.Rows.Add(mean_throughput,0);
            dataGridViewXRequested.Rows.Add(precedence, 0);
            dataGridViewXRequested.Rows.Add(delay, 0);
            dataGridViewXRequested.Rows.Add(reliability, 0);
            dataGridViewXRequested.Rows.Add(peak_throughput, 0);
            dataGridViewXRequested.Rows.Add(mean_throughput, 0);
        }

        // Removes the table row of each group whose attribute has no_access: 2 hides APN, 3 hides
        // PIN, 4 hides quality of service. Other attribute ids are ignored, and null or empty
        // access rights leave every group visible.
        private void InitiModemInterface()
        {
            if (mElement.AccessRights == null) return;

            if (mElement.AccessRights.AttributeAccessItems == null) return;

            if (mElement.AccessRights.AttributeAccessItems.Count == 0) return;

            for (int i = 0; i < mElement.AccessRights.AttributeAccessItems.Count; i++)
            {
                if (mElement.AccessRights.AttributeAccessItems[i].AccessMode == AttributeAccessMode.no_access)
                {
                    switch (mElement.AccessRights.AttributeAccessItems[i].AttributeID)
                    {
                        case 2:
                            UIGlobal.DeleteRowFromControl(tableLayoutPanelbase, groupPanelAPN);
                            break;
                        case 3:
                            UIGlobal.DeleteRowFromControl(tableLayoutPanelbase, groupPanelPIN);
                            break;
                        case 4:
                            UIGlobal.DeleteRowFromControl(tableLayoutPanelbase, groupPanelQualityOfService);
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        // Passes each key press in the PIN box to Helper with a digits-only pattern; together with
        // the box's four-character limit this keeps the PIN at most 9999.
        private void textBoxX_KeyPress(object sender, KeyPressEventArgs e)
        {
            Helper.TextBox_KeyPress(e, "^([0-9]*)$");
        }

        // Nothing is refreshed for this group.
        protected override void RefreshGroupControlInvoke()
        {
        }

        // Collects the ids of the checked attributes and passes them to the element. For example,
        // APN and quality checked gives [2, 4] with true; nothing checked gives an empty list with
        // false.
        protected override void RefreshPermissionsInvoke()
        {
            List<sbyte> attributes = new List<sbyte>();

            if (checkBoxXAPN.Checked)
            {
                attributes.Add(2);
            }

            if (checkBoxXPIN.Checked)
            {
                attributes.Add(3);
            }

            if (checkBoxXQuality.Checked)
            {
                attributes.Add(4);
            }

            mElement.CheckAttributeAccess(attributes, attributes.Count == 0 ? false : true);
        }

        // The code must be exactly 20 characters; any other length returns without touching the
        // fields. Only IEC21 and DLMSIEC21 copy element values into the controls.
        protected override void SetInvoke(string pCode)
        {
            if (pCode.Length != 20) return;

            switch (CurrentProtocol)
            {
                case ProtocolType.IEC21:
                    IEC21Set();
                    break;
                case ProtocolType.DLMSIEC21:
                    DLMSSet();
                    break;
                case ProtocolType.DLMSWrapper:
                case ProtocolType.DLMSHDLC:
                case ProtocolType.TCPIP:
                    break;
                default:
                    break;
            }
        }

        // Same length rule as SetInvoke, in the other direction: the controls are copied into the
        // element's attribute values.
        protected override void GetInvoke(string pCode)
        {
            if (pCode.Length != 20) return;

            switch (CurrentProtocol)
            {
                case ProtocolType.IEC21:
                    IEC21Get();
                    break;
                case ProtocolType.DLMSIEC21:
                    DLMSGet();
                    break;
                case ProtocolType.DLMSWrapper:
                case ProtocolType.DLMSHDLC:
                case ProtocolType.TCPIP:
                    break;
                default:
                    break;
            }
        }

        // Resets only the checked groups: text boxes to empty, and every value cell in both grids
        // to 0.
        protected override void ClearInvoke(ReadCompare pType)
        {
            if (checkBoxXAPN.Checked)
            {
                textBoxXAPN.Text = string.Empty;
            }

            if (checkBoxXPIN.Checked)
            {
                textBoxXPIN.Text = string.Empty;
            }

            if (checkBoxXQuality.Checked)
            {
                for (int i = 0; i < dataGridViewXDefault.RowCount; i++)
                {
                    dataGridViewXDefault.Rows[i].Cells[1].Value = 0;
                }

                for (int i = 0; i < dataGridViewXRequested.RowCount; i++)
                {
                    dataGridViewXRequested.Rows[i].Cells[1].Value = 0;
                }
            }
        }

        // The node name is "CODE", the class id as four hex digits, the logical name, then the
        // data index as four hex digits; class 45 gives "002D". Substring(4, 20) drops the prefix
        // and passes the rest as the code, so GetInvoke acts only when those parts total 20
        // characters, such as a 12-character logical name.
        public void Save2Scheme(XmlElement pXmlEle, XmlDocument pXmlDoc)
        {
            string data = string.Format("CODE{0:X4}{1}{2:X4}", mElement.ClassID, mElement.LogicalName, mElement.DataIndex);
            XmlElement eleType = pXmlDoc.CreateElement(data);

            // refresh to need save value to COSEM Element
            GetInvoke(data.Substring(4, 20));

            // An attribute is written to the node only when the element reports write permission
            // for it, so an unchecked or read-only attribute is left out of the scheme.
            if (mElement.IsWritePermissions(2))
            {
                eleType.SetAttribute("ATTR02", mElement.GetAttributeValue(2));
            }

            if (mElement.IsWritePermissions(3))
            {
                eleType.SetAttribute("ATTR03", mElement.GetAttributeValue(3));
            }

            if (mElement.IsWritePermissions(4))
            {
                eleType.SetAttribute("ATTR04", mElement.GetAttributeValue(4));
            }

            pXmlEle.AppendChild(eleType);
        }

        // Uses the same node name as Save2Scheme; if no such child exists the controls and element
        // are left unchanged.
        public void LoadScheme(XmlElement pXmlEle)
        {
            string data = string.Format("CODE{0:X4}{1}{2:X4}", mElement.ClassID, mElement.LogicalName, mElement.DataIndex);
            XmlElement type = pXmlEle.SelectSingleNode(data) as XmlElement;
            if (type == null) return;

            // Each checkbox follows whether its attribute is present, so a later GetInvoke or
            // SetInvoke covers only what the scheme held.
            if (type.HasAttribute("ATTR02"))
            {
                checkBoxXAPN.Checked = true;
                mElement.SetAttributeValue(2, type.Attributes["ATTR02"].Value);
            }
            else
            {
                checkBoxXAPN.Checked = false;
            }

            if (type.HasAttribute("ATTR03"))
            {
                checkBoxXPIN.Checked = true;
                mElement.SetAttributeValue(3, type.Attributes["ATTR03"].Value);
            }
            else
            {
                checkBoxXPIN.Checked = false;
            }

            if (type.HasAttribute("ATTR04"))
            {
                checkBoxXQuality.Checked = true;
                mElement.SetAttributeValue(4, type.Attributes["ATTR04"].Value);
            }
            else
            {
                checkBoxXQuality.Checked = false;
            }

            // refresh to need save value to COSEM Element
            ClearInvoke(ReadCompare.READ);
            // ClearInvoke above has already emptied the checked fields, so under a protocol with
            // no Set branch they stay blank rather than keeping earlier entries.
            SetInvoke(data.Substring(4, 20));
        }

        // In IEC21 form attributes 2 and 3 are plain strings; attribute 4 is 20 hex digits, the
        // first ten holding the default row values and the last ten the requested ones, two digits
        // per row.
        private void IEC21Set()
        {
            string value = string.Empty;

            if (checkBoxXAPN.Checked)
            {
                value = mElement.GetAttributeValue(2);
                textBoxXAPN.Text = value;
            }

            if (checkBoxXPIN.Checked)
            {
                value = mElement.GetAttributeValue(3);
                textBoxXPIN.Text = value;
            }

            if (checkBoxXQuality.Checked)
            {
                value = mElement.GetAttributeValue(4);
                // A value of any other length leaves the grids as they are. Example: "0102030405"
                // followed by "0A0B0C0D0E" gives default values 1 to 5 and requested values 10 to
                // 14.
                if (value.Length == 20)
                {
                    for (int i = 0; i < 5; i++)
                    {
                        dataGridViewXDefault.Rows[i].Cells[1].Value = Convert.ToByte(value.Substring(i * 2, 2), 16);
                    }

                    for (int i = 0; i < 5; i++)
                    {
                        dataGridViewXRequested.Rows[i].Cells[1].Value = Convert.ToByte(value.Substring(10 + i * 2, 2), 16);
                    }
                }
            }
        }

        // Reverse of IEC21Set; each cell is written with "X2", so values in the columns' 0 to 255
        // range give two digits each and 20 characters in all.
        private void IEC21Get()
        {
            string value = string.Empty;

            if (checkBoxXAPN.Checked)
            {
                value = textBoxXAPN.Text;
                mElement.SetAttributeValue(2, value);
            }

            if (checkBoxXPIN.Checked)
            {
                value = textBoxXPIN.Text;
                mElement.SetAttributeValue(3, value);
            }

            if (checkBoxXQuality.Checked)
            {
                value = string.Empty;

                for (int i = 0; i < 5; i++)
                {
                    value += GetCellByte(dataGridViewXDefault, i).ToString("X2");
                }

                for (int i = 0; i < 5; i++)
                {
                    value += GetCellByte(dataGridViewXRequested, i).ToString("X2");
                }

                mElement.SetAttributeValue(4, value);
            }
        }

        // Reads the element's decoded DLMS value; a null result leaves all controls unchanged.
        private void DLMSSet()
        {
            object valObj = mElement.GetDLMSValue();
            if (valObj == null) return;
            COSEMGPRSModemSetup val = valObj as COSEMGPRSModemSetup;

            if (checkBoxXAPN.Checked)
            {
                // The APN field's text is taken as hex, turned into bytes and read as ASCII.
                textBoxXAPN.Text = Encoding.ASCII.GetString(Helper.HexToBytes(val.APN.ToString()));
            }

            if (checkBoxXPIN.Checked)
            {
                // Padded to four digits, so a PIN of 7 shows as "0007".
                textBoxXPIN.Text = val.PIN_code.ToString().PadLeft(4, '0');
            }

            if (checkBoxXQuality.Checked)
            {
                // Each struct field goes to the row that InitiQuality gave it, for both default
                // and requested tables.
                QualityOfService quality = val.QualityOfServicevalue;
                dataGridViewXDefault.Rows[0].Cells[1].Value = quality.qos_default.precedence;
                dataGridViewXDefault.Rows[1].Cells[1].Value = quality.qos_default.delay;
                dataGridViewXDefault.Rows[2].Cells[1].Value = quality.qos_default.reliability;
                dataGridViewXDefault.Rows[3].Cells[1].Value = quality.qos_default.peak_throughput;
                dataGridViewXDefault.Rows[4].Cells[1].Value = quality.qos_default.mean_throughput;
                dataGridViewXRequested.Rows[0].Cells[1].Value = quality.qos_requested.precedence;
                dataGridViewXRequested.Rows[1].Cells[1].Value = quality.qos_requested.delay;
                dataGridViewXRequested.Rows[2].Cells[1].Value = quality.qos_requested.reliability;
                dataGridViewXRequested.Rows[3].Cells[1].Value = quality.qos_requested.peak_throughput;
                dataGridViewXRequested.Rows[4].Cells[1].Value = quality.qos_requested.mean_throughput;
            }
        }

        // Encodes each checked field as a DLMS value through APDU.GetBytes and stores the bytes as
        // hex in the matching attribute.
        private void DLMSGet()
        {
            string value = string.Empty;

            if (checkBoxXAPN.Checked)
            {
                // The APN text becomes ASCII bytes, then hex, then an OctetString.
                OctetString apn = new OctetString(Helper.BytesToHex(Encoding.ASCII.GetBytes(textBoxXAPN.Text)));
                value = Helper.BytesToHex(APDU.GetBytes(apn));
                mElement.SetAttributeValue(2, value);
            }

            if (checkBoxXPIN.Checked)
            {
                // An empty box is treated as 0; the digits-only input and four-character limit
                // keep the text within ushort range.
                ushort pin = Convert.ToUInt16(!string.IsNullOrEmpty(textBoxXPIN.Text) ? textBoxXPIN.Text : "0");
                value = Helper.BytesToHex(APDU.GetBytes(pin));
                mElement.SetAttributeValue(3, value);
            }

            if (checkBoxXQuality.Checked)
            {
                // Starts from default so the struct is fully assigned before its fields are set
                // from rows 0 to 4 of each grid.
                QualityOfService quality = default(QualityOfService);
                quality.qos_default.precedence = GetCellByte(dataGridViewXDefault, 0);
                quality.qos_default.delay = GetCellByte(dataGridViewXDefault, 1);
                quality.qos_default.reliability = GetCellByte(dataGridViewXDefault, 2);
                quality.qos_default.peak_throughput = GetCellByte(dataGridViewXDefault, 3);
                quality.qos_default.mean_throughput = GetCellByte(dataGridViewXDefault, 4);
                quality.qos_requested.precedence = GetCellByte(dataGridViewXRequested, 0);
                quality.qos_requested.delay = GetCellByte(dataGridViewXRequested, 1);
                quality.qos_requested.reliability = GetCellByte(dataGridViewXRequested, 2);
                quality.qos_requested.peak_throughput = GetCellByte(dataGridViewXRequested, 3);
                quality.qos_requested.mean_throughput = GetCellByte(dataGridViewXRequested, 4);
                value = Helper.BytesToHex(APDU.GetBytes(quality));
                mElement.SetAttributeValue(4, value);
            }
        }

        // Reads the value cell of a row as a byte; a null cell converts to 0, and the column
        // limits keep the value within 0 to 255.
        private static byte GetCellByte(DataGridView grid, int row)
        {
            return Convert.ToByte(grid.Rows[row].Cells[1].Value);
        }
    }
}
