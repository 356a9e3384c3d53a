/*
 * Turns an Intel HEX firmware file into upgrade image files. LoadHexFile checks each record and
 * collects the data records, with absolute addresses, into mPacketRecords. One of three Transfered
 * methods then sorts those records, may drop the boot area and pad gaps, and builds one hex string
 * of the image with checksums. It writes that string to files named from mSavePath and mPacketVN.
 * Settings come in through write-only properties, errors come back through ErrorMsg and
 * ErrorLineNo, and progress and the final result are raised as events.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Media;
using BraveDor.Common;
using BraveDor.Language;
using BraveDor.Common.Checksum;

namespace BraveDor.UI.UIImageTransfer
{
    public class SXPacket : ICloneable
    {
        /// <summary>
        /// 封包包名
        /// </summary>
        public string PacketVN
        {
            set { mPacketVN = value; }
        }
        /// <summary>
        /// 空白区域填充值
        /// </summary>
        public string FillHex
        {
            set 
            {
                // A value that is not exactly two characters long is ignored, and the previous
                // fill byte is kept. The value is repeated as text, so it should be two hex
                // digits, like the default FF.
                if (value.Length==2)
                    mFillHex = value; 
            }
        }
        /// <summary>
        /// 封包上刷新错误信息
        /// </summary>
        public string ErrorMsg
        {
            get { return mErrorMsg; }
        }
        /// <summary>
        /// 封包上刷新错误文件行号
        /// </summary>
        public int ErrorLineNo
        {
            get { return mErrorLineNo; }
        }
        /// <summary>
        /// 文件总行数
        /// </summary>
        public int RecordCounter
        {
            get { return mRecordCounter; }
        }

        /// <summary>
        /// 保存文件路径
        /// </summary>
        public string SavePath
        {
            set { mSavePath = value; }
        }
        /// <summary>
        /// 可升级封包的字节长度
        /// </summary>
        public int UpgradePacketBytesLen
        {
            set
            {
                // This is the total byte size of the image that GetValueStr produces, including
                // its two trailing check bytes. The default 0x30000 is 196608 bytes.
                mUpgradePacketBytesLen = value;
            }
        }
        /// <summary>
        /// 封包大小
        /// </summary>
        public int BlockSize
        {
            set
            {
                // Values below 100 are ignored, so the previous block size (default 198) is kept.
                if (value >= 100)
                    mBlockSize = value;
            }
        }
        /// <summary>
        /// 启动代码大小
        /// </summary>
        public int BootCodeSize
        {
            set
            {
                // PacketRemoveBoot drops records that start below this address. A positive value
                // also makes GetBellanoValueStrNew check the leading bytes of the first remaining
                // record.
                mBootCodeSize = value;
            }
        }
        /// <summary>
        /// 结构体
        /// 记录单行文件
        /// </summary>
        struct SXRecord : ICloneable
        {
            /// <summary>
            /// 记录物理地址
            /// </summary>
            public UInt32 PhysicalAddress;
            /// <summary>
            /// 记录值
            /// </summary>
            public string Value;

            /// <summary>
            /// The struct holds only a number and an immutable string, so a memberwise copy is
            /// independent of the original.
            /// </summary>
            public object Clone()
            {
                return this.MemberwiseClone();
            }
        }
        /// <summary>
        /// 扩展的地址标识
        /// </summary>
        enum AddressType
        {
            ExtendedSegmentAddress      = 0x00,
            ExtendedLinearAddress       = 0x01
        }
        /// <summary>
        /// Holds the mode from the most recent 02 or 04 record. It decides whether the upper
        /// address is shifted by 16 or 4 bits, both while loading and when SaveToHex writes
        /// addresses back out.
        /// </summary>
        private AddressType mCurrentAddressType = AddressType.ExtendedLinearAddress;
        private string mPacketVN = "E.SXNXX-XXXX-NN.NN.VN.NN.NN";
        private int mUpgradePacketBytesLen = 0x30000;
        /// <summary>
        /// Bytes per block in both packaged formats; the last two bytes of each block are its FCS16
        /// check value.
        /// </summary>
        private int mBlockSize = 198;
        private int mBootCodeSize = 1024 * 6;
        /// <summary>
        /// 空白区域填充值
        /// </summary>
        private string mFillHex = "FF";
        /// <summary>
        /// 记录的最大Data域长度
        /// </summary>
        private byte mRecordDataMax = 16;
        /// <summary>
        /// 刷新的错误信息
        /// </summary>
        private string mErrorMsg = string.Empty;
        /// <summary>
        /// 存放Record_00列表
        /// </summary>
        private List<SXRecord> mPacketRecords = new List<SXRecord>();
        /// <summary>
        /// 保存文件路径
        /// </summary>
        private string mSavePath = string.Empty;
        /// <summary>
        /// 封包上刷新错误文件行号
        /// </summary>
        private int mErrorLineNo = 0;
        /// <summary>
        /// 文件总行数
        /// </summary>
        private int mRecordCounter = 0;
        /// <summary>
        /// 启动地址
        /// </summary>
        private UInt32 mStartAddress = 0;
        /// <summary>
        /// 扩展线性地址
        /// </summary>
        private UInt32 mStartLinearAddress = 0;
        /// <summary>
        /// 偏移地址
        /// </summary>
        private UInt16 mOffsetAddress = 0;

        /// <summary>
        /// 进度显示
        /// </summary>
        public delegate void SetProcessEventHandler(int pTotal, int pCurrent);
        /// <summary>
        /// 成功或者失败的消息提示
        /// </summary>
        /// <param name="pResult"></param>
        public delegate void SendResultMsgEventHandler(bool pResult, string pMessage);
        /// <summary>
        /// 进度显示
        /// </summary>
        public event SetProcessEventHandler SetProcessEvent;
        /// <summary>
        /// 成功或者失败的消息提示
        /// </summary>
        /// <param name="pResult"></param>
        public event SendResultMsgEventHandler SendResultMsgEvent;

        
        /// <summary>
        /// 校验"NN: XX XX AA"记录 "NN:长度 XX XX偏移地址 AA记录类型"
        /// </summary>
        /// <param name="pRecord"></param>
        /// <returns></returns>
        private bool CheckRecord(string pRecord)
        {
            bool result = false;

            // A record is ':' plus the length, address, type and checksum fields (1+2+4+2+2 = 11
            // characters), with at most mRecordDataMax data bytes. With the default of 16 that
            // gives 11 to 43 characters.
            if (pRecord.Length >= 11 &&
                pRecord.Length <= 11 + mRecordDataMax * 2)
            {
                if (pRecord[0].Equals(':'))
                {
                    // Non-hex characters make Convert.ToByte throw instead of returning false;
                    // LoadHexFile catches the exception and resets its state.
                    byte l_Len = Convert.ToByte(pRecord.Substring(1, 2), 16);

                    // The declared length must match the actual length exactly; for example,
                    // length 03 needs 11 + 6 = 17 characters.
                    if (pRecord.Length == 11 + l_Len * 2)
                    {
                        byte l_CheckByte = 0x00;

                        // Sums the length, both address bytes, the type and the data bytes (4 +
                        // length bytes) modulo 256, then takes the two's complement. For
                        // :0300300002337A1E the bytes sum to E2, and 0x100 - 0xE2 = 1E, which
                        // matches the last field.
                        for (int i = 0; i < 4 + l_Len; i++)
                            l_CheckByte = (byte)(l_CheckByte + Convert.ToByte(pRecord.Substring(i * 2 + 1, 2), 16));

                        l_CheckByte = (byte)(0x0100 - l_CheckByte);

                        // The comparison ignores case, so lowercase checksum digits are accepted.
                        if (l_CheckByte.ToString("X2").ToUpper() == pRecord.Substring(l_Len * 2 + 9, 2).ToUpper())
                            result = true;
                        else
                            mErrorMsg = LanguageService.GetLanguageMsgString("Hex record check sum error");
                    }
                    else
                        mErrorMsg = LanguageService.GetLanguageMsgString("Hex record leng error");
                }
                else
                    mErrorMsg = LanguageService.GetLanguageMsgString("Hex record start char error");
            }
            else
                mErrorMsg = LanguageService.GetLanguageMsgString("Hex record leng error");

            return result;
        }
        /// <summary>
        /// 生成hex记录
        /// "NN: XX XX AA" "NN:长度 XX XX偏移地址 AA记录类型"
        /// </summary>
        /// <param name="pAddress"></param>
        /// <param name="pRecordType"></param>
        /// <param name="pData"></param>
        private string GenerateHexRecord(UInt16 pAddress, string pRecordType, string pData)
        {
            // Builds a record in the same layout CheckRecord accepts. pRecordType must already be
            // two hex digits, and pData an even-length hex string of at most 255 bytes. For
            // address 0x0010, type 00 and data 0102, the bytes 02 00 10 00 01 02 sum to 0x15,
            // giving :020010000102EB. An empty type 01 record gives :00000001FF.
            byte l_Len = (byte)(pData.Length / 2);

            string l_Message = l_Len.ToString("X2").ToUpper() +
                pAddress.ToString("X4") +
                pRecordType +
                pData;

            byte l_CheckByte = 0x00;

            for (int i = 0; i < l_Message.Length / 2; i++)
                l_CheckByte = (byte)(l_CheckByte + Convert.ToByte(l_Message.Substring(i * 2, 2), 16));

            l_CheckByte = (byte)(0x0100 - l_CheckByte);

            l_Message = ":" + l_Message + l_CheckByte.ToString("X2");

            return l_Message;
        }
        /// <summary>
        /// 将记录按顺序排列
        /// 更新启动地址
        /// </summary>
        private void PacketSort()
        {
            // Bubble sort by ascending address. Records with equal addresses keep their file
            // order, because only a strictly greater neighbour is swapped. Every later step relies
            // on this order.
            if (mPacketRecords.Count > 1)
            {
                for (int i = 0; i < mPacketRecords.Count - 1; i++)
                    for (int j = 0; j < mPacketRecords.Count - i - 1; j++)
                        if (mPacketRecords[j].PhysicalAddress > mPacketRecords[j + 1].PhysicalAddress)
                        {
                            SXRecord temp = mPacketRecords[j];
                            mPacketRecords[j] = mPacketRecords[j + 1];
                            mPacketRecords[j + 1] = temp;
                        }

                // The lowest address becomes the address that SaveToHex starts writing from. With
                // zero or one record, this field is left unchanged.
                mStartAddress = mPacketRecords[0].PhysicalAddress;
            }
        }
        /// <summary>
        /// 合并紧挨着地址，并且把空白地方补齐
        /// </summary>
        private void PacketFill()
        {
            if (mPacketRecords.Count > 1)
            {
                for (int i = 0; i < mPacketRecords.Count - 1; i++)
                {
                    // The records are sorted, so the next address is never lower and this unsigned
                    // subtraction cannot wrap.
                    UInt32 fillcount = mPacketRecords[i + 1].PhysicalAddress - mPacketRecords[i].PhysicalAddress;
                    //按照这样的关系，上下相邻的相减肯定大于等于value长度/2
                    //因为不排码表的话，无法正确的按顺序排列
                    if (mPacketRecords[i].Value.Length / 2 < fillcount)
                    {
                        int templen = (int)fillcount - mPacketRecords[i].Value.Length / 2;
                        string temphex = String.Empty;
                        for (int j = 0; j < templen; j++)
                            temphex += mFillHex;

                        SXRecord temp = mPacketRecords[i];
                        temp.Value += temphex;
                        mPacketRecords[i] = temp;
                    }

                }
            }
        }
        /// <summary>
        /// 启动代码一般以protected开关,101的启动代码为6K
        /// </summary>
        private void PacketRemoveBoot()
        {
            if (mPacketRecords.Count > 1)
            {
                // Runs only when the sorted records start at address 0; otherwise nothing is
                // removed.
                if (mPacketRecords[0].PhysicalAddress == 0)
                {
                    do
                    {
                        // When the front record starts inside the boot area and the next one lies
                        // beyond it, the front record is the last boot record, so it is removed
                        // and the loop ends.
                        if (mPacketRecords[0].PhysicalAddress < mBootCodeSize &&
                            mPacketRecords[1].PhysicalAddress > mBootCodeSize)
                        {
                            mPacketRecords.RemoveAt(0);
                            break;
                        }

                        // Stops once the front record is at or past the boot size.
                        if (mPacketRecords[0].PhysicalAddress >= mBootCodeSize ||
                            mPacketRecords[1].PhysicalAddress > mBootCodeSize)
                            break;

                        // Both front records lie inside the boot area (the second may sit exactly
                        // on its end), so the first is dropped and the loop repeats. With a boot
                        // size of 0x1800 and records at 0, 0x10, ..., 0x17F0, 0x1800, everything
                        // below 0x1800 is removed. Each pass removes one record and the loop needs
                        // two, so at least one record always remains.
                        mPacketRecords.RemoveAt(0);

                    } while (mPacketRecords.Count >= 2);

                }
            }
        }
        /// <summary>
        /// 获取mPacketRecords中所有record的剔除地址后的集合
        /// </summary>
        /// <returns></returns>
        /// 
        //封包, 按照封包的大小取值
        private string GetValueStr()
        {
            string l_Value = string.Empty;

            for (int i = 0; i < mPacketRecords.Count; i++)
            {
                l_Value += mPacketRecords[i].Value;
            }

            //统一计算长度
            int templen = mUpgradePacketBytesLen - l_Value.Length / 2 - 2;

            if (templen >= 0)
            {
                for (int i = 0; i < templen; i++)
                {
                    l_Value += mFillHex;
                }
            }
            else
                l_Value = l_Value.Substring(0, l_Value.Length - Math.Abs(templen) * 2);

            //crc计算
            byte[] tempvalue = Helper.HexToBytes(l_Value);

            // Complements the FCS16 result of the padded image with XOR 0xffff and turns it into
            // two bytes in BitConverter's machine byte order. The returned string then covers
            // mUpgradePacketBytesLen bytes.
            tempvalue = BitConverter.GetBytes((UInt16)(FCS16.FCSGenerate(tempvalue, 0, tempvalue.Length) ^ 0xffff));

            l_Value += Helper.BytesToHex(tempvalue);

            return l_Value;
        }
        /// <summary>
        /// 保存为HEX文件
        /// </summary>
        /// <param name="pPath"></param>
        /// <param name="pValue"></param>
        private bool SaveToHex(string pPath, string pValue)
        {
            try
            {
                // Starts at 0, so no extended-address record is written before data whose upper
                // address is 0.
                UInt16 l_OffsetAddress_Old = 0;
                UInt32 l_PhyAddress = mStartAddress;
                // Must match the shift used in LoadHexFile: 16 bits for linear addresses and 4
                // bits for segment addresses.
                int l_Shift = mCurrentAddressType == AddressType.ExtendedLinearAddress ? 16 : 4;

                // The output name is the save path followed by the package name in parentheses and
                // a .hex extension; File.CreateText overwrites an existing file.
                StreamWriter l_SW = File.CreateText(pPath + "(" + mPacketVN + ").hex");

                while (pValue.Length > 0)
                {
                    // In linear mode 0x12340 splits into upper 0x0001 and low 0x2340, and a new 04
                    // record is written each time the upper part changes. In segment mode the low
                    // part is the address's last 4 bits, so after each 16-byte step the upper part
                    // changes and a new 02 record is written.
                    UInt16 l_HighAddress = (UInt16)(l_PhyAddress >> l_Shift);
                    if (l_OffsetAddress_Old != l_HighAddress)
                    {
                        l_SW.WriteLine(GenerateHexRecord(0x0000, mCurrentAddressType == AddressType.ExtendedLinearAddress ? "04" : "02", l_HighAddress.ToString("X4")));
                        l_OffsetAddress_Old = l_HighAddress;
                    }

                    // Writes full 16-byte records while more than 16 bytes remain; the final chunk
                    // takes whatever remains, from 1 to 16 bytes.
                    if (pValue.Length > mRecordDataMax * 2)
                    {
                        UInt16 l_LowAddress = (UInt16)(l_PhyAddress - (l_HighAddress << l_Shift));
                        l_SW.WriteLine(
                            GenerateHexRecord(
                            l_LowAddress,
                            "00",
                            pValue.Substring(0, mRecordDataMax * 2)));

                        pValue = pValue.Substring(mRecordDataMax * 2, pValue.Length - mRecordDataMax * 2);
                        l_PhyAddress = (UInt32)(l_PhyAddress + mRecordDataMax);

                    }
                    else
                    {
                        UInt16 l_LowAddress = (UInt16)(l_PhyAddress - (l_HighAddress << l_Shift));
                        l_SW.WriteLine(
                            GenerateHexRecord(
                            l_LowAddress,
                            "00",
                            pValue));

                        pValue = String.Empty;

                        l_PhyAddress = (UInt32)(l_PhyAddress + (pValue.Length / 2));
                    }
                }

                // A start address read from a 05 record is written back out before the closing 01
                // record.
                if (mStartLinearAddress != 0)
                {
                    l_SW.WriteLine(
                        GenerateHexRecord(
                        0x0000,
                        "05",
                        mStartLinearAddress.ToString("X8")));
                }

                l_SW.WriteLine(
                    GenerateHexRecord(
                    0x0000,
                    "01",
                    String.Empty));

                l_SW.Close();
                return true;
            }
            catch
            {
                // Any I/O error ends in a false result with a localized message in mErrorMsg.
                mErrorMsg = LanguageService.GetLanguageMsgString("Generate Hex write file error!");
                return false;
            }
        }
        /// <summary>
        /// 保存为TXT文件
        /// </summary>
        /// <param name="pPath"></param>
        /// <param name="pValue"></param>
        private bool SaveToTxt(string pPath, string pValue)
        {
            try
            {
                // Writes the package name's ASCII bytes as hex text ahead of the image, so "AB"
                // becomes 4142. The whole file is hex characters, not binary.
                string l_Msg = Helper.BytesToHex(Encoding.ASCII.GetBytes(mPacketVN)) + pValue;

                StreamWriter l_SW = File.CreateText(pPath + "(" + mPacketVN + ").txt");
                l_SW.Write(l_Msg);
                l_SW.Close();
                return true;
            }
            catch
            {
                mErrorMsg = LanguageService.GetLanguageMsgString("Generate image upgrade file error!");
                return false;
            }
        }

        #region 老版本

        /// <summary>
        /// 封包, 按照mBlockSize计算
        /// </summary>
        /// <returns></returns>
        private string RechargeFillHex(string pValue, int count)
        {
            // Appends count copies of the fill byte; a count of zero or less returns pValue
            // unchanged.
            for (int i = 0; i < count; i++)
            {
                pValue += mFillHex;
            }

            return pValue;
        }

        /// <summary>
        /// Splits the sorted records into blocks of mBlockSize bytes: mBlockSize - 2 content bytes
        /// plus a two-byte FCS16. Each block starts with the 4-byte address of its first data byte.
        /// The first block also has a 4-byte placeholder and the length-prefixed package name ahead
        /// of that address. Gaps between records inside a block are filled, while a record beyond
        /// the block closes it with fill bytes and opens a new block at that record's address.
        /// </summary>
        private string GetBellanoValueStr()
        {
            string l_Value = string.Empty;
            List<string> packets = new List<string>();


            string tempvalue = string.Empty;
            UInt32 curaddress = mPacketRecords[0].PhysicalAddress;

            // The first block has 4 + 1 + name length + 4 + 2 = 11 + name length bytes of
            // overhead. At block size 198 with a 10-character name it covers 177 addresses, ending
            // at curaddress + 176.
            UInt32 nextaddress = (UInt32)(mBlockSize - 11 - mPacketVN.Length + curaddress - 1);
            tempvalue += "00000000" + mPacketVN.Length.ToString("X2") + Helper.BytesToHex(Encoding.ASCII.GetBytes(mPacketVN)) + curaddress.ToString("X8");

            for (int i = 0; i < mPacketRecords.Count; i++)
            {
                // The record lies beyond the current block, so the block is padded to mBlockSize -
                // 2 bytes and a new block opens with this record's address. Later blocks carry 6
                // bytes of overhead, so they hold 192 data bytes at block size 198.
                if (mPacketRecords[i].PhysicalAddress > nextaddress)
                {
                    //packet的值(beginaddress + 值),正好占据一个block,add到list中
                    tempvalue = RechargeFillHex(tempvalue, mBlockSize - tempvalue.Length / 2 - 2);
                    packets.Add(tempvalue);

                    SXRecord temp = mPacketRecords[i];
                    tempvalue = temp.PhysicalAddress.ToString("X8") + mPacketRecords[i].Value;

                    //开始新的block
                    curaddress = mPacketRecords[i].PhysicalAddress;
                    nextaddress = (UInt32)(curaddress + (mBlockSize - 6) - 1);

                    if (i < mPacketRecords.Count - 1)
                    {
                        // Fills the gap up to the next record only when that record still falls
                        // inside this block. For example, 16 bytes at 0x100 followed by a record
                        // at 0x120 add 16 fill bytes.
                        if (mPacketRecords[i].PhysicalAddress + mPacketRecords[i].Value.Length / 2 < mPacketRecords[i + 1].PhysicalAddress &&
                            mPacketRecords[i + 1].PhysicalAddress < nextaddress)
                        {
                            tempvalue = RechargeFillHex(tempvalue, (int)(mPacketRecords[i + 1].PhysicalAddress - mPacketRecords[i].PhysicalAddress - mPacketRecords[i].Value.Length / 2));
                        }
                    }

                }
                else
                {
                    tempvalue += mPacketRecords[i].Value;

                    if (i < mPacketRecords.Count - 1)
                    {
                        if (mPacketRecords[i].PhysicalAddress + mPacketRecords[i].Value.Length / 2 < mPacketRecords[i + 1].PhysicalAddress &&
                            mPacketRecords[i + 1].PhysicalAddress < nextaddress)
                        {
                            tempvalue = RechargeFillHex(tempvalue, (int)(mPacketRecords[i + 1].PhysicalAddress - mPacketRecords[i].PhysicalAddress - mPacketRecords[i].Value.Length / 2));
                        }
                    }
                }

                // If a record pushes the block past mBlockSize - 2 bytes, the excess moves into a
                // new block. That block's address is one past the full block's last address. The
                // gap check is then repeated for the new block, subtracting its 4 address bytes
                // from the block length.
                if (tempvalue.Length / 2 > mBlockSize - 2)
                {
                    packets.Add(tempvalue.Substring(0, (mBlockSize - 2) * 2));

                    curaddress = (UInt32)(nextaddress + 1);
                    nextaddress = (UInt32)(curaddress + (mBlockSize - 6) - 1);

                    tempvalue = curaddress.ToString("X8") + tempvalue.Substring((mBlockSize - 2) * 2, tempvalue.Length - (mBlockSize - 2) * 2);

                    if (i < mPacketRecords.Count - 1)
                    {
                        if (curaddress + tempvalue.Length / 2 - 4 < mPacketRecords[i + 1].PhysicalAddress &&
                            mPacketRecords[i + 1].PhysicalAddress < nextaddress)
                        {
                            tempvalue = RechargeFillHex(tempvalue, (int)(mPacketRecords[i + 1].PhysicalAddress - curaddress - tempvalue.Length / 2 + 4));
                        }
                    }
                }

            }

            // The last partial block is padded to full size before its check value is added.
            if (tempvalue.Length > 0)
            {
                tempvalue = RechargeFillHex(tempvalue, mBlockSize - tempvalue.Length / 2 - 2);
                packets.Add(tempvalue);
            }

            for (int i = 0; i < packets.Count; i++)
            {
                // The FCS16 of the first block skips its 4 placeholder bytes. Each check value is
                // appended low byte first, so 0x1234 becomes 3412.
                byte[] cynvalues = Helper.HexToBytes((i == 0) ? ((packets[i]).Substring(8, (packets[i]).Length - 8)) : packets[i]);
                UInt16 crcvalue = FCS16.FCSGenerate(cynvalues, 0, cynvalues.Length);

                l_Value += packets[i] + crcvalue.ToString("X4").Substring(2, 2) + crcvalue.ToString("X4").Substring(0, 2);

            }

            //CRC计算
            l_Value = l_Value.Substring(8, l_Value.Length - 8);
            // The placeholder is removed and replaced by the CRC32 of everything after it, written
            // low byte first: 0x11223344 becomes 44332211. The total length stays the same.
            UInt32 cynvalue = CRC32.GetCRC32(Helper.HexToBytes(l_Value));
            l_Value = cynvalue.ToString("X8").Substring(6, 2) + cynvalue.ToString("X8").Substring(4, 2) + cynvalue.ToString("X8").Substring(2, 2) + cynvalue.ToString("X8").Substring(0, 2) + l_Value;


            return l_Value;
        }

        #endregion

        #region 新版封包处理

        /// <summary>
        /// Builds the same CRC32-prefixed block layout from a contiguous image, so PacketFill must
        /// run first. The first block carries only the package name, and later blocks carry raw
        /// image data with no address fields.
        /// </summary>
        private string GetBellanoValueStrNew()
        {
            string l_Value = string.Empty;
            string tempvalue = string.Empty;

            //2011-03-1  添加检查，起始的0x6000处必须是5A87、875A
            if (mBootCodeSize > 0)
            {
                if(mPacketRecords.Count>0)
                { 
                    // When a boot area is configured, the first remaining record must begin with
                    // one of the two 16-character patterns below. Otherwise an empty string is
                    // returned, which the caller treats as failure.
                    string checkStr = mPacketRecords[0].Value.Substring(0, 16);
                    if (checkStr != "5A875A87FFFFFFFF" && checkStr != "875A875AFFFFFFFF")
                    {
                        mErrorMsg = LanguageService.GetLanguageMsgString("Start address is error!");
                        return string.Empty;
                    }
                }
              
            }



            for (int i = 0; i < mPacketRecords.Count; i++)
            {
                tempvalue += mPacketRecords[i].Value;
            }

            while (!string.IsNullOrEmpty(tempvalue))
            {
                string block = string.Empty;
                if (string.IsNullOrEmpty(l_Value))//第一个封包
                {
                    block = mPacketVN.Length.ToString("X2") + Helper.BytesToHex(Encoding.ASCII.GetBytes(mPacketVN));
                    // The header block is 1 length byte plus the name, filled up to mBlockSize - 6
                    // bytes, then 2 check bytes, which leaves 4 bytes for the CRC32 prefix. At
                    // block size 198 with a 10-character name: 11 + 181 fill = 192, and 192 + 2 +
                    // 4 = 198.
                    block = RechargeFillHex(block, mBlockSize - 7 - mPacketVN.Length);

                }
                else //其余情况
                {
                    // Each data block takes mBlockSize - 2 bytes of the image, and the last one is
                    // padded to the same size. Every data block is therefore mBlockSize bytes
                    // including its check value.
                    if (tempvalue.Length >= (mBlockSize - 2) * 2)
                    {
                        block = tempvalue.Substring(0, (mBlockSize - 2) * 2);
                        tempvalue = tempvalue.Remove(0, (mBlockSize - 2) * 2);

                    }
                    else
                    {
                        block = tempvalue;
                        block = RechargeFillHex(block, mBlockSize - 2 - block.Length / 2);
                        tempvalue = string.Empty;

                    }

                }

                byte[] cynvalues = Helper.HexToBytes(block);
                UInt16 crcvalue = FCS16.FCSGenerate(cynvalues, 0, cynvalues.Length);
                // The check value is appended low byte first, as in the older layout.
                block += crcvalue.ToString("X4").Substring(2, 2) + crcvalue.ToString("X4").Substring(0, 2);

                l_Value += block;

            }
            //CRC计算
            UInt32 cynvalue = CRC32.GetCRC32(Helper.HexToBytes(l_Value));
            // Unlike the older layout, this CRC32 covers every block, including the first, and is
            // prepended rather than overwriting placeholder bytes.
            l_Value = cynvalue.ToString("X8").Substring(6, 2) + cynvalue.ToString("X8").Substring(4, 2) + cynvalue.ToString("X8").Substring(2, 2) + cynvalue.ToString("X8").Substring(0, 2) + l_Value;

            return l_Value;
        }

        #endregion

        private bool SaveToBellanoTxt(string pPath, string pValue)
        {
            try
            {
                byte[] wrByte = Helper.HexToBytes(pValue);

                // Writes the decoded bytes as binary despite the .txt extension. The file name
                // carries the first 8 hex characters, which are the little-endian CRC32, and the
                // package name. A string shorter than 8 characters throws and ends in the catch.
                FileStream l_SW = new FileStream(pPath + "(" + pValue.Substring(0, 8) + ")(" + mPacketVN + ").txt", FileMode.Create);
                l_SW.Write(wrByte, 0, wrByte.Length);
                l_SW.Close();
                return true;
            }
            catch
            {

                mErrorMsg = LanguageService.GetLanguageMsgString("Generate image upgrade file error!");
                return false;
            }
        }

        /// <summary>
        /// 进度显示
        /// </summary>
        /// <param name="pTotal"></param>
        /// <param name="pCurrent"></param>
        private void SetProcess(int pTotal, int pCurrent)
        {
            // Raising is skipped when nobody has subscribed.
            if (SetProcessEvent!=null)
                SetProcessEvent(pTotal,pCurrent);
        }
        /// <summary>
        /// 成功或者失败的消息提示
        /// </summary>
        /// <param name="pResult"></param>
        /// <param name="pMessage"></param>
        private void SendResultMsg(bool pResult, string pMessage)
        {
            if (SendResultMsgEvent != null)
                SendResultMsgEvent(pResult,pMessage);
        }

        /// <summary>
        /// 初始化封包
        /// </summary>
        public void Initialization()
        {
            // Clears everything read from a file but keeps the configured properties.
            // mStartAddress is not reset here.
            this.mOffsetAddress = 0;
            this.mPacketRecords.Clear();
            this.mErrorMsg = string.Empty;
            this.mErrorLineNo = 0;
            this.mRecordCounter = 0;
            this.mStartLinearAddress = 0;
            this.mCurrentAddressType = AddressType.ExtendedLinearAddress;
            
        }
        /// <summary>
        /// 加载hex文件
        /// </summary>
        public bool LoadHexFile(string pHexFilePath)
        {
            bool result = true;

            try
            {
                // Records are appended to mPacketRecords, so records from earlier loads remain
                // unless Initialization runs first.
                using (StreamReader SR = File.OpenText(pHexFilePath))
                {
                    int l_LineNo = 0;

                    while (!SR.EndOfStream)
                    {
                        // Blank lines are counted too, so ErrorLineNo and RecordCounter match the
                        // file's physical lines.
                        l_LineNo++;
                        string l_Line = SR.ReadLine();
                        if (!string.IsNullOrEmpty(l_Line))
                        {
                            // If the check fails, CheckRecord has already set mErrorMsg. Loading
                            // stops, and the records collected so far stay in the list.
                            if (this.CheckRecord(l_Line))
                            {
                                byte l_Len = Convert.ToByte(l_Line.Substring(1, 2), 16);
                                UInt16 l_Address = Convert.ToUInt16(l_Line.Substring(3, 4), 16);
                                string l_Data = l_Line.Substring(9, l_Len * 2);
                                byte l_Type = Convert.ToByte(l_Line.Substring(7, 2), 16);

                                switch (l_Type)
                                {
                                    case (byte)0x00://00数据记录
                                        SXRecord l_Record;
                                        // Linear addresses shift the base left by 16 bits and
                                        // segment addresses by 4 bits; base 0x0001 with offset
                                        // 0x2000 gives 0x12000 for linear and 0x2010 for segment.
                                        l_Record.PhysicalAddress =
                                            (UInt32)(this.mOffsetAddress << (mCurrentAddressType == AddressType.ExtendedLinearAddress ? 16 : 4))
                                            + l_Address;
                                        l_Record.Value = l_Data;
                                        this.mPacketRecords.Add(l_Record);
                                        break;
                                    case (byte)0x01://01文件结束记录
                                        // Stops at the end-of-file record and ignores anything
                                        // after it. A file without one still returns true but
                                        // leaves RecordCounter at 0.
                                        this.mRecordCounter = l_LineNo;
                                        return true;
                                    case (byte)0x02://02段基址记录
                                        // Records 02 and 04 both replace the upper address for the
                                        // data records that follow; they differ only in the shift.
                                        this.mOffsetAddress = Convert.ToUInt16(l_Data, 16);
                                        mCurrentAddressType = AddressType.ExtendedSegmentAddress;
                                        break;
                                    case (byte)0x03://03起始段地址记录
                                        // Start segment address records are accepted but not kept.
                                        break;
                                    case (byte)0x04://04扩展线性地址记录
                                        this.mOffsetAddress = Convert.ToUInt16(l_Data, 16);
                                        mCurrentAddressType = AddressType.ExtendedLinearAddress;
                                        break;
                                    case (byte)0x05://05起始线性地址记录
                                        // Kept so that SaveToHex can write it back as a 05 record.
                                        this.mStartLinearAddress = Convert.ToUInt32(l_Data, 16);
                                        break;
                                    default:
                                        this.mErrorLineNo = l_LineNo;
                                        this.mErrorMsg = string.Format(LanguageService.GetLanguageMsgString("Hex record type is {0}, to be extended"), l_Type.ToString("X2"));
                                        return false;
                                }
                            }
                            else
                            {
                                this.mErrorLineNo = l_LineNo;
                                result = false;
                                break;
                            }
                        }
                    }//end while(!SR.EndOfStream)
                }
            }
            catch
            {
                // Any exception, such as a missing file or non-hex characters, discards all state
                // read so far.
                this.Initialization();
                this.mErrorMsg = "Hex file does not exist or is abnormal";
                result = false;
            }

            return result;
        }
        /// <summary>
        /// 封包成hex或者txt图像文件
        /// </summary>
        public void Transfered()
        {
            // The order matters: sorting sets the start address, filling makes the image
            // contiguous, and then both files are written from the same string, the text file
            // first.
            this.SetProcess(100, 1);
            this.PacketSort();
            this.SetProcess(100, 20);
            this.PacketFill();
            this.SetProcess(100, 40);
            string l_Value = GetValueStr();

            if (!this.SaveToTxt(mSavePath, l_Value))
            {
                this.SendResultMsgEvent(false, mErrorMsg);
                return;
            }
            this.SetProcess(100, 70);
            if (!this.SaveToHex(mSavePath, l_Value))
            {
                this.SendResultMsgEvent(false, mErrorMsg);
                return;
            }

            this.SetProcess(100, 100);
            this.SendResultMsgEvent(true, LanguageService.GetLanguageMsgString("General successfully!"));


        }
        /// <summary>
        /// 一代表计量办Image转换文件
        /// </summary>
        public void TransferedBellano()
        {
            // Old block layout: the boot area is dropped but PacketFill does not run, because
            // GetBellanoValueStr fills gaps inside blocks and starts new blocks at distant
            // addresses.
            this.SetProcess(100, 1);
            this.PacketSort();
            this.SetProcess(100, 30);
            this.PacketRemoveBoot();
            this.SetProcess(100, 50);
            string l_Value = GetBellanoValueStr();
            this.SetProcess(100, 80);
            if (!this.SaveToBellanoTxt(mSavePath, l_Value))
            {
                this.SendResultMsgEvent(false, mErrorMsg);
                return;
            }

            this.SetProcess(100, 100);
            this.SendResultMsgEvent(true, LanguageService.GetLanguageMsgString("General successfully!"));
        }
        //新版封包
        public void TransferedBellanoNew()
        {
            this.SetProcess(100, 1);
            this.PacketSort();
            this.SetProcess(100, 30);
            this.PacketRemoveBoot();
            this.SetProcess(100, 50);
            this.PacketFill();
            this.SetProcess(100, 70);

            string l_Value = GetBellanoValueStrNew();
            this.SetProcess(100, 90);
            // An empty result means the start-pattern check failed, and mErrorMsg holds the
            // reason.
            if (string.IsNullOrEmpty(l_Value))
            {
                this.SendResultMsgEvent(false, mErrorMsg);
                return;
            }
            if (!this.SaveToBellanoTxt(mSavePath, l_Value))
            {
                this.SendResultMsgEvent(false, mErrorMsg);
                return;
            }
            this.SetProcess(100, 100);
            this.SendResultMsgEvent(true, LanguageService.GetLanguageMsgString("General successfully!"));
        }

        /// <summary>
        /// 复制
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // MemberwiseClone copies the fields, including the event subscriber lists. The record
            // list is then rebuilt, so the copy can be loaded or sorted without touching this
            // instance.
            SXPacket wrSX = (SXPacket)this.MemberwiseClone();
            wrSX.mPacketRecords = new List<SXRecord>();
            if (this.mPacketRecords != null)
            {
                for (int i = 0; i < this.mPacketRecords.Count; i++)
                {
                    wrSX.mPacketRecords.Add((SXRecord)this.mPacketRecords[i].Clone());
                }
            }
            return wrSX;
        }
    }


}
