/*
 * A user control that shows and edits one COSEM element's token data, with attributes 2 to 6 in
 * fixed table rows and method 1 as the token to enter. The parameterised constructor stores the
 * element, scheme and protocol, fills both drop-down lists from translated enum names, then
 * removes every row whose attribute or method is marked no_access. A tick box in each row picks
 * the items that take part: RefreshPermissions passes their IDs to the element, SetControl copies
 * element values into the boxes, GetControl writes the entered token back as method 1's value, and
 * Clear empties the ticked boxes. Each read and write branches on mProtocolType: IEC21 handles
 * plain or hex strings directly, while DLMS first decodes them with APDU.GetData.
 * AnalysisActionResult turns an action reply into the name of a status code.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.DotNetBar;

using BraveDor.COSEM;
using BraveDor.Protocol;
using BraveDor.Common;
using BraveDor.Protocol.DLMS;

namespace BraveDor.UI.UIMetersAccess.Groups
{
    public partial class TokenGetwayBase : UserControl
    {
        #region ==============构造函数==============
        
        /// <summary>
        /// 构造函数1
        /// </summary>
        public TokenGetwayBase()
        {
            // Only builds the controls: the element stays a new empty one, both lists stay empty,
            // and no rows are removed.
            InitializeComponent();
        }

        /// <summary>
        /// 构造函数2
        /// </summary>
        /// <param name="pCOSEMObjectElement">1.0.0 0.10.0.255  xx</param>
        /// <param name="pScheme">对象列表方案</param>
        public TokenGetwayBase(COSEMObjectElement pCOSEMObjectElement,
            BraveDor.COSEM.Group.COSEMScheme pScheme,
            ProtocolType pProtocolType)
        {
            // Must run first, because the language setup, the list filling and the row removal
            // below all work on controls it creates.
            InitializeComponent();

            //Multi-language UI
            UI.Support.UIGlobal.InitiMultiLanguages(this);

            // These fields have to be assigned before InitiInterface, which reads the element's
            // access rights to decide which rows to keep.
            mElement = pCOSEMObjectElement;
            mScheme = pScheme;
            mProtocolType = pProtocolType;

            // Lists are filled before anything can set SelectedIndex, since SetControl picks items
            // by numeric position.
            InitiComboboxItems();
            InitiInterface();
        }

        #endregion

        #region ==============属性方法区==============

        /// <summary>
        /// 对象
        /// </summary>
        public COSEMObjectElement Element
        {
            get { return mElement; }
        }

        /// <summary>
        /// 对象
        /// </summary>
        private COSEMObjectElement mElement = new COSEMObjectElement();

        /// <summary>
        /// 对象列表方案
        /// </summary>
        private COSEM.Group.COSEMScheme mScheme = new COSEM.Group.COSEMScheme();

        /// <summary>
        /// 协议类型
        /// </summary>
        private ProtocolType mProtocolType = ProtocolType.IEC21;
        
        #endregion

        #region ==============私有属性方法==============

        /// <summary>
        /// 读取TypeName的UI字符串列表
        /// </summary>
        /// <param name="pType">接口类型</param>
        private string[] InitiEnumTypeNamesMultiLang(Type pType)
        {
            // Enum.GetNames returns the names ordered by their underlying values, so position i
            // holds the i-th value, and the array is a new one that can be overwritten in place.
            string[] names = Enum.GetNames(pType);

            for (int i = 0; i < names.Length; i++)
            {
                // Each name is swapped for its UI text at the same position, so the list keeps the
                // enum's order.
                names[i] = Language.LanguageService.GetLanguageUIString(names[i]);
            }

            return names;
        }

        /// <summary>
        /// 初始化列表值
        /// </summary>
        private void InitiComboboxItems()
        {
            // Item order equals enum order, so an index here matches an enum value only when the
            // values run 0, 1, 2 without gaps; IEC21Set and DLMSSet set SelectedIndex straight
            // from the value.
            this.comboBoxExTokenDeliveryMethod.Items.AddRange(this.InitiEnumTypeNamesMultiLang(typeof(TokenDeliveryRoute)));
            this.comboBoxExTokenStatus.Items.AddRange(this.InitiEnumTypeNamesMultiLang(typeof(BraveDor.COSEM.StatusCode)));
        }

        /// <summary>
        /// 界面初始化
        /// </summary>
        private void InitiInterface()
        {
            // insure
            if (this.mElement.AccessRights == null) return;
            // With no access data at all, every row stays visible and the method check below is
            // skipped as well.
            if (this.mElement.AccessRights.AttributeAccessItems == null) return;
            if (this.mElement.AccessRights.AttributeAccessItems.Count == 0) return;

            #region ...Show Attribute UI

            // A row is removed only when its mode is exactly no_access; any other mode keeps it,
            // and IDs outside 2 to 6 are ignored.
            for (int i = 0; i < this.mElement.AccessRights.AttributeAccessItems.Count; i++)
            {
                // Only Show Attribute Readable
                if (this.mElement.AccessRights.AttributeAccessItems[i].AccessMode == BraveDor.COSEM.AttributeAccessMode.no_access)
                {
                    switch (this.mElement.AccessRights.AttributeAccessItems[i].AttributeID)
                    {
                        case 2:
                            UI.Support.UIGlobal.DeleteRowFromControl(this.tableLayoutPanelbase, this.groupPanelToken);
                            break;
                        case 3:
                            UI.Support.UIGlobal.DeleteRowFromControl(this.tableLayoutPanelbase, this.groupPanelTokenTime);
                            break;
                        case 4:
                            UI.Support.UIGlobal.DeleteRowFromControl(this.tableLayoutPanelbase, this.groupPanelTokenDescription);
                            break;
                        case 5:
                            UI.Support.UIGlobal.DeleteRowFromControl(this.tableLayoutPanelbase, this.groupPanelTokenDeliveryMethod);
                            break;
                        case 6:
                            UI.Support.UIGlobal.DeleteRowFromControl(this.tableLayoutPanelbase, this.groupPanelTokenStatus);
                            break;
                        default:
                            break;
                    }
                }
            }

            #endregion

            #region ...Show Method UI

            // Reached after the attribute pass, so attribute rows have already been removed when
            // this early return happens.
            if (this.mElement.AccessRights.MethodAccessItems == null) return;
            if (this.mElement.AccessRights.MethodAccessItems.Count == 0) return;

            for (int i = 0; i < this.mElement.AccessRights.MethodAccessItems.Count; i++)
            {
                // Only Show Method Accessible
                if (this.mElement.AccessRights.MethodAccessItems[i].AccessMode == MethodAccessMode.no_access)
                {
                    switch (this.mElement.AccessRights.MethodAccessItems[i].MethodID)
                    {
                        case 1:
                            UI.Support.UIGlobal.DeleteRowFromControl(this.tableLayoutPanelbase, this.groupPanelEnter);
                            break;
                        default:
                            break;
                    }
                }
            }

            #endregion
        }

        #endregion

        #region ==============方法区==============

        /// <summary>
        /// 刷新权限
        /// </summary>
        public void RefreshPermissions()
        {
            // Uses the same attribute IDs as the row mapping in InitiInterface: 2 token, 3 time, 4
            // description, 5 delivery method, 6 status.
            List<sbyte> attr = new List<sbyte>(); // 属性
            if (this.checkBoxXToken.Checked) attr.Add(2);
            if (this.checkBoxXTokenTime.Checked) attr.Add(3);
            if (this.checkBoxXTokenDescription.Checked) attr.Add(4);
            if (this.checkBoxXTokenDeliveryMethod.Checked) attr.Add(5);
            if (this.checkBoxXTokenStatus.Checked) attr.Add(6);
            // The flag is true only when at least one box is ticked; with none ticked, an empty
            // list is passed with false.
            this.mElement.CheckAttributeAccess(attr, attr.Count > 0 ? true : false);
            // The list is reused for methods, so it is emptied first to keep attribute IDs out of
            // the method call.
            attr.Clear();

            // 方法
            if (this.checkBoxXEnter.Checked) attr.Add(1);
            this.mElement.CheckMethodAccess(attr, attr.Count > 0 ? true : false);
        }

        /// <summary>
        /// 获取界面变化的值
        /// </summary>
        public void GetControl()
        {
            // Any protocol other than IEC21 or DLMS leaves the element unchanged.
            switch (this.mProtocolType)
            {
                case ProtocolType.IEC21:
                    // UI->Element value
                    this.IEC21Get();
                    break;

                case ProtocolType.DLMS:
                    // UI->Element value
                    this.DLMSGet();
                    break;
            }
        }

        /// <summary>
        /// 设置UI界面的值
        /// </summary>
        public void SetControl()
        {
            // As in GetControl, other protocol types leave the boxes as they are.
            switch (this.mProtocolType)
            {
                case ProtocolType.IEC21:
                    // Element value -> UI
                    this.IEC21Set();
                    break;

                case ProtocolType.DLMS:
                    // Element value -> UI
                    this.DLMSSet();
                    break;
            }
        }
        
        /// <summary>
        /// 方法调用结果解析
        /// </summary>
        public String AnalysisActionResult(sbyte pMethodID, byte[] pBytes)
        {
            switch (this.mProtocolType)
            {
                case ProtocolType.IEC21:
                    {
                        // Only method 1 has a result to decode; any other ID gives an empty
                        // string.
                        if (pMethodID != 1) return string.Empty;
                        
                        // The reply must hold at least one byte: its first two hex characters are
                        // the status byte, e.g. bytes 01 FF give "01FF", so status 1, shown by
                        // name only when StatusCode defines it.
                        string status = Helper.BytesToHex(pBytes);
                        if (System.Enum.IsDefined(typeof(BraveDor.COSEM.StatusCode), Convert.ToByte(status.Substring(0, 2), 16)))
                        {
                            return ((BraveDor.COSEM.StatusCode)Convert.ToByte(status.Substring(0, 2), 16)).ToString();
                        }
                        return string.Empty;
                    }

                case ProtocolType.DLMS:
                    {
                        if (pMethodID != 1) return string.Empty;
                        
                        List<byte> bytes = new List<byte>();
                        bytes.AddRange(pBytes);

                        // The reply has to decode to a structure of exactly two items, of which
                        // the first is an enum holding the status; anything else gives an empty
                        // string.
                        StructType list = APDU.GetData(ref bytes) as StructType;
                        if (list == null) return string.Empty;

                        object[] objs = list.Value;

                        if (objs.Length != 2) return string.Empty;

                        // The enum value is cast to StatusCode, so a value with no name prints as
                        // its number.
                        return ((BraveDor.COSEM.StatusCode)((objs[0] as EnumType).Value)).ToString();
                    }
            }

            return string.Empty;
        }
        /// <summary>
        /// 清空
        /// </summary>
        public void Clear()
        {
            // Only ticked rows are emptied; the status row resets both its list and its bit string
            // box together.
            if (this.checkBoxXToken.Checked) this.textBoxXToken.Text = string.Empty;
            if (this.checkBoxXTokenTime.Checked) this.textBoxXTokenTime.Text = string.Empty;
            if (this.checkBoxXTokenDescription.Checked) this.textBoxXTokenDescription.Text = string.Empty;
            if (this.checkBoxXTokenDeliveryMethod.Checked) this.comboBoxExTokenDeliveryMethod.SelectedIndex = -1;
            if (this.checkBoxXTokenStatus.Checked)
            {
                this.comboBoxExTokenStatus.SelectedIndex = -1;
                this.textBoxXDataValue.Text = string.Empty;
            }
        }

        #endregion

        #region ==============私有方法==============

        /// <summary>
        /// IEC21参数UI->Element
        /// IEC62056-21 参数UI->Element
        /// </summary>
        private void IEC21Get()
        {
            string value = string.Empty; // 要设置的值

            //======================================================
            // 
            //                        Method
            //
            //======================================================

            // Method - Enter Token
            if (this.checkBoxXEnter.Checked)
            {
                // Dashes are stripped so the 24 characters the box allows (MaxLength) give 20
                // digits, e.g. "1234-5678-9012-3456-7890" becomes "12345678901234567890", stored
                // as a plain string for IEC21.
                value = this.textBoxXEnterToken.Text.Replace("-", "");
                this.mElement.SetMethodValue(1, value);
            }
        }

        /// <summary>
        /// IEC62056-21 value -> UI
        /// </summary>
        private void IEC21Set()
        {
            string value = string.Empty; // value

            //======================================================
            // 
            //                        Attribute
            //
            //======================================================

            // Attr 2
            if (this.checkBoxXToken.Checked)
            {
                value = this.mElement.GetAttributeValue(2);
                // Only a 20-character value is shown, split into five groups of four; any other
                // length leaves the box as it was.
                if (value.Length == 20)
                {
                    this.textBoxXToken.Text = string.Format("{0}-{1}-{2}-{3}-{4}",
                        value.Substring(0, 4),
                        value.Substring(4, 4),
                        value.Substring(8, 4),
                        value.Substring(12, 4),
                        value.Substring(16, 4));
                }
            }

            // Attr 3
            if (this.checkBoxXTokenTime.Checked)
            {
                value = this.mElement.GetAttributeValue(3);
                // Only a 12-character value is read into a DLMSDateTime; other lengths leave the
                // box unchanged.
                if (value.Length == 12)
                {
                    DLMSDateTime time = new DLMSDateTime();
                    time.HexValue = value;

                    this.textBoxXTokenTime.Text = time.ToString();
                }
            }

            // Attr 4
            if (this.checkBoxXTokenDescription.Checked)
            {
                value = this.mElement.GetAttributeValue(4); // XXX,YYY

                if (value.Length > 0)
                {
                    // Commas become " - ", so "AAA,BBB" is shown as "AAA - BBB".
                    this.textBoxXTokenDescription.Text = value.Replace(",", " - ");
                }
            }

            // Attr 5
            if (this.checkBoxXTokenDeliveryMethod.Checked)
            {
                value = this.mElement.GetAttributeValue(5);
                // The value is a decimal number, e.g. "2" selects item 2; the empty check keeps
                // Convert.ToByte from running on empty text.
                if (!string.IsNullOrEmpty(value) && System.Enum.IsDefined(typeof(BraveDor.COSEM.TokenDeliveryRoute), Convert.ToByte(value)))
                {
                    this.comboBoxExTokenDeliveryMethod.SelectedIndex = Convert.ToByte(value);
                }
            }

            // Attr 6
            if (this.checkBoxXTokenStatus.Checked)
            {
                value = this.mElement.GetAttributeValue(6);

                if (!string.IsNullOrEmpty(value))
                {
                    // The first two hex characters are the status byte and the rest is the bit
                    // string, e.g. "0180" gives status 1 and bit string bytes {0x80}.
                    if (System.Enum.IsDefined(typeof(BraveDor.COSEM.StatusCode), Convert.ToByte(value.Substring(0, 2), 16)))
                    {
                        this.comboBoxExTokenStatus.SelectedIndex = Convert.ToByte(value.Substring(0, 2), 16);
                    }

                    // The bit string is shown even when the status byte has no StatusCode name and
                    // the list is left as it was.
                    BitString bitstring = new BitString();
                    bitstring.BitStringBytes = Helper.HexToBytes(value.Substring(2, value.Length - 2));

                    this.textBoxXDataValue.Text = bitstring.BitStringValue;
                }
            }
        }

        /// <summary>
        /// DLMS value -> UI: the attributes hold the hex of encoded data (token octet string,
        /// time, description array, delivery method enum, status structure of enum and bit
        /// string), shown as IEC21Set shows them.
        /// </summary>
        private void DLMSSet()
        {
            // Attr 2
            if (this.checkBoxXToken.Checked)
            {
                // The null-conditional gives null when the attribute is empty or decodes to
                // something other than an octet string, and then nothing is shown.
                string value = (DLMSValue(2) as OctetString)?.Value;
                if (value != null && value.Length == 20)
                {
                    this.textBoxXToken.Text = string.Format("{0}-{1}-{2}-{3}-{4}",
                        value.Substring(0, 4), value.Substring(4, 4), value.Substring(8, 4), value.Substring(12, 4), value.Substring(16, 4));
                }
            }

            // Attr 3
            if (this.checkBoxXTokenTime.Checked)
            {
                object value = DLMSValue(3);
                // An octet string whose text is 24 characters long is turned into a DLMSDateTime;
                // a value already decoded as DLMSDateTime is shown directly.
                if (value is OctetString octet && octet.Value.Length == 24)
                {
                    value = new DLMSDateTime { HexValue = octet.Value };
                }
                if (value is DLMSDateTime)
                {
                    this.textBoxXTokenTime.Text = value.ToString();
                }
            }

            // Attr 4
            if (this.checkBoxXTokenDescription.Checked)
            {
                object[] value = DLMSValue(4) as object[];
                if (value != null && value.Length > 0)
                {
                    // Each array element is turned into text and joined with " - ", the same form
                    // IEC21Set produces from commas.
                    this.textBoxXTokenDescription.Text = string.Join(" - ", Array.ConvertAll(value, x => Convert.ToString(x)));
                }
            }

            // Attr 5
            if (this.checkBoxXTokenDeliveryMethod.Checked)
            {
                EnumType value = DLMSValue(5) as EnumType;
                if (value != null && System.Enum.IsDefined(typeof(BraveDor.COSEM.TokenDeliveryRoute), (int)value.Value))
                {
                    // As with IEC21, the enum value is used directly as the list index.
                    this.comboBoxExTokenDeliveryMethod.SelectedIndex = value.Value;
                }
            }

            // Attr 6
            if (this.checkBoxXTokenStatus.Checked)
            {
                // Attribute 6 must decode to a two-item structure: an enum status and a bit
                // string, each shown only if it has the expected type.
                StructType value = DLMSValue(6) as StructType;
                if (value != null && value.Value.Length == 2)
                {
                    EnumType status = value.Value[0] as EnumType;
                    if (status != null && System.Enum.IsDefined(typeof(BraveDor.COSEM.StatusCode), (int)status.Value))
                    {
                        this.comboBoxExTokenStatus.SelectedIndex = status.Value;
                    }
                    if (value.Value[1] is BitString)
                    {
                        this.textBoxXDataValue.Text = (value.Value[1] as BitString).BitStringValue;
                    }
                }
            }
        }

        /// <summary>
        /// Decodes the hex of one attribute; null when it is empty.
        /// </summary>
        private object DLMSValue(sbyte pAttributeID)
        {
            // The attribute's hex text becomes bytes; an empty result returns null so every `as`
            // cast in DLMSSet fails and its row is skipped.
            List<byte> bytes = new List<byte>(Helper.HexToBytes(this.mElement.GetAttributeValue(pAttributeID)));
            // GetData takes the list by ref and reads the encoded value from it.
            return bytes.Count == 0 ? null : APDU.GetData(ref bytes);
        }

        /// <summary>
        /// DLMS Action UI -> Element
        /// </summary>
        private void DLMSGet()
        {
            string value = string.Empty; // value

            //======================================================
            // 
            //                        Method
            //
            //======================================================

            //  Method - Enter Token
            if (this.checkBoxXEnter.Checked)
            {
                // Unlike IEC21Get, the dash-free token is first encoded by APDU.GetBytes and
                // stored as the hex of that encoding.
                value = Helper.BytesToHex(APDU.GetBytes(this.textBoxXEnterToken.Text.Replace("-", "")));
                this.mElement.SetMethodValue(1, value);
            }
        }

        #endregion
    }
}
