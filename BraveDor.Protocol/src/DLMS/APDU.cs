/*
 * Encodes and decodes DLMS/COSEM application-layer data. GetData reads one tag-prefixed value off
 * the front of a shared byte list and recurses for arrays and structures, removing what it reads.
 * GetBytes turns .NET values and the wrapper types back into tagged bytes. Both use Bytes2Length
 * and Length2Bytes for the one-to-three-byte count and length prefix. Nested structs model xDLMS
 * service bodies: request types expose getters that join an invoke-id byte, descriptors,
 * selective-access flags and data blocks, while response types expose setters that split a
 * received array into fields. Multi-byte numbers go on the wire high byte first, by reversing
 * BitConverter output on a little-endian host.
 */
using System;
using System.Collections.Concurrent;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using System.Runtime.InteropServices;
using BraveDor.Common;

namespace BraveDor.Protocol.DLMS
{
    /// <summary>
    /// DLMS/COSEM Application Layer 服务
    /// </summary>
    public static class APDU
    {
        #region 解析数据

        /// <summary>
        /// 从字节数组中获取APDU数据 Cosem-Initiate.Request、Cosem-Initiate.Response等
        /// </summary>
        /// <param name="pByteList"></param>
        /// <returns></returns>
        public static object GetData(ref List<byte> pByteList)
        {
            // Decodes exactly one encoded value from the front of pByteList and removes its bytes,
            // so the list is passed by ref and the caller sees what is left. Array and structure
            // elements are decoded by recursive calls on the same list, each eating its own bytes
            // in order. The result is a boxed primitive, a wrapper such as OctetString, StructType
            // or EnumType, an object[] for arrays, or null for null_data.
            object result = null;

            // A tag needs at least one more byte for this method to act. With one byte or none,
            // nothing is removed and null comes back, even for a trailing 00 null_data tag.
            if (pByteList.Count > 1)
            {
                DataType lDataType = (DataType)pByteList[0];



                switch (lDataType)
                {
                    case DataType.array_type:
                        {
                            int lIndex = 1;
                            // lIndex starts at 1, just past the tag, and Bytes2Length moves it
                            // past the length prefix. RemoveRange then strips tag and prefix
                            // together. Example: 01 02 11 05 11 06 gives a count of 2, removes 01
                            // 02, and leaves the two unsigned elements for the loop.
                            int lArrayCount = Bytes2Length(pByteList.ToArray(), ref lIndex);
                            pByteList.RemoveRange(0, lIndex);
                            // Every element takes at least one byte, so a count larger than the
                            // bytes left cannot be satisfied. It is rejected before the result
                            // array is allocated.
                            if (lArrayCount > pByteList.Count)
                            {
                                throw new APDUException(string.Format("Error data, {0} [{1}]", lDataType, Convert.ToInt32(lDataType)));
                            }
                            object[] values = new object[lArrayCount];

                            for (int lValueIndex = 0; lValueIndex < lArrayCount; lValueIndex++)
                            {
                                // Each recursive call removes its element's bytes, so the next
                                // iteration starts at the following element's tag.
                                values[lValueIndex] = GetData(ref pByteList);
                            }
                            result = values;

                            break;
                        }
                    case DataType.structure:
                        {
                            int lIndex = 1;
                            // Same prefix handling as for arrays. The decoded members fill
                            // StructType.Value in wire order, and a count larger than the bytes
                            // left throws the same way.
                            int lStructCount = Bytes2Length(pByteList, ref lIndex);
                            pByteList.RemoveRange(0, lIndex);
                            if (lStructCount > pByteList.Count)
                            {
                                throw new APDUException(string.Format("Error data, {0} [{1}]", lDataType, Convert.ToInt32(lDataType)));
                            }
                            StructType structType = new StructType(lStructCount);
                            for (int i = 0; i < lStructCount; i++)
                            {
                                structType.Value[i] = GetData(ref pByteList);
                            }
                            result = structType;
                            break;
                        }
                    default:
                        
                        // For fixed-size types, lValueLength is the payload size after the tag.
                        // lLengthBytesCount stays 0 except for length-prefixed strings, where it
                        // ends as tag plus prefix bytes. The removal step after the switch relies
                        // on both values.
                        int lValueLength = 0;
                        int lLengthBytesCount = 0;

                        switch (lDataType)
                        {
                            case DataType.null_data:
                                // null_data leaves lValueLength at 0, so only its tag byte is
                                // removed below.
                                result = null;
                                break;
                            case DataType.enum_type:
                                // Single-byte types read pByteList[1], which the Count > 1 guard
                                // above already ensures exists.
                                result = new EnumType {Value = pByteList[1]};
                                lValueLength = 1;
                                break;
                            case DataType.boolean:
                                // Convert.ToBoolean maps any nonzero byte to true, so 03 02
                                // decodes as true.
                                result = Convert.ToBoolean(pByteList[1]);
                                lValueLength = 1;
                                break;
                            case DataType.integer_type:
                                // The byte is reinterpreted as signed, so 0F FF decodes as -1.
                                result = (sbyte)pByteList[1];
                                lValueLength = 1;
                                break;
                            case DataType.unsigned_type:
                                result = pByteList[1];
                                lValueLength = 1;
                                break;
                            case DataType.bit_string:
                            {
                                // BitString receives every byte after the tag. Its
                                // ValueCodeBytesLength decides how many are consumed, and the tag
                                // adds one more in the removal step.
                                var bitString = new BitString {BitStringBytes = pByteList.GetRange(1, pByteList.Count - 1).ToArray()};
                                lValueLength = bitString.ValueCodeBytesLength;
                                result = bitString;
                                break;
                            }
                            case DataType.double_long:
                            case DataType.double_long_unsigned:
                            case DataType.long_type:
                            case DataType.long_unsigned:
                                // These four tags share one path. The inner switch fixes payload
                                // width and target type: 2 bytes for long and long-unsigned, 4 for
                                // double-long and its unsigned form.
                                var lNumericType = typeof(Int32);
                                switch (lDataType)
                                {
                                    case DataType.long_type:
                                        lValueLength = 2;
                                        lNumericType = typeof(Int16);
                                        break;
                                    case DataType.long_unsigned:
                                        lValueLength = 2;
                                        lNumericType = typeof(UInt16);
                                        break;
                                    case DataType.double_long:
                                        lValueLength = 4;
                                        lNumericType = typeof(Int32);
                                        break;
                                    case DataType.double_long_unsigned:
                                        lValueLength = 4;
                                        lNumericType = typeof(UInt32);
                                        break;
                                }
                                // Count still includes the tag, so Count > lValueLength means the
                                // tag plus the whole payload is present. For 12 01 2C, Count 3 > 2
                                // passes.
                                if (pByteList.Count > lValueLength)
                                {
                                    var byteArray = new byte[lValueLength];
                                    pByteList.CopyTo(1, byteArray, 0, lValueLength);
                                    // The payload is copied and reversed, the same reversal
                                    // GetBytes applies after BitConverter.GetBytes. So 12 01 2C
                                    // decodes to the value GetBytes((UInt16)300) writes.
                                    Array.Reverse(byteArray);
                                    result = Helper.BitConverterToNumeric(byteArray, lNumericType);
                                }
                                else
                                {
                                    throw new APDUException(string.Format("Error data, {0} [{1}]", lDataType, Convert.ToInt32(lDataType)));
                                }
                                break;
                            case DataType.octet_string:
                            case DataType.visible_sting:
                            case DataType.bcd:
                                result = string.Empty;
                                // lLengthBytesCount starts at 1, the index of the length byte.
                                // Bytes2Length advances it past the prefix, so it ends as the
                                // offset of the first value byte. For 09 03 AA BB CC it becomes 2
                                // with length 3; for 09 81 90 ... it becomes 3 with length 144.
                                lLengthBytesCount = 1;
                                lValueLength = Bytes2Length(pByteList, ref lLengthBytesCount);
                                // This is Count >= offset + length: the whole string must be in
                                // the list or an APDUException is thrown. For 09 03 AA BB CC, 5 >
                                // 4 passes.
                                if (pByteList.Count > lValueLength + lLengthBytesCount - 1)
                                {
                                    if (lDataType == DataType.octet_string)
                                    {
                                        // The octet string keeps its raw value bytes, taken from
                                        // just after the prefix.
                                        result = new OctetString(pByteList.GetRange(lLengthBytesCount, lValueLength).ToArray());
                                    }
                                    else if (lDataType == DataType.visible_sting)
                                    {
                                        var values = new byte[lValueLength];
                                        // A visible string copies the same byte range, but through
                                        // an array snapshot of the list.
                                        Array.Copy(pByteList.ToArray(), lLengthBytesCount, values, 0, lValueLength);
                                        result = new VisibleString(values);
                                    }
                                    else
                                    {
                                        // BCD is returned as hex text. The whole list is
                                        // hex-encoded at two characters per byte, then the prefix
                                        // characters are skipped and two characters per value byte
                                        // are kept.
                                        result = Helper.BytesToHex(pByteList.ToArray()).Substring(lLengthBytesCount * 2, lValueLength * 2);
                                    }
                                }
                                else
                                {
                                    throw new APDUException(string.Format("Error data, {0} [{1}]", lDataType, Convert.ToInt32(lDataType)));
                                }
                                break;
                            case DataType.date_time:
                            case DataType.date_type:
                            case DataType.time_type:
                                switch (lDataType) {

                                    case DataType.date_time :
                                        // Fixed payload sizes: 12 bytes for date-time, 5 for date,
                                        // 4 for time. None of these tags carries a length prefix.
                                        lValueLength = 12;
                                        break;
                                    case DataType.date_type :
                                        lValueLength = 5;
                                        break;
                                    default:
                                        lValueLength = 4;
                                        break;
                                }
                                // Same presence check as for numbers: the tag plus the fixed
                                // payload must be in the list.
                                if (pByteList.Count > lValueLength)
                                {

                                    var byteArray = new byte[lValueLength];
                                    pByteList.CopyTo(1, byteArray, 0, lValueLength);
                                    // The payload is kept as hex text in HexValue, and the wrapper
                                    // types read it from there. GetBytes writes HexValue back
                                    // through HexToBytes, so the tag and the byte count
                                    // round-trip.
                                    var lHexValue = Helper.BytesToHex(byteArray);
                                    if (lValueLength == 12) {

                                        result = new DLMSDateTime {HexValue = lHexValue};
                                    } else if (lValueLength == 5) {

                                        result = new DLMSDate {HexValue = lHexValue};
                                    } else {

                                        result = new DLMSTime {HexValue = lHexValue};
                                    }
                                }
                                else
                                {
                                    throw new APDUException(string.Format("Error data, {0} [{1}]", lDataType, Convert.ToInt32(lDataType)));
                                }
                                break;
                            case DataType.long64:
                            case DataType.long64_unsigned:
                            case DataType.float32:
                            case DataType.float64:
                            {
                                // float32 is 4 bytes; long64, long64-unsigned and float64 are 8.
                                lValueLength = lDataType == DataType.float32 ? 4 : 8;
                                if (pByteList.Count > lValueLength)
                                {
                                    var byteArray = new byte[lValueLength];
                                    pByteList.CopyTo(1, byteArray, 0, lValueLength);
                                    // The same reversal as for shorter integers. Example: 17 3F 80
                                    // 00 00 becomes {00,00,80,3F} and BitConverter.ToSingle yields
                                    // 1.0f.
                                    Array.Reverse(byteArray);
                                    if (lDataType == DataType.long64)
                                    {
                                        result = BitConverter.ToInt64(byteArray, 0);
                                    }
                                    else if (lDataType == DataType.long64_unsigned)
                                    {
                                        result = BitConverter.ToUInt64(byteArray, 0);
                                    }
                                    else if (lDataType == DataType.float32)
                                    {
                                        result = BitConverter.ToSingle(byteArray, 0);
                                    }
                                    else
                                    {
                                        result = BitConverter.ToDouble(byteArray, 0);
                                    }
                                }
                                else
                                {
                                    throw new APDUException(string.Format("Error data, {0} [{1}]", lDataType, Convert.ToInt32(lDataType)));
                                }
                                break;
                            }
                            default:
                                // Tags with no case here throw. These include compact_array (0x13)
                                // and any unknown byte.
                                throw new APDUException("Invaild data type");
                        }
                        // Strings remove offset plus length, because the tag and prefix are
                        // counted in lLengthBytesCount. All other types remove the tag plus
                        // lValueLength. Example: 09 03 AA BB CC removes 5 bytes; 06 00 00 01 00
                        // removes 5; 11 05 removes 2.
                        int lDataValueCount = 0;
                        if (lLengthBytesCount > 0)
                        {
                            lDataValueCount = lValueLength + lLengthBytesCount;
                        }
                        else
                        {
                            lDataValueCount = lValueLength + 1;
                        }
                        pByteList.RemoveRange(0, lDataValueCount);
                        break;
                }
            }
            

