/*
 * Implements the client side of a DLMS application layer on top of an LLC link object. It first
 * sets up an association: optionally an IEC 62056-21 mode E handshake, then an AARQ frame sent and
 * its AARE reply parsed. After that it sends GET, SET and ACTION requests and decodes their
 * replies into typed objects. Before the Get, Set and Action services are used, OpenService must
 * succeed or the settings must be pre-established or broadcast; ReleaseService or AbortService
 * ends the link. Each request is serialized by reflection, passed through GCMEncrypt and stored in
 * mLLC.Information, and each reply is read with mLLC.DL_DATA and passed through GCMDecrypt. The
 * GCMAESKeys object is shared state that the association code updates: frame counter, dedicated
 * key, challenges and server system title.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Globalization;
using System.Reflection;
using System.Threading;
namespace BraveDor.Protocol.DLMS
{
    using static ASN1;
    using static APDU;

    /// <summary>
    /// Derives from PLBase and overrides its service members; every exchange with the device goes
    /// through the single mLLC instance created with this object.
    /// </summary>
    public class AL : PLBase
    {
        /// <summary>
        /// Stays at its previous value (0 for a new instance) until InitiateResponse decodes an
        /// initiate response. The pre-established and broadcast paths never parse an AARE, so it is
        /// not updated there.
        /// </summary>
        private ushort mMaxTransferPDUSize;
        /// <summary>
        /// Link layer owned by this object. Requests are handed over by assigning its Information
        /// property, replies are read back with DL_DATA, and its MessageReceived events are
        /// forwarded through SendCustomMessage.
        /// </summary>
        private readonly LLC mLLC = new LLC();
        /// <summary>
        /// Default prefix passed to ContextName when AARQ builds the application context element;
        /// APContextName replaces it.
        /// </summary>
        private byte[] mApContextName = new byte[] { 0x60, 0x85, 0x74, 0x05, 0x08, 0x01 };
        /// <summary>
        /// Default prefix passed to MechanismName when AARQ builds the mechanism name element;
        /// MechanismName replaces it.
        /// </summary>
        private byte[] mMechanismName = new byte[] { 0x60, 0x85, 0x74, 0x05, 0x08, 0x02 };
        /// <summary>
        /// Gives the link a DLMSPortSettings named "COM1" so CurrentDLMSPortSetting is never null
        /// before a caller assigns real settings, and hooks link messages into this object's
        /// message stream.
        /// </summary>
        public AL()
        {
            mLLC.CurrentDLMSPortSetting = new Common.DeviceSettings.DLMSPortSettings("COM1");
            mLLC.MessageReceived += new LLC.MessageEventHandler(SendCustomMessage);
        }
        /// <summary>
        /// Write-only; the caller's array reference is stored as is, so the next AARQ uses its
        /// contents at that time.
        /// </summary>
        public byte[] APContextName
        {
            set { mApContextName = value; }
        }
        public byte[] MechanismName
        {
            set { mMechanismName = value; }
        }
        /// <summary>
        /// Has no field of its own: it reads and writes the LLC's settings, cast to
        /// DLMSPortSettings. OpenService and ReleaseService also cast it to DeviceBaseSettings to
        /// read SystemGCMAESKeys, and GetService does so to read StopFlag.
        /// </summary>
        public override Common.DeviceSettings.DLMSPortSettings CurrentDLMSPortSetting
        {
            get { return (Common.DeviceSettings.DLMSPortSettings)mLLC.CurrentDLMSPortSetting; }
            set { mLLC.CurrentDLMSPortSetting = value; }
        }
        /// <summary>
        /// Read-only view of the size decoded from the device's initiate response during
        /// OpenService.
        /// </summary>
        public override ushort MaxTransferPDUSize
        {
            get { return mMaxTransferPDUSize; }
        }
        /// <summary>
        /// With pModeE set, an IEC 62056-21 session runs first on the same port name at
        /// StartBaudrate and asks for the configured Baudrate. The DLMS association runs only if
        /// programming mode succeeds; otherwise false is returned with no DLMS traffic. Without
        /// pModeE it goes straight to the two-argument overload.
        /// </summary>
        public override bool OpenService(string pPassword, Common.DeviceSettings.DeviceBaseSettings.GCMAESKeys pKeys, bool pModeE)
        {
            bool bResult;
            if (pModeE)
            {
                Common.Log.Output("<IEC62056-21>Mode E");
                SendCustomMessage(Common.Helper.CustomMessage.Info, "IEC62056-21 Mode E");
                IEC62056.IEC6205621 lIEC62056 = new IEC62056.IEC6205621();
                // The handshake begins at the start rate, while NegotiationBaudrate holds the rate
                // the DLMS link should end up using.
                lIEC62056.CurrentPortSetting.Baudrate = CurrentDLMSPortSetting.StartBaudrate;
                lIEC62056.CurrentPortSetting.PortName = CurrentDLMSPortSetting.PortName;
                lIEC62056.ProtocolMode = Common.Protocol.IEC6205621Mode.ProtocolE;
                lIEC62056.NegotiationBaudrate = ((Common.DeviceSettings.DLMSPortSettings)mLLC.CurrentDLMSPortSetting).Baudrate;
                lIEC62056.MessageReceived += new BraveDor.Protocol.IEC62056.IEC6205621.MessageEventHandler(SendCustomMessage);
                bResult = lIEC62056.ProgrammingMode(string.Empty, pPassword);
                // The handshake object is closed whatever the result, before the DLMS association
                // step begins.
                lIEC62056.Close();
                // On success the negotiated rate is copied back into the LLC settings, so
                // DL_CONNECT in the next call uses the rate agreed in the handshake.
                if (bResult)
                {
                    ((Common.DeviceSettings.DLMSPortSettings)mLLC.CurrentDLMSPortSetting).Baudrate = lIEC62056.NegotiationBaudrate;
                    bResult = OpenService(pPassword, pKeys);
                }
            }
            else
            {
                bResult = OpenService(pPassword, pKeys);
            }
            return bResult;
        }
        /// <summary>
        /// In pre-established or broadcast mode this returns true without any link traffic, so no
        /// AARE is parsed and MaxTransferPDUSize is not updated. Otherwise it connects the link,
        /// sends the AARQ and parses the AARE, and success means AARE returned an empty string. A
        /// rejected association is released; a failed connect is aborted.
        /// </summary>
        public override bool OpenService(string pPassword, Common.DeviceSettings.DeviceBaseSettings.GCMAESKeys pKeys)
        {
            bool bResult = false;
            if (((Common.DeviceSettings.DeviceBaseSettings)CurrentDLMSPortSetting).SystemGCMAESKeys.Pre_established ||
                CurrentDLMSPortSetting.IsBroadCast)
            {
                Common.Log.Output("<OpenService>");
                SendCustomMessage(Common.Helper.CustomMessage.Info, "Pre_established Mode, IEC62056-46");
                bResult = true;
            }
            else
            {
                Common.Log.Output("<OpenService>");
                SendCustomMessage(Common.Helper.CustomMessage.Info, "Open service, IEC62056-46");
                bResult = mLLC.DL_CONNECT();
                if (bResult)
                {
                    Common.Log.Output("<AARQ/AARE>");
                    Common.Log.Output("<SecurityLevel>low");
                    // AARQ only builds the frame and stores it in mLLC.Information; AARE then
                    // calls mLLC.DL_DATA to obtain the reply, so the two calls must stay in this
                    // order.
                    AARQ(pPassword, pKeys);
                    // Besides returning an error text, AARE may write into pKeys: the server
                    // system title, the server challenge and the frame counter advanced by
                    // InitiateRequest.
                    string error = AARE(pKeys);
                    if (string.IsNullOrEmpty(error))
                    {
                        Common.Log.Output("<Result>OK");
                    }
                    else
                    {
                        bResult = false;
                        // Always true here, because the empty case went to the branch above; it
                        // guards the error[0] access below.
                        if (error.Length > 0)
                        {
                            error = error.Replace("_", " ");
                            // Normalizes the text for display, for example "ABC_DEF" becomes "Abc
                            // def": underscores become spaces, the first letter is upper case and
                            // the rest lower case.
                            error = error[0].ToString(CultureInfo.InvariantCulture).ToUpper() + error.Substring(1).ToLower();
                        }
                        Common.Log.Output(string.Concat("<Error>", error));
                        SendCustomMessage(Common.Helper.CustomMessage.Error, error);
                        // A rejected association still has a connected link, so it is released
                        // rather than aborted.
                        ReleaseService();
                    }
                }
                else
                {
                    // DL_CONNECT failed, so no association exists and the link is aborted instead
                    // of released.
                    AbortService();
                }
            }
            return bResult;
        }
        /// <summary>
        /// Mirrors the branch in OpenService. Pre-established or broadcast sessions never ran
        /// DL_CONNECT, so they are aborted; normal sessions are disconnected.
        /// </summary>
        public override void ReleaseService()
        {
            if (((Common.DeviceSettings.DeviceBaseSettings)CurrentDLMSPortSetting).SystemGCMAESKeys.Pre_established ||
                CurrentDLMSPortSetting.IsBroadCast)
            {
                AbortService();
            }
            else
            {
                Common.Log.Output("<ReleaseService>");
                SendCustomMessage(Common.Helper.CustomMessage.Info, "Release service");
                mLLC.DL_DISCONNECT();
            }
        }
        /// <summary>
        /// Runs unconditionally, whatever state the link is in; OpenService and ReleaseService both
        /// route here.
        /// </summary>
        public override void AbortService()
        {
            Common.Log.Output("<AbortService>");
            SendCustomMessage(Common.Helper.CustomMessage.Info, "Abort service");
            mLLC.DL_ABORT();
        }
        /// <summary>
        /// Convenience overload that always emits the progress messages.
        /// </summary>
        public override object GetService(GetRequest pType)
        {
            return this.GetService(pType, true);
        }
        /// <summary>
        /// Sends the request and returns the decoded result. When the reply is a DataBlockG, it
        /// keeps asking for the next block until the last block arrives or a block reports a
        /// non-success access result. It then returns the last block's Result with RawData replaced
        /// by all blocks' data joined in order. Any reply that is not a block is returned
        /// unchanged.
        /// </summary>
        public override object GetService(GetRequest pGetRequestType, bool pSendMessage)
        {
            if (pSendMessage) { SendSeriveMessage("GetService", pGetRequestType.Value); }
            Request(XDLMSAPDU.GET_REQUEST, pGetRequestType);
            object data = GetResponse();
            if (data is DataBlockG)
            {
                List<byte> lResult = new List<byte>();
                InvokeIdAndPriority invokeIdPriority = new InvokeIdAndPriority();
                // The request variant is only known at run time, so reflection reads its
                // InvokeIdPriority field. The next-block requests reuse it; if the field is absent
                // they use a default InvokeIdAndPriority.
                FieldInfo fi = ((Type)pGetRequestType.Value.GetType()).GetField("InvokeIdPriority");
                if (fi != null) { invokeIdPriority = (InvokeIdAndPriority)fi.GetValue(pGetRequestType.Value); }
                GetRequest.GetRequestNext nGetRequest = new GetRequest.GetRequestNext();
                nGetRequest.InvokeIdPriority = invokeIdPriority;
                DataBlockG lDatablock = (DataBlockG)data;
                lResult.AddRange(lDatablock.Result.RawData);
                // Example: the device sends blocks 1, 2 and 3, with LastBlock set on 3. After the
                // first reply, two GetRequestNext requests go out, carrying block numbers 1 and 2,
                // and the result holds the RawData of all three blocks.
                while (!lDatablock.LastBlock && (byte)lDatablock.Result.DataAccess == (byte)DataAccessResult.SUCCESS)
                {
                    // A stop request discards everything gathered, so the returned RawData is
                    // empty rather than partial.
                    if (((Common.DeviceSettings.DeviceBaseSettings)CurrentDLMSPortSetting).StopFlag)
                    {
                        lResult.Clear();
                        break;
                    }
                    nGetRequest.BlockNumber = lDatablock.BlockNumber;
                    // The caller's request object is changed: after block transfer its Value holds
                    // the last GetRequestNext, not the original request.
                    pGetRequestType.Value = nGetRequest;
                    if (pSendMessage) { SendCustomMessage(Common.Helper.CustomMessage.Info, string.Format("GetService: {0}(BlockNumber = {1:D8})", pGetRequestType.Value.GetType().Name, lDatablock.BlockNumber)); }
                    // Each next-block request waits 250 ms before sending and 5 ms after the block
                    // is stored, so a transfer of n blocks adds about 255 ms per follow-up block.
                    Thread.Sleep(250);
                    Request(XDLMSAPDU.GET_REQUEST, pGetRequestType);
                    object lResponse = GetResponse();
                    // Any reply that is not a block ends the loop. The access result is set to
                    // DATA_BLOCK_UNAVAILABLE, and the blocks gathered so far are still returned.
                    if (lResponse.GetType() != typeof(DataBlockG))
                    {
                        lDatablock.Result.DataAccess = DataAccessResult.DATA_BLOCK_UNAVAILABLE;
                        break;
                    }
                    lDatablock = (DataBlockG)lResponse;
                    lResult.AddRange(lDatablock.Result.RawData);
                    Thread.Sleep(5);
                }
                // The last block's Result object carries the combined data back to the caller.
                lDatablock.Result.RawData = lResult.ToArray();
                data = lDatablock.Result;
            }
            return data;
        }
        /// <summary>
        /// Data-block set requests are logged with their block number, and other set requests
        /// through the descriptor formatter. The returned list holds one decoded SetResponse
        /// variant for each received frame that decrypts to a SET_RESPONSE, and may be empty.
        /// </summary>
        public override List<object> SetService(SetRequest pType)
        {
            if (pType.Value is SetRequest.SetRequestWithDatablock)
            {
                SendCustomMessage(Common.Helper.CustomMessage.Info, string.Format("SetService: {0}(BlockNumber = {1:D8})", pType.Value.GetType().Name, ((SetRequest.SetRequestWithDatablock)pType.Value).Datablock.BlockNumber));
            }
            else
            {
                SendSeriveMessage("SetService", pType.Value);
            }
            Request(XDLMSAPDU.SET_REQUEST, pType);
            return SetResponse();
        }
        /// <summary>
        /// Sends one action request. The returned list can mix ActionResponse variants and
        /// ExceptionResponse objects, in frame order.
        /// </summary>
        public override List<object> ActionService(ActionRequest pType)
        {
            SendSeriveMessage("ActionService", pType.Value);
            Request(XDLMSAPDU.ACTION_REQUEST, pType);
            return ActionResponse();
        }
        /// <summary>
        /// Only checks that the link layer connects; no AARQ is sent, and the link is left as
        /// DL_CONNECT leaves it.
        /// </summary>
        public bool TestDLMSCommunication()
        {
            return mLLC.DL_CONNECT();
        }
        public override void CloseSocket()
        {
            mLLC.CloseSocket();
        }
        /// <summary>
        /// Builds the xDLMS InitiateRequest that AARQ places in its user-information element. It
        /// fixes the proposed conformance, DLMS version 6 and a 1200-byte receive size, and then,
        /// depending on GCM_SC, sends the bytes plain or wraps them in a ciphered envelope. Every
        /// ciphered variant uses the current frame counter and then increments it in pKeys.
        /// </summary>
        private byte[] InitiateRequest(Common.DeviceSettings.DeviceBaseSettings.GCMAESKeys pKeys)
        {
            List<byte> lResult = new List<byte>();
            // A new random dedicated key is drawn on every association when dedicated keys are
            // enabled; otherwise the key is cleared so the request carries an empty one.
            if (pKeys.UseDedicated)
            {
                pKeys.RandomDedicated();
            }
            else
            {
                pKeys.DedicatedKey = string.Empty;
            }
            InitRequest ir;
            ir.DedicatedKey = pKeys.DedicatedKey;
            ir.ResponseAllowed = false;
            ir.QualityService = 0;
            ir.DlmsVersion = 6;
            Conformance conformance = new Conformance();
            conformance.PriorityMgmtSupported = true;
            conformance.Attribute0SupportedWithGet = true;
            conformance.BlockTransferWithGetOrRead = true;
            conformance.BlockTransferWithSetOrWrite = true;
            conformance.BlockTransferWithAction = true;
            conformance.MultipleReferences = true;
            conformance.GetService = true;
            conformance.SetService = true;
            conformance.SelectiveAccess = true;
            conformance.EventNotification = true;
            conformance.ActionService = true;
            ir.Conformance = conformance;
            // Largest APDU this client advertises it can receive; the device's own limit comes
            // back in the initiate response.
            ir.MaxReceivePDUSize = 1200;
            // The IV is the client system title followed by the frame counter text left-padded
            // with '0' to 8 characters. The same padded text is converted to the four counter
            // bytes written into the envelope header below.
            string lInitialization_vector = string.Concat(pKeys.Client_system_title, Convert.ToString(pKeys.Global_unicast_key_FCTx).PadLeft(8, '0'));
            System.Text.StringBuilder lCipheredMessage = new System.Text.StringBuilder();
            System.Text.StringBuilder lTag = new System.Text.StringBuilder();
            switch (pKeys.GCM_SC)
            {
                case Common.DeviceSettings.DeviceBaseSettings.GCMAESKeys.SC.NoSecurity:
                    lResult.AddRange(ir.Bytes);
                    break;
                case Common.DeviceSettings.DeviceBaseSettings.GCMAESKeys.SC.P01:
                    {
                        string lAdditional_authentication_data = string.Empty;
                        // For P01 the request is sent in clear. The security byte, the
                        // authentication key and the request bytes, all in hex, go into the
                        // authenticated input; the additional data is empty, and only the
                        // resulting tag is used.
                        string lAuthenticated_plaintext = string.Concat(((byte)pKeys.GCM_SC).ToString("X2"), pKeys.AuthenticationKey, Common.Helper.BytesToHex(ir.Bytes));
                        lCipheredMessage.Capacity = lAdditional_authentication_data.Length;
                        // A 24-character hex tag is 12 bytes, which is why the tag length is
                        // passed as Capacity * 8 = 192.
                        lTag.Capacity = 24;
                        Common.AES_GCMAES_DLL.New_GCMAES_Encrypt_StringData(pKeys.GlobalUnicastKey, lInitialization_vector, lAuthenticated_plaintext, lAdditional_authentication_data, lCipheredMessage.Capacity, ref lCipheredMessage, lTag.Capacity * 8, ref lTag);
                        lResult.Add(0x21);
                        byte[] lTagBytes = Common.Helper.HexToBytes(lTag.ToString());
                        // Length counts everything after the length byte. For a 30-byte request
                        // and 12-byte tag: 1 security byte + 4 counter bytes + 30 + 12 = 47.
                        lResult.Add((byte)(5 + ir.Bytes.Length + lTagBytes.Length));
                        lResult.Add((byte)pKeys.GCM_SC);
                        lResult.AddRange(Common.Helper.HexToBytes(Convert.ToString(pKeys.Global_unicast_key_FCTx).PadLeft(8, '0')));
                        lResult.AddRange(ir.Bytes);
                        lResult.AddRange(lTagBytes);
                        // Advanced only after the counter has gone into the IV and the header, so
                        // the next ciphered message uses the next value.
                        pKeys.Global_unicast_key_FCTx++;
                        break;
                    }
                case Common.DeviceSettings.DeviceBaseSettings.GCMAESKeys.SC.P02:
                    {
                        // For P02 the request bytes are passed in the additional-data argument
                        // with an empty authenticated input, and only the ciphered output is sent,
                        // with no tag appended.
                        string lAdditional_authentication_data = Common.Helper.BytesToHex(ir.Bytes);
                        string lAuthenticated_plaintext = string.Empty;
                        lCipheredMessage.Capacity = lAdditional_authentication_data.Length;
                        lTag.Capacity = 24;
                        Common.AES_GCMAES_DLL.New_GCMAES_Encrypt_StringData(pKeys.GlobalUnicastKey, lInitialization_vector, lAuthenticated_plaintext, lAdditional_authentication_data, lCipheredMessage.Capacity, ref lCipheredMessage, lTag.Capacity * 8, ref lTag);
                        lResult.Add(0x21);
                        byte[] lCipheredMessageBytes = Common.Helper.HexToBytes(lCipheredMessage.ToString());
                        // 5 covers the security byte and the four counter bytes; there is no tag,
                        // so for 30 ciphered bytes the length is 35.
                        lResult.Add((byte)(5 + lCipheredMessageBytes.Length));
                        lResult.Add((byte)pKeys.GCM_SC);
                        lResult.AddRange(Common.Helper.HexToBytes(Convert.ToString(pKeys.Global_unicast_key_FCTx).PadLeft(8, '0')));
                        lResult.AddRange(lCipheredMessageBytes);
                        pKeys.Global_unicast_key_FCTx++;
                        break;
                    }
                case Common.DeviceSettings.DeviceBaseSettings.GCMAESKeys.SC.P03:
                    {
                        string lAdditional_authentication_data = Common.Helper.BytesToHex(ir.Bytes);
                        // For P03 the authenticated input is just the security byte and the
                        // authentication key, the request bytes are passed as the data to cipher,
                        // and both ciphertext and 12-byte tag are sent.
                        string lAuthenticated_plaintext = string.Concat(((byte)pKeys.GCM_SC).ToString("X2"), pKeys.AuthenticationKey);
                        lCipheredMessage.Capacity = lAdditional_authentication_data.Length;
                        lTag.Capacity = 24;
                        Common.AES_GCMAES_DLL.New_GCMAES_Encrypt_StringData(pKeys.GlobalUnicastKey, lInitialization_vector, lAuthenticated_plaintext, lAdditional_authentication_data, lCipheredMessage.Capacity, ref lCipheredMessage, lTag.Capacity * 8, ref lTag);
                        lResult.Add(0x21);
                        byte[] lCipheredMessageBytes = Common.Helper.HexToBytes(lCipheredMessage.ToString());
                        byte[] lTagBytes = Common.Helper.HexToBytes(lTag.ToString());
                        // Example: 30 ciphered bytes and a 12-byte tag give 5 + 30 + 12 = 47.
                        lResult.Add((byte)(5 + lCipheredMessageBytes.Length + lTagBytes.Length));
                        lResult.Add((byte)pKeys.GCM_SC);
                        lResult.AddRange(Common.Helper.HexToBytes(Convert.ToString(pKeys.Global_unicast_key_FCTx).PadLeft(8, '0')));
                        lResult.AddRange(lCipheredMessageBytes);
                        lResult.AddRange(lTagBytes);
                        pKeys.Global_unicast_key_FCTx++;
                        break;
                    }
            }
            return lResult.ToArray();
        }
        /// <summary>
        /// Parses the value of the AARE user-information element. It expects a universal tag, a
        /// length byte equal to the total length minus 2, and an xDLMS type byte. A plain
        /// InitiateResponse sets mMaxTransferPDUSize; a confirmed service error becomes text; a
        /// ciphered response is checked or decrypted with the server system title and the received
        /// counter, then treated like a plain one. The empty string means success.
        /// </summary>
        private string InitiateResponse(byte[] pBytes, Common.DeviceSettings.DeviceBaseSettings.GCMAESKeys pKeys)
        {
            string lResult = string.Empty;
            if (pBytes.Length > 1)
            {
                int lIndex = 0;
                TAG lTag = new TAG(pBytes[lIndex++]);
                if ((byte)lTag.Tagclass == (byte)ASN1.TagClass.UNIVERSAL)
                {
                    byte lLength = pBytes[lIndex++];
                    // Example: for an 8-byte input the length byte must be 6; a zero length or any
                    // mismatch gives "Error data".
                    if (lLength > 0 && pBytes.Length == lLength + 2)
                    {
                        XDLMSAPDU lAPDU = (XDLMSAPDU)pBytes[lIndex++];
                        switch (lAPDU)
                        {
                            case XDLMSAPDU.INITIATE_RESPONSE:
                                {
                                    // Skips the tag, length and type bytes: the body starts at
                                    // index 3 and is lLength - 1 bytes long, because the type byte
                                    // is counted in lLength.
                                    byte[] lInitResponseBytes = new byte[lLength - 1];
                                    Array.Copy(pBytes, 3, lInitResponseBytes, 0, lLength - 1);
                                    InitResponse lInitResponse = new InitResponse();
                                    lInitResponse.Bytes = lInitResponseBytes;
                                    mMaxTransferPDUSize = lInitResponse.MaxReceivePDUSize;
                                    break;
                                }
                            case XDLMSAPDU.CONFIRMED_SERVICE_ERROR:
                                {
                                    // Reads the bytes at indexes 3, 4 and 5, so fewer than 6 bytes
                                    // cannot hold the error code and its two-byte service error.
                                    if (pBytes.Length < 6)
                                    {
                                        lResult = "Error data";
                                        break;
                                    }
                                    lResult = ((ConfirmedServerError)pBytes[lIndex++]).ToString();
                                    ServiceError lService = new ServiceError();
                                    // The two bytes after the error code are passed to
                                    // ServiceError.GetFieldName, and the returned text is joined
                                    // to the error name with a comma.
                                    string msg_pReason = lService.GetFieldName(pBytes[lIndex++], pBytes[lIndex]).ToString();
                                    lResult = string.Format("{0},{1}", lResult, msg_pReason);
                                    break;
                                }
                            case XDLMSAPDU.GLO_INITIATE_RESPONSE:
                                {
                                    // The byte at index 3 is the length of the secured part. It
                                    // must cover at least the security byte and the four counter
                                    // bytes, and must equal the bytes that follow the first four.
                                    byte lLengthSecurity = pBytes.Length > 3 ? pBytes[lIndex++] : (byte)0;
                                    if (lLengthSecurity >= 5 && lLengthSecurity == pBytes.Length - 4)
                                    {
                                        byte[] lSecurityMessage = new byte[lLengthSecurity];
                                        Array.Copy(pBytes, 4, lSecurityMessage, 0, lLengthSecurity);
                                        Common.DeviceSettings.DeviceBaseSettings.GCMAESKeys.SC lSecurityHeader = (Common.DeviceSettings.DeviceBaseSettings.GCMAESKeys.SC)lSecurityMessage[0];
                                        byte[] lFC = new byte[4];
                                        Array.Copy(lSecurityMessage, 1, lFC, 0, 4);
                                        string lFC_string = Common.Helper.BytesToHex(lFC);
                                        // Uses pKeys.Server_system_title, which AARE sets from the
                                        // responding AP title element. For the new title to be
                                        // used, that element must appear before the
                                        // user-information element in the AARE.
                                        string lInitialization_vector = pKeys.Server_system_title + lFC_string;
                                        switch (lSecurityHeader)
                                        {
                                            case Common.DeviceSettings.DeviceBaseSettings.GCMAESKeys.SC.P01:
                                                {
                                                    // P01 layout is security byte, four counter bytes,
                                                    // plain payload and a 12-byte tag, so 17 bytes is
                                                    // the minimum. Example: 40 gives a 23-byte payload
                                                    // at offset 5 and the tag at offsets 28 to 39.
                                                    if (lLengthSecurity < 17)
                                                    {
                                                        lResult = "Error data";
                                                        break;
                                                    }
                                                    string lAdditional_authenticated_data = string.Empty;
                                                    byte[] lCipheredMessageBytes = new byte[lLengthSecurity - 17];
                                                    Array.Copy(lSecurityMessage, 5, lCipheredMessageBytes, 0, lLengthSecurity - 17);
                                                    string lAuthenticated_ciphertext = string.Concat(((byte)lSecurityHeader).ToString("X2"), pKeys.AuthenticationKey, Common.Helper.BytesToHex(lCipheredMessageBytes));
                                                    byte[] lTagBytes = new byte[12];
                                                    Array.Copy(lSecurityMessage, lLengthSecurity - 12, lTagBytes, 0, 12);
                                                    string lTagBytesString = Common.Helper.BytesToHex(lTagBytes);
                                                    System.Text.StringBuilder lPlaintext = new System.Text.StringBuilder();
                                                    lPlaintext.Capacity = lAdditional_authenticated_data.Length;
                                                    // A return of 1 means the tag checked out and 0
                                                    // means it failed. Any other value leaves lResult
                                                    // empty and stores no PDU size.
                                                    int lResult_flag = Common.AES_GCMAES_DLL.New_GCMAES_Decrypt_StringData(pKeys.GlobalUnicastKey, lInitialization_vector, lAuthenticated_ciphertext, lAdditional_authenticated_data, lAuthenticated_ciphertext.Length, Common.Helper.BytesToHex(lTagBytes), lTagBytes.Length * 8, ref lPlaintext);
                                                    if (lResult_flag == 1)
                                                    {
                                                        // Under P01 the payload was sent in clear, so these
                                                        // bytes are parsed directly rather than the decrypt
                                                        // output.
                                                        if (lCipheredMessageBytes.Length > 0 && lCipheredMessageBytes[0] == (byte)XDLMSAPDU.INITIATE_RESPONSE)
                                                        {
                                                            byte lResultLength = (byte)(lCipheredMessageBytes.Length - 1);
                                                            byte[] lInitResponseBytes = new byte[lResultLength];
                                                            Array.Copy(lCipheredMessageBytes, 1, lInitResponseBytes, 0, lResultLength);
                                                            InitResponse lInitResponse = new InitResponse();
                                                            lInitResponse.Bytes = lInitResponseBytes;
                                                            mMaxTransferPDUSize = lInitResponse.MaxReceivePDUSize;
                                                        }
                                                        else
                                                        {
                                                            lResult = "Initiate response error";
                                                        }
                                                    }
                                                    else if (lResult_flag == 0)
                                                    {
                                                        lResult = "GCM decrypt error";
                                                    }
                                                    break;
                                                }
                                            case Common.DeviceSettings.DeviceBaseSettings.GCMAESKeys.SC.P02:
                                                {
                                                    // For P02 everything after the five header bytes is
                                                    // ciphertext and there is no tag, so the tag string
                                                    // is empty and its length is 0.
                                                    byte[] lCipheredMessageBytes = new byte[lLengthSecurity - 5];
                                                    Array.Copy(lSecurityMessage, 5, lCipheredMessageBytes, 0, lLengthSecurity - 5);
                                                    string lCipheredMessage = Common.Helper.BytesToHex(lCipheredMessageBytes);
                                                    string lAuthenticated_ciphertext = string.Empty;
                                                    string lTagString = string.Empty;
                                                    System.Text.StringBuilder lPlaintext = new System.Text.StringBuilder();
                                                    lPlaintext.Capacity = lCipheredMessage.Length;
                                                    int lResult_flag = Common.AES_GCMAES_DLL.New_GCMAES_Decrypt_StringData(pKeys.GlobalUnicastKey, lInitialization_vector, lAuthenticated_ciphertext, lCipheredMessage, lCipheredMessage.Length, lTagString, 0, ref lPlaintext);
                                                    if (lResult_flag == 1)
                                                    {
                                                        // The decrypt output is hex text; once converted to
                                                        // bytes, its first byte must be the InitiateResponse
                                                        // type.
                                                        byte[] lPlaintextBytes = Common.Helper.HexToBytes(lPlaintext.ToString());
                                                        if (lPlaintextBytes.Length > 0 && lPlaintextBytes[0] == (byte)XDLMSAPDU.INITIATE_RESPONSE)
                                                        {
                                                            byte lResultLength = (byte)(lPlaintextBytes.Length - 1);
                                                            byte[] lInitResponseBytes = new byte[lResultLength];
                                                            Array.Copy(lPlaintextBytes, 1, lInitResponseBytes, 0, lResultLength);
                                                            InitResponse lInitResponse = new InitResponse();
                                                            lInitResponse.Bytes = lInitResponseBytes;
                                                            mMaxTransferPDUSize = lInitResponse.MaxReceivePDUSize;
                                                        }
                                                        else
                                                        {
                                                            lResult = "Initiate response error";
                                                        }
                                                    }
                                                    else if (lResult_flag == 0)
                                                    {
                                                        lResult = "GCM decrypt error";
                                                    }
                                                    break;
                                                }
                                            case Common.DeviceSettings.DeviceBaseSettings.GCMAESKeys.SC.P03:
                                                {
                                                    // Same byte layout and 17-byte minimum as P01, but
                                                    // the payload is encrypted, so the plaintext comes
                                                    // from the decrypt output.
                                                    if (lLengthSecurity < 17)
                                                    {
                                                        lResult = "Error data";
                                                        break;
                                                    }
                                                    string lAuthenticated_plaintext = string.Concat(((byte)lSecurityHeader).ToString("X2"), pKeys.AuthenticationKey);
                                                    byte[] lCipheredMessageBytes = new byte[lLengthSecurity - 17];
                                                    Array.Copy(lSecurityMessage, 5, lCipheredMessageBytes, 0, lLengthSecurity - 17);
                                                    string lCipheredMessage = Common.Helper.BytesToHex(lCipheredMessageBytes);
                                                    byte[] lTagBytes = new byte[12];
                                                    Array.Copy(lSecurityMessage, lLengthSecurity - 12, lTagBytes, 0, 12);
                                                    string lTagBytesString = Common.Helper.BytesToHex(lTagBytes);
                                                    System.Text.StringBuilder lPlaintext = new System.Text.StringBuilder();
                                                    lPlaintext.Capacity = lCipheredMessage.Length;
                                                    int lResult_flag = Common.AES_GCMAES_DLL.New_GCMAES_Decrypt_StringData(pKeys.GlobalUnicastKey, lInitialization_vector, lAuthenticated_plaintext, lCipheredMessage, lCipheredMessage.Length, Common.Helper.BytesToHex(lTagBytes), lTagBytes.Length * 8, ref lPlaintext);
                                                    if (lResult_flag == 1)
                                                    {
                                                        byte[] lPlaintextBytes = Common.Helper.HexToBytes(lPlaintext.ToString());
                                                        if (lPlaintextBytes.Length > 0 && lPlaintextBytes[0] == (byte)XDLMSAPDU.INITIATE_RESPONSE)
                                                        {
                                                            byte lResultLength = (byte)(lPlaintextBytes.Length - 1);
                                                            byte[] lInitResponseBytes = new byte[lResultLength];
                                                            Array.Copy(lPlaintextBytes, 1, lInitResponseBytes, 0, lResultLength);
                                                            InitResponse lInitResponse = new InitResponse();
                                                            lInitResponse.Bytes = lInitResponseBytes;
                                                            mMaxTransferPDUSize = lInitResponse.MaxReceivePDUSize;
                                                        }
                                                        else
                                                        {
                                                            lResult = "Initiate response error";
                                                        }
                                                    }
                                                    else if (lResult_flag == 0)
                                                    {
                                                        lResult = "GCM decrypt error";
                                                    }
                                                    break;
                                                }
                                        }
                                    }
                                    else
                                    {
                                        lResult = "Error data";
                                    }
                                    break;
                                }
                            // Exception responses and unknown types leave the empty string, which
                            // OpenService treats as a successful association.
                            case XDLMSAPDU.EXCEPTION_RESPONSE:
                            default:
                                break;
                        }
                    }
                    else
                    {
                        lResult = "Error data";
                    }
                }
                else
                {
                    lResult = "Error data";
                }
            }
            else
            {
                lResult = "Error data";
            }
            return lResult;
        }
        /// <summary>
        /// Reads the reply frames from the link and parses only the first. It checks the outer
        /// application tag and length, then walks the elements as tag, one-byte length and value.
        /// Recognized context-specific elements fill an AAREAPDU and may update pKeys. The return
        /// is empty on acceptance and otherwise an error or reason text.
        /// </summary>
        private string AARE(Common.DeviceSettings.DeviceBaseSettings.GCMAESKeys pKeys)
        {
            List<byte[]> lBytes = new List<byte[]>();
            mLLC.DL_DATA(ref lBytes);
            string lResult = string.Empty;
            if (lBytes.Count > 0)
            {
                byte[] lAARE = lBytes[0];
                if (lAARE.Length != 0)
                {
                    // The expected first byte is the one TAG encodes for application class,
                    // constructed, number 1.
                    TAG lTag = new TAG(TagClass.APPLICATION, TagEncoding.CONSTRUCTED, (byte)0x01);
                    byte lValue = lTag.GetValue();
                    if (lAARE[0] == lValue)
                    {
                        byte lLength = lAARE[1];
                        // The outer length byte must equal the frame length minus the tag and
                        // length bytes.
                        if (lLength == lAARE.Length - 2)
                        {
                            AAREAPDU lAPDU = new AAREAPDU();
                            // Each step moves past the tag, length byte and value, which is
                            // lLength + 2 bytes. Example: an element at index 2 with length 7 is
                            // followed by one at index 11.
                            for (int iIndex = 2; iIndex < lAARE.Length; iIndex += lLength + 1, iIndex++)
                            {
                                // Both the length byte and the full value must lie inside the
                                // frame before anything is copied.
                                if (iIndex + 1 >= lAARE.Length || iIndex + 2 + lAARE[iIndex + 1] > lAARE.Length)
                                {
                                    return "Data error";
                                }
                                lValue = lAARE[iIndex];
                                lLength = lAARE[iIndex + 1];
                                byte[] lValueBytes = new byte[lLength];
                                Array.Copy(lAARE, iIndex + 2, lValueBytes, 0, lLength);
                                lTag = new TAG(lValue);
                                // Only context-specific elements are interpreted; elements of
                                // other classes are stepped over unchanged.
                                if (lTag.Tagclass == TagClass.CONTEXT_SPECIFIC)
                                {
                                    switch (lTag.Encode)
                                    {
                                        case TagEncoding.PRIMITIVE:
                                            {
                                                // lTag.Length picks the element; 8 and 9 are copied
                                                // into the fields named below, and other values are
                                                // ignored.
                                                switch (lTag.Length)
                                                {
                                                    case 8:
                                                        {
                                                            lAPDU.ResponderAcseRequirements = lValueBytes;
                                                            break;
                                                        }
                                                    case 9:
                                                        {
                                                            lAPDU.MechanismName = lValueBytes;
                                                            break;
                                                        }
                                                }
                                                break;
                                            }
                                        case TagEncoding.CONSTRUCTED:
                                            {
                                                switch (lTag.Length)
                                                {
                                                    case 1:
                                                        {
                                                            // The value must start with an inner tag and a
                                                            // length that fits; here the contents are kept only
                                                            // when the inner tag is universal.
                                                            if (!HasLengthPrefixedValue(lValueBytes))
                                                            {
                                                                return "Data error";
                                                            }
                                                            lTag = new TAG(lValueBytes[0]);
                                                            if ((byte)lTag.Tagclass == (byte)TagClass.UNIVERSAL)
                                                            {
                                                                lAPDU.ApplicationContextName = new byte[lValueBytes[1]];
                                                                Array.Copy(lValueBytes, 2, lAPDU.ApplicationContextName, 0, lValueBytes[1]);
                                                            }
                                                            break;
                                                        }
                                                    case 2:
                                                        {
                                                            if (lValueBytes.Length < 3)
                                                            {
                                                                return "Data error";
                                                            }
                                                            // The association result is the third byte of this
                                                            // element's value.
                                                            lAPDU.Result = (AssociationResult)lValueBytes[2];
                                                            // A non-accepted result becomes the error text, but
                                                            // parsing continues so the diagnostic element can
                                                            // add its reason.
                                                            if (lAPDU.Result != AssociationResult.ACCEPTED)
                                                            {
                                                                lResult = lAPDU.Result.ToString("g");
                                                            }
                                                            break;
                                                        }
                                                    case 3:
                                                        {
                                                            if (lValueBytes.Length < 1)
                                                            {
                                                                return "Data error";
                                                            }
                                                            lTag = new TAG(lValueBytes[0]);
                                                            switch (lTag.Length)
                                                            {
                                                                case 1:
                                                                    {
                                                                        if (lTag.Encode == TagEncoding.CONSTRUCTED)
                                                                        {
                                                                            if (lValueBytes.Length < 5)
                                                                            {
                                                                                return "Data error";
                                                                            }
                                                                            // The diagnostic value sits at offset 4 inside this
                                                                            // element.
                                                                            lAPDU.ResultSourceDiagnostic = lValueBytes[4];
                                                                            if (lAPDU.ResultSourceDiagnostic != 0)
                                                                            {
                                                                                // Example: with a stored result text R and
                                                                                // diagnostic D, the text becomes "R, reason: D",
                                                                                // where each part is an enum name.
                                                                                lResult = string.Format("{0}, reason: {1}", lResult, ((AssociationSourceDiagnostic.AcseServiceUser)lValueBytes[4]).ToString("g"));
                                                                                // In AES_GCM_Authenticated mode, diagnostic value 14
                                                                                // clears the text and parsing continues; any other
                                                                                // nonzero diagnostic returns at once.
                                                                                if (pKeys.Security_level == Common.DeviceSettings.DeviceBaseSettings.GCMAESKeys.SecurityLevel.AES_GCM_Authenticated && lAPDU.ResultSourceDiagnostic == (byte)14)
                                                                                {
                                                                                    lResult = string.Empty;
                                                                                }
                                                                                else
                                                                                {
                                                                                    return lResult;
                                                                                }
                                                                            }
                                                                        }
                                                                        break;
                                                                    }
                                                            }
                                                            break;
                                                        }
                                                    case 4:
                                                        {
                                                            // Used only when the value starts with byte 4. The
                                                            // title is stored as hex in pKeys, and
                                                            // InitiateResponse later builds its IV from it.
                                                            if (lValueBytes.Length > 0 && lValueBytes[0] == 4)
                                                            {
                                                                if (!HasLengthPrefixedValue(lValueBytes))
                                                                {
                                                                    return "Data error";
                                                                }
                                                                byte lSystemTitleLength = lValueBytes[1];
                                                                byte[] lSystemTitle = new byte[lSystemTitleLength];
                                                                Array.Copy(lValueBytes, 2, lSystemTitle, 0, lSystemTitleLength);
                                                                lAPDU.RespondingAPTitle = Common.Helper.BytesToHex(lSystemTitle);
                                                                pKeys.Server_system_title = lAPDU.RespondingAPTitle;
                                                            }
                                                            break;
                                                        }
                                                    case 10:
                                                        {
                                                            if (!HasLengthPrefixedValue(lValueBytes))
                                                            {
                                                                return "Data error";
                                                            }
                                                            lAPDU.RespondingAuthenticationValue = new byte[lValueBytes[1]];
                                                            Array.Copy(lValueBytes, 2, lAPDU.RespondingAuthenticationValue, 0, lValueBytes[1]);
                                                            // In authenticated mode the server's authentication
                                                            // value is kept in pKeys as hex ChallengeStoC.
                                                            if (pKeys.Security_level == Common.DeviceSettings.DeviceBaseSettings.GCMAESKeys.SecurityLevel.AES_GCM_Authenticated)
                                                            {
                                                                pKeys.ChallengeStoC = Common.Helper.BytesToHex(lAPDU.RespondingAuthenticationValue);
                                                            }
                                                            break;
                                                        }
                                                    case 30:
                                                        {
                                                            // The user-information result replaces whatever
                                                            // lResult held at that point.
                                                            lResult = InitiateResponse(lValueBytes, pKeys);
                                                            break;
                                                        }
                                                }
                                                break;
                                            }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // The outer length byte disagreed with the frame size.
                            lResult = "Data error";
                        }
                    }
                    else
                    {
                        // The first byte was not the expected AARE tag.
                        lResult = "AARE error";
                    }
                }
                else
                {
                    // The first frame came back empty.
                    lResult = "AARE is null";
                }
            }
            else
            {
                // DL_DATA returned no frames at all.
                lResult = "Over time";
            }
            return lResult;
        }
        /// <summary>
        /// True when byte 1 is a length that fits in the remaining bytes. Example: {4, 3, a, b, c}
        /// passes, while {4, 5, a} and any array shorter than 2 bytes fail.
        /// </summary>
        private static bool HasLengthPrefixedValue(byte[] pBytes)
        {
            return pBytes.Length >= 2 && pBytes[1] <= pBytes.Length - 2;
        }
        /// <summary>
        /// Builds the AARQ frame and stores it in mLLC.Information; AARE reads the reply. Order:
        /// application tag, placeholder length, context name, optional calling title, optional
        /// fixed element 10, mechanism name, optional authentication value, and the initiate
        /// request. The length byte is patched at the end.
        /// </summary>
        private void AARQ(string pPassword, Common.DeviceSettings.DeviceBaseSettings.GCMAESKeys pKeys)
        {
            List<byte> lData = new List<byte>();
            TAG lTag = new TAG(TagClass.APPLICATION, TagEncoding.CONSTRUCTED, (byte)0x00);
            byte lValue = lTag.GetValue();
            lData.Add(lValue);
            // Placeholder, overwritten once the full frame size is known.
            lData.Add(0x0);
            switch (pKeys.GCM_SC)
            {
                case Common.DeviceSettings.DeviceBaseSettings.GCMAESKeys.SC.NoSecurity:
                    {
                        // ContextName gets 1 for unciphered associations and 3 for all ciphered
                        // ones.
                        ContextName lContextName = new ContextName(this.mApContextName, 1);
                        byte[] lEncodedParameters = lContextName.GetBytes();
                        lData.AddRange(lEncodedParameters);
                        break;
                    }
                case Common.DeviceSettings.DeviceBaseSettings.GCMAESKeys.SC.P01:
                case Common.DeviceSettings.DeviceBaseSettings.GCMAESKeys.SC.P02:
                case Common.DeviceSettings.DeviceBaseSettings.GCMAESKeys.SC.P03:
                    {
                        ContextName lContextName = new ContextName(this.mApContextName, 3);
                        byte[] lEncodedParameters = lContextName.GetBytes();
                        lData.AddRange(lEncodedParameters);
                        break;
                    }
            }
            // Calling AP title element: the tag, the length of the title plus 2, 0x04, the title
            // length, and the title bytes. Example: an 8-byte system title gives 10, 4, 8 and then
            // the 8 bytes.
            if (pKeys.Security_level == Common.DeviceSettings.DeviceBaseSettings.GCMAESKeys.SecurityLevel.AES_GCM_Authenticated || pKeys.GCM_SC != Common.DeviceSettings.DeviceBaseSettings.GCMAESKeys.SC.NoSecurity)
            {
                lTag = new TAG(TagClass.CONTEXT_SPECIFIC, TagEncoding.CONSTRUCTED, (byte)6);
                lValue = lTag.GetValue();
                lData.Add(lValue);
                byte[] lSystemTitleBytes = Common.Helper.HexToBytes(pKeys.Client_system_title);
                lData.Add((byte)(lSystemTitleBytes.Length + 2));
                lData.Add(0x04);
                lData.Add((byte)lSystemTitleBytes.Length);
                lData.AddRange(lSystemTitleBytes);
            }
            // Every level except None adds this fixed element with a length of 2.
            if (pKeys.Security_level != Common.DeviceSettings.DeviceBaseSettings.GCMAESKeys.SecurityLevel.None)
            {
                lTag = new TAG(TagClass.CONTEXT_SPECIFIC, TagEncoding.PRIMITIVE, (byte)10);
                lValue = lTag.GetValue();
                lData.Add(lValue);
                lData.Add(2);
                lData.Add(7);
                lData.Add(128);
            }
            // The mechanism name gets 1 for Low and 5 for AES_GCM_Authenticated; None adds no
            // mechanism name.
            switch (pKeys.Security_level)
            {
                case Common.DeviceSettings.DeviceBaseSettings.GCMAESKeys.SecurityLevel.Low:
                    {
                        MechanismName lMechanismName = new MechanismName(this.mMechanismName, 1);
                        byte[] lEncodedParameters = lMechanismName.GetBytes();
                        lData.AddRange(lEncodedParameters);
                        break;
                    }
                case Common.DeviceSettings.DeviceBaseSettings.GCMAESKeys.SecurityLevel.AES_GCM_Authenticated:
                    {
                        MechanismName lMechanismName = new MechanismName(this.mMechanismName, 5);
                        byte[] lEncodedParameters = lMechanismName.GetBytes();
                        lData.AddRange(lEncodedParameters);
                        break;
                    }
                case Common.DeviceSettings.DeviceBaseSettings.GCMAESKeys.SecurityLevel.None:
                    break;
            }
            // Only Low and AES_GCM_Authenticated send an authentication value: the password for
            // Low, or a new random client challenge.
            if (pKeys.Security_level == Common.DeviceSettings.DeviceBaseSettings.GCMAESKeys.SecurityLevel.Low || pKeys.Security_level == Common.DeviceSettings.DeviceBaseSettings.GCMAESKeys.SecurityLevel.AES_GCM_Authenticated)
            {
                string lIValue = string.Empty;
                ASCIIEncoding lAsciiEncoding = new ASCIIEncoding();
                switch (pKeys.Security_level)
                {
                    case Common.DeviceSettings.DeviceBaseSettings.GCMAESKeys.SecurityLevel.Low:
                        {
                            lIValue = pPassword;
                            break;
                        }
                    case Common.DeviceSettings.DeviceBaseSettings.GCMAESKeys.SecurityLevel.AES_GCM_Authenticated:
                        {
                            // A fresh challenge is drawn for every AARQ and kept in
                            // pKeys.ChallengeCtoS.
                            pKeys.RandomCtoS();
                            lIValue = lAsciiEncoding.GetString(Common.Helper.HexToBytes(pKeys.ChallengeCtoS));
                            break;
                        }
                }

                lTag = new TAG(TagClass.CONTEXT_SPECIFIC, TagEncoding.CONSTRUCTED, (byte)12);
                lValue = lTag.GetValue();
                lData.Add(lValue);
                // The outer length adds 2 for the inner tag and length. Convert.ToByte throws
                // OverflowException above 255, so the value must be at most 253 characters.
                lData.Add(Convert.ToByte(lIValue.Length + 2));
                lTag = new TAG(TagClass.CONTEXT_SPECIFIC, TagEncoding.PRIMITIVE, (byte)0x00);
                lValue = lTag.GetValue();
                lData.Add(lValue);
                lData.Add(Convert.ToByte(lIValue.Length));
                byte[] lIValueBytes = lAsciiEncoding.GetBytes(lIValue);
                lData.AddRange(lIValueBytes);
            }
            lTag = new TAG(TagClass.CONTEXT_SPECIFIC, TagEncoding.CONSTRUCTED, (byte)30);
            lValue = lTag.GetValue();
            lData.Add(lValue);
            // Building the initiate request advances the frame counter in pKeys for every ciphered
            // security choice.
            byte[] lInitiate = InitiateRequest(pKeys);
            // Same nesting as the title element: the outer length is the inner length plus 2 for
            // 0x04 and the inner length byte.
            lData.Add(Convert.ToByte(lInitiate.Length + 2));
            lData.Add(0x04);
            lData.Add(Convert.ToByte(lInitiate.Length));
            lData.AddRange(lInitiate);
            // Patches the overall length as all bytes after the tag and length byte.
            // Convert.ToByte throws if the frame is longer than 257 bytes.
            lData[1] = Convert.ToByte(lData.Count - 2);
            mLLC.Information = lData.ToArray();
        }
        /// <summary>
        /// Builds the APDU type byte, the index of the chosen variant, and that variant's Bytes if
        /// it has the property. It then encrypts the result and stores it in mLLC.Information. If
        /// the CHOICE has no Value property, nothing is assigned.
        /// </summary>
        private void Request(XDLMSAPDU pAPDU, CHOICE pCHOICE)
        {
            List<byte> lData = new List<byte>();
            lData.Add((byte)pAPDU);
            PropertyInfo pi = pCHOICE.GetType().GetProperty("Value");
            if (pi != null)
            {
                object value = pi.GetValue(pCHOICE, null);
                int lChoice = pCHOICE.GetFieldIndex(value);
                lData.Add((byte)lChoice);
                pi = value.GetType().GetProperty("Bytes");
                if (pi != null)
                {
                    byte[] lBytes = (byte[])pi.GetValue(value, null);
                    lData.AddRange(lBytes);
                }
                mLLC.Information = GCMEncrypt(pAPDU, lData.ToArray());
            }
        }
        /// <summary>
        /// Unlike the Set and Action readers, this joins all received frames before decrypting them
        /// once. It returns the Result field of the decoded GET_RESPONSE variant, or a bare object
        /// when the reply is empty, of another type, or has no Bytes property. GetService tests the
        /// type of what it gets back.
        /// </summary>
        private object GetResponse()
        {
            object lResult = new object();
            List<byte[]> lBytes = new List<byte[]>();
            mLLC.DL_DATA(ref lBytes);
            List<byte> lByte = new List<byte>();
            for (int i = 0; i < lBytes.Count; i++)
            {
                lByte.AddRange(lBytes[i]);
            }
            byte[] lbyte = GCMDecrypt(lByte.ToArray());
            if (lbyte.Length != 0 && lbyte[0] == (byte)XDLMSAPDU.GET_RESPONSE)
            {
                GetResponse lGetResponse = new GetResponse();
                // Byte 1 selects which GetResponse variant decodes the rest.
                object lType = lGetResponse.GetFieldType(lbyte[1]);
                PropertyInfo pi = lType.GetType().GetProperty("Bytes");
                if (pi != null)
                {
                    List<byte> lAPDU = new List<byte>(lbyte);
                    // Drops the type and variant bytes so the variant parses only its own body.
                    lAPDU.RemoveRange(0, 2);
                    pi.SetValue(lType, lAPDU.ToArray(), null);
                    lResult = lType.GetType().GetField("Result").GetValue(lType);
                }
            }
            return lResult;
        }
        /// <summary>
        /// Each frame is decrypted and decoded on its own; frames that are not a SET_RESPONSE are
        /// skipped, so the list can be empty.
        /// </summary>
        private List<object> SetResponse()
        {
            List<object> lResult = new List<object>();
            List<byte[]> lBytes = new List<byte[]>();
            mLLC.DL_DATA(ref lBytes);
            for (int i = 0; i < lBytes.Count; i++)
            {
                byte[] lbyte = GCMDecrypt(lBytes[i]);
                if (lbyte.Length != 0 && lbyte[0] == (byte)XDLMSAPDU.SET_RESPONSE)
                {
                    SetResponse lSetResponse = new SetResponse();
                    object lType = lSetResponse.GetFieldType(lbyte[1]);
                    PropertyInfo pi = lType.GetType().GetProperty("Bytes");
                    if (pi != null)
                    {
                        List<byte> lAPDU = new List<byte>(lbyte);
                        lAPDU.RemoveRange(0, 2);
                        pi.SetValue(lType, lAPDU.ToArray(), null);
                        lResult.Add(lType);
                    }
                }
            }
            return lResult;
        }
        /// <summary>
        /// Same per-frame decoding as SetResponse, but it also keeps exception responses longer
        /// than 2 bytes, passing the whole frame, type byte included, to ExceptionResponse.
        /// </summary>
        private List<object> ActionResponse()
        {
            List<object> lResult = new List<object>();
            List<byte[]> lBytes = new List<byte[]>();
            mLLC.DL_DATA(ref lBytes);
            for (int i = 0; i < lBytes.Count; i++)
            {
                byte[] lbyte = GCMDecrypt(lBytes[i]);
                if (lbyte.Length != 0 && lbyte[0] == (byte)XDLMSAPDU.ACTION_RESPONSE)
                {
                    ActionResponse lActionResponse = new ActionResponse();
                    object lType = lActionResponse.GetFieldType(lbyte[1]);
                    PropertyInfo pi = lType.GetType().GetProperty("Bytes");
                    if (pi != null)
                    {
                        List<byte> lAPDU = new List<byte>(lbyte);
                        lAPDU.RemoveRange(0, 2);
                        pi.SetValue(lType, lAPDU.ToArray(), null);
                        lResult.Add(lType);
                    }
                }
                else if (lbyte.Length != 0 && lbyte[0] == (byte)XDLMSAPDU.EXCEPTION_RESPONSE)
                {
                    ExceptionResponse lError = new ExceptionResponse();
                    if (lbyte.Length > 2)
                    {
                        lError.Bytes = lbyte;
                        lResult.Add(lError);
                    }
                }
            }
            return lResult;
        }
        /// <summary>
        /// Always writes a log line with the request type name. If the object has a Descriptor
        /// field, it reads class ID, logical name and attribute or method ID and sends a formatted
        /// message; otherwise it sends only the type name.
        /// </summary>
        private void SendSeriveMessage(string pType, object pObject)
        {
            Common.Log.Output(string.Concat("<", pType, ">", pObject.GetType().Name.Replace("_", " ")));
            FieldInfo fi = pObject.GetType().GetField("Descriptor");
            if (fi != null)
            {
                string lLogicalName;
                ushort lClassID;
                sbyte lID;
                // Types are matched by name; a Descriptor of any other type is read as a
                // COSEMMethodDescriptor.
                if (fi.FieldType.Name == typeof(COSEMAttributeDescriptor).Name)
                {
                    COSEMAttributeDescriptor lDescriptor = (COSEMAttributeDescriptor)fi.GetValue(pObject);
                    lLogicalName = lDescriptor.LogicalName;
                    lClassID = lDescriptor.ClassID;
                    lID = lDescriptor.AttributeID;
                }
                else
                {
                    COSEMMethodDescriptor lDescriptor = (COSEMMethodDescriptor)fi.GetValue(pObject);
                    lLogicalName = lDescriptor.LogicalName;
                    lClassID = lDescriptor.ClassID;
                    lID = lDescriptor.MethodID;
                }
                // The logical name is expected as 12 hex characters; with any other length no
                // message is sent, only the log line.
                if (lLogicalName.Length == 12)
                {
                    StringBuilder lStr = new StringBuilder();
                    for (int i = 0; i < 6; i++)
                    {
                        // Each hex pair becomes a decimal number, so "0A0B0C0D0E0F" is shown as
                        // 10.11.12.13.14.15.
                        lStr.Append(Convert.ToByte(lLogicalName.Substring(i * 2, 2), 16));
                        if (i < 5)
                        {
                            lStr.Append(".");
                        }
                    }
                    // Example output: "GetService: Get Request Normal, {3, 10.11.12.13.14.15, 2}",
                    // giving class ID, dotted logical name and ID.
                    SendCustomMessage(Common.Helper.CustomMessage.Info, string.Format("{0}: {1}, {{{2}, {3}, {4}}}", pType, pObject.GetType().Name.Replace("_", " "), lClassID, lStr, lID));
                }
            }
            else
            {
                SendCustomMessage(Common.Helper.CustomMessage.Info, string.Format("{0}: {1}", pType, pObject.GetType().Name.Replace("_", " ")));
            }
        }
    }
}
