using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using BraveDor.Language;
using BraveDor.Common;
using BraveDor.UI.Support;
using BraveDor.COSEM;
using BraveDor.COSEM.Models;
using BraveDor.COSEM.Group;
using BraveDor.Protocol.DLMS;

namespace BraveDor.UI.UIMetersAccess.Groups
{
    public partial class ProfileBase : UserControl
    {
        private enum ProfileType
        {
            PROFILE,
            DISPLAY_TYPE
        }

        #region _Variables_

        private COSEMObjectElement mElement = new COSEMObjectElement();
        private ProtocolType   mProtocolType = ProtocolType.IEC21;
        private ProfileType    mProfileType;
        private COSEMSchemeCaptureObject mCaptureObjectScheme = new COSEMSchemeCaptureObject();
        private COSEMScheme mScheme = new COSEMScheme();
        
        private Dictionary<string, COSEMExtendedInfos>   mExtendedInfosList = new Dictionary<string, COSEMExtendedInfos>();
        private List<CaptureObjectDefinition> mASCaptureObjects = new List<CaptureObjectDefinition>();  

        private int mFixedCaptureObjectNumbers = 0;
        private System.Data.DataTable mDataTable = new System.Data.DataTable();
        private readonly BindingSource mBindingSource = new BindingSource(); 
        
        private string[] mPeriods = { LanguageService.GetLanguageUIString("Closed"),
                                      "1", "5", "10", "15", "30", "60", "1440" };
        private Dictionary<string, string> mDescriptionCodes = new Dictionary<string, string>();
        private Dictionary<string, COSEMExtendedInfos> mUsedExtendedInfos = new Dictionary<string, COSEMExtendedInfos>();
        
        #endregion
        
        
        #region _Constructors_

        public ProfileBase()
        {
            InitializeComponent();
        }

        public ProfileBase(COSEMObjectElement pCOSEMObjectElement, COSEMScheme pScheme, ProtocolType pProtocolType)
		{
			InitializeComponent();
			UIGlobal.InitiMultiLanguages(this);
            
            textBoxXCondition.Text = LanguageService.GetLanguageUIString("Access all data");
			mElement = pCOSEMObjectElement;
			mProtocolType = pProtocolType;
			mScheme = pScheme;

			for (int i = 0; i < mScheme.COSEMCaptureObjectSchemeList.Count; i++)
			{
				if (mScheme.COSEMCaptureObjectSchemeList[i].SchemeName == mElement.ExtendedInfos.SchemeName)
				{
					mCaptureObjectScheme = mScheme.COSEMCaptureObjectSchemeList[i];
					break;
				}
			}
            
            RefreshAdvTreeFuns(); 

            InitiConfigure();
            
			InitiFixedCaptureObjects();
			
		}
        
        #endregion

        #region _Properties_

        public COSEMObjectElement OBISElement
        {
            get { return mElement; }
            set { if (value != null) mElement = value; }
        }

        public Dictionary<string, COSEMExtendedInfos> ExtendedInfosList
        {
            set { mExtendedInfosList = value; }
        }

        #endregion
        
        #region _Events_

        private void advTreeFuns_AfterCheck(object sender, DevComponents.AdvTree.AdvTreeCellEventArgs e)
        {
            if (e.Cell.Parent != null && e.Cell.Parent.Nodes != null)
            {
                if (e.Action == DevComponents.AdvTree.eTreeAction.Mouse || e.Action == DevComponents.AdvTree.eTreeAction.Keyboard)
                {
                    CheckorUncheckAllChildNodes(e.Cell.Parent);
                    CheckorUncheckAllParentNodes(e.Cell.Parent);
                }
            }
        }

        private void CheckorUncheckAllChildNodes(DevComponents.AdvTree.Node pNode)
        {
            if (pNode.Nodes != null && pNode.Nodes.Count != 0)
            {
                foreach (DevComponents.AdvTree.Node VARIABLE in pNode.Nodes)
                {
                    if (VARIABLE.CheckBoxVisible)
                    {
                        VARIABLE.Checked = pNode.Checked;
                    }
                    CheckorUncheckAllChildNodes(VARIABLE);
                }
            }
        }

        private void CheckorUncheckAllParentNodes(DevComponents.AdvTree.Node pNode)
        {
            if (pNode.Parent != null)
            {
                DevComponents.AdvTree.Node VARIABLE = pNode.Parent;
                do
                {
                    VARIABLE.Checked = pNode.Checked ? true : BrotherNodesCheckedStatus(VARIABLE) ? true : false;
                    VARIABLE = VARIABLE.Parent;
                } while (VARIABLE != null);
            }
        }
        
        private bool BrotherNodesCheckedStatus(DevComponents.AdvTree.Node pParent)
        {
            bool tC = false;
            foreach (DevComponents.AdvTree.Node VARIABLE in pParent.Nodes)
            {
                if (VARIABLE.Checked)
                {
                    tC = true;
                    break;
                }
            }
            return tC;
        }

        private void ButtonObjects(ref Dictionary<string, string> pObjects, DevComponents.AdvTree.Node pNode)
        {
            if (pNode.Nodes != null)
            {
                foreach (DevComponents.AdvTree.Node VARIABLE in pNode.Nodes)
                {
                    if (VARIABLE.Checked)
                    {
                        if (VARIABLE.Nodes != null && VARIABLE.Nodes.Count > 0)
                        {
                            ButtonObjects(ref pObjects, VARIABLE);
                        }
                        else
                        {
                            pObjects.Add(VARIABLE.Tooltip, VARIABLE.Text);
                        }
                    }
                }
            }
        }

        private void ButtonUpGetSelectedRowsStartAndEndIndex(ref int pStartIndex, ref int pEndIndex)
        {
            pStartIndex = dataGridViewXCaptureObjects.Rows.IndexOf(dataGridViewXCaptureObjects.SelectedRows[0]);
            pEndIndex = pStartIndex;
            for (int i = 1; i < dataGridViewXCaptureObjects.SelectedRows.Count; i++)
            {
                int tV = dataGridViewXCaptureObjects.Rows.IndexOf(dataGridViewXCaptureObjects.SelectedRows[i]);
                pStartIndex = tV < pStartIndex ? tV : pStartIndex;
                pEndIndex = tV > pEndIndex ? tV : pEndIndex;
            }
        }
        
        private bool CheckIsFixedCaptureObject(string pCodeHex)
        {
            bool isF = false;
            for (int i = 0; i < mCaptureObjectScheme.FixedCaptureObjectList.Count; i++)
            {
                if (pCodeHex == mCaptureObjectScheme.FixedCaptureObjectList[i].CodeHex)
                {
                    isF = true;
                    break;
                }
            }
            return isF;
        }

