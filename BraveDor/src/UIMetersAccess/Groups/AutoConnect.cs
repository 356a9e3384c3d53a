/*
 * Connects one COSEM auto-connect object to a form of mode, repetitions, repetition delay,
 * calling-window and destination-list editors, plus a flag for the connect method, each gated by
 * its own check box. The constructor keeps the first element of the collection, fills the mode
 * list and hides panels whose attribute or method has no access. GetInvoke copies the checked
 * editors into the element as strings, and SetInvoke copies the element's values back into the
 * editors, each in the IEC or DLMS encoding chosen by CurrentProtocol. Save2Scheme and LoadScheme
 * store these values as XML attributes by running the same two paths.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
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
    #region 自动连接组控件类
    /// <summary>
    /// [0-0:2.25.1.255]自动连接组控件
    /// </summary>
    [COSEMControl(ControlLevel.GROUP, "Auto connect", 29)]
    public partial class AutoConnect : GroupControlBase
    {
        #region COSEM对象连接模式类
        /// <summary>
        /// Pairs the byte written to the mode attribute with the text shown in the combo box and
        /// the longer text shown in the hover tooltip.
        /// </summary>
        private class ConnectMode
        {
            /// <summary>
            /// Raw mode number that is encoded on Get and compared against on Set.
            /// </summary>
            private byte mModeValue;
            /// <summary>
            /// Must match the combo box item text exactly, because the hover handler finds the mode
            /// by comparing it with comboBoxExMode.Text.
            /// </summary>
            private string mComboboxText = string.Empty;
            /// <summary>
            /// Multi-line text shown as the tooltip body.
            /// </summary>
            private string mDetailText = string.Empty;

            /// <summary>
            /// Stores the three values as given; the class only exposes them read-only afterwards.
            /// </summary>
            public ConnectMode(byte pModeValue, string pComboboxText, string pDetailText)
            {
                mModeValue = pModeValue;
                mComboboxText = pComboboxText;
                mDetailText = pDetailText;
            }

            public byte ModeValue
            {
                get { return mModeValue; }
            }
            public string ComboboxText
            {
                get { return mComboboxText; }
            }
            public string DetailText
            {
                get { return mDetailText; }
            }
        } 
        #endregion

        #region 变量定义
        /// <summary>
        /// Element being edited. It starts as an empty element and is replaced only when the
        /// collection passed in holds at least one item, so every later method can use it without a
        /// null check.
        /// </summary>
        private COSEMObjectElement mElement = new COSEMObjectElement();
        /// <summary>
        /// Mode table in combo box order. Item i describes combo item i, so SelectedIndex can index
        /// this list directly.
        /// </summary>
        private List<ConnectMode> mMode = new List<ConnectMode>();

        /// <summary>
        /// Localized combo box texts, eleven entries. Their order must match mModeDetail and the
        /// values assigned in InitiMode.
        /// </summary>
        private string[] mModeName = new string[]{
            LanguageService.GetLanguageUIString("no auto connect"),
            LanguageService.GetLanguageUIString("auto dialling allowed anytime"),
            LanguageService.GetLanguageUIString("auto dialling allowed within calling window"),
            LanguageService.GetLanguageUIString("regular: auto dialling allowed within calling window; alarm: initiated auto dialling allowed anytime"),
            LanguageService.GetLanguageUIString("SMS sending via Public Land Mobile Network (PLMN)"),
            LanguageService.GetLanguageUIString("SMS sending via PSTN"),
            LanguageService.GetLanguageUIString("email sending"),
            LanguageService.GetLanguageUIString("permanently connected"),
            LanguageService.GetLanguageUIString("permanently connected within calling window; no connection possible outside calling window"),
            LanguageService.GetLanguageUIString("permanently connected within calling window; invoke connect method outside calling window"),
            LanguageService.GetLanguageUIString("usually disconnected; invoke connect method")};

        /// <summary>
        /// Localized tooltip bodies, one per entry of mModeName at the same index, with lines
        /// joined by CR LF.
        /// </summary>
        private string[] mModeDetail = new string[]{
            LanguageService.GetLanguageUIString("* No auto connect.")+"\r\n"+
            LanguageService.GetLanguageUIString("* The device never connects."),
            LanguageService.GetLanguageUIString("* CSD services")+"\r\n"+
            LanguageService.GetLanguageUIString("* Auto dialling allowed anytime.")+"\r\n"+
            LanguageService.GetLanguageUIString("* The values defined in the calling_window are ignored."),
            LanguageService.GetLanguageUIString("* CSD services")+"\r\n"+
            LanguageService.GetLanguageUIString("* Auto dialling allowed within the validity time of the calling_window."),
            LanguageService.GetLanguageUIString("* CSD services")+"\r\n"+
            LanguageService.GetLanguageUIString("* \"regular\" auto dialling allowed within the validity time of the calling_window.")+"\r\n"+
            LanguageService.GetLanguageUIString("* \"alarm\" initiated auto dialling allowed anytime."),
            LanguageService.GetLanguageUIString("* Sending specific messages using a specific infrastructure.")+"\r\n"+
            LanguageService.GetLanguageUIString("* SMS sending via Public Land Mobile Network (PLMN)."),
            LanguageService.GetLanguageUIString("* Sending specific messages using a specific infrastructure.")+"\r\n"+
            LanguageService.GetLanguageUIString("* SMS sending via PSTN."),
            LanguageService.GetLanguageUIString("* Sending specific messages using a specific infrastructure.")+"\r\n"+
            LanguageService.GetLanguageUIString("* Email sending."),
            LanguageService.GetLanguageUIString("* Apply to packet switched network connections only (e.g. GPRS)")+"\r\n"+
            LanguageService.GetLanguageUIString("* The device is permanently connected to the communication network."),
            LanguageService.GetLanguageUIString("* Apply to packet switched network connections only (e.g. GPRS)")+"\r\n"+
            LanguageService.GetLanguageUIString("* The device is permanently connected to the communication network within the validity time of the calling window.")+"\r\n"+
            LanguageService.GetLanguageUIString("* The device is disconnected outside the calling window.")+"\r\n"+
            LanguageService.GetLanguageUIString("* No connection possible outside the calling window."),
            LanguageService.GetLanguageUIString("* Apply to packet switched network connections only (e.g. GPRS)")+"\r\n"+
            LanguageService.GetLanguageUIString("* The device is permanently connected to the communication network within the validity time of the calling window.")+"\r\n"+
            LanguageService.GetLanguageUIString("* The device is disconnected outside the calling window but it connects to the communication network as soon as the connect method is invoked."),
            LanguageService.GetLanguageUIString("* Apply to packet switched network connections only (e.g. GPRS)")+"\r\n"+
            LanguageService.GetLanguageUIString("* The device is usually disconnected.")+"\r\n"+
            LanguageService.GetLanguageUIString("* It connects to the communication network as soon as the connect method is invoked.") };
        #endregion

        #region 构造函数
        /// <summary>
        /// 无参构造函数
        /// </summary>
        public AutoConnect()
        {
            // Builds only the controls. InitiMode is not run here, so mMode stays empty, and mode
            // lookups and tooltips find nothing.
            InitializeComponent();
        }
 
        /// <summary>
        /// 有参构造函数
        /// </summary>
        /// <param name="pCOSEMObjectCollection">COSEM对象集引用</param>
        /// <param name="pScheme">组控件类型COSEM方案的引用（例如：Read、Write、Reset等）</param>
        /// <param name="pProtocolType">通信协议类型</param>
        public AutoConnect(COSEMObjectCollection pCOSEMObjectCollection, COSEMScheme pScheme, ProtocolType pProtocolType)
            : base(pCOSEMObjectCollection, pScheme, pProtocolType)
        {
            // Controls must exist before the language pass and the permission-based row removal
            // below can act on them.
            InitializeComponent();
            #region 界面多语言支持
            UIGlobal.InitiMultiLanguages(this); 
            #endregion

            // An empty collection keeps the default element created in the field initializer.
            if (pCOSEMObjectCollection.Count > 0)
            {
                mElement = pCOSEMObjectCollection[0];
            }

            // InitiInterface runs before InitiAutoConnect, so the combo box is filled even if the
            // mode panel is removed afterwards.
            InitiInterface();

            InitiAutoConnect();
        }
        #endregion

        #region 私有方法
        /// <summary>
        /// 初始化连接模式
        /// </summary>
        private void InitiMode()
        {
            // Indexes 0 to 6 map to mode values 0 to 6. Indexes 7 to 10 map to values 101 to 104,
            // so a combo index is not the mode value. For example, index 8 writes mode 102.
            mMode.Add(new ConnectMode(0, mModeName[0], mModeDetail[0]));
            mMode.Add(new ConnectMode(1, mModeName[1], mModeDetail[1]));
            mMode.Add(new ConnectMode(2, mModeName[2], mModeDetail[2]));
            mMode.Add(new ConnectMode(3, mModeName[3], mModeDetail[3]));
            mMode.Add(new ConnectMode(4, mModeName[4], mModeDetail[4]));
            mMode.Add(new ConnectMode(5, mModeName[5], mModeDetail[5]));
            mMode.Add(new ConnectMode(6, mModeName[6], mModeDetail[6]));
            mMode.Add(new ConnectMode(101, mModeName[7], mModeDetail[7]));
            mMode.Add(new ConnectMode(102, mModeName[8], mModeDetail[8]));
            mMode.Add(new ConnectMode(103, mModeName[9], mModeDetail[9]));
            mMode.Add(new ConnectMode(104, mModeName[10], mModeDetail[10]));
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        private void InitiInterface()
        {
            // Called once from the constructor. A second call would append all eleven modes to
            // mMode again while the combo box is cleared and refilled, so the list and the combo
            // items would no longer line up.
            InitiMode();
            comboBoxExMode.Items.Clear();
            comboBoxExMode.Items.AddRange(mModeName);
        }

        /// <summary>
        /// 初始化自动连接
        /// </summary>
        private void InitiAutoConnect()
        {
            // Without access rights, every panel stays visible.
            if (mElement.AccessRights == null)
            {
                return;
            }

            if (mElement.AccessRights.AttributeAccessItems != null && mElement.AccessRights.AttributeAccessItems.Count != 0)
            {
                // Only attributes marked no_access are handled. IDs 2 to 5 remove the mode,
                // repetitions, delay and calling-window rows in that order, and any other ID
                // leaves the layout as it is.
                for (int i = 0; i < mElement.AccessRights.AttributeAccessItems.Count; i++)
                {
                    if (mElement.AccessRights.AttributeAccessItems[i].AccessMode == AttributeAccessMode.no_access)
                    {
                        switch (mElement.AccessRights.AttributeAccessItems[i].AttributeID)
                        {
                            case 1:
                                break;
                            case 2:
                                UIGlobal.DeleteRowFromControl(tableLayoutPanelbase, groupPanelMode);
                                break;
                            case 3:
                                UIGlobal.DeleteRowFromControl(tableLayoutPanelbase, groupPanelRepetitions);
                                break;
                            case 4:
                                UIGlobal.DeleteRowFromControl(tableLayoutPanelbase, groupPanelRepetitionDelay);
                                break;
                            case 5:
                                UIGlobal.DeleteRowFromControl(tableLayoutPanelbase, groupPanelCallingWindow);
                                break;
                            default:
                                break;
                        }
                    }
                }
            }

            // The connect panel is removed only when method 1 is marked no_access. Other method
            // IDs and modes are ignored.
            if (mElement.AccessRights.MethodAccessItems != null && mElement.AccessRights.MethodAccessItems.Count != 0)
            {
                for (int i = 0; i < mElement.AccessRights.MethodAccessItems.Count; i++)
                {
                    if (mElement.AccessRights.MethodAccessItems[i].AccessMode == MethodAccessMode.no_access && mElement.AccessRights.MethodAccessItems[i].MethodID == 1)
                    {
                        UIGlobal.DeleteRowFromControl(tableLayoutPanelbase, groupPanelConnect);
                    }
                }
            }
        }

        /// <summary>
        /// Collects the attribute IDs of the checked panels and passes them to the element, with a
        /// flag that is true only when at least one is checked.
        /// </summary>
        protected override void RefreshPermissionsInvoke()
        {
            List<sbyte> tAttrIDlist = new List<sbyte>();
            if (checkBoxXMode.Checked)
                tAttrIDlist.Add((sbyte)AutoConnectAttribute.Auto_connect_mode);
            if (checkBoxXRepetitions.Checked)
                tAttrIDlist.Add((sbyte)AutoConnectAttribute.Repetitions);
            if (checkBoxXRepetitionDelay.Checked)
                tAttrIDlist.Add((sbyte)AutoConnectAttribute.Repetition_delay);
            if (checkBoxXCallingWindow.Checked)
                tAttrIDlist.Add((sbyte)AutoConnectAttribute.Calling_window);
            if (checkBoxXDestinationList.Checked)
                tAttrIDlist.Add((sbyte)AutoConnectAttribute.Destination_list);
            mElement.CheckAttributeAccess(tAttrIDlist, tAttrIDlist.Count > 0);

            // Reuses the same list for method IDs, so it must be cleared first. Otherwise,
            // attribute IDs would be passed as method IDs.
            tAttrIDlist.Clear();
            if (checkBoxXConnect.Checked)
                tAttrIDlist.Add((sbyte)AutoConnectMethod.Connect);
            mElement.CheckMethodAccess(tAttrIDlist, tAttrIDlist.Count > 0);
        }

        /// <summary>
        /// Has nothing to refresh for this group.
        /// </summary>
        protected override void RefreshGroupControlInvoke()
        {
        }

        /// <summary>
        /// The code must be 20 characters long, as produced by Save2Scheme's key without its "CODE"
        /// prefix. Any other length makes the call do nothing.
        /// </summary>
        protected override void GetInvoke(string pCode)
        {
            if (pCode.Length != 20)
            {
                return;
            }

            // Only the IEC and DLMS protocols fill the element. Any other protocol leaves it
            // unchanged.
            switch (CurrentProtocol)
            {
                case ProtocolType.IEC:
                    IEC21Get();
                    break;
                case ProtocolType.DLMS:
                    DLMSGet();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Uses the same 20-character guard as GetInvoke. It loads the element's current values
        /// into the checked editors.
        /// </summary>
        protected override void SetInvoke(string pCode)
        {
            if (pCode.Length != 20)
            {
                return;
            }

            switch (CurrentProtocol)
            {
                case ProtocolType.IEC:
                    IEC21Set();
                    break;
                case ProtocolType.DLMS:
                    DLMSSet();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Only checked panels are reset. Unchecked editors keep their contents, which lets a later
        /// SetInvoke fill exactly the checked ones after LoadScheme. The pType argument does not
        /// change what gets cleared.
        /// </summary>
        protected override void ClearInvoke(ReadCompare pType)
        {
            if (checkBoxXMode.Checked)
                comboBoxExMode.SelectedIndex = -1;
            if (checkBoxXRepetitions.Checked)
                integerInputRepetitions.Value = 0;
            if (checkBoxXRepetitionDelay.Checked)
                integerInputRepetitionDelay.Value = 0;
            if (checkBoxXCallingWindow.Checked)
                dataGridViewXCallingWindow.Rows.Clear();
            if (checkBoxXDestinationList.Checked)
                dataGridViewXDestinationList.Rows.Clear();
        }

        /// <summary>
        /// IEC协议的Get功能
        /// </summary>
        private void IEC21Get()
        {
            // IEC form writes each checked editor to the element as plain text, for example mode
            // index 7 as "101" and a repetition delay of 30 as "30".
            string tValue = string.Empty;
            // With no selection (index -1), the mode attribute is left as it was rather than being
            // written.
            if (checkBoxXMode.Checked && comboBoxExMode.SelectedIndex > -1)
            {
                tValue = mMode[comboBoxExMode.SelectedIndex].ModeValue.ToString();
                mElement.SetAttributeValue((sbyte)AutoConnectAttribute.Auto_connect_mode, tValue);
            }
            if (checkBoxXRepetitions.Checked)
            {
                tValue = integerInputRepetitions.Value.ToString();
                mElement.SetAttributeValue((sbyte)AutoConnectAttribute.Repetitions, tValue);
            }
            if (checkBoxXRepetitionDelay.Checked)
            {
                tValue = integerInputRepetitionDelay.Value.ToString();
                mElement.SetAttributeValue((sbyte)AutoConnectAttribute.Repetition_delay, tValue);
            }
            // An empty grid writes nothing, so the element keeps its previous calling window. Each
            // row adds its start HexValue followed by its end HexValue, and IEC21Set expects each
            // of these to be 24 characters.
            if (checkBoxXCallingWindow.Checked && dataGridViewXCallingWindow.RowCount > 0)
            {
                tValue = string.Empty;
                for (int i = 0; i < dataGridViewXCallingWindow.RowCount; i++)
                {
                    // Relies on the Tag of every time cell holding a DLMSDateTime, which the add
                    // handler, the dialog handler and both Set paths ensure.
                    tValue += (dataGridViewXCallingWindow.Rows[i].Cells[1].Tag as DLMSDateTime).HexValue
                        + (dataGridViewXCallingWindow.Rows[i].Cells[2].Tag as DLMSDateTime).HexValue;
                }
                mElement.SetAttributeValue((sbyte)AutoConnectAttribute.Calling_window, tValue);
            }
            // An empty list writes nothing. Otherwise, the addresses are joined with commas, for
            // example "a,b" for two rows.
            if (checkBoxXDestinationList.Checked && dataGridViewXDestinationList.RowCount > 0)
            {
                tValue = string.Empty;
                for (int i = 0; i < dataGridViewXDestinationList.RowCount; i++)
                {
                    // Value.ToString() requires a non-null cell value. Rows added by the menu
                    // start with string.Empty.
                    tValue += i == 0 ? dataGridViewXDestinationList.Rows[i].Cells[1].Value.ToString() : "," + dataGridViewXDestinationList.Rows[i].Cells[1].Value.ToString();
                }
                mElement.SetAttributeValue((sbyte)AutoConnectAttribute.Destination_list, tValue);
            }
            if (checkBoxXConnect.Checked)
            {
                // The connect method takes the fixed parameter "00".
                tValue = "00";
                mElement.SetMethodValue((sbyte)AutoConnectMethod.Connect, tValue);
            }
        }

        /// <summary>
        /// IEC协议的Set功能
        /// </summary>
        private void IEC21Set()
        {
            // Fills the checked editors from the element's plain-text values, which is the reverse
            // of IEC21Get.
            string tValue = string.Empty;
            if (checkBoxXMode.Checked)
            {
                // The stored text is parsed as a decimal byte on each loop pass. Text that is not
                // a number from 0 to 255 makes Convert.ToByte throw.
                tValue = mElement.GetAttributeValue((sbyte)AutoConnectAttribute.Auto_connect_mode);
                for (int i = 0; i < mMode.Count; i++)
                {
                    // A value with no matching mode leaves the combo selection unchanged.
                    if (mMode[i].ModeValue == Convert.ToByte(tValue))
                    {
                        comboBoxExMode.SelectedIndex = i;
                        break;
                    }
                }
            }
            if (checkBoxXRepetitions.Checked)
            {
                tValue = mElement.GetAttributeValue((sbyte)AutoConnectAttribute.Repetitions);
                // Going through Convert.ToByte limits the accepted text to 0 to 255, which is the
                // same range as the editor's limits.
                integerInputRepetitions.Value = (int)Convert.ToByte(tValue);
            }
            if (checkBoxXRepetitionDelay.Checked)
            {
                tValue = mElement.GetAttributeValue((sbyte)AutoConnectAttribute.Repetition_delay);
                // Parsed as an unsigned 16-bit number, 0 to 65535, which matches the editor's
                // MaxValue.
                integerInputRepetitionDelay.Value = (int)Convert.ToUInt16(tValue);
            }
            if (checkBoxXCallingWindow.Checked)
            {
                tValue = mElement.GetAttributeValue((sbyte)AutoConnectAttribute.Calling_window);
                // Each window takes 48 characters, 24 for the start and 24 for the end. Text of 96
                // characters gives two rows. An empty value or a length that is not a multiple of
                // 48 adds no rows.
                if (tValue.Length % 48 == 0 && tValue.Length > 0)
                {
                    int tCW = tValue.Length / 48;
                    for (int i = 0; i < tCW; i++)
                    {
                        string tCWvalue = tValue.Substring(i * 48, 48);
                        DLMSDateTime tStart = new DLMSDateTime();
                        DLMSDateTime tEnd = new DLMSDateTime();
                        tStart.HexValue = tCWvalue.Substring(0, 24);
                        tEnd.HexValue = tCWvalue.Substring(24, 24);
                        // Rows are appended, not replaced, so a caller must clear the grid first,
                        // as LoadScheme does. The index cell is RowCount + 1, read before the add,
                        // so numbering runs 1, 2, 3 and so on.
                        dataGridViewXCallingWindow.Rows.Add(new object[]{
                            dataGridViewXCallingWindow.RowCount + 1,
                            tStart.ToString(),
                            tEnd.ToString() });
                        // The DLMSDateTime objects go into the cell Tags because the Get paths and
                        // the edit dialog read them from there, not from the displayed text.
                        dataGridViewXCallingWindow.Rows[dataGridViewXCallingWindow.RowCount - 1].Cells[1].Tag = tStart;
                        dataGridViewXCallingWindow.Rows[dataGridViewXCallingWindow.RowCount - 1].Cells[2].Tag = tEnd;
                    }
                }
            }
            if (checkBoxXDestinationList.Checked)
            {
                tValue = mElement.GetAttributeValue((sbyte)AutoConnectAttribute.Destination_list);
                // A null or empty value adds no rows.
                if (!string.IsNullOrEmpty(tValue))
                {
                    // A comma always separates entries, so an address that contains a comma
                    // becomes two rows, and ",," yields an empty row.
                    string[] tDLs = tValue.Split(new char[] { ',' });
                    for (int i = 0; i < tDLs.Length; i++)
                    {
                        // Destination rows are also appended, so the grid must already be clear.
                        dataGridViewXDestinationList.Rows.Add(new object[] {
                            dataGridViewXDestinationList.RowCount + 1,
                            tDLs[i] });
                    }
                }
            }
        }

        /// <summary>
        /// DLMS协议的Get功能
        /// </summary>
        private void DLMSGet()
        {
            // DLMS form encodes each checked editor with APDU.GetBytes and stores the hex text of
            // the encoded bytes in the element.
            string tValue = string.Empty;
            if (checkBoxXMode.Checked && comboBoxExMode.SelectedIndex != -1)
            {
                // The mode is encoded as an enum type holding the mode value, for example 101 for
                // combo index 7, not the combo index.
                EnumType tt = new EnumType() { Value = mMode[comboBoxExMode.SelectedIndex].ModeValue };
                tValue = Helper.BytesToHex(APDU.GetBytes(tt));
                mElement.SetAttributeValue((sbyte)AutoConnectAttribute.Auto_connect_mode, tValue);
            }
            if (checkBoxXRepetitions.Checked)
            {
                // The cast to byte fits because the editor limits repetitions to 0 to 255.
                tValue = Helper.BytesToHex(APDU.GetBytes((byte)integerInputRepetitions.Value));
                mElement.SetAttributeValue((sbyte)AutoConnectAttribute.Repetitions, tValue);
            }
            if (checkBoxXRepetitionDelay.Checked)
            {
                // The cast to ushort fits because the editor limits the delay to 0 to 65535.
                tValue = Helper.BytesToHex(APDU.GetBytes((ushort)integerInputRepetitionDelay.Value));
                mElement.SetAttributeValue((sbyte)AutoConnectAttribute.Repetition_delay, tValue);
            }
            // Unlike the IEC path, an empty grid is still encoded here, as an empty list, which
            // replaces any earlier calling window.
            if (checkBoxXCallingWindow.Checked)
            {
                List<WindowElement> tCallingWindow = new List<WindowElement>();
                for (int i = 0; i < dataGridViewXCallingWindow.RowCount; i++)
                {
                    WindowElement tWindow = new WindowElement();
                    tWindow.start_time = (dataGridViewXCallingWindow.Rows[i].Cells[1].Tag as DLMSDateTime).HexValue;
                    tWindow.end_time = (dataGridViewXCallingWindow.Rows[i].Cells[2].Tag as DLMSDateTime).HexValue;
                    tCallingWindow.Add(tWindow);
                }
                tValue = Helper.BytesToHex(APDU.GetBytes(tCallingWindow));
                mElement.SetAttributeValue((sbyte)AutoConnectAttribute.Calling_window, tValue);
            }
            if (checkBoxXDestinationList.Checked)
            {
                List<string> tDestinationList = new List<string>();
                for (int i = 0; i < dataGridViewXDestinationList.RowCount; i++)
                {
                    // Each address is first turned into the hex of its ASCII bytes. Characters
                    // outside ASCII do not survive this step unchanged.
                    tDestinationList.Add(Helper.BytesToHex(Encoding.ASCII.GetBytes(dataGridViewXDestinationList.Rows[i].Cells[1].Value.ToString())));
                }
                // An empty grid is encoded as an empty list.
                tValue = Helper.BytesToHex(APDU.GetBytes(tDestinationList));
                mElement.SetAttributeValue((sbyte)AutoConnectAttribute.Destination_list, tValue);
            }
            if (checkBoxXConnect.Checked)
            {
                // The connect parameter is a signed zero, encoded the same way as the attribute
                // values.
                mElement.SetMethodValue((sbyte)AutoConnectMethod.Connect, Helper.BytesToHex(APDU.GetBytes((sbyte)0)));
            }
        }

        /// <summary>
        /// DLMS协议的Set功能
        /// </summary>
        private void DLMSSet()
        {
            // DLMS reverse path. It takes the element's decoded value and stops when there is
            // none, leaving every editor unchanged.
            object tValue = mElement.GetDLMSValue();
            if (tValue==null)
            {
                return;
            }

            // The decoded value is read as a COSEMAutoConnect, whose fields feed each checked
            // editor.
            COSEMAutoConnect tTag = tValue as COSEMAutoConnect;
            if(checkBoxXMode.Checked)
            {
                for (int i = 0; i < mMode.Count; i++)
                {
                    // The mode is matched by value, not by position. A value outside the table
                    // leaves the selection as it was.
                    if (mMode[i].ModeValue == (byte)(AutoConnectMode)tTag.Mode)
                    {
                        comboBoxExMode.SelectedIndex = i;
                        break;
                    }
                }
            }
            if(checkBoxXRepetitions.Checked)
            {
                integerInputRepetitions.Value = (int)tTag.Repetitions;
            }
            if(checkBoxXRepetitionDelay.Checked)
            {
                integerInputRepetitionDelay.Value = (int)tTag.RepetitionDelay;
            }
            // A null calling window adds no rows. Otherwise, rows are appended, so callers clear
            // the grid first.
            if(checkBoxXCallingWindow.Checked && tTag.CallingWindow!=null)
            {
                List<WindowElement> tCW = tTag.CallingWindow as List<WindowElement>;
                for (int i = 0; i < tCW.Count; i++)
                {
                    DLMSDateTime tStart = new DLMSDateTime();
                    DLMSDateTime tEnd = new DLMSDateTime();
                    tStart.HexValue = tCW[i].start_time;
                    tEnd.HexValue = tCW[i].end_time;
                    dataGridViewXCallingWindow.Rows.Add(new object[]{
                            dataGridViewXCallingWindow.RowCount + 1,
                            tStart.ToString(),
                            tEnd.ToString()});
                    // The new row is the last one, and its time cells get the parsed DLMSDateTime
                    // objects as Tags so that a later Get can re-encode them.
                    dataGridViewXCallingWindow.Rows[dataGridViewXCallingWindow.RowCount - 1].Cells[1].Tag = tStart;
                    dataGridViewXCallingWindow.Rows[dataGridViewXCallingWindow.RowCount - 1].Cells[2].Tag = tEnd;
                }
            }
            // Each entry holds hex text and is turned back into ASCII, which reverses the encoding
            // done by DLMSGet.
            if(checkBoxXDestinationList.Checked && tTag.DestinationList!=null)
            {
                List<string> tDLs = tTag.DestinationList as List<string>;
                for (int i = 0; i < tDLs.Count; i++)
                {
                    dataGridViewXDestinationList.Rows.Add(
                        new object[]{dataGridViewXDestinationList.RowCount + 1,
                        Encoding.ASCII.GetString(Helper.HexToBytes(tDLs[i]))});
                }
            }
        }
        #endregion

        #region 公共方法

        /// <summary>
        /// 保存合同
        /// </summary>
        /// <param name="pXmlEle">合同根对应的XmlElement对象</param>
        /// <param name="pXmlDoc">合同对应的XML文档</param>
        public void Save2Scheme(XmlElement pXmlEle, XmlDocument pXmlDoc)
        {
            // The key is "CODE" plus the class ID in four hex digits, the logical name, and the
            // data index in four hex digits. For example, with class 29 and index 0 it starts
            // "CODE001D" and ends "0000". The same format is used by LoadScheme to find this
            // element again.
            string tKey = string.Format("CODE{0:X4}{1}{2:X4}", mElement.ClassID, mElement.LogicalName, mElement.DataIndex);
            XmlElement rEle = pXmlDoc.CreateElement(tKey);
            // Copies the checked editors into the element first, so the reads below see the
            // current screen values. The code passed in is the key without "CODE", which needs a
            // 12-character logical name to reach the required 20 characters.
            GetInvoke(tKey.Substring(4, 20));
            // An attribute is saved only when its panel is checked and the element reports write
            // permission. The connect method is never saved.
            if (checkBoxXMode.Checked && mElement.IsWritePermissions((sbyte)AutoConnectAttribute.Auto_connect_mode))
            {
                // The saved text is whatever the Get path produced, so it is plain text under IEC
                // and hex under DLMS. The same protocol must be active when the scheme is loaded.
                rEle.SetAttribute("ATTR02", mElement.GetAttributeValue((sbyte)AutoConnectAttribute.Auto_connect_mode));
            }
            if (checkBoxXRepetitions.Checked && mElement.IsWritePermissions((sbyte)AutoConnectAttribute.Repetitions))
            {
                rEle.SetAttribute("ATTR03", mElement.GetAttributeValue((sbyte)AutoConnectAttribute.Repetitions));
            }
            if (checkBoxXRepetitionDelay.Checked && mElement.IsWritePermissions((sbyte)AutoConnectAttribute.Repetition_delay))
            {
                rEle.SetAttribute("ATTR04", mElement.GetAttributeValue((sbyte)AutoConnectAttribute.Repetition_delay));
            }
            if (checkBoxXCallingWindow.Checked && mElement.IsWritePermissions((sbyte)AutoConnectAttribute.Calling_window))
            {
                rEle.SetAttribute("ATTR05", mElement.GetAttributeValue((sbyte)AutoConnectAttribute.Calling_window));
            }
            if (checkBoxXDestinationList.Checked && mElement.IsWritePermissions((sbyte)AutoConnectAttribute.Destination_list))
            {
                rEle.SetAttribute("ATTR06", mElement.GetAttributeValue((sbyte)AutoConnectAttribute.Destination_list));
            }
            // The element is appended even when no attribute qualified, which leaves an empty
            // entry for this key.
            pXmlEle.AppendChild(rEle);
        }

        /// <summary>
        /// 加载合同
        /// </summary>
        /// <param name="pXmlEle">合同根对应的XmlElement对象</param>
        public void LoadScheme(XmlElement pXmlEle)
        {
            // The key is rebuilt exactly as in Save2Scheme. A missing child leaves both the check
            // boxes and the editors untouched.
            string tKey = string.Format("CODE{0:X4}{1}{2:X4}", mElement.ClassID, mElement.LogicalName, mElement.DataIndex);
            XmlElement rEle = pXmlEle.SelectSingleNode(tKey) as XmlElement;
            if (rEle != null)
            {
                // Each check box follows whether its attribute exists in the XML. A present
                // attribute also stores its text in the element for the SetInvoke call at the end.
                if (rEle.HasAttribute("ATTR02"))
                {
                    checkBoxXMode.Checked = true;
                    mElement.SetAttributeValue((sbyte)AutoConnectAttribute.Auto_connect_mode, rEle.Attributes["ATTR02"].Value);
                }
                else
                {
                    checkBoxXMode.Checked = false;
                }
                if (rEle.HasAttribute("ATTR03"))
                {
                    checkBoxXRepetitions.Checked = true;
                    mElement.SetAttributeValue((sbyte)AutoConnectAttribute.Repetitions, rEle.Attributes["ATTR03"].Value);
                }
                else
                {
                    checkBoxXRepetitions.Checked = false;
                }
                if (rEle.HasAttribute("ATTR04"))
                {
                    checkBoxXRepetitionDelay.Checked = true;
                    mElement.SetAttributeValue((sbyte)AutoConnectAttribute.Repetition_delay, rEle.Attributes["ATTR04"].Value);
                }
                else
                {
                    checkBoxXRepetitionDelay.Checked = false;
                }
                if (rEle.HasAttribute("ATTR05"))
                {
                    checkBoxXCallingWindow.Checked = true;
                    mElement.SetAttributeValue((sbyte)AutoConnectAttribute.Calling_window, rEle.Attributes["ATTR05"].Value);
                }
                else
                {
                    checkBoxXCallingWindow.Checked = false;
                }
                if (rEle.HasAttribute("ATTR06"))
                {
                    checkBoxXDestinationList.Checked = true;
                    mElement.SetAttributeValue((sbyte)AutoConnectAttribute.Destination_list, rEle.Attributes["ATTR06"].Value);
                }
                else
                {
                    checkBoxXDestinationList.Checked = false;
                }
                // Check boxes are set before the clear so that only the loaded panels are emptied.
                // The clear must come before SetInvoke because the Set paths append grid rows.
                ClearInvoke(ReadCompare.READ);
                // Fills the now-checked editors from the values just stored in the element. The
                // same 20-character code is used as in Save2Scheme.
                SetInvoke(tKey.Substring(4, 20));
            }
        }
        #endregion

        /// <summary>
        /// Finds the mode whose combo text equals the displayed text and shows its value and detail
        /// as the tooltip, for example the title "Mode 101". Empty text matches nothing.
        /// </summary>
        private void comboBoxExMode_MouseHover(object sender, EventArgs e)
        {
            foreach (ConnectMode item in mMode)
            {
                if (item.ComboboxText == comboBoxExMode.Text)
                {
                    superTooltipMode.SetSuperTooltip(comboBoxExMode, new DevComponents.DotNetBar.SuperTooltipInfo(
                        LanguageService.GetLanguageUIString("Mode ") + item.ModeValue.ToString(), "", item.DetailText, 
                    null, null, DevComponents.DotNetBar.eTooltipColor.System) { CustomSize = new Size(500, 100) });
                }
            }
        }

        /// <summary>
        /// Appends a window whose start and end are default DLMSDateTime objects. They are set as
        /// the cell Tags, which the Get paths and the edit dialog rely on.
        /// </summary>
        private void addCallingWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DLMSDateTime tStart = new DLMSDateTime();
            DLMSDateTime tEnd = new DLMSDateTime();
            dataGridViewXCallingWindow.Rows.Add(new object[]{
                        dataGridViewXCallingWindow.RowCount + 1,
                        tStart.ToString(),
                        tEnd.ToString()});
            // Cells are located by the column objects' Index, which here is the same as positions
            // 1 and 2 used elsewhere.
            dataGridViewXCallingWindow.Rows[dataGridViewXCallingWindow.RowCount - 1].Cells[ColumnStartTime.Index].Tag = tStart;
            dataGridViewXCallingWindow.Rows[dataGridViewXCallingWindow.RowCount - 1].Cells[ColumnEndTime.Index].Tag = tEnd;
        }

        /// <summary>
        /// Removes the selected window. The grid allows only one selected row.
        /// </summary>
        private void deleteCallingWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With nothing selected, a warning is shown and the grid stays unchanged.
            if (dataGridViewXCallingWindow.SelectedRows == null || dataGridViewXCallingWindow.SelectedRows.Count == 0)
            {
                MessageBox.Show(LanguageService.GetLanguageMsgString("Please select one calling window first!"), LanguageService.GetLanguageMsgString("Prompt Info"),
                    MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }
            dataGridViewXCallingWindow.Rows.Remove(dataGridViewXCallingWindow.SelectedRows[0]);
            // Renumbers the index column from 1 after removal, so deleting row 2 of 3 leaves rows
            // numbered 1 and 2.
            for (int i = 0; i < dataGridViewXCallingWindow.RowCount; i++)
            {
                dataGridViewXCallingWindow.Rows[i].Cells[0].Value = i + 1;
            }
        }

        /// <summary>
        /// The time columns are read-only, so this dialog is the only way to edit a start or end
        /// time.
        /// </summary>
        private void dataGridViewXCallingWindow_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 0 holds the row number and is not editable. Negative indexes come from the
            // header and are also ignored.
            if (e.ColumnIndex <= 0)
            {
                return;
            }

            if (e.RowIndex < 0)
            {
                return;
            }

            // The dialog starts from the cell's current DLMSDateTime.
            ClockDaylightSavingsForm tCDSF = new ClockDaylightSavingsForm(dataGridViewXCallingWindow.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag as DLMSDateTime);
            if (tCDSF.ShowDialog() == DialogResult.OK)
            {
                // On OK, both the Tag used for encoding and the displayed text are replaced, which
                // keeps them in step. On Cancel, nothing changes.
                dataGridViewXCallingWindow.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag = tCDSF.CurrentDT;
                dataGridViewXCallingWindow.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = tCDSF.CurrentDT.ToString();
            }
        }

        /// <summary>
        /// Adds an empty address row numbered after the last one. The address is typed directly
        /// into column 1.
        /// </summary>
        private void addADestinationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dataGridViewXDestinationList.Rows.Add(new object[]{
                        dataGridViewXDestinationList.RowCount + 1,
                        string.Empty});
        }

        /// <summary>
        /// Follows the same rules as deleting a calling window: show a warning when nothing is
        /// selected, remove the single selected row, then renumber.
        /// </summary>
        private void deleteADestinationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dataGridViewXDestinationList.SelectedRows == null || dataGridViewXDestinationList.SelectedRows.Count == 0)
            {
                MessageBox.Show(LanguageService.GetLanguageMsgString("Please select one destination address first!"), LanguageService.GetLanguageMsgString("Prompt Info"),
                    MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }
            dataGridViewXDestinationList.Rows.Remove(dataGridViewXDestinationList.SelectedRows[0]);
            // Renumbering keeps the index column continuous from 1 after removal.
            for (int i = 0; i < dataGridViewXDestinationList.RowCount; i++)
            {
                dataGridViewXDestinationList.Rows[i].Cells[0].Value = i + 1;
            }
        }
    } 
    #endregion
}
