/*
 * Shared settings and helpers for the meter-reading screens: paths built from the program folder,
 * one static TaskMeters instance, digit and scaler settings, fixed hex code strings, and
 * converters that turn meter hex or "value*unit" text into display strings. The digit and scaler
 * fields are public statics read on every call, so changing them changes all later formatting.
 * TaskMeters holds the list of MeterInfo records and round-trips it through an XML file with
 * XmlSerializer.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Reflection;

namespace BraveDor.UI.UIOthers.EcuadorReader
{
    /// <summary>
    /// Check applicaiton's data/setting... path
    /// </summary>
    public class PMCommon
    {
        /// <summary>
        /// Programe's directory
        /// </summary>
        public static readonly string ProgrameDirectory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().ManifestModule.FullyQualifiedName);
        /// <summary>
        /// Data's directory
        /// </summary>
        public static readonly string DataDirectory = Path.Combine(ProgrameDirectory, "DATA");
        /// <summary>
        /// Bellano meters task file's path
        /// </summary>
        public static readonly string TaskPath = Path.Combine(ProgrameDirectory, @"TASK\TaskMeters.tsk");

        /// <summary>
        /// Task object - which meters information
        /// </summary>
        public static TaskMeters BELLANOTask = new TaskMeters();

        #region Energy and demand value format settings
        /// <summary>
        /// Energy int digit amount(Default:6)
        /// </summary>
        public static int ENERGY_IntDigits = 6;
        /// <summary>
        /// Energy dec digit amount(Default:2)
        /// </summary>
        public static int ENERGY_DecDigits = 2;
        /// <summary>
        /// Demand int digit amount(Default:4)
        /// </summary>
        public static int DEMAND_IntDigits = 4;
        /// <summary>
        /// Demand dec digit amount(Default:4)
        /// </summary>
        public static int DEMAND_DecDigits = 4;
        /// <summary>
        /// Energy scaler
        /// </summary>
        public static int ENERGY_Scaler = -2;
        /// <summary>
        /// Demand scaler
        /// </summary>
        public static int DEMAND_Scaler = -3;
        #endregion

        #region Energy OBIS CODE
        /// <summary>
        /// These codes are stored as fixed 22-character hex strings; nothing in this class
        /// interprets them.
        /// </summary>
        public static readonly string IMPORT_SUM_KWH = "00030100010800FF020000";
        public static readonly string IMPORT_T1_KWH = "00030100010801FF020000";
        public static readonly string IMPORT_T2_KWH = "00030100010802FF020000";
        public static readonly string IMPORT_T3_KWH = "00030100010803FF020000";
        public static readonly string IMPORT_T4_KWH = "00030100010804FF020000";
        public static readonly string EXPORT_SUM_KWH = "00030100020800FF020000";
        public static readonly string EXPORT_T1_KWH = "00030100020801FF020000";
        public static readonly string EXPORT_T2_KWH = "00030100020802FF020000";
        public static readonly string EXPORT_T3_KWH = "00030100020803FF020000";
        public static readonly string EXPORT_T4_KWH = "00030100020804FF020000";
        public static readonly string ABS_IMPORT_EXPORT_SUM_KWH = "000301000F0800FF020000";
        public static readonly string ABS_IMPORT_EXPORT_T1_KWH = "000301000F0801FF020000";
        public static readonly string ABS_IMPORT_EXPORT_T2_KWH = "000301000F0802FF020000";
        public static readonly string ABS_IMPORT_EXPORT_T3_KWH = "000301000F0803FF020000";
        public static readonly string ABS_IMPORT_EXPORT_T4_KWH = "000301000F0804FF020000";
        public static readonly string IMPORT_SUM_KVAR = "00030100030800FF020000";
        #endregion

        #region Demand OBIS CODE
        public static readonly string MD_SUM_KW = "00040100010600FF020000";
        public static readonly string MD_SUM_KW_TIME = "00040100010600FF050000";
        public static readonly string MD_T1_KW = "00040100010601FF020000";
        public static readonly string MD_T1_KW_TIME = "00040100010601FF050000";
        public static readonly string MD_T2_KW = "00040100010602FF020000";
        public static readonly string MD_T2_KW_TIME = "00040100010602FF050000";
        public static readonly string MD_T3_KW = "00040100010603FF020000";
        public static readonly string MD_T3_KW_TIME = "00040100010603FF050000";
        public static readonly string MD_T4_KW = "00040100010604FF020000";
        public static readonly string MD_T4_KW_TIME = "00040100010604FF050000";
        public static readonly string BILLING_P1ST_MONTH_MD_SUM_KW = "0004010001060065020009";
        public static readonly string BILLING_P1ST_MONTH_MD_SUM_KW_TIME = "0004010001060065050009";
        public static readonly string BILLING_P1ST_MONTH_I_E_SUM_KWH = "000301000F080065020009";
        #endregion

        #region DisplayList OBIS CODE
        public static readonly string BILLING_P1ST_MONTH_TIME = "00080000010000FF020009";
        public static readonly string BILLING_1 = "00070100620100FF020009";
        public static readonly string PROFILE_1 = "00070100630100FF020000";
        public static readonly string PROFILE_1_CAPTURE_PERIOD = "00070100630100FF040000";
        #endregion

        #region Event OBIS CODE
        public static readonly string EVENT_DEMAND_RESET = "00070000636200FF020000";
        public static readonly string EVENT_DEMAND_RESET_COUNTER = "00010000600F16FF020000";
        public static readonly string EVENT_CLOCK_SYNCHRONIZATION = "00070000636201FF020000";
        public static readonly string EVENT_CLOCK_SYNCHRONIZATION_COUNTER = "00010000600F05FF020000";
        public static readonly string EVENT_POWER_DOWN = "00070000636202FF020000";
        public static readonly string EVENT_POWER_DOWN_COUNTER = "00010000600715FF020000";
        public static readonly string EVENT_PHASE_A_FAILURE = "00070000636203FF020000";
        public static readonly string EVENT_PHASE_A_FAILURE_COUNTER = "00010100202800FF020000";
        public static readonly string EVENT_PHASE_B_FAILURE = "00070000636204FF020000";
        public static readonly string EVENT_PHASE_B_FAILURE_COUNTER = "00010100342800FF020000";
        public static readonly string EVENT_PHASE_C_FAILURE = "00070000636208FF020000";
        public static readonly string EVENT_PHASE_C_FAILURE_COUNTER = "00010100482800FF020000";
        public static readonly string EVENT_UNAUTHORIZED_ACCESS = "00070000636205FF020000";
        public static readonly string EVENT_UNAUTHORIZED_ACCESS_COUNTER = "0001000060141EFF020000";
        public static readonly string EVENT_MEMORY_ERROR = "00070000636206FF020000";
        public static readonly string EVENT_MEMORY_ERROR_COUNTER = "00010000600F0EFF020000";
        public static readonly string EVENT_LOW_BATTERY_VOLTAGE = "00070000636207FF020000";
        public static readonly string EVENT_LOW_BATTERY_VOLTAGE_COUNTER = "00010000600F08FF020000";
        #endregion

        #region Others OBIS CODE
        public static readonly string CLOCK_DATETIME = "00080000010000FF020000";
        #endregion

        /// <summary>
        /// Parses a 24-character hex clock where characters 0–3 give the year, 4–5 the month, 6–7
        /// the day, 10–11 the hour, 12–13 the minute and 14–15 the second; characters 8–9 and 16–23
        /// are not read. For example, hour "0E" and minute "1E" parse to 14 and 30 and show as
        /// "14:30" under the default H:mm.
        /// </summary>
        public static string AnalysisClock(string pHexValue, string pCustomerFormat)
        {
            string result = string.Empty;
            // A null or empty format falls back to day-first "dd/MM/yyyy H:mm"; a format that
            // ToString rejects throws and also ends in the catch.
            string format = string.IsNullOrEmpty(pCustomerFormat) ? "dd/MM/yyyy H:mm" : pCustomerFormat;
            try
            {
                if (pHexValue.Length == 24)
                {
                    result = new DateTime(Convert.ToInt32(pHexValue.Substring(0, 4), 16),
                        Convert.ToInt32(pHexValue.Substring(4, 2), 16),
                        Convert.ToInt32(pHexValue.Substring(6, 2), 16),
                        Convert.ToInt32(pHexValue.Substring(10, 2), 16),
                        Convert.ToInt32(pHexValue.Substring(12, 2), 16),
                        Convert.ToInt32(pHexValue.Substring(14, 2), 16)).ToString(format);
                }
                else
                {
                    // Any other length passes the input through unchanged rather than failing.
                    result += pHexValue;
                }
            }
            catch
            {
                // Null input, non-hex characters, or out-of-range fields such as month 0 or hour
                // 24 make Convert or DateTime throw, and the result is an empty string.
                result = string.Empty;
            }
            return result;
        }

        /// <summary>
        /// Uses the same field layout as the string overload but returns the DateTime itself. Wrong
        /// length, null and unparsable fields all give null, so callers must check HasValue.
        /// </summary>
        public static DateTime? AnalysisClock(string pHexValue)
        {
            try
            {
                if (pHexValue.Length == 24)
                {
                    return new DateTime(Convert.ToInt32(pHexValue.Substring(0, 4), 16),
                        Convert.ToInt32(pHexValue.Substring(4, 2), 16),
                        Convert.ToInt32(pHexValue.Substring(6, 2), 16),
                        Convert.ToInt32(pHexValue.Substring(10, 2), 16),
                        Convert.ToInt32(pHexValue.Substring(12, 2), 16),
                        Convert.ToInt32(pHexValue.Substring(14, 2), 16));
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Formats text of the form "number*unit". kWh and kvarh use the ENERGY digits and any
        /// other unit the DEMAND digits. With the defaults, "123.4*kWh" becomes "000123.40kWh", or
        /// "000123.40" when pNeedUnit is false, and "1.5*kW" becomes "0001.5000kW". The number is
        /// taken as already scaled, since no scaler field is applied here.
        /// </summary>
        public static string DealWithUnit(string pValue, bool pNeedUnit)
        {
            string result = pValue;
            string[] scalerunit = pValue.Split(new char[] { '*' });
            if (scalerunit.Length == 2)
            {
                // Unit matching is exact and case-sensitive, so "KWH" is formatted with the demand
                // digits.
                if (scalerunit[1] == "kWh" || scalerunit[1] == "kvarh")
                {
                    // Builds a custom format of zero placeholders. A value wider than the integer
                    // digits still prints all of them, and extra decimals are rounded.
                    string format = String.Format("{0}.{1}",
                                string.Empty.PadLeft(ENERGY_IntDigits, '0'),
                                string.Empty.PadRight(ENERGY_DecDigits, '0'));
                    result = String.Format("{0}{1}",
                        Convert.ToDouble(scalerunit[0]).ToString(format), pNeedUnit ? scalerunit[1] : string.Empty);
                }
                else
                {
                    string format = String.Format("{0}.{1}",
                                    string.Empty.PadLeft(DEMAND_IntDigits, '0'),
                                    string.Empty.PadRight(DEMAND_DecDigits, '0'));
                    result = String.Format("{0}{1}",
                        Convert.ToDouble(scalerunit[0]).ToString(format), pNeedUnit ? scalerunit[1] : string.Empty);
                }
            }
            return result;
        }

        /// <summary>
        /// Scales a raw hex integer and appends the unit named by pUint. kWh and kvarh multiply by
        /// 10^ENERGY_Scaler, and anything else by 10^DEMAND_Scaler. With the defaults, "3039"
        /// (12345) with kWh gives 123.45, shown as "000123.45kWh"; the same hex with kW gives
        /// 12.345, shown as "0012.3450kW".
        /// </summary>
        public static string DealWithUint(string pHexValue, string pUint, bool pNeedUnit)
        {
            string result = pHexValue;
            if (pUint == "kWh" || pUint == "kvarh")
            {
                string format = String.Format("{0}.{1}",
                                string.Empty.PadLeft(ENERGY_IntDigits, '0'),
                                string.Empty.PadRight(ENERGY_DecDigits, '0'));
                // Convert.ToInt32 with base 16 reads up to eight hex digits as a two's-complement
                // Int32, so values from 80000000 upward come out negative. Longer strings throw
                // OverflowException and non-hex text throws FormatException, neither caught here.
                result = String.Format("{0}{1}",
                    (Convert.ToInt32(pHexValue, 16) * Math.Pow(10, ENERGY_Scaler)).ToString(format),
                    pNeedUnit ? pUint : string.Empty);
            }
            else
            {
                string format = String.Format("{0}.{1}",
                                string.Empty.PadLeft(DEMAND_IntDigits, '0'),
                                string.Empty.PadRight(DEMAND_DecDigits, '0'));
                result = String.Format("{0}{1}",
                    (Convert.ToInt32(pHexValue, 16) * Math.Pow(10, DEMAND_Scaler)).ToString(format),
                    pNeedUnit ? pUint : string.Empty);
            }
            return result;
        }
    }

    /// <summary>
    /// Task
    /// </summary>
    [XmlRoot("TaskMeters", Namespace = "urn:xmlns:bellano:TaskMeters", IsNullable = false)]
    public class TaskMeters
    {
        /// <summary>
        /// LoadTask refills this same list in place, so references taken from MeterInfos stay
        /// current after a load; assigning through the setter replaces the list.
        /// </summary>
        private List<MeterInfo> mMeterInfos = new List<MeterInfo>();

        /// <summary>
        /// Meters information
        /// </summary>
        [XmlArrayItem(typeof(MeterInfo))]
        public List<MeterInfo> MeterInfos
        {
            get { return mMeterInfos; }
            set { mMeterInfos = value; }
        }
        /// <summary>
        /// Save task
        /// </summary>
        /// <param name="pFilePath"></param>
        public void SaveTask(string pFilePath)
        {
            // The whole XML document is built in memory and then written in one call.
            // FileMode.Create truncates an existing file as soon as it opens, so if serialization
            // throws, the file is left empty.
            MemoryStream stream = new MemoryStream();
            FileStream fs = new FileStream(pFilePath, FileMode.Create);
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(TaskMeters));
                serializer.Serialize(stream, this);
                fs.Write(stream.ToArray(), 0, (int)stream.Length);
            }
            finally
            {
                stream.Close();
                fs.Close();
            }
        }
        /// <summary>
        /// Load task
        /// </summary>
        /// <param name="pFilePath"></param>
        public void LoadTask(string pFilePath)
        {
            // A missing file is not an error; the current list is left as it was.
            if (!File.Exists(pFilePath)) return;
            TextReader reader = new StreamReader(pFilePath);
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(TaskMeters));
                // Deserializing into a separate object means a malformed file throws before
                // mMeterInfos is cleared, so the current list stays intact.
                TaskMeters temp = (TaskMeters)serializer.Deserialize(reader);
                mMeterInfos.Clear();
                mMeterInfos.AddRange(temp.MeterInfos);
            }
            finally
            {
                reader.Close();
            }
        }
    }

    /// <summary>
    /// Meter info
    /// </summary>
    [Serializable]
    public class MeterInfo
    {
        /// <summary>
        /// A new record starts at Primary, the enum's first member, because this field is not
        /// initialized; Type starts at RF and the strings start empty.
        /// </summary>
        private MeterStatus mStatus;
        private string mMeterNo = string.Empty;
        private MeterType mType = MeterType.RF;
        private string mCustomerName = string.Empty;
        private string mCustomerAddress = string.Empty;
        private decimal mGPS_X;
        private decimal mGPS_Y;

        /// <summary>
        /// Member names appear in the grid combo boxes and, by XmlSerializer's default, as the text
        /// in the task file. Renaming a member changes both and can stop existing files from
        /// loading.
        /// </summary>
        public enum MeterType
        {
            Ordinary,
            RF,
        }
        public enum MeterStatus
        {
            Primary,
            Succeed,
            Failed,
        }
        public MeterStatus Status
        {
            get { return mStatus; }
            set { mStatus = value; }
        }
        public string MeterNo
        {
            get { return mMeterNo; }
            set { mMeterNo = value; }
        }
        public MeterType Type
        {
            get { return mType; }
            set { mType = value; }
        }
        public string CustomerName
        {
            get { return mCustomerName; }
            set { mCustomerName = value; }
        }
        public string CustomerAddress
        {
            get { return mCustomerAddress; }
            set { mCustomerAddress = value; }
        }
        /// <summary>
        /// Decimal values round-trip through the XML text without binary floating-point rounding.
        /// </summary>
        public decimal GPS_X
        {
            get { return mGPS_X; }
            set { mGPS_X = value; }
        }
        public decimal GPS_Y
        {
            get { return mGPS_Y; }
            set { mGPS_Y = value; }
        }
    }

}