        private void buttonXAdd_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> tObjects = new Dictionary<string, string>();
            ButtonObjects(ref tObjects, advTreeFuns.Nodes[0]);
            if (tObjects.Count > 0)
            {
                foreach (var VARIABLE in tObjects)
                {
                    bool isHad = false;
                    for (int i = 0; i < dataGridViewXCaptureObjects.Rows.Count; i++)
                    {
                        if (VARIABLE.Key == dataGridViewXCaptureObjects.Rows[i].Cells[1].Value.ToString())
                        {
                            isHad = true;
                            break;
                        }
                    }
                    if (!isHad)
                    {
                        if (dataGridViewXCaptureObjects.Rows.Count >= Convert.ToInt32(mCaptureObjectScheme.MaxCounter))
                        {
                            return;
                        }
                        dataGridViewXCaptureObjects.Rows.Add(new object[]{dataGridViewXCaptureObjects.Rows.Count + 1, VARIABLE.Key, VARIABLE.Value});
                    }
                }
            }
        }

        private void buttonXDelete_Click(object sender, EventArgs e)
        {
            if (dataGridViewXCaptureObjects.SelectedRows != null)
            {
                foreach (DataGridViewRow VARIABLE in dataGridViewXCaptureObjects.SelectedRows)
                {
                    if (!CheckIsFixedCaptureObject(VARIABLE.Cells[1].Value.ToString()))
                    {
                        dataGridViewXCaptureObjects.Rows.Remove(VARIABLE);
                    }
                }
                for (int i = 0; i < dataGridViewXCaptureObjects.Rows.Count; i++)
                {
                    dataGridViewXCaptureObjects.Rows[i].Cells[0].Value = i + 1;
                }
            }
        }

        private void buttonXInsert_Click(object sender, EventArgs e)
        {
            if (dataGridViewXCaptureObjects.SelectedRows == null || dataGridViewXCaptureObjects.SelectedRows.Count == 0)
            {
                return;
            }

            Dictionary<string, string> tObjects = new Dictionary<string, string>();
            ButtonObjects(ref tObjects, advTreeFuns.Nodes[0]);
            if (tObjects.Count == 0)
            {
                return;
            }

            int tS = 0;
            int tE = 0;
            ButtonUpGetSelectedRowsStartAndEndIndex(ref tS, ref tE);

            tE = tE + 1;
            foreach (var VARIABLE in tObjects)
            {
                bool isHad = false;
                for (int i = 0; i < dataGridViewXCaptureObjects.Rows.Count; i++)
                {
                    if (VARIABLE.Key == dataGridViewXCaptureObjects.Rows[i].Cells[1].Value.ToString())
                    {
                        isHad = true;
                        break;
                    }
                }
                if (!isHad)
                {
                    if (dataGridViewXCaptureObjects.Rows.Count >= Convert.ToInt32(mCaptureObjectScheme.MaxCounter))
                    {
                        return;
                    }
                    dataGridViewXCaptureObjects.Rows.Insert(tE, new object[] { tE + 1, VARIABLE.Key, VARIABLE.Value });
                    tE = tE + 1;
                }
            }
            for (int i = tE - 1; i < dataGridViewXCaptureObjects.Rows.Count; i++)
            {
                dataGridViewXCaptureObjects.Rows[i].Cells[0].Value = i + 1;
            }
        }

        private void buttonXClear_Click(object sender, EventArgs e)
        {
            dataGridViewXCaptureObjects.Rows.Clear();
            InitiFixedCaptureObjects();
        }

        private void buttonXUp_Click(object sender, EventArgs e)
        {
            if (dataGridViewXCaptureObjects.SelectedRows == null || dataGridViewXCaptureObjects.SelectedRows.Count == 0)
            {
                return;
            }

            int tS = 0;
            int tE = 0;
            ButtonUpGetSelectedRowsStartAndEndIndex(ref tS, ref tE);
            if (tS < mFixedCaptureObjectNumbers + 1)
            {
                return;
            }

            DataGridViewRow tRow = dataGridViewXCaptureObjects.Rows[tS - 1];
            dataGridViewXCaptureObjects.Rows.Remove(tRow);

            dataGridViewXCaptureObjects.Rows.Insert(tE, tRow);

            for (int i = tS - 1; i < dataGridViewXCaptureObjects.Rows.Count; i++)
            {
                dataGridViewXCaptureObjects.Rows[i].Cells[0].Value = i + 1;
            }
        }

        private void buttonXDown_Click(object sender, EventArgs e)
        {
            if (dataGridViewXCaptureObjects.SelectedRows == null || dataGridViewXCaptureObjects.SelectedRows.Count == 0)
            {
                return;
            }

            int tS = 0;
            int tE = 0;
            ButtonUpGetSelectedRowsStartAndEndIndex(ref tS, ref tE);
            if (tS < mFixedCaptureObjectNumbers || tE == dataGridViewXCaptureObjects.Rows.Count - 1)
            {
                return;
            }

            DataGridViewRow tRow = dataGridViewXCaptureObjects.Rows[tE + 1];
            dataGridViewXCaptureObjects.Rows.Remove(tRow);

            dataGridViewXCaptureObjects.Rows.Insert(tS, tRow);

            for (int i = mFixedCaptureObjectNumbers; i < dataGridViewXCaptureObjects.Rows.Count; i++)
            {
                dataGridViewXCaptureObjects.Rows[i].Cells[0].Value = i + 1;
            }
        }

        private void buttonXTop_Click(object sender, EventArgs e)
        {
            if (dataGridViewXCaptureObjects.SelectedRows == null || dataGridViewXCaptureObjects.SelectedRows.Count == 0)
            {
                return;
            }

            int tS = 0;
            int tE = 0;
            ButtonUpGetSelectedRowsStartAndEndIndex(ref tS, ref tE);
            if (tS < mFixedCaptureObjectNumbers + 1)
            {
                return;
            }

            List<DataGridViewRow> tRows = new List<DataGridViewRow>();
            for (int i = mFixedCaptureObjectNumbers; i < tS; i++)
            {
                tRows.Add(dataGridViewXCaptureObjects.Rows[i]);
            }
            for (int i = 0; i < tRows.Count; i++)
            {
                dataGridViewXCaptureObjects.Rows.Remove(tRows[i]);
            }

            int tI = tE - tRows.Count;

            dataGridViewXCaptureObjects.Rows.InsertRange(tI + 1, tRows.ToArray());

            for (int i = mFixedCaptureObjectNumbers; i < dataGridViewXCaptureObjects.Rows.Count; i++)
            {
                dataGridViewXCaptureObjects.Rows[i].Cells[0].Value = i + 1;
            }
        }

        private void buttonXBottom_Click(object sender, EventArgs e)
        {
            if (dataGridViewXCaptureObjects.SelectedRows == null || dataGridViewXCaptureObjects.SelectedRows.Count == 0)
            {
                return;
            }

            int tS = 0;
            int tE = 0;
            ButtonUpGetSelectedRowsStartAndEndIndex(ref tS, ref tE);
            if (tS < mFixedCaptureObjectNumbers || tE == dataGridViewXCaptureObjects.Rows.Count - 1)
            {
                return;
            }

            List<DataGridViewRow> tRows = new List<DataGridViewRow>();
            for (int i = tE + 1; i < dataGridViewXCaptureObjects.Rows.Count; i++)
            {
                tRows.Add(dataGridViewXCaptureObjects.Rows[i]);
            }
            for (int i = 0; i < tRows.Count; i++)
            {
                dataGridViewXCaptureObjects.Rows.Remove(tRows[i]);
            }

            int tI = tS;

            dataGridViewXCaptureObjects.Rows.InsertRange(tI, tRows.ToArray());

            for (int i = mFixedCaptureObjectNumbers; i < dataGridViewXCaptureObjects.Rows.Count; i++)
            {
                dataGridViewXCaptureObjects.Rows[i].Cells[0].Value = i + 1;
            }
        }

