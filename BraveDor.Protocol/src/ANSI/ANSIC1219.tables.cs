/*
 * Declares one process-wide static field per supported table, each tagged with ANSITableAttribute.
 * Other code reads these fields directly as global state: the SDT time records take their time
 * format from GEN_CONFIG_TBL, and procedure 8 checks its response length against
 * GEN_CONFIG_TBL.DIM_MFG_STATUS_USED. Table 0 therefore has to be stored here before those
 * conversions run. Every caller in the process sees and replaces the same values.
 */
using BraveDor.Common;
using static BraveDor.Protocol.ANSI.ANSITableStruct;
namespace BraveDor.Protocol.ANSI
{
    public class ANSIC1219
    {
        /// <summary>
        /// The attribute index, not the field order, gives the table number.
        /// </summary>
        [ANSITable(0, "Table 0 : General configuration")]
        public static ANSITableStruct.GEN_CONFIG_RCD GEN_CONFIG_TBL;

        [ANSITable(1, "Table 1 : Manufacturer identification")]
        public static ANSITableStruct.MANUFACTURER_IDENT_RCD GENERAL_MFG_ID_TBL;

        [ANSITable(2, "Table 2 : Device nameplate")]
        public static ANSITableStruct.DEVICE_DEFINITION_RCD DEVICE_NAMEPLATE_TBL;

        [ANSITable(3, "Table 3 : Mode and status")]
        public static ANSITableStruct.ED_MODE_STATUS_RCD ED_MODE_STATUS_TBL;

        [ANSITable(5, "Table 5 : Device identification")]
        public static ANSITableStruct.IDENT_RCD DEVICE_IDENT_TBL;

        [ANSITable(7, "Table 7 : Procedure initiate")]
        public static ANSITableStruct.PROC_FORMAT_RCD PROC_INITIATE_TBL;

        [ANSITable(8, "Table 8 : Procedure response")]
        public static ANSITableStruct.PROC_RESPONSE_RCD PROC_RESPONSE_TBL;

        [ANSITable(11, "Table 11 : Actual sources")]
        public static ANSITableStruct.SOURCE_RCD ACT_SOURCES_LIM_TBL;

        [ANSITable(12, "Table 12 : Unit of measure")]
        public static ANSITableStruct.UOM_ENTRY_RCD UOM_ENTRY_TBL;

        [ANSITable(13, "Table 13 : Demand control")]
        public static ANSITableStruct.DEMAND_CONTROL_RCD DEMAND_CONTROL_TBL;

        [ANSITable(16, "Table 16 : Source definition")]
        public static ANSITableStruct.SOURCE_LINK_RCD SOURCES_TBL;

        [ANSITable(21, "Table 21 : Actual register")]
        public static ANSITableStruct.REGS_RCD ACT_REGS_TBL;

        [ANSITable(22, "Table 22 : Data selection")]
        public static ANSITableStruct.DATA_SELECTION_RCD DATA_SELECTION_TBL;

        [ANSITable(23, "Table 23 : Current register data")]
        public static ANSITableStruct.REGISTER_DATA_RCD CURRENT_REG_DATA_TBL;

        [ANSITable(51, "Table 51 : Actual time and tou")]
        public static ANSITableStruct.TIME_TOU_RCD ACT_TIME_TOU_TBL;

        /// <summary>
        /// Tables 52 and 55 share the CLOCK_STATE_RCD record type but are separate fields, so
        /// filling one does not fill the other.
        /// </summary>
        [ANSITable(52, "Table 52 : Clock")]
        public static ANSITableStruct.CLOCK_STATE_RCD CLOCK_TBL;

        [ANSITable(53, "Table 53 : Time offset")]
        public static ANSITableStruct.TIME_OFFSET_RCD TIME_OFFSET_TBL;

        [ANSITable(54, "Table 54 : Calendar")]
        public static ANSITableStruct.CALENDAR_RCD CALENDAR_TBL;

        [ANSITable(55, "Table 55 : Clock state")]
        public static ANSITableStruct.CLOCK_STATE_RCD CLOCK_STATE_TBL;
    }
}
