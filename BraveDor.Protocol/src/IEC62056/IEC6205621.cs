/*
 * Talks to an energy meter over a serial channel using IEC 62056-21 style frames. It covers the
 * identification handshake, the option acknowledgement, the password exchange, R/W/E commands
 * framed with SOH, STX, ETX and EOT plus an XOR block check, and the break command. The private
 * Connect sends the request message and stores the rate character Z from the meter's
 * identification in mZ; ReadoutC, ReadoutAUX and ProgrammingMode then put it in their
 * acknowledgement. Read, Write and Execute either run ProgrammingMode first (pReConnect true) or
 * send straight onto a port left open by an earlier session, which DisConnect or Close ends.
 * Before most sends the code sets the port's start string, end string and BCC flag to describe the
 * expected reply, and failures are kept in mCurrentErrorMessage for the ErrorMessage property.
 */
using System;
using System.Collections.Generic;
using System.Text;
using BraveDor.Common;
using BraveDor.Common.DeviceSettings;
using BraveDor.Common.Protocol;
using Helper = BraveDor.Common.Helper;
using System.IO.Ports;
using BraveDor.PL232;
using System.Threading;

namespace BraveDor.Protocol.IEC62056
{
    /// <summary>
    /// Operations overwrite the same port's framing settings before they send, so running two of
    /// them at once on one instance would mix those settings up.
    /// </summary>
    public class IEC6205621
    {
        #region 属性
        /// <summary>
        /// 消息返回时引发的事件
        /// </summary>
        /// <param name="pType">消息类型</param>
        /// <param name="pMessage">返回的消息</param>
        public delegate void MessageEventHandler(Helper.CustomMessage pType, string pMessage);
        /// <summary>
        /// 返回消息时引发的事件
        /// </summary>
        public event MessageEventHandler MessageReceived;
        /// <summary>
        /// 设备标识，当前固定为“ZTY”
        /// </summary>
        private const string Identification = "ZTY";
        /// <summary>
        /// 客户端发送数据最大为200字节
        /// </summary>
        private const ushort MaxDeviceBuffer = 200;

        /// <summary>
        /// 设备密码等级
        /// </summary>
        public enum PasswordLevel
        {
            /// <summary>
            /// The member name, not its number, goes on the wire: ProgrammingMode sends
            /// Enum.GetName, so P1 is sent as the two characters 'P' and '1'.
            /// </summary>
            P0 = 0,
            P1 = 1,
            P2 = 2,
            P3 = 3
        }
        /// <summary>
        /// Modem端口接收到数据时引发的事件
        /// </summary>
        /// <param name="pData">接收到的数据</param>
        public delegate void Exchange(string pData);
        public event Exchange DataReadout;
        /// <summary>
        /// 设置协议模式
        /// </summary>
        public IEC6205621Mode ProtocolMode
        {
            set
            {
                // Write-only pass-through: the mode lives on the port, and ReadoutAUX,
                // ProgrammingMode and Connect read it back from there.
                mrIEC21Port.ProtocolMode = value;
            }
        }

        /// <summary>
        /// Z值记录的是一开始自动协商时波特率
        /// </summary>
        private char mZ;
        /// <summary>
        /// IED连接标志
        /// </summary>
        private bool mIsConnected;
        /// <summary>
        /// 当前错误信息
        /// </summary>
        private Helper.ErrorMessage mCurrentErrorMessage;

        /// <summary>
        /// The single serial channel. Its StartString, EndString, BCCFlag and BlockFlag describe
        /// the reply frame of the next request, and most operations overwrite them before sending.
        /// </summary>
        private readonly IEC21Port mrIEC21Port = new IEC21Port();
        /// <summary>
        /// 命令格式标志，true时使用格式化命令
        /// </summary>
        private bool mFormatted = true;

        /// <summary>
        /// 密码等级，默认P1
        /// </summary>
        private PasswordLevel mCurrentPasswordLevel = PasswordLevel.P1;

        #endregion

        #region 公共方法
        /// <summary>
        /// 构造函数
        /// </summary>
        public IEC6205621()
        {
            // Port status messages are forwarded to this class's MessageReceived subscribers
            // through SendCustomMessage.
            mrIEC21Port.MessageReceived += SendCustomMessage;
            // The identification handshake starts at 300 baud; the Z character from Connect is
            // later handed to the port as the changeover argument of the option acknowledgement.
            mrIEC21Port.CurrentPortSetting.Baudrate = 300;
        }
        /// <summary>
        /// 密码等级
        /// </summary>
        public PasswordLevel CurrentPasswordLevel
        {
            get
            {
                return mCurrentPasswordLevel;
            }
            set { mCurrentPasswordLevel = value; }
        }
        /// <summary>
        /// 获取错误信息，仅供调试
        /// </summary>
        public string ErrorMessage
        {
            get
            {
                // None maps to an empty string, so callers can test the text for emptiness.
                if (mCurrentErrorMessage != Helper.ErrorMessage.None)
                {
                    return mCurrentErrorMessage.ToString();
                }
                return string.Empty;
            }
        }
        /// <summary>
        /// 设置电能表通道属性
        /// </summary>
        public PortSettings CurrentPortSetting
        {
            set
            {
                mrIEC21Port.CurrentPortSetting = value;
            }
            get
            {
                return mrIEC21Port.CurrentPortSetting;
            }
        }
        /// <summary>
        /// 连接状态
        /// </summary>
        public bool IsConnected
        {
            get
            {
                // Set true only after a successful password exchange in ProgrammingMode; Connect
                // and DisConnect reset it to false.
                return mIsConnected;
            }
        }
        /// <summary>
        /// 设置命令格式
        /// </summary>
        public bool Formatted
        {
            set
            {
                // Chooses the command digit in Read and WOrECommand: true sends '2' (or '4' for
                // block transfer), false sends '1' (or '3').
                mFormatted = value;
            }
        }
        /// <summary>
        /// 唤醒字节数
        /// </summary>
        private int mWakeupFlag;
        /// <summary>
        /// Number of 0x7F bytes put in front of the request message by Connect and ReadoutAUXD;
        /// zero or a negative value sends none.
        /// </summary>
        public int WakeupFlag
        {
            get
            {
                return mWakeupFlag;
            }
            set
            {
                mWakeupFlag = value;
            }
        }
        /// <summary>
        /// 协商波特率，300乘以2的Z次方
        /// </summary>
        public int NegotiationBaudrate
        {
            get
            {
                // mZ holds an ASCII digit, and subtracting '0' gives the exponent. Example: mZ '5'
                // gives Z = 5, and 300 doubled five times is 9600. Before any handshake mZ is
                // '\0', Z is negative, the loop does not run and 300 is returned.
                int t = 300;
                int Z=mZ-'0';
                for (int i = 0; i < Z; i++)
                {
                    t *= 2;
                }
                return t;
            }
            set
            {
                // Zero and values not divisible by 300 are ignored. Example: 4800 gives 4800 / 300
                // = 16 and log2 16 = 4, so mZ becomes '0' + 4 = '4'.
                if ((value % 300 == 0) && (value != 0))
                {
                    mZ = (char)(('0' + Math.Log(value / 300, 2)));
                }
            }
        }

