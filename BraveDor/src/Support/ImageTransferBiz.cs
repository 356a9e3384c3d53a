/*
 * Drives a firmware image upgrade of a meter over a DLMS/COSEM association held by one
 * COSEMImageTransfer instance. GetImageInfo loads an upgrade file as a hex string and extracts its
 * version and CRC, which the caller passes to the constructor or setters. ImageTransferResume then
 * opens the association and reads the meter number and current firmware. It splits the image into
 * blocks sized by the meter and walks the meter's transfer status through initiate, block
 * transfer, verify and activate, reopening the link afterwards to confirm the new firmware.
 * Progress and results leave only through the three delegate fields, and the shared StopFlag is
 * cleared at the start of a run and checked between steps.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using BraveDor.COSEM.Models;
using BraveDor.COSEM;
using static BraveDor.Protocol.DLMS.APDU;
using BraveDor.Protocol;
using BraveDor.Protocol.DLMS;
using BraveDor.Common;
using BraveDor.Common.DeviceSettings;
using System.Threading;
using System.Windows.Forms;
using BraveDor.Common.Checksum;
using System.Reflection;

namespace BraveDor.UI.Support
{
    /// <summary>
    /// Upgrade settings are kept as hex strings: mImageData holds the whole image at two hex
    /// characters per byte, and block sizes and image_size are derived by halving its length.
    /// </summary>
    public class ImageTransferBiz
    {
        public delegate void MessageEventHandler(string pMeterNo, MessageType pType, string pMessage);
        /// <summary>
        /// These are public delegate fields, not events; each is null-checked before use, so with
        /// no subscriber the messages are simply dropped.
        /// </summary>
        public MessageEventHandler MessageEvent;

        public delegate void ProgressEventHandler(string pMeterNo, int pValue, int pMax);
        /// <summary>
        /// ImageTransferResume always passes 100 as the maximum: 0 at the start, 1 to 97 while
        /// blocks are sent, 98 for verification, 99 for activation and 100 once the post-activation
        /// firmware check ends.
        /// </summary>
        public ProgressEventHandler ProgressEvent;

        public delegate void SocketServerEventHandler(string pMeterNo, string pMessage);
        /// <summary>
        /// Receives only the text after the comma in socket add or remove notices, as filtered by
        /// SocketServerMsg.
        /// </summary>
        public SocketServerEventHandler SocketServerEvent;

        /// <summary>
        /// A single protocol object is shared by every step, and its CurrentDLMSPortSettings
        /// carries the StopFlag that all steps and loops poll.
        /// </summary>
        private COSEMImageTransfer mImageTransfer = new COSEMImageTransfer();

        private string mImageData = string.Empty;
        private string mImageCRC32 = string.Empty;
        private string mImageVN = string.Empty;
        /// <summary>
        /// Stamped on every outgoing message and progress update; it is set only through the
        /// CurrentMeterNo setter, never from the number read off the meter during a run.
        /// </summary>
        private string mCurrentMeterNo = string.Empty;

        public ImageTransferBiz(string pImageData, string pImageVN, string pImageCRC32)
        {
            mImageData = pImageData;
            mImageVN = pImageVN;
            mImageCRC32 = pImageCRC32;

            // Default 12-hex-character logical name of the image transfer object, which
            // ImageTransferLogicalName can replace.
            mImageTransfer.LogicalName = "00002C0000FF";
            // StopFlag starts true, so the object reads as idle until ImageTransferResume clears
            // it.
            mImageTransfer.CurrentDLMSPortSettings.StopFlag = true;
            // Subscribes to the protocol object's messages so that socket server notices can be
            // forwarded through SocketServerEvent.
            mImageTransfer.MessageReceived += new COSEMBase.MessageEventHandler(SocketServerMsg);
        }

        public DLMSPortSettings CurrentDLMSPortSettings
        {
            get { return mImageTransfer.CurrentDLMSPortSettings; }
            // A null value is ignored, so the settings object already in place stays.
            set
            {
                if (value != null && value != null)
                {
                    mImageTransfer.CurrentDLMSPortSettings = value;
                }
            }
        }

        public PLBase CurrentPL
        {
            get { return mImageTransfer.CurrentPL; }
            // The setter hands the value to ReNewPL on the protocol object rather than assigning
            // CurrentPL, so the getter and the setter go through different members.
            set
            {
                mImageTransfer.ReNewPL = value;
            }
        }

        public string ImageTransferLogicalName
        {
            // Only a 12-character value, six bytes in hex, is accepted; any other value is
            // silently ignored.
            set
            {
                if (!string.IsNullOrEmpty(value) && value.Length == 12)
                {
                    mImageTransfer.LogicalName = value;
                }
            }
        }
        
        public string ImageData
        {
            // Accepted only when longer than twice the version length plus the CRC length; with a
            // 4-character version and an 8-character CRC the hex string must exceed 16 characters,
            // otherwise the previous image stays.
            set
            {
                if (!string.IsNullOrEmpty(value) && value.Length > mImageVN.Length * 2 + mImageCRC32.Length)
                {
                    mImageData = value;
                }
            }
        }

        public string ImageCRC32
        {
            // Must be exactly 8 characters, the hex form of a 4-byte CRC32. It is compared as a
            // case-sensitive string with the meter's firmware signature and with the activation
            // info, so its letter case matters.
            set
            {
                if (!string.IsNullOrEmpty(value) && value.Length == 8)
                {
                    mImageCRC32 = value;
                }
            }
        }

        public string ImageVN
        {
            set
            {
                // Null or empty leaves the previous version; the version is sent to the meter as
                // the hex of its ASCII bytes.
                if (!string.IsNullOrEmpty(value))
                {
                    mImageVN = value;
                }
            }
        }

        public string CurrentMeterNo
        {
            set
            {
                if(!string.IsNullOrEmpty(value))
                {
                    mCurrentMeterNo = value;
                }
            }
        }

        public string CommInfo
        {
            // Builds a one-line connection summary: remote IP and port when SocketType is 0, and a
            // listen-port text with a fixed socket counter of 0 for other socket types. Otherwise
            // it shows the serial port name followed by "Mode E" or the starting baud rate.
            get
            {
                if (mImageTransfer.CurrentDLMSPortSettings.SocketFlag)
                {
                    if (mImageTransfer.CurrentDLMSPortSettings.SocketType == 0)
                    {
                        return string.Format("{0}:{1}", mImageTransfer.CurrentDLMSPortSettings.RemoteIP, mImageTransfer.CurrentDLMSPortSettings.RemotePort);
                    }
                    else
                    {
                        return string.Format("Listen Port: {0}, socket counter: 0", mImageTransfer.CurrentDLMSPortSettings.LocalPort.ToString());
                    }
                }
                else if (mImageTransfer.CurrentDLMSPortSettings.ModeE)
                {
                    return string.Format("{0} {1}", mImageTransfer.CurrentDLMSPortSettings.PortName, "Mode E");
                }
                else
                {
                    return string.Format("{0} {1}", mImageTransfer.CurrentDLMSPortSettings.PortName, mImageTransfer.CurrentDLMSPortSettings.StartBaudrate);
                }
            }
        }

        public string SecurityInfo
        {
            // Reports the security level of the configured GCM/AES key set as text.
            get { return mImageTransfer.CurrentDLMSPortSettings.SystemGCMAESKeys.Security_level.ToString(); }
        }

        /// <summary>
        /// OVER accompanies every message that ends a run except the success message, which uses
        /// SUCCESS; NOTE is interim status, and METERNO carries the meter number read at the start.
        /// </summary>
        public enum MessageType
        {
            OVER,
            NOTE,
            SUCCESS,
            METERNO,
        }

        /// <summary>
        /// Every message carries mCurrentMeterNo, and a missing handler is tolerated.
        /// </summary>
        private void SendMessage(MessageType pType, string pMessage)
        {
            if (MessageEvent != null)
            {
                MessageEvent(mCurrentMeterNo, pType, pMessage);
            }
        }

        private void SetProgress(int pValue, int pMax)
        {
            if (ProgressEvent != null)
            {
                ProgressEvent(mCurrentMeterNo, pValue, pMax);
            }
        }

        /// <summary>
        /// Forwards only SocketServer notices that split into exactly two comma-separated parts
        /// whose first part announces adding or removing a socket; a notice with a further comma
        /// splits into three parts and is dropped.
        /// </summary>
        private void SocketServerMsg(Helper.CustomMessage pType, string pMessage)
        {
            if (SocketServerEvent != null && (pType == Helper.CustomMessage.SocketServer))
            {
                string[] lList = pMessage.Split(',');
                if (lList.Length == 2)
                {
                    if (lList[0].Contains("Add a socket:") || lList[0].Contains("Remove a socket"))
                    {
                        SocketServerEvent(mCurrentMeterNo, lList[1].Trim());
                    }
                }
            }
        }

        /// <summary>
        /// Reads the firmware version and then the firmware signature from the meter, each from a
        /// fixed logical name, and returns false as soon as either read yields null.
        /// </summary>
        private bool GetFirmwareInfo(ref string pFWVN, ref string pFWCRC)
        {
            COSEMAttributeDescriptor lAttrDescriptor = new COSEMAttributeDescriptor(1, "0100000200FF", 2);
            object lValue = null;
            // GetAttribute is non-public on the protocol object, so it is looked up by reflection
            // with the exact (COSEMAttributeDescriptor, string) signature. If the lookup finds
            // nothing the method reports failure; an exception thrown inside the call reaches the
            // caller wrapped in TargetInvocationException.
            MethodInfo lMI = mImageTransfer.GetType().GetMethod("GetAttribute", BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(COSEMAttributeDescriptor), typeof(string) }, null);
            if (lMI != null)
            {
                lValue = lMI.Invoke(mImageTransfer, new object[] { lAttrDescriptor, string.Empty });
                if (lValue == null)
                {
                    return false;
                }
                // The value is turned into text with ToString and later compared with mImageVN, so
                // its string form must match the image version exactly.
                pFWVN = lValue.ToString();

                lAttrDescriptor = new COSEMAttributeDescriptor(1, "0100000208FF", 2);
                lValue = lMI.Invoke(mImageTransfer, new object[] { lAttrDescriptor, string.Empty });
                if (lValue == null)
                {
                    return false;
                }
                // The same text comparison later applies against mImageCRC32.
                pFWCRC = lValue.ToString();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reads the meter's device number through the same reflective GetAttribute call that
        /// GetFirmwareInfo uses; false means either the lookup failed or the read returned null.
        /// </summary>
        private bool GetDeviceNo(ref string pMeterNo)
        {
            COSEMAttributeDescriptor lAttrDescriptor = new COSEMAttributeDescriptor(1, "0000600100FF", 2);
            object lValue = null;
            MethodInfo lMI = mImageTransfer.GetType().GetMethod("GetAttribute", BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(COSEMAttributeDescriptor), typeof(string) }, null);
            if (lMI != null)
            {
                lValue = lMI.Invoke(mImageTransfer, new object[] { lAttrDescriptor, string.Empty });
                if (lValue == null)
                {
                    return false;
                }
                pMeterNo = lValue.ToString();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Loads an upgrade file and returns its content as uppercase hex, together with the
        /// version and CRC embedded in it. The expected layout is: the first 4 bytes hold a CRC32
        /// of everything after them, the next byte holds the version length, and that many ASCII
        /// version bytes follow.
        /// </summary>
        public static void GetImageInfo(string pPath, ref string pImageData, ref string pImageVN, ref string pImageCRC)
        {
            byte[] ImgByte;
            // The file is opened outside the try block, so a missing or unreadable file throws to
            // the caller instead of showing the error box.
            using (FileStream fs = new FileStream(pPath, FileMode.Open, FileAccess.Read))
            {
                ImgByte = new byte[fs.Length];
                fs.Read(ImgByte, 0, ImgByte.Length);
            }
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < ImgByte.Length; i++)
            {
                sb.Append(ImgByte[i].ToString("X2"));
            }
            pImageData = sb.ToString();
            try
            {
                // The CRC32 covers the hex from character 8 onward, meaning all bytes after the
                // leading 4. Its bytes, taken from BitConverter in the platform's byte order, are
                // turned back into hex to compare with the file's first 8 hex characters.
                byte[] lCRC32 = BitConverter.GetBytes(CRC32.GetCRC32(Helper.HexToBytes(pImageData.Substring(8, pImageData.Length - 8))));
                pImageCRC = Helper.BytesToHex(lCRC32).ToUpper();
                if (pImageCRC != pImageData.Substring(0, 8).ToUpper())
                {
                    // On a CRC mismatch the CRC output is cleared and the version output is left
                    // unset.
                    pImageCRC = string.Empty;
                    throw new Exception("Upgrade packs error!");
                }
                // The length byte is the fifth byte of the file; a value of 0x04, for example,
                // makes the version the 8 hex characters from index 10, decoded as four ASCII
                // characters.
                byte len = Convert.ToByte(pImageData.Substring(8, 2), 16);
                pImageVN = Encoding.ASCII.GetString(Helper.HexToBytes(pImageData.Substring(10, len * 2)));

            }
            catch (Exception exp)
            {
                // Every failure in the try block, including a file too short for the Substring
                // calls, is shown in a message box and swallowed. The method then returns normally
                // with whatever outputs were set before the failure.
                MessageBox.Show(exp.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Runs one complete upgrade attempt synchronously, blocking the caller through sleeps and
        /// polls that can last several minutes. Exits that report failure or success release the
        /// association and set StopFlag, while exits caused by StopFlag already being set return
        /// without releasing.
        /// </summary>
        public void ImageTransferResume()
        {
            SetProgress(0, 100);
            // Clearing StopFlag here is what arms the run; setting it while this method runs makes
            // the next check end the run with "Stop.".
            mImageTransfer.CurrentDLMSPortSettings.StopFlag = false;
            SendMessage(MessageType.NOTE, "Ready to upgrade...");
            bool ret = mImageTransfer.COSEMOpen(mImageTransfer.CurrentDLMSPortSettings.ModeE);
            if (!ret)
            {
                SendMessage(MessageType.OVER, "Communicate failed.");
                mImageTransfer.CurrentDLMSPortSettings.StopFlag = true;
                return;
            }
            if (mImageTransfer.CurrentDLMSPortSettings.StopFlag)
            {
                SendMessage(MessageType.OVER, "Stop.");
                return;
            }
            // The meter number read here is only reported through a METERNO message;
            // mCurrentMeterNo, which tags the messages, is not changed.
            string mMeterNo = string.Empty;
            if (!GetDeviceNo(ref mMeterNo))
            {
                SendMessage(MessageType.OVER, "Communicate failed.");
                mImageTransfer.COSEMRelease();
                mImageTransfer.CurrentDLMSPortSettings.StopFlag = true;
                return;
            }
            SendMessage(MessageType.METERNO, mMeterNo);
            if (mImageTransfer.CurrentDLMSPortSettings.StopFlag)
            {
                SendMessage(MessageType.OVER, "Stop.");
                return;
            }
            string mFWVN = string.Empty;
            string mFWCRC32 = string.Empty;
            if (!GetFirmwareInfo(ref mFWVN, ref mFWCRC32))
            {
                SendMessage(MessageType.OVER, "Communicate failed.");
                mImageTransfer.COSEMRelease();
                mImageTransfer.CurrentDLMSPortSettings.StopFlag = true;
                return;
            }
            if (mImageTransfer.CurrentDLMSPortSettings.StopFlag)
            {
                SendMessage(MessageType.OVER, "Stop.");
                return;
            }
            // Skips the upgrade when both the version and the signature on the meter already equal
            // the image's, compared as case-sensitive strings.
            if (mFWVN == mImageVN && mFWCRC32 == mImageCRC32)
            {
                SendMessage(MessageType.OVER, "Do not upgrade.");
                mImageTransfer.COSEMRelease();
                mImageTransfer.CurrentDLMSPortSettings.StopFlag = true;
                return;
            }
            if (mImageTransfer.CurrentDLMSPortSettings.StopFlag)
            {
                SendMessage(MessageType.OVER, "Stop.");
                return;
            }
            // The meter must report image transfer as enabled before anything is written to it.
            ret = mImageTransfer.GetTransferEnabled();
            if (!ret)
            {
                SendMessage(MessageType.OVER, "Image transfer enabled is false.");
                mImageTransfer.COSEMRelease();
                mImageTransfer.CurrentDLMSPortSettings.StopFlag = true;
                return;
            }
            if (mImageTransfer.CurrentDLMSPortSettings.StopFlag)
            {
                SendMessage(MessageType.OVER, "Stop.");
                return;
            }
            // The block size comes from the meter, and because it is unsigned the check below only
            // rejects zero, which would otherwise make the block count divide by zero.
            mImageTransfer.GetBlockSize();
            UInt32 mImageBlockSize = mImageTransfer.ImageBlockSize;
            if (mImageBlockSize <= 0)
            {
                SendMessage(MessageType.OVER, "Get Image block size failed.");
                mImageTransfer.COSEMRelease();
                mImageTransfer.CurrentDLMSPortSettings.StopFlag = true;
                return;
            }
            if (mImageTransfer.CurrentDLMSPortSettings.StopFlag)
            {
                SendMessage(MessageType.OVER, "Stop.");
                return;
            }
            SetProgress(1, 100);
            List<string> mBlocks = new List<string>();
            // Worked split: an image of 1000 bytes (2000 hex characters) with a block size of 192
            // gives mFileLength of 384 hex characters and lTotal of 6. That is five full blocks
            // and a last block of 40 bytes (80 hex characters).
            UInt32 mDataLen = Convert.ToUInt32(mImageData.Length / 2);
            Int32 mFileLength = Convert.ToInt32(2 * mImageBlockSize);
            UInt32 lTotal = (mDataLen % mImageBlockSize == 0) ? (mDataLen / mImageBlockSize) : (mDataLen / mImageBlockSize + 1);
            for (UInt32 i = 0; i < lTotal; i++)
            {
                Int32 start = Convert.ToInt32(mFileLength * i);
                string lImportFileStr = string.Empty;
                // The last block takes whatever remains, because a fixed-length Substring past the
                // end of the string would throw.
                if (mImageData.Substring(start).Length < mFileLength)
                {
                    lImportFileStr = mImageData.Substring(start);
                }
                else
                {
                    lImportFileStr = mImageData.Substring(start, mFileLength);
                }
                mBlocks.Add(lImportFileStr);
            }

            // mContinueTransfer marks that this run itself initiated the transfer, which skips the
            // image identity check on entering Initiated; mRetransfer allows exactly one restart
            // after a failed activation-info check.
            bool mContinueTransfer = false;
            bool mRetransfer = true;
            mImageTransfer.GetTransferStatus();
            if (mImageTransfer.CurrentDLMSPortSettings.StopFlag)
            {
                SendMessage(MessageType.OVER, "Stop.");
                return;
            }
            // A state machine driven by the meter's current transfer status and by goto case
            // jumps. Any fresh or finished state starts a new transfer, Initiated resumes or
            // completes block delivery, and VerificationSuccessful goes straight to activation.
            switch ((ImageTransferStatus)mImageTransfer.TransferStatus)
            {
                case ImageTransferStatus.Initiated:
                    // When the meter was already Initiated before this run, its pending image is
                    // checked first: a different identification restarts the transfer from
                    // scratch, while an empty activation info list lets the resume go ahead.
                    if (!mContinueTransfer)
                    {
                        mImageTransfer.GetActivateInfo();
                        IList<ImageToActivateInfo> mTransferredInfos = mImageTransfer.ImageToActivateInfo;
                        if (mTransferredInfos.Count > 0)
                        {
                            ImageToActivateInfo mTransferredInfo = mTransferredInfos[0];
                            // image_identification is the hex of the ASCII version, so it is
                            // decoded back to text before it is compared with mImageVN.
                            if (mImageVN != Encoding.ASCII.GetString(Helper.HexToBytes(mTransferredInfo.image_identification)))
                            {
                                goto case ImageTransferStatus.NotInitiated;
                            }
                        }
                    }
                    // Repeats until the meter's bit string shows every block received. Each pass
                    // sends only the blocks marked '0' and then reads the status again, so a block
                    // the meter did not take is resent on the next pass.
                    while (true)
                    {
                        if (mImageTransfer.CurrentDLMSPortSettings.StopFlag)
                        {
                            SendMessage(MessageType.OVER, "Stop.");
                            return;
                        }
                        mImageTransfer.GetTransferredBlocksStatus();
                        string mTransferred = mImageTransfer.TransferredBlocksStatus.ToString();
                        // The bit string must have one character per block; with any other length
                        // the bits cannot be matched to mBlocks, so the run stops.
                        if (lTotal != mTransferred.Length)
                        {
                            SendMessage(MessageType.OVER, "Transferred blocks status error, bits is not enough.");
                            mImageTransfer.COSEMRelease();
                            mImageTransfer.CurrentDLMSPortSettings.StopFlag = true;
                            return;
                        }
                        bool mIsEnd = true;
                        for (UInt32 j = 0; j < mTransferred.Length; j++)
                        {
                            if (mTransferred[(int)j] == '0')
                            {
                                mIsEnd = false;
                                string lData = mBlocks[(int)j];
                                SendMessage(MessageType.NOTE, string.Format("Total = {0}, image_block_number = {1}", lTotal, j + 1));
                                BlockTransfer bt = new BlockTransfer();
                                bt.image_block_number = j;
                                bt.image_block_value = lData;
                                mImageTransfer.BlockTransferValue = bt;
                                ret = mImageTransfer.ImageBlockTransfer();
                                if (!ret)
                                {
                                    SendMessage(MessageType.OVER, string.Format("Transfer image block number {0} failed.", j + 1));
                                    mImageTransfer.COSEMRelease();
                                    mImageTransfer.CurrentDLMSPortSettings.StopFlag = true;
                                    return;
                                }
                                Thread.Sleep(20);
                                // Progress spreads 1 to 97 over the block index: block j = 50 of
                                // 100 gives (int)48.5 + 1 = 49. It reflects the block's position,
                                // not how many blocks were actually sent.
                                SetProgress((int)((decimal)j / mTransferred.Length * 97) + 1, 100);
                            }
                        }

                        if (mIsEnd)
                        {
                            break;
                        }
                    }

                    SetProgress(98, 100);
                    SendMessage(MessageType.NOTE, "Verify image, please wait...");
                    ActionResult ar = 0;
                    // A TEMPORARY_FAILURE result continues like success, and the loop below then
                    // polls the transfer status to learn the verification outcome.
                    ret = mImageTransfer.ImageVerify(ref ar);
                    if (ret || (!ret && ar == ActionResult.TEMPORARY_FAILURE))
                    {
                        int count = 0;
                        while (true)
                        {
                            if (mImageTransfer.CurrentDLMSPortSettings.StopFlag)
                            {
                                SendMessage(MessageType.OVER, "Stop.");
                                return;
                            }
                            // Polls every 3 seconds: VerificationSuccessful moves on to
                            // activation, VerificationInitiated keeps waiting, and any other
                            // status ends the run as failed.
                            count++;
                            Thread.Sleep(3000);
                            mImageTransfer.GetTransferStatus();
                            if ((ImageTransferStatus)mImageTransfer.TransferStatus == ImageTransferStatus.VerificationSuccessful)
                            {
                                goto case ImageTransferStatus.VerificationSuccessful;
                            }
                            else if ((ImageTransferStatus)mImageTransfer.TransferStatus != ImageTransferStatus.VerificationInitiated)
                            {
                                SendMessage(MessageType.OVER, "Meter verification failed.");
                                mImageTransfer.COSEMRelease();
                                mImageTransfer.CurrentDLMSPortSettings.StopFlag = true;
                                return;
                            }

                            // After about 60 s still in verification, this reports a timeout,
                            // releases the association and sets StopFlag.
                            if (count >= 20)
                            {
                                SendMessage(MessageType.OVER, "Meter verification timeout.");
                                mImageTransfer.COSEMRelease();
                                mImageTransfer.CurrentDLMSPortSettings.StopFlag = true;
                                return;
                            }
                        }
                    }
                    else
                    {
                        SendMessage(MessageType.OVER, "Meter verification failed.");
                        mImageTransfer.COSEMRelease();
                        mImageTransfer.CurrentDLMSPortSettings.StopFlag = true;
                        return;
                    }
                // Reached either from the initial status read or after verification in this run;
                // reads the activation info before activating.
                case ImageTransferStatus.VerificationSuccessful:
                    mImageTransfer.GetActivateInfo();
                    if (mImageTransfer.ImageToActivateInfo.Count > 0)
                    {
                        ImageToActivateInfo mTransferredInfo = mImageTransfer.ImageToActivateInfo[0];
                        // The first entry must match the image exactly: a size in bytes equal to
                        // mDataLen, an identification equal to the hex of the version's ASCII
                        // bytes, and a signature equal to mImageCRC32 as text. A mismatch triggers
                        // one full retransfer through NotInitiated, and a second mismatch ends the
                        // run.
                        if (mTransferredInfo.image_size != mDataLen ||
                            mTransferredInfo.image_identification != Helper.BytesToHex(Encoding.ASCII.GetBytes(mImageVN)) ||
                            mTransferredInfo.image_signature != mImageCRC32)
                        {
                            if (mRetransfer)
                            {
                                mRetransfer = false;
                                SendMessage(MessageType.NOTE, "Meter verification successful, image to activate info error, retry one time.");
                                goto case ImageTransferStatus.NotInitiated;
                            }
                            SendMessage(MessageType.OVER, "Meter verification successful, image to activate info error, retry still error.");
                            mImageTransfer.COSEMRelease();
                            mImageTransfer.CurrentDLMSPortSettings.StopFlag = true;
                            return;
                        }
                        SetProgress(99, 100);
                        SendMessage(MessageType.NOTE, "Active image, please wait...");
                        ActionResult lActivateResult = 0;
                        // Success and TEMPORARY_FAILURE both continue to the reconnect below,
                        // while any other failed result ends the run.
                        ret = mImageTransfer.ImageActivate(ref lActivateResult);
                        if (!ret && lActivateResult != ActionResult.TEMPORARY_FAILURE)
                        {
                            SendMessage(MessageType.OVER, "Meter image active error.");
                            mImageTransfer.COSEMRelease();
                            mImageTransfer.CurrentDLMSPortSettings.StopFlag = true;
                            return;
                        }
                        // The association is released before reconnecting. After an initial
                        // 5-second pause, up to 60 open attempts follow 5 seconds apart, so the
                        // wait can exceed five minutes plus the time the open attempts themselves
                        // take.
                        mImageTransfer.COSEMRelease();
                        Thread.Sleep(5000);
                        for (int i = 0; i < 60; i++)
                        {
                            if (mImageTransfer.CurrentDLMSPortSettings.StopFlag)
                            {
                                SendMessage(MessageType.OVER, "Stop.");
                                return;
                            }
                            ret = mImageTransfer.COSEMOpen(mImageTransfer.CurrentDLMSPortSettings.ModeE);
                            if (ret)
                            {
                                break;
                            }
                            Thread.Sleep(5000);
                        }
                        // Success is judged only by comparing the reread version and signature
                        // with the image's. Progress goes to 100 in both outcomes, and SUCCESS or
                        // OVER tells them apart.
                        if (ret)
                        {
                            ret = GetFirmwareInfo(ref mFWVN, ref mFWCRC32);
                            if (mFWVN == mImageVN && mFWCRC32 == mImageCRC32)
                            {
                                SendMessage(MessageType.SUCCESS, "Meter upgrade success.");
                                mImageTransfer.COSEMRelease();
                                mImageTransfer.CurrentDLMSPortSettings.StopFlag = true;
                                SetProgress(100, 100);
                                return;
                            }
                            else
                            {
                                SendMessage(MessageType.OVER, "Meter image active successfully, but firmware info error.");
                                mImageTransfer.COSEMRelease();
                                mImageTransfer.CurrentDLMSPortSettings.StopFlag = true;
                                SetProgress(100, 100);
                                return;
                            }
                        }
                        else
                        {
                            SendMessage(MessageType.OVER, "Meter no response at least 60s, image active maybe error.");
                            mImageTransfer.COSEMRelease();
                            mImageTransfer.CurrentDLMSPortSettings.StopFlag = true;
                            return;
                        }
                    }
                    else
                    {
                        SendMessage(MessageType.OVER, "Get active info failed.");
                        mImageTransfer.COSEMRelease();
                        mImageTransfer.CurrentDLMSPortSettings.StopFlag = true;
                        return;
                    }
                // Every state other than Initiated and VerificationSuccessful starts a new
                // transfer. It initiates with the image identifier and the size in bytes, confirms
                // the meter now reports Initiated, and then sends all blocks in order.
                case ImageTransferStatus.NotInitiated:
                case ImageTransferStatus.VerificationInitiated:
                case ImageTransferStatus.VerificationFailed:
                case ImageTransferStatus.ActivationInitiated:
                case ImageTransferStatus.ActivationSuccessful:
                case ImageTransferStatus.ActivationFailed:
                    TransferInitiate ti = new TransferInitiate();
                    ti.image_identifier = Helper.BytesToHex(Encoding.ASCII.GetBytes(mImageVN));
                    ti.image_size = mDataLen;
                    mImageTransfer.TransferInitiateValue = ti;
                    ret = mImageTransfer.ImageTransferInitiate();
                    if (ret)
                    {
                        mImageTransfer.GetTransferStatus();
                        if ((ImageTransferStatus)mImageTransfer.TransferStatus == ImageTransferStatus.Initiated)
                        {
                            for (UInt32 i = 0; i < lTotal; i++)
                            {
                                if (mImageTransfer.CurrentDLMSPortSettings.StopFlag)
                                {
                                    SendMessage(MessageType.OVER, "Stop.");
                                    return;
                                }
                                SendMessage(MessageType.NOTE, string.Format("Total = {0}, image_block_number = {1}", lTotal, i + 1));
                                BlockTransfer bt = new BlockTransfer();
                                // Blocks are numbered from 0 in the request, while the messages
                                // count from 1.
                                bt.image_block_number = i;
                                bt.image_block_value = mBlocks[(int)i];
                                mImageTransfer.BlockTransferValue = bt;
                                ret = mImageTransfer.ImageBlockTransfer();
                                if (!ret)
                                {
                                    SendMessage(MessageType.OVER, string.Format("Transfer image block number {0} failed.", i + 1));
                                    mImageTransfer.COSEMRelease();
                                    mImageTransfer.CurrentDLMSPortSettings.StopFlag = true;
                                    return;
                                }
                                Thread.Sleep(20);
                                SetProgress((int)((decimal)i / lTotal * 97) + 1, 100);
                            }
                            if (!ret)
                            {
                                break;
                            }
                            // After the full pass, control jumps to Initiated with
                            // mContinueTransfer set, so the bit-string loop resends any block the
                            // meter missed. The identity check is skipped, which also keeps
                            // Initiated from jumping back here.
                            mContinueTransfer = true;
                            goto case ImageTransferStatus.Initiated;
                        }
                        else
                        {
                            SendMessage(MessageType.OVER, "Meter image transfer initiate failed.");
                            mImageTransfer.COSEMRelease();
                            mImageTransfer.CurrentDLMSPortSettings.StopFlag = true;
                            return;
                        }
                    }
                    else
                    {
                        SendMessage(MessageType.OVER, "Meter image transfer initiate failed.");
                        mImageTransfer.COSEMRelease();
                        mImageTransfer.CurrentDLMSPortSettings.StopFlag = true;
                        return;
                    }
                // Any status value outside the listed members ends the run without a message,
                // without releasing the association and without setting StopFlag.
                default:
                    return;
            }
        }
    }
}
