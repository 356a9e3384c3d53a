/*
 * Lets the user view and edit an extended-info record and a scheme collection that the caller
 * passes in. On Load it fills the combo boxes from static lists and the record's current values,
 * then enables the panels that the class id allows. Changing the scheme type refills the
 * scheme-name list. New opens the matching editor dialog and takes back the edited scheme list. OK
 * copies the editable fields into the held record and closes with DialogResult.OK, after which the
 * caller reads ExtendedInfos and Scheme.
 */
using System.Windows.Forms;
using BraveDor.Common;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using BraveDor.COSEM.Group;
using BraveDor.UI.Support;
using System.Collections.Generic;

namespace BraveDor.UI.UIOBIS
{
    public partial class FormExtendedInfos : Office2007Form
    {
        /// <summary>
        /// The constructor replaces these initial instances with the caller's arguments.
        /// </summary>
        private COSEMExtendedInfos mExtendedInfos = new COSEMExtendedInfos();
        private COSEMScheme mScheme = new COSEMScheme();
        /// <summary>
        /// Passed to the capture-object editor. It stays empty unless TreeCaptureObjectList is set
        /// before New is clicked.
        /// </summary>
        private Dictionary<string, string> mTreeCaptureObjectList = new Dictionary<string, string>();
        /// <summary>
        /// Compared with "1", "3", "4", "5" and "7" both here and in OK, so the panels enabled on
        /// load match the fields that OK writes.
        /// </summary>
        private string mClassId = string.Empty;

        public FormExtendedInfos(COSEMExtendedInfos pExtendedInfos, COSEMScheme pScheme, string pClassId)
        {
            InitializeComponent();
            UIGlobal.InitiMultiLanguages(this); //多语言化
            mExtendedInfos = pExtendedInfos;
            mScheme = pScheme;
            mClassId = pClassId;
        }

        public COSEMExtendedInfos ExtendedInfos
        {
            get { return mExtendedInfos; }
        }

        public COSEMScheme Scheme
        {
            get { return mScheme; }
        }

        /// <summary>
        /// Write-only. It is read only when New opens the editor for the first scheme type.
        /// </summary>
        public Dictionary<string, string> TreeCaptureObjectList
        {
            set { mTreeCaptureObjectList = value; }
        }

        private void InitiParameters()
        {
            // The items are added before any Text is set because DropDownList combos can only show
            // text that matches an item.
            comboBoxExDataType.Items.AddRange(COSEMStaticDefinitions.DataTypes);
            comboBoxExSchemeType.Items.AddRange(COSEMStaticDefinitions.SchemeTypes);
            comboBoxExScalerType.Items.AddRange(COSEMStaticDefinitions.ScalerTypes);

            comboBoxExDataType.Text = mExtendedInfos.DataType;
            textBoxXDataLength.Text = mExtendedInfos.DataLength.ToString();
            comboBoxExScalerType.Text = mExtendedInfos.ScalerType;
            textBoxXUnit.Text = mExtendedInfos.Unit;
            // Setting the scheme type raises TextChanged, which fills the scheme-name list, so the
            // scheme name must be set afterwards or it would find no item to match.
            comboBoxExSchemeType.Text = mExtendedInfos.SchemeType;
            comboBoxExSchemeName.Text = mExtendedInfos.SchemeName;

            // Classes 1, 3, 4 and 5 edit everything, class 7 edits only the scheme, and any other
            // id edits nothing.
            if (mClassId == "1" || mClassId == "3" || mClassId == "4" || mClassId == "5")
            {
                groupPanelData.Enabled = true;
                groupPanelScheme.Enabled = true;
            }
            else if (mClassId == "7")
            {
                groupPanelData.Enabled = false;
                groupPanelScheme.Enabled = true;
            }
            else
            {
                groupPanelData.Enabled = false;
                groupPanelScheme.Enabled = false;
            }
        }

        private void FormExtendedInfos_Load(object sender, System.EventArgs e)
        {
            InitiParameters();
        }

        private void comboBoxExSchemeType_TextChanged(object sender, System.EventArgs e)
        {
            string lType = comboBoxExSchemeType.Text;
            // Clear empties this text, so this return keeps the old name list, which Clear then
            // empties itself.
            if (string.IsNullOrEmpty(lType))
                return;
            // Only the first four scheme types are handled. The fourth uses a fixed list rather
            // than mScheme, and any other text leaves the name list unchanged.
            if (lType == COSEMStaticDefinitions.SchemeTypes[0])
            {
                comboBoxExSchemeName.Items.Clear();
                comboBoxExSchemeName.Items.AddRange(mScheme.GetCaptureObjectSchemeNames());
            }
            else if (lType == COSEMStaticDefinitions.SchemeTypes[1])
            {
                comboBoxExSchemeName.Items.Clear();
                comboBoxExSchemeName.Items.AddRange(mScheme.GetMappingTableSchemeNames());
            }
            else if (lType == COSEMStaticDefinitions.SchemeTypes[2])
            {
                comboBoxExSchemeName.Items.Clear();
                comboBoxExSchemeName.Items.AddRange(mScheme.GetCombineCheckSchemeNames());
            }
            else if (lType == COSEMStaticDefinitions.SchemeTypes[3])
            {
                comboBoxExSchemeName.Items.Clear();
                comboBoxExSchemeName.Items.AddRange(COSEMStaticDefinitions.InternalSchemes);
            }
        }

