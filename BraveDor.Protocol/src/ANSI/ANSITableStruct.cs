/*
 * Decodes raw ANSI C12.19 table bytes from a metering end device into nested structs. Their fields
 * and string properties carry ANSIField attributes that give each one a number and a caption. Each
 * record has a Bytes setter, and a few have a Value setter, that slices the buffer at fixed
 * offsets and unpacks bit fields with shifts and masks. It passes sub-slices to nested structs,
 * and wrong lengths mostly raise a plain "Data error" exception. Many variable-length tables size
 * themselves from configuration stored statically in ANSIC1219 (GEN_CONFIG_TBL,
 * ACT_SOURCES_LIM_TBL, ACT_REGS_TBL), so those tables must be decoded and stored before the tables
 * that depend on them. The procedure request and response records each keep their procedure
 * identifier in a static PROC field, and that field picks the parameter or response layout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using BraveDor.Common;
using System.Reflection;


namespace BraveDor.Protocol.ANSI
{
    public partial class ANSITableStruct
    {
        /// <summary>
        /// Empty constructor: the class has no instance state, and all decoding happens in the
        /// nested structs.
        /// </summary>
        public ANSITableStruct()
        {
        }
        #region General Configuration and Manufacture Identification
        /// <summary>
        /// General configuration record. Bytes fills the three format-control bit fields, the four
        /// device-class bytes and twelve single-byte counts and limits. It then fills the
        /// variable-length usage and write bitmaps, whose sizes come from the DIM_* bytes decoded
        /// just before them. Other tables read DIM_MFG_STATUS_USED from the copy stored in
        /// ANSIC1219.GEN_CONFIG_TBL.
        /// </summary>
        public struct GEN_CONFIG_RCD
        {
            /// <summary>
            /// First format-control byte: bit 0 is the data order, bits 1-3 the character format
            /// and bits 4-6 the model select. Bit 7 is not read. For 0x13 the setter gives
            /// DATA_ORDER Most, CHAR_FORMAT 1 and MODEL_SELECT 1.
            /// </summary>
            public struct FORMAT_CONTROL_1_BFLD
            {
                /// <summary>
                /// Least is 0 and Most is 1, matching the single data-order bit: the setter maps a
                /// clear bit to Least and a set bit to Most.
                /// </summary>
                public enum SignificantByte
                {
                    Least,
                    Most,
                }
                public SignificantByte DATA_ORDER;
                public SDT.CHAR_FORMAT_ENUM CHAR_FORMAT;
                public byte MODEL_SELECT;
                /// <summary>
                /// Write-only: the byte is split into the three fields, and there is no getter to
                /// pack them back.
                /// </summary>
                public byte Value
                {
                    set
                    {
                        byte data_order = (byte)(value & 0x01);
                        DATA_ORDER = data_order == 0 ? SignificantByte.Least : SignificantByte.Most;

                        byte char_format = (byte)((value >> 1) & 0x07);
                        // The three bits are cast straight to SDT.CHAR_FORMAT_ENUM. A code with no
                        // enum member is still stored, and CharFormat then returns an empty
                        // string.
                        CHAR_FORMAT = (SDT.CHAR_FORMAT_ENUM)char_format;

                        MODEL_SELECT = (byte)((value >> 4) & 0x07);
                    }
                }

                [ANSIField(1, "Data order")]
                public string DataOrder
                {
                    get
                    {
                        string strRtn;
                        // The choice rests on the enum's numeric value, so Most shows as big
                        // endian and Least as little endian.
                        strRtn = ((int)DATA_ORDER != 0) ? "Big endian" : "Little endian";
                        return strRtn;
                    }
                }

                [ANSIField(2, "Char format")]
                public string CharFormat
                {
                    get
                    {
                        string strRtn = string.Empty;
                        // Only the three listed enum members produce text; any other
                        // character-format code yields an empty string.
                        switch (CHAR_FORMAT)
                        {
                            case SDT.CHAR_FORMAT_ENUM.ISO7_bit:
                                strRtn = "ISO 7-bit";
                                break;
                            case SDT.CHAR_FORMAT_ENUM.ISO8_bit:
                                strRtn = "ISO 8-bit";
                                break;
                            case SDT.CHAR_FORMAT_ENUM.UTF_8:
                                strRtn = "UTF=8";
                                break;
                        }
                        return strRtn;
                    }
                }

            }

            /// <summary>
            /// Second format-control byte: bits 0-2 are the time format, bits 3-4 the data access
            /// method, bit 5 the identification form and bits 6-7 the integer format. Decoding 0x5A
            /// gives TM_FORMAT 2, DATA_ACCESS_METHOD 3, ID_FORM 0 and INT_FORMAT 1.
            /// </summary>
            public struct FORMAT_CONTROL_2_BFLD
            {
                [ANSIField(3, "Time format")]
                public SDT.TM_FORMAT_ENUM TM_FORMAT;
                public byte DATA_ACCESS_METHOD;
                public byte ID_FORM;
                public byte INT_FORMAT;

                public byte Value
                {
                    set
                    {
                        TM_FORMAT = (SDT.TM_FORMAT_ENUM)(value & 0x07);
                        DATA_ACCESS_METHOD = (byte)((value >> 3) & 0x03);
                        ID_FORM = (byte)((value >> 5) & 0x01);
                        INT_FORMAT = (byte)((value >> 6) & 0x03);
                    }
                }

                [ANSIField(4, "Data access method")]
                public string DataAccessMethod
                {
                    get
                    {
                        string str = string.Empty;
                        // Every value the two-bit setter can produce has a label here, so a
                        // decoded byte always maps to one of the four texts.
                        switch (DATA_ACCESS_METHOD)
                        {
                            case 0:
                                str = "No partial table";
                                break;
                            case 1:
                                str = "Offset count";
                                break;
                            case 2:
                                str = "Index count";
                                break;
                            case 3:
                                str = "Offset count and index count";
                                break;
                        }
                        return str;
                    }
                }

                [ANSIField(5, "Identification format")]
                public string IDForm
                {
                    get
                    {
                        string str = string.Empty;
                        // Any non-zero ID_FORM shows as BCD, and zero shows as character form.
                        str = (ID_FORM != 0) ? "BCD" : "Char";
                        return str;
                    }
                }

                [ANSIField(6, "Integer format")]
                public string IntFormat
                {
                    get
                    {
                        string str = string.Empty;
                        // Code 3, which the two-bit field can hold, has no label and comes back as
                        // an empty string.
                        switch (INT_FORMAT)
                        {
                            case 0:
                                str = "Two complement";
                                break;
                            case 1:
                                str = "One complement";
                                break;
                            case 2:
                                str = "Sign/magnitude";
                                break;
                        }
                        return str;
                    }
                }

            }


            /// <summary>
            /// Two non-integer format codes packed as nibbles, low nibble first. For example, 0x83
            /// gives NI_FORMAT1 3 and NI_FORMAT2 8.
            /// </summary>
            public struct FORMAT_CONTROL_3_BFLD
            {
                [ANSIField(7, "Non integer format 1")]
                public SDT.NI_FORMAT_ENUM NI_FORMAT1;
                [ANSIField(8, "Non integer format 2")]
                public SDT.NI_FORMAT_ENUM NI_FORMAT2;

                public byte Value
                {
                    set
                    {
                        NI_FORMAT1 = (SDT.NI_FORMAT_ENUM)(value & 0x0F);
                        NI_FORMAT2 = (SDT.NI_FORMAT_ENUM)((value >> 4) & 0x0F);
                    }
                }
            }

            public FORMAT_CONTROL_1_BFLD FORMAT_CONTROL_1;
            public FORMAT_CONTROL_2_BFLD FORMAT_CONTROL_2;
            public FORMAT_CONTROL_3_BFLD FORMAT_CONTROL_3;
            /// <summary>
            /// Four raw bytes from offsets 3-6, put in a new array on each decode. The Manufacturer
            /// property shows them as ASCII.
            /// </summary>
            public byte[] DEVICE_CLASS;
            [ANSIField(10, "Nameplate type")]
            public byte NAMEPLATE_TYPE;
            [ANSIField(11, "Default set used")]
            public byte DEFAULT_SET_USED;
            [ANSIField(12, "Procedure parameter length")]
            public byte MAX_PROC_PARM_LENGTH;
            [ANSIField(13, "Response data length")]
            public byte MAX_RESP_DATA_LEN;
            [ANSIField(14, "Standard version")]
            public byte STD_VERSION_NO;
            [ANSIField(15, "Standard reversion")]
            public byte STD_REVISION_NO;
            [ANSIField(16, "Dim standard table used")]
            public byte DIM_STD_TBLS_USED;
            [ANSIField(17, "Dim manufacturer table used")]
            public byte DIM_MFG_TBLS_USED;
            [ANSIField(18, "Dim standard procedure used")]
            public byte DIM_STD_PROC_USED;
            [ANSIField(19, "Dim manufacturer procedure used")]
            public byte DIM_MFG_PROC_USED;
            [ANSIField(20, "Manufacturer status length")]
            public byte DIM_MFG_STATUS_USED;
            [ANSIField(21, "Number of pending table")]
            public byte NBR_PENDING;
            /// <summary>
            /// Variable-length bitmaps, null until a decode finds enough bytes for them. Each is
            /// sized by its DIM_* count, and the two write bitmaps reuse the table counts.
            /// </summary>
            public byte[] STD_TBLS_USED;
            public byte[] MFG_TBLS_USED;
            public byte[] STD_PROC_USED;
            public byte[] MFG_PROC_USED;
            public byte[] STD_TBLS_WRITE;
            public byte[] MFG_TBLS_WRITE;

            /// <summary>
            /// Needs at least the 19 fixed bytes, or it throws "Data error". After the fixed part,
            /// up to six blocks follow in a fixed order, and each is copied only when its DIM count
            /// is non-zero and the block fits in the buffer.
            /// </summary>
            public byte[] Bytes
            {
                set
                {
                    if (value.Length >= 19)
                    {
                        // The format-control members are struct fields, so setting their Value
                        // changes them in place inside this record.
                        this.FORMAT_CONTROL_1.Value = value[0];
                        this.FORMAT_CONTROL_2.Value = value[1];
                        this.FORMAT_CONTROL_3.Value = value[2];
                        this.DEVICE_CLASS = new byte[4];
                        Array.Copy(value, 3, DEVICE_CLASS, 0, 4);
                        NAMEPLATE_TYPE = value[7];
                        DEFAULT_SET_USED = value[8];
                        MAX_PROC_PARM_LENGTH = value[9];
                        MAX_RESP_DATA_LEN = value[10];
                        STD_VERSION_NO = value[11];
                        STD_REVISION_NO = value[12];
                        DIM_STD_TBLS_USED = value[13];
                        DIM_MFG_TBLS_USED = value[14];
                        DIM_STD_PROC_USED = value[15];
                        DIM_MFG_PROC_USED = value[16];
                        DIM_MFG_STATUS_USED = value[17];
                        NBR_PENDING = value[18];

                        // index walks the variable section. Example with DIM_STD_TBLS_USED 2,
                        // DIM_MFG_TBLS_USED 1, DIM_STD_PROC_USED 1 and DIM_MFG_PROC_USED 0:
                        // STD_TBLS_USED is bytes 19-20, MFG_TBLS_USED byte 21 and STD_PROC_USED
                        // byte 22. MFG_PROC_USED is skipped, STD_TBLS_WRITE is bytes 23-24 and
                        // MFG_TBLS_WRITE byte 25, so 26 bytes fill everything.
                        int index = 19;

                        // A block that doesn't fit is not copied and index does not move past it.
                        // The array keeps whatever it held before, which is null on a fresh
                        // struct.
                        if ((DIM_STD_TBLS_USED > 0) && (value.Length >= (DIM_STD_TBLS_USED + index)))
                        {
                            STD_TBLS_USED = new byte[DIM_STD_TBLS_USED];
                            Array.Copy(value, index, STD_TBLS_USED, 0, DIM_STD_TBLS_USED);
                            index += DIM_STD_TBLS_USED;
                        }
                        if ((DIM_MFG_TBLS_USED > 0) && (value.Length >= (DIM_MFG_TBLS_USED + index)))
                        {
                            MFG_TBLS_USED = new byte[DIM_MFG_TBLS_USED];
                            Array.Copy(value, index, MFG_TBLS_USED, 0, DIM_MFG_TBLS_USED);
                            index += DIM_MFG_TBLS_USED;
                        }
                        if ((DIM_STD_PROC_USED > 0) && (value.Length >= (DIM_STD_PROC_USED + index)))
                        {
                            STD_PROC_USED = new byte[DIM_STD_PROC_USED];
                            Array.Copy(value, index, STD_PROC_USED, 0, DIM_STD_PROC_USED);
                            index += DIM_STD_PROC_USED;
                        }
                        if ((DIM_MFG_PROC_USED > 0) && (value.Length >= (DIM_MFG_PROC_USED + index)))
                        {
                            MFG_PROC_USED = new byte[DIM_MFG_PROC_USED];
                            Array.Copy(value, index, MFG_PROC_USED, 0, DIM_MFG_PROC_USED);
                            index += DIM_MFG_PROC_USED;
                        }
                        // The write bitmaps reuse the table-used counts, so each is the same
                        // length as the matching used bitmap and follows the procedure bitmaps.
                        if ((DIM_STD_TBLS_USED > 0) && (value.Length >= (DIM_STD_TBLS_USED + index)))
                        {
                            STD_TBLS_WRITE = new byte[DIM_STD_TBLS_USED];
                            Array.Copy(value, index, STD_TBLS_WRITE, 0, DIM_STD_TBLS_USED);
                            index += DIM_STD_TBLS_USED;
                        }
                        // The last block does not advance index, because nothing is read after it.
                        if ((DIM_MFG_TBLS_USED > 0) && (value.Length >= (DIM_MFG_TBLS_USED + index)))
                        {
                            MFG_TBLS_WRITE = new byte[DIM_MFG_TBLS_USED];
                            Array.Copy(value, index, MFG_TBLS_WRITE, 0, DIM_MFG_TBLS_USED);
                        }
                    }
                    else
                    {
                        throw new Exception("Data error");
                    }
                }
            }

            [ANSIField(9, "Manufacturer")]
            public string Manufacturer
            {
                get
                {
                    // Shows the device-class bytes as ASCII text, or an empty string before any
                    // Bytes decode has set them.
                    if (DEVICE_CLASS != null)
                        return Encoding.ASCII.GetString(DEVICE_CLASS);
                    return string.Empty;
                }
            }


        }

        /// <summary>
        /// Manufacturer identification: a 4-character manufacturer and an 8-character model, then
        /// hardware and firmware version and revision bytes, then a serial number whose form
        /// depends on the buffer length.
        /// </summary>
        public struct MANUFACTURER_IDENT_RCD
        {
            [ANSIField(1, "Manufacturer")]
            public string MANUFACTURER;
            [ANSIField(2, "Model")]
            public string ED_MODEL;
            [ANSIField(3, "Hardware version number")]
            public byte HW_VERSION_NUMBER;
            [ANSIField(4, "Hardware revision number")]
            public byte HW_REVISION_NUMBER;
            [ANSIField(5, "Firmware version number")]
            public byte FW_VERSION_NUMBER;
            [ANSIField(6, "Firmware revision number")]
            public byte FW_REVISION_NUMBER;
            [ANSIField(7, "Manufacturer serial number")]
            public string MFG_SERIAL_NUMBER;

            public byte[] Bytes
            {
                set
                {
                    // At least 24 bytes are needed, or it throws "Data error". Exactly 32 bytes
                    // means a 16-byte ASCII serial. Any other length of 24 or more takes only
                    // bytes 16-23 and formats them with Helper.BytesToHex, so a 24-byte and a
                    // 28-byte buffer give the same serial text.
                    if (value.Length >= 24)
                    {
                        // ASCII decoding keeps any padding bytes, such as trailing spaces or NULs,
                        // inside the fixed-width strings.
                        MANUFACTURER = Encoding.ASCII.GetString(value, 0, 4);
                        ED_MODEL = Encoding.ASCII.GetString(value, 4, 8);
                        HW_VERSION_NUMBER = value[12];
                        HW_REVISION_NUMBER = value[13];
                        FW_VERSION_NUMBER = value[14];
                        FW_REVISION_NUMBER = value[15];
                        if (value.Length == 32)
                        {
                            MFG_SERIAL_NUMBER = Encoding.ASCII.GetString(value, 16, 16);
                        }
                        else
                        {
                            byte[] data = new byte[8];
                            Array.Copy(value, 16, data, 0, 8);
                            MFG_SERIAL_NUMBER = Helper.BytesToHex(data);
                        }
                    }
                    else
                    {
                        throw new Exception("Data error");
                    }
                }
            }

        }


        /// <summary>
        /// Device definition: only the electric layout is decoded. Bytes passes the whole buffer to
        /// E_ELECTRIC_DEVICE, which needs exactly 33 bytes.
        /// </summary>
        public struct DEVICE_DEFINITION_RCD
        {
            /// <summary>
            /// Electric device layout: E_KH is bytes 0-5, E_KT 6-11 and the input scalar byte 12.
            /// The configuration string is 13-17, the element bit field 18-19, the voltage nibbles
            /// byte 20 and the two amperage strings 21-32.
            /// </summary>
            public struct E_ELECTRIC_DEVICE_RCD
            {
                /// <summary>
                /// Two bytes read as one ushort in host byte order (little-endian on common
                /// platforms, so byte 0 is the low byte). Bits 0-2 are the frequency, 3-5 the
                /// element count, 6-9 the base type and 10-15 the accuracy class.
                /// </summary>
                public struct E_ELEMENTS_BFLD
                {

                    public byte E_FREQ;
                    public byte E_NO_OF_ELEMENTS;
                    public byte E_BASE_TYPE;
                    [ANSIField(8, "Accuracy class")]
                    public ushort E_ACCURACY_CLASS;

                    public byte[] Bytes
                    {
                        set
                        {
                            if (value.Length == 2)
                            {
                                // For bytes 0x4C, 0x04 the ushort is 0x044C. That gives E_FREQ 4
                                // (60 Hz), E_NO_OF_ELEMENTS 1, E_BASE_TYPE 1 (S-base) and
                                // E_ACCURACY_CLASS 1.
                                ushort v = BitConverter.ToUInt16(value, 0);
                                E_FREQ = (byte)(v & 0x07);
                                E_NO_OF_ELEMENTS = (byte)((v >> 3) & 0x07);
                                E_BASE_TYPE = (byte)((v >> 6) & 0x0F);
                                E_ACCURACY_CLASS = (ushort)((v >> 10) & 0x3F);
                            }
                            else
                            {
                                throw new Exception("Data error");

                            }
                        }

                    }

                    [ANSIField(5, "Frequency")]
                    public string Frequency
                    {
                        get
                        {
                            string str = string.Empty;
                            // Code 6 is not listed among the eight values the three-bit field can
                            // hold, so it yields an empty string.
                            switch (E_FREQ)
                            {
                                case 0:
                                    str = "DC";
                                    break;
                                case 1:
                                    str = "25 Hz";
                                    break;
                                case 2:
                                    str = "50 Hz";
                                    break;
                                case 3:
                                    str = "50 or 60 Hz";
                                    break;
                                case 4:
                                    str = "60 Hz";
                                    break;
                                case 5:
                                    str = "400 Hz";
                                    break;
                                case 7:
                                    str = "Unclassified";
                                    break;
                            }
                            return str;
                        }
                    }

                    [ANSIField(6, "Number of elements")]
                    public string NumberofElements
                    {
                        get
                        {
                            string str = string.Empty;
                            // Code 7 is not listed and yields an empty string.
                            switch (E_NO_OF_ELEMENTS)
                            {
                                case 0:
                                    str = "None";
                                    break;
                                case 1:
                                    str = "1 element";
                                    break;
                                case 2:
                                    str = "2 elements";
                                    break;
                                case 3:
                                    str = "2.5 elements";
                                    break;
                                case 4:
                                    str = "3 elements";
                                    break;
                                case 5:
                                    str = "6 elements";
                                    break;
                                case 6:
                                    str = "1.5 elements";
                                    break;
                            }
                            return str;
                        }
                    }

                    [ANSIField(7, "Base type")]
                    public string BaseType
                    {
                        get
                        {
                            string str = string.Empty;
                            // The base type has four bits, so codes 9-15 have no label and yield
                            // an empty string.
                            switch (E_BASE_TYPE)
                            {
                                case 0:
                                    str = "None";
                                    break;
                                case 1:
                                    str = "S-base(socket)";
                                    break;
                                case 2:
                                    str = "A-base(ANSI bottom connected)";
                                    break;
                                case 3:
                                    str = "L-base";
                                    break;
                                case 4:
                                    str = "IEC bottom connected";
                                    break;
                                case 5:
                                    str = "switchboard";
                                    break;
                                case 6:
                                    str = "rack mount";
                                    break;
                                case 7:
                                    str = "B-base";
                                    break;
                                case 8:
                                    str = "P-base(Canadian Standard)";
                                    break;
                            }
                            return str;
                        }
                    }

                }

                /// <summary>
                /// The low nibble is the element voltage code and the high nibble the supply
                /// voltage code. For example, 0x63 gives element code 3 (120) and supply code 6
                /// (277 AC).
                /// </summary>
                public struct E_VOLTS_BFLD
                {
                    public byte E_ELEMENTS_VOLTS;
                    public byte E_ED_SUPPLY_VOLTS;

                    public byte Value
                    {
                        set
                        {
                            E_ELEMENTS_VOLTS = (byte)(value & 0x0F);
                            E_ED_SUPPLY_VOLTS = (byte)((value >> 4) & 0x0F);
                        }
                    }

                    [ANSIField(9, "Meter element voltage")]
                    public string MeterElementVoltage
                    {
                        get
                        {
                            string str = string.Empty;
                            // Codes 12-15 of the four-bit element voltage have no label and return
                            // an empty string.
                            switch (E_ELEMENTS_VOLTS)
                            {
                                case 0:
                                    str = "None";
                                    break;
                                case 1:
                                    str = "69.3";
                                    break;
                                case 2:
                                    str = "72";
                                    break;
                                case 3:
                                    str = "120";
                                    break;
                                case 4:
                                    str = "208";
                                    break;
                                case 5:
                                    str = "240";
                                    break;
                                case 6:
                                    str = "277";
                                    break;
                                case 7:
                                    str = "480";
                                    break;
                                case 8:
                                    str = "120 thru 277";
                                    break;
                                case 9:
                                    str = "120 thru 480";
                                    break;
                                case 10:
                                    str = "347";
                                    break;
                                case 11:
                                    str = "600";
                                    break;
                            }
                            return str;
                        }
                    }

                    [ANSIField(10, "Supply voltage")]
                    public string SupplyVoltage
                    {
                        get
                        {
                            string str = string.Empty;
                            // Code 15 of the four-bit supply voltage has no label and returns an
                            // empty string.
                            switch (E_ED_SUPPLY_VOLTS)
                            {
                                case 0:
                                    str = "Internal";
                                    break;
                                case 1:
                                    str = "69.3 AC";
                                    break;
                                case 2:
                                    str = "72 AC";
                                    break;
                                case 3:
                                    str = "120 AC";
                                    break;
                                case 4:
                                    str = "208 AC";
                                    break;
                                case 5:
                                    str = "240 AC";
                                    break;
                                case 6:
                                    str = "277 AC";
                                    break;
                                case 7:
                                    str = "480 AC";
                                    break;
                                case 8:
                                    str = "120 thru 277 AC";
                                    break;
                                case 9:
                                    str = "120 thru 480 AC";
                                    break;
                                case 10:
                                    str = "48 DC";
                                    break;
                                case 11:
                                    str = "25 DC";
                                    break;
                                case 12:
                                    str = "250 DC";
                                    break;
                                case 13:
                                    str = "347 AC";
                                    break;
                                case 14:
                                    str = "600 AC";
                                    break;
                            }
                            return str;
                        }
                    }

                }

                /// <summary>
                /// Two 6-byte ASCII fields for maximum and test amperage. The setter accepts
                /// exactly 12 bytes and throws for any other length.
                /// </summary>
                public struct E_AMPS_RCD
                {
                    [ANSIField(11, "Maximum amperage")]
                    public string E_CLASS_MAX_AMPS;
                    [ANSIField(12, "Test amperage")]
                    public string E_TA;

                    public byte[] Bytes
                    {
                        set
                        {
                            if (value.Length == 12)
                            {
                                E_CLASS_MAX_AMPS = Encoding.ASCII.GetString(value, 0, 6);
                                E_TA = Encoding.ASCII.GetString(value, 6, 6);
                            }
                            else
                            {
                                throw new Exception("Data error");
                            }
                        }
                    }

                }

                /// <summary>
                /// Kh, Kt and the configuration are kept as fixed-width ASCII text, not parsed into
                /// numbers.
                /// </summary>
                [ANSIField(1, "Kh")]
                public string E_KH;
                [ANSIField(2, "Kt")]
                public string E_KT;
                [ANSIField(3, "Input scalar")]
                public byte E_INPUT_SCALAR;
                [ANSIField(4, "Configuration")]
                public string E_ED_CONFIG;
                public E_ELEMENTS_BFLD E_ELEMENTS;
                public E_VOLTS_BFLD E_VOLTS;
                public E_AMPS_RCD E_AMPS;

                public byte[] Bytes
                {
                    set
                    {
                        // Exactly 33 bytes are needed. Each sub-field is copied into its own
                        // buffer before it goes to the nested setter, because those setters check
                        // the exact length they receive: two bytes for the elements and twelve for
                        // the amperages.
                        if (value.Length == 33)
                        {
                            E_KH = Encoding.ASCII.GetString(value, 0, 6);
                            E_KT = Encoding.ASCII.GetString(value, 6, 6);
                            E_INPUT_SCALAR = value[12];
                            E_ED_CONFIG = Encoding.ASCII.GetString(value, 13, 5);
                            byte[] data = new byte[2];
                            Array.Copy(value, 18, data, 0, 2);
                            // E_ELEMENTS and E_AMPS are struct fields, so setting their Bytes
                            // changes them in place inside this record rather than a temporary
                            // copy.
                            E_ELEMENTS.Bytes = data;
                            E_VOLTS.Value = value[20];
                            data = new byte[12];
                            Array.Copy(value, 21, data, 0, 12);
                            E_AMPS.Bytes = data;
                        }
                        else
                        {
                            throw new Exception("Data error");
                        }
                    }
                }
            }

            public byte[] Bytes
            {
                set
                {
                    // Forwards the whole buffer; the length rules come from E_ELECTRIC_DEVICE_RCD.
                    E_ELECTRIC_DEVICE.Bytes = value;

                }
            }

            public E_ELECTRIC_DEVICE_RCD E_ELECTRIC_DEVICE;

        }

        #endregion

        #region ED Mode Status

        /// <summary>
        /// End-device mode and status: one mode byte, a two-byte standard status, a third standard
        /// status byte kept raw, then manufacturer status bytes expanded into a list of flags.
        /// </summary>
        public struct ED_MODE_STATUS_RCD
        {
            /// <summary>
            /// Four mode flags on bits 0-3. Unlike most bit fields in this class, this one can also
            /// pack its flags back into a byte.
            /// </summary>
            public struct ED_MODE_BFLD
            {
                [ANSIField(1, "Metering mode")]
                public bool METERING_FLAG;
                [ANSIField(2, "Test mode")]
                public bool TEST_MODE_FLAG;
                [ANSIField(3, "Meter shop mode")]
                public bool METER_SHOP_MODE_FLAG;
                public bool FACTORY_FLAG;

                public byte Value
                {
                    get
                    {
                        // Flags are added in bit order, so list index i becomes bit i. With
                        // METERING, METER_SHOP and FACTORY set and TEST clear, the result is 1 | 4
                        // | 8 = 0x0D. Bits 4-7 are always zero.
                        List<bool> flags = new List<bool>();
                        flags.Add(METERING_FLAG);
                        flags.Add(TEST_MODE_FLAG);
                        flags.Add(METER_SHOP_MODE_FLAG);
                        flags.Add(FACTORY_FLAG);

                        byte ed_mode = 0;
                        for (int i = 0; i < flags.Count; i++)
                        {
                            byte val = (byte)(Convert.ToByte(flags[i]) << i);
                            ed_mode |= val;
                        }
                        return ed_mode;
                    }
                    set
                    {
                        // Bits 4-7 of the incoming byte are dropped, so setting a byte and reading
                        // Value back gives that byte masked with 0x0F.
                        METERING_FLAG = (value & 0x01) == 0x01;
                        TEST_MODE_FLAG = (value & 0x02) == 0x02;
                        METER_SHOP_MODE_FLAG = (value & 0x04) == 0x04;
                        FACTORY_FLAG = (value & 0x08) == 0x08;
                    }
                }
            }

            /// <summary>
            /// Fourteen standard status flags on bits 0-13 of a two-byte value; bits 14 and 15 are
            /// not read.
            /// </summary>
            public struct ED_STD_STATUS1_BFLD
            {
                [ANSIField(4, "Unprogrammed")]
                public bool UNPROGRAMMED_FLAG;
                [ANSIField(5, "Configuration error")]
                public bool CONFIGURATION_ERROR_FLAG;
                [ANSIField(6, "Self check error")]
                public bool SELF_CHK_ERROR_FLAG;
                [ANSIField(7, "Ram failure")]
                public bool RAM_FAILURE_FLAG;
                [ANSIField(8, "Rom failure")]
                public bool ROM_FAILURE_FLAG;
                [ANSIField(9, "Non volatile memory failure")]
                public bool NONVOL_MEM_FAILURE_FLAG;
                [ANSIField(10, "Clock error")]
                public bool CLOCK_ERROR_FLAG;
                [ANSIField(11, "Measurement error")]
                public bool MEASUREMENT_ERROR_FLAG;
                [ANSIField(12, "Low battery")]
                public bool LOW_BATTERY_FLAG;
                [ANSIField(13, "Low loss potential")]
                public bool LOW_LOSS_POTENTIAL_FLAG;
                [ANSIField(14, "Demand overload")]
                public bool DEMAND_OVERLOAD_FLAG;
                [ANSIField(15, "Power failure")]
                public bool POWER_FAILURE_FLAG;
                [ANSIField(16, "Tamper detect")]
                public bool TAMPER_DETECT_FLAG;
                [ANSIField(17, "Reverse rotation")]
                public bool REVERSE_ROTATION_FLAG;

                public byte[] Bytes
                {
                    set
                    {
                        if (value.Length == 2)
                        {
                            // Exactly two bytes are needed. BitConverter reads them in host order,
                            // so on little-endian hosts byte 0 holds flags 0-7 and byte 1 holds
                            // flags 8-13. For example, {0x10, 0x01} sets ROM_FAILURE_FLAG and
                            // LOW_BATTERY_FLAG.
                            ushort status = BitConverter.ToUInt16(value, 0);
                            UNPROGRAMMED_FLAG = ((status >> 0) & 0x01) == 0x01;
                            CONFIGURATION_ERROR_FLAG = ((status >> 1) & 0x01) == 0x01;
                            SELF_CHK_ERROR_FLAG = ((status >> 2) & 0x01) == 0x01;
                            RAM_FAILURE_FLAG = ((status >> 3) & 0x01) == 0x01;
                            ROM_FAILURE_FLAG = ((status >> 4) & 0x01) == 0x01;
                            NONVOL_MEM_FAILURE_FLAG = ((status >> 5) & 0x01) == 0x01;
                            CLOCK_ERROR_FLAG = ((status >> 6) & 0x01) == 0x01;
                            MEASUREMENT_ERROR_FLAG = ((status >> 7) & 0x01) == 0x01;
                            LOW_BATTERY_FLAG = ((status >> 8) & 0x01) == 0x01;
                            LOW_LOSS_POTENTIAL_FLAG = ((status >> 9) & 0x01) == 0x01;
                            DEMAND_OVERLOAD_FLAG = ((status >> 10) & 0x01) == 0x01;
                            POWER_FAILURE_FLAG = ((status >> 11) & 0x01) == 0x01;
                            TAMPER_DETECT_FLAG = ((status >> 12) & 0x01) == 0x01;
                            REVERSE_ROTATION_FLAG = ((status >> 13) & 0x01) == 0x01;
                        }
                        else
                        {
                            throw new Exception("Data error");
                        }
                    }
                }
            }

            public ED_MODE_BFLD ED_MODE;
            public ED_STD_STATUS1_BFLD ED_STD_STATUS1;
            public struct ED_STD_STATUS2_BFLD
            {
                public byte Value;
            }

            /// <summary>
            /// The third standard status byte, stored without being split into flags.
            /// </summary>
            public byte ED_STD_STATUS2;
            /// <summary>
            /// Manufacturer status with one bool per bit. It is a new, empty list after any decode
            /// that passes the length check, and is filled only when the byte count matches.
            /// </summary>
            [ANSIField(18, "Manufacturer status")]
            public List<bool> ED_MFG_STATUS;

            public byte[] Bytes
            {
                set
                {
                    // At least four bytes are needed for the mode and standard status; shorter
                    // input throws "Data error".
                    if (value.Length >= 4)
                    {
                        ED_MODE.Value = value[0];
                        byte[] data = new byte[2];
                        Array.Copy(value, 1, data, 0, 2);
                        ED_STD_STATUS1.Bytes = data;
                        ED_STD_STATUS2 = value[3];
                        ED_MFG_STATUS = new List<bool>();
                        // Manufacturer bits are decoded only when the bytes after the first four
                        // number exactly DIM_MFG_STATUS_USED from the stored general
                        // configuration; any other count leaves the list empty. So the general
                        // configuration table must be decoded and stored before this one.
                        if (ANSIC1219.GEN_CONFIG_TBL.DIM_MFG_STATUS_USED == value.Length - 4)
                        {
                            // Bytes are walked from last to first, and each byte's bits from 0 to
                            // 7. Example with value[4] = 0x01 and value[5] = 0x80: value[5] gives
                            // seven false flags and then true at index 7. value[4] then gives true
                            // at index 8, for 16 entries in all.
                            for (int i = ANSIC1219.GEN_CONFIG_TBL.DIM_MFG_STATUS_USED; i > 0; i--)
                            {
                                byte mfg_status = value[4 + i - 1];
                                for (int j = 0; j < 8; j++)
                                {
                                    // Math.Pow yields 1, 2, 4 and so on up to 128, each of which
                                    // fits the byte cast exactly.
                                    byte bitFlag = (byte)(Math.Pow(2, j));
                                    bool flag = (mfg_status & bitFlag) == bitFlag;
                                    ED_MFG_STATUS.Add(flag);
                                }

                            }
                        }
                    }
                    else
                    {
                        throw new Exception("Data error");
                    }
                }
            }
        }

        #endregion

        #region Ident
        /// <summary>
        /// Identification: ten bytes become hex text through Helper.BytesToHex, twenty bytes are
        /// read as ASCII, and any other length throws "Data error".
        /// </summary>
        public struct IDENT_RCD
        {
            [ANSIField(1, "Identification")]
            public string IDENTIFICATION;//20 for table is set else 10 for not set

            public byte[] Bytes
            {
                set
                {
                    if (value.Length == 10)
                    {
                        IDENTIFICATION = Helper.BytesToHex(value);

                    }
                    else if (value.Length == 20)
                    {
                        IDENTIFICATION = Encoding.ASCII.GetString(value);
                    }
                    else
                    {
                        throw new Exception("Data error");
                    }

                }
            }

        }

        #endregion

        #region Procedure Format
        public partial struct PROC_FORMAT_RCD
        {
            public partial struct PARM_RCD
            {
                /// <summary>
                /// Parameter holders for the standard procedures. Which one is serialized depends
                /// on the static PROC_FORMAT_RCD.PROC procedure number, so PROC must be set before
                /// Bytes is read.
                /// </summary>
                public struct STD_PARM_RCD
                {
                    public TABLE_PROC.CLEAR_DATA_PROC PROC_DATA_3;
                    public TABLE_PROC.CHANGE_END_DEVICE_MODE_PROC PROC_DATA_6;
                    public TABLE_PROC.CLEAR_STANDARD_STATUS_FLAGS_PROC PROC_DATA_7;
                    public TABLE_PROC.CLEAR_MANUFACTURER_STATUS_FLAGS_PROC PROC_DATA_8;
                    public TABLE_PROC.REMOTE_RESET_PROC PROC_DATA_9;
                    public TABLE_PROC.SET_DATE_TIME_PROC PROC_DATA_10;

                    public byte[] Bytes
                    {
                        get
                        {
                            byte[] data = new byte[0];
                            // Only procedures 6, 9 and 10 add bytes. Any other number, including
                            // 3, 7 and 8 whose holders exist, gives an empty array, so the request
                            // carries no parameter bytes.
                            switch (ANSITableStruct.PROC_FORMAT_RCD.PROC.TBL_PROC_NBR)
                            {
                                case 6:
                                    data = this.PROC_DATA_6.Bytes;
                                    break;
                                case 9:
                                    data = this.PROC_DATA_9.Bytes;
                                    break;
                                case 10:
                                    data = this.PROC_DATA_10.Bytes;
                                    break;
                            }
                            return data;
                        }
                        set
                        {
                        }
                    }
                }

                public STD_PARM_RCD STANDARD;
                public MFG_PARM_RCD MANUFACTURER;


                public byte[] Bytes
                {
                    get
                    {
                        // Returns only the standard parameters; the MANUFACTURER member is not
                        // used when building the bytes.
                        return this.STANDARD.Bytes;
                    }
                    set
                    {
                    }
                }
            }

            /// <summary>
            /// Static, so one procedure identifier is shared by every PROC_FORMAT_RCD value.
            /// STD_PARM_RCD also reads it to pick its parameter layout, and a Bytes decode on any
            /// instance changes it for all.
            /// </summary>
            public static SDT.TABLE_IDB_BFLD PROC;
            [ANSIField(1, "Procedure number")]
            public string ProcedureNumber
            {
                get
                {
                    // The procedure number is cast to short for the name lookup in TABLE_PROC.
                    return TABLE_PROC.GetProcedureName((short)PROC.TBL_PROC_NBR);
                }
            }

            [ANSIField(2, "Response handling")]
            public string Selector
            {
                get
                {
                    // PROC.SELECTOR is cast to SDT.PROC_SELECTOR_ENUM, and its EnumAttribute
                    // description is returned as the response-handling text.
                    return EnumAttribute.GetDescription((SDT.PROC_SELECTOR_ENUM)PROC.SELECTOR);
                }
            }
            /// <summary>
            /// The sequence number is serialized right after the procedure identifier's bytes.
            /// </summary>
            [ANSIField(3, "Sequence number")]
            public byte SEQ_NBR;
            public PARM_RCD PARM;


            public byte[] Bytes
            {
                get
                {
                    // Serializes the request in this order: the procedure identifier's bytes from
                    // BitConverter, then SEQ_NBR, then the parameter bytes picked by PROC's
                    // procedure number.
                    List<byte> data = new List<byte>();
                    byte[] tbl_proc = BitConverter.GetBytes(PROC.Value);
                    data.AddRange(tbl_proc);
                    data.Add(this.SEQ_NBR);
                    data.AddRange(this.PARM.Bytes);
                    return data.ToArray();
                }
                set
                {
                    if (value.Length >= 2)
                    {
                        // The first two bytes are combined in host byte order, the same order
                        // BitConverter uses in the getter, to form the procedure identifier.
                        byte[] tbl_proc = new byte[] { value[0], value[1] };
                        PROC.Value = BitConverter.ToUInt16(tbl_proc, 0);
                    }
                    if (value.Length >= 3)
                        this.SEQ_NBR = value[2];
                    // Everything after the sequence number goes to PARM as its parameter bytes.
                    byte[] param = new byte[value.Length - 3];
                    Array.Copy(value, 3, param, 0, param.Length);
                    this.PARM.Bytes = param;
                }
            }
        }

        /// <summary>
        /// Manufacturer parameter holder with no members.
        /// </summary>
        public struct MFG_PARM_RCD
        {
        }

        #endregion

        #region Procedure Response

        public partial struct PROC_RESPONSE_RCD
        {
            public partial struct RESP_DATA_RCD
            {

                /// <summary>
                /// Response-data holders for the standard procedures, one per procedure number.
                /// </summary>
                public struct STD_RESP_RCD
                {
                    #region Table 51 - Procedure 003 - Clear Data Procedure
                    public TABLE_PROC.CLEAR_DATA_PROC PROC_DATA_3;
                    #endregion
                    #region Table 54 - Procedure 006 - Change End Device Mode Procedure
                    public TABLE_PROC.CHANGE_END_DEVICE_MODE_PROC PROC_DATA_6;
                    #endregion
                    #region Table 55 - Procedure 007 - Clear Standard Status Flags Procedure
                    public TABLE_PROC.CLEAR_STANDARD_STATUS_FLAGS_PROC PROC_DATA_7;
                    #endregion
                    #region Table 56 - Procedure 008 - Clear Manufacture Status Flags Procedure
                    public TABLE_PROC.CLEAR_MANUFACTURER_STATUS_FLAGS_PROC PROC_DATA_8;
                    #endregion
                    #region Table 57 - Procedure 009- Remote Reset Procedure
                    public TABLE_PROC.REMOTE_RESET_PROC PROC_DATA_9;
                    #endregion
                    #region Table 58 - Procedure 010 - Set Date Time Procedure
                    public TABLE_PROC.SET_DATE_TIME_PROC PROC_DATA_10;
                    #endregion
                    public byte[] Bytes
                    {
                        set
                        {
                            // Dispatches on the static PROC_RESPONSE_RCD.PROC number: procedures 6
                            // to 10 each parse their own holder. Any other number, 3 included,
                            // leaves every holder untouched.
                            switch (ANSITableStruct.PROC_RESPONSE_RCD.PROC.TBL_PROC_NBR)
                            {
                                case 6: this.PROC_DATA_6.Bytes = value; break;
                                case 7: this.PROC_DATA_7.Bytes = value; break;
                                case 8: this.PROC_DATA_8.Bytes = value; break;
                                case 9: this.PROC_DATA_9.Bytes = value; break;
                                case 10: this.PROC_DATA_10.Bytes = value; break;
                            }
                        }
                    }
                }

                public STD_RESP_RCD STANDARD;
                public MFG_RESP_RCD MANUFACTURER;

                public byte[] Bytes
                {
                    set
                    {
                        // Response data is parsed only for standard procedures; when PROC.MFG_FLAG
                        // is set, the bytes are not kept in either member.
                        if (!ANSITableStruct.PROC_RESPONSE_RCD.PROC.MFG_FLAG)
                        {
                            this.STANDARD.Bytes = value;
                        }
                    }
                }
            }
            /// <summary>
            /// Static like PROC_FORMAT_RCD.PROC but a separate field. This record's Bytes setter
            /// fills it before RESP_DATA reads it to choose a parser.
            /// </summary>
            public static SDT.TABLE_IDB_BFLD PROC;
            [ANSIField(1, "Procedure number")]
            public string ProcedureNumber
            {
                get
                {
                    return TABLE_PROC.GetProcedureName((short)PROC.TBL_PROC_NBR);
                }
            }

            [ANSIField(2, "Response handling")]
            public string Selector
            {
                get
                {
                    string strRtnm = string.Empty;
                    SDT.PROC_SELECTOR_ENUM PROC_SELECTOR = (SDT.PROC_SELECTOR_ENUM)PROC.SELECTOR;
                    // Looks up the enum field by name through reflection and returns the first
                    // EnumAttribute description. A selector with no enum member makes ToString
                    // return the number, so GetField returns null and the result is empty.
                    FieldInfo fi = PROC_SELECTOR.GetType().GetField(PROC_SELECTOR.ToString());
                    if (fi != null)
                    {
                        EnumAttribute[] attributes = (EnumAttribute[])fi.GetCustomAttributes(typeof(EnumAttribute), false);
                        if (attributes.Length > 0)
                            strRtnm = attributes[0].Description;
                    }
                    return strRtnm;
                }
            }
            [ANSIField(3, "Sequence number")]
            public byte SEQ_NBR;
            [ANSIField(4, "Result code")]
            public string Code
            {
                get
                {
                    string strRnt = string.Empty;
                    // Result codes 0-6 have descriptions; any higher code returns an empty string.
                    switch (RESULT_CODE)
                    {
                        case 0:
                            strRnt = "Procedure completed";
                            break;
                        case 1:
                            strRnt = "Procedure accepted but not fully completed";
                            break;
                        case 2:
                            strRnt = "Invalid parameter for known procedure, procedure was ignored";
                            break;
                        case 3:
                            strRnt = "Procedure conflicts with current device setup, procedure was ignored";
                            break;
                        case 4:
                            strRnt = "Timing constraint, procedure was ignored";
                            break;
                        case 5:
                            strRnt = "No authorization for requested procedure, procedure was ignored";
                            break;
                        case 6:
                            strRnt = "Un-recognized procedure, procedure was ignored";
                            break;

                    }
                    return strRnt;
                }
            }
            /// <summary>
            /// Raw result code from byte 3, shown as text through Code.
            /// </summary>
            public byte RESULT_CODE;
            public RESP_DATA_RCD RESP_DATA;


            public byte[] Bytes
            {
                set
                {
                    // Layout: procedure identifier in bytes 0-1, sequence number in byte 2, result
                    // code in byte 3 and response data from byte 4. PROC is set first because the
                    // RESP_DATA dispatch reads the static PROC.
                    if (value.Length >= 2)
                    {
                        byte[] tbl_proc = new byte[] { value[0], value[1] };
                        PROC.Value = BitConverter.ToUInt16(tbl_proc, 0);
                    }
                    if (value.Length >= 3)
                        this.SEQ_NBR = value[2];
                    if (value.Length >= 4)
                        this.RESULT_CODE = value[3];
                    // The response data is copied into its own array, so each procedure parser
                    // sees offsets that start at zero.
                    byte[] resp = new byte[value.Length - 4];
                    Array.Copy(value, 4, resp, 0, resp.Length);
                    this.RESP_DATA.Bytes = resp;
                }
            }

        }

        /// <summary>
        /// Manufacturer response holder with no members.
        /// </summary>
        public struct MFG_RESP_RCD
        {
        }

        #endregion

        #region Unit of Measure Entry Tables

        #region SOURCES, DEMAND CTRL, CONSTANTS, and DATA CTRL Defn Table
        //Table 100
        public struct SOURCE_RCD
        {
            /// <summary>
            /// One flag per bit, from bit 0 (power-fail exclusion) to bit 7 (conversion algorithm).
            /// DEMAND_CONTROL_RCD reads PF_EXCLUDE_FLAG, RESET_EXCLUDE_FLAG and SLIDING_DEMAND_FLAG
            /// from the copy stored in ANSIC1219.ACT_SOURCES_LIM_TBL to lay out its bytes.
            /// </summary>
            public struct SOURCE_FLAGS_BFLD
            {
                [ANSIField(1, "Power fail exclusion")]
                public bool PF_EXCLUDE_FLAG;
                [ANSIField(2, "Reset exclusion")]
                public bool RESET_EXCLUDE_FLAG;
                [ANSIField(3, "Block demand")]
                public bool BLOCK_DEMAND_FLAG;
                [ANSIField(4, "Sliding demand")]
                public bool SLIDING_DEMAND_FLAG;
                [ANSIField(5, "Thermal demand")]
                public bool THERMAL_DEMAND_FLAG;
                [ANSIField(6, "Set 1 present")]
                public bool SET1_PRESENT_FLAG;
                [ANSIField(7, "Set 2 present")]
                public bool SET2_PRESENT_FLAG;
                public bool CONVERSION_ALG_FLAG;

                public byte Value
                {
                    set
                    {
                        PF_EXCLUDE_FLAG = (value & 0x01) == 0x01;
                        RESET_EXCLUDE_FLAG = (value & 0x02) == 0x02;
                        BLOCK_DEMAND_FLAG = (value & 0x04) == 0x04;
                        SLIDING_DEMAND_FLAG = (value & 0x08) == 0x08;
                        THERMAL_DEMAND_FLAG = (value & 0x10) == 0x10;
                        SET1_PRESENT_FLAG = (value & 0x20) == 0x20;
                        SET2_PRESENT_FLAG = (value & 0x40) == 0x40;
                        CONVERSION_ALG_FLAG = (value & 0x80) == 0x80;
                    }
                }
            }

            public SOURCE_FLAGS_BFLD SOURCE_FLAGS;
            [ANSIField(8, "Number of uom entries")]
            public byte NBR_UOM_ENTRIES;
            [ANSIField(9, "Number of demand control entries")]
            public byte NBR_DEMAND_CTRL_ENTRIES;
            [ANSIField(10, "Data control length")]
            public byte DATA_CTRL_LENGTH;
            [ANSIField(11, "Number of data control entries")]
            public byte NBR_DATA_CTRL_ENTRIES;
            [ANSIField(12, "Number of constants entries")]
            public byte NBR_CONSTANTS_ENTRIES;
            /// <summary>
            /// Raw constants selector: ConstantsSelector maps 0-2 to text and returns an empty
            /// string for any other value.
            /// </summary>
            public byte CONSTANTS_SELECTOR;
            [ANSIField(13, "Constants selector")]
            public string ConstantsSelector
            {
                get
                {
                    string str = string.Empty;
                    switch (this.CONSTANTS_SELECTOR)
                    {
                        case 0:
                            str = "Gas constants AGA3";
                            break;
                        case 1:
                            str = "Gas constants AGA7";
                            break;
                        case 2:
                            str = "Electric constants";
                            break;
                    }
                    return str;
                }
            }
            [ANSIField(14, "Number of sources")]
            public byte NBR_SOURCES;

            public byte[] Bytes
            {
                set
                {
                    // Exactly eight single-byte fields in declaration order; other lengths throw
                    // "Data error". When read from ACT_SOURCES_LIM_TBL, the counts decoded here
                    // size the unit-of-measure, source link and demand control tables.
                    if (value.Length == 8)
                    {
                        this.SOURCE_FLAGS.Value = value[0];
                        NBR_UOM_ENTRIES = value[1];
                        NBR_DEMAND_CTRL_ENTRIES = value[2];
                        DATA_CTRL_LENGTH = value[3];
                        NBR_DATA_CTRL_ENTRIES = value[4];
                        NBR_CONSTANTS_ENTRIES = value[5];
                        CONSTANTS_SELECTOR = value[6];
                        NBR_SOURCES = value[7];

                    }
                    else
                    {
                        throw new Exception("Data error");
                    }

                }
            }
        }

        #endregion

        #region UOM Entry Table
        //Table 102
        public struct UOM_ENTRY_RCD
        {
            /// <summary>
            /// One 32-bit unit-of-measure entry: bits 0-7 are the ID code, 8-10 the time base,
            /// 11-13 the multiplier and 14-17 the Q1-Q4 accountability. Bit 18 is net flow, 19-21
            /// segmentation, 22 harmonic, 23-27 the ID resource and 31 NFS. Bits 28-30 are not
            /// read.
            /// </summary>
            public struct UOM_ENTRY_BFLD
            {
                /// <summary>
                /// Members 0-15 are consecutive; then come 24-26 and 29-35 after explicit jumps.
                /// Codes 16-23, 27, 28 and anything above 35 have no member.
                /// </summary>
                public enum UOM_ID_CODES_ENUM
                {
                    [EnumAttribute("Active power - W")]
                    ActivePower,
                    [EnumAttribute("Reactive power - VAR")]
                    ReactivePower,
                    [EnumAttribute("Apparent power - VA")]
                    ApparentPower,
                    [EnumAttribute("Phasor power - VA")]
                    PhasorPower,
                    [EnumAttribute("Quantity power - Q(60)")]
                    QuantityPowerQ60,
                    [EnumAttribute("Quantity power - Q(45)")]
                    QuantityPowerQ45,
                    [EnumAttribute("Phasor Reactive Power - RMS")]
                    PhasorReactivePower,
                    [EnumAttribute("Distortion volt-amperes - RMS")]
                    DistortionVoltAmperes,
                    [EnumAttribute("RMS Volts")]
                    RMSVolts,
                    [EnumAttribute("Average Volts (average of |V|)")]
                    AverageVolts,
                    [EnumAttribute("RMS Volts Squared (V2)")]
                    RMSVoltsSquared,
                    [EnumAttribute("Instantaneous volts")]
                    InstantaneousVolts,
                    [EnumAttribute("RMS Amps")]
                    RMSAmps,
                    [EnumAttribute("Average Current (average of |I|)")]
                    AverageCurrent,
                    [EnumAttribute("RMS Amps Squared (I2)")]
                    RMSAmpsSquared,
                    [EnumAttribute("Instantaneous current")]
                    InstantaneousCurrent,
                    [EnumAttribute("Power factor computed using apparent power")]
                    PowerFacotorApparent = 24,
                    [EnumAttribute("Power factor computed using phasor power")]
                    PowerFacotorPhasor,
                    [EnumAttribute("Average Power Factor")]
                    AveragePowerFactor,
                    [EnumAttribute("Time of day")]
                    Timeofday = 29,
                    [EnumAttribute("Date")]
                    Date,
                    [EnumAttribute("Time of day and Date")]
                    TimeofdayandDate,
                    [EnumAttribute("Interval timer")]
                    Intervaltimer,
                    [EnumAttribute("Frequency")]
                    Frequency,
                    [EnumAttribute("Counter")]
                    Counter,
                    [EnumAttribute("Sense input")]
                    SenseInput
                }
                public byte ID_CODE;
                public byte TIME_BASE;
                public byte MULTIPLIER;
                public bool Q1_ACCOUNTABILITY;
                public bool Q2_ACCOUNTABILITY;
                public bool Q3_ACCOUNTABILITY;
                public bool Q4_ACCOUNTABILITY;
                [ANSIField(5, "Net flow")]
                public bool NET_FLOW_ACCOUNTABILITY;
                public byte SEGMENTATION;
                public bool HARMONIC;
                [ANSIField(8, "Not standard defined")]
                public bool NFS;
                public byte ID_RESOURCE;

                public uint Value
                {
                    set
                    {
                        // Example: 0x0028C000 gives ID_CODE 0 (active power), TIME_BASE 0 and
                        // MULTIPLIER 0. Q1 and Q2 are true, Q3, Q4, net flow and harmonic are
                        // false, and SEGMENTATION is 5 (phase A to neutral).
                        this.ID_CODE = (byte)(value & 0xFF);
                        this.TIME_BASE = (byte)((value >> 8) & 0x07);
                        this.MULTIPLIER = (byte)((value >> 11) & 0x07);
                        this.Q1_ACCOUNTABILITY = ((value >> 14) & 0x01) == 0x01;
                        this.Q2_ACCOUNTABILITY = ((value >> 15) & 0x01) == 0x01;
                        this.Q3_ACCOUNTABILITY = ((value >> 16) & 0x01) == 0x01;
                        this.Q4_ACCOUNTABILITY = ((value >> 17) & 0x01) == 0x01;
                        this.NET_FLOW_ACCOUNTABILITY = ((value >> 18) & 0x01) == 0x01;
                        this.SEGMENTATION = (byte)((value >> 19) & 0x07);
                        this.HARMONIC = ((value >> 22) & 0x01) == 0x01;
                        this.NFS = ((value >> 31) & 0x01) == 0x01;
                        this.ID_RESOURCE = (byte)((value >> 23) & 0x1F);
                    }
                }

                [ANSIField(1, "Unit of measure")]
                public string UnitofMeasure
                {
                    get
                    {
                        string strRtnm = string.Empty;
                        // ID_CODE is cast to the enum, and the matching field's EnumAttribute text
                        // is returned. Codes with no enum member give an empty string, because
                        // GetField finds no field named after the number.
                        ANSITableStruct.UOM_ENTRY_RCD.UOM_ENTRY_BFLD.UOM_ID_CODES_ENUM UOM_ID_CODE = (ANSITableStruct.UOM_ENTRY_RCD.UOM_ENTRY_BFLD.UOM_ID_CODES_ENUM)ID_CODE;
                        FieldInfo fi = UOM_ID_CODE.GetType().GetField(UOM_ID_CODE.ToString());
                        if (fi != null)
                        {
                            EnumAttribute[] attributes = (EnumAttribute[])fi.GetCustomAttributes(typeof(EnumAttribute), false);
                            if (attributes.Length > 0)
                                strRtnm = attributes[0].Description;
                        }
                        return strRtnm;
                    }
                }

                [ANSIField(2, "Time base")]
                public string TimeBase
                {
                    get
                    {
                        string str = string.Empty;
                        // All eight values of the three-bit time base have a label.
                        switch (this.TIME_BASE)
                        {
                            case 0:
                                str = "Bulk Quantity of Commodity";
                                break;
                            case 1:
                                str = "Instantaneous";
                                break;
                            case 2:
                                str = "Period based (Power, RMS)";
                                break;
                            case 3:
                                str = "Sub-block Average Demand";
                                break;
                            case 4:
                                str = "Block Average Demand";
                                break;
                            case 5:
                                str = "Net Bulk Quantity of Commodity";
                                break;
                            case 6:
                                str = "Thermal quantity ";
                                break;
                            case 7:
                                str = "Event quantity";
                                break;
                        }
                        return str;
                    }
                }

                [ANSIField(3, "Multiplier")]
                public string Multiplier
                {
                    get
                    {
                        string str = string.Empty;
                        // Codes 0-4 show as plain numbers and codes 5-7 as e-notation exponents;
                        // all eight three-bit values are covered.
                        switch (this.MULTIPLIER)
                        {
                            case 0:
                                str = "1";
                                break;
                            case 1:
                                str = "2";
                                break;
                            case 2:
                                str = "3";
                                break;
                            case 3:
                                str = "6";
                                break;
                            case 4:
                                str = "9";
                                break;
                            case 5:
                                str = "e-2";
                                break;
                            case 6:
                                str = "e-3";
                                break;
                            case 7:
                                str = "e-6";
                                break;
                        }
                        return str;
                    }
                }

                [ANSIField(4, "Accountability Quadrant 1 to 4")]
                public string ACCOUNTABILITY
                {
                    get
                    {
                        // Lists the four quadrant flags as bool text in Q1 to Q4 order, for
                        // example "True, True, False, False".
                        return string.Format("{0}, {1}, {2}, {3}", this.Q1_ACCOUNTABILITY, this.Q2_ACCOUNTABILITY, this.Q3_ACCOUNTABILITY, this.Q4_ACCOUNTABILITY);
                    }
                }

                [ANSIField(6, "Segmentation")]
                public string Segmentation
                {
                    get
                    {
                        string str = string.Empty;
                        // All eight values of the three-bit segmentation have a label.
                        switch (this.SEGMENTATION)
                        {
                            case 0:
                                str = "Not a phase related";
                                break;
                            case 1:
                                str = "Phase A to B";
                                break;
                            case 2:
                                str = "Phase B to C";
                                break;
                            case 3:
                                str = "Phase C to A";
                                break;
                            case 4:
                                str = "Neutral to ground";
                                break;
                            case 5:
                                str = "Phase A to Neutral";
                                break;
                            case 6:
                                str = "Phase B to Neutral";
                                break;
                            case 7:
                                str = "Phase C to Neutral";
                                break;

                        }
                        return str;
                    }
                }

                [ANSIField(7, "Harmonic")]
                public string Harmonic
                {
                    get
                    {
                        // The single harmonic bit picks between the two texts.
                        if (HARMONIC)
                            return "A harmonic component of an associated source";
                        else
                            return "Entire signal un-filtered";
                    }
                }
            }

            /// <summary>
            /// One element per entry, replaced by a new array on each decode.
            /// </summary>
            public UOM_ENTRY_BFLD[] UOM_ENTRY;

            public byte[] Bytes
            {
                set
                {
                    // The length must be exactly NBR_UOM_ENTRIES times four, taken from the stored
                    // ACT_SOURCES_LIM_TBL, so the sources table must be decoded first. Three
                    // entries need 12 bytes, and zero entries accept only an empty array and give
                    // an empty entry array.
                    if (value.Length == ANSIC1219.ACT_SOURCES_LIM_TBL.NBR_UOM_ENTRIES * 4)
                    {
                        this.UOM_ENTRY = new UOM_ENTRY_BFLD[ANSIC1219.ACT_SOURCES_LIM_TBL.NBR_UOM_ENTRIES];
                        for (int i = 0; i < ANSIC1219.ACT_SOURCES_LIM_TBL.NBR_UOM_ENTRIES; i++)
                        {
                            // Indexing the array reaches the struct element itself, so Value
                            // updates the stored entry. Each entry's four bytes are read in host
                            // byte order by BitConverter.
                            this.UOM_ENTRY[i].Value = BitConverter.ToUInt32(value, i * 4);
                        }
                    }
                    else
                    {
                        throw new Exception("Data error");
                    }
                }

            }
        }

        #endregion

        #region TOT/CF, DMD, CONST, CTRL, PE and GPE Lists
        //Table 112
        public struct DEMAND_CONTROL_RCD
        {
            /// <summary>
            /// A two-byte interval control whose meaning depends on
            /// ACT_SOURCES_LIM_TBL.SOURCE_FLAGS.SLIDING_DEMAND_FLAG. With sliding demand it is a
            /// subinterval byte and a multiplier byte; otherwise it is one ushort interval length.
            /// Getter and setter read the flag each time, so the flag must be the same when
            /// encoding as when decoding.
            /// </summary>
            public struct INT_CONTROL_RCD
            {
                [ANSIField(1, "Subinterval period")]
                public byte SUB_INT;
                [ANSIField(2, "Interval multiplier")]
                public byte INT_MULTIPLIER;
                public ushort INT_LENGTH;

                public byte[] Bytes
                {
                    get
                    {
                        // Encodes the same two bytes the setter took in, as long as the sliding
                        // flag has not changed; the non-sliding path swaps in BitConverter's
                        // two-byte output.
                        byte[] data = new byte[2];
                        if (ANSIC1219.ACT_SOURCES_LIM_TBL.SOURCE_FLAGS.SLIDING_DEMAND_FLAG)
                        {
                            data[0] = this.SUB_INT;
                            data[1] = this.INT_MULTIPLIER;
                        }
                        else
                        {
                            data = BitConverter.GetBytes(this.INT_LENGTH);
                        }
                        return data;
                    }
                    set
                    {
                        if (value.Length == 2)
                        {
                            // Example {0x05, 0x03}: with sliding demand, SUB_INT is 5 and
                            // INT_MULTIPLIER is 3. Without it, INT_LENGTH is 0x0305 = 773 on a
                            // little-endian host.
                            ushort val = BitConverter.ToUInt16(value, 0);
                            if (ANSIC1219.ACT_SOURCES_LIM_TBL.SOURCE_FLAGS.SLIDING_DEMAND_FLAG)
                            {
                                this.SUB_INT = (byte)(val & 0xFF);
                                this.INT_MULTIPLIER = (byte)((val >> 8) & 0xFF);
                            }
                            else
                            {
                                this.INT_LENGTH = val;
                            }
                        }
                        else
                        {
                            throw new Exception("Data error");
                        }
                    }
                }
            }
            /// <summary>
            /// Optional header bytes, present only when the matching source flag is set; when
            /// absent they keep their earlier values.
            /// </summary>
            public byte RESET_EXCLUSION;
            public byte P_FAIL_RECOGNTN_TM;
            public byte P_FAIL_EXCLUSION;
            public byte COLD_LOAD_PICKUP;


            /// <summary>
            /// One interval control per demand control entry, in table order.
            /// </summary>
            public INT_CONTROL_RCD[] INTERVAL_VALUE;

            /// <summary>
            /// Size of the optional header before the interval values, worked out from the same
            /// flags the setter uses: 0, 1 (reset exclusion only), 3 (power-fail only) or 4 (both).
            /// </summary>
            public int IntervalValueOffset
            {
                get
                {
                    int index = 0;
                    if (ANSIC1219.ACT_SOURCES_LIM_TBL.SOURCE_FLAGS.RESET_EXCLUDE_FLAG)
                        index++;
                    if (ANSIC1219.ACT_SOURCES_LIM_TBL.SOURCE_FLAGS.PF_EXCLUDE_FLAG)
                        index += 3;
                    return index;
                }
            }

            public byte[] IntervalValueBytes
            {
                get
                {
                    // Joins the two-byte encoding of each interval control in order, so the result
                    // is twice INTERVAL_VALUE.Length bytes. Within the table, it starts at
                    // IntervalValueOffset.
                    List<byte> int_control = new List<byte>();
                    for (int i = 0; i < INTERVAL_VALUE.Length; i++)
                    {
                        int_control.AddRange(INTERVAL_VALUE[i].Bytes);
                    }
                    return int_control.ToArray();
                }
            }


            public byte[] Bytes
            {
                set
                {
                    // Any failure inside, including an index past the end of a short buffer, is
                    // thrown again as a plain "Data error". The type and message of the first
                    // exception are not kept.
                    try
                    {
                        int index = 0;
                        // The header order is the reset exclusion first, then the power-fail
                        // recognition time, the power-fail exclusion and the cold load pickup.
                        if (ANSIC1219.ACT_SOURCES_LIM_TBL.SOURCE_FLAGS.RESET_EXCLUDE_FLAG)
                            RESET_EXCLUSION = value[index++];
                        if (ANSIC1219.ACT_SOURCES_LIM_TBL.SOURCE_FLAGS.PF_EXCLUDE_FLAG)
                        {
                            P_FAIL_RECOGNTN_TM = value[index++];
                            P_FAIL_EXCLUSION = value[index++];
                            COLD_LOAD_PICKUP = value[index++];
                        }

                        // The rest must hold at least two bytes per demand control entry; extra
                        // trailing bytes are ignored. Example: both flags set and 3 entries need
                        // at least 4 + 6 = 10 bytes, with entries at offsets 4, 6 and 8.
                        if (value.Length - index >= ANSIC1219.ACT_SOURCES_LIM_TBL.NBR_DEMAND_CTRL_ENTRIES * 2)
                        {
                            INTERVAL_VALUE = new INT_CONTROL_RCD[ANSIC1219.ACT_SOURCES_LIM_TBL.NBR_DEMAND_CTRL_ENTRIES];
                            for (int i = 0; i < this.INTERVAL_VALUE.Length; i++)
                            {
                                byte[] data = new byte[2];
                                Array.Copy(value, index + (2 * i), data, 0, 2);
                                INTERVAL_VALUE[i].Bytes = data;
                            }
                        }
                        else
                        {
                            throw new Exception("Data error");
                        }
                    }
                    catch (Exception)
                    {

                        throw new Exception("Data error");
                    }
                }

            }


        }

        //Table 114
        public struct SOURCE_LINK_RCD
        {
            /// <summary>
            /// Six link flags on bits 0-5 of one byte per source; bits 6 and 7 are not read.
            /// </summary>
            public struct SOURCE_LINK_BFLD
            {
                public bool UOM_ENTRY_FLAG;
                public bool DEMAND_CTRL_FLAG;
                public bool DATA_CTRL_FLAG;
                public bool CONSTANTS_FLAG;
                public bool PULSE_ENGR_FLAG;
                public bool CONSTANT_TO_BE_APPLIED;

                public byte Value
                {
                    set
                    {
                        UOM_ENTRY_FLAG = (value & 0x01) == 0x01;
                        DEMAND_CTRL_FLAG = (value & 0x02) == 0x02;
                        DATA_CTRL_FLAG = (value & 0x04) == 0x04;
                        CONSTANTS_FLAG = (value & 0x08) == 0x08;
                        PULSE_ENGR_FLAG = (value & 0x10) == 0x10;
                        CONSTANT_TO_BE_APPLIED = (value & 0x20) == 0x20;
                    }
                }
            }

            public SOURCE_LINK_BFLD[] SOURCES_LINK;

            public byte[] Bytes
            {
                set
                {
                    // One byte per source. The count must equal NBR_SOURCES from the stored
                    // ACT_SOURCES_LIM_TBL exactly, or it throws "Data error".
                    if (value.Length == ANSIC1219.ACT_SOURCES_LIM_TBL.NBR_SOURCES)
                    {
                        SOURCES_LINK = new SOURCE_LINK_BFLD[value.Length];
                        for (int i = 0; i < value.Length; i++)
                        {
                            SOURCES_LINK[i].Value = value[i];
                        }
                    }
                    else
                    {
                        throw new Exception("Data error");
                    }
                }
            }

        }

        #endregion

        #endregion

        #region Register Function

        /// <summary>
        /// Register configuration: two function-flag bytes followed by eight counts. Once stored in
        /// ANSIC1219.ACT_REGS_TBL, these set the layouts of DATA_SELECTION_RCD and
        /// REGISTER_DATA_RCD.
        /// </summary>
        public struct REGS_RCD
        {
            /// <summary>
            /// Seven flags on bits 0-6; bit 7 is not read. DATE_TIME_FIELD_FLAG, CUM_DEMAND_FLAG,
            /// CONT_CUM_DEMAND_FLAG and DEMAND_RESET_CTR_FLAG decide which fields appear in the
            /// register data.
            /// </summary>
            public struct REG_FUNC1_BFLD
            {
                [ANSIField(1, "Season information field")]
                public bool SEASON_INFO_FIELD_FLAG;
                [ANSIField(2, "Date time field")]
                public bool DATE_TIME_FIELD_FLAG;
                [ANSIField(3, "Demand reset counter")]
                public bool DEMAND_RESET_CTR_FLAG;
                [ANSIField(4, "Demand reset lock")]
                public bool DEMAND_RESET_LOCK_FLAG;
                [ANSIField(5, "Cumulative demand")]
                public bool CUM_DEMAND_FLAG;
                [ANSIField(6, "Continous cumulative demand")]
                public bool CONT_CUM_DEMAND_FLAG;
                [ANSIField(7, "Time remaining")]
                public bool TIME_REMAINING_FLAG;

                public byte Value
                {
                    set
                    {
                        SEASON_INFO_FIELD_FLAG = ((value >> 0) & 0x01) == 0x01;
                        DATE_TIME_FIELD_FLAG = ((value >> 1) & 0x01) == 0x01;
                        DEMAND_RESET_CTR_FLAG = ((value >> 2) & 0x01) == 0x01;
                        DEMAND_RESET_LOCK_FLAG = ((value >> 3) & 0x01) == 0x01;
                        CUM_DEMAND_FLAG = ((value >> 4) & 0x01) == 0x01;
                        CONT_CUM_DEMAND_FLAG = ((value >> 5) & 0x01) == 0x01;
                        TIME_REMAINING_FLAG = ((value >> 6) & 0x01) == 0x01;
                    }
                }
            }

            /// <summary>
            /// Four flags on bits 0-3 and a two-bit self-read/demand-reset mode on bits 4-5; bits 6
            /// and 7 are not read.
            /// </summary>
            public struct REG_FUNC2_BFLD
            {
                [ANSIField(8, "Self read inhibit overflow")]
                public bool SELF_READ_INHIBIT_OVERFLOW_FLAG;
                [ANSIField(9, "Self read sequence number")]
                public bool SELF_READ_SEQ_NBR_FLAG;
                [ANSIField(10, "Daily self read")]
                public bool DAILY_SELF_READ_FLAG;
                [ANSIField(11, "Weekly self read")]
                public bool WEEKLY_SELF_READ_FLAG;
                public byte SELF_READ_DEMAND_RESET;
                [ANSIField(12, "Self read demand reset")]
                public string SelfReadDemandReset
                {
                    get
                    {
                        string str = string.Empty;
                        // All four values of the two-bit mode have a label.
                        switch (SELF_READ_DEMAND_RESET)
                        {
                            case 0:
                                str = "Self Read and Demand Reset are control individualy";
                                break;

                            case 1:
                                str = "Self Read on very Demand Reset";
                                break;
                            case 2:
                                str = "Demand Reset on every Self Read";
                                break;
                            case 3:
                                str = "Self Read and a Demand Reset always simultaneously";
                                break;
                        }
                        return str;
                    }
                }

                public byte Value
                {
                    set
                    {
                        SELF_READ_INHIBIT_OVERFLOW_FLAG = ((value >> 0) & 0x01) == 0x01;
                        SELF_READ_SEQ_NBR_FLAG = ((value >> 1) & 0x01) == 0x01;
                        DAILY_SELF_READ_FLAG = ((value >> 2) & 0x01) == 0x01;
                        WEEKLY_SELF_READ_FLAG = ((value >> 3) & 0x01) == 0x01;
                        // Example 0x25 sets SELF_READ_INHIBIT_OVERFLOW_FLAG and
                        // DAILY_SELF_READ_FLAG and gives mode 2 (demand reset on every self read).
                        SELF_READ_DEMAND_RESET = (byte)((value >> 4) & 0x03);
                    }
                }
            }

            public REG_FUNC1_BFLD REG_FUNC1_FLAGS;
            public REG_FUNC2_BFLD REG_FUNC2_FLAGS;
            [ANSIField(13, "Number of self reads")]
            public byte NBR_SELF_READS;
            [ANSIField(14, "Number of summations")]
            public byte NBR_SUMMATIONS;
            [ANSIField(15, "Number of demands")]
            public byte NBR_DEMANDS;
            [ANSIField(16, "Number of coincident values")]
            public byte NBR_COIN_VALUES;
            [ANSIField(17, "Number of occurrences")]
            public byte NBR_OCCUR;
            [ANSIField(18, "Number of tiers")]
            public byte NBR_TIERS;
            [ANSIField(19, "Number of present demands")]
            public byte NBR_PRESENT_DEMANDS;
            [ANSIField(20, "Number of present values")]
            public byte NBR_PRESENT_VALUES;

            public byte[] Bytes
            {
                set
                {
                    // Exactly ten bytes, one per field in declaration order; any other length
                    // throws "Data error".
                    if (value.Length == 10)
                    {
                        this.REG_FUNC1_FLAGS.Value = value[0];
                        this.REG_FUNC2_FLAGS.Value = value[1];
                        this.NBR_SELF_READS = value[2];
                        this.NBR_SUMMATIONS = value[3];
                        this.NBR_DEMANDS = value[4];
                        this.NBR_COIN_VALUES = value[5];
                        this.NBR_OCCUR = value[6];
                        this.NBR_TIERS = value[7];
                        this.NBR_PRESENT_DEMANDS = value[8];
                        this.NBR_PRESENT_VALUES = value[9];
                    }
                    else
                    {
                        throw new Exception("Data error");
                    }
                }
            }

        }

        #endregion

        #region Data Selection Source Summation and Demand
        /// <summary>
        /// Source selections for summations, demands and coincident values, with every section
        /// sized from the stored ACT_REGS_TBL counts.
        /// </summary>
        public struct DATA_SELECTION_RCD
        {
            [ANSIField(1, "Summation source")]
            public SDT.SOURCE_SELECT_RCD[] SUMMATION_SELECT;
            [ANSIField(2, "Demand source")]
            public SDT.SOURCE_SELECT_RCD[] DEMAND_SELECT;
            /// <summary>
            /// A single bool taken from a whole byte: any non-zero value means Max.
            /// </summary>
            public bool MIN_OR_MAX_FLAGS;
            public SDT.SOURCE_SELECT_RCD[] COINCIDENT_SELECT;
            public byte[] COIN_DEMAND_ASSOC;

            [ANSIField(3, "Minimum or maximum")]
            public string MinOrMax
            {
                get
                {
                    if (MIN_OR_MAX_FLAGS)
                        return "Max";
                    else
                        return "Min";
                }
            }


            public byte[] Bytes
            {
                set
                {
                    // Layout: NBR_SUMMATIONS selection bytes, NBR_DEMANDS selection bytes, one
                    // min/max byte, then NBR_COIN_VALUES coincident selections and NBR_COIN_VALUES
                    // demand associations. Example with 2 summations, 1 demand and 1 coincident
                    // value: bytes 0-1, byte 2, byte 3, byte 4 and byte 5, six in all.
                    int index = 0;
                    
                    // Each section is filled only when its count is non-zero and enough bytes
                    // remain. A skipped section does not advance index.
                    if (ANSIC1219.ACT_REGS_TBL.NBR_SUMMATIONS > 0 && value.Length >= ANSIC1219.ACT_REGS_TBL.NBR_SUMMATIONS)
                    {
                        SUMMATION_SELECT = new SDT.SOURCE_SELECT_RCD[ANSIC1219.ACT_REGS_TBL.NBR_SUMMATIONS];
                        for (int i = 0; i < ANSIC1219.ACT_REGS_TBL.NBR_SUMMATIONS; i++)
                        {
                            // Each selection is one byte passed to SDT.SOURCE_SELECT_RCD.Value and
                            // written in place through the array element.
                            this.SUMMATION_SELECT[i].Value = value[index++];
                        }
                    }
                    if (ANSIC1219.ACT_REGS_TBL.NBR_DEMANDS > 0 && value.Length >= ANSIC1219.ACT_REGS_TBL.NBR_DEMANDS + index)
                    {
                        DEMAND_SELECT = new SDT.SOURCE_SELECT_RCD[ANSIC1219.ACT_REGS_TBL.NBR_DEMANDS];
                        for (int i = 0; i < ANSIC1219.ACT_REGS_TBL.NBR_DEMANDS; i++)
                        {
                            this.DEMAND_SELECT[i].Value = value[index++];
                        }
                    }
                    // The min/max byte sits between the demand and coincident sections, so it is
                    // read after both selection lists.
                    MIN_OR_MAX_FLAGS = value[index++] > 0;
                    if (ANSIC1219.ACT_REGS_TBL.NBR_COIN_VALUES > 0)
                    {
                        if (value.Length >= ANSIC1219.ACT_REGS_TBL.NBR_COIN_VALUES + index)
                        {
                            COINCIDENT_SELECT = new SDT.SOURCE_SELECT_RCD[ANSIC1219.ACT_REGS_TBL.NBR_COIN_VALUES];
                            for (int i = 0; i < ANSIC1219.ACT_REGS_TBL.NBR_COIN_VALUES; i++)
                            {
                                this.COINCIDENT_SELECT[i].Value = value[index++];
                            }
                        }
                        // The demand associations follow the coincident selections and use the
                        // same count. This length check runs after index has moved past the
                        // coincident selections.
                        if (value.Length >= ANSIC1219.ACT_REGS_TBL.NBR_COIN_VALUES + index)
                        {
                            COIN_DEMAND_ASSOC = new byte[ANSIC1219.ACT_REGS_TBL.NBR_COIN_VALUES];
                            for (int i = 0; i < ANSIC1219.ACT_REGS_TBL.NBR_COIN_VALUES; i++)
                            {
                                COIN_DEMAND_ASSOC[i] = value[index++];
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region Register Data table
        /// <summary>
        /// Register data: an optional demand reset count, a total data block and one block per
        /// tier, all blocks the same size. DATA_BLK_RCD.Length and its nested Length properties
        /// compute that size from ACT_REGS_TBL and the SDT field lengths, so the register
        /// configuration must be stored before decoding.
        /// </summary>
        public struct REGISTER_DATA_RCD
        {
            /// <summary>
            /// One data block: NBR_SUMMATIONS summation values, then NBR_DEMANDS demand records,
            /// then NBR_COIN_VALUES coincident records.
            /// </summary>
            public struct DATA_BLK_RCD
            {
                /// <summary>
                /// One demand record: optional event times, optional cumulative and continuous
                /// cumulative demand, then the demand values. Which parts exist depends on
                /// REG_FUNC1_FLAGS.
                /// </summary>
                public struct DEMANDS_RCD
                {
                    [ANSIField(3, "Time of demand")]
                    public SDT.STIME_DATE_RCD[] EVENT_TIME;
                    public SDT.NI_FMAT1 CUM_DEMAND;
                    public SDT.NI_FMAT1 CONT_CUM_DEMAND;
                    public SDT.NI_FMAT2[] DEMAND;

                    /// <summary>
                    /// Follows the setter's layout: NBR_OCCUR time stamps when DATE_TIME_FIELD_FLAG
                    /// is set, one NI_FMAT1 per enabled cumulative flag, and NBR_OCCUR NI_FMAT2
                    /// values. Example with the date-time and cumulative flags set and 2
                    /// occurrences: 2 × STIME_DATE_RCD.Length + NI_FMAT1.Length + 2 ×
                    /// NI_FMAT2.Length.
                    /// </summary>
                    public static int Length
                    {
                        get
                        {
                            int length = 0;
                            if (ANSIC1219.ACT_REGS_TBL.REG_FUNC1_FLAGS.DATE_TIME_FIELD_FLAG)
                            {
                                if (ANSIC1219.ACT_REGS_TBL.NBR_OCCUR > 0)
                                    length += SDT.STIME_DATE_RCD.Length * ANSIC1219.ACT_REGS_TBL.NBR_OCCUR;
                            }
                            if (ANSIC1219.ACT_REGS_TBL.REG_FUNC1_FLAGS.CUM_DEMAND_FLAG)
                                length += SDT.NI_FMAT1.Length;
                            if (ANSIC1219.ACT_REGS_TBL.REG_FUNC1_FLAGS.CONT_CUM_DEMAND_FLAG)
                                length += SDT.NI_FMAT1.Length;
                            if (ANSIC1219.ACT_REGS_TBL.NBR_OCCUR > 0)
                                length += ANSIC1219.ACT_REGS_TBL.NBR_OCCUR * SDT.NI_FMAT2.Length;
                            return length;
                        }
                    }

                    public byte[] Bytes
                    {
                        set
                        {
                            // Fields are read in the same order that Length counts them.
                            int index = 0;
                            if (ANSIC1219.ACT_REGS_TBL.REG_FUNC1_FLAGS.DATE_TIME_FIELD_FLAG)
                            {
                                int nbr_occurs = ANSIC1219.ACT_REGS_TBL.NBR_OCCUR;
                                int date_len = SDT.STIME_DATE_RCD.Length;
                                // Event times are parsed only if the whole set fits; index then
                                // moves past all of them at once.
                                if (nbr_occurs > 0 && value.Length >= nbr_occurs * date_len)
                                {
                                    EVENT_TIME = new SDT.STIME_DATE_RCD[nbr_occurs];
                                    for (int i = 0; i < nbr_occurs; i++)
                                    {
                                        byte[] data = new byte[date_len];
                                        Array.Copy(value, i * date_len, data, 0, date_len);
                                        EVENT_TIME[i].Bytes = data;
                                    }
                                    index += nbr_occurs * date_len;
                                }
                            }
                            if (ANSIC1219.ACT_REGS_TBL.REG_FUNC1_FLAGS.CUM_DEMAND_FLAG)
                            {
                                // index moves past the cumulative value even when the buffer was
                                // too short to copy it, so later fields stay at their computed
                                // offsets.
                                if (value.Length >= index + SDT.NI_FMAT1.Length)
                                {
                                    byte[] cum_dmd = new byte[SDT.NI_FMAT1.Length];
                                    Array.Copy(value, index, cum_dmd, 0, SDT.NI_FMAT1.Length);
                                    CUM_DEMAND.Bytes = cum_dmd;
                                }
                                index += SDT.NI_FMAT1.Length;
                            }
                            if (ANSIC1219.ACT_REGS_TBL.REG_FUNC1_FLAGS.CONT_CUM_DEMAND_FLAG)
                            {
                                if (value.Length >= index + SDT.NI_FMAT1.Length)
                                {
                                    byte[] cont_dmd = new byte[SDT.NI_FMAT1.Length];
                                    Array.Copy(value, index, cont_dmd, 0, SDT.NI_FMAT1.Length);
                                    CONT_CUM_DEMAND.Bytes = cont_dmd;
                                }
                                index += SDT.NI_FMAT1.Length;
                            }
                            if (ANSIC1219.ACT_REGS_TBL.NBR_OCCUR > 0)
                            {
                                int nbr_occur = ANSIC1219.ACT_REGS_TBL.NBR_OCCUR;
                                // DEMAND is allocated before the length check, so a short buffer
                                // leaves its entries unfilled.
                                DEMAND = new SDT.NI_FMAT2[nbr_occur];
                                if (value.Length >= index + (nbr_occur * SDT.NI_FMAT2.Length))
                                {
                                    for (int i = 0; i < nbr_occur; i++)
                                    {
                                        byte[] demand = new byte[SDT.NI_FMAT2.Length];
                                        Array.Copy(value, index + i * SDT.NI_FMAT2.Length, demand, 0, SDT.NI_FMAT2.Length);
                                        SDT.NI_FMAT2 dmnd = new SDT.NI_FMAT2(demand);
                                        DEMAND[i] = dmnd;
                                    }
                                }
                                index += index + (nbr_occur * SDT.NI_FMAT2.Length);
                            }
                        }
                    }
                }

                /// <summary>
                /// Coincident record made of NBR_OCCUR NI_FMAT2 values.
                /// </summary>
                public struct COINCIDENTS_RCD
                {
                    public SDT.NI_FMAT2[] COINCIDENT_VALUES;

                    public static int Length
                    {
                        get
                        {
                            return (ANSIC1219.ACT_REGS_TBL.NBR_OCCUR) * SDT.NI_FMAT2.Length;
                        }
                    }

                    public byte[] Bytes
                    {
                        set
                        {
                            if (ANSIC1219.ACT_REGS_TBL.NBR_OCCUR > 0)
                            {
                                COINCIDENT_VALUES = new SDT.NI_FMAT2[ANSIC1219.ACT_REGS_TBL.NBR_OCCUR];
                            }
                        }
                    }
                }

                /// <summary>
                /// One NI_FMAT1 per summation, each built from its own copied slice.
                /// </summary>
                [ANSIField(2, "Summation")]
                public SDT.NI_FMAT1[] SUMMATIONS;
                public DEMANDS_RCD[] DEMANDS;
                public COINCIDENTS_RCD[] COINCIDENTS;

                /// <summary>
                /// Total block size. For example, 2 summations, 1 demand and no coincident values
                /// give 2 × NI_FMAT1.Length + DEMANDS_RCD.Length. REGISTER_DATA_RCD uses this size
                /// to slice the total and tier blocks.
                /// </summary>
                public static int Length
                {
                    get
                    {
                        int length = 0;
                        length += ANSIC1219.ACT_REGS_TBL.NBR_SUMMATIONS * SDT.NI_FMAT1.Length;
                        if (ANSIC1219.ACT_REGS_TBL.NBR_DEMANDS > 0)
                            length += ANSIC1219.ACT_REGS_TBL.NBR_DEMANDS * DEMANDS_RCD.Length;
                        if (ANSIC1219.ACT_REGS_TBL.NBR_COIN_VALUES > 0)
                            length += ANSIC1219.ACT_REGS_TBL.NBR_COIN_VALUES * COINCIDENTS_RCD.Length;

                        return length;
                    }
                }

                public byte[] Bytes
                {
                    set
                    {
                        int index = 0;
                        //Summation
                        if(ANSIC1219.ACT_REGS_TBL.NBR_SUMMATIONS > 0)
                        {
                            SUMMATIONS = new SDT.NI_FMAT1[ANSIC1219.ACT_REGS_TBL.NBR_SUMMATIONS];
                            // SUMMATIONS is allocated even when the slice is too short; its
                            // entries then stay unset and index does not advance.
                            if (value.Length >= ANSIC1219.ACT_REGS_TBL.NBR_SUMMATIONS * SDT.NI_FMAT1.Length)
                            {
                                for (int i = 0; i < ANSIC1219.ACT_REGS_TBL.NBR_SUMMATIONS; i++)
                                {
                                    byte[] buf = new byte[SDT.NI_FMAT1.Length];
                                    Array.Copy(value, index + (buf.Length * i), buf, 0, buf.Length);
                                    SDT.NI_FMAT1 summ = new SDT.NI_FMAT1(buf);
                                    SUMMATIONS[i] = summ;
                                }
                                index += ANSIC1219.ACT_REGS_TBL.NBR_SUMMATIONS * SDT.NI_FMAT1.Length;
                            }
                        }
                        //Demand
                        if (ANSIC1219.ACT_REGS_TBL.NBR_DEMANDS > 0)
                        {
                            DEMANDS = new DEMANDS_RCD[ANSIC1219.ACT_REGS_TBL.NBR_DEMANDS];
                            for (int i = 0; i < ANSIC1219.ACT_REGS_TBL.NBR_DEMANDS; i++)
                            {
                                // Each demand record gets its own DEMANDS_RCD.Length slice,
                                // starting right after the summations.
                                int demand_len = DEMANDS_RCD.Length;
                                byte[] dmnd = new byte[demand_len];
                                Array.Copy(value, index + i * demand_len, dmnd, 0, demand_len);
                                DEMANDS[i].Bytes = dmnd;
                            }
                            index += ANSIC1219.ACT_REGS_TBL.NBR_DEMANDS * DEMANDS_RCD.Length;
                        }
                        //Coinemdents
                        if (ANSIC1219.ACT_REGS_TBL.NBR_COIN_VALUES > 0)
                        {
                            COINCIDENTS = new COINCIDENTS_RCD[ANSIC1219.ACT_REGS_TBL.NBR_COIN_VALUES];
                            for (int i = 0; i < ANSIC1219.ACT_REGS_TBL.NBR_COIN_VALUES; i++)
                            {
                                // Coincident records follow the demand records, each
                                // COINCIDENTS_RCD.Length bytes long.
                                int coine_len = COINCIDENTS_RCD.Length;
                                byte[] coin_data = new byte[coine_len];
                                Array.Copy(value, index + i * coine_len, coin_data, 0, coine_len);
                                COINCIDENTS[i].Bytes = coin_data;
                            }
                            index += ANSIC1219.ACT_REGS_TBL.NBR_COIN_VALUES * COINCIDENTS_RCD.Length;
                        }
                    }
                }
            }

            [ANSIField(1, "Number demand resets")]
            public byte NBR_DEMAND_RESETS;
            [ANSIField(2, "TOTAL", true)]
            public DATA_BLK_RCD TOT_DATA_BLOCK;
            [ANSIField(3, "TIER", true)]
            public DATA_BLK_RCD[] TIER_DATA_BLOCK;

            public byte[] Bytes
            {
                set
                {
                    // An empty buffer leaves the whole record unchanged.
                    if (value.Length != 0)
                    {
                        int index = 0;
                        // The reset counter byte is present only when DEMAND_RESET_CTR_FLAG is
                        // set, and it moves every block one byte later.
                        if (ANSIC1219.ACT_REGS_TBL.REG_FUNC1_FLAGS.DEMAND_RESET_CTR_FLAG)
                            NBR_DEMAND_RESETS = value[index++];
                        int bytelen = DATA_BLK_RCD.Length;
                        if (value.Length >= index + bytelen)
                        {
                            byte[] tot_block = new byte[bytelen];
                            Array.Copy(value, index, tot_block, 0, bytelen);
                            TOT_DATA_BLOCK.Bytes = tot_block;
                            index += bytelen;
                            // Example: with the counter flag set, a block length of 20 and 4
                            // tiers, the total block is bytes 1-20 and tier i starts at 21 + 20 ×
                            // i, so 101 bytes are needed. Tiers are decoded only if all of them
                            // fit.
                            if (value.Length >= index + ANSIC1219.ACT_REGS_TBL.NBR_TIERS * bytelen)
                            {

                                TIER_DATA_BLOCK = new DATA_BLK_RCD[ANSIC1219.ACT_REGS_TBL.NBR_TIERS];
                                for (int i = 0; i < ANSIC1219.ACT_REGS_TBL.NBR_TIERS; i++)
                                {
                                    // The total block's buffer is reused for each tier slice,
                                    // overwritten with that tier's bytes before it is passed on.
                                    Array.Copy(value, index, tot_block, 0, bytelen);
                                    TIER_DATA_BLOCK[i].Bytes = tot_block;
                                    index += bytelen;
                                }
                            }
                        }
                    }
                }
            }

        }
        #endregion

        #region Time-of-Use Schedule (Season Programming)
        /// <summary>
        /// Time-of-use capability record: two flag bytes, a packed calendar byte, two counts and
        /// two ushorts, nine bytes in all.
        /// </summary>
        public struct TIME_TOU_RCD
        {
            /// <summary>
            /// Six flags on bits 0-5; bits 6 and 7 are not read.
            /// </summary>
            public struct TIME_FUNC_FLAG1_BFLD
            {
                [ANSIField(1, "Tou self read")]
                public bool TOU_SELF_READ_FLAG;
                [ANSIField(2, "Season self read")]
                public bool SEASON_SELF_READ_FLAG;
                [ANSIField(3, "Season demand reset")]
                public bool SEASON_DEMAND_RESET_FLAG;
                [ANSIField(4, "Season change armed")]
                public bool SEASON_CHNG_ARMED_FLAG;
                [ANSIField(5, "Sort dates")]
                public bool SORT_DATES_FLAG;
                [ANSIField(6, "Anchor date")]
                public bool ANCHOR_DATE_FLAG;

                public byte Value
                {
                    set
                    {
                        TOU_SELF_READ_FLAG = (value & 0x01) == 0x01;
                        SEASON_SELF_READ_FLAG = (value & 0x02) == 0x02;
                        SEASON_DEMAND_RESET_FLAG = (value & 0x04) == 0x04;
                        SEASON_CHNG_ARMED_FLAG = (value & 0x08) == 0x08;
                        SORT_DATES_FLAG = (value & 0x10) == 0x10;
                        ANCHOR_DATE_FLAG = (value & 0x20) == 0x20;
                    }
                }
            }

            /// <summary>
            /// Five flags on bits 0-4; bits 5-7 are not read.
            /// </summary>
            public struct TIME_FUNC_FLAG2_BFLD
            {
                [ANSIField(7, "Daylight saving time auto")]
                public bool CAP_DST_AUTO_FLAG;
                [ANSIField(8, "Separate weekdays")]
                public bool SEPARATE_WEEKDAYS_FLAG;
                [ANSIField(9, "Separate summation demands")]
                public bool SEPARATE_SUM_DEMANDS_FLAG;
                [ANSIField(10, "Sort tier switches")]
                public bool SORT_TIER_SWITCHES_FLAG;
                [ANSIField(11, "Capable of time zone offset")]
                public bool CAP_TM_ZN_OFFSET_FLAG;

                public byte Value
                {
                    set
                    {
                        CAP_DST_AUTO_FLAG = (value & 0x01) == 0x01;
                        SEPARATE_WEEKDAYS_FLAG = (value & 0x02) == 0x02;
                        SEPARATE_SUM_DEMANDS_FLAG = (value & 0x04) == 0x04;
                        SORT_TIER_SWITCHES_FLAG = (value & 0x08) == 0x08;
                        CAP_TM_ZN_OFFSET_FLAG = (value & 0x10) == 0x10;
                    }
                }
            }

            /// <summary>
            /// The low nibble is the season count and the high nibble the special schedule count;
            /// 0x24 gives 4 seasons and 2 special schedules.
            /// </summary>
            public struct CALENDAR_BFLD
            {
                [ANSIField(12, "Number of seasons")]
                public byte NBR_SEASONS;
                [ANSIField(13, "Number of special schedules")]
                public byte NBR_SPECIAL_SCHED;

                public byte Value
                {
                    set
                    {
                        NBR_SEASONS = (byte)(value & 0x0F);
                        NBR_SPECIAL_SCHED = (byte)((value >> 4) & 0x0F);
                    }
                }
            }

            public TIME_FUNC_FLAG1_BFLD TIME_FUNC_FLAG1;
            public TIME_FUNC_FLAG2_BFLD TIME_FUNC_FLAG2;
            public CALENDAR_BFLD CALENDAR_FUNC;
            [ANSIField(14, "Number of non recurring dates")]
            public byte NBR_NON_RECURR_DATES;
            [ANSIField(15, "Number of recurring dates")]
            public byte NBR_RECURR_DATES;
            [ANSIField(16, "Number of tier switches")]
            public ushort NBR_TIER_SWITCHES;
            [ANSIField(17, "Calendar table size")]
            public ushort CALENDAR_TBL_SIZE;

            public byte[] Bytes
            {
                set
                {
                    // Exactly nine bytes are needed. The two ushorts at offsets 5 and 7 are read
                    // in host byte order by BitConverter.
                    if (value.Length == 9)
                    {
                        TIME_FUNC_FLAG1.Value = value[0];
                        TIME_FUNC_FLAG2.Value = value[1];
                        CALENDAR_FUNC.Value = value[2];
                        NBR_NON_RECURR_DATES = value[3];
                        NBR_RECURR_DATES = value[4];
                        NBR_TIER_SWITCHES = BitConverter.ToUInt16(value, 5);
                        CALENDAR_TBL_SIZE = BitConverter.ToUInt16(value, 7);
                    }
                    else
                    {
                        throw new Exception("Data error");
                    }
                }
            }

        }

        #endregion

        #region Clock State Table
        /// <summary>
        /// Clock state: a date-time value decoded by SDT.LTIME_DATE_RCD, followed by one qualifier
        /// byte.
        /// </summary>
        public struct CLOCK_STATE_RCD
        {
            /// <summary>
            /// Qualifier byte: bits 0-2 are the day of week, then DST, GMT, time zone applied, DST
            /// applied and DST supported on bits 3-7.
            /// </summary>
            public struct TIME_DATE_QUAL_BFLD
            {
                public byte DAY_OF_WEEK;
                [ANSIField(3, "Daylight savings time")]
                public bool DST_FLAG;
                [ANSIField(4, "Greenwich mean time")]
                public bool GMT_FLAG;
                [ANSIField(5, "Time zone applied")]
                public bool TM_ZN_APPLIED_FLAG;
                [ANSIField(6, "Dst applied")]
                public bool DST_APPLIED_FLAG;
                public bool DST_SUPPORTED_FLAG;

                public byte Value
                {
                    get
                    {
                        // Packs the fields back into the bit positions the setter reads. So
                        // decoding 0x2B and reading Value gives 0x2B again: day 3 with DST_FLAG
                        // and TM_ZN_APPLIED_FLAG set.
                        return (byte)(
                            DAY_OF_WEEK | (Convert.ToByte(DST_FLAG) << 3) |
                            (Convert.ToByte(GMT_FLAG) << 4) | (Convert.ToByte(TM_ZN_APPLIED_FLAG) << 5) |
                            (Convert.ToByte(DST_APPLIED_FLAG) << 6) | (Convert.ToByte(DST_SUPPORTED_FLAG) << 7)
                            );
                    }
                    set
                    {
                        DAY_OF_WEEK = (byte)(value & 0x07);
                        DST_FLAG = (value & 0x08) == 0x08;
                        GMT_FLAG = (value & 0x10) == 0x10;
                        TM_ZN_APPLIED_FLAG = (value & 0x20) == 0x20;
                        DST_APPLIED_FLAG = (value & 0x40) == 0x40;
                        DST_SUPPORTED_FLAG = (value & 0x80) == 0x80;
                    }
                }

                [ANSIField(2, "Day of week")]
                public string DayofWeek
                {
                    get
                    {
                        // DayOfWeek counts Sunday as 0, so day 3 is Wednesday, and the modulo maps
                        // 7 back to Sunday. Names always come from the en-US culture, whatever the
                        // current culture is.
                        return System.Globalization.CultureInfo.GetCultureInfo("en-US").DateTimeFormat.GetDayName(
                            (DayOfWeek)((int)DAY_OF_WEEK % 7));
                    }
                }
            }

            public SDT.LTIME_DATE_RCD CLOCK_CALENDAR;
            public TIME_DATE_QUAL_BFLD TIME_DATE_QUAL;

            [ANSIField(1, "Clock calendar")]
            public string ClockCalendar
            {
                get
                {
                    // The text comes from SDT.LTIME_DATE_RCD.Value.
                    return CLOCK_CALENDAR.Value;
                }
            }

            public byte[] Bytes
            {
                set
                {
                    // All bytes but the last go to CLOCK_CALENDAR, and the last byte is the
                    // qualifier. An empty buffer leaves the record unchanged, and a one-byte
                    // buffer gives CLOCK_CALENDAR an empty array.
                    if (value.Length != 0)
                    {
                        byte[] data = new byte[value.Length - 1];
                        Array.Copy(value, 0, data, 0, data.Length);
                        CLOCK_CALENDAR.Bytes = data;
                        TIME_DATE_QUAL.Value = value[value.Length - 1];
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Calendar record with no members.
        /// </summary>
        public struct CALENDAR_RCD
        {
        }

        #region Time Offset Table
        public struct TIME_OFFSET_RCD
        {
            public SDT.TIME_RCD DST_TIME_EFF;
            public byte DST_TIME_AMT;
            public UInt16 TIME_ZONE_OFFSET;
            public SDT.TIME_RCD STD_TIME_EFF;

            public byte[] Bytes
            {
                set
                {
                }
            }
        }
        #endregion

        #region Enhanced Clock State Table
        /// <summary>
        /// Enhanced clock state. Both this record's Bytes setter and STATUS's accept exactly two
        /// bytes and throw "Data error" for any other length.
        /// </summary>
        public struct CLOCK_STATE_RCD2
        {
            public struct STATUS_BFLD
            {
                public byte[] Bytes
                {
                    set
                    {
                        if (value.Length != 2)
                        {
                            throw new Exception("Data error");
                        }
                    }
                }
            }
            public SDT.LTIME_DATE_RCD CLOCK_CALENDAR;
            public STATUS_BFLD STATUS;

            public byte[] Bytes
            {
                set
                {
                    if (value.Length != 2)
                    {
                        throw new Exception("Data error");
                    }
                }
            }
        }

        #endregion

    }
}
