/*
 * Static helpers for serial-port communication code. They cover error and message-type enums that
 * carry alias names, conversions between hex text, byte arrays and integers, and searching inside
 * byte arrays. They also list serial ports into a ComboBox, filter keystrokes, set a Skin property
 * across a control tree, convert between full-width and half-width text, and format meter values
 * with units. No state is kept, and the methods are independent except that the FindIndex
 * overloads all end in the byte-array version and GetPortNames(ComboBox, string) goes through
 * GetPortNames() and Add2ComboBox.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Text.RegularExpressions;
using System.Reflection;

namespace BraveDor.Common
{
    /// <summary>
    /// Being static is what lets FindIndex and FindLastIndex be called as extension methods on
    /// byte[].
    /// </summary>
    public static class Helper
    {
        #region 公共枚举类型
        /// <summary>
        /// 错误代码枚举
        /// </summary>
        public enum ErrorMessage
        {
            /// <summary>
            /// 无异常
            /// </summary>
            NONE,
            /// <summary>
            /// 端口异常
            /// </summary>
            PORT_EXCEPTION,
            /// <summary>
            /// 打开端口错误
            /// </summary>
            OPEN_PORT_ERROR,
            /// <summary>
            /// 写数据到设备失败
            /// </summary>
            WRITE_FAILED,
            /// <summary>
            /// 超时
            /// </summary>
            OVER_TIME,
            /// <summary>
            /// 设备识别串错误
            /// </summary>
            IDENTIFICATION_ERROR,
            /// <summary>
            /// 设备握手失败
            /// </summary>
            HANDCLASP_FAILED,
            /// <summary>
            /// 密码错误
            /// </summary>
            PASSWORD_ERROR,
            /// <summary>
            /// BCC错误
            /// </summary>
            BCC_ERROR,
            /// <summary>
            /// 数据错误
            /// </summary>
            DATA_ERROR,
            /// <summary>
            /// 不支持
            /// </summary>
            NOT_SUPPORT,
            // Names the callers use, on the values above (ErrorMessageN is the Nth value).
            None = NONE, ErrorMessage0 = NONE, ReadError = PORT_EXCEPTION,
            /// <summary>
            /// Several names share one value. A switch therefore cannot have case labels for two
            /// aliases of the same value, and ToString on such a value may return any of its names.
            /// </summary>
            OpenError = OPEN_PORT_ERROR, OpenPortFailure = OPEN_PORT_ERROR, StopFlag = OPEN_PORT_ERROR,
            WriteError = WRITE_FAILED, OverTime = OVER_TIME, NoResponse = OVER_TIME, NoTransmission = OVER_TIME, ErrorMessage4 = OVER_TIME,
            IdentificationError = IDENTIFICATION_ERROR, ErrorMessage5 = IDENTIFICATION_ERROR, PasswordError = PASSWORD_ERROR, ErrorMessage7 = PASSWORD_ERROR,
            MeterVerifyFailed = BCC_ERROR, ErrorMessage8 = BCC_ERROR, ResponseContentError = DATA_ERROR, ErrorMessage9 = DATA_ERROR
        };
        #endregion

        #region 公共事件
        //消息处理
        public delegate void MessageEventHandler(CustomMessage pType, string pMessage);
        #endregion

        #region 公共枚举类型
        /// <summary>
        /// 操作消息类型
        /// </summary>
        public enum CustomMessage { PORT, WRITE, WRITE_STRING, READ, READ_STRING, NOTE, ERROR, OTHER,
            // Names the callers use, on the values above. The views tell apart: frames written and
            // read, errors, notes (FormViewBase logs, FormProtocolTest); the ASCII copies of the
            // frames are left out of both logs (FormProtocolTest drops MessageSend/MessageWait).
            SM = PORT, Send = WRITE, DataSend = WRITE, MSG_WRITE_COMMUNICATION = WRITE, MessageTrans = WRITE,
            SendAscii = WRITE_STRING, MessageSend = WRITE_STRING, ReceivedAscii = READ_STRING, MessageWait = READ_STRING,
            Received = READ, MSG_READ_COMMUNICATION = READ, MessageReceive = READ,
            Information = NOTE, Info = NOTE, IECMessage = NOTE, OutputLog = NOTE, Log = NOTE, ErrorMessage5 = NOTE,
            Detail = NOTE, Success = NOTE, MSG_START_APPLICATION = NOTE, MessageNone = NOTE,
            Error = ERROR, OutputErrorLog = ERROR, ErrorMessage6 = ERROR, MSG_ERROR_COMMUNICATION = ERROR, MessageError = ERROR,
            /// <summary>
            /// SocketServer has no initializer, so it takes the previous member's value plus one.
            /// MSG_SHOW_MESSAGE equals OTHER, which is 7, so SocketServer is 8, a value of its own
            /// beyond the eight base members.
            /// </summary>
            MSG_SHOW_MESSAGE = OTHER, SocketServer };
        #endregion

        #region 公共方法
        /// <summary>
        /// 判断文本是否为HEX字符串
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        public static bool IsHex(string pText)
        {
            // The pattern is anchored and needs at least one character, so an empty string is not
            // hex. Length is not checked, so odd lengths pass.
            return Regex.IsMatch(pText, "^[0-9a-fA-F]+$");
        }

        /// <summary>
        /// object类型XInt转byte[]
        /// </summary>
        /// <param name="pValue"></param>
        /// <returns></returns>
        public static byte[] Xint2Byte(object pValue)
        {
            byte[] _result;
            // Convert.ToUInt32 throws OverflowException for negative values and for values above
            // uint.MaxValue.
            uint _Value = Convert.ToUInt32(pValue);

            // Uses the smallest of 1, 2 or 4 bytes that can hold the value.
            if (_Value <= byte.MaxValue)
            {
                _result = new byte[1];
                _result[0] = (byte)_Value;
            }
            else if (_Value <= ushort.MaxValue)
            {
                _result = BitConverter.GetBytes((ushort)_Value);
            }
            else
            {
                _result = BitConverter.GetBytes(_Value);
            }
            // BitConverter uses the machine's byte order, so reversing puts the most significant
            // byte first on little-endian machines. For example, 300 (0x012C) becomes 01 2C.
            Array.Reverse(_result);
            return _result;
        }

        /// <summary>
        /// Hex字符串转换为Byte数据
        /// </summary>
        /// <param name="pString">Hex字符串</param>
        /// <returns>字节数组</returns>
        public static byte[] HexToBytes(string pString)
        {
            //初始化字节数组
            byte[] result = new byte[0];

            if (!string.IsNullOrEmpty(pString))
            {
                //奇数补0
                int i = pString.Length % 2 == 0 ? pString.Length / 2 : pString.Length / 2 + 1;
                pString = pString.PadRight(2 * i, '0');

                //解析Hex
                result = new byte[i];
                for (int z = 0; z < i; z++)
                {
                    //Hex转换成Byte
                    byte temp;
                    // Any pair that is not hex throws. Null or empty input returns an empty array
                    // without throwing.
                    if (byte.TryParse(pString.Substring(z * 2, 2), System.Globalization.NumberStyles.HexNumber, null, out temp))
                    {
                        result[z] = temp;
                    }
                    else
                    {
                        throw new Exception("Hex string error.");
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 字节数组转换为Hex字符串
        /// </summary>
        /// <param name="pBytes">字节数组</param>
        /// <returns>Hex字符串</returns>
        public static string BytesToHex(Byte[] pBytes)
        {
            StringBuilder result = new StringBuilder();
            for (int i = 0; i < pBytes.Length; i++)
            {
                // X2 gives two uppercase digits per byte, so {0x0A, 0xFF} becomes "0AFF".
                result.Append(pBytes[i].ToString("X2"));
            }
            return result.ToString();
        }

        /// <summary>
        /// Byte[]类型转为Hex字符串
        /// </summary>
        /// <param name="pBytes"></param>
        /// <returns></returns>
        public static string BitConverterToHex(byte[] pBytes)
        {
            // Produces the same text as BytesToHex: ToString gives "0A-FF" and the dashes are
            // removed.
            string Result = BitConverter.ToString(pBytes);
            return Result.Replace("-", string.Empty);
        }

        /// <summary>
        /// Byte[]类型转换成对应类型的数值
        /// </summary>
        /// <param name="pBytes"></param>
        /// <param name="pType"></param>
        /// <returns></returns>
        public static object BitConverterToNumeric(byte[] pBytes, Type pType)
        {
            object _result = null;
            // Bytes are read from index 0 in machine order, not reversed as in Xint2Byte. On a
            // little-endian machine, {0x34, 0x12} read as ushort is 0x1234 (4660). Any type other
            // than the four listed returns null, and an array shorter than the type throws
            // ArgumentException.
            if (pType == typeof(ushort))
            {
                _result = BitConverter.ToUInt16(pBytes, 0);
            }
            else if (pType == typeof(short))
            {
                _result = BitConverter.ToInt16(pBytes, 0);
            }
            else if (pType == typeof(uint))
            {
                _result = BitConverter.ToUInt32(pBytes, 0);
            }
            else if (pType == typeof(int))
            {
                _result = BitConverter.ToInt32(pBytes, 0);
            }
            return _result;
        }

        /// <summary>
        /// 在源数组中查找给定字符的索引
        /// </summary>
        /// <param name="pSrcBytes"></param>
        /// <param name="pDestByte"></param>
        /// <returns></returns>
        public static int FindIndex(this byte[] pSrcBytes, byte pDestByte)
        {
            // The single byte is searched as a one-byte pattern from the front.
            return FindIndex(pSrcBytes, new byte[] { pDestByte }, false);
        }

        /// <summary>
        /// 在源数据中查找给定字符最后出现的位置
        /// </summary>
        /// <param name="pSrcBytes"></param>
        /// <param name="pDestByte"></param>
        /// <returns></returns>
        public static int FindLastIndex(this byte[] pSrcBytes, byte pDestByte)
        {
            return FindIndex(pSrcBytes, new byte[] { pDestByte }, true);
        }

        /// <summary>
        /// 在源数据中查找目标数据第一次或最后出现的位置
        /// </summary>
        /// <param name="pSrcBytes">源数据</param>
        /// <param name="pDestBytes">目标数组</param>
        /// <param name="pLast"></param>
        /// <returns>若能查到返回查到的位置，否则返回-1</returns>
        public static int FindIndex(this byte[] pSrcBytes, byte[] pDestBytes, bool pLast)
        {
            if (pSrcBytes == null)
            {
                throw new ArgumentNullException("pSrcBytes");
            }
            // Compares as Latin-1 text, which maps each byte to the one char of the same value, so
            // the returned index is a byte offset and only equal bytes match.
            Encoding tLatin1 = Encoding.GetEncoding(28591);
            string tSrcStr = tLatin1.GetString(pSrcBytes);
            string tDestStr = tLatin1.GetString(pDestBytes);
            if (!pLast)
            {
                // Returns -1 when the pattern is not found; an empty pattern is found at 0.
                return tSrcStr.IndexOf(tDestStr, StringComparison.Ordinal);
            }
            else
            {
                return tSrcStr.LastIndexOf(tDestStr, StringComparison.Ordinal);
            }
        }

        /// <summary>
        /// 获取当前系统所有可用端口名称
        /// </summary>
        /// <returns>返回端口名称字符串数组</returns>
        public static string[] GetPortNames()
        {
            string[] names = SerialPort.GetPortNames();
            // Array.Sort compares the names as text, so "COM10" comes before "COM2".
            Array.Sort(names);
            return names;
        }

        /// <summary>
        /// 获取当前系统所有可用端口名称，并将其添加到传入的ComboBox中
        /// </summary>
        /// <param name="pBox"></param>
        /// <param name="pDefaultPort"></param>
        public static void GetPortNames(ComboBox pBox, string pDefaultPort)
        {
            string[] names = GetPortNames();
            Add2ComboBox(pBox, names, pDefaultPort);
        }

        /// <summary>
        /// 把对象数组加入到ComboBox中
        /// 并选择默认项
        /// </summary>
        /// <param name="pBox"></param>
        /// <param name="pItems"></param>
        /// <param name="pDefaultText"></param>
        public static void Add2ComboBox(ComboBox pBox, object[] pItems, string pDefaultText)
        {
            // Items are appended to whatever the box already holds rather than replacing it.
            pBox.Items.AddRange(pItems);

            int index = -1;
            if (!string.IsNullOrEmpty(pDefaultText))
            {
                // IndexOf compares with Equals, so only a string item equal to the default text is
                // found.
                index = pBox.Items.IndexOf(pDefaultText);
            }
            if (index > -1)
            {
                pBox.SelectedIndex = index;
            }
            else
            {
                // Without a match the first item is selected, or nothing when the box is empty.
                pBox.SelectedIndex = pBox.Items.Count > 0 ? 0 : -1;
            }
        }

        /// <summary>
        /// 按照正则表达式来限制文本输入框中可以输入的字符
        /// </summary>
        /// <param name="e"></param>
        /// <param name="pRegexStr"></param>
        public static void TextBox_KeyPress(KeyPressEventArgs e, string pRegexStr)
        {
            // Meant for a KeyPress handler. The pattern is tested against the single typed
            // character and is not anchored, so "[0-9]" accepts any digit.
            Regex r = new Regex(pRegexStr);
            bool flag = r.Match(e.KeyChar.ToString()).Success;
            // A character that takes two bytes in the system default code page is rejected even if
            // the pattern matches.
            if (Encoding.Default.GetBytes(e.KeyChar.ToString()).Length == 2)
            {
                flag = false;
            }
            // Setting Handled to true swallows the key. Character 8 (backspace in ASCII) is always
            // let through, so typed text can still be deleted.
            if (!flag && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 将控件及其子控件的Skin属性设为true
        /// </summary>
        /// <param name="pControls"></param>
        public static void ChangeControlSkin(Control.ControlCollection pControls)
        {
            // Walks the whole control tree depth-first. Every control with a public property named
            // Skin is set to true by reflection, and SetValue throws if that property cannot take
            // a bool or has no setter.
            for (int i = 0; i < pControls.Count; i++)
            {
                PropertyInfo Sutmp = pControls[i].GetType().GetProperty("Skin");
                if (Sutmp != null)
                {
                    Sutmp.SetValue(pControls[i], true, null);
                }
                ChangeControlSkin(pControls[i].Controls);
            }
        }

        /// <summary>
        /// 转半角的函数(SBC case to DBC case)
        /// </summary>
        /// <param name="pInput">全角字符串</param>
        /// <returns>半角字符串</returns>
        public static string ToDBC(string pInput)
        {
            char[] c = pInput.ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                // 12288 is U+3000, the ideographic space, which becomes an ordinary space.
                if (c[i] == 12288)
                {
                    c[i] = (char)32;
                    continue;
                }
                // Full-width forms 65281 to 65374 shift down by 65248 to ASCII 33 to 126. For
                // example, 'Ａ' (65313) becomes 'A' (65).
                if (c[i] > 65280 && c[i] < 65375)
                    c[i] = (char)(c[i] - 65248);
            }
            return new string(c);
        }

        /// <summary>
        /// 转全角的函数(DBC case to SBC case)
        /// </summary>
        /// <param name="pInput">半角字符串</param>
        /// <returns>全角字符串</returns>
        public static string ToSBC(string pInput)
        {
            char[] c = pInput.ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                // The reverse of ToDBC: a space becomes 12288.
                if (c[i] == 32)
                {
                    c[i] = (char)12288;
                    continue;
                }
                // Every other character below 127 is moved up by 65248, so 'A' (65) becomes 65313.
                if (c[i] < 127)
                    c[i] = (char)(c[i] + 65248);
            }
            return new string(c);
        }

        /// <summary>
        /// 数据转化成指定格式：数值 + 单位
        /// </summary>
        /// <param name="pValue"></param>
        /// <param name="pScaler"></param>
        /// <param name="pUnit"></param>
        /// <param name="pCT"></param>
        /// <param name="pPT"></param>
        /// <returns></returns>
        public static string TransferValue(object pValue, sbyte pScaler, string pUnit, float pCT, float pPT)
        {
            string _result = string.Empty;

            // Unit names are compared case-sensitively. Power and energy units are shown in
            // kilo-units; all other units are shown as they are.
            switch (pUnit)
            {
                case "W":
                case "var":
                case "VA":
                case "Wh":
                case "varh":
                case "VAh":
                    // pValue must not be null. Only byte, 16-bit and 32-bit integers are handled;
                    // any other type, such as long or float, leaves the result empty.
                    switch (pValue.GetType().Name)
                    {
                        case "Byte":
                        case "UInt16":
                        case "UInt32":
                            // Computes value × 10^(scaler − 3) × CT × PT and shows |scaler − 3|
                            // decimals. Example: UInt32 12345 with scaler −2, unit "Wh", and CT
                            // and PT both 1 gives 12345 × 10^−5 = 0.12345, formatted f5 as
                            // "0.12345 kWh".
                            _result = string.Format("{0} k{1}", (Convert.ToUInt32(pValue) * Math.Pow(10, pScaler - 3) * pCT * pPT).ToString(string.Format("f{0}", Math.Abs(pScaler - 3))), pUnit);
                            break;
                        case "SByte":
                        case "Int16":
                        case "Int32":
                            _result = string.Format("{0} k{1}", (Convert.ToInt32(pValue) * Math.Pow(10, pScaler - 3) * pCT * pPT).ToString(string.Format("f{0}", Math.Abs(pScaler - 3))), pUnit);
                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    switch (pValue.GetType().Name)
                    {
                        case "Byte":
                        case "UInt16":
                        case "UInt32":
                            // Voltages are scaled by PT, currents by CT and other units by 1, with
                            // default number formatting. Example: value 230, scaler 0, unit "V"
                            // and PT 100 give "23000 V".
                            _result = string.Format("{0} {1}", Convert.ToUInt32(pValue) * Math.Pow(10, pScaler) * (pUnit == "V" ? pPT : (pUnit == "A" ? pCT : 1)), pUnit);
                            break;
                        case "SByte":
                        case "Int16":
                        case "Int32":
                            _result = string.Format("{0} {1}", Convert.ToInt32(pValue) * Math.Pow(10, pScaler) * (pUnit == "V" ? pPT : (pUnit == "A" ? pCT : 1)), pUnit);
                            break;
                        default:
                            break;
                    }
                    break;
            }

            return _result;
        }
        #endregion
    }
}