        /// <summary>
        /// 模式C数据读出
        /// </summary>
        /// <param name="pDeviceAddress"></param>
        /// <returns></returns>
        public string ReadoutC(string pDeviceAddress)
        {
            // Mode C readout: handshake through Connect, then an acknowledgement selecting data
            // readout at rate Z, then one STX-framed reply checked by BCC.
            string metterInfo = string.Empty;
            if (Connect(pDeviceAddress))
            {
                List<char> ls = new List<char>();
                // The option message is ACK, '0', Z, '0', CR, LF. The final '0' selects data
                // readout, whereas ProgrammingMode sends '1' in that position.
                ls.Add(Convert.ToChar(MessageContents.ACK));
                ls.Add('0');
                ls.Add(mZ);
                ls.Add('0');
                ls.Add(Convert.ToChar(MessageContents.CarriageReturn));
                ls.Add(Convert.ToChar(MessageContents.LineFeed));
                // Expected reply: STX first, then the data, then CR LF ETX followed by one BCC
                // byte.
                mrIEC21Port.StartString = Encoding.ASCII.GetString(new byte[] { 0x02 }, 0, 1);
                mrIEC21Port.EndString = Encoding.ASCII.GetString(new byte[] { 0x0D, 0x0A, 0x03 }, 0, 3);
                mrIEC21Port.BCCFlag = true;

                // The Z character is passed as the changeover argument; requests that do not
                // negotiate pass a space instead.
                byte[] recBytes = Request(ls.ToArray(), mZ);
                if (recBytes.Length != 0)
                {
                    string s = Encoding.ASCII.GetString(recBytes, 0, recBytes.Length);
                    int index = s.LastIndexOf(mrIEC21Port.EndString, StringComparison.Ordinal);
                    if (index > -1)
                    {
                        // The BCC covers everything up to and including ETX, with the leading STX
                        // skipped by GetBCC, and is compared with the byte just after ETX.
                        if (GetBCC(Encoding.ASCII.GetString(recBytes, 0, index + mrIEC21Port.EndString.Length)) ==
                            recBytes[index + mrIEC21Port.EndString.Length])
                        {
                            // The data is the text between the leading STX and the last '!'.
                            // Example: STX 'A' 'B' 'C' '!' CR LF ETX BCC gives index2 = 4, and the
                            // three bytes from position 1 give "ABC".
                            int index2 = s.LastIndexOf('!');
                            if (index2 > -1)
                            {
                                metterInfo = Encoding.ASCII.GetString(recBytes, 1, index2 - 1);
                            }
                        }
                        else
                        {
                            mCurrentErrorMessage = Helper.ErrorMessage.MeterVerifyFailed;
                        }
                    }
                    else
                    {
                        mCurrentErrorMessage = Helper.ErrorMessage.ResponseContentError;
                    }
                }
            }
            // The port is closed without a break message, whether or not the readout succeeded.
            if (mrIEC21Port.IsOpen)
            {
                mrIEC21Port.Close();
            }
            return metterInfo;
        }

        /// <summary>
        /// 默认读取
        /// </summary>
        /// <param name="pDeviceAddress"></param>
        /// <returns></returns>
        public string ReadoutA(string pDeviceAddress)
        {
            // Unlike ReadoutC this skips Connect, wakeup bytes and the option acknowledgement: the
            // request message itself is expected to bring the STX-framed data back directly.
            string metterInfo = string.Empty;
            mrIEC21Port.Open();
            if (mrIEC21Port.IsOpen)
            {
                Thread.Sleep(200);//等待端口稳定
                List<char> ls = new List<char>();
                ls.Add(Convert.ToChar(MessageContents.Backslash));
                ls.Add(Convert.ToChar(MessageContents.QuestionMark));
                ls.AddRange(pDeviceAddress.ToCharArray());
                ls.Add(Convert.ToChar(MessageContents.ExclamationPoint));

                ls.Add(Convert.ToChar(MessageContents.CarriageReturn));
                ls.Add(Convert.ToChar(MessageContents.LineFeed));
                mrIEC21Port.StartString = Encoding.ASCII.GetString(new byte[] { 0x02 }, 0, 1);
                mrIEC21Port.EndString = Encoding.ASCII.GetString(new byte[] { 0x0D, 0x0A, 0x03 }, 0, 3);
                mrIEC21Port.BCCFlag = true;

                byte[] recBytes = Request(ls.ToArray(), ' ');
                if (recBytes.Length != 0)
                {
                    string s = Encoding.ASCII.GetString(recBytes, 0, recBytes.Length);
                    int index = s.LastIndexOf(mrIEC21Port.EndString, StringComparison.Ordinal);
                    if (index > -1)
                    {
                        if (GetBCC(Encoding.ASCII.GetString(recBytes, 0, index + mrIEC21Port.EndString.Length)) ==
                            recBytes[index + mrIEC21Port.EndString.Length])
                        {
                            int index2 = s.LastIndexOf('!');
                            if (index2 > -1)//必须带！
                            {
                                metterInfo = Encoding.ASCII.GetString(recBytes, 1, index2 - 1);
                            }
                        }
                        else
                        {
                            mCurrentErrorMessage = Helper.ErrorMessage.MeterVerifyFailed;
                        }
                    }
                    else
                    {
                        mCurrentErrorMessage = Helper.ErrorMessage.ResponseContentError;
                    }
                }
            }
            else
            {
                // Opening failed, so the port's own error is copied.
                mCurrentErrorMessage = mrIEC21Port.ErrorMsg;
            }
            if (mrIEC21Port.IsOpen)
            {
                mrIEC21Port.Close();
            }
            return metterInfo;
        }

