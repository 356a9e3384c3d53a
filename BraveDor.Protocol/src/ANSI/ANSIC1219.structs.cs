/*
 * Holds the shared data types used to decode and encode table and procedure records. There are
 * bit-field structs that split a 16-bit word into a table or procedure number and flag bits, date
 * and time records, and numeric readers. The byte and string forms of the date and time records
 * depend on the time format in ANSIC1219.GEN_CONFIG_TBL. The size and decoding of the numeric
 * readers follow a format held in static fields. The time records read that global format on every
 * access, so Table 0 has to be filled in before any time record is converted. Only the UINT8 time
 * format and the INT32 numeric format are decoded here; other formats give empty arrays, empty
 * strings or a bare object.
 */
using System;
using System.Linq;
using BraveDor.Common;
using System.Collections.Generic;

namespace BraveDor.Protocol.ANSI
{
    /// <summary>
    /// A 24-bit unsigned value.
    /// </summary>
    public struct UInt24
    {
        /// <summary>
        /// Stored in 32 bits and masked nowhere here, so callers must keep it below 16777216 (2^24)
        /// for it to fit three bytes.
        /// </summary>
        public uint Value;
    }

    /// <summary>
    /// Pairs a 24-bit offset with a byte array; the constructor and the Data setter keep the
    /// caller's array reference, so later changes to that array show through here.
    /// </summary>
    public class OffsetData
    {
        private UInt24 mOffset;
        private byte[] mData;

        /// <summary>
        /// Leaves Offset at zero and Data null until they are set.
        /// </summary>
        public OffsetData()
        { }

        public OffsetData(UInt24 pOffset,byte[] pData)
        {
            mOffset = pOffset;
            mData = pData;
        }

        public UInt24 Offset
        {
            get { return mOffset; }
            set { mOffset = value; }
        }
        public byte[] Data
        {
            get { return mData; }
            set { mData = value; }
        }
    }

    public class SDT
    {

        /// <summary>
        /// Of these, only UINT8 is decoded by the time records in this file; NoClock, BCD and the
        /// two UINT32 forms fall through to empty results.
        /// </summary>
        public enum TM_FORMAT_ENUM : int
        {
            NoClock = 0,
            BCD = 1,
            UINT8 = 2,
            UINT32_minutes = 3,
            UINT32_seconds = 4,
        }
        /// <summary>
        /// NI_FORMAT.GetLength gives each member's width in bytes; FLOAT64 is the zero value, so an
        /// unset static format field of this type holds it.
        /// </summary>
        public enum NI_FORMAT_ENUM : int
        {
            FLOAT64 = 0,
            FLOAT32 = 1,
            FLOAT_CHAR12 = 2,
            FLOAT_CHAR6 = 3,
            INT32_Decimal = 4,
            FIXED_BCD6 = 5,
            FIXED_BCD4 = 6,
            INT24 = 7,
            INT32 = 8,
            INT40 = 9,
            INT48 = 10			
        }

        public enum PROC_SELECTOR_ENUM : int
        {
            [EnumAttribute("Post response on completion")]
            PostResponseOnCompletion = 0,
            [EnumAttribute("Post response on exception")]
            PostResponseOnException = 1,
            [EnumAttribute("Do not post response")]
            DoNotPostResponse = 2,
            [EnumAttribute("Post response immediately and post another response on completion")]
            PostResponseImmediately = 3
        }
        /// <summary>
        /// Numbering starts at 1, so a default-initialised field of this type (0) matches no named
        /// member.
        /// </summary>
        public enum CHAR_FORMAT_ENUM : int
        {
            ISO7_bit = 1,
            ISO8_bit = 2,
            UTF_8 = 3,
        }

        /// <summary>
        /// Decode-only: the low 11 bits become the number and bits 11 to 15 each become one flag,
        /// so 0x0805 gives number 5 with MFG_FLAG set and the other flags clear.
        /// </summary>
        public struct TABLE_IDA_BFLD
        {
            public UInt16 TBL_PROC_NBR;
            public bool MFG_FLAG;//  Use manufacturer’s table
            public bool PENDING_FLAG;//  Use pending table
            public bool EUDT_FLAG;//  Use end device data table
            public bool FLAG2;
            public bool FLAG3;

