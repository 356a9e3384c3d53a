/*
 * Writes a meter's load profile, held as one hex text string, to a dated CSV file in a Profile
 * folder under PMCommon.DataDirectory. SaveProfile cuts ProfileData into 32-character records and
 * writes each as a row numbered from 1, with a date, a time and a demand value in kW. It returns
 * false if anything throws.
 */
using System;
using System.IO;
using System.Text;

namespace BraveDor.UI.UIOthers.EcuadorReader
{
    /// <summary>
    /// 曲线类数据。
    /// </summary>
    public class DataProfile
    {
        //内部文件夹名
        private string mProfileFolder = "Profile";
        
        /// <summary>
        /// 表地址
        /// </summary>
        public string MeterID = string.Empty;

        /// <summary>
        /// 曲线数据
        /// </summary>
        public string ProfileData = string.Empty;

        /// <summary>
        /// 保存Profile数据到文本文件中
        /// </summary>
        /// <returns></returns>
        public bool SaveProfile()
        {
            bool ok = false;
            try
            {
                //判断当前文件夹是否存在,不存在则创建
                string fPath = Path.Combine(PMCommon.DataDirectory, this.mProfileFolder);
                if (!Directory.Exists(fPath))
                {
                    Directory.CreateDirectory(fPath);
                }

                // The same naming rule as the event file applies: "PerfilCarga(ID_yyMMdd).csv",
                // replaced when saved again on the same day.
                using (StreamWriter sw = new StreamWriter(Path.Combine(fPath, string.Format("PerfilCarga({0}_{1}).csv", this.MeterID, DateTime.Now.ToString("yyMMdd"))), false, Encoding.UTF8))
                {
                    //保存表地址和当前日期时间
                    sw.WriteLine("PERFIL DE CARGA");
                    sw.WriteLine(string.Format("Medidor No.:,{0}", this.MeterID));
                    sw.WriteLine(string.Format("Fecha:,{0}", DateTime.Now.ToString("dd/MM/yy HH:mm")));
                    sw.WriteLine(string.Empty);
                    sw.WriteLine("Item,Fecha,Hora,Demanda,Unidad");

                    // Integer division drops any trailing partial record: 96 characters give 3
                    // rows, and an empty ProfileData writes only the header.
                    int totalCount = this.ProfileData.Length / 32;
                    for (int i = 0; i < totalCount; i++)
                    {
                        string tmdata = this.ProfileData.Substring(i * 32, 32);
                        // The first 24 characters are formatted as "dd-MM-yy HH:mm" and split at
                        // the space. If the split does not give exactly two parts, both columns
                        // are left empty.
                        string[] datestr = PMCommon.AnalysisClock(tmdata.Substring(0, 24), "dd-MM-yy HH:mm").Split(' ');
                        // The last 8 characters go to PMCommon.DealWithUint with "kW" and false,
                        // and the unit column always reads kW.
                        sw.WriteLine(string.Format("{0},{1},{2},{3},kW", i + 1, datestr.Length == 2 ? datestr[0] : string.Empty, datestr.Length == 2 ? datestr[1] : string.Empty, PMCommon.DealWithUint(tmdata.Substring(24, 8), "kW", false)));
                    }
                }
                ok = true;
            }
            catch
            {
                return false;
            }
            return ok;
        }
    }
}