        private void buttonXASCondition_Click(object sender, EventArgs e)
        {
            ProfileCondition mProfileConditionForm = new ProfileCondition(mElement, mProtocolType, mCaptureObjectScheme);
            if (mProfileConditionForm.ShowDialog() == DialogResult.OK)
            {
                textBoxXCondition.Text = mProfileConditionForm.ConditionDescription;
                mASCaptureObjects = mProfileConditionForm.ASCaptureObjects;
            }
        }

        private void dataGridViewXCaptureObjects_Scroll(object sender, ScrollEventArgs e)
        {
            OnScroll(e);
            if (e.ScrollOrientation == ScrollOrientation.VerticalScroll)
            {
                dataGridViewXCaptureObjects.Refresh();
            }
        }

        #endregion

        #region _Methods_

        private string GetNameFromPath(string pPath)
        {
            string[] tSp = pPath.Split('\\');
            return tSp[tSp.Length - 1];
        }

        private string GetEventCodeName(string pEventCode)
        {
            string tText = string.Empty;
            byte tV = Convert.ToByte(pEventCode, 16);
            for (int i = 0; i < mScheme.COSEMEventCodeList.Count; i++)
            {
                if (mScheme.COSEMEventCodeList[i].Code == tV)
                {
                    tText = mScheme.COSEMEventCodeList[i].Description;
                    break;
                }
            }
            return tText;
        }
        
        private bool CheckIsInFixedCaptureObjects(string pLogicalName)
        {
            bool isF = false;
            for (int i = 0; i < mCaptureObjectScheme.FixedCaptureObjectList.Count; i++)
            {
                if (mCaptureObjectScheme.FixedCaptureObjectList[i].CodeHex.Contains(pLogicalName) ||
                    pLogicalName.Contains(mCaptureObjectScheme.FixedCaptureObjectList[i].CodeHex))
                {
                    isF = true;
                    break;
                }
            }
            return isF;
        }
        
        private void UpdateBufferTable()
        {
            try
            {
                switch (mProtocolType)
                {
                    case ProtocolType.IEC21:
                        string tF = mElement.GetAttributeValue(3);
                        string tB = mElement.GetAttributeValue(2);
                        string tES = mElement.GetAttributeValue(7);
                        string tEa = mElement.GetAttributeValue(8);
                        IEC21RefreshEntries(tES, tEa);
                        IEC21RefreshDataGVBufferColumns(tF);
                        IEC21RefreshBuffers(tB);
                        break;
                    case ProtocolType.DLMS:
                        object tg = mElement.GetDLMSValue();
                        if (tg == null || !(tg is COSEMProfile))
                        {
                            return;
                        }
                        COSEMProfile tP = tg as COSEMProfile;
                        DLMSRefreshEntries(tP.Entries_in_use, tP.Profile_entries);

                        if (tP.Capture_objects != null && tP.Capture_objects is List<CaptureObjectDefinition>)
                        {
                            if (mASCaptureObjects.Count == 0)
                            {
                                DLMSRefreshDataGVBufferColumns(tP.Capture_objects as List<CaptureObjectDefinition>);  
                            }
                            else
                            {
                                DLMSRefreshDataGVBufferColumns(mASCaptureObjects);  
                            }
                            
                        }

                        if (tP.Buffer != null && tP.Buffer is List<COSEMProfile.DataBag>)
                        {
                            DLMSRefreshBuffers(tP.Buffer as List<COSEMProfile.DataBag>);
                        }

                        break;
                    case ProtocolType.ZIGBEE:
                        break;
                    case ProtocolType.Vendor:
                        break;
                    case ProtocolType.COSEMCONTROL:
                        break;
#if ComponentIEC102
                    case ProtocolType.IEC102:
                        break;
#endif
                }
            }
            catch
            {
                
            }
            
        }

        private void UpdateCaptureObjectsTable()
        {
            try
            {
                switch (mProtocolType)
                {
                    case ProtocolType.IEC21:
                        string tObjects = mElement.GetAttributeValue(3);
                        IEC21RefreshDataGVCaptureObjects(tObjects);
                        break;
                    case ProtocolType.DLMS:
                        COSEMProfile tP = new COSEMProfile();
                        List<byte> tBytes = new List<byte>();
                        tBytes.AddRange(Helper.HexToBytes(mElement.GetAttributeValue(3)));
                        tP.Capture_objects = APDU.GetData(ref tBytes);

                        if (tP.Capture_objects != null && tP.Capture_objects is List<CaptureObjectDefinition>)
                        {
                            DLMSRefreshDataGVCaptureObjects(tP.Capture_objects as List<CaptureObjectDefinition>);
                        }

                        break;
                    case ProtocolType.ZIGBEE:
                        break;
                    case ProtocolType.Vendor:
                        break;
                    case ProtocolType.COSEMCONTROL:
                        break;
#if ComponentIEC102
                    case ProtocolType.IEC102:
                        break;
#endif
                }
            }
            catch
            {

            }
        }

        private void UpdateCapturePeriod()
        {
            try
            {
                string tPeriod = mElement.GetAttributeValue(4);
                switch (mProtocolType)
                {
                    case ProtocolType.IEC21:
                        IEC21RefreshCapturePeriod(tPeriod);
                        break;
                    case ProtocolType.DLMS:
                        tPeriod = tPeriod.Substring(2, tPeriod.Length - 2);
                        DLMSRefreshCapturePeriod(Convert.ToUInt32(tPeriod, 16));
                        break;
                    case ProtocolType.ZIGBEE:
                        break;
                    case ProtocolType.Vendor:
                        break;
                    case ProtocolType.COSEMCONTROL:
                        break;
#if ComponentIEC102
                    case ProtocolType.IEC102:
                        break;
#endif
                }
            }
            catch
            {

            }

        }

        private void GetCaptureObjects()
        {
            switch (mProtocolType)
            {
                case ProtocolType.IEC21:
                    string tOs = string.Empty;
                    for (int i = 0; i < dataGridViewXCaptureObjects.Rows.Count; i++)
                    {
                        tOs += string.IsNullOrEmpty(tOs) ? dataGridViewXCaptureObjects.Rows[i].Cells[1].Value.ToString() : "," + dataGridViewXCaptureObjects.Rows[i].Cells[1].Value.ToString();
                    }
                    mElement.SetAttributeValue(3, tOs);
                    break;
                case ProtocolType.DLMS:
                    List<CaptureObjectDefinition> tCapturePeriodList = new List<CaptureObjectDefinition>();
                    for (int i = 0; i < dataGridViewXCaptureObjects.Rows.Count; i++)
                    {
                        string tCodeHex = dataGridViewXCaptureObjects.Rows[i].Cells[1].Value.ToString();
                        if (tCodeHex.Length == 22)
                        {
                            CaptureObjectDefinition tCaptureObject = new CaptureObjectDefinition();
                            tCaptureObject.class_id = Convert.ToUInt16(tCodeHex.Substring(0, 4), 16);
                            tCaptureObject.logical_name = tCodeHex.Substring(4, 12);
                            tCaptureObject.attribute_index = Convert.ToSByte(tCodeHex.Substring(16, 2), 16);
                            tCaptureObject.data_index = Convert.ToUInt16(tCodeHex.Substring(18, 4), 16);
                            tCapturePeriodList.Add(tCaptureObject);
                        }
                    }
                    mElement.SetAttributeValue(3, Helper.BytesToHex(APDU.GetBytes(tCapturePeriodList)));
                    break;
                case ProtocolType.ZIGBEE:
                    break;
                case ProtocolType.Vendor:
                    break;
                case ProtocolType.COSEMCONTROL:
                    break;
#if ComponentIEC102
                case ProtocolType.IEC102:
                    break;
#endif
            }
        }

