/*
 * Writes one meter's event records, held as hex text fields, to a dated CSV file in an Event
 * folder under PMCommon.DataDirectory. The caller fills MeterID and each Counter/Data pair, then
 * calls SaveEvent. SaveEvent writes nine sections in a fixed order: a heading row, a counter row
 * and, when the counter is above zero, rows decoded from the matching Data string. Each Data
 * string is cut into 26-character records: 24 characters of clock text for PMCommon.AnalysisClock,
 * then two hex digits of record type that must equal the section's code. The first five sections
 * list each matching time. The power-down and three phase sections pair start and end records,
 * total their duration in seconds, and list every start and end. Item numbers run on across all
 * sections, and any exception makes the method return false.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;

namespace BraveDor.UI.UIOthers.EcuadorReader
{
    /// <summary>
    /// 事件类数据。
    /// </summary>
    public class DataEvent
    {
        //内部文件夹名
        private string mEventFolder = "Event";
        
        /// <summary>
        /// 表地址
        /// </summary>
        public string MeterID = string.Empty;
        /// <summary>
        /// 时钟同步数据
        /// </summary>
        public string ClockSynchronizationData = string.Empty;
        /// <summary>
        /// 时钟同步
        /// </summary>
        public string ClockSynchronizationCounter = string.Empty;
        /// <summary>
        /// 低压数据
        /// </summary>
        public string LowBatteryVoltageData = string.Empty;
        /// <summary>
        /// 低压
        /// </summary>
        public string LowBatteryVoltageCounter = string.Empty;
        /// <summary>
        /// 存储器发生错误
        /// </summary>
        public string MemoryErrorData = string.Empty;
        /// <summary>
        /// 存储器发生错误
        /// </summary>
        public string MemoryErrorCounter = string.Empty;
        /// <summary>
        /// 未授权的存取
        /// </summary>
        public string UnauthorizedAccessData = string.Empty;
        /// <summary>
        /// 未授权的存取
        /// </summary>
        public string UnauthorizedAccessCounter = string.Empty;
        /// <summary>
        /// 需量复位
        /// </summary>
        public string DemandResetData = string.Empty;
        /// <summary>
        /// 需量复位
        /// </summary>
        public string DemandResetCounter = string.Empty;
        /// <summary>
        /// 掉电
        /// </summary>
        public string PowerDownData = string.Empty;
        /// <summary>
        /// 掉电
        /// </summary>
        public string PowerDownCounter = string.Empty;
        /// <summary>
        /// 失压A(过程)
        /// </summary>
        public string PhaseAFailureData = string.Empty;
        /// <summary>
        /// 失压A(过程)
        /// </summary>
        public string PhaseAFailureCounter = string.Empty;
        /// <summary>
        /// 失压B(过程)
        /// </summary>
        public string PhaseBFailureData = string.Empty;
        /// <summary>
        /// 失压B(过程)
        /// </summary>
        public string PhaseBFailureCounter = string.Empty;
        /// <summary>
        /// 失压C(过程)
        /// </summary>
        public string PhaseCFailureData = string.Empty;
        /// <summary>
        /// 失压C(过程)
        /// </summary>
        public string PhaseCFailureCounter = string.Empty;

        /// <summary>
        /// 保存Event数据到文本文件中
        /// </summary>
        /// <returns></returns>
        public bool SaveEvent()
        {
            // ok becomes true only after the using block has disposed the writer, so a true result
            // means every row was written and the file closed.
            bool ok = false;
            try
            {
                //判断当前文件夹是否存在,不存在则创建
                string fPath = Path.Combine(PMCommon.DataDirectory, this.mEventFolder);
                if (!Directory.Exists(fPath))
                {
                    Directory.CreateDirectory(fPath);
                }

                // The name joins MeterID and today's date as yyMMdd, e.g. ID 123 gives
                // "Eventos(123_yyMMdd).csv". Append is false, so a second save for the same meter
                // on the same day replaces the earlier file.
                using (StreamWriter sw = new StreamWriter(Path.Combine(fPath, string.Format("Eventos({0}_{1}).csv", this.MeterID, DateTime.Now.ToString("yyMMdd"))), false, Encoding.UTF8))
                {
                    //保存表地址和当前日期时间
                    sw.WriteLine(string.Format("Identificador:,{0}", this.MeterID));
                    // The header uses a day-first short form, unlike the year-first form used for
                    // event times below.
                    sw.WriteLine(string.Format("Fecha:,{0}", DateTime.Now.ToString("dd/MM/yy HH:mm")));
                    // A blank row separates the header block from the item table.
                    sw.WriteLine(string.Empty);
                    // Section heading rows fill only the first two columns; counter rows and event
                    // rows fill all three.
                    sw.WriteLine("Item,Descripción,Valor");
                    // i numbers every table row, headings and counters included, and is never
                    // reset. The first heading is 1, its counter 2 and its first event 3, and
                    // later sections continue from there. cnt is reused by each section for its
                    // record count.
                    int i = 1;
                    int cnt = 0;

                    //时钟同步
                    sw.WriteLine(string.Format("{0},Sinc.FechaHora", i++));
                    // An empty counter is shown as 0; any other counter text is written as
                    // received.
                    sw.WriteLine(string.Format("{0},Contador,{1}", i++, string.IsNullOrEmpty(this.ClockSynchronizationCounter) ? "0" : this.ClockSynchronizationCounter));
                    // Convert.ToInt32 throws on counter text that is not a whole number; the outer
                    // catch then makes the whole save return false. A counter of 0 or less skips
                    // decoding, and the section's Data string is ignored.
                    if (!string.IsNullOrEmpty(this.ClockSynchronizationCounter) && Convert.ToInt32(this.ClockSynchronizationCounter) > 0)
                    {
                        // Integer division drops any trailing partial record: 78 characters give 3
                        // records, and 80 characters also give 3, with the last 2 ignored.
                        cnt = this.ClockSynchronizationData.Length / 26;
                        for (int j = 0; j < cnt; j++)
                        {
                            // Record j spans characters j*26 through j*26+25.
                            string evLog = this.ClockSynchronizationData.Substring(j * 26, 26);
                            // The two type characters are parsed as hex, so "05" gives 5 and "0E"
                            // gives 14. Text that is not hex throws and ends the save with false.
                            // Records of any other type add no row, so fewer events may be listed
                            // than the counter shows.
                            if (Convert.ToByte(evLog.Substring(24, 2), 16) == 5)
                            {
                                // The overload that takes a format returns text, which is written
                                // unchanged as the event time.
                                sw.WriteLine(string.Format("{0},TiempoEvento,{1}", i++, PMCommon.AnalysisClock(evLog.Substring(0, 24), "yyyy-MM-dd HH:mm:ss")));
                            }
                        }
                    }

                    //低压
                    sw.WriteLine(string.Format("{0},Bateria bajo voltaje", i++));
                    sw.WriteLine(string.Format("{0},Contador,{1}", i++, string.IsNullOrEmpty(this.LowBatteryVoltageCounter) ? "0" : this.LowBatteryVoltageCounter));
                    // Same counter check, record split and type filter as the clock section; only
                    // the field pair and the matched type code differ.
                    if (!string.IsNullOrEmpty(this.LowBatteryVoltageCounter) && Convert.ToInt32(this.LowBatteryVoltageCounter) > 0)
                    {
                        cnt = this.LowBatteryVoltageData.Length / 26;
                        for (int j = 0; j < cnt; j++)
                        {
                            string evLog = this.LowBatteryVoltageData.Substring(j * 26, 26);
                            if (Convert.ToByte(evLog.Substring(24, 2), 16) == 8)
                            {
                                sw.WriteLine(string.Format("{0},TiempoEvento,{1}", i++, PMCommon.AnalysisClock(evLog.Substring(0, 24), "yyyy-MM-dd HH:mm:ss")));
                            }
                        }
                    }

                    //存储器发生错误
                    sw.WriteLine(string.Format("{0},Fallo de hardware", i++));
                    sw.WriteLine(string.Format("{0},Contador,{1}", i++, string.IsNullOrEmpty(this.MemoryErrorCounter) ? "0" : this.MemoryErrorCounter));
                    // Same pattern again, with this section's fields and type code.
                    if (!string.IsNullOrEmpty(this.MemoryErrorCounter) && Convert.ToInt32(this.MemoryErrorCounter) > 0)
                    {
                        cnt = this.MemoryErrorData.Length / 26;
                        for (int j = 0; j < cnt; j++)
                        {
                            string evLog = this.MemoryErrorData.Substring(j * 26, 26);
                            if (Convert.ToByte(evLog.Substring(24, 2), 16) == 14)
                            {
                                sw.WriteLine(string.Format("{0},TiempoEvento,{1}", i++, PMCommon.AnalysisClock(evLog.Substring(0, 24), "yyyy-MM-dd HH:mm:ss")));
                            }
                        }
                    }

                    //未授权的存取
                    sw.WriteLine(string.Format("{0},Acceso no autorizado", i++));
                    sw.WriteLine(string.Format("{0},Contador,{1}", i++, string.IsNullOrEmpty(this.UnauthorizedAccessCounter) ? "0" : this.UnauthorizedAccessCounter));
                    // Same pattern again, with this section's fields and type code.
                    if (!string.IsNullOrEmpty(this.UnauthorizedAccessCounter) && Convert.ToInt32(this.UnauthorizedAccessCounter) > 0)
                    {
                        cnt = this.UnauthorizedAccessData.Length / 26;
                        for (int j = 0; j < cnt; j++)
                        {
                            string evLog = this.UnauthorizedAccessData.Substring(j * 26, 26);
                            if (Convert.ToByte(evLog.Substring(24, 2), 16) == 46)
                            {
                                sw.WriteLine(string.Format("{0},TiempoEvento,{1}", i++, PMCommon.AnalysisClock(evLog.Substring(0, 24), "yyyy-MM-dd HH:mm:ss")));
                            }
                        }
                    }

                    //需量复位
                    sw.WriteLine(string.Format("{0},Reset de demanda", i++));
                    sw.WriteLine(string.Format("{0},Contador,{1}", i++, string.IsNullOrEmpty(this.DemandResetCounter) ? "0" : this.DemandResetCounter));
                    // Same pattern again, with this section's fields and type code.
                    if (!string.IsNullOrEmpty(this.DemandResetCounter) && Convert.ToInt32(this.DemandResetCounter) > 0)
                    {
                        cnt = this.DemandResetData.Length / 26;
                        for (int j = 0; j < cnt; j++)
                        {
                            string evLog = this.DemandResetData.Substring(j * 26, 26);
                            if (Convert.ToByte(evLog.Substring(24, 2), 16) == 22)
                            {
                                sw.WriteLine(string.Format("{0},TiempoEvento,{1}", i++, PMCommon.AnalysisClock(evLog.Substring(0, 24), "yyyy-MM-dd HH:mm:ss")));
                            }
                        }
                    }

                    //掉电
                    sw.WriteLine(string.Format("{0},Interrupciones de Energia", i++));
                    sw.WriteLine(string.Format("{0},Contador,{1}", i++, string.IsNullOrEmpty(this.PowerDownCounter) ? "0" : this.PowerDownCounter));
                    if (!string.IsNullOrEmpty(this.PowerDownCounter) && Convert.ToInt32(this.PowerDownCounter) > 0)
                    {
                        // This section pairs start and end records to total their duration. Its
                        // start and end rows are held back in cbValue because the total must be
                        // written before them.
                        cnt = this.PowerDownData.Length / 26;
                        int totalSecond = 0;
                        // dtStart and dtEnd hold the latest unpaired start and end; null means
                        // none is pending.
                        DateTime? dtStart = null;
                        DateTime? dtEnd = null;
                        List<string> cbValue = new List<string>();
                        for (int j = 0; j < cnt; j++)
                        {
                            string evLog = this.PowerDownData.Substring(j * 26, 26);
                            // 0x01 and 0x02 are this section's start and end codes. A record of
                            // any other type adds no row and leaves any pending start or end in
                            // place.
                            if (Convert.ToByte(evLog.Substring(24, 2), 16) == 0x01)
                            {
                                // A new start replaces any unpaired earlier start. Of two starts
                                // in a row only the second counts toward the total, though both
                                // are listed.
                                dtStart = PMCommon.AnalysisClock(evLog.Substring(0, 24));
                                cbValue.Add(string.Format("FechaInicioEvento,{0}", ((DateTime)dtStart).ToString("yyyy-MM-dd HH:mm:ss")));
                            }
                            else if (Convert.ToByte(evLog.Substring(24, 2), 16) == 0x02)
                            {
                                // The overload without a format is cast to DateTime, both here and
                                // in the duration sum.
                                dtEnd = PMCommon.AnalysisClock(evLog.Substring(0, 24));
                                cbValue.Add(string.Format("FechaFinEvento,{0}", ((DateTime)dtEnd).ToString("yyyy-MM-dd HH:mm:ss")));
                            }
                            // The check runs after every record, so a pair closes as soon as both
                            // ends are present, whichever arrived first.
                            if (dtStart.HasValue && dtEnd.HasValue)
                            {
                                // Only an end at or after its start counts: a start at 10:00:00
                                // and an end at 10:05:30 add 330 and clear both. If the end is
                                // earlier, both stay pending until a later start or end replaces
                                // one of them.
                                if (((DateTime)dtEnd).CompareTo(((DateTime)dtStart)) >= 0)
                                {
                                    // The int cast drops fractions of a second from each interval
                                    // before adding.
                                    totalSecond += (int)((DateTime)dtEnd - (DateTime)dtStart).TotalSeconds;
                                    dtEnd = null;
                                    dtStart = null;
                                }
                            }
                        }
                        // If no pair closed, the total is 0, while the starts and ends are still
                        // listed after it in record order.
                        sw.WriteLine("{0},TiempoEvento,{1}", i++, totalSecond);
                        for (int j = 0; j < cbValue.Count; j++)
                        {
                            // Each buffered entry already holds its label and time, so only the
                            // item number is added in front.
                            sw.WriteLine("{0},{1}", i++, cbValue[j]);
                        }
                    }

                    //失压A(过程)
                    sw.WriteLine(string.Format("{0},Fallo de fase L1", i++));
                    sw.WriteLine(string.Format("{0},Contador,{1}", i++, string.IsNullOrEmpty(this.PhaseAFailureCounter) ? "0" : this.PhaseAFailureCounter));
                    if (!string.IsNullOrEmpty(this.PhaseAFailureCounter) && Convert.ToInt32(this.PhaseAFailureCounter) > 0)
                    {
                        // The phase sections repeat the power-down pairing; only the fields and
                        // the start and end type codes differ.
                        cnt = this.PhaseAFailureData.Length / 26;
                        int totalSecond = 0;
                        DateTime? dtStart = null;
                        DateTime? dtEnd = null;
                        List<string> cbValue = new List<string>();
                        for (int j = 0; j < cnt; j++)
                        {
                            string evLog = this.PhaseAFailureData.Substring(j * 26, 26);
                            if (Convert.ToByte(evLog.Substring(24, 2), 16) == 82)
                            {
                                dtStart = PMCommon.AnalysisClock(evLog.Substring(0, 24));
                                cbValue.Add(string.Format("FechaInicioEvento,{0}", ((DateTime)dtStart).ToString("yyyy-MM-dd HH:mm:ss")));
                            }
                            else if (Convert.ToByte(evLog.Substring(24, 2), 16) == 207)
                            {
                                dtEnd = PMCommon.AnalysisClock(evLog.Substring(0, 24));
                                cbValue.Add(string.Format("FechaFinEvento,{0}", ((DateTime)dtEnd).ToString("yyyy-MM-dd HH:mm:ss")));
                            }
                            if (dtStart.HasValue && dtEnd.HasValue)
                            {
                                if (((DateTime)dtEnd).CompareTo(((DateTime)dtStart)) >= 0)
                                {
                                    totalSecond += (int)((DateTime)dtEnd - (DateTime)dtStart).TotalSeconds;
                                    dtEnd = null;
                                    dtStart = null;
                                }
                            }
                        }
                        sw.WriteLine("{0},TiempoEvento,{1}", i++, totalSecond);
                        for (int j = 0; j < cbValue.Count; j++)
                        {
                            sw.WriteLine("{0},{1}", i++, cbValue[j]);
                        }
                    }

                    //失压B(过程)
                    sw.WriteLine(string.Format("{0},Fallo de fase L2", i++));
                    sw.WriteLine(string.Format("{0},Contador,{1}", i++, string.IsNullOrEmpty(this.PhaseBFailureCounter) ? "0" : this.PhaseBFailureCounter));
                    if (!string.IsNullOrEmpty(this.PhaseBFailureCounter) && Convert.ToInt32(this.PhaseBFailureCounter) > 0)
                    {
                        // Same pairing as the power-down section, with this phase's fields and
                        // codes.
                        cnt = this.PhaseBFailureData.Length / 26;
                        int totalSecond = 0;
                        DateTime? dtStart = null;
                        DateTime? dtEnd = null;
                        List<string> cbValue = new List<string>();
                        for (int j = 0; j < cnt; j++)
                        {
                            string evLog = this.PhaseBFailureData.Substring(j * 26, 26);
                            if (Convert.ToByte(evLog.Substring(24, 2), 16) == 83)
                            {
                                dtStart = PMCommon.AnalysisClock(evLog.Substring(0, 24));
                                cbValue.Add(string.Format("FechaInicioEvento,{0}", ((DateTime)dtStart).ToString("yyyy-MM-dd HH:mm:ss")));
                            }
                            else if (Convert.ToByte(evLog.Substring(24, 2), 16) == 208)
                            {
                                dtEnd = PMCommon.AnalysisClock(evLog.Substring(0, 24));
                                cbValue.Add(string.Format("FechaFinEvento,{0}", ((DateTime)dtEnd).ToString("yyyy-MM-dd HH:mm:ss")));
                            }
                            if (dtStart.HasValue && dtEnd.HasValue)
                            {
                                if (((DateTime)dtEnd).CompareTo(((DateTime)dtStart)) >= 0)
                                {
                                    totalSecond += (int)((DateTime)dtEnd - (DateTime)dtStart).TotalSeconds;
                                    dtEnd = null;
                                    dtStart = null;
                                }
                            }
                        }
                        sw.WriteLine("{0},TiempoEvento,{1}", i++, totalSecond);
                        for (int j = 0; j < cbValue.Count; j++)
                        {
                            sw.WriteLine("{0},{1}", i++, cbValue[j]);
                        }
                    }

                    //失压C(过程)
                    sw.WriteLine(string.Format("{0},Fallo de fase L3", i++));
                    sw.WriteLine(string.Format("{0},Contador,{1}", i++, string.IsNullOrEmpty(this.PhaseCFailureCounter) ? "0" : this.PhaseCFailureCounter));
                    if (!string.IsNullOrEmpty(this.PhaseCFailureCounter) && Convert.ToInt32(this.PhaseCFailureCounter) > 0)
                    {
                        // Same pairing as the power-down section, with this phase's fields and
                        // codes.
                        cnt = this.PhaseCFailureData.Length / 26;
                        int totalSecond = 0;
                        DateTime? dtStart = null;
                        DateTime? dtEnd = null;
                        List<string> cbValue = new List<string>();
                        for (int j = 0; j < cnt; j++)
                        {
                            string evLog = this.PhaseCFailureData.Substring(j * 26, 26);
                            if (Convert.ToByte(evLog.Substring(24, 2), 16) == 84)
                            {
                                dtStart = PMCommon.AnalysisClock(evLog.Substring(0, 24));
                                cbValue.Add(string.Format("FechaInicioEvento,{0}", ((DateTime)dtStart).ToString("yyyy-MM-dd HH:mm:ss")));
                            }
                            else if (Convert.ToByte(evLog.Substring(24, 2), 16) == 209)
                            {
                                dtEnd = PMCommon.AnalysisClock(evLog.Substring(0, 24));
                                cbValue.Add(string.Format("FechaFinEvento,{0}", ((DateTime)dtEnd).ToString("yyyy-MM-dd HH:mm:ss")));
                            }
                            if (dtStart.HasValue && dtEnd.HasValue)
                            {
                                if (((DateTime)dtEnd).CompareTo(((DateTime)dtStart)) >= 0)
                                {
                                    totalSecond += (int)((DateTime)dtEnd - (DateTime)dtStart).TotalSeconds;
                                    dtEnd = null;
                                    dtStart = null;
                                }
                            }
                        }
                        sw.WriteLine("{0},TiempoEvento,{1}", i++, totalSecond);
                        for (int j = 0; j < cbValue.Count; j++)
                        {
                            sw.WriteLine("{0},{1}", i++, cbValue[j]);
                        }
                    }
                }
                // Reached only once the using block has closed the file.
                ok = true;
            }
            catch
            {
                // Any exception ends here, whether from creating the folder, opening the file,
                // parsing a counter or a type, or a PMCommon call.
                return false;
            }
            return ok;
        }
    }
}
