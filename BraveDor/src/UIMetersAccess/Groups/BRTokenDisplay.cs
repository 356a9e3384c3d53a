/*
 * Shows a 20-digit token as five boxes of four characters and writes it back into attribute 2 of
 * the element. The constructor builds the controls, applies the language strings and loads the
 * boxes according to mProtocol. GetDisplayValue saves as a side effect and returns the dashed
 * form. For LGCode the attribute holds the 20 characters directly; for DLMS it holds a hex-encoded
 * octet string whose bytes are the ASCII codes of the token characters. All five boxes share one
 * KeyPress handler that limits input to digits.
 */
using System.Windows.Forms;
using System.Collections.Generic;

using BraveDor.Common;
using BraveDor.COSEM;
using BraveDor.Language;
using BraveDor.UI.Support;
using BraveDor.COSEM.Group;
using BraveDor.Protocol.DLMS;

namespace BraveDor.UI.UIMetersAccess.Groups
{
    /// <summary>
    /// 类文件 - 凭证显示
    /// 显示并编辑凭证码，继承自BRBase
    /// </summary>
    public partial class BRTokenDisplay : BRBase
    {
        /// <summary>
        /// BRTokenDisplay 类构造函数
        /// </summary>
        /// <param name="pProtocol">采用的通信规约</param>
        /// <param name="pElement">元素</param>
        /// <param name="pScheme">方案</param>
        public BRTokenDisplay(ProtocolType pProtocol, COSEMObjectElement pElement, COSEMScheme pScheme)
            : base(pProtocol, pElement, pScheme)
        {
            // Creates the five boxes that InitiInterface fills, so it has to run first.
            InitializeComponent();

            UIGlobal.InitiMultiLanguages(this);

            InitiInterface();
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        private void InitiInterface()
        {
            // LGCode uses the IEC21 helpers; IEC21, CJT1881 and any other protocol leave the boxes
            // empty.
            switch (mProtocol)
            {
                case ProtocolType.LGCode:
                    {
                        IEC21InitiInterface();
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
            // Joins the boxes with dashes. For example, 1234, 5678, 9012, 3456 and 7890 give
            // 1234-5678-9012-3456-7890; both stored forms drop the dashes.
            string strDisplayValue = string.Format("{0}-{1}-{2}-{3}-{4}", textBoxXToken1.Text, textBoxXToken2.Text, textBoxXToken3.Text, textBoxXToken4.Text, textBoxXToken5.Text);

            switch (mProtocol)
            {
                case ProtocolType.LGCode:
                    {
                        IEC21SaveCodeValue();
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

        #region LG代码计量控制方式
        /// <summary>
        /// IEC21界面初始化
        /// </summary>
        private void IEC21InitiInterface()
        {
            //属性值
            string strValue = mElement.GetAttributeValue(2);

            // Only a value of exactly 20 characters is split into four-character pieces; any other
            // length leaves all boxes empty.
            if (strValue.Length == 20)
            {
                //显示 
                textBoxXToken1.Text = strValue.Substring(0, 4);
                textBoxXToken2.Text = strValue.Substring(4, 4);
                textBoxXToken3.Text = strValue.Substring(8, 4);
                textBoxXToken4.Text = strValue.Substring(12, 4);
                textBoxXToken5.Text = strValue.Substring(16, 4);
            }
        }

        /// <summary>
        /// IEC21保存代码值
        /// </summary>
        private void IEC21SaveCodeValue()
        {
            // Concatenated without separators. Boxes holding fewer than four digits give a shorter
            // string, which the length check on load will not display.
            string strCode = textBoxXToken1.Text + textBoxXToken2.Text + textBoxXToken3.Text + textBoxXToken4.Text + textBoxXToken5.Text;

            mElement.SetAttributeValue(2, strCode);            
        }
        #endregion

        #region DLMS
        private void DLMSInitiInterface()
        {
            //属性值
            string strAttribute = mElement.GetAttributeValue(2);

            List<byte> apdu = new List<byte>();
            apdu.AddRange(Helper.HexToBytes(strAttribute));
            object objValue = APDU.GetData(ref apdu);

            // The decoded octet string's Value is a hex string; it is converted to bytes and read
            // as ASCII to recover the token digits as characters.
            if (objValue != null && objValue is OctetString)
            {
                strAttribute = System.Text.ASCIIEncoding.ASCII.GetString(Helper.HexToBytes((objValue as OctetString).Value));

                if (strAttribute.Length == 20)
                {
                    textBoxXToken1.Text = strAttribute.Substring(0, 4);
                    textBoxXToken2.Text = strAttribute.Substring(4, 4);
                    textBoxXToken3.Text = strAttribute.Substring(8, 4);
                    textBoxXToken4.Text = strAttribute.Substring(12, 4);
                    textBoxXToken5.Text = strAttribute.Substring(16, 4);
                }
            }
        }

        private void DLMSSaveCodeValue()
        {
            string strValue = textBoxXToken1.Text + textBoxXToken2.Text + textBoxXToken3.Text + textBoxXToken4.Text + textBoxXToken5.Text;     

            // Each digit becomes one ASCII byte in an OctetString, which APDU.GetBytes encodes and
            // which is stored as hex in attribute 2, the reverse of DLMSInitiInterface.
            OctetString objOctetString = new OctetString(System.Text.ASCIIEncoding.ASCII.GetBytes(strValue));
            
            mElement.SetAttributeValue(2, Helper.BytesToHex(APDU.GetBytes(objOctetString)));
        }

        private void textBoxXToken_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Checks each key press against a digits-only pattern; with the designer's MaxLength
            // of 4, this keeps each box to at most four digits.
            Helper.TextBox_KeyPress(e, "^([0-9]*)$");//只允许输入整数          
        } 
        #endregion
    }
}
