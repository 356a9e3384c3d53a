/*
 * Binds one image-transfer element to six attribute fields, each paired with a checkbox that
 * decides whether GetInvoke, SetInvoke, ClearInvoke and RefreshPermissionsInvoke touch that field.
 * The constructor takes the first element of the collection and fills the two drop-downs with
 * translated text. It then removes the rows of attributes that the access rights mark as
 * no_access. The Get path copies the checked UI values of attributes 2 and 5 into the element, as
 * plain text for IEC21 or hex-encoded DLMS bytes for DLMS_HDLC. The Set path copies values from
 * the element back into the checked fields. Save2Scheme and LoadScheme wrap those two paths to
 * keep attributes 2 and 5 in XML, under an element named from the class ID, logical name and data
 * index.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Xml;

using BraveDor.UI.UIBase;
using BraveDor.COSEM.Group;

using BraveDor.Common;
using BraveDor.COSEM;
using BraveDor.UI.Support;
using BraveDor.Language;

using BraveDor.Protocol.DLMS;
using BraveDor.COSEM.Models;

namespace BraveDor.UI.UIMetersAccess.Groups
{
    [COSEMControlAttribute(ControlLevel.GROUP, "Image transfer", new ushort[] { 18 })]
    public partial class ImageTransfer : GroupControlBase
    {
        // The one COSEM element that every Get, Set and scheme method works on; it stays this
        // blank instance when the constructor receives an empty collection.
        private COSEMObjectElement mElement = new COSEMObjectElement();

        // Only builds the controls: no element, no translated drop-down items and no access-right
        // row removal are applied.
        public ImageTransfer()
        {
            InitializeComponent();
        }

        public ImageTransfer(COSEMObjectCollection pCOSEMObjectCollection, COSEMScheme pScheme, ProtocolType pProtocolType)
            : base(pCOSEMObjectCollection, pScheme, pProtocolType)
        {
            InitializeComponent();

            UIGlobal.InitiMultiLanguages(this);

            // Only the first element of the collection is used; any further elements are ignored.
            if (pCOSEMObjectCollection.Count > 0)
            {
                mElement = pCOSEMObjectCollection[0];
            }

            InitiInterface();
            InitiImageTransfer();
        }

        // Enum.GetNames returns names ordered by underlying value, so combo index i holds the i-th
        // status. IEC21Set and DLMSSet treat that index as the status number, which matches while
        // the values run 0, 1, 2 and so on.
        private string[] InitiTransferStatusMultiLan()
        {
            string[] tmpNames = Enum.GetNames(typeof(ImageTransferStatus));

            for (int i = 0; i < tmpNames.Length; i++)
            {
                tmpNames[i] = LanguageService.GetLanguageUIString(tmpNames[i]);
            }

            return tmpNames;
        }

        private void InitiInterface()
        {
            this.comboBoxExStatus.Items.AddRange(InitiTransferStatusMultiLan());
            // Index 0 is Disabled and index 1 is Enabled; both the Get and Set paths map this
            // index directly to the 0/1 text or the boolean of attribute 5.
            this.comboBoxExEnabled.Items.AddRange(new string[] { LanguageService.GetLanguageUIString("Disabled"), LanguageService.GetLanguageUIString("Enabled") });
        }

        private void InitiImageTransfer()
        {
            // Without access rights, or with an empty list of attribute items, every row stays
            // visible.
            if (mElement.AccessRights == null)
            {
                return;
            }

            if (mElement.AccessRights.AttributeAccessItems == null || mElement.AccessRights.AttributeAccessItems.Count == 0)
            {
                return;
            }

            for (int i = 0; i < mElement.AccessRights.AttributeAccessItems.Count; i++)
            {
                // An attribute with no access has its group row removed from the layout.
                // Attribute 1 has no row, so it is skipped.
                if (mElement.AccessRights.AttributeAccessItems[i].AccessMode == AttributeAccessMode.no_access)
                {
                    // Attribute number n maps to the group in layout row n - 2; for example,
                    // attribute 4 removes the first-not-transferred group from row 2.
                    switch (mElement.AccessRights.AttributeAccessItems[i].AttributeID)
                    {
                        case 1:
                            break;
                        case 2:
                            UIGlobal.DeleteRowFromControl(this.tableLayoutPanelbase, groupPanelImageBlockSize);
                            break;
                        case 3:
                            UIGlobal.DeleteRowFromControl(this.tableLayoutPanelbase, groupPanelBlocksStatus);
                            break;
                        case 4:
                            UIGlobal.DeleteRowFromControl(this.tableLayoutPanelbase, groupPanelFirstNotTransferred);
                            break;
                        case 5:
                            UIGlobal.DeleteRowFromControl(this.tableLayoutPanelbase, groupPanelEnabled);
                            break;
                        case 6:
                            UIGlobal.DeleteRowFromControl(this.tableLayoutPanelbase, groupPanelStatus);
                            break;
                        case 7:
                            UIGlobal.DeleteRowFromControl(this.tableLayoutPanelbase, groupPanelActiveInfo);
                            break;
                    }
                }
            }
        }

        // Collects the numbers of the checked attributes in ascending order from 2 to 7. For
        // example, block size and status checked give {2, 6} with true, while nothing checked
        // gives an empty list with false.
        protected override void RefreshPermissionsInvoke()
        {
            List<sbyte> tmpIndex = new List<sbyte>();

            if (checkBoxXImageBlockSize.Checked)
            {
                tmpIndex.Add(2);
            }
            if (checkBoxXBlocksStatus.Checked)
            {
                tmpIndex.Add(3);
            }
            if (checkBoxXFirstNotTransferred.Checked)
            {
                tmpIndex.Add(4);
            }
            if (checkBoxXEnabled.Checked)
            {
                tmpIndex.Add(5);
            }
            if (checkBoxXStatus.Checked)
            {
                tmpIndex.Add(6);
            }
            if (checkBoxXActiveInfo.Checked)
            {
                tmpIndex.Add(7);
            }

            mElement.CheckAttributeAccess(tmpIndex, tmpIndex.Count > 0);
        }

        protected override void RefreshGroupControlInvoke()
        {
        }

        // The 20 characters are the class ID, logical name and data index that Save2Scheme cuts
        // from its CODE string. Any other length, and any protocol other than IEC21 or DLMS_HDLC,
        // does nothing. This path copies the UI into the element.
        protected override void GetInvoke(string pCode)
        {
            if (pCode.Length != 20)
            {
                return;
            }

            switch (CurrentProtocol)
            {
                case ProtocolType.IEC21:
                    {
                        IEC21Get();
                        break;
                    }
                case ProtocolType.DLMS_HDLC:
                    DLMSGet();
                    break;
            }
        }

        // Uses the same length check and protocol switch as GetInvoke, but copies values from the
        // element into the checked fields.
        protected override void SetInvoke(string pCode)
        {
            if (pCode.Length != 20)
            {
                return;
            }

            switch (CurrentProtocol)
            {
                case ProtocolType.IEC21:
                    {
                        IEC21Set();
                        break;
                    }
                case ProtocolType.DLMS_HDLC:
                    DLMSSet();
                    break;
            }
        }

        // Resets only checked fields: integers go to 0 and drop-downs to no selection (-1). The
        // activation grid is emptied because DLMSSet only appends rows, so a second read would
        // otherwise add the same entries again.
        protected override void ClearInvoke(ReadCompare pType)
        {
            if (checkBoxXImageBlockSize.Checked)
            {
                this.integerInputImageBlockSize.Value = 0;
            }
            if (checkBoxXBlocksStatus.Checked)
            {
                this.textBoxXBlocksStatus.Text = string.Empty;
            }
            if (checkBoxXFirstNotTransferred.Checked)
            {
                this.integerInputFirstNotTransferred.Value = 0;
            }
            if (checkBoxXEnabled.Checked)
            {
                this.comboBoxExEnabled.SelectedIndex = -1;
            }
            if (checkBoxXStatus.Checked)
            {
                this.comboBoxExStatus.SelectedIndex = -1;
            }
            if (checkBoxXActiveInfo.Checked)
            {
                this.dataGridViewXActiveInfo.Rows.Clear();
            }
        }

        // Copies only attributes 2 and 5 from the UI into the element, as decimal text. For
        // example, block size 200 becomes "200" and Enabled becomes "1". With no selection in the
        // Enabled drop-down, attribute 5 is left unchanged.
        private void IEC21Get()
        {
            string tmpValue = string.Empty;

            if (checkBoxXImageBlockSize.Checked)
            {
                tmpValue = this.integerInputImageBlockSize.Value.ToString();
                mElement.SetAttributeValue((sbyte)2, tmpValue);
            }

            if (checkBoxXEnabled.Checked)
            {
                if (this.comboBoxExEnabled.SelectedIndex != -1)
                {
                    tmpValue = this.comboBoxExEnabled.SelectedIndex.ToString();
                    mElement.SetAttributeValue((sbyte)5, tmpValue);
                }
            }
        }

        // Fills each checked field from the element's stored string; a null or empty string leaves
        // the field as it is. Attribute 3 is hex text that is turned into bytes and shown through
        // the BitString value string.
        private void IEC21Set()
        {
            string tmpValue = string.Empty;

            if (checkBoxXImageBlockSize.Checked)
            {
                tmpValue = mElement.GetAttributeValue((sbyte)2);
                if (!string.IsNullOrEmpty(tmpValue))
                {
                    this.integerInputImageBlockSize.Value = Convert.ToInt32(tmpValue);
                }
            }

            if (checkBoxXBlocksStatus.Checked)
            {
                tmpValue = mElement.GetAttributeValue((sbyte)3);
                if (!string.IsNullOrEmpty(tmpValue))
                {
                    BitString tmpBitstring = new BitString();
                    tmpBitstring.BitStringBytes = Helper.HexToBytes(tmpValue);
                    this.textBoxXBlocksStatus.Text = tmpBitstring.BitStringValue;
                }
            }

            if (checkBoxXFirstNotTransferred.Checked)
            {
                tmpValue = mElement.GetAttributeValue((sbyte)4);
                if (!string.IsNullOrEmpty(tmpValue))
                {
                    this.integerInputFirstNotTransferred.Value = Convert.ToInt32(tmpValue);
                }
            }

            if (checkBoxXEnabled.Checked)
            {
                tmpValue = mElement.GetAttributeValue((sbyte)5);
                byte tmpStatus = 0;
                // Text that does not parse as a byte leaves the selection unchanged. "1" selects
                // Enabled, while "2" or higher clears the selection to -1.
                if (byte.TryParse(tmpValue, out tmpStatus))
                {
                    this.comboBoxExEnabled.SelectedIndex = (tmpStatus > 1 || tmpStatus < 0) ? -1 : tmpStatus;
                }
            }

            if (checkBoxXStatus.Checked)
            {
                tmpValue = mElement.GetAttributeValue((sbyte)6);
                byte tmpStatus = 0;
                // Follows the same rule with indexes 0 to 7: "3" selects the fourth status name,
                // and "9" clears the selection.
                if (byte.TryParse(tmpValue, out tmpStatus))
                {
                    this.comboBoxExStatus.SelectedIndex = (tmpStatus > 7 || tmpStatus < 0) ? -1 : tmpStatus;
                }
            }
        }

        // Unlike IEC21Get, values are encoded as DLMS bytes and stored as hex. The block size is
        // read from the input's text as a UInt32, and attribute 5 becomes a boolean that is true
        // for any index other than 0.
        private void DLMSGet()
        {
            string tmpValue = string.Empty;

            if (checkBoxXImageBlockSize.Checked)
            {
                tmpValue = Helper.BytesToHex(APDU.GetBytes(Convert.ToUInt32(this.integerInputImageBlockSize.Text)));
                mElement.SetAttributeValue((sbyte)2, tmpValue);
            }

            if (checkBoxXEnabled.Checked)
            {
                if (this.comboBoxExEnabled.SelectedIndex != -1)
                {
                    tmpValue = Helper.BytesToHex(APDU.GetBytes(this.comboBoxExEnabled.SelectedIndex != 0));
                    mElement.SetAttributeValue((sbyte)5, tmpValue);
                }
            }
        }

        // Reads the decoded object from the element rather than per-attribute strings; a null
        // value leaves every field untouched.
        private void DLMSSet()
        {
            object tmpObject = mElement.GetDLMSValue();

            if (tmpObject == null)
            {
                return;
            }

            COSEMImageTransfer tmpImageTransfer = tmpObject as COSEMImageTransfer;

            if (checkBoxXImageBlockSize.Checked)
            {
                this.integerInputImageBlockSize.Value = (int)tmpImageTransfer.ImageBlockSize;
            }

            if (checkBoxXBlocksStatus.Checked)
            {
                this.textBoxXBlocksStatus.Text = tmpImageTransfer.TransferredBlocksStatus.ToString();
            }

            if (checkBoxXFirstNotTransferred.Checked)
            {
                this.integerInputFirstNotTransferred.Value = (int)tmpImageTransfer.FirstNotTransferredBlockNumber;
            }

            if (checkBoxXEnabled.Checked)
            {
                this.comboBoxExEnabled.SelectedIndex = tmpImageTransfer.ImageTransferEnabled ? 1 : 0;
            }

            if (checkBoxXStatus.Checked)
            {
                // Casting the status through ImageTransferStatus to byte gives the combo index,
                // which relies on the name ordering built by InitiTransferStatusMultiLan.
                this.comboBoxExStatus.SelectedIndex = (byte)(ImageTransferStatus)tmpImageTransfer.TransferStatus;
            }

            if (checkBoxXActiveInfo.Checked)
            {
                for (int i = 0; i < tmpImageTransfer.ImageToActivateInfo.Count; i++)
                {
                    // The identification is stored as hex and shown as ASCII text, while the
                    // signature is shown as stored. Each entry is appended as one row with size,
                    // identification and signature in column order.
                    string tmpIdentification = System.Text.Encoding.ASCII.GetString(Helper.HexToBytes(tmpImageTransfer.ImageToActivateInfo[i].image_identification));
                    string tmpSignature = tmpImageTransfer.ImageToActivateInfo[i].image_signature;

                    this.dataGridViewXActiveInfo.Rows.Add(new object[]
                    {
                        tmpImageTransfer.ImageToActivateInfo[i].image_size,
                        tmpIdentification,
                        tmpSignature,
                    });
                }
            }
        }

        // Pushes the UI into the element through GetInvoke, then writes ATTR02 and ATTR05 only for
        // checked fields that the element allows writing; no other attribute is saved. For
        // example, class ID 18 with data index 0 gives "CODE0012" followed by the logical name and
        // "0000". With a 12-character name, characters 4 to 23 form the 20-character code.
        public void Save2Scheme(XmlElement pXmlEle, XmlDocument pXmlDoc)
        {
            string tmpCode = string.Format("CODE{0:X4}{1}{2:X4}", mElement.ClassID, mElement.LogicalName, mElement.DataIndex);

            XmlElement tmpEle = pXmlDoc.CreateElement(tmpCode);

            GetInvoke(tmpCode.Substring(4, 20));

            if (checkBoxXImageBlockSize.Checked && mElement.IsWritePermissions(2))
            {
                tmpEle.SetAttribute("ATTR02", mElement.GetAttributeValue((sbyte)2));
            }
            if (checkBoxXEnabled.Checked && mElement.IsWritePermissions(5))
            {
                tmpEle.SetAttribute("ATTR05", mElement.GetAttributeValue((sbyte)5));
            }

            pXmlEle.AppendChild(tmpEle);
        }

        // Looks up the child element named the same way as in Save2Scheme; if it is missing,
        // nothing changes. Each ATTR present checks its box and stores its value in the element,
        // and each absent one unchecks its box. SetInvoke then fills every checked field,
        // including ones whose checkboxes this method does not touch.
        public void LoadScheme(XmlElement pXmlEle)
        {
            string tmpCode = string.Format("CODE{0:X4}{1}{2:X4}", mElement.ClassID, mElement.LogicalName, mElement.DataIndex);

            XmlElement tmpEle = pXmlEle.SelectSingleNode(tmpCode) as XmlElement;
            if (tmpEle != null)
            {
                if (tmpEle.HasAttribute("ATTR02"))
                {
                    checkBoxXImageBlockSize.Checked = true;
                    mElement.SetAttributeValue((sbyte)2, tmpEle.Attributes["ATTR02"].Value);
                }
                else
                {
                    checkBoxXImageBlockSize.Checked = false;
                }

                if (tmpEle.HasAttribute("ATTR05"))
                {
                    checkBoxXEnabled.Checked = true;
                    mElement.SetAttributeValue((sbyte)5, tmpEle.Attributes["ATTR05"].Value);
                }
                else
                {
                    checkBoxXEnabled.Checked = false;
                }

                SetInvoke(tmpCode.Substring(4, 20));
            }
        }
    }
}