        /// <summary>
        /// 分块读取附加信息
        /// </summary>
        /// <param name="pDeviceAddress"></param>
        /// <returns></returns>
        public List<string> ReadoutAUX(string pDeviceAddress)
        {
            // The current mode is saved and FJMode2012 is forced, so Connect demands the
            // backslash-'2' identification. The saved mode is restored before return.
            List<string> metterInfo = new List<string>();
            IEC6205621Mode tempMode = mrIEC21Port.ProtocolMode;
            mrIEC21Port.ProtocolMode = IEC6205621Mode.FJMode2012;
            if (Connect(pDeviceAddress))
            {
                List<char> ls = new List<char>();
                ls.Add(Convert.ToChar(MessageContents.ACK));
                ls.Add('0');
                ls.Add(mZ);
                ls.Add('0');
                ls.Add(Convert.ToChar(MessageContents.CarriageReturn));
                ls.Add(Convert.ToChar(MessageContents.LineFeed));
                mrIEC21Port.StartString = Encoding.ASCII.GetString(new byte[] { 0x02 }, 0, 1);
                // The first expected terminator is '!' CR LF ETX. BlockFlag and ReadoutMode tell
                // the port to expect a multi-block reply.
                mrIEC21Port.EndString = Encoding.ASCII.GetString(new byte[] { 0x21, 0x0D, 0x0A, 0x03 }, 0, 4);
                mrIEC21Port.BCCFlag = true;
                mrIEC21Port.BlockFlag = true;
                mrIEC21Port.ReadoutMode = true;

                byte[] recBytes = Request(ls.ToArray(), mZ);
                while (true)
                {
                    if (recBytes.Length != 0)
                    {
                        string s = Encoding.ASCII.GetString(recBytes, 0, recBytes.Length);
                        int index = s.LastIndexOf(mrIEC21Port.EndString, StringComparison.Ordinal);
                        // A block ending in '!' CR LF EOT instead switches EndString to that form,
                        // and the loop does not switch it back.
                        if (index == -1)
                        {
                            index = s.LastIndexOf(Encoding.ASCII.GetString(new byte[] { 0x21, 0x0D, 0x0A, 0x04 }, 0, 4),
                                                  StringComparison.Ordinal);
                            if (index > -1)
                            {
                                mrIEC21Port.EndString =
                                    Encoding.ASCII.GetString(new byte[] { 0x21, 0x0D, 0x0A, 0x04 }, 0, 4);
                            }
                        }
                        if (index > -1)
                        {
                            if (GetBCC(Encoding.ASCII.GetString(recBytes, 0, index + mrIEC21Port.EndString.Length)) ==
                                recBytes[index + mrIEC21Port.EndString.Length])
                            {
                                // Drops the STX in front and five bytes at the end: '!', CR, LF,
                                // ETX or EOT, and the BCC. Example: a 10-byte block STX 'ABCD' '!'
                                // CR LF ETX BCC gives 10 − 6 = 4 characters, "ABCD".
                                metterInfo.Add(s.Substring(1, recBytes.Length - 6));
                                // While the terminator is the ETX form, an ACK is sent and the
                                // loop reads the next block. Once it is the EOT form, the loop
                                // ends after storing that block.
                                if (mrIEC21Port.EndString ==
                                    Encoding.ASCII.GetString(new byte[] { 0x21, 0x0D, 0x0A, 0x03 }, 0, 4))
                                {
                                    recBytes = Request(new[] { '\u0006' }, ' ');
                                }
                                else
                                {
                                    break;
                                }
                            }
                            else
                            {
                                // A bad check byte, a missing terminator or an empty reply
                                // discards every block collected so far, so the caller gets either
                                // all blocks or an empty list.
                                mCurrentErrorMessage = Helper.ErrorMessage.MeterVerifyFailed;
                                metterInfo.Clear();
                                break;
                            }
                        }
                        else
                        {
                            mCurrentErrorMessage = Helper.ErrorMessage.ResponseContentError;
                            metterInfo.Clear();
                            break;
                        }
                    }
                    else
                    {
                        metterInfo.Clear();
                        break;
                    }
                }
            }
            // DisConnect sends the break frame only while the port is still open and closes it
            // itself; the following check only matters if it did not run.
            DisConnect();
            if (mrIEC21Port.IsOpen)
            {
                mrIEC21Port.Close();
            }
            mrIEC21Port.ProtocolMode = tempMode;
            return metterInfo;
        }

        /// <summary>
        /// 特殊读取附加信息
        /// </summary>
        /// <param name="pDeviceAddress"></param>
        /// <returns></returns>
        public List<string> ReadoutAUXD(string pDeviceAddress)
        {
            List<string> metterInfo = new List<string>();
            // Sends only the request message, with wakeup bytes, and splits the plain-text reply
            // into lines; there is no option acknowledgement and no BCC.
            mrIEC21Port.Open();
            if (mrIEC21Port.IsOpen)
            {
                Thread.Sleep(200);
                List<char> ls = new List<char>();
                ls.Add(Convert.ToChar(MessageContents.Backslash));
                ls.Add(Convert.ToChar(MessageContents.QuestionMark));
                ls.AddRange(pDeviceAddress.ToCharArray());
                ls.Add(Convert.ToChar(MessageContents.ExclamationPoint));

                ls.Add(Convert.ToChar(MessageContents.CarriageReturn));
                ls.Add(Convert.ToChar(MessageContents.LineFeed));
                // The reply here is parsed as plain text from '/' to "!" CR LF with no BCC.
                mrIEC21Port.StartString = Encoding.ASCII.GetString(new byte[] { 0x2F }, 0, 1);
                mrIEC21Port.EndString = Encoding.ASCII.GetString(new byte[] { 0x21, 0x0D, 0x0A }, 0, 3);
                mrIEC21Port.BCCFlag = false;
                // Inserting at index 0 puts all wakeup bytes ahead of the request. With WakeupFlag
                // 2 the message starts 0x7F 0x7F.
                for (int i = 0; i < mWakeupFlag; i++)
                {
                    ls.Insert(0, (char)0x7f);//添加唤醒字节
                }

                byte[] recBytes = Request(ls.ToArray(), ' ');
                if (recBytes.Length != 0)
                {
                    string reqFinish = Encoding.ASCII.GetString(new byte[] { 0x0D, 0x0A, 0x0D, 0x0A }, 0, 4);

                    string s = Encoding.ASCII.GetString(recBytes);
                    // Text up to the first blank line (CR LF CR LF) is dropped, and the last three
                    // characters are cut off the rest.
                    int index = s.IndexOf(reqFinish);//删除标志帧
                    if (index > -1)
                    {
                        s = s.Substring(index + reqFinish.Length, s.Length - index - reqFinish.Length - 3);
                    }

                    reqFinish = Encoding.ASCII.GetString(new byte[] { 0x0D, 0x0A, }, 0, 2);
                    index = s.IndexOf(reqFinish);
                    // Example: a reply "/ID" CR LF CR LF "A" CR LF "B!" CR LF leaves "A" CR LF "B"
                    // after trimming. That splits into "A" and then "B".
                    while (index > -1)
                    {
                        metterInfo.Add(s.Substring(0, index));
                        s = s.Remove(0, index + reqFinish.Length);
                        index = s.IndexOf(reqFinish);
                    }
                    // The text after the last CR LF is always added, so a reply with no separators
                    // becomes a single item.
                    metterInfo.Add(s);
                }
            }
            else
            {
                mCurrentErrorMessage = mrIEC21Port.ErrorMsg;
            }
            if (mrIEC21Port.IsOpen)
            {
                mrIEC21Port.Close();
            }
            return metterInfo;
        }

