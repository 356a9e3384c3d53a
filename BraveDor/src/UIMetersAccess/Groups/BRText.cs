/*
 * Edits one attribute of a COSEM object element as free text, inside a user control derived from
 * BRBase. The constructor builds the controls, applies the language strings and then fills the
 * text box, so the controls exist before InitiInterface runs. Loading and saving both branch on
 * mProtocol. For LGCode the attribute string is shown and written back as it is. For DLMS the
 * attribute holds a hex-encoded data item: it is decoded for display and re-encoded with its
 * original type on save. GetDisplayValue is the save path; it writes into mElement as a side
 * effect and returns the raw text.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

using BraveDor.Common;
using BraveDor.Language;
using BraveDor.UI.Support;
using BraveDor.COSEM;
using BraveDor.COSEM.Group;
using BraveDor.Protocol.DLMS;

namespace BraveDor.UI.UIMetersAccess.Groups
{
    /// <summary>
    /// 类文件 - 文本值显示
    /// 显示并编辑元素的属性值，继承自BRBase
    /// </summary>
    public partial class BRText:BRBase
    {
        /// <summary>
        /// BRText 类构造函数
        /// </summary>
        /// <param name="pProtocol">采用的通信规约</param>
        /// <param name="pElement">元素</param>
        /// <param name="pScheme">方案</param>
        public BRText(ProtocolType pProtocol, COSEMObjectElement pElement, COSEMScheme pScheme)
            : base(pProtocol, pElement, pScheme)
        {
            // Creates textBoxXValue, which the language pass and InitiInterface below both use, so
            // this call has to come first.
            InitializeComponent();

            UIGlobal.InitiMultiLanguages(this);

            InitiInterface();
        }        

        /// <summary>
        /// 初始化界面
        /// </summary>
        private void InitiInterface()
        {
            //属性值
            string strValue = mElement.GetAttributeValue(mElement.ClassID == 5 ? (sbyte)3 : (sbyte)2);

            // ClassID 5 reads attribute 3 and every other class reads attribute 2, but only the
            // LGCode branch uses strValue; the DLMS branch decodes attribute 2 itself. IEC21,
            // CJT1881 and any other protocol leave the box empty.
            switch (mProtocol)
            {
                case ProtocolType.LGCode:
                    {
                        //显示 
                        textBoxXValue.Text = strValue;      
                    }
                    break;
                case ProtocolType.DLMS:
                    {
                        DLMSInitiInterface();
                    }
                    break;
                case ProtocolType.IEC21:
                case ProtocolType.CJT1881:
                default:
                    break;
            }
        }

        /// <summary>
        /// 获取displayValue
        /// </summary>
        public override string GetDisplayValue()
        {
            // The text is captured before any conversion, so the returned value is whatever was
            // typed, even when the DLMS save below rejects it and leaves the attribute unchanged.
            string strDisplayValue = textBoxXValue.Text;

            switch (mProtocol)
            {
                case ProtocolType.LGCode:
                    {
                        // Uses the same attribute choice as loading (3 for ClassID 5, otherwise 2)
                        // and stores the text unconverted.
                        mElement.SetAttributeValue(mElement.ClassID == 5 ? (sbyte)3 : (sbyte)2, strDisplayValue);
                    }
                    break;
                case ProtocolType.DLMS:
                    DLMSSaveCodeValue();
                    break;
                case ProtocolType.IEC21:
                case ProtocolType.CJT1881:
                default:
                    break;
            }

            return strDisplayValue;
        }        

        #region DLMS
        private void DLMSInitiInterface()
        {
            // Attribute 2 is a hex string of an encoded data item; it is turned into bytes, and
            // APDU.GetData decodes a value from that list.
            string strAttribute = mElement.GetAttributeValue(2);

            List<byte> apdu = new List<byte>();
            apdu.AddRange(Helper.HexToBytes(strAttribute));
            object objValue = APDU.GetData(ref apdu);

            // When decoding yields null, the box keeps its empty text.
            if (objValue != null)
                textBoxXValue.Text = objValue.ToString();
        }

        /// <summary>
        /// Re-encodes the edited text with the same data type that the stored attribute already
        /// has, so saving does not change the type.
        /// </summary>
        private void DLMSSaveCodeValue()
        {
            string strCode = string.Empty;

            try
            {
                List<byte> apdu = new List<byte>();
                string strValue = textBoxXValue.Text;

                // The current attribute is decoded here only to learn its runtime type; the
                // decoded value itself is discarded.
                apdu.AddRange(Helper.HexToBytes(mElement.GetAttributeValue(2)));
                object objValue = APDU.GetData(ref apdu);
                if (objValue != null)
                {
                    // Cases match on the short type name. Each case parses the text with the
                    // matching Convert method, and APDU.GetBytes encodes the result back to hex.
                    // For example, a stored UInt16 with text 300 is encoded and written, while
                    // text 70000 makes Convert.ToUInt16 throw an OverflowException, which the
                    // catch below reports.
                    switch (objValue.GetType().Name)
                    {
                        case "Byte":
                            strCode = Helper.BytesToHex(APDU.GetBytes(Convert.ToByte(strValue)));
                            break;
                        case "UInt16":
                            strCode = Helper.BytesToHex(APDU.GetBytes(Convert.ToUInt16(strValue)));
                            break;
                        case "UInt32":
                            strCode = Helper.BytesToHex(APDU.GetBytes(Convert.ToUInt32(strValue)));
                            break;
                        case "SByte":
                            strCode = Helper.BytesToHex(APDU.GetBytes(Convert.ToSByte(strValue)));
                            break;
                        case "Int16":
                            strCode = Helper.BytesToHex(APDU.GetBytes(Convert.ToInt16(strValue)));
                            break;
                        case "Int32":
                            strCode = Helper.BytesToHex(APDU.GetBytes(Convert.ToInt32(strValue)));
                            break;
                        case "OctetString":
                            strCode = Helper.BytesToHex(APDU.GetBytes(new OctetString(strValue)));
                            break;
                        case "VisibleString":
                            strCode = Helper.BytesToHex(APDU.GetBytes(new VisibleString(string.Empty) { Value = strValue }));
                            break;
                        case "EnumType":
                            strCode = Helper.BytesToHex(APDU.GetBytes(new EnumType { Value = Convert.ToByte(strValue) }));
                            break;
                        // An unsupported type shows a message and returns before
                        // SetAttributeValue, so the attribute stays as it was.
                        default:
                            MessageBox.Show(LanguageService.GetLanguageMsgString("Can not supports this datatype!"));
                            return;
                    }
                }
                else//对选择类学习到的还没解析
                {
                    // When the stored bytes could not be decoded, the type name in
                    // ExtendedInfos.DataType selects the same encodings; it must equal one of
                    // these strings exactly.
                    switch (mElement.ExtendedInfos.DataType)
                    {
                        case "unsigned":
                            strCode = Helper.BytesToHex(APDU.GetBytes(Convert.ToByte(strValue)));
                            break;
                        case "long unsigned":
                            strCode = Helper.BytesToHex(APDU.GetBytes(Convert.ToUInt16(strValue)));
                            break;
                        case "double long unsigned":
                            strCode = Helper.BytesToHex(APDU.GetBytes(Convert.ToUInt32(strValue)));
                            break;
                        case "integer":
                            strCode = Helper.BytesToHex(APDU.GetBytes(Convert.ToSByte(strValue)));
                            break;
                        case "long":
                            strCode = Helper.BytesToHex(APDU.GetBytes(Convert.ToInt16(strValue)));
                            break;
                        case "double long":
                            strCode = Helper.BytesToHex(APDU.GetBytes(Convert.ToInt32(strValue)));
                            break;
                        case "octet string":
                            strCode = Helper.BytesToHex(APDU.GetBytes(new OctetString(strValue)));
                            break;
                        case "visible sting":
                            strCode = Helper.BytesToHex(APDU.GetBytes(new VisibleString(string.Empty) { Value = strValue }));
                            break;
                        case "enum":
                            strCode = Helper.BytesToHex(APDU.GetBytes(new EnumType { Value = Convert.ToByte(strValue) }));
                            break;
                        default:
                            MessageBox.Show(LanguageService.GetLanguageMsgString("Can not supports this datatype!"));
                            return;
                    }
                }
            }
            catch
            {
                // Any parse or encode failure ends here without writing, including empty or
                // non-numeric text for the numeric types.
                MessageBox.Show(LanguageService.GetLanguageMsgString("Data edit error!"));
                return;
            }

            // Reached only when one of the cases has produced strCode.
            mElement.SetAttributeValue(2, strCode);
        }

        #endregion
    }
}