        private void GetCapturePeriod()
        {
            if (comboBoxExPeriod.SelectedIndex == -1)
            {
                return;
            }

            string tText = mProfileType == ProfileType.PROFILE ? (comboBoxExPeriod.SelectedIndex == 0 ? "0" : comboBoxExPeriod.Text) : comboBoxExPeriod.Text;
            switch (mProtocolType)
            {
                case ProtocolType.IEC21:
                    mElement.SetAttributeValue(4, tText.PadLeft(8, '0'));
                    break;
                case ProtocolType.DLMS:
                    uint tCapturePeriod = mProfileType == ProfileType.PROFILE ? Convert.ToUInt32(tText) * 60 : Convert.ToUInt32(tText);
                    mElement.SetAttributeValue(4, Helper.BytesToHex(APDU.GetBytes(tCapturePeriod)));
                    break;
                case ProtocolType.ZIGBEE:
                    break;
                case ProtocolType.Vendor:
                    break;
                case ProtocolType.COSEMCONTROL:
                    break;
#if ComponentIEC102
                case ProtocolType.IEC102:
                    break;
#endif
            }
        }

        public void RefreshPermissions()
        {
            if (superTabControlBase.SelectedTabIndex == 0)
            {
                mElement.CheckAttributeAccess(new sbyte[] { 2, 7, 8 }, true);
                mElement.CheckMethodAccess(new sbyte[] { }, false);
            }
            else
            {
                List<sbyte> tRights = new List<sbyte>();
                if (checkBoxXCaptureObjects.Checked)
                {
                    tRights.Add(3);
                }
                if (checkBoxXCapturePeriod.Checked)
                {
                    tRights.Add(4);
                }
                mElement.CheckAttributeAccess(tRights, tRights.Count > 0 ? true : false);
                mElement.CheckMethodAccess(new sbyte[] { }, false);
            }
        }

        public void SetControl()
        {
            if (superTabControlBase.SelectedTabIndex == 0)
            {
                UpdateBufferTable();
            }
            else
            {
                if (checkBoxXCaptureObjects.Checked)
                {
                    UpdateCaptureObjectsTable();
                }
                if (checkBoxXCapturePeriod.Checked)
                {
                    UpdateCapturePeriod();
                }
            }
        }

        public void GetControl()
        {
            if (superTabControlBase.SelectedTabIndex == 1)
            {
                if (checkBoxXCaptureObjects.Checked)
                {
                    GetCaptureObjects();
                }
                if (checkBoxXCapturePeriod.Checked)
                {
                    GetCapturePeriod();
                }
            }
        }

        public void ClearControl()
        {
            if (superTabControlBase.SelectedTabIndex == 0)
            {
                mDataTable.Clear();
                dataGridViewXBuffer.DataSource = null;
                textBoxXInUse.Text = string.Empty;
                textBoxXTotal.Text = string.Empty;
            }
            else
            {
                if (checkBoxXCaptureObjects.Checked)
                {
                    dataGridViewXCaptureObjects.Rows.Clear();
                }
                if (checkBoxXCapturePeriod.Checked)
                {
                    comboBoxExPeriod.SelectedIndex = -1;
                }
            }
        }

        public DataTable GetBufferData()
        {
            mDataTable.TableName = mElement.Description;
            return mDataTable;
        }

        public void SaveScheme(XmlElement pXmlEle, XmlDocument pXmlDoc)
        {
            if (superTabControlBase.SelectedTabIndex == 1)
            {
                string tElementName = string.Format("CODE{0:X4}{1}{2:X4}", mElement.ClassID, mElement.LogicalName, mElement.DataIndex);
                XmlElement tXmlEle = pXmlDoc.CreateElement(tElementName);
                if (mElement.IsWritePermissions(3))
                {
                    GetCaptureObjects();
                    tXmlEle.SetAttribute("ATTR03", mElement.GetAttributeValue(3));
                }
                if (mElement.IsWritePermissions(4))
                {
                    GetCapturePeriod();
                    tXmlEle.SetAttribute("ATTR04", mElement.GetAttributeValue(4));
                }
                pXmlEle.AppendChild(tXmlEle);
            }
        }

        public void LoadScheme(XmlElement pXmlEle)
        {
            superTabControlBase.SelectedTabIndex = 1;
            if (pXmlEle.HasAttribute("ATTR03"))
            {
                checkBoxXCaptureObjects.Checked = true;
                dataGridViewXCaptureObjects.Rows.Clear();
                mElement.SetAttributeValue(3, pXmlEle.Attributes["ATTR03"].Value);
                UpdateCaptureObjectsTable();
            }
            else
            {
                checkBoxXCaptureObjects.Checked = false;
            }

            if (pXmlEle.HasAttribute("ATTR04"))
            {
                checkBoxXCapturePeriod.Checked = true;
                comboBoxExPeriod.SelectedIndex = -1;
                mElement.SetAttributeValue(4, pXmlEle.Attributes["ATTR04"].Value);
                UpdateCapturePeriod();
            }
            else
            {
                checkBoxXCapturePeriod.Checked = false;
            }
        }


        #region Refresh Control Methods - COSEM AdvTree

        private void RefreshAdvTreeFuns()
        {
            if (mCaptureObjectScheme.CaptureObjectList.Count < 0)
            {
                return;
            }

            labelXMaxCounter.Text = string.Format(LanguageService.GetLanguageUIString("*Maximum number of objects is ") + "{0}", mCaptureObjectScheme.MaxCounter);

            this.advTreeFuns.Nodes.Clear();
            DevComponents.AdvTree.Node tNode = new DevComponents.AdvTree.Node();
            tNode.CheckBoxVisible = true;
            tNode.Text = LanguageService.GetLanguageUIString("Root");
            this.advTreeFuns.Nodes.Add(tNode);
            foreach (COSEMCaptureObject item in mCaptureObjectScheme.CaptureObjectList)
            {
                AddTreeNode(this.advTreeFuns.Nodes[0], item.CodeHex, item.Description);
            }
        }

