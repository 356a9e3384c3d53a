/*
 * Abstract base for a meter protocol layer. Subclasses supply the DLMS association, the get, set
 * and action services, and socket handling; the base adds IEC 62056-21 readouts and the GCM and
 * GMAC security wrapping. Everything is read from CurrentDLMSPortSetting. Its SocketFlag chooses
 * between remote and serial transport for most readouts, and its SystemGCMAESKeys supply the keys,
 * system titles and frame counters used by the crypto methods. Status text reaches listeners
 * through MessageReceived, and each readout forwards its helper's messages there as well.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using BraveDor.Common;
using BraveDor.Common.DeviceSettings;
using BraveDor.Protocol.DLMS;
using BraveDor.Protocol.IEC62056;

namespace BraveDor.Protocol
{
    public abstract class PLBase
    {
        /// <summary>
        /// Listeners get a message category and its text; SendCustomMessage is the only place the
        /// event is raised.
        /// </summary>
        public delegate void MessageEventHandler(Helper.CustomMessage pType, String pMessage);
        public event MessageEventHandler MessageReceived;

        /// <summary>
        /// Subclasses must return a non-null setting, since every readout and crypto method here
        /// reads it without a check.
        /// </summary>
        public abstract DLMSPortSettings CurrentDLMSPortSetting { get; set; }
        public abstract UInt16 MaxTransferPDUSize { get; }

        public abstract Boolean OpenService(String pPassword, DeviceBaseSettings.GCMAESKeys pKeys, Boolean pModeE);
        public abstract Boolean OpenService(String pPassword, DeviceBaseSettings.GCMAESKeys pKeys);
        public abstract void ReleaseService();
        public abstract void AbortService();

        public abstract Object GetService(APDU.GetRequest pType);
        public abstract Object GetService(APDU.GetRequest pGetRequestType, Boolean pSendMessage);

        public abstract List<Object> SetService(APDU.SetRequest pType);

        public abstract List<Object> ActionService(APDU.ActionRequest pType);
        
        public abstract void CloseSocket();

        /// <summary>
        /// Mode C readout. With SocketFlag set it copies the remote address, socket type, login
        /// password and timeout into a remote helper; otherwise it uses the serial port at
        /// StartBaudrate. Any error text the helper reports is forwarded as a message. The raw
        /// reply is then split into lines.
        /// </summary>
        public virtual List<String> ReadoutC()
        {
            List<String> _Tel = new List<string>();
            Log.Output("<IEC62056-21>Readout Mode");
            SendCustomMessage(Helper.CustomMessage.IECMessage, "IEC62056-21 Readout Mode C");
            String _Tels = String.Empty;

            if (CurrentDLMSPortSetting.SocketFlag)
            {
                IEC6205621Remote _IEC6205621Remote = new IEC6205621Remote();
                _IEC6205621Remote.CurrentPortSetting.RemoteIP = CurrentDLMSPortSetting.RemoteIP;
                _IEC6205621Remote.CurrentPortSetting.RemotePort = CurrentDLMSPortSetting.RemotePort;
                _IEC6205621Remote.CurrentPortSetting.SocketType = CurrentDLMSPortSetting.SocketType;
                _IEC6205621Remote.CurrentPortSetting.GPRSLoginPWD = CurrentDLMSPortSetting.GPRSLoginPWD;
                _IEC6205621Remote.CurrentPortSetting.OvertTime = CurrentDLMSPortSetting.OvertTime;
                _IEC6205621Remote.CurrentPortSetting.SocketFlag = CurrentDLMSPortSetting.SocketFlag;
                // Subscribing before the readout lets the helper's progress messages reach this
                // object's listeners while the read runs.
                _IEC6205621Remote.MessageReceived += this.SendCustomMessage;
                _Tels = _IEC6205621Remote.ReadoutC(String.Empty);
                if (!String.IsNullOrEmpty(_IEC6205621Remote.ErrorMessage))
                    SendCustomMessage(Helper.CustomMessage.IECMessage, _IEC6205621Remote.ErrorMessage);
            }
            else
            {
                IEC6205621 _IEC6205621 = new IEC6205621();
                _IEC6205621.CurrentPortSetting.Baudrate = CurrentDLMSPortSetting.StartBaudrate;
                _IEC6205621.CurrentPortSetting.PortName = CurrentDLMSPortSetting.PortName;
                _IEC6205621.MessageReceived += SendCustomMessage;
                _Tels = _IEC6205621.ReadoutC(String.Empty);
                if (!String.IsNullOrEmpty(_IEC6205621.ErrorMessage))
                    SendCustomMessage(Helper.CustomMessage.IECMessage, _IEC6205621.ErrorMessage);
            }
            // Splits on CR LF. The text after the last separator is always added, so "a\r\nb\r\n"
            // gives "a", "b" and a final empty entry, and a reply with no separator gives one
            // entry.
            String _s = Encoding.ASCII.GetString(new Byte[] { 0x0d, 0x0a }, 0, 2);
            int _Index = _Tels.IndexOf(_s);
            while (_Index > -1)
            {
                _Tel.Add(_Tels.Substring(0, _Index));
                _Tels = _Tels.Remove(0, _Index + _s.Length);
                _Index = _Tels.IndexOf(_s);
            }
            _Tel.Add(_Tels);
            return _Tel;
        }
        /// <summary>
        /// Mode A readout, using the same transport choice and line splitting as ReadoutC; the
        /// helper's ErrorMessage is not forwarded here.
        /// </summary>
        public virtual List<String> ReadoutA()
        {
            List<String> _Tel = new List<string>();
            Log.Output("<IEC62056-21>Readout Mode");
            SendCustomMessage(Helper.CustomMessage.IECMessage, "IEC62056-21 Readout Mode A");
            String _Tels = String.Empty;
            if (CurrentDLMSPortSetting.SocketFlag)
            {
                IEC6205621Remote _IEC6205621Remote = new IEC6205621Remote();
                _IEC6205621Remote.CurrentPortSetting.RemoteIP = CurrentDLMSPortSetting.RemoteIP;
                _IEC6205621Remote.CurrentPortSetting.RemotePort = CurrentDLMSPortSetting.RemotePort;
                _IEC6205621Remote.CurrentPortSetting.SocketType = CurrentDLMSPortSetting.SocketType;
                _IEC6205621Remote.CurrentPortSetting.GPRSLoginPWD = CurrentDLMSPortSetting.GPRSLoginPWD;
                _IEC6205621Remote.CurrentPortSetting.OvertTime = CurrentDLMSPortSetting.OvertTime;
                _IEC6205621Remote.CurrentPortSetting.SocketFlag = CurrentDLMSPortSetting.SocketFlag;
                _IEC6205621Remote.MessageReceived += SendCustomMessage;
                _Tels = _IEC6205621Remote.ReadoutA(String.Empty);
            }
            else
            {
                IEC6205621 _IEC6205621 = new IEC6205621();
                _IEC6205621.CurrentPortSetting.Baudrate = CurrentDLMSPortSetting.StartBaudrate;
                _IEC6205621.CurrentPortSetting.PortName = CurrentDLMSPortSetting.PortName;
                _IEC6205621.MessageReceived += SendCustomMessage;
                _Tels = _IEC6205621.ReadoutA(String.Empty);
            }
            String _s = Encoding.ASCII.GetString(new Byte[] { 0x0d, 0x0a }, 0, 2);
            int _Index = _Tels.IndexOf(_s);
            while (_Index > -1)
            {
                _Tel.Add(_Tels.Substring(0, _Index));
                _Tels = _Tels.Remove(0, _Index + _s.Length);
                _Index = _Tels.IndexOf(_s);
            }
            _Tel.Add(_Tels);
            return _Tel;
        }
        /// <summary>
        /// Always uses the serial port, whatever SocketFlag says. The link starts at 300 baud, and
        /// the configured Baudrate is handed over as the rate to negotiate. The helper returns the
        /// lines itself, and the port is closed afterwards.
        /// </summary>
        public virtual List<String> ReadoutAUX()
        {
            List<String> _Tel = new List<string>();
            Log.Output("<IEC62056-21>Readout Mode");
            SendCustomMessage(Helper.CustomMessage.IECMessage, "IEC62056-21 Readout Mode");

            IEC6205621 _IEC6205621 = new IEC6205621();
            _IEC6205621.CurrentPortSetting.Baudrate = 300;
            _IEC6205621.CurrentPortSetting.PortName = CurrentDLMSPortSetting.PortName;
            _IEC6205621.NegotiationBaudrate = CurrentDLMSPortSetting.Baudrate;
            _IEC6205621.MessageReceived += SendCustomMessage;

            _Tel = _IEC6205621.ReadoutAUX(String.Empty);
            _IEC6205621.Close();
            return _Tel;
        }
        /// <summary>
        /// Mode D readout over either transport. The helper returns the lines already split, and it
        /// is closed after the read in both branches.
        /// </summary>
        public virtual List<String> ReadoutAUXD()
        {
            List<String> _Tel = new List<string>();
            Log.Output("<IEC62056-21>Readout Mode D");
            SendCustomMessage(Helper.CustomMessage.IECMessage, "IEC62056-21 Readout Mode D");

            if (CurrentDLMSPortSetting.SocketFlag)
            {
                IEC6205621Remote _IEC6205621Remote = new IEC6205621Remote();
                _IEC6205621Remote.CurrentPortSetting.RemoteIP = CurrentDLMSPortSetting.RemoteIP;
                _IEC6205621Remote.CurrentPortSetting.RemotePort = CurrentDLMSPortSetting.RemotePort;
                _IEC6205621Remote.CurrentPortSetting.SocketType = CurrentDLMSPortSetting.SocketType;
                _IEC6205621Remote.CurrentPortSetting.GPRSLoginPWD = CurrentDLMSPortSetting.GPRSLoginPWD;
                _IEC6205621Remote.CurrentPortSetting.OvertTime = CurrentDLMSPortSetting.OvertTime;
                _IEC6205621Remote.CurrentPortSetting.SocketFlag = CurrentDLMSPortSetting.SocketFlag;
                _IEC6205621Remote.MessageReceived += this.SendCustomMessage;
                _Tel = _IEC6205621Remote.ReadoutAUXD(String.Empty);
                _IEC6205621Remote.Close();
            }
            else
            {
                IEC6205621 _IEC6205621 = new IEC6205621();
                _IEC6205621.CurrentPortSetting.Baudrate = CurrentDLMSPortSetting.StartBaudrate;
                _IEC6205621.CurrentPortSetting.PortName = CurrentDLMSPortSetting.PortName;
                _IEC6205621.MessageReceived += SendCustomMessage;
                _Tel = _IEC6205621.ReadoutAUXD(String.Empty);
                _IEC6205621.Close();
            }

            return _Tel;
        }

        /// <summary>
        /// Raises MessageReceived only when someone is subscribed, so a listener is optional.
        /// </summary>
        protected void SendCustomMessage(Helper.CustomMessage pType, String pMessage)
        {
            if (MessageReceived != null)
                MessageReceived(pType, pMessage);
        }

        /// <summary>
        /// Wraps a plain APDU as tag, length, security byte, 4-byte frame counter, then the payload
        /// and, for authenticated modes, a 12-byte tag. The security byte in the keys picks the
        /// mode. Key, counter and tag offset depend on UseDedicated, and the counter of the key
        /// used is advanced after each protected frame. Any security value other than the three
        /// handled ones yields an empty array.
        /// </summary>
        protected Byte[] GCMEncrypt(APDU.XDLMSAPDU pAPDU, Byte[] pBytes)
        {
            List<Byte> _Bytes = new List<byte>();

            DeviceBaseSettings.GCMAESKeys _Keys = CurrentDLMSPortSetting.SystemGCMAESKeys;
            
            // Pre-established or broadcast links use the broadcast key; other links use the
            // unicast key, unless a dedicated key overrides it below.
            String _GlobalKey = (_Keys.Pre_established || CurrentDLMSPortSetting.IsBroadCast) ? _Keys.GlobalBroadcastKey : _Keys.GlobalUnicastKey;
            // The counter is written as decimal digits padded to 8 characters, and HexToBytes
            // later turns them into the 4 counter bytes; a counter of 5 gives "00000005" and then
            // 00 00 00 05.
            String _GlobalKeyFCTx = Convert.ToString(_Keys.Global_unicast_key_FCTx).PadLeft(8, '0');

            // The protected tag is the plain tag plus 0x08 for a global key or plus 0x10 for a
            // dedicated one, so a tag of 0xC0 becomes 0xC8 or 0xD0.
            APDU.XDLMSAPDU _GloableAPDU = (APDU.XDLMSAPDU)((Byte)pAPDU + 0x08);
            if (_Keys.UseDedicated)
            {
                _GlobalKey = _Keys.DedicatedKey;
                _GlobalKeyFCTx = Convert.ToString(_Keys.Dedicated_key_FCx).PadLeft(8, '0');
                _GloableAPDU = (APDU.XDLMSAPDU)((Byte)pAPDU + 0x10);
            }
            
            // The IV is hex text made of the client system title followed by the counter; the
            // decrypt side uses the server's title instead.
            String _IV = _Keys.Client_system_title + _GlobalKeyFCTx;

            StringBuilder _CipherData = new StringBuilder();
            StringBuilder _AuthenticationTag = new StringBuilder();
            switch (_Keys.GCM_SC)
            {
                case DeviceBaseSettings.GCMAESKeys.SC.N:
                    {
                        // No security: the payload is returned without any header, and no counter
                        // is used.
                        _Bytes.AddRange(pBytes);
                        break;
                    }
                // Authentication only: the plaintext goes into the authenticated data and nothing
                // is encrypted, so the frame carries the plaintext and then the tag.
                case DeviceBaseSettings.GCMAESKeys.SC.A:
                    {
                        String _CD = string.Empty;
                        String _AD = ((Byte)_Keys.GCM_SC).ToString("X2") + _Keys.AuthenticationKey + Helper.BytesToHex(pBytes);
                        _CipherData.Capacity = _CD.Length;
                        // Room for 24 hex characters, which is the 12-byte tag that GCMDecrypt
                        // later reads from the end of a frame.
                        _AuthenticationTag.Capacity = 24;
                        AES_GCMAES_DLL.New_GCMAES_Encrypt_StringData(_GlobalKey, _IV, _AD, _CD, _CipherData, _AuthenticationTag);
                        _Bytes.Add((Byte)_GloableAPDU);
                        Byte[] _AuTemp = Helper.HexToBytes(_AuthenticationTag.ToString());
                        // The 5 counts the security byte plus the 4 counter bytes; a 10-byte
                        // payload with a 12-byte tag gives a length of 27.
                        _Bytes.AddRange(APDU.Length2Bytes(5 + pBytes.Length + _AuTemp.Length));
                        _Bytes.Add((Byte)_Keys.GCM_SC);
                        _Bytes.AddRange(Helper.HexToBytes(_GlobalKeyFCTx));
                        _Bytes.AddRange(pBytes);
                        _Bytes.AddRange(_AuTemp);

                        // The counter of the key just used is advanced so that the next frame gets
                        // a fresh IV.
                        if (_Keys.UseDedicated)
                            _Keys.Dedicated_key_FCx++;
                        else
                            _Keys.Global_unicast_key_FCTx++;

                        break;
                    }
                // Encryption only: no authenticated data, and no tag is appended, so the length is
                // 5 plus the ciphertext length.
                case DeviceBaseSettings.GCMAESKeys.SC.E:
                    {

                        String _CD = Helper.BytesToHex(pBytes);
                        String _AD = string.Empty;
                        _CipherData.Capacity = _CD.Length;
                        _AuthenticationTag.Capacity = 24;
                        AES_GCMAES_DLL.New_GCMAES_Encrypt_StringData(_GlobalKey, _IV, _AD, _CD, _CipherData, _AuthenticationTag);
                        _Bytes.Add((Byte)_GloableAPDU);
                        Byte[] _CDTemp = Helper.HexToBytes(_CipherData.ToString());
                        _Bytes.AddRange(APDU.Length2Bytes(5 + _CDTemp.Length));
                        _Bytes.Add((Byte)_Keys.GCM_SC);
                        _Bytes.AddRange(Helper.HexToBytes(_GlobalKeyFCTx));
                        _Bytes.AddRange(_CDTemp);

                        
                        if (_Keys.UseDedicated)
                            _Keys.Dedicated_key_FCx++;
                        else
                            _Keys.Global_unicast_key_FCTx++;

                        break;
                    }
                // Authenticated encryption: the authenticated data is the security byte and the
                // authentication key, and the frame carries the ciphertext followed by the tag.
                case DeviceBaseSettings.GCMAESKeys.SC.AE:
                    {

                        String _CD = Helper.BytesToHex(pBytes);
                        String _AD = ((Byte)_Keys.GCM_SC).ToString("X2") + _Keys.AuthenticationKey;
                        _CipherData.Capacity = _CD.Length;
                        _AuthenticationTag.Capacity = 24;
                        AES_GCMAES_DLL.New_GCMAES_Encrypt_StringData(_GlobalKey, _IV, _AD, _CD, _CipherData, _AuthenticationTag);
                        _Bytes.Add((Byte)_GloableAPDU);
                        Byte[] _CDTemp = Helper.HexToBytes(_CipherData.ToString());
                        Byte[] _AuTemp = Helper.HexToBytes(_AuthenticationTag.ToString());
                        _Bytes.AddRange(APDU.Length2Bytes(5 + _CDTemp.Length + _AuTemp.Length));
                        _Bytes.Add((Byte)_Keys.GCM_SC);
                        _Bytes.AddRange(Helper.HexToBytes(_GlobalKeyFCTx));
                        _Bytes.AddRange(_CDTemp);
                        _Bytes.AddRange(_AuTemp);
                        if (_Keys.UseDedicated)
                            _Keys.Dedicated_key_FCx++;
                        else
                            _Keys.Global_unicast_key_FCTx++;

                        break;
                    }
                default:
                    break;
            }
            return _Bytes.ToArray();
        }
        /// <summary>
        /// Reverses GCMEncrypt for a received frame. It returns the input as is when it is empty,
        /// when security is off, or when it starts with 0xD8. Otherwise it returns the recovered
        /// plaintext, or an empty array when the length, security byte or verification does not
        /// match.
        /// </summary>
        protected Byte[] GCMDecrypt(Byte[] pBytes)
        {
            List<Byte> _Bytes = new List<byte>();
            DeviceBaseSettings.GCMAESKeys _Keys = CurrentDLMSPortSetting.SystemGCMAESKeys;
            if (pBytes.Length == 0 || _Keys.GCM_SC == DeviceBaseSettings.GCMAESKeys.SC.N)
                return pBytes;

            if (pBytes[0] == 0xd8)
                return pBytes;

            int Index = 1;
            // Index starts after the tag byte; Bytes2Length moves it past the length field, so
            // Index then points at the security byte.
            int _Len = APDU.Bytes2Length(pBytes, ref Index);
            // The declared length must cover exactly the rest of the frame and at least the 5-byte
            // security header.
            if (_Len >= 5 && _Len == pBytes.Length - Index)
            {
                Byte[] _Temp = new byte[_Len];
                Array.Copy(pBytes, Index, _Temp, 0, _Len);
                DeviceBaseSettings.GCMAESKeys.SC _SC = (DeviceBaseSettings.GCMAESKeys.SC)_Temp[0];
                // A security byte that differs from the configured one is not processed, and the
                // result is empty.
                if (_SC == _Keys.GCM_SC)
                {
                    Byte[] _FC = new byte[4];
                    Array.Copy(_Temp, 1, _FC, 0, 4);
                    String _StrFC = Helper.BytesToHex(_FC);
                    // The IV uses the server system title and the counter exactly as received in
                    // the frame.
                    String _IV = _Keys.Server_system_title + _StrFC;
                    String _GlobalKey = (_Keys.Pre_established || CurrentDLMSPortSetting.IsBroadCast) ? _Keys.GlobalBroadcastKey : _Keys.GlobalUnicastKey;
                    if (_Keys.UseDedicated)
                        _GlobalKey = _Keys.DedicatedKey;

                    switch (_SC)
                    {
                        case DeviceBaseSettings.GCMAESKeys.SC.A:
                            {
                                // Mode A needs at least the 5-byte header plus a 12-byte tag. With
                                // _Len 27, the payload is the 10 bytes at offset 5 and the tag is
                                // the last 12 bytes.
                                if (_Len < 17)
                                    break;
                                String _CipherData = string.Empty;
                                Byte[] _AD = new Byte[_Len - 17];
                                Array.Copy(_Temp, 5, _AD, 0, _Len - 17);
                                String _AuthenticatedData = ((Byte)_SC).ToString("X2") + _Keys.AuthenticationKey + Helper.BytesToHex(_AD);
                                Byte[] _Tag = new Byte[12];
                                Array.Copy(_Temp, _Len - 12, _Tag, 0, 12);
                                String _AuthenticationTag = Helper.BytesToHex(_Tag);
                                StringBuilder _PlainText = new StringBuilder();
                                _PlainText.Capacity = _CipherData.Length;
                                if (AES_GCMAES_DLL.New_GCMAES_Decrypt_StringData(_GlobalKey, _IV, _AuthenticatedData, _CipherData, _AuthenticationTag, _PlainText) == 1)
                                    _Bytes.AddRange(_AD);

                                break;
                            }
                        case DeviceBaseSettings.GCMAESKeys.SC.E:
                            {
                                // Mode E has no tag, so everything after the 5-byte header is
                                // ciphertext.
                                Byte[] _CD = new Byte[_Len - 5];
                                Array.Copy(_Temp, 5, _CD, 0, _Len - 5);
                                String _CipherData = Helper.BytesToHex(_CD);
                                String _AuthenticatedData = string.Empty;
                                String _AuthenticationTag = string.Empty;
                                StringBuilder _PlainText = new StringBuilder();
                                _PlainText.Capacity = _CipherData.Length;
                                if (AES_GCMAES_DLL.New_GCMAES_Decrypt_StringData(_GlobalKey, _IV, _AuthenticatedData, _CipherData, _AuthenticationTag, _PlainText) == 1)
                                    _Bytes.AddRange(Helper.HexToBytes(_PlainText.ToString()));

                                break;
                            }
                        case DeviceBaseSettings.GCMAESKeys.SC.AE:
                            {
                                // Same layout as mode A, but the middle part is ciphertext and is
                                // returned decrypted.
                                if (_Len < 17)
                                    break;
                                String _AuthenticatedData = ((Byte)_SC).ToString("X2") + _Keys.AuthenticationKey;
                                Byte[] _CD = new Byte[_Len - 17];
                                Array.Copy(_Temp, 5, _CD, 0, _Len - 17);
                                String _CipherData = Helper.BytesToHex(_CD);

                                Byte[] _Tag = new Byte[12];
                                Array.Copy(_Temp, _Len - 12, _Tag, 0, 12);
                                String _AuthenticationTag = Helper.BytesToHex(_Tag);
                                StringBuilder _PlainText = new StringBuilder();
                                _PlainText.Capacity = _CipherData.Length;
                                if (AES_GCMAES_DLL.New_GCMAES_Decrypt_StringData(_GlobalKey, _IV, _AuthenticatedData, _CipherData, _AuthenticationTag, _PlainText) == 1)
                                    _Bytes.AddRange(Helper.HexToBytes(_PlainText.ToString()));

                                break;
                            }
                        default:
                            break;
                    }
                }
            }

            return _Bytes.ToArray();
        }

        /// <summary>
        /// Builds the client's GMAC answer to the server challenge: a tag over the security byte,
        /// the authentication key and ChallengeStoC, with nothing encrypted. It always uses the
        /// global unicast key, and it returns hex text made of the security byte, the 8-digit
        /// counter and the tag. The counter advances afterwards, so the returned text holds the
        /// value used in the IV.
        /// </summary>
        public String GMACEncrypt(DeviceBaseSettings.GCMAESKeys pKeys)
        {
            String _IV = pKeys.Client_system_title + Convert.ToString(pKeys.Global_unicast_key_FCTx).PadLeft(8, '0');
            string _AD = ((Byte)pKeys.GCM_SC).ToString("X2") + pKeys.AuthenticationKey + pKeys.ChallengeStoC;
            string _CD = string.Empty;
            StringBuilder _CipherData = new StringBuilder();
            _CipherData.Capacity = _CD.Length;
            StringBuilder _AuthenticationTag = new StringBuilder();
            _AuthenticationTag.Capacity = 24;
            AES_GCMAES_DLL.New_GCMAES_Encrypt_StringData(pKeys.GlobalUnicastKey, _IV, _AD, _CD, _CipherData, _AuthenticationTag);
            String _cType = ((Byte)pKeys.GCM_SC).ToString("X2") + Convert.ToString(pKeys.Global_unicast_key_FCTx).PadLeft(8, '0') + _AuthenticationTag.ToString();
            pKeys.Global_unicast_key_FCTx++;
            return _cType;
        }

        /// <summary>
        /// Checks the server's GMAC reply: a security byte, a 4-byte counter and a 12-byte tag,
        /// read from the first 17 bytes. Input that is null or shorter than 17 bytes returns false.
        /// True is returned only when the library call returns 1.
        /// </summary>
        public Boolean GMACDecrypt(Byte[] pBytes, DeviceBaseSettings.GCMAESKeys pKeys)
        {
            Boolean _Flag = false;
            if (pBytes == null || pBytes.Length < 17)
                return _Flag;
            Byte[] _FcR = new Byte[4];
            Array.Copy(pBytes, 1, _FcR, 0, 4);
            Byte[] _Tag = new Byte[12];
            Array.Copy(pBytes, 5, _Tag, 0, 12);
            String _FcT = Helper.BytesToHex(_FcR);
            String _GCMType = pBytes[0].ToString("X2");
            // The IV is built from the server system title and the counter taken from the reply,
            // not from the local counters.
            String _IV = pKeys.Server_system_title + _FcT;
            // The additional data uses the frame's own security byte and the client's challenge,
            // which the meter signs.
            string _AD = _GCMType + pKeys.AuthenticationKey + pKeys.ChallengeCtoS;
            string _CD = string.Empty;
            string _AuthenticationTag = Helper.BytesToHex(_Tag);
            StringBuilder _CipherData = new StringBuilder();
            _CipherData.Capacity = _CD.Length;
            if (AES_GCMAES_DLL.New_GCMAES_Decrypt_StringData(pKeys.GlobalUnicastKey, _IV, _AD, _CD, _AuthenticationTag, _CipherData) == 1)
                _Flag = true;

            return _Flag;
        }
    }
}