            public UInt16 Value
            {
                set
                {
                    // Bits 0-10 hold the number, from 0 to 2047; 0x105 (261) is stored as 261.
                    TBL_PROC_NBR = (UInt16)(value & 0x7ff);
                    MFG_FLAG = ((value >> 11) & 0x01) == 1;
                    PENDING_FLAG = ((value >> 12) & 0x01) == 1;
                    EUDT_FLAG = ((value >> 13) & 0x01) == 1;
                    FLAG2 = ((value >> 14) & 0x01) == 1;
                    FLAG3 = ((value >> 15) & 0x01) == 1;
                }
            }
        }
        /// <summary>
        /// Same number and MFG_FLAG bits as TABLE_IDA_BFLD, but bits 12 to 15 form a 4-bit SELECTOR
        /// instead of separate flags, and the word can be rebuilt through the getter.
        /// </summary>
        public struct TABLE_IDB_BFLD
        {
            public UInt16 TBL_PROC_NBR;
            public bool MFG_FLAG;//  Use manufacturer’s table
            public byte SELECTOR;

            public UInt16 Value
            {
                get
                {
                    // The number is OR-ed in unmasked, so it must stay within 0 to 2047 or it
                    // spills into the flag bits; SELECTOR bits above the fourth are cut off by the
                    // 16-bit cast. Example: number 10, MFG_FLAG true, SELECTOR 2 gives 10 | 0x0800
                    // | 0x2000 = 0x280A.
                    UInt16 i = TBL_PROC_NBR;
                    UInt16 TempValue = (UInt16)(Convert.ToByte(MFG_FLAG) << 11);
                    i |= TempValue;
                    TempValue = (UInt16)(SELECTOR << 12);
                    i |= TempValue;
                    return i;
                }
                set
                {
                    TBL_PROC_NBR = (UInt16)(value & 0x7ff);
                    MFG_FLAG = ((value >> 11) & 0x01) == 1;
                    // Masking with 0x0f keeps all four top bits, so 0x280A decodes back to number
                    // 10, MFG_FLAG true and SELECTOR 2.
                    SELECTOR = (byte)((value >> 12) & 0x0f);
                }
            }
        }

        public struct TABLE_IDC_BFLD
        {
            public UInt16 TBL_PROC_NBR;
            public bool MFG_FLAG; //  Use manufacturer’s table
            public bool PENDING_FLAG; //  Use pending table
            public bool EUDT_FLAG;//  Use end device data table
            public bool FLAG2;
            public bool FLAG3;

            public UInt16 Value
            {
                set
                {
                    // As in TABLE_IDA_BFLD, all 11 bits of the number are kept.
                    TBL_PROC_NBR = (UInt16)(value & 0x7ff);
                    MFG_FLAG = ((value >> 11) & 0x01) == 1;
                    PENDING_FLAG = ((value >> 12) & 0x01) == 1;
                    EUDT_FLAG = ((value >> 13) & 0x01) == 1;
                    FLAG2 = ((value >> 14) & 0x01) == 1;
                    FLAG3 = ((value >> 15) & 0x01) == 1;
                }
            }
        }

        /// <summary>
        /// Wraps a single source index byte; the setter stores it unchanged.
        /// </summary>
        public struct SOURCE_SELECT_RCD
        {
            public byte SOURCE_INDEX;

            public byte Value
            {
                set { SOURCE_INDEX = (byte)value; }
            }
        }

        /// <summary>
        /// Only a field holder: there is no byte or string conversion of its own, and the nested
        /// structs just describe the BCD and UINT8 layouts.
        /// </summary>
        public struct HTIME_DATE_RCD
        {
            private TM_FORMAT_ENUM mTM_FORMAT;

