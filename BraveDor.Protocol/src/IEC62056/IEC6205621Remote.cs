/*
 * Runs meter sessions over one IEC21Socket. A sign-on request built from a device address gets an
 * identification reply, which supplies a baud-rate character. The session then uses
 * acknowledge/option messages, password login, read, write, execute and break messages, each
 * ending in an XOR checksum (BCC), and checks the BCC on replies. Before most requests an
 * operation rewrites StartString, EndString, BCCFlag and sometimes BlockFlag on the shared socket,
 * so the socket knows how to delimit that reply. Connect stores the baud-rate character in mZ,
 * which later messages and NegotiationBaudrate reuse. Failures are stored in mCurrentErrorMessage
 * instead of being thrown; callers read them through ErrorMessage and reset them with
 * ClearErrorMessage.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using BraveDor.Common.Checksum;
using BraveDor.Common.DeviceSettings;
using static BraveDor.Common.Helper;
using BraveDor.Common.Protocol;
using BraveDor.PLSocket;
using DeviceError = BraveDor.Common.Helper.ErrorMessage;

namespace BraveDor.Protocol.IEC62056
{
    /// <summary>
    /// Every operation goes through the single mrIEC21Port and overwrites its framing settings, so
    /// two operations interleaved on one instance would read replies with each other's settings.
    /// </summary>
    public class IEC6205621Remote
    {
        #region Event

        /// <summary>
        /// 数据返回事件，用于更新界面
        /// </summary>
        public event MessageEventHandler MessageReceived;

        /// <summary>
        /// 消息通知事件
        /// </summary>
        /// <param name="pType">标识当前的消息类型</param>
        /// <param name="pMessage">消息内容</param>
        public delegate void MessageEventHandler(CustomMessage pType, string pMessage);

        /// <summary>
        /// 交互事件
        /// </summary>
        public delegate void Exchange(string pData);

        /// <summary>
        /// 用于数据返回的事件
        /// </summary>
        public event Exchange DataReadout;

        #endregion

        #region Constructor

        [SuppressMessage("Microsoft.Performance", "CA1805")]
        public IEC6205621Remote()
        {
            // Routes the socket's own notices through SendCustomMessage, so MessageReceived
            // subscribers see socket-level messages too.
            mrIEC21Port.MessageReceived += SendCustomMessage;
        }
        #endregion

        #region Private Fields

        /// <summary>
        /// Connect requires this text anywhere in the identification reply and records
        /// ErrorMessage5 when it is absent. ReadoutD expects it at index 5.
        /// </summary>
        private const string Identification = "AUX";

        /// <summary>
        /// Caps each data item in the block write at MaxDeviceBuffer minus the code length minus 8.
        /// For a 10-character code that is 200 - 10 - 8 = 182 characters.
        /// </summary>
        private const ushort MaxDeviceBuffer = 200;

        /// <summary>
        /// Set by Connect from the byte four places after '/' in the identification reply. It is
        /// echoed in acknowledge messages, passed as the changeover character for their replies,
        /// and turned into a rate by NegotiationBaudrate.
        /// </summary>
        private char mZ;

        /// <summary>
        /// Set to true only when a non-GSM password login is acknowledged. Connect and DisConnect
        /// set it back to false.
        /// </summary>
        private bool mIsConnected;

        /// <summary>
        /// ErrorMessage0 means no error. Connect and ClearErrorMessage reset it, but most other
        /// paths only write it on failure, so an earlier value can remain after a later success.
        /// </summary>
        private ErrorMessage mCurrentErrorMessage;

        /// <summary>
        /// Number of Delete characters put in front of the sign-on request by Connect and
        /// ReadoutAUXD. Zero or a negative value adds none.
        /// </summary>
        private int mWakeupFlag;

        /// <summary>
        /// The one socket this instance owns. Every request, open and close in this class goes
        /// through it.
        /// </summary>
        private readonly IEC21Socket mrIEC21Port = new IEC21Socket(0, 7000);

        /// <summary>
        /// Picks the option digit of R, W and E commands: '2' (or '4' in block form) when true, '1'
        /// (or '3') when false.
        /// </summary>
        private bool mFormatted = true;

        /// <summary>
        /// Sent during login as the enum member's name, so the default P1 goes out as the two
        /// characters 'P' and '1'.
        /// </summary>
        private PasswordLevel mCurrentPasswordLevel = PasswordLevel.P1;

        #endregion

        #region Password Level

        /// <summary>
        /// ProgrammingMode sends these member names as text through Enum.GetName, so renaming a
        /// member changes the bytes the device receives.
        /// </summary>
        public enum PasswordLevel
        {
            P0 = 0,
            P1 = 1,
            P2 = 2,
            P3 = 3
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Write-only; the value is stored on the socket. GSM mode changes the checks in Connect
        /// and replaces the password exchange in ProgrammingMode.
        /// </summary>
        public IEC6205621Mode ProtocolMode
        {
            set
            {
                mrIEC21Port.ProtocolMode = value;
            }
        }

        /// <summary>
        /// Returns empty text when no error is recorded, otherwise the name of the stored enum
        /// member.
        /// </summary>
        public string ErrorMessage
        {
            get
            {
                if (mCurrentErrorMessage != DeviceError.ErrorMessage0)
                {
                    return mCurrentErrorMessage.ToString();
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Exposes the socket's settings object. The block read and block write poll its StopFlag
        /// to abandon their loops.
        /// </summary>
        public PortSettings CurrentPortSetting
        {
            get
            {
                return mrIEC21Port.CurrentSocketSetting;
            }
            set
            {
                mrIEC21Port.CurrentSocketSetting = value;
            }
        }

        public PasswordLevel CurrentPasswordLevel
        {
            get
            {
                return mCurrentPasswordLevel;
            }
            set
            {
                mCurrentPasswordLevel = value;
            }
        }

        public bool IsConnected
        {
            get
            {
                return mIsConnected;
            }
        }

        public bool Formatted
        {
            set
            {
                mFormatted = value;
            }
        }

        /// <summary>
        /// Connect and ReadoutAUXD read this on every call, so a new value applies from the next
        /// sign-on.
        /// </summary>
        public int WakeupFlag
        {
            set
            {
                mWakeupFlag = value;
            }
        }

        /// <summary>
        /// Doubles 300 once per unit of mZ's digit value: '0' gives 300 and '5' gives 300 * 2^5 =
        /// 9600.
        /// </summary>
        public int NegotiationBaudrate
        {
            get
            {
                int tmpBaudrate = 300;
                // Before any Connect, mZ is '\0', so the count is negative, the loop never runs
                // and 300 is returned.
                for (int i = mZ - '0'; i > 0; i--)
                {
                    tmpBaudrate *= 2;
                }
                return tmpBaudrate;
            }

            set
            {
                // Inverse of the getter, applied only to positive multiples of 300; any other
                // value leaves mZ unchanged. For 2400: 2400 / 300 = 8, log2 8 = 3, and 3 + 0x30 is
                // '3'.
                if (value % 300 == 0 && value / 300 != 0)
                {
                    // The cast to char truncates the double toward zero.
                    mZ = (char)(Math.Log(value / 300, 2) + (double)0x30);
                }
            }
        }

        #endregion

        #region Operation Method

        /// <summary>
        /// 只读取数据
        /// </summary>
        /// <param name="pDeviceAddress">模块地址</param>
        public string ReadoutC(string pDeviceAddress)
        {
            // Signs on through Connect, sends the acknowledge/option message that carries mZ, and
            // returns the text between the leading byte and the last '!' of a BCC-checked reply.
            // Returns empty text on any failure.
            var functionResult = string.Empty;
            if (Connect(pDeviceAddress))
            {
                // ACK, '0', the baud character, '0', CR LF. The baud character from the
                // identification reply is echoed back here.
                var tmpCommand = new List<char>
                    {
                        Convert.ToChar(MessageContents.AcknowledgeSignal),
                        '0',
                        mZ,
                        '0',
                        Convert.ToChar(MessageContents.CarriageReturn),
                        Convert.ToChar(MessageContents.LineFeed)
                    };

                // The reply runs from StartText to CR LF EndText and is followed by a BCC byte.
                // These settings must be in place before the Request, because earlier steps of the
                // session left other framing on the socket.
                mrIEC21Port.StartString = Encoding.ASCII.GetString(new[] { (byte)MessageContents.StartText }, 0, 1);
                mrIEC21Port.EndString = Encoding.ASCII.GetString(
                    new[] { (byte)MessageContents.CarriageReturn, (byte)MessageContents.LineFeed,
                                (byte)MessageContents.EndText }, 0, 3);
                mrIEC21Port.BCCFlag = true;

                // mZ is passed as the changeover character for this reply, unlike the ' ' used for
                // most requests in this class.
                var tmpResponse = Request(tmpCommand.ToArray(), mZ);

                // An empty reply has already stored the socket's error in the Request wrapper.
                if (tmpResponse.Length != 0)
                {
                    var tmpData = Encoding.ASCII.GetString(tmpResponse, 0, tmpResponse.Length);

                    // LastIndexOf means that when several frames arrive together, only the final
                    // one is checked and used.
                    var tmpEndIndex = tmpData.LastIndexOf(mrIEC21Port.EndString, StringComparison.Ordinal);

                    if (tmpEndIndex > -1)
                    {
                        // The BCC covers everything up to and including the end marker, and GetBCC
                        // skips index 0, the start byte. The received checksum is the byte right
                        // after the marker.
                        var tmpChecksum = GetBCC(Encoding.ASCII.GetString(tmpResponse, 0, tmpEndIndex + mrIEC21Port.EndString.Length));
                        if (tmpChecksum == tmpResponse[tmpEndIndex + mrIEC21Port.EndString.Length])
                        {
                            // For StartText 'A' '!' CR LF EndText BCC, the last '!' is at index 2,
                            // so GetString(1, 1) returns "A".
                            var tmpStartIndex = tmpData.LastIndexOf('!');

                            if (tmpStartIndex > -1)
                            {
                                functionResult = Encoding.ASCII.GetString(tmpResponse, 1, tmpStartIndex - 1);
                            }
                        }
                        else
                        {
                            // Throughout this class, a BCC mismatch is recorded as ErrorMessage8
                            // and a missing end marker as ErrorMessage9.
                            mCurrentErrorMessage = DeviceError.ErrorMessage8;
                        }
                    }
                    else
                    {
                        mCurrentErrorMessage = DeviceError.ErrorMessage9;
                    }
                }
            }
            // The port is closed on every path; no break message is sent by this method.
            if (mrIEC21Port.IsOpen)
            {
                mrIEC21Port.Close();
            }

            return functionResult;
        }

        public string ReadoutA(string pDeviceAddress)
        {
            // Sends the sign-on request itself rather than through Connect. The Identification
            // text is not checked, no Delete characters are added, mZ keeps its value and the
            // stored error is not reset. The reply is parsed like the ReadoutC answer.
            var functionResult = string.Empty;
            mrIEC21Port.Open();
            if (mrIEC21Port.IsOpen)
            {
                // Same 200 ms pause after opening as in Connect.
                Thread.Sleep(200);
                
                var buf = new List<char> { '/', '?' };
                buf.AddRange(pDeviceAddress.ToCharArray());
                buf.Add('!'); 
                buf.Add('\r');
                buf.Add('\n'); 
                mrIEC21Port.StartString = Encoding.ASCII.GetString(new byte[] { (byte)MessageContents.StartText }, 0, 1);
                mrIEC21Port.EndString = Encoding.ASCII.GetString(new byte[] { (byte)MessageContents.CarriageReturn, (byte)MessageContents.LineFeed, (byte)MessageContents.EndText }, 0, 3);
                mrIEC21Port.BCCFlag = true;
                // The reply is read as StartText ... CR LF EndText plus a BCC, the same framing
                // ReadoutC expects.
                var connect = Request(buf.ToArray(), ' ');
                if (connect.Length != 0)
                {
                    //// 有可能返回多条，但只读取最后一条

                    var workString = Encoding.ASCII.GetString(connect, 0, connect.Length);
                    var endIndex = workString.LastIndexOf(mrIEC21Port.EndString, StringComparison.Ordinal);
                    if (endIndex > -1)
                    {
                        // Same checksum rule as ReadoutC: XOR of bytes 1 through the end marker,
                        // compared with the byte that follows the marker.
                        if (GetBCC(Encoding.ASCII.GetString(connect, 0, endIndex + mrIEC21Port.EndString.Length)) == connect[endIndex + mrIEC21Port.EndString.Length])
                        {
                            var tmpIndex = workString.LastIndexOf('!');
                            if (tmpIndex > -1)
                            {
                                // Drops the leading byte and stops before the last '!'.
                                functionResult = Encoding.ASCII.GetString(connect, 1, tmpIndex - 1);
                            }
                        }
                        else
                        {
                            mCurrentErrorMessage = DeviceError.ErrorMessage8;
                        }
                    }
                    else
                    {
                        mCurrentErrorMessage = DeviceError.ErrorMessage9;
                    }
                }
            }
            else
            {
                // The port could not be opened, so the socket's own error is recorded.
                mCurrentErrorMessage = mrIEC21Port.ErrorMsg;
            }
            if (mrIEC21Port.IsOpen)
            {
                mrIEC21Port.Close();
            }
            return functionResult;
        }
        
        public List<string> ReadoutAUX(string pDeviceAddress)
        {
            // Collects readout blocks into a list. A block ending '!' CR LF EndText is
            // acknowledged to fetch the next one; a block ending '!' CR LF EndOfTransmission ends
            // the loop. A BCC failure, a missing marker or an empty reply clears the whole list.
            var functionResult = new List<string>();
            // The caller's mode is saved here and put back at the end, after the port is closed.
            var tmpProtocolMode = mrIEC21Port.ProtocolMode;
            // GSM mode makes Connect also check the byte after ReverseSolidous, so the switch has
            // to happen before Connect.
            mrIEC21Port.ProtocolMode = IEC6205621Mode.GSM;
            if (Connect(pDeviceAddress))
            {
                List<char> buf = new List<char> { Convert.ToChar(MessageContents.AcknowledgeSignal), '0', mZ, '0', Convert.ToChar(MessageContents.CarriageReturn), Convert.ToChar(MessageContents.LineFeed) };

                mrIEC21Port.StartString = Encoding.ASCII.GetString(new[] { (byte)MessageContents.StartText }, 0, 1);
                mrIEC21Port.EndString = Encoding.ASCII.GetString(new[] { (byte)MessageContents.ExclamationMark, (byte)MessageContents.CarriageReturn, (byte)MessageContents.LineFeed, (byte)MessageContents.EndText }, 0, 4);
                mrIEC21Port.BCCFlag = true;
                // These flags are left set on the socket when the method returns. The block Read
                // clears BlockFlag at its start.
                mrIEC21Port.BlockFlag = true;
                mrIEC21Port.ReadoutMode = true;
                
                // First block; later blocks are fetched with a bare ACK inside the loop.
                var buffer = Request(buf.ToArray(), mZ);

                while (true)
                {
                    if (buffer.Length != 0)
                    {
                        // 有可能返回多条数据

                        var value = Encoding.ASCII.GetString(buffer, 0, buffer.Length);
                        // 多块数据，结尾有可能用块结束符作为结尾

                        var tmpEndIndex = value.LastIndexOf(mrIEC21Port.EndString, StringComparison.Ordinal);

                        // Falls back to the EndOfTransmission form of the marker. Switching
                        // EndString to it is also how the loop recognises this block as the final
                        // one.
                        if (tmpEndIndex == -1)
                        {
                            tmpEndIndex = value.LastIndexOf(Encoding.ASCII.GetString(new[] { (byte)MessageContents.ExclamationMark, (byte)MessageContents.CarriageReturn, (byte)MessageContents.LineFeed, (byte)MessageContents.EndOfTransmission }, 0, 4), StringComparison.Ordinal);

                            if (tmpEndIndex > -1)
                            {
                                mrIEC21Port.EndString = Encoding.ASCII.GetString(new[] { (byte)MessageContents.ExclamationMark, (byte)MessageContents.CarriageReturn, (byte)MessageContents.LineFeed, (byte)MessageContents.EndOfTransmission }, 0, 4);
                            }
                        }
                        if (tmpEndIndex > -1)
                        {
                            // Same BCC rule: the bytes through the marker are XORed and compared
                            // with the byte after it.
                            var tmpChecksum = GetBCC(Encoding.ASCII.GetString(buffer, 0, tmpEndIndex + mrIEC21Port.EndString.Length));
                            if (tmpChecksum == buffer[tmpEndIndex + mrIEC21Port.EndString.Length])
                            {
                                // Drops the leading byte and the last five bytes (the four-byte
                                // marker and the BCC). A 10-byte block yields characters 1 to 4.
                                functionResult.Add(value.Substring(1, buffer.Length - 6));
                                // If EndString is still the EndText form, more blocks follow;
                                // otherwise this was the last block and the loop stops.
                                if (mrIEC21Port.EndString != Encoding.ASCII.GetString(new[] { (byte)MessageContents.ExclamationMark, (byte)MessageContents.CarriageReturn, (byte)MessageContents.LineFeed,
                                                                        (byte)MessageContents.EndText }, 0, 4))
                                {
                                    break;
                                }
                                // A single ACK byte asks the device for the next block.
                                buffer = Request(new[] { '\u0006' }, ' ');
                            }
                            else
                            {
                                // One bad block discards everything collected so far.
                                mCurrentErrorMessage = DeviceError.ErrorMessage8;
                                functionResult.Clear();
                                break;
                            }
                        }
                        else
                        {
                            mCurrentErrorMessage = DeviceError.ErrorMessage9;
                            functionResult.Clear();
                            break;
                        }
                    }
                    else
                    {
                        // An empty reply, whether to the first request or to an ACK, also discards
                        // all blocks.
                        functionResult.Clear();
                        break;
                    }
                }
            }
            // DisConnect sends the break message and closes the port if it is still open; the next
            // check covers a port that remains open afterwards.
            DisConnect();
            if (mrIEC21Port.IsOpen)
            {
                mrIEC21Port.Close();
            }
            mrIEC21Port.ProtocolMode = tmpProtocolMode;
            return functionResult;
        }

        public List<string> ReadoutAUXD( string pDeviceAddress)
        {
            // Sends the sign-on request and splits the reply into lines without any BCC check.
            // Text before the first blank line (CR LF CR LF) is dropped together with the last
            // three characters. The remaining text is split on CR LF.
            var functionResult = new List<string>();
            mrIEC21Port.Open();
            if (mrIEC21Port.IsOpen)
            {
                Thread.Sleep(200);
                
                var buf = new List<char> { '/', '?' };
                buf.AddRange(pDeviceAddress.ToCharArray());
                buf.Add('!'); buf.Add('\r'); buf.Add('\n'); 
                // The reply runs from '/' to '!' CR LF and has no trailing checksum.
                mrIEC21Port.StartString = Encoding.ASCII.GetString(new byte[] { (byte)'/' }, 0, 1);
                mrIEC21Port.EndString = Encoding.ASCII.GetString(new byte[] { (byte)MessageContents.ExclamationMark, (byte)MessageContents.CarriageReturn, (byte)MessageContents.LineFeed, }, 0, 3);
                mrIEC21Port.BCCFlag = false;
                // Each Delete character goes to the front, so mWakeupFlag 2 gives two Delete
                // characters before '/'.
                for (var i = 0; i < mWakeupFlag; i++)
                {
                    buf.Insert(0, (char)MessageContents.Delete);
                }

                var buffer = Request(buf.ToArray(), ' ');
                if (buffer.Length != 0)
                {

                    /// 去掉回车换行结束符
                    var tmpFlag = Encoding.ASCII.GetString(new byte[] { 0x0D, 0x0A, 0x0D, 0x0A }, 0, 4);


                    var tmpTestData = Encoding.ASCII.GetString(buffer);
                    // Trace for "H" CR LF CR LF "a" CR LF "b!" CR LF (12 chars): the blank line is
                    // at index 1, so Substring(5, 12 - 1 - 4 - 3) keeps "a" CR LF "b". The split
                    // then gives ["a", "b"].
                    var tmpIndex = tmpTestData.IndexOf(tmpFlag);
                    if (tmpIndex > -1)
                    {
                        // The three characters removed from the end are the '!' CR LF that end the
                        // frame.
                        tmpTestData = tmpTestData.Substring(tmpIndex + tmpFlag.Length, tmpTestData.Length - tmpIndex - tmpFlag.Length - 3);
                    }
                    tmpFlag = Encoding.ASCII.GetString(new byte[] { 0x0D, 0x0A }, 0, 2);
                    tmpIndex = tmpTestData.IndexOf(tmpFlag);
                    // Each CR LF ends one list item. Two CR LF in a row produce an empty item.
                    while (tmpIndex > -1)
                    {
                        functionResult.Add(tmpTestData.Substring(0, tmpIndex));
                        tmpTestData = tmpTestData.Remove(0, tmpIndex + tmpFlag.Length);
                        tmpIndex = tmpTestData.IndexOf(tmpFlag);
                    }
                    // The text after the last CR LF is always added as the final item, even when
                    // it is empty.
                    functionResult.Add(tmpTestData);
                }
            }
            else
            {
                // The port could not be opened, so the socket's own error is recorded.
                mCurrentErrorMessage = mrIEC21Port.ErrorMsg;
            }
            if (mrIEC21Port.IsOpen)
            {
                mrIEC21Port.Close();
            }
            return functionResult;
        }

        /// <summary>
        /// 编程模式登入
        /// </summary>
        public bool ProgrammingMode(string pDeviceAddress, string pDevicePassword)
        {
            // Outside GSM mode a password is required. In GSM mode the password is never used, so
            // it may be empty.
            if (string.IsNullOrEmpty(pDevicePassword) && mrIEC21Port.ProtocolMode != IEC6205621Mode.GSM)
            {
                mCurrentErrorMessage = DeviceError.ErrorMessage7;
                return false;
            }
            // Connect sets mZ, and the option message below echoes it.
            if (Connect(pDeviceAddress))
            {
                var buf = new List<char>
                    {
                        Convert.ToChar(MessageContents.AcknowledgeSignal)
                    };
                // Option message: outside GSM it is ACK '0' mZ '1' CR LF; in GSM mode it is ACK
                // '2' mZ '2' CR LF.
                if (mrIEC21Port.ProtocolMode != IEC6205621Mode.GSM)
                {
                    buf.Add('0');
                    buf.Add(mZ);
                    buf.Add('1');
                }
                else
                {
                    buf.Add('2');
                    buf.Add(mZ);
                    buf.Add('2');
                }
                buf.Add(Convert.ToChar(MessageContents.CarriageReturn));
                buf.Add(Convert.ToChar(MessageContents.LineFeed));


                if (mrIEC21Port.ProtocolMode != IEC6205621Mode.GSM)
                {
                    // Outside GSM the device answers with a StartOfHeading ... EndText frame that
                    // holds a key in parentheses, followed by a checksum byte.
                    mrIEC21Port.StartString = Encoding.ASCII.GetString(new[] { (byte)MessageContents.StartOfHeading }, 0, 1);
                    mrIEC21Port.EndString = Encoding.ASCII.GetString(new[] { (byte)MessageContents.EndText }, 0, 1);
                    mrIEC21Port.BCCFlag = true;

                    // mZ is the changeover character for this reply, as in ReadoutC.
                    var buffer = Request(buf.ToArray(), mZ);
                    if (buffer.Length != 0)
                    {
                        var value = Encoding.ASCII.GetString(buffer, 0, buffer.Length);
                        // 取出密钥
                        var tmpIndex = value.IndexOf('(');
                        // The check is > 0, so a '(' at index 0 is not accepted. The first ')'
                        // must come after the first '('.
                        if (tmpIndex > 0)
                        {
                            var tmpEndIndex = value.IndexOf(')');
                            if (tmpEndIndex > tmpIndex)
                            {
                                // The key is the text between the parentheses, without them.
                                var tmpKey = value.Substring(tmpIndex + 1, tmpEndIndex - tmpIndex - 1);
                                // EncryptionPassword reads the key at positions taken from the
                                // password length, so the key must be at least that long. A
                                // shorter key is treated as a failed login.
                                if (tmpKey.Length >= pDevicePassword.Length)
                                {
                                    var tmpPassword = EncryptionPassword(pDevicePassword, tmpKey);
                                    buf.Clear();
                                    buf.Add(Convert.ToChar(MessageContents.StartOfHeading));
                                    // The message is StartOfHeading, the level name (e.g. "P1"),
                                    // StartText, '(' password ')', EndText, then the BCC of
                                    // everything after StartOfHeading.
                                    var tmpPasswordLevel = Enum.GetName(typeof(PasswordLevel), mCurrentPasswordLevel);
                                    buf.AddRange(tmpPasswordLevel.ToCharArray());
                                    buf.Add(Convert.ToChar(MessageContents.StartText));
                                    buf.Add('(');
                                    buf.AddRange(tmpPassword.ToCharArray());
                                    buf.Add(')');
                                    buf.Add(Convert.ToChar(MessageContents.EndText));
                                    /// 计算BCC
                                    var tmpCheckSum = GetBCC(new string(buf.ToArray()));
                                    buf.Add(Convert.ToChar(tmpCheckSum));
                                    // With empty framing and no BCC check, success depends only on
                                    // an ACK byte appearing anywhere in the reply.
                                    mrIEC21Port.StartString = string.Empty;
                                    mrIEC21Port.EndString = string.Empty;
                                    mrIEC21Port.BCCFlag = false;

                                    buffer = Request(buf.ToArray(), ' ');
                                    if (buffer.Length != 0)
                                    {
                                        var tmpData = Encoding.ASCII.GetString(buffer, 0, buffer.Length);

                                        var tmpACK = Encoding.ASCII.GetString(new[] { (byte)MessageContents.AcknowledgeSignal }, 0, 1);
                                        if (tmpData.IndexOf(tmpACK, StringComparison.Ordinal) > -1)
                                        {
                                            // Only this successful non-GSM login sets
                                            // mIsConnected.
                                            mIsConnected = true;
                                            return true;
                                        }
                                        // The reply contained no ACK, so the password was refused.
                                        mCurrentErrorMessage = DeviceError.ErrorMessage7;
                                    }
                                }
                                else
                                {
                                    mCurrentErrorMessage = DeviceError.ErrorMessage7;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // In GSM mode the login succeeds on any non-empty reply framed from ACK to CR
                    // LF; mIsConnected is not set on this path.
                    mrIEC21Port.StartString = Encoding.ASCII.GetString(new[] { (byte)MessageContents.AcknowledgeSignal }, 0, 1);
                    mrIEC21Port.EndString = Encoding.ASCII.GetString(new[] { (byte)MessageContents.CarriageReturn, (byte)MessageContents.LineFeed }, 0, 2);
                    mrIEC21Port.BCCFlag = false;
                    if (Request(buf.ToArray(), mZ).Length != 0)
                    {
                        return true;
                    }
                }
            }
            // Reached on every failed path. A reply without '(' or with ')' before '(' returns
            // false without storing a new error.
            return false;
        }

        /// <summary>
        /// 读数据
        /// </summary>
        public string Read(string pDeviceAddress, string pDevicePassword, string pCode, bool pReConnect)
        {
            // With pReConnect false, a login must already be active on the open port. The R
            // command carries the code with empty parentheses, and the result is the value inside
            // the reply's parentheses. Any failure returns empty text.
            var functionResult = string.Empty;
            var tmpResult = false;

            if (pReConnect)
            {
                tmpResult = ProgrammingMode(pDeviceAddress, pDevicePassword);
            }

            // The read runs without login when pReConnect is false, or after a successful login
            // when it is true.
            if (pReConnect == false || tmpResult == true)
            {
                var buf = new List<char>
                    {                        
                        Convert.ToChar(MessageContents.StartOfHeading),
                        'R',
                        mFormatted ? '2' : '1',
                        Convert.ToChar(MessageContents.StartText),
                    };
                buf.AddRange(pCode.ToCharArray());
                buf.Add('(');
                buf.Add(')');
                buf.Add(Convert.ToChar(MessageContents.EndText));
                /// 计算BCC
                var tmpCheckSum = GetBCC(new string(buf.ToArray()));
                // The checksum is appended as a character; GetBCC excluded the leading
                // StartOfHeading.
                buf.Add(Convert.ToChar(tmpCheckSum));

                mrIEC21Port.StartString = Encoding.ASCII.GetString(new[] { (byte)MessageContents.StartText }, 0, 1);
                // The reply ends with ')' EndText and a BCC. If that marker is missing, empty text
                // is returned and no error is recorded.
                mrIEC21Port.EndString = Encoding.ASCII.GetString(new[] { (byte)')', (byte)MessageContents.EndText }, 0, 2);
                mrIEC21Port.BCCFlag = true;

                var buffer = Request(buf.ToArray(), ' ');
                if (buffer.Length != 0)
                {
                    var tmpContents = Encoding.ASCII.GetString(buffer, 0, buffer.Length);
                    var tmpEndIndex = tmpContents.LastIndexOf(mrIEC21Port.EndString, StringComparison.Ordinal);

                    if (tmpEndIndex > -1)
                    {
                        // GetData checks the BCC and takes the text between the first '(' and ')'.
                        functionResult = GetData(buffer, tmpEndIndex, mrIEC21Port.EndString.Length);
                    }
                }
            }
            return functionResult;
        }
        
        public string Read(string pDeviceAddress, string pDevicePassword, string pCode, bool pReConnect, bool pBlock)
        {
            // BlockFlag is cleared before the optional login and set again right before the read
            // request, so it is on only while this reply is read.
            mrIEC21Port.BlockFlag = false;
            var functionResult = string.Empty;
            var tmpResult = false;

            if (pReConnect)
            {
                tmpResult = ProgrammingMode(pDeviceAddress, pDevicePassword);
            }

            if (!pReConnect || tmpResult == true)
            {
                // Option digit: in block form '4' (formatted) or '3', otherwise '2' or '1'.
                var buf = new List<char>
                    {                        
                        Convert.ToChar(MessageContents.StartOfHeading),
                        'R',
                        pBlock ? mFormatted ? '4' : '3' : mFormatted ? '2' : '1',
                        Convert.ToChar(MessageContents.StartText),
                    };

                buf.AddRange(pCode.ToCharArray());
                buf.Add('(');
                buf.Add(')');
                buf.Add(Convert.ToChar(MessageContents.EndText));
                /// 计算BCC
                var tmpCheckSum = GetBCC(new string(buf.ToArray()));
                buf.Add(Convert.ToChar(tmpCheckSum));

                mrIEC21Port.StartString = Encoding.ASCII.GetString(new[] { (byte)MessageContents.StartText }, 0, 1);
                mrIEC21Port.EndString = Encoding.ASCII.GetString(new[] { (byte)')', (byte)MessageContents.EndText }, 0, 2);
                mrIEC21Port.BCCFlag = true;
                mrIEC21Port.BlockFlag = true;

                var buffer = Request(buf.ToArray(), ' ');
                if (buffer.Length != 0)
                {
                    // A block ending ')' EndOfTransmission is partial; the final block ends ')'
                    // EndText.
                    var tmpBlockEnd = Encoding.ASCII.GetString(new[] { (byte)')', (byte)MessageContents.EndOfTransmission }, 0, 2);
                    int tmpEndIndex;
                    
                    do
                    {
                        // StopFlag abandons the read and discards any blocks already gathered.
                        if (CurrentPortSetting.StopFlag == true)
                        {
                            functionResult = string.Empty;
                            return functionResult;
                        }
                        var tmpContents = Encoding.ASCII.GetString(buffer, 0, buffer.Length);
                        //读块结束符
                        tmpEndIndex = tmpContents.LastIndexOf(mrIEC21Port.EndString, StringComparison.Ordinal);

                        // The final block's value is appended and the loop ends. Blocks "(1)"
                        // EndOfTransmission then "(2)" EndText give "1,2".
                        if (tmpEndIndex > -1)
                        {
                            functionResult += GetData(buffer, tmpEndIndex, mrIEC21Port.EndString.Length);
                            break;
                        }
                        tmpEndIndex = tmpContents.LastIndexOf(tmpBlockEnd, StringComparison.Ordinal);
                        if (tmpEndIndex > -1)
                        {
                            // Each partial block's value is followed by a comma before the next
                            // block is requested.
                            functionResult = functionResult + GetData(buffer, tmpEndIndex, tmpBlockEnd.Length) + ",";
                            // This calls the socket's byte overload directly, so an empty answer
                            // records no error. An empty answer matches neither marker, which ends
                            // the loop with the text gathered so far.
                            buffer = mrIEC21Port.Request(new[] { (byte)MessageContents.AcknowledgeSignal }, ' ');
                        }
                    } while (tmpEndIndex > -1);
                }
            }
            return functionResult;
        }

        /// <summary>
        /// Single write: W command with pData inside the parentheses, with optional login first.
        /// </summary>
        public bool Write(string pDeviceAddress, string pDevicePassword, string pCode, string pData, bool pReConnect)
        {
            return WriteOrExecute('W', pDeviceAddress, pDevicePassword, pCode, pData, pReConnect);
        }

        /// <summary>
        /// Block write: each list item becomes one W block; see the list overload of
        /// WriteOrExecute.
        /// </summary>
        public bool Write(string pDeviceAddress, string pDevicePassword, string pCode, List<string> pDataList, bool pReConnect, bool pBlock)
        {
            return WriteOrExecute('W', pDeviceAddress, pDevicePassword, pCode, pDataList, pReConnect, pBlock);
        }
        
        /// <summary>
        /// Sends an E command with the same framing and ACK check as Write.
        /// </summary>
        public bool Execute(string pDeviceAddress, string pDevicePassword, string pCode, string pData, bool pReConnect)
        {
            //用于执行命令
            return WriteOrExecute('E', pDeviceAddress, pDevicePassword, pCode, pData, pReConnect);
        }

        public void DisConnect()
        {
            // Does nothing when the port is already closed, so mIsConnected is left unchanged in
            // that case.
            if (mrIEC21Port.IsOpen)
            {
                // Break message: StartOfHeading, 'B', '0', EndText, followed by its BCC.
                var buf = new List<char>
                    {
                        Convert.ToChar(MessageContents.StartOfHeading),
                        'B',
                        '0',
                        Convert.ToChar(MessageContents.EndText),
                    };
                /// 计算BCC
                var tmpCheckSum = GetBCC(new string(buf.ToArray()));
                buf.Add(Convert.ToChar(tmpCheckSum));
                // pResponse is false, so no reply is awaited and an empty result records no error.
                Request(buf.ToArray(), false, ' ');
                // Waits 300 ms after the break message before closing the port.
                Thread.Sleep(300);
                mrIEC21Port.Close();
                mIsConnected = false;
            }
        }

        /// <summary>
        /// Closes without a break message and leaves mIsConnected unchanged.
        /// </summary>
        public void Close()
        {
            if (mrIEC21Port.IsOpen)
            {
                mrIEC21Port.Close();
            }
        }

        public void ClearErrorMessage()
        {
            mCurrentErrorMessage = DeviceError.ErrorMessage0;
        }
        #endregion

        #region Private Method

        /// <summary>
        /// XOR of every character from index 1 on, so the leading start byte is excluded and the
        /// end marker is included. For "xAB" the result is 0x41 ^ 0x42 = 0x03. Empty and
        /// one-character strings give 0.
        /// </summary>
        static byte GetBCC(string pString)
        {
            /// 计算方法为从第二个字符开始，做异或运算
            byte functionResult = 0;
            for (var i = 1; i < pString.Length; i++)
            {
                // Both operands are bytes, so their XOR fits in a byte and Convert.ToByte cannot
                // overflow.
                functionResult = Convert.ToByte(functionResult ^ (byte)pString[i]);
            }

            return functionResult;
        }

        static string EncryptionPassword(string pPassword, string pKey)
        {
            // Mixes password and key digit by digit; the key is assumed to be at least as long as
            // the password. Password "12" with key "34": i=0 uses key[1] '4' and gives (1+4)%10 =
            // 5; i=1 uses key[0] '3' and gives (2+10-3)%10 = 9. The result is "59".
            var functionResult = string.Empty;

            // Keeps only the last password-length characters of the key. Key "98765" with password
            // "12" becomes "65".
            if (pKey.Length > pPassword.Length)
            {
                pKey = pKey.Substring(pKey.Length - pPassword.Length);
            }
            for (var i = 0; i < pPassword.Length; i++)
            {
                // The key is read from its end toward its start as i grows, mirroring the password
                // position.
                var tmpSubValue = pKey[pPassword.Length - 1 - i] - 0x30;
                var tmpCharacter = pPassword[i];
                if (i % 2 == 0)
                {
                    // Even positions add the key digit modulo 10.
                    var tmpAPP = (byte)(((tmpCharacter - 0x30 + tmpSubValue) % 10) + 0x30);
                    functionResult += ((char)tmpAPP).ToString();
                }
                else
                {
                    // Odd positions subtract the key digit modulo 10; adding 10 first keeps the
                    // value non-negative for digit input.
                    var tmpAPP = (byte)(((tmpCharacter - 0x30 + 10 - tmpSubValue) % 10) + 0x30);
                    functionResult += ((char)tmpAPP).ToString();
                }
            }
            return functionResult;
        }

        private byte[] Request(char[] pChars, bool pResponse, char pChangeoverBaudRate)
        {
            // Passing true to UTF8Encoding only affects GetPreamble; GetBytes never emits a
            // byte-order mark.
            var encode = new UTF8Encoding(true);
            var request = encode.GetBytes(pChars);
            var response = mrIEC21Port.Request(request, pResponse, pChangeoverBaudRate);
            // An empty reply counts as an error only when a reply was expected; the socket's error
            // is then copied so callers can read it through ErrorMessage.
            if (response.Length == 0 & pResponse)
            {
                mCurrentErrorMessage = mrIEC21Port.ErrorMsg;
            }
            return response;
        }

        /// <summary>
        /// Shorthand for a request that waits for a reply.
        /// </summary>
        private byte[] Request(char[] pChars, char pChangeoverBaudRate)
        {
            return Request(pChars, true, pChangeoverBaudRate);
        }

        private bool Connect(string pDeviceAddress)
        {
            // Each sign-on starts from "not logged in" and "no error".
            mIsConnected = false;
            mCurrentErrorMessage = DeviceError.ErrorMessage0;

            mrIEC21Port.Open();
            if (mrIEC21Port.IsOpen)
            {
                // Pause after opening the port, before the first request is sent.
                Thread.Sleep(200);

                // Sign-on request: '/' '?' address '!' CR LF, optionally preceded by Delete
                // characters. The reply is read from '/' to CR LF without a BCC.
                var buf = new List<char> { '/', '?' };
                buf.AddRange(pDeviceAddress.ToCharArray());
                buf.Add('!'); buf.Add(Convert.ToChar(MessageContents.CarriageReturn)); buf.Add(Convert.ToChar(MessageContents.LineFeed)); 
                mrIEC21Port.StartString = Encoding.ASCII.GetString(new byte[] { (byte)'/' }, 0, 1);
                mrIEC21Port.EndString = Encoding.ASCII.GetString(new[] { (byte)MessageContents.CarriageReturn, (byte)MessageContents.LineFeed }, 0, 2);
                mrIEC21Port.BCCFlag = false;
                for (var i = 0; i < mWakeupFlag; i++)
                {
                    buf.Insert(0, (char)MessageContents.Delete);
                }
                var buffer = Request(buf.ToArray(), ' ');

                if (buffer.Length != 0)
                {
                    // The whole reply must contain the Identification text, otherwise
                    // ErrorMessage5 is recorded.
                    if (Encoding.ASCII.GetString(buffer, 0, buffer.Length).IndexOf(Identification, StringComparison.Ordinal) > -1)
                    {
                        var tmpLocation = new List<byte>(buffer);
                        
                        var slashIndex = tmpLocation.IndexOf((byte)'/');
                        // The baud character is read at slashIndex + 4 further down.
                        if (slashIndex > -1 && buffer.Length > 4)
                        {
                            // GSM mode also requires the byte after the first ReverseSolidous
                            // following '/' to be '2'.
                            if (mrIEC21Port.ProtocolMode == IEC6205621Mode.GSM)
                            {
                                var tmpIndex = tmpLocation.IndexOf((byte)MessageContents.ReverseSolidous, slashIndex);

                                if (buffer.Length > tmpIndex)
                                {
                                    if (buffer[tmpIndex + 1] != Convert.ToByte('2'))
                                    {
                                        return false;
                                    }
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            // mZ is assigned before the range check, so an out-of-range character
                            // stays in mZ even though Connect then fails.
                            mZ = Convert.ToChar(buffer[slashIndex + 4]);
                            // Only '0' to '6' are accepted, which NegotiationBaudrate maps to 300
                            // up to 19200.
                            if (mZ >= '0' && mZ <= '6')
                            {
                                return true;
                            }
                        }
                        {
                            // Reached when the '/' check fails or the baud character is out of
                            // range; the bare block always runs after a failed check.
                            mCurrentErrorMessage = DeviceError.ErrorMessage9;
                        }
                    }
                    else
                    {
                        // The reply lacks the Identification text.
                        mCurrentErrorMessage = DeviceError.ErrorMessage5;
                    }
                }
            }
            else
            {
                // The port could not be opened, so the socket's own error is recorded.
                mCurrentErrorMessage = mrIEC21Port.ErrorMsg;
            }
            return false;
        }

        private bool WOrECommand(char pMode, string pCode, string pData, bool pBlock, bool pFirst, bool pLast)
        {
            // Frame layout: StartOfHeading, mode letter, option digit, StartText, the code (first
            // block only), '(' data ')', then EndOfTransmission for a non-final block or EndText
            // otherwise, then the BCC.
            var functionResult = false;

            var buffer = new List<char>
                    {
                        Convert.ToChar(MessageContents.StartOfHeading),
                        pMode,
                        pBlock ? mFormatted ? '4' : '3' : mFormatted ? '2' : '1',
                        Convert.ToChar(MessageContents.StartText),
                    };
            // Later blocks carry only the parenthesised data, without the code.
            if (pFirst)
            {
                buffer.AddRange(pCode.ToCharArray());
            }
            buffer.Add('(');
            // Null or empty data still sends an empty "()".
            if (!string.IsNullOrEmpty(pData))
            {
                buffer.AddRange(pData.ToCharArray());
            }
            buffer.Add(')');
            if (pBlock && !pLast)
            {
                buffer.Add(Convert.ToChar(MessageContents.EndOfTransmission));
            }
            else
            {
                buffer.Add(Convert.ToChar(MessageContents.EndText));
            }
            /// 计算BCC
            var tmpCheckSum = GetBCC(new string(buffer.ToArray()));
            buffer.Add(Convert.ToChar(tmpCheckSum));

            // Empty framing with no BCC check: any reply containing an ACK byte counts as success.
            mrIEC21Port.StartString = string.Empty;
            mrIEC21Port.EndString = string.Empty;
            mrIEC21Port.BCCFlag = false;

            var tmpContents = Request(buffer.ToArray(), ' ');
            if (tmpContents.Length != 0)
            {
                var tmpData = Encoding.ASCII.GetString(tmpContents, 0, tmpContents.Length);
                var tmpACK = Convert.ToString('\u0006');
                if (tmpData.IndexOf(tmpACK, StringComparison.Ordinal) != -1)
                {
                    functionResult = true;
                }
            }
            else
            {
                // Only an empty reply records ErrorMessage4; a reply without ACK returns false and
                // leaves the error as it was.
                mCurrentErrorMessage = DeviceError.ErrorMessage4;
            }
            return functionResult;
        }

        private bool WriteOrExecute(char pMode, string pDeviceAddress, string pDevicePassword, string pCode, string pData, bool pReConnect)
        {
            var functionResult = false;
            if (pReConnect)
            {
                functionResult = ProgrammingMode(pDeviceAddress, pDevicePassword);
            }

            // The command is sent as a single, non-block frame that carries both the code and the
            // EndText terminator.
            if (pReConnect == false || functionResult == true)
            {
                functionResult = WOrECommand(pMode, pCode, pData, false, true, true);
            }
            return functionResult;
        }

        private bool WriteOrExecute(char pMode, string pDeviceAddress, string pDevicePassword, string pCode, List<string> pDataList, bool pReConnect, bool pBlock)
        {
            // Sends each list item as its own block. The code goes with the first block, and only
            // the last block ends in EndText. An empty list returns false, because functionResult
            // is reset and the loop never runs.
            var functionResult = false;

            if (pReConnect)
            {
                functionResult = ProgrammingMode(pDeviceAddress, pDevicePassword);
            }
            if (pReConnect == false || functionResult == true)
            {
                functionResult = false;
                // Per-item size limit derived from MaxDeviceBuffer (see the constant).
                var tmpLength = MaxDeviceBuffer - pCode.Length - 8;
                for (var i = 0; i < pDataList.Count; i++)
                {
                    // StopFlag abandons the write between blocks and returns false.
                    if (CurrentPortSetting.StopFlag == true)
                    {
                        return false;
                    }
                    // An oversized item stops the write before it is sent and records
                    // ErrorMessage9; earlier blocks have already gone out.
                    if (pDataList[i].Length > tmpLength)
                    {
                        mCurrentErrorMessage = DeviceError.ErrorMessage9;
                        functionResult = false;
                        break;
                    }
                    var tmpLast = i == pDataList.Count - 1;
                    // i == 0 marks the first block and tmpLast the final one, so a single-item
                    // list is sent as one frame with both code and EndText.
                    functionResult = WOrECommand(pMode, pCode, pDataList[i], pBlock, i == 0, tmpLast);
                    // Any block that is not acknowledged stops the remaining blocks.
                    if (!functionResult)
                    {
                        break;
                    }
                }
            }
            return functionResult;
        }

        private void ReadoutD(string pData)
        {
            /// 如果以Identification开始
            if (pData.IndexOf(Identification, StringComparison.Ordinal) == 5)
            {
                /// 造一去除首行数据
                var tmpIdentificationData = Encoding.ASCII.GetString(new byte[] { 0x0D, 0x0A, 0x0D, 0x0A }, 0, 4);

                /// 回复是附带数据
                var tmpDataIndex = pData.IndexOf(tmpIdentificationData, StringComparison.Ordinal);

                // The blank line must come directly after the Identification text.
                if (tmpDataIndex == (5 + Identification.Length))
                {
                    var tmpData = pData.Substring(tmpDataIndex + tmpIdentificationData.Length);

                    if (string.IsNullOrEmpty(tmpData) == false)
                    {
                        // The last character of the remaining text is dropped; an empty remainder
                        // raises nothing.
                        DataReadout(tmpData.Substring(0, tmpData.Length - 1));
                    }
                }
            }
            else
            {
                mCurrentErrorMessage = DeviceError.ErrorMessage5;
            }
        }

        private bool GPRSLogin()
        {
            // When SocketFlag is set, sends a binary login frame with GPRSProtocolFlag on and
            // reports the result through SendCustomMessage. Without SocketFlag it returns true and
            // sends nothing.
            var functionResult = false;
            if (CurrentPortSetting.SocketFlag == true)
            {
                String tmpLoginPWD = CurrentPortSetting.GPRSLoginPWD;
                String tmpUserName = String.Format("{0}", '\x10');
                // Length byte: 3 + 3 + 1 for the one-character name, plus the password length. A
                // 4-character password gives 11; the byte cast wraps lengths above 255.
                byte tmpHeadLen = (byte)(3 + 3 + tmpUserName.Length + tmpLoginPWD.Length);
                var tmpCommand = new List<byte> { 0x00, 0x01, 0x00, 0x01, 0x00, 0x01 };
                tmpCommand.Add(0x00);
                tmpCommand.Add(tmpHeadLen);
                tmpCommand.Add((byte)'\x0a');
                tmpCommand.Add((byte)'\x03');
                tmpCommand.Add((byte)(tmpUserName.Length));
                tmpCommand.AddRange(Encoding.ASCII.GetBytes(tmpUserName));
                tmpCommand.Add((byte)'\x00');
                tmpCommand.AddRange(Encoding.ASCII.GetBytes(tmpLoginPWD));
                // The FCS16 covers the bytes from index 9 to the end of the frame built so far.
                var tmpCRCC = FCS16.FCSGenerate(tmpCommand, 9, tmpCommand.Count - 9);
                var tmpCRCBytes = new List<byte>();
                // BitConverter emits the checksum bytes in the machine's byte order.
                tmpCRCBytes.AddRange(BitConverter.GetBytes(tmpCRCC));
                tmpCommand.AddRange(tmpCRCBytes.ToArray());

                // The flag is raised only for this request and lowered again afterwards, so later
                // IEC requests run without it.
                mrIEC21Port.GPRSProtocolFlag = true;
                var buffer = mrIEC21Port.Request(tmpCommand.ToArray(), ' ');
                if (buffer.Length != 0)
                {
                    // Success is read from the byte three positions before the end of the reply
                    // being zero.
                    if (buffer[buffer.Length - 3] == 0x00)
                    {
                        functionResult = true;
                        SendCustomMessage(CustomMessage.ErrorMessage5, "GPRS module login success");
                    }
                    else
                    {
                        functionResult = false;
                        SendCustomMessage(CustomMessage.ErrorMessage6, "GPRS module login failed");
                    }
                }
                else
                {
                    // An empty reply fails without storing an error or raising a message.
                    functionResult = false;
                }
                mrIEC21Port.GPRSProtocolFlag = false;
            }
            else
            {
                functionResult = true;
            }
            return functionResult;
        }

        private string GetData(byte[] pBytes, int pIndex, int pLength)
        {
            // Checks the BCC that follows the marker at pIndex, then returns the text between the
            // first '(' and the first ')' of the whole buffer. For StartText "C(12)" EndText BCC,
            // the marker ")EndText" is at 5 and the BCC at 7, and the result is "12".
            var functionResult = string.Empty;

            var tmpCheckSum = GetBCC(Encoding.ASCII.GetString(pBytes, 0, pIndex + pLength));

            if (tmpCheckSum == pBytes[pIndex + pLength])
            {
                var tmpData = Encoding.ASCII.GetString(pBytes, 0, pBytes.Length);
                // The search covers the whole buffer, so when several values are present only the
                // first one is returned.
                var tmpStartIndex = tmpData.IndexOf("(", 0, tmpData.Length, StringComparison.Ordinal);
                var tmpEndIndex = tmpData.IndexOf(")", 0, tmpData.Length, StringComparison.Ordinal);
                // Without both parentheses, the BCC can match and the result is still empty.
                if (tmpStartIndex > -1 & tmpEndIndex > -1)
                {
                    functionResult = tmpData.Substring(tmpStartIndex + 1, tmpEndIndex - tmpStartIndex - 1);
                }
            }
            else
            {
                /// 数据异常
                mCurrentErrorMessage = DeviceError.ErrorMessage8;
            }

            return functionResult;
        }

        private void SendCustomMessage(CustomMessage pType, string pMessage)
        {
            // Also the handler for socket notices; nothing happens when no one has subscribed.
            MessageReceived?.Invoke(pType ,pMessage);
        }
        #endregion
    }
}