        /// <summary>
        /// 密码认证（读取连接用默认为Mode-C Mode, Password认证)
        /// </summary>
        /// <param name="pDevicePassword"></param>
        /// <returns></returns>
        public bool ProgrammingMode(string pDeviceAddress, string pDevicePassword)
        {
            // An empty password is refused unless the mode is FJMode2012, whose branch below never
            // uses the password.
            if ((string.IsNullOrEmpty(pDevicePassword)) && (mrIEC21Port.ProtocolMode != IEC6205621Mode.FJMode2012))
            {
                mCurrentErrorMessage = Helper.ErrorMessage.PasswordError;
                return false;
            }
            if (Connect(pDeviceAddress))
            {
                List<char> cc = new List<char>();
                cc.Add(Convert.ToChar(MessageContents.ACK));
                // FJMode2012 sends ACK '2' Z '2'; other modes send ACK '0' Z '1', asking for
                // programming mode at rate Z.
                if (mrIEC21Port.ProtocolMode == IEC6205621Mode.FJMode2012)
                {
                    cc.Add('2');
                    cc.Add(mZ);
                    cc.Add('2');
                }
                else
                {
                    cc.Add('0');
                    cc.Add(mZ);
                    cc.Add('1');
                }
                cc.Add(Convert.ToChar(MessageContents.CarriageReturn));
                cc.Add(Convert.ToChar(MessageContents.LineFeed));
                if (mrIEC21Port.ProtocolMode == IEC6205621Mode.FJMode2012)
                {
                    // In FJMode2012 the reply runs from ACK to CR LF without BCC, and any
                    // non-empty reply counts as entry. The port is then switched to no parity and
                    // 8 data bits.
                    mrIEC21Port.StartString = Encoding.ASCII.GetString(new byte[] { 0x06 }, 0, 1);
                    mrIEC21Port.EndString = Encoding.ASCII.GetString(new byte[] { 0x0D, 0x0A }, 0, 2);
                    mrIEC21Port.BCCFlag = false;
                    byte[] recBytes = Request(cc.ToArray(), mZ);
                    if (recBytes.Length != 0)//切换为无校验、8位数据位
                    {
                        mrIEC21Port.SwitchParity = Parity.None;
                        mrIEC21Port.SwitchDataBits = 8;
                        return true;//无需密码认证
                    }
                }
                else
                {
                    // In other modes the meter answers SOH … ETX with a BCC, carrying a seed in
                    // parentheses.
                    mrIEC21Port.StartString = Encoding.ASCII.GetString(new byte[] { 0x01 }, 0, 1);
                    mrIEC21Port.EndString = Encoding.ASCII.GetString(new byte[] { 0x03 }, 0, 1);
                    mrIEC21Port.BCCFlag = true;//认证帧校验为所有内容

                    //这里注意由返回判断是否成功
                    byte[] recBytes = Request(cc.ToArray(), mZ);
                    if (recBytes.Length != 0)
                    {
                        string s = Encoding.ASCII.GetString(recBytes, 0, recBytes.Length);
                        // The seed lies between the first '(' and the first ')'. A '(' at position
                        // 0 is not accepted, because refe must be greater than 0.
                        int refe = s.IndexOf('(');
                        if (refe > 0)
                        {
                            int refe2 = s.IndexOf(')');
                            if (refe2 > refe)
                            {
                                string strPass = s.Substring(refe + 1, refe2 - refe - 1);
                                // The seed must be at least as long as the password, because
                                // EncryptionPassword pairs each password digit with one seed
                                // digit.
                                if (strPass.Length >= pDevicePassword.Length)
                                {
                                    string strPassEn = EncryptionPassword(pDevicePassword, strPass);
                                    cc.Clear();
                                    // Password frame: SOH, level name, STX, '(' encrypted password
                                    // ')', ETX, BCC. Example with level P1 and encrypted "5797":
                                    // SOH 'P1' STX '(5797)' ETX, then the XOR of all characters
                                    // after SOH.
                                    cc.Add(Convert.ToChar(MessageContents.SOH));

                                    //密码等级
                                    string s1 = Enum.GetName(typeof(PasswordLevel), mCurrentPasswordLevel);
                                    cc.AddRange(s1.ToCharArray());
                                    cc.Add(Convert.ToChar(MessageContents.STX));
                                    cc.Add('(');
                                    cc.AddRange(strPassEn.ToCharArray());
                                    cc.Add(')');
                                    cc.Add(Convert.ToChar(MessageContents.ETX));
                                    byte bcc = GetBCC(new string(cc.ToArray()));
                                    cc.Add(Convert.ToChar(bcc));
                                    // Empty start and end strings with BCC off take the reply as
                                    // raw bytes, so the ACK can be found anywhere in it.
                                    mrIEC21Port.StartString = string.Empty;
                                    mrIEC21Port.EndString = string.Empty;
                                    mrIEC21Port.BCCFlag = false;
                                    recBytes = Request(cc.ToArray(), ' ');
                                    if (recBytes.Length != 0)
                                    {
                                        string s2 = Encoding.ASCII.GetString(recBytes, 0, recBytes.Length);
                                        //只有这个是认证成功，必须返回这个
                                        string temp = Encoding.ASCII.GetString(new byte[] { 0x06 }, 0, 1);
                                        if (s2.IndexOf(temp, StringComparison.Ordinal) > -1)
                                        {
                                            mIsConnected = true;
                                            return true;
                                        }
                                        // A reply without ACK counts as a rejected password; an
                                        // empty reply keeps the error that Request already copied
                                        // from the port.
                                        mCurrentErrorMessage = Helper.ErrorMessage.PasswordError;
                                    }
                                }
                                else
                                {
                                    mCurrentErrorMessage = Helper.ErrorMessage.PasswordError;
                                }
                            }
                        }
                    }
                }
            }
            // false here means no programming session was set up, and mIsConnected stays false.
            return false;
        }