        private void buttonXNew_Click(object sender, System.EventArgs e)
        {
            string lType = comboBoxExSchemeType.Text;
            // The name is read before the editor opens so that it can be reselected afterwards. If
            // the editor removed it, nothing is selected.
            string lSchemeName = comboBoxExSchemeName.Text;
            if (string.IsNullOrEmpty(lType))
                return;

            // The fourth scheme type has no editor, so New does nothing for it.
            if (lType == COSEMStaticDefinitions.SchemeTypes[0])
            {
                FormCaptureObjectEdit lForm = new FormCaptureObjectEdit();
                lForm.CaptureObjectSchemeList = mScheme.COSEMCaptureObjectSchemeList;
                lForm.TreeCaptureObjectLsit = mTreeCaptureObjectList;
                lForm.CurrentPagName = lSchemeName;
                // On cancel mScheme keeps its previous list.
                if (lForm.ShowDialog() == DialogResult.OK)
                {
                    mScheme.COSEMCaptureObjectSchemeList = lForm.CaptureObjectSchemeList;
                    comboBoxExSchemeName.Items.Clear();
                    comboBoxExSchemeName.Items.AddRange(mScheme.GetCaptureObjectSchemeNames());
                    comboBoxExSchemeName.Text = lSchemeName;
                }
            }
            else if (lType == COSEMStaticDefinitions.SchemeTypes[1])
            {
                FormMappingTableEdit lForm = new FormMappingTableEdit();
                lForm.Schemes = mScheme.COSEMMappingTableSchemeList;
                if (lForm.ShowDialog() == DialogResult.OK)
                {
                    mScheme.COSEMMappingTableSchemeList = lForm.Schemes;
                    comboBoxExSchemeName.Items.Clear();
                    comboBoxExSchemeName.Items.AddRange(mScheme.GetMappingTableSchemeNames());
                    comboBoxExSchemeName.Text = lSchemeName;
                }
            }
            else if (lType == COSEMStaticDefinitions.SchemeTypes[2])
            {
                FormCombineCheckEdit lForm = new FormCombineCheckEdit();
                lForm.Schemes = mScheme.COSEMCombineCheckSchemeList;
                if (lForm.ShowDialog() == DialogResult.OK)
                {
                    mScheme.COSEMCombineCheckSchemeList = lForm.Schemes;
                    comboBoxExSchemeName.Items.Clear();
                    comboBoxExSchemeName.Items.AddRange(mScheme.GetCombineCheckSchemeNames());
                    comboBoxExSchemeName.Text = lSchemeName;
                }
            }
        }

        private void buttonXOK_Click(object sender, System.EventArgs e)
        {
            // For any class id not listed, OK writes nothing and only closes the dialog.
            if (mClassId == "1" || mClassId == "3" || mClassId == "4" || mClassId == "5")
            {
                mExtendedInfos.DataType = comboBoxExDataType.Text;
                int lLength;
                // An empty or non-numeric length is stored as 0, for example "" after Clear.
                // MaxLength 3 and the key filter keep the usual input between 0 and 999.
                mExtendedInfos.DataLength = int.TryParse(textBoxXDataLength.Text, out lLength) ? lLength : 0;
                mExtendedInfos.ScalerType = comboBoxExScalerType.Text;
                mExtendedInfos.Unit = textBoxXUnit.Text;
                mExtendedInfos.SchemeType = comboBoxExSchemeType.Text;
                mExtendedInfos.SchemeName = comboBoxExSchemeName.Text;
            }
            else if (mClassId == "7")
            {
                mExtendedInfos.SchemeType = comboBoxExSchemeType.Text;
                mExtendedInfos.SchemeName = comboBoxExSchemeName.Text;
            }
            // DialogResult is set before Close so that the caller's ShowDialog returns OK.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void buttonXClear_Click(object sender, System.EventArgs e)
        {
            comboBoxExDataType.SelectedIndex = -1;
            comboBoxExScalerType.SelectedIndex = -1;
            textBoxXDataLength.Text = string.Empty;
            textBoxXUnit.Text = string.Empty;
            comboBoxExSchemeType.SelectedIndex = -1;
            // The name list is cleared here because the TextChanged handler returns early on empty
            // text and does not clear it.
            comboBoxExSchemeName.Items.Clear();
            comboBoxExSchemeName.SelectedIndex = -1;
        }

        private void textBoxXDataLength_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Passes a digits-only pattern to the shared key-press handler.
            Helper.TextBox_KeyPress(e, "^([0-9]*)$");
        }
    }
}
