/*
 * Writes one meter's self-reading ("Autolecturas") report as a CSV file under the data directory's
 * Billing folder. The caller fills the public string fields with raw meter values and then calls
 * SaveBilling. SaveBilling writes header lines, numbered rows 1 to 9 for the current month, and
 * then six more rows for each 304-character record found in BillingData. Values pass through
 * PMCommon.DealWithUnit, DealWithUint and AnalysisClock for formatting. Any exception is caught
 * and reported only as a false return.
 */
using System;
using System.Text;
using System.IO;

namespace BraveDor.UI.UIOthers.EcuadorReader
{
    public class DataBilling
    {
        /// <summary>
        /// Subfolder of PMCommon.DataDirectory that receives the billing CSV files; it is created
        /// on first save.
        /// </summary>
        private string mBillingFolder = "Billing";

        /// <summary>
        /// Appears in both the file name and the first rows, so an ID containing characters invalid
        /// in a path makes the save fail and return false.
        /// </summary>
        public string MeterID = string.Empty;
        /// <summary>
        /// Reformatted with "dd-MM-yy HH:mm:ss" and split on the space into the separate Fecha and
        /// Hora rows.
        /// </summary>
        public string MeterDateTime = string.Empty;
        /// <summary>
        /// The current-month fields come in groups of five (sum, then T1 to T4), and each group
        /// fills one row across the TA to TD columns.
        /// </summary>
        public string CurImportActiveSum = string.Empty;
        public string CurImportActiveT1 = string.Empty;
        public string CurImportActiveT2 = string.Empty;
        public string CurImportActiveT3 = string.Empty;
        public string CurImportActiveT4 = string.Empty;
        public string CurExportActiveSum = string.Empty;
        public string CurExportActiveT1 = string.Empty;
        public string CurExportActiveT2 = string.Empty;
        public string CurExportActiveT3 = string.Empty;
        public string CurExportActiveT4 = string.Empty;
        public string CurABSIEActiveSum = string.Empty;
        public string CurABSIEActiveT1 = string.Empty;
        public string CurABSIEActiveT2 = string.Empty;
        public string CurABSIEActiveT3 = string.Empty;
        public string CurABSIEActiveT4 = string.Empty;
        public string CurDMXSUM = string.Empty;
        public string CurDMXT1 = string.Empty;
        public string CurDMXT2 = string.Empty;
        public string CurDMXT3 = string.Empty;
        public string CurDMXT4 = string.Empty;
        public string CurDMXTimeSum = string.Empty;
        public string CurDMXTimeT1 = string.Empty;
        public string CurDMXTimeT2 = string.Empty;
        public string CurDMXTimeT3 = string.Empty;
        public string CurDMXTimeT4 = string.Empty;
        /// <summary>
        /// Concatenated historical records of exactly 304 characters each; any trailing characters
        /// short of a full record are ignored.
        /// </summary>
        public string BillingData = string.Empty;