        private void AddTreeNode(DevComponents.AdvTree.Node pNode, string pCodeHex, string pPathName)
        {

            string[] tPaths = pPathName.Split('\\');
            DevComponents.AdvTree.Node tNodeThis = null;
            for (int i = 0; i < pNode.Nodes.Count; i++)
            {
                if (pNode.Nodes[i].Text == tPaths[0])
                {
                    tNodeThis = pNode.Nodes[i];
                    break;
                }
            }
            if (tNodeThis == null)
            {
                tNodeThis = new DevComponents.AdvTree.Node();
                tNodeThis.CheckBoxVisible = true;
                tNodeThis.Text = tPaths[0];
                pNode.Nodes.Add(tNodeThis);
            }

            if (tPaths.Length > 1)
            {
                string tSub = pPathName.Substring(pPathName.IndexOf('\\') + 1, pPathName.Length - pPathName.IndexOf('\\') - 1);
                AddTreeNode(tNodeThis, pCodeHex, tSub);
            }
            else
            {
                tNodeThis.Tooltip = pCodeHex;
            }
        }

        #endregion

        #region Initiallize Control

        private void InitiConfigure()
        {
            bool isC = false;//Capture Period
            bool isO = false;//Capture Objects
            bool isY = false;//entry type

            if (mElement.AccessRights != null && mElement.AccessRights.AttributeAccessItems != null)
            {
                for (int i = 0; i < mElement.AccessRights.AttributeAccessItems.Count; i++)
                {
                    switch (mElement.AccessRights.AttributeAccessItems[i].AttributeID)
                    {
                        case 2:
                            isY = mElement.AccessRights.AttributeAccessItems[i].AccessMode == AttributeAccessMode.no_access ? false : true;
                            break;
                        case 3:
                            isO = mElement.AccessRights.AttributeAccessItems[i].AccessMode == AttributeAccessMode.no_access ? false : true;
                            break;
                        case 4:
                            isC = mElement.AccessRights.AttributeAccessItems[i].AccessMode == AttributeAccessMode.no_access ? false : true;
                            break;
                    }
                }
            }

            checkBoxXCapturePeriod.Enabled = isC;
            checkBoxXCaptureObjects.Enabled = isO;

            if (!isY)
            {
                mProfileType = ProfileType.DISPLAY_TYPE;
                superTabControlBase.Tabs[0].Visible = isY;

                checkBoxXCapturePeriod.Text = LanguageService.GetLanguageUIString("Screen stay period");
                labelXMin.Text = LanguageService.GetLanguageUIString("s");
                for (int i = 1; i <= 60; i++)
                {
                    comboBoxExPeriod.Items.Add(i.ToString());
                }
                checkBoxXCaptureObjects.Text =LanguageService.GetLanguageUIString("Display items");
            }
            else
            {
                this.comboBoxExPeriod.Items.AddRange(mPeriods);
                comboBoxExPeriod.SelectedIndex = -1;  
            }
        }

        #endregion


        #region _Buffer_

        private void InitiFixedCaptureObjects()
        {
            mFixedCaptureObjectNumbers = mCaptureObjectScheme.FixedCaptureObjectList.Count;
            for (int i = 0; i < mCaptureObjectScheme.FixedCaptureObjectList.Count; i++)
            {
                if (mCaptureObjectScheme.FixedCaptureObjectList[i].CodeHex == "00080000010000FF02")
                {
                    dataGridViewXCaptureObjects.Rows.Add(
                        new object[] {dataGridViewXCaptureObjects.Rows.Count + 1,
                        mCaptureObjectScheme.FixedCaptureObjectList[i].CodeHex,
                        LanguageService.GetLanguageUIString("Clock")});  
                }
                else if (mCaptureObjectScheme.FixedCaptureObjectList[i].CodeHex.Contains("00010000600B"))
                {
                    dataGridViewXCaptureObjects.Rows.Add(
                        new object[] {dataGridViewXCaptureObjects.Rows.Count + 1,
                        mCaptureObjectScheme.FixedCaptureObjectList[i].CodeHex,
                        LanguageService.GetLanguageUIString("Event code")});  
                }
                else
                {
                    dataGridViewXCaptureObjects.Rows.Add(
                        new object[] {dataGridViewXCaptureObjects.Rows.Count + 1,
                        mCaptureObjectScheme.FixedCaptureObjectList[i].CodeHex,
                        GetNameFromPath(mCaptureObjectScheme.FixedCaptureObjectList[i].Description)});    
                }
                dataGridViewXCaptureObjects.Rows[dataGridViewXCaptureObjects.Rows.Count - 1].DefaultCellStyle.BackColor = Color.Silver;
            }
        }

        private void IEC21RefreshEntries(string pEntriesInUse, string pEntriesTotal)
        {
            textBoxXTotal.Text = pEntriesTotal;
            textBoxXInUse.Text = pEntriesInUse;
        }