        /// <summary>
        /// 表达式读取
        /// </summary>
        /// <param name="pCode">指令码</param>
        /// <param name="pReConnect">是否需要进入认证程序</param>
        /// <returns>返回格式化后的数据（可能需要清除空行）</returns>
        public string Read(string pDeviceAddress, string pDevicePassword, string pCode, bool pReConnect)
        {
            string orityRead = string.Empty;
            bool isConnect = false;
            // With pReConnect true, a fresh handshake and password exchange run first. With false,
            // the command goes straight onto the port as an earlier call left it.
            if (pReConnect)
            {
                isConnect = ProgrammingMode(pDeviceAddress, pDevicePassword);
            }
            if ((!pReConnect) || isConnect)
            {
                List<char> ls = new List<char>();
                // Command frame: SOH 'R' '2' or '1' STX code '(' ')' ETX BCC. Example for a
                // formatted read: SOH R 2 STX code ( ) ETX, then the XOR of everything from 'R'
                // through ETX.
                ls.Add(Convert.ToChar(MessageContents.SOH));
                ls.Add('R');
                ls.Add(mFormatted ? '2' : '1');
                ls.Add(Convert.ToChar(MessageContents.STX));
                ls.AddRange(pCode.ToCharArray());
                ls.Add('(');
                ls.Add(')');
                ls.Add(Convert.ToChar(MessageContents.ETX));
                byte bcc = GetBCC(new string(ls.ToArray()));
                ls.Add(Convert.ToChar(bcc));
                // The reply is expected as STX … ')' ETX BCC. GetData checks the BCC and returns
                // the first parenthesised value.
                mrIEC21Port.StartString = Encoding.ASCII.GetString(new byte[] { 0x02 }, 0, 1);
                mrIEC21Port.EndString = Encoding.ASCII.GetString(new byte[] { 0x29, 0x03 }, 0, 2);
                mrIEC21Port.BCCFlag = true;

                byte[] recBytes = Request(ls.ToArray(), ' ');
                if (recBytes.Length != 0)
                {
                    string s = Encoding.ASCII.GetString(recBytes, 0, recBytes.Length);
                    int index = s.LastIndexOf(mrIEC21Port.EndString, StringComparison.Ordinal);
                    if (index > -1)
                    {
                        // Without the ')' ETX terminator the result stays empty and no error is
                        // recorded here.
                        orityRead = GetData(recBytes, index, mrIEC21Port.EndString.Length);
                    }                    
                }
            }
            return orityRead;
        }
        /// <summary>
        /// 表达式超大量文本读取
        /// </summary>
        /// <param name="pCode">指令码</param>
        /// <param name="pReConnect">是否需要进入认证程序</param>
        /// <param name="pBlock">是否认为要读取超大量</param>
        /// <param name="pAccessSelector">传入第一块的起始值字节数组，Read会将其转换成合适的字符串</param>
        /// <returns>返回格式化后的数据（可能需要清除空行）</returns>
        public string Read(string pDeviceAddress, string pDevicePassword, string pCode, bool pReConnect, bool pBlock, byte[] pAccessSelector = null)
        {
            // BlockFlag is cleared first and set again just before sending, so a failed password
            // step leaves it false.
            mrIEC21Port.BlockFlag = false;//置标志

            string orityRead = string.Empty;
            bool isConnect = false;
            if (pReConnect)
            {
                isConnect = ProgrammingMode(pDeviceAddress, pDevicePassword);
            }
            if ((!pReConnect) || isConnect)
            {
                List<char> ls = new List<char>();
                ls.Add(Convert.ToChar(MessageContents.SOH));
                ls.Add('R');
                if (pBlock)
                {
                    // '4' or '3' asks for a block-wise reply. A selector is sent as hex text
                    // inside the parentheses through Helper.BytesToHex; null or empty sends "()".
                    ls.Add(mFormatted ? '4' : '3');
                }
                else
                {
                    ls.Add(mFormatted ? '2' : '1');
                }
                ls.Add(Convert.ToChar(MessageContents.STX));
                ls.AddRange(pCode.ToCharArray());
                ls.Add('(');
                if (pAccessSelector != null && pAccessSelector.Length > 0)
                {
                    ls.AddRange(Helper.BytesToHex(pAccessSelector).ToCharArray());
                }
                ls.Add(')');
                ls.Add(Convert.ToChar(MessageContents.ETX));

                byte bcc = GetBCC(new string(ls.ToArray()));
                ls.Add(Convert.ToChar(bcc));
                mrIEC21Port.StartString = Encoding.ASCII.GetString(new byte[] { 0x02 }, 0, 1);
                mrIEC21Port.EndString = Encoding.ASCII.GetString(new byte[] { 0x29, 0x03 }, 0, 2);
                mrIEC21Port.BCCFlag = true;
                mrIEC21Port.BlockFlag = true;

                byte[] recBytes = Request(ls.ToArray(), ' ');
                if (recBytes.Length != 0)
                {
                    // ')' EOT marks an intermediate block.
                    string block = Encoding.ASCII.GetString(new byte[] { 0x29, 0x04 }, 0, 2);//分块结束符
                    while (true)
                    {                        
                        // A set StopFlag ends the loop between blocks and discards the text
                        // gathered so far.
                        if (CurrentPortSetting.StopFlag)
                        {
                            orityRead = string.Empty;
                            return orityRead;
                        }
                        string s = Encoding.ASCII.GetString(recBytes, 0, recBytes.Length);
                        // The final block, ending in ')' ETX, is tested first, and its value is
                        // appended without a trailing comma.
                        int index = s.LastIndexOf(mrIEC21Port.EndString, StringComparison.Ordinal);
                        if (index > -1)
                        {
                            orityRead += GetData(recBytes, index, mrIEC21Port.EndString.Length);
                            break;
                        }
                        int indexBlock = s.LastIndexOf(block, StringComparison.Ordinal);
                        if (indexBlock > -1)
                        {
                            // Each intermediate value is followed by a comma, so blocks A, B and C
                            // come back as "A,B,C".
                            orityRead += GetData(recBytes, indexBlock, block.Length) + ",";//通过，分块,特意传出去
                            // This ACK asks for the next block and goes to the port directly,
                            // bypassing the local wrapper that copies the port error. An empty
                            // reply has no terminator, so the loop breaks on the next pass.
                            recBytes = mrIEC21Port.Request(new byte[] { 0x06 }, ' ');
                        }
                        else
                        {
                            break;
                        }
                    }
                }
                else
                {
                    // NoResponse overwrites whatever error Request had copied from the port.
                    mCurrentErrorMessage = Helper.ErrorMessage.NoResponse;
                }
            }
            else
            {
                mCurrentErrorMessage = Helper.ErrorMessage.NoResponse;
            }
            return orityRead;
        }
        /// <summary>
        /// 写
        /// </summary>
        /// <param name="pCode">指令码</param>
        /// <param name="pData">写入的数据</param>
        /// <param name="pReConnect">是否需要进入认证程序</param>
        /// <returns>返回数据是否成功</returns>
        public bool Write(string pDeviceAddress, string pDevicePassword, string pCode, string pData, bool pReConnect)
        {
            // Single write: a 'W' command with one value, sent as a non-block frame that is both
            // first and last.
            return WriteOrExecute('W', pDeviceAddress, pDevicePassword, pCode, pData, pReConnect);
        }
        /// <summary>
        /// 大批量文本写入指令
        /// </summary>
        /// <param name="pCode"></param>
        /// <param name="pDataList"></param>
        /// <returns></returns>
        public bool Write(string pDeviceAddress, string pDevicePassword, string pCode, List<string> pDataList,
                          bool pReConnect, bool pBlock)
        {
            // Each list item becomes one frame; the list overload of WriteOrExecute enforces the
            // per-item size limit.
            return WriteOrExecute('W', pDeviceAddress, pDevicePassword, pCode, pDataList, pReConnect, pBlock);
        }
        /// <summary>
        /// 执行
        /// </summary>
        /// <param name="pCode">指令码</param>
        /// <param name="pData">执行的数据</param>
        /// <param name="pReConnect">是否需要进入认证程序</param>
        /// <returns>返回数据是否成功</returns>
        public bool Execute(string pDeviceAddress, string pDevicePassword, string pCode, string pData, bool pReConnect)
        {
            // An 'E' command, framed exactly like a single write.
            return WriteOrExecute('E', pDeviceAddress, pDevicePassword, pCode, pData, pReConnect);
        }
        /// <summary>
        /// 断开连接
        /// </summary>
        public void DisConnect()
        {
            if (mrIEC21Port.IsOpen)
            {
                // Break frame: SOH 'B' '0' ETX BCC, sent without waiting for a reply.
                List<char> cc = new List<char>();
                cc.Add(Convert.ToChar(MessageContents.SOH));
                cc.Add('B');
                cc.Add('0');
                cc.Add(Convert.ToChar(MessageContents.ETX));
                byte bcc = GetBCC(new string(cc.ToArray()));
                cc.Add(Convert.ToChar(bcc));
                Request(cc.ToArray(), false, ' ');
                // Waits 300 ms between sending the break frame and closing the port.
                Thread.Sleep(300);
                mrIEC21Port.Close();
                mIsConnected = false;
            }
        }
        public void Close()
        {
            // Closes the port without a break frame and without changing IsConnected.
            if (mrIEC21Port.IsOpen)
            {
                mrIEC21Port.Close();
            }
        }