            return result;
        }

        #endregion


        /// <summary>
        /// 从COSEM 应用层数据域实体中获取对应的字节数组
        /// </summary>
        /// <param name="pObject"></param>
        /// <returns></returns>
        public static Byte[] GetBytes(this Object pObject)
        {
            // Extension method that encodes any value as a tag followed by content, recursing into
            // arrays, lists, StructType and plain structs. null becomes a single null_data byte. A
            // value that matches no branch, such as a char or a class not listed, yields an empty
            // array with no tag at all.
            List<byte> byteList = new List<byte>();
            if (pObject != null)
            {
                byte[] data;
                // The switch keys on the runtime type's simple Name without namespace, so any type
                // named OctetString, StructType and so on takes that case, whatever its namespace.
                var lTypeName = pObject.GetType().Name;
                switch (lTypeName)
                {
                    // integer: tag 0F and the sbyte reinterpreted as a byte, so -1 becomes 0F FF.
                    case "SByte":
                        //integerValue
                        byteList.Add((byte)DataType.integer_type);
                        byteList.Add((byte)(sbyte)pObject);
                        break;

                    case "Byte":
                        //unsignedValue
                        byteList.Add((byte)DataType.unsigned_type);
                        byteList.Add((byte)pObject);
                        break;

                    case "Boolean":
                        //booleanValue
                        byteList.Add((byte)DataType.boolean);
                        // Convert.ToByte(bool) gives 01 or 00, so true encodes as 03 01.
                        byteList.Add(Convert.ToByte((bool)pObject));
                        break;

                    case "String":
                        //octetValue
                        byteList.Add((byte)DataType.octet_string);
                        // A plain string is read as hex digits of an octet string. Odd-length text
                        // gets a leading 0, so "ABC" becomes "0ABC" and encodes as 09 02 0A BC.
                        // Non-hex characters make Convert.ToByte throw FormatException.
                        if (pObject.ToString().Length % 2 != 0)
                        {
                            pObject = "0" + pObject;
                        }
                        byteList.AddRange(Length2Bytes(pObject.ToString().Length / 2));
                        for (int lIndex = 0; lIndex < pObject.ToString().Length / 2; lIndex++)
                        {
                            byteList.Add(Convert.ToByte(pObject.ToString().Substring(lIndex * 2, 2), 16));
                        }
                        break;
                    case "VisibleString":
                        byteList.Add((byte)DataType.visible_sting);
                        // The prefix is the byte count of ValueBytes, written before the bytes
                        // themselves.
                        byteList.AddRange(Length2Bytes(((VisibleString) pObject).ValueBytes.Length));
                        byteList.AddRange(((VisibleString) pObject).ValueBytes);
                        break;
                    case "OctetString":
                        byteList.Add((byte) DataType.octet_string);
                        // OctetString.Value is read here as hex text. The prefix counts
                        // Value.Length / 2 bytes, which matches what HexToBytes produces at two
                        // characters per byte.
                        byteList.AddRange(Length2Bytes(((OctetString) pObject).Value.Length / 2));
                        
                        byteList.AddRange(Helper.HexToBytes(((OctetString) pObject).Value));
                        break;
                    case "BitString":
                        byteList.Add((byte)DataType.bit_string);
                        // No separate length is written here; BitStringBytes is emitted as-is
                        // after the tag. This mirrors GetData, which hands BitString every byte
                        // after the tag.
                        byteList.AddRange(((BitString)pObject).BitStringBytes);
                        break;
                    case "UInt32":
                        byteList.Add((byte)DataType.double_long_unsigned);
                        data = BitConverter.GetBytes((UInt32)pObject); 
                        
                        // Reversing BitConverter's little-endian output gives high byte first, so
                        // (UInt32)1 encodes as 06 00 00 00 01. All the fixed-width cases below
                        // follow this pattern.
                        Array.Reverse(data);
                        byteList.AddRange(data); break;
                    case "Int32":
                        byteList.Add((byte)DataType.double_long);
                        data = BitConverter.GetBytes((Int32)pObject);
                        Array.Reverse(data);
                        byteList.AddRange(data);
                        break;
                    case "UInt16":
                        byteList.Add((byte)DataType.long_unsigned);
                        data = BitConverter.GetBytes((UInt16)pObject);
                        Array.Reverse(data);
                        byteList.AddRange(data);
                        break;
                    case "Int16":
                        byteList.Add((byte)DataType.long_type);
                        data = BitConverter.GetBytes((Int16)pObject);
                        Array.Reverse(data);
                        byteList.AddRange(data);
                        break;
                    case "Int64":
                        byteList.Add((byte)DataType.long64);
                        data = BitConverter.GetBytes((Int64)pObject);
                        Array.Reverse(data);
                        byteList.AddRange(data);
                        break;
                    case "UInt64":
                        byteList.Add((byte)DataType.long64_unsigned);
                        data = BitConverter.GetBytes((UInt64)pObject);
                        Array.Reverse(data);
                        byteList.AddRange(data);
                        break;
                    case "Single":
                        byteList.Add((byte)DataType.float32);
                        data = BitConverter.GetBytes((Single)pObject);
                        Array.Reverse(data);
                        byteList.AddRange(data);
                        break;
                    case "Double":
                        byteList.Add((byte)DataType.float64);
                        data = BitConverter.GetBytes((Double)pObject);
                        Array.Reverse(data);
                        byteList.AddRange(data);
                        break;

                    // Each element is encoded through GetBytes with its own tag, so mixed element
                    // types are allowed. new object[] { (byte)1, (ushort)2 } encodes as 01 02 11
                    // 01 12 00 02.
                    case "Object[]":
                        byteList.Add((byte)DataType.array_type);
                        object[] datas = pObject as object[];
                        byteList.AddRange(Length2Bytes(datas.Length));
                      
                        
                        for (int lIndex = 0; lIndex < datas.Length; lIndex++)
                        {
                            byteList.AddRange(GetBytes(datas[lIndex])); 
                        }
                        break;
                    case "StructType":
                        byteList.Add((byte)DataType.structure);
                        var structType = (StructType) pObject;
                        // The member count comes from Value.Length, and each member is encoded in
                        // index order, including null members as 00.
                        var lStructCount = structType.Value.Length;
                        byteList.AddRange(Length2Bytes(lStructCount));
                        for (int lIndex = 0; lIndex < lStructCount; lIndex++)
                        {
                            data = GetBytes((structType.Value[lIndex])); 
                            byteList.AddRange(data);
                        }
                        break;
                    case "EnumType":
                        byteList.Add((byte) DataType.enum_type);
                        // EnumType writes tag 16 and its single stored byte.
                        byteList.Add(((EnumType)pObject).Value);
                        break;
                    case "DLMSDateTime":
                        byteList.Add((byte) DataType.date_time);
                        // The date types write the tag and the HexValue bytes with no length.
                        // GetData reads back 12, 5 or 4 bytes for these tags, so HexValue must
                        // encode exactly that many to round-trip.
                        byteList.AddRange(Helper.HexToBytes(((DLMSDateTime) pObject).HexValue));
                        break;
                    case "DLMSDate":
                        byteList.Add((byte)DataType.date_type);
                        byteList.AddRange(Helper.HexToBytes(((DLMSDate) pObject).HexValue));
                        break;
                    case "DLMSTime":
                        byteList.Add((byte)DataType.time_type);
                        byteList.AddRange(Helper.HexToBytes(((DLMSTime) pObject).HexValue));
                        break;
                    default:
                        
                        // A type whose name contains "List", such as List<T> whose runtime name is
                        // List`1, is written as an array. The count comes from the Count property
                        // and the items from the Item indexer through reflection. Without a Count
                        // property, nothing is emitted.
                        if (lTypeName.IndexOf("List") > -1)
                        {
                            var lListType = pObject.GetType();
                            var lListCountPro = lListType.GetProperty("Count");
                            if (lListCountPro != null)
                            { 
                                var lListCount = (int)lListCountPro.GetValue(pObject,null);
                                //set collection is array type
                                byteList.Add((byte)DataType.array_type);
                                byteList.AddRange(Length2Bytes(lListCount));
                                for (int lIndex = 0; lIndex < lListCount; lIndex++)
                                {
                                    // Each item is fetched by index and encoded recursively, so
                                    // items need not share a type.
                                    data = GetBytes(lListType.InvokeMember("Item", BindingFlags.GetProperty, null, pObject, new object[] { lIndex })); 
                                    byteList.AddRange(data);
                                }
                            }
                            
                        } else if (pObject.GetType().IsValueType && !pObject.GetType().IsEnum && !pObject.GetType().IsPrimitive)
                        {
                            // These three value types are encoded by passing their HexValue string
                            // back into GetBytes. They therefore take the String case and come out
                            // as octet_string (09) with a length prefix, not as date-time tags.
                            if (lTypeName == "DateTimeComplex" || lTypeName == "DateComplex" || lTypeName == "TimeComplex")
                            {
                                var lCosemDateTimePro = pObject.GetType().GetProperty("HexValue");
                                if (lCosemDateTimePro != null)
                                {

                                    var lHexValue = (string)lCosemDateTimePro.GetValue(pObject,null);
                                    data = GetBytes(lHexValue); 
                                    byteList.AddRange(data);

                                }
                            } else
                            {
                                //structure 
                                byteList.Add((byte)DataType.structure);
                                // Any other struct becomes a structure whose members are its
                                // public instance fields, in the order GetFields returns them,
                                // each encoded recursively. Properties and non-public fields are
                                // not written.
                                var lInfos = pObject.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public);
                                byteList.AddRange(Length2Bytes(lInfos.Length));

                                for (int lIndex = 0; lIndex < lInfos.Length; lIndex++)
                                {
                                    data = GetBytes(lInfos[lIndex].GetValue(pObject)); 
                                    byteList.AddRange(data);



                                }
                            }
                        } else if (pObject.GetType().IsEnum)
                        {
                            //enumType
                            byteList.Add((byte)DataType.enum_type);
                            // Enums are written as enum_type with only the low byte of the integer
                            // value, so a value of 261 is written as 05.
                            int lEnumValue = Convert.ToInt32(pObject);
                            byteList.Add((byte)lEnumValue);
                        }
                        break;
                }
            }
            else
            {
                // A null value is the single byte 00, which GetData maps back to null when more
                // bytes follow.
                byteList.Add((byte)DataType.null_data);
            }
            return byteList.ToArray();
        }



