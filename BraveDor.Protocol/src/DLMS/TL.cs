/*
 * Runs a DLMS/COSEM client session over the IEC 62056-47 wrapper: it opens an association with an
 * AARQ/AARE exchange, performs Get, Set and Action requests, and ends with RLRQ/RLRE followed by
 * Abort on the transport. Every outgoing message is first built into the shared mInformationBytes
 * field by AARQ, RLRQ or Request. RequestData then adds an eight-byte header, sends the result
 * through the PLDLMSOperation transport and strips eight bytes from the reply, so each builder
 * must run directly before its matching reader. The GCMAESKeys object carries state between steps:
 * InitiateRequest advances its invocation counter and may renew the dedicated key, while AARE
 * stores the server system title and challenge in it. InitiateResponse then uses that title to
 * check or decrypt the server's reply and sets MaxTransferPDUSize. Get results that arrive in
 * blocks are requested block by block and joined before being returned.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Globalization;
using System.Threading;
using System.Reflection;

using BraveDor.Common;
using static BraveDor.Common.Helper;
using BraveDor.Common.DeviceSettings;

using BraveDor.PLDAL.DLMS;
using BraveDor.Protocol.IEC62056;

namespace BraveDor.Protocol.DLMS
{
    /// <summary>
    /// One transport and one pair of message buffers serve every call on an instance, so two
    /// requests running at the same time on one TL would overwrite each other's payload and reply.
    /// </summary>
    public class TL : PLBase
    {
        #region "Variable"
     
        /// <summary>
        /// Only ever assigned a DLMSPortSettings, by the constructor or by the property setter,
        /// which is why the casts to that type elsewhere in the class succeed.
        /// </summary>
        private IDLMSSettings mDLMSSetting;
        /// <summary>
        /// Stays zero until InitiateResponse parses an initiate response; the pre-established and
        /// broadcast paths of OpenService never change it.
        /// </summary>
        private UInt16 mMaxTransferPDUSize;
        /// <summary>
        /// All traffic, aborts and socket closing go through this single transport, which also
        /// receives the settings whenever CurrentDLMSPortSetting is assigned.
        /// </summary>
        private readonly PLDLMSOperation mrPLDLMSOperation = new PLDLMSOperation();

        /// <summary>
        /// Holds the raw reply of the last RequestData call, still including the eight-byte header
        /// that RequestData removes from the copy it hands back.
        /// </summary>
        private byte[] mResponseBytes = new byte[] {};
        /// <summary>
        /// Outgoing payload shared between the builders and RequestData: AARQ, RLRQ and Request
        /// overwrite it, and RequestData sends whatever it holds at that moment.
        /// </summary>
        private byte[] mInformationBytes = new byte[] {};

        private readonly byte[] mApContextName = new byte[] { 0x60, 0x85, 0x74, 0x05, 0x08, 0x01 };    // LN with No-ciphering - Apdu
        /// <summary>
        /// Base bytes passed to APDU.MechanismName in AARQ, where the last argument, 0x01 or 0x05,
        /// is chosen by the security level.
        /// </summary>
        private readonly byte[] mMechanismName = new byte[] { 0x60, 0x85, 0x74, 0x05, 0x08, 0x02 };

        #endregion

        /// <summary>
        /// Starts with default settings for COM1 and relays transport messages through
        /// SendCustomMessage. These defaults are not passed to mrPLDLMSOperation.SetSettings,
        /// because only the property setter calls it.
        /// </summary>
        public TL()
        {
            mDLMSSetting = new DLMSPortSettings("COM1");
            mrPLDLMSOperation.ProtocolLayer = 1;
            mrPLDLMSOperation.MessageReceived += SendCustomMessage;
        }

        public override DLMSPortSettings CurrentDLMSPortSetting
        {
            get { return (DLMSPortSettings)mDLMSSetting; }
            // Only assigning through this setter calls SetSettings on the transport. Changing
            // fields on the object returned by the getter does not call it again.
            set
            {
                mDLMSSetting = value;
                mrPLDLMSOperation.SetSettings(mDLMSSetting);
            }
        }

        public override UInt16 MaxTransferPDUSize
        {
            get { return mMaxTransferPDUSize; }
        }

        #region "Open ,release and Abort Service"

        /// <summary>
        /// With pModeE set, an IEC 62056-21 handshake runs before the DLMS association opens. The
        /// same password is used for both steps.
        /// </summary>
        public override bool OpenService(string pPassword, DeviceBaseSettings.GCMAESKeys pKeys, bool pModeE)
        {
            bool retResult;

            if (pModeE)
            {
                Common.Log.Output("<IEC62056-21>Mode E");
                SendCustomMessage(CustomMessage.OutputLog, "IEC62056-21 Mode E");

                IEC6205621 rIEC = new IEC6205621();
                // The IEC 62056-21 object starts at StartBaudrate on the same port and is offered
                // the configured DLMS Baudrate as its negotiation rate.
                rIEC.CurrentPortSetting.Baudrate = CurrentDLMSPortSetting.StartBaudrate;
                rIEC.CurrentPortSetting.PortName = CurrentDLMSPortSetting.PortName;
                rIEC.ProtocolMode = Common.Protocol.IEC6205621Mode.Mode_E11;
                rIEC.NegotiationBaudrate = ((DLMSPortSettings)mDLMSSetting).Baudrate;
                rIEC.MessageReceived += SendCustomMessage;

                retResult = rIEC.ProgrammingMode("", pPassword);
                // Close runs whether or not ProgrammingMode succeeded, and always before any DLMS
                // traffic is sent.
                rIEC.Close();

                // On success, the rate read back from NegotiationBaudrate replaces the DLMS
                // Baudrate, so the association runs at the negotiated speed. On failure no AARQ is
                // sent and the settings keep their old rate.
                if (retResult)
                {
                    ((DLMSPortSettings)mDLMSSetting).Baudrate = rIEC.NegotiationBaudrate;
                    retResult = OpenService(pPassword, pKeys);
                }

            }
            else
            {
                retResult = OpenService(pPassword, pKeys);
            }

            return retResult;

        }

        /// <summary>
        /// Returns true when the association is usable: at once for pre-established or broadcast
        /// settings, otherwise only when the AARE parses without an error message.
        /// </summary>
        public override bool OpenService(string pPassword, DeviceBaseSettings.GCMAESKeys pKeys)
        {
            bool retResult = false;
            // In these modes no AARQ is exchanged. As a result MaxTransferPDUSize, the server
            // system title and the server challenge are not refreshed.
            if (CurrentDLMSPortSetting.SystemGCMAESKeys.Pre_established || CurrentDLMSPortSetting.IsBroadCast)
            {
                Common.Log.Output("<OpenService>");
                SendCustomMessage(CustomMessage.OutputLog, "Pre_established Mode, IEC62056-47");
                retResult = true;
            }
            else
            {
                Common.Log.Output("<OpenService>");
                SendCustomMessage(CustomMessage.OutputLog, "Open service, IEC62056-47");

                Common.Log.Output("<AARQ/AARE>");
                Common.Log.Output("<SecurityLevel>low");

                // AARQ only fills mInformationBytes; AARE then sends it through RequestData and
                // parses the reply. The two must therefore run in this order, with no other
                // message built between them. An empty string from AARE means the association was
                // accepted.
                AARQ(pPassword, pKeys);
                string sAAREMsg = AARE(pKeys);
                if (string.IsNullOrEmpty(sAAREMsg))
                {
                    Common.Log.Output("<Result>OK");
                    retResult = true;
                }
                else
                {
                    retResult = false;

                    // Turns an enum-style name into display text. For example, "ABC_DEF" becomes
                    // "ABC DEF", then "Abc def": the first character is upper-cased and the rest
                    // lower-cased.
                    if (sAAREMsg.Length > 0)
                    {
                        sAAREMsg = sAAREMsg.Replace("_", " ");
                        sAAREMsg = sAAREMsg[0].ToString(CultureInfo.InvariantCulture).ToUpper() + sAAREMsg.Substring(1).ToLower();
                    }

                    Common.Log.Output("<Error>" + sAAREMsg);
                    SendCustomMessage(CustomMessage.OutputErrorLog, sAAREMsg);

                    // A failed association ends with the same Abort that ReleaseService finishes
                    // with, so the transport is left in the same state either way.
                    AbortService();
                }
            }

            return retResult;
        }


        /// <summary>
        /// Every path through this method ends in AbortService, whether or not the release exchange
        /// succeeds.
        /// </summary>
        public override void ReleaseService()
        {
            // Nothing was negotiated on these paths, so no RLRQ is sent and the link is only
            // aborted.
            if (CurrentDLMSPortSetting.SystemGCMAESKeys.Pre_established || CurrentDLMSPortSetting.IsBroadCast)
            {
                AbortService();
                return;
            }
            Common.Log.Output("<ReleaseService>");
            SendCustomMessage(CustomMessage.OutputLog, "Release service");

            // Uses the keys stored in the port settings, not the object passed to OpenService.
            // RLRQ embeds a freshly built initiate request, so a release also advances that key
            // object's invocation counter.
            RLRQ(CurrentDLMSPortSetting.SystemGCMAESKeys);
            string sRLREMsg = RLRE(CurrentDLMSPortSetting.SystemGCMAESKeys);
            if (!string.IsNullOrEmpty(sRLREMsg))
            {
                SendCustomMessage(CustomMessage.OutputErrorLog, sRLREMsg);
            }

            // Abort runs even when RLRE reported an error or a timeout.
            AbortService();
        }

        public override void AbortService()
        {
            Common.Log.Output("<AbortService>");
            SendCustomMessage(CustomMessage.OutputLog, "Abort service");
            mrPLDLMSOperation.Abort();
        }

        #endregion

        #region "Get,Set and Action service"

        /// <summary>
        /// Logs the request by default; the overload below can suppress the log lines for each
        /// block.
        /// </summary>
        public override object GetService(APDU.GetRequest pType)
        {
            return GetService(pType, true);
        }

        /// <summary>
        /// Returns whatever GetResponse gives for a single reply. When the server answers with a
        /// DataBlockG, it keeps requesting the next block and returns the last block's Result
        /// carrying the joined RawData of all blocks.
        /// </summary>
        public override object GetService(APDU.GetRequest pGetRequestType, bool pSendMessage)
        {
            // Send Message
            if (pSendMessage)
            {
                SendSeriveMessage("GetService", pGetRequestType.Value);
            }

            Request(APDU.XDLMSAPDU.GET_REQUEST, pGetRequestType);
            object retResponse = GetResponse();



            // Send Get another Block if need..
            if (retResponse is APDU.DataBlockG)
            {
                List<byte> rOutputRawData = new List<byte>();

                APDU.InvokeIdAndPriority iIIdPriority = new APDU.InvokeIdAndPriority();
                // InvokeIdPriority is read by reflection because the concrete type of the request
                // alternative varies. When that type has no such field, the default
                // InvokeIdAndPriority is used for the follow-up requests.
                FieldInfo iIIdPriorityInfo = pGetRequestType.Value.GetType().GetField("InvokeIdPriority");
                if (iIIdPriorityInfo != null)
                {
                    iIIdPriority = (APDU.InvokeIdAndPriority)iIIdPriorityInfo.GetValue(pGetRequestType.Value);
                }

                APDU.GetRequest.GetRequestNext iGetRequestNext = new APDU.GetRequest.GetRequestNext();
                iGetRequestNext.InvokeIdPriority = iIIdPriority;

                // The loop continues while the latest block is neither last nor failed. For
                // example, blocks 1, 2 and 3, with LastBlock set on 3, lead to two follow-up
                // requests, each naming the block number just received.
                APDU.DataBlockG iDataBlock = (APDU.DataBlockG)retResponse;
                // Input Data Block
                rOutputRawData.AddRange(iDataBlock.Result.RawData);

                // Get next
                while (!iDataBlock.LastBlock && iDataBlock.Result.DataAccess == APDU.DataAccessResult.SUCCESS)
                {
                    // StopFlag is checked between blocks. Setting it discards everything
                    // collected, so the caller gets the current block's Result with its DataAccess
                    // unchanged but with empty RawData.
                    if (CurrentDLMSPortSetting.StopFlag)
                    {
                        rOutputRawData.Clear();
                        break;
                    }

                    // This changes the caller's request object: after a block transfer, its Value
                    // is a GetRequestNext rather than the original request.
                    iGetRequestNext.BlockNumber = iDataBlock.BlockNumber;
                    pGetRequestType.Value = iGetRequestNext;

                    // Send Message
                    if (pSendMessage)
                    {
                        SendCustomMessage(CustomMessage.OutputLog, string.Format("GetService: {0}(BlockNumber = {1:D8})", pGetRequestType.Value.GetType().Name, iDataBlock.BlockNumber));
                    }

                    // Waits 250 ms before each follow-up request, plus the 5 ms pause after each
                    // block is received.
                    Thread.Sleep(250);

                    Request(APDU.XDLMSAPDU.GET_REQUEST, pGetRequestType);
                    object iRetResponse = GetResponse();
                    // Any reply that is not a block, including the bare object GetResponse returns
                    // on timeout, ends the loop with DATA_BLOCK_UNAVAILABLE while keeping the data
                    // already gathered.
                    if (iRetResponse.GetType() != typeof(APDU.DataBlockG))
                    {
                        iDataBlock.Result.DataAccess = APDU.DataAccessResult.DATA_BLOCK_UNAVAILABLE;
                        break;
                    }
                    iDataBlock = (APDU.DataBlockG)iRetResponse;
                    // Input Data Block
                    rOutputRawData.AddRange(iDataBlock.Result.RawData);

                    Thread.Sleep(5);
                }

                // The joined payload of all blocks replaces the last block's RawData. Only that
                // Result is returned, so callers see one result, just as for a reply that was not
                // split.
                iDataBlock.Result.RawData = rOutputRawData.ToArray();
                retResponse = iDataBlock.Result;
            }

            return retResponse;

        }

        /// <summary>
        /// Exchanges exactly one request and one response. A block-wise set therefore needs one
        /// call per block, and only the block number is logged for those.
        /// </summary>
        public override List<object> SetService(APDU.SetRequest pType)
        {
            if (pType.Value is APDU.SetRequest.SetRequestWithDatablock)
            {
                SendCustomMessage(CustomMessage.OutputLog, string.Format("SetService: {0}(BlockNumber = {1:D8})", pType.Value.GetType().Name, ((APDU.SetRequest.SetRequestWithDatablock)pType.Value).Datablock.BlockNumber));

            }
            else
            {
                SendSeriveMessage("SetService", pType.Value);
            }

            Request(APDU.XDLMSAPDU.SET_REQUEST, pType);
            return SetResponse();
        }

        /// <summary>
        /// Logs the method descriptor, sends one Action request and returns the parsed
        /// ActionResponse list, which is empty on timeout or an unexpected reply.
        /// </summary>
        public override List<object> ActionService(APDU.ActionRequest pType)
        {
            SendSeriveMessage("ActionService", pType.Value);
            Request(APDU.XDLMSAPDU.ACTION_REQUEST, pType);
            return ActionResponse();
        }

        #endregion

        public override void CloseSocket()
        {
            mrPLDLMSOperation.CloseSocket();
        }

        #region "AARQ, AARE, RLRQ, RLRE"
        #region "AARQ, AARE"
        /// <summary>
        /// Builds the initiate request sent inside the AARQ and RLRQ. Depending on GCM_SC, the
        /// result is either the plain encoding or that encoding protected with the global unicast
        /// key. Every protected case advances Global_unicast_key_FCTx.
        /// </summary>
        private byte[] InitiateRequest(DeviceBaseSettings.GCMAESKeys pKeys)
        {
            List<byte> retListBytes = new List<byte>();

            // When enabled, the dedicated key is regenerated for every initiate request; otherwise
            // it is cleared to an empty string before being copied into the request.
            if (pKeys.UseDedicated)
            {
                pKeys.RandomDedicated();
            }
            else
            {
                pKeys.DedicatedKey = string.Empty;
            }


            APDU.InitRequest iInitReq;
            iInitReq.DedicatedKey = pKeys.DedicatedKey;
            iInitReq.ResponseAllowed = false;
            iInitReq.QualityService = 0;
            iInitReq.DlmsVersion = 6;
            APDU.Conformance iConformance = new APDU.Conformance();
            iConformance.PriorityMgmtSupported = true;
            iConformance.Attribute0SupportedWithGet = true;
            iConformance.BlockTransferWithGetOrRead = true;
            iConformance.BlockTransferWithSetOrWrite = true;
            iConformance.BlockTransferWithAction = true;
            iConformance.MultipleReferences = true;
            iConformance.GetService = true;
            iConformance.SetService = true;
            iConformance.SelectiveAccess = true;
            iConformance.EventNotification = true;
            iConformance.ActionService = true;
            iInitReq.Conformance = iConformance;
            iInitReq.MaxReceivePDUSize = 0x04b0;   // MaxReceiveSize= 1200

            // The GCM authenticated data is the client system title hex followed by the invocation
            // counter as eight decimal digits. For example, counter 7 gives "...00000007", and the
            // same padded string is hex-decoded below into the four counter bytes 00 00 00 07.
            string iAADString = pKeys.Client_system_title + Convert.ToString(pKeys.Global_unicast_key_FCTx).PadLeft(8, '0');

            StringBuilder rmCipherText = new StringBuilder();
            StringBuilder rmAuthenTag = new StringBuilder();
            // None sends the plain request. The other modes send 0x21, a length byte, the security
            // byte, four counter bytes, then the protected body.
            switch (pKeys.GCM_SC)
            {
                case DeviceBaseSettings.GCMAESKeys.SC.None:
                    retListBytes.AddRange(iInitReq.Bytes);
                    break;

                case DeviceBaseSettings.GCMAESKeys.SC.Authentication:
                    {
                        string mPlainText = string.Empty;

                        // Authentication only: the security byte, AuthenticationKey and plain
                        // request go in the third string while the fourth stays empty. The request
                        // is sent unencrypted, and only the returned tag is used.
                        string mTmpStr = ((byte)pKeys.GCM_SC).ToString("X2") + pKeys.AuthenticationKey + BytesToHex(iInitReq.Bytes);

                        rmCipherText.Capacity = mPlainText.Length;
                        // 24 hex characters make a 12-byte tag, the same tag length
                        // InitiateResponse reads from the server.
                        rmAuthenTag.Capacity = 24;
                        AES_GCMAES_DLL.New_GCMAES_Encrypt_StringData(pKeys.GlobalUnicastKey, iAADString, mTmpStr,
                           mPlainText, rmCipherText, rmAuthenTag);

                        retListBytes.Add(0x21);
                        byte[] ttByteAuthenTag = HexToBytes(rmAuthenTag.ToString());
                        // The length counts everything after this byte: 1 security byte, 4 counter
                        // bytes, the body and the tag. For example, a 30-byte request with a
                        // 12-byte tag gives 47. The byte cast keeps only the low eight bits.
                        retListBytes.Add((byte)(5 + iInitReq.Bytes.Length + ttByteAuthenTag.Length));
                        retListBytes.Add((byte)pKeys.GCM_SC);
                        retListBytes.AddRange(HexToBytes(Convert.ToString(pKeys.Global_unicast_key_FCTx).PadLeft(8, '0')));
                        retListBytes.AddRange(iInitReq.Bytes);
                        retListBytes.AddRange(ttByteAuthenTag);
                        // The counter moves on after each protected request, so the next one,
                        // including the copy inside an RLRQ, uses a new value.
                        pKeys.Global_unicast_key_FCTx++;
                    }
                    break;


                case DeviceBaseSettings.GCMAESKeys.SC.Encryption:
                    {
                        // Encryption only: the third string is empty and the request hex goes in
                        // the fourth. The ciphertext replaces the request, and no tag is appended.
                        string mTmpStr = BytesToHex(iInitReq.Bytes);
                        string mTmpAuthStr = string.Empty;

                        rmCipherText.Capacity = mTmpStr.Length;
                        rmAuthenTag.Capacity = 24;

                        AES_GCMAES_DLL.New_GCMAES_Encrypt_StringData(pKeys.GlobalUnicastKey, iAADString, mTmpAuthStr,
                           mTmpStr, rmCipherText, rmAuthenTag);

                        retListBytes.Add(0x21);
                        byte[] ttByteCipherText = HexToBytes(rmCipherText.ToString());
                        retListBytes.Add((byte)(5 + ttByteCipherText.Length));
                        retListBytes.Add((byte)pKeys.GCM_SC);
                        retListBytes.AddRange(HexToBytes(Convert.ToString(pKeys.Global_unicast_key_FCTx).PadLeft(8, '0')));
                        retListBytes.AddRange(ttByteCipherText);
                        pKeys.Global_unicast_key_FCTx++;
                    }
                    break;

                case DeviceBaseSettings.GCMAESKeys.SC.Both:
                    {
                        string mTmpStr = BytesToHex(iInitReq.Bytes);
                        // Both modes: the authentication material goes in the third string and the
                        // request hex in the fourth. Ciphertext and tag are both sent, so the
                        // length is 5 plus the ciphertext length plus the tag length.
                        string mTmpAuthStr = ((byte)pKeys.GCM_SC).ToString("X2") + pKeys.AuthenticationKey;

                        rmCipherText.Capacity = mTmpStr.Length;
                        rmAuthenTag.Capacity = 24;

                        AES_GCMAES_DLL.New_GCMAES_Encrypt_StringData(pKeys.GlobalUnicastKey, iAADString, mTmpAuthStr,
                           mTmpStr, rmCipherText, rmAuthenTag);


                        retListBytes.Add(0x21);
                        byte[] ttByteCipherText = HexToBytes(rmCipherText.ToString());
                        byte[] ttByteAuthenTag = HexToBytes(rmAuthenTag.ToString());
                        retListBytes.Add((byte)(5 + ttByteCipherText.Length + ttByteAuthenTag.Length));
                        retListBytes.Add((byte)pKeys.GCM_SC);
                        retListBytes.AddRange(HexToBytes(Convert.ToString(pKeys.Global_unicast_key_FCTx).PadLeft(8, '0')));
                        retListBytes.AddRange(ttByteCipherText);
                        retListBytes.AddRange(ttByteAuthenTag);
                        pKeys.Global_unicast_key_FCTx++;

                    }
                    break;
            }

            return retListBytes.ToArray();
        }

        /// <summary>
        /// Parses the content of the AARE's [30] element: a tag byte, a one-byte length that must
        /// equal the remaining byte count, then the response. Some inputs are skipped without any
        /// message and count as success: a non-universal tag, a length mismatch, an exception
        /// response or an unknown security byte. A parsed response sets MaxTransferPDUSize.
        /// </summary>
        private string InitiateResponse(byte[] pBytes, DeviceBaseSettings.GCMAESKeys pKeys)
        {
            string retResultMsg = string.Empty;

            if (pBytes.Length > 1)
            {
                int mIndex = 0;

                ASN1.TAG mTagObj;
                mTagObj = new ASN1.TAG(pBytes[mIndex++]);
                if (mTagObj.Tagclass != ASN1.TagClass.UNIVERSAL)
                {
                    return retResultMsg;
                }

                // Length
                byte mLen = pBytes[mIndex++];
                // For example, an input of 20 bytes in total needs a length byte of 18.
                if (pBytes.Length != mLen + 2)
                {
                    return retResultMsg;
                }

                // Initiate response tag
                APDU.XDLMSAPDU mIREResultTag = (APDU.XDLMSAPDU)pBytes[mIndex++];
                switch (mIREResultTag)
                {
                    case APDU.XDLMSAPDU.EXCEPTION_RESPONSE:
                        break;


                    // The plain response body is everything after the response tag: mLen - 1 bytes
                    // starting at index 3.
                    case APDU.XDLMSAPDU.INITIATE_RESPONSE:
                        {
                            byte[] mOutputByte = new byte[mLen - 1];
                            Array.Copy(pBytes, 3, mOutputByte, 0, mLen - 1);
                            APDU.InitResponse iInitRes = new APDU.InitResponse();
                            iInitRes.Bytes = mOutputByte;
                            mMaxTransferPDUSize = iInitRes.MaxReceivePDUSize;
                        }
                        break;

                    // Error	
                    case APDU.XDLMSAPDU.CONFIRMED_SERVICE_ERROR:
                        {
                            // Needs the error byte plus the two bytes passed to GetFieldName, so
                            // at least six bytes in total. The message then reads "error
                            // name,field name".
                            if (pBytes.Length < mIndex + 3)
                            {
                                retResultMsg = "Error data";
                                break;
                            }
                            retResultMsg = ((APDU.ConfirmedServerError)pBytes[mIndex++]).ToString();

                            APDU.ServiceError iServiceError = new APDU.ServiceError();
                            string mErrorTypeName = iServiceError.GetFieldName(pBytes[mIndex++], pBytes[mIndex]).ToString();
                            retResultMsg = string.Format("{0},{1}", retResultMsg, mErrorTypeName);
                        }
                        break;

                    case APDU.XDLMSAPDU.GLO_INITIATE_RESPONSE:
                        {
                            // The fourth byte is the protected body length. It must cover exactly
                            // the rest of the array and be at least 5, which is the security byte
                            // plus four counter bytes.
                            byte mDataLen = pBytes.Length > 3 ? pBytes[mIndex++] : (byte)0;
                            if (mDataLen >= 5 && mDataLen == pBytes.Length - 4)
                            {
                                byte[] mResultByte = new byte[mDataLen];
                                Array.Copy(pBytes, 4, mResultByte, 0, mDataLen);

                                DeviceBaseSettings.GCMAESKeys.SC mEncodeScType = (DeviceBaseSettings.GCMAESKeys.SC)mResultByte[0];
                                // The server's invocation counter follows the security byte.
                                // Together with the Server_system_title stored by AARE, it forms
                                // the authenticated data.
                                byte[] mServerInvocationCounterByte = new byte[4];
                                Array.Copy(mResultByte, 0x01, mServerInvocationCounterByte, 0, 4);
                                string mServerInvocationCounter = BytesToHex(mServerInvocationCounterByte);
                                string mAADString = pKeys.Server_system_title + mServerInvocationCounter;

                                string mPlainText;
                                byte[] mCipherTextByte;
                                string mCipherText;
                                byte[] mAuthenTagByte;
                                string mAuthenTag;
                                StringBuilder mResultStr;
                                int mGCM_Result;

                                switch (mEncodeScType)
                                {
                                    #region "Authentication"
                                    case DeviceBaseSettings.GCMAESKeys.SC.Authentication:
                                        // Needs the 5 header bytes plus a 12-byte tag. For
                                        // example, with mDataLen 40 the body is bytes 5 to 27 (23
                                        // bytes) and the tag is bytes 28 to 39.
                                        if (mDataLen < 17)
                                        {
                                            retResultMsg = "Error data";
                                            break;
                                        }
                                        mPlainText = string.Empty;
                                        mCipherTextByte = new byte[mDataLen - 17];
                                        Array.Copy(mResultByte, 5, mCipherTextByte, 0, mDataLen - 17);
                                        mCipherText = ((byte)mEncodeScType).ToString("X2") + pKeys.AuthenticationKey + BytesToHex(mCipherTextByte);
                                        mAuthenTagByte = new byte[12];
                                        Array.Copy(mResultByte, mDataLen - 12, mAuthenTagByte, 0, 12);
                                        mAuthenTag = BytesToHex(mAuthenTagByte);
                                        mResultStr = new StringBuilder();
                                        mResultStr.Capacity = mPlainText.Length;
                                        mGCM_Result = AES_GCMAES_DLL.New_GCMAES_Decrypt_StringData(pKeys.GlobalUnicastKey, mAADString,
                                           mCipherText, mPlainText, mAuthenTag, mResultStr);
                                        // 1 counts as success and 0 as a decrypt error. Any other
                                        // return value leaves the message empty and
                                        // MaxTransferPDUSize unchanged, which AARE reads as
                                        // success.
                                        if (mGCM_Result == 1)
                                        {
                                            // With authentication only, the body is not encrypted,
                                            // so it is checked directly. It must start with 0x08,
                                            // and the bytes after that lead byte are parsed as
                                            // InitResponse.
                                            if (mCipherTextByte.Length > 0 && mCipherTextByte[0] == 0x08)
                                            {
                                                byte mOutputLen = (byte)(mCipherTextByte.Length - 1);
                                                byte[] mOutputByte = new byte[mOutputLen];
                                                Array.Copy(mCipherTextByte, 1, mOutputByte, 0, mOutputLen);
                                                APDU.InitResponse iInitRes = new APDU.InitResponse();
                                                iInitRes.Bytes = mOutputByte;
                                                mMaxTransferPDUSize = iInitRes.MaxReceivePDUSize;
                                            }
                                            else
                                            {
                                                retResultMsg = "Initiate response error";
                                            }
                                        }
                                        else if (mGCM_Result == 0)
                                        {
                                            retResultMsg = "GCM decrypt error";
                                        }
                                        break;
                                    #endregion


                                    #region "Encryption"
                                    case DeviceBaseSettings.GCMAESKeys.SC.Encryption:
                                        {
                                            // This mode has no tag: the body is everything after
                                            // the five header bytes, and the decrypted hex in
                                            // mResultStr is checked for the 0x08 lead byte.
                                            mCipherTextByte = new byte[mDataLen - 5];
                                            Array.Copy(mResultByte, 5, mCipherTextByte, 0, mDataLen - 5);
                                            mCipherText = BytesToHex(mCipherTextByte);
                                            mPlainText = string.Empty;
                                            mAuthenTag = string.Empty;
                                            mResultStr = new StringBuilder();

                                            mResultStr.Capacity = mCipherText.Length;

                                            mGCM_Result = AES_GCMAES_DLL.New_GCMAES_Decrypt_StringData(pKeys.GlobalUnicastKey, mAADString, mPlainText,
                                               mCipherText, mAuthenTag, mResultStr);
                                            if (mGCM_Result == 1)
                                            {
                                                mCipherTextByte = HexToBytes(mResultStr.ToString());
                                                if (mCipherTextByte.Length > 0 && mCipherTextByte[0] == 0x08)
                                                {
                                                    byte mOutputLen = (byte)(mCipherTextByte.Length - 1);
                                                    byte[] mOutputByte = new byte[mOutputLen];

                                                    Array.Copy(mCipherTextByte, 1, mOutputByte, 0, mOutputLen);
                                                    APDU.InitResponse iInitRes = new APDU.InitResponse();
                                                    iInitRes.Bytes = mOutputByte;
                                                    mMaxTransferPDUSize = iInitRes.MaxReceivePDUSize;
                                                }
                                                else
                                                {
                                                    retResultMsg = "Initiate response error";
                                                }
                                            }
                                            else if (mGCM_Result == 0)
                                            {
                                                retResultMsg = "GCM decrypt error";
                                            }
                                        }
                                        break;
                                    #endregion


                                    #region "Both"
                                    case DeviceBaseSettings.GCMAESKeys.SC.Both:
                                        // Same layout as authentication, with the body followed by
                                        // a 12-byte tag. Here, though, the body is ciphertext, and
                                        // the decrypted text replaces it before the 0x08 check.
                                        if (mDataLen < 17)
                                        {
                                            retResultMsg = "Error data";
                                            break;
                                        }
                                        string mTmpAuthStr = ((byte)mEncodeScType).ToString("X2") + pKeys.AuthenticationKey;
                                        mCipherTextByte = new byte[mDataLen - 17];
                                        Array.Copy(mResultByte, 5, mCipherTextByte, 0, mDataLen - 17);
                                        mCipherText = BytesToHex(mCipherTextByte);
                                        mAuthenTagByte = new byte[12];
                                        Array.Copy(mResultByte, mDataLen - 12, mAuthenTagByte, 0, 12);
                                        mAuthenTag = BytesToHex(mAuthenTagByte);
                                        mResultStr = new StringBuilder();
                                        mResultStr.Capacity = mCipherText.Length;
                                        mGCM_Result = AES_GCMAES_DLL.New_GCMAES_Decrypt_StringData(pKeys.GlobalUnicastKey, mAADString,
                                           mTmpAuthStr, mCipherText, mAuthenTag, mResultStr);
                                        if (mGCM_Result == 1)
                                        {
                                            mCipherTextByte = HexToBytes(mResultStr.ToString());
                                            if (mCipherTextByte.Length > 0 && mCipherTextByte[0] == 0x08)
                                            {
                                                byte mOutputLen = (byte)(mCipherTextByte.Length - 1);
                                                byte[] mOutputByte = new byte[mOutputLen];

                                                Array.Copy(mCipherTextByte, 1, mOutputByte, 0, mOutputLen);
                                                APDU.InitResponse iInitRes = new APDU.InitResponse();
                                                iInitRes.Bytes = mOutputByte;
                                                mMaxTransferPDUSize = iInitRes.MaxReceivePDUSize;
                                            }
                                            else
                                            {
                                                retResultMsg = "Initiate response error";
                                            }
                                        }
                                        else if (mGCM_Result == 0)
                                        {
                                            retResultMsg = "GCM decrypt error";
                                        }
                                        break;
                                    #endregion

                                    // An unknown security byte leads to no parsing and no error
                                    // message.
                                    default:
                                        break;
                                }
                            }
                            else
                            {
                                retResultMsg = "Error data";
                            }
                        }
                        break;
                }
            }
            else
            {
                retResultMsg = "Error data";
            }

            return retResultMsg;
        }

        /// <summary>
        /// Sends the pending AARQ through RequestData and walks the AARE element by element.
        /// Returns an empty string when nothing failed, otherwise a text for the failure. "Over
        /// time" covers both a transport error and a reply with no bytes after the header.
        /// </summary>
        private string AARE(DeviceBaseSettings.GCMAESKeys pKeys)
        {
            List<byte> rInputBytes = new List<byte>();
            bool mResult = RequestData(ref rInputBytes);
            string retResultMsg = string.Empty;
            if (mResult && rInputBytes.Count > 0)
            {

                byte[] inputBytes = rInputBytes.ToArray();

                if (inputBytes.Length != 0)
                {
                    // The first byte must equal the tag built for APPLICATION, constructed, number
                    // 1.
                    ASN1.TAG mTagObj = new ASN1.TAG(ASN1.TagClass.APPLICATION, ASN1.TagEncoding.CONSTRUCTED, 1);
                    byte mAREApdu = mTagObj.GetValue();

                    if (inputBytes[0] == mAREApdu)
                    {
                        byte outputLength = inputBytes.Length > 1 ? inputBytes[1] : (byte)0;
                        // Only a one-byte length equal to the remaining byte count is accepted.
                        // For example, a 60-byte reply needs 58 here.
                        if (inputBytes.Length > 1 && outputLength == inputBytes.Length - 2)
                        {

                            APDU.AAREAPDU mAARE = new APDU.AAREAPDU();

                            // Each step skips the tag, length and contents: the increment adds 1 +
                            // outputLength, which was set in the body for the current element, and
                            // i++ adds one more. So an element at i = 2 with length 7 moves i to
                            // 11.
                            for (int i = 2; i < inputBytes.Length; i += 1 + outputLength, i++)
                            {
                                mAREApdu = inputBytes[i];
                                if (i + 1 >= inputBytes.Length)
                                {
                                    return "Data error";
                                }
                                outputLength = inputBytes[i + 1];
                                // A truncated element ends parsing with "Data error" instead of an
                                // out-of-range copy.
                                if (i + 2 + outputLength > inputBytes.Length)
                                {
                                    return "Data error";
                                }

                                byte[] outputBytes = new byte[outputLength];
                                Array.Copy(inputBytes, i + 2, outputBytes, 0, outputLength);

                                mTagObj = new ASN1.TAG(mAREApdu);
                                // Only context-specific elements are interpreted; others are
                                // skipped by their length. Dispatch uses TAG.Length, whose values
                                // match the numbers AARQ passes when it builds tags, such as 30.
                                if (mTagObj.Tagclass == ASN1.TagClass.CONTEXT_SPECIFIC)
                                {
                                    switch (mTagObj.Encode)
                                    {
                                        case ASN1.TagEncoding.PRIMITIVE:
                                            switch (mTagObj.Length)
                                            {
                                                case 8:
                                                    mAARE.ResponderAcseRequirements = outputBytes;
                                                    break;

                                                case 9:
                                                    mAARE.MechanismName = outputBytes;
                                                    break;

                                            }
                                            break;

                                        case ASN1.TagEncoding.CONSTRUCTED:
                                            switch (mTagObj.Length)
                                            {
                                                case 1:
                                                    // The inner element is a universal tag, a length and
                                                    // the context name bytes. A non-universal tag leaves
                                                    // ApplicationContextName unset.
                                                    if (outputBytes.Length < 2 || outputBytes.Length < 2 + outputBytes[1])
                                                    {
                                                        return "Data error";
                                                    }
                                                    mTagObj = new ASN1.TAG(outputBytes[0]);
                                                    if (mTagObj.Tagclass != ASN1.TagClass.UNIVERSAL)
                                                    {
                                                        break;
                                                    }
                                                    mAARE.ApplicationContextName = new byte[outputBytes[1]];
                                                    Array.Copy(outputBytes, 2, mAARE.ApplicationContextName, 0, outputBytes[1]);
                                                    break;

                                                case 2:
                                                    if (outputBytes.Length < 3)
                                                    {
                                                        return "Data error";
                                                    }
                                                    // A result byte of 0 leaves the message empty. Any
                                                    // other value becomes the message through its enum
                                                    // name, and the later elements are still parsed.
                                                    mAARE.Result = (APDU.AssociationResult)outputBytes[2];
                                                    if ((byte)mAARE.Result == 0)
                                                    {
                                                        break;
                                                    }
                                                    retResultMsg = mAARE.Result.ToString("g");
                                                    break;

                                                case 3:
                                                    if (outputBytes.Length < 1)
                                                    {
                                                        return "Data error";
                                                    }
                                                    mTagObj = new ASN1.TAG(outputBytes[0]);
                                                    switch (mTagObj.Length)
                                                    {
                                                        case 1:
                                                            if (mTagObj.Encode != ASN1.TagEncoding.CONSTRUCTED)
                                                            {
                                                                break;
                                                            }
                                                            if (outputBytes.Length < 5)
                                                            {
                                                                return "Data error";
                                                            }
                                                            // The diagnostic is taken from byte 4 of this
                                                            // element; zero adds nothing to the message.
                                                            mAARE.ResultSourceDiagnostic = outputBytes[4];
                                                            if (mAARE.ResultSourceDiagnostic == 0)
                                                            {
                                                                break;
                                                            }
                                                            // Appends the diagnostic name to the result name set
                                                            // by the [2] element, for example "X, reason: Y".
                                                            // Parsing then stops, unless the exception below
                                                            // applies.
                                                            retResultMsg = string.Format("{0}, reason: {1}", retResultMsg, ((APDU.AssociationSourceDiagnostic.AcseServiceUser)outputBytes[4]).ToString("g"));
                                                            // With HighGMAC, diagnostic 0x0e is not treated as a
                                                            // failure: the message is cleared and parsing goes
                                                            // on to the later elements.
                                                            if (pKeys.Security_level == DeviceBaseSettings.GCMAESKeys.SecurityLevel.AuthenticationHighGMAC && 
                                                                mAARE.ResultSourceDiagnostic == 0x0e  )
                                                            {
                                                                retResultMsg = string.Empty;
                                                                break;
                                                            }
                                                            return retResultMsg;

                                                    }
                                                    break;


                                                case 4:
                                                    if (outputBytes.Length < 2 || outputBytes.Length < 2 + outputBytes[1])
                                                    {
                                                        return "Data error";
                                                    }
                                                    // Only an inner 0x04 element is taken as the
                                                    // responding title; anything else is skipped.
                                                    if (outputBytes[0] != 0x04)
                                                    {
                                                        break;
                                                    }
                                                    byte mRespLength = outputBytes[1];
                                                    byte[] mOutputByte = new byte[mRespLength];
                                                    Array.Copy(outputBytes, 2, mOutputByte, 0, mRespLength);
                                                    mAARE.RespondingAPTitle = BytesToHex(mOutputByte);
                                                    // Stored in the keys because InitiateResponse builds
                                                    // its authenticated data from Server_system_title.
                                                    // It therefore only affects a [30] element that
                                                    // appears after this one in the reply.
                                                    pKeys.Server_system_title = mAARE.RespondingAPTitle;
                                                    break;


                                                case 10:
                                                    if (outputBytes.Length < 2 || outputBytes.Length < 2 + outputBytes[1])
                                                    {
                                                        return "Data error";
                                                    }
                                                    mAARE.RespondingAuthenticationValue = new byte[outputBytes[1]];
                                                    Array.Copy(outputBytes, 2, mAARE.RespondingAuthenticationValue, 0, outputBytes[1]);
                                                    // The server's value is kept as ChallengeStoC only
                                                    // for HighGMAC; other levels record it in the local
                                                    // AAREAPDU alone.
                                                    if (pKeys.Security_level != DeviceBaseSettings.GCMAESKeys.SecurityLevel.AuthenticationHighGMAC)
                                                    {
                                                        break;
                                                    }
                                                    pKeys.ChallengeStoC = BytesToHex(mAARE.RespondingAuthenticationValue);
                                                    break;


                                                case 30:
                                                    // Replaces any message set earlier in the loop with
                                                    // the InitiateResponse result, which is empty when
                                                    // that part succeeds.
                                                    retResultMsg = InitiateResponse(outputBytes, pKeys);
                                                    break;

                                            }
                                            break;
                                    }

                                }

                            }


                        }
                        else
                        {
                            retResultMsg = "Data error";
                        }
                    }
                    else if (inputBytes[0] == 14)
                    {
                        // A first byte of 14, instead of the expected AARE tag, is reported as a
                        // rejection by the server.
                        retResultMsg = "Reject server";
                    }
                    else
                    {
                        retResultMsg = "AARE error";
                    }
                }
                else
                {
                    retResultMsg = "AARE is null";
                }
            }
            else
            {
                retResultMsg = "Over time";
            }

            return retResultMsg;
        }


        /// <summary>
        /// Builds the AARQ into mInformationBytes without sending it. The order is: tag,
        /// placeholder length, context name, optional client system title, optional fixed
        /// requirements element, optional mechanism name, optional authentication value, then the
        /// [30] initiate request. Every length is a single byte.
        /// </summary>
        private void AARQ(string pPassword, DeviceBaseSettings.GCMAESKeys pKeys)
        {
            List<byte> rListBytes = new List<byte>();

            ASN1.TAG mAARQApdu = new ASN1.TAG(ASN1.TagClass.APPLICATION, ASN1.TagEncoding.CONSTRUCTED, 0);
            byte mAARQPduByte = mAARQApdu.GetValue();

            rListBytes.Add(mAARQPduByte);
            // Placeholder length, overwritten once all elements have been appended.
            rListBytes.Add(0x00);


            // Application Context Name
            switch (pKeys.GCM_SC)
            {
                // The context name ends in 0x01 without ciphering and in 0x03 for any GCM mode.
                case DeviceBaseSettings.GCMAESKeys.SC.None:
                    {
                        APDU.ContextName mContextName = new APDU.ContextName(mApContextName, 0x01);
                        byte[] mContextNameByte = mContextName.GetBytes();
                        rListBytes.AddRange(mContextNameByte);
                    }
                    break;

                case DeviceBaseSettings.GCMAESKeys.SC.Authentication:
                case DeviceBaseSettings.GCMAESKeys.SC.Encryption:
                case DeviceBaseSettings.GCMAESKeys.SC.Both:
                    {
                        APDU.ContextName mContextName = new APDU.ContextName(mApContextName, 0x03);
                        byte[] mContextNameByte = mContextName.GetBytes();
                        rListBytes.AddRange(mContextNameByte);
                    }
                    break;
            }



            // System Title

            if (pKeys.Security_level == DeviceBaseSettings.GCMAESKeys.SecurityLevel.AuthenticationHighGMAC || (pKeys.GCM_SC) != DeviceBaseSettings.GCMAESKeys.SC.None)
            {
                // Sent when HighGMAC or any ciphering is used. The layout is tag, length + 2,
                // 0x04, length, title bytes, so an 8-byte title gives the length bytes 10 and 8.
                mAARQApdu = new ASN1.TAG(ASN1.TagClass.CONTEXT_SPECIFIC, ASN1.TagEncoding.CONSTRUCTED, 6);
                mAARQPduByte = mAARQApdu.GetValue();

                rListBytes.Add(mAARQPduByte);
                byte[] mCalledApTitle = HexToBytes(pKeys.Client_system_title);
                rListBytes.Add((byte)(mCalledApTitle.Length + 2));
                rListBytes.Add(0x04);
                rListBytes.Add((byte)mCalledApTitle.Length);
                rListBytes.AddRange(mCalledApTitle);
            }


            // Security level
            if (pKeys.Security_level != DeviceBaseSettings.GCMAESKeys.SecurityLevel.NoCiphered)
            {
                // Three fixed content bytes, added for every security level except NoCiphered.
                mAARQApdu = new ASN1.TAG(ASN1.TagClass.CONTEXT_SPECIFIC, ASN1.TagEncoding.PRIMITIVE, 10);
                mAARQPduByte = mAARQApdu.GetValue();

                rListBytes.Add(mAARQPduByte);
                rListBytes.Add(0x02);
                rListBytes.Add(0x07);
                rListBytes.Add(0x80);
            }

            // Name of Mechanism
            switch (pKeys.Security_level)
            {
                case DeviceBaseSettings.GCMAESKeys.SecurityLevel.Authentication:
                    {
                        APDU.MechanismName mMechanismName = new APDU.MechanismName(this.mMechanismName, 0x01);
                        byte[] mMechanismNameByte = mMechanismName.GetBytes();
                        rListBytes.AddRange(mMechanismNameByte);
                    }
                    break;

                case DeviceBaseSettings.GCMAESKeys.SecurityLevel.AuthenticationHighGMAC:
                    {
                        APDU.MechanismName mMechanismName = new APDU.MechanismName(this.mMechanismName, 0x05);
                        byte[] mMechanismNameByte = mMechanismName.GetBytes();
                        rListBytes.AddRange(mMechanismNameByte);
                    }
                    break;

                case DeviceBaseSettings.GCMAESKeys.SecurityLevel.NoCiphered:
                    break;
            }


            // Password
            if (pKeys.Security_level == DeviceBaseSettings.GCMAESKeys.SecurityLevel.Authentication ||
                pKeys.Security_level == DeviceBaseSettings.GCMAESKeys.SecurityLevel.AuthenticationHighGMAC)
            {
                // Authentication sends the given password as is. HighGMAC first generates a new
                // client challenge and sends its bytes decoded as ASCII text.
                string mPassword = string.Empty;
                ASCIIEncoding mAsciiEncoding = new ASCIIEncoding();
                switch (pKeys.Security_level)
                {
                    case DeviceBaseSettings.GCMAESKeys.SecurityLevel.Authentication:
                        mPassword = pPassword;
                        break;

                    case DeviceBaseSettings.GCMAESKeys.SecurityLevel.AuthenticationHighGMAC:
                        pKeys.RandomCtoS();
                        mPassword = mAsciiEncoding.GetString(HexToBytes(pKeys.ChallengeCtoS));
                        break;
                }
                mAARQApdu = new ASN1.TAG(ASN1.TagClass.CONTEXT_SPECIFIC, ASN1.TagEncoding.CONSTRUCTED, 12);
                mAARQPduByte = mAARQApdu.GetValue();

                rListBytes.Add(mAARQPduByte);
                // The outer length covers the inner tag and length bytes plus the text.
                // Convert.ToByte throws OverflowException once the value passes 255.
                rListBytes.Add(Convert.ToByte(mPassword.Length + 2));

                mAARQApdu = new ASN1.TAG(ASN1.TagClass.CONTEXT_SPECIFIC, ASN1.TagEncoding.PRIMITIVE, 0);
                mAARQPduByte = mAARQApdu.GetValue();

                rListBytes.Add(mAARQPduByte);
                rListBytes.Add(Convert.ToByte(mPassword.Length));
                byte[] mPasswordByte = mAsciiEncoding.GetBytes(mPassword);
                rListBytes.AddRange(mPasswordByte);
            }

            // Initiate Request bytes
            mAARQApdu = new ASN1.TAG(ASN1.TagClass.CONTEXT_SPECIFIC, ASN1.TagEncoding.CONSTRUCTED, 30);
            mAARQPduByte = mAARQApdu.GetValue();

            rListBytes.Add(mAARQPduByte);

            // Building the initiate request here advances the invocation counter in protected
            // modes, so each AARQ uses a new counter.
            byte[] iInitReqBytes = InitiateRequest(pKeys);

            // Wrapped as 0x04, length, bytes, with the outer length two more. For example, a
            // 14-byte request gives 16, 0x04, 14.
            rListBytes.Add(Convert.ToByte(iInitReqBytes.Length + 2));
            rListBytes.Add(0x04);
            rListBytes.Add(Convert.ToByte(iInitReqBytes.Length));
            rListBytes.AddRange(iInitReqBytes);


            // AARQ Length
            rListBytes[1] = Convert.ToByte(rListBytes.Count - 2);
            // The length written at index 1 excludes the tag and length bytes themselves, so 70
            // bytes in total give 68. More than 257 bytes in total make Convert.ToByte throw.
            mInformationBytes = rListBytes.ToArray();

        }
        #endregion
		
        #region "RLRQ, RLRE"
        /// <summary>
        /// Builds the release request into mInformationBytes: tag, placeholder length, a one-byte
        /// primitive element holding 0, and a [30] element holding a freshly built initiate
        /// request.
        /// </summary>
        private void RLRQ(DeviceBaseSettings.GCMAESKeys pKeys)
        {
            List<byte> rListBytes = new List<byte>();

            ASN1.TAG mReleaseApdu = new ASN1.TAG(ASN1.TagClass.APPLICATION, ASN1.TagEncoding.CONSTRUCTED, 2);
            byte mReleasePduByte = mReleaseApdu.GetValue();

            rListBytes.Add(mReleasePduByte);
            rListBytes.Add(0x00);


            mReleaseApdu = new ASN1.TAG(ASN1.TagClass.CONTEXT_SPECIFIC, ASN1.TagEncoding.PRIMITIVE, 0);
            rListBytes.Add(mReleaseApdu.GetValue());
            rListBytes.Add(0x01);
            rListBytes.Add(0x00);

            mReleaseApdu = new ASN1.TAG(ASN1.TagClass.CONTEXT_SPECIFIC, ASN1.TagEncoding.CONSTRUCTED, 30);
            mReleasePduByte = mReleaseApdu.GetValue();
            rListBytes.Add(mReleasePduByte);
            // InitiateRequest runs again here, so releasing also advances the invocation counter
            // and, with UseDedicated, generates a new dedicated key.
            byte[] iInitReqBytes = InitiateRequest(pKeys);
            rListBytes.Add(Convert.ToByte(iInitReqBytes.Length + 2));
            rListBytes.Add(0x04);
            rListBytes.Add(Convert.ToByte(iInitReqBytes.Length));
            rListBytes.AddRange(iInitReqBytes);

            // RLRQ Length
            rListBytes[1] = Convert.ToByte(rListBytes.Count - 2);
            mInformationBytes = rListBytes.ToArray();
        }

        /// <summary>
        /// Sends the pending RLRQ and checks only the reply's tag and its byte 4. A wrong tag, no
        /// reply or an empty reply give error texts; everything else depends on byte 4.
        /// </summary>
        private string RLRE(DeviceBaseSettings.GCMAESKeys pKeys)
        {
            List<byte> rInputBytes = new List<byte>();
            bool mResult = RequestData(ref rInputBytes);
            string retResultMsg = string.Empty;
            if (mResult && rInputBytes.Count > 0)
            {

                byte[] inputBytes = rInputBytes.ToArray();

                if (inputBytes.Length != 0)
                {
                    ASN1.TAG mTagObj = new ASN1.TAG(ASN1.TagClass.APPLICATION, ASN1.TagEncoding.CONSTRUCTED, 3);
                    byte mReleaseApdu = mTagObj.GetValue();

                    if (inputBytes[0] == mReleaseApdu)
                    {
                        // 0x01 and 0x30 map to named texts. Any other value, including the 0 used
                        // when the reply has no byte 4, leaves the message empty, which counts as
                        // success.
                        switch (inputBytes.Length > 4 ? inputBytes[4] : (byte)0)
                        {
                            case 0x01:
                                retResultMsg = "not-finished";
                                break;

                            case 0x30:
                                retResultMsg = "user-defined";
                                break;
                        }
                    }
                    else
                    {
                        retResultMsg = "RLRE error";
                    }
                }
                else
                {
                    retResultMsg = "RLRE is null";
                }
            }
            else
            {
                retResultMsg = "Over time";
            }

            return retResultMsg;
        }
        #endregion
		#endregion

        #region "HDLC Connection"
        /// <summary>
        /// Wraps mInformationBytes in an eight-byte header and performs one request and response on
        /// the transport. On a transport error it aborts and returns false. On success the caller's
        /// list receives the reply minus its first eight bytes. A reply of eight bytes or fewer
        /// leaves the list empty but still returns true; callers treat that as no data.
        /// </summary>
        private bool RequestData(ref List<byte> pRetByteList)
        {
            bool retResult = true;

            List<byte> iInputBytes = new List<byte>();
            // Header: three fixed bytes, one source address byte, two server address bytes and a
            // two-byte length, matching the eight bytes removed from the reply.
            iInputBytes.AddRange(new byte[] { 0x00, 0x01, 0x00 });

            // SrcAddress must be a hex value no larger than FF, and ServerAddress needs at least
            // four hex characters, so "0001" gives 0x00, 0x01. Other input makes Convert or
            // Substring throw.
            iInputBytes.Add(Convert.ToByte(CurrentDLMSPortSetting.SrcAddress, 16));
            iInputBytes.Add(Convert.ToByte(CurrentDLMSPortSetting.ServerAddress.Substring(0, 2), 16));
            iInputBytes.Add(Convert.ToByte(CurrentDLMSPortSetting.ServerAddress.Substring(2, 2), 16));
            // The length is written most significant byte first. On a little-endian machine, 300
            // gives 2C 01, which is reversed to 01 2C.
            byte[] mInformationLength = BitConverter.GetBytes((UInt16)mInformationBytes.Length);
            Array.Reverse(mInformationLength);
            iInputBytes.AddRange(mInformationLength);
            iInputBytes.AddRange(mInformationBytes);

            // Broadcast settings pass false as the second argument; OpenService and ReleaseService
            // also skip the association in that mode.
            mResponseBytes = mrPLDLMSOperation.Request(iInputBytes.ToArray(), !CurrentDLMSPortSetting.IsBroadCast);
            if (mrPLDLMSOperation.ErrorMessage != ErrorMessage.None)
            {
                switch (mrPLDLMSOperation.ErrorMessage)
                {
                    case ErrorMessage.OpenPortFailure:
                        Common.Log.Output("<Error>Open port failure");
                        break;

                    case ErrorMessage.NoResponse:
                        Common.Log.Output("<Result>NO-RESPONSE");
                        break;
                }

                retResult = false;
                // Any transport error, not only the two logged above, ends in Abort.
                mrPLDLMSOperation.Abort();
            }
            else
            {
                if (mResponseBytes.Length >= 8)
                {
                    pRetByteList.AddRange(mResponseBytes);
                    pRetByteList.RemoveRange(0, 8);
                }
            }

            return retResult;
        }
        #endregion

        #region "Get,Set and Action service"

        /// <summary>
        /// Serializes a request CHOICE as the APDU tag, the index of the chosen alternative from
        /// GetFieldIndex, then that alternative's Bytes. The GCMEncrypt result goes into
        /// mInformationBytes for the next RequestData.
        /// </summary>
        private void Request(APDU.XDLMSAPDU pAPDU, CHOICE pCHOICE)
        {
            List<byte> inputBytes = new List<byte>();

            inputBytes.Add((byte)pAPDU);
            PropertyInfo mValue = pCHOICE.GetType().GetProperty("Value");
            // Without a Value property nothing is written, so mInformationBytes still holds the
            // previous message.
            if (mValue != null)
            {
                object mValueType = mValue.GetValue(pCHOICE, null);
                int mIndex = pCHOICE.GetFieldIndex(mValueType);

                inputBytes.Add((byte)mIndex);

                PropertyInfo mBytesData = mValueType.GetType().GetProperty("Bytes");
                // An alternative without a Bytes property is sent as tag and index only.
                if (mBytesData != null)
                {
                    byte[] mByteData = (byte[])mBytesData.GetValue(mValueType, null);
                    inputBytes.AddRange(mByteData);
                }

                mInformationBytes = GCMEncrypt(pAPDU, inputBytes.ToArray());
            }

        }

        /// <summary>
        /// Returns a bare object when no reply arrives or the first decrypted byte is not 0xc4, so
        /// callers must test the type. Otherwise the alternative picked by the second byte is
        /// filled from the remaining bytes through its Bytes property, and its Result field is
        /// returned.
        /// </summary>
        private object GetResponse()
        {
            object retResponse = new object();

            List<byte> mSessionBytes = new List<byte>();
            bool mResult = RequestData(ref mSessionBytes);

            List<byte> mInputBytes = new List<byte>();
            if (mResult && mSessionBytes.Count > 0)
            {
                mInputBytes.AddRange(mSessionBytes.ToArray());
            }
            else
            {
                return retResponse;
            }

            byte[] mResultByte = GCMDecrypt(mInputBytes.ToArray());

            if (mResultByte.Length > 1 && mResultByte[0] == 0xc4)
            {
                APDU.GetResponse mGResponse = new APDU.GetResponse();
                object mValueType = mGResponse.GetFieldType(mResultByte[1]);

                PropertyInfo mBytesData = mValueType.GetType().GetProperty("Bytes");
                if (mBytesData != null)
                {
                    List<byte> mBytes = new List<byte>(mResultByte);
                    // Drops the tag and choice bytes; what remains is the alternative's own
                    // encoding.
                    mBytes.RemoveRange(0, 2);

                    mBytesData.SetValue(mValueType, mBytes.ToArray(), null);

                    retResponse = mValueType.GetType().GetField("Result").GetValue(mValueType);
                }
            }

            return retResponse;
        }

        /// <summary>
        /// Returns an empty list on timeout or when the decrypted reply does not start with 0xc5.
        /// Otherwise it returns one element: the alternative picked by the second byte, filled from
        /// the bytes after it.
        /// </summary>
        private List<object> SetResponse()
        {
            List<object> retResponse = new List<object>();

            List<byte> mSessionBytes = new List<byte>();
            bool mResult = RequestData(ref mSessionBytes);

            if (mResult && mSessionBytes.Count > 0)
            {
                byte[] iResultByte = GCMDecrypt(mSessionBytes.ToArray());

                if (iResultByte.Length > 1 && iResultByte[0] == 0xc5)
                {
                    APDU.SetResponse mSResponse = new APDU.SetResponse();
                    object mValueType = mSResponse.GetFieldType(iResultByte[1]);

                    PropertyInfo mBytesData = mValueType.GetType().GetProperty("Bytes");
                    if (mBytesData != null)
                    {
                        List<byte> mBytes = new List<byte>(iResultByte);
                        mBytes.RemoveRange(0, 2);

                        mBytesData.SetValue(mValueType, mBytes.ToArray(), null);

                        retResponse.Add(mValueType);
                    }
                }
            }

            return retResponse;
        }

        /// <summary>
        /// Works like SetResponse, but expects 0xc7 as the first byte.
        /// </summary>
        private List<object> ActionResponse()
        {
            List<object> retResponse = new List<object>();

            List<byte> mSessionBytes = new List<byte>();
            bool mResult = RequestData(ref mSessionBytes);

            if (mResult && mSessionBytes.Count > 0)
            {
                byte[] iResultByte = GCMDecrypt(mSessionBytes.ToArray());

                if (iResultByte.Length > 1 && iResultByte[0] == 0xc7)
                {
                    APDU.ActionResponse mAResponse = new APDU.ActionResponse();
                    object mValueType = mAResponse.GetFieldType(iResultByte[1]);

                    PropertyInfo mBytesData = mValueType.GetType().GetProperty("Bytes");
                    if (mBytesData != null)
                    {
                        List<byte> mBytes = new List<byte>(iResultByte);
                        mBytes.RemoveRange(0, 2);

                        mBytesData.SetValue(mValueType, mBytes.ToArray(), null);

                        retResponse.Add(mValueType);
                    }
                }
                else if (iResultByte.Length != 0 && iResultByte[0] == 0xd8)
                {
                    // A reply starting with 0xd8 and longer than two bytes becomes an
                    // ExceptionResponse built from the whole reply, tag included; a shorter one
                    // gives an empty list.
                    APDU.ExceptionResponse mExceptionResponse = new APDU.ExceptionResponse();
                    if (iResultByte.Length > 2)
                    {
                        mExceptionResponse.Bytes = iResultByte;
                        retResponse.Add(mExceptionResponse);
                    }
                }
            }

            return retResponse;
        }


        /// <summary>
        /// Logs the type name of the request alternative, with underscores shown as spaces. When
        /// the alternative has a Descriptor field, the message also lists the class id, logical
        /// name and attribute or method id.
        /// </summary>
        private void SendSeriveMessage(string pType, object pObject)
        {
            Common.Log.Output(string.Format("<{0}>{1}", pType, pObject.GetType().Name.Replace("_", " ")));

            FieldInfo mDescriptor = pObject.GetType().GetField("Descriptor");
            if (mDescriptor != null)
            {
                string mLogicalName;
                UInt16 mClassId;
                SByte mCode;
                // The field type's name decides the cast. Anything other than an attribute
                // descriptor is read as a method descriptor, and that cast throws
                // InvalidCastException for any third type.
                if (mDescriptor.FieldType.Name == typeof(APDU.COSEMAttributeDescriptor).Name)
                {
                    APDU.COSEMAttributeDescriptor mAttributeDescriptor = (APDU.COSEMAttributeDescriptor)mDescriptor.GetValue(pObject);
                    mLogicalName = mAttributeDescriptor.LogicalName;
                    mClassId = mAttributeDescriptor.ClassID;
                    mCode = mAttributeDescriptor.AttributeID;
                }
                else
                {
                    APDU.COSEMMethodDescriptor mMethodDescriptor = (APDU.COSEMMethodDescriptor)mDescriptor.GetValue(pObject);
                    mLogicalName = mMethodDescriptor.LogicalName;
                    mClassId = mMethodDescriptor.ClassID;
                    mCode = mMethodDescriptor.MethodID;
                }

                // Only a logical name of 12 hex digits is reported. For other lengths the log line
                // above is still written, but no message is sent.
                if (mLogicalName.Length == 12)
                {
                    StringBuilder mLogicalNameStr = new StringBuilder();
                    for (int i = 0; i < 6; i++)
                    {
                        // Each byte pair is printed in decimal, so "0100010800FF" becomes
                        // "1.0.1.8.0.255".
                        mLogicalNameStr.Append(Convert.ToByte(mLogicalName.Substring(i * 2, 2), 16));
                        if (i < 5)
                        {
                            mLogicalNameStr.Append(".");
                        }
                    }

                    // The output looks like "GetService: Name, {3, 1.0.1.8.0.255, 2}", where the
                    // doubled braces print literal braces.
                    SendCustomMessage(CustomMessage.OutputLog, string.Format("{0}: {1}, {{{2}, {3}, {4}}}", pType, pObject.GetType().Name.Replace("_", " "), mClassId, mLogicalNameStr, mCode));
                }
            }
            else
            {
                SendCustomMessage(CustomMessage.OutputLog, string.Format("{0}: {1}", pType, pObject.GetType().Name.Replace("_", " ")));
            }
        }


        #endregion
    }
}
