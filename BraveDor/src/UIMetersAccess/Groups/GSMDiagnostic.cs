/*
 * Shows and edits attributes 2 to 8 of one COSEM object: operator, registration status, CS
 * attachment, PS status, cell info, adjacent cells and capture time. The constructor takes the
 * first object of the collection, fills the pick lists and removes the rows of attributes marked
 * no_access. SetInvoke copies values from mElement onto the screen, and GetInvoke copies the
 * operator and capture time from the screen back into mElement. Each picks an IEC21 path that
 * works on hex strings or a DLMS_HDLC path that works on decoded objects. Every operation touches
 * only the groups whose check box is ticked. mCT is the shared capture time that the editor
 * dialog, both paths and the scheme load and save read and write.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using BraveDor.Language;
using BraveDor.Common;
using BraveDor.Protocol;
using BraveDor.Protocol.DLMS;
using BraveDor.COSEM;
using BraveDor.COSEM.Group;
using BraveDor.COSEM.Models;
using BraveDor.UI.Support;
using BraveDor.UI.UIBase;

namespace BraveDor.UI.UIMetersAccess.Groups
{
    [COSEMControl(ControlLevel.GROUP, "GSM diagnostic", new ushort[] { 47 })]
    public partial class GSMDiagnostic : GroupControlBase
    {
        // The one object this control reads and writes. It is replaced by the first collection
        // entry when the collection has any, and otherwise stays a default instance.
        private COSEMObjectElement mElement = new COSEMObjectElement();
        // Holds the capture time itself. The text box only shows mCT.ToString(), and the Get paths
        // encode mCT rather than parsing the text.
        private DLMSDateTime mCT = new DLMSDateTime();
        // The array index equals the status value. Both Set paths clamp values of 6 or more to
        // index 6, the last entry, so a value of 9 shows "reserved".
        private string[] mStatueNames = new string[]{
            LanguageService.GetLanguageUIString("not registered"), 
            LanguageService.GetLanguageUIString("registered, home network"), 
            LanguageService.GetLanguageUIString("not registered but MT is searching a new operator"), 
            LanguageService.GetLanguageUIString("registration denied"), 
            LanguageService.GetLanguageUIString("unknown"), 
            LanguageService.GetLanguageUIString("registered, roaming"), 
            LanguageService.GetLanguageUIString("reserved")
        };
        // Indexed by the CS attachment value. Values of 3 or more are clamped to index 3.
        private string[] mCSAttachmentNames = new string[]{
            LanguageService.GetLanguageUIString("inactive"), 
            LanguageService.GetLanguageUIString("incoming call"), 
            LanguageService.GetLanguageUIString("active"), 
            LanguageService.GetLanguageUIString("reserved")
        }; 
        // Indexed by the PS status value. Values of 5 or more are clamped to index 5.
        private string[] mPSStatusNames = new string[]{
            LanguageService.GetLanguageUIString("inactive"), 
            LanguageService.GetLanguageUIString("GPRS"), 
            LanguageService.GetLanguageUIString("EDGE"), 
            LanguageService.GetLanguageUIString("UMTS"), 
            LanguageService.GetLanguageUIString("HSDPA"), 
            LanguageService.GetLanguageUIString("reserved") 
        };
        // Index n names signal quality code n for codes 0 to 31, rising by 2 dBm per step from
        // index 0, so code 10 gives "–93 dBm". Index 32 is used for code 99, and both the cell
        // info box and the adjacent cells grid take their labels from this array.
        private string[] mSQNames = new string[]{
            LanguageService.GetLanguageUIString("–113 dBm or less"), "–111 dBm", "–109 dBm", "–107 dBm", "–105 dBm", "–103 dBm", 
            "–101 dBm", "–99 dBm", "–97 dBm", "–95 dBm", "–93 dBm", "–91 dBm", "–89 dBm", "–87 dBm", "–85 dBm", "–83 dBm", 
            "–81 dBm", "–79 dBm", "–77 dBm", "–75 dBm", "–73 dBm", "–71 dBm", "–69 dBm", "–67 dBm", "–65 dBm", "–63 dBm", 
            "–61 dBm", "–59 dBm", "–57 dBm", "–55 dBm", "–53 dBm", 
            LanguageService.GetLanguageUIString("–51 or greater"), 
            LanguageService.GetLanguageUIString("not known or not detectable")
        };
        // Codes 0 to 7 map straight to their index, so code 3 gives "0.8%~1.6%". Code 99 maps to
        // index 8.
        private string[] mBERNames = new string[]{
            LanguageService.GetLanguageUIString("less than 0.2%"), 
            "0.2%~0.4%", "0.4%~0.8%", "0.8%~1.6%", "1.6%~3.2%", "3.2%~6.4%", "6.4%~12.8%", 
            LanguageService.GetLanguageUIString("more than 12.8%"), 
            LanguageService.GetLanguageUIString("not known or not detectable")
        };

        // Builds only the layout. No element is bound and the pick lists stay empty.
        public GSMDiagnostic()
        {
            InitializeComponent();
        }

        public GSMDiagnostic(COSEMObjectCollection pCOSEMObjectCollection, COSEMScheme pScheme, ProtocolType pProtocolType)
            : base(pCOSEMObjectCollection, pScheme, pProtocolType)
        {
            InitializeComponent();
            UIGlobal.InitiMultiLanguages(this);
            // With an empty collection mElement keeps its default instance, and the later steps
            // run against it.
            if (pCOSEMObjectCollection.Count > 0)
            {
                mElement = pCOSEMObjectCollection[0];
            }
            // The pick lists must be filled before any SelectedIndex is set. Rows are removed only
            // after that.
            InitiInterface();
            InitiGSMDiagnostic();
        }

        private void InitiInterface()
        {
            comboBoxExStatus.Items.AddRange(mStatueNames);
            comboBoxExCSAttachment.Items.AddRange(mCSAttachmentNames);
            comboBoxExPSStatus.Items.AddRange(mPSStatusNames);
            comboBoxExSignalQuality.Items.AddRange(mSQNames);
            comboBoxExBER.Items.AddRange(mBERNames);
            ((DataGridViewComboBoxExColumn)dataGridViewXAdjacentCells.Columns["ColumnSignalQuality"]).Items.AddRange(mSQNames);
        }

        private void InitiGSMDiagnostic()
        {
            // Without access rights, no rows are removed and every group stays visible.
            if (mElement.AccessRights == null)
            {
                return;
            }
            if (mElement.AccessRights.AttributeAccessItems != null && mElement.AccessRights.AttributeAccessItems.Count > 0)
            {
                for (int i = 0; i < mElement.AccessRights.AttributeAccessItems.Count; i++)
                {
                    // Only no_access removes a row. Attribute 1 has no group, and IDs outside 1 to
                    // 8 match no case, so neither changes the layout.
                    if (mElement.AccessRights.AttributeAccessItems[i].AccessMode == AttributeAccessMode.no_access)
                    {
                        switch (mElement.AccessRights.AttributeAccessItems[i].AttributeID)
                        {
                            case 1:
                                break;
                            case 2:
                                UIGlobal.DeleteRowFromControl(tableLayoutPanelbase, groupPanelOperator);
                                break;
                            case 3:
                                UIGlobal.DeleteRowFromControl(tableLayoutPanelbase, groupPanelStatus);
                                break;
                            case 4:
                                UIGlobal.DeleteRowFromControl(tableLayoutPanelbase, groupPanelCSAttachment);
                                break;
                            case 5:
                                UIGlobal.DeleteRowFromControl(tableLayoutPanelbase, groupPanelPSStatus);
                                break;
                            case 6:
                                UIGlobal.DeleteRowFromControl(tableLayoutPanelbase, groupPanelCellInfo);
                                break;
                            case 7:
                                UIGlobal.DeleteRowFromControl(tableLayoutPanelbase, groupPanelAdjacentCells);
                                break;
                            case 8:
                                UIGlobal.DeleteRowFromControl(tableLayoutPanelbase, groupPanelCaptureTime);
                                break;
                        }
                    }
                }
            }
        }

        // Collects the IDs of the ticked groups in ascending order, 2 to 8. When nothing is
        // ticked, it passes an empty list together with false.
        protected override void RefreshPermissionsInvoke()
        {
            List<sbyte> attrList = new List<sbyte>();
            if (checkBoxXOperator.Checked)
            {
                attrList.Add(2);
            }
            if (checkBoxXStatus.Checked)
            {
                attrList.Add(3);
            }
            if (checkBoxXCSAttachment.Checked)
            {
                attrList.Add(4);
            }
            if (checkBoxXPSStatus.Checked)
            {
                attrList.Add(5);
            }
            if (checkBoxXCellInfo.Checked)
            {
                attrList.Add(6);
            }
            if (checkBoxXAdjacentCells.Checked)
            {
                attrList.Add(7);
            }
            if (checkBoxXCaptureTime.Checked)
            {
                attrList.Add(8);
            }
            mElement.CheckAttributeAccess(attrList, attrList.Count > 0 ? true : false);
        }

        protected override void RefreshGroupControlInvoke()
        {

        }

        // pCode must be exactly 20 characters, otherwise nothing happens. Only IEC21 and DLMS_HDLC
        // do any work, and every other protocol leaves mElement as it is.
        protected override void GetInvoke(string pCode)
        {
            if (pCode.Length != 20)
            {
                return;
            }
            switch (CurrentProtocol)
            {
                case ProtocolType.IEC21:
                    IEC21Get();
                    break;
                case ProtocolType.DLMS_HDLC:
                    DLMSGet();
                    break;
                case ProtocolType.DLMS_TCPUDP:
                case ProtocolType.DLMS_ZIGBEE:
                case ProtocolType.CSD:
                    break;
            }
        }

        // Uses the same length check and the same protocol split as GetInvoke, but moves values in
        // the other direction, from mElement onto the screen.
        protected override void SetInvoke(string pCode)
        {
            if (pCode.Length != 20)
            {
                return;
            }
            switch (CurrentProtocol)
            {
                case ProtocolType.IEC21:
                    IEC21Set();
                    break;
                case ProtocolType.DLMS_HDLC:
                    DLMSSet();
                    break;
                case ProtocolType.DLMS_TCPUDP:
                case ProtocolType.DLMS_ZIGBEE:
                case ProtocolType.CSD:
                    break;
            }
        }

        // Only ticked groups are cleared. The grid has to be emptied here because both Set paths
        // append rows without removing old ones.
        protected override void ClearInvoke(ReadCompare pType)
        {
            if (checkBoxXOperator.Checked)
            {
                textBoxXOperator.Text = string.Empty;
            }
            if (checkBoxXStatus.Checked)
            {
                comboBoxExStatus.SelectedIndex = -1;
            }
            if (checkBoxXCSAttachment.Checked)
            {
                comboBoxExCSAttachment.SelectedIndex = -1;
            }
            if (checkBoxXPSStatus.Checked)
            {
                comboBoxExPSStatus.SelectedIndex = -1;
            }
            if (checkBoxXCellInfo.Checked)
            {
                integerInputCellID.Value = 0;
                integerInputLocationID.Value = 0;
                comboBoxExSignalQuality.SelectedIndex = -1;
                comboBoxExBER.SelectedIndex = -1;
            }
            if (checkBoxXAdjacentCells.Checked)
            {
                dataGridViewXAdjacentCells.Rows.Clear();
            }
            if (checkBoxXCaptureTime.Checked)
            {
                textBoxXCaptureTime.Text = string.Empty;
            }
        }

        // Only the operator and the capture time are written back. The operator text goes in as
        // typed, and the capture time goes in as mCT's hex, not as the text box contents.
        private void IEC21Get()
        {
            string strHEX = string.Empty;
            if (checkBoxXOperator.Checked)
            {
                strHEX = textBoxXOperator.Text;
                mElement.SetAttributeValue(2, strHEX);
            }
            if (checkBoxXCaptureTime.Checked)
            {
                strHEX = mCT.HexValue;
                mElement.SetAttributeValue(8, strHEX);
            }
        }

        private void IEC21Set()
        {
            string strHEX = string.Empty;
            if (checkBoxXOperator.Checked)
            {
                strHEX = mElement.GetAttributeValue(2);
                textBoxXOperator.Text = strHEX;
            }
            if (checkBoxXStatus.Checked)
            {
                strHEX = mElement.GetAttributeValue(3);
                byte index;
                // byte.TryParse reads the text as a decimal number. Text that is not a number from
                // 0 to 255 leaves the current selection unchanged.
                if (byte.TryParse(strHEX, out index))
                {
                    comboBoxExStatus.SelectedIndex = index >= 6 ? 6 : index;
                }
            }
            if (checkBoxXCSAttachment.Checked)
            {
                strHEX = mElement.GetAttributeValue(4);
                byte index;
                if (byte.TryParse(strHEX, out index))
                {
                    comboBoxExCSAttachment.SelectedIndex = index >= 3 ? 3 : index;
                }
            }
            if (checkBoxXPSStatus.Checked)
            {
                strHEX = mElement.GetAttributeValue(5);
                byte index;
                if (byte.TryParse(strHEX, out index))
                {
                    comboBoxExPSStatus.SelectedIndex = index >= 5 ? 5 : index;
                }
            }
            if (checkBoxXCellInfo.Checked)
            {
                strHEX = mElement.GetAttributeValue(6);
                // The twelve hex characters split 4/4/2/2 into cell ID, location ID, signal
                // quality and bit error. For example, "0012003A0A03" gives cell 18, location 58,
                // "–93 dBm" and "0.8%~1.6%". Any other length leaves the controls untouched, and a
                // non-hex character makes Convert throw.
                if (strHEX.Length == 12)
                {
                    CellInfoType cellinfo = new CellInfoType();
                    cellinfo.cell_ID = Convert.ToUInt16(strHEX.Substring(0, 4), 16);
                    cellinfo.location_ID = Convert.ToUInt16(strHEX.Substring(4, 4), 16);
                    cellinfo.signal_quality = Convert.ToByte(strHEX.Substring(8, 2), 16);
                    cellinfo.ber = Convert.ToByte(strHEX.Substring(10, 2), 16);
                    integerInputCellID.Value = (int)cellinfo.cell_ID;
                    integerInputLocationID.Value = (int)cellinfo.location_ID;
                    // Code 99 selects the last entry and codes 0 to 31 select their own entry. Any
                    // other code, such as 40, clears the selection.
                    comboBoxExSignalQuality.SelectedIndex = cellinfo.signal_quality == 99 ? 32 : (cellinfo.signal_quality >= 0 && cellinfo.signal_quality <= 31 ? cellinfo.signal_quality : -1);
                    comboBoxExBER.SelectedIndex = cellinfo.ber == 99 ? 8 : cellinfo.ber >= 0 && cellinfo.ber <= 7 ? cellinfo.ber : -1;
                }
            }
            if (checkBoxXAdjacentCells.Checked)
            {
                strHEX = mElement.GetAttributeValue(7);
                // Each adjacent cell takes six hex characters, four for the cell ID and two for
                // signal quality. An 18-character value therefore adds three rows, and a length
                // that is not a multiple of six adds none.
                if (strHEX.Length > 0 && strHEX.Length % 6 == 0)
                {
                    int length = strHEX.Length / 6;
                    for (int i = 0; i < length; i++)
                    {
                        string tempHEX = strHEX.Substring(i * 6, 6);
                        AdjacentCellInfo element = new AdjacentCellInfo();
                        element.cell_ID = Convert.ToUInt16(tempHEX.Substring(0, 4), 16);
                        element.signal_quality = Convert.ToByte(tempHEX.Substring(4, 2), 16);
                        // A code with no label, such as 50, puts an empty string in the signal
                        // quality cell.
                        string siganlquality = element.signal_quality == 99 ? mSQNames[32] : (element.signal_quality >= 0 && element.signal_quality <= 31 ? mSQNames[element.signal_quality] : string.Empty);
                        dataGridViewXAdjacentCells.Rows.Add(new object[] { element.cell_ID, siganlquality });
                    }
                }
            }
            if (checkBoxXCaptureTime.Checked)
            {
                strHEX = mElement.GetAttributeValue(8);
                // A DLMS date-time is 12 bytes, which is 24 hex characters. Storing it in mCT
                // means a later Get writes back the same value unless the dialog changes it.
                if (strHEX.Length == 24)
                {
                    DLMSDateTime captureTime = new DLMSDateTime();
                    captureTime.HexValue = strHEX;
                    mCT = captureTime;
                    textBoxXCaptureTime.Text = captureTime.ToString();
                }
            }
        }

        private void DLMSGet()
        {
            string strHVALCode = string.Empty;
            if (checkBoxXOperator.Checked)
            {
                strHVALCode = textBoxXOperator.Text;//操作员
                // The text is wrapped as a VisibleString, encoded by APDU.GetBytes, and stored as
                // hex.
                strHVALCode = Helper.BytesToHex(APDU.GetBytes(new VisibleString(string.Empty) { Value = strHVALCode }));
                mElement.SetAttributeValue(2, strHVALCode);
            }
            if (checkBoxXCaptureTime.Checked)
            {
                // The capture time is encoded from mCT. Anything typed into the read-only text box
                // has no effect here.
                strHVALCode = Helper.BytesToHex(APDU.GetBytes(mCT));
                mElement.SetAttributeValue(8, strHVALCode);
            }
        }

        private void DLMSSet()
        {
            // With no decoded value, every group keeps its current contents.
            object obj = mElement.GetDLMSValue();
            if (obj == null)
            {
                return;
            }
            COSEMGSMDiagnostic tempElement = obj as COSEMGSMDiagnostic;
            // Each field is null-checked on its own, so a missing attribute leaves only its own
            // group unchanged.
            if (checkBoxXOperator.Checked)
            {
                if (tempElement.Operator != null)
                {
                    textBoxXOperator.Text = (tempElement.Operator as VisibleString).Value;
                }
            }
            if (checkBoxXStatus.Checked)
            {
                if (tempElement.Status != null)
                {
                    byte tempIndex = (tempElement.Status as EnumType).Value;
                    // Applies the same clamp as the IEC21 path: a value of 6 or more shows index
                    // 6.
                    comboBoxExStatus.SelectedIndex = tempIndex < 6 ? tempIndex : 6;
                }
            }
            if (checkBoxXCSAttachment.Checked)
            {
                if (tempElement.CSAttachment != null)
                {
                    byte tempIndex = (tempElement.CSAttachment as EnumType).Value;
                    comboBoxExCSAttachment.SelectedIndex = tempIndex < 3 ? tempIndex : 3;
                }
            }
            if (checkBoxXPSStatus.Checked)
            {
                if (tempElement.PSStatus != null)
                {
                    byte tempIndex = (tempElement.PSStatus as EnumType).Value;
                    comboBoxExPSStatus.SelectedIndex = tempIndex < 5 ? tempIndex : 5;
                }
            }
            if (checkBoxXCellInfo.Checked)
            {
                if(tempElement.CellInfo != null)
                {
                    // The decoded cell info goes through the same code-to-index mapping as the
                    // IEC21 hex path.
                    CellInfoType cellinfo = (CellInfoType)tempElement.CellInfo;
                    integerInputCellID.Value = (int)cellinfo.cell_ID;
                    integerInputLocationID.Value = (int)cellinfo.location_ID;
                    comboBoxExSignalQuality.SelectedIndex = cellinfo.signal_quality == 99 ? 32 : (cellinfo.signal_quality >= 0 && cellinfo.signal_quality <= 31 ? cellinfo.signal_quality : -1);
                    comboBoxExBER.SelectedIndex = cellinfo.ber == 99 ? 8 : cellinfo.ber >= 0 && cellinfo.ber <= 7 ? cellinfo.ber : -1;
                }
            }
            if (checkBoxXAdjacentCells.Checked)
            {
                if (tempElement.AdjacentCells != null)
                {
                    // Rows are appended to any already in the grid. ClearInvoke is what empties it
                    // first.
                    List<AdjacentCellInfo> AdjacentCells = tempElement.AdjacentCells as List<AdjacentCellInfo>;
                    for (int i = 0; i < AdjacentCells.Count; i++)
                    {
                        AdjacentCellInfo element = AdjacentCells[i];
                        string siganlquality = element.signal_quality == 99 ? mSQNames[32] : (element.signal_quality >= 0 && element.signal_quality <= 31 ? mSQNames[element.signal_quality] : string.Empty);
                        dataGridViewXAdjacentCells.Rows.Add(new object[] { element.cell_ID, siganlquality });
                    }
                }
            }
            if (checkBoxXCaptureTime.Checked)
            {
                if (tempElement.CaptureTime != null)
                {
                    // mCT now refers to the decoded object, so the editor dialog and later Get
                    // calls start from this value.
                    mCT = tempElement.CaptureTime as DLMSDateTime;
                    textBoxXCaptureTime.Text = mCT.ToString();
                }
            }
        }

        public void Save2Scheme(XmlElement pXmlEle, XmlDocument pXmlDoc)
        {
            // Builds the element name from "CODE", the class ID as 4 hex digits, the logical name,
            // and the data index as 4 hex digits. For example, a class ID of 47 gives "002F". For
            // a 12-character logical name the part after "CODE" is exactly 20 characters, which is
            // what GetInvoke requires.
            string attr = string.Format("CODE{0:X4}{1}{2:X4}",
                this.mElement.ClassID, this.mElement.LogicalName, this.mElement.DataIndex);
            XmlElement xmlEle = pXmlDoc.CreateElement(attr);
            // Copies the current screen values into mElement before they are read. Without this
            // step the stored attributes would be whatever the element last held.
            GetInvoke(attr.Substring(4, 20));
            // Only the operator and the capture time are saved, and each is saved only when it is
            // ticked and writable.
            if (checkBoxXOperator.Checked && mElement.IsWritePermissions(2))
            {
                xmlEle.SetAttribute("ATTR02", mElement.GetAttributeValue(2));
            }
            if (checkBoxXCaptureTime.Checked && mElement.IsWritePermissions(8))
            {
                xmlEle.SetAttribute("ATTR08", mElement.GetAttributeValue(8));
            }
            pXmlEle.AppendChild(xmlEle);
        }

        public void LoadScheme(XmlElement pXmlEle)
        {
            string attr = string.Format("CODE{0:X4}{1}{2:X4}",
                this.mElement.ClassID, this.mElement.LogicalName, this.mElement.DataIndex);
            // If the scheme has no element for this object, nothing changes, including the check
            // boxes.
            XmlElement xmlEle = pXmlEle.SelectSingleNode(attr) as XmlElement;
            if (xmlEle != null)
            {
                if (xmlEle.HasAttribute("ATTR02"))
                {
                    // Each check box is set to match whether the scheme holds its attribute, so a
                    // later SetInvoke shows exactly the loaded values.
                    this.checkBoxXOperator.Checked = true;
                    mElement.SetAttributeValue(2, xmlEle.Attributes["ATTR02"].Value);
                }
                else
                {
                    this.checkBoxXOperator.Checked = false;
                }
                if (xmlEle.HasAttribute("ATTR08"))
                {
                    this.checkBoxXCaptureTime.Checked = true;
                    mElement.SetAttributeValue(8, xmlEle.Attributes["ATTR08"].Value);
                }
                else
                {
                    this.checkBoxXCaptureTime.Checked = false;
                }
                // The other groups keep their tick state, so any ticked ones are cleared and then
                // refilled from mElement as well.
                ClearInvoke(ReadCompare.READ);
                // Shows the loaded values through the current protocol path. Under DLMS_HDLC the
                // screen is filled from GetDLMSValue, not directly from the stored hex.
                SetInvoke(attr.Substring(4, 20));
            }
        }

        private void textBoxXCaptureTime_DoubleClick(object sender, EventArgs e)
        {
            // The dialog starts from mCT. Cancelling leaves both mCT and the text unchanged.
            ClockDaylightSavingsForm frm = new ClockDaylightSavingsForm(mCT);
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                mCT = frm.CurrentDT;
                textBoxXCaptureTime.Text = mCT.ToString();
            }
        }
    }
}