        private void IEC21RefreshDataGVBufferColumns(string pCaptureObjects)
        {
            if (string.IsNullOrEmpty(pCaptureObjects))
            {
                return;
            }

            mDescriptionCodes.Clear();
            mUsedExtendedInfos.Clear();
            pCaptureObjects = pCaptureObjects.Replace(",", "");
            int tC = pCaptureObjects.Length / 22;

            mDataTable = new System.Data.DataTable();
           
            DataColumn tID = new DataColumn(LanguageService.GetLanguageUIString("Index"), typeof(int));
            tID.ColumnName = LanguageService.GetLanguageUIString("Index");
            tID.ReadOnly = true;
            tID.AutoIncrement = true;
            tID.AutoIncrementSeed = 1;
            mDataTable.Columns.Add(tID);   
         
            for (int i = 0; i < tC; i++)
            {
                string tCaptureObject = pCaptureObjects.Substring(i * 22, 22);
                string tLogNamw = tCaptureObject.Substring(0, 12); 
                if (tCaptureObject.IndexOf("00080000010000FF020000") > -1)
                {
                    mDataTable.Columns.Add(LanguageService.GetLanguageUIString("Clock"));    
                }
                else if (tLogNamw == "00010000600B")
                {
                    mDataTable.Columns.Add(LanguageService.GetLanguageUIString("Event code")); 
                }
                else
                {
                    foreach (COSEMCaptureObject item in mCaptureObjectScheme.CaptureObjectList)
                    {
                        if (tCaptureObject.Contains(item.CodeHex))
                        {
                            string tCN = GetBufferColumnName(tCaptureObject, item.Description);
                            mDataTable.Columns.Add(tCN);
                            if (!mDescriptionCodes.ContainsKey(tCN))
                            {
                                mDescriptionCodes.Add(tCN, tCaptureObject.Substring(0, 22));  
                            }
                        }
                    }

                    foreach (COSEMCaptureObject item in mCaptureObjectScheme.FixedCaptureObjectList)
                    {
                        if (tCaptureObject.Contains(item.CodeHex))
                        {
                            string tCN = GetBufferColumnName(tCaptureObject, item.Description);
                            mDataTable.Columns.Add(tCN);
                            if (!mDescriptionCodes.ContainsKey(tCN))
                            {
                                mDescriptionCodes.Add(tCN, tCaptureObject.Substring(0, 22));
                            }
                        }
                    }
                }
            }

            mBindingSource.DataSource = mDataTable;
            dataGridViewXBuffer.DataSource = mBindingSource;
            for (int i = 0; i < dataGridViewXBuffer.Columns.Count; i++)
            {
                dataGridViewXBuffer.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        private void IEC21RefreshBuffers(string pBuffers)
        {
            if (string.IsNullOrEmpty(pBuffers))
            {
                return;
            }

            int tLength = 0;
            for (int j = 1; j < mDataTable.Columns.Count; j++)
            {
                if (mDataTable.Columns[j].ColumnName.ToUpper() == LanguageService.GetLanguageUIString("Clock").ToUpper())
                {
                    tLength = tLength + 24;
                }
                else if (mDataTable.Columns[j].ColumnName.ToUpper().Contains(LanguageService.GetLanguageUIString("Event code").ToUpper()))
                {
                    tLength = tLength + 2;
                }
                else if (mDataTable.Columns[j].ColumnName.ToUpper().Contains("[CAPTURE TIME]") ||
                         mDataTable.Columns[j].ColumnName.ToUpper().Contains("[START TIME]"))
                {
                    tLength = tLength + 24; 
                }
                else
                {
                    if (mUsedExtendedInfos.ContainsKey(mDataTable.Columns[j].ColumnName))
                    {
                        tLength = tLength + mUsedExtendedInfos[mDataTable.Columns[j].ColumnName].DataLength * 2;
                    }
                    else
                    {
                        tLength = tLength + 8; 
                    }
                        
                }
            }
            if (tLength == 0)
            {
                return;
            }

            while (!string.IsNullOrEmpty(pBuffers) && pBuffers.Length >= tLength)
            {
                string tB = pBuffers.Substring(0, tLength);
                DataRow tRow = mDataTable.NewRow();
                bool tisAll = false;
                int tBeginIndex = 0;
                for (int i = 1; i < mDataTable.Columns.Count; i++)
                {
                    if (mDataTable.Columns[i].ColumnName.ToUpper() ==  LanguageService.GetLanguageUIString("Clock").ToUpper())
                    {
                        if (tB.Substring(tBeginIndex, 24) == "000000000000000000000000")
                        {
                            tisAll = true;
                            break;  
                        }

                        DateTimeComplex dateTimeComplex = new DateTimeComplex();
                        dateTimeComplex.HexValue = tB.Substring(tBeginIndex, 24);
                        tBeginIndex = tBeginIndex + 24;

                        if (dateTimeComplex.DateTimeValue != null)
                        {
                            if (dateTimeComplex.DateTimeValue.GetType() == typeof(DateTime))
                            {
                                tRow[i] = ((DateTime) (dateTimeComplex.DateTimeValue)).ToString("yyyy-MM-dd HH:mm:ss");
                            }
                            else
                            {
                                tRow[i] = LanguageService.GetLanguageUIString("Error time");
                            }
                        }
                        else
                        {
                            tRow[i] = LanguageService.GetLanguageUIString("Error time");
                        }
                    }
                    else if (mDataTable.Columns[i].ColumnName.ToUpper().Contains(LanguageService.GetLanguageUIString("Event code").ToUpper()))
                    {
                        string tV = tB.Substring(tBeginIndex, 2);
                        tRow[i] = GetEventCodeName(tV);
                        tBeginIndex = tBeginIndex + 2;
                    }
                    else if (mDataTable.Columns[i].ColumnName.ToUpper().Contains("[CAPTURE TIME]") ||
                             mDataTable.Columns[i].ColumnName.ToUpper().Contains("[START TIME]"))
                    {
                        DateTimeComplex tDateTimeComplex = new DateTimeComplex();
                        tDateTimeComplex.HexValue = tB.Substring(tBeginIndex, 24);
                        tBeginIndex = tBeginIndex + 24;

                        if (tDateTimeComplex.DateTimeValue != null)
                        {
                            if (tDateTimeComplex.DateTimeValue.GetType() == typeof(DateTime))
                            {
                                tRow[i] = ((DateTime)(tDateTimeComplex.DateTimeValue)).ToString("yyyy-MM-dd HH:mm:ss");
                            }
                            else
                            {
                                tRow[i] = "-";
                            }
                        }
                        else
                        {
                            tRow[i] = "-";
                        }
                    }
                    else
                    {
                        try
                        {
                            if (mUsedExtendedInfos.ContainsKey(mDataTable.Columns[i].ColumnName))
                            {
                                COSEMExtendedInfos tInfos = mUsedExtendedInfos[mDataTable.Columns[i].ColumnName];
                                
                                string tV = tB.Substring(tBeginIndex, tInfos.DataLength * 2);
                                tBeginIndex = tBeginIndex + tInfos.DataLength * 2;

                                if (mDescriptionCodes.ContainsKey(mDataTable.Columns[i].ColumnName))
                                {
                                    tRow[i] = COSEMStaticDefinitions.CodeValueToDisplayValue(tV, true, tInfos, mScheme);
                                }
                                else
                                {
                                    tRow[i] = Convert.ToInt32(tV, 16);  
                                }
                               
                            }
                            else
                            {
                                tBeginIndex = tBeginIndex + 8;
                            }
                        }
                        catch (Exception)
                        {
                            tRow[i] = LanguageService.GetLanguageUIString("Error data");
                        }
                    }
                }
                if (!tisAll)
                {
                    mDataTable.Rows.Add(tRow);
                }
                pBuffers = pBuffers.Length >= tLength ? pBuffers.Substring(tLength, pBuffers.Length - tLength) : string.Empty;
            }

            dataGridViewXBuffer.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);

            if (dataGridViewXBuffer.Rows.Count > 0)
            {
                dataGridViewXBuffer.CurrentCell = dataGridViewXBuffer.Rows[0].Cells[0];
            }
        }

        

        private void IEC21RefreshDataGVCaptureObjects(string pCaptureObjects)
        {
            if (string.IsNullOrEmpty(pCaptureObjects))
            {
                return;
            }

            pCaptureObjects = pCaptureObjects.Replace(",", "");
            dataGridViewXCaptureObjects.Rows.Clear();
            InitiFixedCaptureObjects();

            int tC = pCaptureObjects.Length / 22;
            for (int i = 0; i < tC; i++)
            {
                string tCaptureObject = pCaptureObjects.Substring(i * 22, 22);
                if (!CheckIsInFixedCaptureObjects(tCaptureObject))
                {
                    bool isHad = false;
                    foreach (COSEMCaptureObject item in mCaptureObjectScheme.CaptureObjectList)
                    {
                        if (item.CodeHex.Contains(tCaptureObject))
                        {
                            string cname = GetNameFromPath(item.Description);
                            cname = string.IsNullOrEmpty(cname) ? item.CodeHex : cname;
                            dataGridViewXCaptureObjects.Rows.Add(
                                new object[] { dataGridViewXCaptureObjects.Rows.Count + 1, item.CodeHex, cname });
                            isHad = true;
                            break;
                        }
                    }
                    if (!isHad)
                    {
                        dataGridViewXCaptureObjects.Rows.Add(
                            new object[] { dataGridViewXCaptureObjects.Rows.Count + 1, tCaptureObject, "" });
                    }
                }
            }
        }

        private void IEC21RefreshCapturePeriod(string pCapturePeriod)
        {
            if (string.IsNullOrEmpty(pCapturePeriod))
            {
                return;
            }

            try
            {
                uint tV = Convert.ToUInt32(pCapturePeriod);
                comboBoxExPeriod.Text = tV.ToString();
            }
            catch
            {
                comboBoxExPeriod.SelectedIndex = -1; 
            }
        }

        private string IEC21DealWithValue(string pValue, string pCode, ref bool pIsDone)
        {
            string tValue = pValue;
            pIsDone = false;
            if (pCode.Length >= 18 && !string.IsNullOrEmpty(pValue))
            {
                ushort tClassID = Convert.ToUInt16(pCode.Substring(0, 4), 16);
                string tLogicalName = pCode.Substring(4, 12);
                sbyte tAttribute = Convert.ToSByte(pCode.Substring(16, 2), 16);
                if (tClassID == 4 && tAttribute == 2)
                {
                    double tV = Convert.ToUInt32(pValue, 16)*Math.Pow(10, mScheme.COSEMCommonScheme.DemandScaler);
                    tValue = mScheme.COSEMCommonScheme.DemandScaler < 0 ? tV.ToString(string.Format("f{0}", -mScheme.COSEMCommonScheme.DemandScaler)) : tV.ToString();
                    pIsDone = true;
                    return tValue;
                }
                else if (tClassID == 3)
                {
                    if (tLogicalName.Substring(6, 2) == "08")
                    {
                        double tV = Convert.ToUInt32(pValue, 16) * Math.Pow(10, mScheme.COSEMCommonScheme.EnergyScaler);
                        tValue = mScheme.COSEMCommonScheme.EnergyScaler < 0 ? tV.ToString(string.Format("f{0}", -mScheme.COSEMCommonScheme.EnergyScaler)) : tV.ToString();
                        pIsDone = true; 
                        return tValue;
                    }
                    else if (tLogicalName.Substring(6, 2) == "07")
                    {
                        byte tF = Convert.ToByte(tLogicalName.Substring(4, 2), 16);
                        if ((tF >= 1 && tF <= 10) || (tF >= 15 && tF <= 30) || (tF >= 35 && tF <= 50) || (tF >= 55 && tF<= 70) || (tF >= 75 && tF <= 80))
                        {
                            double tV = Convert.ToUInt32(pValue, 16) * Math.Pow(10, mScheme.COSEMCommonScheme.PowerScaler);
                            tValue = mScheme.COSEMCommonScheme.PowerScaler < 0 ? tV.ToString(string.Format("f{0}", -mScheme.COSEMCommonScheme.PowerScaler)) : tV.ToString();
                            pIsDone = true; 
                            return tValue;
                        }
                        else
                        {
                            double tV = Convert.ToUInt32(pValue, 16) * Math.Pow(10, mScheme.COSEMCommonScheme.InstantScaler);
                            tValue = mScheme.COSEMCommonScheme.InstantScaler < 0 ? tV.ToString(string.Format("f{0}", -mScheme.COSEMCommonScheme.InstantScaler)) : tV.ToString();
                            pIsDone = true; 
                            return tValue;
                        }
                    }
                }
            }
            return tValue;
        }

        private string GetBufferColumnName(string pCodeHex, string pName)
        {
            string tName = GetNameFromPath(pName);
            tName = string.IsNullOrEmpty(tName) ? pCodeHex : tName;
            
            sbyte tAttributeID; ushort tClassID;
            if (sbyte.TryParse(pCodeHex.Substring(16, 2), out tAttributeID)
                && ushort.TryParse(pCodeHex.Substring(0, 4), out tClassID))
            {
                if ((tClassID == 4 && tAttributeID == 5) || (tClassID == 5 && tAttributeID == 6))
                {
                    if (!tName.Contains("Capture time"))
                    {
                        tName = string.Format("{0} [{1}]", tName, "Capture time");
                    }
                }
                else if (tClassID == 5 && tAttributeID == 7)
                {
                    if (tName.Contains(" [Capture time]"))
                    {
                        tName = tName.Replace(" [Capture time]", "");
                    }
                    if (!tName.Contains("Start time"))
                    {
                        tName = string.Format("{0} [{1}]", tName, "Start time");
                    }
                }
                else
                {
                    string tOBISCode = pCodeHex.Substring(4, 12)+pCodeHex.Substring(18, 4);
                    if (mExtendedInfosList.ContainsKey(tOBISCode) &&
                        !mUsedExtendedInfos.ContainsKey(tName))
                    {
                        mUsedExtendedInfos.Add(tName, mExtendedInfosList[tOBISCode]);
                    }
                }
            }
            return tName;
        }

        #endregion

        #region DLMS

        private void DLMSRefreshEntries(uint pEntriesInUse, uint pEntriesTotal)
        {
            textBoxXTotal.Text = pEntriesTotal.ToString();
            textBoxXInUse.Text = pEntriesInUse.ToString();
        }

        private void DLMSRefreshDataGVBufferColumns(List<CaptureObjectDefinition> pCaptureObjects)
        {
            mDescriptionCodes.Clear();
            mUsedExtendedInfos.Clear();
            mDataTable = new System.Data.DataTable();

            DataColumn tID = new DataColumn(LanguageService.GetLanguageUIString("Index"), typeof(int));
            tID.ColumnName = LanguageService.GetLanguageUIString("Index");
            tID.ReadOnly = true;
            tID.AutoIncrement = true;
            tID.AutoIncrementSeed = 1;
            mDataTable.Columns.Add(tID);
           

            for (int i = 0; i < pCaptureObjects.Count; i++)
            {
                string tCaptureObject = string.Format("{0:X4}{1}{2:X2}{3:X4}",
                    pCaptureObjects[i].class_id, pCaptureObjects[i].logical_name,
                    pCaptureObjects[i].attribute_index, pCaptureObjects[i].data_index);
                string tLogNamw = tCaptureObject.Substring(0, 12); 
                if (tCaptureObject.IndexOf("00080000010000FF020000") > -1)
                {
                    mDataTable.Columns.Add(LanguageService.GetLanguageUIString("Clock"));
                }
                else if (tLogNamw == "00010000600B")
                {
                    mDataTable.Columns.Add(LanguageService.GetLanguageUIString("Event code"));
                }
                else
                {
                    foreach (COSEMCaptureObject item in mCaptureObjectScheme.CaptureObjectList)
                    {
                        if (tCaptureObject.Contains(item.CodeHex))
                        {
                            string tCN = GetBufferColumnName(tCaptureObject, item.Description);
                            mDataTable.Columns.Add(tCN);
                            if (!mDescriptionCodes.ContainsKey(tCN))
                            {
                                mDescriptionCodes.Add(tCN, tCaptureObject.Substring(0, 22));
                            }
                        }
                    }

                    foreach (COSEMCaptureObject item in mCaptureObjectScheme.FixedCaptureObjectList)
                    {
                        if (tCaptureObject.Contains(item.CodeHex))
                        {
                            string tCN = GetBufferColumnName(tCaptureObject, item.Description);
                            mDataTable.Columns.Add(tCN);
                            if (!mDescriptionCodes.ContainsKey(tCN))
                            {
                                mDescriptionCodes.Add(tCN, tCaptureObject.Substring(0, 22));
                            }
                        }
                    }
                }
            }

            mBindingSource.DataSource = mDataTable;
            dataGridViewXBuffer.DataSource = mBindingSource;

            for (int i = 0; i < dataGridViewXBuffer.Columns.Count; i++)
            {
                dataGridViewXBuffer.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        private void DLMSRefreshBuffers(List<COSEMProfile.DataBag> pBuffers)
        {
            foreach (COSEMProfile.DataBag dataBag in pBuffers)
            {
                DataRow tRow = mDataTable.NewRow();
                bool tisAll = false;
                if (dataBag.DataValue.Count == mDataTable.Columns.Count - 1)
                {
                    for (int j = 1; j < mDataTable.Columns.Count ; j++)
                    {
                        if (mDataTable.Columns[j].ColumnName.ToUpper() == LanguageService.GetLanguageUIString("Clock").ToUpper())
                        {
                            string tHex = dataBag.DataValue[j - 1] is DLMSDateTime
                                ? ((DLMSDateTime) dataBag.DataValue[j - 1]).HexValue
                                : dataBag.DataValue[j - 1].ToString();

                            if ("000000000000000000000000" == tHex)
                            {
                                tisAll = true;
                                break;
                            }

                            DateTimeComplex tDateTimeComplex = new DateTimeComplex();
                            tDateTimeComplex.HexValue = tHex;
                            if (tDateTimeComplex.DateTimeValue != null)
                            {
                                if (tDateTimeComplex.DateTimeValue.GetType() == typeof (DateTime))
                                {
                                    tRow[j] =
                                        ((DateTime)(tDateTimeComplex.DateTimeValue)).ToString("yyyy-MM-dd HH:mm:ss");
                                }
                                else
                                {
                                    tRow[j] = LanguageService.GetLanguageUIString("Error time");
                                }
                            }
                            else
                            {
                                tRow[j] = LanguageService.GetLanguageUIString("Error time");
                            }
                        }
                        else if (mDataTable.Columns[j].ColumnName.ToUpper().Contains(LanguageService.GetLanguageUIString("Event code").ToUpper()))
                        {
                            string tV = Convert.ToByte(dataBag.DataValue[j - 1]).ToString("X2");
                            tRow[j] = GetEventCodeName(tV);
                        }
                        else if (mDataTable.Columns[j].ColumnName.ToUpper().Contains("[CAPTURE TIME]") ||
                             mDataTable.Columns[j].ColumnName.ToUpper().Contains("[START TIME]"))
                        {
                            DateTimeComplex tDateTimeComplex = new DateTimeComplex();
                            tDateTimeComplex.HexValue = dataBag.DataValue[j - 1] is DLMSDateTime
                                ? ((DLMSDateTime) dataBag.DataValue[j - 1]).HexValue
                                : dataBag.DataValue[j - 1].ToString();
                            if (tDateTimeComplex.DateTimeValue != null)
                            {
                                if (tDateTimeComplex.DateTimeValue.GetType() == typeof (DateTime))
                                {
                                    tRow[j] =
                                        ((DateTime)(tDateTimeComplex.DateTimeValue)).ToString("yyyy-MM-dd HH:mm:ss");
                                }
                                else
                                {
                                    tRow[j] = "-";
                                }
                            }
                            else
                            {
                                tRow[j] = "-";
                            }
                        }
                        else
                        {
                            try
                            {
                                if (mUsedExtendedInfos.ContainsKey(mDataTable.Columns[j].ColumnName))
                                {
                                    if (mDescriptionCodes.ContainsKey(mDataTable.Columns[j].ColumnName))
                                    {
                                        COSEMExtendedInfos tExInfos = mUsedExtendedInfos[mDataTable.Columns[j].ColumnName];

                                        ushort tClassID =
                                            Convert.ToUInt16(
                                                mDescriptionCodes[mDataTable.Columns[j].ColumnName].Substring(0, 4), 16);
                                        if (tClassID == 1)
                                        {
                                            tRow[j] = COSEMStaticDefinitions.DLMSDisplayValue(
                                                dataBag.DataValue[j - 1], tExInfos, mScheme);
                                        }
                                        else if (tClassID == 3 || tClassID == 4 || tClassID == 5)
                                        {
                                            string tN = Helper.TransferValue(dataBag.DataValue[j - 1], tExInfos.Scaler,
                                                tExInfos.Unit, 1f, 1f);
                                            tRow[j] = tN;
                                        }
                                    }
                                }
                            }
                            catch (Exception)
                            {
                                tRow[j] = LanguageService.GetLanguageUIString("Error data");
                            }
                        }
                    }
                    if (!tisAll)
                    {
                        mDataTable.Rows.Add(tRow);
                    }
                }
            }

            dataGridViewXBuffer.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);

            if (dataGridViewXBuffer.Rows.Count > 0)
            {
                dataGridViewXBuffer.CurrentCell = dataGridViewXBuffer.Rows[0].Cells[0];
            }
        }


        private void DLMSRefreshDataGVCaptureObjects(List<CaptureObjectDefinition> pCaptureObjects)
        {
            InitiFixedCaptureObjects();
            for (int i = 0; i < pCaptureObjects.Count; i++)
            {
                string tCapture = string.Format("{0:X4}{1}{2:X2}{3:X4}",
                        pCaptureObjects[i].class_id, pCaptureObjects[i].logical_name,
                        pCaptureObjects[i].attribute_index, pCaptureObjects[i].data_index);
                if (!CheckIsInFixedCaptureObjects(tCapture))
                {
                    bool isHad = false;
                    foreach (COSEMCaptureObject item in mCaptureObjectScheme.CaptureObjectList)
                    {
                        if (item.CodeHex.Contains(tCapture))
                        {
                            string cname = GetNameFromPath(item.Description);
                            cname = string.IsNullOrEmpty(cname) ? item.CodeHex : cname; 
                            dataGridViewXCaptureObjects.Rows.Add(
                                new object[] { dataGridViewXCaptureObjects.Rows.Count + 1, item.CodeHex, cname });
                            isHad = true;
                            break;
                        }
                    }
                    if (!isHad)
                    {
                        dataGridViewXCaptureObjects.Rows.Add(
                            new object[] { dataGridViewXCaptureObjects.Rows.Count + 1, tCapture, "" });
                    }
                }
            }
        }

        private void DLMSRefreshCapturePeriod(uint pCapturePeriod)
        {
            try
            {
                if (mProfileType == ProfileType.PROFILE)
                {
                    uint tV = pCapturePeriod / 60;
                    if (tV == 0)
                    {
                        comboBoxExPeriod.SelectedIndex = 0;
                    }
                    else
                    {
                        comboBoxExPeriod.Text = tV.ToString();
                    }
                }
                else
                {
                    comboBoxExPeriod.Text = pCapturePeriod.ToString();
                }
                
            }
            catch
            {
                comboBoxExPeriod.SelectedIndex = -1;
            }
        }

        #endregion


        #endregion
    }
}
