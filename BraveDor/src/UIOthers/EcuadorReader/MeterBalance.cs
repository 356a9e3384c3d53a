/*
 * Holds one meter's reading as plain string properties, all starting as empty strings. A
 * MeterBalance is passed to DataEnergy.SaveEnergy, which formats its values into one CSV line.
 * Values are stored unparsed, exactly as supplied, and any conversion happens when they are
 * written.
 */
namespace BraveDor.UI.UIOthers.EcuadorReader
{
    public class MeterBalance
    {
        public MeterBalance() { }

        /// <summary>
        /// Sets only the meter ID, and the other properties keep their empty defaults until
        /// assigned.
        /// </summary>
        public MeterBalance(string pMeterID)
        {
            mMeterID = pMeterID;
        }

        private string mBuildDate = string.Empty;

        /// <summary>
        /// 日期
        /// </summary>
        public string BuildDate
        {
            get { return mBuildDate; }
            set { mBuildDate = value; }
        }

        /// <summary>
        /// Written to the Medidor column as is, with no unit or clock formatting.
        /// </summary>
        private string mMeterID = string.Empty;

        /// <summary>
        /// 表号
        /// </summary>
        public string MeterID
        {
            get { return mMeterID; }
            set { mMeterID = value; }
        }

        /// <summary>
        /// Formatted by PMCommon.DealWithUnit when saved, with a fixed "kWh" unit column written
        /// after it.
        /// </summary>
        private string mCurActiveEnergy = string.Empty;

        /// <summary>
        /// 总有功电量
        /// </summary>
        public string CurActiveEnergy
        {
            get { return mCurActiveEnergy; }
            set { mCurActiveEnergy = value; }
        }

        private string mP1stDMX = string.Empty;

        /// <summary>
        /// 上月有功最大需量
        /// </summary>
        public string P1stDMX
        {
            get { return mP1stDMX; }
            set { mP1stDMX = value; }
        }

        /// <summary>
        /// Formatted by PMCommon.AnalysisClock with an empty format string when saved.
        /// </summary>
        private string mP1stDMXTime = string.Empty;

        /// <summary>
        /// 上月有功最大需量发生时间
        /// </summary>
        public string P1stDMXTime
        {
            get { return mP1stDMXTime; }
            set { mP1stDMXTime = value; }
        }

        private string mCurReactiveEnergy = string.Empty;

        /// <summary>
        /// 组合无功总电量
        /// </summary>
        public string CurReactiveEnergy
        {
            get { return mCurReactiveEnergy; }
            set { mCurReactiveEnergy = value; }
        }

        /// <summary>
        /// Written to the AutolecturaMes column, and paired with P1stBillingTime in the
        /// FechaAUTOLEC column.
        /// </summary>
        private string mP1stActiveEnergy = string.Empty;

        /// <summary>
        /// 第一结算日有功总电量
        /// </summary>
        public string P1stActiveEnergy
        {
            get { return mP1stActiveEnergy; }
            set { mP1stActiveEnergy = value; }
        }

        private string mP1stBillingTime = string.Empty;

        /// <summary>
        /// 第一结算日时间
        /// </summary>
        public string P1stBillingTime
        {
            get { return mP1stBillingTime; }
            set { mP1stBillingTime = value; }
        }
    }
}