        /// <summary>
        /// 保存AutoLecturas 并以表格形式保存文件到计算机
        /// </summary>
        public bool SaveBilling()
        {
            bool rv = false;

            try
            {
                // The file is opened with append set to false and named only by meter ID and day,
                // so a second save for the same meter on the same day replaces the first.
                string fn = Path.Combine(PMCommon.DataDirectory, mBillingFolder);

                if (!Directory.Exists(fn))
                {
                    Directory.CreateDirectory(fn);
                }

                // Only the date part of the name comes from the local clock at save time, as in
                // Autolecturas(ID_yyMMdd).csv.
                using (var sw = new StreamWriter(Path.Combine(fn, string.Format("Autolecturas({0}_{1}).csv", MeterID, DateTime.Now.ToString("yyMMdd"))), false, Encoding.UTF8))
                {
                    sw.WriteLine(string.Format("Identificador:,{0}", MeterID));
                    sw.WriteLine(string.Format("Fecha:,{0}", DateTime.Now.ToString("dd/MM/yy H:mm")));
                    sw.WriteLine(string.Empty);
                    sw.WriteLine("Item,Descripción,Valor");
                    sw.WriteLine(string.Format("1,Medidor No.,{0}", MeterID));

                    // If the formatted clock does not split into exactly two parts, both the Fecha
                    // and Hora cells are left empty rather than throwing.
                    var clockParts = PMCommon.AnalysisClock(MeterDateTime, "dd-MM-yy HH:mm:ss").Split(' ');
                    sw.WriteLine(string.Format("2,Fecha,{0}", clockParts.Length == 2 ? clockParts[0] : string.Empty));
                    sw.WriteLine(string.Format("3,Hora,{0}", clockParts.Length == 2 ? clockParts[1] : string.Empty));
                    sw.WriteLine("4,Uso horario,Valores totales,TA,TB,TC,TD");
                    sw.WriteLine(string.Format("5,Total Energía Activa (+) mes actual,{0},{1},{2},{3},{4},kWh", PMCommon.DealWithUnit(CurImportActiveSum, false), PMCommon.DealWithUnit(CurImportActiveT1, false), PMCommon.DealWithUnit(CurImportActiveT2, false), PMCommon.DealWithUnit(CurImportActiveT3, false), PMCommon.DealWithUnit(CurImportActiveT4, false)));
                    sw.WriteLine(string.Format("6,Total Energía Activa (-) mes actual,{0},{1},{2},{3},{4},kWh", PMCommon.DealWithUnit(CurExportActiveSum, false), PMCommon.DealWithUnit(CurExportActiveT1, false), PMCommon.DealWithUnit(CurExportActiveT2, false), PMCommon.DealWithUnit(CurExportActiveT3, false), PMCommon.DealWithUnit(CurExportActiveT4, false)));
                    sw.WriteLine(string.Format("7,Energía Activa Total  mes actual,{0},{1},{2},{3},{4},kWh", PMCommon.DealWithUnit(CurABSIEActiveSum, false), PMCommon.DealWithUnit(CurABSIEActiveT1, false), PMCommon.DealWithUnit(CurABSIEActiveT2, false), PMCommon.DealWithUnit(CurABSIEActiveT3, false), PMCommon.DealWithUnit(CurABSIEActiveT4, false)));
                    sw.WriteLine(string.Format("8,Total Activa MD (+) mes actual,{0},{1},{2},{3},{4},kW", PMCommon.DealWithUnit(CurDMXSUM, false), PMCommon.DealWithUnit(CurDMXT1, false), PMCommon.DealWithUnit(CurDMXT2, false), PMCommon.DealWithUnit(CurDMXT3, false), PMCommon.DealWithUnit(CurDMXT4, false)));
                    sw.WriteLine(string.Format("9,Tiempo MD (+) mes actual,{0},{1},{2},{3},{4}", PMCommon.AnalysisClock(CurDMXTimeSum, "dd/MM/yy H:mm"), PMCommon.AnalysisClock(CurDMXTimeT1, "dd/MM/yy H:mm"), PMCommon.AnalysisClock(CurDMXTimeT2, "dd/MM/yy H:mm"), PMCommon.AnalysisClock(CurDMXTimeT3, "dd/MM/yy H:mm"), PMCommon.AnalysisClock(CurDMXTimeT4, "dd/MM/yy H:mm")));

                    // Integer division gives the number of complete records: a length of 608 gives
                    // 2, while 700 also gives 2 and drops the last 92 characters.
                    int i = BillingData.Length / 304;
                    // Historical row numbers continue after the nine fixed rows, and each record
                    // adds six, so 2 records produce rows 10 to 21.
                    int no = 10;
                    // Records are walked from last to first, and the label i - j counts up from 1:
                    // with i = 2, record 1 is labelled 1 and record 0 is labelled 2.
                    for (int j = i - 1; j >= 0; j--)
                    {
                        // Record layout: chars 0 to 23 hold the billing time, and 24 to 143 hold
                        // three energy groups of five 8-character values. Then from 144, five
                        // 32-character blocks follow, each an 8-character demand value plus its
                        // 24-character time, ending exactly at 304.
                        var t = BillingData.Substring(j * 304, 304);
                        sw.WriteLine(string.Format("{0},Total Energía Activa (+) {1} mes actual,{2},{3},{4},{5},{6},kWh", no++, i - j, PMCommon.DealWithUint(t.Substring(24, 8), "kWh", false), PMCommon.DealWithUint(t.Substring(32, 8), "kWh", false), PMCommon.DealWithUint(t.Substring(40, 8), "kWh", false), PMCommon.DealWithUint(t.Substring(48, 8), "kWh", false), PMCommon.DealWithUint(t.Substring(56, 8), "kWh", false)));
                        sw.WriteLine(string.Format("{0},Total Energía Activa (-) {1} mes actual,{2},{3},{4},{5},{6},kWh", no++, i - j, PMCommon.DealWithUint(t.Substring(64, 8), "kWh", false), PMCommon.DealWithUint(t.Substring(72, 8), "kWh", false), PMCommon.DealWithUint(t.Substring(80, 8), "kWh", false), PMCommon.DealWithUint(t.Substring(88, 8), "kWh", false), PMCommon.DealWithUint(t.Substring(96, 8), "kWh", false)));
                        sw.WriteLine(string.Format("{0},Energía Activa Total {1} mes actual,{2},{3},{4},{5},{6},kWh", no++, i - j, PMCommon.DealWithUint(t.Substring(104, 8), "kWh", false), PMCommon.DealWithUint(t.Substring(112, 8), "kWh", false), PMCommon.DealWithUint(t.Substring(120, 8), "kWh", false), PMCommon.DealWithUint(t.Substring(128, 8), "kWh", false), PMCommon.DealWithUint(t.Substring(136, 8), "kWh", false)));
                        // Demand values sit at 144 + 32k for k = 0 to 4, skipping the 24-character
                        // time that follows each one.
                        sw.WriteLine(string.Format("{0},Total Activa MD (+) {1} mes anterior,{2},{3},{4},{5},{6},kW", no++, i - j, PMCommon.DealWithUint(t.Substring(144, 8), "kW", false), PMCommon.DealWithUint(t.Substring(176, 8), "kW", false), PMCommon.DealWithUint(t.Substring(208, 8), "kW", false), PMCommon.DealWithUint(t.Substring(240, 8), "kW", false), PMCommon.DealWithUint(t.Substring(272, 8), "kW", false)));
                        // Each demand time is the 24 characters right after its value, at 152 +
                        // 32k.
                        sw.WriteLine(string.Format("{0},Tiempo MD (+) {1} mes anterior,{2},{3},{4},{5},{6}", no++, i - j, PMCommon.AnalysisClock(t.Substring(152, 24), "dd/MM/yy H:mm"), PMCommon.AnalysisClock(t.Substring(184, 24), "dd/MM/yy H:mm"), PMCommon.AnalysisClock(t.Substring(216, 24), "dd/MM/yy H:mm"), PMCommon.AnalysisClock(t.Substring(248, 24), "dd/MM/yy H:mm"), PMCommon.AnalysisClock(t.Substring(280, 24), "dd/MM/yy H:mm")));
                        sw.WriteLine(string.Format("{0},Tiempo facturacion {1} mes anterior,{2}", no++, i - j, PMCommon.AnalysisClock(t.Substring(0, 24), "dd/MM/yy H:mm")));
                    }
                }

                // Reached only when every row was written and the writer was disposed without
                // error.
                rv = true;
            }
            catch
            {
                // Rows written before an exception stay in the file, because the using block still
                // disposes the writer before this catch runs.
                rv = false;
            }

            return rv;
        }
    }
}