        /// <summary>
        /// 从APDU数据域中根据数值的编码方式获取实际的数值长度及字节数
        /// </summary>
        /// <param name="pBytes"></param>
        /// <param name="pIndex"></param>
        /// <returns></returns>
        public static Int32 Bytes2Length(IList<Byte> pBytes, ref Int32 pIndex)
        {
            // Reads a length prefix starting at pIndex and leaves pIndex just past it. 0x81 means
            // the next byte is the length; 0x82 means the next two bytes are, high-order first;
            // any other byte is the length itself. If pIndex is already at the end, 0 is returned
            // and pIndex does not move.
            int lLength = 0;

            if (pBytes.Count > pIndex)
            {
                // pIndex moves past the first byte before the switch. If an 81 or 82 prefix is cut
                // short, pIndex still points past that byte and 0 is returned.
                byte lFirstByte = pBytes[pIndex++];
                switch (lFirstByte)
                {
                    case 0x81:
                        if (pBytes.Count > pIndex)
                        {
                            lLength = pBytes[pIndex++];
                        }
                        break;
                    case 0x82:
                        if (pBytes.Count > pIndex + 1)
                        {
                            byte lLowByte = pBytes[pIndex++];
                            byte lHighByte = pBytes[pIndex++];
                            var lLengthByteArray = new byte[] { lHighByte, lLowByte };
                            // On a little-endian host the first byte after 0x82 becomes the
                            // high-order byte. Example: 82 01 2C gives the array {2C,01} and a
                            // length of 300, with pIndex advanced by 3.
                            lLength = BitConverter.ToUInt16(lLengthByteArray, 0);
                        }
                        break;
                    default:
                        // Every other first byte, including 0x80 and 0x83–0xFF, is taken as the
                        // length itself.
                        lLength = lFirstByte;
                        break;
                }
            }
            return lLength;
        }

        /// <summary>
        /// 将APDU数值长度转成字节码
        /// </summary>
        /// <param name="pLength"></param>
        /// <returns></returns>
        public static IEnumerable<byte> Length2Bytes(Int32 pLength)
        {
            // The inverse of Bytes2Length: 5 → 05, 200 → 81 C8, 300 → 82 01 2C. Lengths above 0xFF
            // are cast to UInt16, which keeps only their low 16 bits.
            var values = new List<byte>();
            
            if (pLength > 0xFF)
            {
                values.Add(0x82);
                var byteArray = BitConverter.GetBytes((UInt16)pLength);
                // The reversal puts the high byte first, the order Bytes2Length reads back on a
                // little-endian host.
                Array.Reverse(byteArray);
                values.AddRange(byteArray);
            }
            else if (pLength > 0x7F)
            {
                values.Add(0x81);
                values.Add((byte)pLength);
            }
            else
            {
                values.Add((byte)pLength);
            }

            return values.ToArray();
        }

        
        /// <summary>
        /// 数据块结构定义
        /// </summary>
        public struct DataBlockG
        {
            /// <summary>
            /// 数据块编号
            /// </summary>
            public UInt32 BlockNumber;
            /// <summary>
            /// 是否最后一个数据块
            /// </summary>
            public bool LastBlock;
            /// <summary>
            /// 数据结果
            /// </summary>
            public DataBlockGResult Result;

            /// <summary>
            /// The setter parses a block reply. Byte 0 is the last-block flag (nonzero is true),
            /// bytes 1–4 are the big-endian block number, and the rest goes to DataBlockGResult.
            /// Example: 01 00 00 00 02 00 03 AA BB CC gives LastBlock true, block 2 and raw data AA
            /// BB CC. Empty input changes nothing; 1–4 bytes set only LastBlock.
            /// </summary>
            public byte[] Bytes
            {
                set
                {
                    if (value.Length > 0)
                    {
                        LastBlock = Convert.ToBoolean(value[0]);

                        if (value.Length > 4)
                        {
                            var lBlockNumberByteArray = new byte[4];
                            Array.Copy(value, 1, lBlockNumberByteArray, 0, 4);
                            Array.Reverse(lBlockNumberByteArray);
                            BlockNumber = BitConverter.ToUInt32(lBlockNumberByteArray, 0);
                            // The variable is reused for the remainder after byte 5. With exactly
                            // five input bytes, the remainder is empty and the Result setter
                            // leaves both alternatives unset.
                            lBlockNumberByteArray = new byte[value.Length - 5];
                            Array.Copy(value, 5, lBlockNumberByteArray, 0, value.Length - 5);
                            Result = new DataBlockGResult();
                            Result.Bytes = lBlockNumberByteArray;
                        }
                    }
                }
            }

            /// <summary>
            /// A choice between raw block data, index 0, and a data-access error, index 1. Only the
            /// alternative named by the first byte is filled.
            /// </summary>
            public class DataBlockGResult : CHOICE
            {
                /// <summary>
                /// raw-data数据
                /// </summary>
                [CHOICE(0)]
                public byte[] RawData;
                /// <summary>
                /// 数据获取结果
                /// </summary>
                [CHOICE(1)]
                public DataAccessResult DataAccess;