        public void ClearErrorMessage()
        {
            // Connect also clears the error, but methods that skip Connect keep an earlier error
            // until this or Connect runs.
            mCurrentErrorMessage = Helper.ErrorMessage.None;
        }
        #endregion
        #region 保护方法
        /// <summary>
        /// BCC校验
        /// </summary>
        /// <param name="pString">校验数据</param>
        /// <returns>校验码</returns>
        private static byte GetBCC(string pString)
        {
            // XOR of every character from index 1 onward; index 0, the SOH or STX, is left out.
            // Example: SOH 'B' '0' ETX gives 0x42 ^ 0x30 ^ 0x03 = 0x71. A string of length 0 or 1
            // gives 0.
            byte b = 0x00;
            for (int i = 1; i < pString.Length; i++)
            {
                b = Convert.ToByte(b ^ (byte)pString[i]);
            }
            return b;
        }
        ///<summary> 
        /// 密码加密
        ///</summary> 
        private static string EncryptionPassword(string pPassword, string pKey)
        {
            // Works on decimal digits. Each password digit is shifted by one seed digit, taken
            // from the seed's end backwards; the shift is added at even positions and subtracted
            // at odd ones, modulo 10.
            string s = string.Empty;
            if (pKey.Length > pPassword.Length)//取密钥末尾与密码等长的部分
            {
                // Only the last password-length digits of the seed are used; ProgrammingMode
                // ensures the seed is not shorter.
                pKey = pKey.Substring(pKey.Length - pPassword.Length);
            }
            for (int i = 0; i < pPassword.Length; i++)
            {
                // Example: password "1234" and seed "987654" become seed "7654". i0: (1+4)%10 = 5;
                // i1: (2+10−5)%10 = 7; i2: (3+6)%10 = 9; i3: (4+10−7)%10 = 7. The result is
                // "5797".
                int k = (pKey[pPassword.Length - 1 - i] - '0');
                char c = pPassword[i];
                if (i % 2 == 0)
                {
                    byte b = (byte)('0' + (c - '0' + k) % 10);
                    s += ((char)b).ToString();
                }
                else
                {
                    byte b = (byte)('0' + (c - '0' + 10 - k) % 10);
                    s += ((char)b).ToString();
                }
            }
            return s;
        }
        /// <summary>
        /// 通讯函数
        /// </summary>
        /// <param name="pChars">发送的字符</param>
        /// <param name="pResponse">true则返回接收的内容</param>
        /// <param name="pChangeoverBaudRate">新的波特率</param>
        /// <returns></returns>
        private byte[] Request(char[] pChars, bool pResponse, char pChangeoverBaudRate)
        {
            // Characters are turned into bytes with UTF-8. The port's error is copied only when a
            // reply was wanted and none came.
            byte[] arr = Encoding.UTF8.GetBytes(pChars);
            byte[] re = mrIEC21Port.Request(arr, pResponse, pChangeoverBaudRate);
            if ((re.Length == 0) && (pResponse))
            {
                mCurrentErrorMessage = mrIEC21Port.ErrorMsg;
            }
            return re;
        }
        /// <summary>
        /// 通讯函数，需要返回
        /// </summary>
        /// <param name="pChars"></param>
        /// <param name="pChangeoverBaudRate"></param>
        /// <returns></returns>
        private byte[] Request(char[] pChars, char pChangeoverBaudRate)
        {
            // The usual form, which always asks for a reply.
            return Request(pChars, true, pChangeoverBaudRate);
        }
        /// <summary>
        /// 握手认证连接
        /// </summary>
        /// <param name="pDeviceAddress">设备地址</param>
        private bool Connect(String pDeviceAddress)
        {
            // Starts clean, with no connection and no error, then opens the port and waits 200 ms
            // before the first send.
            mIsConnected = false;
            mCurrentErrorMessage = Helper.ErrorMessage.None;//连接时清除上次错误信息
            mrIEC21Port.Open();
            if (mrIEC21Port.IsOpen)
            {
                Thread.Sleep(200);//等待端口稳定
                List<char> ls = new List<char>();
                ls.Add(Convert.ToChar(MessageContents.Backslash));
                ls.Add(Convert.ToChar(MessageContents.QuestionMark));
                ls.AddRange(pDeviceAddress.ToCharArray());
                ls.Add(Convert.ToChar(MessageContents.ExclamationPoint));

                ls.Add(Convert.ToChar(MessageContents.CarriageReturn));
                ls.Add(Convert.ToChar(MessageContents.LineFeed));
                // The identification reply is read from '/' to CR LF without BCC.
                mrIEC21Port.StartString = Encoding.ASCII.GetString(new byte[] { 0x2F }, 0, 1);
                mrIEC21Port.EndString = Encoding.ASCII.GetString(new byte[] { 0x0D, 0x0A }, 0, 2);
                mrIEC21Port.BCCFlag = false;
                for (int i = 0; i < mWakeupFlag; i++)
                {
                    ls.Insert(0, (char)0x7f);//添加唤醒字节
                }
                
                byte[] recBytes = Request(ls.ToArray(), ' ');
                if (recBytes.Length != 0)
                {
                    List<byte> list = new List<byte>(recBytes);
                    int index = list.IndexOf((byte)'/');
                    // Z is read four bytes after the '/'. Example: "/ABC5…" CR LF gives mZ '5',
                    // which NegotiationBaudrate turns into 9600.
                    if ((index > -1) && (recBytes.Length > 4))
                    {
                        // In FJMode2012 the identification must also hold a backslash followed by
                        // '2' after the '/'; otherwise the handshake is refused without recording
                        // an error.
                        if (mrIEC21Port.ProtocolMode == IEC6205621Mode.FJMode2012)
                        {
                            int backslashIndex = list.IndexOf((byte)'\\', index);
                            if (recBytes.Length > backslashIndex)
                            {
                                if (recBytes[backslashIndex + 1] != Convert.ToByte('2'))
                                {
                                    return false;//该模式下标识中必须带\2
                                }
                            }
                            else
                            {
                                return false;
                            }
                        }
                        mZ = Convert.ToChar(recBytes[index + 4]);//Z代表支持的最大波特率，然后是电能表软件版本
                        // Only '0' to '6' are accepted, which NegotiationBaudrate maps to 300
                        // through 19200 baud.
                        if ((mZ >= '0') && (mZ <= '6'))
                        {
                            return true;
                        }
                        else
                        {
                            mCurrentErrorMessage = Helper.ErrorMessage.ResponseContentError;
                        }
                    }
                    else
                    {
                        mCurrentErrorMessage = Helper.ErrorMessage.ResponseContentError;
                    }
                }
            }
            else
            {
                mCurrentErrorMessage = mrIEC21Port.ErrorMsg;
            }
            return false;
        }
        /// <summary>
        /// 写或执行命令
        /// </summary>
        /// <param name="pMode">W:写执行;E:执行</param>
        /// <param name="pCode">指令码</param>
        /// <param name="pData">写入的数据</param>
        /// <returns>true：成功，false：失败</returns>
        private bool WOrECommand(char pMode, string pCode, string pData, bool pBlock, bool pFirst, bool pLast)
        {
            // Frame: SOH, mode letter, format digit, STX, code (first frame only), '(' data ')',
            // then ETX or EOT, then BCC.
            bool success = false;
            List<char> ls = new List<char>();
            ls.Add(Convert.ToChar(MessageContents.SOH));
            ls.Add(pMode);
            if (pBlock)
            {
                ls.Add(mFormatted ? '4' : '3');
            }
            else
            {
                ls.Add(mFormatted ? '2' : '1');
            }
            ls.Add(Convert.ToChar(MessageContents.STX));
            // Later frames of a block write leave out the code, so only the first frame names the
            // target.
            if (pFirst)//批量写命令参数
            {
                ls.AddRange(pCode.ToCharArray());
            }

            ls.Add('(');
            // For this code, a value containing "System" is replaced by the local time. Year is 4
            // hex digits; month and day are 2 hex digits; weekday is 2 decimal digits with Sunday
            // as "07"; hour, minute and second are 2 hex digits; eight '0's follow. Example:
            // Monday at 13:05:09 gives weekday "01" and time "0D0509".
            if ((pCode.Contains("00080000010000FF02")) && (pData.Contains("System")))//系统时钟用本地时间替换
            {
                DateTime now = DateTime.Now;
                pData =
                    string.Format("{0}{1}{2}00000000",
                                  now.Year.ToString("X4") + now.Month.ToString("X2") + now.Day.ToString("X2"),
                                  now.DayOfWeek == DayOfWeek.Sunday ? "07" : ((byte)now.DayOfWeek).ToString().PadLeft(2, '0'),
                                  now.Hour.ToString("X2") + now.Minute.ToString("X2") + now.Second.ToString("X2"));
            }
            if (!String.IsNullOrEmpty(pData))
            {
                ls.AddRange(pData.ToCharArray());
            }
            ls.Add(')');
            // Non-last frames of a block write end in EOT; the last frame and single writes end in
            // ETX.
            if (pBlock && (pLast == false))//最后不分块
            {
                ls.Add(Convert.ToChar(MessageContents.EOT));
            }
            else
            {
                ls.Add(Convert.ToChar(MessageContents.ETX));
            }
            byte bcc = GetBCC(new string(ls.ToArray()));
            ls.Add(Convert.ToChar(bcc));
            // The reply is taken raw, and success means an ACK byte appears anywhere in it.
            mrIEC21Port.StartString = string.Empty;
            mrIEC21Port.EndString = string.Empty;
            mrIEC21Port.BCCFlag = false;
            byte[] recBytes = Request(ls.ToArray(), ' ');
            if (recBytes.Length != 0)
            {
                string s = Encoding.ASCII.GetString(recBytes, 0, recBytes.Length);
                string temp = Convert.ToString(Convert.ToChar(MessageContents.ACK));
                success = s.IndexOf(temp, StringComparison.Ordinal) != -1;
            }
            else
            {
                // This overwrites the port error that Request had just copied.
                mCurrentErrorMessage = Helper.ErrorMessage.NoResponse;
            }
            return success;
        }

