/*
 * Lets the user pick a data type by name from a caller-supplied tag-to-name table, then shows an
 * editor control matching that tag inside the top panel. The caller reads GetData, GetDataAXDR and
 * GetTag from the current editor once the dialog closes with OK. For editing an existing value,
 * SetModifyMode must run after construction so the stored encoded value is ready before the type
 * selection builds the editor from it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BraveDor.UI.Support;
using BraveDor.Language;
using DevComponents.DotNetBar;

namespace BraveDor.UI.UIOthers.ProtocolTest
{
    public partial class FormDataDetail : OfficeForm
    {
        string mData = string.Empty;
        string mDataAXDR = string.Empty;
        /// <summary>
        /// Starts as a plain ControlBase so the getters have an object to read before any type is
        /// chosen.
        /// </summary>
        ControlBase mControlBase = new ControlBase();
        Dictionary<byte, string> mDataTypes = new Dictionary<byte, string>();
        
        public FormDataDetail(Dictionary<byte, string> pDataTypes)
        {
            InitializeComponent();
            UIGlobal.InitiMultiLanguages(this);
            mDataTypes = pDataTypes;
            InitiComboBoxDataType(mDataTypes);
        }

        public void SetModifyMode(string pDataType, string pDataAXDR)
        {
            // Stored before the selection changes, because the SelectedIndexChanged handler passes
            // mDataAXDR into the new editor's constructor.
            mDataAXDR = pDataAXDR;
            // IndexOf returns -1 for a name not in the list, which leaves no type selected.
            comboBoxExDataType.SelectedIndex = comboBoxExDataType.Items.IndexOf(pDataType);
        }

        public string GetData
        {
            get
            {
                return mControlBase.GetData();
            }
        }

        public string GetDataAXDR
        {
            get
            {
                return mControlBase.GetDataAXDR();
            }
        }

        public byte GetTag
        {
            get
            {
                // Stays 0xFF when the combo text matches no name, for example while nothing is
                // selected.
                byte _tag = 0xFF;
                // If two tags share a name, the first one enumerated wins.
                foreach (var _type in mDataTypes)
                {
                    if (_type.Value == comboBoxExDataType.Text)
                    {
                        _tag = _type.Key;
                        break;
                    }
                }
                return _tag;
            }
        }
        
        #region Init
        private void InitiComboBoxDataType(Dictionary<byte, string> pDataTypes)
        {
            foreach (var _tempDataTypes in pDataTypes)
            {
                comboBoxExDataType.Items.Add(_tempDataTypes.Value);
            }
            // No type is preselected, so the panel stays empty until a selection is made.
            comboBoxExDataType.SelectedIndex = -1;
        }
        #endregion

        #region Event Handler

        private void comboBoxExDataType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing first keeps only one editor in the panel at a time.
            panelExData.Controls.Clear();
            // A tag with no case, such as 0x07 or 0xFF, hits default and keeps the previous
            // mControlBase, which is then added back. For example, a name mapped to 0x05 builds a
            // ControlDoubleLong from mDataAXDR.
            switch (GetTag)
            {
                case 0x00:
                    // Tag 0x00 gets a plain ControlBase that is not given mDataAXDR.
                    mControlBase = new ControlBase();
                    break;
                case 0x01:
                    mControlBase = new ControlArray(mDataAXDR);
                    break;
                case 0x02:
                    mControlBase = new ControlStructure(mDataAXDR);
                    break;
                case 0x03:
                    mControlBase = new ControlBoolean(mDataAXDR);
                    break;
                case 0x04:
                    mControlBase = new ControlBitString(mDataAXDR);
                    break;
                case 0x05:
                    mControlBase = new ControlDoubleLong(mDataAXDR);
                    break;
                case 0x06:
                    mControlBase = new ControlDoubleLongUnsigned(mDataAXDR);
                    break;
                case 0x09:
                    mControlBase = new ControlOctetString(mDataAXDR);
                    break;
                case 0x0A:
                    mControlBase = new ControlVisibleString(mDataAXDR);
                    break;
                case 0x0F:
                    mControlBase = new ControlInteger(mDataAXDR);
                    break;
                case 0x10:
                    mControlBase = new ControlLong(mDataAXDR);
                    break;
                case 0x11:
                    mControlBase = new ControlUnsigned(mDataAXDR);
                    break;
                case 0x12:
                    mControlBase = new ControlLongUnsigned(mDataAXDR);
                    break;
                case 0x16:
                    mControlBase = new ControlEnum(mDataAXDR);
                    break;
                case 0x19:
                    mControlBase = new ControlDateTime(mDataAXDR);
                    break;
                case 0x1A:
                    mControlBase = new ControlDate(mDataAXDR);
                    break;
                case 0x1B:
                    mControlBase = new ControlTime(mDataAXDR);
                    break;
                default:
                    break;
            }
            mControlBase.Dock = DockStyle.Fill;
            panelExData.Controls.Add(mControlBase);
        }

        private void buttonXOK_Click(object sender, EventArgs e)
        {
            // OK without a selected type shows an error and leaves the dialog open.
            if (comboBoxExDataType.SelectedIndex == -1)
            {
                MessageBox.Show(LanguageService.GetLanguageMsgString("Please select a data type!"), LanguageService.GetLanguageMsgString("Error Info"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Setting DialogResult to OK tells the caller it can read the getters.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
        #endregion
    }
}