                public byte[] Bytes
                {
                    set
                    {
                        // At least a choice byte and one content byte are needed; shorter input
                        // leaves both fields untouched.
                        if (value.Length > 1)
                        {
                            if (value[0] == 0)
                            {
                                var lIndex = 1;
                                int lDataLength = value[1];
                                // Bytes2Length reads the raw-data length from index 1 and leaves
                                // lIndex on the first data byte. For 00 03 AA BB CC, lIndex is 2
                                // and the length is 3; 5 > 4, so AA BB CC is copied. Truncated
                                // data leaves RawData null.
                                lDataLength = Bytes2Length(value, ref lIndex);
                                if (value.Length > lIndex - 1 + lDataLength)
                                {
                                    RawData = new byte[lDataLength];
                                    Array.Copy(value, lIndex, RawData, 0, lDataLength);
                                }
                            }
                            else
                            {
                                // Any nonzero choice byte is read as an error, with the second
                                // byte cast to DataAccessResult.
                                DataAccess = (DataAccessResult)value[1];
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 数据块结构定义(服务长连接(参数化数据库和状态信息数据传输))
        /// </summary>
        public struct DataBlockSA
        {
            public UInt32 BlockNumber;
            public bool LastBlock;
            public byte[] RawData;

            /// <summary>
            /// The bytes are the last-block flag, the 4-byte big-endian block number, then the
            /// length-prefixed raw data. A null RawData omits both prefix and data; an empty array
            /// writes a 00 length. Example: last true, block 1, data {AA,BB} gives 01 00 00 00 01
            /// 02 AA BB. The Set and Action request bodies append this value.
            /// </summary>
            public IEnumerable<byte> Value
            {
                get
                {
                    var lValue = new List<byte>();
                    lValue.Add(Convert.ToByte(LastBlock));
                    var lBlockBytes = BitConverter.GetBytes(BlockNumber);
                    Array.Reverse(lBlockBytes);
                    lValue.AddRange(lBlockBytes);
                    if (RawData != null)
                    {
                        lValue.AddRange(Length2Bytes(RawData.Length));
                        lValue.AddRange(RawData);
                    }
                    return lValue.ToArray();
                }
            }
        }
        /// <summary>
        /// 描述属性数组的选择性访问
        /// </summary>
        public struct SelectiveAccessDescriptor
        {
            public List<byte> AccessParameters;
            public byte AccessSelector;

            /// <summary>
            /// A null AccessParameters writes 00, meaning no selective access. Otherwise the code
            /// writes 01, the selector, then the parameter bytes exactly as given, so they must
            /// already be encoded, for example by GetBytes. An empty list still counts as present.
            /// </summary>
            public byte[] Value
            {
                get
                {
                    var lValue = new List<byte>();
                    if (AccessParameters != null)
                    {
                        lValue.Add(0x01);
                        lValue.Add(AccessSelector);
                        lValue.AddRange(AccessParameters);
                    }
                    else
                    {
                        lValue.Add(0x00);
                    }
                    return lValue.ToArray();
                }
            }
        }

        /// <summary>
        /// 方法响应数据
        /// </summary>
        public struct ActionResponseWithOptionalData
        {
            public ActionResult Result;
            public GetDataResult ReturnParameters;

            /// <summary>
            /// The setter reads byte 0 as the action result. Return data is parsed only when byte 1
            /// is 01; the bytes after it go to GetDataResult (00 plus data, or 01 plus an error
            /// code). Any other byte 1 leaves ReturnParameters at its default.
            /// </summary>
            public byte[] Value
            {
                set
                {
                    if (value.Length > 0)
                    {
                        Result = (ActionResult)value[0];
                        if (value.Length > 1)
                        {
                            // Assigning ReturnParameters.Value inside this struct's setter updates
                            // the field in place, because the setter runs on this instance.
                            if (value[1] == 1)
                            {
                                var lData = new byte[value.Length - 2];
                                Array.Copy(value, 2, lData, 0, lData.Length);
                                ReturnParameters.Value = lData;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Names one attribute by class id, 6-byte instance id and attribute index. The fields are
        /// readonly, so they are set only through the two constructors.
        /// </summary>
        public struct COSEMAttributeDescriptor
        {
            public readonly UInt16 ClassID;
            public readonly byte[] InstanceID;
            public readonly SByte AttributeID;

            public COSEMAttributeDescriptor(UInt16 pClassID, byte[] pInstanceID, SByte pAttributeID)
            {
                ClassID = pClassID;
                InstanceID = pInstanceID;
                AttributeID = pAttributeID;
            }

            /// <summary>
            /// The logical name must be exactly 12 hex characters, giving one byte per pair. Null,
            /// empty or other lengths leave six zero bytes, and non-hex pairs make Convert.ToByte
            /// throw. Example: "0100010800FF" gives 01 00 01 08 00 FF.
            /// </summary>
            public COSEMAttributeDescriptor(UInt16 pClassID, string pLogicalName, SByte pAttributeID)
            {
                ClassID = pClassID;
                InstanceID = new byte[6];
                if (!string.IsNullOrEmpty(pLogicalName)&&pLogicalName.Length==12)
                {
                    
                    for (int i = 0; i < InstanceID.Length; i++)
                    {
                        InstanceID[i] = Convert.ToByte(pLogicalName.Substring(i * 2, 2),16);
                    }
                }
            	AttributeID = pAttributeID;
            }

            public String LogicalName
            {
                // Rebuilds uppercase hex at two characters per instance byte, so the bytes above
                // read back as "0100010800FF".
                get { 
                    string lLogicalName = string.Empty;
                    for (int i = 0; i < InstanceID.Length; i++) {
                        lLogicalName += String.Format("{0:X2}", InstanceID[i]);
                    }
                    return lLogicalName;

                }
            }

            public IEnumerable<byte> Bytes
            {
                get
                {
                    // The encoding is a 2-byte big-endian class id, the instance bytes as stored,
                    // then the attribute byte (negative ids wrap, so -1 becomes FF). Class 3, name
                    // 0100010800FF and attribute 2 give 00 03 01 00 01 08 00 FF 02.
                    var lValue = new List<byte>();
                    var classIDByteArray = BitConverter.GetBytes(ClassID);
                    Array.Reverse(classIDByteArray);
                    lValue.AddRange(classIDByteArray);
                    lValue.AddRange(InstanceID);
                    lValue.Add((byte)AttributeID);
                    return lValue.ToArray();
                }
            }
        }

        /// <summary>
        /// Same layout and logical-name handling as the attribute descriptor, but for a method. Its
        /// fields are public and writable.
        /// </summary>
        public struct COSEMMethodDescriptor
        {
            public UInt16 ClassID;
            public byte[] InstanceID;
            public SByte MethodID;

            public COSEMMethodDescriptor(UInt16 pClassID, byte[] pInstanceID, SByte pMethodID)
            {
                ClassID = pClassID;
                InstanceID = pInstanceID;
                MethodID = pMethodID;
            }

            public COSEMMethodDescriptor(UInt16 pClassID, string pLogicalName, SByte pMethodID)
            {
                ClassID = pClassID;
                InstanceID = new byte[6];
                if (!string.IsNullOrEmpty(pLogicalName) && pLogicalName.Length == 12)
                {

                    for (int i = 0; i < InstanceID.Length; i++)
                    {
                        InstanceID[i] = Convert.ToByte(pLogicalName.Substring(i * 2, 2), 16);
                    }
                }
                MethodID = pMethodID;
            }

            public String LogicalName
            {
                get
                {
                    string lLogicalName = string.Empty;
                    for (int i = 0; i < InstanceID.Length; i++)
                    {
                        lLogicalName += String.Format("{0:X2}", InstanceID[i]);
                    }
                    return lLogicalName;

                }
            }

            /// <summary>
            /// Written as class id high byte first, then the instance bytes, then the method id
            /// cast to a byte.
            /// </summary>
            public IEnumerable<byte> Bytes
            {
                get
                {
                    var lValue = new List<byte>();
                    var classIDByteArray = BitConverter.GetBytes(ClassID);
                    Array.Reverse(classIDByteArray);
                    lValue.AddRange(classIDByteArray);
                    lValue.AddRange(InstanceID);
                    lValue.Add((byte)MethodID);
                    return lValue.ToArray();
                }
            }
        }

        /// <summary>
        /// 初始化请求结构
        /// </summary>
        public struct InitRequest
        {
            /// <summary>
            /// 专用密钥
            /// </summary>
            public String DedicatedKey;
            /// <summary>
            /// 响应是否被允许
            /// </summary>
            public bool ResponseAllowed;
            /// <summary>
            /// 服务质量
            /// </summary>
            public byte QualityService;
            /// <summary>
            /// DLMS协议版本
            /// </summary>
            public byte DlmsVersion;
            /// <summary>
            /// 服务一致性
            /// </summary>
            public Conformance Conformance;
            /// <summary>
            /// 客户端接收数据包的最大字节数
            /// </summary>
            public UInt16 MaxReceivePDUSize;
            /// <summary>
            /// AAREAPDU.UserInformation
            /// </summary>
            public Byte[] Bytes
            {
                // Builds the initiate-request body placed in the association's user information.
                // It writes tag 01, the optional dedicated key, the response-allowed flag, the
                // quality-of-service byte and the version, then a conformance block and the
                // maximum receive PDU size.
                get
                {
                    var str = new List<byte>();
                    str.Add((byte)XDLMSAPDU.INITIATE_REQUEST);//0x01
                    // With no key, a single 00 marks it absent. Otherwise 01, a one-byte length
                    // and the key bytes parsed from hex are written.
                    if (String.IsNullOrEmpty(DedicatedKey))
                    {
                        str.Add(0x00);
                    }
                    else
                    {
                        str.Add(0x01);
                        var dataByteArray = Helper.HexToBytes(DedicatedKey);
                        str.Add((byte)dataByteArray.Length);
                        str.AddRange(dataByteArray);
                    }

                    str.Add(Convert.ToByte(ResponseAllowed));
                    str.Add(QualityService);
                    str.Add(DlmsVersion);
                    // The conformance block is a tag byte from ASN1.TAG and three fixed bytes.
                    // After them comes Conformance.Bytes, which is three bytes for its 24 flags.
                    var value = new ASN1.TAG(ASN1.TagClass.APPLICATION, ASN1.TagEncoding.PRIMITIVE, 31).GetValue();
                    str.Add(value);
                    str.Add(0x1f);
                    str.Add(0x04);
                    str.Add(0x00);
                    str.AddRange(Conformance.Bytes);
                    // The PDU size is written high byte first, so 1024 becomes 04 00.
                    byte[] data = BitConverter.GetBytes(MaxReceivePDUSize);
                    Array.Reverse(data);
                    str.AddRange(data);
                    return str.ToArray();
                }
            }
        }

        /// <summary>
        /// 服务器返回客户端请求的初始化结构体
        /// </summary>
        public struct InitResponse
        {
            /// <summary>
            /// 服务质量
            /// </summary>
            public Byte QualityService;
            /// <summary>
            /// DLMS协议版本
            /// </summary>
            public Byte DlmsVersion;
            /// <summary>
            /// 服务器服务一致性
            /// </summary>
            public Conformance Confomance;
            /// <summary>
            /// 设备接受的最大数据包长度
            /// </summary>
            public UInt16 MaxReceivePDUSize;
            /// <summary>
            /// VAA名称
            /// </summary>
            public UInt16 VaaName;
            /// <summary>
            /// 二进制数据
            /// </summary>
            public Byte[] Bytes
            {
                // Fills the fields by walking GetFields by position and choosing a width from
                // Marshal.SizeOf of each field's type. The index checks below assume the declared
                // order QualityService, DlmsVersion, Confomance, MaxReceivePDUSize, VaaName.
                // Reordering or adding fields changes what is parsed.
                set
                {
                    Type cosemInitResDataType = this.GetType();
                    var fieldInfos = cosemInitResDataType.GetFields();
                    // i walks fields and j walks input bytes. The loop ends when either runs out,
                    // and fields not reached keep their previous values.
                    for (int i = 0, j = 0; i < fieldInfos.Length && j < value.Length; i++)
                    {
                        int lByteCount = Marshal.SizeOf(fieldInfos[i].FieldType);
                        switch (lByteCount)
                        {
                            // One-byte fields at positions 0 and 1 take the next input byte each.
                            case 1:
                                //Byte 占用8位1字节
                                byte valueData = value[j++];
                                if (i == 0)
                                {
                                    QualityService = valueData;
                                }
                                else if (i == 1)
                                {
                                    DlmsVersion = valueData;
                                }
                                break;
                            // Two-byte fields at positions 3 and 4 are read high byte first. 04 00
                            // gives 1024.
                            case 2:
                                //UInt16 占用16位2字节
                                byte[] lData = new byte[lByteCount];
                                Array.Copy(value, j, lData, 0, lByteCount);
                                Array.Reverse(lData);
                                UInt16 lDataU = BitConverter.ToUInt16(lData, 0);

                                if (i == 3)
                                {
                                    MaxReceivePDUSize = lDataU;
                                }
                                else if (i == 4)
                                {
                                    VaaName = lDataU;
                                }
                                //结构体数据指针移动2个单元
                                j += 2;
                                break;
                            // The Conformance field's marshalled size is neither 1 nor 2, so it
                            // lands here. Seven input bytes are consumed, and only the last three
                            // (offsets 4–6) become conformance bits. Example input: 00 06, four
                            // skipped bytes, 00 10 1D, 04 00, 00 07 gives QoS 0, version 6, PDU
                            // size 1024 and VaaName 7.
                            default:
                                //Conformance结构
                                //初始化Conformance体数据配置
                                lByteCount = 7;
                                byte[] lConformanceData = new byte[3];
                                Array.Copy(value, j + 4, lConformanceData, 0, 3);
                                Confomance = new Conformance();
                                Confomance.Bytes = lConformanceData;
                                j += lByteCount;
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// AAREAPDU.AARQAPDU 定义 安全控制信息
        /// </summary>
        public struct ContextName
        {
            /// <summary>
            /// Holds the object-identifier prefix and a trailing context id. They are combined into
            /// one identifier when encoded.
            /// </summary>
            private readonly Byte[] mObjectIdentifier;
            private Byte mContextId;
            public ContextName(byte[] pObjectIdentifier, byte pContextId)
            {
                mObjectIdentifier = pObjectIdentifier; ;
                mContextId = pContextId;
            }

            public Byte ContextId
            {
                set { mContextId = value; }
                get { return mContextId; }
            }

            /// <summary>
            /// The layout is the tag, an outer length of identifier plus 3, then 06 (the BER
            /// object-identifier tag), an inner length of identifier plus 1, the identifier bytes
            /// and the context id. A 6-byte identifier gives outer length 09, inner length 07 and
            /// 11 bytes in total.
            /// </summary>
            public Byte[] GetBytes()
            {
                var str = new List<byte>();
                var value = new ASN1.TAG(ASN1.TagClass.CONTEXT_SPECIFIC, ASN1.TagEncoding.CONSTRUCTED, 1).GetValue();
                str.Add(value);
                str.Add(Convert.ToByte(mObjectIdentifier.Length + 3));
                str.Add(0x06);
                str.Add(Convert.ToByte(mObjectIdentifier.Length + 1));
                str.AddRange(mObjectIdentifier);
                str.Add(mContextId);
                return str.ToArray();
            }
        }
        /// <summary>
        /// AAREAPDU.AARQAPDU 定义 安全控制信息
        /// </summary>
        public struct MechanismName
        {
            private readonly Byte[] mObjectIdentifier;
            private Byte mMechanismId;
            public MechanismName(byte[] pObjectIdentifier, byte pMechanismId)
            {
                mObjectIdentifier = pObjectIdentifier;
                mMechanismId = pMechanismId;
            }

            public Byte MechanismId
            {
                set { if (mMechanismId != value) mMechanismId = value; }
                get { return mMechanismId; }
            }

            /// <summary>
            /// The layout is the tag, a length of identifier plus 1, the identifier bytes and the
            /// mechanism id. Unlike ContextName, no inner 06 tag is written.
            /// </summary>
            public Byte[] GetBytes()
            {
                var str = new List<byte>();
                var value = new ASN1.TAG(ASN1.TagClass.CONTEXT_SPECIFIC, ASN1.TagEncoding.PRIMITIVE, 11).GetValue();
                str.Add(value);
                str.Add((byte)(mObjectIdentifier.Length + 1));
                str.AddRange(mObjectIdentifier);
                str.Add(mMechanismId);
                return str.ToArray();
            }
        }


        /// <summary>
        /// COSEM GET 服务结果
        /// </summary>
        public struct GetDataResult
        {
            public Byte[] Data;
            public DataAccessResult Result;
            /// <summary>
            /// A first byte of 00 marks success, and the rest becomes Data, still encoded for
            /// GetData. A first byte of 01 marks failure. Any other first byte, or empty input,
            /// leaves both fields unchanged. Example: 00 11 05 gives SUCCESS and Data 11 05.
            /// </summary>
            public byte[] Value
            {
                set
                {
                    if (value.Length > 0)
                    {
                        if (value[0] == 0)
                        {
                            Result = DataAccessResult.SUCCESS;
                            Data = new byte[value.Length - 1];
                            Array.Copy(value, 1, Data, 0, Data.Length);
                        }
                        else if (value[0] == 1)
                        {
                            // On failure, Data holds the bytes after 01 and Result is read from
                            // Data's first byte. So 01 04 gives OBJECT_UNDEFINED, and Data still
                            // holds 04.
                            Data = new byte[value.Length-1];
                            Array.Copy(value, 1, Data, 0, Data.Length);
                            Result = (DataAccessResult)Data[0];
                        }
                    }
                }
            }

            
        }


        /// <summary>
        /// Packs the invoke id into bits 0–3, the service class into bit 6 and the priority into
        /// bit 7; bits 4 and 5 stay zero.
        /// </summary>
        public struct InvokeIdAndPriority
        {
            /// <summary>
            /// 服务器类型
            /// </summary>
            public enum SerivceClassEnum: byte
            {
                UNCONFIRMED,
                CONFIRMED = 0x01,
            }
            /// <summary>
            /// 优先级
            /// </summary>
            public enum PriorityEnum : byte
            {
                NORMAL,
                HIGH,
            }

            /// <summary>
            /// ID
            /// </summary>
            public byte InvokeID;
            /// <summary>
            /// 服务类型
            /// </summary>
            public SerivceClassEnum ServiceClass;
            /// <summary>
            /// 优先级
            /// </summary>
            public PriorityEnum Priority;

            /// <summary>
            /// InvokeID is masked to its low four bits, so ids above 15 wrap. Id 1, CONFIRMED and
            /// HIGH give 0x01 | 0x40 | 0x80 = 0xC1. The setter splits 0xC1 back into the same three
            /// values.
            /// </summary>
            public byte Value
            {
                get { return (byte)((byte)(InvokeID & 0x0f) | ((byte)ServiceClass << 6) | ((byte)Priority << 7)); }
                set
                {
                    InvokeID = (byte)(value & 0x0f);
                    ServiceClass = (SerivceClassEnum)(byte)((value >> 6) & 0x01);
                    Priority = (PriorityEnum)(byte)((value >> 7) & 0x01);
                }
            }
        }

        /// <summary>
        /// 异常响应体
        /// </summary>
        public struct ExceptionResponse
        {
            public STATEError state_error;
            public SERVICEError service_error;

            /// <summary>
            /// The getter writes the exception-response tag, then the state error and the service
            /// error, one byte each.
            /// </summary>
            public byte[] Bytes {

                get
                {
                    var lValue = new List<byte> { (byte)XDLMSAPDU.EXCEPTION_RESPONSE, (byte)state_error, (byte)service_error};
                    return lValue.ToArray();
                }

                // Byte 0 is taken as the tag and skipped. At least three bytes are needed, and
                // shorter or null input leaves both errors unchanged.
                set { 
                    if(value!=null && value.Length > 2) {
                        state_error = (STATEError)value[1];
                        service_error = (SERVICEError)value[2];
                    } 
                }
            }
        }

        /// <summary>
        /// Twenty-four boolean flags. Each maps to one bit of the conformance block, in the order
        /// GetFields returns them, starting at bit 7 of the first byte.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class Conformance
        {
            public bool ReservedZero;
            public bool ReservedOne;
            public bool ReservedTwo;
            public bool Read;
            public bool Write;
            public bool UnconfirmedWrite;

            public bool ReservedXix;
            public bool ReservedSeven;
            public bool Attribute0SupportedWithSet;
            /// <summary>
            /// COSEM VA要素可以支持优先的数据处理机制
            /// </summary>
            public bool PriorityMgmtSupported;

            public bool Attribute0SupportedWithGet;
            public bool BlockTransferWithGetOrRead;
            public bool BlockTransferWithSetOrWrite;
            public bool BlockTransferWithAction;
            public bool MultipleReferences;
            public bool InformationReport;
            public bool ReservedSixteen;
            public bool ReservedSeventeen;
            public bool ParameterizedAccess;
            public bool GetService;
            public bool SetService;
            public bool SelectiveAccess;
            public bool EventNotification;
            public bool ActionService;

            /// <summary>
            /// Field i goes to bit 7 − i % 8 of byte i / 8. A byte is added only after every eighth
            /// field, so a trailing partial byte would not be emitted; with 24 fields the result is
            /// exactly three bytes.
            /// </summary>
            public Byte[] Bytes
            {
                get
                {
                    var lValue = new List<byte>();
                    var lFieldInfos = this.GetType().GetFields();
                    byte lByte = 0x00;
                    //从bit7开始结构体的每bool值赋值
                    for (int i = 0; i < lFieldInfos.Length; i++)
                    {
                        //从bit7开始,高位在前
                        var lFieldValue = lFieldInfos[i].GetValue(this);
                        //(7 - i % 8) 按高位在前算出struct bool数据每一位赋值,实现位赋值
                        lByte |= (byte)(Convert.ToByte(lFieldValue) << (7 - i % 8));
                        // Example: setting BlockTransferWithGetOrRead (field 11), GetService (19),
                        // SetService (20), SelectiveAccess (21) and ActionService (23) gives 00 10
                        // 1D.
                        if ((i + 1) % 8 == 0)
                        {
                            //lByte每8位处理完,将该8位数据存入byte[]数组,并将lByte重置为0
                            lValue.Add(lByte);
                            lByte = 0;
                        }
                    }
                    return lValue.ToArray();
                }
                // The inverse mapping: field i reads bit 7 − i % 8 of byte i / 8. Fields past the
                // end of the input keep their current values, so a 1-byte input sets only the
                // first eight flags.
                set
                {
                    var lFieldInfos = this.GetType().GetFields();
                    for (int i = 0; i < lFieldInfos.Length; i++)
                    {
                        int lArrayIndex = i / 8;
                        int lArrayBitIndex = i % 8;
                        if (lArrayIndex < value.Length)
                        {
                            lFieldInfos[i].SetValue(this, Convert.ToBoolean((value[lArrayIndex] & (1 << (7 - lArrayBitIndex)))));
                        }
                    }
                }
            }
        }

        #region COSEM VAA(Vitrual Association Application)

        /// <summary>
        /// Choice of diagnostic source: index 1 holds the service-user reasons and index 2 the
        /// service-provider reasons. Each alternative is a nested enum whose values are the
        /// diagnostic bytes.
        /// </summary>
        public class AssociationSourceDiagnostic : CHOICE
        {
            [CHOICE(1)]
            public enum AcseServiceUser : byte
            {
                NULL_ = 0,
                no_reason_given = 1,
                application_context_name_not_supported = 2,
                authentication_mechanism_name_not_recognised = 11,
                authentication_mechanism_name_required = 12,
                authentication_failure = 13,
                authentication_required = 14,
            }
            [CHOICE(2)]
            public enum AcseServiceProvider : byte
            {
                null_ = 0,
                no_reason_given = 1,
                no_common_acse_version = 2,
            }
        }

        /// <summary>
        /// 服务错误代码
        /// </summary>
        public class ServiceError : CHOICE
        {
            /// <summary>
            /// Each CHOICE index marks one error category. Its nested enum lists the byte values
            /// that category can carry.
            /// </summary>
            [CHOICE(0)]
            public enum ApplicationReference : byte
            {
                other = 0,
                time_elapsed = 1,
                application_unreadchable = 2,
                application_reference_invalid = 3,
                application_context_unsupported = 4,
                provider_communication_error = 5,
                deciphering_error = 6,
            }
            [CHOICE(1)]
            public enum HandwareResource : byte
            {
                other = 0,
                memory_unavailable = 1,
                processor_resource_unavailable = 2,
                mass_storage_unavailable = 3,
                other_resource_unavailable = 4,
            }
            [CHOICE(2)]
            public enum VdeStateError : byte
            {
                other = 0,
                no_dlms_context = 1,
                loading_data_set = 2,
                status_nochange = 3,
                status_inoperable = 4,
            }
            [CHOICE(3)]
            public enum ServiceTroubles : byte
            {
                other = 0,
                pdu_size = 1,
                service_unsupported = 2,
            }
            [CHOICE(4)]
            public enum Defiition : byte
            {
                other = 0,
                object_undefined = 1,
                object_class_inconsistent = 2,
                object_attribute_inconsistent = 3,
            }
            [CHOICE(5)]
            public enum Access : byte
            {
                other = 0,
                scope_of_access_violated = 1,
                object_access_violated = 2,
                hardware_fault = 3,
                object_unavailable = 4,
            }
            [CHOICE(6)]
            public enum Initate : byte
            {
                other = 0,
                dlms_version_too_low = 1,
                incompatible_conformance = 2,
                pdu_size_too_short = 3,
                REFUSED_BY_THE_VDE_HANDER = 4,
            }
            [CHOICE(7)]
            public enum LoadDataSet : byte
            {
                other = 0,
                primitive_out_of_sequence = 1,
                not_loadable = 2,
                dataset_size_too_large = 3,
                not_awaited_segment = 4,
                interpretation_failure = 5,
                storage_failure = 6,
                data_set_not_ready = 7,
            }
            /// <summary>
            /// Indexes 8 and 10 carry a bare byte instead of an enum.
            /// </summary>
            [CHOICE(8)]
            public Byte ChangeScope;
            [CHOICE(9)]
            public enum Task : byte
            {
                other = 0,
                no_remote_control = 1,
                ti_stopped = 2,
                ti_running = 3,
                ti_unusable = 4,
            }
            [CHOICE(10)]
            public Byte Other;
        }

        #endregion


        /// <summary>
        /// COSEM GET服务请求
        /// </summary>
        public class GetRequest : CHOICE
        {
            /// <summary>
            /// Normal get: the invoke-id byte, the 9-byte attribute descriptor, then the
            /// selective-access bytes. No service or choice tag byte is written here. Example with
            /// no access selection: C1 00 03 01 00 01 08 00 FF 02 00.
            /// </summary>
            [CHOICE(1)]
            public struct GetRequestNormal
            {
                public SelectiveAccessDescriptor AccessSelection;
                public COSEMAttributeDescriptor Descriptor;
                public InvokeIdAndPriority InvokeIdPriority;

                public Byte[] Bytes
                {
                    get
                    {
                        // The descriptor and access-selection bytes are appended in that order
                        // after the invoke-id byte, with no separators.
                        var lValue = new List<byte>() { InvokeIdPriority.Value };
                        lValue.AddRange(Descriptor.Bytes);
                        lValue.AddRange(AccessSelection.Value);
                        return lValue.ToArray();
                    }
                }
            }
            [CHOICE(2)]
            public struct GetRequestNext
            {
                public UInt32 BlockNumber;
                public InvokeIdAndPriority InvokeIdPriority;

                public Byte[] Bytes
                {
                    get
                    {
                        // Requests the next block: the invoke-id byte followed by the block
                        // number, high byte first.
                        var lValue = new List<byte>()
                        {
                            InvokeIdPriority.Value
                        };
                        var lNumberBytes = BitConverter.GetBytes(BlockNumber);
                        Array.Reverse(lNumberBytes);
                        lValue.AddRange(lNumberBytes);
                        return lValue.ToArray();
                    }
                }
            }
            [CHOICE(3)]
            public struct GetRequestWithList
            {
                public List<COSEMAttributeDescriptor> DescriptorList;
                public InvokeIdAndPriority InvokeIdPriority;

                public Byte[] Bytes
                {
                    get
                    {
                        // The descriptor count is one byte, so counts above 255 wrap. The
                        // descriptors follow with no access-selection bytes, and a null
                        // DescriptorList throws.
                        var lValue = new List<byte>();
                        lValue.Add(InvokeIdPriority.Value);
                        lValue.Add((byte)DescriptorList.Count);
                        for (int i = 0; i < DescriptorList.Count; i++)
                        {
                            lValue.AddRange(DescriptorList[i].Bytes);
                        }
                        return lValue.ToArray();
                    }
                }
            }

            /// <summary>
            /// Holds whichever alternative struct the caller chose; it is stored and returned
            /// without any checks.
            /// </summary>
            private Object mValue;

            public Object Value
            {
                set { mValue = value; }
                get { return mValue; }
            }
        }
        /// <summary>
        /// Each alternative parses a received get-response body that starts at the invoke-id byte.
        /// </summary>
        public class GetResponse : CHOICE
        {
            [CHOICE(1)]
            public struct GetResponseNormal
            {
                public InvokeIdAndPriority InvokeIdPriority;
                public GetDataResult Result;

                public byte[] Bytes
                {
                    set
                    {
                        // The invoke-id byte comes first, and the rest goes to GetDataResult: 00
                        // plus encoded data, or 01 plus an error code.
                        if (value.Length > 1)
                        {
                            InvokeIdPriority.Value = value[0];
                            var lDataResult = new byte[value.Length - 1];
                            Array.Copy(value, 1, lDataResult, 0, lDataResult.Length);
                            Result.Value = lDataResult;
                        }
                    }
                }
            }
            [CHOICE(2)]
            public struct GetResponseWithDatablock
            {
                public InvokeIdAndPriority InvokeIdPriority;
                public DataBlockG Result;

                public byte[] Bytes
                {
                    set
                    {
                        // After the invoke-id byte, the remainder is parsed by DataBlockG as a
                        // last-block flag, a block number and then raw data or an error.
                        if (value.Length > 1)
                        {
                            InvokeIdPriority.Value = value[0];
                            var lDataResult = new byte[value.Length - 1];
                            Array.Copy(value, 1, lDataResult, 0, lDataResult.Length);
                            Result.Bytes = lDataResult;
                        }
                    }
                }
            }
            [CHOICE(3)]
            public struct GetResponseWithList
            {
                public InvokeIdAndPriority InvokeIdPriority;
                public List<GetDataResult> Result;

                public byte[] Bytes
                {
                    set
                    {
                        // Byte 1 is the result count, and parsing starts after these two header
                        // bytes. Each result is cut off the front of lResultBytes in turn.
                        if (value.Length > 1)
                        {
                            InvokeIdPriority.Value = value[0];
                            Int32 lArrayCount = value[1];
                            Result = new List<GetDataResult>();
                            var lResultBytes = new List<byte>();
                            lResultBytes.AddRange(value);
                            lResultBytes.RemoveRange(0, 2);

                            // Each result needs at least two bytes, either a choice byte and data
                            // or 01 and an error code. Fewer remaining bytes throw.
                            for (int i = 0; i < lArrayCount; i++)
                            {
                                if (lResultBytes.Count < 2)
                                {
                                    throw new APDUException("Error data, GetResponseWithList");
                                }
                                int lResultLength = 2;
                                // For a success, GetData decodes one value from a copy without the
                                // 00 byte. The bytes it consumed plus that 00 give this result's
                                // length. Example: 02 00 11 05 01 04 yields a 3-byte success (00
                                // 11 05) and then a 2-byte error (01 04 → OBJECT_UNDEFINED).
                                if (lResultBytes[0] == 0)
                                {
                                    var lDataBytes = lResultBytes.GetRange(1, lResultBytes.Count - 1);
                                    GetData(ref lDataBytes);
                                    lResultLength = lResultBytes.Count - lDataBytes.Count;
                                }
                                GetDataResult result = new GetDataResult();
                                // The slice, including its leading choice byte, is parsed by
                                // GetDataResult and then removed so the next result starts at
                                // index 0.
                                result.Value = lResultBytes.GetRange(0, lResultLength).ToArray();
                                Result.Add(result);
                                lResultBytes.RemoveRange(0, lResultLength);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// COSEM SET服务请求
        /// </summary>
        public class SetRequest : CHOICE
        {
            [CHOICE(1)]
            public struct SetRequestNormal
            {
                public SelectiveAccessDescriptor AccessSelection;
                public COSEMAttributeDescriptor Descriptor;
                public InvokeIdAndPriority InvokeIdPriority;
                public byte[] Value;
                /// <summary>
                /// The layout is the invoke-id byte, the descriptor, the selective-access bytes,
                /// then Value exactly as given. Value must already be an encoded data value, for
                /// example from GetBytes.
                /// </summary>
                public byte[] Bytes
                {
                    get
                    {
                        var lValue = new List<byte>() { InvokeIdPriority.Value };
                        lValue.AddRange(Descriptor.Bytes);
                        lValue.AddRange(AccessSelection.Value);
                        // Value is appended with no tag or length of its own.
                        lValue.AddRange(Value);
                        return lValue.ToArray();
                    }
                }
            }

            [CHOICE(2)]
            public struct SetRequestWithFirstDatablock
            {
                public SelectiveAccessDescriptor AccessSelection;
                public DataBlockSA Datablock;
                public COSEMAttributeDescriptor Descriptor;
                public InvokeIdAndPriority InvokeIdPriority;

                /// <summary>
                /// First block of a long set: the invoke-id byte, the descriptor, the
                /// selective-access bytes, then the DataBlockSA encoding.
                /// </summary>
                public Byte[] Bytes
                {
                    get
                    {
                        var lValue = new List<byte>() { InvokeIdPriority.Value };
                        lValue.AddRange(Descriptor.Bytes);
                        lValue.AddRange(AccessSelection.Value);
                        lValue.AddRange(Datablock.Value);
                        return lValue.ToArray();
                    }
                }
            }

            [CHOICE(3)]
            public struct SetRequestWithDatablock
            {
                public DataBlockSA Datablock;
                public InvokeIdAndPriority InvokeIdPriority;

                /// <summary>
                /// Later blocks carry only the invoke-id byte and the block encoding.
                /// </summary>
                public byte[] Bytes
                {
                    get
                    {
                        var lValue = new List<byte>() { InvokeIdPriority.Value };
                        lValue.AddRange(Datablock.Value);
                        return lValue.ToArray();
                    }
                }
            }

            [CHOICE(4)]
            public struct SetRequestWithList
            {
                public List<COSEMAttributeDescriptor> DescriptorList;
                public InvokeIdAndPriority InvokeIdPriority;
                public List<byte[]> ValueList;

                /// <summary>
                /// The descriptor count and the value count are each one byte, written before their
                /// lists. The values are appended as encoded bytes with no separators, so each must
                /// be self-delimiting.
                /// </summary>
                public Byte[] Bytes
                {
                    get
                    {
                        var lValue = new List<byte>();
                        lValue.Add(InvokeIdPriority.Value);
                        lValue.Add((byte)DescriptorList.Count);
                        for (int i = 0; i < DescriptorList.Count; i++)
                        {
                            lValue.AddRange(DescriptorList[i].Bytes);
                        }
                        lValue.Add((byte)ValueList.Count);
                        for (int i = 0; i < ValueList.Count; i++)
                        {
                            lValue.AddRange(ValueList[i]);
                        }
                        return lValue.ToArray();
                    }
                }
            }

            [CHOICE(5)]
            public struct SetRequestWithListAndFirstDatablock
            {
                public DataBlockSA Datablock;
                public List<COSEMAttributeDescriptor> DescriptorList;
                public InvokeIdAndPriority InvokeIdPriority;

                /// <summary>
                /// The layout is the invoke-id byte, a one-byte descriptor count, the descriptors,
                /// then the first block.
                /// </summary>
                public Byte[] Bytes
                {
                    get
                    {
                        var lValue = new List<byte>();
                        lValue.Add(InvokeIdPriority.Value);
                        lValue.Add((byte)DescriptorList.Count);
                        for (int i = 0; i < DescriptorList.Count; i++)
                        {
                            lValue.AddRange(DescriptorList[i].Bytes);
                        }
                        lValue.AddRange(Datablock.Value);
                        return lValue.ToArray();
                    }
                }
            }

            /// <summary>
            /// Holds the chosen alternative and is hidden from the debugger's variable view.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Object mValue;

            public Object Value
            {
                set { mValue = value; }
                get { return mValue; }
            }
        }
        /// <summary>
        /// COSEM SET服务响应
        /// </summary>
        public class SetResponse : CHOICE
        {
            [CHOICE(2)]
            public struct SetResponseDatablock
            {
                public UInt32 BlockNumber;
                public InvokeIdAndPriority InvokeIdPriority;

                /// <summary>
                /// The invoke-id byte comes first. A block number is read from bytes 1–4, high byte
                /// first, only when more than four bytes are present.
                /// </summary>
                public byte[] Bytes
                {
                    set
                    {
                        if (value.Length > 1)
                        {
                            InvokeIdPriority.Value = value[0];
                            if (value.Length > 4)
                            {
                                var lBlockNumberBytes = new byte[4];
                                Array.Copy(value, 1, lBlockNumberBytes, 0, 4);
                                Array.Reverse(lBlockNumberBytes);
                                BlockNumber = BitConverter.ToUInt32(lBlockNumberBytes, 0);
                            }
                        }
                    }
                }
            }

            [CHOICE(3)]
            public struct SetResponseLastDatablock
            {
                public UInt32 BlockNumber;
                public InvokeIdAndPriority InvokeIdPriority;
                public DataAccessResult Result;

                /// <summary>
                /// Byte 1 is the result and bytes 2–5 the block number, both read only when more
                /// than five bytes are present. Example: C1 00 00 00 00 03 gives SUCCESS and block
                /// 3.
                /// </summary>
                public byte[] Bytes
                {
                    set
                    {
                        if (value.Length > 1)
                        {
                            InvokeIdPriority.Value = value[0];
                            if (value.Length > 5)
                            {
                                Result = (DataAccessResult)value[1];
                                var lBlockNumberBytes = new byte[4];
                                Array.Copy(value, 2, lBlockNumberBytes, 0, 4);
                                Array.Reverse(lBlockNumberBytes);
                                BlockNumber = BitConverter.ToUInt32(lBlockNumberBytes, 0);
                            }
                        }
                    }
                }
            }

            [CHOICE(4)]
            public struct SetResponseLastDatablockWithList
            {
                public UInt32 BlockNumber;
                public InvokeIdAndPriority InvokeIdPriority;
                public List<DataAccessResult> Result;

                /// <summary>
                /// Byte 1 is the count, followed by one result byte each, bounded also by the input
                /// length. The block number follows the results when at least four more bytes
                /// remain. Example: C1 02 00 03 00 00 00 05 gives SUCCESS, READ_WRITE_DENIED and
                /// block 5.
                /// </summary>
                public byte[] Bytes
                {
                    set
                    {
                        if (value.Length > 1)
                        {
                            InvokeIdPriority.Value = value[0];
                            Int32 lArrayCount = value[1];
                            Result = new List<DataAccessResult>();
                            for (int i = 0; i < lArrayCount && (i + 2) < value.Length; i++)
                            {
                                Result.Add((DataAccessResult)value[i + 2]);
                            }
                            // The block number starts right after the last result byte, at offset
                            // Result.Count + 2.
                            if (value.Length > Result.Count + 5)
                            {
                                var lBlockNumberBytes = new byte[4];
                                Array.Copy(value, Result.Count + 2, lBlockNumberBytes, 0, 4);
                                Array.Reverse(lBlockNumberBytes);
                                BlockNumber = BitConverter.ToUInt32(lBlockNumberBytes, 0);
                            }

                        }
                    }
                }
            }

            [CHOICE(1)]
            public struct SetResponseNormal
            {
                public InvokeIdAndPriority InvokeIdPriority;
                public DataAccessResult Result;
                /// <summary>
                /// Reads the invoke-id byte and a single result byte; at least two bytes are
                /// needed.
                /// </summary>
                public byte[] Bytes
                {
                    set
                    {
                        if (value.Length > 1)
                        {
                            InvokeIdPriority.Value = value[0];
                            Result = (DataAccessResult)value[1];
                        }
                    }
                }
            }

            [CHOICE(5)]
            public struct SetResponseWithList
            {
                public InvokeIdAndPriority InvokeIdPriority;
                public List<DataAccessResult> Result;

                /// <summary>
                /// Byte 1 gives the number of result bytes that follow, and reading stops early if
                /// the input ends.
                /// </summary>
                public byte[] Bytes
                {
                    set
                    {
                        if (value.Length > 1)
                        {
                            InvokeIdPriority.Value = value[0];
                            Int32 lArrayCount = value[1];
                            Result = new List<DataAccessResult>();
                            for (int i = 0; i < lArrayCount && (i + 2) < value.Length; i++)
                            {
                                Result.Add((DataAccessResult)value[i + 2]);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// COSEM ACTION服务请求
        /// </summary>
        public class ActionRequest : CHOICE
        {
            [CHOICE(1)]
            public struct ActionRequestNormal
            {
                public COSEMMethodDescriptor Descriptor;
                public InvokeIdAndPriority InvokeIdPriority;
                public byte[] MethodInvocationParameters;
                public Byte[] Bytes
                {
                    get
                    {
                        // The layout is the invoke-id byte and the 9-byte method descriptor, then
                        // the optional parameters.
                        var lValue = new List<byte>();
                        lValue.Add(InvokeIdPriority.Value);
                        lValue.AddRange(Descriptor.Bytes);
                        // Null or empty parameters write 00, meaning absent. Otherwise 01 is
                        // written, followed by the parameter bytes as given, already encoded.
                        if (MethodInvocationParameters != null)
                        {
                            if (MethodInvocationParameters.Length == 0)
                            {
                                lValue.Add(0x00);
                            }
                            else
                            {
                                lValue.Add(0x01);
                                lValue.AddRange(MethodInvocationParameters);
                            }
                        }
                        else
                        {
                            lValue.Add(0x00);
                        }
                        return lValue.ToArray();
                    }
                }
            }

            [CHOICE(2)]
            public struct ActionRequestNextPblock
            {
                public UInt32 BlockNumber;
                public InvokeIdAndPriority InvokeIdPriority;

                public Byte[] Bytes
                {
                    get
                    {
                        var lValue = new List<byte>();
                        lValue.Add(InvokeIdPriority.Value);
                        // The block number is formatted as eight hex digits and split into four
                        // bytes, high first, without depending on host byte order. 258 gives 00 00
                        // 01 02.
                        var lBlockNumberHexStr = BlockNumber.ToString("X8");
                        for (int i = 0; i < 4; i++)
                        {
                            lValue.Add(Convert.ToByte(lBlockNumberHexStr.Substring(i * 2, 2), 16));
                        }
                        return lValue.ToArray();
                    }
                }
            }
            [CHOICE(3)]
            public struct ActionRequestWithList
            {
                public InvokeIdAndPriority InvokeIdPriority;
                public List<COSEMMethodDescriptor> MethodDescriptorlist;
                public List<byte[]> MethodInvocationParameters;

                /// <summary>
                /// Unlike the get and set list forms, both counts here use Length2Bytes, so counts
                /// above 127 take a 81 or 82 prefix. Each parameter entry is appended raw.
                /// </summary>
                public byte[] Bytes
                {
                    get
                    {
                        var lValue = new List<byte>();
                        lValue.Add(InvokeIdPriority.Value);
                        lValue.AddRange(Length2Bytes(MethodDescriptorlist.Count));
                        for (int i = 0; i < MethodDescriptorlist.Count; i++)
                        {
                            lValue.AddRange(MethodDescriptorlist[i].Bytes);
                        }
                        lValue.AddRange(Length2Bytes(MethodInvocationParameters.Count));
                        for (int i = 0; i < MethodInvocationParameters.Count; i++)
                        {
                            lValue.AddRange(MethodInvocationParameters[i]); ;
                        }
                        return lValue.ToArray();
                    }
                }
            }
            [CHOICE(4)]
            public struct ActionRequestWithFirstPblock
            {
                public COSEMMethodDescriptor Descriptor;
                public InvokeIdAndPriority InvokeIdPriority;
                public DataBlockSA Pblock;

                /// <summary>
                /// The layout is the invoke-id byte, the method descriptor, then the first
                /// parameter block.
                /// </summary>
                public Byte[] Bytes
                {
                    get
                    {
                        var lValue = new List<byte>() { InvokeIdPriority.Value };
                        lValue.AddRange(Descriptor.Bytes);
                        lValue.AddRange(Pblock.Value);
                        return lValue.ToArray();
                    }
                }
            }
            [CHOICE(5)]
            public struct ActionRequestWithListAndFirstPblock
            {
                public InvokeIdAndPriority InvokeIdPriority;
                public List<COSEMMethodDescriptor> MethodDescriptorlist;
                public DataBlockSA Pblock;

                /// <summary>
                /// The layout is the invoke-id byte, the Length2Bytes descriptor count, the
                /// descriptors, then the first parameter block.
                /// </summary>
                public Byte[] Bytes
                {
                    get
                    {
                        var lValue = new List<byte>();
                        lValue.Add(InvokeIdPriority.Value);
                        lValue.AddRange(Length2Bytes(MethodDescriptorlist.Count));
                        for (int i = 0; i < MethodDescriptorlist.Count; i++)
                        {
                            lValue.AddRange(MethodDescriptorlist[i].Bytes);
                        }
                        lValue.AddRange(Pblock.Value);
                        return lValue.ToArray();
                    }
                }
            }
            [CHOICE(6)]
            public struct ActionRequestWithPblock
            {
                public InvokeIdAndPriority InvokeIdPriority;
                public DataBlockSA Pblock;

                /// <summary>
                /// Later parameter blocks carry only the invoke-id byte and the block encoding.
                /// </summary>
                public Byte[] Bytes
                {
                    get
                    {
                        var lValue = new List<byte>() { InvokeIdPriority.Value };
                        lValue.AddRange(Pblock.Value);
                        return lValue.ToArray();
                    }
                }
            }
            /// <summary>
            /// Holds the chosen alternative struct as an object.
            /// </summary>
            private Object mValue;


            public Object Value
            {
                set { mValue = value; }
                get { return mValue; }
            }
        }
        /// <summary>
        /// COSEM ACTION服务响应
        /// </summary>
        public class ActionResponse : CHOICE
        {
            [CHOICE(1)]
            public struct ActionResponseNormal
            {
                public InvokeIdAndPriority InvokeIdPriority;
                public ActionResponseWithOptionalData SingleResponse;

                /// <summary>
                /// The invoke-id byte comes first. Only replies longer than two bytes pass their
                /// remainder to SingleResponse, so a two-byte reply leaves it untouched.
                /// </summary>
                public byte[] Bytes
                {
                    set
                    {
                        if (value.Length > 1)
                        {
                            InvokeIdPriority.Value = value[0];
                            // The remainder starts at the action result byte, which
                            // ActionResponseWithOptionalData reads along with any return data.
                            if (value.Length > 2)
                            {
                                var lResult = new byte[value.Length - 1];
                                Array.Copy(value, 1, lResult, 0, lResult.Length);
                                SingleResponse.Value = lResult;
                            }

                        }
                    }
                }
            }
            [CHOICE(2)]
            public struct ActionResponseWithPblock
            {
                public InvokeIdAndPriority InvokeIdPriority;
                public DataBlockSA PBlock;

                /// <summary>
                /// Only the invoke-id byte is read from this reply.
                /// </summary>
                public byte[] Bytes
                {
                    set
                    {
                        if (value.Length > 1)
                        {
                            InvokeIdPriority.Value = value[0];
                        }
                    }
                }
            }
            [CHOICE(3)]
            public struct ActionResponseWithList
            {
                public InvokeIdAndPriority InvokeIdPriority;
                public List<ActionResponseWithOptionalData> ResponseList;

                public byte[] Bytes
                {
                    set
                    {
                        if (value.Length > 1)
                        {
                            InvokeIdPriority.Value = value[0];
                            byte[] lArrayCount = new byte[4];
                            Array.Copy(value, 1, lArrayCount, 0, 4);
                            Array.Reverse(lArrayCount);
                        }
                    }
                }
            }
            [CHOICE(4)]
            public struct ActionResponseNextPblock
            {
                public InvokeIdAndPriority InvokeIdPriority;
                public UInt32 BlockNumber;

                /// <summary>
                /// The invoke-id byte comes first, then the block number from bytes 1–4, high byte
                /// first.
                /// </summary>
                public byte[] Bytes
                {
                    set
                    {
                        if (value.Length > 1)
                        {
                            InvokeIdPriority.Value = value[0];
                            var lBlockNumber = new byte[4];
                            Array.Copy(value, 1, lBlockNumber, 0, 4);
                            Array.Reverse(lBlockNumber);
                            BlockNumber = BitConverter.ToUInt32(lBlockNumber, 0);
                        }
                    }
                }
            }
        }
        #region AAREAPDU 结构体

        /// <summary>
        /// 对应应用层协议版本2
        /// </summary>
        public struct AAREAPDU {
            /// <summary>
            /// A plain field holder for association-response parts; the byte-array fields keep
            /// their content as given.
            /// </summary>
            public Byte ProtocolVersion;
            public Byte[] ApplicationContextName;
            public AssociationResult Result;
            public Byte ResultSourceDiagnostic;

            public String RespondingAPTitle;


            public Object RespondingAEQulifier;

            public Object RespondingAPInvocationID;

            public Object RespondingAEInvocationID;

            public Byte[] ResponderAcseRequirements;
            public Byte[] MechanismName;
            public Byte[] RespondingAuthenticationValue;
            public Byte[] ImplementationInformation;
            public Byte[] UserInformation;

        }
        /// <summary>
        /// 对应应用层协议版本2
        /// </summary>
        public struct AARQAPDU {
            /// <summary>
            /// A plain field holder for association-request parts, with the same conventions as the
            /// response holder.
            /// </summary>
            public Byte ProtocolVersion;
            public Byte[] ApplicationContextName;

            public Object CalledAPTitle;

            public Object CalledAEQualifier;

            public Byte CalledAPInvocationID;

            public Byte CalledAEInvocationID;
            public Object CallingAPTitle;
            public Object CallingAEQualifier;
            public Byte CallingAPInvocationId;
            public Byte CallingAEInvocationID;
            public Byte[] SenderAcseRequirements;
            public Byte[] MechanismName;
            public Byte[] CallingAuthenticationValue;
            public Byte[] ImplementationInformation;
            public Byte[] UserInformation;
        }


        #endregion

        #region 枚举类型

        /// <summary>
        /// The values are xDLMS service tag bytes. InitRequest writes INITIATE_REQUEST as its first
        /// byte, and ExceptionResponse writes EXCEPTION_RESPONSE.
        /// </summary>
        public enum XDLMSAPDU : byte
        {
            INITIATE_REQUEST = 1,
            READ_REQUEST = 5,
            WRITE_REQUEST = 6,
            INITIATE_RESPONSE = 8,
            READ_RESPONSE = 12,
            WRITE_RESPONSE = 13,
            CONFIRMED_SERVICE_ERROR = 14,
            UNCONFIRMED_WRITE_REQUEST = 22,
            INFORMATION_REPORT_REQUEST = 24,
            GLO_INITIATE_REQUEST = 33,
            GLO_READ_REQUEST = 37,
            GLO_WRITE_REQUEST = 38,
            GLO_INITIATE_RESPONSE = 40,
            GLO_READ_RESPONSE = 44,
            GLO_WRITE_RESPONSE = 45,
            GLO_CONFIRMED_SERVICE_ERROR = 46,
            GLO_UNCONFIRMED_WRITE_REQUEST = 54,
            GLO_INFORMATION_REPORT_REQUEST = 56,
            GET_REQUEST = 192,
            SET_REQUEST = 193,
            EVENT_NOTIFICATION_REQUEST = 194,
            ACTION_REQUEST = 195,
            GET_RESPONSE = 196,
            SET_RESPONSE = 197,
            ACTION_RESPONSE = 199,
            GLO_GET_REQUEST = 200,
            GLO_SET_REQUEST = 201,
            GLO_EVENT_NOTIFICATION_REQUEST = 202,
            GLO_ACTION_REQUEST = 203,
            GLO_GET_RESPONSE = 204,
            GLO_SET_RESPONSE = 205,
            GLO_ACTION_RESPONSE = 207,
            DED_GET_REQUEST = 208,
            DED_SET_REQUEST = 209,
            DED_EVENT_NOTIFICATION_REQUEST = 210,
            DED_ACTION_REQUEST = 211,
            DED_GET_RESPONSE = 212,
            DED_SET_RESPONSE = 213,
            DED_ACTION_RESPONSE = 215,
            EXCEPTION_RESPONSE = 216,
        }

        /// <summary>
        /// COSEM APDU 数据类型
        /// </summary>
        public enum DataType
        {
             /// <summary>
             /// 空数据
             /// </summary>
            null_data = 0x00,
            /// <summary>
            /// 布尔类型
            /// </summary>
            boolean = 0x03,
            /// <summary>
            /// 位字符串
            /// </summary>
            bit_string = 0x04,
            /// <summary>
            /// DoubleLong，与COSEM的Int32变长相同
            /// </summary>
            double_long = 0x05,
            /// <summary>
            /// DoubleLongUnsigned，与COSEM的Uint32变长相同
            /// </summary>
            double_long_unsigned = 0x06,
            /// <summary>
            /// octet-string
            /// </summary>
            octet_string = 0x09,
            /// <summary>
            /// VisibleString
            /// </summary>
            visible_sting = 0x0A,
            /// <summary>
            /// BCD
            /// </summary>
            bcd = 0x0d,
            /// <summary>
            /// Integer，与COSEM的sByte相同
            /// </summary>
            integer_type = 0x0f,
            /// <summary>
            /// Long，与COSEM的Int16相同
            /// </summary>
            long_type = 0x10,
            /// <summary>
            /// Unsigned，与COSEM的Uint8相同
            /// </summary>
            unsigned_type = 0x11,
            /// <summary>
            /// long-unsigned，对应COSEM的Uint16
            /// </summary>
            long_unsigned = 0x12,
            /// <summary>
            /// 长整形 64位
            /// </summary>
            long64 = 0x14,
            /// <summary>
            /// 长整形 无符号 64位
            /// </summary>
            long64_unsigned = 0x15,
            /// <summary>
            /// Enum，与COSEM的枚举用法一致
            /// </summary>
            enum_type = 0x16,
            /// <summary>
            /// 访问32位浮点数
            /// </summary>
            float32 = 0x17,
            /// <summary>
            /// 访问64位浮点数
            /// </summary>
            float64 = 0x18,
            /// <summary>
            /// 数组,与COSEM中的集合作用相同
            /// </summary>
            array_type = 0x01,
            /// <summary>
            /// 结构体
            /// </summary>
            structure = 0x02,
            /// <summary>
            /// 压缩数组
            /// </summary>
            compact_array = 0x13,
            /// <summary>
            /// dateAndTime，与COSEM的datetime相同
            /// </summary>
            date_time = 0x19,
            /// <summary>
            /// date
            /// </summary>
            date_type = 0x1A,
            /// <summary>
            /// time
            /// </summary>
            time_type = 0x1B,

            
        }
        /// <summary>
        /// AARE 关系建立结果
        /// </summary>
        public enum AssociationResult:byte
        {
            /// <summary>
            /// VOE进程在下级VDE成功自动化
            /// </summary>
            ACCEPTED = 0,
            /// <summary>
            /// VOE进程在初始化下级VDE失败
            /// </summary>
            REJECTED_PERMANENT = 1,
            /// <summary>
            /// VOE进程在初始化下级VDE失败，允许重新尝试
            /// </summary>
            REJECTED_TRANSIENT = 2
        }
        /// <summary>
        /// 供GET服务专用
        /// </summary>
        public enum DataAccessResult : byte
        {
            /// <summary>
            /// These codes are read by casting a single response byte, so bytes not listed still
            /// cast, to unnamed values.
            /// </summary>
            SUCCESS = 0,
            HARDWARE_FAULT =1,
            TEMPORARY_FAILURE =2,
            READ_WRITE_DENIED =3,
            OBJECT_UNDEFINED =4,
            OBJECT_CLASS_INCONSISTENT =9,
            OBJECT_UNAVAILABLE =11,
            TYPE_UNMATCHED =12,
            SCOPE_OF_ACCESS_VIOLATED =13,
            DATA_BLOCK_UNAVAILABLE =14,
            LONG_GET_ABORTED =15,
            NO_LONG_GET_IN_PROGRESS =16,
            LONG_SET_ABORTED =17,
            NO_LONG_SET_IN_PROGRESS =18,
            DATA_BLOCK_NUMBER_INVALID = 19,
            OTHER_REASON = 250,
            NO_REASON_DENIED = 255,
        }
        /// <summary>
        /// ACTION回应，用于方法操作结果
        /// </summary>
        public enum ActionResult:byte
        {
            /// <summary>
            /// Read by casting the first byte of an action result; unlisted bytes still cast.
            /// </summary>
            SUCCESS = 0,
            HARDWARE_FAULT  = 1,
            TEMPORARY_FAILURE = 2,
            READ_WRITE_DENIED = 3,
            OBJECT_UNDEFINED = 4,
            OBJECT_CLASS_INCONSISTENT = 9,
            OBJECT_UNAVAILABLE = 11,
            TYPE_UNMATCHED = 12,
            SCOPE_OF_ACCESS_VIOLATED = 13,
            DATA_BLOCK_UNAVAILABLE = 14,
            LONG_ACTION_ABORTED = 15,
            NO_LONG_ACTION_IN_PROGRESS = 16,
            OTHERREASON = 250
        }
        /// <summary>
        /// 引发COSEM应用实体 可确认服务错误
        /// </summary>
        public enum ConfirmedServerError
        {
            /// <summary>
            /// Plain integer codes with no encoding or parsing in this class.
            /// </summary>
            INITATE_ERROR =1,
            GET_STATUS = 2,
            GET_NAME_LIST = 3,
            GET_VARIABLE_ATTRIBUTE = 4,
            READ = 5,
            WRITE = 6,
            GET_DATA_SET_ATTRIBUTE = 7,
            GET_TI_ATTRIBUTE = 8,
            CHANGE_SCOPE = 9,
            START = 10,
            STOP = 11,
            RESUME = 12,
            MAKE_USALBE = 13,
            INITATE_LOAD = 14,
            LOAD_SEGMENT = 15,
            TERMINATE_LOAD = 16,
            INITIATE_UP_LOAD = 17,
            UP_LOAD_SEGMENT = 18,
            TERMINATE_UP_LOAD = 19
        }

        /// <summary>
        /// 表示物理量的计量单位
        /// </summary>
        public enum PhysicalUnit : byte
        {
            /// <summary>
            /// year (a)
            /// </summary>
            [Unit("a")]
            YEAR = 1,
            /// <summary>
            /// month (mo)
            /// </summary>
            [Unit("mo")]
            MONTH = 2,
            /// <summary>
            /// week (wk)
            /// </summary>
            [Unit("wk")]
            WEEK = 3,
            /// <summary>
            /// day (d)
            /// </summary>
            [Unit("d")]
            DAY = 4,
            /// <summary>
            /// hour (h)
            /// </summary>
            [Unit("h")]
            HOUR = 5,
            /// <summary>
            /// minute (min.)
            /// </summary>
            [Unit("min.")]
            MIN = 6,
            /// <summary>
            /// second (s)
            /// </summary>
            [Unit("s")]
            SECOND = 7,
            /// <summary>
            /// (o)
            /// </summary>
            [Unit("°")]
            DEGREE = 8,
            /// <summary>
            /// degree Celsius (°C)
            /// </summary>
            [Unit("°C")]
            DEGREE_CELSIUS = 9,
            /// <summary>
            /// metre (m)
            /// </summary>
            [Unit("m")]
            METRE = 11,
            /// <summary>
            /// metre per second , (m/s)
            /// </summary>
            METRE_PER_SECOND = 12,
            /// <summary>
            /// cubic metre , (m^3)
            /// </summary>
            CUBIC_METRE = 13,
            /// <summary>
            /// cubic metre per hour , (m^3/h)
            /// </summary>
            CUBIC_METRE_PER_HOUR = 15,
            /// <summary>
            /// litre
            /// </summary>
            LITRE = 19,
            /// <summary>
            /// kg
            /// </summary>
            KILOGRAM = 20,
            /// <summary>
            /// newton
            /// </summary>
            NEWTON = 21,
            /// <summary>
            /// newtonmeter, (Nm)
            /// </summary>
            NEWTONMETER = 22,
            /// <summary>
            /// pascal, (Pa -> N/m2)
            /// </summary>
            PASCAL = 23,
            /// <summary>
            /// bar
            /// </summary>
            BAR = 24,
            /// <summary>
            /// joule(J -> Nm = Ws)
            /// </summary>
            JOULE = 25,
            /// <summary>
            /// joule per hour (J/h -> Nm/h = Ws/h)
            /// </summary>
            JOULE_PER_HOUR = 26,
            /// <summary>
            /// watt, (W -> J/s)
            /// </summary>
            [Unit("W")]
            WATT = 27,
            /// <summary>
            /// volt-ampere , VA
            /// </summary>
            [Unit("VA")]
            VOLT_AMPERE = 28,
            /// <summary>
            /// var
            /// </summary>
            [Unit("var")]
            VAR = 29,
            /// <summary>
            /// watt-hour , (Wh -> W s)
            /// </summary>
            [Unit("Wh")]
            WATT_HOUR = 30,
            /// <summary>
            /// volt-ampere-hour (VAh -> VA3600s) 
            /// </summary>
            [Unit("VAh")]
            VOLT_AMPERE_HOUR = 31,
            /// <summary>
            /// var-hour (varh -> var * 3600s)
            /// </summary>
            [Unit("varh")]
            VAR_HOUR = 32,
            /// <summary>
            /// ampere(A), current (ampere = Coulomb per second,
            /// </summary>
            [Unit("A")]
            AMPERE = 33,
            /// <summary>
            /// coulomb (C -> As) A* h &lt;-> C
            /// </summary>
            [Unit("C")]
            COULOMB = 34,
            /// <summary>
            /// volt(V -> W/A) unit of electric tension, electric potential difference, electromotive force
            /// </summary>
            [Unit("V")]
            VOLT = 35,
            /// <summary>
            /// volt per metre (V/m) - electrical field strength
            /// </summary>
            [Unit("V/m")]
            VOLT_PER_METRE = 36,
            /// <summary>
            /// farad (F -> C/V) - electric capacity
            /// </summary>
            [Unit("F")]
            FARAD = 37,
            /// <summary>
            /// ohm (V/A) - electric resistance - (Ohm = O)
            /// </summary>
            OHM = 38,
            /// <summary>
            /// weber (Wb -> V s)- magnetic flux
            /// </summary>
            WEBER = 40,
            /// <summary>
            /// tesla (T -> Wb/m2) - magnetic flux density
            /// </summary>
            TESLA = 41,
            /// <summary>
            /// ampere per metre (A/m) - magnetic field strengtn
            /// </summary>
            AMPERE_PER_METRE = 42,
            /// <summary>
            /// henry (H -> Wb/A)- inductance
            /// </summary>
            [Unit("H")]
            HENRY = 43,
            /// <summary>
            /// hertz (Hz -> 1/s) - frequency
            /// </summary>
            [Unit("Hz")]
            HERTZ = 44
        }
        /// <summary>
        /// COSEM APPLICATION SERVICE ERROR(服务层面错误)
        /// </summary>
        public enum SERVICEError
        {
            /// <summary>
            /// Cast from byte 2 of an exception response and cast back to a byte when encoded.
            /// </summary>
            operation_not_possible =  1,
            service_not_supported = 2,
            other_reason = 3
        }

        /// <summary>
        /// COSEM APPLICATION STATE ERROR(状态层面错误)
        /// </summary>
        public enum STATEError
        {
            /// <summary>
            /// Cast from byte 1 of an exception response and cast back to a byte when encoded.
            /// </summary>
            service_not_allowed = 1,
            service_unknown = 2
        }
        #endregion
    }
}
