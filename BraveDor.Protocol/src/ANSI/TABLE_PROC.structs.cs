/*
 * Describes procedures as nested structs of TABLE_PROC tagged with ProcedureAttribute, and finds
 * them by reflection. GetProcedureNames and GetProcedureTypes scan the nested types on every call,
 * and GetProcedureName and GetProcedureIndex search the resulting map. Procedure structs with a
 * REQUEST field pack it into outgoing bytes in their Bytes getter, and those with a RESPONSE field
 * decode the reply into it in the setter. Bit-field structs place their flags from bit 0 upward in
 * field order. Some decoding depends on global state in ANSIC1219.GEN_CONFIG_TBL, through
 * DIM_MFG_STATUS_USED or through the time format used by SDT.LTIME_DATE_RCD.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Reflection;
using BraveDor.Common;
using static BraveDor.Protocol.ANSI.ANSITableStruct;


namespace BraveDor.Protocol.ANSI
{
    public struct TABLE_PROC
    {
        
        /// <summary>
        /// Rebuilds the whole map by reflection on each call and returns an empty string for a
        /// number with no procedure, such as 4.
        /// </summary>
        public static string GetProcedureName(short pIndex)
        {
            var procedureNames=GetProcedureNames();

            if (procedureNames.ContainsKey(pIndex))
                return procedureNames[pIndex];
            else
                return string.Empty;
        }

        public static short GetProcedureIndex(string pName)
        {
            // Matches by substring with culture-sensitive string.IndexOf and keeps the last match
            // met in the dictionary's enumeration. For example, "Clear" matches procedures 3, 7
            // and 8, and only one of them is returned; -1 means no match, and a null name throws
            // from IndexOf.
            short ret = -1;
            var procedureNames = GetProcedureNames();
            foreach (var item in procedureNames)
            {
                if (item.Value.IndexOf(pName) > -1)
                {
                    ret = item.Key;
                }
            }
            return ret;
        }

        public static Dictionary<short, string> GetProcedureNames()
        {
            var ret = new Dictionary<short, string>();
            // GetNestedTypes returns only public types nested directly in TABLE_PROC, so the
            // record structs inside each procedure are not scanned; nested types without
            // ProcedureAttribute are skipped.
            var nestedTypes = typeof(TABLE_PROC).GetNestedTypes();

            foreach (var item in nestedTypes)
            {
                var att=item.GetCustomAttributes(typeof(ProcedureAttribute), false);
                if (att.Length > 0)
                {
                    ProcedureAttribute procAttribute = (ProcedureAttribute)att[0];
                    // Dictionary.Add throws ArgumentException when two procedures share an index,
                    // so each Procedure number must be unique.
                    ret.Add(procAttribute.Index, procAttribute.Description);
                }
            }
            return ret;
        }

        /// <summary>
        /// Same scan as GetProcedureNames, keyed to the Type so a caller can create the struct for
        /// a procedure number; the same unique-index rule applies.
        /// </summary>
        public static Dictionary<short, Type> GetProcedureTypes()
        {
            var ret = new Dictionary<short, Type>();
            var nestedTypes = typeof(TABLE_PROC).GetNestedTypes();

            for (int i = 0; i < nestedTypes.Length; i++)
            {
                var att = nestedTypes[i].GetCustomAttributes(typeof(ProcedureAttribute), false);
                if (att.Length > 0)
                {
                    ret.Add(((ProcedureAttribute)att[0]).Index, nestedTypes[i]);
                }
            }
            return ret;
        }

        /// <summary>
        /// Procedure 3: no parameters.
        /// </summary>
        [Procedure(3,"Clear data")]
        public struct CLEAR_DATA_PROC
        {
        }

        [Procedure(6,"Change end device mode")]
        public struct CHANGE_END_DEVICE_MODE_PROC
        {
            public PARM_DATA_RCD REQUEST;
            public RESP_DATA_RCD RESPONSE;

            public byte[] Bytes
            {
                // Sends one byte, the packed ED_MODE of REQUEST.
                get
                {
                    var tempBytes = new List<byte>();
                    tempBytes.Add(REQUEST.ED_MODE.Value);
                    return tempBytes.ToArray();
                }
                set
                {
                    // An empty reply is ignored; bytes past the first are not read.
                    if (value.Length > 0)
                        RESPONSE.ED_MODE.Value = value[0];
                }
            }

            public struct PARM_DATA_RCD
            {
                public ED_MODE_STATUS_RCD.ED_MODE_BFLD ED_MODE;
            }
            public struct RESP_DATA_RCD
            {
                public ED_MODE_STATUS_RCD.ED_MODE_BFLD ED_MODE;
            }
        }

        [Procedure(7,"Clear standard status flags")]
        public struct CLEAR_STANDARD_STATUS_FLAGS_PROC
        {
            public RESP_DATA_RCD RESPONSE;

            public byte[] Bytes
            {

                set
                {
                    // At least two bytes are needed. Only the first two are decoded, into
                    // ED_STD_STATUS_1, and ED_STD_STATUS_2 keeps whatever it held.
                    if (value.Length > 1)
                    {
                        byte[] tb = new byte[2];
                        Array.Copy(value, 0, tb, 0, 2);
                        RESPONSE.ED_STD_STATUS_1.Bytes=tb;
                    }
                }
            }

            public struct RESP_DATA_RCD
            {
                public ED_MODE_STATUS_RCD.ED_STD_STATUS1_BFLD ED_STD_STATUS_1;
                public ED_MODE_STATUS_RCD.ED_STD_STATUS2_BFLD ED_STD_STATUS_2;
            }
        }

        [Procedure(8,"Clear manufacturer status flags")]
        public struct CLEAR_MANUFACTURER_STATUS_FLAGS_PROC
        {
            public RESP_DATA_RCD RESPONSE;

            public byte[] Bytes
            {

                set
                {
                    // The list is replaced before the length check, so a reply whose length
                    // differs from DIM_MFG_STATUS_USED in Table 0 leaves an empty list instead of
                    // the earlier flags.
                    RESPONSE.ED_MFG_STATUS = new List<bool>();
                    if (ANSIC1219.GEN_CONFIG_TBL.DIM_MFG_STATUS_USED == value.Length)
                    {
                        for (int i = ANSIC1219.GEN_CONFIG_TBL.DIM_MFG_STATUS_USED; i > 0; i--)
                        {

                            // Reads the bytes last first.
                            byte tempByte = value[i - 1];
                            // Within each byte, bits go from least to most significant, with masks
                            // 1 to 128. Example with DIM_MFG_STATUS_USED 2 and bytes {0x01, 0x80}:
                            // 0x80 yields seven false entries then one true, then 0x01 yields one
                            // true then seven false, so entries 7 and 8 are true.
                            for (int j = 0; j < 8; j++)
                            {
                                byte x = (byte)Math.Pow(2, j);
                                bool b = (tempByte & x) == x;
                                RESPONSE.ED_MFG_STATUS.Add(b);
                            }
                        }
                    }
                }
            }

            public struct RESP_DATA_RCD
            {
                public List<bool> ED_MFG_STATUS;
            }
        }

        [Procedure(9,"Remote reset")]
        public struct REMOTE_RESET_PROC
        {
            public PARM_DATA_RCD REQUEST;
            public RESP_DATA_RCD RESPONSE;

            public byte[] Bytes
            {
                get
                {
                    var tempBytes = new List<byte>();
                    tempBytes.Add(REQUEST.ACTION_FLAG.Value);
                    return tempBytes.ToArray();
                }
                set
                {
                    if (value.Length > 0)
                        RESPONSE.SUCCESS_FLAG.Value = value[0];
                }
            }
            
            /// <summary>
            /// Bit layout shared by request and response: bit 0 demand reset, bit 1 self read, bit
            /// 2 season change, bits 3 to 6 the new season number.
            /// </summary>
            public struct ACTION_FLAG_BFLD
            {
                [ANSIField(1, "Demand reset")]
                public bool DEMAND_RESET_FLAG;
                [ANSIField(2, "Self read")]
                public bool SELF_READ_FLAG;
                [ANSIField(3, "Season change")]
                public bool SEASON_CHANGE_FLAG;
                [ANSIField(4, "New season")]
                public byte NEW_SEASON;

                public byte Value
                {
                    get
                    {
                        var tempBool = new List<bool> { DEMAND_RESET_FLAG, SELF_READ_FLAG, SEASON_CHANGE_FLAG };
                        byte ret = 0;
                        for (int i = 0; i < tempBool.Count; i++)
                        {
                            byte tempValue = (byte)(Convert.ToByte(tempBool[i]) << i);
                            ret |= tempValue;
                        }
                        // Example: DEMAND_RESET_FLAG and SEASON_CHANGE_FLAG set with NEW_SEASON 2
                        // give 1 | 4 | (2 << 3) = 0x15. NEW_SEASON is not masked here, so it must
                        // stay within 0 to 15 to come back unchanged through the setter, which
                        // keeps only four bits.
                        ret |= (byte)(NEW_SEASON << tempBool.Count);
                        return ret;
                    }
                    set
                    {
                        DEMAND_RESET_FLAG = (value & 1) == 1;
                        SELF_READ_FLAG = (value & 2) == 2;
                        SEASON_CHANGE_FLAG = (value & 4) == 4;
                        // Bit 7 is dropped when decoding.
                        NEW_SEASON = (byte)((value >> 3) & 0x0f);
                    }
                }
            }

            public struct PARM_DATA_RCD
            {
                public ACTION_FLAG_BFLD ACTION_FLAG;
            }

            public struct RESP_DATA_RCD
            {
                /// <summary>
                /// Filled from the first reply byte using the same bit layout as the request.
                /// </summary>
                public ACTION_FLAG_BFLD SUCCESS_FLAG;
            }
        }

        [Procedure(10,"Set Date and/or Time")]
        public struct SET_DATE_TIME_PROC
        {
            public PARM_DATA_RCD REQUEST;
            public RESP_DATA_RCD RESPONSE;

            public byte[] Bytes
            {
                get
                {
                    var tempBytes = new List<byte>();
                    tempBytes.AddRange(REQUEST.Bytes);
                    return tempBytes.ToArray();
                }
                set
                {
                    // The whole reply goes to RESP_DATA_RCD, which expects twelve bytes: six for
                    // the time before and six for the time after.
                    RESPONSE.Bytes = value;
                }
            }

            public struct PARM_DATA_RCD
            {
                public SET_MASK_BFLD SET_MASK;
                public SDT.LTIME_DATE_RCD DATE_TIME;
                public ANSITableStruct.CLOCK_STATE_RCD.TIME_DATE_QUAL_BFLD TIME_DATE_QUAL;

                public byte[] Bytes
                {
                    get
                    {
                        // Sends SET_MASK, the date-time bytes and the qualifier. That is eight
                        // bytes in UINT8 time format, but only two in any other format, since
                        // LTIME_DATE_RCD.Bytes is then empty.
                        var tempBytes = new List<byte> { SET_MASK.Value };
                        tempBytes.AddRange(DATE_TIME.Bytes);
                        tempBytes.Add(TIME_DATE_QUAL.Value);

                        return tempBytes.ToArray();
                    }
                    set
                    {
                        if (value.Length > 0)
                        {
                            SET_MASK.Value = value[0];
                            // Read-back layout: byte 0 is the mask, bytes 1 to 6 the date-time,
                            // byte 7 the qualifier. With fewer than seven bytes only the mask is
                            // set; the date-time is decoded only in UINT8 format, and the
                            // qualifier needs at least eight bytes.
                            if (value.Length > 6)
                            {
                                byte[] tb = new byte[6];
                                Array.Copy(value, 1, tb, 0, 6);
                                DATE_TIME.Bytes = tb;
                                if (value.Length > 7)
                                {
                                    TIME_DATE_QUAL.Value = value[7];
                                }
                            }
                        }
                    }
                }

                public struct SET_MASK_BFLD
                {
                    [ANSIField(1, "Set time")]
                    public bool SET_TIME_FLAG;
                    [ANSIField(2, "Set date")]
                    public bool SET_DATE_FLAG;
                    [ANSIField(3, "Set time date qualifier")]
                    public bool SET_TIME_DATE_QUAL;

                    public byte Value
                    {
                        get
                        {
                            // Packs the three flags into bits 0 to 2 in field order; setting time
                            // and date without the qualifier gives 0x03.
                            var tempBool = new List<bool> { SET_TIME_FLAG, SET_DATE_FLAG, SET_TIME_DATE_QUAL };
                            byte ret = 0;
                            for (int i = 0; i < tempBool.Count; i++)
                            {
                                byte tempValue = (byte)(Convert.ToByte(tempBool[i]) << i);
                                ret |= tempValue;
                            }
                            return ret;
                        }
                        set
                        {
                            SET_TIME_FLAG = (value & 1) == 1;
                            SET_DATE_FLAG = ((value >> 1) & 1) == 1;
                            SET_TIME_DATE_QUAL = ((value >> 2) & 1) == 1;
                        }
                    }
                }
            }

            public struct RESP_DATA_RCD
            {
                public SDT.LTIME_DATE_RCD DEV_DATE_TIME_BEFORE;
                public SDT.LTIME_DATE_RCD DEV_DATE_TIME_AFTER;

                public byte[] Bytes
                {
                    set
                    {
                        // Six bytes fill DEV_DATE_TIME_BEFORE, and twelve also fill
                        // DEV_DATE_TIME_AFTER; shorter replies leave the fields untouched, and
                        // each part is decoded only in UINT8 time format.
                        if (value.Length > 5)
                        {
                            byte[] tb = new byte[6];
                            Array.Copy(value, 0, tb, 0, 6);
                            DEV_DATE_TIME_BEFORE.Bytes= tb;
                            if (value.Length > 11)
                            {
                                tb = new byte[6];
                                Array.Copy(value, 6, tb, 0, 6);
                                DEV_DATE_TIME_AFTER.Bytes= tb;
                            }
                        }
                    }
                }
            }
        }
    }
}