        /// <summary>
        /// 执行写或执行操作
        /// </summary>
        /// <param name="pMode">W:写执行;E:执行</param>
        /// <param name="pCode">指令码</param>
        /// <param name="pData">写入的数据</param>
        /// <param name="pReConnect">是否需要连接</param>
        /// <returns>true：成功，false：失败</returns>
        private bool WriteOrExecute(char pMode, string pDeviceAddress, string pDevicePassword, string pCode, string pData, bool pReConnect)
        {
            // Returns false when the requested reconnect fails, otherwise the command's own
            // result.
            bool isConnect = false;
            if (pReConnect)
            {
                isConnect = ProgrammingMode(pDeviceAddress, pDevicePassword);
            }
            if ((!pReConnect) || isConnect)
            {
                isConnect = WOrECommand(pMode, pCode, pData, false, true, true);
            }

            return isConnect;
        }
        /// <summary>
        /// 执行写或执行批量写
        /// </summary>
        /// <param name="pMode">W:写执行;E:执行</param>
        /// <param name="pCode">指令码</param>
        /// <param name="pDataList">写入的数据</param>
        /// <param name="pReConnect">是否需要重连</param>
        /// <returns>true：成功，false：失败</returns>
        private bool WriteOrExecute(char pMode, string pDeviceAddress, string pDevicePassword, string pCode, List<string> pDataList, bool pReConnect, bool pBlock)
        {
            bool isConnect = false;
            if (pReConnect)
            {
                isConnect = ProgrammingMode(pDeviceAddress, pDevicePassword);
            }
            if ((!pReConnect) || isConnect)
            {
                // Reset so that an empty list returns false.
                isConnect = false;
                // Example: a 10-character code leaves 200 − 10 − 8 = 182 characters per item. A
                // longer item stops the loop with ResponseContentError before it is sent; earlier
                // items have already gone out.
                int maxLength =
                    MaxDeviceBuffer - pCode.Length - 8;//8是除去code外的其他字符长度
                for (int i = 0; i < pDataList.Count; i++)
                {
                    // A set StopFlag returns false between frames.
                    if (CurrentPortSetting.StopFlag)
                    {
                        return false;
                    }
                    if (pDataList[i].Length > maxLength)
                    {
                        isConnect = false;
                        mCurrentErrorMessage = Helper.ErrorMessage.ResponseContentError;
                        break;
                    }
                    // Index 0 carries the code, and the last index ends its frame with ETX.
                    bool last = i == (pDataList.Count - 1);
                    isConnect = WOrECommand(pMode, pCode, pDataList[i], pBlock, i == 0, last);
                    // The first frame without an ACK stops the loop, and that false is returned.
                    if (!isConnect)
                    {
                        break;
                    }
                }
            }
            return isConnect;
        }
        /// <summary>
        /// 分析组合显示读出数据
        /// </summary>
        /// <param name="pData">从设备端读出的数据</param>
        private void ReadoutD(string pData)
        {
            if (pData.IndexOf(Identification, StringComparison.Ordinal) == 5)
            {
                string endStr = Encoding.ASCII.GetString(new byte[] { 0x0D, 0x0A, 0x0D, 0x0A }, 0, 4);
                int i = pData.IndexOf(endStr, StringComparison.Ordinal);
                if (i == (5 + Identification.Length))
                {
                    string result = pData.Substring(i + endStr.Length);
                    if (!String.IsNullOrEmpty(result))
                    {
                        DataReadout(result.Substring(0, result.Length - 1));
                    }
                }
            }
            else
            {
                mCurrentErrorMessage = Helper.ErrorMessage.IdentificationError;
            }
        }

