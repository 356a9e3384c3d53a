/*
 * Appends one summary line per meter reading to a daily CSV file in the data directory's Energy
 * folder, and reads that day's file back as text. SaveEnergy takes a MeterBalance, formats its
 * values with PMCommon helpers and writes a header only when the file is new. LoadEnergyCSV builds
 * the same date-based path, so it returns only what SaveEnergy wrote on the current local day.
 * Both methods swallow exceptions: saving returns false, and loading returns an empty string.
 */
using System;
using System.Text;
using System.IO;

namespace BraveDor.UI.UIOthers.EcuadorReader
{
    /// <summary>
    /// 不同状态下的电能数据保存
    /// </summary>
    public class DataEnergy
    {
        private string mEnergyFolder = "Energy";

        /// <summary>
        /// 保存计量状态下的电能数据到CSV
        /// </summary>
        /// <param name="pMB">电能数据</param>
        /// <returns></returns>
        public bool SaveEnergy(MeterBalance pMB)
        {
            bool rv = false;

            try
            {
                string fn = Path.Combine(PMCommon.DataDirectory, mEnergyFolder);

                if (!Directory.Exists(fn))
                {
                    Directory.CreateDirectory(fn);
                }

                // The file is keyed by the current day only, so every save on that day, for any
                // meter, goes into the same file.
                string filePath = Path.Combine(fn, string.Format("Facturación({0}).csv", DateTime.Now.ToString("yyMMdd")));
                // Existence must be checked before the StreamWriter opens the file, because
                // opening in append mode creates it, and a later check would always find it and
                // skip the header.
                var fe = File.Exists(filePath);

                using(var sw = new StreamWriter(filePath, true, Encoding.UTF8))
                { 
                    if(!fe)
                    { 
                        sw.WriteLine("Fecha,Medidor,LecturaActual,Unidad,DemandaMax,FechaDMX,EnergíaReactiva,AutolecturaMes,FechaAUTOLEC");
                    }
                    // The unit column is fixed to "kWh" only for the current active energy. The
                    // two time values go through AnalysisClock with an empty format string.
                    sw.WriteLine(string.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8}", DateTime.Now.ToString("dd/MM/yyyy"), pMB.MeterID, PMCommon.DealWithUnit(pMB.CurActiveEnergy, false), "kWh", PMCommon.DealWithUnit(pMB.P1stDMX, false), PMCommon.AnalysisClock(pMB.P1stDMXTime, string.Empty), PMCommon.DealWithUnit(pMB.CurReactiveEnergy, false), PMCommon.DealWithUnit(pMB.P1stActiveEnergy, false), PMCommon.AnalysisClock(pMB.P1stBillingTime, string.Empty)));
                }

                rv = true;
            }
            catch
            {
                rv = false;
            }

            return rv;
        }

        /// <summary>
        /// 加载当天的计量信息
        /// </summary>
        /// <returns></returns>
        public string LoadEnergyCSV()
        {
            try
            {
                // Must match the folder and name pattern used in SaveEnergy, or the day's file
                // will not be found.
                string filePath = Path.Combine(PMCommon.DataDirectory, mEnergyFolder, string.Format("Facturación({0}).csv", DateTime.Now.ToString("yyMMdd")));

                if (!File.Exists(filePath))
                {
                    // A missing file and a read failure both yield an empty string, so callers
                    // cannot tell them apart.
                    return string.Empty;
                }


                using (StreamReader sr = new StreamReader(filePath, Encoding.UTF8))
                {
                    return sr.ReadToEnd();
                }
            }
            catch
            {
                return string.Empty;
            }
        }
    }
}