            public TM_FORMAT_ENUM M_FORMAT
            {
                set { mTM_FORMAT = value;
                }
            }

            public struct HTIME_DATE_BCD
            {
                public byte YEAR;
                public byte MONTH;
                public byte DAY;
                public byte HOUR;
                public byte MINUTE;
                public byte SECOND;
                public byte UINT_SEC_FRACTION;
            }
            public struct HTIME_DATE_UINT8
            {
                public byte YEAR;
                public byte MONTH;
                public byte DAY;
                public byte HOUR;
                public byte MINUTE;
                public byte SECOND;
                public UInt24 UINT_SEC_FRACTION;
            }

            public uint U_TIME;
            public byte SECOND;
            public UInt24 UINT_SEC_FRACTION;
            public uint U_TIME_SEC;
            public uint U_SEC_FRACION;
        }

        /// <summary>
        /// Date and time with seconds. Bytes and Value read the global time format on every access,
        /// so the same stored fields can convert differently if Table 0 changes between calls.
        /// </summary>
        public struct LTIME_DATE_RCD
        {
            public LTIME_DATE_BCD BCDValue;
            public LTIME_DATE_UINT8 UINT8Value;
            public uint U_TIME;
            public byte SECOND;
            public uint U_TIME_SEC;
            
            public byte[] Bytes
            {
                get
                {
                    List<byte> ret = new List<byte>();
                    // In UINT8 format emits six bytes from UINT8Value: year, month, day, hour,
                    // minute, second. Any other format gives an empty array, so a caller that
                    // appends this, as procedure 10 does, builds a shorter message.
                    switch (ANSIC1219.GEN_CONFIG_TBL.FORMAT_CONTROL_2.TM_FORMAT)
                    {
                    case TM_FORMAT_ENUM.UINT8:
                        ret.Add(UINT8Value.YEAR);
                        ret.Add(UINT8Value.MONTH);
                        ret.Add(UINT8Value.DAY);
                        ret.Add(UINT8Value.HOUR);
                        ret.Add(UINT8Value.MINUTE);
                        ret.Add(UINT8Value.SECOND);
                        break;
                    case TM_FORMAT_ENUM.BCD:
                        break;
                    case TM_FORMAT_ENUM.UINT32_minutes:
                        break;
                    case TM_FORMAT_ENUM.UINT32_seconds:
                        break;
                    default:
                        break;
                    }
                    return ret.ToArray();
                }
                set
                {
                    switch (ANSIC1219.GEN_CONFIG_TBL.FORMAT_CONTROL_2.TM_FORMAT)
                    {
                        case TM_FORMAT_ENUM.UINT8:
                            // Only an array of exactly six bytes is taken; any other length leaves
                            // the stored value unchanged and raises no error.
                            if(value.Length==6)
                            {
                                UINT8Value.YEAR = value[0];
                                UINT8Value.MONTH = value[1];
                                UINT8Value.DAY = value[2];
                                UINT8Value.HOUR = value[3];
                                UINT8Value.MINUTE = value[4];
                                UINT8Value.SECOND = value[5];
                            }
                            break;
                        case TM_FORMAT_ENUM.BCD:
                            break;
                        case TM_FORMAT_ENUM.UINT32_minutes:
                            break;
                        case TM_FORMAT_ENUM.UINT32_seconds:
                            break;
                        default:
                            break;
                    }
                }
            }
            public string Value
            {
                get
                {
                    string dateTimeString=string.Empty;

                    switch (ANSIC1219.GEN_CONFIG_TBL.FORMAT_CONTROL_2.TM_FORMAT)
                    {
                        case TM_FORMAT_ENUM.UINT8:
                            // YEAR is read as an offset from 2000. YEAR 24, MONTH 3, DAY 5, HOUR
                            // 9, MINUTE 7 and SECOND 0 give "2024/03/05 09:07:00".
                            dateTimeString = string.Format("{0}/{1:D2}/{2:D2} {3:D2}:{4:D2}:{5:D2}",
                                2000 + UINT8Value.YEAR,
                                UINT8Value.MONTH,
                                UINT8Value.DAY,
                                UINT8Value.HOUR,
                                UINT8Value.MINUTE,
                                UINT8Value.SECOND);

                            DateTime dateTime;
                            // The text is only checked by parsing under the current culture, and
                            // the parsed DateTime is discarded; impossible values such as MONTH 13
                            // or HOUR 25 turn the result into "Invalid Date".
                            if (!DateTime.TryParse(dateTimeString, out dateTime))
                            {
                                dateTimeString = "Invalid Date";
                            }
                            break;
                        case TM_FORMAT_ENUM.BCD:
                            break;
                        case TM_FORMAT_ENUM.UINT32_minutes:
                            break;
                        case TM_FORMAT_ENUM.UINT32_seconds:
                            break;
                        default:
                            break;
                    }
                    // Formats other than UINT8 return an empty string.
                    return dateTimeString;
                }
                set
                {
                    DateTime dateTime;
                    // A string that does not parse is ignored and leaves the fields as they were.
                    if (DateTime.TryParse(value, out dateTime))
                    {
                        switch (ANSIC1219.GEN_CONFIG_TBL.FORMAT_CONTROL_2.TM_FORMAT)
                        {
                            case TM_FORMAT_ENUM.UINT8:
                                // Years from 2000 on are stored as an offset from 2000 (2024
                                // becomes 24), earlier years as an offset from 1900 (1998 becomes
                                // 98); the byte cast wraps any offset above 255.
                                if (dateTime.Year > 1999)
                                    UINT8Value.YEAR = (byte)(dateTime.Year - 2000);
                                else
                                    UINT8Value.YEAR = (byte)(dateTime.Year - 1900);
                                UINT8Value.MONTH = (byte)(dateTime.Month);
                                UINT8Value.DAY = (byte)(dateTime.Day);
                                UINT8Value.HOUR = (byte)(dateTime.Hour);
                                UINT8Value.MINUTE = (byte)(dateTime.Minute);
                                UINT8Value.SECOND = (byte)(dateTime.Second);
                                break;
                            case TM_FORMAT_ENUM.BCD:
                                break;
                            case TM_FORMAT_ENUM.UINT32_minutes:
                                break;
                            case TM_FORMAT_ENUM.UINT32_seconds:
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
            
            public struct LTIME_DATE_BCD
            {
                public byte YEAR;
                public byte MONTH;
                public byte DAY;
                public byte HOUR;
                public byte MINUTE;
                public byte SECOND;
            }
            public struct LTIME_DATE_UINT8
            {
                public byte YEAR;
                public byte MONTH;
                public byte DAY;
                public byte HOUR;
                public byte MINUTE;
                public byte SECOND;
            }

            
        }

        /// <summary>
        /// Date and time without seconds, five bytes in UINT8 format; like LTIME_DATE_RCD, it
        /// decodes according to the global time format at the moment of the call.
        /// </summary>
        public struct STIME_DATE_RCD
        {
            public STIME_DATE_BCD BCDValue;
            public STIME_DATE_UINT8 UINT8Value;
            public uint U_TIME;
            public uint U_TIME_SEC;

            public byte[] Bytes
            {
                set
                {
                    switch (ANSIC1219.GEN_CONFIG_TBL.FORMAT_CONTROL_2.TM_FORMAT)
                    {
                        case TM_FORMAT_ENUM.UINT8:
                            // Exactly five bytes are required; other lengths, and any format but
                            // UINT8, leave the fields unchanged.
                            if (value.Length == 5)
                            {
                                UINT8Value.YEAR = value[0];
                                UINT8Value.MONTH = value[1];
                                UINT8Value.DAY = value[2];
                                UINT8Value.HOUR = value[3];
                                UINT8Value.MINUTE = value[4];
                            }
                            break;
                        case TM_FORMAT_ENUM.BCD:
                            break;
                        case TM_FORMAT_ENUM.UINT32_minutes:
                            break;
                        case TM_FORMAT_ENUM.UINT32_seconds:
                            break;
                        default:
                            break;
                    }
                }
            }

            /// <summary>
            /// Fixed at 5 whatever the time format is, matching the UINT8 layout.
            /// </summary>
            public static int Length
            {
                get { return 5; }
            }

            public string Value
            {
                get
                {
                    string dateTimeString = string.Empty;

                    switch (ANSIC1219.GEN_CONFIG_TBL.FORMAT_CONTROL_2.TM_FORMAT)
                    {
                        case TM_FORMAT_ENUM.UINT8:
                            // Same scheme as LTIME_DATE_RCD.Value but without seconds: YEAR 24,
                            // MONTH 12, DAY 31, HOUR 23, MINUTE 59 give "2024/12/31 23:59".
                            // Unparseable dates become "Invalid Date", and formats other than
                            // UINT8 give an empty string.
                            dateTimeString = string.Format("{0}/{1:D2}/{2:D2} {3:D2}:{4:D2}",
                                2000 + UINT8Value.YEAR,
                                UINT8Value.MONTH,
                                UINT8Value.DAY,
                                UINT8Value.HOUR,
                                UINT8Value.MINUTE);
                            DateTime dateTime;
                            if (!DateTime.TryParse(dateTimeString, out dateTime))
                            {
                                dateTimeString = "Invalid Date";
                            }
                            break;
                        case TM_FORMAT_ENUM.BCD:
                            break;
                        case TM_FORMAT_ENUM.UINT32_minutes:
                            break;
                        case TM_FORMAT_ENUM.UINT32_seconds:
                            break;
                        default:
                            break;
                    }
                    return dateTimeString;
                }
            }
            
            public struct STIME_DATE_BCD
            {
                public byte YEAR;
                public byte MONTH;
                public byte DAY;
                public byte HOUR;
                public byte MINUTE;
            }
            
            public struct STIME_DATE_UINT8
            {
                public byte YEAR;
                public byte MONTH;
                public byte DAY;
                public byte HOUR;
                public byte MINUTE;
            }
        }
		
		
		/// <summary>
        /// Numeric Integer format 1
        /// </summary>
        public class NI_FMAT1
        {
            /// <summary>
            /// Static, so one format is shared by every NI_FMAT1 instance. Until NI_FORMAT1 is set
            /// it stays FLOAT64 (0), so Length reports 8 and Value returns a bare object.
            /// </summary>
            private static NI_FORMAT_ENUM mNI_FORMAT1;

            private byte[] mBytes = new byte[0];
            public NI_FMAT1(byte[] pBytes)
            {
                mBytes = pBytes;
            }
            public static NI_FORMAT_ENUM NI_FORMAT1
            {
                set
                {
                    mNI_FORMAT1 = value;
                }
            }
            public static int Length
            {
                get
                {
                    return NI_FORMAT.GetLength(mNI_FORMAT1);
                }
            }
            public byte[] Bytes
            {
                set
                {
                    mBytes = value;
                }
            }
            public object Value
            {
                get
                {
                    // Only INT32 with exactly four bytes is decoded, by BitConverter in the
                    // machine's byte order; every other format or length returns a plain new
                    // object, so callers must check the result's type.
                    object ret = new object();
                    switch (mNI_FORMAT1)
                    {
                        case NI_FORMAT_ENUM.FLOAT64:
                        case NI_FORMAT_ENUM.INT32_Decimal:
                            break;
                        case NI_FORMAT_ENUM.INT32:
                            if (mBytes.Length == 4)
                            {
                                ret = BitConverter.ToInt32(mBytes, 0);
                            }
                            break;
                    }
                    return ret;

                }
            }
        }
        /// <summary>
        /// Numeric Integer format 2
        /// </summary>
        public class NI_FMAT2
        {
            /// <summary>
            /// A static separate from NI_FMAT1's, so the two formats are set independently; until
            /// set it is FLOAT64 and Length reports 8.
            /// </summary>
            private static NI_FORMAT_ENUM mNI_FORMAT2;

            private byte[] mBytes = new byte[0];
            public NI_FMAT2(byte[] pBytes)
            {
                mBytes = pBytes;
            }
            public static NI_FORMAT_ENUM NI_FORMAT2
            {
                set
                {
                    mNI_FORMAT2 = value;
                }
            }
            public static int Length
            {
                get
                {
                    return NI_FORMAT.GetLength(mNI_FORMAT2);
                }
            }
            public byte[] Bytes
            {
                set
                {
                    mBytes = value;
                }
            }
            public object Value
            {
                get
                {
                    // Decodes exactly as NI_FMAT1.Value does, but follows this class's own format.
                    object ret = new object();
                    switch (mNI_FORMAT2)
                    {
                        case NI_FORMAT_ENUM.FLOAT64:
                        case NI_FORMAT_ENUM.INT32_Decimal:
                            break;
                        case NI_FORMAT_ENUM.INT32:
                            if (mBytes.Length == 4)
                            {
                                ret = BitConverter.ToInt32(mBytes, 0);
                            }
                            break;
                    }
                    return ret;

                }
            }
        }

        /// <summary>
        /// Maps each numeric format to its width in bytes. Every named member has a case, so 0 is
        /// returned only for a value outside the enum, such as (NI_FORMAT_ENUM)11.
        /// </summary>
        public class NI_FORMAT
        {
            public static int GetLength(NI_FORMAT_ENUM pNI_FORMAT_ENUM)
            {
                int length=0;
                switch (pNI_FORMAT_ENUM)
                {
                    case NI_FORMAT_ENUM.FLOAT64:
                        length= 8;
                        break;
                    case NI_FORMAT_ENUM.FLOAT32:
                    case NI_FORMAT_ENUM.INT32_Decimal:
                    case NI_FORMAT_ENUM.FIXED_BCD4:
                    case NI_FORMAT_ENUM.INT32:
                        length= 4;
                        break;
                    case NI_FORMAT_ENUM.FLOAT_CHAR12:
                        length= 12;
                        break;
                    case NI_FORMAT_ENUM.INT24:
                        length = 3;
                        break;
                    case NI_FORMAT_ENUM.INT40:
                        length= 5;
                        break;
                    case NI_FORMAT_ENUM.FLOAT_CHAR6:
                    case NI_FORMAT_ENUM.FIXED_BCD6:
                    case NI_FORMAT_ENUM.INT48:
                        length= 6;
                        break;
                }
                return length;
            }
        }

        /// <summary>
        /// HTIME_RCD, STIME_RCD and TIME_RCD differ in precision: hour, minute, second and a
        /// fraction; hour and minute only; and hour, minute and second. Their nested structs lay
        /// out the BCD and UINT8 forms, while each outer struct holds only integer fields.
        /// </summary>
        public struct HTIME_RCD
        {
            public struct HTIME_RCD_BCD
            {
                public byte HOUR;
                public byte MINUTE;
                public byte SECOND;
                public byte BCD_SEC_FRACTION;
            }
            public struct HTIME_RCD_UINT8
            {
                public byte HOUR;
                public byte MINUTE;
                public byte SECOND;
                public UInt24 UINT_SEC_FRACTION;
            }

            public uint D_TIME;
            public uint U_TIME_FRACTION;
        }
        
        public struct STIME_RCD
        {
            public struct STIME_RCD_BCD
            {
                public byte HOUR;
                public byte MINUTE;
            }
            public struct STIME_RCD_UINT8
            {
                public byte HOUR;
                public byte MINUTE;
            }

            public uint D_TIME;
        }

        public struct TIME_RCD
        {
            public struct TIME_RCD_BCD
            {
                public byte HOUR;
                public byte MINUTE;
                public byte SECOND;
            }
            public struct TIME_RCD_UINT8
            {
                public byte HOUR;
                public byte MINUTE;
                public byte SECOND;
            }

            public uint D_TIME;
        }
    }
}