        /// <summary>
        /// 校验并获取括号内的数据
        /// </summary>
        /// <param name="pBytes"></param>
        /// <param name="pIndex"></param>
        /// <param name="pLength"></param>
        /// <returns></returns>
        private string GetData(byte[] pBytes, int pIndex, int pLength)
        {
            // pIndex and pLength locate the terminator. The BCC of bytes 0 through its end, first
            // byte skipped, must equal the byte right after it, so that byte must exist.
            string meterInfo = string.Empty;
            if (GetBCC(Encoding.ASCII.GetString(pBytes, 0, pIndex + pLength)) == pBytes[pIndex + pLength])
            {
                string str = Encoding.ASCII.GetString(pBytes, 0, pBytes.Length);
                // The value is taken between the first '(' and the first ')' of the whole reply,
                // so a reply holding several values yields only the first.
                int index = str.IndexOf("(", 0, str.Length, StringComparison.Ordinal);
                int index2 = str.IndexOf(")", 0, str.Length, StringComparison.Ordinal);
                if ((index > -1) & (index2 > -1))
                {
                    meterInfo = str.Substring(index + 1, index2 - index - 1);
                }
            }
            else
            {
                mCurrentErrorMessage = Helper.ErrorMessage.MeterVerifyFailed;
            }
            return meterInfo;
        }

        /// <summary>
        /// 自定义错误类型消息发送
        /// </summary>
        /// <param name="pType"></param>
        /// <param name="pMessage"></param>
        private void SendCustomMessage(Helper.CustomMessage pType, string pMessage)
        {
            // The event is raised only when at least one handler is attached.
            if (MessageReceived != null)
            {
                MessageReceived(pType, pMessage);
            }
        }
        #endregion
    }
}
