/*
 * Shows the meters of PMCommon.BELLANOTask in a filterable grid, keeps a count of meters per
 * status, and reads meters through one shared IEC6205621 object on background threads. Batch read
 * walks every visible RF row, reads a set of energy values for each meter and moves its status to
 * Succeed or Failed. Complete read takes the active RF row and reads profile, event and billing
 * data in turn. Manual read stores a typed-in kWh value without contacting the meter. The worker
 * threads share mGridRowsForRead, mRowInfos, the three counters and the StopFlag in the port
 * settings with the UI thread, and they change controls only through the Invoke-based helpers.
 * Each run must begin with SetStatus(true), which clears StopFlag, locks the controls and starts
 * the seconds display, and must end with SetStatus(false), which reverses all three.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using BraveDor.Common;
using BraveDor.Common.DeviceSettings;
using BraveDor.Protocol;
using BraveDor.Protocol.IEC62056;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;

namespace BraveDor.UI.UIOthers.EcuadorReader
{
    public partial class EcuadorReader : Office2007Form
    {
        /// <summary>
        /// Number of meters in each status, counted while the grid is loaded and then shifted by
        /// one per status change. labelTotal shows their sum, so every change decrements one
        /// counter and increments another, which leaves the total unchanged.
        /// </summary>
        private int mPrimaryCounter = 0;
        private int mSucceedCounter = 0;
        private int mFailedCounter = 0;

        //线程计时器
        private System.Threading.Thread mThdCounter;
        /// <summary>
        /// Seconds shown in labelTimer. Only the counter thread increments it, and that thread sets
        /// it back to 0 when it finds the run flag cleared.
        /// </summary>
        private int mThdCounterSecond;
        /// <summary>
        /// Run flag for the counter thread. TimeCounter writes it on the UI thread, and ThdCounter
        /// checks it once per loop, about once a second.
        /// </summary>
        private bool mThdCounterStatus;

        /// <summary>
        /// Maps each grid row to the MeterInfo object it was built from. Statuses are read from
        /// these objects and written back to them. Every row passed to the read methods or to
        /// UpdateStatus must be a key here, otherwise the indexer throws KeyNotFoundException.
        /// </summary>
        private Dictionary<GridRow, MeterInfo> mRowInfos = new Dictionary<GridRow, MeterInfo>();

        /// <summary>
        /// The single protocol object used by every read. Its CurrentPortSetting also holds the
        /// StopFlag that SetStatus, the Stop button and all the read loops share.
        /// </summary>
        private readonly IEC6205621 mIEC21 = new IEC6205621();
        /// <summary>
        /// Rows picked for the current run. Each button handler clears and refills the list before
        /// it starts its thread. Batch read walks every entry, while ReadProfile, ReadBilling and
        /// ReadEvent use only element 0.
        /// </summary>
        List<GridRow> mGridRowsForRead = new List<GridRow>();

        /// <summary>
        /// The grid columns must exist before editors and rows are attached, so InitializeComponent
        /// runs first. The protocol settings are taken from Options only here. After that they
        /// change only through the settings dialog.
        /// </summary>
        public EcuadorReader()
        {
            InitializeComponent();

            // The column editors are set before the rows are loaded, and both steps rely on the
            // column names given in the designer.
            InitiFilterComboBox();
            InitiFilterTask();

            InitiProtocol();
        }

        /// <summary>
        /// 初始化搜索框的下拉列表
        /// </summary>
        private void InitiFilterComboBox()
        {
            // Columns are found by the Name values set in the designer, "STATUS" and "METER TYPE".
            // Renaming a column there breaks this lookup and every Cells[...] access in this
            // class. The two combo box types are used exactly as named.
            superGridControlMeters.PrimaryGrid.Columns["STATUS"].EditorType = typeof(MyStatusComboBox);
            superGridControlMeters.PrimaryGrid.Columns["METER TYPE"].EditorType = typeof(MyTypeComboBox);
        }

        /// <summary>
        /// 装入任务列表
        /// </summary>
        private void InitiFilterTask()
        {
            // Builds one grid row per meter in the task, records the row-to-meter link, and counts
            // the meters by status.
            GridPanel tGridPanel = superGridControlMeters.PrimaryGrid;
            // BeginUpdate and EndUpdate wrap the inserts, so the grid lays itself out once after
            // the loop instead of once per row.
            this.superGridControlMeters.BeginUpdate();
            foreach (MeterInfo tMeterInfo in PMCommon.BELLANOTask.MeterInfos)
            {
                // The cells are filled by column name. Status and type are stored as enum name
                // strings, which the RF comparisons in the click handlers rely on.
                GridRow tGridRow = tGridPanel.NewRow(true);
                tGridRow.Cells["STATUS"].Value = tMeterInfo.Status.ToString();
                // The numeric value of MeterStatus, cast to byte, is the index into the grid's
                // imageListBase. The order of the enum values must therefore match the order of
                // the images in that list.
                tGridRow.Cells["STATUS"].CellStyles.Default.ImageIndex = (byte)tMeterInfo.Status;
                tGridRow.Cells["METER NO"].Value = tMeterInfo.MeterNo;
                tGridRow.Cells["METER TYPE"].Value = tMeterInfo.Type.ToString();
                tGridRow.Cells["NAME"].Value = tMeterInfo.CustomerName;
                tGridRow.Cells["ADDRESS"].Value = tMeterInfo.CustomerAddress;

                // Each NewRow call gives a new row object. The guard keeps Add from throwing
                // ArgumentException if the same row were ever returned twice.
                if (!mRowInfos.ContainsKey(tGridRow))
                    mRowInfos.Add(tGridRow, tMeterInfo);

                // Only these three statuses are counted. A meter in any other status still gets a
                // row, but it adds to no counter and so not to the total.
                switch (tMeterInfo.Status)
                {
                    case MeterInfo.MeterStatus.Primary:
                        mPrimaryCounter++;
                        break;
                    case MeterInfo.MeterStatus.Succeed:
                        mSucceedCounter++;
                        break;
                    case MeterInfo.MeterStatus.Failed:
                        mFailedCounter++;
                        break;
                }
            }
            this.superGridControlMeters.EndUpdate();
            // The labels are written once after the loop. This replaces the designer's placeholder
            // text with the real counts.
            UpdateStatusCounter();
        }

        delegate void UpdateStatusCounterCallBack();
        /// <summary>
        /// From a worker thread, InvokeRequired is true. The method then re-runs itself on the UI
        /// thread through Invoke, which blocks the worker until the labels are set, and returns so
        /// the body runs only once.
        /// </summary>
        private void UpdateStatusCounter()
        {
            if (this.InvokeRequired)
            {
                UpdateStatusCounterCallBack tCallBack = new UpdateStatusCounterCallBack(UpdateStatusCounter);
                this.Invoke(tCallBack);
                return;
            }

            labelPrimary.Text = mPrimaryCounter.ToString();
            labelSucceed.Text = mSucceedCounter.ToString();
            labelFailed.Text = mFailedCounter.ToString();
            // The total is computed, not stored. For example, 5 Primary, 3 Succeed and 2 Failed
            // show 10. After one Primary meter succeeds, the counters read 4, 4 and 2, and the
            // total is still 10.
            labelTotal.Text = (mPrimaryCounter + mSucceedCounter + mFailedCounter).ToString();
        }

        delegate void UpdateStatusCallBack(GridRow pGR, MeterInfo.MeterStatus pStatus);
        /// <summary>
        /// Uses the same marshalling as UpdateStatusCounter. It writes the new status to the
        /// MeterInfo, the cell text and the icon index, then calls Update so the grid repaints now
        /// instead of waiting for the UI thread to go idle.
        /// </summary>
        private void UpdateStatus(GridRow pGR, MeterInfo.MeterStatus pStatus)
        {
            if (this.InvokeRequired)
            {
                UpdateStatusCallBack tCallBack = new UpdateStatusCallBack(UpdateStatus);
                this.Invoke(tCallBack, pGR, pStatus);
                return;
            }

            // Throws KeyNotFoundException for a row that was never added to mRowInfos.
            mRowInfos[pGR].Status = pStatus;
            pGR.Cells["STATUS"].Value = pStatus.ToString();
            pGR.Cells["STATUS"].CellStyles.Default.ImageIndex = (byte)pStatus;
            superGridControlMeters.Update();
        }

        delegate void UpdateFocuseOnCallBack(GridRow pGR);
        /// <summary>
        /// Marks the meter being read. Clearing cell selection and row selection first leaves only
        /// this row active and selected while the worker thread moves through the list.
        /// </summary>
        private void UpdateFocuseOn(GridRow pGR)
        {
            if (this.InvokeRequired)
            {
                UpdateFocuseOnCallBack tCallBack = new UpdateFocuseOnCallBack(UpdateFocuseOn);
                this.Invoke(tCallBack, pGR);
                return;
            }

            superGridControlMeters.PrimaryGrid.ClearSelectedCells();
            superGridControlMeters.PrimaryGrid.ClearSelectedRows();
            superGridControlMeters.PrimaryGrid.SetActiveRow(pGR);
            pGR.IsSelected = true;
        }

        #region 协议初始化
        private void InitiProtocol()
        {
            // The port and password come from Options. The start and working baud rates are both
            // fixed at 9600. The delay, password level, Formatted and WakeupFlag values are passed
            // as they stand. This must run before any read, because every Read call takes its
            // settings from CurrentPortSetting.
            mIEC21.CurrentPortSetting.PortName = Options.PortName;
            mIEC21.CurrentPortSetting.StartBaudrate = 9600;
            mIEC21.CurrentPortSetting.Baudrate = 9600;
            mIEC21.CurrentPortSetting.DelayChangeBaudrate = 30;
            mIEC21.CurrentPasswordLevel = IEC6205621.PasswordLevel.P2;
            mIEC21.CurrentPortSetting.DevicePassword = Options.IEC21Password;
            mIEC21.Formatted = false;
            mIEC21.WakeupFlag = 4;
        }
        #endregion

        #region 时间计数器
        /// <summary>
        /// Background loop behind labelTimer. On each pass it checks the run flag, shows the
        /// current seconds, sleeps one second and then adds one.
        /// </summary>
        private void ThdCounter()
        {
            while (true)
            {
                // The thread normally exits at the top of the loop. After a stop it can keep sleeping
                // for up to one second before it resets the seconds.
                if (!mThdCounterStatus)
                {
                    mThdCounterSecond = 0;
                    return;
                }
                try
                {
                    // Invoke throws InvalidOperationException when the label no longer has a
                    // window handle, for example after the form has closed. Catching it lets the
                    // thread end quietly instead of taking down the process.
                    labelTimer.Invoke(new MethodInvoker(delegate()
                        {
                            labelTimer.Text = mThdCounterSecond.ToString();
                        }));
                }
                catch (InvalidOperationException)
                {
                    return;
                }

                // The label is written before the sleep. A run therefore shows 0 at once, then 1
                // about a second later, 2 after two seconds, and so on.
                System.Threading.Thread.Sleep(1000);
                mThdCounterSecond++;
            }
        }

        /// <summary>
        /// Passing true starts a new background thread on every call. Passing false only clears the
        /// flag, and the running thread notices it at its next check, which can be up to a second
        /// later. As a background thread it does not keep the process alive.
        /// </summary>
        private void TimeCounter(bool pFlag)
        {
            mThdCounterStatus = pFlag;
            if (pFlag)
            {
                mThdCounter = new System.Threading.Thread(ThdCounter);
                mThdCounter.IsBackground = true;
                mThdCounter.Start();
            }
        }
        #endregion

        #region 系统操作权限管理
        /// <summary>
        /// SetStatus is the single switch between busy and idle. It marshals to the UI thread like
        /// the other helpers. Callers on worker threads therefore block until the controls, the
        /// StopFlag and the counter thread have all been switched.
        /// </summary>
        delegate void SetStatusCallBack(bool pFlag);
        /// <summary>
        /// 控制界面操作权限使能
        /// </summary>
        /// <param name="pFlag">=true 系统处于操作状态锁住界面;=false 系统无任务操作,界面释放</param>
        private void SetStatus(bool pFlag)
        {
            if (this.InvokeRequired)
            {
                SetStatusCallBack tCallBack = new SetStatusCallBack(SetStatus);
                this.Invoke(tCallBack, pFlag);
                return;
            }

            // The flag is inverted here. Going busy clears StopFlag so the gated read steps can
            // run. Going idle raises it, so until the next SetStatus(true) every StopFlag-gated
            // read step is skipped. Any new device read must therefore be preceded by
            // SetStatus(true).
            mIEC21.CurrentPortSetting.StopFlag = !pFlag;

            // The read buttons, the options button and the grid are locked while busy, so the row
            // list, the active row and the port settings cannot change under the worker. Stop is
            // enabled only during a run.
            pictureBoxBatchRead.Enabled = !pFlag;
            pictureBoxManualRead.Enabled = !pFlag;
            pictureBoxFullRead.Enabled = !pFlag;

            pictureBoxOptions.Enabled = !pFlag;
            superGridControlMeters.Enabled = !pFlag;
            pictureBoxStop.Enabled = pFlag;

            // Starts the seconds display when going busy. When going idle it lets the running
            // counter thread stop and reset itself.
            TimeCounter(pFlag);
        }
        #endregion

        /// <summary>
        /// 获取数据择取请求报文数据段字节数组,最近29天至今天数据择取
        /// </summary>
        private byte[] GetSelectorAccessBytes()
        {
            // Builds the selector bytes for the profile request. The range runs from 29 days
            // before now up to today.
            DateTime tNow = DateTime.Now;
            int tYesterdayOffset = -29;
            DateTime tYesterday = tNow.AddDays(tYesterdayOffset);

            // Year is formatted as four hex digits. Month, day and weekday are two hex digits
            // each, and the literal hex between them is copied unchanged, so each half is 24
            // characters and the whole string is 48. For example, month 12 becomes "0C" and day 5
            // becomes "05". The weekday is 0 for Sunday and 1 to 6 for Monday to Saturday, taken
            // from DayOfWeek.
            string tAccessForm = string.Format("{0:X4}{1:X2}{2:X2}{3:X2}00000000800000{4:X4}{5:X2}{6:X2}{7:X2}173B3B00800000",
                                                           tYesterday.Year,
                                                           tYesterday.Month,
                                                           tYesterday.Day,
                                                           tYesterday.DayOfWeek == DayOfWeek.Sunday ? 0 : (int)tYesterday.DayOfWeek,
                                                           tNow.Year,
                                                           tNow.Month,
                                                           tNow.Day,
                                                           tNow.DayOfWeek == DayOfWeek.Sunday ? 0 : (int)tNow.DayOfWeek);

            //十六进制字符转成整型字节数组
            List<byte> tBytes = new List<byte>();
            // Each pair of hex digits is parsed in base 16 into one byte, so 48 characters give 24
            // bytes. This works only while every formatted field keeps its fixed width.
            for (int i = 0; i < tAccessForm.Length; i += 2)
            {
                tBytes.Add(Convert.ToByte(tAccessForm.Substring(i, 2), 16));
            }

            return tBytes.ToArray();
        }

        //抄读电量信息
        private bool ReadEnergy(ref MeterBalance pMeterBalance)
        {
            // Reads six values for one meter into pMeterBalance, one after another, and stops at
            // the first error. The return value is true only if every read succeeded and no stop
            // was requested.
            bool tSucceed = true;

            // ErrorMessage is cleared before each read, so what it holds afterwards belongs to
            // that read alone.
            mIEC21.ClearErrorMessage();
            // The fourth argument is true only while no session is open. This makes the first read
            // of a meter differ from the reads that follow it on the same connection.
            string tResult = mIEC21.Read(pMeterBalance.MeterID, mIEC21.CurrentPortSetting.DevicePassword, PMCommon.ABS_IMPORT_EXPORT_SUM_KWH,//绝对值电量
                                        !mIEC21.IsConnected, false);
            // Success is judged only by the error message. The result string itself is not
            // checked, so an empty result with no error is stored as the value.
            if (string.IsNullOrEmpty(mIEC21.ErrorMessage))
            {
                pMeterBalance.CurActiveEnergy = tResult;
            }
            else
            {
                tSucceed = false;
            }

            // Each later read runs only if every earlier one succeeded and StopFlag is still
            // clear. A failure or a stop leaves the remaining fields of the balance unset.
            if(tSucceed && (!mIEC21.CurrentPortSetting.StopFlag))
            {
                mIEC21.ClearErrorMessage();
                tResult = mIEC21.Read(pMeterBalance.MeterID, mIEC21.CurrentPortSetting.DevicePassword, PMCommon.BILLING_P1ST_MONTH_MD_SUM_KW, !mIEC21.IsConnected, false);
                if (string.IsNullOrEmpty(mIEC21.ErrorMessage))
                {
                    pMeterBalance.P1stDMX = tResult;
                }
                else
                {
                    tSucceed = false;
                }
            }

            if (tSucceed && (!mIEC21.CurrentPortSetting.StopFlag))
            {
                mIEC21.ClearErrorMessage();
                tResult = mIEC21.Read(pMeterBalance.MeterID, mIEC21.CurrentPortSetting.DevicePassword, PMCommon.BILLING_P1ST_MONTH_MD_SUM_KW_TIME, !mIEC21.IsConnected, false);
                if (string.IsNullOrEmpty(mIEC21.ErrorMessage))
                {
                    pMeterBalance.P1stDMXTime = tResult;
                }
                else
                {
                    tSucceed = false;
                }
            }

            if (tSucceed && (!mIEC21.CurrentPortSetting.StopFlag))
            {
                mIEC21.ClearErrorMessage();
                tResult = mIEC21.Read(pMeterBalance.MeterID, mIEC21.CurrentPortSetting.DevicePassword, PMCommon.IMPORT_SUM_KVAR, !mIEC21.IsConnected, false);
                if (string.IsNullOrEmpty(mIEC21.ErrorMessage))
                {
                    pMeterBalance.CurReactiveEnergy = tResult;
                }
                else
                {
                    tSucceed = false;
                }
            }

            if (tSucceed && (!mIEC21.CurrentPortSetting.StopFlag))
            {
                mIEC21.ClearErrorMessage();
                tResult = mIEC21.Read(pMeterBalance.MeterID, mIEC21.CurrentPortSetting.DevicePassword, PMCommon.BILLING_P1ST_MONTH_I_E_SUM_KWH, !mIEC21.IsConnected, false);
                if (string.IsNullOrEmpty(mIEC21.ErrorMessage))
                {
                    pMeterBalance.P1stActiveEnergy = tResult;
                }
                else
                {
                    tSucceed = false;
                }
            }

            if (tSucceed && (!mIEC21.CurrentPortSetting.StopFlag))
            {
                mIEC21.ClearErrorMessage();
                tResult = mIEC21.Read(pMeterBalance.MeterID, mIEC21.CurrentPortSetting.DevicePassword, PMCommon.BILLING_P1ST_MONTH_TIME, !mIEC21.IsConnected, false);
                if (string.IsNullOrEmpty(mIEC21.ErrorMessage))
                {
                    pMeterBalance.P1stBillingTime = tResult;
                }
                else
                {
                    tSucceed = false;
                }
            }

            // A stop request turns the result false even if every read that ran succeeded. The
            // batch loop therefore neither saves a stopped meter nor marks it Succeed.
            return mIEC21.CurrentPortSetting.StopFlag ? false : tSucceed;
        }

        /// <summary>
        /// 抄读Profile
        /// </summary>
        private bool ReadProfile()
        {
            // Requires a non-empty mGridRowsForRead and reads the meter in its first row. Unlike
            // the other readers, it makes its single request without checking StopFlag.
            bool tSucceed = true;
            var tInfo = mRowInfos[mGridRowsForRead[0]];

            mIEC21.ClearErrorMessage();
            // The selector bytes from GetSelectorAccessBytes limit the profile request to the
            // recent date range.
            string tResult = mIEC21.Read(tInfo.MeterNo, mIEC21.CurrentPortSetting.DevicePassword, PMCommon.PROFILE_1,
                                        !mIEC21.IsConnected, true,GetSelectorAccessBytes());
            if (string.IsNullOrEmpty(mIEC21.ErrorMessage))
            {
                // Commas are removed before the data is stored. The save result becomes the return
                // value, so a failed save reports the profile read as failed.
                tResult = tResult.Replace(",", string.Empty);
                DataProfile tDataProfile = new DataProfile() { MeterID = tInfo.MeterNo, ProfileData = tResult };
                tSucceed = tDataProfile.SaveProfile();
            }
            else
            {
                tSucceed = false;
            }

            return tSucceed;
        }

        /// <summary>
        /// 抄读Billing
        /// </summary>
        private bool ReadBilling()
        {
            // Fills one DataBilling record for the first row's meter, one register at a time.
            // Saving happens only at the end.
            bool tSucceed = true;
            var tInfo = mRowInfos[mGridRowsForRead[0]];
            DataBilling tDataBilling = new DataBilling() { MeterID = tInfo.MeterNo };

            // tSucceed is always true at this point, so only a pending stop can skip this first
            // read.
            if (tSucceed && (!mIEC21.CurrentPortSetting.StopFlag))
            {
                mIEC21.ClearErrorMessage();
                // These billing reads pass no fifth argument, unlike the reads in ReadEnergy.
                string pStrResult = mIEC21.Read(tInfo.MeterNo, mIEC21.CurrentPortSetting.DevicePassword, PMCommon.CLOCK_DATETIME,
                                            !mIEC21.IsConnected);
                if (string.IsNullOrEmpty(mIEC21.ErrorMessage))
                {
                    tDataBilling.MeterDateTime = pStrResult;
                }
                else
                {
                    tSucceed = false;
                }
            }

            if (tSucceed && (!mIEC21.CurrentPortSetting.StopFlag))
            {
                mIEC21.ClearErrorMessage();
                // This is the same step pattern as before: clear the error, read, store on
                // success, and otherwise mark the whole record failed so every later step is
                // skipped.
                string tStrResult = mIEC21.Read(tInfo.MeterNo, mIEC21.CurrentPortSetting.DevicePassword, PMCommon.IMPORT_SUM_KWH, !mIEC21.IsConnected);
                if (string.IsNullOrEmpty(mIEC21.ErrorMessage))
                {
                    tDataBilling.CurImportActiveSum = tStrResult;
                }
                else
                {
                    tSucceed = false;
                }
            }

            if (tSucceed && (!mIEC21.CurrentPortSetting.StopFlag))
            {
                mIEC21.ClearErrorMessage();
                string tStrResult = mIEC21.Read(tInfo.MeterNo, mIEC21.CurrentPortSetting.DevicePassword, PMCommon.IMPORT_T1_KWH, !mIEC21.IsConnected);
                if (string.IsNullOrEmpty(mIEC21.ErrorMessage))
                {
                    tDataBilling.CurImportActiveT1 = tStrResult;
                }
                else
                {
                    tSucceed = false;
                }
            }

            if (tSucceed && (!mIEC21.CurrentPortSetting.StopFlag))
            {
                mIEC21.ClearErrorMessage();
                string tStrResult = mIEC21.Read(tInfo.MeterNo, mIEC21.CurrentPortSetting.DevicePassword, PMCommon.IMPORT_T2_KWH, !mIEC21.IsConnected);
                if (string.IsNullOrEmpty(mIEC21.ErrorMessage))
                {
                    tDataBilling.CurImportActiveT2 = tStrResult;
                }
                else
                {
                    tSucceed = false;
                }
            }

            if (tSucceed && (!mIEC21.CurrentPortSetting.StopFlag))
            {
                mIEC21.ClearErrorMessage();
                string tStrResult = mIEC21.Read(tInfo.MeterNo, mIEC21.CurrentPortSetting.DevicePassword, PMCommon.IMPORT_T3_KWH, !mIEC21.IsConnected);
                if (string.IsNullOrEmpty(mIEC21.ErrorMessage))
                {
                    tDataBilling.CurImportActiveT3 = tStrResult;
                }
                else
                {
                    tSucceed = false;
                }
            }

            if (tSucceed && (!mIEC21.CurrentPortSetting.StopFlag))
            {
                mIEC21.ClearErrorMessage();
                string tStrResult = mIEC21.Read(tInfo.MeterNo, mIEC21.CurrentPortSetting.DevicePassword, PMCommon.IMPORT_T4_KWH, !mIEC21.IsConnected);
                if (string.IsNullOrEmpty(mIEC21.ErrorMessage))
                {
                    tDataBilling.CurImportActiveT4 = tStrResult;
                }
                else
                {
                    tSucceed = false;
                }
            }

            if (tSucceed && (!mIEC21.CurrentPortSetting.StopFlag))
            {
                mIEC21.ClearErrorMessage();
                string tStrResult = mIEC21.Read(tInfo.MeterNo, mIEC21.CurrentPortSetting.DevicePassword, PMCommon.EXPORT_SUM_KWH, !mIEC21.IsConnected);
                if (string.IsNullOrEmpty(mIEC21.ErrorMessage))
                {
                    tDataBilling.CurExportActiveSum = tStrResult;
                }
                else
                {
                    tSucceed = false;
                }
            }

            if (tSucceed && (!mIEC21.CurrentPortSetting.StopFlag))
            {
                mIEC21.ClearErrorMessage();
                string tStrResult = mIEC21.Read(tInfo.MeterNo, mIEC21.CurrentPortSetting.DevicePassword, PMCommon.EXPORT_T1_KWH, !mIEC21.IsConnected);
                if (string.IsNullOrEmpty(mIEC21.ErrorMessage))
                {
                    tDataBilling.CurExportActiveT1 = tStrResult;
                }
                else
                {
                    tSucceed = false;
                }
            }

            if (tSucceed && (!mIEC21.CurrentPortSetting.StopFlag))
            {
                mIEC21.ClearErrorMessage();
                string tStrResult = mIEC21.Read(tInfo.MeterNo, mIEC21.CurrentPortSetting.DevicePassword, PMCommon.EXPORT_T2_KWH, !mIEC21.IsConnected);
                if (string.IsNullOrEmpty(mIEC21.ErrorMessage))
                {
                    tDataBilling.CurExportActiveT2 = tStrResult;
                }
                else
                {
                    tSucceed = false;
                }
            }

            if (tSucceed && (!mIEC21.CurrentPortSetting.StopFlag))
            {
                mIEC21.ClearErrorMessage();
                string tStrResult = mIEC21.Read(tInfo.MeterNo, mIEC21.CurrentPortSetting.DevicePassword, PMCommon.EXPORT_T3_KWH, !mIEC21.IsConnected);
                if (string.IsNullOrEmpty(mIEC21.ErrorMessage))
                {
                    tDataBilling.CurExportActiveT3 = tStrResult;
                }
                else
                {
                    tSucceed = false;
                }
            }

            if (tSucceed && (!mIEC21.CurrentPortSetting.StopFlag))
            {
                mIEC21.ClearErrorMessage();
                string tStrResult = mIEC21.Read(tInfo.MeterNo, mIEC21.CurrentPortSetting.DevicePassword, PMCommon.EXPORT_T4_KWH, !mIEC21.IsConnected);
                if (string.IsNullOrEmpty(mIEC21.ErrorMessage))
                {
                    tDataBilling.CurExportActiveT4 = tStrResult;
                }
                else
                {
                    tSucceed = false;
                }
            }

            // This reads the same register as the first read in ReadEnergy, but here it is stored
            // in the billing record.
            if (tSucceed && (!mIEC21.CurrentPortSetting.StopFlag))
            {
                mIEC21.ClearErrorMessage();
                string tStrResult = mIEC21.Read(tInfo.MeterNo, mIEC21.CurrentPortSetting.DevicePassword, PMCommon.ABS_IMPORT_EXPORT_SUM_KWH, !mIEC21.IsConnected);
                if (string.IsNullOrEmpty(mIEC21.ErrorMessage))
                {
                    tDataBilling.CurABSIEActiveSum = tStrResult;
                }
                else
                {
                    tSucceed = false;
                }
            }

            if (tSucceed && (!mIEC21.CurrentPortSetting.StopFlag))
            {
                mIEC21.ClearErrorMessage();
                string tStrResult = mIEC21.Read(tInfo.MeterNo, mIEC21.CurrentPortSetting.DevicePassword, PMCommon.ABS_IMPORT_EXPORT_T1_KWH, !mIEC21.IsConnected);
                if (string.IsNullOrEmpty(mIEC21.ErrorMessage))
                {
                    tDataBilling.CurABSIEActiveT1 = tStrResult;
                }
                else
                {
                    tSucceed = false;
                }
            }

            if (tSucceed && (!mIEC21.CurrentPortSetting.StopFlag))
            {
                mIEC21.ClearErrorMessage();
                string tStrResult = mIEC21.Read(tInfo.MeterNo, mIEC21.CurrentPortSetting.DevicePassword, PMCommon.ABS_IMPORT_EXPORT_T2_KWH, !mIEC21.IsConnected);
                if (string.IsNullOrEmpty(mIEC21.ErrorMessage))
                {
                    tDataBilling.CurABSIEActiveT2 = tStrResult;
                }
                else
                {
                    tSucceed = false;
                }
            }

            if (tSucceed && (!mIEC21.CurrentPortSetting.StopFlag))
            {
                mIEC21.ClearErrorMessage();
                string tStrResult = mIEC21.Read(tInfo.MeterNo, mIEC21.CurrentPortSetting.DevicePassword, PMCommon.ABS_IMPORT_EXPORT_T3_KWH, !mIEC21.IsConnected);
                if (string.IsNullOrEmpty(mIEC21.ErrorMessage))
                {
                    tDataBilling.CurABSIEActiveT3 = tStrResult;
                }
                else
                {
                    tSucceed = false;
                }
            }

            if (tSucceed && (!mIEC21.CurrentPortSetting.StopFlag))
            {
                mIEC21.ClearErrorMessage();
                string tStrResult = mIEC21.Read(tInfo.MeterNo, mIEC21.CurrentPortSetting.DevicePassword, PMCommon.ABS_IMPORT_EXPORT_T4_KWH, !mIEC21.IsConnected);
                if (string.IsNullOrEmpty(mIEC21.ErrorMessage))
                {
                    tDataBilling.CurABSIEActiveT4 = tStrResult;
                }
                else
                {
                    tSucceed = false;
                }
            }

            if (tSucceed && (!mIEC21.CurrentPortSetting.StopFlag))
            {
                mIEC21.ClearErrorMessage();
                // The maximum demand values and their times are read in the same order of sum,
                // then T1 to T4, as the energy registers above.
                string tStrResult = mIEC21.Read(tInfo.MeterNo, mIEC21.CurrentPortSetting.DevicePassword, PMCommon.MD_SUM_KW, !mIEC21.IsConnected);
                if (string.IsNullOrEmpty(mIEC21.ErrorMessage))
                {
                    tDataBilling.CurDMXSUM = tStrResult;
                }
                else
                {
                    tSucceed = false;
                }
            }

            if (tSucceed && (!mIEC21.CurrentPortSetting.StopFlag))
            {
                mIEC21.ClearErrorMessage();
                string tStrResult = mIEC21.Read(tInfo.MeterNo, mIEC21.CurrentPortSetting.DevicePassword, PMCommon.MD_T1_KW, !mIEC21.IsConnected);
                if (string.IsNullOrEmpty(mIEC21.ErrorMessage))
                {
                    tDataBilling.CurDMXT1 = tStrResult;
                }
                else
                {
                    tSucceed = false;
                }
            }

            if (tSucceed && (!mIEC21.CurrentPortSetting.StopFlag))
            {
                mIEC21.ClearErrorMessage();
                string tStrResult = mIEC21.Read(tInfo.MeterNo, mIEC21.CurrentPortSetting.DevicePassword, PMCommon.MD_T2_KW, !mIEC21.IsConnected);
                if (string.IsNullOrEmpty(mIEC21.ErrorMessage))
                {
                    tDataBilling.CurDMXT2 = tStrResult;
                }
                else
                {
                    tSucceed = false;
                }
            }

            if (tSucceed && (!mIEC21.CurrentPortSetting.StopFlag))
            {
                mIEC21.ClearErrorMessage();
                string tStrResult = mIEC21.Read(tInfo.MeterNo, mIEC21.CurrentPortSetting.DevicePassword, PMCommon.MD_T3_KW, !mIEC21.IsConnected);
                if (string.IsNullOrEmpty(mIEC21.ErrorMessage))
                {
                    tDataBilling.CurDMXT3 = tStrResult;
                }
                else
                {
                    tSucceed = false;
                }
            }

            if (tSucceed && (!mIEC21.CurrentPortSetting.StopFlag))
            {
                mIEC21.ClearErrorMessage();
                string tStrResult = mIEC21.Read(tInfo.MeterNo, mIEC21.CurrentPortSetting.DevicePassword, PMCommon.MD_T4_KW, !mIEC21.IsConnected);
                if (string.IsNullOrEmpty(mIEC21.ErrorMessage))
                {
                    tDataBilling.CurDMXT4 = tStrResult;
                }
                else
                {
                    tSucceed = false;
                }
            }

            if (tSucceed && (!mIEC21.CurrentPortSetting.StopFlag))
            {
                mIEC21.ClearErrorMessage();
                string tStrResult = mIEC21.Read(tInfo.MeterNo, mIEC21.CurrentPortSetting.DevicePassword, PMCommon.MD_SUM_KW_TIME, !mIEC21.IsConnected);
                if (string.IsNullOrEmpty(mIEC21.ErrorMessage))
                {
                    tDataBilling.CurDMXTimeSum = tStrResult;
                }
                else
                {
                    tSucceed = false;
                }
            }

            if (tSucceed && (!mIEC21.CurrentPortSetting.StopFlag))
            {
                mIEC21.ClearErrorMessage();
                string tStrResult = mIEC21.Read(tInfo.MeterNo, mIEC21.CurrentPortSetting.DevicePassword, PMCommon.MD_T1_KW_TIME, !mIEC21.IsConnected);
                if (string.IsNullOrEmpty(mIEC21.ErrorMessage))
                {
                    tDataBilling.CurDMXTimeT1 = tStrResult;
                }
                else
                {
                    tSucceed = false;
                }
            }

            if (tSucceed && (!mIEC21.CurrentPortSetting.StopFlag))
            {
                mIEC21.ClearErrorMessage();
                string tStrResult = mIEC21.Read(tInfo.MeterNo, mIEC21.CurrentPortSetting.DevicePassword, PMCommon.MD_T2_KW_TIME, !mIEC21.IsConnected);
                if (string.IsNullOrEmpty(mIEC21.ErrorMessage))
                {
                    tDataBilling.CurDMXTimeT2 = tStrResult;
                }
                else
                {
                    tSucceed = false;
                }
            }

            if (tSucceed && (!mIEC21.CurrentPortSetting.StopFlag))
            {
                mIEC21.ClearErrorMessage();
                string tStrResult = mIEC21.Read(tInfo.MeterNo, mIEC21.CurrentPortSetting.DevicePassword, PMCommon.MD_T3_KW_TIME, !mIEC21.IsConnected);
                if (string.IsNullOrEmpty(mIEC21.ErrorMessage))
                {
                    tDataBilling.CurDMXTimeT3 = tStrResult;
                }
                else
                {
                    tSucceed = false;
                }
            }

            if (tSucceed && (!mIEC21.CurrentPortSetting.StopFlag))
            {
                mIEC21.ClearErrorMessage();
                string tStrResult = mIEC21.Read(tInfo.MeterNo, mIEC21.CurrentPortSetting.DevicePassword, PMCommon.MD_T4_KW_TIME, !mIEC21.IsConnected);
                if (string.IsNullOrEmpty(mIEC21.ErrorMessage))
                {
                    tDataBilling.CurDMXTimeT4 = tStrResult;
                }
                else
                {
                    tSucceed = false;
                }
            }

            if (tSucceed && (!mIEC21.CurrentPortSetting.StopFlag))
            {
                mIEC21.ClearErrorMessage();
                // The block read is the last step. It passes true as the fifth argument, like the
                // profile and event detail reads, and commas are stripped from its result before
                // storing.
                string pStrResult = mIEC21.Read(tInfo.MeterNo, mIEC21.CurrentPortSetting.DevicePassword, PMCommon.BILLING_1, !mIEC21.IsConnected, true);
                if (string.IsNullOrEmpty(mIEC21.ErrorMessage))
                {
                    tDataBilling.BillingData = pStrResult.Replace(",", string.Empty);
                }
                else
                {
                    tSucceed = false;
                }
            }
            
            // SaveBilling runs only when no step reported an error. Its result then decides what
            // this method returns.
            if(tSucceed)
            {
                tSucceed = tDataBilling.SaveBilling();
            }

            return tSucceed;

        }


        /// <summary>
        /// 抄读事件值
        /// </summary>
        private bool ReadEvent()
        {
            // Reads the events in counter-and-detail pairs for the first row's meter. Each counter
            // is always stored, and the detail is read only for a positive counter.
            var tInfo = mRowInfos[mGridRowsForRead[0]];
            DataEvent pDataEvent = new DataEvent() { MeterID = tInfo.MeterNo };
            bool tSuccessfull = true;
            // Shared by every TryParse below. Its value matters only right after each parse.
            int tCounter;

            if (tSuccessfull && (!mIEC21.CurrentPortSetting.StopFlag))
            {
                mIEC21.ClearErrorMessage();
                string tStrResult = mIEC21.Read(tInfo.MeterNo, mIEC21.CurrentPortSetting.DevicePassword, PMCommon.EVENT_CLOCK_SYNCHRONIZATION_COUNTER, !mIEC21.IsConnected);
                if (string.IsNullOrEmpty(mIEC21.ErrorMessage))
                {
                    pDataEvent.ClockSynchronizationCounter = tStrResult;

                    // The event detail is read only when the counter parses to a value above zero.
                    // An empty counter skips the detail read but still counts as success. A
                    // counter that is not numeric also skips the detail read.
                    if ((!string.IsNullOrEmpty(tStrResult)) && int.TryParse(tStrResult, out tCounter) && (tCounter > 0))
                    {
                        mIEC21.ClearErrorMessage();
                        tStrResult = mIEC21.Read(tInfo.MeterNo, mIEC21.CurrentPortSetting.DevicePassword, PMCommon.EVENT_CLOCK_SYNCHRONIZATION, !mIEC21.IsConnected, true);
                        if (string.IsNullOrEmpty(mIEC21.ErrorMessage))
                        {
                            tStrResult = tStrResult.Replace(",", string.Empty);
                            pDataEvent.ClockSynchronizationData = tStrResult;
                        }
                        else
                        {
                            tSuccessfull = false;
                        }
                    }
                }
                else
                {
                    tSuccessfull = false;
                }
            }

            // An error on either the counter read or the detail read of any pair clears
            // tSuccessfull, which skips all the pairs that follow.
            if (tSuccessfull && (!mIEC21.CurrentPortSetting.StopFlag))
            {
                mIEC21.ClearErrorMessage();
                string tStrResult = mIEC21.Read(tInfo.MeterNo, mIEC21.CurrentPortSetting.DevicePassword, PMCommon.EVENT_LOW_BATTERY_VOLTAGE_COUNTER, !mIEC21.IsConnected);
                if (string.IsNullOrEmpty(mIEC21.ErrorMessage))
                {
                    pDataEvent.LowBatteryVoltageCounter = tStrResult;

                    // For example, a counter of "3" triggers the detail read, while "0" skips it.
                    // A counter of "abc" is stored as it is and also skips it.
                    if ((!string.IsNullOrEmpty(tStrResult)) && int.TryParse(tStrResult, out tCounter) && (tCounter > 0))
                    {
                        mIEC21.ClearErrorMessage();
                        tStrResult = mIEC21.Read(tInfo.MeterNo, mIEC21.CurrentPortSetting.DevicePassword, PMCommon.EVENT_LOW_BATTERY_VOLTAGE, !mIEC21.IsConnected, true);
                        if (string.IsNullOrEmpty(mIEC21.ErrorMessage))
                        {
                            tStrResult = tStrResult.Replace(",", string.Empty);
                            pDataEvent.LowBatteryVoltageData = tStrResult;
                        }
                        else
                        {
                            tSuccessfull = false;
                        }
                    }
                }
                else
                {
                    tSuccessfull = false;
                }
            }

            if (tSuccessfull && (!mIEC21.CurrentPortSetting.StopFlag))
            {
                mIEC21.ClearErrorMessage();
                string tStrResult = mIEC21.Read(tInfo.MeterNo, mIEC21.CurrentPortSetting.DevicePassword, PMCommon.EVENT_MEMORY_ERROR_COUNTER, !mIEC21.IsConnected);
                if (string.IsNullOrEmpty(mIEC21.ErrorMessage))
                {
                    pDataEvent.MemoryErrorCounter = tStrResult;

                    if ((!string.IsNullOrEmpty(tStrResult)) && int.TryParse(tStrResult, out tCounter) && (tCounter > 0))
                    {
                        mIEC21.ClearErrorMessage();
                        tStrResult = mIEC21.Read(tInfo.MeterNo, mIEC21.CurrentPortSetting.DevicePassword, PMCommon.EVENT_MEMORY_ERROR, !mIEC21.IsConnected, true);
                        if (string.IsNullOrEmpty(mIEC21.ErrorMessage))
                        {
                            tStrResult = tStrResult.Replace(",", string.Empty);
                            pDataEvent.MemoryErrorData = tStrResult;
                        }
                        else
                        {
                            tSuccessfull = false;
                        }
                    }
                }
                else
                {
                    tSuccessfull = false;
                }
            }

            if (tSuccessfull && (!mIEC21.CurrentPortSetting.StopFlag))
            {
                mIEC21.ClearErrorMessage();
                string tStrResult = mIEC21.Read(tInfo.MeterNo, mIEC21.CurrentPortSetting.DevicePassword, PMCommon.EVENT_UNAUTHORIZED_ACCESS_COUNTER, !mIEC21.IsConnected);
                if (string.IsNullOrEmpty(mIEC21.ErrorMessage))
                {
                    pDataEvent.UnauthorizedAccessCounter = tStrResult;

                    if ((!string.IsNullOrEmpty(tStrResult)) && int.TryParse(tStrResult, out tCounter) && (tCounter > 0))
                    {
                        mIEC21.ClearErrorMessage();
                        tStrResult = mIEC21.Read(tInfo.MeterNo, mIEC21.CurrentPortSetting.DevicePassword, PMCommon.EVENT_UNAUTHORIZED_ACCESS, !mIEC21.IsConnected, true);
                        if (string.IsNullOrEmpty(mIEC21.ErrorMessage))
                        {
                            tStrResult = tStrResult.Replace(",", string.Empty);
                            pDataEvent.UnauthorizedAccessData = tStrResult;
                        }
                        else
                        {
                            tSuccessfull = false;
                        }
                    }
                }
                else
                {
                    tSuccessfull = false;
                }
            }

            if (tSuccessfull && (!mIEC21.CurrentPortSetting.StopFlag))
            {
                mIEC21.ClearErrorMessage();
                string tStrResult = mIEC21.Read(tInfo.MeterNo, mIEC21.CurrentPortSetting.DevicePassword, PMCommon.EVENT_DEMAND_RESET_COUNTER, !mIEC21.IsConnected);
                if (string.IsNullOrEmpty(mIEC21.ErrorMessage))
                {
                    pDataEvent.DemandResetCounter = tStrResult;

                    if ((!string.IsNullOrEmpty(tStrResult)) && int.TryParse(tStrResult, out tCounter) && (tCounter > 0))
                    {
                        mIEC21.ClearErrorMessage();
                        tStrResult = mIEC21.Read(tInfo.MeterNo, mIEC21.CurrentPortSetting.DevicePassword, PMCommon.EVENT_DEMAND_RESET, !mIEC21.IsConnected, true);
                        if (string.IsNullOrEmpty(mIEC21.ErrorMessage))
                        {
                            tStrResult = tStrResult.Replace(",", string.Empty);
                            pDataEvent.DemandResetData = tStrResult;
                        }
                        else
                        {
                            tSuccessfull = false;
                        }
                    }
                }
                else
                {
                    tSuccessfull = false;
                }
            }

            if (tSuccessfull && (!mIEC21.CurrentPortSetting.StopFlag))
            {
                mIEC21.ClearErrorMessage();
                string tStrResult = mIEC21.Read(tInfo.MeterNo, mIEC21.CurrentPortSetting.DevicePassword, PMCommon.EVENT_POWER_DOWN_COUNTER, !mIEC21.IsConnected);
                if (string.IsNullOrEmpty(mIEC21.ErrorMessage))
                {
                    pDataEvent.PowerDownCounter = tStrResult;

                    if ((!string.IsNullOrEmpty(tStrResult)) && int.TryParse(tStrResult, out tCounter) && (tCounter > 0))
                    {
                        mIEC21.ClearErrorMessage();
                        tStrResult = mIEC21.Read(tInfo.MeterNo, mIEC21.CurrentPortSetting.DevicePassword, PMCommon.EVENT_POWER_DOWN, !mIEC21.IsConnected, true);
                        if (string.IsNullOrEmpty(mIEC21.ErrorMessage))
                        {
                            tStrResult = tStrResult.Replace(",", string.Empty);
                            pDataEvent.PowerDownData = tStrResult;
                        }
                        else
                        {
                            tSuccessfull = false;
                        }
                    }
                }
                else
                {
                    tSuccessfull = false;
                }
            }

            if (tSuccessfull && (!mIEC21.CurrentPortSetting.StopFlag))
            {
                mIEC21.ClearErrorMessage();
                string tStrResult = mIEC21.Read(tInfo.MeterNo, mIEC21.CurrentPortSetting.DevicePassword, PMCommon.EVENT_PHASE_A_FAILURE_COUNTER, !mIEC21.IsConnected);
                if (string.IsNullOrEmpty(mIEC21.ErrorMessage))
                {
                    pDataEvent.PhaseAFailureCounter = tStrResult;

                    if ((!string.IsNullOrEmpty(tStrResult)) && int.TryParse(tStrResult, out tCounter) && (tCounter > 0))
                    {
                        mIEC21.ClearErrorMessage();
                        tStrResult = mIEC21.Read(tInfo.MeterNo, mIEC21.CurrentPortSetting.DevicePassword, PMCommon.EVENT_PHASE_A_FAILURE, !mIEC21.IsConnected, true);
                        if (string.IsNullOrEmpty(mIEC21.ErrorMessage))
                        {
                            tStrResult = tStrResult.Replace(",", string.Empty);
                            pDataEvent.PhaseAFailureData = tStrResult;
                        }
                        else
                        {
                            tSuccessfull = false;
                        }
                    }
                }
                else
                {
                    tSuccessfull = false;
                }
            }

            if (tSuccessfull && (!mIEC21.CurrentPortSetting.StopFlag))
            {
                mIEC21.ClearErrorMessage();
                string tStrResult = mIEC21.Read(tInfo.MeterNo, mIEC21.CurrentPortSetting.DevicePassword, PMCommon.EVENT_PHASE_B_FAILURE_COUNTER, !mIEC21.IsConnected);
                if (string.IsNullOrEmpty(mIEC21.ErrorMessage))
                {
                    pDataEvent.PhaseBFailureCounter = tStrResult;

                    if ((!string.IsNullOrEmpty(tStrResult)) && int.TryParse(tStrResult, out tCounter) && (tCounter > 0))
                    {
                        mIEC21.ClearErrorMessage();
                        tStrResult = mIEC21.Read(tInfo.MeterNo, mIEC21.CurrentPortSetting.DevicePassword, PMCommon.EVENT_PHASE_B_FAILURE, !mIEC21.IsConnected, true);
                        if (string.IsNullOrEmpty(mIEC21.ErrorMessage))
                        {
                            tStrResult = tStrResult.Replace(",", string.Empty);
                            pDataEvent.PhaseBFailureData = tStrResult;
                        }
                        else
                        {
                            tSuccessfull = false;
                        }
                    }
                }
                else
                {
                    tSuccessfull = false;
                }
            }

            if (tSuccessfull && (!mIEC21.CurrentPortSetting.StopFlag))
            {
                mIEC21.ClearErrorMessage();
                string tStrResult = mIEC21.Read(tInfo.MeterNo, mIEC21.CurrentPortSetting.DevicePassword, PMCommon.EVENT_PHASE_C_FAILURE_COUNTER, !mIEC21.IsConnected);
                if (string.IsNullOrEmpty(mIEC21.ErrorMessage))
                {
                    // The phase C pair uses Convert.ToInt32 inside a try instead of TryParse. A
                    // counter of "abc" throws FormatException, and the catch blanks both the
                    // counter and the data while leaving tSuccessfull as it was, so the event is
                    // still saved. An exception thrown by the detail read inside the try ends up
                    // here too.
                    try
                    {
                        pDataEvent.PhaseCFailureCounter = tStrResult;

                        if ((!string.IsNullOrEmpty(tStrResult)) && (Convert.ToInt32(tStrResult) > 0))
                        {
                            mIEC21.ClearErrorMessage();
                            tStrResult = mIEC21.Read(tInfo.MeterNo, mIEC21.CurrentPortSetting.DevicePassword, PMCommon.EVENT_PHASE_C_FAILURE, !mIEC21.IsConnected, true);
                            if (string.IsNullOrEmpty(mIEC21.ErrorMessage))
                            {
                                tStrResult = tStrResult.Replace(",", string.Empty);
                                pDataEvent.PhaseCFailureData = tStrResult;
                            }
                            else
                            {
                                tSuccessfull = false;
                            }
                        }
                    }
                    catch
                    {
                        pDataEvent.PhaseCFailureCounter = string.Empty;
                        pDataEvent.PhaseCFailureData = string.Empty;
                    }
                }
                else
                {
                    tSuccessfull = false;
                }
            }

            // SaveEvent is called only when no counter or detail read failed. A stop alone does
            // not clear the flag.
            if (tSuccessfull)
            {
                tSuccessfull = pDataEvent.SaveEvent();
            }

            return tSuccessfull;
        }

        #region 按钮响应事件
        /// <summary>
        /// Worker for batch read. It reads every row in mGridRowsForRead and updates the statuses
        /// and counters as it goes.
        /// </summary>
        private void ThdBatchReadEnergy()
        {
            // Returns before SetStatus, so an empty list leaves the controls and timer untouched.
            if (mGridRowsForRead.Count == 0)
            {
                return;
            }

            SetStatus(true);

            foreach (GridRow tGR in mGridRowsForRead)
            {
                // StopFlag is checked before each meter. After a stop, the meter in progress ends
                // at its next gated step, and the meters after it are never touched.
                if (mIEC21.CurrentPortSetting.StopFlag)
                    break;

                UpdateFocuseOn(tGR);
                MeterInfo tInfo = mRowInfos[tGR];

                DataEnergy tDataEnergy = new DataEnergy();
                // A new balance and a new DataEnergy are created per meter, so no values carry
                // over from one meter to the next.
                MeterBalance tBalance = new MeterBalance(tInfo.MeterNo);
                bool tResult = ReadEnergy(ref tBalance);
                // Disconnects after every meter whatever the result, so one meter's session is not
                // reused for the next.
                mIEC21.DisConnect();

                // Because of the short-circuit &&, SaveEnergy runs only after a successful read. A
                // failed save is handled like a failed read.
                if ((tResult) && (tDataEnergy.SaveEnergy(tBalance)))
                {
                    // On success, Primary and Failed both move to Succeed. A meter already in
                    // Succeed keeps its status and the counters stay as they are. For example,
                    // counters of 4, 4 and 2 become 3, 5 and 2 for a Primary meter.
                    switch (tInfo.Status)
                    {
                        case MeterInfo.MeterStatus.Primary:
                            mPrimaryCounter--;
                            mSucceedCounter++;
                            UpdateStatusCounter();
                            UpdateStatus(tGR, MeterInfo.MeterStatus.Succeed);
                            break;
                        case MeterInfo.MeterStatus.Failed:
                            mFailedCounter--;
                            mSucceedCounter++;
                            UpdateStatusCounter();
                            UpdateStatus(tGR, MeterInfo.MeterStatus.Succeed);
                            break;
                    }
                }
                else
                {
                    // On failure, only Primary moves to Failed. Failed and Succeed meters keep
                    // their status. A meter cut short by Stop also lands here, because ReadEnergy
                    // then returns false.
                    switch (tInfo.Status)
                    {
                        case MeterInfo.MeterStatus.Primary:
                            mPrimaryCounter--;
                            mFailedCounter++;
                            UpdateStatusCounter();
                            UpdateStatus(tGR, MeterInfo.MeterStatus.Failed);
                            break;
                    }
                }
                // Waits 100 ms between meters before moving to the next row.
                System.Threading.Thread.Sleep(100);
            }
            // Going idle raises StopFlag, unlocks the controls and stops the timer. The message
            // box then blocks this worker thread until it is closed.
            SetStatus(false);
            
            MessageBox.Show("Batch read over.", "Prompt Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Worker for complete read of the single row in mGridRowsForRead. Profile, event and
        /// billing data are read over one session.
        /// </summary>
        private void ThdReadAllInformation()
        {
            if (mGridRowsForRead.Count == 0)
            {
                return;
            }

            SetStatus(true);
            
            string tStrResult = string.Empty;
            // All three reads always run in this order, even when an earlier one fails. Only the
            // gated steps inside ReadEvent and ReadBilling honour StopFlag. A typical result is
            // "Read Profile Data Successfully!" followed on new lines by the event and billing
            // outcomes.
            tStrResult += string.Format("Read Profile Data {0}!",ReadProfile()?"Successfully":"Failed");
            tStrResult += string.Format("\r\nRead Event Data {0}!", ReadEvent() ? "Successfully" : "Failed");
            tStrResult += string.Format("\r\nRead Billing Data {0}!", ReadBilling() ? "Successfully" : "Failed");

            // The session is closed once, after all three readers, not between them.
            mIEC21.DisConnect();
            SetStatus(false);
            
            MessageBox.Show(tStrResult, "Prompt Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

        }

        /// <summary>
        /// 批量抄读
        /// </summary>
        private void pictureBoxBatchRead_Click(object sender, EventArgs e)
        {
            // VisibleRowCount counts only the rows that pass the current filter. Rows hidden by
            // filtering are neither counted here nor picked below.
            if (superGridControlMeters.PrimaryGrid.VisibleRowCount == 0)
            {
                MessageBox.Show("There is not meter for reading!", "Prompt Info", MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                return;
            }

            superGridControlMeters.Focus();

            // The list is emptied before it is refilled, so rows from an earlier run are never
            // read again.
            mGridRowsForRead.Clear();

            //添加行
            for (int i = 0; i < superGridControlMeters.PrimaryGrid.Rows.Count; i++)
            {
                // Every entry in PrimaryGrid.Rows is taken as a GridRow. The loop keeps visible
                // rows whose type is RF.
                GridRow tGridRow = superGridControlMeters.PrimaryGrid.Rows[i] as GridRow;
                if (tGridRow.Visible)
                {
                    // A null METER TYPE becomes an empty string, which never equals "RF", the name
                    // produced by MeterType.RF.ToString(). Only rows of that type are read.
                    if (((tGridRow.Cells["METER TYPE"].Value) ?? string.Empty).ToString() == MeterInfo.MeterType.RF.ToString())
                        mGridRowsForRead.Add(tGridRow);
                }
            }

            // If the visible rows contain no RF meter, the handler returns without a message and
            // no thread is started.
            if (mGridRowsForRead.Count == 0)
            {
                return;
            }

            // The reads run on a background thread so the UI thread stays free to handle Stop.
            // Being a background thread, it does not keep the process alive.
            System.Threading.Thread tThreadBatch=new System.Threading.Thread(ThdBatchReadEnergy);
            tThreadBatch.IsBackground = true;
            tThreadBatch.Start();
        }

        /// <summary>
        /// 功能键 停止
        /// </summary>
        private void pictureBoxStop_Click(object sender, EventArgs e)
        {
            // Only raises the flag. The worker sees it at its next StopFlag check, between read
            // steps or between meters.
            mIEC21.CurrentPortSetting.StopFlag = true;
        }

        /// <summary>
        /// 打开 参数设置
        /// </summary>
        private void pictureBoxOptions_Click(object sender, EventArgs e)
        {
            // Opens the settings dialog filled with the current port name and password. Nothing
            // changes unless the dialog returns OK.
            FormPortSettings tFormPortSettings = new FormPortSettings();
            tFormPortSettings.PortName = this.mIEC21.CurrentPortSetting.PortName;
            tFormPortSettings.Password = this.mIEC21.CurrentPortSetting.DevicePassword;

            if (tFormPortSettings.ShowDialog() == DialogResult.OK)
            {
                // The new values take effect at once on the protocol object used by the next run.
                this.mIEC21.CurrentPortSetting.PortName = tFormPortSettings.PortName;
                this.mIEC21.CurrentPortSetting.DevicePassword = tFormPortSettings.Password;

                // Options is updated as well, so an EcuadorReader created later reads these values
                // in InitiProtocol.
                Options.PortName = tFormPortSettings.PortName;
                Options.IEC21Password = tFormPortSettings.Password;
            }
        }

        /// <summary>
        /// 窗体关闭，保存任务
        /// </summary>
        private void EcuadorReader_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves the task to PMCommon.TaskPath when the window closes. The MeterInfo objects in
            // mRowInfos are the ones enumerated from PMCommon.BELLANOTask.MeterInfos.
            PMCommon.BELLANOTask.SaveTask(PMCommon.TaskPath);
        }

        /// <summary>
        /// 完全抄读
        /// </summary>
        private void pictureBoxFullRead_Click(object sender, EventArgs e)
        {
            // Complete read needs an active row. Without one it shows a message and returns.
            if (superGridControlMeters.PrimaryGrid.ActiveRow == null)
            {
                MessageBox.Show("Please select a meter first!");
                return;
            }
            GridRow tGridRow = superGridControlMeters.PrimaryGrid.ActiveRow as GridRow;
            // A null type is compared as an empty string, so only rows whose type text is "RF"
            // pass this check.
            if (((tGridRow.Cells["METER TYPE"].Value) ?? string.Empty).ToString() != MeterInfo.MeterType.RF.ToString())
            {
                MessageBox.Show("Please select a RF meter!");
                return;
            }
            // The list holds exactly this one row, which the three readers take as element 0.
            mGridRowsForRead.Clear();
            mGridRowsForRead.Add(tGridRow);

            System.Threading.Thread tThreadBatch = new System.Threading.Thread(ThdReadAllInformation);
            tThreadBatch.IsBackground = true;
            tThreadBatch.Start();
        }

        /// <summary>
        /// 手动抄读
        /// </summary>
        private void pictureBoxManualRead_Click(object sender, EventArgs e)
        {
            // Manual read needs an active row, but unlike the other reads it accepts a meter of
            // any type.
            if (superGridControlMeters.PrimaryGrid.ActiveRow == null)
            {
                MessageBox.Show("Please select a meter first!");
                return;
            }
            GridRow tGridRow = superGridControlMeters.PrimaryGrid.ActiveRow as GridRow;
            FormManualRead formManualRead = new FormManualRead();
            if (formManualRead.ShowDialog() == DialogResult.OK)
            {
                // This runs on the UI thread and never contacts the meter. There is no SetStatus
                // call, so the controls stay enabled and the timer stays idle.
                MeterInfo tInfo = mRowInfos[tGridRow];
                DataEnergy tDataEnergy = new DataEnergy();
                MeterBalance tBalance = new MeterBalance(tInfo.MeterNo);
                // The value typed in the dialog becomes the current active energy, and every other
                // balance field is left unset.
                tBalance.CurActiveEnergy = formManualRead.CurrentkWh.ToString();
                // The status changes follow batch read. A successful save moves Primary or Failed
                // to Succeed, and a failed save moves only Primary to Failed.
                if (tDataEnergy.SaveEnergy(tBalance))
                {
                    switch (tInfo.Status)
                    {
                        case MeterInfo.MeterStatus.Primary:
                            mPrimaryCounter--;
                            mSucceedCounter++;
                            UpdateStatusCounter();
                            UpdateStatus(tGridRow, MeterInfo.MeterStatus.Succeed);
                            break;
                        case MeterInfo.MeterStatus.Failed:
                            mFailedCounter--;
                            mSucceedCounter++;
                            UpdateStatusCounter();
                            UpdateStatus(tGridRow, MeterInfo.MeterStatus.Succeed);
                            break;
                    }
                }
                else
                {
                    switch (tInfo.Status)
                    {
                        case MeterInfo.MeterStatus.Primary:
                            mPrimaryCounter--;
                            mFailedCounter++;
                            UpdateStatusCounter();
                            UpdateStatus(tGridRow, MeterInfo.MeterStatus.Failed);
                            break;
                    }
                }
            }
        }

        #endregion
    }
}
